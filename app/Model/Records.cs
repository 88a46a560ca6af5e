using System.Collections.Generic;

// The codeplug tables. Each is packed and unpacked field by field by
// RadioDataSerializer.Serialize* / RecordParser.Parse*; the byte size is theirs.
namespace DM037_V2.Model
{
	/// <summary>机型信息 (16 B)</summary>
	public struct DBT_PRODUCT_INFO
	{
		public byte[] ucnDeviceInfo;
		public ushort usRfFreqLow, usRfFreqHigh;
		public FwVer fwVer;
		public byte usFwModifiedVer;
		public UIVer uiVer;
		public byte usDataBaseVer;
	}

	/// <summary>序列号 (160 B)</summary>
	public struct DBT_IDENTITY_INFO
	{
		public byte[] ucnSerialNumber, ucnZoneCipherText, ucnZoneSignature;
	}

	public struct DBT_PROGRAM_KEY
	{
		public byte[] ucnProgramKey;
	}

	/// <summary>全局设置 (80 B, compact 68 B)</summary>
	public struct DBT_GS
	{
		public byte[] strDeviceName, ucPowerOnPwd;
		public byte ucPowerOnPwdErrCntThr;
		public GSPart1 GsPart1;
		public byte ucPowerSaveDelayTime, ueLanguageType, ucVoxLevel;
		public ushort usVoxDelayTime, usLowBatteryTime;
		public byte ucPresetZone1, ucPresetZone2, ucPresetZone3, ucPresetZone4;
		public ushort ucPresetChannel1, ucPresetChannel2, ucPresetChannel3, ucPresetChannel4;
		public byte ucReserve2, ucReserve3, ucReserve4, ucReserve5, ucReserve6;
		public GSPart2 GsPart2;
		public ushort ucTimeYear;
		public byte ucTimeMonth, ucTimeDate, ucTimeClock, ucTimeMinute, ucTimeSecond;
		public byte ucGMTStandard, ucClockDiffenrence, ucMinuteDiffenrence, ucTimeZoneID;
	}

	/// <summary>UI提示 (28 B)</summary>
	public struct DBT_UI_PROMPT
	{
		public UIPrompt1 UiPrompt1;
		public UIPrompt2 UiPrompt2;
		public byte ucCallAlertCnt, ucSelectSpeaker, ucCallOutVol, ucVoiceEndVol, ucPrivateCallVol, ucGroupCallVol, ucCallEndVol, ucSmsVol;
		public byte ucCallAlerVol, ucPriorChannelVol, ucSignalingSideVol, ucButtonVol, ucAlarmVol, ucLowBatteryVol, ucPowerOnOffVol;
		public byte ucSYSVoiceInd, ucSpeedLevel, ucBacklightTime;
		public UIPrompt3 UiPrompt3;
		public UIPrompt4 UiPrompt4;
		public byte ucCovertMode;
		public UIPrompt5 UiPrompt5;
		public byte ucAutoKeyLock, ucAutoKeyLockDelayTime;
		public UIPrompt6 UiPrompt6;
		public UIPrompt7 UiPrompt7;
	}

	/// <summary>单键呼叫 (8 B)</summary>
	public struct DB_ONE_TOUCH_ACCESS_NUM
	{
		public ushort usDstDContackId;
		public byte ucCallMode, ucCallType, ucPresetSmsId;
		public byte[] ucReserve;
	}

	/// <summary>按键 (60 B with 5 one-touch keys, compact 160 B with 17)</summary>
	public struct DBT_BUTTON
	{
		public ushort usLongPressDuration, usEmerExitDuration;
		public byte ucDefKeyPadInput, ucDefKnobFunction;
		public byte ucF1ShortPress, ucF1LongPress, ucF2ShortPress, ucF2LongPress, ucF3ShortPress, ucF3LongPress;
		public byte ucF4ShortPress, ucF4LongPress, ucF5ShortPress, ucF5LongPress;
		public byte ucConfirmKeyShortPress, ucConfirmKeyLongPress, ucBackwardKeyShortPress, ucBackwardKeyLongPress;
		public byte ucDialKeyShortPress, ucDialKeyLongPress, ucHandoffKeyShortPress, ucHandoffKeyLongPress;
		public DB_ONE_TOUCH_ACCESS_NUM[] tnOneTouch;
	}

