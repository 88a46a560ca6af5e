/*
 * This file holds two classes. ParameterListBuilder works on a RadioDataSet's five-tone lists: it
 * finds the lowest unused parameter id among decode definitions, removes a definition by id, and
 * builds key/label ListItem lists whose labels come from CodeplugManager.DisplayTexts. ULongValue
 * is the 64-bit unsigned counterpart of ByteValue. Its Apply converts a boxed number by runtime
 * type, Merge converts another field by its kind code, and Clone copies both value and tag.
 */
using System;
using System.Collections.Generic;
using BFDX_Common;
using BFDX_Windows_Forms;
using BFDX_IO;
using DM037_V2.Model;


/// <summary>
/// 5トーン共通処理
/// </summary>
public sealed class ParameterListBuilder
{
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public ParameterListBuilder()
    {

    }

    /// <summary>
    /// 空き番号を割り出す
    /// </summary>
    /// <returns></returns>
    public byte FindFreeParaId(RadioDataSet radioDataSet)
    {
        // The method returns 0 both when id 0 is free and when every id below
        // Limits.MaxPaletteCount is taken.
        byte freeId = 0;
        int nIndex;
        bool bCheck;
        //Boolでチェック
        bCheck = false;
        // The loop scans ids upward and stops at the first one that no decode definition uses;
        // with ids 0, 1 and 3 in use, it returns 2.
        for (nIndex = 0; nIndex < Limits.MaxPaletteCount; nIndex++)
        {
            bCheck = false;

            // The whole decode list is rescanned for each candidate id.
            foreach (DBT_5TONE_DECODE_DEF decodeDef in radioDataSet.GetFiveToneDecodeDefs())
            {
                if (decodeDef.ucParaId == nIndex)
                {
                    bCheck = true;
                    break;
                }
            }

            if (!bCheck)
            {
                freeId = (byte)nIndex;
                break;
            }
        }
        return freeId;
    }

    /// <summary>
    /// ComboBoxに表示させるテキストを取得
    /// </summary>
    /// <returns></returns>
    public IList<ListItem> BuildDefaultItems()
    {
        IList<ListItem> result = new List<ListItem>();


        // Keys are numbers held as strings, added in the order shown rather than sorted by key.
        result.Add(new ListItem("255", CodeplugManager.DisplayTexts["TR2_DM037_C_FIVE_RX_AFTER_LBL_CODEIFICATION"]));
        result.Add(new ListItem("254", CodeplugManager.DisplayTexts["TR2_DM037_C_FIVE_RX_AFTER_LBL_SUBMITFINISHI"]));
        result.Add(new ListItem("11", CodeplugManager.DisplayTexts["TR2_DM037_C_FIVE_RX_AFTER_LBL_SETHALFWAY"]));
        result.Add(new ListItem("12", CodeplugManager.DisplayTexts["TR2_DM037_C_FIVE_RX_AFTER_LBL_SETCOMPLETE"]));
        result.Add(new ListItem("9", CodeplugManager.DisplayTexts["TR2_CONTACT_RELAY_OPEN"]));
        result.Add(new ListItem("10", CodeplugManager.DisplayTexts["TR2_CONTACT_RELAY_CLOSE"]));
        result.Add(new ListItem("13", CodeplugManager.DisplayTexts["TR2_DM037_C_FIVE_RX_AFTER_LBL_SETCOMPLETE_RENEW"]));
        result.Add(new ListItem("14", CodeplugManager.DisplayTexts["TR2_DM037_C_FIVE_RX_AFTER_LBL_SETCOMPLETE_OLD"]));



        return result;
    }

    /// <summary>
    /// ComboBoxに表示させるテキストを取得
    /// </summary>
    /// <returns></returns>
    public IList<ListItem> BuildParaItems(RadioDataSet radioDataSet, bool bAll)
    {
        IList<ListItem> result = new List<ListItem>();
        if (bAll)
        {

            // The optional all entry uses the key "255", the same string BuildItems uses.
            result.Add(new ListItem(((byte)255).ToString(), CodeplugManager.DisplayTexts["TR2_DM037_C_FIVE_RX_AFTER_LBL_ALLPALETTE"]));

        }

        foreach (DBT_5TONE_AUTO_ACK autoAck in radioDataSet.GetFiveToneAutoAcks())
        {
            // Definitions with ucParaId 255 are skipped. Others get the label with a one-based
            // number appended, so ucParaId 0 is shown with 1.
            if (autoAck.ucParaId != 255)
            {
                result.Add(new ListItem(autoAck.ucParaId.ToString(), CodeplugManager.DisplayTexts["TR2_DECODE_RELAY_ACK"] + (autoAck.ucParaId + 1).ToString()));
            }
        }

        return result;
    }

    public IList<ListItem> BuildItems(bool bAll)
    {
        IList<ListItem> result = new List<ListItem>();
        if (bAll)
        {

            result.Add(new ListItem("255", CodeplugManager.DisplayTexts["TR2_DM037_C_FIVE_RX_AFTER_LBL_ALLPALETTE"]));

        }

        // The "254" entry is added whether or not bAll is set.
        result.Add(new ListItem("254", CodeplugManager.DisplayTexts["TR2_DM037_C_FIVE_RX_AFTER_LBL_UNDECODE"]));

        return result;
    }
    /// <summary>
    /// 指定のパラメータ番号のデコード定義を削除する
    /// </summary>
    public void RemoveParaId(byte nFiveAckNo, RadioDataSet radioDataSet)
    {
        // Only the first definition with the given id is removed, through the list
        // GetFiveToneDecodeDefs returns; if none matches, nothing changes.
        for (int i = 0; i < radioDataSet.GetFiveToneDecodeDefs().Count; i++)
        {
            if (nFiveAckNo == radioDataSet.GetFiveToneDecodeDefs()[i].ucParaId)
            {
                radioDataSet.GetFiveToneDecodeDefs().RemoveAt(i);
                return;
            }

        }
    }
}

