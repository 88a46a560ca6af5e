// One-byte bit fields of the codeplug tables: toModel(byte) unpacks, toByte() packs.
// Bits are laid out in field order, bit 0 first; multi-bit fields take the width noted.
namespace DM037_V2.Model
{
	internal static class Bits
	{
		public static bool Get(byte b, int i) { return (b >> i & 1) != 0; }
		public static byte Get(byte b, int i, int n) { return (byte)(b >> i & ((1 << n) - 1)); }
		public static int Put(bool v, int i) { return v ? 1 << i : 0; }
		public static int Put(byte v, int i, int n) { return (v & ((1 << n) - 1)) << i; }
		public static byte Pack(params bool[] v)
		{
			int b = 0;
			for (int i = 0; i < v.Length; i++) b |= Put(v[i], i);
			return (byte)b;
		}
	}

	public struct FwVer
	{
		public byte usFwMainVer, usFwSubVer; // 4 bits each
		public FwVer toModel(byte b) { return new FwVer { usFwMainVer = Bits.Get(b, 4, 4), usFwSubVer = Bits.Get(b, 0, 4) }; }
		public byte toByte() { return (byte)(Bits.Put(usFwMainVer, 4, 4) | Bits.Put(usFwSubVer, 0, 4)); }
	}

	public struct UIVer
	{
		public byte usUIMainVer, usUISubVer; // 4 bits each
		public UIVer toModel(byte b) { return new UIVer { usUIMainVer = Bits.Get(b, 4, 4), usUISubVer = Bits.Get(b, 0, 4) }; }
		public byte toByte() { return (byte)(Bits.Put(usUIMainVer, 4, 4) | Bits.Put(usUISubVer, 0, 4)); }
	}

	public struct GSPart1
	{
		public bool ubCloseMenuFunc, ubPowerOnUiEnable, ubAllowEraseData;
		public byte ucPowerSaveMode, ubShowChFre; // 3 bits, 2 bits
		public GSPart1 toModel(byte b) { return new GSPart1 { ubCloseMenuFunc = Bits.Get(b, 0), ucPowerSaveMode = Bits.Get(b, 1, 3), ubPowerOnUiEnable = Bits.Get(b, 4), ubAllowEraseData = Bits.Get(b, 5), ubShowChFre = Bits.Get(b, 6, 2) }; }
		public byte toByte() { return (byte)(Bits.Put(ubCloseMenuFunc, 0) | Bits.Put(ucPowerSaveMode, 1, 3) | Bits.Put(ubPowerOnUiEnable, 4) | Bits.Put(ubAllowEraseData, 5) | Bits.Put(ubShowChFre, 6, 2)); }
	}

	public struct GSPart2
	{
		public byte ucCallShowMode; // 2 bits
		public bool ucShowStrangeNum;
		public GSPart2 toModel(byte b) { return new GSPart2 { ucCallShowMode = Bits.Get(b, 0, 2), ucShowStrangeNum = Bits.Get(b, 2) }; }
		public byte toByte() { return (byte)(Bits.Put(ucCallShowMode, 0, 2) | Bits.Put(ucShowStrangeNum, 2)); }
	}

	public struct UIPrompt1
	{
		public bool bAllToneDisable, bVoiceEndInd, bPrivateCallInd, bGroupCallInd, bCallEndInd, bSmsRcvInd;
		public byte bCallOutIndMode; // 2 bits
		public UIPrompt1 toModel(byte b) { return new UIPrompt1 { bAllToneDisable = Bits.Get(b, 0), bCallOutIndMode = Bits.Get(b, 1, 2), bVoiceEndInd = Bits.Get(b, 3), bPrivateCallInd = Bits.Get(b, 4), bGroupCallInd = Bits.Get(b, 5), bCallEndInd = Bits.Get(b, 6), bSmsRcvInd = Bits.Get(b, 7) }; }
		public byte toByte() { return (byte)(Bits.Put(bAllToneDisable, 0) | Bits.Put(bCallOutIndMode, 1, 2) | Bits.Put(bVoiceEndInd, 3) | Bits.Put(bPrivateCallInd, 4) | Bits.Put(bGroupCallInd, 5) | Bits.Put(bCallEndInd, 6) | Bits.Put(bSmsRcvInd, 7)); }
	}

