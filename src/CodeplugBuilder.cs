/// <summary>
/// Creates freshly initialised codeplug records, one record type per public Build method, each
/// filled with fixed default values ready to be added as a new entry. Methods that take a
/// RadioDataSet pass it to helper classes. Those helpers pick a free ID and a unique name for the
/// new record, and the builder also links it to entries already present, such as the first RX group
/// list or five-tone code telegram. Text fields go through the single CodeplugManager the builder
/// holds, which encodes strings at a given width (8, 16 or 34 here). The builder keeps no other
/// state, so it imposes no call order of its own. However, BuildChannel reads the product info from
/// radioData, and BuildTwoToneProperty reads the first two-tone contact, so both must already be
/// present there.
/// </summary>
public sealed class CodeplugBuilder
{
	/// <summary>
	/// Shared encoder for every text field this builder writes. It is created once per builder and
	/// used by every method that turns a string into a fixed-width byte field.
	/// </summary>
	private readonly CodeplugManager codeplugManager;

	/// <summary>
	/// Each builder gets its own CodeplugManager instance; nothing else is set up, so the builder
	/// is usable as soon as it is constructed.
	/// </summary>
	public CodeplugBuilder()
	{
		codeplugManager = new CodeplugManager();
	}

	/// <summary>
	/// Fills the product-identity record from the radio description in radioData. The model code
	/// and frequency limits come from the radio, while the firmware, UI and database version fields
	/// are set to constants.
	/// </summary>
	public DM037_V2.Model.DBT_PRODUCT_INFO BuildProductInfo(RadioDataSet radioData)
	{
		DM037_V2.Model.DBT_PRODUCT_INFO result = default(DM037_V2.Model.DBT_PRODUCT_INFO);
		// The model code is encoded as ASCII at width 8; the next step may overwrite its last
		// position.
		result.ucnDeviceInfo = codeplugManager.EncodeAsciiFixed(radioData.GetRadio().ModelCode, 8);
		if (radioData.GetRadio().HasOptionFunction)
		{
			// When the radio has the optional function, index 7 (the eighth byte of the 8-wide
			// model field) is replaced by the optional function's code number, narrowed to a byte.
			// Any model-code character in that position is lost.
			result.ucnDeviceInfo[7] = (byte)radioData.GetOptionalFunctions().CodeNumber;
		}
		// The explicit casts narrow the frequency limits to ushort, so both limits must lie within
		// 0–65535 to be stored unchanged.
		result.usRfFreqLow = (ushort)radioData.GetRadio().Frequency.Minimum;
		result.usRfFreqHigh = (ushort)radioData.GetRadio().Frequency.Maximum;
		// The firmware version is written as main 1, sub 0, with modified version 1 on the next
		// line; the UI version below follows the same 1.0 pattern.
		result.fwVer = new DM037_V2.Model.FwVer
		{
			usFwMainVer = 1,
			usFwSubVer = 0
		};
		result.usFwModifiedVer = 1;
		result.uiVer = new DM037_V2.Model.UIVer
		{
			usUIMainVer = 1,
			usUISubVer = 0
		};
		result.usDataBaseVer = 0;
		return result;
	}

	/// <summary>
	/// Returns an identity record whose serial number (16 bytes), zone cipher text (16 bytes) and
	/// zone signature (128 bytes) are all newly allocated zero-filled arrays, so each call yields
	/// independent buffers.
	/// </summary>
	public DM037_V2.Model.DBT_IDENTITY_INFO BuildIdentityInfo()
	{
		DM037_V2.Model.DBT_IDENTITY_INFO result = default(DM037_V2.Model.DBT_IDENTITY_INFO);
		byte[] value = new byte[16];
		byte[] value2 = new byte[16];
		byte[] value3 = new byte[128];
		result.ucnSerialNumber = value;
		result.ucnZoneCipherText = value2;
		result.ucnZoneSignature = value3;
		return result;
	}

	/// <summary>
	/// Builds the general-settings record. The only caller input is the device name, encoded as
	/// Unicode at width 34; every other field, including clock and time-zone values, is a constant
	/// default.
	/// </summary>
	public DM037_V2.Model.DBT_GS BuildGeneralSettings(string deviceName)
	{
		DM037_V2.Model.DBT_GS result = default(DM037_V2.Model.DBT_GS);
		result.strDeviceName = codeplugManager.EncodeUnicodeFixed(deviceName, 34);
		// The power-on password is seven zero bytes, and the menu item for it is hidden in
		// BuildMenuVisibility.
		byte[] ucPowerOnPwd = new byte[7];
		result.ucPowerOnPwd = ucPowerOnPwd;
		// Allows three wrong power-on password entries before the error threshold is reached.
		result.ucPowerOnPwdErrCntThr = 3;
		// GSPart1 is a struct, so it is filled as a local and then copied into result as a whole;
		// changing gsPart after the assignment would not affect result.
		DM037_V2.Model.GSPart1 gsPart = default(DM037_V2.Model.GSPart1);
		gsPart.ubCloseMenuFunc = false;
		gsPart.ucPowerSaveMode = 2;
		gsPart.ubPowerOnUiEnable = true;
		gsPart.ubAllowEraseData = false;
		gsPart.ubShowChFre = 2;
		result.GsPart1 = gsPart;
		result.ucPowerSaveDelayTime = 5;
		result.ueLanguageType = 4;
		result.ucVoxLevel = 0;
		result.usVoxDelayTime = 500;
		result.usLowBatteryTime = 120;
		// All four preset zone/channel pairs use MaxValue. This builder writes that value
		// elsewhere when there is no entry to point to, for example in BuildDigitalChannel when no
		// RX group list exists. The reserve byte between each pair stays zero.
		result.ucPresetZone1 = byte.MaxValue;
		result.ucReserve2 = 0;
		result.ucPresetChannel1 = ushort.MaxValue;
		result.ucPresetZone2 = byte.MaxValue;
		result.ucReserve3 = 0;
		result.ucPresetChannel2 = ushort.MaxValue;
		result.ucPresetZone3 = byte.MaxValue;
		result.ucReserve4 = 0;
		result.ucPresetChannel3 = ushort.MaxValue;
		result.ucPresetZone4 = byte.MaxValue;
		result.ucReserve5 = 0;
		result.ucPresetChannel4 = ushort.MaxValue;
		result.GsPart2 = new DM037_V2.Model.GSPart2
		{
			ucCallShowMode = 0,
			ucShowStrangeNum = true
		};
		result.ucReserve6 = 0;
		result.ucTimeYear = 2020;
		result.ucTimeMonth = 1;
		result.ucTimeDate = 1;
		result.ucTimeClock = 0;
		result.ucTimeMinute = 0;
		result.ucTimeSecond = 0;
		result.ucGMTStandard = 1;
		result.ucClockDiffenrence = 8;
		result.ucMinuteDiffenrence = 0;
		result.ucTimeZoneID = 8;
		return result;
	}

	/// <summary>
	/// Returns the UI-prompt record built in one object initialiser. Every per-event tone is
	/// enabled, all volumes are zero, and backlight, LED and key-lock flags are given fixed
	/// defaults. No input is read, so every call returns equal values.
	/// </summary>
	public DM037_V2.Model.DBT_UI_PROMPT BuildUiPrompt()
	{
		DM037_V2.Model.DBT_UI_PROMPT result = new DM037_V2.Model.DBT_UI_PROMPT
		{
			UiPrompt1 = new DM037_V2.Model.UIPrompt1
			{
				bAllToneDisable = false,
				bCallOutIndMode = 0,
				bVoiceEndInd = true,
				bPrivateCallInd = true,
				bGroupCallInd = true,
				bCallEndInd = true,
				bSmsRcvInd = true
			},
			UiPrompt2 = new DM037_V2.Model.UIPrompt2
			{
				bCallAlertInd = true,
				bPriorChannelInd = true,
				bSignalingSideInd = true,
				bKeyToneInd = true,
				bAlarmInd = true,
				bLowBatteryInd = true,
				bPowerOnOffInd = true,
				bChannelInd = true
			},
			ucCallAlertCnt = 0,
			ucSelectSpeaker = 3,
			ucCallOutVol = 0,
			ucVoiceEndVol = 0,
			ucPrivateCallVol = 0,
			ucGroupCallVol = 0,
			ucCallEndVol = 0,
			ucSmsVol = 0,
			ucCallAlerVol = 0,
			ucPriorChannelVol = 0,
			ucSignalingSideVol = 0,
			ucButtonVol = 0,
			ucAlarmVol = 0,
			ucLowBatteryVol = 0,
			ucPowerOnOffVol = 0,
			ucSYSVoiceInd = 1,
			ucSpeedLevel = 4,
			ucBacklightTime = 5,
			UiPrompt3 = new DM037_V2.Model.UIPrompt3
			{
				bAllLedDisable = true,
				bTxLedEnable = true,
				bRxLedEnable = true,
				bScanRoamLedEnable = true,
				bLowBatteryLedEnable = true,
				bCallHangLedEnable = true
			},
			UiPrompt4 = new DM037_V2.Model.UIPrompt4
			{
				bBacklightMode = 2,
				bVibration = false,
				bPrivateCallVibration = false,
				bMessageVibration = false,
				bAlertCallVibration = false
			},
			ucCovertMode = 0,
			UiPrompt5 = new DM037_V2.Model.UIPrompt5
			{
				ucCovertLed = false,
				ucCovertKL = false,
				ucCovertBackLight = false,
				ucCovertVibration = false
			},
			ucAutoKeyLock = 0,
			ucAutoKeyLockDelayTime = 5,
			UiPrompt6 = new DM037_V2.Model.UIPrompt6
			{
				bF1KeyLockEnable = false,
				bF2KeyLockEnable = false,
				bF3KeyLockEnable = false,
				bDialKeyLockEnable = false,
				bHandoffKeyLockEnable = false,
				bPttKeyLockEnable = false,
				bF4KeyLockEnable = false,
				bF5KeyLockEnable = false
			},
			UiPrompt7 = new DM037_V2.Model.UIPrompt7
			{
				bKnobLockEnable = false
			}
		};
		// Returned as a value; each call creates a new record, so callers can change it freely.
		return result;
	}

