/*
 * Manages the zones held in a RadioDataSet: it picks free ids and unique names, looks up, updates,
 * clones and deletes zones, and converts between channel lists and fixed-size channel id arrays.
 * Zones are found by a linear scan of data.GetZones() on ucZoneId, and the methods change that
 * list and the general settings from GetGsSettings directly. Deleting a zone also removes
 * references to its channels through RadioListBuilder and clears any preset slot that points at
 * it. ToChannelList maps a padded array from ToChannelIdArray back to channels by skipping 65535
 * slots.
 */
using System.Collections.Generic;
using BFDX_Common;
using DM037_V2.Model;

public sealed class ZoneManager
{
	private CodeplugManager codeplugManager = new CodeplugManager();

	public ZoneManager()
	{
	}

	/// <summary>
	/// Tries ids from 0 upward and returns the first that no zone uses; with zones 0, 1 and 3 it
	/// returns 2. If every id below Limits.MaxZones is taken, freeId keeps its starting value of 0.
	/// </summary>
	public byte FindFreeZoneId(RadioDataSet data)
	{
        int zoneId;
        bool exists;
        byte freeId = 0;
        exists = false;
        for (zoneId = 0; zoneId < Limits.MaxZones; zoneId++)
        {
            exists = false;
            foreach (DBT_ZONE zone in data.GetZones())
            {
                if (zone.ucZoneId == zoneId)
                {
                    exists = true;
                    break;
                }
            }
            if (false == exists)
            {
                freeId = (byte)zoneId;
                break;
            }
        }
        return freeId;
	}

