using System;
using System.Reflection;

// The siblings of IntValue, LongValue... that the Merge switches cast to (each accessor under the names its callers use).
internal sealed class BoolValue : ValueBase
{
	private bool value;

	public bool GetValue() { return this.value; }
	public bool GetBool() { return this.value; }
	public override ValueKind GetTypeCode() { return ValueKind.Bool; }
	public override object GetBoxedValue() { return this.value; }
	public override void Apply(object value) { this.value = Convert.ToBoolean(value); }
}

internal sealed class ShortValue : ValueBase
{
	private short value;

	public short Value() { return this.value; }
	public override ValueKind GetTypeCode() { return ValueKind.Short; }
	public override object GetBoxedValue() { return this.value; }
	public override void Apply(object value) { this.value = Convert.ToInt16(value); }
}

internal sealed class FloatValue : ValueBase
{
	private float value;

	public float GetValue() { return this.value; }
	public float GetFloat() { return this.value; }
	public float Value() { return this.value; }
	public override ValueKind GetTypeCode() { return ValueKind.Float; }
	public override object GetBoxedValue() { return this.value; }
	public override void Apply(object value) { this.value = Convert.ToSingle(value); }
}

internal sealed class DoubleValue : ValueBase
{
	private double value;

	public double GetValue() { return this.value; }
	public double GetDouble() { return this.value; }
	public double Value() { return this.value; }
	public override ValueKind GetTypeCode() { return ValueKind.Double; }
	public override object GetBoxedValue() { return this.value; }
	public override void Apply(object value) { this.value = Convert.ToDouble(value); }
}

internal sealed class MethodBaseValue : ValueBase
{
	private MethodBase method;

	public IntPtr FunctionPointer() { return this.method.MethodHandle.GetFunctionPointer(); }
	public override ValueKind GetTypeCode() { return ValueKind.MethodBase; }
	public override object GetBoxedValue() { return this.method; }
	public override void Apply(object value) { this.method = (MethodBase)value; }
}
