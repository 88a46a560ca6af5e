/// <summary>
/// Holds a first and second tone value through paired get and set methods, and reports
/// ChannelOption.TwoTone as its option.
/// </summary>
internal sealed class ToneSettings : PayloadBuilder
{
	private int firstTone;

	private int secondTone;

	public int FirstTone()
	{
		return this.firstTone;
	}

	public void FirstTone(int value)
	{
		this.firstTone = value;
	}

	public int SecondTone()
	{
		return this.secondTone;
	}

	public void SecondTone(int value)
	{
		this.secondTone = value;
	}

	public override ChannelOption CreateOption()
	{
		return ChannelOption.TwoTone;
	}
}
