/*
 * Wraps a single long value with a tag and converts incoming objects or other ValueBase kinds into
 * it. Apply takes a raw object, while Merge takes another ValueBase and dispatches on its
 * ValueKind. Clone copies both the value and the tag into a new instance.
 */
using System;

/// <summary>
/// LongValue
/// </summary>
internal sealed class LongValue : ValueBase
{
    private long data;

    public long GetValue()
    {
        return this.data;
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
        // In the default unchecked context, ulong is cast without a range check, so values above
        // long.MaxValue wrap to negatives; ulong.MaxValue becomes -1. Float and double are
        // truncated toward zero, so -3.9 becomes -3.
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
            // Other types go through Convert.ToInt64, which rounds decimals to the nearest even
            // number (2.5m becomes 2) and turns null into 0.
            this.SetValue(Convert.ToInt64(value));
        }
    }

    public override ValueBase Clone()
    {
        LongValue copy
            = new LongValue();
        copy.SetValue(this.data);
        // The tag is copied too, so the clone matches this instance in both value and tag.
        copy.Tag(this.Tag());
        return copy;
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
        // The tag is taken before the switch, so an unsupported kind throws after the tag has
        // already changed, while the value stays as it was.
        this.Tag(value.Tag());

        // Each case casts to the class matching the reported kind; a ValueBase whose GetTypeCode
        // disagrees with its class throws InvalidCastException.
        switch (value.GetTypeCode())
        {
            case ValueKind.Boolean:
                // true becomes 1 and false becomes 0.
                this.SetValue(Convert.ToByte(
                    ((BoolValue)value).GetValue()));
                break;
            case ValueKind.Byte:
                this.SetValue(((ByteValue)value).GetValue());
                break;
            case ValueKind.Int16:
                this.SetValue(((ShortValue)value).Value());
                break;
            case ValueKind.Int32:
                this.SetValue(((IntValue)value).GetValue());
                break;
            case ValueKind.SByte:
                this.SetValue(((SByteValue)value).GetSByte());
                break;
            case ValueKind.UInt16:
                this.SetValue(((UShortValue)value).Value());
                break;
            case ValueKind.UInt32:
                this.SetValue(((UnsignedIntValue)value).GetValue());
                break;
            case ValueKind.Int64:
                this.SetValue(((LongValue)value).GetValue());
                break;
            case ValueKind.UInt64:
                // Uses the same unchecked wrap as Apply, so values above long.MaxValue turn
                // negative.
                this.SetValue((long)((ULongValue)
                    value).ReadValue());
                break;
            case ValueKind.Enum:
                this.SetValue(Convert.ToInt64((Object)((EnumWrapper)
                    value).GetValue()));
                break;
            case ValueKind.Object:
                this.SetValue(Convert.ToInt64(((ValueHolder2)
                    value).GetStoredValue()));
                break;
            case ValueKind.IntPtr:
                this.SetValue((long)(IntPtr)((
                    IntPtrWrapper)value).Value());
                break;
            case ValueKind.UIntPtr:
                this.SetValue((long)(ulong)(UIntPtr)((
                    NativeIntegerValue)value).Value());
                break;
            case ValueKind.Single:
                // Single and double values are truncated toward zero, not rounded.
                this.SetValue((long)((FloatValue)value).GetValue());
                break;
            case ValueKind.Double:
                this.SetValue((long)((DoubleValue)value).GetValue());
                break;
            default:
                {
                    throw new ArgumentOutOfRangeException();
                }
        }
        // Returns this instance so calls can be chained.
        return this;
    }
}
