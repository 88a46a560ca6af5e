// Stand-in for the DR-1000 radio (a device): answers the CPS's frames (RadioProgrammer) from its own stored tables, keys and files.
// It uses the program's own frame builder, CRC, AES stand-in, parsers and enums, so no protocol number is copied here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using BFDX_Common;
using DM037_V2.Model;
using CommandCode = RadioConstants.CommandCode;
using DatabaseId = RadioConstants.DatabaseId;
using RequestOptType = RadioConstants.RequestOptType;
using SystemOperation = RadioConstants.SystemOperation;

public sealed class StandInRadio
{
	// Result codes of a COMMON reply (1-10 select the program's error texts; 4 is the text it also shows when it cannot decrypt).
	const byte ResultUnknown = 1, ResultBadFrame = 2, ResultPassword = 4;
	const byte OptRead = 4;            // DbtRequestBuilder.BuildRawRequest and RadioProgrammer.BuildRfRequest read with opt 4
	const int FileBlockSize = 256;     // the size RadioProgrammer.UploadFiles sends a file in

	private readonly RadioProgrammer frames = new RadioProgrammer();   // the program's frame builder, AES cipher and MD5
	private readonly RecordParser parser = new RecordParser();
	private readonly RadioDataSerializer serializer = new RadioDataSerializer();
	private readonly RSACryptoServiceProvider rsa;

	/// <summary>DB tables by id: a list of items of one size (a single table holds one item).</summary>
	public readonly Dictionary<byte, List<byte[]>> Tables = new Dictionary<byte, List<byte[]>>();
	/// <summary>RF calibration tables (49-78) by id: 12-byte items {u32 rx, u32 tx, u16 value, pad}.</summary>
	public readonly Dictionary<byte, List<byte[]>> RfTables = new Dictionary<byte, List<byte[]>>();
	/// <summary>Files uploaded by WRITE_FILE, by name, byte for byte.</summary>
	public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
	public SystemOperation Mode = SystemOperation.Normal;

	private byte[] readKey, writeKey;               // keys in force: enc 2 = read password, enc 1 = write password
	private byte[] storedReadKey, storedWriteKey;   // tables RPk/WPk; in force after a reboot or Normal mode
	private byte[] readingFile;
	private string uploadName;

	/// <param name="privateKeyXml">The radio's RSA private key (.NET XML, a leading comment allowed); null = the radio refuses to sign.</param>
	public StandInRadio(string privateKeyXml)
	{
		if (privateKeyXml != null)
		{
			rsa = new RSACryptoServiceProvider();
			rsa.FromXmlString(privateKeyXml.Substring(privateKeyXml.IndexOf("<RSAKeyValue")));
		}
		frames.InitAesCipher();
		Password = string.Empty;

		// Product info of the program's default model: ASCII model code (less the suffix the program adds), option code, band.
		Model model = CodeplugManager.DefaultModel;
		string code = model.ModelCode, suffix = StringLoader.Lookup(-1786554569);
		if (code.EndsWith(suffix))
			code = code.Substring(0, code.Length - suffix.Length);
		byte[] productInfo = new byte[16];
		Array.Copy(Encoding.ASCII.GetBytes(code), productInfo, Math.Min(code.Length, 7));
		productInfo[7] = (byte)'0';   // option code 48: no option functions (OptionFunctionCatalog.FindByCode)
		BitConverter.GetBytes((ushort)model.Frequency.Minimum).CopyTo(productInfo, 8);
		BitConverter.GetBytes((ushort)model.Frequency.Maximum).CopyTo(productInfo, 10);
		Tables[(byte)DatabaseId.DbPi] = new List<byte[]> { productInfo };

		// Blank RF calibration (one item per table), so that a clone export finds every table.
		for (int table = 49; table <= 78; table++)
			RfTables[(byte)table] = new List<byte[]> { new byte[12] };
	}

	/// <summary>Sets the programming password (read and write) at once, as if set and rebooted.</summary>
	public string Password
	{
		set { readKey = writeKey = storedReadKey = storedWriteKey = frames.HashPassword(value); }
	}

