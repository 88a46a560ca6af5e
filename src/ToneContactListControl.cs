using System;
using System.ComponentModel;
using System.Windows.Forms;
using BFDX_Common;
using DM037_V2.Model;
using System.Collections.Generic;
using System.Drawing;

public sealed class ToneContactListControl : UserControl {
    
    private Form ownerForm;
    
    private IContainer components;
    
    private Panel topPanel;
    
    private DataGridView dataGrid;
    
    private Button deleteButton;
    
    private Button addButton;
    
    private DataGridViewCheckBoxColumn selectColumn;
    
    private DataGridViewTextBoxColumn nameColumn;
    
    private DataGridViewTextBoxColumn typeColumn;
    
    private DataGridViewTextBoxColumn systemColumn;
    
    private DataGridViewTextBoxColumn firstToneColumn;
    
    private DataGridViewTextBoxColumn secondToneColumn;
    
    private ComboBox sortComboBox;
    
    private TwoToneEditor twoToneEditor;
    
    private CodeplugBuilder codeplugBuilder;
    
    private CodeplugManager codeplugManager;
    
    private RadioProgrammer radioProgrammer;
    
    private TwoToneContactService contactService;
    
    public ToneContactListControl(Form owner) {
        this.twoToneEditor = new TwoToneEditor();
        this.codeplugBuilder = new CodeplugBuilder();
        this.codeplugManager = new CodeplugManager();
        this.radioProgrammer = new RadioProgrammer();
        this.contactService = new TwoToneContactService();
        this.ownerForm = owner;
        this.InitializeComponent();
        this.sortComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        this.sortComboBox.ValueMember = StringLoader.Lookup(-1786555414);
        this.sortComboBox.DataSource = this.GetSortItems();
        this.deleteButton.Enabled = false;
    }
    