	/// <summary>菜单 (32 B)</summary>
	public struct DBT_MENU
	{
		public byte usMenuHoldTime, ucSettingVisible, ucZoneVisible, ucAccessory, ucContactVisible, ucFrequentContactVisible;
		public byte ucContactListVisible, ucContactAddVisible, uc2ToneContactVisible, uc5ToneContactVisible, ubEncryptVisible, ucReserve;
		public MenuPart1 menuPart1;
		public MenuPart2 menuPart2;
		public MenuPart3 menuPart3;
		public MenuPart4 menuPart4;
		public MenuPart5 menuPart5;
		public MenuPart6 menuPart6;
		public MenuPart7 menuPart7;
		public MenuPart8 menuPart8;
		public MenuPart9 menuPart9;
		public MenuPart10 menuPart10;
		public MenuPart11 menuPart11;
		public MenuPart12 menuPart12;
		public MenuPart13 menuPart13;
		public MenuPart14 menuPart14;
		public MenuPart15 menuPart15;
		public MenuPart16 menuPart16;
		public MenuPart17 menuPart17;
		public MenuPart18 menuPart18;
		public MenuPart19 menuPart19;
		public MenuPart20 menuPart20;
		public MenuPart21 menuPart21;
	}

	/// <summary>GPS (45 B, compact 48 B)</summary>
	public struct DBT_GPS
	{
		public byte ucGpsMode, ucNavigation, ucTimeZoneId, ucTimeZoneSet, ucSpeedUnit, ucGpsUpdateDuration;
		public GPSPart1 gpsPart1;
		public byte ucPttCnt, ucLinkCnt;
		public ushort ucDistanceGap;
		public byte ucDayGap, ucHourGap, ucMinGap, ucSecondGap;
		public byte[] ucnCheckCmd;
		public byte ubDataCondense;
		public uint ulCtlCenterId;
	}

	/// <summary>班组固件升级 (20 B)</summary>
	public struct DBT_PATROL_UPDATE
	{
		public byte[] ucReversed;
	}

	/// <summary>录音 (8 B + content)</summary>
	public struct DBT_VOICE_RECORDING
	{
		public uint ulVoiceRecId, ulContentLen;
		public byte[] pulContent;
	}

	/// <summary>GPIO (20 B)</summary>
	public struct DBT_GPIO
	{
		public byte Busy, PTT, BackToBack;
		public byte[] ucReversed;
	}

	/// <summary>遥毙 (44 B)</summary>
	public struct DBT_TELEMETRY_ELEMENT
	{
		public byte ucFeature, ucAction;
		public byte[] strDescription;
		public ushort usPulseTime, usDigitalCall;
		public byte ucTargetVio, ucQuickText;
		public byte[] ucReserve;

		public DBT_TELEMETRY_ELEMENT ToModel(byte[] data)
		{
			DBT_TELEMETRY_ELEMENT e = new DBT_TELEMETRY_ELEMENT();
			e.ucFeature = data[0];
			e.ucAction = data[1];
			e.strDescription = new byte[34];
			System.Array.Copy(data, 2, e.strDescription, 0, 34);
			e.usPulseTime = System.BitConverter.ToUInt16(data, 36);
			e.usDigitalCall = System.BitConverter.ToUInt16(data, 38);
			e.ucTargetVio = data[40];
			e.ucQuickText = data[41];
			e.ucReserve = new byte[] { data[42], data[43] };
			return e;
		}

