using System;

/// <summary>
/// LongValue
/// </summary>
internal sealed class LongValue : ValueBase
{
    private long data;

    public long GetValue()
    {
        long bvret = this.data;
        return bvret;
    }

    public void SetValue(long value)
    {
        this.data = value;
    }

    public override object GetBoxedValue()
    {
        return this.GetValue();
    }

    public override void Apply(object value)
    {
        if (value is ulong)
        {
            this.SetValue((long)(ulong)value);
        }
        else if (value is float)
        {
            this.SetValue((long)(float)value);
        }
        else if (value is double)
        {
            this.SetValue((long)(double)value);
        }
        else
        {
            this.SetValue(Convert.ToInt64(value));
        }
    }

    public override ValueBase Clone()
    {
        LongValue befData
            = new LongValue();
        befData.SetValue(this.data);
        befData.Tag(this.Tag());
        return befData;
    }

    /// <summary>
    /// Get Data Type
    /// </summary>
    /// <returns>ValueKind</returns>
    public override ValueKind GetTypeCode()
    {
        return ValueKind.Int64;
    }

    /// <summary>
    /// Set Data
    /// </summary>
    /// <param name="value">Data</param>
    /// <returns>Data</returns>
    public override ValueBase Merge(ValueBase value)
    {
        this.Tag(value.Tag());

        switch (value.GetTypeCode())
        {
            case ValueKind.Boolean:
                this.SetValue(Convert.ToByte(
                    ((BoolValue)(Object)value).GetValue()));
                break;
            case ValueKind.Byte:
                this.SetValue(((ByteValue)(Object)value).GetValue());
                break;
            case ValueKind.Int16:
                this.SetValue(((ShortValue)(Object)value).Value());
                break;
            case ValueKind.Int32:
                this.SetValue(((IntValue)(Object)value).GetValue());
                break;
            case ValueKind.SByte:
                this.SetValue(((SByteValue)(Object)value).GetSByte());
                break;
            case ValueKind.UInt16:
                this.SetValue(((UShortValue)(Object)value).Value());
                break;
            case ValueKind.UInt32:
                this.SetValue(((UnsignedIntValue)(Object)value).GetValue());
                break;
            case ValueKind.Int64:
                this.SetValue(((LongValue)(Object)value).GetValue());
                break;
            case ValueKind.UInt64:
                this.SetValue((long)((ULongValue)(Object)
                    value).ReadValue());
                break;
            case ValueKind.Enum:
                this.SetValue(Convert.ToInt64((Object)((EnumWrapper)
                    (Object)value).GetValue()));
                break;
            case ValueKind.Object:
                this.SetValue(Convert.ToInt64(((ValueHolder2)
                    (Object)value).GetStoredValue()));
                break;
            case ValueKind.IntPtr:
                this.SetValue((long)(IntPtr)((
                    IntPtrWrapper)(Object)value).Value());
                break;
            case ValueKind.UIntPtr:
                this.SetValue((long)(ulong)(UIntPtr)((
                    NativeIntegerValue)(Object)value).Value());
                break;
            case ValueKind.Single:
                this.SetValue((long)((FloatValue)(Object)value).GetValue());
                break;
            case ValueKind.Double:
                this.SetValue((long)((DoubleValue)(Object)value).GetValue());
                break;
            default:
                {
                    throw new ArgumentOutOfRangeException();
                }
        }
        return this;
    }
}
