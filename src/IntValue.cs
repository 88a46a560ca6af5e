/*
 * Holds a single int and fills it from other values. Apply takes a boxed primitive, while Merge
 * takes another ValueBase and dispatches on its ValueKind. Both store the result through SetValue.
 * Clone and Merge carry the tag along with the number.
 */
using System;

internal sealed class IntValue : ValueBase
{
  private int value;
  public int GetValue()
  {
    return this.value;
  }

  public void SetValue(int newValue)
  {
    this.value = newValue;
  }

  public override object GetBoxedValue()
  {
    return this.GetValue();
  }

  /// <summary>
  /// Unboxing needs the exact runtime type, so each listed type is unboxed as itself and then cast
  /// to int. In an unchecked context the integer casts keep the low 32 bits, so a ulong of
  /// 4294967301 becomes 5. Float and double truncate toward zero, so 2.7 becomes 2.
  /// </summary>
  public override void Apply(object boxedValue)
  {
    if (!(boxedValue is long))
    {
      if (!(boxedValue is ushort))
      {
        if (!(boxedValue is uint))
        {
          if (!(boxedValue is ulong))
          {
            if (!(boxedValue is float))
            {
              if (!(boxedValue is double))
              {
                // Every other type goes through Convert.ToInt32, which throws OverflowException
                // for an out-of-range value instead of wrapping.
                this.SetValue(Convert.ToInt32(boxedValue));
              }
              else
              {
                this.SetValue((int)((double)boxedValue));
              }
            }
            else
            {
              this.SetValue((int)((float)boxedValue));
            }
          }
          else
          {
            this.SetValue((int)((ulong)boxedValue));
          }
        }
        else
        {
          this.SetValue((int)((uint)boxedValue));
        }
      }
      else
      {
        this.SetValue((int)((ushort)boxedValue));
      }
    }
    else
    {
      this.SetValue((int)((long)boxedValue));
    }
  }

  public override ValueBase Clone()
  {
    IntValue copy = new IntValue();
    copy.SetValue(this.value);
    copy.Tag(Tag());
    return copy;
  }

  public override ValueKind GetTypeCode()
  {
    return ValueKind.Int;
  }

  /// <summary>
  /// Takes the other value's tag first, then replaces this number with the other value converted to
  /// int, and returns this same instance.
  /// </summary>
  public override ValueBase Merge(ValueBase other)
  {
    Tag(other.Tag());
    switch (other.GetTypeCode())
    {
      case ValueKind.Bool:
        // Convert.ToByte turns true into 1 and false into 0.
        SetValue(Convert.ToByte(((BoolValue)other).GetBool()));
        break;
      case ValueKind.Byte:
        SetValue(((ByteValue)other).GetByte());
        break;
      case ValueKind.Short:
        SetValue(((ShortValue)other).Value());
        break;
      case ValueKind.Int:
        SetValue(((IntValue)other).GetValue());
        break;
      case ValueKind.SByte:
        SetValue(((SByteValue)other).GetSByte());
        break;
      case ValueKind.UShort:
        SetValue(((UShortValue)other).Value());
        break;
      case ValueKind.Long:
        // Convert.ToInt32 throws for a long outside the int range, unlike the cast-based cases
        // below.
        SetValue(Convert.ToInt32(((LongValue)other).GetValue()));
        break;
      case ValueKind.Enum:
        SetValue(Convert.ToInt32((object)((EnumWrapper)other).GetEnumValue()));
        break;
      case ValueKind.Object:
        SetValue(Convert.ToInt32(((ValueHolder2)other).GetStoredValue()));
        break;
      case ValueKind.IntPtr:
        SetValue((int)((IntPtrWrapper)other).Value());
        break;
      case ValueKind.UIntPtr:
        SetValue((int)(uint)((NativeIntegerValue)other).Value());
        break;
      case ValueKind.Float:
        SetValue((int)((FloatValue)other).GetFloat());
        break;
      case ValueKind.Double:
        SetValue((int)((DoubleValue)other).GetDouble());
        break;
      case ValueKind.ULong:
        SetValue((int)((ULongValue)other).ReadValue());
        break;
      case ValueKind.UInt:
        SetValue((int)((UnsignedIntValue)other).GetValue());
        break;
      default:
        throw new ArgumentOutOfRangeException();
    }
    return this;
  }
}
