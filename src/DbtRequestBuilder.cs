/*
 * Turns in-memory radio settings into byte payloads and wraps payloads in DBT_COMMData request
 * frames for a table-based programming exchange. The Build methods fill the header (table id, op
 * type, item total, item size, start index, payload) and pass it to the shared
 * RadioDataSerializer. ReadTableData chooses a serializer routine by table id. For list tables it
 * reports the list size through count and serializes the record at index. Ids above 24 go to
 * ReadEncryptKeyTable when the radio's HightVer is set and to ReadPresetTable otherwise, so one
 * numeric id can be read as either enum. The Read methods catch every exception and return
 * whatever result had been assigned.
 */
using System.Collections;
using System.Collections.Generic;
using DM037_V2;
using DM037_V2.Model;

public sealed class DbtRequestBuilder
{
	/// <summary>
	/// Used only to build the preset SMS list in ReadPresetTable and ReadEncryptKeyTable.
	/// </summary>
	private TextFieldCodec textFieldCodec;

	/// <summary>
	/// One serializer instance is created in the constructor and shared by every Build and Read
	/// method.
	/// </summary>
	private RadioDataSerializer serializer;

	public DbtRequestBuilder()
	{
		textFieldCodec = new TextFieldCodec();
		serializer = new RadioDataSerializer();
	}

	/// <summary>
	/// Produces a header-only frame: item total, item size and start index are all zero and the
	/// payload is a fresh 4-byte zero array, so the serializer always gets a non-null payload. The
	/// enum value of opty is truncated to a byte for ucOptType.
	/// </summary>
	public byte[] BuildEmptyRequest(byte tableId, RadioConstants.RequestOptType opty)
	{
		byte[] result = null;
		DBT_COMMData data = default(DBT_COMMData);
		data.ucTableId = tableId;
		data.ucOptType = (byte)opty;
		data.usItemTotalNum = 0;
		data.usItemSize = 0;
		data.usCurItemStartIndex = 0;
		data.ucnData = new byte[4];
		result = serializer.SerializeCommData(data);
		return result;
	}

	/// <summary>
	/// The three int arguments are cast to ushort without a range check. For example, totalNum
	/// 70000 is stored as 4464 (70000 - 65536). The op type is 1 when the table is supported for
	/// the given v3CodeSpecFlag and 3 otherwise.
	/// </summary>
	public byte[] BuildWriteRequest(byte tableId, int totalNum, int startIndex, int itemSize, byte[] datas, bool v3CodeSpecFlag)
	{
		byte[] result = null;
		DBT_COMMData data = default(DBT_COMMData);
		data.ucTableId = tableId;
		// A new RadioProgrammer is created on each call, only to ask IsSupportedItem about this
		// table id.
		RadioProgrammer programmer = new RadioProgrammer();
		data.ucOptType = (byte)((!programmer.IsSupportedItem(tableId, v3CodeSpecFlag)) ? 3u : 1u);
		data.usItemTotalNum = (ushort)totalNum;
		data.usItemSize = (ushort)itemSize;
		data.usCurItemStartIndex = (ushort)startIndex;
		// A null payload skips serialization entirely, so the method returns null and the caller
		// must check for it before sending.
		if (datas == null)
		{
			data.ucnData = datas;
		}
		else
		{
			data.ucnData = datas;
			result = serializer.SerializeCommData(data);
		}
		return result;
	}

	/// <summary>
	/// Unlike BuildWriteRequest, the op type is fixed at 4 with no support check. datas is handed
	/// to the serializer as-is, whether or not it is null.
	/// </summary>
	public byte[] BuildRawRequest(byte tableId, int totalNum, int startIndex, int itemSize, byte[] datas)
	{
		byte[] result = null;
		DBT_COMMData data = default(DBT_COMMData);
		data.ucTableId = tableId;
		data.ucOptType = 4;
		data.usItemTotalNum = (ushort)totalNum;
		data.usItemSize = (ushort)itemSize;
		data.usCurItemStartIndex = (ushort)startIndex;
		data.ucnData = datas;
		result = serializer.SerializeCommData(data);
		return result;
	}

