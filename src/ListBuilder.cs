/*
 * Builds key/text pairs for selection lists; every list except the numeric one opens with an entry
 * keyed 255 or 65535 whose text comes from the same display-text lookup. The folder and default
 * lists take fixed keys and labels from StringLoader and CodeplugManager.DisplayTexts. The numeric
 * list is computed. The contact and SMS lists are read from a RadioDataSet, decoding stored names
 * and message content before use.
 */
using System.Collections.Generic;

public sealed class ListBuilder
{
    /// <summary>
    /// Used only by GetContactItems to decode contact names; display texts are read through the
    /// static DisplayTexts member instead.
    /// </summary>
    CodeplugManager codeplugManager = new CodeplugManager();

    /// <summary>
    /// Returns the leading entry, then four entries common to every region, then region-dependent
    /// entries. A ucTRegion of 0 to 2 adds one more entry (6 items in total), and any value from 3
    /// upward adds six (11 items).
    /// </summary>
    public IList<JALBETIX_Common.ListItem> GetFolderItems(byte ucTRegion)
    {
        IList<JALBETIX_Common.ListItem> items = new List<JALBETIX_Common.ListItem>();
        // The key 255 and this display-text lookup also open GetDefaultItems and GetSmsItems.
        items.Add(new JALBETIX_Common.ListItem((255).ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554552)]));

        items.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531548)]));
        items.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531541)]));
        items.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786554462), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531522)]));
        items.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786554447), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531579)]));


        if (ucTRegion < 3)
        {
            // Uses the same key lookup as the sixth entry of GetDefaultItems but a different
            // display text; the first entry of the else branch likewise shares its key with the
            // seventh default entry.
            items.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786558484), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531576)]));
        }
        else
        {
            items.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786558476), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531553)]));
            items.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786569662), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531486)]));
            items.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786569654), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531479)]));
            items.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786573253), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531460)]));
            items.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786573309), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531517)]));
            items.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786573070), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531498)]));


        }            
        return items;
    }
    /// <summary>
    /// Yields 250 entries whose key and text are the same multiple of 200: i = 1 gives "200", and i
    /// = 250 gives "50000".
    /// </summary>
    public IList<JALBETIX_Common.ListItem> GetNumericOptions()
    {
        IList<JALBETIX_Common.ListItem> items = new List<JALBETIX_Common.ListItem>();
        for (int i = 1; i <= 250; i++)
        {
            items.Add(new JALBETIX_Common.ListItem((200 * i).ToString(), (200 * i).ToString()));
        }
        return items;
    }
    public IList<JALBETIX_Common.ListItem> GetContactItems(RadioDataSet radioDataSet)
    {
        IList<JALBETIX_Common.ListItem> items = new List<JALBETIX_Common.ListItem>();
        // The leading key is 65535, and contacts whose usContactId is 0xFFFF (65535) are skipped
        // below, so no contact can share the leading entry's key.
        items.Add(new JALBETIX_Common.ListItem((65535).ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554552)]));            
        // GetDcontacts() is called again on each access, and list order follows the data set.
        for (int i = 0; i < radioDataSet.GetDcontacts().Count; i++)
        {
            if (radioDataSet.GetDcontacts()[i].usContactId != 0xFFFF)
            {
                // The key is the contact id in decimal text, e.g. 12 becomes "12", and the text is
                // the stored name decoded through CodeplugManager.
                items.Add(new JALBETIX_Common.ListItem((radioDataSet.GetDcontacts()[i].usContactId).ToString(), codeplugManager.DecodeUnicodeString(radioDataSet.GetDcontacts()[i].strName)));
            }
        }
        return items;
    }

    /// <summary>
    /// Has the same leading entry and first four keys as GetFolderItems, plus the two keys that
    /// open each region branch there, each with its own display text. It always returns 7 items and
    /// has no region check.
    /// </summary>
    public IList<JALBETIX_Common.ListItem> GetDefaultItems()
    {
        IList<JALBETIX_Common.ListItem> items = new List<JALBETIX_Common.ListItem>();
        items.Add(new JALBETIX_Common.ListItem((255).ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554552)]));
        items.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527242)]));
        items.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527235)]));
        items.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786554462), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527296)]));
        items.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786554447), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527273)]));

        items.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786558484), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527270)]));
        items.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786558476), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786526175)]));
        return items;
    }
    public IList<JALBETIX_Common.ListItem> GetSmsItems(RadioDataSet radioDataSet)
    {
        TextFieldCodec smsRead = new TextFieldCodec();
        IList<JALBETIX_Common.ListItem> items = new List<JALBETIX_Common.ListItem>();
        items.Add(new JALBETIX_Common.ListItem((255).ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554552)]));
        
        for (int i = 0; i < radioDataSet.GetPresetSms().Count; i++)
        {
            // Presets whose content decodes to an empty string are left out, so list positions
            // need not match preset indexes. The content is decoded a second time for the label,
            // with the ucSmsId in decimal as the key.
            if (smsRead.DecodeText(radioDataSet.GetPresetSms()[i].strContent) != string.Empty)
            {
                items.Add(new JALBETIX_Common.ListItem((radioDataSet.GetPresetSms()[i].ucSmsId).ToString(), smsRead.DecodeText(radioDataSet.GetPresetSms()[i].strContent)));
            }
        }

        return items;
    }
}