	public struct UIPrompt2
	{
		public bool bCallAlertInd, bPriorChannelInd, bSignalingSideInd, bKeyToneInd, bAlarmInd, bLowBatteryInd, bPowerOnOffInd, bChannelInd;
		public UIPrompt2 toModel(byte b) { return new UIPrompt2 { bCallAlertInd = Bits.Get(b, 0), bPriorChannelInd = Bits.Get(b, 1), bSignalingSideInd = Bits.Get(b, 2), bKeyToneInd = Bits.Get(b, 3), bAlarmInd = Bits.Get(b, 4), bLowBatteryInd = Bits.Get(b, 5), bPowerOnOffInd = Bits.Get(b, 6), bChannelInd = Bits.Get(b, 7) }; }
		public byte toByte() { return Bits.Pack(bCallAlertInd, bPriorChannelInd, bSignalingSideInd, bKeyToneInd, bAlarmInd, bLowBatteryInd, bPowerOnOffInd, bChannelInd); }
	}

	public struct UIPrompt3
	{
		public bool bAllLedDisable, bTxLedEnable, bRxLedEnable, bScanRoamLedEnable, bLowBatteryLedEnable, bCallHangLedEnable;
		public UIPrompt3 toModel(byte b) { return new UIPrompt3 { bAllLedDisable = Bits.Get(b, 0), bTxLedEnable = Bits.Get(b, 1), bRxLedEnable = Bits.Get(b, 2), bScanRoamLedEnable = Bits.Get(b, 3), bLowBatteryLedEnable = Bits.Get(b, 4), bCallHangLedEnable = Bits.Get(b, 5) }; }
		public byte toByte() { return Bits.Pack(bAllLedDisable, bTxLedEnable, bRxLedEnable, bScanRoamLedEnable, bLowBatteryLedEnable, bCallHangLedEnable); }
	}

	public struct UIPrompt4
	{
		public byte bBacklightMode; // 2 bits
		public bool bVibration, bPrivateCallVibration, bMessageVibration, bAlertCallVibration;
		public UIPrompt4 toModel(byte b) { return new UIPrompt4 { bBacklightMode = Bits.Get(b, 0, 2), bVibration = Bits.Get(b, 2), bPrivateCallVibration = Bits.Get(b, 3), bMessageVibration = Bits.Get(b, 4), bAlertCallVibration = Bits.Get(b, 5) }; }
		public byte toByte() { return (byte)(Bits.Put(bBacklightMode, 0, 2) | Bits.Put(bVibration, 2) | Bits.Put(bPrivateCallVibration, 3) | Bits.Put(bMessageVibration, 4) | Bits.Put(bAlertCallVibration, 5)); }
	}

	public struct UIPrompt5
	{
		public bool ucCovertLed, ucCovertKL, ucCovertBackLight, ucCovertVibration;
		public UIPrompt5 toModel(byte b) { return new UIPrompt5 { ucCovertLed = Bits.Get(b, 0), ucCovertKL = Bits.Get(b, 1), ucCovertBackLight = Bits.Get(b, 2), ucCovertVibration = Bits.Get(b, 3) }; }
		public byte toByte() { return Bits.Pack(ucCovertLed, ucCovertKL, ucCovertBackLight, ucCovertVibration); }
	}

