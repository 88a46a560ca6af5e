/*
 * Wraps one element of a System.Array, addressed by an index vector, so it can be read, written,
 * copied and compared like other values. GetBoxedValue and Apply pass the stored indices to
 * Array.GetValue and SetValue, so Data and Indices must both be set first and the number of
 * indices must match the array's rank.
 */
using System;

#region 仅供本库调用的内容

internal sealed class ArrayValue2 : ComparableBase
{
    private Array array;
    private int[] indices;

    public Array Data()
    {
        return array;
    }

    public void Data(Array value)
    {
        array = value;
    }

    public int[] Indices()
    {
        return indices;
    }

    public void Indices(int[] value)
    {
        indices = value;
    }

    public override object GetBoxedValue()
    {
        return Data().GetValue(Indices());
    }

    public override void Apply(object value)
    {
        Data().SetValue(value, Indices());
    }

    /// <summary>
    /// The clone gets the same array object and the same index array as this instance; neither
    /// array is copied.
    /// </summary>
    public override ValueBase Clone()
    {
        ArrayValue2 rval = new ArrayValue2();

        rval.Data(Data());
        rval.Indices(Indices());
        rval.bdw(bdw());
        rval.Tag(Tag());

        return rval;
    }

    public override ValueKind GetTypeCode()
    {
        return ValueKind.ArrayElement;
    }

    public override ValueBase Merge(ValueBase other)
    {
        Tag(other.Tag());
        ValueKind kind = other.GetTypeCode();
        if (kind == ValueKind.ArrayElement)
        {
            ArrayValue2 data = (ArrayValue2)other;
            Data(data.Data());
            Indices(data.Indices());
            bdw(data.bdw());
        }
        else
        {
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }

    /// <summary>
    /// Equal only when both refer to the very same array object and IntArrayHelper.IntArraysEqual
    /// accepts their index arrays; an argument that is not an ArrayValue2 fails the cast.
    /// </summary>
    public override bool IsEqualTo(ComparableBase other)
    {
        ArrayValue2 data = (ArrayValue2)other;
        return object.ReferenceEquals(Data(), data.Data())
            && IntArrayHelper.IntArraysEqual(Indices(), data.Indices());
    }
}
#endregion
