/// <summary>
/// Holds one integer that callers read and overwrite without any checks.
/// </summary>
internal sealed class Counter
{
	private int count;

	public int GetCount()
	{
		return this.count;
	}

	public void SetCount(int value)
	{
		this.count = value;
	}
}