    private IList<ListItem> GetSortItems() {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786526597)]));
        items.Add(new ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786526642)]));
        return items;
    }
    
    private void ToneContactListControl_Load(object sender, EventArgs e) {
        this.ApplyTexts();
        this.sortComboBox.SelectedIndex = 0;
        this.OnLoaded();
    }
    
    private void OnLoaded() {
    }
    
    private void ApplyTexts() {
        this.addButton.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786549181)];
        this.deleteButton.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786549162)];
        this.nameColumn.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786525461)];
        this.typeColumn.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786526080)];
        this.systemColumn.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786526057)];
        this.firstToneColumn.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786526054)];
        this.secondToneColumn.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786525983)];
    }
    
    private void BindContacts() {
        if (((DeviceTreeForm)this.ParentForm).Context.GetTwoToneContacts().Count > 0) {
            this.dataGrid.DataSource = null;
            this.dataGrid.AutoGenerateColumns = false;
            this.dataGrid.DataSource = ((DeviceTreeForm)this.ParentForm).Context.GetTwoToneContacts();
            if (((DeviceTreeForm)this.ParentForm).Context.GetTwoToneContacts().Count >= Limits.CONTACT_MAXCOUNT_2TONE) {
                this.addButton.Enabled = false;
            }
            else {
                this.addButton.Enabled = true;
            }
        }
        else {
            this.dataGrid.AutoGenerateColumns = false;
            this.dataGrid.DataSource = null;
            this.addButton.Enabled = true;
        }
    }
    
    private void AddButton_Click(object sender, EventArgs e) {
        BlankForm dialog = new BlankForm();
        DBT_2TONE_CONTACT contact = this.codeplugBuilder.BuildTwoToneContact(((DeviceTreeForm)this.ParentForm).Context);
        ((DeviceTreeForm)this.ParentForm).Context.GetTwoToneContacts().Add(contact);
        ToneContactEditor editor = new ToneContactEditor(this.ownerForm, contact, ((DeviceTreeForm)this.ParentForm).Context);
        editor.Dock = DockStyle.Fill;
        dialog.Controls.Add(editor);
        dialog.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786526635)];
        dialog.ShowDialog();
        this.SortComboBox_SelectedIndexChanged(null, null);
    }
    
    private void DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
        if (e.ColumnIndex >= 0 & e.RowIndex >= 0) {
            BlankForm dialog = new BlankForm();
            DBT_2TONE_CONTACT contact = (DBT_2TONE_CONTACT)this.dataGrid.Rows[e.RowIndex].DataBoundItem;
            ToneContactEditor editor = new ToneContactEditor(this.ownerForm, contact, ((DeviceTreeForm)this.ParentForm).Context);
            editor.Dock = DockStyle.Fill;
            dialog.Controls.Add(editor);
            dialog.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786526632)];
            dialog.ShowDialog();
            this.SortComboBox_SelectedIndexChanged(null, null);
        }
    }
    
    private void DataGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e) {
        Rectangle headerBounds = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, this.dataGrid.RowHeadersWidth - 4, e.RowBounds.Height);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), this.dataGrid.RowHeadersDefaultCellStyle.Font, headerBounds, this.dataGrid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        DBT_2TONE_CONTACT contact = (DBT_2TONE_CONTACT)this.dataGrid.Rows[e.RowIndex].DataBoundItem;
        CodeplugManager.SetCellValue(this.dataGrid.Rows[e.RowIndex].Cells[1], this.codeplugManager.RemoveInvalidChars(contact.strName));
        DataGridViewCell typeCell = this.dataGrid.Rows[e.RowIndex].Cells[2];
        object typeText;
        if (contact.ucTransitType == 1) {
            typeText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786525957)];
        }
        else {
            typeText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786525964)];
        }
        CodeplugManager.SetCellValue(typeCell, typeText);
        CodeplugManager.SetCellValue(this.dataGrid.Rows[e.RowIndex].Cells[3], this.twoToneEditor.GetToneSystemName(contact.uc2ToneSysId, ((DeviceTreeForm)this.ParentForm).Context));
        CodeplugManager.SetCellValue(this.dataGrid.Rows[e.RowIndex].Cells[4], (contact.usFirstToneFre / 10).ToString(StringLoader.Lookup(-1786526545)));
        CodeplugManager.SetCellValue(this.dataGrid.Rows[e.RowIndex].Cells[5], (contact.usSecondToneFre / 10).ToString(StringLoader.Lookup(-1786526545)));
    }
    
    private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e) {
        if (e.ColumnIndex == 0 & e.RowIndex >= 0) {
            if (this.dataGrid.Rows[e.RowIndex].Cells[0].Value == null || this.dataGrid.Rows[e.RowIndex].Cells[0].Value.ToString() == StringLoader.Lookup(-1786549065)) {
                this.dataGrid.Rows[e.RowIndex].Cells[0].Value = StringLoader.Lookup(-1786549057);
            }
            else {
                this.dataGrid.Rows[e.RowIndex].Cells[0].Value = StringLoader.Lookup(-1786549065);
            }
        }
        if (this.CountChecked() > 0) {
            this.deleteButton.Enabled = true;
        }
        else {
            this.deleteButton.Enabled = false;
        }
    }
    
    private int CountChecked() {
        int checkedCount = 0;
        int rowIndex = 0;
        int count = this.dataGrid.Rows.Count;
        while (rowIndex < count) {
            if (this.dataGrid.Rows[rowIndex].Cells[0].Value != null && this.dataGrid.Rows[rowIndex].Cells[0].Value.ToString() == StringLoader.Lookup(-1786549057)) {
                checkedCount++;
            }
            rowIndex++;
        }
        return checkedCount;
    }
    
    private void DeleteButton_Click(object sender, EventArgs e) {
        if (this.radioProgrammer.ShowConfirmMessage(this.ownerForm, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786549113)]) == DialogResult.OK) {
            DBT_2TONE_CONTACT contact = default(DBT_2TONE_CONTACT);
            List<byte> paraIds = new List<byte>();
            int rowIndex = 0;
            int count = this.dataGrid.Rows.Count;
            while (rowIndex < count) {
                if (this.dataGrid.Rows[rowIndex].Cells[0].Value != null && this.dataGrid.Rows[rowIndex].Cells[0].Value.ToString() == StringLoader.Lookup(-1786549057)) {
                    contact = (DBT_2TONE_CONTACT)this.dataGrid.Rows[rowIndex].DataBoundItem;
                    paraIds.Add(contact.ucParaId);
                }
                rowIndex++;
            }
            if (paraIds.Count > 0) {
                int index = 0;
                int idCount = paraIds.Count;
                while (index < idCount) {
                    this.contactService.RemoveContact(paraIds[index], ((DeviceTreeForm)this.ParentForm).Context);
                    index++;
                }
            }
            if (((DeviceTreeForm)this.ParentForm).Context.GetTwoToneContacts().Count == 0) {
                ((DeviceTreeForm)this.ParentForm).Context.GetTwoToneContacts().Add(this.codeplugBuilder.BuildTwoToneContact(((DeviceTreeForm)this.ParentForm).Context));
            }
            this.contactService.RenumberSortIds(((DeviceTreeForm)this.ParentForm).Context);
            this.SortComboBox_SelectedIndexChanged(null, null);
        }
    }
    
    private void DataGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
    }
    
    private void DataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e) {
    }
    
    private void SortComboBox_SelectedIndexChanged(object sender, EventArgs e) {
        if (this.sortComboBox.SelectedIndex == 1) {
            this.contactService.SortContacts(((DeviceTreeForm)this.ParentForm).Context);
        }
        else {
            this.contactService.SortContactsAndRenumber(((DeviceTreeForm)this.ParentForm).Context);
        }
        this.BindContacts();
        if (this.CountChecked() == 0) {
            this.deleteButton.Enabled = false;
        }
        else {
            this.deleteButton.Enabled = true;
        }
    }
    
    protected override void Dispose(bool disposing) {
        if (disposing && this.components != null) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    
    private void InitializeComponent() {
        this.topPanel = new Panel();
        this.deleteButton = new Button();
        this.addButton = new Button();
        this.dataGrid = new DataGridView();
        this.selectColumn = new DataGridViewCheckBoxColumn();
        this.nameColumn = new DataGridViewTextBoxColumn();
        this.typeColumn = new DataGridViewTextBoxColumn();
        this.systemColumn = new DataGridViewTextBoxColumn();
        this.firstToneColumn = new DataGridViewTextBoxColumn();
        this.secondToneColumn = new DataGridViewTextBoxColumn();
        this.sortComboBox = new ComboBox();
        this.topPanel.SuspendLayout();
        ((ISupportInitialize)this.dataGrid).BeginInit();
        base.SuspendLayout();
        this.topPanel.Controls.Add(this.sortComboBox);
        this.topPanel.Controls.Add(this.deleteButton);
        this.topPanel.Controls.Add(this.addButton);
        this.topPanel.Dock = DockStyle.Top;
        this.topPanel.Location = new System.Drawing.Point(0, 0);
        this.topPanel.Name = StringLoader.Lookup(-1786526539);
        this.topPanel.Size = new System.Drawing.Size(689, 49);
        this.topPanel.TabIndex = 0;
        this.deleteButton.Location = new System.Drawing.Point(133, 16);
        this.deleteButton.Name = StringLoader.Lookup(-1786548940);
        this.deleteButton.Size = new System.Drawing.Size(57, 23);
        this.deleteButton.TabIndex = 1;
        this.deleteButton.Text = StringLoader.Lookup(-1786548987);
        this.deleteButton.UseVisualStyleBackColor = true;
        this.deleteButton.Click += this.DeleteButton_Click;
        this.addButton.Location = new System.Drawing.Point(51, 17);
        this.addButton.Name = StringLoader.Lookup(-1786548984);
        this.addButton.Size = new System.Drawing.Size(57, 23);
        this.addButton.TabIndex = 0;
        this.addButton.Text = StringLoader.Lookup(-1786548966);
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += this.AddButton_Click;
        this.dataGrid.AllowUserToAddRows = false;
        this.dataGrid.AllowUserToDeleteRows = false;
        this.dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGrid.Columns.AddRange(new DataGridViewColumn[] { this.selectColumn, this.nameColumn, this.typeColumn, this.systemColumn, this.firstToneColumn, this.secondToneColumn });
        this.dataGrid.Dock = DockStyle.Fill;
        this.dataGrid.Location = new System.Drawing.Point(0, 49);
        this.dataGrid.Name = StringLoader.Lookup(-1786549103);
        this.dataGrid.ReadOnly = true;
        this.dataGrid.RowTemplate.Height = 23;
        this.dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataGrid.Size = new System.Drawing.Size(689, 278);
        this.dataGrid.TabIndex = 1;
        this.dataGrid.CellClick += this.DataGrid_CellClick;
        this.dataGrid.CellDoubleClick += this.DataGrid_CellDoubleClick;
        this.dataGrid.ColumnHeaderMouseClick += this.DataGrid_ColumnHeaderMouseClick;
        this.dataGrid.DataError += this.DataGrid_DataError;
        this.dataGrid.RowPostPaint += this.DataGrid_RowPostPaint;
        this.selectColumn.FalseValue = StringLoader.Lookup(-1786549065);
        this.selectColumn.HeaderText = string.Empty;
        this.selectColumn.IndeterminateValue = StringLoader.Lookup(-1786549065);
        this.selectColumn.Name = StringLoader.Lookup(-1786548877);
        this.selectColumn.ReadOnly = true;
        this.selectColumn.TrueValue = StringLoader.Lookup(-1786549057);
        this.selectColumn.Width = 40;
        this.nameColumn.HeaderText = StringLoader.Lookup(-1786548925);
        this.nameColumn.Name = StringLoader.Lookup(-1786569013);
        this.nameColumn.ReadOnly = true;
        this.typeColumn.HeaderText = StringLoader.Lookup(-1786526585);
        this.typeColumn.Name = StringLoader.Lookup(-1786526570);
        this.typeColumn.ReadOnly = true;
        this.systemColumn.HeaderText = StringLoader.Lookup(-1786526495);
        this.systemColumn.Name = StringLoader.Lookup(-1786526480);
        this.systemColumn.ReadOnly = true;
        this.firstToneColumn.HeaderText = StringLoader.Lookup(-1786526517);
        this.firstToneColumn.Name = StringLoader.Lookup(-1786526418);
        this.firstToneColumn.ReadOnly = true;
        this.firstToneColumn.Width = 150;
        this.secondToneColumn.HeaderText = StringLoader.Lookup(-1786526457);
        this.secondToneColumn.Name = StringLoader.Lookup(-1786526438);
        this.secondToneColumn.ReadOnly = true;
        this.secondToneColumn.Width = 150;
        this.sortComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.sortComboBox.FormattingEnabled = true;
        this.sortComboBox.Location = new System.Drawing.Point(240, 18);
        this.sortComboBox.Name = StringLoader.Lookup(-1786548955);
        this.sortComboBox.Size = new System.Drawing.Size(121, 20);
        this.sortComboBox.TabIndex = 2;
        this.sortComboBox.SelectedIndexChanged += this.SortComboBox_SelectedIndexChanged;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(this.dataGrid);
        base.Controls.Add(this.topPanel);
        base.Name = StringLoader.Lookup(-1786526351);
        base.Size = new System.Drawing.Size(689, 327);
        base.Load += this.ToneContactListControl_Load;
        this.topPanel.ResumeLayout(false);
        ((ISupportInitialize)this.dataGrid).EndInit();
        base.ResumeLayout(false);
    }
}