	/// <summary>
	/// Builds the basic button record. Long press is set to 1000 and emergency exit to 2000, F1–F5
	/// are all set to 0, and only the confirm, backward, dial and hand-off short presses get
	/// nonzero codes. There are five one-touch slots.
	/// </summary>
	public DM037_V2.Model.DBT_BUTTON BuildButtonConfig()
	{
		DM037_V2.Model.DBT_BUTTON result = default(DM037_V2.Model.DBT_BUTTON);
		result.usLongPressDuration = 1000;
		result.usEmerExitDuration = 2000;
		result.ucF1LongPress = 0;
		result.ucF1ShortPress = 0;
		result.ucF2LongPress = 0;
		result.ucF2ShortPress = 0;
		result.ucF3LongPress = 0;
		result.ucF3ShortPress = 0;
		result.ucF4LongPress = 0;
		result.ucF4ShortPress = 0;
		result.ucF5LongPress = 0;
		result.ucF5ShortPress = 0;
		result.ucConfirmKeyShortPress = 14;
		result.ucConfirmKeyLongPress = 0;
		result.ucBackwardKeyShortPress = 18;
		result.ucBackwardKeyLongPress = 0;
		result.ucDialKeyShortPress = 17;
		result.ucDialKeyLongPress = 0;
		result.ucHandoffKeyShortPress = 13;
		result.ucHandoffKeyLongPress = 0;
		// One template one-touch entry is filled with MaxValue in its contact, call mode, call
		// type and preset SMS fields. This is the same marker this builder uses for "nothing
		// referenced".
		DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM value = default(DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM);
		value.usDstDContackId = ushort.MaxValue;
		value.ucCallMode = byte.MaxValue;
		value.ucCallType = byte.MaxValue;
		value.ucPresetSmsId = byte.MaxValue;
		byte[] ucReserve = new byte[3];
		// The template's ucReserve array is created once. Copying the struct into each slot copies
		// only the array reference, so all slots share the same three reserve bytes.
		value.ucReserve = ucReserve;
		result.tnOneTouch = new DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM[5];
		// Each assignment copies the template struct into its slot, so the scalar fields of each
		// slot are independent afterwards.
		for (int i = 0; i < 5; i++)
		{
			result.tnOneTouch[i] = value;
		}
		return result;
	}

	/// <summary>
	/// Same layout as BuildButtonConfig, but it assigns codes to F1, F4 and F5 and sizes the
	/// one-touch table to 17 entries instead of 5. The two methods differ only in those points.
	/// </summary>
	public DM037_V2.Model.DBT_BUTTON BuildOneTouchButtonConfig()
	{
		DM037_V2.Model.DBT_BUTTON result = default(DM037_V2.Model.DBT_BUTTON);
		result.usLongPressDuration = 1000;
		result.usEmerExitDuration = 2000;
		// F1 gets long press 2 and short press 1, F4 gets 8/22 and F5 gets 9/23; F2 and F3 stay at
		// 0 as in BuildButtonConfig.
		result.ucF1LongPress = 2;
		result.ucF1ShortPress = 1;
		result.ucF2LongPress = 0;
		result.ucF2ShortPress = 0;
		result.ucF3LongPress = 0;
		result.ucF3ShortPress = 0;
		result.ucF4LongPress = 8;
		result.ucF4ShortPress = 22;
		result.ucF5LongPress = 9;
		result.ucF5ShortPress = 23;
		result.ucConfirmKeyShortPress = 14;
		result.ucConfirmKeyLongPress = 0;
		result.ucBackwardKeyShortPress = 18;
		result.ucBackwardKeyLongPress = 0;
		result.ucDialKeyShortPress = 17;
		result.ucDialKeyLongPress = 0;
		result.ucHandoffKeyShortPress = 13;
		result.ucHandoffKeyLongPress = 0;
		DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM value = default(DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM);
		value.usDstDContackId = ushort.MaxValue;
		value.ucCallMode = byte.MaxValue;
		value.ucCallType = byte.MaxValue;
		value.ucPresetSmsId = byte.MaxValue;
		byte[] ucReserve = new byte[3];
		value.ucReserve = ucReserve;
		// The array length and the loop bound must stay equal (17 here, 5 in BuildButtonConfig),
		// or the loop would leave slots at their default value or throw.
		result.tnOneTouch = new DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM[17];
		for (int i = 0; i < 17; i++)
		{
			result.tnOneTouch[i] = value;
		}
		return result;
	}

