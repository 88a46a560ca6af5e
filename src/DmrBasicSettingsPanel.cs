/*
 * Edits the radio's basic DMR record in a Windows Forms panel. On Load, the labels get their texts
 * from CodeplugManager.DisplayTexts. LoadSettings then reads the record from the hosting
 * DeviceTreeForm's Context, hides the priority controls the model lacks, and copies each field
 * into a control. When the panel's Validated event fires, SaveSettings builds a new record from
 * the controls and hands it back through SetDmrBasic. Key-press and validating handlers limit what
 * can be typed into the numeric fields and the hex authentication key.
 */
using BFDX.IO;
using BFDX.Windows.Forms;
using DM037_V2.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Must be hosted in a DeviceTreeForm, because LoadSettings and SaveSettings cast ParentForm to
/// that type and the cast throws under any other parent form.
/// </summary>
public sealed class DmrBasicSettingsPanel : UserControl
{
	/// <summary>
	/// Set in LoadSettings from the parent form's Context and read there for every field;
	/// SaveSettings writes through the form's Context directly instead.
	/// </summary>
	private RadioDataSet radioDataSet;

	private Form parentForm;

	private IContainer components;

	private TableLayoutPanel tableLayoutPanel;

	private ExNumericUpDown groupCallHangTimeUpDown;

	private Label radioIdLabel;

	private Label repeaterIdLabel;

	private Label groupCallHangTimeLabel;

	private Label privateCallHangTimeLabel;

	private CheckBox refuseStrangeCallCheckBox;

	private CheckBox talkAroundModeCheckBox;

	private ExNumericUpDown radioIdUpDown;

	private ExNumericUpDown repeaterIdUpDown;

	private ExNumericUpDown txPreambleDurationUpDown;

	private Label txPreambleDurationLabel;

	private Label titleLabel;

	private ExNumericUpDown privateCallHangTimeUpDown;

	private Label remoteMonitorDurationLabel;

	private ExNumericUpDown remoteMonitorDurationUpDown;

	private CheckBox allCallPriorCheckBox;

	private CheckBox remoteKillPriorCheckBox;

	private CheckBox smsPriorCheckBox;

	private Label callPriorLevelLabel;

	private ExNumericUpDown callPriorLevelUpDown;

	private Label decodeSectionLabel;

	private CheckBox remoteControlDecodeCheckBox;

	private CheckBox remoteMonitorDecodeCheckBox;

	private CheckBox emergencyRemoteMonitorDecodeCheckBox;

	private CheckBox callAlertDecodeCheckBox;

	private CheckBox deviceCheckDecodeCheckBox;

	private Label authenticationSectionLabel;

	private CheckBox remoteControlAuthCheckBox;

	private CheckBox remoteMonitorAuthCheckBox;

	private Label authenticationKeyLabel;

	private PasswordBox authenticationKeyBox;

	/// <summary>
	/// Converts the authentication key between the stored byte array and the text shown in
	/// authenticationKeyBox.
	/// </summary>
	private CodeplugManager codeplugManager = new CodeplugManager();

	private ContactManager contactManager = new ContactManager();

	public DmrBasicSettingsPanel(Form parentForm)
	{
		this.parentForm = parentForm;
		InitializeComponent();
	}

	/// <summary>
	/// Texts are applied before values, so both are in place when the panel first shows.
	/// </summary>
	private void DmrBasicSettingsPanel_Load(object sender, EventArgs e)
	{
		LoadDisplayTexts();
		LoadSettings();
	}

	/// <summary>
	/// Each flag in the model's DMR feature set shows or hides its control, and the call priority
	/// flag hides the level's label and up-down together. Hidden controls still load and save their
	/// values.
	/// </summary>
	private void SetFunctionVisibility(ModelFunctionX modelFunction)
	{
		bool callPrior = modelFunction.DMRSetting.CallPrior;
		callPriorLevelUpDown.Visible = callPrior;
		callPriorLevelLabel.Visible = callPrior;
		smsPriorCheckBox.Visible = modelFunction.DMRSetting.SMSPrior;
		remoteKillPriorCheckBox.Visible = modelFunction.DMRSetting.DisablePrior;
		allCallPriorCheckBox.Visible = modelFunction.DMRSetting.AllCallPrior;
	}