    /// <summary>
    /// Builds candidates prefix + "1", prefix + "2" and so on, up to Limits.MaxZones, and returns
    /// the first that ZoneNameTaken rejects as free. If every candidate is taken, the last one
    /// built is returned anyway.
    /// </summary>
    public string GenerateUniqueZoneName(RadioDataSet data)
	{
		string prefix = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531491)];
		string name = string.Empty;
		for (int i = 0; i < Limits.MaxZones; i++)
		{
			name = prefix + (i + 1).ToString();
			if (!this.ZoneNameTaken(name, 255, data))
			{
				break;
			}
		}
		return name;
	}

	/// <summary>
	/// Names match only on an ordinal, case-sensitive comparison. A zone whose id equals
	/// exceptZoneId is ignored, which lets a caller check a name without the zone that already
	/// holds it counting.
	/// </summary>
	public bool ZoneNameTaken(string name, byte exceptZoneId, RadioDataSet data)
	{
		bool taken = false;
		foreach (DBT_ZONE zone in data.GetZones())
		{
			if (string.CompareOrdinal(zone.strZoneName, name) != 0)
			{
				continue;
			}
			if (zone.ucZoneId != exceptZoneId)
			{
				taken = true;
				break;
			}
		}
		return taken;
	}

	/// <summary>
	/// Items keep the zone's channel order and pair each channel id, as text, with the channel
	/// name. An empty zone yields one placeholder item whose value is "65535".
	/// </summary>
	public IList<ListItem> BuildChannelItems(DBT_ZONE zone, RadioDataSet data)
	{
		ushort channelId;
		IList<ListItem> list = new List<ListItem>();
		for (int i = 0; i < zone.LstChannel.Count; i++)
		{
			channelId = zone.LstChannel[i].usChId;
            list.Add(new ListItem(channelId.ToString(), zone.LstChannel[i].strChName));
		}
		if (list.Count == 0)
		{
			list.Add(new ListItem(65535.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558655)]));
		}
		return list;
	}

	/// <summary>
	/// Removes only the first zone with a matching id, then removes references to each of its
	/// channels. Each of the four preset slots that names this zone gets zone 255 and channel
	/// 65535. The settings are written back once, after all four checks.
	/// </summary>
	public void DeleteZone(DBT_ZONE zone, RadioDataSet data)
	{
		int index;
		for (index = 0; index < data.GetZones().Count; index++)
		{
			if (data.GetZones()[index].ucZoneId != zone.ucZoneId)
			{
				continue;
			}
			data.GetZones().RemoveAt(index);
			break;
		}
		RadioListBuilder builder = new RadioListBuilder();
		for (index = 0; index < zone.LstChannel.Count; index++)
		{
			builder.RemoveChannelReferences(null, zone.LstChannel[index].usChId, data, false);
		}
		DBT_GS gs = data.GetGsSettings();
        if (gs.ucPresetZone1 == zone.ucZoneId)
        {
            gs.ucPresetZone1 = 255;
            gs.ucPresetChannel1 = 65535;
        }
        if (gs.ucPresetZone2 == zone.ucZoneId)
        {
            gs.ucPresetZone2 = 255;
            gs.ucPresetChannel2 = 65535;
        }
        if (gs.ucPresetZone3 == zone.ucZoneId)
        {
            gs.ucPresetZone3 = 255;
            gs.ucPresetChannel3 = 65535;
        }
        if (gs.ucPresetZone4 == zone.ucZoneId)
        {
            gs.ucPresetZone4 = 255;
            gs.ucPresetChannel4 = 65535;
        }
		data.SetGsSettings(gs);
	}

	public void UpdateZone(DBT_ZONE zone, RadioDataSet data)
	{
		for (int i = 0; i < data.GetZones().Count; i++)
		{
			if (data.GetZones()[i].ucZoneId == zone.ucZoneId)
			{
				// The channel count is reset from the list before the zone is stored; a zone id
				// not found in data leaves data unchanged.
				zone.ucChNum = (byte)zone.LstChannel.Count;
				data.GetZones()[i] = zone;
				break;
			}
		}
	}

	/// <summary>
	/// The clone gets its own channel list and id array, so adding or removing channels, or
	/// changing array slots, does not touch source; the channel entries are added as they are.
	/// </summary>
	public DBT_ZONE CloneZone(DBT_ZONE source)
	{
		DBT_ZONE zone = new DBT_ZONE();
		zone.LstChannel = new List<DBT_CHANNEL>();
		zone.usnChArray = new ushort[source.usnChArray.Length];
		zone.ucZoneId = source.ucZoneId;
		zone.ucChNum = source.ucChNum;
		source.usnChArray.CopyTo(zone.usnChArray, 0);
		foreach (DBT_CHANNEL chan in source.LstChannel)
		{
			zone.LstChannel.Add(chan);
		}
		zone.strZoneName = source.strZoneName;
		return zone;
	}

	/// <summary>
	/// If no zone has zoneId, a newly constructed DBT_ZONE is returned rather than null.
	/// </summary>
	public DBT_ZONE FindZone(byte zoneId, RadioDataSet data)
	{
		DBT_ZONE zone = new DBT_ZONE();
		for (int i = 0; i < data.GetZones().Count; i++)
		{
			if (data.GetZones()[i].ucZoneId == zoneId)
			{
				zone = data.GetZones()[i];
				break;
			}
		}
		return zone;
	}

	/// <summary>
	/// Returns true when any of the four preset slots holds both this zone and this channel. The
	/// slots are checked in order, and the check stops at the first match.
	/// </summary>
	public bool IsPresetChannel(byte zoneId, ushort channelId, RadioDataSet data)
	{
		bool isPreset = false;
            if (data.GetGsSettings().ucPresetZone1 == zoneId)
            {
                if (data.GetGsSettings().ucPresetChannel1 == channelId)
                {
                    isPreset = true;
                    return isPreset;
                }
            }
            if (data.GetGsSettings().ucPresetZone2 == zoneId && data.GetGsSettings().ucPresetChannel2 == channelId)
            {
                isPreset = true;
            }
            else if (data.GetGsSettings().ucPresetZone3 == zoneId && data.GetGsSettings().ucPresetChannel3 == channelId)
            {
                isPreset = true;
            }
            else if (data.GetGsSettings().ucPresetZone4 == zoneId && data.GetGsSettings().ucPresetChannel4 == channelId)
            {
                isPreset = true;
            }
			return isPreset;
	}

	public ushort[] ToChannelIdArray(IList<DBT_CHANNEL> channels, int capacity)
	{
		// A list longer than capacity yields null rather than a truncated array.
		if (channels.Count > capacity)
		{
			return null;
		}
            // The length is Limits.CompactZoneChannelCapacity whatever capacity is passed. Unused
            // slots keep 65535, so channels 5 and 9 give [5, 9, 65535, ...].
            ushort[] array = new ushort[Limits.CompactZoneChannelCapacity];
		for (int i = 0; i < array.Length; i++)
		{
                array[i] = 65535;
		}
		for (int index = 0; index < channels.Count; index++)
		{
			array[index] = channels[index].usChId;
		}
		return array;
	}

	public IList<DBT_CHANNEL> ToChannelList(RadioDataSet data, ushort[] channelIds)
	{
		if (channelIds == null)
		{
			return null;
		}
            IList<DBT_CHANNEL> list = new List<DBT_CHANNEL>();
		RadioListBuilder builder = new RadioListBuilder();
		for (int i = 0; i < channelIds.Length; i++)
		{
                // A null array gives null. Slots holding 65535 are skipped, and every other id is
                // looked up through FindChannelById.
                if (65535 != channelIds[i])
			{
				DBT_CHANNEL channel = builder.FindChannelById(channelIds[i], data);
				list.Add(channel);
			}
		}
		return list;
	}

	/// <summary>
	/// Passing true gives Limits.MaxZoneChannels; passing false gives
	/// Limits.MaxZoneChannelsReduced.
	/// </summary>
	public int SelectLimit(bool whole)
	{
            int limit;
            if (whole)
            {
                limit = Limits.MaxZoneChannels;
            }
            else
            {
                limit = Limits.MaxZoneChannelsReduced;
            }
            return limit;
	}
}