	/// <summary>
	/// Builds the menu-visibility record: the menu hold time plus one flag per menu item. Settings,
	/// channel, contact, SMS, call log, tone-contact and encryption menus are shown. Roam, GPS,
	/// patrol, voice recording and Bluetooth menus are hidden, as are the power-on password, TX
	/// contact and RX group list items.
	/// </summary>
	public DM037_V2.Model.DBT_MENU BuildMenuVisibility()
	{
		DM037_V2.Model.DBT_MENU result = default(DM037_V2.Model.DBT_MENU);
		result.usMenuHoldTime = 10;
		// The section switches outside the MenuPart structs use bytes (1 = shown), whereas items
		// inside each part use bools. ubEncryptVisible further down is also a byte.
		result.ucSettingVisible = 1;
		result.menuPart1 = new DM037_V2.Model.MenuPart1
		{
			ubDeviceSetVisible = true,
			ubLanguageSetVisible = true,
			ubLedVisible = true,
			ubBackLightVisible = true,
			ubToneAlertVisible = true,
			ubKeypadLockVisible = true,
			ubVoxLevelVisible = true,
			ubBackToBackVisible = true
		};
		result.menuPart2 = new DM037_V2.Model.MenuPart2
		{
			ubUpendVisible = true,
			ubCovertVisible = true,
			ubWorkAloneVisible = true,
			ubPowerOnPwdVisible = false,
			ubPowerOnUiVisible = true,
			ubSetLocalTimeVisble = true,
			ubVoiceSetVisible = true
		};
		result.menuPart3 = new DM037_V2.Model.MenuPart3
		{
			ubChannelSetVisible = true,
			ubChannelNameVisible = true,
			ubTOTVisible = true,
			ubPowerLevelVisible = true,
			ubSendFreVisible = true,
			ubRecvFreVisible = true,
			ubTalkAroundVisible = true,
			ubSquelchLevelVisible = true
		};
		result.menuPart4 = new DM037_V2.Model.MenuPart4
		{
			ubScrambleVisible = true,
			ubSubaudioFreVisible = true,
			ubColorCodeVisible = true,
			ubRepeatSlotVisible = true,
			ubTxContactVisible = false,
			ubRxGroupListVisible = false
		};
		result.menuPart5 = new DM037_V2.Model.MenuPart5
		{
			ubDeviceInfoVisible = true,
			ubBatteryRemainVisible = true,
			ubLocalIdVisible = true,
			ubLocalNameVisible = true,
			ubHwVersionVisible = true,
			ubCpVersionVisible = true,
			ubUiVersionVisible = true,
			ubLocalTimeVisible = true,
			ubBluetoothInfoVisible = true
		};
		result.ucZoneVisible = 1;
		result.menuPart6 = new DM037_V2.Model.MenuPart6
		{
			ubScanVisible = true,
			ubScanSwitchVisible = true,
			ubScanEditVisible = true
		};
		result.menuPart7 = new DM037_V2.Model.MenuPart7
		{
			ubRoamVisible = false,
			ubSiteLockVisible = false,
			ubManualSiteRoamVisible = false
		};
		result.ucAccessory = 0;
		result.menuPart8 = new DM037_V2.Model.MenuPart8
		{
			ubGpsVisible = false,
			ubGpsSwitchVisible = false,
			ubGpsLocationVisible = false,
			ubGpsUploadVisible = false
		};
		result.menuPart9 = new DM037_V2.Model.MenuPart9
		{
			ubPatrolVisible = false,
			ubPatrolScanVisible = false,
			ubPatrolRecordVisible = false,
			ubPatrolReportVisible = false
		};
		result.menuPart10 = new DM037_V2.Model.MenuPart10
		{
			ubVoiceRecVisible = false,
			ubVoiceRecSwitchVisible = false,
			ubVoiceRecPlayVisible = false
		};
		result.ucContactVisible = 1;
		result.ucFrequentContactVisible = 1;
		result.menuPart11 = new DM037_V2.Model.MenuPart11
		{
			ubGroupContactVisible = true,
			ubNewGroupContactVisible = true
		};
		result.ucContactListVisible = 1;
		result.menuPart12 = new DM037_V2.Model.MenuPart12
		{
			ubPrivateContactVisible = true,
			ubGrpCallContactVisible = true,
			ubAllContactVisible = true,
			ubContactViewVisible = true,
			ubContactEditVisible = true,
			ubContactDeleteVisible = true
		};
		result.ucContactAddVisible = 1;
		result.menuPart13 = new DM037_V2.Model.MenuPart13
		{
			ubManualDialVisible = true,
			ubPrivateDialVisible = true,
			ubGroupDialVisible = true
		};
		// Under control service, only call alert is shown. Device check, remote monitor, remote
		// kill, remote activate and board mode stay hidden.
		result.menuPart14 = new DM037_V2.Model.MenuPart14
		{
			ubControlServiceVisible = true,
			ubDeviceCheckVisible = false,
			ubCallAlertVisible = true,
			ubRemoteMonitorVisible = false,
			ubRemoteKillVisible = false,
			ubRemoteActivateVisible = false,
			ubBoardModeVisible = false
		};
		result.menuPart15 = new DM037_V2.Model.MenuPart15
		{
			ubSmsVisible = true,
			ubNewSmsVisible = true,
			ubPresetSmsVisible = true,
			ubInboxSmsVisible = true,
			ubOutboxSmsVisible = true,
			ubDraftsSmsVisible = true,
			ubSysInfVisible = true
		};
		result.menuPart16 = new DM037_V2.Model.MenuPart16
		{
			ubCallLogVisible = true,
			ubCallLogOutgoingVisible = true,
			ubCallLogAnsweredVisible = true,
			ubCallLogMissedVisible = true
		};
		result.uc2ToneContactVisible = 1;
		result.menuPart17 = new DM037_V2.Model.MenuPart17
		{
			ub2ToneContactListVisible = true
		};
		result.uc5ToneContactVisible = 1;
		result.menuPart18 = new DM037_V2.Model.MenuPart18
		{
			ub5ToneContactListVisible = true,
			ub5ToneCallVisible = true,
			ub5ToneRemoteStunVisible = true,
			ub5ToneRemoteKillVisible = true,
			ub5ToneActivateVisible = true,
			ub5ToneMonitorVisible = true,
			ub5ToneCallAlertVisible = true
		};
		result.ubEncryptVisible = 1;
		result.menuPart19 = new DM037_V2.Model.MenuPart19
		{
			ubEncryptSwitchVisible = true,
			ubEncryptNewVisible = true,
			ubEncryptKeyListVisible = true
		};
		// menuPart20 is not set, so it keeps the default value of the enclosing struct.
		result.menuPart21 = new DM037_V2.Model.MenuPart21
		{
			ubBluetoothVisible = false,
			ubBluetoothModeVisible = false,
			ubBluetoothConnectVisible = false
		};
		result.ucReserve = 0;
		return result;
	}

	/// <summary>
	/// Returns GPS settings with every automatic upload trigger in GPSPart1 turned off. The gap
	/// fields are set to fixed defaults, the 25-byte check command is zero-filled, and the control
	/// centre ID is 1.
	/// </summary>
	public DM037_V2.Model.DBT_GPS BuildGpsConfig()
	{
		return new DM037_V2.Model.DBT_GPS
		{
			ucGpsMode = 0,
			ucNavigation = 0,
			ucTimeZoneSet = 28,
			ucSpeedUnit = 0,
			ucGpsUpdateDuration = 5,
			gpsPart1 = new DM037_V2.Model.GPSPart1
			{
				bButtonEnable = false,
				bPowerOnEnable = false,
				bPowerOffEnable = false,
				bTimeEnable = false,
				bDistanceEnable = false,
				bPowerPwdErrEnable = false,
				bRemoteMonitor = false,
				bDeviceKill = false
			},
			ucPttCnt = 10,
			ucLinkCnt = 8,
			ucDistanceGap = 100,
			ucDayGap = 1,
			ucHourGap = 1,
			ucMinGap = 1,
			ucSecondGap = 1,
			ucnCheckCmd = new byte[25],
			ulCtlCenterId = 1u
		};
	}

	/// <summary>
	/// Bluetooth configuration holds only a mode, which is set to 0.
	/// </summary>
	public DM037_V2.Model.DBT_BLUETOOTH BuildBluetoothConfig()
	{
		return new DM037_V2.Model.DBT_BLUETOOTH
		{
			Mode = 0
		};
	}

	/// <summary>
	/// The patrol-update record carries only a 20-byte zero reserve block.
	/// </summary>
	public DM037_V2.Model.DBT_PATROL_UPDATE BuildPatrolUpdate()
	{
		DM037_V2.Model.DBT_PATROL_UPDATE result = default(DM037_V2.Model.DBT_PATROL_UPDATE);
		byte[] ucReversed = new byte[20];
		result.ucReversed = ucReversed;
		return result;
	}

	/// <summary>
	/// An empty voice-recording record: ID 0, content length 0, and a 4-byte zero content buffer.
	/// </summary>
	public DM037_V2.Model.DBT_VOICE_RECORDING BuildVoiceRecording()
	{
		DM037_V2.Model.DBT_VOICE_RECORDING result = default(DM037_V2.Model.DBT_VOICE_RECORDING);
		result.ulVoiceRecId = 0u;
		result.ulContentLen = 0u;
		byte[] pulContent = new byte[4];
		result.pulContent = pulContent;
		return result;
	}

	/// <summary>
	/// GPIO defaults: Busy and PTT are 0, back-to-back is 1, and there is a 17-byte zero reserve.
	/// </summary>
	public DM037_V2.Model.DBT_GPIO BuildGpioConfig()
	{
		return new DM037_V2.Model.DBT_GPIO
		{
			Busy = 0,
			PTT = 0,
			BackToBack = 1,
			ucReversed = new byte[17]
		};
	}