	public struct UIPrompt6
	{
		public bool bF1KeyLockEnable, bF2KeyLockEnable, bF3KeyLockEnable, bDialKeyLockEnable, bHandoffKeyLockEnable, bPttKeyLockEnable, bF4KeyLockEnable, bF5KeyLockEnable;
		public UIPrompt6 toModel(byte b) { return new UIPrompt6 { bF1KeyLockEnable = Bits.Get(b, 0), bF2KeyLockEnable = Bits.Get(b, 1), bF3KeyLockEnable = Bits.Get(b, 2), bDialKeyLockEnable = Bits.Get(b, 3), bHandoffKeyLockEnable = Bits.Get(b, 4), bPttKeyLockEnable = Bits.Get(b, 5), bF4KeyLockEnable = Bits.Get(b, 6), bF5KeyLockEnable = Bits.Get(b, 7) }; }
		public byte toByte() { return Bits.Pack(bF1KeyLockEnable, bF2KeyLockEnable, bF3KeyLockEnable, bDialKeyLockEnable, bHandoffKeyLockEnable, bPttKeyLockEnable, bF4KeyLockEnable, bF5KeyLockEnable); }
	}

	public struct UIPrompt7
	{
		public bool bKnobLockEnable;
		public UIPrompt7 toModel(byte b) { return new UIPrompt7 { bKnobLockEnable = Bits.Get(b, 0) }; }
		public byte toByte() { return Bits.Pack(bKnobLockEnable); }
	}

	public struct ChannelPart1
	{
		public bool ubAutoScan, ubRcvOnly, ubEnableTalkAround, ubEmergencyAlarmInd, ubEmergencyAlarmAck, ubEmergencyCallInd, ubNetWorking, ubLocalCall;
		public ChannelPart1 toModel(byte b) { return new ChannelPart1 { ubAutoScan = Bits.Get(b, 0), ubRcvOnly = Bits.Get(b, 1), ubEnableTalkAround = Bits.Get(b, 2), ubEmergencyAlarmInd = Bits.Get(b, 3), ubEmergencyAlarmAck = Bits.Get(b, 4), ubEmergencyCallInd = Bits.Get(b, 5), ubNetWorking = Bits.Get(b, 6), ubLocalCall = Bits.Get(b, 7) }; }
		public byte toByte() { return Bits.Pack(ubAutoScan, ubRcvOnly, ubEnableTalkAround, ubEmergencyAlarmInd, ubEmergencyAlarmAck, ubEmergencyCallInd, ubNetWorking, ubLocalCall); }
	}

	public struct AnalogPart1
	{
		public bool ubSendRightInvalid, ubWeightFlag, ubCompandEnable, ubScrambleEnable, ubEndtoneEliminate;
		public AnalogPart1 toModel(byte b) { return new AnalogPart1 { ubSendRightInvalid = Bits.Get(b, 0), ubWeightFlag = Bits.Get(b, 1), ubCompandEnable = Bits.Get(b, 2), ubScrambleEnable = Bits.Get(b, 3), ubEndtoneEliminate = Bits.Get(b, 4) }; }
		public byte toByte() { return Bits.Pack(ubSendRightInvalid, ubWeightFlag, ubCompandEnable, ubScrambleEnable, ubEndtoneEliminate); }
	}

	public struct DMR_BASICPart1
	{
		public bool ubRefuseStraneCall, ubTalkAroundMode, ubSmsPrior, ubRemoteKillPrior, ubAllCallPrior;
		public byte ucVoiceEncryptType; // 3 bits
		public DMR_BASICPart1 toModel(byte b) { return new DMR_BASICPart1 { ubRefuseStraneCall = Bits.Get(b, 0), ubTalkAroundMode = Bits.Get(b, 1), ucVoiceEncryptType = Bits.Get(b, 2, 3), ubSmsPrior = Bits.Get(b, 5), ubRemoteKillPrior = Bits.Get(b, 6), ubAllCallPrior = Bits.Get(b, 7) }; }
		public byte toByte() { return (byte)(Bits.Put(ubRefuseStraneCall, 0) | Bits.Put(ubTalkAroundMode, 1) | Bits.Put(ucVoiceEncryptType, 2, 3) | Bits.Put(ubSmsPrior, 5) | Bits.Put(ubRemoteKillPrior, 6) | Bits.Put(ubAllCallPrior, 7)); }
	}

