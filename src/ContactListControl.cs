/*
 * Shows the five-tone contacts of the codeplug held by the hosting DeviceTreeForm's Context in a
 * grid, and lets the user add, edit and remove them. ShowData binds Context.GetFiveToneContacts()
 * to the grid. Adding, double-click editing and removing all change that list and then call
 * comboBox1_SelectedIndexChanged, which sorts the list and binds it again. Rows are picked through
 * a text-valued check column that CellClick toggles, and the number of checked rows enables or
 * disables btnContact, which removes them. Every handler that touches the list casts ParentForm to
 * DeviceTreeForm, so the control must be hosted in one.
 */
using DM037_V2.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

public sealed class ContactListControl : UserControl
{
    /// <summary>
    /// Owner form passed on to the edit pages and to the confirmation prompt.
    /// </summary>
    private Form mainForm;
    private IContainer components;
    private Panel panelTop;
    private DataGridView dataGridView1;
    private Button btnContact;
    private Button btnAdd;
    private DataGridViewCheckBoxColumn colCheck;
    private DataGridViewTextBoxColumn colName;
    private DataGridViewTextBoxColumn colAddress;
    private ComboBox comboBox1;

    /// <summary>
    /// Each instance has its own helpers: builder makes new contacts, contactService sorts, removes
    /// and renumbers them.
    /// </summary>
    CodeplugBuilder builder = new CodeplugBuilder();
    FiveToneContactService contactService = new FiveToneContactService();
    CodeplugManager codeplugManager = new CodeplugManager();
    RadioProgrammer programmer = new RadioProgrammer();
    public ContactListControl(Form pForm)
    {
        mainForm = pForm;
        InitializeComponent();

        // The combo binds to ListItem objects, showing their Text and using their Key as the
        // value.
        comboBox1.DisplayMember = "Text";
        comboBox1.ValueMember = "Key";
        comboBox1.DataSource = GetDataSource();
        // Stays disabled until CellClick finds at least one checked row.
        btnContact.Enabled = false;
    }

