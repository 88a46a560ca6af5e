/// <summary>
/// Getter/setter holder for one profile's Counter and ChannelFlags arrays, validity flag, name,
/// priority and slot. Setters store values without checks, and arrays are kept and handed out by
/// reference, so edits through a returned array change the profile.
/// </summary>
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

	public void SetSignals(Counter[] value)
	{
		this.signals = value;
	}

	public ChannelFlags[] GetCalls()
	{
		return this.calls;
	}

	public void SetCalls(ChannelFlags[] value)
	{
		this.calls = value;
	}

	public bool IsValid()
	{
		return this.valid;
	}

	public void SetValid(bool value)
	{
		this.valid = value;
	}

	public string GetName()
	{
		return this.name;
	}

	public void SetName(string value)
	{
		this.name = value;
	}

	public int GetPriority()
	{
		return this.priority;
	}

	public void SetPriority(int value)
	{
		this.priority = value;
	}

	public int GetSlot()
	{
		return this.slot;
	}

	public void SetSlot(int value)
	{
		this.slot = value;
	}
}
