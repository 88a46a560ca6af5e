/*
 * Shows read-only product details of the connected radio: model name, frequency range, firmware
 * and UI versions, serial number and, if the radio reports optional functions, GPS and Bluetooth
 * flags. The constructor builds the controls and replaces their designer captions with
 * DisplayTexts entries. The Load event then sets visibility and fills the boxes from the Context
 * of the hosting DeviceTreeForm. Loading also writes the reported frequency range back into that
 * context's radio.
 */
using DM037_V2.Model;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

public sealed class ProductInfoPanel : UserControl {
    private readonly RadioDataSet radioDataSet;
    private readonly bool hasOptionFunction;
    private IContainer components;
    private TableLayoutPanel tableLayoutPanel;
    private Label labelEquipmentName;
    private TextBox textBoxEquipmentName;
    private Label labelFrequencyRange;
    private TextBox textBoxFrequencyRange;
    private Label labelFirmwareVersion;
    private TextBox textBoxFirmwareVersion;
    private Label labelSerialNumber;
    private TextBox textBoxSerialNumber;
    private Label labelTitle;
    private Label labelUiVersion;
    private TextBox textBoxUiVersion;
    private Label labelOptionalFunctions;
    private CheckBox checkBoxGps;
    private CheckBox checkBoxBluetooth;
    private CodeplugManager codeplugManager = new CodeplugManager();

    public ProductInfoPanel(RadioDataSet radioDataSet) {
        // Controls must exist before InitializeTexts runs, and the captions it sets replace the
        // texts given in the designer.
        InitializeComponent();
        this.radioDataSet = radioDataSet;
        // This flag is read once here, so later changes to the radio do not alter which option
        // controls are shown.
        hasOptionFunction = radioDataSet.GetRadio().HasOptionFunction;
        InitializeTexts();
    }

