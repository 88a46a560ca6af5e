/// <summary>
/// PayloadBuilder that keeps one string and always reports ChannelOption.Text from CreateOption.
/// </summary>
internal sealed class TextValueHolder : PayloadBuilder
{
	private string text;

	public string GetText()
	{
		return this.text;
	}

	public void SetText(string value)
	{
		this.text = value;
	}

	public override ChannelOption CreateOption()
	{
		{
			return ChannelOption.Text;
		}
	}
}
