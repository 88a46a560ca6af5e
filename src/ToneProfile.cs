internal sealed class ToneProfile
{
	private Counter[] signals;

	private ChannelFlags[] calls;

	private bool valid;

	private string name;

	private int priority;

	private int slot;

	public Counter[] GetSignals()
	{
		return this.signals;
	}

	public void SetSignals(Counter[] a)
	{
		this.signals = a;
	}

	public ChannelFlags[] GetCalls()
	{
		return this.calls;
	}

	public void SetCalls(ChannelFlags[] a)
	{
		this.calls = a;
	}

	public bool IsValid()
	{
		return this.valid;
	}

	public void SetValid(bool a)
	{
		this.valid = a;
	}

	public string GetName()
	{
		return this.name;
	}

	public void SetName(string a)
	{
		this.name = a;
	}

	public int GetPriority()
	{
		return this.priority;
	}

	public void SetPriority(int a)
	{
		this.priority = a;
	}

	public int GetSlot()
	{
		return this.slot;
	}

	public void SetSlot(int a)
	{
		this.slot = a;
	}
}
