using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DM037_V2.Model;
using Xunit;

public class DataLayerTests
{
	// Before the test methods are compiled: Mono runs the static initializers they reach (which read the texts) at that time.
	public DataLayerTests()
	{
		TestProgram.Start();
	}

	/// <summary>A second channel, in a second zone, made by the program's own builder.</summary>
	internal static void AddChannelInNewZone(RadioDataSet data)
	{
		CodeplugBuilder builder = new CodeplugBuilder();
		DBT_CHANNEL channel = builder.BuildChannel(data, 1);
		channel.ulRxFre += 12500;
		data.GetChannels().Add(channel);
		DBT_ZONE zone = builder.BuildZone(data);
		zone.LstChannel.Add(channel);
		data.GetZones().Add(zone);
	}

	static RadioDataSet NewCodeplug()
	{
		RadioDataSet data = new CodeplugManager().CreateDefaultCodeplug(CodeplugManager.DefaultModel, OptionFunctionCatalog.NoneOption, false);
		CodeplugBuilder builder = new CodeplugBuilder();
		AddChannelInNewZone(data);
		data.GetDAlarms().Add(builder.BuildDigitalAlarm(data));
		data.GetAAlarms().Add(builder.BuildAnalogAlarm(data));
		data.GetScans().Add(builder.BuildScan(data));
		data.GetRoams().Add(builder.BuildRoam(data));
		data.GetDcontacts().Add(builder.BuildDigitalContact(RadioConstants.ChannelType.Digital, data));
		data.GetRxGroupLists().Add(builder.BuildRxGroupList(data));
		data.GetTwoToneSystems().Add(builder.BuildTwoToneSystem(data));
		data.GetTwoToneContacts().Add(builder.BuildTwoToneContact(data));
		data.GetTwoToneProperties().Add(builder.BuildTwoToneProperty(data));
		data.GetFiveToneCodeSequences().Add(builder.BuildFiveToneCodeSequence(data));
		data.GetFiveToneCodeTelegrams().Add(builder.BuildFiveToneCodeTelegram(data));
		data.GetFiveToneDecodeDefs().Add(builder.BuildFiveToneDecodeDefinition(data));
		data.GetFiveToneAutoAcks().Add(builder.BuildFiveToneAutoAck(data));
		data.GetFiveToneSystems().Add(builder.BuildFiveToneSystem(data));
		data.GetFiveToneContacts().Add(builder.BuildFiveToneContact(data));
		data.GetFiveToneProperties().Add(builder.BuildFiveToneProperty(data));
		EncryptKeyManager keys = new EncryptKeyManager();
		data.GetDmrKeyTablesPrimary().Add(keys.CreateEncryptKey(data, 0));
		data.GetDmrKeyTablesSpare().Add(keys.CreateEncryptKey(data, 5));
		data.GetDmrKeyTablesBackup().Add(keys.CreateEncryptKey(data, 6));
		for (byte i = 0; i < 2; i++)
		{
			byte[] text = new byte[512];
			System.Text.Encoding.Unicode.GetBytes("SMS " + i).CopyTo(text, 0);
			data.GetPresetSms()[i] = new DBT_PRESET_SMS { ucSmsId = i, usContentLen = 10, strContent = text };
		}
		return data;
	}

	// Every table as the program writes it, line by line.
	static List<string> Tables(RadioDataSet data)
	{
		List<string> tables = new List<string>();
		DbtRequestBuilder conv = new DbtRequestBuilder();
		int max = new RadioProgrammer().GetPageCount(data.GetRadio().HightVer);
		for (int part = 1; part <= max; part++)
		{
			int count = 1;
			for (int i = 0; i < count; i++)
			{
				byte[] bytes = conv.ReadTableData((byte)part, data, i, ref count);
				tables.Add(part + ":" + i + ":" + (bytes == null ? "-" : System.BitConverter.ToString(bytes)));
			}
		}
		return tables;
	}

	[Fact]
	public void NewCodeplugSavedAndLoadedGivesEqualTables()
	{
		RadioDataSet data = NewCodeplug();
		string path = Path.Combine(Path.GetTempPath(), "tdata-roundtrip.dat");
		RecordFileCodec.SaveRecords(path, data, null, null);
		RadioDataSet loaded = RecordFileCodec.LoadRecords(path, out _, out _, false);
		Assert.NotNull(loaded);
		Assert.Equal(Tables(data), Tables(loaded));
	}

	// Every field of a record (and of its bit-field parts and arrays) set to a value that is not its default.
	static object Vary(object value, Type type, ref int k)
	{
		k++;
		if (type == typeof(bool))
			return true;
		if (type == typeof(string))
			return "N" + k;
		if (type.IsPrimitive)
			return Convert.ChangeType(k % 2 + 1, type); // small: the parser clamps some out-of-range values (GPS navigation)
		if (value is Array array)
		{
			for (int i = 0; i < array.Length; i++)
				array.SetValue(type == typeof(byte[]) ? (byte)('A' + (i + k) % 26) : Vary(array.GetValue(i), type.GetElementType(), ref k), i);
			return array;
		}
		if (type.IsValueType && !type.IsEnum)
			foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
				field.SetValue(value, Vary(field.GetValue(value), field.FieldType, ref k));
		return value;
	}

