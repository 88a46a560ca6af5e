/*
 * Holds a single sbyte with a tag inherited from ValueBase. Apply takes a boxed number of any kind
 * and narrows it to sbyte. Merge copies the tag and value from another ValueBase, picking a branch
 * by its type code. Clone produces an independent copy carrying the same value and tag.
 */
using System;

internal sealed class SByteValue : ValueBase
{
	private sbyte value;
	public sbyte GetSByte()
	{
		return this.value;
	}

	public void SetSByte(sbyte newValue)
	{
		this.value = newValue;
	}

	public override object GetBoxedValue()
	{
		return this.GetSByte();
	}

	/// <summary>
	/// Each numeric box is unboxed to its exact type before the cast, because unboxing to any other
	/// type throws. Integer casts keep only the low 8 bits in the default unchecked context, so int
	/// 200 becomes -56. Any other input falls to Convert.ToSByte, which throws OverflowException
	/// when the value is outside -128..127.
	/// </summary>
	public override void Apply(object source)
	{
		if (source is byte)
		{
			this.SetSByte((sbyte)((byte)source));
			return;
		}
		if (source is short)
		{
			this.SetSByte((sbyte)((short)source));
			return;
		}
		if (source is int)
		{
			this.SetSByte((sbyte)((int)source));
			return;
		}
		if (source is long)
		{
			this.SetSByte((sbyte)((long)source));
			return;
		}
		if (source is ushort)
		{
			this.SetSByte((sbyte)((ushort)source));
			return;
		}
		if (source is uint)
		{
			this.SetSByte((sbyte)((uint)source));
			return;
		}
		if (source is ulong)
		{
			this.SetSByte((sbyte)((ulong)source));
			return;
		}
		if (source is float)
		{
			this.SetSByte((sbyte)((float)source));
			return;
		}
		if (source is double)
		{
			this.SetSByte((sbyte)((double)source));
			return;
		}
		this.SetSByte(System.Convert.ToSByte(source));
	}

	public override ValueBase Clone()
	{
		var copy = new SByteValue();
		copy.SetSByte(this.value);
		copy.Tag(this.Tag());
		return copy;
	}

	public override ValueKind GetTypeCode()
	{
		return ValueKind.SByte;
	}

	/// <summary>
	/// The tag is copied before the switch, so a source with an unsupported kind has already passed
	/// its tag on by the time the exception is thrown.
	/// </summary>
	public override ValueBase Merge(ValueBase source)
	{
		this.Tag(source.Tag());
		switch (source.GetTypeCode())
		{
		case ValueKind.Bool:
			// Convert.ToSByte maps true to 1 and false to 0.
			this.SetSByte(System.Convert.ToSByte(((BoolValue)source).GetValue()));
			break;
		case ValueKind.SByte:
			this.SetSByte(((SByteValue)source).GetSByte());
			break;
		case ValueKind.Enum:
			this.SetSByte(System.Convert.ToSByte((object)((EnumWrapper)source).GetValue()));
			break;
		case ValueKind.Byte:
			this.SetSByte((sbyte)((ByteValue)source).GetValue());
			break;
		case ValueKind.Short:
			this.SetSByte((sbyte)((ShortValue)source).Value());
			break;
		case ValueKind.Int:
			this.SetSByte((sbyte)((IntValue)source).GetValue());
			break;
		case ValueKind.UShort:
			this.SetSByte((sbyte)((UShortValue)source).Value());
			break;
		case ValueKind.UInt:
			this.SetSByte((sbyte)((UnsignedIntValue)source).GetValue());
			break;
		case ValueKind.Long:
			this.SetSByte((sbyte)((LongValue)source).GetValue());
			break;
		case ValueKind.ULong:
			this.SetSByte((sbyte)((ULongValue)source).ReadValue());
			break;
		case ValueKind.Object:
			this.SetSByte(System.Convert.ToSByte(((ValueHolder2)source).GetStoredValue()));
			break;
		case ValueKind.IntPtr:
			// The pointer is first narrowed to a 32-bit int and then cast to sbyte.
			this.SetSByte((sbyte)((IntPtrWrapper)source).Value().ToInt32());
			break;
		case ValueKind.Float:
			this.SetSByte((sbyte)((FloatValue)source).GetValue());
			break;
		case ValueKind.Double:
			this.SetSByte((sbyte)((DoubleValue)source).GetValue());
			break;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
		return this;
	}
}
