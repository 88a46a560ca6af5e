using System.Collections.Generic;
using System.Runtime.InteropServices;

// Wire frames and the structs that go through StructMarshaller / Marshal.SizeOf (RadioProgrammer).
namespace DM037_V2.Model
{
	/// <summary>CC_IND_DB_OPER payload: [table][opt][u16 total][u16 itemSize][u16 startIndex][data]</summary>
	public struct DBT_COMMData
	{
		public byte ucTableId, ucOptType;
		public ushort usItemTotalNum, usItemSize, usCurItemStartIndex;
		public byte[] ucnData;
	}

	/// <summary>Command frame: [u16 prefix][u16 crc][cmd][enc][u16 paraLen][para]</summary>
	public struct DBT_COMMCMD
	{
		public ushort usFramePrefix, usCrcResult;
		public byte ucCpsCmd, ucEncyptMode;
		public ushort usParaLen;
		public byte[] ucnPara;
	}

	/// <summary>RF calibration table (CC_IND_RF_PARA_OPER), items of 12 B.</summary>
	public class DBT_RF_DATA_DT
	{
		public byte ucTableId, ucSubItemCnt;
		public List<CCP_DB_RF_PARA_DT> lstRMPara;
	}

	/// <summary>12 B</summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct CCP_DB_RF_PARA_DT
	{
		public uint ulRxFreq, ulTxFreq;
		public ushort usParaValue, usReserve;
	}

	/// <summary>Parameter table item, 8 B (WriteParameter item size)</summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct FM_PARA_T
	{
		public uint ulFreq;
		public ushort usParaValue, usReserve;
	}

	/// <summary>CC_IND_RF_TX_CONTROL, 6 B</summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RF_TX_CONTROL
	{
		public uint ucFrequency;
		public byte ucID, ucState;
	}

	/// <summary>CC_IND_READ_FILE request, 4 B</summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct ReadFileModel
	{
		public ushort ucFileId;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] ucnReserved;
	}

	/// <summary>CC_IND_READ_FILE reply, 4 B</summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RSPReadFile
	{
		public uint ucFileLength;
	}

	/// <summary>CC_IND_READ_FILE_BLOCK request, 4 B</summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct ReadFileBlock
	{
		public uint ucOffSet;
	}

	/// <summary>File block: [u16 size][2 reserved][u32 offset][256 B data] = 264 B</summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct FileBlockModel
	{
		public ushort ucBlockSize;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] ucReserve;
		public uint ucOffset;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
		public byte[] ucDataBlock;
	}

	/// <summary>CC_IND_WRITE_FILE header: UTF-8 name (32 B) + u32 size = 36 B</summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct WriteFile
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
		public byte[] ucnFileName;
		public uint ucFileSize;
	}

	/// <summary>4 B, all reserved</summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct CCP_IND_SAVE_RF_DATA
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public byte[] ucReserve;
	}

	/// <summary>4 B, all reserved</summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct CCP_IND_RESTORE_FACTORY_DATA
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public byte[] ucReserve;
	}
}