	public struct DMR_BASICPart2
	{
		public bool ubCallAlertDecode, ubDeviceCheckDecode, ubEmgRemoteMonitorDecode, ubRemoteCtlAuthentication, ubRemoteCtlDecode, ubRemoteMonitorAuthentication, ubRemoteMonitorDecode;
		public DMR_BASICPart2 toModel(byte b) { return new DMR_BASICPart2 { ubCallAlertDecode = Bits.Get(b, 0), ubDeviceCheckDecode = Bits.Get(b, 1), ubEmgRemoteMonitorDecode = Bits.Get(b, 2), ubRemoteCtlAuthentication = Bits.Get(b, 3), ubRemoteCtlDecode = Bits.Get(b, 4), ubRemoteMonitorAuthentication = Bits.Get(b, 5), ubRemoteMonitorDecode = Bits.Get(b, 6) }; }
		public byte toByte() { return Bits.Pack(ubCallAlertDecode, ubDeviceCheckDecode, ubEmgRemoteMonitorDecode, ubRemoteCtlAuthentication, ubRemoteCtlDecode, ubRemoteMonitorAuthentication, ubRemoteMonitorDecode); }
	}

	public struct GPSPart1
	{
		public bool bButtonEnable, bPowerOnEnable, bPowerOffEnable, bTimeEnable, bDistanceEnable, bPowerPwdErrEnable, bRemoteMonitor, bDeviceKill;
		public GPSPart1 toModel(byte b) { return new GPSPart1 { bButtonEnable = Bits.Get(b, 0), bPowerOnEnable = Bits.Get(b, 1), bPowerOffEnable = Bits.Get(b, 2), bTimeEnable = Bits.Get(b, 3), bDistanceEnable = Bits.Get(b, 4), bPowerPwdErrEnable = Bits.Get(b, 5), bRemoteMonitor = Bits.Get(b, 6), bDeviceKill = Bits.Get(b, 7) }; }
		public byte toByte() { return Bits.Pack(bButtonEnable, bPowerOnEnable, bPowerOffEnable, bTimeEnable, bDistanceEnable, bPowerPwdErrEnable, bRemoteMonitor, bDeviceKill); }
	}

	public struct MenuPart1
	{
		public bool ubDeviceSetVisible, ubLanguageSetVisible, ubLedVisible, ubBackLightVisible, ubToneAlertVisible, ubKeypadLockVisible, ubVoxLevelVisible, ubBackToBackVisible;
		public MenuPart1 toModel(byte b) { return new MenuPart1 { ubDeviceSetVisible = Bits.Get(b, 0), ubLanguageSetVisible = Bits.Get(b, 1), ubLedVisible = Bits.Get(b, 2), ubBackLightVisible = Bits.Get(b, 3), ubToneAlertVisible = Bits.Get(b, 4), ubKeypadLockVisible = Bits.Get(b, 5), ubVoxLevelVisible = Bits.Get(b, 6), ubBackToBackVisible = Bits.Get(b, 7) }; }
		public byte toByte() { return Bits.Pack(ubDeviceSetVisible, ubLanguageSetVisible, ubLedVisible, ubBackLightVisible, ubToneAlertVisible, ubKeypadLockVisible, ubVoxLevelVisible, ubBackToBackVisible); }
	}

	public struct MenuPart2
	{
		public bool ubUpendVisible, ubCovertVisible, ubWorkAloneVisible, ubPowerOnPwdVisible, ubPowerOnUiVisible, ubSetLocalTimeVisble, ubVoiceSetVisible;
		public MenuPart2 toModel(byte b) { return new MenuPart2 { ubUpendVisible = Bits.Get(b, 0), ubCovertVisible = Bits.Get(b, 1), ubWorkAloneVisible = Bits.Get(b, 2), ubPowerOnPwdVisible = Bits.Get(b, 3), ubPowerOnUiVisible = Bits.Get(b, 4), ubSetLocalTimeVisble = Bits.Get(b, 5), ubVoiceSetVisible = Bits.Get(b, 6) }; }
		public byte toByte() { return Bits.Pack(ubUpendVisible, ubCovertVisible, ubWorkAloneVisible, ubPowerOnPwdVisible, ubPowerOnUiVisible, ubSetLocalTimeVisble, ubVoiceSetVisible); }
	}