	/// <summary>
	/// Returns the serialized bytes for one table, or for one record of a list table, and null when
	/// the id has no handler. For list tables, count is written through ref before the record is
	/// indexed. Because the write goes straight to the caller's variable, it stays even if index is
	/// out of range and the resulting exception is caught. Single-record tables leave the caller's
	/// count unchanged. Callers walking a list should pass index from 0 to count - 1.
	/// </summary>
	public byte[] ReadTableData(byte tableId, RadioDataSet tableManager, int index, ref int count)
	{
		byte[] result2 = null;
		try
		{
			// Ids 0 to 24 are handled here as DatabaseId values. Any id in this range without a
			// case falls through the switch and returns null.
			if (tableId <= 24)
			{
				switch ((RadioConstants.DatabaseId)tableId)
				{
				case RadioConstants.DatabaseId.DbPi:
				{
					result2 = serializer.SerializeProductInfo(tableManager.GetProductInfo());
					break;
				}
				case RadioConstants.DatabaseId.DbIi:
				{
					result2 = serializer.SerializeIdentityInfo(tableManager.GetIdentityInfo());
					break;
				}
				case RadioConstants.DatabaseId.DbWPk:
				{
					// The program key bytes are returned directly, with no serializer step.
					byte[] result5 = tableManager.GetProgramKey().ucnProgramKey;
					result2 = result5;
					break;
				}
				case RadioConstants.DatabaseId.DbGs:
					// HightVer is passed through so the serializer can choose the layout for the
					// radio's version; the button and menu cases below do the same.
					result2 = serializer.SerializeGsSelect(tableManager.GetGsSettings(), tableManager.GetRadio().HightVer);
					break;
				case RadioConstants.DatabaseId.DbUi:
					result2 = serializer.SerializeUiPrompt(tableManager.GetUiPrompt());
					break;
				case RadioConstants.DatabaseId.DbBs:
					result2 = serializer.SerializeButtonSelect(tableManager.GetButton(), tableManager.GetRadio().HightVer);
					break;
				case RadioConstants.DatabaseId.CPS_DB_ID_MENU:
					result2 = serializer.SerializeMenu(tableManager.GetMenu(), tableManager.GetRadio().HightVer);
					break;
				case RadioConstants.DatabaseId.CPS_DB_ID_GPS:
					// The same GPS data is written in the compact form when HightVer is set and in
					// the full form otherwise.
					if (tableManager.GetRadio().HightVer)
					{
						result2 = serializer.SerializeGpsCompact(tableManager.GetGps());
						break;
					}
					result2 = serializer.SerializeGps(tableManager.GetGps());
					break;
				case RadioConstants.DatabaseId.DbPs:
					// This id carries different tables depending on the radio: Bluetooth settings
					// when HightVer is set, patrol system settings otherwise.
					if (tableManager.GetRadio().HightVer)
					{
						result2 = serializer.SerializeBluetooth(tableManager.GetBluetooth());
						break;
					}
					result2 = serializer.SerializePatrolSys(tableManager.GetPatrolSys());
					break;
				case RadioConstants.DatabaseId.DbRs:
					result2 = serializer.SerializeVoiceRecording(tableManager.GetVoiceRecording());
					break;
				case RadioConstants.DatabaseId.DbGpio:
					result2 = serializer.SerializeGpio(tableManager.GetGpio());
					break;
				case RadioConstants.DatabaseId.DbRc:
					result2 = serializer.SerializeTelemetry(tableManager.GetTelemetry());
					break;
				case RadioConstants.DatabaseId.DbLw:
					result2 = serializer.SerializeWorkAlone(tableManager.GetWorkAlone());
					break;
				case RadioConstants.DatabaseId.DbDal:
					// An empty list sets count to 0 and leaves the result null, which is how a
					// caller learns there are no records rather than hitting an index failure.
					count = tableManager.GetDAlarms().Count;
					if (tableManager.GetDAlarms().Count > 0)
					{
						result2 = serializer.SerializeDigitalAlarm(tableManager.GetDAlarms()[index]);
					}
					break;
				case RadioConstants.DatabaseId.DbAal:
					count = tableManager.GetAAlarms().Count;
					if (tableManager.GetAAlarms().Count > 0)
					{
						result2 = serializer.SerializeAnalogAlarm(tableManager.GetAAlarms()[index]);
					}
					break;
				case RadioConstants.DatabaseId.CPS_DB_ID_SCAN:
					result2 = serializer.SerializeScanBasic(tableManager.GetScanBasic());
					break;
				case RadioConstants.DatabaseId.DbSl:
					count = tableManager.GetScans().Count;
					if (tableManager.GetScans().Count > 0)
					{
						result2 = serializer.SerializeScan(tableManager.GetScans()[index]);
					}
					break;
				case RadioConstants.DatabaseId.CPS_DB_ID_ROAM:
					result2 = serializer.SerializeRoamBasic(tableManager.GetRoamBasic());
					break;
				case RadioConstants.DatabaseId.DbRl:
					count = tableManager.GetRoams().Count;
					if (tableManager.GetRoams().Count > 0)
					{
						result2 = serializer.SerializeRoam(tableManager.GetRoams()[index]);
					}
					break;
				case RadioConstants.DatabaseId.DbDb:
					result2 = serializer.SerializeDmrBasic(tableManager.GetDmrBasic());
					break;
				case RadioConstants.DatabaseId.DbDe:
					result2 = serializer.SerializeDmrEncryptKey(tableManager.GetDmrEncryptKey());
					break;
				case RadioConstants.DatabaseId.CPS_DB_ID_DEL:
					// The key table serializes itself through ToByteArray, taking the version
					// flag, rather than going through the serializer.
					count = tableManager.GetDmrKeyTablesPrimary().Count;
					if (count > 0)
					{
						result2 = tableManager.GetDmrKeyTablesPrimary()[index].ToByteArray(tableManager.GetRadio().HightVer);
					}
					break;
				// DbRPk and DbPd are recognised but produce no data, so they return null.
				case RadioConstants.DatabaseId.DbRPk:
					break;
				case RadioConstants.DatabaseId.DbPd:
					break;
				}
			}
			else if (tableManager.GetRadio().HightVer)
			{
				// For HightVer radios, an id above 24 is reinterpreted as an EncryptDbId, which
				// adds the spare and backup key tables.
				result2 = ReadEncryptKeyTable((RadioConstants.EncryptDbId)tableId, tableManager, index, ref count);
			}
			else
			{
				// Otherwise the id is reinterpreted as a DatabaseId and served from the preset and
				// contact tables.
				result2 = ReadPresetTable((RadioConstants.DatabaseId)tableId, tableManager, index, ref count);
			}
		}
		catch
		{
		}
		// result2 is assigned only after a serializer call returns, so any exception inside the
		// try yields null. The exception itself is not reported.
		return result2;
	}

