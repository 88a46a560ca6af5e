using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DM037_V2.Model;

/// <summary>
/// Common part of the channel pages (DBT_CHANNEL): ChannelSettingsPanel (ucChType 0, digital),
/// ChannelTypeOnePanel (1, analog) and ChannelTypeTwoPanel (2, mixed). An edit is stored into
/// RadioDataSet.GetChannels() and reported with ChannelSelectedEventArgs2, so that DeviceTreeForm
/// updates the zone and the tree node (OnChannelChanged).
/// </summary>
public abstract class ChannelPanelBase : UserControl
{
	private const int NoneId = 65535;

	private readonly CodeplugManager codeplugManager = new CodeplugManager();
	private readonly RadioListBuilder listBuilder = new RadioListBuilder();
	private readonly FieldTable table;
	private EventHandler<ChannelSelectedEventArgs2> channelChanged;
	private RadioDataSet context;
	private TreeNode node;
	private DBT_CHANNEL channel;

	protected ChannelPanelBase(RadioDataSet data, int nameKey, string title, bool analog, bool digital)
	{
		context = data;
		Name = StringLoader.Lookup(nameKey);
		table = new FieldTable(title);
		decimal low = context.GetProductInfo().usRfFreqLow, high = context.GetProductInfo().usRfFreqHigh;
		table.Edit("Name", 16, () => channel.strChName, v => channel.strChName = v);
		table.Choice("Channel type", new[] { "Digital", "Analog", "Mixed" }, () => channel.ucChType, v => channel.ucChType = (byte)v);
		table.Number("RX frequency (MHz)", low, high, () => channel.ulRxFre / 1000000m, v => channel.ulRxFre = (uint)(v * 1000000), 5, 0.00625m);
		table.Number("TX frequency (MHz)", low, high, () => channel.ulTxFre / 1000000m, v => channel.ulTxFre = (uint)(v * 1000000), 5, 0.00625m);
		table.Choice("TX power", new[] { "Low", "Middle", "High" }, () => channel.ueTxPowerLevel, v => channel.ueTxPowerLevel = (byte)v);
		table.Number("TOT (s)", 0, 495, () => channel.usTotTime, v => channel.usTotTime = (ushort)v, 0, 15);
		table.Number("TOT rekey delay (s)", 0, 255, () => channel.ucTotRekeyDelayTime, v => channel.ucTotRekeyDelayTime = (byte)v);
		table.Check("RX only", () => channel.channelPart1.ubRcvOnly, v => channel.channelPart1.ubRcvOnly = v);
		table.Check("Talkaround", () => channel.channelPart1.ubEnableTalkAround, v => channel.channelPart1.ubEnableTalkAround = v);
		table.Check("Auto scan", () => channel.channelPart1.ubAutoScan, v => channel.channelPart1.ubAutoScan = v);
		if (analog && digital)
			table.Choice("Default TX mode", new[] { "Digital", "Analog" }, () => channel.ucDefTxChType, v => channel.ucDefTxChType = (byte)v);
		if (analog)
		{
			string[] toneTypes = { "None", "CTCSS", "DCS", "Inverted DCS" };
			table.Choice("Bandwidth", new[] { "12.5 kHz", "25 kHz" }, () => channel.tAnalog.ucChannelBand, v => channel.tAnalog.ucChannelBand = (byte)v);
			table.Number("Squelch level", 0, 9, () => channel.tAnalog.ucSqLevel, v => channel.tAnalog.ucSqLevel = (byte)v);
			table.Choice("RX tone type", toneTypes, () => channel.tAnalog.ucRecvSubtoneType, v => channel.tAnalog.ucRecvSubtoneType = (byte)v);
			table.Number("RX CTCSS (Hz)", 60, 260, () => channel.tAnalog.ucRecvAnalogSubtoneCode / 10m, v => channel.tAnalog.ucRecvAnalogSubtoneCode = (ushort)(v * 10), 1, 0.1m);
			table.Number("RX DCS code", 0, 777, () => channel.tAnalog.ucRecvDigtalSubtoneCode, v => channel.tAnalog.ucRecvDigtalSubtoneCode = (ushort)v);
			table.Choice("TX tone type", toneTypes, () => channel.tAnalog.ucSendSubtoneType, v => channel.tAnalog.ucSendSubtoneType = (byte)v);
			table.Number("TX CTCSS (Hz)", 60, 260, () => channel.tAnalog.ucSendAnalogSubtoneCode / 10m, v => channel.tAnalog.ucSendAnalogSubtoneCode = (ushort)(v * 10), 1, 0.1m);
			table.Number("TX DCS code", 0, 777, () => channel.tAnalog.ucSendDigtalSubtoneCode, v => channel.tAnalog.ucSendDigtalSubtoneCode = (ushort)v);
			table.Check("Scrambler", () => channel.tAnalog.analogPart1.ubScrambleEnable, v => channel.tAnalog.analogPart1.ubScrambleEnable = v);
			table.Check("Compander", () => channel.tAnalog.analogPart1.ubCompandEnable, v => channel.tAnalog.analogPart1.ubCompandEnable = v);
		}
		if (digital)
		{
			table.Number("Colour code", 0, 15, () => channel.tDigital.ucCcId, v => channel.tDigital.ucCcId = (byte)v);
			table.Choice("Time slot", new[] { "Slot 1", "Slot 2" }, () => channel.tDigital.ucSelectSlot, v => channel.tDigital.ucSelectSlot = (byte)v);
			table.Choice("Contact", GetContacts, () => channel.tDigital.usDefContactId, v => channel.tDigital.usDefContactId = (ushort)v);
			table.Choice("RX group list", GetRxGroupLists, () => channel.tDigital.ucRxGroupListId, v => channel.tDigital.ucRxGroupListId = (ushort)v);
			table.Choice("TX admit", new[] { "Always", "Channel free", "Colour code free" }, () => channel.tDigital.ucCallTransAccess, v => channel.tDigital.ucCallTransAccess = (byte)v);
			table.Check("Encryption", () => channel.tDigital.ubEncrypt, v => channel.tDigital.ubEncrypt = v);
			table.Check("Private call confirm", () => channel.tDigital.ucPrivateCallConfirm, v => channel.tDigital.ucPrivateCallConfirm = v);
			table.Check("Data confirm", () => channel.tDigital.ucDataConfirm, v => channel.tDigital.ucDataConfirm = v);
			table.Check("TDMA direct mode", () => channel.tDigital.ubTdmaModeEnable, v => channel.tDigital.ubTdmaModeEnable = v);
			table.Check("IP site connect", () => channel.tDigital.ucIpSiteConnect, v => channel.tDigital.ucIpSiteConnect = v);
		}
		Controls.Add(table);
		Validated += ChannelPanel_Validated;
	}