	public struct MenuPart3
	{
		public bool ubChannelSetVisible, ubChannelNameVisible, ubTOTVisible, ubPowerLevelVisible, ubSendFreVisible, ubRecvFreVisible, ubTalkAroundVisible, ubSquelchLevelVisible;
		public MenuPart3 toModel(byte b) { return new MenuPart3 { ubChannelSetVisible = Bits.Get(b, 0), ubChannelNameVisible = Bits.Get(b, 1), ubTOTVisible = Bits.Get(b, 2), ubPowerLevelVisible = Bits.Get(b, 3), ubSendFreVisible = Bits.Get(b, 4), ubRecvFreVisible = Bits.Get(b, 5), ubTalkAroundVisible = Bits.Get(b, 6), ubSquelchLevelVisible = Bits.Get(b, 7) }; }
		public byte toByte() { return Bits.Pack(ubChannelSetVisible, ubChannelNameVisible, ubTOTVisible, ubPowerLevelVisible, ubSendFreVisible, ubRecvFreVisible, ubTalkAroundVisible, ubSquelchLevelVisible); }
	}

	public struct MenuPart4
	{
		public bool ubScrambleVisible, ubSubaudioFreVisible, ubColorCodeVisible, ubRepeatSlotVisible, ubTxContactVisible, ubRxGroupListVisible, ubSignalTransitVisible;
		public MenuPart4 toModel(byte b) { return new MenuPart4 { ubScrambleVisible = Bits.Get(b, 0), ubSubaudioFreVisible = Bits.Get(b, 1), ubColorCodeVisible = Bits.Get(b, 2), ubRepeatSlotVisible = Bits.Get(b, 3), ubTxContactVisible = Bits.Get(b, 4), ubRxGroupListVisible = Bits.Get(b, 5), ubSignalTransitVisible = Bits.Get(b, 6) }; }
		public byte toByte() { return Bits.Pack(ubScrambleVisible, ubSubaudioFreVisible, ubColorCodeVisible, ubRepeatSlotVisible, ubTxContactVisible, ubRxGroupListVisible, ubSignalTransitVisible); }
	}

	/// <summary>toByte/toModel: the older layout (bit 7 = local time); toByteR/toModelR: the newer one, where bit 7 is the Bluetooth info.</summary>
	public struct MenuPart5
	{
		public bool ubDeviceInfoVisible, ubBatteryRemainVisible, ubLocalIdVisible, ubLocalNameVisible, ubHwVersionVisible, ubCpVersionVisible, ubUiVersionVisible, ubLocalTimeVisible, ubBluetoothInfoVisible;
		public MenuPart5 toModel(byte b) { MenuPart5 m = toModelR(b); m.ubBluetoothInfoVisible = false; m.ubLocalTimeVisible = Bits.Get(b, 7); return m; }
		public MenuPart5 toModelR(byte b) { return new MenuPart5 { ubDeviceInfoVisible = Bits.Get(b, 0), ubBatteryRemainVisible = Bits.Get(b, 1), ubLocalIdVisible = Bits.Get(b, 2), ubLocalNameVisible = Bits.Get(b, 3), ubHwVersionVisible = Bits.Get(b, 4), ubCpVersionVisible = Bits.Get(b, 5), ubUiVersionVisible = Bits.Get(b, 6), ubBluetoothInfoVisible = Bits.Get(b, 7) }; }
		public byte toByte() { return Bits.Pack(ubDeviceInfoVisible, ubBatteryRemainVisible, ubLocalIdVisible, ubLocalNameVisible, ubHwVersionVisible, ubCpVersionVisible, ubUiVersionVisible, ubLocalTimeVisible); }
		public byte toByteR() { return Bits.Pack(ubDeviceInfoVisible, ubBatteryRemainVisible, ubLocalIdVisible, ubLocalNameVisible, ubHwVersionVisible, ubCpVersionVisible, ubUiVersionVisible, ubBluetoothInfoVisible); }
	}

