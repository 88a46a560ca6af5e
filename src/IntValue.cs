using System;

internal sealed class IntValue : ValueBase
{
  private int azb;
  public int GetValue()
  {
    return this.azb;
  }

  public void SetValue(int valueCast)
  {
    this.azb = valueCast;
  }

  public override object GetBoxedValue()
  {
    return this.GetValue();
  }

  public override void Apply(object tsVal)
  {
    if (!(tsVal is long))
    {
      if (!(tsVal is ushort))
      {
        if (!(tsVal is uint))
        {
          if (!(tsVal is ulong))
          {
            if (!(tsVal is float))
            {
              if (!(tsVal is double))
              {
                this.SetValue(Convert.ToInt32(tsVal));
              }
              else
              {
                this.SetValue((int)((double)tsVal));
              }
            }
            else
            {
              this.SetValue((int)((float)tsVal));
            }
          }
          else
          {
            this.SetValue((int)((ulong)tsVal));
          }
        }
        else
        {
          this.SetValue((int)((uint)tsVal));
        }
      }
      else
      {
        this.SetValue((int)((ushort)tsVal));
      }
    }
    else
    {
      this.SetValue((int)((long)tsVal));
    }
  }

  public override ValueBase Clone()
  {
    IntValue chVar = new IntValue();
    chVar.SetValue(this.azb);
    chVar.Tag(Tag());
    return chVar;
  }

  public override ValueKind GetTypeCode()
  {
    return ValueKind.Int;
  }

  public override ValueBase Merge(ValueBase ikcbVar)
  {
    Tag(ikcbVar.Tag());
    switch (ikcbVar.GetTypeCode())
    {
      case ValueKind.Bool:
        SetValue((int)Convert.ToByte(((BoolValue)ikcbVar).GetBool()));
        break;
      case ValueKind.Byte:
        SetValue((int)((ByteValue)ikcbVar).GetByte());
        break;
      case ValueKind.Short:
        SetValue((int)((ShortValue)ikcbVar).Value());
        break;
      case ValueKind.Int:
        SetValue(((IntValue)ikcbVar).GetValue());
        break;
      case ValueKind.SByte:
        SetValue((int)((SByteValue)ikcbVar).GetSByte());
        break;
      case ValueKind.UShort:
        SetValue((int)((UShortValue)ikcbVar).Value());
        break;
      case ValueKind.Long:
        SetValue(Convert.ToInt32(((LongValue)ikcbVar).GetValue()));
        break;
      case ValueKind.Enum:
        SetValue(Convert.ToInt32((object)((EnumWrapper)ikcbVar).GetEnumValue()));
        break;
      case ValueKind.Object:
        SetValue(Convert.ToInt32(((ValueHolder2)ikcbVar).GetStoredValue()));
        break;
      case ValueKind.IntPtr:
        SetValue((int)((IntPtrWrapper)ikcbVar).Value());
        break;
      case ValueKind.UIntPtr:
        SetValue((int)(uint)((NativeIntegerValue)ikcbVar).Value());
        break;
      case ValueKind.Float:
        SetValue((int)((FloatValue)ikcbVar).drg());
        break;
      case ValueKind.Double:
        SetValue((int)((DoubleValue)ikcbVar).dfs());
        break;
      case ValueKind.ULong:
        SetValue((int)((ULongValue)ikcbVar).ReadValue());
        break;
      case ValueKind.UInt:
        SetValue((int)((UnsignedIntValue)ikcbVar).GetValue());
        break;
      default:
        throw new ArgumentOutOfRangeException();
    }
    return this;
  }
}
