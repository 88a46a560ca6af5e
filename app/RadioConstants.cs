/// <summary>
/// The second half of RadioConstants (the first is PCB6_CMD_Control_DR750.cs): the enums the radio link and the pages use.
/// </summary>
public sealed partial class RadioConstants
{
	/// <summary>
	/// Table ids above 24 on high-version radios (DatabaseId up to CPS_DB_ID_DEL, then the two key tables).
	/// Pages 31-41 (the tone tables) are skipped there (RadioProgrammer.IsSupportedPage).
	/// </summary>
	public enum EncryptDbId
	{
		DbKey1 = 25,
		DbKey2,
		DbCg,
		DbCl,
		DbRxgl,
		DbPml,
		DbTts,
		DbTtcl,
		DbTtf,
		DbFtss,
		DbFtcs,
		DbFtcm,
		DbFtdd,
		DbFtaa,
		DbFts,
		DbFtcl,
		DbFtf,
		DbZl,
		DbChl,

		DbKeySpare = DbKey1,
		DbKeyBackup = DbKey2,
	}

	/// <summary>
	/// Work mode byte of CC_IND_SET_WORK_MODE; the form names share the value of the mode they start.
	/// </summary>
	public enum SystemOperation
	{
		Normal = 0,
		ReadData,
		WriteData,
		ReadFile,
		WriteFile,
		ExportData,
		ImportData,

		Write = WriteData,
		CsvOutput = ExportData,
		PcSave = ImportData,
	}

	/// <summary>
	/// Programming-form job: read from the radio or write to it.
	/// </summary>
	public enum OperatingMode
	{
		BasicInfo = 0,
		InRamWriteAndInFlashWrite,

		Read = BasicInfo,
		Write = InRamWriteAndInFlashWrite,
	}

	/// <summary>
	/// ucOptType of a DB_OPER request.
	/// </summary>
	public enum RequestOptType
	{
		Add = 1,
		Clear,
		QueryCount,
		Read,
	}

	/// <summary>
	/// Key whose function list is built (ListItemProvider).
	/// </summary>
	public enum ButtonSlot
	{
		SideKey1,
		SideKey2,
		TopKey,
		F1Short,
		F1Long,
		F2Short,
		F2Long,
		F3Short,
		F3Long,
		F4Short,
		F4Long,
		F5Short,
		F5Long,
	}

	/// <summary>
	/// Tone signalling kind of a list or an input box.
	/// </summary>
	public enum ToneKind
	{
		TwoTone,
		FiveTone,

		TYPE_2TONE_TABLE = TwoTone,
		TYPE_5TONE_TABLE = FiveTone,
		SignalingType = TwoTone,
		CodeNumber = FiveTone,
	}

	/// <summary>
	/// Digital contact call type, the high nibble (or high byte) of ulCallerId; 0 = any type.
	/// 1 is a group call and 2 a private call (the contact import composes organisations with 1, devices with 2).
	/// </summary>
	public enum ChannelType
	{
		All = 0,
		CONTACT_INDIVIDUAL = 1,
		CONTACT_ALL_CALL = 2,
		CONTACT_SERVICE = 3,

		Private = CONTACT_ALL_CALL,
		Digital = CONTACT_INDIVIDUAL,
		AllCall = CONTACT_SERVICE,
		Group = CONTACT_INDIVIDUAL,
	}

	/// <summary>
	/// What ChannelCreateDialog adds.
	/// </summary>
	public enum CreateTarget
	{
		None,
		Channel,
		RxGroupList,
		DigitalContact,
		PhoneContact,

		Zone = Channel,
		Contact = DigitalContact,
		CallType = PhoneContact,
	}

	/// <summary>
	/// Channel work mode (DBT_CHANNEL.ucChType).
	/// </summary>
	public enum ChannelKind
	{
		Default,
		New,
		Contact,
		None,
	}

	/// <summary>
	/// Which channel list ScanManager builds.
	/// </summary>
	public enum ListKind
	{
		Members,
		扫描,
		漫游,
		控制,

		FirstPriority = 扫描,
		SecondPriority = 漫游,
		TxChannel = 控制,
	}

	/// <summary>
	/// Which lists BuildScanRoamList offers.
	/// </summary>
	public enum ScanRoamMode
	{
		ScanAndRoam,
		ScanOnly,
		RoamOnly,
	}
}