	public struct MenuPart6
	{
		public bool ubScanVisible, ubScanSwitchVisible, ubScanEditVisible;
		public MenuPart6 toModel(byte b) { return new MenuPart6 { ubScanVisible = Bits.Get(b, 0), ubScanSwitchVisible = Bits.Get(b, 1), ubScanEditVisible = Bits.Get(b, 2) }; }
		public byte toByte() { return Bits.Pack(ubScanVisible, ubScanSwitchVisible, ubScanEditVisible); }
	}

	public struct MenuPart7
	{
		public bool ubRoamVisible, ubSiteLockVisible, ubManualSiteRoamVisible;
		public MenuPart7 toModel(byte b) { return new MenuPart7 { ubRoamVisible = Bits.Get(b, 0), ubSiteLockVisible = Bits.Get(b, 1), ubManualSiteRoamVisible = Bits.Get(b, 2) }; }
		public byte toByte() { return Bits.Pack(ubRoamVisible, ubSiteLockVisible, ubManualSiteRoamVisible); }
	}

	public struct MenuPart8
	{
		public bool ubGpsVisible, ubGpsSwitchVisible, ubGpsLocationVisible, ubGpsUploadVisible;
		public MenuPart8 toModel(byte b) { return new MenuPart8 { ubGpsVisible = Bits.Get(b, 0), ubGpsSwitchVisible = Bits.Get(b, 1), ubGpsLocationVisible = Bits.Get(b, 2), ubGpsUploadVisible = Bits.Get(b, 3) }; }
		public byte toByte() { return Bits.Pack(ubGpsVisible, ubGpsSwitchVisible, ubGpsLocationVisible, ubGpsUploadVisible); }
	}

	public struct MenuPart9
	{
		public bool ubPatrolVisible, ubPatrolScanVisible, ubPatrolRecordVisible, ubPatrolReportVisible;
		public MenuPart9 toModel(byte b) { return new MenuPart9 { ubPatrolVisible = Bits.Get(b, 0), ubPatrolScanVisible = Bits.Get(b, 1), ubPatrolRecordVisible = Bits.Get(b, 2), ubPatrolReportVisible = Bits.Get(b, 3) }; }
		public byte toByte() { return Bits.Pack(ubPatrolVisible, ubPatrolScanVisible, ubPatrolRecordVisible, ubPatrolReportVisible); }
	}

	public struct MenuPart10
	{
		public bool ubVoiceRecVisible, ubVoiceRecSwitchVisible, ubVoiceRecPlayVisible;
		public MenuPart10 toModel(byte b) { return new MenuPart10 { ubVoiceRecVisible = Bits.Get(b, 0), ubVoiceRecSwitchVisible = Bits.Get(b, 1), ubVoiceRecPlayVisible = Bits.Get(b, 2) }; }
		public byte toByte() { return Bits.Pack(ubVoiceRecVisible, ubVoiceRecSwitchVisible, ubVoiceRecPlayVisible); }
	}

	public struct MenuPart11
	{
		public bool ubGroupContactVisible, ubNewGroupContactVisible;
		public MenuPart11 toModel(byte b) { return new MenuPart11 { ubGroupContactVisible = Bits.Get(b, 0), ubNewGroupContactVisible = Bits.Get(b, 1) }; }
		public byte toByte() { return Bits.Pack(ubGroupContactVisible, ubNewGroupContactVisible); }
	}

	public struct MenuPart12
	{
		public bool ubPrivateContactVisible, ubGrpCallContactVisible, ubAllContactVisible, ubContactViewVisible, ubContactEditVisible, ubContactDeleteVisible;
		public MenuPart12 toModel(byte b) { return new MenuPart12 { ubPrivateContactVisible = Bits.Get(b, 0), ubGrpCallContactVisible = Bits.Get(b, 1), ubAllContactVisible = Bits.Get(b, 2), ubContactViewVisible = Bits.Get(b, 3), ubContactEditVisible = Bits.Get(b, 4), ubContactDeleteVisible = Bits.Get(b, 5) }; }
		public byte toByte() { return Bits.Pack(ubPrivateContactVisible, ubGrpCallContactVisible, ubAllContactVisible, ubContactViewVisible, ubContactEditVisible, ubContactDeleteVisible); }
	}

