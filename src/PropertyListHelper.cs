/*
 * Helpers for five-tone property lists in a RadioDataSet: picking an unused property id, building
 * selection lists and deleting a property. Deleting also resets every matching analog channel
 * reference to 255, the same key BuildPropertyItems gives its first entry.
 */
using BFDX_Common;
using System.Collections.Generic;

public sealed class PropertyListHelper {
    private readonly CodeplugManager codeplugManager = new CodeplugManager();

    public PropertyListHelper() {
    }

    /// <summary>
    /// Linear search for the lowest id from 0 up to Limits.MaxFiveToneProperties - 1 that no
    /// five-tone property uses. With ids 0, 1 and 3 taken it returns 2, and if every id is taken
    /// freeId stays 0.
    /// </summary>
    public byte FindFreePropertyId(RadioDataSet radioDataSet) {
        byte freeId = 0;
        int id;
        bool used = false;
        for (id = 0; id < Limits.MaxFiveToneProperties; id++) {
            used = false;
            foreach (var property in radioDataSet.GetFiveToneProperties()) {
                if (property.ucParaId == id) {
                    used = true;
                    break;
                }
            }
            if (!used) {
                freeId = (byte) id;
                break;
            }
        }
        return freeId;
    }

    /// <summary>
    /// Seven fixed entries; the first uses the same display text as the 255 entry in
    /// BuildPropertyItems.
    /// </summary>
    public IList<ListItem> GetPropertyTypeItems() {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554552)]));
        items.Add(new ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542801)]));
        items.Add(new ListItem(StringLoader.Lookup(-1786554462), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542798)]));
        items.Add(new ListItem(StringLoader.Lookup(-1786554447), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542791)]));
        items.Add(new ListItem(StringLoader.Lookup(-1786558484), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542836)]));
        items.Add(new ListItem(StringLoader.Lookup(-1786558476), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542829)]));
        items.Add(new ListItem(StringLoader.Lookup(-1786569662), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542746)]));
        return items;
    }

    public IList<ListItem> BuildPropertyItems(RadioDataSet radioDataSet) {
        var noneId = 255;
        IList<ListItem> items = new List<ListItem>();
        // The 255 entry is always added first, ahead of any contact.
        items.Add(new ListItem(noneId.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554552)]));
        for (var index = 0; index < radioDataSet.GetFiveToneContacts().Count; index++) {
            // Contacts with ucParaId 255 are skipped, and each key is the id as decimal text. For
            // example, ids 4, 255 and 7 give items keyed 255, 4 and 7.
            if (radioDataSet.GetFiveToneContacts()[index].ucParaId != 255) {
                items.Add(new ListItem(radioDataSet.GetFiveToneContacts()[index].ucParaId.ToString(), codeplugManager.RemoveInvalidChars(radioDataSet.GetFiveToneContacts()[index].strName)));
            }
        }
        return items;
    }

    public void RemoveProperty(byte propertyId, RadioDataSet radioDataSet) {
        var index = default(int);
        // Only the first property with a matching id is removed.
        for (index = 0; index < radioDataSet.GetFiveToneProperties().Count; index++) {
            if (radioDataSet.GetFiveToneProperties()[index].ucParaId == propertyId) {
                radioDataSet.GetFiveToneProperties().RemoveAt(index);
                break;
            }
        }
        var channel = default(DM037_V2.Model.DBT_CHANNEL);
        var analog = default(DM037_V2.Model.DBT_CHANNEL_ANALOG);
        for (var channelIndex = 0; channelIndex < radioDataSet.GetChannels().Count; channelIndex++) {
            channel = radioDataSet.GetChannels()[channelIndex];
            // Only channels with a nonzero ucChType and signal type 2 are changed, and this loop
            // runs even when no property matched.
            if (channel.ucChType != 0) {
                analog = channel.tAnalog;
                if (analog.ucSignalType == 2 && analog.ucPropertyList == propertyId) {
                    analog.ucPropertyList = 255;
                    // The edited analog block is written back into the channel, and the channel
                    // back into the list, so the change holds even if these are value types copied
                    // into the locals.
                    channel.tAnalog = analog;
                    radioDataSet.GetChannels()[channelIndex] = channel;
                }
            }
        }
    }
}