	static void RoundTrip<T>(string kind, T record, Func<T, byte[]> serialize, Func<byte[], T> parse, bool vary = true)
	{
		int k = 0;
		byte[] bytes = serialize(vary ? (T)Vary(record, typeof(T), ref k) : record);
		Assert.True(bytes.SequenceEqual(serialize(parse(bytes))), kind);
	}

	[Fact]
	public void EachRecordKindSerializedParsedAndSerializedAgainGivesSameBytes()
	{
		RadioDataSet data = NewCodeplug();
		RadioDataSerializer s = new RadioDataSerializer();
		RecordParser p = new RecordParser();
		RoundTrip("ProductInfo", data.GetProductInfo(), s.SerializeProductInfo, p.ParseProductInfo);
		RoundTrip("IdentityInfo", data.GetIdentityInfo(), s.SerializeIdentityInfo, p.ParseIdentityInfo);
		foreach (bool compact in new[] { false, true })
		{
			RoundTrip("Gs", data.GetGsSettings(), r => s.SerializeGsSelect(r, compact), b => p.ParseGeneralSettings(b, compact));
			RoundTrip("Button", data.GetButton(), r => s.SerializeButtonSelect(r, compact), b => p.ParseButtons(b, compact));
			RoundTrip("Menu", data.GetMenu(), r => s.SerializeMenu(r, compact), b => p.ParseMenu(b, compact));
			RoundTrip("RxGroupList", data.GetRxGroupLists()[1], r => s.SerializeRxGroupListSelect(r, compact), b => p.ParseRxGroupList(b, compact));
			RoundTrip("Zone", data.GetZones()[0], r => s.SerializeZoneSelect(r, compact), b =>
			{
				DBT_ZONE zone = p.ParseZone(data, b, compact);
				zone.LstChannel = new ZoneManager().ToChannelList(data, zone.usnChArray);
				return zone;
			});
			RoundTrip("Channel", data.GetChannels()[1], r => s.SerializeChannel(r, compact), b => p.ParseChannel(b, compact));
		}
		RoundTrip("Gps", data.GetGps(), s.SerializeGps, p.ParseGpsSettings);
		RoundTrip("GpsCompact", data.GetGps(), s.SerializeGpsCompact, p.ParseGpsSettingsAlt);
		RoundTrip("UiPrompt", data.GetUiPrompt(), s.SerializeUiPrompt, p.ParseUiPrompt);
		RoundTrip("PatrolUpdate", data.GetPatrolUpdate(), s.SerializePatrolUpdate, p.ParsePatrolUpdate);
		RoundTrip("VoiceRecording", data.GetVoiceRecording(), s.SerializeVoiceRecording, p.ParseVoiceRecording);
		RoundTrip("Gpio", data.GetGpio(), s.SerializeGpio, p.ParseGpio);
		RoundTrip("Telemetry", data.GetTelemetry(), s.SerializeTelemetry, p.ParseTelemetry);
		RoundTrip("WorkAlone", data.GetWorkAlone(), s.SerializeWorkAlone, p.ParseWorkAlone);
		RoundTrip("DigitalAlarm", data.GetDAlarms()[0], s.SerializeDigitalAlarm, p.ParseDigitalAlarm);
		RoundTrip("AnalogAlarm", data.GetAAlarms()[0], s.SerializeAnalogAlarm, p.ParseAnalogAlarm);
		RoundTrip("ScanBasic", data.GetScanBasic(), s.SerializeScanBasic, p.ParseScanBasic);
		RoundTrip("Scan", data.GetScans()[0], s.SerializeScan, p.ParseScan);
		RoundTrip("RoamBasic", data.GetRoamBasic(), s.SerializeRoamBasic, p.ParseRoamBasic);
		RoundTrip("Roam", data.GetRoams()[0], s.SerializeRoam, p.ParseRoam);
		RoundTrip("DmrBasic", data.GetDmrBasic(), s.SerializeDmrBasic, p.ParseDmrBasic);
		RoundTrip("DmrEncryptKey", data.GetDmrEncryptKey(), s.SerializeDmrEncryptKey, p.ParseDmrEncryptKey);
		RoundTrip("Dcg", data.GetDcgs()[0], s.SerializeDcg, p.ParseDcg);
		RoundTrip("DigitalContact", data.GetDcontacts()[0], s.SerializeDigitalContact, p.ParseDigitalContact);
		RoundTrip("PresetSms", data.GetPresetSms()[0], s.SerializePresetSms, p.ParsePresetSms);
		RoundTrip("TwoToneSys", data.GetTwoToneSystems()[0], s.SerializeTwoToneSys, p.ParseTwoToneSystem);
		RoundTrip("TwoToneContact", data.GetTwoToneContacts()[0], s.SerializeTwoToneContact, p.ParseTwoToneContact);
		RoundTrip("TwoToneProperty", data.GetTwoToneProperties()[0], s.SerializeTwoToneProperty, p.ParseTwoToneProperty);
		RoundTrip("FiveToneCodeSeq", data.GetFiveToneCodeSequences()[0], s.SerializeFiveToneCodeSeq, p.ParseFiveToneCodeSeq);
		RoundTrip("FiveToneSignalConfig", data.GetFiveToneSignalConfig(), s.SerializeFiveToneSignalConfig, p.ParseFiveToneSignalConfig);
		RoundTrip("FiveToneCodeTelegram", data.GetFiveToneCodeTelegrams()[0], s.SerializeFiveToneCodeTelegram, p.ParseFiveToneCodeTelegram);
		RoundTrip("FiveToneDecodeDef", data.GetFiveToneDecodeDefs()[0], s.SerializeFiveToneDecodeDef, p.ParseFiveToneDecodeDef);
		RoundTrip("FiveToneAutoAck", data.GetFiveToneAutoAcks()[0], s.SerializeFiveToneAutoAck, p.ParseFiveToneAutoAck);
		RoundTrip("FiveToneSys", data.GetFiveToneSystems()[0], s.SerializeFiveToneSys, p.ParseFiveToneSystem);
		RoundTrip("FiveToneContact", data.GetFiveToneContacts()[0], s.SerializeFiveToneContact, p.ParseFiveToneContact);
		RoundTrip("FiveToneProperty", data.GetFiveToneProperties()[0], s.SerializeFiveToneProperty, p.ParseFiveToneProperty);
		RoundTrip("PersonalContact", new CodeplugBuilder().BuildPhoneContact(data), s.SerializePersonalContact, p.ParsePersonalContact);
		RoundTrip("PatrolSys", data.GetPatrolSys(), s.SerializePatrolSys, p.ParsePatrolSystem);
		RoundTrip("Bluetooth", data.GetBluetooth(), s.SerializeBluetooth, p.ParseBluetooth);
		// Sized by their own length fields.
		RoundTrip("CommData", new DBT_COMMData { ucTableId = 7, ucOptType = 2, usItemTotalNum = 2, usItemSize = 3, usCurItemStartIndex = 1, ucnData = new byte[] { 1, 2, 3, 4, 5, 6 } }, s.SerializeCommData, p.ParseCommData, false);
		RoundTrip("CommCmd", new DBT_COMMCMD { usFramePrefix = 0x55AA, usCrcResult = 0x1234, ucCpsCmd = 9, ucEncyptMode = 1, usParaLen = 3, ucnPara = new byte[] { 7, 8, 9 } }, s.SerializeCommCmd, p.ParseCommCommand, false);
		RoundTrip("FileBlock", new FileBlockModel { ucBlockSize = 4, ucReserve = new byte[2], ucOffset = 0x100, ucDataBlock = new byte[] { 1, 2, 3, 4 } }, s.SerializeFileBlock, p.ParseFileBlock, false);
	}