	public struct MenuPart13
	{
		public bool ubManualDialVisible, ubPrivateDialVisible, ubGroupDialVisible;
		public MenuPart13 toModel(byte b) { return new MenuPart13 { ubManualDialVisible = Bits.Get(b, 0), ubPrivateDialVisible = Bits.Get(b, 1), ubGroupDialVisible = Bits.Get(b, 2) }; }
		public byte toByte() { return Bits.Pack(ubManualDialVisible, ubPrivateDialVisible, ubGroupDialVisible); }
	}

	public struct MenuPart14
	{
		public bool ubControlServiceVisible, ubDeviceCheckVisible, ubCallAlertVisible, ubRemoteMonitorVisible, ubRemoteKillVisible, ubRemoteActivateVisible, ubBoardModeVisible;
		public MenuPart14 toModel(byte b) { return new MenuPart14 { ubControlServiceVisible = Bits.Get(b, 0), ubDeviceCheckVisible = Bits.Get(b, 1), ubCallAlertVisible = Bits.Get(b, 2), ubRemoteMonitorVisible = Bits.Get(b, 3), ubRemoteKillVisible = Bits.Get(b, 4), ubRemoteActivateVisible = Bits.Get(b, 5), ubBoardModeVisible = Bits.Get(b, 6) }; }
		public byte toByte() { return Bits.Pack(ubControlServiceVisible, ubDeviceCheckVisible, ubCallAlertVisible, ubRemoteMonitorVisible, ubRemoteKillVisible, ubRemoteActivateVisible, ubBoardModeVisible); }
	}

	public struct MenuPart15
	{
		public bool ubSmsVisible, ubNewSmsVisible, ubPresetSmsVisible, ubInboxSmsVisible, ubOutboxSmsVisible, ubDraftsSmsVisible, ubSysInfVisible;
		public MenuPart15 toModel(byte b) { return new MenuPart15 { ubSmsVisible = Bits.Get(b, 0), ubNewSmsVisible = Bits.Get(b, 1), ubPresetSmsVisible = Bits.Get(b, 2), ubInboxSmsVisible = Bits.Get(b, 3), ubOutboxSmsVisible = Bits.Get(b, 4), ubDraftsSmsVisible = Bits.Get(b, 5), ubSysInfVisible = Bits.Get(b, 6) }; }
		public byte toByte() { return Bits.Pack(ubSmsVisible, ubNewSmsVisible, ubPresetSmsVisible, ubInboxSmsVisible, ubOutboxSmsVisible, ubDraftsSmsVisible, ubSysInfVisible); }
	}

	public struct MenuPart16
	{
		public bool ubCallLogVisible, ubCallLogOutgoingVisible, ubCallLogAnsweredVisible, ubCallLogMissedVisible;
		public MenuPart16 toModel(byte b) { return new MenuPart16 { ubCallLogVisible = Bits.Get(b, 0), ubCallLogOutgoingVisible = Bits.Get(b, 1), ubCallLogAnsweredVisible = Bits.Get(b, 2), ubCallLogMissedVisible = Bits.Get(b, 3) }; }
		public byte toByte() { return Bits.Pack(ubCallLogVisible, ubCallLogOutgoingVisible, ubCallLogAnsweredVisible, ubCallLogMissedVisible); }
	}

	public struct MenuPart17
	{
		public bool ub2ToneContactListVisible;
		public MenuPart17 toModel(byte b) { return new MenuPart17 { ub2ToneContactListVisible = Bits.Get(b, 0) }; }
		public byte toByte() { return Bits.Pack(ub2ToneContactListVisible); }
	}