	/// <summary>Loads a codeplug file (RecordFileCodec format) into the tables; its key tables are left out (see Password).</summary>
	public void Seed(string path)
	{
		frames.AesCipher.Key = frames.HashPassword(string.Empty);
		string delimiter = StringLoader.Lookup(-1786519077);
		IList<string> lines = new TXTManager().ReadTxt(path);
		bool highVersion = false;
		int i = 0;
		Tables.Clear();
		for (; i < lines.Count && lines[i] != delimiter; i++)
		{
			byte[] src = frames.AesCipher.Decrypt(BFDX_EncodingConvert.HexStringToByteArray(lines[i]));
			byte table = src[0];
			byte[] item = src.Skip(8).ToArray();
			if (table == (byte)DatabaseId.DbRPk || table == (byte)DatabaseId.DbWPk)
				continue;
			if (table == (byte)DatabaseId.DbPi)
				highVersion = new CodeplugManager().GetModelFromBytes(item)?.HightVer == true;
			if (!Tables.ContainsKey(table))
				Tables[table] = new List<byte[]>();
			Tables[table].Add(item);
		}
		for (i++; i < lines.Count; i++)
		{
			byte[] src = frames.AesCipher.Decrypt(BFDX_EncodingConvert.HexStringToByteArray(lines[i]));
			if (highVersion)
				RfTables[src[0]] = Split(src, 4, 12, src[1]);   // [table, count, 0, 0] + items
			else
				Tables[src[0]] = Split(src, 8, BitConverter.ToUInt16(src, 4), BitConverter.ToUInt16(src, 2));   // DBT_COMMData
		}
	}

	/// <summary>Answers one frame of the program with one reply frame.</summary>
	public byte[] Handle(byte[] frame)
	{
		if (frame == null || frame.Length < 8 || frame[0] != 0x5A || frame[1] != 0xA5 || BitConverter.ToUInt16(frame, 6) + 8 != frame.Length)
			return Common(frame != null && frame.Length > 4 ? frame[4] : (byte)0, ResultBadFrame, 0);
		DBT_COMMCMD command = parser.ParseCommCommand(frame);
		byte[] crcData = new byte[frame.Length - 4];
		Array.Copy(frame, 4, crcData, 0, crcData.Length);
		if (ChecksumUtil.ComputeCrc16(crcData) != command.usCrcResult)
			return Common(command.ucCpsCmd, ResultBadFrame, 0);

		byte enc = command.ucEncyptMode;
		byte[] para = command.ucnPara;
		if (enc != 0)
		{
			para = null;
			foreach (byte[] key in enc == 2 ? new[] { readKey } : enc == 1 ? new[] { writeKey } : new[] { writeKey, readKey })
			{
				frames.AesCipher.Key = key;   // also the key of the reply
				if ((para = frames.AesCipher.Decrypt(command.ucnPara)) != null)
					break;
			}
			if (para == null)
				return Common(command.ucCpsCmd, ResultPassword, 0);
		}

		byte[] reply;
		try
		{
			reply = Answer(command.ucCpsCmd, enc, para);
		}
		catch (Exception)   // a request too short or inconsistent for its command
		{
			reply = Common(command.ucCpsCmd, ResultBadFrame, 0);
		}
		// New keys (RPk/WPk writes) take effect after the reply, in Normal mode or on reboot: the program ends its job under the old key.
		if (command.ucCpsCmd == (byte)CommandCode.CC_IND_DEVICE_REBOOT || Mode == SystemOperation.Normal)
		{
			readKey = storedReadKey;
			writeKey = storedWriteKey;
		}
		return reply;
	}

