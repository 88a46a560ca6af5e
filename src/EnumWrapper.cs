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
}
