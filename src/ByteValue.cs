/*
 * ByteValue holds one byte as a ValueBase field and converts values of other kinds into it. Apply
 * takes a boxed number and picks a cast by its runtime type, falling back to Convert.ToByte. Merge
 * copies another field's tag, then picks a conversion by that field's GetTypeCode. Clone and the
 * getters read the single _value, and within this class SetByte is the only place it is written.
 */
using System;

/// <summary>
/// BYTE型(8bit)のフィールドクラス
/// </summary>
internal sealed class ByteValue : ValueBase
{
    //値
    private byte _value;

    /// <summary>
    /// 値の取得
    /// </summary>
    /// <returns>値</returns>
    public byte GetByte()
    {
        return _value;
    }
    /// <summary>
    /// GetByte, GetValue and Value all return the same stored byte with no conversion.
    /// </summary>
    public byte GetValue() { return _value; }
    public byte Value() { return _value; }

    /// <summary>
    /// 値の設定
    /// </summary>
    /// <param name="value">値</param>
    public void SetByte(byte value)
    {
        _value = value;
    }

    /// <summary>
    /// 複製
    /// </summary>
    /// <returns>複製品</returns>
    public override ValueBase Clone()
    {
        ByteValue field = new ByteValue();
        field.SetByte(_value);
        // The clone carries the source's tag as well as its value.
        field.Tag(Tag());
        return field;
    }

    /// <summary>
    /// 値の取得
    /// </summary>
    /// <returns>値</returns>
    public override Object GetBoxedValue()
    {
        // The result is a boxed Byte, so callers must unbox it to byte and not straight to int.
        return GetByte();
    }

    /// <summary>
    /// 値の設定
    /// </summary>
    /// <param name="value">値</param>
    public override void Apply(Object value)
    {
        // Each branch unboxes to the exact runtime type before narrowing, because a boxed Int32
        // cannot be unboxed directly to Byte. In an unchecked context the narrowing keeps only the
        // low 8 bits, so an Int32 of 300 stores 44.
        if (value is Int16)
        {
            SetByte((Byte)(Int16)value);
        }
        else if (value is Int32)
        {
            SetByte((Byte)(Int32)value);
        }
        else if (value is Int64)
        {
            SetByte((Byte)(Int64)value);
        }
        else if (value is UInt16)
        {
            SetByte((Byte)(UInt16)value);
        }
        else if (value is UInt32)
        {
            SetByte((Byte)(UInt32)value);
        }
        else if (value is UInt64)
        {
            SetByte((Byte)(UInt64)value);
        }
        else if (value is Single)
        {
            SetByte((Byte)(Single)value);
        }
        else if (value is Double)
        {
            SetByte((Byte)(Double)value);
        }
        else
        {
            // Other inputs, such as strings, Byte, SByte or Boolean, go through Convert.ToByte. It
            // throws OverflowException for out-of-range numbers and FormatException for unparsable
            // strings, so "12" stores 12 while "300" throws.
            SetByte(Convert.ToByte(value));
        }
    }

    /// <summary>
    /// フィールドのタイプの取得
    /// </summary>
    /// <returns>フィールドのタイプ</returns>
    public override ValueKind GetTypeCode()
    {
        return ValueKind.FtBYTE;
    }

    /// <summary>
    /// フィールドの値をコピー
    /// </summary>
    /// <param name="field">からの値</param>
    /// <returns>フィールド</returns>
    public override ValueBase Merge(ValueBase field)
    {
        // The tag is copied before the switch, so it is replaced even when the kind is rejected
        // and the method throws.
        Tag(field.Tag());
        // Each case casts field with as to the class expected for its kind code, so the code must
        // match the runtime class of field.
        switch (field.GetTypeCode())
        {
            case ValueKind.FtSTRING:
                // A string field is parsed with Convert.ToByte on its stored value.
                SetByte(Convert.ToByte((field as ValueHolder2).GetStoredValue()));
                break;
            case ValueKind.FtBYTE:
                SetByte((field as ByteValue).GetByte());
                break;
            case ValueKind.FtCHAR:
                SetByte((Byte)(field as SByteValue).GetSByte());
                break;
            case ValueKind.FtSHORT:
                SetByte((byte)(field as ShortValue).Value());
                break;
            case ValueKind.FtINT:
                SetByte((Byte)(field as IntValue).GetValue());
                break;
            case ValueKind.FtLONG:
                SetByte((Byte)(field as LongValue).GetValue());
                break;
            case ValueKind.FtWORD:
                SetByte((Byte)(field as UShortValue).Value());
                break;
            case ValueKind.FtDWORD:
                SetByte((Byte)(field as UnsignedIntValue).GetValue());
                break;
            case ValueKind.FtQWORD:
                SetByte((Byte)(field as ULongValue).ReadValue());
                break;
            case ValueKind.FtIntPtr:
                SetByte((Byte)(int)(field as IntPtrWrapper).Value());
                break;
            case ValueKind.FtUIntPtr:
                SetByte((Byte)(uint)(field as NativeIntegerValue).Value());
                break;
            case ValueKind.FtFLOAT:
                SetByte((Byte)(field as FloatValue).GetFloat());
                break;
            case ValueKind.FtDOUBLE:
                SetByte((Byte)(field as DoubleValue).GetDouble());
                break;
            case ValueKind.FtBOOL:
                // true becomes 1 and false becomes 0.
                SetByte(Convert.ToByte((field as BoolValue).GetBool()));
                break;
            case ValueKind.FtENUM:
                SetByte(Convert.ToByte((object)(field as EnumWrapper).GetEnumValue()));
                break;
            case ValueKind.FtITEM:
            case ValueKind.FtARRAY:
            case ValueKind.FtSTRUCT:
            case ValueKind.FtNONE:
            case ValueKind.FtVIRTUAL:
            default:
                // Structural and placeholder kinds have no byte value and throw
                // ArgumentOutOfRangeException.
                throw new ArgumentOutOfRangeException();
        }
        // Returns this, so calls can be chained.
        return this;
    }
}