	/// <summary>
	/// Serves the list tables above id 24 for radios without HightVer. It follows the same pattern
	/// as ReadTableData: write count, then serialize the record at index when the list is
	/// non-empty. RxGroupList, Zone and Channel pass false here, where ReadEncryptKeyTable passes
	/// true.
	/// </summary>
	public byte[] ReadPresetTable(RadioConstants.DatabaseId tableId, RadioDataSet tableManager, int index, ref int count)
	{
		IList<DBT_PRESET_SMS> list = null;
		byte[] result = null;
		try
		{
			switch (tableId)
			{
			case RadioConstants.DatabaseId.DbCg:
				count = tableManager.GetDcgs().Count;
				if (tableManager.GetDcgs().Count > 0)
				{
					result = serializer.SerializeDcg(tableManager.GetDcgs()[index]);
				}
				break;
			case RadioConstants.DatabaseId.DbCl:
				count = tableManager.GetDcontacts().Count;
				if (tableManager.GetDcontacts().Count > 0)
				{
					result = serializer.SerializeDigitalContact(tableManager.GetDcontacts()[index]);
				}
				break;
			case RadioConstants.DatabaseId.DbRxgl:
				count = tableManager.GetRxGroupLists().Count;
				if (tableManager.GetRxGroupLists().Count > 0)
				{
					result = serializer.SerializeRxGroupListSelect(tableManager.GetRxGroupLists()[index], false);
				}
				break;
			case RadioConstants.DatabaseId.DbPml:
			{
				// The preset SMS list is obtained from textFieldCodec on every call rather than
				// stored, and count is taken from that freshly built list.
				list = textFieldCodec.GetPresetSmsList(tableManager);
				count = list.Count;
				if (list.Count > 0)
				{
					result = serializer.SerializePresetSms(list[index]);
				}
				break;
			}
			case RadioConstants.DatabaseId.DbTts:
				count = tableManager.GetTwoToneSystems().Count;
				if (tableManager.GetTwoToneSystems().Count > 0)
				{
					result = serializer.SerializeTwoToneSys(tableManager.GetTwoToneSystems()[index]);
				}
				break;
			case RadioConstants.DatabaseId.DbTtcl:
				count = tableManager.GetTwoToneContacts().Count;
				if (tableManager.GetTwoToneContacts().Count > 0)
				{
					result = serializer.SerializeTwoToneContact(tableManager.GetTwoToneContacts()[index]);
				}
				break;
			case RadioConstants.DatabaseId.DbTtf:
				count = tableManager.GetTwoToneProperties().Count;
				if (tableManager.GetTwoToneProperties().Count > 0)
				{
					result = serializer.SerializeTwoToneProperty(tableManager.GetTwoToneProperties()[index]);
				}
				break;
			case RadioConstants.DatabaseId.DbFtss:
				// The five-tone signal config is a single record, so count is not written and
				// index is ignored.
				result = serializer.SerializeFiveToneSignalConfig(tableManager.GetFiveToneSignalConfig());
				break;
			case RadioConstants.DatabaseId.DbFtcs:
				count = tableManager.GetFiveToneCodeSequences().Count;
				if (tableManager.GetFiveToneCodeSequences().Count > 0)
				{
					result = serializer.SerializeFiveToneCodeSeq(tableManager.GetFiveToneCodeSequences()[index]);
				}
				break;
			case RadioConstants.DatabaseId.DbFtcm:
				count = tableManager.GetFiveToneCodeTelegrams().Count;
				if (tableManager.GetFiveToneCodeTelegrams().Count > 0)
				{
					result = serializer.SerializeFiveToneCodeTelegram(tableManager.GetFiveToneCodeTelegrams()[index]);
				}
				break;
			case RadioConstants.DatabaseId.DbFtdd:
				count = tableManager.GetFiveToneDecodeDefs().Count;
				if (tableManager.GetFiveToneDecodeDefs().Count > 0)
				{
					result = serializer.SerializeFiveToneDecodeDef(tableManager.GetFiveToneDecodeDefs()[index]);
				}
				break;
			case RadioConstants.DatabaseId.DbFtaa:
				count = tableManager.GetFiveToneAutoAcks().Count;
				if (tableManager.GetFiveToneAutoAcks().Count > 0)
				{
					result = serializer.SerializeFiveToneAutoAck(tableManager.GetFiveToneAutoAcks()[index]);
				}
				break;
			case RadioConstants.DatabaseId.DbFts:
				count = tableManager.GetFiveToneSystems().Count;
				if (tableManager.GetFiveToneSystems().Count > 0)
				{
					result = serializer.SerializeFiveToneSys(tableManager.GetFiveToneSystems()[index]);
				}
				break;
			case RadioConstants.DatabaseId.DbFtcl:
				count = tableManager.GetFiveToneContacts().Count;
				if (tableManager.GetFiveToneContacts().Count > 0)
				{
					result = serializer.SerializeFiveToneContact(tableManager.GetFiveToneContacts()[index]);
				}
				break;
			case RadioConstants.DatabaseId.DbFtf:
				count = tableManager.GetFiveToneProperties().Count;
				if (tableManager.GetFiveToneProperties().Count > 0)
				{
					result = serializer.SerializeFiveToneProperty(tableManager.GetFiveToneProperties()[index]);
				}
				break;
			case RadioConstants.DatabaseId.DbZl:
				count = tableManager.GetZones().Count;
				if (tableManager.GetZones().Count > 0)
				{
					result = serializer.SerializeZoneSelect(tableManager.GetZones()[index], false);
				}
				break;
			case RadioConstants.DatabaseId.DbChl:
				count = tableManager.GetChannels().Count;
				if (tableManager.GetChannels().Count > 0)
				{
					result = serializer.SerializeChannel(tableManager.GetChannels()[index], false);
				}
				break;
			// Personal contacts are available only through this method; ReadEncryptKeyTable has no
			// case for them.
			case RadioConstants.DatabaseId.DbTel:
				count = tableManager.GetPcontacts().Count;
				if (count > 0)
				{
					result = serializer.SerializePersonalContact(tableManager.GetPcontacts()[index]);
				}
				break;
			}
		}
		catch
		{
		}
		// Null when tableId matches no case, when the list is empty, or when an exception such as
		// an out-of-range index was caught.
		return result;
	}

