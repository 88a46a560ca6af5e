/// <summary>
/// Mixed (analog + digital) channel page (DBT_CHANNEL with ucChType 2): see ChannelPanelBase for the fields and how edits are stored.
/// </summary>
public sealed class ChannelTypeTwoPanel : ChannelPanelBase
{
	public ChannelTypeTwoPanel(RadioDataSet data)
		: base(data, -1786546314, "Mixed Channel", true, true)
	{
	}
}
