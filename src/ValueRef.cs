/*
 * Holds a reference to another ValueBase instead of a value of its own. Merge copies the target
 * and tag from another reference and throws ArgumentOutOfRangeException for any other kind; Clone
 * makes a new reference to the same target.
 */
using System;

#region 仅供本库调用的内容

internal sealed class ValueRef : StubBase
{
    private ValueBase target;

    public ValueBase Target()
    {
        return target;
    }

    public void Target(ValueBase value)
    {
        target = value;
    }

    public override ValueKind GetTypeCode()
    {
        return ValueKind.Reference;
    }

    public override ValueBase Merge(ValueBase other)
    {
        Tag(other.Tag());
        ValueKind rc = other.GetTypeCode();
        if (rc == ValueKind.Reference)
        {
            Target(((ValueRef)other).Target());
        }
        else
        {
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }

    public override ValueBase Clone()
    {
        ValueRef rv = new ValueRef();

        rv.Target(Target());
        rv.Tag(Tag());

        return rv;
    }
}

#endregion