	/// <summary>
	/// Builds nine telemetry entries with feature numbers 1 to 9 in order. Each entry has its own
	/// description text, pulse time 200, and MaxValue in the action, digital call, target and
	/// quick-text fields.
	/// </summary>
	public DM037_V2.Model.DBT_TELEMETRY BuildTelemetryConfig()
	{
		DM037_V2.Model.DBT_TELEMETRY result = default(DM037_V2.Model.DBT_TELEMETRY);
		// The array is created and assigned to result.Telemetrys in one expression. Element 0 is
		// written through the local alias array, and the rest through result.Telemetrys; both
		// refer to the same array.
		DM037_V2.Model.DBT_TELEMETRY_ELEMENT[] array = (result.Telemetrys = new DM037_V2.Model.DBT_TELEMETRY_ELEMENT[9]);
		// The element is a struct, so each array assignment copies it in. Resetting value with
		// default before the next entry clears every field, so nothing carries over between
		// entries.
		DM037_V2.Model.DBT_TELEMETRY_ELEMENT value = default(DM037_V2.Model.DBT_TELEMETRY_ELEMENT);
		value.ucFeature = 1;
		value.ucAction = byte.MaxValue;
		// The description comes from the string table and is Unicode-encoded at width 34, the same
		// name width used throughout this builder.
		value.strDescription = codeplugManager.EncodeUnicodeFixed(StringLoader.Lookup(-1786537133), 34);
		value.usPulseTime = 200;
		value.usDigitalCall = ushort.MaxValue;
		value.ucTargetVio = byte.MaxValue;
		value.ucQuickText = byte.MaxValue;
		byte[] ucReserve = new byte[2];
		// A new 2-byte reserve array is created for each entry, so, unlike the one-touch table, no
		// two telemetry entries share a reserve buffer.
		value.ucReserve = ucReserve;
		array[0] = value;
		value = default(DM037_V2.Model.DBT_TELEMETRY_ELEMENT);
		value.ucFeature = 2;
		value.ucAction = byte.MaxValue;
		value.strDescription = codeplugManager.EncodeUnicodeFixed(StringLoader.Lookup(-1786537051), 34);
		value.usPulseTime = 200;
		value.usDigitalCall = ushort.MaxValue;
		value.ucTargetVio = byte.MaxValue;
		value.ucQuickText = byte.MaxValue;
		ucReserve = new byte[2];
		value.ucReserve = ucReserve;
		result.Telemetrys[1] = value;
		value = default(DM037_V2.Model.DBT_TELEMETRY_ELEMENT);
		value.ucFeature = 3;
		value.ucAction = byte.MaxValue;
		value.strDescription = codeplugManager.EncodeUnicodeFixed(StringLoader.Lookup(-1786537033), 34);
		value.usPulseTime = 200;
		value.usDigitalCall = ushort.MaxValue;
		value.ucTargetVio = byte.MaxValue;
		value.ucQuickText = byte.MaxValue;
		ucReserve = new byte[2];
		value.ucReserve = ucReserve;
		result.Telemetrys[2] = value;
		value = default(DM037_V2.Model.DBT_TELEMETRY_ELEMENT);
		value.ucFeature = 4;
		value.ucAction = byte.MaxValue;
		value.strDescription = codeplugManager.EncodeUnicodeFixed(StringLoader.Lookup(-1786537031), 34);
		value.usPulseTime = 200;
		value.usDigitalCall = ushort.MaxValue;
		value.ucTargetVio = byte.MaxValue;
		value.ucQuickText = byte.MaxValue;
		ucReserve = new byte[2];
		value.ucReserve = ucReserve;
		result.Telemetrys[3] = value;
		value = default(DM037_V2.Model.DBT_TELEMETRY_ELEMENT);
		value.ucFeature = 5;
		value.ucAction = byte.MaxValue;
		value.strDescription = codeplugManager.EncodeUnicodeFixed(StringLoader.Lookup(-1786537067), 34);
		value.usPulseTime = 200;
		value.usDigitalCall = ushort.MaxValue;
		value.ucTargetVio = byte.MaxValue;
		value.ucQuickText = byte.MaxValue;
		ucReserve = new byte[2];
		value.ucReserve = ucReserve;
		result.Telemetrys[4] = value;
		value = default(DM037_V2.Model.DBT_TELEMETRY_ELEMENT);
		value.ucFeature = 6;
		value.ucAction = byte.MaxValue;
		value.strDescription = codeplugManager.EncodeUnicodeFixed(StringLoader.Lookup(-1786536991), 34);
		value.usPulseTime = 200;
		value.usDigitalCall = ushort.MaxValue;
		value.ucTargetVio = byte.MaxValue;
		value.ucQuickText = byte.MaxValue;
		ucReserve = new byte[2];
		value.ucReserve = ucReserve;
		result.Telemetrys[5] = value;
		value = default(DM037_V2.Model.DBT_TELEMETRY_ELEMENT);
		value.ucFeature = 7;
		value.ucAction = byte.MaxValue;
		value.strDescription = codeplugManager.EncodeUnicodeFixed(StringLoader.Lookup(-1786536963), 34);
		value.usPulseTime = 200;
		value.usDigitalCall = ushort.MaxValue;
		value.ucTargetVio = byte.MaxValue;
		value.ucQuickText = byte.MaxValue;
		ucReserve = new byte[2];
		value.ucReserve = ucReserve;
		result.Telemetrys[6] = value;
		value = default(DM037_V2.Model.DBT_TELEMETRY_ELEMENT);
		value.ucFeature = 8;
		value.ucAction = byte.MaxValue;
		value.strDescription = codeplugManager.EncodeUnicodeFixed(StringLoader.Lookup(-1786537015), 34);
		value.usPulseTime = 200;
		value.usDigitalCall = ushort.MaxValue;
		value.ucTargetVio = byte.MaxValue;
		value.ucQuickText = byte.MaxValue;
		ucReserve = new byte[2];
		value.ucReserve = ucReserve;
		result.Telemetrys[7] = value;
		value = default(DM037_V2.Model.DBT_TELEMETRY_ELEMENT);
		value.ucFeature = 9;
		value.ucAction = byte.MaxValue;
		value.strDescription = codeplugManager.EncodeUnicodeFixed(StringLoader.Lookup(-1786537947), 34);
		value.usPulseTime = 200;
		value.usDigitalCall = ushort.MaxValue;
		value.ucTargetVio = byte.MaxValue;
		value.ucQuickText = byte.MaxValue;
		ucReserve = new byte[2];
		value.ucReserve = ucReserve;
		result.Telemetrys[8] = value;
		return result;
	}

	/// <summary>
	/// Man-down is turned off; entry and exit delays are 10 and the pre-alert time is 5. The two
	/// reserve bytes are zero.
	/// </summary>
	public DM037_V2.Model.DBT_UPEND BuildUpendConfig()
	{
		DM037_V2.Model.DBT_UPEND result = default(DM037_V2.Model.DBT_UPEND);
		result.ucManDown = 0;
		result.ucTrigMode = 0;
		result.ucTrigGradient = 0;
		result.ucTrigEntryDelayTime = 10;
		result.ucTrigExitDelayTime = 10;
		result.ucManDownPreAlertTime = 5;
		byte[] ucReversed = new byte[2];
		result.ucReversed = ucReversed;
		return result;
	}

	/// <summary>
	/// Work-alone is turned off, with response and reminder times of 10 and response operation 0.
	/// </summary>
	public DM037_V2.Model.DBT_WORK_ALONE BuildWorkAloneConfig()
	{
		return new DM037_V2.Model.DBT_WORK_ALONE
		{
			ucWorkAlone = 0,
			ucWorkAloneResponseTime = 10,
			ucWorkAloneReminderTime = 10,
			ucWorkAloneResponseOper = 0
		};
	}

	/// <summary>
	/// Builds a digital alarm entry. ChannelAlarmManager supplies both the free alarm ID and the
	/// generated name from radioData. The other fields are fixed, with type 0 and revert channel
	/// 65534.
	/// </summary>
	public DM037_V2.Model.DBT_DALARM BuildDigitalAlarm(RadioDataSet radioData)
	{
		return new DM037_V2.Model.DBT_DALARM
		{
			ucDAlarmId = new ChannelAlarmManager().FindFreeAlarmId(radioData),
			ucAlarmType = 0,
			ucAlarmMode = 0,
			ucAutoCallEnable = 0,
			ucAlarmCallCount = 1,
			ucHotRecvDuration = 10,
			ucHotMicDuration = 10,
			ucImpoliteTryNum = 15,
			ucPoliteTryNum = 5,
			ucReserve = new byte[3],
			usRevertChId = 65534,
			strName = codeplugManager.EncodeUnicodeFixed(new ChannelAlarmManager().GenerateAlarmName(radioData), 34),
			bPriorityAlarmCall = 0,
			ucReserve1 = new byte[3]
		};
	}

	/// <summary>
	/// Analog counterpart of BuildDigitalAlarm. The ID and name come from AlarmIdAllocator instead,
	/// the type is 1, and it adds analog signalling fields; the telegram field is set to MaxValue.
	/// </summary>
	public DM037_V2.Model.DBT_AALARM BuildAnalogAlarm(RadioDataSet radioData)
	{
		return new DM037_V2.Model.DBT_AALARM
		{
			ucAAlarmId = new AlarmIdAllocator().NextFreeAlarmId(radioData),
			ucAlarmType = 1,
			ucAlarmMode = 0,
			ucAutoCallEnable = 0,
			ucAlarmCallCount = 1,
			ucHotRecvDuration = 10,
			ucHotMicDuration = 10,
			ucImpoliteTryNum = 15,
			ucPoliteTryNum = 5,
			ucReversed = new byte[3],
			usRevertChId = 65534,
			strName = codeplugManager.EncodeUnicodeFixed(new AlarmIdAllocator().NextAlarmName(radioData), 34),
			ucAlarmSignalType = 0,
			ucAlarmTelegram = byte.MaxValue,
			ucAlarmDuration = 10,
			ucAlarmCount = 1,
			ucLocalAlarmEnable = 0,
			ucAlarmSqMode = 0,
			ucBgToneEnable = 0,
			ucReserve1 = 0
		};
	}

