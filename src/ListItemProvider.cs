/*
 * Builds lists of key and display-text pairs for selection lists: contacts and preset messages
 * read from a RadioDataSet, five fixed slot choices, and two fixed catalogues of actions tied to a
 * button slot. Display texts come from CodeplugManager.DisplayTexts, indexed by strings that
 * StringLoader.Lookup returns, while contact names and message bodies are decoded from the data
 * set. BuildFilteredItems chooses between the numeric-key catalogue of BuildCauseItems and the
 * looked-up-key catalogue of BuildCallItems. IndexOfKey then locates a stored key within one of
 * the returned lists. Each build call creates and returns a new list.
 */
using System.Collections.Generic;

public sealed class ListItemProvider
{
    /// <summary>
    /// Instance used only to decode contact names in BuildContactItems; the display-text table is
    /// reached through the static CodeplugManager.DisplayTexts instead.
    /// </summary>
    CodeplugManager codeplugManager = new CodeplugManager();

    public ListItemProvider()
    {
    }

    /// <summary>
    /// 获取联系人ID列表
    /// </summary>
    public IList<BFDX_Common.ListItem> BuildContactItems(RadioDataSet radioDataSet)
    {
        // The result always starts with the "none" entry, so it holds at least one item even when
        // the data set has no contacts.
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        // 65535 is ushort.MaxValue. It serves both as the key of the leading "none" choice and as
        // the contact id that marks an unused record, which the loop skips.
        ushort noneId = 65535;
        list.Add(new BFDX_Common.ListItem(noneId.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554552)]));
        ContactManager contactManager = new ContactManager();
        // Reused through ref on every call to SplitCallerId, so each iteration reads the values
        // written for the current contact rather than fresh zeros.
        int idType = 0;
        int idNumber = 0;
        // Contacts keep the order returned by GetDcontacts; nothing is sorted or deduplicated, so
        // two records with the same usContactId both appear.
        foreach (DM037_V2.Model.DBT_DCONTACT contactInfo in radioDataSet.GetDcontacts())
        {
            if (contactInfo.usContactId != noneId)
            {
                // The caller id is split according to the radio's HightVer value, so the same
                // ulCallerId can yield a different idType on a different radio version.
                contactManager.SplitCallerId(contactInfo.ulCallerId, ref idType, ref idNumber, radioDataSet.GetRadio().HightVer);
                // Contacts whose split type equals 3 are left out of the list, even though their
                // id is in use.
                if (idType != 3)
                {
                    // Key is the contact id in decimal, e.g. id 12 gives key "12", and the display
                    // text is the stored name decoded from its Unicode field.
                    list.Add(new BFDX_Common.ListItem(contactInfo.usContactId.ToString(), codeplugManager.DecodeUnicodeString(contactInfo.strName)));
                }
            }
        }
        return list;
    }

    public IList<BFDX_Common.ListItem> BuildSlotItems()
    {
        // Returns six items: a "none" entry followed by five numbered slots.
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        // byte.MaxValue is 255, so the "none" entry has key "255", distinct from the slot keys 0
        // to 4.
        byte noneId = byte.MaxValue;
        list.Add(new BFDX_Common.ListItem(noneId.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554552)]));
        for (int i = 0; i < 5; i++)
        {
            // Keys are zero-based but labels count from one. For i = 0 the key is "0" and the
            // label is the looked-up text with "1" appended; for i = 4 the key is "4" and the
            // label ends in "5".
            list.Add(new BFDX_Common.ListItem(i.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542731)] + (i + 1).ToString()));
        }
        return list;
    }

    /// <summary>
    /// 获得短信内容
    /// </summary>
    public IList<BFDX_Common.ListItem> BuildPresetSmsItems(RadioDataSet radioDataSet)
    {
        // A new codec per call; message bodies are decoded with it rather than with the
        // codeplugManager field.
        TextFieldCodec codec = new TextFieldCodec();
        // Unlike the contact and slot lists, no "none" entry is added, so the result is empty when
        // every preset message has id 255 or the data set has none.
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        foreach (DM037_V2.Model.DBT_PRESET_SMS smsInfo in radioDataSet.GetPresetSms())
        {
            // An id of 255 marks an unused preset record and is skipped; every other record
            // becomes one item keyed by its id in decimal.
            if (smsInfo.ucSmsId != byte.MaxValue)
            {
                list.Add(new BFDX_Common.ListItem(smsInfo.ucSmsId.ToString(), codec.DecodeText(smsInfo.strContent)));
            }
        }
        return list;
    }

    /// <summary>
    /// 得到消息列表
    /// </summary>
    /// <param name="slot">操作体</param>
    /// <param name="isCall">呼叫发送消息？</param>
    /// <param name="isPreset">发送预置消息</param>
    /// <param name="extendParameter">扩展消息</param>
    public IList<BFDX_Common.ListItem> BuildFilteredItems(RadioConstants.ButtonSlot slot, bool isCall, bool isPreset, bool extendParameter)
    {
        // Only the call branch uses isPreset and extendParameter; the other branch depends on slot
        // alone.
        if (isCall)
        {
            return BuildCallItems(slot, isPreset, extendParameter);
        }
        return BuildCauseItems(slot);
    }

    /// <summary>
    /// 获取操作体消息列表
    /// </summary>
    public IList<BFDX_Common.ListItem> BuildCauseItems(RadioConstants.ButtonSlot slot)
    {
        // Keys are decimal strings of fixed codes in ascending order, with gaps (6, 10 to 12, 16,
        // 25, 28 to 30, 46 to 49, 61 and 65 to 99 are absent). All 54 entries are added before the
        // slot filter runs.
        List<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        // Several display-text lookups here are the same ones BuildCallItems uses, so the two
        // catalogues show matching labels while their keys differ in form.
        list.Add(new BFDX_Common.ListItem(0.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542728)]));
        list.Add(new BFDX_Common.ListItem(1.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542769)]));
        list.Add(new BFDX_Common.ListItem(2.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542766)]));
        list.Add(new BFDX_Common.ListItem(3.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542759)]));
        list.Add(new BFDX_Common.ListItem(4.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542676)]));
        list.Add(new BFDX_Common.ListItem(5.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542669)]));
        list.Add(new BFDX_Common.ListItem(7.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542714)]));
        list.Add(new BFDX_Common.ListItem(8.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542707)]));
        list.Add(new BFDX_Common.ListItem(9.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542704)]));
        list.Add(new BFDX_Common.ListItem(13.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542617)]));
        list.Add(new BFDX_Common.ListItem(14.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542614)]));
        list.Add(new BFDX_Common.ListItem(15.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542607)]));
        list.Add(new BFDX_Common.ListItem(17.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542652)]));
        list.Add(new BFDX_Common.ListItem(18.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542645)]));
        list.Add(new BFDX_Common.ListItem(19.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542626)]));
        list.Add(new BFDX_Common.ListItem(20.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529243)]));
        list.Add(new BFDX_Common.ListItem(21.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529240)]));
        list.Add(new BFDX_Common.ListItem(22.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529217)]));
        list.Add(new BFDX_Common.ListItem(23.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529278)]));
        list.Add(new BFDX_Common.ListItem(24.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529271)]));
        list.Add(new BFDX_Common.ListItem(26.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529252)]));
        list.Add(new BFDX_Common.ListItem(27.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529181)]));
        list.Add(new BFDX_Common.ListItem(31.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529162)]));
        list.Add(new BFDX_Common.ListItem(32.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529155)]));
        list.Add(new BFDX_Common.ListItem(33.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529216)]));
        list.Add(new BFDX_Common.ListItem(34.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529193)]));
        list.Add(new BFDX_Common.ListItem(35.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529190)]));
        list.Add(new BFDX_Common.ListItem(36.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529119)]));
        list.Add(new BFDX_Common.ListItem(37.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529100)]));
        list.Add(new BFDX_Common.ListItem(38.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786544621)]));
        list.Add(new BFDX_Common.ListItem(39.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529093)]));
        list.Add(new BFDX_Common.ListItem(40.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529138)]));
        list.Add(new BFDX_Common.ListItem(41.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529131)]));
        list.Add(new BFDX_Common.ListItem(42.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529128)]));
        list.Add(new BFDX_Common.ListItem(43.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529041)]));
        list.Add(new BFDX_Common.ListItem(44.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529038)]));
        list.Add(new BFDX_Common.ListItem(45.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529031)]));
        list.Add(new BFDX_Common.ListItem(50.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529076)]));
        list.Add(new BFDX_Common.ListItem(51.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529069)]));
        list.Add(new BFDX_Common.ListItem(52.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528986)]));
        list.Add(new BFDX_Common.ListItem(53.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528979)]));
        list.Add(new BFDX_Common.ListItem(54.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528976)]));
        list.Add(new BFDX_Common.ListItem(55.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529017)]));
        list.Add(new BFDX_Common.ListItem(56.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529014)]));
        list.Add(new BFDX_Common.ListItem(57.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529007)]));
        list.Add(new BFDX_Common.ListItem(58.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528924)]));
        list.Add(new BFDX_Common.ListItem(59.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786564939)]));
        list.Add(new BFDX_Common.ListItem(60.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528917)]));
        list.Add(new BFDX_Common.ListItem(62.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528898)]));
        list.Add(new BFDX_Common.ListItem(63.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528955)]));
        list.Add(new BFDX_Common.ListItem(64.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566286)]));
        list.Add(new BFDX_Common.ListItem(100.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528952)]));
        list.Add(new BFDX_Common.ListItem(101.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528929)]));
        list.Add(new BFDX_Common.ListItem(102.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528862)]));
        // Only TopKey is filtered; every other slot gets all 54 entries.
        if (slot == RadioConstants.ButtonSlot.TopKey)
        {
            // The index advances only when nothing is removed, because Remove shifts the next item
            // into position i; stepping forward after a removal would skip it. Every matching
            // entry is removed, not just the first.
            for (int i = 0; i < list.Count; )
            {
                // The comparison string comes from the same lookup that supplies the key of one
                // entry in BuildCallItems, and it is compared against the decimal keys built
                // above.
                if (list[i].Key == StringLoader.Lookup(-1786573007))
                {
                    list.Remove(list[i]);
                }
                else
                {
                    i++;
                }
            }
        }
        return list;
    }

    /// <summary>
    /// 获得主叫发送消息列表
    /// </summary>
    /// <param name="slot">操作体</param>
    /// <param name="isPreset">发送预置消息</param>
    /// <param name="extendParameter">扩展消息</param>
    private IList<BFDX_Common.ListItem> BuildCallItems(RadioConstants.ButtonSlot slot, bool isPreset, bool extendParameter)
    {
        // These five entries are held in locals so the same instances can be passed to List.Remove
        // below; the other entries cannot be removed after being added.
        BFDX_Common.ListItem item = new BFDX_Common.ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542769)]);
        BFDX_Common.ListItem item2 = new BFDX_Common.ListItem(StringLoader.Lookup(-1786554462), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542766)]);
        BFDX_Common.ListItem item3 = new BFDX_Common.ListItem(StringLoader.Lookup(-1786573111), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528855)]);
        BFDX_Common.ListItem item4 = new BFDX_Common.ListItem(StringLoader.Lookup(-1786528836), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529076)]);
        BFDX_Common.ListItem item5 = new BFDX_Common.ListItem(StringLoader.Lookup(-1786528891), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528886)]);
        // Entries are added in one fixed order, 51 in total, and the optional ones are removed
        // afterwards rather than skipped. This keeps the surviving entries in their relative
        // positions.
        List<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542728)]));
        // The first two optional entries sit right after the leading entry; they survive only for
        // SideKey1 and SideKey2.
        list.Add(item);
        list.Add(item2);
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786554447), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542759)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786558484), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542676)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786558476), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542669)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786569654), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542714)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786573253), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542707)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786573309), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542704)]));
        list.Add(item3);
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786573022), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528879)]));
        // This entry's key comes from the same lookup that BuildCauseItems removes for TopKey;
        // this method has no such TopKey rule, so it stays for every slot here.
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786573007), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542617)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786573046), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542614)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786572953), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542607)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786561072), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542652)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786561063), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542645)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786564050), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542626)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786564041), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529243)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786564036), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529240)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786564091), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529217)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786564086), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529278)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786564077), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529271)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786563946), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529252)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786563937), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529181)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786563894), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529162)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786563885), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529155)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786563880), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529216)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786528796), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529193)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786528787), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529190)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786528782), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529119)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786528773), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529100)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786528832), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786544621)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786528823), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529093)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786528802), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529138)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786529753), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529131)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786529748), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529128)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786559290), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529041)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786559281), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529038)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786529739), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529031)]));
        // Its display text uses the same lookup as the entry with key "50" in BuildCauseItems.
        list.Add(item4);
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786512035), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529069)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786511959), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528986)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786511995), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528979)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786529734), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528976)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786511990), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529017)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786529789), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529014)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786529784), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786529007)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786529775), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528924)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786529690), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786544569)]));
        list.Add(new BFDX_Common.ListItem(StringLoader.Lookup(-1786529681), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575335)]));
        list.Add(item5);
        // Removal depends on three independent conditions. For example, TopKey with isPreset false
        // and extendParameter true removes item, item2, item3 and item4, leaving 47 of the 51
        // entries; SideKey1 with both flags true removes nothing.
        if (!isPreset)
        {
            list.Remove(item3);
            list.Remove(item4);
        }
        if (!extendParameter)
        {
            list.Remove(item5);
        }
        // Any slot other than the two side keys, including TopKey, loses item and item2.
        if (slot != RadioConstants.ButtonSlot.SideKey1 && slot != RadioConstants.ButtonSlot.SideKey2)
        {
            list.Remove(item);
            list.Remove(item2);
        }
        return list;
    }

    /// <summary>
    /// Linear search by exact, case-sensitive string equality on Key; it stops at the first match,
    /// so with duplicate keys the earliest index is returned.
    /// </summary>
    public int IndexOfKey(List<BFDX_Common.ListItem> items, string messageName)
    {
        // Starts at 0 and stays 0 when no key matches, so a missing key and a match on the first
        // item give the same result; an empty list also returns 0.
        int num = 0;
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].Key == messageName)
            {
                num = i;
                break;
            }
        }
        return num;
    }
}
