using System;

// Value slots of the obfuscator's virtual machine (leftover runtime): the base of IntValue, ByteValue, ValueHolder2, ValueRef...
internal abstract class ValueBase
{
	private int tag;

	public int Tag() { return this.tag; }
	public void Tag(int value) { this.tag = value; }
	public abstract ValueKind GetTypeCode();
	public virtual object GetBoxedValue() { throw new NotSupportedException(); }
	public virtual void Apply(object value) { throw new NotSupportedException(); }
	public virtual ValueBase Merge(ValueBase other) { this.Tag(other.Tag()); this.Apply(other.GetBoxedValue()); return this; }
	public virtual ValueBase Clone() { return (ValueBase)this.MemberwiseClone(); }
}

// References (ValueRef, IndexedEntry, BoundFieldValue): they hold no boxed value of their own.
internal abstract class StubBase : ValueBase
{
}

internal abstract class ComparableBase : ValueBase
{
	private object bdwValue;

	public object bdw() { return this.bdwValue; }
	public void bdw(object value) { this.bdwValue = value; }
	public abstract bool IsEqualTo(ComparableBase other);
}

// Three naming schemes of the same kinds: names of one kind share one value (the Merge switches cast by them).
internal enum ValueKind
{
	Bool, Boolean = Bool, FtBOOL = Bool,
	SByte, FtCHAR = SByte,
	Byte, FtBYTE = Byte,
	Short, Int16 = Short, FtSHORT = Short,
	UShort, UInt16 = UShort, FtWORD = UShort,
	Int, Int32 = Int, FtINT = Int,
	UInt, UInt32 = UInt, FtDWORD = UInt,
	Long, Int64 = Long, FtLONG = Long,
	ULong, UInt64 = ULong, FtQWORD = ULong,
	Float, Single = Float, FtFLOAT = Float,
	Double, FtDOUBLE = Double,
	IntPtr, FtIntPtr = IntPtr,
	UIntPtr, FtUIntPtr = UIntPtr,
	Enum, FtENUM = Enum,
	Object, FRM = Object, FtSTRING = Object,
	ValueType,
	Reference,
	BoundField,
	ArrayElement,
	Index,
	MethodBase,
	FtITEM,
	FtARRAY,
	FtSTRUCT,
	FtNONE,
	FtVIRTUAL
}
