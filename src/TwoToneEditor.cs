/*
 * Edits the two-tone signalling systems in a RadioDataSet. It finds a free parameter id and builds
 * a default name that no existing system uses. It also returns a system's name and fixed option
 * lists for the editor. Removing a system clears each reference to it in contacts and analog
 * channels. Stored names are decoded through one shared CodeplugManager before they are compared
 * or returned.
 */
using DM037_V2.Model;
using BFDX_Common;
using System.Collections.Generic;

public sealed class TwoToneEditor
{
	private CodeplugManager codeplugManager = new CodeplugManager();

	public TwoToneEditor()
	{
	}

	/// <summary>
	/// Tries ids from 0 upward and returns the first one that no system uses, so ids {0, 1, 3} give
	/// 2. If all ids below the limit are taken, it returns 0.
	/// </summary>
	public byte NextFreeParaId(RadioDataSet data)
	{
		int id;
		bool used;
		byte freeId = 0;
		used = false;
		for (id = 0; id < Limits.MaxTwoToneSystems; id++)
		{
			used = false;
			foreach (DBT_2TONE_SYS system in data.GetTwoToneSystems())
			{
				if (system.ucParaId == id)
				{
					used = true;
					break;
				}
			}
			if (!used)
			{
				freeId = (byte)id;
				break;
			}
		}
		return freeId;
	}

	/// <summary>
	/// Tries the prefix followed by 1, 2, and so on up to the limit, and stops at the first name
	/// not in use. If every candidate is taken, the last one tried is returned.
	/// </summary>
	public string CreateNewName(RadioDataSet data)
	{
		string prefix = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786526057)];
		string name = string.Empty;
		for (int index = 0; index < Limits.MaxTwoToneSystems; index++)
		{
			name = prefix + (index + 1).ToString();
			// Passing 255 as the excluded id leaves out only a system whose id is 255.
			if (!IsNameInUse(name, (byte)255, data))
			{
				break;
			}
		}
		return name;
	}

	/// <summary>
	/// Names are decoded and compared with ==, which is an exact, case-sensitive match. A system
	/// whose id equals excludedId is ignored.
	/// </summary>
	public bool IsNameInUse(string name, byte excludedId, RadioDataSet data)
	{
		bool inUse = false;
		foreach (DBT_2TONE_SYS system in data.GetTwoToneSystems())
		{
			if (!(this.codeplugManager.DecodeUnicodeString(system.strName) == name) || system.ucParaId == excludedId)
			{
				continue;
			}
			inUse = true;
			break;
		}
		return inUse;
	}

	/// <summary>
	/// Builds a new list of 16 entries on each call. Only the first entry takes its display text
	/// from the DisplayTexts table.
	/// </summary>
	public IList<ListItem> GetToneSystemItems()
	{
		IList<ListItem> items = new List<ListItem>
		{
			new ListItem(StringLoader.Lookup(-1786559348), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554552)]),
			new ListItem(StringLoader.Lookup(-1786554569), StringLoader.Lookup(-1786542198)),
			new ListItem(StringLoader.Lookup(-1786554622), StringLoader.Lookup(-1786542177)),
			new ListItem(StringLoader.Lookup(-1786554462), StringLoader.Lookup(-1786542112)),
			new ListItem(StringLoader.Lookup(-1786554447), StringLoader.Lookup(-1786542091)),
			new ListItem(StringLoader.Lookup(-1786558484), StringLoader.Lookup(-1786542138)),
			new ListItem(StringLoader.Lookup(-1786558476), StringLoader.Lookup(-1786542133)),
			new ListItem(StringLoader.Lookup(-1786569662), StringLoader.Lookup(-1786542116)),
			new ListItem(StringLoader.Lookup(-1786569654), StringLoader.Lookup(-1786543071)),
			new ListItem(StringLoader.Lookup(-1786573253), StringLoader.Lookup(-1786543054)),
			new ListItem(StringLoader.Lookup(-1786573309), StringLoader.Lookup(-1786543097)),
			new ListItem(StringLoader.Lookup(-1786573070), StringLoader.Lookup(-1786543096)),
			new ListItem(StringLoader.Lookup(-1786573111), StringLoader.Lookup(-1786543075)),
			new ListItem(StringLoader.Lookup(-1786573022), StringLoader.Lookup(-1786542994)),
			new ListItem(StringLoader.Lookup(-1786573007), StringLoader.Lookup(-1786542989)),
			new ListItem(StringLoader.Lookup(-1786573046), StringLoader.Lookup(-1786543036))
		};
		return items;
	}

	public IList<ListItem> GetChannelItems()
	{
		IList<ListItem> items = new List<ListItem>
		{
			new ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554552)]),
			new ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786543031)]),
			new ListItem(StringLoader.Lookup(-1786554462), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786543012)]),
			new ListItem(StringLoader.Lookup(-1786554447), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542941)])
		};
		return items;
	}

	/// <summary>
	/// Returns the decoded name of the first system with this id, or an empty string when none
	/// matches.
	/// </summary>
	public string GetToneSystemName(byte paraId, RadioDataSet data)
	{
		string name = string.Empty;
		foreach (DBT_2TONE_SYS system in data.GetTwoToneSystems())
		{
			if (system.ucParaId != paraId)
			{
				continue;
			}
			name = this.codeplugManager.DecodeUnicodeString(system.strName);
			break;
		}
		return name;
	}

	/// <summary>
	/// Only the first system with this id is removed. Contacts that point to it are then set to
	/// 255. Analog channels that receive with it are also set to 255.
	/// </summary>
	public void RemoveToneSystem(byte paraId, RadioDataSet data)
	{
		for (int systemIndex = 0; systemIndex < data.GetTwoToneSystems().Count; systemIndex++)
		{
			if (data.GetTwoToneSystems()[systemIndex].ucParaId != paraId)
			{
				continue;
			}
			data.GetTwoToneSystems().RemoveAt(systemIndex);
			break;
		}
		var contact = default(DBT_2TONE_CONTACT);
		for (int contactIndex = 0; contactIndex < data.GetTwoToneContacts().Count; contactIndex++)
		{
			contact = data.GetTwoToneContacts()[contactIndex];
			if (contact.uc2ToneSysId == paraId)
			{
				contact.uc2ToneSysId = 255;
				// The changed copy is written back into the list at the same index.
				data.GetTwoToneContacts()[contactIndex] = contact;
			}
		}
		var channel = default(DBT_CHANNEL);
		var analog = default(DBT_CHANNEL_ANALOG);
		for (int channelIndex = 0; channelIndex < data.GetChannels().Count; channelIndex++)
		{
			channel = data.GetChannels()[channelIndex];
			// Channels of type 0 are skipped. Only those with signal type 1 have their receive
			// system reset.
			if (channel.ucChType == 0)
			{
				continue;
			}
			analog = channel.tAnalog;
			if (analog.ucSignalType == 1 && analog.ucRecvSignalSys == paraId)
			{
				analog.ucRecvSignalSys = 255;
				channel.tAnalog = analog;
				data.GetChannels()[channelIndex] = channel;
			}
		}
	}
}
