using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DM037_V2.Model;
using BFDX_Common;

/// <summary>
/// 單獨作業用戶控件類。
/// </summary>
public sealed class WorkAloneControl : UserControl {
    /// <summary>
    /// 系統組件容器。
    /// </summary>
    private System.ComponentModel.IContainer components;

    private TableLayoutPanel tblWorkAlone;
    private Label lblWorkAloneSetting;
    private Label lblWorkAloneResponseTime;
    private BFDX.Windows.Forms.ExNumericUpDown nudWorkAloneResponseTime;
    private CheckBox chbWorkAloneEnable;
    private BFDX.Windows.Forms.ExNumericUpDown nudWorkAloneReminderTime;
    private Label lblWorkAloneReminderTime;
    private Label lblWorkAloneResponseOper;
    private ComboBox cmbWorkAloneResponseOper;

    private DBT_WORK_ALONE _WorkAlone = new DBT_WORK_ALONE();

    /// <summary>
    /// 初始化 WorkAloneControl 類的新實例。
    /// </summary>
    /// <param name="workAlone">單獨作業數據實例。</param>
    public WorkAloneControl(DBT_WORK_ALONE workAlone) {
        _WorkAlone = workAlone;
        InitializeComponent();
    }

    private void WorkAloneControl_Load(object sender, EventArgs e) {
        lang();
        LoadData(_WorkAlone);
    }