	public struct MenuPart18
	{
		public bool ub5ToneContactListVisible, ub5ToneCallVisible, ub5ToneRemoteStunVisible, ub5ToneRemoteKillVisible, ub5ToneActivateVisible, ub5ToneMonitorVisible, ub5ToneCallAlertVisible;
		public MenuPart18 toModel(byte b) { return new MenuPart18 { ub5ToneContactListVisible = Bits.Get(b, 0), ub5ToneCallVisible = Bits.Get(b, 1), ub5ToneRemoteStunVisible = Bits.Get(b, 2), ub5ToneRemoteKillVisible = Bits.Get(b, 3), ub5ToneActivateVisible = Bits.Get(b, 4), ub5ToneMonitorVisible = Bits.Get(b, 5), ub5ToneCallAlertVisible = Bits.Get(b, 6) }; }
		public byte toByte() { return Bits.Pack(ub5ToneContactListVisible, ub5ToneCallVisible, ub5ToneRemoteStunVisible, ub5ToneRemoteKillVisible, ub5ToneActivateVisible, ub5ToneMonitorVisible, ub5ToneCallAlertVisible); }
	}

	public struct MenuPart19
	{
		public bool ubEncryptSwitchVisible, ubEncryptNewVisible, ubEncryptKeyListVisible;
		public MenuPart19 toModel(byte b) { return new MenuPart19 { ubEncryptSwitchVisible = Bits.Get(b, 0), ubEncryptNewVisible = Bits.Get(b, 1), ubEncryptKeyListVisible = Bits.Get(b, 2) }; }
		public byte toByte() { return Bits.Pack(ubEncryptSwitchVisible, ubEncryptNewVisible, ubEncryptKeyListVisible); }
	}

	/// <summary>电话本 (older menus; newer ones hold MenuPart21 in this byte)</summary>
	public struct MenuPart20
	{
		public bool ubPhoneBookVisible, ubAllPhoneContactVisible, ubCheckContactVisible, ubEditContactVisible, ubNewContactVisible, ubDeletContactVisible, ubCallNumVisible;
		public MenuPart20 toModel(byte b) { return new MenuPart20 { ubPhoneBookVisible = Bits.Get(b, 0), ubAllPhoneContactVisible = Bits.Get(b, 1), ubCheckContactVisible = Bits.Get(b, 2), ubEditContactVisible = Bits.Get(b, 3), ubNewContactVisible = Bits.Get(b, 4), ubDeletContactVisible = Bits.Get(b, 5), ubCallNumVisible = Bits.Get(b, 6) }; }
		public byte toByte() { return Bits.Pack(ubPhoneBookVisible, ubAllPhoneContactVisible, ubCheckContactVisible, ubEditContactVisible, ubNewContactVisible, ubDeletContactVisible, ubCallNumVisible); }
	}

	public struct MenuPart21
	{
		public bool ubBluetoothVisible, ubBluetoothModeVisible, ubBluetoothConnectVisible;
		public MenuPart21 toModel(byte b) { return new MenuPart21 { ubBluetoothVisible = Bits.Get(b, 0), ubBluetoothModeVisible = Bits.Get(b, 1), ubBluetoothConnectVisible = Bits.Get(b, 2) }; }
		public byte toByte() { return Bits.Pack(ubBluetoothVisible, ubBluetoothModeVisible, ubBluetoothConnectVisible); }
	}
}

namespace DM037_V2_Model
{
	using DM037_V2.Model;

	public struct PartrolPart1
	{
		public bool ubActiveRFIDEnable, ubActiveRFIDMode, ubAnswer;
		public byte ucPower; // 2 bits
		public PartrolPart1 toModel(byte b) { return new PartrolPart1 { ubActiveRFIDEnable = Bits.Get(b, 0), ubActiveRFIDMode = Bits.Get(b, 1), ucPower = Bits.Get(b, 2, 2), ubAnswer = Bits.Get(b, 4) }; }
		public byte toByte() { return (byte)(Bits.Put(ubActiveRFIDEnable, 0) | Bits.Put(ubActiveRFIDMode, 1) | Bits.Put(ucPower, 2, 2) | Bits.Put(ubAnswer, 4)); }
	}
}
