/*
 * Holds one integer index as a value of kind Index, carrying a tag alongside it.
 */
using System;

internal sealed class IndexedEntry : StubBase
{
    private int storedIndex;

    public int GetStoredIndex()
    {
        return storedIndex;
    }

    public void SetStoredIndex(int index)
    {
        storedIndex = index;
    }

    public override ValueKind GetTypeCode()
    {
        return ValueKind.Index;
    }

    public override ValueBase Merge(ValueBase other)
    {
        // The tag is copied before the kind check, so a rejected value still overwrites it.
        Tag(other.Tag());
        ValueKind kind = other.GetTypeCode();
        if (kind == ValueKind.Index)
        {
            SetStoredIndex(((IndexedEntry)other).GetStoredIndex());
        }
        else
        {
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }

    public override ValueBase Clone()
    {
        IndexedEntry copy = new IndexedEntry();
        copy.SetStoredIndex(storedIndex);
        copy.Tag(Tag());
        return copy;
    }
}