	private byte[] Answer(byte cmd, byte enc, byte[] para)
	{
		switch ((CommandCode)cmd)
		{
		case CommandCode.CC_IND_SET_WORK_MODE:
			Mode = (SystemOperation)para[0];
			return Common(cmd, 0, enc);

		case CommandCode.CC_IND_SIGNATURE_VERIFY:
			byte[] signature = new byte[132];   // [result, 0, 0, 0] + 128-byte signature of the challenge
			if (rsa != null)
				rsa.SignData(para, "SHA1").CopyTo(signature, 4);
			else
				signature[0] = 1;
			return Reply(CommandCode.CC_RSP_SIGNATURE_VERIFY, enc, signature);

		case CommandCode.CC_IND_DB_OPER:
			return DbOper(enc, para);

		case CommandCode.CC_IND_READ_FILE:
			// File id N is the stored file named after FileId N (any extension), or "N".
			ushort fileId = ((ReadFileModel)StructMarshaller.FromBytes(para, typeof(ReadFileModel))).ucFileId;
			string idName = ((RadioConstants.FileId)fileId).ToString();
			readingFile = Files.Where(f => Path.GetFileNameWithoutExtension(f.Key) == idName || f.Key == idName).Select(f => f.Value).FirstOrDefault();
			RSPReadFile fileInfo = new RSPReadFile();
			fileInfo.ucFileLength = readingFile == null ? 0u : (uint)readingFile.Length;
			return Reply(CommandCode.CC_RSP_READ_FILE, enc, StructMarshaller.ToBytes(fileInfo));

		case CommandCode.CC_IND_READ_FILE_BLOCK:
			uint offset = ((DM037_V2.Model.ReadFileBlock)StructMarshaller.FromBytes(para, typeof(DM037_V2.Model.ReadFileBlock))).ucOffSet;
			int size = readingFile == null || offset >= readingFile.Length ? 0 : Math.Min(FileBlockSize, readingFile.Length - (int)offset);
			FileBlockModel block = new FileBlockModel();
			block.ucBlockSize = (ushort)size;   // 0 = error for the program
			block.ucOffset = offset;
			block.ucDataBlock = new byte[size];
			if (size > 0)
				Array.Copy(readingFile, offset, block.ucDataBlock, 0, size);
			return Reply(CommandCode.CC_RSP_READ_FILE_BLOCK, enc, serializer.SerializeFileBlock(block));

		case CommandCode.CC_IND_WRITE_FILE:
			WriteFile header = (WriteFile)StructMarshaller.FromBytes(para, typeof(WriteFile));
			uploadName = Encoding.UTF8.GetString(header.ucnFileName).TrimEnd('\0');
			Files[uploadName] = new byte[header.ucFileSize];
			return Common(cmd, 0, enc);

		case CommandCode.CC_IND_WRITE_FILE_BLOCK:
			FileBlockModel upload = parser.ParseFileBlock(para);
			Array.Copy(upload.ucDataBlock, 0, Files[uploadName], upload.ucOffset, upload.ucBlockSize);   // throws past the announced size
			return Common(cmd, 0, enc);

		case CommandCode.CC_IND_RF_PARA_OPER:
			// Request [count, opt, 2, table] + 12-byte items; the program reads the raw reply: [8]=count, items from [12].
			byte table = para[3];
			if (para[1] != OptRead)
			{
				RfTables[table] = Split(para, 4, 12, para[0]);
				return Common(cmd, 0, enc);
			}
			List<byte[]> rf;
			if (!RfTables.TryGetValue(table, out rf))
				rf = new List<byte[]>();
			return Reply(CommandCode.CC_RSP_RF_OPER, enc, new byte[] { (byte)rf.Count, OptRead, 2, table }.Concat(rf.SelectMany(x => x)).ToArray());

		case CommandCode.CC_IND_RF_TX_CONTROL:
			return Common(cmd, 0, enc);

		case CommandCode.CC_IND_DEVICE_REBOOT:
			Mode = SystemOperation.Normal;
			return Common(cmd, 0, enc);
		}
		return Common(cmd, ResultUnknown, enc);
	}

