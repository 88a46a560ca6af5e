/// <summary>
/// 容量上限. Names that mean the same capacity are declared as one another.
/// Fixed by the record layouts: zone 16 / 64 channel slots, DCG 128 members, RX group 16 members,
/// 10 preset SMS (RecordFileCodec pads to 10), 16 decode definitions (16-bit mask in DBT_5TONE_PROPERTY),
/// caller ids 24-bit (ContactEditor: 16776415 private/group, 16777215 all call).
/// The other counts are not written anywhere in the code; they are chosen to fit their id fields.
/// </summary>
public static class Limits
{
	// 信道 / 区域
	public const int ChannelMax = 1024;
	public const int MAX_CHANNEL_ID = ChannelMax;
	public const int ZoneMax = 64;
	public const int MaxZones = ZoneMax;
	public const int ZoneChannelCount = 16;                  // DBT_ZONE, 68 B
	public const int ZONE_CHANNEL_MAX_NUM = ZoneChannelCount;
	public const int MaxZoneChannelsReduced = ZoneChannelCount;
	public const int ChannelsPerZoneMax = ZoneChannelCount;  // paste: fits both zone layouts
	public const int CompactZoneChannelCapacity = 64;        // DBT_ZONE compact, 164 B
	public const int CompactZoneChannelCount = CompactZoneChannelCapacity;
	public const int DBT_ZONE_MAX_CHNUM = CompactZoneChannelCount;
	public const int MaxZoneChannels = CompactZoneChannelCount;

	// 动态组
	public const int DcgContactCount = 128;                  // DBT_DCG = 36 + 2 x 128 B
	public const int DCG_CONTACT_MAX_NUM = DcgContactCount;
	public const int DCI_MAX = DcgContactCount;
	public const int DCI_CONTACT_MAXCOUNT = DcgContactCount;
	public const int DcgMax = 32;
	public const int MAX_CNT_DCG = DcgMax;

	// 接收组
	public const int MaxRxGroupMembers = 16;                 // usnGroupArray[16]
	public const int RxGroupListMax = 64;
	public const int RxGroupListMaxHigh = 128;

	// 数字联系人
	public const int MAX_CONTACT_OLDER = 1000;
	public const int CONTACT_MAX1 = MAX_CONTACT_OLDER;
	public const int MAX_CONTACT_NEWER = 2000;
	public const int CONTACT_MAX2 = MAX_CONTACT_NEWER;
	public const int ORGCODE_Max = 16777215;
	public const int DEVCODE_Max = 16776415;

	// 手机联系人
	public const int MaxContacts = 200;
	public const int MaxContactCount = MaxContacts;

	// 扫描 / 漫游 / 告警 / 短信
	public const int ScanMax = 32;
	public const int RoamMax = 32;
	public const int MAX_ROAM_NUM = RoamMax;
	public const int DigitalAlarmMax = 16;
	public const int MaxDAlarmCount = DigitalAlarmMax;
	public const int AnalogAlarmMax = 16;
	public const int MaxPresetSms = 10;

	// 二音
	public const int MaxTwoToneSystems = 8;
	public const int CONTACT_MAXCOUNT_2TONE = 64;
	public const int MaxTwoToneProperties = 16;

	// 五音
	public const int MAX_SYS_NUM = 8;
	public const int CONTACT_MAXCOUNT_5TONE = 64;
	public const int MaxFiveToneContacts = CONTACT_MAXCOUNT_5TONE;
	public const int MaxFiveToneProperties = 16;
	public const int FiveToneSequenceCount = 16;
	public const int MaxFiveToneCodeTelegrams = 32;
	public const int MaxPaletteCount = 16;                   // 5-tone decode definitions
	public const int MaxAutoAckCount = 16;
}
