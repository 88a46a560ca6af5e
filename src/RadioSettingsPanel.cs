/*
 * A WinForms user control that edits a radio's general-settings record (DBT_GS) held in a
 * RadioDataSet. LoadSession binds the option lists and hides controls the model lacks. It then
 * copies record fields into controls while _loading is set, and replays the change handlers so
 * enabled states and dependent channel lists match the loaded values. When the control is
 * validated, SaveSettings builds a record from the controls and writes it back with SetGsSettings.
 * Combo items carry numeric string keys, and key 255 marks the manual time-zone entry and the
 * preset zone that disables its channel list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX_Common;
using DM037_V2.Model;

public sealed class RadioSettingsPanel : UserControl
{
	/// <summary>
	/// Set only by LoadSession; SaveSettings, the name validation and the preset-zone handlers read
	/// it, so they assume LoadSession has already run.
	/// </summary>
	private RadioDataSet _dataSet;

	/// <summary>
	/// Passed to ShowErrorMessage as the owner of error dialogs.
	/// </summary>
	private Form _ownerForm;

	/// <summary>
	/// True while LoadSession fills controls and while a preset-zone handler rebinds its channel
	/// list; handlers that test it return early, so changes made in code do not cascade into other
	/// handlers.
	/// </summary>
	private bool _loading;

	/// <summary>
	/// Filled by the static constructor with 28 names: index 0 is the manual entry and indexes 1 to
	/// 27 map to whole-hour offsets -12 to +14 in GetTimeZoneItems, so their order matters.
	/// </summary>
	private static readonly string[] TimeZoneNames;

	private IContainer components;

	private TableLayoutPanel layoutPanel;

	private Label deviceNameLabel;

	private TextBox deviceNameTextBox;

	private Label powerOnPasswordLabel;

	private TextBox powerOnPasswordTextBox;

	private Label channelDisplayLabel;

	private ComboBox channelDisplayComboBox;

	private Label powerSaveDelayLabel;

	private Label powerSaveModeLabel;

	private ComboBox powerSaveModeComboBox;

	private CheckBox closeMenuCheckBox;

	private CheckBox powerOnUiCheckBox;

	private Label voxLevelLabel;

	private Label voxDelayLabel;

	private Label presetHeaderLabel;

	private Label languageLabel;

	private ComboBox languageComboBox;

	private Label preset1Label;

	private Label titleLabel;

	private BFDX.Windows.Forms.ExNumericUpDown powerSaveDelayNumeric;

	private BFDX.Windows.Forms.ExNumericUpDown voxLevelNumeric;

	private BFDX.Windows.Forms.ExNumericUpDown voxDelayNumeric;

	private Label preset2Label;

	private Label preset3Label;

	private Label preset4Label;

	private Label zoneColumnLabel;

	private Label channelColumnLabel;

	private ComboBox presetZone1ComboBox;

	private ComboBox presetZone2ComboBox;

	private ComboBox presetZone3ComboBox;

	private ComboBox presetZone4ComboBox;

	private ComboBox presetChannel1ComboBox;

	private ComboBox presetChannel2ComboBox;

	private ComboBox presetChannel3ComboBox;

	private ComboBox presetChannel4ComboBox;

	private BFDX.Windows.Forms.ExNumericUpDown passwordRetryNumeric;

	private Label passwordRetryLabel;

	private Label lowBatteryLabel;

	private BFDX.Windows.Forms.ExNumericUpDown lowBatteryNumeric;

	private Label callShowModeLabel;

	private ComboBox callShowModeComboBox;

	private CheckBox showUnknownNumberCheckBox;

	private CheckBox allowEraseDataCheckBox;

	private Label timeHeaderLabel;

	private Label timeZoneLabel;

	private ComboBox timeZoneComboBox;

	private Label currentTimeLabel;

	private Label currentTimeCaptionLabel;

	private Button syncTimeButton;

	private Timer clockTimer;

	private Label hourOffsetLabel;

	private Label minuteOffsetLabel;

	private BFDX.Windows.Forms.ExNumericUpDown hourOffsetNumeric;

	private BFDX.Windows.Forms.ExNumericUpDown minuteOffsetNumeric;

	/// <summary>
	/// Decodes and encodes record fields and pushes values into numerics and combos for the load
	/// and save paths.
	/// </summary>
	private readonly CodeplugManager _codeplug = new CodeplugManager();

	/// <summary>
	/// Used only to show error dialogs over _ownerForm.
	/// </summary>
	private RadioProgrammer _programmer = new RadioProgrammer();

	/// <summary>
	/// Supplies the zone and channel item lists and the local time shown by the clock.
	/// </summary>
	private readonly ChannelListProvider _channelLists = new ChannelListProvider();

	/// <summary>
	/// Only stores the owner and builds controls; captions are applied on Load and data arrives
	/// through LoadSession.
	/// </summary>
	public RadioSettingsPanel(Form ownerForm)
	{
		_ownerForm = ownerForm;
		InitializeComponent();
	}

	/// <summary>
	/// Only the first name goes through the DisplayTexts table; the other 27 are used as returned
	/// by the lookup.
	/// </summary>
	static RadioSettingsPanel()
	{
		string[] names = new string[28]
		{
			CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556408)],
			StringLoader.Lookup(-1786575165),
			StringLoader.Lookup(-1786575149),
			StringLoader.Lookup(-1786575069),
			StringLoader.Lookup(-1786575053),
			StringLoader.Lookup(-1786575102),
			StringLoader.Lookup(-1786575083),
			StringLoader.Lookup(-1786575004),
			StringLoader.Lookup(-1786574985),
			StringLoader.Lookup(-1786575034),
			StringLoader.Lookup(-1786575031),
			StringLoader.Lookup(-1786575016),
			StringLoader.Lookup(-1786574933),
			StringLoader.Lookup(-1786574918),
			StringLoader.Lookup(-1786574976),
			StringLoader.Lookup(-1786574957),
			StringLoader.Lookup(-1786574878),
			StringLoader.Lookup(-1786574859),
			StringLoader.Lookup(-1786574908),
			StringLoader.Lookup(-1786574889),
			StringLoader.Lookup(-1786575834),
			StringLoader.Lookup(-1786575831),
			StringLoader.Lookup(-1786575816),
			StringLoader.Lookup(-1786575861),
			StringLoader.Lookup(-1786575845),
			StringLoader.Lookup(-1786575765),
			StringLoader.Lookup(-1786575749),
			StringLoader.Lookup(-1786575797)
		};
		TimeZoneNames = names;
	}

	/// <summary>
	/// Replaces the designer captions with the texts from DisplayTexts each time the control loads.
	/// </summary>
	private void RadioSettingsPanel_Load(object sender, EventArgs e)
	{
		ApplyTexts();
	}

	/// <summary>
	/// Every caption is a DisplayTexts entry. The VOX level and retry-count numerics also get their
	/// MinimumText from the same table.
	/// </summary>
	private void ApplyTexts()
	{
		titleLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575781)];
		deviceNameLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575698)];
		powerOnPasswordLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575691)];
		channelDisplayLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575688)];
		closeMenuCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575729)];
		powerSaveModeLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575726)];
		powerOnUiCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575719)];
		powerSaveDelayLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575636)];
		languageLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575629)];
		voxLevelLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575674)];
		voxLevelNumeric.MinimumText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575667)];
		voxDelayLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575664)];
		presetHeaderLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575577)];
		preset1Label.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575574)];
		preset2Label.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575567)];
		preset3Label.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575612)];
		preset4Label.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575605)];
		zoneColumnLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575586)];
		channelColumnLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575515)];
		passwordRetryLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575512)];
		passwordRetryNumeric.MinimumText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556994)];
		lowBatteryLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575489)];
		callShowModeLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575550)];
		showUnknownNumberCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575543)];
		allowEraseDataCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575524)];
		timeZoneLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575453)];
		timeHeaderLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575434)];
		currentTimeCaptionLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575427)];
		syncTimeButton.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575488)];
		hourOffsetLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575465)];
		minuteOffsetLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575462)];
	}

	/// <summary>
	/// SaveSettings reads the selected key back with byte.Parse, so each key here must be a numeric
	/// string that fits in a byte.
	/// </summary>
	private IList<ListItem> GetChannelDisplayItems()
	{
		IList<ListItem> items = new List<ListItem>();
		items.Add(new ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575391)]));
		items.Add(new ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575372)]));
		items.Add(new ListItem(StringLoader.Lookup(-1786554462), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575365)]));
		return items;
	}

	/// <summary>
	/// CallShowModeComboBox_SelectedIndexChanged treats the entry at index 1 as the only one that
	/// lets the user set the unknown-number checkbox.
	/// </summary>
	private IList<ListItem> GetCallShowModeItems()
	{
		IList<ListItem> items = new List<ListItem>();
		items.Add(new ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575410)]));
		items.Add(new ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575403)]));
		items.Add(new ListItem(StringLoader.Lookup(-1786554462), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575400)]));
		return items;
	}

	/// <summary>
	/// Returns the same two language entries whatever flags are passed.
	/// </summary>
	private IList<ListItem> GetLanguageItems(bool thirdLang, bool thirdLangKorean)
	{
		IList<ListItem> items = new List<ListItem>();
		items.Add(new ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786562001)]));
		items.Add(new ListItem(StringLoader.Lookup(-1786558484), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786561998)]));
		return items;
	}

	/// <summary>
	/// The entry at index 0 disables the power-save delay numeric (see
	/// PowerSaveModeComboBox_SelectedIndexChanged).
	/// </summary>
	private IList<ListItem> GetPowerSaveModeItems()
	{
		IList<ListItem> items = new List<ListItem>();
		items.Add(new ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554654)]));
		items.Add(new ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786561991)]));
		items.Add(new ListItem(StringLoader.Lookup(-1786554462), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786562036)]));
		items.Add(new ListItem(StringLoader.Lookup(-1786554447), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786562029)]));
		items.Add(new ListItem(StringLoader.Lookup(-1786558484), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786561946)]));
		return items;
	}

	/// <summary>
	/// DisplayMember and ValueMember are set before DataSource so each combo binds to the named
	/// ListItem members when the items arrive. Assigning DataSource can raise selection events,
	/// which LoadSession suppresses by setting _loading first.
	/// </summary>
	private void BindLists(ModelFunctionX modelFunction)
	{
		channelDisplayComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		channelDisplayComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		channelDisplayComboBox.DataSource = GetChannelDisplayItems();
		powerSaveModeComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		powerSaveModeComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		powerSaveModeComboBox.DataSource = GetPowerSaveModeItems();
		languageComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		languageComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		languageComboBox.DataSource = GetLanguageItems(modelFunction.GeneralSetting.ThirdLang, modelFunction.GeneralSetting.ThirdLangKorean);
		callShowModeComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		callShowModeComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		callShowModeComboBox.DataSource = GetCallShowModeItems();
		timeZoneComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		timeZoneComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		timeZoneComboBox.DataSource = GetTimeZoneItems();
	}

	/// <summary>
	/// Casts ParentForm to DeviceTreeForm to reach its Context, so the control must sit inside that
	/// form when this runs. GetZoneItems is called once per combo instead of sharing one result.
	/// Channel combos start with the none list; the zone handlers replace it with real channels.
	/// </summary>
	public void BindPresetLists()
	{
		presetZone1ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		presetZone1ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		presetZone1ComboBox.DataSource = _channelLists.GetZoneItems(((DeviceTreeForm)ParentForm).Context, true);
		presetZone2ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		presetZone2ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		presetZone2ComboBox.DataSource = _channelLists.GetZoneItems(((DeviceTreeForm)ParentForm).Context, true);
		presetZone3ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		presetZone3ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		presetZone3ComboBox.DataSource = _channelLists.GetZoneItems(((DeviceTreeForm)ParentForm).Context, true);
		presetZone4ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		presetZone4ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		presetZone4ComboBox.DataSource = _channelLists.GetZoneItems(((DeviceTreeForm)ParentForm).Context, true);
		presetChannel1ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		presetChannel1ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		presetChannel1ComboBox.DataSource = _channelLists.GetNoneChannelItems();
		presetChannel2ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		presetChannel2ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		presetChannel2ComboBox.DataSource = _channelLists.GetNoneChannelItems();
		presetChannel3ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		presetChannel3ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		presetChannel3ComboBox.DataSource = _channelLists.GetNoneChannelItems();
		presetChannel4ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		presetChannel4ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		presetChannel4ComboBox.DataSource = _channelLists.GetNoneChannelItems();
	}

	/// <summary>
	/// Power-save controls are always hidden; VOX, low-battery and the time group follow the model
	/// flags. Hidden controls are still loaded and still read by SaveSettings.
	/// </summary>
	private void ApplyModelVisibility(ModelFunctionX modelFunction)
	{
		powerSaveModeComboBox.Visible = false;
		powerSaveModeLabel.Visible = false;
		powerSaveDelayNumeric.Visible = false;
		powerSaveDelayLabel.Visible = false;
		voxDelayNumeric.Visible = modelFunction.GeneralSetting.VOX;
		voxDelayLabel.Visible = modelFunction.GeneralSetting.VOX;
		voxLevelNumeric.Visible = modelFunction.GeneralSetting.VOX;
		voxLevelLabel.Visible = modelFunction.GeneralSetting.VOX;
		lowBatteryNumeric.Visible = modelFunction.GeneralSetting.LowBattery;
		lowBatteryLabel.Visible = modelFunction.GeneralSetting.LowBattery;
		timeHeaderLabel.Visible = modelFunction.GeneralSetting.TimeSet;
		syncTimeButton.Visible = modelFunction.GeneralSetting.TimeSet;
		timeZoneLabel.Visible = modelFunction.GeneralSetting.TimeSet;
		timeZoneComboBox.Visible = modelFunction.GeneralSetting.TimeSet;
		hourOffsetLabel.Visible = modelFunction.GeneralSetting.TimeSet;
		hourOffsetNumeric.Visible = modelFunction.GeneralSetting.TimeSet;
		minuteOffsetLabel.Visible = modelFunction.GeneralSetting.TimeSet;
		minuteOffsetNumeric.Visible = modelFunction.GeneralSetting.TimeSet;
		currentTimeCaptionLabel.Visible = modelFunction.GeneralSetting.TimeSet;
		currentTimeLabel.Visible = modelFunction.GeneralSetting.TimeSet;
	}

	/// <summary>
	/// The record stores the hour offset as a magnitude plus a sign flag. With ucGMTStandard 0 the
	/// magnitude is negated: a stored 5 shows as -5, while flag 1 shows +5, which matches the flag
	/// SaveSettings writes.
	/// </summary>
	private void LoadGeneralSettings(DBT_GS settings)
	{
		deviceNameTextBox.Text = _codeplug.DecodeUnicodeString(settings.strDeviceName);
		powerOnPasswordTextBox.Text = _codeplug.DecodeAsciiText(settings.ucPowerOnPwd);
		_codeplug.SetIntegerValueClamped(passwordRetryNumeric, (int)settings.ucPowerOnPwdErrCntThr);
		_codeplug.SetIntegerValueClamped(powerSaveDelayNumeric, (int)settings.ucPowerSaveDelayTime);
		_codeplug.SetIntegerValueClamped(voxLevelNumeric, (int)settings.ucVoxLevel);
		_codeplug.SetIntegerValueClamped(voxDelayNumeric, (int)settings.usVoxDelayTime);
		_codeplug.SetIntegerValueClamped(lowBatteryNumeric, (int)settings.usLowBatteryTime);
		_codeplug.SetComboSelection(channelDisplayComboBox, settings.GsPart1.ubShowChFre.ToString());
		_codeplug.SetComboSelection(powerSaveModeComboBox, settings.GsPart1.ucPowerSaveMode.ToString());
		_codeplug.SetComboSelection(callShowModeComboBox, settings.GsPart2.ucCallShowMode.ToString());
		_codeplug.SetComboSelection(languageComboBox, settings.ueLanguageType.ToString());
		_codeplug.SetComboSelection(presetZone1ComboBox, settings.ucPresetZone1.ToString());
		_codeplug.SetComboSelection(presetZone2ComboBox, settings.ucPresetZone2.ToString());
		_codeplug.SetComboSelection(presetZone3ComboBox, settings.ucPresetZone3.ToString());
		_codeplug.SetComboSelection(presetZone4ComboBox, settings.ucPresetZone4.ToString());
		showUnknownNumberCheckBox.Checked = settings.GsPart2.ucShowStrangeNum;
		closeMenuCheckBox.Checked = settings.GsPart1.ubCloseMenuFunc;
		powerOnUiCheckBox.Checked = settings.GsPart1.ubPowerOnUiEnable;
		allowEraseDataCheckBox.Checked = settings.GsPart1.ubAllowEraseData;
		_codeplug.SetIntegerValueClamped(minuteOffsetNumeric, (int)settings.ucMinuteDiffenrence);
		if (settings.ucGMTStandard == 0)
		{
			_codeplug.SetIntegerValueClamped(hourOffsetNumeric, settings.ucClockDiffenrence * -1);
		}
		else
		{
			_codeplug.SetIntegerValueClamped(hourOffsetNumeric, (int)settings.ucClockDiffenrence);
		}
	}

	/// <summary>
	/// Must run after the preset-zone handlers have bound each channel combo to its zone's
	/// channels; against the none list these keys would match no item.
	/// </summary>
	private void LoadPresetChannels(DBT_GS settings)
	{
		_codeplug.SetComboSelection(presetChannel1ComboBox, settings.ucPresetChannel1.ToString());
		_codeplug.SetComboSelection(presetChannel2ComboBox, settings.ucPresetChannel2.ToString());
		_codeplug.SetComboSelection(presetChannel3ComboBox, settings.ucPresetChannel3.ToString());
		_codeplug.SetComboSelection(presetChannel4ComboBox, settings.ucPresetChannel4.ToString());
	}

	/// <summary>
	/// A nonzero minute offset forces the manual entry, because the list holds only whole hours.
	/// Otherwise ID 255 selects the manual entry, and any other ID selects the entry keyed by the
	/// signed hour, e.g. flag 0 with magnitude 3 selects key "-3".
	/// </summary>
	private void LoadTimeZone(DBT_GS settings)
	{
		if (settings.ucMinuteDiffenrence != 0)
		{
			_codeplug.SetComboSelection(timeZoneComboBox, 255.ToString());
			return;
		}
		if (settings.ucTimeZoneID.ToString() == 255.ToString())
		{
			_codeplug.SetComboSelection(timeZoneComboBox, 255.ToString());
		}
		else if (settings.ucGMTStandard == 0)
		{
			_codeplug.SetComboSelection(timeZoneComboBox, (settings.ucClockDiffenrence * -1).ToString());
		}
		else
		{
			_codeplug.SetComboSelection(timeZoneComboBox, settings.ucClockDiffenrence.ToString());
		}
	}

	/// <summary>
	/// The order matters. Lists are bound and fields copied while _loading is true, so no handler
	/// reacts midway. After the flag is cleared the handlers run once by hand with null arguments
	/// to set enabled states. The zone handlers build the channel lists before LoadPresetChannels
	/// selects in them, and the time-zone handler runs before the hour handler so minute enabling
	/// sees the final combo index.
	/// </summary>
	public void LoadSession(RadioDataSet dataSet, bool refresh)
	{
		_dataSet = dataSet;
		DBT_GS settings = _dataSet.GetGsSettings();
		ModelFunctionX modelFunction = _dataSet.GetRadio().ModelFunction;
		_loading = true;
		BindLists(modelFunction);
		BindPresetLists();
		ApplyModelVisibility(modelFunction);
		// Restarts the one-second clock on every session load.
		StartClock();
		LoadGeneralSettings(settings);
		LoadTimeZone(settings);
		_loading = false;
		// Handlers are replayed here to derive enabled states and dependent lists from the freshly
		// loaded values.
		PowerOnPasswordTextBox_Leave(powerOnPasswordTextBox, null);
		PowerSaveModeComboBox_SelectedIndexChanged(powerSaveModeComboBox, null);
		CallShowModeComboBox_SelectedIndexChanged(callShowModeComboBox, null);
		PresetZone1ComboBox_SelectedValueChanged(presetZone1ComboBox, null);
		PresetZone2ComboBox_SelectedValueChanged(presetZone2ComboBox, null);
		PresetZone3ComboBox_SelectedValueChanged(presetZone3ComboBox, null);
		PresetZone4ComboBox_SelectedValueChanged(presetZone4ComboBox, null);
		// Placed after the four zone handlers, whose rebinding resets any channel selection.
		LoadPresetChannels(settings);
		TimeZoneComboBox_SelectedIndexChanged(null, null);
		DeviceNameTextBox_Leave(deviceNameTextBox, null);
		HourOffsetNumeric_ValueChanged(null, null);
	}

	/// <summary>
	/// Starts from a default record, so any DBT_GS field not assigned below is written as its
	/// default rather than the loaded value.
	/// </summary>
	private void SaveSettings()
	{
		string deviceName = deviceNameTextBox.Text;
		DBT_GS settings = default(DBT_GS);
		// An empty box keeps the already encoded name from the stored record; otherwise the text
		// is encoded to a fixed size of 34.
		if (deviceName != string.Empty)
		{
			settings.strDeviceName = _codeplug.EncodeUnicodeFixed(deviceName, 34);
		}
		else
		{
			settings.strDeviceName = _dataSet.GetGsSettings().strDeviceName;
		}
		// Anything other than exactly six trimmed characters is cleared and saved as an empty
		// password padded to 7.
		if (powerOnPasswordTextBox.Text.Trim().Length != 6)
		{
			powerOnPasswordTextBox.Text = string.Empty;
		}
		settings.ucPowerOnPwd = _codeplug.EncodeAsciiPadded(powerOnPasswordTextBox.Text.Trim(), 7);
		settings.ucPowerOnPwdErrCntThr = (byte)passwordRetryNumeric.Value;
		// byte.Parse throws if the combo has no selection, because SelectedValue is then null.
		settings.GsPart1.ubShowChFre = byte.Parse(channelDisplayComboBox.SelectedValue.ToString());
		settings.GsPart1.ubCloseMenuFunc = closeMenuCheckBox.Checked;
		settings.GsPart1.ucPowerSaveMode = byte.Parse(powerSaveModeComboBox.SelectedValue.ToString());
		settings.GsPart1.ubPowerOnUiEnable = powerOnUiCheckBox.Checked;
		settings.GsPart1.ubAllowEraseData = allowEraseDataCheckBox.Checked;
		settings.GsPart2.ucCallShowMode = byte.Parse(callShowModeComboBox.SelectedValue.ToString());
		settings.GsPart2.ucShowStrangeNum = showUnknownNumberCheckBox.Checked;
		settings.ucPowerSaveDelayTime = (byte)powerSaveDelayNumeric.Value;
		settings.ueLanguageType = byte.Parse(languageComboBox.SelectedValue.ToString());
		settings.ucVoxLevel = (byte)voxLevelNumeric.Value;
		settings.usVoxDelayTime = (ushort)voxDelayNumeric.Value;
		settings.usLowBatteryTime = (ushort)lowBatteryNumeric.Value;
		// Zones parse as int and are then cast to byte, while channels parse straight to ushort.
		settings.ucPresetZone1 = (byte)int.Parse(presetZone1ComboBox.SelectedValue.ToString());
		settings.ucPresetChannel1 = ushort.Parse(presetChannel1ComboBox.SelectedValue.ToString());
		settings.ucPresetZone2 = (byte)int.Parse(presetZone2ComboBox.SelectedValue.ToString());
		settings.ucPresetChannel2 = ushort.Parse(presetChannel2ComboBox.SelectedValue.ToString());
		settings.ucPresetZone3 = (byte)int.Parse(presetZone3ComboBox.SelectedValue.ToString());
		settings.ucPresetChannel3 = ushort.Parse(presetChannel3ComboBox.SelectedValue.ToString());
		settings.ucPresetZone4 = (byte)int.Parse(presetZone4ComboBox.SelectedValue.ToString());
		settings.ucPresetChannel4 = ushort.Parse(presetChannel4ComboBox.SelectedValue.ToString());
		// ucTimeZoneID is set only for the manual entry; the hour sign is carried by ucGMTStandard
		// below.
		if (timeZoneComboBox.SelectedValue.ToString() == 255.ToString())
		{
			settings.ucTimeZoneID = 255;
		}
		// Example: hour -5 and minute 30 give magnitude 5, minutes 30 and flag 0; hour 0 gives
		// flag 1, so zero counts as non-negative.
		settings.ucClockDiffenrence = (byte)Math.Abs(hourOffsetNumeric.Value);
		settings.ucMinuteDiffenrence = (byte)Math.Abs(minuteOffsetNumeric.Value);
		settings.ucGMTStandard = (byte)((hourOffsetNumeric.Value >= new decimal(0)) ? 1 : 0);
		_dataSet.SetGsSettings(settings);
	}

	/// <summary>
	/// Validated fires after the control passes validation when focus leaves it, so every such exit
	/// rewrites the record.
	/// </summary>
	private void RadioSettingsPanel_Validated(object sender, EventArgs e)
	{
		SaveSettings();
	}

	/// <summary>
	/// Clicking empty space moves focus to the panel, which fires Leave and Validating on the
	/// focused text box.
	/// </summary>
	private void LayoutPanel_Click(object sender, EventArgs e)
	{
		layoutPanel.Select();
	}

	/// <summary>
	/// Only digits and backspace get through; MaxLength 6 caps the length.
	/// </summary>
	private void PowerOnPasswordTextBox_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
		{
			e.Handled = true;
		}
	}

	/// <summary>
	/// Trimmed length 1 to 5 shows an error, clears the box and disables the retry count; an empty
	/// box just disables it; six digits enable it.
	/// </summary>
	private void PowerOnPasswordTextBox_Leave(object sender, EventArgs e)
	{
		if (_loading)
		{
			return;
		}
		int length = powerOnPasswordTextBox.Text.Trim().Length;
		if (length < 6 && length != 0)
		{
			_programmer.ShowErrorMessage(_ownerForm, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786561939)]);
			powerOnPasswordTextBox.Text = string.Empty;
			passwordRetryNumeric.Enabled = false;
		}
		else if (powerOnPasswordTextBox.Text.Trim() == string.Empty)
		{
			passwordRetryNumeric.Enabled = false;
		}
		else
		{
			passwordRetryNumeric.Enabled = true;
		}
	}

	/// <summary>
	/// Sets _loading while rebinding so the DataSource swap triggers no other handler. Zone 255
	/// gets the disabled none list; any other zone gets its channels via byte.Parse of the key.
	/// Rebinding drops the previous channel selection.
	/// </summary>
	private void PresetZone1ComboBox_SelectedValueChanged(object sender, EventArgs e)
	{
		if (_loading || presetZone1ComboBox.SelectedValue == null)
		{
			return;
		}
		_loading = true;
		if (presetZone1ComboBox.SelectedValue.ToString() == 255.ToString())
		{
			presetChannel1ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
			presetChannel1ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
			presetChannel1ComboBox.DataSource = _channelLists.GetNoneChannelItems();
			presetChannel1ComboBox.Enabled = false;
		}
		else
		{
			presetChannel1ComboBox.Enabled = true;
			presetChannel1ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
			presetChannel1ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
			presetChannel1ComboBox.DataSource = _channelLists.GetChannelItems(_dataSet, byte.Parse(presetZone1ComboBox.SelectedValue.ToString()), false);
		}
		_loading = false;
	}

	/// <summary>
	/// Same logic as preset zone 1, applied to the second zone and channel pair.
	/// </summary>
	private void PresetZone2ComboBox_SelectedValueChanged(object sender, EventArgs e)
	{
		if (_loading || presetZone2ComboBox.SelectedValue == null)
		{
			return;
		}
		_loading = true;
		if (presetZone2ComboBox.SelectedValue.ToString() == 255.ToString())
		{
			presetChannel2ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
			presetChannel2ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
			presetChannel2ComboBox.DataSource = _channelLists.GetNoneChannelItems();
			presetChannel2ComboBox.Enabled = false;
		}
		else
		{
			presetChannel2ComboBox.Enabled = true;
			presetChannel2ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
			presetChannel2ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
			presetChannel2ComboBox.DataSource = _channelLists.GetChannelItems(_dataSet, byte.Parse(presetZone2ComboBox.SelectedValue.ToString()), false);
		}
		_loading = false;
	}

	/// <summary>
	/// Same logic as preset zone 1, applied to the third zone and channel pair.
	/// </summary>
	private void PresetZone3ComboBox_SelectedValueChanged(object sender, EventArgs e)
	{
		if (_loading || presetZone3ComboBox.SelectedValue == null)
		{
			return;
		}
		_loading = true;
		if (presetZone3ComboBox.SelectedValue.ToString() == 255.ToString())
		{
			presetChannel3ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
			presetChannel3ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
			presetChannel3ComboBox.DataSource = _channelLists.GetNoneChannelItems();
			presetChannel3ComboBox.Enabled = false;
		}
		else
		{
			presetChannel3ComboBox.Enabled = true;
			presetChannel3ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
			presetChannel3ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
			presetChannel3ComboBox.DataSource = _channelLists.GetChannelItems(_dataSet, byte.Parse(presetZone3ComboBox.SelectedValue.ToString()), false);
		}
		_loading = false;
	}

	/// <summary>
	/// Same logic as preset zone 1, applied to the fourth zone and channel pair.
	/// </summary>
	private void PresetZone4ComboBox_SelectedValueChanged(object sender, EventArgs e)
	{
		if (_loading || presetZone4ComboBox.SelectedValue == null)
		{
			return;
		}
		_loading = true;
		if (presetZone4ComboBox.SelectedValue.ToString() == 255.ToString())
		{
			presetChannel4ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
			presetChannel4ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
			presetChannel4ComboBox.DataSource = _channelLists.GetNoneChannelItems();
			presetChannel4ComboBox.Enabled = false;
		}
		else
		{
			presetChannel4ComboBox.Enabled = true;
			presetChannel4ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
			presetChannel4ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
			presetChannel4ComboBox.DataSource = _channelLists.GetChannelItems(_dataSet, byte.Parse(presetZone4ComboBox.SelectedValue.ToString()), false);
		}
		_loading = false;
	}

	/// <summary>
	/// Widens the box to fit the measured text. A width over 108 px gives text width plus 12 (e.g.
	/// 150 becomes 162); anything else resets to 120. The text is then cleared and assigned again.
	/// </summary>
	private void DeviceNameTextBox_Leave(object sender, EventArgs e)
	{
		if (!_loading)
		{
			string text = deviceNameTextBox.Text;
			Graphics graphics = deviceNameTextBox.CreateGraphics();
			Size size = graphics.MeasureString(deviceNameTextBox.Text, deviceNameTextBox.Font).ToSize();
			if (size.Width > 108)
			{
				deviceNameTextBox.Width = size.Width + 12;
			}
			else
			{
				deviceNameTextBox.Width = 120;
			}
			deviceNameTextBox.Clear();
			deviceNameTextBox.Text = text;
		}
	}

	/// <summary>
	/// An empty name shows an error, restores the stored name, returns focus and cancels, so focus
	/// cannot leave with a blank name.
	/// </summary>
	private void DeviceNameTextBox_Validating(object sender, CancelEventArgs e)
	{
		if (string.IsNullOrEmpty(deviceNameTextBox.Text))
		{
			_programmer.ShowErrorMessage(_ownerForm, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786561936)]);
			deviceNameTextBox.Text = _codeplug.DecodeUnicodeString(_dataSet.GetGsSettings().strDeviceName);
			deviceNameTextBox.Focus();
			e.Cancel = true;
		}
	}

	/// <summary>
	/// Index 0 disables the delay numeric; every other mode enables it.
	/// </summary>
	private void PowerSaveModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (!_loading)
		{
			if (powerSaveModeComboBox.SelectedIndex == 0)
			{
				powerSaveDelayNumeric.Enabled = false;
			}
			else
			{
				powerSaveDelayNumeric.Enabled = true;
			}
		}
	}

	/// <summary>
	/// Shared by several numerics: rejects '-', and rejects every key except backspace once the
	/// text reaches 10 characters. The hour and minute offset numerics are not subscribed.
	/// </summary>
	private void Numeric_KeyPress(object sender, KeyPressEventArgs e)
	{
		BFDX.Windows.Forms.ExNumericUpDown numeric = sender as BFDX.Windows.Forms.ExNumericUpDown;
		if ((numeric.Text.Length >= 10 || e.KeyChar == '-') && e.KeyChar != '\b')
		{
			e.Handled = true;
			return;
		}
		e.Handled = false;
	}

	/// <summary>
	/// Only index 1 lets the user change the checkbox; the other modes disable it and force it
	/// checked.
	/// </summary>
	private void CallShowModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (!_loading)
		{
			if (callShowModeComboBox.SelectedIndex == 1)
			{
				showUnknownNumberCheckBox.Enabled = true;
			}
			else
			{
				showUnknownNumberCheckBox.Enabled = false;
				showUnknownNumberCheckBox.Checked = true;
			}
		}
	}

	/// <summary>
	/// One-second ticks drive ClockTimer_Tick.
	/// </summary>
	private void StartClock()
	{
		clockTimer.Interval = 1000;
		clockTimer.Start();
	}

	/// <summary>
	/// Uses the standard offset (BaseUtcOffset), so daylight saving is ignored. Setting the hour
	/// first runs HourOffsetNumeric_ValueChanged. A half-hour zone such as +5:30 gives hour 5,
	/// minutes 30 and the manual entry; for -3:30, Minutes is -30 and Math.Abs stores 30. A
	/// whole-hour zone such as +8 selects the entry keyed "8" (index 21).
	/// </summary>
	private void SyncTimeButton_Click(object sender, EventArgs e)
	{
		TimeSpan baseUtcOffset = TimeZoneInfo.Local.BaseUtcOffset;
		hourOffsetNumeric.Value = baseUtcOffset.Hours;
		minuteOffsetNumeric.Value = Math.Abs(baseUtcOffset.Minutes);
		if (baseUtcOffset.Minutes != 0)
		{
			timeZoneComboBox.SelectedIndex = 0;
			return;
		}
		IList<ListItem> list = GetTimeZoneItems();
		for (int i = 0; i < list.Count; i++)
		{
			if (baseUtcOffset.Hours.ToString() == list[i].Key)
			{
				timeZoneComboBox.SelectedIndex = i;
				break;
			}
		}
	}

	/// <summary>
	/// Displays the time for the current hour and minute offsets, formatted with the looked-up
	/// pattern; skipped while loading.
	/// </summary>
	private void ClockTimer_Tick(object sender, EventArgs e)
	{
		if (!_loading)
		{
			DateTime dateTime = _channelLists.GetLocalTime((int)hourOffsetNumeric.Value, (int)minuteOffsetNumeric.Value);
			currentTimeLabel.Text = dateTime.ToString(StringLoader.Lookup(-1786561977));
		}
	}

	/// <summary>
	/// With the manual entry, the hour is editable and minutes are too unless the hour sits at 14
	/// or -12. Any other entry locks both, sets the hour from the entry key and zeroes the minutes;
	/// the key can be converted because only index 0 carries 255.
	/// </summary>
	private void TimeZoneComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (_loading)
		{
			return;
		}
		if (timeZoneComboBox.SelectedIndex == 0)
		{
			hourOffsetNumeric.Enabled = true;
			if (hourOffsetNumeric.Value != 14m && hourOffsetNumeric.Value != -12m)
			{
				minuteOffsetNumeric.Enabled = true;
			}
		}
		else
		{
			hourOffsetNumeric.Enabled = false;
			minuteOffsetNumeric.Enabled = false;
			ListItem listItem = (ListItem)timeZoneComboBox.SelectedItem;
			hourOffsetNumeric.Value = Convert.ToInt16(listItem.Key);
			minuteOffsetNumeric.Value = new decimal(0);
		}
	}

	/// <summary>
	/// Key 255 comes first; entry i gets key i-13, so i=1 is -12, i=13 is 0 and i=27 is +14,
	/// matching the hour numeric range.
	/// </summary>
	public IList<ListItem> GetTimeZoneItems()
	{
		IList<ListItem> items = new List<ListItem>();
		items.Add(new ListItem(255.ToString(), TimeZoneNames[0]));
		for (int i = 1; i < TimeZoneNames.Length; i++)
		{
			items.Add(new ListItem((i - 13).ToString(), TimeZoneNames[i]));
		}
		return items;
	}

	/// <summary>
	/// At the extremes 14 and -12, minutes are forced to 0 and locked. Otherwise minutes are
	/// enabled only while the manual entry is selected.
	/// </summary>
	private void HourOffsetNumeric_ValueChanged(object sender, EventArgs e)
	{
		if (!_loading)
		{
			if (hourOffsetNumeric.Value == 14m || hourOffsetNumeric.Value == -12m)
			{
				minuteOffsetNumeric.Value = new decimal(0);
				minuteOffsetNumeric.Enabled = false;
			}
			else if (timeZoneComboBox.SelectedIndex == 0)
			{
				minuteOffsetNumeric.Enabled = true;
			}
		}
	}

	/// <summary>
	/// components owns clockTimer, so disposing it also stops the clock.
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
	/// Designer layout: a 7-column table whose outer percent columns center the content, with
	/// controls placed by column and row. Power-save, VOX and low-battery controls start hidden
	/// until ApplyModelVisibility runs. Ranges set here include hours -12 to 14 (default 8),
	/// minutes up to 59, VOX delay 500 to 10000 in steps of 500, low battery up to 635 in steps of
	/// 5, power-save delay 5 to 60 and retry count up to 10.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		layoutPanel = new TableLayoutPanel();
		titleLabel = new Label();
		deviceNameLabel = new Label();
		deviceNameTextBox = new TextBox();
		presetHeaderLabel = new Label();
		channelDisplayComboBox = new ComboBox();
		closeMenuCheckBox = new CheckBox();
		powerSaveDelayLabel = new Label();
		powerSaveDelayNumeric = new BFDX.Windows.Forms.ExNumericUpDown();
		powerSaveModeLabel = new Label();
		powerSaveModeComboBox = new ComboBox();
		powerOnUiCheckBox = new CheckBox();
		languageLabel = new Label();
		languageComboBox = new ComboBox();
		voxLevelLabel = new Label();
		voxLevelNumeric = new BFDX.Windows.Forms.ExNumericUpDown();
		voxDelayLabel = new Label();
		voxDelayNumeric = new BFDX.Windows.Forms.ExNumericUpDown();
		preset1Label = new Label();
		preset2Label = new Label();
		preset3Label = new Label();
		preset4Label = new Label();
		zoneColumnLabel = new Label();
		channelColumnLabel = new Label();
		presetZone1ComboBox = new ComboBox();
		presetZone2ComboBox = new ComboBox();
		presetZone3ComboBox = new ComboBox();
		presetZone4ComboBox = new ComboBox();
		presetChannel1ComboBox = new ComboBox();
		presetChannel2ComboBox = new ComboBox();
		presetChannel3ComboBox = new ComboBox();
		presetChannel4ComboBox = new ComboBox();
		powerOnPasswordLabel = new Label();
		powerOnPasswordTextBox = new TextBox();
		passwordRetryNumeric = new BFDX.Windows.Forms.ExNumericUpDown();
		passwordRetryLabel = new Label();
		channelDisplayLabel = new Label();
		lowBatteryLabel = new Label();
		lowBatteryNumeric = new BFDX.Windows.Forms.ExNumericUpDown();
		callShowModeLabel = new Label();
		callShowModeComboBox = new ComboBox();
		showUnknownNumberCheckBox = new CheckBox();
		allowEraseDataCheckBox = new CheckBox();
		timeHeaderLabel = new Label();
		timeZoneLabel = new Label();
		currentTimeLabel = new Label();
		currentTimeCaptionLabel = new Label();
		syncTimeButton = new Button();
		timeZoneComboBox = new ComboBox();
		hourOffsetLabel = new Label();
		minuteOffsetLabel = new Label();
		hourOffsetNumeric = new BFDX.Windows.Forms.ExNumericUpDown();
		minuteOffsetNumeric = new BFDX.Windows.Forms.ExNumericUpDown();
		clockTimer = new Timer(components);
		layoutPanel.SuspendLayout();
		((ISupportInitialize)powerSaveDelayNumeric).BeginInit();
		((ISupportInitialize)voxLevelNumeric).BeginInit();
		((ISupportInitialize)voxDelayNumeric).BeginInit();
		((ISupportInitialize)passwordRetryNumeric).BeginInit();
		((ISupportInitialize)lowBatteryNumeric).BeginInit();
		((ISupportInitialize)hourOffsetNumeric).BeginInit();
		((ISupportInitialize)minuteOffsetNumeric).BeginInit();
		SuspendLayout();
		layoutPanel.AutoScroll = true;
		layoutPanel.ColumnCount = 7;
		layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		layoutPanel.ColumnStyles.Add(new ColumnStyle());
		layoutPanel.ColumnStyles.Add(new ColumnStyle());
		layoutPanel.ColumnStyles.Add(new ColumnStyle());
		layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		layoutPanel.Controls.Add(titleLabel, 0, 0);
		layoutPanel.Controls.Add(deviceNameLabel, 2, 2);
		layoutPanel.Controls.Add(deviceNameTextBox, 4, 2);
		layoutPanel.Controls.Add(presetHeaderLabel, 2, 19);
		layoutPanel.Controls.Add(channelDisplayComboBox, 4, 5);
		layoutPanel.Controls.Add(closeMenuCheckBox, 2, 9);
		layoutPanel.Controls.Add(powerSaveDelayLabel, 2, 12);
		layoutPanel.Controls.Add(powerSaveDelayNumeric, 4, 12);
		layoutPanel.Controls.Add(powerSaveModeLabel, 2, 11);
		layoutPanel.Controls.Add(powerSaveModeComboBox, 4, 11);
		layoutPanel.Controls.Add(powerOnUiCheckBox, 2, 10);
		layoutPanel.Controls.Add(languageLabel, 2, 13);
		layoutPanel.Controls.Add(languageComboBox, 4, 13);
		layoutPanel.Controls.Add(voxLevelLabel, 2, 14);
		layoutPanel.Controls.Add(voxLevelNumeric, 4, 14);
		layoutPanel.Controls.Add(voxDelayLabel, 2, 15);
		layoutPanel.Controls.Add(voxDelayNumeric, 4, 15);
		layoutPanel.Controls.Add(preset1Label, 2, 21);
		layoutPanel.Controls.Add(preset2Label, 2, 22);
		layoutPanel.Controls.Add(preset3Label, 2, 23);
		layoutPanel.Controls.Add(preset4Label, 2, 24);
		layoutPanel.Controls.Add(zoneColumnLabel, 3, 20);
		layoutPanel.Controls.Add(channelColumnLabel, 4, 20);
		layoutPanel.Controls.Add(presetZone1ComboBox, 3, 21);
		layoutPanel.Controls.Add(presetZone2ComboBox, 3, 22);
		layoutPanel.Controls.Add(presetZone3ComboBox, 3, 23);
		layoutPanel.Controls.Add(presetZone4ComboBox, 3, 24);
		layoutPanel.Controls.Add(presetChannel1ComboBox, 4, 21);
		layoutPanel.Controls.Add(presetChannel2ComboBox, 4, 22);
		layoutPanel.Controls.Add(presetChannel3ComboBox, 4, 23);
		layoutPanel.Controls.Add(presetChannel4ComboBox, 4, 24);
		layoutPanel.Controls.Add(powerOnPasswordLabel, 2, 3);
		layoutPanel.Controls.Add(powerOnPasswordTextBox, 4, 3);
		layoutPanel.Controls.Add(passwordRetryNumeric, 4, 4);
		layoutPanel.Controls.Add(passwordRetryLabel, 2, 4);
		layoutPanel.Controls.Add(channelDisplayLabel, 2, 5);
		layoutPanel.Controls.Add(lowBatteryLabel, 2, 16);
		layoutPanel.Controls.Add(lowBatteryNumeric, 4, 16);
		layoutPanel.Controls.Add(callShowModeLabel, 2, 6);
		layoutPanel.Controls.Add(callShowModeComboBox, 4, 6);
		layoutPanel.Controls.Add(showUnknownNumberCheckBox, 2, 7);
		layoutPanel.Controls.Add(allowEraseDataCheckBox, 2, 8);
		layoutPanel.Controls.Add(timeHeaderLabel, 2, 26);
		layoutPanel.Controls.Add(timeZoneLabel, 3, 28);
		layoutPanel.Controls.Add(currentTimeLabel, 4, 33);
		layoutPanel.Controls.Add(currentTimeCaptionLabel, 3, 33);
		layoutPanel.Controls.Add(syncTimeButton, 3, 34);
		layoutPanel.Controls.Add(timeZoneComboBox, 4, 28);
		layoutPanel.Controls.Add(hourOffsetLabel, 3, 31);
		layoutPanel.Controls.Add(minuteOffsetLabel, 3, 32);
		layoutPanel.Controls.Add(hourOffsetNumeric, 4, 31);
		layoutPanel.Controls.Add(minuteOffsetNumeric, 4, 32);
		layoutPanel.Dock = DockStyle.Fill;
		layoutPanel.Location = new Point(0, 0);
		layoutPanel.Name = StringLoader.Lookup(-1786546841);
		layoutPanel.RowCount = 36;
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 16f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.Size = new Size(572, 709);
		layoutPanel.TabIndex = 0;
		layoutPanel.Click += LayoutPanel_Click;
		titleLabel.AutoSize = true;
		titleLabel.BackColor = SystemColors.ActiveBorder;
		layoutPanel.SetColumnSpan(titleLabel, 7);
		titleLabel.Dock = DockStyle.Fill;
		titleLabel.Font = new Font(StringLoader.Lookup(-1786555794), 15.75f, FontStyle.Bold);
		titleLabel.Location = new Point(0, 0);
		titleLabel.Margin = new Padding(0);
		titleLabel.Name = StringLoader.Lookup(-1786561955);
		titleLabel.Size = new Size(572, 25);
		titleLabel.TabIndex = 58;
		titleLabel.Text = StringLoader.Lookup(-1786561866);
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		deviceNameLabel.Anchor = AnchorStyles.Right;
		deviceNameLabel.AutoSize = true;
		layoutPanel.SetColumnSpan(deviceNameLabel, 2);
		deviceNameLabel.Location = new Point(208, 52);
		deviceNameLabel.Name = StringLoader.Lookup(-1786561915);
		deviceNameLabel.Size = new Size(65, 12);
		deviceNameLabel.TabIndex = 0;
		deviceNameLabel.Text = StringLoader.Lookup(-1786561891);
		deviceNameTextBox.Anchor = AnchorStyles.Left;
		deviceNameTextBox.Location = new Point(281, 48);
		deviceNameTextBox.Margin = new Padding(5, 3, 3, 3);
		deviceNameTextBox.MaxLength = 16;
		deviceNameTextBox.Name = StringLoader.Lookup(-1786561814);
		deviceNameTextBox.Size = new Size(243, 21);
		deviceNameTextBox.TabIndex = 1;
		deviceNameTextBox.Text = StringLoader.Lookup(-1786561854);
		deviceNameTextBox.Leave += DeviceNameTextBox_Leave;
		deviceNameTextBox.Validating += DeviceNameTextBox_Validating;
		presetHeaderLabel.AutoSize = true;
		presetHeaderLabel.BackColor = SystemColors.ActiveBorder;
		layoutPanel.SetColumnSpan(presetHeaderLabel, 3);
		presetHeaderLabel.Dock = DockStyle.Fill;
		presetHeaderLabel.Font = new Font(StringLoader.Lookup(-1786555794), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
		presetHeaderLabel.Location = new Point(44, 456);
		presetHeaderLabel.Margin = new Padding(0);
		presetHeaderLabel.Name = StringLoader.Lookup(-1786555569);
		presetHeaderLabel.Size = new Size(483, 20);
		presetHeaderLabel.TabIndex = 22;
		presetHeaderLabel.Text = StringLoader.Lookup(-1786561751);
		presetHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
		channelDisplayComboBox.Anchor = AnchorStyles.Left;
		channelDisplayComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		channelDisplayComboBox.DropDownWidth = 220;
		channelDisplayComboBox.FormattingEnabled = true;
		channelDisplayComboBox.Location = new Point(281, 129);
		channelDisplayComboBox.Margin = new Padding(5, 3, 3, 3);
		channelDisplayComboBox.Name = StringLoader.Lookup(-1786561736);
		channelDisplayComboBox.Size = new Size(243, 20);
		channelDisplayComboBox.TabIndex = 5;
		closeMenuCheckBox.Anchor = AnchorStyles.Right;
		closeMenuCheckBox.AutoSize = true;
		closeMenuCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		layoutPanel.SetColumnSpan(closeMenuCheckBox, 2);
		closeMenuCheckBox.Location = new Point(189, 229);
		closeMenuCheckBox.Name = StringLoader.Lookup(-1786561774);
		closeMenuCheckBox.Size = new Size(84, 16);
		closeMenuCheckBox.TabIndex = 12;
		closeMenuCheckBox.Text = StringLoader.Lookup(-1786561688);
		closeMenuCheckBox.UseVisualStyleBackColor = true;
		powerSaveDelayLabel.Anchor = AnchorStyles.Right;
		powerSaveDelayLabel.AutoSize = true;
		layoutPanel.SetColumnSpan(powerSaveDelayLabel, 2);
		powerSaveDelayLabel.Location = new Point(112, 303);
		powerSaveDelayLabel.Name = StringLoader.Lookup(-1786561671);
		powerSaveDelayLabel.Size = new Size(161, 12);
		powerSaveDelayLabel.TabIndex = 8;
		powerSaveDelayLabel.Text = StringLoader.Lookup(-1786561704);
		powerSaveDelayLabel.Visible = false;
		powerSaveDelayNumeric.Arithmetic = true;
		powerSaveDelayNumeric.Location = new Point(281, 299);
		powerSaveDelayNumeric.Margin = new Padding(5, 3, 3, 3);
		powerSaveDelayNumeric.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
		powerSaveDelayNumeric.MaximumText = null;
		powerSaveDelayNumeric.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
		powerSaveDelayNumeric.MinimumText = string.Empty;
		powerSaveDelayNumeric.Name = StringLoader.Lookup(-1786561657);
		powerSaveDelayNumeric.Size = new Size(120, 21);
		powerSaveDelayNumeric.TabIndex = 61;
		powerSaveDelayNumeric.Value = new decimal(new int[] { 5, 0, 0, 0 });
		powerSaveDelayNumeric.Visible = false;
		powerSaveDelayNumeric.KeyPress += Numeric_KeyPress;
		powerSaveModeLabel.Anchor = AnchorStyles.Right;
		powerSaveModeLabel.AutoSize = true;
		layoutPanel.SetColumnSpan(powerSaveModeLabel, 2);
		powerSaveModeLabel.Location = new Point(208, 277);
		powerSaveModeLabel.Name = StringLoader.Lookup(-1786561562);
		powerSaveModeLabel.Size = new Size(65, 12);
		powerSaveModeLabel.TabIndex = 10;
		powerSaveModeLabel.Text = StringLoader.Lookup(-1786561540);
		powerSaveModeLabel.Visible = false;
		powerSaveModeComboBox.Anchor = AnchorStyles.Left;
		powerSaveModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		powerSaveModeComboBox.FormattingEnabled = true;
		powerSaveModeComboBox.Location = new Point(281, 273);
		powerSaveModeComboBox.Margin = new Padding(5, 3, 3, 3);
		powerSaveModeComboBox.Name = StringLoader.Lookup(-1786561587);
		powerSaveModeComboBox.Size = new Size(120, 20);
		powerSaveModeComboBox.TabIndex = 11;
		powerSaveModeComboBox.Visible = false;
		powerSaveModeComboBox.SelectedIndexChanged += PowerSaveModeComboBox_SelectedIndexChanged;
		powerOnUiCheckBox.Anchor = AnchorStyles.Right;
		powerOnUiCheckBox.AutoSize = true;
		powerOnUiCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		layoutPanel.SetColumnSpan(powerOnUiCheckBox, 2);
		powerOnUiCheckBox.Location = new Point(201, 251);
		powerOnUiCheckBox.Name = StringLoader.Lookup(-1786562525);
		powerOnUiCheckBox.Size = new Size(72, 16);
		powerOnUiCheckBox.TabIndex = 14;
		powerOnUiCheckBox.Text = StringLoader.Lookup(-1786562553);
		powerOnUiCheckBox.UseVisualStyleBackColor = true;
		languageLabel.Anchor = AnchorStyles.Right;
		languageLabel.AutoSize = true;
		layoutPanel.SetColumnSpan(languageLabel, 2);
		languageLabel.Location = new Point(208, 330);
		languageLabel.Name = StringLoader.Lookup(-1786562538);
		languageLabel.Size = new Size(65, 12);
		languageLabel.TabIndex = 26;
		languageLabel.Text = StringLoader.Lookup(-1786562449);
		languageComboBox.Anchor = AnchorStyles.Left;
		languageComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		languageComboBox.FormattingEnabled = true;
		languageComboBox.Location = new Point(281, 326);
		languageComboBox.Margin = new Padding(5, 3, 3, 3);
		languageComboBox.Name = StringLoader.Lookup(-1786562436);
		languageComboBox.Size = new Size(120, 20);
		languageComboBox.TabIndex = 27;
		voxLevelLabel.Anchor = AnchorStyles.Right;
		voxLevelLabel.AutoSize = true;
		layoutPanel.SetColumnSpan(voxLevelLabel, 2);
		voxLevelLabel.Location = new Point(208, 356);
		voxLevelLabel.Name = StringLoader.Lookup(-1786562475);
		voxLevelLabel.Size = new Size(65, 12);
		voxLevelLabel.TabIndex = 18;
		voxLevelLabel.Text = StringLoader.Lookup(-1786562386);
		voxLevelLabel.Visible = false;
		voxLevelNumeric.Arithmetic = true;
		voxLevelNumeric.Location = new Point(281, 352);
		voxLevelNumeric.Margin = new Padding(5, 3, 3, 3);
		voxLevelNumeric.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
		voxLevelNumeric.MaximumText = null;
		voxLevelNumeric.MinimumText = StringLoader.Lookup(-1786554569);
		voxLevelNumeric.Name = StringLoader.Lookup(-1786562369);
		voxLevelNumeric.Size = new Size(120, 21);
		voxLevelNumeric.TabIndex = 62;
		voxLevelNumeric.Value = new decimal(new int[] { 3, 0, 0, 0 });
		voxLevelNumeric.Visible = false;
		voxLevelNumeric.KeyPress += Numeric_KeyPress;
		voxDelayLabel.Anchor = AnchorStyles.Right;
		voxDelayLabel.AutoSize = true;
		layoutPanel.SetColumnSpan(voxDelayLabel, 2);
		voxDelayLabel.Location = new Point(172, 383);
		voxDelayLabel.Name = StringLoader.Lookup(-1786562424);
		voxDelayLabel.Size = new Size(101, 12);
		voxDelayLabel.TabIndex = 20;
		voxDelayLabel.Text = StringLoader.Lookup(-1786562335);
		voxDelayLabel.Visible = false;
		voxDelayNumeric.Arithmetic = true;
		voxDelayNumeric.Increment = new decimal(new int[] { 500, 0, 0, 0 });
		voxDelayNumeric.Location = new Point(281, 379);
		voxDelayNumeric.Margin = new Padding(5, 3, 3, 3);
		voxDelayNumeric.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
		voxDelayNumeric.MaximumText = null;
		voxDelayNumeric.Minimum = new decimal(new int[] { 500, 0, 0, 0 });
		voxDelayNumeric.MinimumText = string.Empty;
		voxDelayNumeric.Name = StringLoader.Lookup(-1786562362);
		voxDelayNumeric.Size = new Size(120, 21);
		voxDelayNumeric.TabIndex = 63;
		voxDelayNumeric.Value = new decimal(new int[] { 500, 0, 0, 0 });
		voxDelayNumeric.Visible = false;
		voxDelayNumeric.KeyPress += Numeric_KeyPress;
		preset1Label.Anchor = AnchorStyles.Right;
		preset1Label.AutoSize = true;
		preset1Label.Location = new Point(47, 513);
		preset1Label.Name = StringLoader.Lookup(-1786562337);
		preset1Label.Size = new Size(59, 12);
		preset1Label.TabIndex = 28;
		preset1Label.Text = StringLoader.Lookup(-1786562252);
		preset2Label.Anchor = AnchorStyles.Right;
		preset2Label.AutoSize = true;
		preset2Label.Location = new Point(47, 539);
		preset2Label.Name = StringLoader.Lookup(-1786562299);
		preset2Label.Size = new Size(59, 12);
		preset2Label.TabIndex = 64;
		preset2Label.Text = StringLoader.Lookup(-1786562278);
		preset3Label.Anchor = AnchorStyles.Right;
		preset3Label.AutoSize = true;
		preset3Label.Location = new Point(47, 565);
		preset3Label.Name = StringLoader.Lookup(-1786562197);
		preset3Label.Size = new Size(59, 12);
		preset3Label.TabIndex = 66;
		preset3Label.Text = StringLoader.Lookup(-1786562240);
		preset4Label.Anchor = AnchorStyles.Right;
		preset4Label.AutoSize = true;
		preset4Label.Location = new Point(47, 591);
		preset4Label.Name = StringLoader.Lookup(-1786562223);
		preset4Label.Size = new Size(59, 12);
		preset4Label.TabIndex = 65;
		preset4Label.Text = StringLoader.Lookup(-1786562122);
		zoneColumnLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
		zoneColumnLabel.AutoSize = true;
		zoneColumnLabel.Location = new Point(178, 476);
		zoneColumnLabel.Name = StringLoader.Lookup(-1786562169);
		zoneColumnLabel.Size = new Size(29, 30);
		zoneColumnLabel.TabIndex = 67;
		zoneColumnLabel.Text = StringLoader.Lookup(-1786562154);
		zoneColumnLabel.TextAlign = ContentAlignment.MiddleCenter;
		channelColumnLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
		channelColumnLabel.AutoSize = true;
		channelColumnLabel.Location = new Point(387, 476);
		channelColumnLabel.Name = StringLoader.Lookup(-1786562147);
		channelColumnLabel.Size = new Size(29, 30);
		channelColumnLabel.TabIndex = 68;
		channelColumnLabel.Text = StringLoader.Lookup(-1786555326);
		channelColumnLabel.TextAlign = ContentAlignment.MiddleCenter;
		presetZone1ComboBox.Dock = DockStyle.Fill;
		presetZone1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		presetZone1ComboBox.FormattingEnabled = true;
		presetZone1ComboBox.Location = new Point(114, 509);
		presetZone1ComboBox.Margin = new Padding(5, 3, 3, 3);
		presetZone1ComboBox.Name = StringLoader.Lookup(-1786562069);
		presetZone1ComboBox.Size = new Size(159, 20);
		presetZone1ComboBox.TabIndex = 69;
		presetZone1ComboBox.SelectedValueChanged += PresetZone1ComboBox_SelectedValueChanged;
		presetZone2ComboBox.Dock = DockStyle.Fill;
		presetZone2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		presetZone2ComboBox.FormattingEnabled = true;
		presetZone2ComboBox.Location = new Point(114, 535);
		presetZone2ComboBox.Margin = new Padding(5, 3, 3, 3);
		presetZone2ComboBox.Name = StringLoader.Lookup(-1786562109);
		presetZone2ComboBox.Size = new Size(159, 20);
		presetZone2ComboBox.TabIndex = 70;
		presetZone2ComboBox.SelectedValueChanged += PresetZone2ComboBox_SelectedValueChanged;
		presetZone3ComboBox.Dock = DockStyle.Fill;
		presetZone3ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		presetZone3ComboBox.FormattingEnabled = true;
		presetZone3ComboBox.Location = new Point(114, 561);
		presetZone3ComboBox.Margin = new Padding(5, 3, 3, 3);
		presetZone3ComboBox.Name = StringLoader.Lookup(-1786562085);
		presetZone3ComboBox.Size = new Size(159, 20);
		presetZone3ComboBox.TabIndex = 71;
		presetZone3ComboBox.SelectedValueChanged += PresetZone3ComboBox_SelectedValueChanged;
		presetZone4ComboBox.Dock = DockStyle.Fill;
		presetZone4ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		presetZone4ComboBox.FormattingEnabled = true;
		presetZone4ComboBox.Location = new Point(114, 587);
		presetZone4ComboBox.Margin = new Padding(5, 3, 3, 3);
		presetZone4ComboBox.Name = StringLoader.Lookup(-1786560973);
		presetZone4ComboBox.Size = new Size(159, 20);
		presetZone4ComboBox.TabIndex = 72;
		presetZone4ComboBox.SelectedValueChanged += PresetZone4ComboBox_SelectedValueChanged;
		presetChannel1ComboBox.Anchor = AnchorStyles.Left;
		presetChannel1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		presetChannel1ComboBox.FormattingEnabled = true;
		presetChannel1ComboBox.Location = new Point(281, 509);
		presetChannel1ComboBox.Margin = new Padding(5, 3, 3, 3);
		presetChannel1ComboBox.Name = StringLoader.Lookup(-1786561013);
		presetChannel1ComboBox.Size = new Size(243, 20);
		presetChannel1ComboBox.TabIndex = 73;
		presetChannel2ComboBox.Anchor = AnchorStyles.Left;
		presetChannel2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		presetChannel2ComboBox.FormattingEnabled = true;
		presetChannel2ComboBox.Location = new Point(281, 535);
		presetChannel2ComboBox.Margin = new Padding(5, 3, 3, 3);
		presetChannel2ComboBox.Name = StringLoader.Lookup(-1786560914);
		presetChannel2ComboBox.Size = new Size(243, 20);
		presetChannel2ComboBox.TabIndex = 74;
		presetChannel3ComboBox.Anchor = AnchorStyles.Left;
		presetChannel3ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		presetChannel3ComboBox.FormattingEnabled = true;
		presetChannel3ComboBox.Location = new Point(281, 561);
		presetChannel3ComboBox.Margin = new Padding(5, 3, 3, 3);
		presetChannel3ComboBox.Name = StringLoader.Lookup(-1786560955);
		presetChannel3ComboBox.Size = new Size(243, 20);
		presetChannel3ComboBox.TabIndex = 75;
		presetChannel4ComboBox.Anchor = AnchorStyles.Left;
		presetChannel4ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		presetChannel4ComboBox.FormattingEnabled = true;
		presetChannel4ComboBox.Location = new Point(281, 587);
		presetChannel4ComboBox.Margin = new Padding(5, 3, 3, 3);
		presetChannel4ComboBox.Name = StringLoader.Lookup(-1786560936);
		presetChannel4ComboBox.Size = new Size(243, 20);
		presetChannel4ComboBox.TabIndex = 76;
		powerOnPasswordLabel.Anchor = AnchorStyles.Right;
		powerOnPasswordLabel.AutoSize = true;
		layoutPanel.SetColumnSpan(powerOnPasswordLabel, 2);
		powerOnPasswordLabel.Location = new Point(208, 79);
		powerOnPasswordLabel.Name = StringLoader.Lookup(-1786560833);
		powerOnPasswordLabel.Size = new Size(65, 12);
		powerOnPasswordLabel.TabIndex = 2;
		powerOnPasswordLabel.Text = StringLoader.Lookup(-1786560874);
		powerOnPasswordTextBox.Anchor = AnchorStyles.Left;
		powerOnPasswordTextBox.Location = new Point(281, 75);
		powerOnPasswordTextBox.Margin = new Padding(5, 3, 3, 3);
		powerOnPasswordTextBox.MaxLength = 6;
		powerOnPasswordTextBox.Name = StringLoader.Lookup(-1786560793);
		powerOnPasswordTextBox.PasswordChar = '*';
		powerOnPasswordTextBox.Size = new Size(120, 21);
		powerOnPasswordTextBox.TabIndex = 3;
		powerOnPasswordTextBox.KeyPress += PowerOnPasswordTextBox_KeyPress;
		powerOnPasswordTextBox.Leave += PowerOnPasswordTextBox_Leave;
		passwordRetryNumeric.Arithmetic = true;
		passwordRetryNumeric.Location = new Point(281, 102);
		passwordRetryNumeric.Margin = new Padding(5, 3, 3, 3);
		passwordRetryNumeric.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
		passwordRetryNumeric.MaximumText = null;
		passwordRetryNumeric.MinimumText = StringLoader.Lookup(-1786559870);
		passwordRetryNumeric.Name = StringLoader.Lookup(-1786560770);
		passwordRetryNumeric.Size = new Size(120, 21);
		passwordRetryNumeric.TabIndex = 80;
		passwordRetryNumeric.Value = new decimal(new int[] { 3, 0, 0, 0 });
		passwordRetryNumeric.KeyPress += Numeric_KeyPress;
		passwordRetryLabel.Anchor = AnchorStyles.Right;
		passwordRetryLabel.AutoSize = true;
		layoutPanel.SetColumnSpan(passwordRetryLabel, 2);
		passwordRetryLabel.Location = new Point(136, 106);
		passwordRetryLabel.Name = StringLoader.Lookup(-1786560802);
		passwordRetryLabel.Size = new Size(137, 12);
		passwordRetryLabel.TabIndex = 79;
		passwordRetryLabel.Text = StringLoader.Lookup(-1786560706);
		channelDisplayLabel.Anchor = AnchorStyles.Right;
		channelDisplayLabel.AutoSize = true;
		layoutPanel.SetColumnSpan(channelDisplayLabel, 2);
		channelDisplayLabel.Location = new Point(184, 133);
		channelDisplayLabel.Name = StringLoader.Lookup(-1786560749);
		channelDisplayLabel.Size = new Size(89, 12);
		channelDisplayLabel.TabIndex = 4;
		channelDisplayLabel.Text = StringLoader.Lookup(-1786560659);
		lowBatteryLabel.Anchor = AnchorStyles.Right;
		lowBatteryLabel.AutoSize = true;
		layoutPanel.SetColumnSpan(lowBatteryLabel, 2);
		lowBatteryLabel.Location = new Point(136, 410);
		lowBatteryLabel.Name = StringLoader.Lookup(-1786560698);
		lowBatteryLabel.Size = new Size(137, 12);
		lowBatteryLabel.TabIndex = 83;
		lowBatteryLabel.Text = StringLoader.Lookup(-1786560675);
		lowBatteryLabel.Visible = false;
		lowBatteryNumeric.Arithmetic = true;
		lowBatteryNumeric.Increment = new decimal(new int[] { 5, 0, 0, 0 });
		lowBatteryNumeric.Location = new Point(281, 406);
		lowBatteryNumeric.Margin = new Padding(5, 3, 3, 3);
		lowBatteryNumeric.Maximum = new decimal(new int[] { 635, 0, 0, 0 });
		lowBatteryNumeric.MaximumText = null;
		lowBatteryNumeric.MinimumText = string.Empty;
		lowBatteryNumeric.Name = StringLoader.Lookup(-1786560580);
		lowBatteryNumeric.Size = new Size(120, 21);
		lowBatteryNumeric.TabIndex = 84;
		lowBatteryNumeric.Value = new decimal(new int[] { 5, 0, 0, 0 });
		lowBatteryNumeric.Visible = false;
		lowBatteryNumeric.KeyPress += Numeric_KeyPress;
		callShowModeLabel.Anchor = AnchorStyles.Right;
		callShowModeLabel.AutoSize = true;
		layoutPanel.SetColumnSpan(callShowModeLabel, 2);
		callShowModeLabel.Location = new Point(172, 160);
		callShowModeLabel.Name = StringLoader.Lookup(-1786560621);
		callShowModeLabel.Size = new Size(101, 12);
		callShowModeLabel.TabIndex = 86;
		callShowModeLabel.Text = StringLoader.Lookup(-1786560536);
		callShowModeComboBox.Anchor = AnchorStyles.Left;
		callShowModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		callShowModeComboBox.DropDownWidth = 220;
		callShowModeComboBox.FormattingEnabled = true;
		callShowModeComboBox.Location = new Point(281, 156);
		callShowModeComboBox.Margin = new Padding(5, 3, 3, 3);
		callShowModeComboBox.Name = StringLoader.Lookup(-1786560573);
		callShowModeComboBox.Size = new Size(243, 20);
		callShowModeComboBox.TabIndex = 87;
		callShowModeComboBox.SelectedIndexChanged += CallShowModeComboBox_SelectedIndexChanged;
		showUnknownNumberCheckBox.Anchor = AnchorStyles.Right;
		showUnknownNumberCheckBox.AutoSize = true;
		showUnknownNumberCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		layoutPanel.SetColumnSpan(showUnknownNumberCheckBox, 2);
		showUnknownNumberCheckBox.Location = new Point(177, 183);
		showUnknownNumberCheckBox.Name = StringLoader.Lookup(-1786560552);
		showUnknownNumberCheckBox.Size = new Size(96, 16);
		showUnknownNumberCheckBox.TabIndex = 88;
		showUnknownNumberCheckBox.Text = StringLoader.Lookup(-1786561473);
		showUnknownNumberCheckBox.UseVisualStyleBackColor = true;
		allowEraseDataCheckBox.Anchor = AnchorStyles.Right;
		allowEraseDataCheckBox.AutoSize = true;
		allowEraseDataCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		layoutPanel.SetColumnSpan(allowEraseDataCheckBox, 2);
		allowEraseDataCheckBox.Location = new Point(177, 206);
		allowEraseDataCheckBox.Name = StringLoader.Lookup(-1786561526);
		allowEraseDataCheckBox.Size = new Size(96, 16);
		allowEraseDataCheckBox.TabIndex = 89;
		allowEraseDataCheckBox.Text = StringLoader.Lookup(-1786561439);
		allowEraseDataCheckBox.UseVisualStyleBackColor = true;
		timeHeaderLabel.AutoSize = true;
		timeHeaderLabel.BackColor = SystemColors.ActiveBorder;
		layoutPanel.SetColumnSpan(timeHeaderLabel, 3);
		timeHeaderLabel.Dock = DockStyle.Fill;
		timeHeaderLabel.Font = new Font(StringLoader.Lookup(-1786555794), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
		timeHeaderLabel.Location = new Point(44, 630);
		timeHeaderLabel.Margin = new Padding(0);
		timeHeaderLabel.Name = StringLoader.Lookup(-1786561412);
		timeHeaderLabel.Size = new Size(483, 20);
		timeHeaderLabel.TabIndex = 90;
		timeHeaderLabel.Text = StringLoader.Lookup(-1786561462);
		timeHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
		timeZoneLabel.Anchor = AnchorStyles.Right;
		timeZoneLabel.AutoSize = true;
		timeZoneLabel.Location = new Point(232, 677);
		timeZoneLabel.Name = StringLoader.Lookup(-1786561443);
		timeZoneLabel.Size = new Size(41, 12);
		timeZoneLabel.TabIndex = 91;
		timeZoneLabel.Text = StringLoader.Lookup(-1786561368);
		currentTimeLabel.AutoSize = true;
		currentTimeLabel.Dock = DockStyle.Fill;
		currentTimeLabel.Location = new Point(279, 758);
		currentTimeLabel.Name = StringLoader.Lookup(-1786561347);
		currentTimeLabel.Size = new Size(245, 24);
		currentTimeLabel.TabIndex = 132;
		currentTimeLabel.Text = StringLoader.Lookup(-1786561397);
		currentTimeLabel.TextAlign = ContentAlignment.MiddleCenter;
		currentTimeCaptionLabel.Anchor = AnchorStyles.Right;
		currentTimeCaptionLabel.AutoSize = true;
		currentTimeCaptionLabel.Location = new Point(208, 764);
		currentTimeCaptionLabel.Name = StringLoader.Lookup(-1786561378);
		currentTimeCaptionLabel.Size = new Size(65, 12);
		currentTimeCaptionLabel.TabIndex = 133;
		currentTimeCaptionLabel.Text = StringLoader.Lookup(-1786561300);
		layoutPanel.SetColumnSpan(syncTimeButton, 2);
		syncTimeButton.Dock = DockStyle.Right;
		syncTimeButton.Location = new Point(324, 785);
		syncTimeButton.Name = StringLoader.Lookup(-1786561283);
		syncTimeButton.Size = new Size(200, 24);
		syncTimeButton.TabIndex = 136;
		syncTimeButton.Text = StringLoader.Lookup(-1786561321);
		syncTimeButton.UseVisualStyleBackColor = true;
		syncTimeButton.Click += SyncTimeButton_Click;
		timeZoneComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		timeZoneComboBox.DropDownWidth = 181;
		timeZoneComboBox.FormattingEnabled = true;
		timeZoneComboBox.Location = new Point(281, 673);
		timeZoneComboBox.Margin = new Padding(5, 3, 3, 3);
		timeZoneComboBox.Name = StringLoader.Lookup(-1786561248);
		timeZoneComboBox.Size = new Size(120, 20);
		timeZoneComboBox.TabIndex = 131;
		timeZoneComboBox.SelectedIndexChanged += TimeZoneComboBox_SelectedIndexChanged;
		hourOffsetLabel.Anchor = AnchorStyles.Right;
		hourOffsetLabel.AutoSize = true;
		hourOffsetLabel.Location = new Point(208, 711);
		hourOffsetLabel.Name = StringLoader.Lookup(-1786561221);
		hourOffsetLabel.Size = new Size(65, 12);
		hourOffsetLabel.TabIndex = 138;
		hourOffsetLabel.Text = StringLoader.Lookup(-1786561258);
		minuteOffsetLabel.Anchor = AnchorStyles.Right;
		minuteOffsetLabel.AutoSize = true;
		minuteOffsetLabel.Location = new Point(208, 738);
		minuteOffsetLabel.Name = StringLoader.Lookup(-1786561177);
		minuteOffsetLabel.Size = new Size(65, 12);
		minuteOffsetLabel.TabIndex = 137;
		minuteOffsetLabel.Text = StringLoader.Lookup(-1786561168);
		hourOffsetNumeric.Arithmetic = true;
		hourOffsetNumeric.Location = new Point(281, 707);
		hourOffsetNumeric.Margin = new Padding(5, 3, 3, 3);
		hourOffsetNumeric.Maximum = new decimal(new int[] { 14, 0, 0, 0 });
		hourOffsetNumeric.MaximumText = null;
		hourOffsetNumeric.Minimum = new decimal(new int[] { 12, 0, 0, int.MinValue });
		hourOffsetNumeric.MinimumText = string.Empty;
		hourOffsetNumeric.Name = StringLoader.Lookup(-1786561215);
		hourOffsetNumeric.Size = new Size(120, 21);
		hourOffsetNumeric.TabIndex = 139;
		hourOffsetNumeric.Value = new decimal(new int[] { 8, 0, 0, 0 });
		hourOffsetNumeric.ValueChanged += HourOffsetNumeric_ValueChanged;
		minuteOffsetNumeric.Arithmetic = true;
		minuteOffsetNumeric.Location = new Point(281, 734);
		minuteOffsetNumeric.Margin = new Padding(5, 3, 3, 3);
		minuteOffsetNumeric.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
		minuteOffsetNumeric.MaximumText = null;
		minuteOffsetNumeric.MinimumText = string.Empty;
		minuteOffsetNumeric.Name = StringLoader.Lookup(-1786561188);
		minuteOffsetNumeric.Size = new Size(120, 21);
		minuteOffsetNumeric.TabIndex = 140;
		clockTimer.Tick += ClockTimer_Tick;
		AutoScaleDimensions = new SizeF(6f, 12f);
		AutoScaleMode = AutoScaleMode.Font;
		AutoSizeMode = AutoSizeMode.GrowAndShrink;
		Controls.Add(layoutPanel);
		Name = StringLoader.Lookup(-1786561111);
		Size = new Size(572, 709);
		Load += RadioSettingsPanel_Load;
		Validated += RadioSettingsPanel_Validated;
		layoutPanel.ResumeLayout(false);
		layoutPanel.PerformLayout();
		((ISupportInitialize)powerSaveDelayNumeric).EndInit();
		((ISupportInitialize)voxLevelNumeric).EndInit();
		((ISupportInitialize)voxDelayNumeric).EndInit();
		((ISupportInitialize)passwordRetryNumeric).EndInit();
		((ISupportInitialize)lowBatteryNumeric).EndInit();
		((ISupportInitialize)hourOffsetNumeric).EndInit();
		((ISupportInitialize)minuteOffsetNumeric).EndInit();
		ResumeLayout(false);
	}
}