/// <summary>
/// QWORD型(64bit)のフィールドクラス
/// </summary>
internal sealed class ULongValue : ValueBase
{
    private UInt64 _value;

    /// <summary>
    /// 値の取得
    /// </summary>
    /// <returns>値</returns>
    public UInt64 ReadValue()
    {
        return _value;
    }

    /// <summary>
    /// 値の設定
    /// </summary>
    /// <param name="value">値</param>
    public void WriteValue(UInt64 value)
    {
        _value = value;
    }

    /// <summary>
    /// 値の取得
    /// </summary>
    /// <returns>値</returns>
    public override Object GetBoxedValue()
    {
        // The result is a boxed UInt64, so callers must unbox it to ulong.
        return ReadValue();
    }

    /// <summary>
    /// 値の設定
    /// </summary>
    /// <param name="value">値</param>
    public override void Apply(Object value)
    {
        // Signed inputs are unboxed to their exact type and then cast. In an unchecked context a
        // negative value wraps, so an Int32 of -1 stores 18446744073709551615.
        if (value is Int16)
        {
            WriteValue((UInt64)(Int16)value);
        }
        else if (value is Int32)
        {
            WriteValue((UInt64)(Int32)value);
        }
        else if (value is Int64)
        {
            WriteValue((UInt64)(Int64)value);
        }
        else if (value is Single)
        {
            WriteValue((UInt64)(Single)value);
        }
        else if (value is Double)
        {
            WriteValue((UInt64)(Double)value);
        }
		else
        {
           // UInt16, UInt32, UInt64, Byte, strings and other inputs go through Convert.ToUInt64.
           // It throws OverflowException on negative values and FormatException on unparsable
           // strings.
           WriteValue(Convert.ToUInt64(value));
        }
    }

    /// <summary>
    /// フィールドのタイプの取得
    /// </summary>
    /// <returns>フィールドのタイプ</returns>
    public override ValueKind GetTypeCode()
    {
        return ValueKind.FtQWORD;
    }

    /// <summary>
    /// フィールドの値をコピー
    /// </summary>
    /// <param name="field">からの値</param>
    /// <returns>フィールド</returns>
    public override ValueBase Merge(ValueBase field)
    {
        // As in ByteValue.Merge, the tag is copied before the kind check, so a rejected kind still
        // replaces it.
        Tag(field.Tag());
        switch (field.GetTypeCode())
        {
            case ValueKind.FtSTRING:
                WriteValue(Convert.ToUInt64((field as ValueHolder2).GetStoredValue()));
                break;
            case ValueKind.FtBYTE:
                WriteValue((UInt64)(field as ByteValue).GetByte());
                break;
            case ValueKind.FtCHAR:
                WriteValue((UInt64)(field as SByteValue).GetSByte());
                break;
            case ValueKind.FtSHORT:
                WriteValue((UInt64)(field as ShortValue).Value());
                break;
            case ValueKind.FtINT:
                WriteValue((UInt64)(field as IntValue).GetValue());
                break;
            case ValueKind.FtLONG:
                WriteValue((UInt64)(field as LongValue).GetValue());
                break;
            case ValueKind.FtWORD:
                WriteValue((UInt64)(field as UShortValue).Value());
                break;
            case ValueKind.FtDWORD:
                WriteValue((UInt64)(field as UnsignedIntValue).GetValue());
                break;
            case ValueKind.FtQWORD:
                WriteValue((field as ULongValue).ReadValue());
                break;
            case ValueKind.FtIntPtr:
                // An IntPtrWrapper value is converted to long before the unsigned cast.
                WriteValue((UInt64)(long)(field as IntPtrWrapper).Value());
                break;
            case ValueKind.FtUIntPtr:
                WriteValue((UInt64)(field as NativeIntegerValue).Value());
                break;
            case ValueKind.FtFLOAT:
                WriteValue((UInt64)(field as FloatValue).GetFloat());
                break;
            case ValueKind.FtDOUBLE:
                WriteValue((UInt64)(field as DoubleValue).GetDouble());
                break;
            case ValueKind.FtBOOL:
                // true becomes 1 and false becomes 0.
                WriteValue(Convert.ToUInt64((field as BoolValue).GetBool()));
                break;
            case ValueKind.FtENUM:
                WriteValue(Convert.ToUInt64((field as EnumWrapper).GetEnumValue()));
                break;
            case ValueKind.FtITEM:
            case ValueKind.FtARRAY:
            case ValueKind.FtSTRUCT:
            case ValueKind.FtNONE:
            case ValueKind.FtVIRTUAL:
            default:
                // Kinds without a scalar value throw ArgumentOutOfRangeException.
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }

    /// <summary>
    /// Clone生成
    /// </summary>
    public override ValueBase Clone()
    {
        // The clone gets the same value and tag as this field.
        ULongValue field = new ULongValue();
        field.WriteValue(_value);
        field.Tag(Tag());
        return field;
    }
}