		public byte[] ToByteArray()
		{
			byte[] ds = new byte[44];
			ds[0] = ucFeature;
			ds[1] = ucAction;
			strDescription.CopyTo(ds, 2);
			System.BitConverter.GetBytes(usPulseTime).CopyTo(ds, 36);
			System.BitConverter.GetBytes(usDigitalCall).CopyTo(ds, 38);
			ds[40] = ucTargetVio;
			ds[41] = ucQuickText;
			return ds;
		}
	}

	/// <summary>遥毙 (9 x 44 = 396 B)</summary>
	public struct DBT_TELEMETRY
	{
		public DBT_TELEMETRY_ELEMENT[] Telemetrys;
	}

	/// <summary>竖机告警 (8 B)</summary>
	public struct DBT_UPEND
	{
		public byte ucManDown, ucTrigMode, ucTrigGradient, ucTrigEntryDelayTime, ucTrigExitDelayTime, ucManDownPreAlertTime;
		public byte[] ucReversed;
	}

	/// <summary>单人值守 (4 B)</summary>
	public struct DBT_WORK_ALONE
	{
		public byte ucWorkAlone, ucWorkAloneResponseTime, ucWorkAloneReminderTime, ucWorkAloneResponseOper;
	}

	/// <summary>蓝牙 (4 B)</summary>
	public struct DBT_BLUETOOTH
	{
		public byte Mode;
	}

	/// <summary>数字告警 (52 B)</summary>
	public struct DBT_DALARM
	{
		public byte ucDAlarmId, ucAlarmType, ucAlarmMode, ucAutoCallEnable, ucAlarmCallCount, ucHotRecvDuration, ucHotMicDuration;
		public byte ucImpoliteTryNum, ucPoliteTryNum, ucLocalBeep;
		public byte[] ucReserve;
		public ushort usRevertChId;
		public byte[] strName;
		public byte bPriorityAlarmCall;
		public byte[] ucReserve1;
	}

	/// <summary>模拟告警 (56 B)</summary>
	public struct DBT_AALARM
	{
		public byte ucAAlarmId, ucAlarmType, ucAlarmMode, ucAutoCallEnable, ucAlarmCallCount, ucHotRecvDuration, ucHotMicDuration;
		public byte ucImpoliteTryNum, ucPoliteTryNum;
		public byte[] ucReversed;
		public ushort usRevertChId;
		public byte[] strName;
		public byte ucAlarmSignalType, ucAlarmTelegram, ucAlarmDuration, ucAlarmCount, ucLocalAlarmEnable, ucAlarmSqMode, ucBgToneEnable, ucReserve1;
	}

	/// <summary>扫描基本 (4 B)</summary>
	public struct DBT_SCAN_BASIC
	{
		public ushort usScanHoldTime, usScanSampleTime;
	}

	/// <summary>扫描列表 (80 B)</summary>
	public struct DBT_SCAN
	{
		public byte ucScanId, ucBeAck;
		public ushort usScanHoldTime, usFirstPriChId, usSecondPriChId, usTxChId;
		public ushort[] usnChArray;
		public byte[] strName;
		public byte ucChNum;
		public byte[] ucReserve;
	}

	/// <summary>漫游基本 (8 B)</summary>
	public struct DBT_ROAM_BASIC
	{
		public byte ucActiveSiteSearch, ucSiteSearchTime, ucRssiCheckTime, ucAutoRoamSearchTime, ucAutoRoamSleepTime;
		public byte[] ucReserve;
	}

	/// <summary>漫游列表 (72 B)</summary>
	public struct DBT_ROAM
	{
		public byte ucRoamId, ucRssiThreshold, ucChNum, ucReserve;
		public ushort[] usnChArray;
		public byte[] strName, ucReserve2;
	}

