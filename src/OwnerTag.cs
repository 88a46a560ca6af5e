/// <summary>
/// Holds a ToneSignal and an untyped object as one pair, set together by SetCopy and reset together
/// by Clear.
/// </summary>
internal sealed class OwnerTag
{
	private ToneSignal copyType;

	private object copyData;

	internal ToneSignal GetCopyType()
	{
		return this.copyType;
	}

	public object GetCopyData()
	{
		return this.copyData;
	}

	public void Clear()
	{
		this.copyType = default(ToneSignal);
		this.copyData = null;
	}

	public void SetCopy(ToneSignal copyType, object copyData)
	{
		this.copyType = copyType;
		this.copyData = copyData;
	}
}
