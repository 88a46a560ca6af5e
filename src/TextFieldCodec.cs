using System;
using System.Collections.Generic;
using System.Text;

using DM037_V2.Model;

using BFDX_Common;

/// <summary>
/// プリセットメッセージ情報制御クラス
/// </summary>
public sealed class TextFieldCodec
{
	public TextFieldCodec()
	{
	}

	#region パブリック メソッド

	/// <summary>
	/// byte配列を文字列化するメソッド
	/// </summary>
	/// <param name="src">固定長のbyte配列</param>
	/// <returns>文字列</returns>
	public string DecodeText(byte[] src)
	{
		if (src == null)
		{
			return string.Empty;
		}

		string tmpStr = Encoding.Unicode.GetString(src);
		int index = tmpStr.IndexOf('\0');
		if (index == 0)
		{
			tmpStr = string.Empty;
		}
		else if (index > 0)
		{
			tmpStr = tmpStr.Substring(0, index);
		}

		return tmpStr;
	}

	/// <summary>
	/// 文字列を固定長のbyte配列に変換するメソッド
	/// </summary>
	/// <param name="src">文字列</param>
	/// <param name="fixedLen">固定長</param>
	/// <returns>固定長のbyte配列</returns>
	public byte[] EncodeText(string src, int fixedLen)
	{
		byte[] dest = new byte[fixedLen];
		byte[] tmpByteArray = Encoding.Unicode.GetBytes(src);
		if (tmpByteArray.Length < fixedLen)
		{
			Array.Copy(tmpByteArray, 0, dest, 0, tmpByteArray.Length);
		}
		else
		{
			Array.Copy(tmpByteArray, 0, dest, 0, fixedLen);
		}

		return dest;
	}



	/// <summary>
	/// プリセットメッセージ情報リスト取得メソッド
	/// </summary>
	/// <param name="configData"></param>
	/// <returns></returns>
	public IList<DBT_PRESET_SMS> GetPresetSmsList(RadioDataSet configData)
	{
		IList<DBT_PRESET_SMS> result = new List<DBT_PRESET_SMS>();
		
		foreach (DBT_PRESET_SMS presetSms in configData.GetPresetSms())
		{
			if (presetSms.ucSmsId == byte.MaxValue)
			{
				continue;
			}
			result.Add(presetSms);
		}

		return result;
	}

	#endregion
}//public sealed class TextFieldCodec