	/// <summary>
	/// Serves ids above 24 for HightVer radios, as the EncryptDbId enum, and mirrors
	/// ReadPresetTable with two additions: the spare and backup DMR key tables. Exception handling
	/// and the way count is reported are the same as in ReadPresetTable.
	/// </summary>
	public byte[] ReadEncryptKeyTable(RadioConstants.EncryptDbId tableId, RadioDataSet tableManager, int index, ref int count)
	{
		IList<DBT_PRESET_SMS> list = null;
		byte[] result = null;
		try
		{
			switch (tableId)
			{
			case RadioConstants.EncryptDbId.DbKeySpare:
				count = tableManager.GetDmrKeyTablesSpare().Count;
				if (tableManager.GetDmrKeyTablesSpare().Count > 0)
				{
					// ToByteArray gets true for both spare and backup tables. ReadTableData calls
					// this method only when HightVer is set, which matches the flag that the
					// primary key table case passes there.
					result = tableManager.GetDmrKeyTablesSpare()[index].ToByteArray(true);
				}
				break;
			case RadioConstants.EncryptDbId.DbKeyBackup:
				count = tableManager.GetDmrKeyTablesBackup().Count;
				if (tableManager.GetDmrKeyTablesBackup().Count > 0)
				{
					result = tableManager.GetDmrKeyTablesBackup()[index].ToByteArray(true);
				}
				break;
			case RadioConstants.EncryptDbId.DbCg:
				count = tableManager.GetDcgs().Count;
				if (tableManager.GetDcgs().Count > 0)
				{
					result = serializer.SerializeDcg(tableManager.GetDcgs()[index]);
				}
				break;
			case RadioConstants.EncryptDbId.DbCl:
				count = tableManager.GetDcontacts().Count;
				if (tableManager.GetDcontacts().Count > 0)
				{
					result = serializer.SerializeDigitalContact(tableManager.GetDcontacts()[index]);
				}
				break;
			case RadioConstants.EncryptDbId.DbRxgl:
				count = tableManager.GetRxGroupLists().Count;
				if (tableManager.GetRxGroupLists().Count > 0)
				{
					// Passes true where ReadPresetTable passes false for the same record type; the
					// zone and channel cases below do the same.
					result = serializer.SerializeRxGroupListSelect(tableManager.GetRxGroupLists()[index], true);
				}
				break;
			case RadioConstants.EncryptDbId.DbPml:
			{
				list = textFieldCodec.GetPresetSmsList(tableManager);
				count = list.Count;
				// This case tests the ref count value already assigned from list.Count, which is
				// equivalent to testing list.Count.
				if (count > 0)
				{
					result = serializer.SerializePresetSms(list[index]);
				}
				break;
			}
			case RadioConstants.EncryptDbId.DbTts:
				count = tableManager.GetTwoToneSystems().Count;
				if (tableManager.GetTwoToneSystems().Count > 0)
				{
					result = serializer.SerializeTwoToneSys(tableManager.GetTwoToneSystems()[index]);
				}
				break;
			case RadioConstants.EncryptDbId.DbTtcl:
				count = tableManager.GetTwoToneContacts().Count;
				if (tableManager.GetTwoToneContacts().Count > 0)
				{
					result = serializer.SerializeTwoToneContact(tableManager.GetTwoToneContacts()[index]);
				}
				break;
			case RadioConstants.EncryptDbId.DbTtf:
				count = tableManager.GetTwoToneProperties().Count;
				if (tableManager.GetTwoToneProperties().Count > 0)
				{
					result = serializer.SerializeTwoToneProperty(tableManager.GetTwoToneProperties()[index]);
				}
				break;
			case RadioConstants.EncryptDbId.DbFtss:
				// Single-record table: count is not written and index is ignored.
				result = serializer.SerializeFiveToneSignalConfig(tableManager.GetFiveToneSignalConfig());
				break;
			case RadioConstants.EncryptDbId.DbFtcs:
				count = tableManager.GetFiveToneCodeSequences().Count;
				if (tableManager.GetFiveToneCodeSequences().Count > 0)
				{
					result = serializer.SerializeFiveToneCodeSeq(tableManager.GetFiveToneCodeSequences()[index]);
				}
				break;
			case RadioConstants.EncryptDbId.DbFtcm:
				count = tableManager.GetFiveToneCodeTelegrams().Count;
				if (tableManager.GetFiveToneCodeTelegrams().Count > 0)
				{
					result = serializer.SerializeFiveToneCodeTelegram(tableManager.GetFiveToneCodeTelegrams()[index]);
				}
				break;
			case RadioConstants.EncryptDbId.DbFtdd:
				count = tableManager.GetFiveToneDecodeDefs().Count;
				if (tableManager.GetFiveToneDecodeDefs().Count > 0)
				{
					result = serializer.SerializeFiveToneDecodeDef(tableManager.GetFiveToneDecodeDefs()[index]);
				}
				break;
			case RadioConstants.EncryptDbId.DbFtaa:
				count = tableManager.GetFiveToneAutoAcks().Count;
				if (tableManager.GetFiveToneAutoAcks().Count > 0)
				{
					result = serializer.SerializeFiveToneAutoAck(tableManager.GetFiveToneAutoAcks()[index]);
				}
				break;
			case RadioConstants.EncryptDbId.DbFts:
				count = tableManager.GetFiveToneSystems().Count;
				if (tableManager.GetFiveToneSystems().Count > 0)
				{
					result = serializer.SerializeFiveToneSys(tableManager.GetFiveToneSystems()[index]);
				}
				break;
			case RadioConstants.EncryptDbId.DbFtcl:
				count = tableManager.GetFiveToneContacts().Count;
				if (tableManager.GetFiveToneContacts().Count > 0)
				{
					result = serializer.SerializeFiveToneContact(tableManager.GetFiveToneContacts()[index]);
				}
				break;
			case RadioConstants.EncryptDbId.DbFtf:
				count = tableManager.GetFiveToneProperties().Count;
				if (tableManager.GetFiveToneProperties().Count > 0)
				{
					result = serializer.SerializeFiveToneProperty(tableManager.GetFiveToneProperties()[index]);
				}
				break;
			case RadioConstants.EncryptDbId.DbZl:
				count = tableManager.GetZones().Count;
				if (tableManager.GetZones().Count > 0)
				{
					result = serializer.SerializeZoneSelect(tableManager.GetZones()[index], true);
				}
				break;
			case RadioConstants.EncryptDbId.DbChl:
				count = tableManager.GetChannels().Count;
				if (tableManager.GetChannels().Count > 0)
				{
					result = serializer.SerializeChannel(tableManager.GetChannels()[index], true);
				}
				break;
			}
		}
		catch
		{
		}
		// Null when no case matched, when the list was empty, or when an exception was caught;
		// count may already have been updated in the last two situations.
		return result;
	}
}