	/// <summary>
	/// Scan timing defaults shared by all scan lists: hold time 4000 and sample time 100.
	/// </summary>
	public DM037_V2.Model.DBT_SCAN_BASIC BuildScanBasic()
	{
		return new DM037_V2.Model.DBT_SCAN_BASIC
		{
			usScanHoldTime = 4000,
			usScanSampleTime = 100
		};
	}

	/// <summary>
	/// Builds one scan list with a free ID and a unique name, both derived from radioData by
	/// ScanManager.
	/// </summary>
	public DM037_V2.Model.DBT_SCAN BuildScan(RadioDataSet radioData)
	{
		// usnChArray always has 16 slots. Index 0 holds 65534 and the other 15 hold 65535, and
		// ucChNum = 1 counts only that first slot. The TX channel also uses 65534, while both
		// priority channels are MaxValue.
		return new DM037_V2.Model.DBT_SCAN
		{
			ucScanId = new ScanManager().FindFreeScanId(radioData),
			ucBeAck = 1,
			usScanHoldTime = 4000,
			usFirstPriChId = ushort.MaxValue,
			usSecondPriChId = ushort.MaxValue,
			usTxChId = 65534,
			usnChArray = new ushort[16]
			{
				65534,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535
			},
			strName = codeplugManager.EncodeUnicodeFixed(new ScanManager().CreateScanName(radioData), 34),
			ucChNum = 1,
			ucReserve = new byte[3]
		};
	}

	/// <summary>
	/// Roam timing defaults: active site search is off, with RSSI check 60, auto-roam search 10 and
	/// sleep 30, plus three zero reserve bytes.
	/// </summary>
	public DM037_V2.Model.DBT_ROAM_BASIC BuildRoamBasic()
	{
		DM037_V2.Model.DBT_ROAM_BASIC result = default(DM037_V2.Model.DBT_ROAM_BASIC);
		result.ucActiveSiteSearch = 0;
		result.ucSiteSearchTime = 0;
		result.ucRssiCheckTime = 60;
		result.ucAutoRoamSearchTime = 10;
		result.ucAutoRoamSleepTime = 30;
		byte[] ucReserve = new byte[3];
		result.ucReserve = ucReserve;
		return result;
	}

	/// <summary>
	/// Builds one roam list with an ID and name from RoamService. It uses the same 16-slot channel
	/// pattern as BuildScan: one 65534 entry, counted by ucChNum = 1, followed by 65535 fillers.
	/// </summary>
	public DM037_V2.Model.DBT_ROAM BuildRoam(RadioDataSet radioData)
	{
		return new DM037_V2.Model.DBT_ROAM
		{
			ucRoamId = new RoamService().FindFreeRoamId(radioData),
			ucRssiThreshold = 0,
			ucChNum = 1,
			ucReserve = 0,
			usnChArray = new ushort[16]
			{
				65534,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535,
				65535
			},
			strName = codeplugManager.EncodeUnicodeFixed(new RoamService().GenerateRoamName(radioData), 34),
			ucReserve2 = new byte[2]
		};
	}

	public DM037_V2.Model.DBT_DMR_BASIC BuildDmrBasic()
	{
		new ContactManager();
		// DMR basics: radio ID 1 and repeater ID 16777215, which is 0xFFFFFF, all ones in 24 bits.
		// Only emergency remote-monitor decoding is enabled. The authentication key comes from the
		// string table, ASCII-encoded at width 16.
		return new DM037_V2.Model.DBT_DMR_BASIC
		{
			ulRadioId = 1u,
			ulRepeatorId = 16777215u,
			usTxPreambleDuration = 960,
			usTAGroupCallHangTime = 2000,
			usTAPrivateCallHangTime = 2000,
			ucRemoteMonitorDuration = 10,
			DMR_BASICPart1 = new DM037_V2.Model.DMR_BASICPart1
			{
				ubRefuseStraneCall = false,
				ubTalkAroundMode = false,
				ucVoiceEncryptType = 0,
				ubSmsPrior = false,
				ubRemoteKillPrior = false,
				ubAllCallPrior = false
			},
			ucCallPriorLevel = 0,
			DMR_BASICPart2 = new DM037_V2.Model.DMR_BASICPart2
			{
				ubCallAlertDecode = false,
				ubDeviceCheckDecode = false,
				ubEmgRemoteMonitorDecode = true,
				ubRemoteCtlAuthentication = false,
				ubRemoteCtlDecode = false,
				ubRemoteMonitorAuthentication = false,
				ubRemoteMonitorDecode = false
			},
			ucAuthenticationKey = codeplugManager.EncodeAsciiFixed(StringLoader.Lookup(-1786537935), 16)
		};
	}

	public DM037_V2.Model.DBT_DMR_ENCRYPT_KEY BuildDmrEncryptKey(RadioDataSet radioData)
	{
		new EncryptKeyManager();
		// The key record starts with encryption disabled and three zero reserve bytes.
		DM037_V2.Model.DBT_DMR_ENCRYPT_KEY result = default(DM037_V2.Model.DBT_DMR_ENCRYPT_KEY);
		result.ubEncryptEnable = 0;
		byte[] ucReserve = new byte[3];
		result.ucReserve = ucReserve;
		return result;
	}

