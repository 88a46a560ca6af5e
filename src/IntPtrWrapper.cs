/*
 * Wraps one native-sized pointer value as a kind of ValueBase, with a tag carried alongside it.
 * The getter and setter overloads share one field. Clone, GetBoxedValue and Apply copy, box and
 * unbox that field. Merge takes both the tag and the value from another ValueBase, converting the
 * other value's kind into an IntPtr.
 */
using System;
using BFDX.TcpUdpCommunication;
using BFDX.IO;
using DM037_V2;
using BFDX_Common;

internal sealed class IntPtrWrapper : ValueBase
{
    private IntPtr value;

    public IntPtr Value()
    {
        return this.value;
    }

    public void Value(IntPtr value)
    {
        this.value = value;
    }

    /// <summary>
    /// Produces a separate wrapper holding the same pointer and the same tag as this one.
    /// </summary>
    public override ValueBase Clone()
    {
        IntPtrWrapper copy = new IntPtrWrapper();

        copy.Value(this.value);
        copy.Tag(this.Tag());
        return copy;
    }

    #region Override

    public override object GetBoxedValue()
    {
        return this.Value();
    }

    public override void Apply(object boxedValue)
    {
        // The unboxing cast throws InvalidCastException when the object is not a boxed IntPtr, and
        // NullReferenceException when it is null.
        this.Value((IntPtr)boxedValue);
    }

    public override ValueKind GetTypeCode()
    {
        return ValueKind.IntPtr;
    }

    public override ValueBase Merge(ValueBase other)
    {
        // The tag is copied before the kind is checked, so an unsupported kind still leaves this
        // wrapper with the other's tag when the exception is thrown.
        this.Tag(other.Tag());
        switch (other.GetTypeCode())
        {
            case ValueKind.IntPtr:
                this.Value(((IntPtrWrapper)other).Value());
                break;
            case ValueKind.Byte:
                this.Value(new IntPtr((Int32)(((ByteValue)other).Value())));
                break;
            case ValueKind.Int16:
                this.Value(new IntPtr((Int32)(((ShortValue)other).Value())));
                break;
            case ValueKind.Int32:
                this.Value(new IntPtr(((IntValue)other).GetValue()));
                break;
            case ValueKind.SByte:
                this.Value(new IntPtr((Int32)(((SByteValue)other).GetSByte())));
                break;
            case ValueKind.UInt16:
                this.Value(new IntPtr((Int32)(((UShortValue)other).Value())));
                break;
            case ValueKind.UInt32:
                // Widened to Int64 so values above Int32.MaxValue keep their magnitude; in a
                // 32-bit process the IntPtr constructor throws OverflowException for them, as it
                // does for out-of-range Int64 values below.
                this.Value(new IntPtr((Int64)(((UnsignedIntValue)other).GetValue())));
                break;
            case ValueKind.Int64:
                this.Value(new IntPtr(((LongValue)other).GetValue()));
                break;
            case ValueKind.UInt64:
                // unchecked reinterprets the bits, so UInt64.MaxValue becomes -1 instead of
                // throwing.
                this.Value(new IntPtr(unchecked((Int64)(((ULongValue)other).ReadValue()))));
                break;
            case ValueKind.Object:
                this.Value((IntPtr)((ValueHolder2)other).GetStoredValue());
                break;
            case ValueKind.Single:
                // The cast to Int64 truncates toward zero, e.g. 3.9 gives 3 and -3.9 gives -3.
                this.Value(new IntPtr((Int64)(((FloatValue)other).Value())));
                break;
            case ValueKind.Enum:
                this.Value(new IntPtr(Convert.ToInt64((object)((EnumWrapper)other).Value())));
                break;
            case ValueKind.Double:
                this.Value(new IntPtr((Int64)(((DoubleValue)other).Value())));
                break;
            case ValueKind.MethodBase:
                MethodBaseValue methodBase = (MethodBaseValue)other;
                this.Value(methodBase.FunctionPointer());
                break;
           default:
                throw new System.ArgumentOutOfRangeException();
        }
        // Returns this instance itself, now holding the merged tag and value.
        return this;
    }

    #endregion
}