	/// <summary>DMR基本 (40 B)</summary>
	public struct DBT_DMR_BASIC
	{
		public uint ulRadioId, ulRepeatorId;
		public ushort usTxPreambleDuration, usTAGroupCallHangTime, usTAPrivateCallHangTime;
		public byte ucRemoteMonitorDuration;
		public DMR_BASICPart1 DMR_BASICPart1;
		public byte ucCallPriorLevel;
		public DMR_BASICPart2 DMR_BASICPart2;
		public byte[] ucAuthenticationKey;
	}

	/// <summary>默认加密 (4 B)</summary>
	public struct DBT_DMR_ENCRYPT_KEY
	{
		public byte ubEncryptEnable;
		public byte[] ucReserve;
	}

	/// <summary>
	/// 密钥 (key table item). Layout (inferred, no reader in src):
	/// [0] ucKeyId [1] ucKeyNumber [2] ucEncryptType [3] ucKeyLen [4..35] ucKeyAlias (32 B) [36..37] ucReserve
	/// [38..] ucKeyValue: 12 B (50 B item), or 66 B on high-version radios (104 B item).
	/// </summary>
	public struct DBT_DMR_ENCRYPT_KEY_T
	{
		public byte ucKeyId, ucKeyNumber, ucEncryptType, ucKeyLen;
		public bool ifHide;
		public byte[] ucKeyAlias, ucKeyValue, ucReserve;

		public byte[] ToByteArray(bool highVer)
		{
			byte[] ds = new byte[highVer ? 104 : 50];
			ds[0] = ucKeyId;
			ds[1] = ucKeyNumber;
			ds[2] = ucEncryptType;
			ds[3] = ucKeyLen;
			if (ucKeyAlias != null)
			{
				System.Array.Copy(ucKeyAlias, 0, ds, 4, System.Math.Min(ucKeyAlias.Length, 32));
			}
			if (ucKeyValue != null)
			{
				System.Array.Copy(ucKeyValue, 0, ds, 38, System.Math.Min(ucKeyValue.Length, ds.Length - 38));
			}
			return ds;
		}

		public DBT_DMR_ENCRYPT_KEY_T ToModel(byte[] data, byte encryptType, bool highVer)
		{
			DBT_DMR_ENCRYPT_KEY_T key = new DBT_DMR_ENCRYPT_KEY_T();
			key.ucKeyId = data[0];
			key.ucKeyNumber = data[1];
			key.ucEncryptType = encryptType;
			key.ucKeyLen = data[3];
			key.ucKeyAlias = new byte[32];
			System.Array.Copy(data, 4, key.ucKeyAlias, 0, 32);
			key.ucReserve = new byte[2];
			key.ucKeyValue = new byte[key.ucKeyLen + 1];
			System.Array.Copy(data, 38, key.ucKeyValue, 0, System.Math.Min(key.ucKeyValue.Length, data.Length - 38));
			return key;
		}
	}

	/// <summary>动态组 (36 + 2 x Limits.DcgContactCount B)</summary>
	public struct DBT_DCG
	{
		public byte ucDcgId, ucReserve;
		public byte[] strName;
		public ushort[] usnContactArray;
	}

	/// <summary>数字联系人 (44 B)</summary>
	public struct DBT_DCONTACT
	{
		public ushort usContactId, usSortId;
		public uint ulCallerId;
		public byte[] strName;
		public byte ubInUse;
		public bool ubJson;
	}

	/// <summary>接收组列表 (72 B, compact 68 B)</summary>
	public struct DBT_RX_GROUP_LIST
	{
		public ushort ucRglId;
		public byte ucGroupNum;
		public ushort[] usnGroupArray;
		public byte[] strName;
	}

	/// <summary>预置短信 (516 B)</summary>
	public struct DBT_PRESET_SMS
	{
		public byte ucSmsId, ucReserve;
		public ushort usContentLen;
		public byte[] strContent;
	}

