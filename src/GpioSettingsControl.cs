/*
 * Shows and edits a GPIO record with two byte-valued drop-downs and a check box. The constructor
 * stores the record and sets Tag to a non-null marker. On Load the drop-downs are filled with
 * items 0 and 1, and ApplyGpio shows the record. While Tag is set, ApplyGpio also saves at once
 * and clears Tag, so the first display writes the record back and later calls only display. save,
 * also run on Validated, builds a fresh record from the controls and hands it to the parent
 * DeviceTreeForm's Context.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

public sealed class GpioSettingsControl : System.Windows.Forms.UserControl
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.ComboBox cmbPttIn;
    private System.Windows.Forms.Label lblPTTIn;
    private System.Windows.Forms.CheckBox checkBack;
    private System.Windows.Forms.Label radioBusyIn;
    private System.Windows.Forms.ComboBox busyInComboBox;
    private System.Windows.Forms.Label labTitle;

    private DM037_V2.Model.DBT_GPIO tGPIO = new DM037_V2.Model.DBT_GPIO();
    private readonly CodeplugManager codeplugManager = new CodeplugManager();
    public GpioSettingsControl(DM037_V2.Model.DBT_GPIO inGPIO)
    {
        tGPIO = inGPIO;
        InitializeComponent();
        this.Tag = "Go befor Be Readed";
    }

    void KeyControl_Load(object sender, EventArgs e)
    {
        initText();
        ApplyGpio(tGPIO);
    }

    private void GpioControl_Validated(object sender, EventArgs e)
    {
        save();
    }

    private void initText()
    {
        this.labTitle.Text = "GPIO";
        this.radioBusyIn.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575307)];
        // Both lists use byte keys so SelectedValue comes back as a byte, which save tests for;
        // both use the same two display texts.
        List<KeyValuePair<byte, string>> busyList = new List<KeyValuePair<byte, string>>();
        busyList.Add(new KeyValuePair<byte, string>((byte)0, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575304)]));
        busyList.Add(new KeyValuePair<byte, string>((byte)1, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575345)]));
        busyInComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        busyInComboBox.ValueMember = StringLoader.Lookup(-1786555414);
        busyInComboBox.DataSource = busyList;
        this.lblPTTIn.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575342)];
        List<KeyValuePair<byte, string>> pttList = new List<KeyValuePair<byte, string>>();
        pttList.Add(new KeyValuePair<byte, string>((byte)0, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575304)]));
        pttList.Add(new KeyValuePair<byte, string>((byte)1, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575345)]));
        cmbPttIn.DisplayMember = StringLoader.Lookup(-1786555408);
        cmbPttIn.ValueMember = StringLoader.Lookup(-1786555414);
        cmbPttIn.DataSource = pttList;
        this.checkBack.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575335)];
    }

    public void ApplyGpio(DM037_V2.Model.DBT_GPIO inGPIO)
    {
        this.busyInComboBox.SelectedValue = inGPIO.Busy;
        // If the stored value matches no item, the first item is selected so that save still reads
        // a byte.
        if (this.busyInComboBox.SelectedValue == null && this.busyInComboBox.Items.Count > 0)
        {
            this.busyInComboBox.SelectedIndex = 0;
        }
        this.cmbPttIn.SelectedValue = inGPIO.PTT;
        if (this.cmbPttIn.SelectedValue == null && this.cmbPttIn.Items.Count > 0)
        {
            this.cmbPttIn.SelectedIndex = 0;
        }
        this.checkBack.Checked = (inGPIO.BackToBack == 1) ? true : false;
        if (this.Tag != null)
        {
            save();
            this.Tag = null;
        }
    }

    private void save()
    {
        // A fresh record is built, so any field not set here keeps the new record's default rather
        // than the loaded value.
        tGPIO = new DM037_V2.Model.DBT_GPIO();
        if (this.busyInComboBox.SelectedValue is byte)
        {
            tGPIO.Busy = (byte)this.busyInComboBox.SelectedValue;
        }
        if (this.cmbPttIn.SelectedValue is byte)
        {
            tGPIO.PTT = (byte)this.cmbPttIn.SelectedValue;
        }
        // Convert.ToByte gives 1 for checked and 0 otherwise, matching the == 1 test in ApplyGpio.
        // The cast on the next line needs the control to sit on a DeviceTreeForm.
        tGPIO.BackToBack = Convert.ToByte(this.checkBack.Checked);
        ((DeviceTreeForm)this.ParentForm).Context.SetGpio(tGPIO);
    }

    private void KeyControl_Click(object sender, EventArgs e)
    {
        this.tableLayoutPanel1.Select();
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
    /// The table has four columns whose outer two take 50% each, centring the label and input
    /// columns between them. The title spans all four columns in row 0, and the inputs sit in rows
    /// 2 to 4.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.radioBusyIn = new System.Windows.Forms.Label();
        this.busyInComboBox = new System.Windows.Forms.ComboBox();
        this.lblPTTIn = new System.Windows.Forms.Label();
        this.checkBack = new System.Windows.Forms.CheckBox();
        this.cmbPttIn = new System.Windows.Forms.ComboBox();
        this.labTitle = new System.Windows.Forms.Label();
        this.tableLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 4;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.Controls.Add(this.labTitle, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.radioBusyIn, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.busyInComboBox, 2, 2);
        this.tableLayoutPanel1.Controls.Add(this.lblPTTIn, 1, 3);
        this.tableLayoutPanel1.Controls.Add(this.checkBack, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.cmbPttIn, 2, 3);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Name = StringLoader.Lookup(-1786555380);
        this.tableLayoutPanel1.RowCount = 6;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(497, 176);
        this.tableLayoutPanel1.TabIndex = 2;
        this.tableLayoutPanel1.Click += new System.EventHandler(this.KeyControl_Click);
        // 
        // radioBusyIn
        // 
        this.radioBusyIn.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.radioBusyIn.AutoSize = true;
        this.radioBusyIn.Location = new System.Drawing.Point(79, 47);
        this.radioBusyIn.Name = StringLoader.Lookup(-1786575252);
        this.radioBusyIn.Size = new System.Drawing.Size(113, 12);
        this.radioBusyIn.TabIndex = 101;
        this.radioBusyIn.Text = StringLoader.Lookup(-1786575234);
        // 
        // busyInComboBox
        // 
        this.busyInComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.busyInComboBox.DropDownWidth = 106;
        this.busyInComboBox.FormattingEnabled = true;
        this.busyInComboBox.Location = new System.Drawing.Point(200, 43);
        this.busyInComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.busyInComboBox.Name = StringLoader.Lookup(-1786575277);
        this.busyInComboBox.Size = new System.Drawing.Size(217, 20);
        this.busyInComboBox.TabIndex = 102;
        // 
        // lblPTTIn
        // 
        this.lblPTTIn.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPTTIn.AutoSize = true;
        this.lblPTTIn.Location = new System.Drawing.Point(85, 73);
        this.lblPTTIn.Name = StringLoader.Lookup(-1786575195);
        this.lblPTTIn.Size = new System.Drawing.Size(107, 12);
        this.lblPTTIn.TabIndex = 56;
        this.lblPTTIn.Text = StringLoader.Lookup(-1786575178);
        // 
        // checkBack
        // 
        this.checkBack.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.checkBack.AutoSize = true;
        this.checkBack.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.checkBack.Location = new System.Drawing.Point(108, 95);
        this.checkBack.Name = StringLoader.Lookup(-1786575219);
        this.checkBack.Size = new System.Drawing.Size(84, 16);
        this.checkBack.TabIndex = 69;
        this.checkBack.Text = StringLoader.Lookup(-1786575201);
        this.checkBack.UseVisualStyleBackColor = true;
        // 
        // cmbPttIn
        // 
        this.cmbPttIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbPttIn.DropDownWidth = 200;
        this.cmbPttIn.FormattingEnabled = true;
        this.cmbPttIn.Location = new System.Drawing.Point(200, 69);
        this.cmbPttIn.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cmbPttIn.Name = StringLoader.Lookup(-1786575124);
        this.cmbPttIn.Size = new System.Drawing.Size(217, 20);
        this.cmbPttIn.TabIndex = 54;
        // 
        // labTitle
        // 
        this.labTitle.BackColor = System.Drawing.Color.Silver;
        this.tableLayoutPanel1.SetColumnSpan(this.labTitle, 4);
        this.labTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labTitle.Font = new System.Drawing.Font(StringLoader.Lookup(-1786555794), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.labTitle.Location = new System.Drawing.Point(3, 0);
        this.labTitle.Name = StringLoader.Lookup(-1786558742);
        this.labTitle.Size = new System.Drawing.Size(491, 20);
        this.labTitle.TabIndex = 15;
        this.labTitle.Text = "GPIO";
        this.labTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // GpioSettingsControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Name = StringLoader.Lookup(-1786575119);
        this.Size = new System.Drawing.Size(497, 176);
        this.Load += new System.EventHandler(this.KeyControl_Load);
        this.Validated += new System.EventHandler(this.GpioControl_Validated);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        this.ResumeLayout(false);
    }
}
