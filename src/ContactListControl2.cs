/*
 * Shows the digital contacts of the parent DeviceTreeForm's Context in a grid, and lets the user
 * add, edit, check and delete them and change their sort order. Every edit path ends in
 * cboSearch_SelectedIndexChanged, which re-sorts the Context list and calls ListInit to rebind the
 * grid. The first column holds the strings "true" and "false", and CheckedCount, the delete button
 * and the select-all box all read it. _checkEventEnabled is cleared while code sets
 * AllCheckBTN.Checked. Each handler casts ParentForm to DeviceTreeForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DM037_V2.Model;

/// <summary>
/// 디지털 연락처 목록
/// </summary>
/// 
public sealed class ContactListControl2 : UserControl
{
    /// <summary>
    /// Scratch outputs that SplitCallerId fills by ref; they are overwritten for each row painted.
    /// </summary>
    private int _telCode;
    private int _telNumber;

    /// <summary>
    /// Chooses both the contact limit and the caller-id split format passed to SplitCallerId.
    /// </summary>
    private bool _extendedMode;
    private int _maxCount;

    private IContainer components;
    private DataGridView JCallerListGrid;
    private Panel pnlTop;
    private ComboBox cboSearch;
    private Button btnDelete;
    private Button btnAdd;
    private Button btnDeleteExcess;
    private CheckBox AllCheckBTN;
    private Label label1;
    private DataGridViewCheckBoxColumn jPara_Check;
    private DataGridViewTextBoxColumn jPara_id;
    private DataGridViewTextBoxColumn jPara_Tele;
    private DataGridViewTextBoxColumn jPara_Name;

    private CodeplugManager _codeplugManager = new CodeplugManager();
    private RadioProgrammer _radioProgrammer = new RadioProgrammer();
    private ContactManager _contactManager = new ContactManager();
    private CodeplugBuilder _codeplugBuilder = new CodeplugBuilder();
    /// <summary>
    /// False while code updates AllCheckBTN, so AllCheckBTN_CheckedChanged ignores that change
    /// instead of rewriting every row.
    /// </summary>
    private bool _checkEventEnabled = true;

    public ContactListControl2(bool extendedMode)
    {
        InitializeComponent();
        // Item order matters: index 0 selects SortContacts and any other index selects
        // SortContactsAlternate.
        cboSearch.Items.AddRange(new object[] { CodeplugManager.DisplayTexts["CCQUAHDj&WCD(HSC}qZ("], CodeplugManager.DisplayTexts["~VQ It]\\Ga"] });
        _extendedMode = extendedMode;

        if (extendedMode)
            _maxCount = Limits.MAX_CONTACT_NEWER;
        else
            _maxCount = Limits.MAX_CONTACT_OLDER;

        // Delete stays disabled until a row is checked.
        btnDelete.Enabled = false;
    }

    // 폼 로드
    void ContactListControl2_Load(object sender, EventArgs e)
    {
        UpdateResource();
        // Moving the index from its initial -1 fires cboSearch_SelectedIndexChanged, which sorts
        // and binds the list; ListInit then binds it again.
        cboSearch.SelectedIndex = 0;
        ListInit();
    }

    //디아이디 스트링으로 화면 업데이트
    private void UpdateResource()
    {
        btnAdd.Text = CodeplugManager.DisplayTexts["|CEH( vCHaU"];
        btnDelete.Text = CodeplugManager.DisplayTexts["~CEH( vCHaU"];
        jPara_id.HeaderText = CodeplugManager.DisplayTexts["CEH(]#S6X5"];
        jPara_Tele.HeaderText = CodeplugManager.DisplayTexts["EH(]#SS* BM|-/$"];
        jPara_Name.HeaderText = CodeplugManager.DisplayTexts["EH(]#SuC&JK"];
        btnDeleteExcess.Text = CodeplugManager.DisplayTexts["CCQ WzuH"];
        label1.Text = CodeplugManager.DisplayTexts["#HlRwḧ"];
    }

    /// <summary>
    /// Rebinds the grid to the Context's contact list and sets the add buttons from the limit. With
    /// a limit of 100, for example, 100 contacts disable both Add and the excess button, while 99
    /// enable them.
    /// </summary>
    private void ListInit()
    {
        // 표시목록이 있는지 조사한다.
        if (((DeviceTreeForm)ParentForm).Context.GetDcontacts().Count > 0)
        {
            // 기존의 데이터를 보여준다.:
            JCallerListGrid.DataSource = null;
            JCallerListGrid.AutoGenerateColumns = false;
            JCallerListGrid.DataSource = ((DeviceTreeForm)ParentForm).Context.GetDcontacts();
            if (((DeviceTreeForm)ParentForm).Context.GetDcontacts().Count >= _maxCount)
            {
                btnAdd.Enabled = false;
                btnDeleteExcess.Enabled = false;
            }
            else
            {
                btnAdd.Enabled = true;
                btnDeleteExcess.Enabled = true;
            }
        }
        else
        {
            // With no contacts, only Add is re-enabled; the excess button keeps its previous
            // state.
            JCallerListGrid.DataSource = null;
            btnAdd.Enabled = true;
        }
    }

    //grid rows post painting
    private void JCallerListGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        // Draws the 1-based row number, right-aligned, into the row header, 4 pixels narrower than
        // the header.
        Rectangle rowBounds = e.RowBounds;
        Point loc = rowBounds.Location;
        Rectangle headerBounds = new Rectangle(loc.X, loc.Y, JCallerListGrid.RowHeadersWidth - 4, rowBounds.Height);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), JCallerListGrid.RowHeadersDefaultCellStyle.Font, headerBounds, JCallerListGrid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        if (JCallerListGrid.Rows[e.RowIndex].Cells[1].Value != null)
            return;   // filled on the row's first paint: each write repaints the row

        DBT_DCONTACT contact;
        contact = (DBT_DCONTACT)JCallerListGrid.Rows[e.RowIndex].DataBoundItem;
        // Column 1 gets the decoded name, column 2 the text for the caller-id code and column 3
        // the number, all derived from ulCallerId.
        JCallerListGrid.Rows[e.RowIndex].Cells[1].Value = _codeplugManager.DecodeUnicodeString(contact.strName);

        //전화번호 스트링으로 변경
        _contactManager.SplitCallerId(contact.ulCallerId, ref _telCode, ref _telNumber, _extendedMode);
        JCallerListGrid.Rows[e.RowIndex].Cells[2].Value = TelCodeToStr(_telCode);
        JCallerListGrid.Rows[e.RowIndex].Cells[3].Value = _telNumber.ToString();
    }

    //전화번호 코드번호에서 문자로
    private string TelCodeToStr(int code)
    {
        string text = string.Empty;

        switch (code)
        {
            // Only codes 1 to 3 map to display texts; any other code yields the empty string.
            case 1: text = CodeplugManager.DisplayTexts["E}H|fB.UxGE0"]; break;
            case 2: text = CodeplugManager.DisplayTexts["0>EE6M0>?U..B>M7CH?"]; break;
            case 3: text = CodeplugManager.DisplayTexts["CH?3.EA0M|MEUMXE0"]; break;
        }

        return text;
    }


    // 그리드 항목선택
    private void JCallerListGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Only clicks on the check column of a data row toggle it. A missing value counts as
        // unchecked, so the first click sets "true".
        if ((e.RowIndex >= 0) && (e.ColumnIndex == 0))
        {
            DBT_DCONTACT select_data = (DBT_DCONTACT)JCallerListGrid.Rows[e.RowIndex].DataBoundItem;
            if ((JCallerListGrid.Rows[e.RowIndex].Cells[0].Value == null)
                || (JCallerListGrid.Rows[e.RowIndex].Cells[0].Value.ToString() == "false"))
            {
                JCallerListGrid.Rows[e.RowIndex].Cells[0].Value = "true";
            }
            else
            {
                JCallerListGrid.Rows[e.RowIndex].Cells[0].Value = "false";
            }
        }

        // This runs for every click, header clicks included, to keep the select-all box and Delete
        // in step with the checked rows. The box is ticked only when every row is checked.
        if (CheckedCount() == 0)
        {
            _checkEventEnabled = false;
            AllCheckBTN.Checked = false;
            btnDelete.Enabled = false;
            _checkEventEnabled = true;
        }
        else
        {
            _checkEventEnabled = false;
            if (CheckedCount() == JCallerListGrid.Rows.Count)
                AllCheckBTN.Checked = true;
            else
                AllCheckBTN.Checked = false;
            btnDelete.Enabled = true;
            _checkEventEnabled = true;
        }
    }

    //그리드 체크 상태
    private int CheckedCount()
    {
        int count = 0;

        for (int i = 0; i < JCallerListGrid.Rows.Count; i++)
        {
            if ((JCallerListGrid.Rows[i].Cells[0].Value != null) &&
                (JCallerListGrid.Rows[i].Cells[0].Value.ToString() == "true"))
            {
                count++;
            }
        }

        return count;
    }

    // 그리드 항목 추가버튼
    private void btnAdd_Click(object sender, EventArgs e)
    {
        BlankForm form = new BlankForm();

        // Builds a new digital contact from the Context and opens the editor in add mode (last
        // argument true) in a modal dialog. The list is re-sorted and rebound after the dialog
        // closes, whatever its result.
        DBT_DCONTACT cont = _codeplugBuilder.BuildDigitalContact(RadioConstants.ChannelType.Digital, ((DeviceTreeForm)ParentForm).Context);

        ContactEditor editor = new ContactEditor(this.ParentForm, cont, ((DeviceTreeForm)ParentForm).Context, true);

        editor.Dock = System.Windows.Forms.DockStyle.Fill;

        form.Controls.Add(editor);
        form.Text = CodeplugManager.DisplayTexts["{VQ-Ề׉ܨ٬"];

        form.ShowDialog();
        cboSearch_SelectedIndexChanged(null, null);
    }

    // 선택 항목 삭제
    private void btnDelete_Click(object sender, EventArgs e)
    {
        int i;

        string message = CodeplugManager.DisplayTexts["wzu ^<CH?wUS( vCHa"];

        // Checking every row swaps in a different confirmation text.
        if (CheckedCount() == JCallerListGrid.Rows.Count)
            message = CodeplugManager.DisplayTexts["޿§׼Ҽ¡̩Ὓ|zu ^<CH?wUS( vCHa"];

        if (_radioProgrammer.ShowConfirmMessage(ParentForm, message) == DialogResult.OK)
        {
            DBT_DCONTACT select_data;
            select_data = new DBT_DCONTACT();

            i = 0;
            IList<ushort> ids = new List<ushort>();

            for (i = 0; i < JCallerListGrid.Rows.Count; i++)
            {
                if ((JCallerListGrid.Rows[i].Cells[0].Value != null)
                    && (JCallerListGrid.Rows[i].Cells[0].Value.ToString() == "true"))
                {
                    select_data = (DBT_DCONTACT)JCallerListGrid.Rows[i].DataBoundItem;
                    ids.Add(select_data.usContactId);
                }
            }

            if (ids.Count > 0)
            {
                // When every row was checked, the first checked contact id is dropped from the
                // list, so that contact remains.
                if (ids.Count == JCallerListGrid.Rows.Count)
                {
                    ids.RemoveAt(0);
                }

                for (int j = 0; j < ids.Count; j++)
                {
                    _contactManager.RemoveContact(ids[j], ((DeviceTreeForm)ParentForm).Context, true);
                }
            }

            // Sort ids are renumbered after the removals and the grid is rebuilt; both happen only
            // when the user confirms.
            _contactManager.RenumberSortIds(((DeviceTreeForm)ParentForm).Context);
            cboSearch_SelectedIndexChanged(null, null);
        }
    }

    //그리드 더블 클릭해서 항목 수정
    private void JCallerListGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // Double-clicking any data cell opens the same editor in edit mode on the bound contact,
        // followed by the same refresh.
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            BlankForm form = new BlankForm();
            DBT_DCONTACT select_data = (DBT_DCONTACT)JCallerListGrid.Rows[e.RowIndex].DataBoundItem;
            ContactEditor editor = new ContactEditor(this.ParentForm, select_data, ((DeviceTreeForm)ParentForm).Context, false);
            editor.Dock = System.Windows.Forms.DockStyle.Fill;
            form.Controls.Add(editor);
            form.Text = CodeplugManager.DisplayTexts["{VQ-Ề׉ܨ٬"];
            form.ShowDialog();
            cboSearch_SelectedIndexChanged(null, null);
        }
    }

    // 정렬 방식 변경
    private void cboSearch_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboSearch.SelectedIndex == 0)
        {
            _contactManager.SortContacts(((DeviceTreeForm)ParentForm).Context);
        }
        else
        {
            _contactManager.SortContactsAlternate(((DeviceTreeForm)ParentForm).Context);
        }

        ListInit();

        // Rebinding leaves the check cells empty, so after a refresh this takes the first branch
        // and disables Delete. The second branch leaves Delete unchanged.
        if (CheckedCount() == 0)
        {
            _checkEventEnabled = false;
            AllCheckBTN.Checked = false;
            btnDelete.Enabled = false;
            _checkEventEnabled = true;
        }
        else
        {
            _checkEventEnabled = false;
            if (CheckedCount() == JCallerListGrid.Rows.Count)
                AllCheckBTN.Checked = true;
            else
                AllCheckBTN.Checked = false;
            _checkEventEnabled = true;
        }
    }

    //히스토리 초과시 삭제
    void btnDeleteExcess_Click(object sender, EventArgs e)
    {
        // delCount is the number of free slots below the limit; for example, a limit of 100 with
        // 90 contacts gives 10. The list is refreshed only when the dialog returns OK.
        int delCount = _maxCount - ((DeviceTreeForm)ParentForm).Context.GetDcontacts().Count;

        ChannelCreateDialog form = new ChannelCreateDialog(delCount, ((DeviceTreeForm)ParentForm).Context, RadioConstants.ChannelKind.Contact, RadioConstants.CreateTarget.Contact);

        if (form.ShowDialog() == DialogResult.OK)
            cboSearch_SelectedIndexChanged(null, null);
    }

    //체크박스 전체 반전
    private void AllCheckBTN_CheckedChanged(object sender, EventArgs e)
    {
        // Acts only on user changes. It sets every row's check cell to match the box, then enables
        // Delete when any row ends up checked.
        if (_checkEventEnabled)
        {
            if (AllCheckBTN.Checked)
            {
                for (int i = 0; i < JCallerListGrid.Rows.Count; i++)
                {
                    DBT_DCONTACT select_data = (DBT_DCONTACT)JCallerListGrid.Rows[i].DataBoundItem;
                    JCallerListGrid.Rows[i].Cells[0].Value = "true";
                }
            }
            else
            {
                for (int i = 0; i < JCallerListGrid.Rows.Count; i++)
                {
                    JCallerListGrid.Rows[i].Cells[0].Value = "false";
                }
            }

            if (CheckedCount() == 0)
            {
                btnDelete.Enabled = false;
                return;
            }
            else
            {
                btnDelete.Enabled = true;
                return;
            }
        }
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
    /// Designer layout. The check column maps its states to the strings "true" and "false", which
    /// match the string comparisons elsewhere. The grid is read-only, so check marks change only in
    /// JCallerListGrid_CellClick and AllCheckBTN_CheckedChanged.
    /// </summary>
    private void InitializeComponent()
    {
        this.JCallerListGrid = new System.Windows.Forms.DataGridView();
        this.pnlTop = new System.Windows.Forms.Panel();
        this.label1 = new System.Windows.Forms.Label();
        this.btnDeleteExcess = new System.Windows.Forms.Button();
        this.cboSearch = new System.Windows.Forms.ComboBox();
        this.btnDelete = new System.Windows.Forms.Button();
        this.btnAdd = new System.Windows.Forms.Button();
        this.AllCheckBTN = new System.Windows.Forms.CheckBox();
        this.jPara_Check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.jPara_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.jPara_Tele = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.jPara_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.JCallerListGrid)).BeginInit();
        this.pnlTop.SuspendLayout();
        this.SuspendLayout();
        // 
        // JCallerListGrid
        // 
        this.JCallerListGrid.AllowUserToAddRows = false;
        this.JCallerListGrid.AllowUserToDeleteRows = false;
        this.JCallerListGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.JCallerListGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.jPara_Check,
            this.jPara_id,
            this.jPara_Tele,
            this.jPara_Name});
        this.JCallerListGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.JCallerListGrid.Location = new System.Drawing.Point(0, 42);
        this.JCallerListGrid.Name = StringLoader.Lookup(-1786549103);
        this.JCallerListGrid.ReadOnly = true;
        this.JCallerListGrid.RowTemplate.Height = 23;
        this.JCallerListGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.JCallerListGrid.Size = new System.Drawing.Size(775, 429);
        this.JCallerListGrid.TabIndex = 3;
        this.JCallerListGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.JCallerListGrid_CellClick);
        this.JCallerListGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.JCallerListGrid_CellDoubleClick);
        this.JCallerListGrid.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.JCallerListGrid_RowPostPaint);
        // 
        // pnlTop
        // 
        this.pnlTop.Controls.Add(this.label1);
        this.pnlTop.Controls.Add(this.btnDeleteExcess);
        this.pnlTop.Controls.Add(this.cboSearch);
        this.pnlTop.Controls.Add(this.btnDelete);
        this.pnlTop.Controls.Add(this.btnAdd);
        this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlTop.Location = new System.Drawing.Point(0, 0);
        this.pnlTop.Name = StringLoader.Lookup(-1786549009);
        this.pnlTop.Size = new System.Drawing.Size(775, 42);
        this.pnlTop.TabIndex = 2;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(732, 23);
        this.label1.Name = StringLoader.Lookup(-1786555569);
        this.label1.Size = new System.Drawing.Size(29, 12);
        this.label1.TabIndex = 6;
        this.label1.Text = StringLoader.Lookup(-1786549008);
        this.label1.Visible = false;
        // 
        // btnDeleteExcess
        // 
        this.btnDeleteExcess.Location = new System.Drawing.Point(543, 12);
        this.btnDeleteExcess.Name = StringLoader.Lookup(-1786549049);
        this.btnDeleteExcess.Size = new System.Drawing.Size(157, 23);
        this.btnDeleteExcess.TabIndex = 5;
        this.btnDeleteExcess.Text = StringLoader.Lookup(-1786549038);
        this.btnDeleteExcess.UseVisualStyleBackColor = true;
        this.btnDeleteExcess.Click += new System.EventHandler(this.btnDeleteExcess_Click);
        // 
        // cboSearch
        // 
        this.cboSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboSearch.FormattingEnabled = true;
        this.cboSearch.Location = new System.Drawing.Point(265, 15);
        this.cboSearch.Name = StringLoader.Lookup(-1786548955);
        this.cboSearch.Size = new System.Drawing.Size(272, 20);
        this.cboSearch.TabIndex = 4;
        this.cboSearch.SelectedIndexChanged += new System.EventHandler(this.cboSearch_SelectedIndexChanged);
        // 
        // btnDelete
        // 
        this.btnDelete.Location = new System.Drawing.Point(136, 13);
        this.btnDelete.Name = StringLoader.Lookup(-1786548940);
        this.btnDelete.Size = new System.Drawing.Size(95, 23);
        this.btnDelete.TabIndex = 2;
        this.btnDelete.Text = StringLoader.Lookup(-1786548987);
        this.btnDelete.UseVisualStyleBackColor = true;
        this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        // 
        // btnAdd
        // 
        this.btnAdd.Location = new System.Drawing.Point(17, 13);
        this.btnAdd.Name = StringLoader.Lookup(-1786548984);
        this.btnAdd.Size = new System.Drawing.Size(95, 23);
        this.btnAdd.TabIndex = 0;
        this.btnAdd.Text = StringLoader.Lookup(-1786548966);
        this.btnAdd.UseVisualStyleBackColor = true;
        this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
        // 
        // AllCheckBTN
        // 
        this.AllCheckBTN.AutoSize = true;
        this.AllCheckBTN.Location = new System.Drawing.Point(50, 46);
        this.AllCheckBTN.Name = StringLoader.Lookup(-1786548895);
        this.AllCheckBTN.Size = new System.Drawing.Size(15, 14);
        this.AllCheckBTN.TabIndex = 4;
        this.AllCheckBTN.UseVisualStyleBackColor = true;
        this.AllCheckBTN.CheckedChanged += new System.EventHandler(this.AllCheckBTN_CheckedChanged);
        // 
        // jPara_Check
        // 
        this.jPara_Check.FalseValue = "false";
        this.jPara_Check.HeaderText = string.Empty;
        this.jPara_Check.IndeterminateValue = "false";
        this.jPara_Check.Name = StringLoader.Lookup(-1786548877);
        this.jPara_Check.ReadOnly = true;
        this.jPara_Check.TrueValue = "true";
        this.jPara_Check.Width = 30;
        // 
        // jPara_id
        // 
        this.jPara_id.HeaderText = StringLoader.Lookup(-1786548925);
        this.jPara_id.Name = StringLoader.Lookup(-1786548912);
        this.jPara_id.ReadOnly = true;
        this.jPara_id.Width = 300;
        // 
        // jPara_Tele
        // 
        this.jPara_Tele.HeaderText = StringLoader.Lookup(-1786545660);
        this.jPara_Tele.Name = StringLoader.Lookup(-1786548818);
        this.jPara_Tele.ReadOnly = true;
        this.jPara_Tele.Width = 250;
        // 
        // jPara_Name
        // 
        this.jPara_Name.HeaderText = StringLoader.Lookup(-1786548803);
        this.jPara_Name.Name = StringLoader.Lookup(-1786548852);
        this.jPara_Name.ReadOnly = true;
        this.jPara_Name.Width = 250;
        // 
        // ContactListControl2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.AllCheckBTN);
        this.Controls.Add(this.JCallerListGrid);
        this.Controls.Add(this.pnlTop);
        this.Name = StringLoader.Lookup(-1786548835);
        this.Size = new System.Drawing.Size(775, 471);
        this.Load += new System.EventHandler(this.ContactListControl2_Load);
        ((System.ComponentModel.ISupportInitialize)(this.JCallerListGrid)).EndInit();
        this.pnlTop.ResumeLayout(false);
        this.pnlTop.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
