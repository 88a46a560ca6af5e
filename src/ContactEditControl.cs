/*
 * Edits the name and address code of one five-tone contact row. On Load, the labels get localized
 * text, and the row's stored bytes are decoded into two text boxes. Address-code keystrokes are
 * filtered as they are typed. Save checks both values for duplicates against the data set, then
 * encodes them into the row and writes it back into the contact list, matched by ucParaId. Save
 * then closes the hosting form, while Cancel closes it without writing anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DM037_V2.Model;

public sealed class ContactEditControl : UserControl
{
    /// <summary>
    /// Data set used both for the duplicate checks and as the target of the write-back.
    /// </summary>
    private RadioDataSet mPan;
    /// <summary>
    /// Owner window passed to every error message box.
    /// </summary>
    private Form mParentForm;
    private System.ComponentModel.IContainer components;
    private TableLayoutPanel tlpItem;
    private Label lblPU;
    private TextBox txtPU;
    private Label lblTTL;
    private TextBox txtTTL;
    private Button btnSave;
    private Button btnCancel;
    private CodeplugManager mMessage = new CodeplugManager();
    private RadioProgrammer mTipWarn = new RadioProgrammer();
    private FiveToneContactService mCheck = new FiveToneContactService();
    /// <summary>
    /// Row under edit; it is changed only in Modifys, after both duplicate checks pass.
    /// </summary>
    private DBT_5TONE_CONTACT mRow = default(DBT_5TONE_CONTACT);
    //--------------------------------------------------------------------------------------------------
    public ContactEditControl(Form parentForm, DBT_5TONE_CONTACT row, RadioDataSet pan)
    {
        mParentForm = parentForm;
        mPan = pan;
        mRow = row;
        InitializeComponent();
    }
    //--------------------------------------------------------------------------------------------------
    private void DRPUList_Editor_Load(object sender, EventArgs e)
    {
        // Runs on Load, after InitializeComponent, so the designer-set texts are replaced by
        // DisplayTexts lookups.
        this.SetMessage();
        this.SetText();
    }
    //--------------------------------------------------------------------------------------------------
    private void SetMessage()
    {
        lblPU.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786569157)];
        lblTTL.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786569202)];
        btnSave.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786548436)];
        btnCancel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555711)];
    }
    //--------------------------------------------------------------------------------------------------
    private void SetText()
    {
        txtPU.Text = this.mMessage.DecodeUnicodeString(mRow.strName);
        // Uppercased to match the uppercase-only input that txtTTL_KeyPress lets through.
        txtTTL.Text = this.mMessage.DecodeAsciiString(mRow.ucnAddrCode).ToUpper();
    }
    //--------------------------------------------------------------------------------------------------
    private Boolean Modifys()
    {
        // Checks run on trimmed text, name first; the first failure shows a message, focuses that
        // box and returns false, leaving mRow and mPan untouched.
        if (mCheck.HasDuplicateName(txtPU.Text.Trim(), mRow.ucParaId, mPan))     
        {
            mTipWarn.ShowErrorMessage(mParentForm, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786548377)]);
            this.txtPU.Focus();
            return false;
        }
        else if (mCheck.HasDuplicateAddressCode(txtTTL.Text.Trim(), mRow.ucParaId, mPan))    
        {
            mTipWarn.ShowErrorMessage(mParentForm, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786569195)]);
            this.txtTTL.Focus();
            return false;
        }


        mRow.strName = this.mMessage.EncodeUnicodeFixed(txtPU.Text.Trim(), 34);          
        // Width 8 equals txtTTL.MaxLength, so a full-length code fills the field.
        mRow.ucnAddrCode = this.mMessage.EncodeAsciiFixed(txtTTL.Text.Trim(), 8);        

        // Replaces the first entry with the same ucParaId; if none matches, the list is left
        // unchanged but the method still returns true.
        for (int i = 0; i < mPan.GetFiveToneContacts().Count; i++)
        {
            if (mPan.GetFiveToneContacts()[i].ucParaId == mRow.ucParaId)
            {
                mPan.GetFiveToneContacts()[i] = mRow;
                break;
            }
        }
        return true;
    }
    //--------------------------------------------------------------------------------------------------
    private void txtTTL_KeyPress(object sender, KeyPressEventArgs e)
    {
        // The key is uppercased before any test, so the checks below see uppercase letters. For
        // example, 'h' becomes 'H', which is past 'G' and not 'R', so it is rejected; 'r' becomes
        // 'R' and is kept.
        e.KeyChar = Convert.ToChar(e.KeyChar.ToString().ToUpper());
        // Letters, digits and backspace (0x08) go on to the next checks; any other key is
        // swallowed.
        if (Char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == 0x08)
        {
            if (Char.IsLetter(e.KeyChar))
            {
                if (Char.IsLower(e.KeyChar))
                {
                    if (e.KeyChar > 'g' && e.KeyChar != 'r')            
                    {
                        e.Handled = true;
                        return;
                    }
                }
                else if (Char.IsUpper(e.KeyChar))
                {
                    if (e.KeyChar > 'G' && e.KeyChar != 'R')            
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }
        }
        else
        {
            e.Handled = true;
            return;
        }
        // Characters that survive the filter above, including backspace, are also rejected if they
        // appear in the five-tone invalid-character list.
        if (mMessage.GetInvalidCharacters(RadioConstants.ToneKind.FiveTone).IndexOf(e.KeyChar) >= 0)        
        {
            e.Handled = true;          
        }
    }
    //--------------------------------------------------------------------------------------------------
    private void ok_Click(object sender, EventArgs e)
    {
        // On failure the form stays open, with focus on the field that failed.
        if (Modifys())
        {
            ParentForm.Close();
        }
    }
    //--------------------------------------------------------------------------------------------------
    private void cel_Click(object sender, EventArgs e)
    {
        // Closes without touching mRow or mPan.
        ParentForm.Close();
    }
    //--------------------------------------------------------------------------------------------------
    private void txtTTL_Leave(object sender, EventArgs e)
    {
        // An address code left blank is reported, then reset to a lookup string, so Save never
        // sees an empty code from this box.
        if (txtTTL.Text.Trim()==string.Empty)     
        {           
            mTipWarn.ShowErrorMessage(mParentForm, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786569192)]);
            txtTTL.Text = StringLoader.Lookup(-1786569105);                     
        }
    }
    //--------------------------------------------------------------------------------------------------
    private void Item_Click(object sender, EventArgs e)
    {
        // Selecting the panel takes focus away from a text box; if that box is txtTTL, its Leave
        // check runs.
        tlpItem.Select();
    }
    //--------------------------------------------------------------------------------------------------
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    //--------------------------------------------------------------------------------------------------
    private void InitializeComponent()
    {
        this.tlpItem = new TableLayoutPanel();
        this.lblPU = new Label();
        this.txtPU = new TextBox();
        this.lblTTL = new Label();
        this.txtTTL = new TextBox();
        this.btnSave = new Button();
        this.btnCancel = new Button();
        this.tlpItem.SuspendLayout();
        this.SuspendLayout();
        // tlpItem
        this.tlpItem.ColumnCount = 4;
        this.tlpItem.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.tlpItem.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tlpItem.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tlpItem.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.tlpItem.Controls.Add(this.lblPU, 1, 2);
        this.tlpItem.Controls.Add(this.txtPU, 2, 2);
        this.tlpItem.Controls.Add(this.lblTTL, 1, 3);
        this.tlpItem.Controls.Add(this.txtTTL, 2, 3);
        this.tlpItem.Controls.Add(this.btnSave, 1, 5);
        this.tlpItem.Controls.Add(this.btnCancel, 2, 5);
        this.tlpItem.Dock = DockStyle.Fill;
        this.tlpItem.Location = new Point(0, 0);
        this.tlpItem.Name = StringLoader.Lookup(-1786555380);
        this.tlpItem.RowCount = 8;
        this.tlpItem.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpItem.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpItem.RowStyles.Add(new RowStyle());
        this.tlpItem.RowStyles.Add(new RowStyle());
        this.tlpItem.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpItem.RowStyles.Add(new RowStyle());
        this.tlpItem.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpItem.RowStyles.Add(new RowStyle());
        this.tlpItem.Size = new Size(378, 430);
        this.tlpItem.TabIndex = 0;
        this.tlpItem.Click += new EventHandler(this.Item_Click);
        // lblPU
        this.lblPU.Anchor = AnchorStyles.Right;
        this.lblPU.AutoSize = true;
        this.lblPU.Location = new Point(109, 46);
        this.lblPU.Name = StringLoader.Lookup(-1786559899);
        this.lblPU.Size = new Size(77, 12);
        this.lblPU.TabIndex = 0;
        this.lblPU.Text = StringLoader.Lookup(-1786548253);
        // txtPU
        this.txtPU.Location = new Point(194, 43);
        this.txtPU.Margin = new Padding(5, 3, 3, 3);
        this.txtPU.MaxLength = 16;
        this.txtPU.Name = StringLoader.Lookup(-1786559936);
        this.txtPU.Size = new Size(130, 21);
        this.txtPU.TabIndex = 1;
        // lblTTL
        this.lblTTL.Anchor = AnchorStyles.Right;
        this.lblTTL.AutoSize = true;
        this.lblTTL.Location = new Point(133, 70);
        this.lblTTL.Name = StringLoader.Lookup(-1786569101);
        this.lblTTL.Size = new Size(53, 12);
        this.lblTTL.TabIndex = 2;
        this.lblTTL.Text = StringLoader.Lookup(-1786569139);
        // txtTTL
        this.txtTTL.Location = new Point(194, 67);
        this.txtTTL.Margin = new Padding(5, 3, 3, 3);
        this.txtTTL.MaxLength = 8;
        this.txtTTL.Name = StringLoader.Lookup(-1786569124);
        this.txtTTL.Size = new Size(130, 21);
        this.txtTTL.TabIndex = 3;
        this.txtTTL.KeyPress += new KeyPressEventHandler(this.txtTTL_KeyPress);
        this.txtTTL.Leave += new EventHandler(this.txtTTL_Leave);
        // btnSave
        this.btnSave.Anchor = AnchorStyles.Right;
        this.btnSave.Location = new Point(129, 111);
        this.btnSave.Name = StringLoader.Lookup(-1786549207);
        this.btnSave.Size = new Size(57, 24);
        this.btnSave.TabIndex = 4;
        this.btnSave.Text = StringLoader.Lookup(-1786549192);
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new EventHandler(this.ok_Click);
        // btnCancel
        this.btnCancel.Anchor = AnchorStyles.Left;
        this.btnCancel.Location = new Point(192, 111);
        this.btnCancel.Name = StringLoader.Lookup(-1786549233);
        this.btnCancel.Size = new Size(57, 24);
        this.btnCancel.TabIndex = 5;
        this.btnCancel.Text = StringLoader.Lookup(-1786555588);
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new EventHandler(this.cel_Click);
        // ContactEditControl
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.tlpItem);
        this.Name = StringLoader.Lookup(-1786569034);
        this.Size = new Size(378, 430);
        this.Load += new EventHandler(this.DRPUList_Editor_Load);
        this.tlpItem.ResumeLayout(false);
        this.tlpItem.PerformLayout();
        this.ResumeLayout(false);
    }
    //--------------------------------------------------------------------------------------------------
}
//==================================================================================================
