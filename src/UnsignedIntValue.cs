/*
 * Holds one uint inside the ValueBase family and converts other values into it. Apply takes a raw
 * boxed object, while Merge takes another ValueBase and dispatches on its GetTypeCode. Clone and
 * GetBoxedValue hand the value out, and Clone and Merge also carry the Tag along.
 */
using System;

/// <summary>
/// 부호 없는 정수 값을 가지고 있다.
/// </summary>
internal sealed class UnsignedIntValue : ValueBase
{
    private uint _value;

    public uint GetValue()
    {
        return _value;
    }

    public void SetValue(uint value)
    {
        _value = value;
    }

    public override object GetBoxedValue()
    {
        return GetValue();
    }

    public override void Apply(object data)
    {
        // Each listed numeric type is cast straight to uint. In an unchecked context a negative
        // Int32 such as -1 wraps to 4294967295, and a float or double loses its fraction, so 3.9
        // becomes 3. Any other type goes through Convert.ToUInt32, which throws for values it
        // cannot convert.
        if (data is short) SetValue((UInt32)(short)data);
        else if (data is Int32) SetValue((UInt32)(Int32)data);
        else if (data is Int64) SetValue((UInt32)(Int64)data);
        else if (data is UInt64) SetValue((UInt32)(UInt64)data);
        else if (data is float) SetValue((UInt32)(float)data);
        else if (data is double) SetValue((UInt32)(double)data);
        else SetValue(Convert.ToUInt32(data));
    }

    public override ValueBase Clone()
    {
        UnsignedIntValue clone = new UnsignedIntValue();
        clone.SetValue(_value);
        clone.Tag(this.Tag());
        return clone;
    }

    public override ValueKind GetTypeCode()
    {
        return ValueKind.UInt;
    }

    public override ValueBase Merge(ValueBase source)
    {
        // The tag is copied before the value, so it has already changed if an unknown kind throws
        // ArgumentOutOfRangeException. The method returns this, so calls can be chained.
        this.Tag(source.Tag());
        switch (source.GetTypeCode())
        {
            case ValueKind.Bool: SetValue((UInt32)Convert.ToByte(((BoolValue)source).GetValue())); break;
            case ValueKind.Byte: SetValue((UInt32)((ByteValue)source).GetValue()); break;
            case ValueKind.Short: SetValue((UInt32)((ShortValue)source).Value()); break;
            case ValueKind.Int: SetValue((UInt32)((IntValue)source).GetValue()); break;
            case ValueKind.SByte: SetValue((UInt32)((SByteValue)source).GetSByte()); break;
            case ValueKind.UShort: SetValue((UInt32)((UShortValue)source).Value()); break;
            case ValueKind.UInt: SetValue(((UnsignedIntValue)source).GetValue()); break;
            case ValueKind.Long: SetValue((UInt32)((LongValue)source).GetValue()); break;
            case ValueKind.ULong: SetValue((UInt32)((ULongValue)source).ReadValue()); break;
            case ValueKind.Enum: SetValue(Convert.ToUInt32((object)((EnumWrapper)source).GetValue())); break;
            case ValueKind.Object: SetValue(Convert.ToUInt32(((ValueHolder2)source).GetStoredValue())); break;
            case ValueKind.IntPtr: SetValue((UInt32)(Int32)((IntPtrWrapper)source).Value()); break;
            case ValueKind.UIntPtr: SetValue((UInt32)((NativeIntegerValue)source).Value()); break;
            case ValueKind.Float: SetValue((UInt32)((FloatValue)source).GetValue()); break;
            case ValueKind.Double: SetValue((UInt32)((DoubleValue)source).GetValue()); break;
            default: throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