    private void lang() {
        lblWorkAloneSetting.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786516083)];
        chbWorkAloneEnable.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786516080)];
        lblWorkAloneResponseTime.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786515993)];
        lblWorkAloneReminderTime.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786515990)];
        lblWorkAloneResponseOper.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786515983)];

        cmbWorkAloneResponseOper.DisplayMember = "Item1";
        cmbWorkAloneResponseOper.ValueMember = "Item2";
        cmbWorkAloneResponseOper.DataSource = listWorkAloneResponseOper();
    }

    private IList<ListItem> listWorkAloneResponseOper() {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786516045)]));
        list.Add(new ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786516090)]));

        return list;
    }

    /// <summary>
    /// 加載單獨作業。
    /// </summary>
    /// <param name="workAlone">單獨作業數據實例。</param>
    public void LoadData(DBT_WORK_ALONE workAlone) {
        _WorkAlone = workAlone;

        this.chbWorkAloneEnable.Checked = (_WorkAlone.ucWorkAlone == 1);
        this.nudWorkAloneResponseTime.Value = _WorkAlone.ucWorkAloneResponseTime;
        this.nudWorkAloneReminderTime.Value = _WorkAlone.ucWorkAloneReminderTime;
        this.cmbWorkAloneResponseOper.SelectedIndex = _WorkAlone.ucWorkAloneResponseOper;

        nudWorkAloneResponseTime_ValueChanged(nudWorkAloneResponseTime, null);
        chbWorkAloneEnable_CheckedChanged(chbWorkAloneEnable, null);
    }

    private void setWorkAlone() {
        _WorkAlone.ucWorkAlone = this.chbWorkAloneEnable.Checked ? (byte)1 : (byte)0;
        _WorkAlone.ucWorkAloneResponseTime = (byte)this.nudWorkAloneResponseTime.Value;
        _WorkAlone.ucWorkAloneReminderTime = (byte)this.nudWorkAloneReminderTime.Value;
        _WorkAlone.ucWorkAloneResponseOper = (byte)cmbWorkAloneResponseOper.SelectedIndex;

        ((DeviceTreeForm)ParentForm).Context.SetWorkAlone(_WorkAlone);
    }

    private void tblWorkAlone_Click(object sender, EventArgs e) {
        tblWorkAlone.Select();
    }

    private void WorkAloneControl_Validated(object sender, EventArgs e) {
        setWorkAlone();
    }

    private void chbWorkAloneEnable_CheckedChanged(object sender, EventArgs e) {
        if (this.chbWorkAloneEnable.Checked) {
            this.nudWorkAloneReminderTime.Enabled = true;
            this.nudWorkAloneResponseTime.Enabled = true;
            this.cmbWorkAloneResponseOper.Enabled = true;
        } else {
            this.nudWorkAloneReminderTime.Enabled = false;
            this.nudWorkAloneResponseTime.Enabled = false;
            this.cmbWorkAloneResponseOper.Enabled = false;
        }
    }

    private void nudWorkAloneResponseTime_ValueChanged(object sender, EventArgs e) {
        int value = (int)nudWorkAloneResponseTime.Value;
        int value_max = (value * 60 - 1) > 255 ? 255 : (value * 60 - 1); // 時間,同單措互相影響
        if (nudWorkAloneReminderTime.Value > value_max) {
            nudWorkAloneReminderTime.Value = value_max;
        }
        nudWorkAloneReminderTime.Maximum = value_max;
    }

    private void numeric_KeyPress(object sender, KeyPressEventArgs e) {
        BFDX.Windows.Forms.ExNumericUpDown control = sender as BFDX.Windows.Forms.ExNumericUpDown;
        if (control.Text.Length >= 10 || e.KeyChar == '-') {
            if (e.KeyChar != 8) {
                e.Handled = true;
                return;
            }
        }
        e.Handled = false;
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        this.tblWorkAlone = new System.Windows.Forms.TableLayoutPanel();
        this.lblWorkAloneSetting = new System.Windows.Forms.Label();
        this.lblWorkAloneReminderTime = new System.Windows.Forms.Label();
        this.nudWorkAloneResponseTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.chbWorkAloneEnable = new System.Windows.Forms.CheckBox();
        this.nudWorkAloneReminderTime = new BFDX.Windows.Forms.ExNumericUpDown();
        this.lblWorkAloneResponseTime = new System.Windows.Forms.Label();
        this.lblWorkAloneResponseOper = new System.Windows.Forms.Label();
        this.cmbWorkAloneResponseOper = new System.Windows.Forms.ComboBox();
        this.tblWorkAlone.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudWorkAloneResponseTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudWorkAloneReminderTime)).BeginInit();
        this.SuspendLayout();
        // 
        // tblWorkAlone
        // 
        this.tblWorkAlone.AutoScroll = true;
        this.tblWorkAlone.ColumnCount = 5;
        this.tblWorkAlone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblWorkAlone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tblWorkAlone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tblWorkAlone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tblWorkAlone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblWorkAlone.Controls.Add(this.lblWorkAloneResponseTime, 1, 3);
        this.tblWorkAlone.Controls.Add(this.lblWorkAloneSetting, 0, 0);
        this.tblWorkAlone.Controls.Add(this.nudWorkAloneResponseTime, 2, 3);
        this.tblWorkAlone.Controls.Add(this.chbWorkAloneEnable, 1, 2);
        this.tblWorkAlone.Controls.Add(this.nudWorkAloneReminderTime, 2, 4);
        this.tblWorkAlone.Controls.Add(this.lblWorkAloneReminderTime, 1, 4);
        this.tblWorkAlone.Controls.Add(this.lblWorkAloneResponseOper, 1, 5);
        this.tblWorkAlone.Controls.Add(this.cmbWorkAloneResponseOper, 2, 5);
        this.tblWorkAlone.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tblWorkAlone.Location = new System.Drawing.Point(0, 0);
        this.tblWorkAlone.Name = "tblWorkAlone";
        this.tblWorkAlone.RowCount = 8;
        this.tblWorkAlone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tblWorkAlone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblWorkAlone.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblWorkAlone.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblWorkAlone.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblWorkAlone.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblWorkAlone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblWorkAlone.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblWorkAlone.Size = new System.Drawing.Size(404, 348);
        this.tblWorkAlone.TabIndex = 3;
        this.tblWorkAlone.Click += new System.EventHandler(this.tblWorkAlone_Click);
        // 
        // lblWorkAloneReminderTime
        // 
        this.lblWorkAloneReminderTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblWorkAloneReminderTime.AutoSize = true;
        this.lblWorkAloneReminderTime.Location = new System.Drawing.Point(43, 101);
        this.lblWorkAloneReminderTime.Name = "lblWorkAloneReminderTime";
        this.lblWorkAloneReminderTime.Size = new System.Drawing.Size(149, 12);
        this.lblWorkAloneReminderTime.TabIndex = 62;
        this.lblWorkAloneReminderTime.Text = "單獨作業分鐘提示時間(分):";
        // 
        // lblWorkAloneSetting
        // 
        this.lblWorkAloneSetting.AutoSize = true;
        this.lblWorkAloneSetting.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tblWorkAlone.SetColumnSpan(this.lblWorkAloneSetting, 5);
        this.lblWorkAloneSetting.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblWorkAloneSetting.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Bold);
        this.lblWorkAloneSetting.Location = new System.Drawing.Point(0, 0);
        this.lblWorkAloneSetting.Margin = new System.Windows.Forms.Padding(0);
        this.lblWorkAloneSetting.Name = "lblWorkAloneSetting";
        this.lblWorkAloneSetting.Size = new System.Drawing.Size(404, 25);
        this.lblWorkAloneSetting.TabIndex = 58;
        this.lblWorkAloneSetting.Text = "單獨作業設定";
        this.lblWorkAloneSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // chbWorkAloneEnable
        // 
        this.chbWorkAloneEnable.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.chbWorkAloneEnable.AutoSize = true;
        this.chbWorkAloneEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chbWorkAloneEnable.Location = new System.Drawing.Point(96, 48);
        this.chbWorkAloneEnable.Name = "chbWorkAloneEnable";
        this.chbWorkAloneEnable.Size = new System.Drawing.Size(96, 16);
        this.chbWorkAloneEnable.TabIndex = 61;
        this.chbWorkAloneEnable.Text = "啟動單獨作業:";
        this.chbWorkAloneEnable.UseVisualStyleBackColor = true;
        this.chbWorkAloneEnable.CheckedChanged += new System.EventHandler(this.chbWorkAloneEnable_CheckedChanged);
        // 
        // nudWorkAloneReminderTime
        // 
        this.nudWorkAloneReminderTime.Arithmetic = true;
        this.nudWorkAloneReminderTime.Location = new System.Drawing.Point(200, 97);
        this.nudWorkAloneReminderTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudWorkAloneReminderTime.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.nudWorkAloneReminderTime.MaximumText = null;
        this.nudWorkAloneReminderTime.MinimumText = null;
        this.nudWorkAloneReminderTime.Name = "nudWorkAloneReminderTime";
        this.nudWorkAloneReminderTime.Size = new System.Drawing.Size(120, 21);
        this.nudWorkAloneReminderTime.TabIndex = 63;
        this.nudWorkAloneReminderTime.Value = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.nudWorkAloneReminderTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numeric_KeyPress);
        // 
        // lblWorkAloneResponseTime
        // 
        this.lblWorkAloneResponseTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblWorkAloneResponseTime.AutoSize = true;
        this.lblWorkAloneResponseTime.Location = new System.Drawing.Point(43, 74);
        this.lblWorkAloneResponseTime.Name = "lblWorkAloneResponseTime";
        this.lblWorkAloneResponseTime.Size = new System.Drawing.Size(149, 12);
        this.lblWorkAloneResponseTime.TabIndex = 59;
        this.lblWorkAloneResponseTime.Text = "單獨作業分鐘響應時間(分):";
        // 
        // lblWorkAloneResponseOper
        // 
        this.lblWorkAloneResponseOper.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblWorkAloneResponseOper.AutoSize = true;
        this.lblWorkAloneResponseOper.Location = new System.Drawing.Point(79, 128);
        this.lblWorkAloneResponseOper.Name = "lblWorkAloneResponseOper";
        this.lblWorkAloneResponseOper.Size = new System.Drawing.Size(113, 12);
        this.lblWorkAloneResponseOper.TabIndex = 64;
        this.lblWorkAloneResponseOper.Text = "類比按鈕作業模式:";
        // 
        // cmbWorkAloneResponseOper
        // 
        this.cmbWorkAloneResponseOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbWorkAloneResponseOper.FormattingEnabled = true;
        this.cmbWorkAloneResponseOper.Location = new System.Drawing.Point(200, 124);
        this.cmbWorkAloneResponseOper.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbWorkAloneResponseOper.Name = "cmbWorkAloneResponseOper";
        this.cmbWorkAloneResponseOper.Size = new System.Drawing.Size(160, 20);
        this.cmbWorkAloneResponseOper.TabIndex = 65;
        // 
        // nudWorkAloneResponseTime
        // 
        this.nudWorkAloneResponseTime.Arithmetic = true;
        this.nudWorkAloneResponseTime.Location = new System.Drawing.Point(200, 70);
        this.nudWorkAloneResponseTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nudWorkAloneResponseTime.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.nudWorkAloneResponseTime.MaximumText = null;
        this.nudWorkAloneResponseTime.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.nudWorkAloneResponseTime.MinimumText = null;
        this.nudWorkAloneResponseTime.Name = "nudWorkAloneResponseTime";
        this.nudWorkAloneResponseTime.Size = new System.Drawing.Size(120, 21);
        this.nudWorkAloneResponseTime.TabIndex = 60;
        this.nudWorkAloneResponseTime.Value = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.nudWorkAloneResponseTime.ValueChanged += new System.EventHandler(this.nudWorkAloneResponseTime_ValueChanged);
        this.nudWorkAloneResponseTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numeric_KeyPress);
        // 
        // WorkAloneControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tblWorkAlone);
        this.Name = "WorkAlone";
        this.Size = new System.Drawing.Size(404, 348);
        this.Load += new System.EventHandler(this.WorkAloneControl_Load);
        this.Validated += new System.EventHandler(this.WorkAloneControl_Validated);
        this.tblWorkAlone.ResumeLayout(false);
        this.tblWorkAlone.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudWorkAloneResponseTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudWorkAloneReminderTime)).EndInit();
        this.ResumeLayout(false);

    }
}
