/*
 * Edits one digital contact record inside a host form. The constructor takes the record, the
 * dataset it belongs to and a flag that unlocks type editing. The Load handler then fills the
 * labels, the type list and the fields from the record. LoadContact splits the stored caller id
 * into a type and a number and keeps them as the values to restore when a save check finds a
 * conflict. Pressing OK runs the checks, writes the composed caller id and encoded name into the
 * record, puts the record into the dataset's contact list and closes the host form; Cancel closes
 * it without writing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using DM037_V2.Model;

public sealed class ContactEditor : UserControl
{
    #region Application Fields

    private ContactManager bl_Contact = new ContactManager();
    private CodeplugManager bl_Common = new CodeplugManager();
    private RadioProgrammer em_Msg = new RadioProgrammer();
    private CodeplugBuilder bl_Builder = new CodeplugBuilder();

    /// <summary>
    /// Type code and number split from the caller id by the last LoadContact call; the address
    /// check restores these when the entered address is already in use.
    /// </summary>
    private int eThisContactType;
    private int nThisCallerId;
    private Form fOwnForm;
    /// <summary>
    /// When true, the type combo is enabled, the type-change handler acts, and the type list can
    /// shrink to two entries.
    /// </summary>
    private bool bOrg;
    private RadioDataSet bfpSettData;

    private DM037_V2.Model.DBT_DCONTACT DbtContactData =
        new DBT_DCONTACT();
    /// <summary>
    /// Completion handlers added through AddCompleted and raised by OnOwnClosed.
    /// </summary>
    private EventHandler<EventArgs> eOwnEnd = null;

    #endregion

    #region Controls

    private IContainer components;
    private TableLayoutPanel tlpMain;
    private Label lResponderAddress;
    private ComboBox iType;
    private Label lName;
    private TextBox iName;
    private ExNumericUpDown iResponderAddress;
    private Label lContactList;
    private Button bOk;
    private Button bCancel;
    private Label lType;

    #endregion

    #region Application Methods

    public ContactEditor(Form oForm, DBT_DCONTACT pDbtSettData,
        RadioDataSet pBfpSettData, bool Org)
    {
        bOrg = Org;
        this.fOwnForm = oForm;

        DbtContactData = pDbtSettData;
        this.bfpSettData = pBfpSettData;

        InitializeComponent();
    }

    private void iContactEdit_Load(object sender, EventArgs e )
    {
        // ParentForm is only reachable once the control sits in a form, so Enter and Escape are
        // mapped to OK and Cancel here on Load.
        this.ParentForm.AcceptButton = this.bOk;  // 受話者情報保存ボタン
        this.ParentForm.CancelButton = this.bCancel;  // 受話者情報編集を抜けるボタン

        LabelText();
        // Type items must exist before LoadContact, which selects an entry by index.
        LoadTypeItem();
        LoadContact(DbtContactData);
        AdjustNameView();
    }

    private void AdjustNameView()
    {}

    // ラベル処理
    private void LabelText()
    {
        lName.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(64)];                     // "名称："
        lType.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(69)];                         // "グループ："
        lResponderAddress.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(65)];       // "呼出番号："
        bOk.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(500)];                           // "OK"
        bCancel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(38)];                    // "キャンセル"
        lContactList.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(68)];      // "受話者一覧"
    }

    // コンボボックスの設定
    private IList<BFDX_Common.ListItem> iContactEdit_TypeItemList()
    {
        IList<BFDX_Common.ListItem> lstItem = new List<BFDX_Common.ListItem>();
        // With both conditions true, only types 1 and 2 are offered; otherwise type 3 is added
        // too. Each item value is the type code, which is one more than its index in the combo.
        if (bl_Contact.HasTypeThreeCaller(bfpSettData) == true && bOrg == true)
        {
            lstItem.Add(new BFDX_Common.ListItem("1",
                CodeplugManager.DisplayTexts[StringLoader.Lookup(441)]));
            lstItem.Add(new BFDX_Common.ListItem("2",
                CodeplugManager.DisplayTexts[StringLoader.Lookup(486)]));
        }
        else
        {
            lstItem.Add(new BFDX_Common.ListItem("1",
                CodeplugManager.DisplayTexts[StringLoader.Lookup(441)]));
            lstItem.Add(new BFDX_Common.ListItem("2",
                CodeplugManager.DisplayTexts[StringLoader.Lookup(486)]));
            lstItem.Add(new BFDX_Common.ListItem("3",
                CodeplugManager.DisplayTexts[StringLoader.Lookup(479)]));
        }
        return lstItem;
    }

    // コンボボックスの設定
    private void LoadTypeItem()
    {
        iType.Items.Clear();
        // Member names are set before DataSource so the items bind with them.
        iType.DisplayMember = "DisplayMember";
        iType.ValueMember = "ValueMember";
        iType.DataSource = iContactEdit_TypeItemList();
    }

    // 受話者情報の設定
    public void LoadContact( DBT_DCONTACT DbtContactData)
    {
        this.DbtContactData = DbtContactData;
        // Splits the stored caller id into type and number; the split depends on the radio's
        // HightVer value.
        bl_Contact.SplitCallerId(this.DbtContactData.ulCallerId,
            ref eThisContactType, ref nThisCallerId,
             bfpSettData.GetRadio().HightVer);
        // The type code is 1-based and the combo index is 0-based, so type 2 selects index 1.
        iType.SelectedIndex = eThisContactType - 1;

        // Maximum is set before Value in both branches, since NumericUpDown rejects a Value above
        // its current Maximum. Type 3 gets the higher limit and a locked address box.
        if (eThisContactType == 3)
        {
            iResponderAddress.Enabled = false;
            iResponderAddress.Maximum = 16777215;
        }
        else
        {
            iResponderAddress.Enabled = true;
            iResponderAddress.Maximum = 16776415;
        }
        iResponderAddress.Value = nThisCallerId;
        iName.Text = bl_Common.DecodeUnicodeString(this.DbtContactData.strName);

        if (bOrg == true)
            iType.Enabled = true;
        else
            iType.Enabled = false;

        // Runs the name-width logic so the box fits the loaded name.
        iName_Leave(null, null);
    }

    // プログラム内容：相手先アドレスが IDs に登録されているか。
    // 引　　　　数  ：なし
    // 戻　り　値    ：正常時 true 、エラー時 false
    private bool iContactEdit_CheckResponderAddress()
    {
        bool bRet = false;

        // Checks the entered address and selected type against the dataset, passing this record's
        // contact id.
        if (bl_Contact.IsCallerIdUsed(this.DbtContactData.usContactId, (int)iResponderAddress.Value, (RadioConstants.ChannelType)(iType.SelectedIndex + 1), this.bfpSettData) == true)
        {
            // On a conflict, whichever input changed is rolled back. If the address is still the
            // loaded one, the type must have changed, so the loaded type is reselected; otherwise
            // the loaded address is restored. Example: loaded type 1 with address 100, and the
            // user enters 200, which is in use; the box returns to 100 and false is returned.
            if (iResponderAddress.Value == nThisCallerId)
            {
                iType.SelectedIndex = eThisContactType - 1;
            }
            else
            {
                iResponderAddress.Value = nThisCallerId;
            }
            bRet = false;
        }
        else
        {
            bRet = true;
        }
        return bRet;
    }

    // プログラム内容：保存データチェック、データセット
    // 引　　　　数  ：なし
    // 戻　り　値    ：保存エラー時 false 、正常時 true
    // メ　　　　モ  ：
    private bool iContactEdit_SaveCheck()
    {
        bool bRet = false;
        string strName = bl_Common.DecodeUnicodeString(DbtContactData.strName);

        //--------------------------------------
        //  受話者情報送出
        //--------------------------------------
        // DB 更新
        // IDs 確認
        //データ入力値を確認、データセット
        if (iName.Text.Trim() == string.Empty)
        {
            // A blank or whitespace-only name stops the save and sends focus back to the name box.
            em_Msg.ShowErrorMessage(fOwnForm, CodeplugManager.DisplayTexts[StringLoader.Lookup(47)]);
            iName.Focus();
            return bRet;
        }
        else
        {
            // Uniqueness is checked on the trimmed name, passing this record's contact id.
            if (bl_Contact.NameExists(iName.Text.Trim(),
                DbtContactData.usContactId, bfpSettData) == true)
            {
                em_Msg.ShowErrorMessage(fOwnForm, CodeplugManager.DisplayTexts[StringLoader.Lookup(349)]);
                //編集を行い直すようにする
                iName.Focus();
                return bRet;
            }

            // Address conflicts are checked only for types 1 and 2; type 3 keeps its locked
            // address.
            if (!(iType.SelectedIndex + 1 == 3))
            {
                //iCallerID 検出チェックし、 修正無しならOk押してもエラー
                //対策として、指定された値に修正する。
                if (iContactEdit_CheckResponderAddress() == false)
                {
                    em_Msg.ShowErrorMessage(fOwnForm, CodeplugManager.DisplayTexts[StringLoader.Lookup(350)]);
                    //編集を行い直すようにする
                    iResponderAddress.Focus();
                    return bRet;
                }

            }
            // Record fields are written only after every check has passed, so a failed check
            // leaves the record itself unchanged.
            this.DbtContactData.ulCallerId =
                bl_Contact.ComposeCallerId(iType.SelectedIndex + 1,
                    (int)iResponderAddress.Value,
                    bfpSettData.GetRadio().HightVer);
            // The trimmed name is encoded into a fixed length of 34 by EncodeUnicodeFixed.
            this.DbtContactData.strName =
                bl_Common.EncodeUnicodeFixed(iName.Text.Trim(),
                    34);

            //　リストに再設定。
            bool bList = false;
            // Replaces the list entry with the same usContactId, or appends the record when none
            // matches. A new contact is therefore added, and an edited one is overwritten in
            // place.
            for (int iLoop = 0;  iLoop < bfpSettData.GetDcontacts().Count; iLoop++)
            {
                if (bfpSettData.GetDcontacts()[iLoop].usContactId ==
                    this.DbtContactData.usContactId)
                {
                    bList = true;
                    bfpSettData.GetDcontacts()[iLoop] = this.DbtContactData;
                    break;
                }
            }
            if (bList == false)
            {
               bfpSettData.GetDcontacts().Add(this.DbtContactData);
            }

            bRet = true;
            return bRet;
        }
    }

    #endregion

    #region External Events

    public void AddCompleted(EventHandler<EventArgs> value)
    {
        eOwnEnd += value;
    }

    public void RemoveCompleted(EventHandler<EventArgs> value)
    {
        eOwnEnd -= value;
    }

    private void OnOwnClosed()
    {
        if (eOwnEnd != null)
        {
            // The sender is this control and the args are null, so handlers must not read e.
            eOwnEnd(this, null);
        }
    }

    private void iContactEdit_Click(object sender, EventArgs e)
    {
        // Clicking the background moves focus to the layout panel, away from the input fields.
        this.tlpMain.Select();
    }

    // プログラム内容：コンボボックス「送出モード」で値の変更があった場合の処理
    // プログラム内容：Responder Address, Priority の値を修正
    // プログラム内容：登録していないデータの場合は、 iCallerID を変更
    // 引　　　　数  ：なし
    // 戻　り　値    ：なし
    // メ　　　　モ  ：
    private void iContactEdit_Type_SelectedValueChanged(object sender, EventArgs e)
    {
        if (bOrg == true)
        {
            // Index 2 is type 3: the name is set to a fixed text and the address is locked at its
            // maximum. Any other index builds a fresh contact of that type and loads it, replacing
            // the record being edited.
            if (iType.SelectedIndex == 2)
            {
                // グループの場合
                iName.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(479)];
                iResponderAddress.Enabled = false;
                iResponderAddress.Maximum = 16777215;
                iResponderAddress.Value = iResponderAddress.Maximum;
            }
            else
            {
                iResponderAddress.Maximum = 16776415;
                DBT_DCONTACT Data =
                    bl_Builder.BuildDigitalContact((RadioConstants.ChannelType)
                    (iType.SelectedIndex + 1), this.bfpSettData);
                // LoadContact sets SelectedIndex again, which raises this handler only if the
                // index differs from the current one.
                LoadContact(Data);
            }
        }
    }

    // 受話者情報送出モードボタン押し
    private void bOk_Click(object sender, EventArgs e)
    {
        // The host form closes only after SaveCheck has written the record.
        if (iContactEdit_SaveCheck() == true)
        {
            this.ParentForm.Close();
        }
    }

    // 受話者情報送出キャンセルボタン押し
    private void bCancel_Click(object sender, EventArgs e)
    {
        this.ParentForm.Close();
    }

    // Enter 取りこぼし
    private void iContactEdit_Enter(object sender, EventArgs e)
    {
        this.tlpMain.Select();
    }

    private void iResponderAddress_KeyPress(object sender,
        KeyPressEventArgs e)
    {
        ExNumericUpDown ctrl = sender as ExNumericUpDown;
        // Refuses '-' at any time, and refuses any key once the text is 10 characters or longer,
        // except backspace, so digits can still be deleted. Example: with 1234567890 shown, typing
        // 5 is dropped but backspace passes.
        if (ctrl.Text.Length >= 10 || e.KeyChar == '-')
        {
            if (!(e.KeyChar == '\b'))
            {
                e.Handled = true;
                return;
            }
        }

        e.Handled = false;
    }
    #endregion

    private void iName_Leave(object sender, EventArgs e)
    {
        string strBefString = iName.Text;

        // フォントと書式を指定して文字列のサイズを取得
        Graphics g = iName.CreateGraphics();
        // Measures the text in pixels with the box's font. Past 108 pixels the box grows to that
        // width plus 12; otherwise it is reset to 120. So a name measuring 150 gives a box 162
        // wide.
        Size size = g.MeasureString(iName.Text, iName.Font).ToSize();
        if (size.Width > 108)
        {
            iName.Width = size.Width + 12; ;
        }
        else
        {
            iName.Width = 120;
        }
        iName.Clear();
        iName.Text = strBefString;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a two-column table with the title on row 0, name on row 2, type on row 3, address
    /// on row 4 and buttons on row 7. The address box allows values from 1 up to the lower maximum,
    /// and the name box allows 16 characters.
    /// </summary>
    private void InitializeComponent()
    {
        this.tlpMain = new TableLayoutPanel();
        this.lType = new Label();
        this.lResponderAddress = new Label();
        this.iType = new ComboBox();
        this.lName = new Label();
        this.iName = new TextBox();
        this.iResponderAddress = new ExNumericUpDown();
        this.lContactList = new Label();
        this.bOk = new Button();
        this.bCancel = new Button();
        this.tlpMain.SuspendLayout();
        ((ISupportInitialize)(this.iResponderAddress)).BeginInit();
        this.SuspendLayout();
        //
        // tlpMain
        //
        this.tlpMain.ColumnCount = 2;
        this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
        this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
        this.tlpMain.Controls.Add(this.lType, 0, 3);
        this.tlpMain.Controls.Add(this.lResponderAddress, 0, 4);
        this.tlpMain.Controls.Add(this.iType, 1, 3);
        this.tlpMain.Controls.Add(this.lName, 0, 2);
        this.tlpMain.Controls.Add(this.iName, 1, 2);
        this.tlpMain.Controls.Add(this.iResponderAddress, 1, 4);
        this.tlpMain.Controls.Add(this.lContactList, 0, 0);
        this.tlpMain.Controls.Add(this.bOk, 0, 7);
        this.tlpMain.Controls.Add(this.bCancel, 1, 7);
        this.tlpMain.Dock = DockStyle.Fill;
        this.tlpMain.Location = new Point(0, 0);
        this.tlpMain.Name = "tlpMain";
        this.tlpMain.RowCount = 9;
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpMain.Size = new Size(383, 424);
        this.tlpMain.TabIndex = 2;
        this.tlpMain.Click += new EventHandler(this.iContactEdit_Enter);
        //
        // lType
        //
        this.lType.Anchor = AnchorStyles.Right;
        this.lType.AutoSize = true;
        this.lType.Location = new Point(85, 79);
        this.lType.Name = "lType";
        this.lType.Size = new Size(65, 12);
        this.lType.TabIndex = 0;
        this.lType.Text = "lType";
        //
        // lResponderAddress
        //
        this.lResponderAddress.Anchor = AnchorStyles.Right;
        this.lResponderAddress.AutoSize = true;
        this.lResponderAddress.Location = new Point(85, 105);
        this.lResponderAddress.Name = "lResponderAddress";
        this.lResponderAddress.Size = new Size(65, 12);
        this.lResponderAddress.TabIndex = 2;
        this.lResponderAddress.Text = "lResponderAddress";
        //
        // iType
        //
        this.iType.Anchor = AnchorStyles.Left;
        this.iType.DropDownStyle = ComboBoxStyle.DropDownList;
        this.iType.FormattingEnabled = true;
        this.iType.Location = new Point(158, 75);
        this.iType.Margin = new Padding(5, 3, 3, 3);
        this.iType.Name = "iType";
        this.iType.Size = new Size(128, 20);
        this.iType.TabIndex = 38;
        this.iType.SelectedIndexChanged += new EventHandler(this.iContactEdit_Type_SelectedValueChanged);
        //
        // lName
        //
        this.lName.Anchor = AnchorStyles.Right;
        this.lName.AutoSize = true;
        this.lName.Location = new Point(73, 52);
        this.lName.Name = "lName";
        this.lName.Size = new Size(77, 12);
        this.lName.TabIndex = 4;
        this.lName.Text = "lName";
        //
        // iName
        //
        this.iName.Location = new Point(158, 48);
        this.iName.Margin = new Padding(5, 3, 3, 3);
        this.iName.MaxLength = 16;
        this.iName.Name = "iName";
        this.iName.Size = new Size(128, 21);
        this.iName.TabIndex = 39;
        this.iName.Leave += new EventHandler(this.iName_Leave);
        //
        // iResponderAddress
        //
        this.iResponderAddress.Arithmetic = true;
        this.iResponderAddress.Location = new Point(158, 101);
        this.iResponderAddress.Margin = new Padding(5, 3, 3, 3);
        this.iResponderAddress.Maximum = new decimal(new int[] { 16776415, 0, 0, 0 });
        this.iResponderAddress.MaximumText = "";
        this.iResponderAddress.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.iResponderAddress.MinimumText = null;
        this.iResponderAddress.Name = "iResponderAddress";
        this.iResponderAddress.Size = new Size(128, 21);
        this.iResponderAddress.TabIndex = 40;
        this.iResponderAddress.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.iResponderAddress.KeyPress += new KeyPressEventHandler(this.iResponderAddress_KeyPress);
        //
        // lContactList
        //
        this.lContactList.AutoSize = true;
        this.lContactList.BackColor = SystemColors.ActiveBorder;
        this.tlpMain.SetColumnSpan(this.lContactList, 2);
        this.lContactList.Dock = DockStyle.Fill;
        this.lContactList.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold);
        this.lContactList.Location = new Point(0, 0);
        this.lContactList.Margin = new Padding(0);
        this.lContactList.Name = "lContactList";
        this.lContactList.Size = new Size(383, 25);
        this.lContactList.TabIndex = 41;
        this.lContactList.Text = "lContactList";
        this.lContactList.TextAlign = ContentAlignment.MiddleCenter;
        //
        // bOk
        //
        this.bOk.Anchor = AnchorStyles.Right;
        this.bOk.Location = new Point(93, 148);
        this.bOk.Name = "bOk";
        this.bOk.Size = new Size(57, 24);
        this.bOk.TabIndex = 42;
        this.bOk.Text = "bOk";
        this.bOk.UseVisualStyleBackColor = true;
        this.bOk.Click += new EventHandler(this.bOk_Click);
        //
        // bCancel
        //
        this.bCancel.Anchor = AnchorStyles.Left;
        this.bCancel.Location = new Point(156, 148);
        this.bCancel.Name = "bCancel";
        this.bCancel.Size = new Size(57, 24);
        this.bCancel.TabIndex = 43;
        this.bCancel.Text = "bCancel";
        this.bCancel.UseVisualStyleBackColor = true;
        this.bCancel.Click += new EventHandler(this.bCancel_Click);
        //
        // ContactEditor
        //
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.tlpMain);
        this.Name = "ContactEditor";
        this.Size = new Size(383, 424);
        this.Load += new EventHandler(this.iContactEdit_Load);
        this.Click += new EventHandler(this.iContactEdit_Click);
        this.tlpMain.ResumeLayout(false);
        this.tlpMain.PerformLayout();
        ((ISupportInitialize)(this.iResponderAddress)).EndInit();
        this.ResumeLayout(false);
    }
}