	/// <summary>二音系统 (72 B)</summary>
	public struct DBT_2TONE_SYS
	{
		public byte ucParaId, ucReversed1;
		public ushort ucPreCarrierDuration, ucFirstToneHoldTime, ucSecondToneHoldTime, ucLongToneHoldTime, ucSpaceToneInterval;
		public byte[] strName;
		public ushort ucPoliteWaitTime;
		public byte ucIdleAckEnable, ucReversed2;
		public ushort usToneAFre, usToneBFre, usToneCFre, usToneDFre;
		public byte[] ulDecodeType, ulCallType, ulReply, ucReversed3;
	}

	/// <summary>二音联系人 (44 B)</summary>
	public struct DBT_2TONE_CONTACT
	{
		public byte ucParaId, ucSortId, ucTransitType, uc2ToneSysId;
		public ushort usFirstToneFre, usSecondToneFre;
		public byte[] strName, ucReversed;
	}

	/// <summary>二音属性 (16 B)</summary>
	public struct DBT_2TONE_PROPERTY
	{
		public byte ucParaId;
		public byte[] ucReversed1, ucSignalingType, ucCallList, ucReversed2;
	}

	/// <summary>五音系统 (40 B)</summary>
	public struct DBT_5TONE_SYS
	{
		public byte ucParaId, ucNormalType, ucRepeatCode, ucGroupCallCode;
		public ushort usSingleToneInterval;
		public byte ucSingleToneDuration, ucReversed;
		public ushort[] usNormalFreCodeTable;
	}

	/// <summary>五音联系人 (44 B)</summary>
	public struct DBT_5TONE_CONTACT
	{
		public byte ucParaId, ucSortId;
		public byte[] ucnAddrCode, strName;
	}

	/// <summary>五音属性 (24 B)</summary>
	public struct DBT_5TONE_PROPERTY
	{
		public byte ucParaId, ucOnlineCodeMode, ucOnlineCodeTelegram, ucOfflineCodeTelegram;
		public byte[] ucSignalType, ucCallList, ucServiceType;
		public byte ucReversed1;
		public byte[] usDecodeDefinition, ucReversed2;
	}

	/// <summary>五音信息序列 (16 B)</summary>
	public struct DBT_5TONE_CODE_SEQ
	{
		public byte ucParaId, ucReversed1;
		public ushort usPreCarrierDuration, usFirstToneExt;
		public byte[] ucCodeSeq, ucReversed2;
	}

	/// <summary>五音编码电报 (12 B)</summary>
	public struct DBT_5TONE_CODE_TELEGRAM
	{
		public byte ucParaId, uc5toneSysId, ucFirstSeq, ucSecondSeq, ucThirdSeq, ucReserve1;
		public ushort usCarrierHoldTime;
		public byte ucAckExpectedEnable, ucRetryEnable;
		public byte[] ucReserve2;
	}

	/// <summary>五音译码定义 (44 B)</summary>
	public struct DBT_5TONE_DECODE_DEF
	{
		public byte ucParaId, ucDecodeType, ucAutoAckId, ucAutoResetEnable, ucCallAckEnable;
		public byte[] ucReversed0;
		public byte ucSeqOneType, ucGroupSeqOne;
		public byte[] ucDecodeSeqOne, ucReversed1;
		public byte ucSeqTwoType, ucGroupSeqTwo;
		public byte[] ucDecodeSeqTwo, ucReversed2;
		public byte ucSeqThreeType, ucGroupSeqThree;
		public byte[] ucDecodeSeqThree, ucReversed3;
	}

	/// <summary>五音自动应答 (8 B)</summary>
	public struct DBT_5TONE_AUTO_ACK
	{
		public byte ucParaId, ucAckTelegramId;
		public ushort usAckDelayTime;
		public byte ucChannelIdleEnable;
		public byte[] ucReserve;
	}

	/// <summary>五音信号配置 (8 B)</summary>
	public struct DBT_5TONE_SIGNAL_CONFIG
	{
		public ushort ucSeqOverTime;
		public byte ucWaitAckTime, ucRetryCount;
		public ushort ucCarrierDetectTime;
		public byte[] ucReversed;
	}