	/// <summary>
	/// Builds a digital contact group. The name depends on whether the free group ID is 0, and the
	/// group starts with 128 empty member slots.
	/// </summary>
	public DM037_V2.Model.DBT_DCG BuildDcg(RadioDataSet radioData)
	{
		DM037_V2.Model.DBT_DCG result = default(DM037_V2.Model.DBT_DCG);
		result.ucDcgId = new DcgGroupManager().FindFreeGroupId(radioData);
		// ID 0 takes a fixed display text looked up from CodeplugManager.DisplayTexts; any other
		// ID gets a generated unique name. For example, if the next free ID is 2, the name comes
		// from GenerateUniqueName.
		if (result.ucDcgId == 0)
		{
			result.strName = codeplugManager.EncodeUnicodeFixed(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537976)], 34);
		}
		else
		{
			result.strName = codeplugManager.EncodeUnicodeFixed(new DcgGroupManager().GenerateUniqueName(radioData), 34);
		}
		result.ucReserve = 0;
		// All 128 member slots are set to MaxValue, the value this builder uses for a slot with no
		// contact.
		result.usnContactArray = new ushort[128];
		for (int i = 0; i < 128; i++)
		{
			result.usnContactArray[i] = ushort.MaxValue;
		}
		return result;
	}

	/// <summary>
	/// Builds a digital contact for the given call type. Its caller ID is packed by ContactManager
	/// from the type, a numeric ID and the radio's HightVer flag, and its name is generated for
	/// that type.
	/// </summary>
	public DM037_V2.Model.DBT_DCONTACT BuildDigitalContact(RadioConstants.ChannelType channelType, RadioDataSet radioData)
	{
		DM037_V2.Model.DBT_DCONTACT result = default(DM037_V2.Model.DBT_DCONTACT);
		result.usContactId = new ContactManager().NextContactId(radioData);
		result.usSortId = 0;
		int callerIp = 0;
		// AllCall always uses 16777215 (0xFFFFFF); every other type asks ContactManager for a free
		// caller ID of that type.
		callerIp = ((channelType != RadioConstants.ChannelType.AllCall) ? new ContactManager().FindFreeCallerId(channelType, radioData) : 16777215);
		// The channel type is passed as its integer value. The radio's HightVer flag also goes
		// into ComposeCallerId, so the same inputs can yield different ulCallerId values on the
		// two radio variants.
		result.ulCallerId = new ContactManager().ComposeCallerId((int)channelType, callerIp, radioData.GetRadio().HightVer);
		string value = new ContactManager().GenerateContactName(channelType, radioData);
		result.strName = codeplugManager.EncodeUnicodeFixed(value, 34);
		result.ubInUse = 0;
		result.ubJson = false;
		return result;
	}

	/// <summary>
	/// Works out the free DCG ID and its name by the same rule as BuildDcg and runs the name
	/// through the Unicode encoder. It returns a default DBT_DCG, whose fields are zero or null.
	/// </summary>
	public DM037_V2.Model.DBT_DCG BuildDcgName(RadioDataSet radioData)
	{
		byte freeGroupId = new DcgGroupManager().FindFreeGroupId(radioData);
		string value = string.Empty;
		value = ((freeGroupId != 0) ? new DcgGroupManager().GenerateUniqueName(radioData) : CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537976)]);
		codeplugManager.EncodeUnicodeFixed(value, 34);
		return default(DM037_V2.Model.DBT_DCG);
	}

	/// <summary>
	/// Builds an RX group list whose only member is the caller contact, if one exists. The ID and
	/// name come from an RxGroupManager sized for this radio variant.
	/// </summary>
	public DM037_V2.Model.DBT_RX_GROUP_LIST BuildRxGroupList(RadioDataSet radioData)
	{
		// The ID limit depends on the radio variant: HightVer radios use
		// Limits.RxGroupListMaxHigh, the others Limits.RxGroupListMax.
		int rglHigh = ((!radioData.GetRadio().HightVer) ? Limits.RxGroupListMax : Limits.RxGroupListMaxHigh);
		RxGroupManager groupManager = new RxGroupManager(rglHigh);
		DM037_V2.Model.DBT_RX_GROUP_LIST result = default(DM037_V2.Model.DBT_RX_GROUP_LIST);
		result.ucRglId = groupManager.FindFreeGroupId(radioData);
		result.ucGroupNum = 1;
		int callerContactId = new ContactManager().GetCallerContactId(radioData);
		ushort firstMemberId = 0;
		// GetCallerContactId returns -1 when there is no caller contact, and that is stored as
		// MaxValue. For example, -1 becomes 65535, while 5 stays 5. The ushort cast assumes any
		// other ID lies within 0–65534.
		firstMemberId = ((callerContactId == -1) ? ushort.MaxValue : ((ushort)callerContactId));
		// C# needs the explicit size to be a constant that matches the 16 initialiser values, so
		// Limits.MaxRxGroupMembers must remain 16. Index 0 is a placeholder that is overwritten
		// just below.
		ushort[] usnGroupArray = new ushort[Limits.MaxRxGroupMembers]
		{
			0,
			ushort.MaxValue,
			ushort.MaxValue,
			ushort.MaxValue,
			ushort.MaxValue,
			ushort.MaxValue,
			ushort.MaxValue,
			ushort.MaxValue,
			ushort.MaxValue,
			ushort.MaxValue,
			ushort.MaxValue,
			ushort.MaxValue,
			ushort.MaxValue,
			ushort.MaxValue,
			ushort.MaxValue,
			ushort.MaxValue
		};
		usnGroupArray[0] = firstMemberId;
		result.usnGroupArray = usnGroupArray;
		// The group name is found by the same RxGroupManager that chose the ID, so it uses the
		// variant-specific limit as well.
		result.strName = codeplugManager.EncodeUnicodeFixed(groupManager.FindFreeGroupName(radioData), 34);
		return result;
	}

	/// <summary>
	/// Returns Limits.MaxPresetSms empty preset messages, or an empty list if that limit is zero or
	/// negative. Each message has ID MaxValue, length 0 and its own 512-byte zero content buffer.
	/// </summary>
	public System.Collections.Generic.IList<DM037_V2.Model.DBT_PRESET_SMS> BuildPresetSmsList()
	{
		System.Collections.Generic.IList<DM037_V2.Model.DBT_PRESET_SMS> smsList = new System.Collections.Generic.List<DM037_V2.Model.DBT_PRESET_SMS>();
		DM037_V2.Model.DBT_PRESET_SMS item = default(DM037_V2.Model.DBT_PRESET_SMS);
		int num = 0;
		while (num < Limits.MaxPresetSms)
		{
			// The item is reset on every pass so no field carries over. Because a new array is
			// allocated each time, the messages never share a content buffer.
			item = default(DM037_V2.Model.DBT_PRESET_SMS);
			item.ucSmsId = byte.MaxValue;
			item.ucReserve = 0;
			item.usContentLen = 0;
			item.strContent = new byte[512];
			smsList.Add(item);
			num++;
		}
		return smsList;
	}

	/// <summary>
	/// Builds a two-tone system. TwoToneEditor picks the next free parameter ID and a new name, and
	/// the tone timings, tone frequencies and the four decode and call-type bytes are fixed
	/// defaults.
	/// </summary>
	public DM037_V2.Model.DBT_2TONE_SYS BuildTwoToneSystem(RadioDataSet radioData)
	{
		DM037_V2.Model.DBT_2TONE_SYS result = default(DM037_V2.Model.DBT_2TONE_SYS);
		result.ucParaId = new TwoToneEditor().NextFreeParaId(radioData);
		result.ucReversed1 = 0;
		result.ucPreCarrierDuration = 1000;
		result.ucFirstToneHoldTime = 1000;
		result.ucSecondToneHoldTime = 3000;
		result.ucLongToneHoldTime = 5000;
		result.ucSpaceToneInterval = 0;
		result.strName = codeplugManager.EncodeUnicodeFixed(new TwoToneEditor().CreateNewName(radioData), 34);
		result.ucPoliteWaitTime = 0;
		result.ucIdleAckEnable = 0;
		result.ucReversed2 = 0;
		result.usToneAFre = 2880;
		result.usToneBFre = 10000;
		result.usToneCFre = 20000;
		result.usToneDFre = 20000;
		// The four decode-type bytes (0, 12, 13, 8) pair up by index with the four call-type bytes
		// that follow, each of which is 3. The four reply bytes are zero.
		byte[] ulDecodeType = new byte[4]
		{
			0,
			12,
			13,
			8
		};
		result.ulDecodeType = ulDecodeType;
		byte[] ulCallType = new byte[4]
		{
			3,
			3,
			3,
			3
		};
		result.ulCallType = ulCallType;
		byte[] ulReply = new byte[4];
		result.ulReply = ulReply;
		byte[] ucReversed = new byte[2];
		result.ucReversed3 = ucReversed;
		return result;
	}

	/// <summary>
	/// Builds a two-tone contact. TwoToneContactService supplies the parameter ID, the sort ID and
	/// the name, each from a separate call. The contact is tied to system 0, with both tones at
	/// 5000.
	/// </summary>
	public DM037_V2.Model.DBT_2TONE_CONTACT BuildTwoToneContact(RadioDataSet radioData)
	{
		DM037_V2.Model.DBT_2TONE_CONTACT result = default(DM037_V2.Model.DBT_2TONE_CONTACT);
		result.ucParaId = new TwoToneContactService().FindFreeParaId(radioData);
		result.ucSortId = new TwoToneContactService().FindFreeSortId(radioData);
		result.ucTransitType = 1;
		result.uc2ToneSysId = 0;
		result.usFirstToneFre = 5000;
		result.usSecondToneFre = 5000;
		string value = new TwoToneContactService().NextFreeName(radioData);
		result.strName = codeplugManager.EncodeUnicodeFixed(value, 34);
		byte[] ucReversed = new byte[2];
		result.ucReversed = ucReversed;
		return result;
	}

	/// <summary>
	/// Builds a two-tone property record whose five call-list slots all point at one contact. The
	/// signalling types are all zero.
	/// </summary>
	public DM037_V2.Model.DBT_2TONE_PROPERTY BuildTwoToneProperty(RadioDataSet radioData)
	{
		DM037_V2.Model.DBT_2TONE_PROPERTY result = default(DM037_V2.Model.DBT_2TONE_PROPERTY);
		result.ucParaId = new TwoToneConfigHelper().FindFreeParaId(radioData);
		byte[] ucReversed = new byte[3];
		result.ucReversed1 = ucReversed;
		byte[] ucSignalingType = new byte[5];
		result.ucSignalingType = ucSignalingType;
		// Indexing element 0 means radioData must already hold at least one two-tone contact, so
		// call BuildTwoToneContact and add its result first.
		byte ucParaId = radioData.GetTwoToneContacts()[0].ucParaId;
		byte[] ucCallList = new byte[5]
		{
			ucParaId,
			ucParaId,
			ucParaId,
			ucParaId,
			ucParaId
		};
		result.ucCallList = ucCallList;
		byte[] ucReversed2 = new byte[2];
		result.ucReversed2 = ucReversed2;
		return result;
	}

	/// <summary>
	/// Builds a five-tone code sequence. The ID comes from FiveToneSequenceHelper, the pre-carrier
	/// duration is 140, and the sequence text is ASCII-encoded at width 8.
	/// </summary>
	public DM037_V2.Model.DBT_5TONE_CODE_SEQ BuildFiveToneCodeSequence(RadioDataSet radioData)
	{
		DM037_V2.Model.DBT_5TONE_CODE_SEQ result = default(DM037_V2.Model.DBT_5TONE_CODE_SEQ);
		result.ucParaId = new FiveToneSequenceHelper().FindFreeSequenceId(radioData);
		result.ucReversed1 = 0;
		result.usPreCarrierDuration = 140;
		result.usFirstToneExt = 0;
		// The same string-table entry is used as the starting sequence in
		// BuildFiveToneDecodeDefinition, so new sequences and decode definitions begin with
		// identical codes.
		result.ucCodeSeq = codeplugManager.EncodeAsciiFixed(StringLoader.Lookup(-1786569105), 8);
		byte[] ucReversed = new byte[2];
		result.ucReversed2 = ucReversed;
		return result;
	}

	/// <summary>
	/// Five-tone signalling timing: sequence overtime 200, wait-for-acknowledgement 5, one retry
	/// and carrier detect 60.
	/// </summary>
	public DM037_V2.Model.DBT_5TONE_SIGNAL_CONFIG BuildFiveToneSignalConfig()
	{
		DM037_V2.Model.DBT_5TONE_SIGNAL_CONFIG result = default(DM037_V2.Model.DBT_5TONE_SIGNAL_CONFIG);
		result.ucSeqOverTime = 200;
		result.ucWaitAckTime = 5;
		result.ucRetryCount = 1;
		result.ucCarrierDetectTime = 60;
		byte[] ucReversed = new byte[2];
		result.ucReversed = ucReversed;
		return result;
	}

	/// <summary>
	/// Builds a five-tone code telegram. Only its ID is chosen from radioData; the system and all
	/// three sequence references are left at MaxValue, and the acknowledgement and retry options
	/// are off.
	/// </summary>
	public DM037_V2.Model.DBT_5TONE_CODE_TELEGRAM BuildFiveToneCodeTelegram(RadioDataSet radioData)
	{
		DM037_V2.Model.DBT_5TONE_CODE_TELEGRAM result = default(DM037_V2.Model.DBT_5TONE_CODE_TELEGRAM);
		result.ucParaId = new CodeAssignmentHelper().FindFreeCode(radioData);
		result.uc5toneSysId = byte.MaxValue;
		result.ucFirstSeq = byte.MaxValue;
		result.ucSecondSeq = byte.MaxValue;
		result.ucThirdSeq = byte.MaxValue;
		result.ucReserve1 = 0;
		result.usCarrierHoldTime = 100;
		result.ucAckExpectedEnable = 0;
		result.ucRetryEnable = 0;
		byte[] ucReserve = new byte[2];
		result.ucReserve2 = ucReserve;
		return result;
	}

	/// <summary>
	/// Builds a five-tone decode definition with a free ID. All three decode sequences start as the
	/// same 8-wide ASCII default with type 0 and group 0, and automatic reset and call
	/// acknowledgement are enabled.
	/// </summary>
	public DM037_V2.Model.DBT_5TONE_DECODE_DEF BuildFiveToneDecodeDefinition(RadioDataSet radioData)
	{
		DM037_V2.Model.DBT_5TONE_DECODE_DEF result = default(DM037_V2.Model.DBT_5TONE_DECODE_DEF);
		result.ucParaId = new ParameterListBuilder().FindFreeParaId(radioData);
		result.ucDecodeType = 0;
		result.ucAutoAckId = byte.MaxValue;
		result.ucAutoResetEnable = 1;
		result.ucCallAckEnable = 1;
		byte[] ucReversed = new byte[3];
		result.ucReversed0 = ucReversed;
		result.ucSeqOneType = 0;
		result.ucGroupSeqOne = 0;
		result.ucDecodeSeqOne = codeplugManager.EncodeAsciiFixed(StringLoader.Lookup(-1786569105), 8);
		byte[] ucReversed2 = new byte[2];
		result.ucReversed1 = ucReversed2;
		result.ucSeqTwoType = 0;
		result.ucGroupSeqTwo = 0;
		result.ucDecodeSeqTwo = codeplugManager.EncodeAsciiFixed(StringLoader.Lookup(-1786569105), 8);
		byte[] ucReversed3 = new byte[2];
		result.ucReversed2 = ucReversed3;
		result.ucSeqThreeType = 0;
		result.ucGroupSeqThree = 0;
		result.ucDecodeSeqThree = codeplugManager.EncodeAsciiFixed(StringLoader.Lookup(-1786569105), 8);
		byte[] ucReversed4 = new byte[2];
		result.ucReversed3 = ucReversed4;
		return result;
	}

	/// <summary>
	/// Builds an auto-acknowledge entry with a free ID and acknowledgement telegram 254, with no
	/// delay and the channel-idle check off.
	/// </summary>
	public DM037_V2.Model.DBT_5TONE_AUTO_ACK BuildFiveToneAutoAck(RadioDataSet radioData)
	{
		DM037_V2.Model.DBT_5TONE_AUTO_ACK result = default(DM037_V2.Model.DBT_5TONE_AUTO_ACK);
		result.ucParaId = new AutoAckHelper().FindFreeParaId(radioData);
		result.ucAckTelegramId = 254;
		result.usAckDelayTime = 0;
		result.ucChannelIdleEnable = 0;
		byte[] ucReserve = new byte[3];
		result.ucReserve = ucReserve;
		return result;
	}

	/// <summary>
	/// Builds a five-tone system with a free ID. The repeat code is 65 and the group-call code 66,
	/// single tones use interval 60 and duration 40, and there is a fixed 16-entry frequency table.
	/// </summary>
	public DM037_V2.Model.DBT_5TONE_SYS BuildFiveToneSystem(RadioDataSet radioData)
	{
		// The 16 values in usNormalFreCodeTable are taken in index order 0 to 15. Reordering them
		// changes which frequency each position stands for.
		return new DM037_V2.Model.DBT_5TONE_SYS
		{
			ucParaId = new ParaIdManager().FindFreeParaId(radioData),
			ucNormalType = 0,
			ucRepeatCode = 65,
			ucGroupCallCode = 66,
			usSingleToneInterval = 60,
			ucSingleToneDuration = 40,
			ucReversed = 0,
			usNormalFreCodeTable = new ushort[16]
			{
				24000,
				10600,
				11600,
				12700,
				14000,
				15300,
				16700,
				18300,
				20000,
				22000,
				28000,
				8100,
				9700,
				8850,
				26000,
				6800
			}
		};
	}

	/// <summary>
	/// Builds a five-tone contact. Its parameter ID, sort ID and name come from separate
	/// FiveToneContactService calls.
	/// </summary>
	public DM037_V2.Model.DBT_5TONE_CONTACT BuildFiveToneContact(RadioDataSet radioData)
	{
		DM037_V2.Model.DBT_5TONE_CONTACT result = default(DM037_V2.Model.DBT_5TONE_CONTACT);
		result.ucParaId = new FiveToneContactService().FindFreeParaId(radioData);
		result.ucSortId = new FiveToneContactService().FindFreeSortId(radioData);
		// The address code is the free parameter ID plus one, written as decimal ASCII at width 8.
		// For example, free ID 3 gives the text "4", and free ID 9 gives "10".
		result.ucnAddrCode = codeplugManager.EncodeAsciiFixed((new FiveToneContactService().FindFreeParaId(radioData) + 1).ToString(), 8);
		string value = new FiveToneContactService().NextFreeName(radioData);
		result.strName = codeplugManager.EncodeUnicodeFixed(value, 34);
		return result;
	}

	/// <summary>
	/// Builds a five-tone property record. The online code mode is 1 and the offline telegram is
	/// MaxValue, all five call-list slots are MaxValue, and the signal and service type bytes are
	/// zero.
	/// </summary>
	public DM037_V2.Model.DBT_5TONE_PROPERTY BuildFiveToneProperty(RadioDataSet radioData)
	{
		DM037_V2.Model.DBT_5TONE_PROPERTY result = default(DM037_V2.Model.DBT_5TONE_PROPERTY);
		result.ucParaId = new PropertyListHelper().FindFreePropertyId(radioData);
		result.ucOnlineCodeMode = 1;
		// It links to the first existing five-tone code telegram; if there is none, it stores
		// MaxValue, so this method also works on an empty telegram list.
		result.ucOnlineCodeTelegram = ((radioData.GetFiveToneCodeTelegrams().Count > 0) ? radioData.GetFiveToneCodeTelegrams()[0].ucParaId : byte.MaxValue);
		result.ucOfflineCodeTelegram = byte.MaxValue;
		byte[] ucSignalType = new byte[5];
		result.ucSignalType = ucSignalType;
		byte[] ucCallList = new byte[5]
		{
			byte.MaxValue,
			byte.MaxValue,
			byte.MaxValue,
			byte.MaxValue,
			byte.MaxValue
		};
		result.ucCallList = ucCallList;
		byte[] ucServiceType = new byte[5];
		result.ucServiceType = ucServiceType;
		result.ucReversed1 = 0;
		byte[] usDecodeDefinition = new byte[2];
		result.usDecodeDefinition = usDecodeDefinition;
		byte[] ucReversed = new byte[2];
		result.ucReversed2 = ucReversed;
		return result;
	}

	/// <summary>
	/// Builds an empty zone. Its ID comes from ZoneManager, and so does a unique name that is
	/// stored without going through the encoder. There are zero channels, every channel slot is
	/// MaxValue, and LstChannel is an empty list.
	/// </summary>
	public DM037_V2.Model.DBT_ZONE BuildZone(RadioDataSet radioData)
	{
		DM037_V2.Model.DBT_ZONE result = default(DM037_V2.Model.DBT_ZONE);
		result.ucZoneId = new ZoneManager().FindFreeZoneId(radioData);
		result.ucChNum = 0;
		// The number of channel slots depends on the radio variant through SelectLimit(HightVer),
		// and the array and the fill loop both use that same count.
		int channelLimit = new ZoneManager().SelectLimit(radioData.GetRadio().HightVer);
		result.usnChArray = new ushort[channelLimit];
		for (int i = 0; i < channelLimit; i++)
		{
			result.usnChArray[i] = ushort.MaxValue;
		}
		result.LstChannel = new System.Collections.Generic.List<DM037_V2.Model.DBT_CHANNEL>();
		result.strZoneName = new ZoneManager().GenerateUniqueZoneName(radioData);
		return result;
	}

	/// <summary>
	/// Builds a new channel of the given type. The ID and name come from RadioListBuilder, and it
	/// includes freshly built analog and digital sub-records, so the channel carries settings for
	/// both modes.
	/// </summary>
	public DM037_V2.Model.DBT_CHANNEL BuildChannel(RadioDataSet radioData, byte channelType)
	{
		// RX and TX are both set to the product's lower RF limit multiplied by one million,
		// computed as uint with offset 0. A lower limit of 400 gives 400000000. Limits above 4294
		// would wrap past uint's range, and the product info must already be present in radioData.
		return new DM037_V2.Model.DBT_CHANNEL
		{
			usChId = new RadioListBuilder().FirstUnusedIndex(radioData),
			ucChType = channelType,
			ucAnalogCallHangTime = 0,
			uloffSet = 0u,
			ulRxFre = radioData.GetProductInfo().usRfFreqLow * 1000000u,
			ulTxFre = radioData.GetProductInfo().usRfFreqLow * 1000000u,
			ucIsScanOrRoam = byte.MaxValue,
			ucScanOrRoamId = byte.MaxValue,
			strChName = new RadioListBuilder().GenerateUniqueChannelName(radioData, channelType),
			channelPart1 = new DM037_V2.Model.ChannelPart1
			{
				ubAutoScan = false,
				ubRcvOnly = false,
				ubEnableTalkAround = false,
				ubEmergencyAlarmInd = false,
				ubEmergencyAlarmAck = false,
				ubEmergencyCallInd = false,
				ubNetWorking = false,
				ubLocalCall = false
			},
			ucAlarmId = byte.MaxValue,
			ueTxPowerLevel = 2,
			ueChAcess = 0,
			usTotTime = 495,
			ucTotRekeyDelayTime = 0,
			ucDefTxChType = 0,
			tAnalog = BuildAnalogChannel(),
			tDigital = BuildDigitalChannel(radioData)
		};
	}

	/// <summary>
	/// Analog channel defaults: squelch level 3, both receive and send subtone type 1 with analog
	/// code 670 and digital code 23, and the property list and receive signal system set to
	/// MaxValue. Nothing depends on input.
	/// </summary>
	public DM037_V2.Model.DBT_CHANNEL_ANALOG BuildAnalogChannel()
	{
		return new DM037_V2.Model.DBT_CHANNEL_ANALOG
		{
			ucSignalType = 0,
			ucPropertyList = byte.MaxValue,
			ucChannelBand = 0,
			analogPart1 = new DM037_V2.Model.AnalogPart1
			{
				ubSendRightInvalid = false,
				ubWeightFlag = true,
				ubCompandEnable = false,
				ubScrambleEnable = false,
				ubEndtoneEliminate = true
			},
			usScrambleFre = 0,
			ucSqLevel = 3,
			ucAutoResetTime = 1,
			ucCallRespondTime = 10,
			ucRecvSubtoneType = 1,
			ucSendSubtoneType = 1,
			ucRecvSignalSys = byte.MaxValue,
			ucRecvAnalogSubtoneCode = 670,
			ucRecvDigtalSubtoneCode = 23,
			ucSendAnalogSubtoneCode = 670,
			ucSendDigtalSubtoneCode = 23,
			ucSqRecvMode = 1,
			ucSqMonitorMode = 1,
			ucSqSwitch = 0,
			ucAutoResetMode = 1,
			ueEndToneType = 1,
			uePlosiveType = 1,
			ueAnalogAllowMode = 0
		};
	}

	/// <summary>
	/// Digital channel defaults: default slot 1, encryption off with key ID 32, and compatible mode
	/// 1. Only the RX group list reference depends on radioData.
	/// </summary>
	public DM037_V2.Model.DBT_CHANNEL_DIGITAL BuildDigitalChannel(RadioDataSet radioData)
	{
		DM037_V2.Model.DBT_CHANNEL_DIGITAL result = default(DM037_V2.Model.DBT_CHANNEL_DIGITAL);
		result.usDefContactId = 0;
		result.ucCcId = 0;
		result.ucSelectSlot = 0;
		result.ucDefaultSlot = 1;
		result.ucCallTransAccess = 1;
		// Uses the ID of the first existing RX group list, or MaxValue when there is none; with an
		// empty list, the channel refers to no group.
		result.ucRxGroupListId = ((radioData.GetRxGroupLists().Count > 0) ? radioData.GetRxGroupLists()[0].ucRglId : ushort.MaxValue);
		result.ueWorkMode = false;
		result.ubTdmaModeEnable = false;
		result.ucDataConfirm = false;
		result.ueChslotCalibrator = 0;
		result.ucPriorIntEnable = false;
		result.ucAutoRoam = false;
		result.ucIpSiteConnect = false;
		result.ucPrivateCallConfirm = false;
		result.ubEncrypt = false;
		result.ueEncryptType = 0;
		result.ucEncryptKeyId = 32;
		result.ubDecryptMultiKey = false;
		result.ubEncryptRandomKey = false;
		result.ucPriorIntEnable = false;
		result.ucPriorIntDecode = false;
		result.ucReliablePriorInt = false;
		result.ueCallPriority = 0;
		result.ubSingleFreqReapter = false;
		result.ubGroupNetVisible = false;
		result.ubVoiceFrameCheck = false;
		result.ueChCompatibleMode = 1;
		return result;
	}

	/// <summary>
	/// Builds a phone contact entirely from ContactIdAllocator, which provides the ID, the sort
	/// slot, the phone number and a unique name, each from its own call on radioData.
	/// </summary>
	public DM037_V2_Model.DBT_PCONTACT BuildPhoneContact(RadioDataSet radioData)
	{
		return new DM037_V2_Model.DBT_PCONTACT
		{
			usContactId = new ContactIdAllocator().FindFreeIndex(radioData),
			usSortId = new ContactIdAllocator().FindFreeSlot(radioData),
			ucnPhoneID = new ContactIdAllocator().NextPhoneId(radioData),
			strName = new ContactIdAllocator().NextUniqueName(radioData)
		};
	}

	/// <summary>
	/// Returns patrol-system defaults: alarm on, three sends, tracking interval 300 and minimum
	/// distance 50, active RFID off, and fixed data-channel values. Nothing is read from input.
	/// </summary>
	public DM037_V2_Model.DBT_PATROL_SYS BuildPatrolSystem()
	{
		return new DM037_V2_Model.DBT_PATROL_SYS
		{
			ucResTimeout = 5000u,
			ucClockDifference = 0,
			ucMinuteDifference = 0,
			ucTimeZoneID = 5,
			ucGMTStandard = 0,
			ucAlarm = 1,
			ucAlarmType = 0,
			ucCallContact = 65534,
			ucSendTimes = 3,
			ucAutoStartMonitor = 20,
			ucAutoStartTrackingTime = 30,
			ucTrackingMonitor = 1,
			ucTrackingInterval = 300,
			ucMinDistance = 50,
			PartrolPart1 = new DM037_V2_Model.PartrolPart1
			{
				ubActiveRFIDEnable = false,
				ubActiveRFIDMode = false,
				ucPower = 0,
				ubAnswer = false
			},
			ucChannel = 2,
			ucDataChannel0 = 995693180279uL,
			ucDataChannel1 = 836491199170uL,
			ucDataChannel2 = 836491199171uL,
			ucDataChannel3 = 836491199172uL,
			ucDataChannel4 = 836491199173uL,
			ucDataChannel5 = 836491199174uL
		};
	}
}