	private void LoadDisplayTexts()
	{
		titleLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786547095)];
		radioIdLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786547076)];
		repeaterIdLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786547133)];
		txPreambleDurationLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786547114)];
		groupCallHangTimeLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786547107)];
		privateCallHangTimeLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786547040)];
		remoteMonitorDurationLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786547017)];
		refuseStrangeCallCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786547014)];
		talkAroundModeCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786547071)];
		smsPriorCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786547052)];
		remoteKillPriorCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786547045)];
		allCallPriorCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786546962)];
		callPriorLevelLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786544357)];
		callPriorLevelUpDown.MinimumText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554552)];
		decodeSectionLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786546955)];
		authenticationSectionLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786546952)];
		remoteControlDecodeCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786546993)];
		remoteMonitorDecodeCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786546990)];
		emergencyRemoteMonitorDecodeCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786546983)];
		callAlertDecodeCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786546900)];
		deviceCheckDecodeCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786546893)];
		remoteControlAuthCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786546938)];
		remoteMonitorAuthCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786546931)];
		authenticationKeyLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786546928)];
	}

	/// <summary>
	/// The model's feature flags are applied before the values are loaded; both come from the same
	/// Context object.
	/// </summary>
	private void LoadSettings()
	{
		ModelFunctionX modelFunctionX = ((DeviceTreeForm)ParentForm).Context.GetRadio().ModelFunction;
		SetFunctionVisibility(modelFunctionX);
		radioDataSet = ((DeviceTreeForm)ParentForm).Context;
		// These decimal casts reverse the uint, ushort and byte casts in SaveSettings, so a value
		// inside the up-down's Minimum and Maximum survives a load and save unchanged.
		radioIdUpDown.Value = (decimal)radioDataSet.GetDmrBasic().ulRadioId;
		repeaterIdUpDown.Value = (decimal)radioDataSet.GetDmrBasic().ulRepeatorId;
		txPreambleDurationUpDown.Value = (decimal)radioDataSet.GetDmrBasic().usTxPreambleDuration;
		groupCallHangTimeUpDown.Value = (decimal)radioDataSet.GetDmrBasic().usTAGroupCallHangTime;
		privateCallHangTimeUpDown.Value = (decimal)radioDataSet.GetDmrBasic().usTAPrivateCallHangTime;
		remoteMonitorDurationUpDown.Value = (decimal)radioDataSet.GetDmrBasic().ucRemoteMonitorDuration;
		refuseStrangeCallCheckBox.Checked = radioDataSet.GetDmrBasic().DMR_BASICPart1.ubRefuseStraneCall;
		talkAroundModeCheckBox.Checked = radioDataSet.GetDmrBasic().DMR_BASICPart1.ubTalkAroundMode;
		smsPriorCheckBox.Checked = radioDataSet.GetDmrBasic().DMR_BASICPart1.ubSmsPrior;
		remoteKillPriorCheckBox.Checked = radioDataSet.GetDmrBasic().DMR_BASICPart1.ubRemoteKillPrior;
		allCallPriorCheckBox.Checked = radioDataSet.GetDmrBasic().DMR_BASICPart1.ubAllCallPrior;
		callPriorLevelUpDown.Value = (decimal)radioDataSet.GetDmrBasic().ucCallPriorLevel;
		remoteControlDecodeCheckBox.Checked = radioDataSet.GetDmrBasic().DMR_BASICPart2.ubRemoteCtlDecode;
		remoteMonitorDecodeCheckBox.Checked = radioDataSet.GetDmrBasic().DMR_BASICPart2.ubRemoteMonitorDecode;
		emergencyRemoteMonitorDecodeCheckBox.Checked = radioDataSet.GetDmrBasic().DMR_BASICPart2.ubEmgRemoteMonitorDecode;
		callAlertDecodeCheckBox.Checked = radioDataSet.GetDmrBasic().DMR_BASICPart2.ubCallAlertDecode;
		deviceCheckDecodeCheckBox.Checked = radioDataSet.GetDmrBasic().DMR_BASICPart2.ubDeviceCheckDecode;
		remoteControlAuthCheckBox.Checked = radioDataSet.GetDmrBasic().DMR_BASICPart2.ubRemoteCtlAuthentication;
		remoteMonitorAuthCheckBox.Checked = radioDataSet.GetDmrBasic().DMR_BASICPart2.ubRemoteMonitorAuthentication;
		// The stored key bytes are turned back into text here; SaveSettings produces them with
		// EncodeAsciiFixed at a fixed length of 16.
		authenticationKeyBox.Text = codeplugManager.DecodeAsciiString(radioDataSet.GetDmrBasic().ucAuthenticationKey);
	}

	/// <summary>
	/// Starts from default(DBT_DMR_BASIC), so any field of the struct that this method does not set
	/// is written back as its default value rather than kept from the loaded record.
	/// </summary>
	private void SaveSettings()
	{
		DBT_DMR_BASIC dmrBasic = default(DBT_DMR_BASIC);
		dmrBasic.ulRadioId = (uint)radioIdUpDown.Value;
		dmrBasic.ulRepeatorId = (uint)repeaterIdUpDown.Value;
		dmrBasic.usTxPreambleDuration = (ushort)txPreambleDurationUpDown.Value;
		dmrBasic.usTAGroupCallHangTime = (ushort)groupCallHangTimeUpDown.Value;
		dmrBasic.usTAPrivateCallHangTime = (ushort)privateCallHangTimeUpDown.Value;
		// The up-down limits keep these casts in range: remote monitor duration (10 to 120) fits a
		// byte, and hang times (up to 7000) and preamble duration (up to 8640) fit a ushort.
		dmrBasic.ucRemoteMonitorDuration = (byte)remoteMonitorDurationUpDown.Value;
		dmrBasic.DMR_BASICPart1.ubRefuseStraneCall = refuseStrangeCallCheckBox.Checked;
		dmrBasic.DMR_BASICPart1.ubTalkAroundMode = talkAroundModeCheckBox.Checked;
		dmrBasic.DMR_BASICPart1.ubSmsPrior = smsPriorCheckBox.Checked;
		dmrBasic.DMR_BASICPart1.ubRemoteKillPrior = remoteKillPriorCheckBox.Checked;
		dmrBasic.DMR_BASICPart1.ubAllCallPrior = allCallPriorCheckBox.Checked;
		dmrBasic.ucCallPriorLevel = (byte)callPriorLevelUpDown.Value;
		dmrBasic.DMR_BASICPart2.ubRemoteCtlDecode = remoteControlDecodeCheckBox.Checked;
		dmrBasic.DMR_BASICPart2.ubRemoteMonitorDecode = remoteMonitorDecodeCheckBox.Checked;
		dmrBasic.DMR_BASICPart2.ubEmgRemoteMonitorDecode = emergencyRemoteMonitorDecodeCheckBox.Checked;
		dmrBasic.DMR_BASICPart2.ubCallAlertDecode = callAlertDecodeCheckBox.Checked;
		dmrBasic.DMR_BASICPart2.ubDeviceCheckDecode = deviceCheckDecodeCheckBox.Checked;
		dmrBasic.DMR_BASICPart2.ubRemoteCtlAuthentication = remoteControlAuthCheckBox.Checked;
		dmrBasic.DMR_BASICPart2.ubRemoteMonitorAuthentication = remoteMonitorAuthCheckBox.Checked;
		// The trimmed text is encoded into 16 bytes. Validating has already padded a short key
		// with 'F', so "12AB" arrives here as "12ABFFFFFFFFFFFF".
		dmrBasic.ucAuthenticationKey = codeplugManager.EncodeAsciiFixed(authenticationKeyBox.Text.Trim(), 16);
		((DeviceTreeForm)ParentForm).Context.SetDmrBasic(dmrBasic);
	}

	/// <summary>
	/// Saving on Validated updates the record each time focus leaves the panel and validation
	/// succeeds, not only on an explicit save.
	/// </summary>
	private void DmrBasicSettingsPanel_Validated(object sender, EventArgs e)
	{
		SaveSettings();
	}

	/// <summary>
	/// Selecting the table takes focus from whichever editor had it. That editor's Validating and
	/// Validated events then run, which for example pads the authentication key.
	/// </summary>
	private void TableLayoutPanel_Click(object sender, EventArgs e)
	{
		tableLayoutPanel.Select();
	}

	/// <summary>
	/// Any trimmed length other than 16 is padded on the right with 'F'. Because MaxLength is 16,
	/// typing can only produce the shorter case, and an empty box becomes sixteen 'F' characters.
	/// </summary>
	private void AuthenticationKeyBox_Validating(object sender, CancelEventArgs e)
	{
		string text = authenticationKeyBox.Text.Trim();
		if (text.Length != 16)
		{
			authenticationKeyBox.Text = text.PadRight(16, 'F');
		}
	}

	/// <summary>
	/// Filters typed characters for a hex key. Keys other than letters, digits and backspace are
	/// dropped, and so are letters from G or g upward. Lowercase a to f become uppercase by
	/// subtracting 32, e.g. 'c' (99) becomes 'C' (67).
	/// </summary>
	private void AuthenticationKeyBox_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (!char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != '\b')
		{
			e.Handled = true;
		}
		else if (char.IsUpper(e.KeyChar) && e.KeyChar >= 'G')
		{
			e.Handled = true;
		}
		else if (char.IsLower(e.KeyChar) && e.KeyChar >= 'g')
		{
			e.Handled = true;
		}
		else if (char.IsLower(e.KeyChar))
		{
			e.KeyChar = (char)(e.KeyChar - 32);
		}
	}

	/// <summary>
	/// Remote monitor decode implies emergency remote monitor decode. Checking it forces the
	/// emergency box on and locks it; unchecking only unlocks the emergency box and leaves its
	/// state as it was.
	/// </summary>
	private void RemoteMonitorDecodeCheckBox_CheckedChanged(object sender, EventArgs e)
	{
		if (remoteMonitorDecodeCheckBox.Checked)
		{
			emergencyRemoteMonitorDecodeCheckBox.Checked = true;
			emergencyRemoteMonitorDecodeCheckBox.Enabled = false;
		}
		else
		{
			emergencyRemoteMonitorDecodeCheckBox.Enabled = true;
		}
	}

	/// <summary>
	/// Shared by every up-down. Backspace always passes and '-' is always refused, so negative
	/// numbers can't be typed. Any other key passes only while the text is shorter than 10
	/// characters.
	/// </summary>
	private void NumericUpDown_KeyPress(object sender, KeyPressEventArgs e)
	{
		ExNumericUpDown exNumericUpDown = sender as ExNumericUpDown;
		if ((exNumericUpDown.Text.Length < 10 && e.KeyChar != '-') || e.KeyChar == '\b')
		{
			e.Handled = false;
		}
		else
		{
			e.Handled = true;
		}
	}

	/// <summary>
	/// Disposes the designer component container, if one was created, before the base control.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds a four-column grid in which the outer columns each take 50% of the spare width,
	/// centring the label column (1) and the editor column (2). The title spans all four columns
	/// and the two section headers span two. Each up-down gets its range and step here; hang times,
	/// for example, step by 500 up to 7000 and default to 2000. The priority controls start hidden
	/// until SetFunctionVisibility runs. The Load, Validated, key-press and key-validation handlers
	/// are attached here as well.
	/// </summary>
	private void InitializeComponent()
	{
		tableLayoutPanel = new TableLayoutPanel();
		groupCallHangTimeUpDown = new ExNumericUpDown();
		radioIdLabel = new Label();
		repeaterIdLabel = new Label();
		groupCallHangTimeLabel = new Label();
		privateCallHangTimeLabel = new Label();
		refuseStrangeCallCheckBox = new CheckBox();
		talkAroundModeCheckBox = new CheckBox();
		repeaterIdUpDown = new ExNumericUpDown();
		txPreambleDurationUpDown = new ExNumericUpDown();
		txPreambleDurationLabel = new Label();
		titleLabel = new Label();
		privateCallHangTimeUpDown = new ExNumericUpDown();
		remoteMonitorDurationLabel = new Label();
		remoteMonitorDurationUpDown = new ExNumericUpDown();
		allCallPriorCheckBox = new CheckBox();
		remoteKillPriorCheckBox = new CheckBox();
		smsPriorCheckBox = new CheckBox();
		callPriorLevelLabel = new Label();
		callPriorLevelUpDown = new ExNumericUpDown();
		radioIdUpDown = new ExNumericUpDown();
		decodeSectionLabel = new Label();
		remoteControlDecodeCheckBox = new CheckBox();
		remoteMonitorDecodeCheckBox = new CheckBox();
		emergencyRemoteMonitorDecodeCheckBox = new CheckBox();
		callAlertDecodeCheckBox = new CheckBox();
		deviceCheckDecodeCheckBox = new CheckBox();
		authenticationSectionLabel = new Label();
		remoteControlAuthCheckBox = new CheckBox();
		remoteMonitorAuthCheckBox = new CheckBox();
		authenticationKeyLabel = new Label();
		authenticationKeyBox = new PasswordBox();
		tableLayoutPanel.SuspendLayout();
		((ISupportInitialize)groupCallHangTimeUpDown).BeginInit();
		((ISupportInitialize)repeaterIdUpDown).BeginInit();
		((ISupportInitialize)txPreambleDurationUpDown).BeginInit();
		((ISupportInitialize)privateCallHangTimeUpDown).BeginInit();
		((ISupportInitialize)remoteMonitorDurationUpDown).BeginInit();
		((ISupportInitialize)callPriorLevelUpDown).BeginInit();
		((ISupportInitialize)radioIdUpDown).BeginInit();
		SuspendLayout();
		tableLayoutPanel.AutoScroll = true;
		tableLayoutPanel.ColumnCount = 4;
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		tableLayoutPanel.Controls.Add(groupCallHangTimeUpDown, 2, 6);
		tableLayoutPanel.Controls.Add(radioIdLabel, 1, 2);
		tableLayoutPanel.Controls.Add(repeaterIdLabel, 1, 4);
		tableLayoutPanel.Controls.Add(groupCallHangTimeLabel, 1, 6);
		tableLayoutPanel.Controls.Add(privateCallHangTimeLabel, 1, 7);
		tableLayoutPanel.Controls.Add(refuseStrangeCallCheckBox, 1, 11);
		tableLayoutPanel.Controls.Add(talkAroundModeCheckBox, 1, 12);
		tableLayoutPanel.Controls.Add(repeaterIdUpDown, 2, 4);
		tableLayoutPanel.Controls.Add(txPreambleDurationUpDown, 2, 5);
		tableLayoutPanel.Controls.Add(txPreambleDurationLabel, 1, 5);
		tableLayoutPanel.Controls.Add(titleLabel, 0, 0);
		tableLayoutPanel.Controls.Add(privateCallHangTimeUpDown, 2, 7);
		tableLayoutPanel.Controls.Add(remoteMonitorDurationLabel, 1, 8);
		tableLayoutPanel.Controls.Add(remoteMonitorDurationUpDown, 2, 8);
		tableLayoutPanel.Controls.Add(allCallPriorCheckBox, 1, 0x10);
		tableLayoutPanel.Controls.Add(remoteKillPriorCheckBox, 1, 0xF);
		tableLayoutPanel.Controls.Add(smsPriorCheckBox, 1, 0xE);
		tableLayoutPanel.Controls.Add(callPriorLevelLabel, 1, 0xD);
		tableLayoutPanel.Controls.Add(callPriorLevelUpDown, 2, 0xD);
		tableLayoutPanel.Controls.Add(radioIdUpDown, 2, 2);
		tableLayoutPanel.Controls.Add(decodeSectionLabel, 1, 0x12);
		tableLayoutPanel.Controls.Add(remoteControlDecodeCheckBox, 1, 0x13);
		tableLayoutPanel.Controls.Add(remoteMonitorDecodeCheckBox, 1, 0x14);
		tableLayoutPanel.Controls.Add(emergencyRemoteMonitorDecodeCheckBox, 1, 0x15);
		tableLayoutPanel.Controls.Add(callAlertDecodeCheckBox, 1, 0x16);
		tableLayoutPanel.Controls.Add(deviceCheckDecodeCheckBox, 1, 0x17);
		tableLayoutPanel.Controls.Add(authenticationSectionLabel, 1, 0x19);
		tableLayoutPanel.Controls.Add(remoteControlAuthCheckBox, 1, 0x1A);
		tableLayoutPanel.Controls.Add(remoteMonitorAuthCheckBox, 1, 0x1B);
		tableLayoutPanel.Controls.Add(authenticationKeyLabel, 1, 0x1C);
		tableLayoutPanel.Controls.Add(authenticationKeyBox, 2, 0x1C);
		tableLayoutPanel.Dock = DockStyle.Fill;
		tableLayoutPanel.Location = new Point(0, 0);
		tableLayoutPanel.Name = StringLoader.Lookup(-1786546841);
		tableLayoutPanel.RowCount = 0x20;
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 19f));
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.RowStyles.Add(new RowStyle());
		tableLayoutPanel.Size = new Size(540, 704);
		tableLayoutPanel.TabIndex = 1;
		tableLayoutPanel.Click += new System.EventHandler(TableLayoutPanel_Click);
		groupCallHangTimeUpDown.Anchor = AnchorStyles.Left;
		groupCallHangTimeUpDown.Arithmetic = true;
		groupCallHangTimeUpDown.Increment = new decimal(new int[4]
		{
			500,
			0,
			0,
			0
		});
		groupCallHangTimeUpDown.Location = new Point(296, 128);
		groupCallHangTimeUpDown.Margin = new Padding(5, 3, 3, 3);
		groupCallHangTimeUpDown.Maximum = new decimal(new int[4]
		{
			7000,
			0,
			0,
			0
		});
		groupCallHangTimeUpDown.MaximumText = null;
		groupCallHangTimeUpDown.MinimumText = string.Empty;
		groupCallHangTimeUpDown.Name = StringLoader.Lookup(-1786546827);
		groupCallHangTimeUpDown.Size = new Size(128, 21);
		groupCallHangTimeUpDown.TabIndex = 32;
		groupCallHangTimeUpDown.Value = new decimal(new int[4]
		{
			2000,
			0,
			0,
			0
		});
		groupCallHangTimeUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericUpDown_KeyPress);
		radioIdLabel.Anchor = AnchorStyles.Right;
		radioIdLabel.AutoSize = true;
		radioIdLabel.Location = new Point(235, 51);
		radioIdLabel.Name = StringLoader.Lookup(-1786546859);
		radioIdLabel.Size = new Size(53, 12);
		radioIdLabel.TabIndex = 0;
		radioIdLabel.Text = StringLoader.Lookup(-1786546783);
		repeaterIdLabel.Anchor = AnchorStyles.Right;
		repeaterIdLabel.AutoSize = true;
		repeaterIdLabel.Location = new Point(211, 78);
		repeaterIdLabel.Name = StringLoader.Lookup(-1786546754);
		repeaterIdLabel.Size = new Size(77, 12);
		repeaterIdLabel.TabIndex = 2;
		repeaterIdLabel.Text = StringLoader.Lookup(-1786546807);
		groupCallHangTimeLabel.Anchor = AnchorStyles.Right;
		groupCallHangTimeLabel.AutoSize = true;
		groupCallHangTimeLabel.Location = new Point(127, 132);
		groupCallHangTimeLabel.Name = StringLoader.Lookup(-1786546718);
		groupCallHangTimeLabel.Size = new Size(161, 12);
		groupCallHangTimeLabel.TabIndex = 6;
		groupCallHangTimeLabel.Text = StringLoader.Lookup(-1786546750);
		privateCallHangTimeLabel.Anchor = AnchorStyles.Right;
		privateCallHangTimeLabel.AutoSize = true;
		privateCallHangTimeLabel.Location = new Point(139, 159);
		privateCallHangTimeLabel.Name = StringLoader.Lookup(-1786549725);
		privateCallHangTimeLabel.Size = new Size(149, 12);
		privateCallHangTimeLabel.TabIndex = 8;
		privateCallHangTimeLabel.Text = StringLoader.Lookup(-1786549759);
		refuseStrangeCallCheckBox.Anchor = AnchorStyles.Right;
		refuseStrangeCallCheckBox.AutoSize = true;
		refuseStrangeCallCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		refuseStrangeCallCheckBox.Location = new Point(192, 209);
		refuseStrangeCallCheckBox.Name = StringLoader.Lookup(-1786549650);
		refuseStrangeCallCheckBox.Size = new Size(96, 16);
		refuseStrangeCallCheckBox.TabIndex = 13;
		refuseStrangeCallCheckBox.Text = StringLoader.Lookup(-1786549693);
		refuseStrangeCallCheckBox.UseVisualStyleBackColor = true;
		talkAroundModeCheckBox.Anchor = AnchorStyles.Right;
		talkAroundModeCheckBox.AutoSize = true;
		talkAroundModeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		talkAroundModeCheckBox.Location = new Point(216, 231);
		talkAroundModeCheckBox.Name = StringLoader.Lookup(-1786549666);
		talkAroundModeCheckBox.Size = new Size(72, 16);
		talkAroundModeCheckBox.TabIndex = 14;
		talkAroundModeCheckBox.Text = StringLoader.Lookup(-1786549579);
		talkAroundModeCheckBox.UseVisualStyleBackColor = true;
		repeaterIdUpDown.Arithmetic = true;
		repeaterIdUpDown.Location = new Point(296, 74);
		repeaterIdUpDown.Margin = new Padding(5, 3, 3, 3);
		repeaterIdUpDown.Maximum = new decimal(new int[4]
		{
			16777215,
			0,
			0,
			0
		});
		repeaterIdUpDown.MaximumText = null;
		repeaterIdUpDown.Minimum = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		repeaterIdUpDown.MinimumText = null;
		repeaterIdUpDown.Name = StringLoader.Lookup(-1786549628);
		repeaterIdUpDown.Size = new Size(128, 21);
		repeaterIdUpDown.TabIndex = 34;
		repeaterIdUpDown.Value = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		repeaterIdUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericUpDown_KeyPress);
		txPreambleDurationUpDown.Arithmetic = true;
		txPreambleDurationUpDown.Increment = new decimal(new int[4]
		{
			60,
			0,
			0,
			0
		});
		txPreambleDurationUpDown.Location = new Point(296, 101);
		txPreambleDurationUpDown.Margin = new Padding(5, 3, 3, 3);
		txPreambleDurationUpDown.Maximum = new decimal(new int[4]
		{
			8640,
			0,
			0,
			0
		});
		txPreambleDurationUpDown.MaximumText = null;
		txPreambleDurationUpDown.MinimumText = null;
		txPreambleDurationUpDown.Name = StringLoader.Lookup(-1786549601);
		txPreambleDurationUpDown.Size = new Size(128, 21);
		txPreambleDurationUpDown.TabIndex = 35;
		txPreambleDurationUpDown.Value = new decimal(new int[4]
		{
			960,
			0,
			0,
			0
		});
		txPreambleDurationUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericUpDown_KeyPress);
		txPreambleDurationLabel.Anchor = AnchorStyles.Right;
		txPreambleDurationLabel.AutoSize = true;
		txPreambleDurationLabel.Location = new Point(115, 105);
		txPreambleDurationLabel.Name = StringLoader.Lookup(-1786549506);
		txPreambleDurationLabel.Size = new Size(173, 12);
		txPreambleDurationLabel.TabIndex = 4;
		txPreambleDurationLabel.Text = StringLoader.Lookup(-1786549551);
		titleLabel.AutoSize = true;
		titleLabel.BackColor = SystemColors.ActiveBorder;
		tableLayoutPanel.SetColumnSpan(titleLabel, 4);
		titleLabel.Dock = DockStyle.Fill;
		titleLabel.Font = new Font(StringLoader.Lookup(-1786555794), 15.75f, System.Drawing.FontStyle.Bold);
		titleLabel.Location = new Point(0, 0);
		titleLabel.Margin = new Padding(0);
		titleLabel.Name = StringLoader.Lookup(-1786549444);
		titleLabel.Size = new Size(540, 25);
		titleLabel.TabIndex = 38;
		titleLabel.Text = StringLoader.Lookup(-1786549488);
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		privateCallHangTimeUpDown.Anchor = AnchorStyles.Left;
		privateCallHangTimeUpDown.Arithmetic = true;
		privateCallHangTimeUpDown.Increment = new decimal(new int[4]
		{
			500,
			0,
			0,
			0
		});
		privateCallHangTimeUpDown.Location = new Point(296, 155);
		privateCallHangTimeUpDown.Margin = new Padding(5, 3, 3, 3);
		privateCallHangTimeUpDown.Maximum = new decimal(new int[4]
		{
			7000,
			0,
			0,
			0
		});
		privateCallHangTimeUpDown.MaximumText = null;
		privateCallHangTimeUpDown.MinimumText = string.Empty;
		privateCallHangTimeUpDown.Name = StringLoader.Lookup(-1786549395);
		privateCallHangTimeUpDown.Size = new Size(128, 21);
		privateCallHangTimeUpDown.TabIndex = 39;
		privateCallHangTimeUpDown.Value = new decimal(new int[4]
		{
			2000,
			0,
			0,
			0
		});
		privateCallHangTimeUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericUpDown_KeyPress);
		remoteMonitorDurationLabel.Anchor = AnchorStyles.Right;
		remoteMonitorDurationLabel.AutoSize = true;
		remoteMonitorDurationLabel.Location = new Point(139, 186);
		remoteMonitorDurationLabel.Name = StringLoader.Lookup(-1786549429);
		remoteMonitorDurationLabel.Size = new Size(149, 12);
		remoteMonitorDurationLabel.TabIndex = 40;
		remoteMonitorDurationLabel.Text = StringLoader.Lookup(-1786549335);
		remoteMonitorDurationUpDown.Anchor = AnchorStyles.Left;
		remoteMonitorDurationUpDown.Arithmetic = true;
		remoteMonitorDurationUpDown.Increment = new decimal(new int[4]
		{
			10,
			0,
			0,
			0
		});
		remoteMonitorDurationUpDown.Location = new Point(296, 182);
		remoteMonitorDurationUpDown.Margin = new Padding(5, 3, 3, 3);
		remoteMonitorDurationUpDown.Maximum = new decimal(new int[4]
		{
			120,
			0,
			0,
			0
		});
		remoteMonitorDurationUpDown.MaximumText = null;
		remoteMonitorDurationUpDown.Minimum = new decimal(new int[4]
		{
			10,
			0,
			0,
			0
		});
		remoteMonitorDurationUpDown.MinimumText = string.Empty;
		remoteMonitorDurationUpDown.Name = StringLoader.Lookup(-1786549368);
		remoteMonitorDurationUpDown.Size = new Size(128, 21);
		remoteMonitorDurationUpDown.TabIndex = 41;
		remoteMonitorDurationUpDown.Value = new decimal(new int[4]
		{
			10,
			0,
			0,
			0
		});
		remoteMonitorDurationUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericUpDown_KeyPress);
		allCallPriorCheckBox.Anchor = AnchorStyles.Right;
		allCallPriorCheckBox.AutoSize = true;
		allCallPriorCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		allCallPriorCheckBox.Location = new Point(192, 324);
		allCallPriorCheckBox.Name = StringLoader.Lookup(-1786549258);
		allCallPriorCheckBox.Size = new Size(96, 16);
		allCallPriorCheckBox.TabIndex = 67;
		allCallPriorCheckBox.Text = StringLoader.Lookup(-1786549297);
		allCallPriorCheckBox.UseVisualStyleBackColor = true;
		allCallPriorCheckBox.Visible = false;
		remoteKillPriorCheckBox.Anchor = AnchorStyles.Right;
		remoteKillPriorCheckBox.AutoSize = true;
		remoteKillPriorCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		remoteKillPriorCheckBox.Location = new Point(192, 302);
		remoteKillPriorCheckBox.Name = StringLoader.Lookup(-1786549286);
		remoteKillPriorCheckBox.Size = new Size(96, 16);
		remoteKillPriorCheckBox.TabIndex = 66;
		remoteKillPriorCheckBox.Text = StringLoader.Lookup(-1786550210);
		remoteKillPriorCheckBox.UseVisualStyleBackColor = true;
		remoteKillPriorCheckBox.Visible = false;
		smsPriorCheckBox.Anchor = AnchorStyles.Right;
		smsPriorCheckBox.AutoSize = true;
		smsPriorCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		smsPriorCheckBox.Location = new Point(192, 280);
		smsPriorCheckBox.Name = StringLoader.Lookup(-1786550259);
		smsPriorCheckBox.Size = new Size(96, 16);
		smsPriorCheckBox.TabIndex = 65;
		smsPriorCheckBox.Text = StringLoader.Lookup(-1786550170);
		smsPriorCheckBox.UseVisualStyleBackColor = true;
		smsPriorCheckBox.Visible = false;
		callPriorLevelLabel.Anchor = AnchorStyles.Right;
		callPriorLevelLabel.AutoSize = true;
		callPriorLevelLabel.Location = new Point(199, 257);
		callPriorLevelLabel.Name = StringLoader.Lookup(-1786550155);
		callPriorLevelLabel.Size = new Size(89, 12);
		callPriorLevelLabel.TabIndex = 68;
		callPriorLevelLabel.Text = StringLoader.Lookup(-1786550200);
		callPriorLevelLabel.Visible = false;
		callPriorLevelUpDown.Anchor = AnchorStyles.Left;
		callPriorLevelUpDown.Arithmetic = true;
		callPriorLevelUpDown.Location = new Point(296, 253);
		callPriorLevelUpDown.Margin = new Padding(5, 3, 3, 3);
		callPriorLevelUpDown.Maximum = new decimal(new int[4]
		{
			3,
			0,
			0,
			0
		});
		callPriorLevelUpDown.MaximumText = null;
		callPriorLevelUpDown.MinimumText = StringLoader.Lookup(-1786550107);
		callPriorLevelUpDown.Name = StringLoader.Lookup(-1786550102);
		callPriorLevelUpDown.Size = new Size(128, 21);
		callPriorLevelUpDown.TabIndex = 69;
		callPriorLevelUpDown.Value = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		callPriorLevelUpDown.Visible = false;
		callPriorLevelUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericUpDown_KeyPress);
		radioIdUpDown.Arithmetic = true;
		radioIdUpDown.Location = new Point(296, 47);
		radioIdUpDown.Margin = new Padding(5, 3, 3, 3);
		radioIdUpDown.Maximum = new decimal(new int[4]
		{
			16776415,
			0,
			0,
			0
		});
		radioIdUpDown.MaximumText = null;
		radioIdUpDown.Minimum = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		radioIdUpDown.MinimumText = null;
		radioIdUpDown.Name = StringLoader.Lookup(-1786550143);
		radioIdUpDown.Size = new Size(128, 21);
		radioIdUpDown.TabIndex = 33;
		radioIdUpDown.Value = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		radioIdUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericUpDown_KeyPress);
		decodeSectionLabel.AutoSize = true;
		decodeSectionLabel.BackColor = SystemColors.ActiveBorder;
		tableLayoutPanel.SetColumnSpan(decodeSectionLabel, 2);
		decodeSectionLabel.Dock = DockStyle.Fill;
		decodeSectionLabel.Font = new Font(StringLoader.Lookup(-1786555794), 12f, System.Drawing.FontStyle.Bold);
		decodeSectionLabel.Location = new Point(115, 363);
		decodeSectionLabel.Name = StringLoader.Lookup(-1786550115);
		decodeSectionLabel.Size = new Size(309, 20);
		decodeSectionLabel.TabIndex = 70;
		decodeSectionLabel.Text = StringLoader.Lookup(-1786550038);
		decodeSectionLabel.TextAlign = ContentAlignment.MiddleCenter;
		remoteControlDecodeCheckBox.Anchor = AnchorStyles.Right;
		remoteControlDecodeCheckBox.AutoSize = true;
		remoteControlDecodeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		remoteControlDecodeCheckBox.Location = new Point(186, 386);
		remoteControlDecodeCheckBox.Name = StringLoader.Lookup(-1786550031);
		remoteControlDecodeCheckBox.Size = new Size(102, 16);
		remoteControlDecodeCheckBox.TabIndex = 71;
		remoteControlDecodeCheckBox.Text = StringLoader.Lookup(-1786550060);
		remoteControlDecodeCheckBox.UseVisualStyleBackColor = true;
		remoteMonitorDecodeCheckBox.Anchor = AnchorStyles.Right;
		remoteMonitorDecodeCheckBox.AutoSize = true;
		remoteMonitorDecodeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		remoteMonitorDecodeCheckBox.Location = new Point(192, 408);
		remoteMonitorDecodeCheckBox.Name = StringLoader.Lookup(-1786549983);
		remoteMonitorDecodeCheckBox.Size = new Size(96, 16);
		remoteMonitorDecodeCheckBox.TabIndex = 72;
		remoteMonitorDecodeCheckBox.Text = StringLoader.Lookup(-1786550015);
		remoteMonitorDecodeCheckBox.UseVisualStyleBackColor = true;
		remoteMonitorDecodeCheckBox.CheckedChanged += new System.EventHandler(RemoteMonitorDecodeCheckBox_CheckedChanged);
		emergencyRemoteMonitorDecodeCheckBox.Anchor = AnchorStyles.Right;
		emergencyRemoteMonitorDecodeCheckBox.AutoSize = true;
		emergencyRemoteMonitorDecodeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		emergencyRemoteMonitorDecodeCheckBox.Location = new Point(132, 430);
		emergencyRemoteMonitorDecodeCheckBox.Name = StringLoader.Lookup(-1786549988);
		emergencyRemoteMonitorDecodeCheckBox.Size = new Size(156, 16);
		emergencyRemoteMonitorDecodeCheckBox.TabIndex = 73;
		emergencyRemoteMonitorDecodeCheckBox.Text = StringLoader.Lookup(-1786549893);
		emergencyRemoteMonitorDecodeCheckBox.UseVisualStyleBackColor = true;
		callAlertDecodeCheckBox.Anchor = AnchorStyles.Right;
		callAlertDecodeCheckBox.AutoSize = true;
		callAlertDecodeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		callAlertDecodeCheckBox.Location = new Point(192, 452);
		callAlertDecodeCheckBox.Name = StringLoader.Lookup(-1786549924);
		callAlertDecodeCheckBox.Size = new Size(96, 16);
		callAlertDecodeCheckBox.TabIndex = 74;
		callAlertDecodeCheckBox.Text = StringLoader.Lookup(-1786549840);
		callAlertDecodeCheckBox.UseVisualStyleBackColor = true;
		deviceCheckDecodeCheckBox.Anchor = AnchorStyles.Right;
		deviceCheckDecodeCheckBox.AutoSize = true;
		deviceCheckDecodeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		deviceCheckDecodeCheckBox.Location = new Point(180, 474);
		deviceCheckDecodeCheckBox.Name = StringLoader.Lookup(-1786549873);
		deviceCheckDecodeCheckBox.Size = new Size(108, 16);
		deviceCheckDecodeCheckBox.TabIndex = 75;
		deviceCheckDecodeCheckBox.Text = StringLoader.Lookup(-1786549791);
		deviceCheckDecodeCheckBox.UseVisualStyleBackColor = true;
		authenticationSectionLabel.AutoSize = true;
		authenticationSectionLabel.BackColor = SystemColors.ActiveBorder;
		tableLayoutPanel.SetColumnSpan(authenticationSectionLabel, 2);
		authenticationSectionLabel.Dock = DockStyle.Fill;
		authenticationSectionLabel.Font = new Font(StringLoader.Lookup(-1786555794), 12f, System.Drawing.FontStyle.Bold);
		authenticationSectionLabel.Location = new Point(115, 513);
		authenticationSectionLabel.Name = StringLoader.Lookup(-1786549766);
		authenticationSectionLabel.Size = new Size(309, 20);
		authenticationSectionLabel.TabIndex = 76;
		authenticationSectionLabel.Text = StringLoader.Lookup(-1786549805);
		authenticationSectionLabel.TextAlign = ContentAlignment.MiddleCenter;
		remoteControlAuthCheckBox.Anchor = AnchorStyles.Right;
		remoteControlAuthCheckBox.AutoSize = true;
		remoteControlAuthCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		remoteControlAuthCheckBox.Location = new Point(186, 536);
		remoteControlAuthCheckBox.Name = StringLoader.Lookup(-1786548698);
		remoteControlAuthCheckBox.Size = new Size(102, 16);
		remoteControlAuthCheckBox.TabIndex = 77;
		remoteControlAuthCheckBox.Text = StringLoader.Lookup(-1786548734);
		remoteControlAuthCheckBox.UseVisualStyleBackColor = true;
		remoteMonitorAuthCheckBox.Anchor = AnchorStyles.Right;
		remoteMonitorAuthCheckBox.AutoSize = true;
		remoteMonitorAuthCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		remoteMonitorAuthCheckBox.Location = new Point(192, 558);
		remoteMonitorAuthCheckBox.Name = StringLoader.Lookup(-1786548705);
		remoteMonitorAuthCheckBox.Size = new Size(96, 16);
		remoteMonitorAuthCheckBox.TabIndex = 78;
		remoteMonitorAuthCheckBox.Text = StringLoader.Lookup(-1786548665);
		remoteMonitorAuthCheckBox.UseVisualStyleBackColor = true;
		authenticationKeyLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
		authenticationKeyLabel.AutoSize = true;
		authenticationKeyLabel.Location = new Point(199, 577);
		authenticationKeyLabel.Name = StringLoader.Lookup(-1786548654);
		tableLayoutPanel.SetRowSpan(authenticationKeyLabel, 2);
		authenticationKeyLabel.Size = new Size(89, 47);
		authenticationKeyLabel.TabIndex = 79;
		authenticationKeyLabel.Text = StringLoader.Lookup(-1786548556);
		authenticationKeyLabel.TextAlign = ContentAlignment.MiddleCenter;
		authenticationKeyBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
		authenticationKeyBox.Location = new Point(296, 580);
		authenticationKeyBox.Margin = new Padding(5, 3, 3, 3);
		authenticationKeyBox.MaxLength = 16;
		authenticationKeyBox.Multiline = true;
		authenticationKeyBox.Name = StringLoader.Lookup(-1786548607);
		authenticationKeyBox.PasswordFixedLength = false;
		authenticationKeyBox.PasswordType = BFDX.Windows.Forms.PasswordTypes.HEX;
		tableLayoutPanel.SetRowSpan(authenticationKeyBox, 2);
		authenticationKeyBox.ShortcutsEnabled = false;
		authenticationKeyBox.Size = new Size(128, 41);
		authenticationKeyBox.TabIndex = 80;
		authenticationKeyBox.UseSystemPasswordChar = true;
		authenticationKeyBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(AuthenticationKeyBox_KeyPress);
		authenticationKeyBox.Validating += new System.ComponentModel.CancelEventHandler(AuthenticationKeyBox_Validating);
		AutoScaleDimensions = new SizeF(6f, 12f);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(tableLayoutPanel);
		Name = StringLoader.Lookup(-1786548509);
		Size = new Size(540, 704);
		base.Load += new System.EventHandler(DmrBasicSettingsPanel_Load);
		base.Validated += new System.EventHandler(DmrBasicSettingsPanel_Validated);
		tableLayoutPanel.ResumeLayout(false);
		tableLayoutPanel.PerformLayout();
		((ISupportInitialize)groupCallHangTimeUpDown).EndInit();
		((ISupportInitialize)repeaterIdUpDown).EndInit();
		((ISupportInitialize)txPreambleDurationUpDown).EndInit();
		((ISupportInitialize)privateCallHangTimeUpDown).EndInit();
		((ISupportInitialize)remoteMonitorDurationUpDown).EndInit();
		((ISupportInitialize)callPriorLevelUpDown).EndInit();
		((ISupportInitialize)radioIdUpDown).EndInit();
		ResumeLayout(false);
	}
}
