/// <summary>
/// Holds a native unsigned integer plus a tag inherited from ValueBase. It supports cloning,
/// boxing, and setting from a boxed object. Merge copies another value's tag and converts that
/// value's numeric payload according to its kind.
/// </summary>
internal sealed class NativeIntegerValue : ValueBase
{
    private nuint value;

    public nuint Value()
    {
        return this.value;
    }

    public void Value(nuint newValue)
    {
        this.value = newValue;
    }

    public override ValueBase Clone()
    {
        var clone = new NativeIntegerValue();
        clone.Value(this.value);
        clone.Tag(this.Tag());
        return clone;
    }

    public override object GetBoxedValue()
    {
        return this.Value();
    }

    public override void Apply(object newValue)
    {
        // The object must be a boxed nuint; unboxing any other type throws InvalidCastException.
        this.Value((nuint)newValue);
    }

    public override ValueKind GetTypeCode()
    {
        return ValueKind.UIntPtr;
    }

    public override ValueBase Merge(ValueBase other)
    {
        // The tag is replaced before the kind is checked, so it changes even when the default case
        // throws.
        this.Tag(other.Tag());
        switch (other.GetTypeCode())
        {
            case ValueKind.UIntPtr:
                this.Value(((NativeIntegerValue)other).Value());
                break;
            case ValueKind.Byte:
                this.Value((nuint)((ByteValue)other).GetByte());
                break;
            case ValueKind.Int32:
                this.Value((nuint)((IntValue)other).GetValue());
                break;
            case ValueKind.UInt16:
                this.Value((nuint)((UShortValue)other).Value());
                break;
            case ValueKind.UInt32:
                this.Value((nuint)((UnsignedIntValue)other).GetValue());
                break;
            case ValueKind.Int64:
                this.Value((nuint)((LongValue)other).GetValue());
                break;
            case ValueKind.UInt64:
                this.Value((nuint)((ULongValue)other).ReadValue());
                break;
            case ValueKind.Object:
                this.Value((nuint)((ValueHolder2)other).GetStoredValue());
                break;
            case ValueKind.Single:
                // Casting a floating value to nuint drops the fraction, so 3.9 becomes 3.
                this.Value((nuint)((FloatValue)other).GetFloat());
                break;
            case ValueKind.Double:
                this.Value((nuint)((DoubleValue)other).GetDouble());
                break;
            case ValueKind.Enum:
                // Enum values go through Convert.ToUInt64 first, which throws OverflowException
                // for negative values.
                this.Value((nuint)System.Convert.ToUInt64(((EnumWrapper)other).GetEnumValue()));
                break;
            default:
                throw new System.ArgumentOutOfRangeException();
        }
        // The instance is updated in place and returned itself.
        return this;
    }
}
