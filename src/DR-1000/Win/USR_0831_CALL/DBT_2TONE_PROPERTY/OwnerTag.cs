internal sealed class OwnerTag
{
	private ToneSignal owner;

	private object tag;

	internal ToneSignal GetOwner()
	{
		return this.owner;
	}

	public object GetTag()
	{
		return this.tag;
	}

	public void Clear()
	{
		this.owner = default(ToneSignal);
		this.tag = null;
	}

	public void SetOwnerAndTag(ToneSignal a, object @as)
	{
		this.owner = a;
		this.tag = @as;
	}
}