	/// <summary>DB_OPER: DBT_COMMData [table][opt][u16 total][u16 itemSize][u16 startIndex][data].</summary>
	private byte[] DbOper(byte enc, byte[] para)
	{
		byte table = para[0], opt = para[1];
		int total = BitConverter.ToUInt16(para, 2), size = BitConverter.ToUInt16(para, 4), start = BitConverter.ToUInt16(para, 6);
		// The codeplug tables (2..47) only under the programming password; product info and tuning parameters (48-68) in clear.
		if (enc == 0 && table >= (byte)DatabaseId.DbIi && table < (byte)DatabaseId.CPS_DB_ID_AT_STAND_WAV_DECT_THRES)
			return Common((byte)CommandCode.CC_IND_DB_OPER, ResultPassword, enc);

		List<byte[]> items;
		if (!Tables.TryGetValue(table, out items))
			Tables[table] = items = new List<byte[]>();
		int itemSize = items.Count > 0 ? items[0].Length : 0;

		if (opt == OptRead)
		{
			// From the start index, as many as fit in one frame (at least one while below the count); keys are never shown.
			int count = table == (byte)DatabaseId.DbRPk || table == (byte)DatabaseId.DbWPk ? 0 : Math.Max(0, items.Count - start);
			if (itemSize > 0)
				count = Math.Min(count, Math.Max(1, (RadioProgrammer.MaxFrameSize - 32) / itemSize));
			return Reply(CommandCode.CC_RSP_DB_OPER, enc, Comm(table, opt, count, itemSize, start, items.Skip(start).Take(count)));
		}
		if (opt == (byte)RequestOptType.Clear)
		{
			items.Clear();
			return Reply(CommandCode.CC_RSP_DB_OPER, enc, Comm(table, opt, 0, 0, 0, items));
		}
		if (opt == (byte)RequestOptType.QueryCount && total == 0)
			return Reply(CommandCode.CC_RSP_DB_OPER, enc, Comm(table, opt, items.Count, itemSize, 0, new byte[0][]));

		// Write: list items at the start index (Add), or the whole table (opt 3: single tables and parameter tables).
		List<byte[]> data = Split(para, 8, size, total);
		if (opt != (byte)RequestOptType.Add)
		{
			items.Clear();
			start = 0;
		}
		for (int i = 0; i < data.Count; i++)
		{
			if (start + i < items.Count)
				items[start + i] = data[i];
			else
				items.Add(data[i]);
		}
		if (table == (byte)DatabaseId.DbRPk)
			storedReadKey = data[0];
		if (table == (byte)DatabaseId.DbWPk)
			storedWriteKey = data[0];
		return Reply(CommandCode.CC_RSP_DB_OPER, enc, new byte[] { table, opt, 0, 0 });   // [table, x, result, x]
	}

	private byte[] Comm(byte table, byte opt, int total, int itemSize, int start, IEnumerable<byte[]> items)
	{
		DBT_COMMData data = new DBT_COMMData();
		data.ucTableId = table;
		data.ucOptType = opt;
		data.usItemTotalNum = (ushort)total;
		data.usItemSize = (ushort)itemSize;
		data.usCurItemStartIndex = (ushort)start;
		data.ucnData = items.SelectMany(x => x).ToArray();
		return serializer.SerializeCommData(data);
	}

	private static List<byte[]> Split(byte[] src, int offset, int itemSize, int count)
	{
		List<byte[]> items = new List<byte[]>();
		for (int i = 0; i < count; i++)
		{
			byte[] item = new byte[itemSize];
			Array.Copy(src, offset + i * itemSize, item, 0, itemSize);   // throws if the request is shorter than it says
			items.Add(item);
		}
		return items;
	}

	/// <summary>COMMON reply [cmd, result, result, 0, 0, 0, 0, 0]: the result is read at [1] for commands and at [2] for tables.</summary>
	private byte[] Common(byte cmd, byte result, byte enc)
	{
		return Reply(CommandCode.CC_RSP_COMMON, enc, new byte[] { cmd, result, result, 0, 0, 0, 0, 0 });
	}

	/// <summary>A reply frame, encrypted (enc != 0) with the key that decrypted the request.</summary>
	private byte[] Reply(CommandCode code, byte enc, byte[] payload)
	{
		return frames.BuildCommandFrame(code, enc, payload);
	}
}
