// Stand-in for the maker's common library (JALBETIX_Common, also reached as BFDX_Common): list items, text files, hex strings.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

namespace JALBETIX_Common
{
	public class ListItem
	{
		public ListItem(string key, string text) { Key = key; Text = text; }
		public string Key { get; set; }
		public string Text { get; set; }
		public override string ToString() { return Text; }
	}

	public class TXTManager
	{
		public IList<string> ReadTxt(string path) { return File.ReadAllLines(path).ToList(); }
		public void WriteTxt(string path, IList<string> lines) { File.WriteAllLines(path, lines); }
	}

	public class JALBETIX_EncodingConvert
	{
		public static string ByteArrayToHexString(byte[] data) { return new SoapHexBinary(data).ToString(); }
		public static byte[] HexStringToByteArray(string hex) { return SoapHexBinary.Parse(hex).Value; }
	}
}

namespace BFDX_Common
{
	public class ListItem : JALBETIX_Common.ListItem { public ListItem(string key, string text) : base(key, text) { } }
	public class TXTManager : JALBETIX_Common.TXTManager { }
	public class BFDX_EncodingConvert : JALBETIX_Common.JALBETIX_EncodingConvert { }
}
