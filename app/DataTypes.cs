using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BFDX_Common;
using DM037_V2.Model;

/// <summary>
/// Lists of the general settings page (preset zones/channels) and the radio clock of a time zone.
/// </summary>
public sealed class ChannelListProvider
{
	/// <summary>Zones (key ucZoneId), with "None" (255) first when asked.</summary>
	public IList<ListItem> GetZoneItems(RadioDataSet data, bool withNone)
	{
		IList<ListItem> lst = new List<ListItem>();
		if (withNone)
		{
			lst.Add(new ListItem(255.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558655)]));
		}
		foreach (DBT_ZONE zone in data.GetZones())
		{
			lst.Add(new ListItem(zone.ucZoneId.ToString(), zone.strZoneName));
		}
		return lst;
	}

	/// <summary>Channels of one zone (key usChId), with "None" (65535) first when asked.</summary>
	public IList<ListItem> GetChannelItems(RadioDataSet data, byte zoneId, bool withNone)
	{
		IList<ListItem> lst = withNone ? GetNoneChannelItems() : new List<ListItem>();
		foreach (DBT_ZONE zone in data.GetZones())
		{
			if (zone.ucZoneId != zoneId)
			{
				continue;
			}
			foreach (DBT_CHANNEL channel in zone.LstChannel)
			{
				lst.Add(new ListItem(channel.usChId.ToString(), channel.strChName));
			}
		}
		return lst;
	}

	public IList<ListItem> GetNoneChannelItems()
	{
		IList<ListItem> lst = new List<ListItem>();
		lst.Add(new ListItem(65535.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558655)]));
		return lst;
	}

	/// <summary>Now in a zone stored as DBT_GS keeps it: hours, minutes, ucGMTStandard (0 = west of GMT).</summary>
	public DateTime GetZoneTime(int hours, int minutes, int gmtStandard)
	{
		return DateTime.UtcNow.AddMinutes((gmtStandard == 0 ? -1 : 1) * (hours * 60 + minutes));
	}

	/// <summary>Now in a zone given as signed hours and the minutes beyond them.</summary>
	public DateTime GetLocalTime(int hours, int minutes)
	{
		return GetZoneTime(Math.Abs(hours), minutes, hours >= 0 ? 1 : 0);
	}
}

/// <summary>
/// Kind of a PayloadBuilder option.
/// </summary>
public enum ChannelOption
{
	TwoTone,
	Text,
}

/// <summary>
/// What the clipboard (OwnerTag) holds; default (0) = nothing.
/// </summary>
public enum ToneSignal
{
	Zone = 1,
	Channel,
}

/// <summary>
/// Zone chosen in ZoneGridPanel.
/// </summary>
public sealed class ZoneNodeArgs : EventArgs
{
	private readonly TreeNode node;

	private DBT_ZONE zone;

	public ZoneNodeArgs(DBT_ZONE value, TreeNode node)
	{
		this.zone = value;
		this.node = node;
	}

	public DBT_ZONE GetZone()
	{
		return this.zone;
	}

	public TreeNode GetNode()
	{
		return this.node;
	}
}