	public void SubscribeChannelChanged(EventHandler<ChannelSelectedEventArgs2> handler)
	{
		channelChanged += handler;
	}

	public void LoadChannel(TreeNode treeNode, RadioDataSet data)
	{
		node = treeNode;
		context = data;
		channel = (DBT_CHANNEL)treeNode.Tag;
		foreach (DBT_CHANNEL item in context.GetChannels())
		{
			if (item.usChId == channel.usChId)
				channel = item;
		}
		table.LoadValues();
	}

	private IList<KeyValuePair<int, string>> GetContacts()
	{
		IList<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
		list.Add(new KeyValuePair<int, string>(NoneId, "None"));
		foreach (DBT_DCONTACT contact in context.GetDcontacts())
			list.Add(new KeyValuePair<int, string>(contact.usContactId, codeplugManager.DecodeUnicodeString(contact.strName)));
		return list;
	}

	private IList<KeyValuePair<int, string>> GetRxGroupLists()
	{
		IList<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
		list.Add(new KeyValuePair<int, string>(NoneId, "None"));
		foreach (DBT_RX_GROUP_LIST group in context.GetRxGroupLists())
			list.Add(new KeyValuePair<int, string>(group.ucRglId, codeplugManager.DecodeUnicodeString(group.strName)));
		return list;
	}

	private void ChannelPanel_Validated(object sender, EventArgs e)
	{
		if (node == null)
			return;
		DBT_CHANNEL old = channel;
		table.SaveValues();
		if (channel.strChName == string.Empty || listBuilder.HasDuplicateChannelName(channel.strChName, channel.usChId, context))
			channel.strChName = old.strChName;
		if (channel.Equals(old))
		{
			table.LoadValues();
			return;
		}
		for (int i = 0; i < context.GetChannels().Count; i++)
		{
			if (context.GetChannels()[i].usChId == channel.usChId)
				context.GetChannels()[i] = channel;
		}
		node.Text = channel.strChName;
		if (channelChanged != null)
			channelChanged(this, new ChannelSelectedEventArgs2(channel, node));
	}
}
