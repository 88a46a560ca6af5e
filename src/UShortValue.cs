/*
 * A ValueBase holds a single ushort, read and written through two methods both named Value. Apply
 * converts a boxed number into it. Merge takes both the value and the Tag from another ValueBase,
 * choosing the conversion by that value's ValueKind. Clone returns a new instance with the same
 * value and Tag.
 */
using System;
using BFDX.IO;

internal sealed class UShortValue : ValueBase
{
    #region 字段

    private ushort _value = 0;

    #endregion 字段

    #region 方法

    public ushort Value()
    {
        return _value;
    }

    public void Value(ushort value)
    {
        _value = value;
    }

    #endregion 方法

    #region ValueBase

    public override object GetBoxedValue()
    {
        return Value();
    }

    public override void Apply(object value)
    {
        // Integer and floating types are narrowed with explicit casts, which in the default
        // unchecked context wrap instead of failing. For example, an Int32 of 70000 becomes 4464,
        // and a Double of 12.9 becomes 12.
        if (value is System.Int16)
        {
            Value((System.UInt16)((System.Int16)value));
        }
        else if (value is System.Int32)
        {
            Value((System.UInt16)((System.Int32)value));
        }
        else if (value is System.Int64)
        {
            Value((System.UInt16)((System.Int64)value));
        }
        else if (value is System.UInt32)
        {
            Value((System.UInt16)((System.UInt32)value));
        }
        else if (value is System.UInt64)
        {
            Value((System.UInt16)((System.UInt64)value));
        }
        else if (value is System.Single)
        {
            Value((System.UInt16)((System.Single)value));
        }
        else if (value is System.Double)
        {
            Value((System.UInt16)((System.Double)value));
        }
        else
        {
            // Any other type, including ushort, byte and string, goes through Convert.ToUInt16.
            // That call throws on values out of range and on text that is not a number.
            Value(System.Convert.ToUInt16(value));
        }
    }

    public override ValueBase Clone()
    {
        UShortValue clone = new UShortValue();
        clone.Value(_value);
        clone.Tag(Tag());
        return clone;
    }

    public override ValueKind GetTypeCode()
    {
        return ValueKind.UShort;
    }

    public override ValueBase Merge(ValueBase obj)
    {
        // The other value's Tag is taken before its kind is checked, so an unlisted kind changes
        // this Tag before the exception is thrown.
        Tag(obj.Tag());
        switch (obj.GetTypeCode())
        {
            case ValueKind.Bool:
                // A bool becomes 0 or 1.
                Value((ushort)System.Convert.ToByte(((BoolValue)obj).GetValue()));
                break;

            case ValueKind.Byte:
                Value((ushort)((ByteValue)obj).GetValue());
                break;

            case ValueKind.Short:
                Value((ushort)((ShortValue)obj).Value());
                break;

            case ValueKind.Int:
                Value((ushort)((IntValue)obj).GetValue());
                break;

            case ValueKind.SByte:
                // Negative signed values wrap under the unchecked cast, so an SByte of -1 gives
                // 65535.
                Value((ushort)((SByteValue)obj).GetSByte());
                break;

            case ValueKind.UShort:
                Value(((UShortValue)obj).Value());
                break;

            case ValueKind.UInt:
                Value((ushort)((UnsignedIntValue)obj).GetValue());
                break;

            case ValueKind.Long:
                Value((ushort)((LongValue)obj).GetValue());
                break;

            case ValueKind.ULong:
                Value((ushort)((ULongValue)obj).ReadValue());
                break;

            case ValueKind.Enum:
                // Enum and Object values use Convert.ToUInt16, so unlike the cast cases they throw
                // when out of range.
                Value(System.Convert.ToUInt16((object)((EnumWrapper)obj).GetValue()));
                break;

            case ValueKind.Object:
                Value(System.Convert.ToUInt16(((ValueHolder2)obj).GetStoredValue()));
                break;

            case ValueKind.IntPtr:
                // Pointer-sized values are narrowed first to int or uint, and then to ushort.
                Value((ushort)(int)((IntPtrWrapper)obj).Value());
                break;

            case ValueKind.UIntPtr:
                Value((ushort)(uint)((NativeIntegerValue)obj).Value());
                break;

            case ValueKind.Float:
                Value((ushort)((FloatValue)obj).GetValue());
                break;

            case ValueKind.Double:
                Value((ushort)((DoubleValue)obj).GetValue());
                break;

            default:
                // Any kind not listed above throws.
                throw new ArgumentOutOfRangeException();
        }

        // Returns this instance, not a copy, after it has been updated.
        return this;
    }
    #endregion ValueBase
}
