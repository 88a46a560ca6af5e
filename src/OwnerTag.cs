internal sealed class OwnerTag
{
	private ToneSignal owner;

	private object tag;

	internal ToneSignal GetCopyType()
	{
		return this.owner;
	}

	public object GetCopyData()
	{
		return this.tag;
	}

	public void Clear()
	{
		this.owner = default(ToneSignal);
		this.tag = null;
	}

	public void SetCopy(ToneSignal a, object @as)
	{
		this.owner = a;
		this.tag = @as;
	}
}
