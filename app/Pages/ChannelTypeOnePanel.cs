/// <summary>
/// Analog channel page (DBT_CHANNEL with ucChType 1): see ChannelPanelBase for the fields and how edits are stored.
/// </summary>
public sealed class ChannelTypeOnePanel : ChannelPanelBase
{
	public ChannelTypeOnePanel(RadioDataSet data)
		: base(data, -1786557355, "Analog Channel", true, false)
	{
	}
}