    private void InitializeTexts() {
        labelTitle.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786552245)];
        labelEquipmentName.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786552226)];
        labelFrequencyRange.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786552155)];
        labelFirmwareVersion.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555439)];
        labelSerialNumber.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786552152)];

        labelUiVersion.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786552129)];
        checkBoxGps.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556354)];
        checkBoxBluetooth.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556411)];
        labelOptionalFunctions.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556373)];
    }

    private void ProductInfoPanel_Load(object sender, EventArgs e) {
        UpdateOptionVisibility();
        LoadProductInfo();
    }

    private void UpdateOptionVisibility() {
        labelOptionalFunctions.Visible = checkBoxBluetooth.Visible = checkBoxGps.Visible = hasOptionFunction;
    }

    private void LoadProductInfo() {
        // The panel must be hosted on a DeviceTreeForm, because any other parent form makes this
        // cast throw.
        var productInfo = ((DeviceTreeForm) ParentForm).Context.GetProductInfo();
        var model = codeplugManager.GetModelFromBytes(productInfo.ucnDeviceInfo);
        // If the device-info bytes match no model, the name box keeps whatever it already held.
        if (model != null) {
            textBoxEquipmentName.Text = model.ProductName;
        }

        textBoxFrequencyRange.Text = productInfo.usRfFreqLow.ToString(CultureInfo.InvariantCulture) + StringLoader.Lookup(-1786552190) +
                  productInfo.usRfFreqHigh.ToString(CultureInfo.InvariantCulture) + StringLoader.Lookup(-1786552172);
        // The main, sub and modified numbers are joined with the same separator string. The
        // invariant culture keeps number formatting independent of the user's locale.
        textBoxFirmwareVersion.Text = productInfo.fwVer.usFwMainVer.ToString(CultureInfo.InvariantCulture) + StringLoader.Lookup(-1786552573) +
                  productInfo.fwVer.usFwSubVer.ToString(CultureInfo.InvariantCulture) + StringLoader.Lookup(-1786552573) +
                  productInfo.usFwModifiedVer.ToString(CultureInfo.InvariantCulture);
        // A null serial leaves the box empty instead of being decoded.
        textBoxSerialNumber.Text = ((DeviceTreeForm) ParentForm).Context.GetIdentityInfo().ucnSerialNumber != null
                      ? codeplugManager.DecodeAsciiString(((DeviceTreeForm) ParentForm).Context.GetIdentityInfo().ucnSerialNumber)
                      : string.Empty;
        // The UI version controls start hidden in the designer, but they are filled here anyway.
        textBoxUiVersion.Text = productInfo.uiVer.usUIMainVer.ToString(CultureInfo.InvariantCulture) + StringLoader.Lookup(-1786552573) +
                  productInfo.uiVer.usUISubVer.ToString(CultureInfo.InvariantCulture);
        // Both checkboxes are disabled with AutoCheck off, so they only display these flags.
        if (hasOptionFunction) {
            checkBoxGps.Checked = radioDataSet.GetOptionalFunctions().GPSFunction;
            checkBoxBluetooth.Checked = radioDataSet.GetOptionalFunctions().BluetoothFunction;
        }

        ((DeviceTreeForm) ParentForm).Context.GetRadio().Frequency = new FrequencyRange(productInfo.usRfFreqLow, productInfo.usRfFreqHigh);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Codice generato da Progettazione Windows Form

    /// <summary>
    /// Builds an 11-row, 3-column table. The title spans two columns in row 0, and rows 2 to 8 hold
    /// right-anchored labels in column 0 and values in column 1.
    /// </summary>
    private void InitializeComponent() {
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.labelEquipmentName = new System.Windows.Forms.Label();
        this.textBoxEquipmentName = new System.Windows.Forms.TextBox();
        this.labelFrequencyRange = new System.Windows.Forms.Label();
        this.textBoxFrequencyRange = new System.Windows.Forms.TextBox();
        this.labelFirmwareVersion = new System.Windows.Forms.Label();
        this.textBoxFirmwareVersion = new System.Windows.Forms.TextBox();
        this.labelSerialNumber = new System.Windows.Forms.Label();
        this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
        this.labelTitle = new System.Windows.Forms.Label();
        this.labelUiVersion = new System.Windows.Forms.Label();
        this.textBoxUiVersion = new System.Windows.Forms.TextBox();
        this.labelOptionalFunctions = new System.Windows.Forms.Label();
        this.checkBoxGps = new System.Windows.Forms.CheckBox();
        this.checkBoxBluetooth = new System.Windows.Forms.CheckBox();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        this.tableLayoutPanel.ColumnCount = 3;
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.Controls.Add(this.labelEquipmentName, 0, 2);
        this.tableLayoutPanel.Controls.Add(this.textBoxEquipmentName, 1, 2);
        this.tableLayoutPanel.Controls.Add(this.labelFrequencyRange, 0, 3);
        this.tableLayoutPanel.Controls.Add(this.textBoxFrequencyRange, 1, 3);
        this.tableLayoutPanel.Controls.Add(this.labelFirmwareVersion, 0, 4);
        this.tableLayoutPanel.Controls.Add(this.textBoxFirmwareVersion, 1, 4);
        this.tableLayoutPanel.Controls.Add(this.labelSerialNumber, 0, 6);
        this.tableLayoutPanel.Controls.Add(this.textBoxSerialNumber, 1, 6);
        this.tableLayoutPanel.Controls.Add(this.labelTitle, 0, 0);
        this.tableLayoutPanel.Controls.Add(this.labelUiVersion, 0, 5);
        this.tableLayoutPanel.Controls.Add(this.textBoxUiVersion, 1, 5);
        this.tableLayoutPanel.Controls.Add(this.labelOptionalFunctions, 0, 7);
        this.tableLayoutPanel.Controls.Add(this.checkBoxGps, 1, 7);
        this.tableLayoutPanel.Controls.Add(this.checkBoxBluetooth, 1, 8);
        this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel.Name = StringLoader.Lookup(-1786552165);
        this.tableLayoutPanel.RowCount = 11;
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.Size = new System.Drawing.Size(542, 339);
        this.tableLayoutPanel.TabIndex = 0;
        this.labelEquipmentName.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelEquipmentName.AutoSize = true;
        this.labelEquipmentName.Location = new System.Drawing.Point(227, 47);
        this.labelEquipmentName.Name = StringLoader.Lookup(-1786552076);
        this.labelEquipmentName.Size = new System.Drawing.Size(41, 12);
        this.labelEquipmentName.TabIndex = 0;
        this.labelEquipmentName.Text = StringLoader.Lookup(-1786552113);
        this.textBoxEquipmentName.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.textBoxEquipmentName.Location = new System.Drawing.Point(276, 43);
        this.textBoxEquipmentName.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.textBoxEquipmentName.Name = StringLoader.Lookup(-1786552112);
        this.textBoxEquipmentName.ReadOnly = true;
        this.textBoxEquipmentName.Size = new System.Drawing.Size(227, 21);
        this.textBoxEquipmentName.TabIndex = 1;
        this.labelFrequencyRange.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelFrequencyRange.AutoSize = true;
        this.labelFrequencyRange.Location = new System.Drawing.Point(203, 74);
        this.labelFrequencyRange.Name = StringLoader.Lookup(-1786552021);
        this.labelFrequencyRange.Size = new System.Drawing.Size(65, 12);
        this.labelFrequencyRange.TabIndex = 2;
        this.labelFrequencyRange.Text = StringLoader.Lookup(-1786552059);
        this.textBoxFrequencyRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.textBoxFrequencyRange.Location = new System.Drawing.Point(276, 70);
        this.textBoxFrequencyRange.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.textBoxFrequencyRange.Name = StringLoader.Lookup(-1786552046);
        this.textBoxFrequencyRange.ReadOnly = true;
        this.textBoxFrequencyRange.Size = new System.Drawing.Size(227, 21);
        this.textBoxFrequencyRange.TabIndex = 3;
        this.labelFirmwareVersion.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelFirmwareVersion.AutoSize = true;
        this.labelFirmwareVersion.Location = new System.Drawing.Point(203, 101);
        this.labelFirmwareVersion.Name = StringLoader.Lookup(-1786551956);
        this.labelFirmwareVersion.Size = new System.Drawing.Size(65, 12);
        this.labelFirmwareVersion.TabIndex = 4;
        this.labelFirmwareVersion.Text = StringLoader.Lookup(-1786551996);
        this.textBoxFirmwareVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.textBoxFirmwareVersion.Location = new System.Drawing.Point(276, 97);
        this.textBoxFirmwareVersion.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.textBoxFirmwareVersion.Name = StringLoader.Lookup(-1786551979);
        this.textBoxFirmwareVersion.ReadOnly = true;
        this.textBoxFirmwareVersion.Size = new System.Drawing.Size(227, 21);
        this.textBoxFirmwareVersion.TabIndex = 5;
        this.labelSerialNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelSerialNumber.AutoSize = true;
        this.labelSerialNumber.Location = new System.Drawing.Point(215, 155);
        this.labelSerialNumber.Name = StringLoader.Lookup(-1786551891);
        this.labelSerialNumber.Size = new System.Drawing.Size(53, 12);
        this.labelSerialNumber.TabIndex = 6;
        this.labelSerialNumber.Text = StringLoader.Lookup(-1786551929);
        this.textBoxSerialNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.textBoxSerialNumber.Location = new System.Drawing.Point(276, 151);
        this.textBoxSerialNumber.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.textBoxSerialNumber.Name = StringLoader.Lookup(-1786551914);
        this.textBoxSerialNumber.ReadOnly = true;
        this.textBoxSerialNumber.Size = new System.Drawing.Size(227, 21);
        this.textBoxSerialNumber.TabIndex = 7;
        this.labelTitle.AutoSize = true;
        this.labelTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tableLayoutPanel.SetColumnSpan(this.labelTitle, 2);
        this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelTitle.Font = new System.Drawing.Font(StringLoader.Lookup(-1786555794), 15.75F, System.Drawing.FontStyle.Bold);
        this.labelTitle.Location = new System.Drawing.Point(0, 0);
        this.labelTitle.Margin = new System.Windows.Forms.Padding(0);
        this.labelTitle.Name = StringLoader.Lookup(-1786551840);
        this.labelTitle.Size = new System.Drawing.Size(542, 20);
        this.labelTitle.TabIndex = 76;
        this.labelTitle.Text = StringLoader.Lookup(-1786551809);
        this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.labelUiVersion.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelUiVersion.AutoSize = true;
        this.labelUiVersion.Location = new System.Drawing.Point(215, 128);
        this.labelUiVersion.Name = StringLoader.Lookup(-1786551858);
        this.labelUiVersion.Size = new System.Drawing.Size(53, 12);
        this.labelUiVersion.TabIndex = 77;
        this.labelUiVersion.Text = StringLoader.Lookup(-1786551842);
        this.labelUiVersion.Visible = false;
        this.textBoxUiVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.textBoxUiVersion.Location = new System.Drawing.Point(276, 124);
        this.textBoxUiVersion.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.textBoxUiVersion.Name = StringLoader.Lookup(-1786550737);
        this.textBoxUiVersion.ReadOnly = true;
        this.textBoxUiVersion.Size = new System.Drawing.Size(227, 21);
        this.textBoxUiVersion.TabIndex = 78;
        this.textBoxUiVersion.Visible = false;
        this.labelOptionalFunctions.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labelOptionalFunctions.AutoSize = true;
        this.labelOptionalFunctions.Location = new System.Drawing.Point(203, 180);
        this.labelOptionalFunctions.Name = StringLoader.Lookup(-1786550721);
        this.labelOptionalFunctions.Size = new System.Drawing.Size(65, 12);
        this.labelOptionalFunctions.TabIndex = 6;
        this.labelOptionalFunctions.Text = StringLoader.Lookup(-1786550772);
        this.checkBoxGps.AutoCheck = false;
        this.checkBoxGps.AutoSize = true;
        this.checkBoxGps.Enabled = false;
        this.checkBoxGps.Location = new System.Drawing.Point(274, 178);
        this.checkBoxGps.Name = StringLoader.Lookup(-1786550755);
        this.checkBoxGps.Size = new System.Drawing.Size(42, 16);
        this.checkBoxGps.TabIndex = 79;
        this.checkBoxGps.Text = StringLoader.Lookup(-1786556110);
        this.checkBoxGps.UseVisualStyleBackColor = true;
        this.checkBoxBluetooth.AutoCheck = false;
        this.checkBoxBluetooth.AutoSize = true;
        this.checkBoxBluetooth.Enabled = false;
        this.checkBoxBluetooth.Location = new System.Drawing.Point(274, 200);
        this.checkBoxBluetooth.Name = StringLoader.Lookup(-1786550674);
        this.checkBoxBluetooth.Size = new System.Drawing.Size(48, 16);
        this.checkBoxBluetooth.TabIndex = 79;
        this.checkBoxBluetooth.Text = StringLoader.Lookup(-1786556194);
        this.checkBoxBluetooth.UseVisualStyleBackColor = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel);
        this.Name = StringLoader.Lookup(-1786550659);
        this.Size = new System.Drawing.Size(542, 339);
        this.Load += new System.EventHandler(this.ProductInfoPanel_Load);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion Form Designer generated code
}
