/// <summary>
/// Digital channel page (DBT_CHANNEL with ucChType 0): see ChannelPanelBase for the fields and how edits are stored.
/// </summary>
public sealed class ChannelSettingsPanel : ChannelPanelBase
{
	public ChannelSettingsPanel(RadioDataSet data)
		: base(data, -1786547173, "Digital Channel", false, true)
	{
	}
}
