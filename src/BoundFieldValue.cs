/*
 * Pairs an arbitrary object with a reflected FieldInfo and reports the BoundField kind. Merge and
 * Clone both carry the tag along with the pair.
 */
using System;
using System.Reflection;

using DM037_V2.Model;

internal sealed class BoundFieldValue : StubBase
{
	private object state;

	private FieldInfo fi;

	public object GetValue()
	{
		return this.state;
	}

	public void SetValue(object value)
	{
		this.state = value;
	}

	public FieldInfo GetField()
	{
		return this.fi;
	}

	public void SetField(FieldInfo value)
	{
		this.fi = value;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override ValueKind GetTypeCode()
	{
		return ValueKind.BoundField;
	}

	/// <summary>
	/// The tag is copied before the kind check, so it has already been overwritten when a
	/// non-BoundField argument throws.
	/// </summary>
	public override ValueBase Merge(ValueBase o)
	{
		this.Tag(o.Tag());
		ValueKind kind = o.GetTypeCode();
		if (kind == ValueKind.BoundField)
		{
			this.SetValue(((BoundFieldValue)o).GetValue());
			this.SetField(((BoundFieldValue)o).GetField());
		}
		else
		{
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}

	/// <summary>
	/// The copy refers to the same state object and FieldInfo as this instance.
	/// </summary>
	public override ValueBase Clone()
	{
		BoundFieldValue copy = new BoundFieldValue();
		copy.SetValue(this.state);
		copy.SetField(this.fi);
		copy.Tag(this.Tag());
		return copy;
	}
}
