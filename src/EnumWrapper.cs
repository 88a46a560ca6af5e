internal sealed partial class EnumWrapper : ValueBase
{
	private System.Enum enumValue;
	public EnumWrapper(System.Enum value)
	{
		if (value == null)
		{
			throw new System.ArgumentException();
		}
		this.enumValue = value;
	}

	public System.Enum GetEnumValue() { return this.enumValue; }
	public System.Enum GetValue() { return this.enumValue; }
	public System.Enum Value() { return this.enumValue; }
	public override ValueKind GetTypeCode() { return ValueKind.Enum; }
	public override object GetBoxedValue() { return this.enumValue; }
	/// <summary>
	/// Enum.ToObject turns the incoming integral value into the wrapped value's own enum type, so
	/// the stored value keeps its type across updates.
	/// </summary>
	public override void Apply(object value) { this.enumValue = (System.Enum)System.Enum.ToObject(this.enumValue.GetType(), value); }
}
