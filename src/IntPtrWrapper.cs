using System;
using BFDX.TcpUdpCommunication;
using BFDX.IO;
using DM037_V2;
using BFDX_Common;

internal sealed class IntPtrWrapper : ValueBase
{
    private IntPtr mpTelecontrolBridge;

    public IntPtr Value()
    {
        return this.mpTelecontrolBridge;
    }

    public void Value(IntPtr value)
    {
        this.mpTelecontrolBridge = value;
    }

    public override ValueBase Clone()
    {
        IntPtrWrapper a = new IntPtrWrapper();

        a.Value(this.mpTelecontrolBridge);
        a.Tag(this.Tag());
        return a;
    }

    #region Override

    public override object GetBoxedValue()
    {
        return this.Value();
    }

    public override void Apply(object bValue)
    {
        this.Value((IntPtr)bValue);
    }

    public override ValueKind GetTypeCode()
    {
        return ValueKind.IntPtr;
    }

    public override ValueBase Merge(ValueBase bValue)
    {
        this.Tag(bValue.Tag());
        switch (bValue.GetTypeCode())
        {
            case ValueKind.IntPtr:
                this.Value(((IntPtrWrapper)bValue).Value());
                break;
            case ValueKind.Byte:
                this.Value(new IntPtr((Int32)(((ByteValue)bValue).Value())));
                break;
            case ValueKind.Int16:
                this.Value(new IntPtr((Int32)(((ShortValue)bValue).Value())));
                break;
            case ValueKind.Int32:
                this.Value(new IntPtr(((IntValue)bValue).GetValue()));
                break;
            case ValueKind.SByte:
                this.Value(new IntPtr((Int32)(((SByteValue)bValue).GetSByte())));
                break;
            case ValueKind.UInt16:
                this.Value(new IntPtr((Int32)(((UShortValue)bValue).Value())));
                break;
            case ValueKind.UInt32:
                this.Value(new IntPtr((Int64)(((UnsignedIntValue)bValue).GetValue())));
                break;
            case ValueKind.Int64:
                this.Value(new IntPtr(((LongValue)bValue).GetValue()));
                break;
            case ValueKind.UInt64:
                this.Value(new IntPtr(unchecked((Int64)(((ULongValue)bValue).ReadValue()))));
                break;
            case ValueKind.Object:
                this.Value((IntPtr)((ValueHolder2)bValue).GetStoredValue());
                break;
            case ValueKind.Single:
                this.Value(new IntPtr((Int64)(((FloatValue)bValue).Value())));
                break;
            case ValueKind.Enum:
                this.Value(new IntPtr(Convert.ToInt64((object)((EnumWrapper)bValue).Value())));
                break;
            case ValueKind.Double:
                this.Value(new IntPtr((Int64)(((DoubleValue)bValue).Value())));
                break;
            case ValueKind.MethodBase:
                MethodBaseValue a = (MethodBaseValue)bValue;
                this.Value(a.FunctionPointer());
                break;
           default:
                throw new System.ArgumentOutOfRangeException();
        }
        return this;
    }

    #endregion
}
