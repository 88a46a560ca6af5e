/*
 * Provides a panel for editing one roaming-settings record. The constructor stores the record, and
 * Load fills the label texts and controls from it, then hides the auto-roam search time row.
 * Whenever the control passes validation, the control values are written back into the stored
 * record as bytes and handed to the hosting form's context. The hosting form must be a
 * DeviceTreeForm.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using DM037_V2.Model;

public sealed class RoamSettingsControl : UserControl
{
    private IContainer components;

    private TableLayoutPanel tableLayoutPanel;

    private ExNumericUpDown siteSearchTimeUpDown;

    private Label siteSearchTimeLabel;

    private Label titleLabel;

    private CheckBox activeSiteSearchCheckBox;

    private Label rssiCheckTimeLabel;

    private ExNumericUpDown rssiCheckTimeUpDown;

    private Label autoRoamSearchTimeLabel;

    private Label autoRoamSleepTimeLabel;

    private ExNumericUpDown autoRoamSearchTimeUpDown;

    private ExNumericUpDown autoRoamSleepTimeUpDown;

    /// <summary>
    /// The record being edited. LoadSettings reads it on Load, and SaveSettings overwrites its
    /// fields from the controls before passing it on.
    /// </summary>
    private DBT_ROAM_BASIC roamBasic = default(DBT_ROAM_BASIC);

    public RoamSettingsControl(DBT_ROAM_BASIC roamBasic)
    {
        this.roamBasic = roamBasic;
        this.InitializeComponent();
    }

    private void RoamSettingsControl_Load(object sender, EventArgs e)
    {
        this.LoadLabelTexts();
        this.LoadSettings(this.roamBasic);
        // Hiding happens after loading, so the hidden up-down still holds the record's value and
        // SaveSettings writes that value back.
        this.HideAutoRoamSearchTime();
    }

    public void LoadLabelTexts()
    {
        this.titleLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523775)];
        this.activeSiteSearchCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523756)];
        this.siteSearchTimeLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523749)];
        this.rssiCheckTimeLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523666)];
        this.autoRoamSearchTimeLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523659)];
        this.autoRoamSleepTimeLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523656)];
    }

    private void HideAutoRoamSearchTime()
    {
        this.autoRoamSearchTimeLabel.Visible = (this.autoRoamSearchTimeUpDown.Visible = false);
    }

    public void LoadSettings(DBT_ROAM_BASIC settings)
    {
        // Only 1 counts as checked. Any other byte unchecks the box, so a save normalises it to 0.
        this.activeSiteSearchCheckBox.Checked = (settings.ucActiveSiteSearch == 1);
        this.siteSearchTimeUpDown.Value = settings.ucSiteSearchTime;
        // NumericUpDown.Value throws ArgumentOutOfRangeException when a stored byte lies outside
        // the control's range, such as 10 against this control's minimum of 30.
        this.rssiCheckTimeUpDown.Value = settings.ucRssiCheckTime;
        this.autoRoamSearchTimeUpDown.Value = settings.ucAutoRoamSearchTime;
        this.autoRoamSleepTimeUpDown.Value = settings.ucAutoRoamSleepTime;
    }

    private void SaveSettings()
    {
        this.roamBasic.ucActiveSiteSearch = (this.activeSiteSearchCheckBox.Checked ? ((byte)1) : ((byte)0));
        // These byte casts stay in range because every Maximum is at most 255. For example, an
        // RSSI check time of 60 is saved as byte 60.
        this.roamBasic.ucSiteSearchTime = (byte)this.siteSearchTimeUpDown.Value;
        this.roamBasic.ucRssiCheckTime = (byte)this.rssiCheckTimeUpDown.Value;
        this.roamBasic.ucAutoRoamSearchTime = (byte)this.autoRoamSearchTimeUpDown.Value;
        this.roamBasic.ucAutoRoamSleepTime = (byte)this.autoRoamSleepTimeUpDown.Value;
        ((DeviceTreeForm)base.ParentForm).Context.UpdateRoamBasic(this.roamBasic);
    }

    private void RoamSettingsControl_Validated(object sender, EventArgs e)
    {
        this.SaveSettings();
    }

    private void TableLayoutPanel_Click(object sender, EventArgs e)
    {
        (sender as TableLayoutPanel)?.Select();
    }

    private void NumericUpDown_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Rejects '-' and any key once the text is 10 or more characters long, but backspace
        // always passes. For example, "1234567890" refuses '5' and accepts backspace.
        if (((sender as BFDX.Windows.Forms.ExNumericUpDown).Text.Length >= 10 || e.KeyChar == '-') && e.KeyChar != '\b')
        {
            e.Handled = true;
        }
        else
        {
            e.Handled = false;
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

    private void InitializeComponent()
    {
        this.tableLayoutPanel = new TableLayoutPanel();
        this.siteSearchTimeUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.siteSearchTimeLabel = new Label();
        this.activeSiteSearchCheckBox = new CheckBox();
        this.rssiCheckTimeLabel = new Label();
        this.autoRoamSearchTimeLabel = new Label();
        this.autoRoamSleepTimeLabel = new Label();
        this.rssiCheckTimeUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.autoRoamSearchTimeUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.autoRoamSleepTimeUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.titleLabel = new Label();
        this.tableLayoutPanel.SuspendLayout();
        this.siteSearchTimeUpDown.BeginInit();
        this.rssiCheckTimeUpDown.BeginInit();
        this.autoRoamSearchTimeUpDown.BeginInit();
        this.autoRoamSleepTimeUpDown.BeginInit();
        base.SuspendLayout();
        this.tableLayoutPanel.AutoScroll = true;
        this.tableLayoutPanel.ColumnCount = 6;
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23f));
        this.tableLayoutPanel.Controls.Add(this.siteSearchTimeUpDown, 3, 2);
        this.tableLayoutPanel.Controls.Add(this.siteSearchTimeLabel, 2, 2);
        this.tableLayoutPanel.Controls.Add(this.activeSiteSearchCheckBox, 2, 1);
        this.tableLayoutPanel.Controls.Add(this.rssiCheckTimeLabel, 2, 3);
        this.tableLayoutPanel.Controls.Add(this.autoRoamSearchTimeLabel, 2, 4);
        this.tableLayoutPanel.Controls.Add(this.autoRoamSleepTimeLabel, 2, 5);
        this.tableLayoutPanel.Controls.Add(this.rssiCheckTimeUpDown, 3, 3);
        this.tableLayoutPanel.Controls.Add(this.autoRoamSearchTimeUpDown, 3, 4);
        this.tableLayoutPanel.Controls.Add(this.autoRoamSleepTimeUpDown, 3, 5);
        this.tableLayoutPanel.Dock = DockStyle.Fill;
        this.tableLayoutPanel.Location = new Point(0, 21);
        this.tableLayoutPanel.Name = StringLoader.Lookup(-1786555380);
        this.tableLayoutPanel.RowCount = 8;
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.tableLayoutPanel.Size = new Size(366, 191);
        this.tableLayoutPanel.TabIndex = 4;
        this.tableLayoutPanel.Click += new EventHandler(TableLayoutPanel_Click);
        this.siteSearchTimeUpDown.Arithmetic = true;
        this.siteSearchTimeUpDown.Location = new Point(204, 45);
        this.siteSearchTimeUpDown.Margin = new Padding(5, 3, 3, 3);
        this.siteSearchTimeUpDown.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
        this.siteSearchTimeUpDown.MaximumText = null;
        this.siteSearchTimeUpDown.MinimumText = null;
        this.siteSearchTimeUpDown.Name = StringLoader.Lookup(-1786523697);
        this.siteSearchTimeUpDown.Size = new Size(100, 21);
        this.siteSearchTimeUpDown.TabIndex = 1;
        this.siteSearchTimeUpDown.Value = new decimal(new int[4] { 1, 0, 0, 0 });
        this.siteSearchTimeUpDown.KeyPress += new KeyPressEventHandler(NumericUpDown_KeyPress);
        this.siteSearchTimeLabel.Anchor = AnchorStyles.Right;
        this.siteSearchTimeLabel.AutoSize = true;
        this.siteSearchTimeLabel.Location = new Point(59, 49);
        this.siteSearchTimeLabel.Name = StringLoader.Lookup(-1786524638);
        this.siteSearchTimeLabel.Size = new Size(137, 12);
        this.siteSearchTimeLabel.TabIndex = 0;
        this.siteSearchTimeLabel.Text = StringLoader.Lookup(-1786524615);
        this.activeSiteSearchCheckBox.Anchor = AnchorStyles.Right;
        this.activeSiteSearchCheckBox.AutoSize = true;
        this.activeSiteSearchCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        this.activeSiteSearchCheckBox.Location = new Point(100, 23);
        this.activeSiteSearchCheckBox.Name = StringLoader.Lookup(-1786524646);
        this.activeSiteSearchCheckBox.Size = new Size(96, 16);
        this.activeSiteSearchCheckBox.TabIndex = 2;
        this.activeSiteSearchCheckBox.Text = StringLoader.Lookup(-1786524545);
        this.activeSiteSearchCheckBox.UseVisualStyleBackColor = true;
        this.rssiCheckTimeLabel.Anchor = AnchorStyles.Right;
        this.rssiCheckTimeLabel.AutoSize = true;
        this.rssiCheckTimeLabel.Location = new Point(83, 76);
        this.rssiCheckTimeLabel.Name = StringLoader.Lookup(-1786524598);
        this.rssiCheckTimeLabel.Size = new Size(113, 12);
        this.rssiCheckTimeLabel.TabIndex = 3;
        this.rssiCheckTimeLabel.Text = StringLoader.Lookup(-1786524512);
        this.autoRoamSearchTimeLabel.Anchor = AnchorStyles.Right;
        this.autoRoamSearchTimeLabel.AutoSize = true;
        this.autoRoamSearchTimeLabel.Location = new Point(59, 103);
        this.autoRoamSearchTimeLabel.Name = StringLoader.Lookup(-1786524539);
        this.autoRoamSearchTimeLabel.Size = new Size(137, 12);
        this.autoRoamSearchTimeLabel.TabIndex = 4;
        this.autoRoamSearchTimeLabel.Text = StringLoader.Lookup(-1786524444);
        this.autoRoamSleepTimeLabel.Anchor = AnchorStyles.Right;
        this.autoRoamSleepTimeLabel.AutoSize = true;
        this.autoRoamSleepTimeLabel.Location = new Point(59, 130);
        this.autoRoamSleepTimeLabel.Name = StringLoader.Lookup(-1786524423);
        this.autoRoamSleepTimeLabel.Size = new Size(137, 12);
        this.autoRoamSleepTimeLabel.TabIndex = 5;
        this.autoRoamSleepTimeLabel.Text = StringLoader.Lookup(-1786524453);
        this.rssiCheckTimeUpDown.Arithmetic = true;
        this.rssiCheckTimeUpDown.Increment = new decimal(new int[4] { 5, 0, 0, 0 });
        this.rssiCheckTimeUpDown.Location = new Point(204, 72);
        this.rssiCheckTimeUpDown.Margin = new Padding(5, 3, 3, 3);
        this.rssiCheckTimeUpDown.Maximum = new decimal(new int[4] { 120, 0, 0, 0 });
        this.rssiCheckTimeUpDown.MaximumText = null;
        this.rssiCheckTimeUpDown.Minimum = new decimal(new int[4] { 30, 0, 0, 0 });
        this.rssiCheckTimeUpDown.MinimumText = null;
        this.rssiCheckTimeUpDown.Name = StringLoader.Lookup(-1786524356);
        this.rssiCheckTimeUpDown.Size = new Size(100, 21);
        this.rssiCheckTimeUpDown.TabIndex = 6;
        this.rssiCheckTimeUpDown.Value = new decimal(new int[4] { 60, 0, 0, 0 });
        this.rssiCheckTimeUpDown.KeyPress += new KeyPressEventHandler(NumericUpDown_KeyPress);
        this.autoRoamSearchTimeUpDown.Arithmetic = true;
        this.autoRoamSearchTimeUpDown.Location = new Point(204, 99);
        this.autoRoamSearchTimeUpDown.Margin = new Padding(5, 3, 3, 3);
        this.autoRoamSearchTimeUpDown.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
        this.autoRoamSearchTimeUpDown.MaximumText = null;
        this.autoRoamSearchTimeUpDown.MinimumText = null;
        this.autoRoamSearchTimeUpDown.Name = StringLoader.Lookup(-1786524398);
        this.autoRoamSearchTimeUpDown.Size = new Size(100, 21);
        this.autoRoamSearchTimeUpDown.TabIndex = 7;
        this.autoRoamSearchTimeUpDown.Value = new decimal(new int[4] { 1, 0, 0, 0 });
        this.autoRoamSearchTimeUpDown.KeyPress += new KeyPressEventHandler(NumericUpDown_KeyPress);
        this.autoRoamSleepTimeUpDown.Arithmetic = true;
        this.autoRoamSleepTimeUpDown.Location = new Point(204, 126);
        this.autoRoamSleepTimeUpDown.Margin = new Padding(5, 3, 3, 3);
        this.autoRoamSleepTimeUpDown.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
        this.autoRoamSleepTimeUpDown.MaximumText = null;
        this.autoRoamSleepTimeUpDown.MinimumText = null;
        this.autoRoamSleepTimeUpDown.Name = StringLoader.Lookup(-1786524299);
        this.autoRoamSleepTimeUpDown.Size = new Size(100, 21);
        this.autoRoamSleepTimeUpDown.TabIndex = 8;
        this.autoRoamSleepTimeUpDown.Value = new decimal(new int[4] { 1, 0, 0, 0 });
        this.autoRoamSleepTimeUpDown.KeyPress += new KeyPressEventHandler(NumericUpDown_KeyPress);
        this.titleLabel.BackColor = Color.Silver;
        this.titleLabel.Dock = DockStyle.Top;
        this.titleLabel.Font = new Font(StringLoader.Lookup(-1786555794), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
        this.titleLabel.Location = new Point(0, 0);
        this.titleLabel.Name = StringLoader.Lookup(-1786555787);
        this.titleLabel.Size = new Size(366, 21);
        this.titleLabel.TabIndex = 3;
        this.titleLabel.Text = StringLoader.Lookup(-1786566922);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        base.AutoScaleDimensions = new SizeF(6f, 12f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(this.tableLayoutPanel);
        base.Controls.Add(this.titleLabel);
        base.Name = StringLoader.Lookup(-1786524329);
        base.Size = new Size(366, 212);
        base.Load += new EventHandler(RoamSettingsControl_Load);
        base.Validated += new EventHandler(RoamSettingsControl_Validated);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.siteSearchTimeUpDown.EndInit();
        this.rssiCheckTimeUpDown.EndInit();
        this.autoRoamSearchTimeUpDown.EndInit();
        this.autoRoamSleepTimeUpDown.EndInit();
        base.ResumeLayout(false);
    }
}