    private IList<BFDX_Common.ListItem> GetDataSource()
    {
        IList<BFDX_Common.ListItem> items = new List<BFDX_Common.ListItem>();
        items.Add(new BFDX_Common.ListItem("אימות מערך החירום", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786569075)]));
        items.Add(new BFDX_Common.ListItem("כל המערכים", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786569072)]));
        return items;
    }
    private void ContactListControl_Load(object sender, EventArgs e)
    {
        ClearText();
        // Selecting the first option goes through the selection-change handler, when it fires,
        // which sorts the list and fills the grid.
        comboBox1.SelectedIndex = 0;
    }

    private void ClearText()//Set language visual
    {
        btnAdd.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786549181)];
        btnContact.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786549162)];
        colName.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786569157)];
        colAddress.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786569202)];
    }
    /// <summary>
    /// Add stays enabled only while the count is below Limits.MaxFiveToneContacts. For example, at
    /// the limit a full list disables it, and one fewer enables it.
    /// </summary>
    private void ShowData()
    {
        if (((DeviceTreeForm)this.ParentForm).Context.GetFiveToneContacts().Count > 0)
        {
            // Clearing the data source first makes the grid bind again even when the same list
            // instance is returned.
            dataGridView1.DataSource = null;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = ((DeviceTreeForm)this.ParentForm).Context.GetFiveToneContacts();
            if ((((DeviceTreeForm)this.ParentForm).Context.GetFiveToneContacts().Count) < Limits.MaxFiveToneContacts)
            {
                btnAdd.Enabled = true;
            }
            else
            {
                btnAdd.Enabled = false;
            }
        }
        else
        {
            dataGridView1.DataSource = null;
            btnAdd.Enabled = true;
        }
    }
    /// <summary>
    /// Draws a 1-based row number in the row header. It also writes the display cells on every
    /// paint: colAddress has no DataPropertyName, so its text comes only from here. The name shown
    /// is the stored name passed through RemoveInvalidChars.
    /// </summary>
    private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        Point location = e.RowBounds.Location;
        Rectangle rect = new Rectangle(location.X, location.Y, dataGridView1.RowHeadersWidth - 4, e.RowBounds.Height);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dataGridView1.RowHeadersDefaultCellStyle.Font, rect, dataGridView1.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        DBT_5TONE_CONTACT dbtContact = (DBT_5TONE_CONTACT)dataGridView1.Rows[e.RowIndex].DataBoundItem;
        // The address bytes are read as ASCII, and trailing NUL padding is trimmed.
        dataGridView1.Rows[e.RowIndex].Cells[this.colAddress.Index].Value = Encoding.ASCII.GetString(dbtContact.ucnAddrCode).TrimEnd('\0');
        dataGridView1.Rows[e.RowIndex].Cells[this.colName.Index].Value = codeplugManager.RemoveInvalidChars(dbtContact.strName);
    }
    /// <summary>
    /// The column is read-only, so the grid does not toggle it itself. The value is flipped here
    /// between "√" and "" to match colCheck's TrueValue and FalseValue. The Remove button state is
    /// recounted after any click.
    /// </summary>
    private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex >= 0 && e.ColumnIndex == this.colCheck.Index)
        {
            if (dataGridView1.Rows[e.RowIndex].Cells[this.colCheck.Index].Value == null || dataGridView1.Rows[e.RowIndex].Cells[this.colCheck.Index].Value.ToString() == "")
            {
                dataGridView1.Rows[e.RowIndex].Cells[this.colCheck.Index].Value = "√";
            }
            else
            {
                dataGridView1.Rows[e.RowIndex].Cells[this.colCheck.Index].Value = "";
            }
        }


        if (CheckedCount() > 0)
        {
            btnContact.Enabled = true;
        }
        else
        {
            btnContact.Enabled = false;
        }
    }

    private int CheckedCount()
    {
        int count = 0;
        for (int i = 0; i < dataGridView1.Rows.Count; i++)
        {
            // A row counts only when its value is exactly "√". Null and "" both count as
            // unchecked.
            if (this.dataGridView1.Rows[i].Cells[this.colCheck.Index].Value != null &&
                this.dataGridView1.Rows[i].Cells[this.colCheck.Index].Value.ToString() == "√")
            {
                count++;
            }
        }
        return count;
    }
    /// <summary>
    /// The new contact is appended to the list before the modal editor opens. Afterwards the list
    /// is sorted again and the grid is refreshed.
    /// </summary>
    private void btnAdd_Click(object sender, EventArgs e)
    {
        BlankForm popForm = new BlankForm();
        DBT_5TONE_CONTACT dbtContact = builder.BuildFiveToneContact(((DeviceTreeForm)this.ParentForm).Context);

        ((DeviceTreeForm)this.ParentForm).Context.GetFiveToneContacts().Add(dbtContact);
        ContactEditControl page = new ContactEditControl(this.mainForm, dbtContact, ((DeviceTreeForm)this.ParentForm).Context);
        page.Dock = DockStyle.Fill;
        popForm.Controls.Add(page);
        popForm.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786568985)];
        popForm.ShowDialog();
        comboBox1_SelectedIndexChanged(null, null);
    }

    private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // Negative indexes mean the column header or the row header was clicked; no editor is
        // opened for those.
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            BlankForm popForm = new BlankForm();
            // The editor works directly on the bound contact, so its changes land in the list.
            DBT_5TONE_CONTACT dbtContact = (DBT_5TONE_CONTACT)dataGridView1.Rows[e.RowIndex].DataBoundItem;
            ContactEditControl page = new ContactEditControl(this.mainForm, dbtContact, ((DeviceTreeForm)this.ParentForm).Context);
            page.Dock = DockStyle.Fill;
            popForm.Controls.Add(page);
            popForm.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786568982)];
            popForm.ShowDialog();
            comboBox1_SelectedIndexChanged(null, null);
        }
    }

    private void btnContact_Click(object sender, EventArgs e)
    {
        if (programmer.ShowConfirmMessage(mainForm, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786568975)]) == DialogResult.OK)
        {

            DBT_5TONE_CONTACT dbtContact;
            dbtContact = default(DBT_5TONE_CONTACT);
            int i = 0;

            // All checked rows are read first and only their ucParaId values are kept. Removal
            // then runs against the Context, not the grid rows.
            IList<byte> ids = new List<byte>();

            for (i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (this.dataGridView1.Rows[i].Cells[this.colCheck.Index].Value != null
                    && this.dataGridView1.Rows[i].Cells[this.colCheck.Index].Value.ToString() == "√")
                {

                    dbtContact = (DBT_5TONE_CONTACT)dataGridView1.Rows[i].DataBoundItem;
                    ids.Add(dbtContact.ucParaId);

                }
            }
            if (ids.Count > 0)
            {
                for (int j = 0; j < ids.Count; j++)
                {
                    contactService.RemoveContact(ids[j], ((DeviceTreeForm)this.ParentForm).Context);
                }
            }
            // The list is never left empty: if everything was removed, one newly built contact is
            // added back.
            if (((DeviceTreeForm)this.ParentForm).Context.GetFiveToneContacts().Count == 0)
            {
                ((DeviceTreeForm)this.ParentForm).Context.GetFiveToneContacts().Add(builder.BuildFiveToneContact(((DeviceTreeForm)this.ParentForm).Context));
            }
            // Sort ids are renumbered after removal and before the grid is refreshed.
            contactService.RenumberSortIds(((DeviceTreeForm)this.ParentForm).Context);
            comboBox1_SelectedIndexChanged(null, null);


        }
    }

    private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // With index 1 the list is only sorted. With any other index it is sorted and renumbered.
        if (comboBox1.SelectedIndex == 1)
        {
            contactService.SortContacts(((DeviceTreeForm)this.ParentForm).Context);
        }
        else
        {
            contactService.SortContactsAndRenumber(((DeviceTreeForm)this.ParentForm).Context);
        }
        ShowData();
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
    /// Sets up the layout: a top panel with Add, Remove and the combo, and a read-only grid that
    /// fills the rest. The grid blocks user row adds and deletes, so its rows match the bound
    /// contacts one to one.
    /// </summary>
    private void InitializeComponent()
    {
        this.panelTop = new Panel();
        this.comboBox1 = new ComboBox();
        this.btnContact = new Button();
        this.btnAdd = new Button();
        this.dataGridView1 = new DataGridView();
        this.colCheck = new DataGridViewCheckBoxColumn();
        this.colName = new DataGridViewTextBoxColumn();
        this.colAddress = new DataGridViewTextBoxColumn();
        this.panelTop.SuspendLayout();
        ((ISupportInitialize)this.dataGridView1).BeginInit();
        this.SuspendLayout();
        // 
        // panelTop
        // 
        this.panelTop.Controls.Add(this.comboBox1);
        this.panelTop.Controls.Add(this.btnContact);
        this.panelTop.Controls.Add(this.btnAdd);
        this.panelTop.Dock = DockStyle.Top;
        this.panelTop.Location = new Point(0, 0);
        this.panelTop.Name = StringLoader.Lookup(-1786549009);
        this.panelTop.Size = new Size(518, 42);
        this.panelTop.TabIndex = 0;
        // 
        // comboBox1
        // 
        this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox1.FormattingEnabled = true;
        this.comboBox1.Location = new Point(215, 13);
        this.comboBox1.Name = StringLoader.Lookup(-1786548955);
        this.comboBox1.Size = new Size(121, 20);
        this.comboBox1.TabIndex = 3;
        this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
        // 
        // btnContact
        // 
        this.btnContact.Location = new Point(136, 13);
        this.btnContact.Name = StringLoader.Lookup(-1786548940);
        this.btnContact.Size = new Size(57, 23);
        this.btnContact.TabIndex = 2;
        this.btnContact.Text = StringLoader.Lookup(-1786548987);
        this.btnContact.UseVisualStyleBackColor = true;
        this.btnContact.Click += new EventHandler(this.btnContact_Click);
        // 
        // btnAdd
        // 
        this.btnAdd.Location = new Point(55, 13);
        this.btnAdd.Name = StringLoader.Lookup(-1786548984);
        this.btnAdd.Size = new Size(57, 23);
        this.btnAdd.TabIndex = 0;
        this.btnAdd.Text = StringLoader.Lookup(-1786548966);
        this.btnAdd.UseVisualStyleBackColor = true;
        this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
        // 
        // dataGridView1
        // 
        this.dataGridView1.AllowUserToAddRows = false;
        this.dataGridView1.AllowUserToDeleteRows = false;
        this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.colCheck,
            this.colName,
            this.colAddress});
        this.dataGridView1.Dock = DockStyle.Fill;
        this.dataGridView1.Location = new Point(0, 42);
        this.dataGridView1.Name = StringLoader.Lookup(-1786549103);
        this.dataGridView1.ReadOnly = true;
        this.dataGridView1.RowTemplate.Height = 23;
        this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView1.Size = new Size(518, 367);
        this.dataGridView1.TabIndex = 1;
        this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
        this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
        this.dataGridView1.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
        // 
        // colCheck
        // 
        this.colCheck.FalseValue = "";
        this.colCheck.HeaderText = string.Empty;
        this.colCheck.IndeterminateValue = "";
        this.colCheck.Name = StringLoader.Lookup(-1786548877);
        this.colCheck.ReadOnly = true;
        this.colCheck.TrueValue = "√";
        this.colCheck.Width = 30;
        // 
        // colName
        // 
        this.colName.DataPropertyName = StringLoader.Lookup(-1786569020);
        this.colName.HeaderText = StringLoader.Lookup(-1786548925);
        this.colName.Name = StringLoader.Lookup(-1786569013);
        this.colName.ReadOnly = true;
        this.colName.Width = 300;
        // 
        // colAddress
        // 
        this.colAddress.HeaderText = StringLoader.Lookup(-1786568999);
        this.colAddress.Name = StringLoader.Lookup(-1786568918);
        this.colAddress.ReadOnly = true;
        // 
        // ContactListControl
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.dataGridView1);
        this.Controls.Add(this.panelTop);
        this.Name = StringLoader.Lookup(-1786568960);
        this.Size = new Size(518, 409);
        this.Load += new EventHandler(this.ContactListControl_Load);
        this.panelTop.ResumeLayout(false);
        ((ISupportInitialize)this.dataGridView1).EndInit();
        this.ResumeLayout(false);
    }
}