	/// <summary>区域 (68 B, compact 164 B)</summary>
	public struct DBT_ZONE
	{
		public byte ucZoneId, ucChNum;
		public ushort[] usnChArray;
		public string strZoneName;
		public IList<DBT_CHANNEL> LstChannel;
	}

	/// <summary>信道 (96 B = 56 + 12 digital + 28 analog)</summary>
	public struct DBT_CHANNEL
	{
		public ushort usChId;
		public byte ucChType, ucAnalogCallHangTime;
		public uint ulRxFre, ulTxFre;
		public long uloffSet;
		public byte ucIsScanOrRoam, ucScanOrRoamId;
		public string strChName;
		public ChannelPart1 channelPart1;
		public byte ucAlarmId, ueTxPowerLevel, ueChAcess;
		public ushort usTotTime;
		public byte ucTotRekeyDelayTime, ucDefTxChType;
		public DBT_CHANNEL_DIGITAL tDigital;
		public DBT_CHANNEL_ANALOG tAnalog;
	}

	/// <summary>信道模拟属性 (28 B)</summary>
	public struct DBT_CHANNEL_ANALOG
	{
		public byte ucSignalType, ucPropertyList, ucChannelBand;
		public AnalogPart1 analogPart1;
		public ushort usScrambleFre;
		public byte ucSqLevel, ucAutoResetTime, ucCallRespondTime, ucRecvSubtoneType, ucSendSubtoneType, ucRecvSignalSys;
		public ushort ucRecvAnalogSubtoneCode, ucRecvDigtalSubtoneCode, ucSendAnalogSubtoneCode, ucSendDigtalSubtoneCode;
		public byte ucSqRecvMode, ucSqMonitorMode, ucSqSwitch, ucAutoResetMode, ueEndToneType, uePlosiveType, ueAnalogAllowMode;
	}

	/// <summary>信道数字属性 (12 B)</summary>
	public struct DBT_CHANNEL_DIGITAL
	{
		public ushort usDefContactId;
		public byte ucCcId, ucSelectSlot, ucDefaultSlot, ucCallTransAccess;
		public ushort ucRxGroupListId;
		public bool ubTdmaModeEnable, ucDataConfirm, ucPriorIntEnable, ucAutoRoam, ucIpSiteConnect, ucPrivateCallConfirm;
		public bool ucPriorIntEncode, ucPriorIntDecode, ucReliablePriorInt, ubSingleFreqReapter, ubGroupNetVisible, ubVoiceFrameCheck;
		public bool ubEncrypt, ueWorkMode, ubDecryptMultiKey, ubEncryptRandomKey;
		public byte ueChslotCalibrator, ueEncryptType, ucEncryptKeyId, ueCallPriority, ueChCompatibleMode;
	}
}

namespace DM037_V2_Model
{
	/// <summary>手机联系人 (48 B)</summary>
	public struct DBT_PCONTACT
	{
		public ushort usContactId, usSortId;
		public string ucnPhoneID, strName;
	}

	/// <summary>巡更系统 (72 B)</summary>
	public struct DBT_PATROL_SYS
	{
		public uint ucResTimeout;
		public byte ucClockDifference, ucMinuteDifference, ucTimeZoneID, ucGMTStandard, ucAlarm, ucAlarmType;
		public ushort ucCallContact;
		public byte ucSendTimes, ucAutoStartMonitor, ucAutoStartTrackingTime, ucTrackingMonitor;
		public ushort ucTrackingInterval, ucMinDistance;
		public PartrolPart1 PartrolPart1;
		public byte ucChannel;
		public ulong ucDataChannel0, ucDataChannel1, ucDataChannel2, ucDataChannel3, ucDataChannel4, ucDataChannel5;
	}
}
