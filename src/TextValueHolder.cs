internal sealed class TextValueHolder : PayloadBuilder
{
	private string text;

	public string GetText()
	{
		return this.text;
	}

	public void SetText(string a)
	{
		this.text = a;
	}

	public override ChannelOption CreateOption()
	{
		{
			return ChannelOption.Text;
		}
	}
}
