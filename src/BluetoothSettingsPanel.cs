/*
 * Edits the Bluetooth mode of a device settings object inside a user control. The constructor
 * stores the given settings and sets Tag. On Load the mode combo box is filled with localized
 * choices and LoadSettings selects the stored mode. SetBluetoothParent then builds a fresh
 * settings object from the combo selection and hands it to the parent DeviceTreeForm's context,
 * once during the first LoadSettings while Tag is non-null and again each time the panel
 * validates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DM037_V2.Model;

public sealed class BluetoothSettingsPanel : UserControl {
	private DBT_BLUETOOTH s_BT = new DBT_BLUETOOTH();
	private readonly CodeplugManager s_codeplugManager = new CodeplugManager();

	public BluetoothSettingsPanel(DBT_BLUETOOTH bluetooth) {
		s_BT = bluetooth;
		InitializeComponent();
		Tag = StringLoader.Lookup(-1786558797);
	}

	private void BluetoothSettingsPanel_Load(object sender, EventArgs e) {
		ShowLanguage();
		LoadSettings(s_BT);
	}

	private void BluetoothSettingsPanel_Validated(object sender, EventArgs e) {
		SetBluetoothParent();
	}

	private void ShowLanguage() {
		BluetoothLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558842)];
		ModeLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558835)];

		List<KeyValuePair<byte, string>> list = new List<KeyValuePair<byte, string>> {
			new KeyValuePair<byte, string>(0x00, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558832)]),
			new KeyValuePair<byte, string>(0x02, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558745)])
		};
		bmMode.DisplayMember = "Value";
		bmMode.ValueMember = "Key";
		bmMode.DataSource = list;
	}

	public void LoadSettings(DBT_BLUETOOTH bluetooth) {
		bmMode.SelectedValue = bluetooth.Mode;
		// A stored mode other than 0x00 or 0x02 leaves the selection null, so the first entry is
		// selected instead.
		if (bmMode.SelectedValue == null && bmMode.Items.Count > 0) {
			bmMode.SelectedIndex = 0;
		}
		// Clearing Tag after the push means later LoadSettings calls only update the combo box and
		// do not push to the parent again.
		if (Tag != null) {
			SetBluetoothParent();
			Tag = null;
		}
	}

	private void SetBluetoothParent() {
		// Only Mode is copied into the new object. ParentForm must be a DeviceTreeForm, or the
		// cast throws.
		s_BT = new DBT_BLUETOOTH();
		if (bmMode.SelectedValue is byte) {
			s_BT.Mode = (byte)bmMode.SelectedValue;
		}
		((DeviceTreeForm)ParentForm).Context.SetBluetooth(s_BT);
	}

	private void tlpMain_Click(object sender, EventArgs e) {
		tlpMain.Select();
	}

	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Designer

	private void InitializeComponent() {
		this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
		this.BluetoothLabel = new System.Windows.Forms.Label();
		this.ModeLabel = new System.Windows.Forms.Label();
		this.bmMode = new System.Windows.Forms.ComboBox();
		this.tlpMain.SuspendLayout();
		this.SuspendLayout();
		// 
		// tlpMain
		// 
		this.tlpMain.ColumnCount = 6;
		this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.72376F));
		this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.27624F));
		this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
		this.tlpMain.Controls.Add(this.BluetoothLabel, 0, 0);
		this.tlpMain.Controls.Add(this.ModeLabel, 2, 2);
		this.tlpMain.Controls.Add(this.bmMode, 3, 2);
		this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tlpMain.Location = new System.Drawing.Point(0, 0);
		this.tlpMain.Name = "gbBtn";
		this.tlpMain.RowCount = 4;
		this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tlpMain.Size = new System.Drawing.Size(481, 108);
		this.tlpMain.TabIndex = 2;
		this.tlpMain.Click += this.tlpMain_Click;
		// 
		// BluetoothLabel
		// 
		this.BluetoothLabel.BackColor = System.Drawing.Color.Silver;
		this.tlpMain.SetColumnSpan(this.BluetoothLabel, 6);
		this.BluetoothLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.BluetoothLabel.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
		this.BluetoothLabel.Location = new System.Drawing.Point(3, 0);
		this.BluetoothLabel.Name = StringLoader.Lookup(-1786558742);
		this.BluetoothLabel.Size = new System.Drawing.Size(475, 20);
		this.BluetoothLabel.TabIndex = 15;
		this.BluetoothLabel.Text = StringLoader.Lookup(-1786558726);
		this.BluetoothLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// ModeLabel
		// 
		this.ModeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.ModeLabel.AutoSize = true;
		this.ModeLabel.Location = new System.Drawing.Point(82, 47);
		this.ModeLabel.Name = StringLoader.Lookup(-1786558783);
		this.ModeLabel.Size = new System.Drawing.Size(53, 12);
		this.ModeLabel.TabIndex = 101;
		this.ModeLabel.Text = StringLoader.Lookup(-1786558765);
		// 
		// bmMode
		// 
		this.bmMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.bmMode.DropDownWidth = 106;
		this.bmMode.FormattingEnabled = true;
		this.bmMode.Location = new System.Drawing.Point(143, 43);
		this.bmMode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.bmMode.Name = StringLoader.Lookup(-1786558686);
		this.bmMode.Size = new System.Drawing.Size(229, 20);
		this.bmMode.TabIndex = 102;
		// 
		// BluetoothSettingsPanel
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.tlpMain);
		this.Name = StringLoader.Lookup(-1786558668);
		this.Size = new System.Drawing.Size(481, 108);
		this.Load += this.BluetoothSettingsPanel_Load;
		this.Validated += this.BluetoothSettingsPanel_Validated;
		this.tlpMain.ResumeLayout(false);
		this.tlpMain.PerformLayout();
		this.ResumeLayout(false);
	}

	private IContainer components;
	private TableLayoutPanel tlpMain;
	private Label BluetoothLabel;
	private Label ModeLabel;
	private ComboBox bmMode;

	#endregion
}
