/*
 * A WinForms control that edits one phone contact record, its name and phone ID, against a shared
 * radio data set. The constructor stores the parent form, the record and the data set, then builds
 * the controls. On Load, Enter and Escape are mapped to OK and Cancel, labels get localized text
 * from CodeplugManager.DisplayTexts, and the record's fields fill the text boxes. OK runs
 * CheckData, which checks the trimmed inputs and puts back the old value on any failure. Only when
 * every check passes does it write the record into the data set's contact list and close the
 * parent form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

public sealed class ContactEditor2 : UserControl
{
    RadioDataSet dataSet;
    ContactIdAllocator contactAllocator = new ContactIdAllocator();
    RadioProgrammer programmer = new RadioProgrammer();
    CodeplugManager codeplugManager = new CodeplugManager();

    //UserForm Parent
    private Form _parent;

    //DM-037 Class
    DM037_V2_Model.DBT_PCONTACT _pcontact = new DM037_V2_Model.DBT_PCONTACT();
    CodeplugBuilder routineFunc = new CodeplugBuilder();

    private Boolean _isPack;

    /// <summary>
    /// isPack is stored but nothing shown here reads it.
    /// </summary>
    public ContactEditor2(Form parent, DM037_V2_Model.DBT_PCONTACT dbtPContact, RadioDataSet dataSet, bool isPack)
    {
        _isPack = isPack;
        _parent = parent;
        _pcontact = dbtPContact;
        this.dataSet = dataSet;

        InitializeComponent();
    }
    #region UI_Event
    //Windows - Form_Load
    private void UControlContact_Add_Load(object sender, EventArgs e)
    {
        // ParentForm is read here, so the control must already be hosted in a form when Load
        // fires.
        ParentForm.AcceptButton = btnOK;
        ParentForm.CancelButton = btnCancel;
        LoadUILanguage();
        LoadContact(_pcontact);
    }
    //Windows - Load_UILanguage
    private void LoadUILanguage()
    {
        //Label
        lblServiceID.Text = CodeplugManager.DisplayTexts["LABEL_SERVICE_ID"];
        lblName.Text = CodeplugManager.DisplayTexts["SETTING_IMT_PHONEBOOK_NAME"];
        lblPhoneID.Text = CodeplugManager.DisplayTexts["SETTING_CID"];

        //Button
        btnOK.Text = CodeplugManager.DisplayTexts["BUTTON_OK"];
        btnCancel.Text = CodeplugManager.DisplayTexts["BUTTON_CANCEL"];
    }
    //Windows - _Show id information(of Select Maintain Button)
    public void LoadContact(DM037_V2_Model.DBT_PCONTACT dbtPContact)
    {
        _pcontact = dbtPContact;
        txtNumberID.Text = _pcontact.ucnPhoneID;
        txtName.Text = _pcontact.strName;
    }
    //InputData Verification
    private bool IsUsePhoneIDAlready()
    {
        bool ret = false;
        // Returns true only when ContainsIdAndName reports no match for this contact id and
        // trimmed phone ID. On a match, the box is reset to the stored phone ID and false is
        // returned, which CheckData treats as a duplicate.
        if (contactAllocator.ContainsIdAndName(_pcontact.usContactId, txtNumberID.Text.Trim(), dataSet))
        {
            ret = false;
            txtNumberID.Text = _pcontact.ucnPhoneID;
        }
        else
        {
            ret = true;
        }
        return ret;
    }
    /// <summary>
    /// Accepts only ASCII '0' to '9', so "12a" fails at 'a'. An empty string returns true, but
    /// CheckData rejects empty input before calling this.
    /// </summary>
    public bool IsDigitsOnly(string str)
    {
        bool ret = false;
        foreach (char c in str)
        {
            if (c < '0' || c > '9')
            {
                return ret = false;
            }
        }
        return true;
    }
    //Data Chk   && store Memory
    private bool CheckData()
    {
        bool ret = false;
        // The previous name is kept so a failed check can put it back in the box.
        string name = _pcontact.strName;
        if (txtName.Text.Trim() == string.Empty)
        {
            txtName.Text = name;
            programmer.ShowErrorMessage(_parent, CodeplugManager.DisplayTexts["INFO_INPUT_NAME"]);
            txtName.Focus();
            return ret;
        }
        else
        {
            // If the allocator reports this name together with this contact id, the name counts as
            // a duplicate and the edit is refused.
            if (contactAllocator.ContainsNameAndId(txtName.Text.Trim(), _pcontact.usContactId, dataSet))
            {
                txtName.Text = name;
                programmer.ShowErrorMessage(_parent, CodeplugManager.DisplayTexts["INFO_DUP_NAME"]);
                txtName.Focus();
                return ret;
            }
        }
        var phoneId = _pcontact.ucnPhoneID;
        if (txtNumberID.Text.Trim() == string.Empty)
        {
            txtNumberID.Text = phoneId; programmer.ShowErrorMessage(_parent, CodeplugManager.DisplayTexts["INFO_INPUT_PHONENUMBER"]);
            txtNumberID.Focus();
            return ret;
        }
        // Pasted text skips the KeyPress filter, so digits are checked again here.
        if (!IsDigitsOnly(txtNumberID.Text.Trim()))
        {
            txtNumberID.Text = phoneId;
            programmer.ShowErrorMessage(_parent, CodeplugManager.DisplayTexts["INFO_INPUT_PHONENUMBER"]);
            txtNumberID.Focus();
            return ret;
        }

        if (!IsUsePhoneIDAlready())
        {
            txtNumberID.Text = phoneId; programmer.ShowErrorMessage(_parent, CodeplugManager.DisplayTexts["INFO_DUP_PHONENUMBER"]);
            txtNumberID.Focus();
            return ret;
        }


        // The record's fields are only changed after all checks pass, so a rejected edit leaves it
        // as it was.
        _pcontact.ucnPhoneID = txtNumberID.Text.Trim();
        _pcontact.strName = txtName.Text.Trim();
        Boolean isOverwrite = false;
        //Collection set 
        for (int i = 0; i < dataSet.GetPcontacts().Count; i++)
        {
            // An entry with the same contact id is replaced in place; if none is found, the record
            // is appended below.
            if (dataSet.GetPcontacts()[i].usContactId == _pcontact.usContactId)//save it when board operation
            {
                isOverwrite = true;
                dataSet.GetPcontacts()[i] = _pcontact;
                break;
            }
        }
        if (!isOverwrite)
        {
            dataSet.GetPcontacts().Add(_pcontact);
        }
        ret = true;
        return ret;
    }

    void btnOK_Click(object sender, EventArgs e)
    {
        //Data Check
        if (CheckData())
        {
            // On failure the form stays open, with focus on the field that failed.
            ParentForm.Close();
        }
    }
    void btnCancel_Click(object sender, System.EventArgs e)
    {
        ParentForm.Close();
    }


    public void AddSavedHandler(EventHandler<EventArgs> funcEventHandleShow)
    {
        EventHandlerShowCancel += funcEventHandleShow;
    }
    public void RemoveSavedHandler(EventHandler<EventArgs> funcEventHandleShow)
    {
        EventHandlerShowCancel -= funcEventHandleShow;
    }

    private event EventHandler<System.EventArgs> EventHandlerShowCancel;

    private void RaiseShowCancel()
    {
        if (EventHandlerShowCancel != null)
        {
            // Handlers get null event args, so they must not read e.
            EventHandlerShowCancel(this, null);
        }
    }

    private void OnClick(object sender, EventArgs e)
    {
        // Selecting the layout panel moves focus off the text boxes when empty space is clicked.
        tableLayoutPanel1.Select();
    }

    private void KeyPressEvents(object sender, KeyPressEventArgs e)
    {
        // Lets through digits and backspace (character 8); every other key is swallowed.
        if (!char.IsDigit(e.KeyChar) && (e.KeyChar != 8))
        {
            e.Handled = true;
        }
    }
    private void panel1_Click(object sender, EventArgs e)
    {
        tableLayoutPanel1.Select();
    }
    #endregion

    #region Designer

    /// <summary>
    /// 사용하는 모든 리소스를 정리합니다.
    /// </summary>
    /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region 구성 요소 디자이너에서 생성한 코드

    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel tableLayoutPanel1;
    private Label lblName;
    private TextBox txtName;
    private Label lblServiceID;
    private Label lblPhoneID;
    private Button btnOK;
    private Button btnCancel;
    private TextBox txtNumberID;
    #endregion

    /// <summary>
    /// The layout has two columns split 40/60 and nine rows: the title in row 0, name in row 2,
    /// phone ID in row 3 and the buttons in row 6. Both text boxes are limited to 16 characters.
    /// </summary>
    void InitializeComponent()
    {
        tableLayoutPanel1 = new TableLayoutPanel();
        lblName = new Label();
        txtName = new TextBox();
        lblServiceID = new Label();
        lblPhoneID = new Label();
        btnOK = new Button();
        btnCancel = new Button();
        txtNumberID = new TextBox();
        tableLayoutPanel1.SuspendLayout();
        SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 2;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
        tableLayoutPanel1.Controls.Add(lblName, 0, 2);
        tableLayoutPanel1.Controls.Add(txtName, 1, 2);
        tableLayoutPanel1.Controls.Add(lblServiceID, 0, 0);
        tableLayoutPanel1.Controls.Add(lblPhoneID, 0, 3);
        tableLayoutPanel1.Controls.Add(btnOK, 0, 6);
        tableLayoutPanel1.Controls.Add(btnCancel, 1, 6);
        tableLayoutPanel1.Controls.Add(txtNumberID, 1, 3);
        tableLayoutPanel1.Dock = DockStyle.Fill;
        tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 9;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle());
        tableLayoutPanel1.RowStyles.Add(new RowStyle());
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle());
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle());
        tableLayoutPanel1.Size = new System.Drawing.Size(383, 424);
        tableLayoutPanel1.TabIndex = 2;
        tableLayoutPanel1.Click += new EventHandler(panel1_Click);
        // 
        // lblRegistKey
        // 
        lblName.Anchor = AnchorStyles.Right;
        lblName.AutoSize = true;
        lblName.Location = new System.Drawing.Point(73, 52);
        lblName.Name = "lblRegistKey";
        lblName.Size = new System.Drawing.Size(77, 12);
        lblName.TabIndex = 4;
        lblName.Text = "Registration Key";
        // 
        // txtRegistKey
        // 
        txtName.Location = new System.Drawing.Point(158, 48);
        txtName.Margin = new Padding(5, 3, 3, 3);
        txtName.MaxLength = 16;
        txtName.Name = "txtRegistKey";
        txtName.Size = new System.Drawing.Size(200, 21);
        txtName.TabIndex = 39;
        // 
        // btnHumanString
        // 
        lblServiceID.AutoSize = true;
        lblServiceID.BackColor = SystemColors.ActiveBorder;
        tableLayoutPanel1.SetColumnSpan(lblServiceID, 2);
        lblServiceID.Dock = DockStyle.Fill;
        lblServiceID.Font = new System.Drawing.Font("Arial", 15.75F, FontStyle.Bold);
        lblServiceID.Location = new System.Drawing.Point(0, 0);
        lblServiceID.Margin = new Padding(0);
        lblServiceID.Name = "btnHumanString";
        lblServiceID.Size = new System.Drawing.Size(383, 25);
        lblServiceID.TabIndex = 41;
        lblServiceID.Text = "User Add/Edit";
        lblServiceID.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // phoneBTUserID
        // 
        lblPhoneID.Anchor = AnchorStyles.Right;
        lblPhoneID.AutoSize = true;
        lblPhoneID.Location = new System.Drawing.Point(85, 79);
        lblPhoneID.Name = "phoneBTUserID";
        lblPhoneID.Size = new System.Drawing.Size(65, 12);
        lblPhoneID.TabIndex = 2;
        lblPhoneID.Text = "Phone ID";
        // 
        // btnSave
        // 
        btnOK.Anchor = AnchorStyles.Right;
        btnOK.Location = new System.Drawing.Point(93, 142);
        btnOK.Name = "btnSave";
        btnOK.Size = new System.Drawing.Size(57, 24);
        btnOK.TabIndex = 42;
        btnOK.Text = "Accept";
        btnOK.UseVisualStyleBackColor = true;
        btnOK.Click += new EventHandler(btnOK_Click);
        // 
        // btnCancel
        // 
        btnCancel.Anchor = AnchorStyles.Left;
        btnCancel.Location = new System.Drawing.Point(156, 142);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new System.Drawing.Size(57, 24);
        btnCancel.TabIndex = 43;
        btnCancel.Text = "Cancel";
        btnCancel.UseVisualStyleBackColor = true;
        btnCancel.Click += new EventHandler(btnCancel_Click);
        // 
        // txtNumberID
        // 
        txtNumberID.Location = new System.Drawing.Point(156, 75);
        txtNumberID.MaxLength = 16;
        txtNumberID.Name = "txtNumberID";
        txtNumberID.Size = new System.Drawing.Size(202, 21);
        txtNumberID.TabIndex = 44;
        txtNumberID.KeyPress += new KeyPressEventHandler(KeyPressEvents);
        // 
        // UControlContact_Add
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(tableLayoutPanel1);
        Name = "UControlContact_Add";
        Size = new System.Drawing.Size(383, 424);
        Load += new EventHandler(UControlContact_Add_Load);
        Click += new EventHandler(OnClick);
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        ResumeLayout(false);

    }

    #endregion
}