	[Fact]
	public void LoadingAFileThatIsNotACodeplugTellsTheUserAndGivesNothing()
	{
		string path = Path.Combine(Path.GetTempPath(), "tdata-not-a-codeplug.dat");
		File.WriteAllLines(path, new[] { "0123456789ABCDEF", "not a codeplug" });
		bool told = false;
		// LoadRecords tells the user with a modal MessageBox: read and close it from a timer of this thread.
		using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
		{
			timer.Tick += (sender, e) =>
			{
				foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
					if (form.Modal)
					{
						told = true;
						form.Close();
					}
			};
			timer.Start();
			Assert.Null(RecordFileCodec.LoadRecords(path, out _, out _, false));
		}
		Assert.True(told);
	}

	static IEnumerable<System.Windows.Forms.Control> All(System.Windows.Forms.Control parent)
	{
		return parent.Controls.Cast<System.Windows.Forms.Control>().SelectMany(c => new[] { c }.Concat(All(c)));
	}

	[Fact]
	public void NumberTypedOnTheDmrPageReachesTheCodeplugWhenTheTreeTakesFocus()
	{
		using (EmptyForm main = new EmptyForm())
		{
			main.Show();
			RadioDataSet data = new CodeplugManager().CreateDefaultCodeplug(CodeplugManager.DefaultModel, OptionFunctionCatalog.NoneOption, false);
			DeviceTreeForm child = main.OpenChild(data, "tdata");
			System.Windows.Forms.TreeView tree = All(child).OfType<System.Windows.Forms.TreeView>().Single();
			tree.SelectedNode = tree.Nodes.Find(StringLoader.Lookup(-1786548509), true)[0];
			BFDX.Windows.Forms.ExNumericUpDown radioId = (BFDX.Windows.Forms.ExNumericUpDown)All(child).Single(c => c.Name == StringLoader.Lookup(-1786550143));
			radioId.Focus();
			radioId.Text = "1234";
			child.FocusTree();
			Assert.Equal(1234u, data.GetDmrBasic().ulRadioId);
		}
	}
}
