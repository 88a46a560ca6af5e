/*
 * Manages the digital contact list held in a RadioDataSet codeplug: allocating free contact, sort
 * and caller ids, saving and deleting entries, sorting, naming and lookups. Each method reads the
 * codeplug's current lists through its getters and edits them in place, so results depend on any
 * calls made in between. A caller id packs a type and an id into one uint; SplitCallerId and
 * ComposeCallerId handle this in one of two layouts, picked by the radio's HightVer flag. The same
 * flag sets the contact limit used by the searches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DM037_V2.Model;

public sealed class ContactManager
{
    public ContactManager() { }
    /// <summary>
    /// Shared CodeplugManager instance; this class uses its CompactUShorts, ReplaceChannel,
    /// RemoveInvalidChars and EncodeUnicodeFixed.
    /// </summary>
    private CodeplugManager comHelper = new CodeplugManager();
    /// <summary>
    /// ucChType value that the channel loops skip; only channels of other types have their tDigital
    /// default contact read or cleared.
    /// </summary>
    private const byte AnalogChannelType = 1;

    /// <summary>
    /// Upper bound for the id searches and the name-suffix search, chosen by the radio's HightVer
    /// flag.
    /// </summary>
    private int GetContactNum(bool highVersion)
    {
        int contactTotal;
        if (highVersion)
        {
            contactTotal = Limits.MAX_CONTACT_NEWER;
        }
        else
        {
            contactTotal = Limits.MAX_CONTACT_OLDER;
        }

        return contactTotal;
    }

    /// <summary>
    /// Returns the lowest id, from 0 up to the contact limit minus one, that no contact uses; it
    /// rescans the whole list for each candidate. Example: ids {0, 1, 3} give 2. When every id in
    /// range is taken, the result stays 0, the same as a free 0.
    /// </summary>
    public ushort NextContactId(RadioDataSet codeplug)
    {
        int i;
        bool isfind;
        ushort freeId = 0;

        isfind = false;

        int contactTotal = GetContactNum(codeplug.GetRadio().HightVer);
        for (i = 0; i < contactTotal; i++)
        {
            isfind = false;

            foreach (DM037_V2.Model.DBT_DCONTACT contact in codeplug.GetDcontacts())
            {
                if (contact.usContactId == (ushort)i)
                {
                    isfind = true;
                    break;
                }
            }
            if (!isfind)
            {
                freeId = (ushort)i;
                break;
            }
        }
        return freeId;
    }

    /// <summary>
    /// Same lowest-free search as NextContactId, applied to usSortId; sort ids {1, 2} give 0.
    /// </summary>
    public ushort NextSortId(RadioDataSet codeplug)
    {
        int i;
        bool isfind;
        ushort sortId = 0;

        isfind = false;

        int contactTotal = GetContactNum(codeplug.GetRadio().HightVer);
        for (i = 0; i < contactTotal; i++)
        {
            isfind = false;

            foreach (DM037_V2.Model.DBT_DCONTACT contact in codeplug.GetDcontacts())
            {
                if (contact.usSortId == (ushort)i)
                {
                    isfind = true;
                    break;
                }
            }
            if (!isfind)
            {
                sortId = (ushort)i;
                break;
            }
        }
        return sortId;
    }

    /// <summary>
    /// Tries caller ids from 1 up to 0xFFFFFE and returns the first one no matching contact holds,
    /// or 0 if none is free. When con_type is 0, a contact with that id takes it whatever its type;
    /// otherwise only contacts whose split type equals con_type count. Example: with one contact of
    /// type 2 and id 1, a type-1 search returns 1 and a type-0 search returns 2.
    /// </summary>
    public int FindFreeCallerId(RadioConstants.ChannelType con_type, RadioDataSet codeplug)
    {
        int i;
        bool isfind = false;
        int call_id = 0;
        int type = 0, sid = 0;
        for (i = 1; i < 0xFFFFFF; i++)
        {
            isfind = false;
            foreach (DM037_V2.Model.DBT_DCONTACT contact in codeplug.GetDcontacts())
            {
                SplitCallerId(contact.ulCallerId, ref type, ref sid, codeplug.GetRadio().HightVer);
                if (0 == (int)con_type)
                {
                    if (sid != i)
                    {
                        continue;
                    }
                    else
                    {
                        isfind = true; break;
                    }
                }
                else
                {
                    if (type == (int)con_type && sid == i)
                    {
                        isfind = true; break;
                    }
                }

            }
            if (!isfind)
            {
                call_id = i;
                break;
            }
        }
        return call_id;
    }

    /// <summary>
    /// Uses the same type rule as FindFreeCallerId. The contact whose usContactId equals contactId
    /// is skipped, so a contact being edited does not clash with its own stored caller id.
    /// </summary>
    public bool IsCallerIdUsed(ushort contactId, int sId, RadioConstants.ChannelType con_type, RadioDataSet codeplug)
    {
        bool isfind = false;
        int type = 0, call_id = 0;
        foreach (DM037_V2.Model.DBT_DCONTACT contact in codeplug.GetDcontacts())
        {
            SplitCallerId(contact.ulCallerId, ref type, ref call_id, codeplug.GetRadio().HightVer);
            if (0 == (int)con_type)
            {
                if (call_id != sId)
                {
                    continue;
                }
                else
                {
                    if (contact.usContactId == contactId)
                    {
                        continue;
                    }
                    else
                    {
                        isfind = true; break;
                    }
                }
            }
            else
            {
                if (type == (int)con_type && call_id == sId)
                {
                    if (contact.usContactId == contactId)
                    {
                        continue;
                    }
                    else
                    {
                        isfind = true; break;
                    }

                }
            }
        }
        return isfind;
    }

    /// <summary>
    /// An id of 65535 marks a new contact: it gets the lowest free contact and sort ids and is
    /// appended. Any other id replaces the entry with that id; if no entry has it, nothing changes.
    /// </summary>
    public void SaveContact(DM037_V2.Model.DBT_DCONTACT contact, RadioDataSet codeplug)
    {
        if (contact.usContactId == (ushort)65535)
        {
            contact.usContactId = NextContactId(codeplug);
            contact.usSortId = NextSortId(codeplug);
            codeplug.GetDcontacts().Add(contact);
        }
        else
        {
            for (int i = 0; i < codeplug.GetDcontacts().Count; i++)
            {
                if (codeplug.GetDcontacts()[i].usContactId == contact.usContactId)
                {
                    codeplug.GetDcontacts()[i] = contact;
                    break;
                } 
            }
        }
    }

    /// <summary>
    /// With isRecLink set, references to the contact are reset to 65535 in one-touch buttons,
    /// receive group lists, DCGs and digital channels before the entry is removed. Without it, only
    /// the entry is removed and references stay as they are.
    /// </summary>
    public void RemoveContact(ushort contactId, RadioDataSet codeplug, bool isRecLink)
    {
        int i;
        if (isRecLink)
        {
            for (i = 0; i < codeplug.GetButton().tnOneTouch.Length; i++)
            {
                if (codeplug.GetButton().tnOneTouch[i].usDstDContackId == contactId)
                {
                    codeplug.GetButton().tnOneTouch[i].usDstDContackId = (ushort)65535;
                }
            }
            for (int j = 0; j < codeplug.GetRxGroupLists().Count; j++)
            {
                DBT_RX_GROUP_LIST rxGroupList = codeplug.GetRxGroupLists()[j];
                for (i = 0; i < rxGroupList.usnGroupArray.Length; i++)
                {
                    if (rxGroupList.usnGroupArray[i] == contactId)
                    {
                        rxGroupList.usnGroupArray[i] = (ushort)65535;
                        // Only the first matching slot in each list is changed and counted off,
                        // since the loop breaks right after it.
                        rxGroupList.ucGroupNum = (byte)(rxGroupList.ucGroupNum - 1);
                        // The slot is set to 65535 before the array goes through CompactUShorts,
                        // and the changed list value is stored back by index.
                        rxGroupList.usnGroupArray = comHelper.CompactUShorts(rxGroupList.usnGroupArray);
                        codeplug.GetRxGroupLists()[j] = rxGroupList;
                        break;
                    }
                }
            }
            for (int j = 0; j < codeplug.GetDcgs().Count; j++)
            {
                DBT_DCG dcg = codeplug.GetDcgs()[j];
                for (i = 0; i < dcg.usnContactArray.Length; i++)
                {
                    if (dcg.usnContactArray[i] == contactId)
                    {
                        dcg.usnContactArray[i] = (ushort)65535;
                        dcg.usnContactArray = comHelper.CompactUShorts(dcg.usnContactArray);
                        codeplug.GetDcgs()[j] = dcg;
                        break;
                    }
                }
            }

            DBT_CHANNEL channel = new DBT_CHANNEL();
            for (i = 0; i < codeplug.GetChannels().Count; i++)
            {
                channel = codeplug.GetChannels()[i];
                // 模拟信道不含数字信道
                if (channel.ucChType != AnalogChannelType)
                {
                    DBT_CHANNEL_DIGITAL digt = channel.tDigital;
                    if (digt.usDefContactId == contactId)
                    {
                        digt.usDefContactId = (ushort)65535;
                        channel.tDigital = digt;
                        // ReplaceChannel gets the updated channel, and the list entry at i is also
                        // overwritten with it on the next line.
                        comHelper.ReplaceChannel(channel, codeplug);
                    }
                    codeplug.GetChannels()[i] = channel;
                }
            }
        }


        // Only the first entry with this id is removed.
        for (i = 0; i < codeplug.GetDcontacts().Count; i++)
        {
            if (codeplug.GetDcontacts()[i].usContactId == contactId)
            {
                codeplug.GetDcontacts().RemoveAt(i);
                break;
            }
        }

    }

    /// <summary>
    /// High-version layout: the type is the top 4 bits and sid the low 28, so 0x10000064 gives type
    /// 1, sid 100. Older layout: on a little-endian host the low three bytes form sid and the top
    /// byte is the type, so 0x01000064 also gives type 1, sid 100.
    /// </summary>
    public void SplitCallerId(uint callerId, ref int type, ref int sid, bool hightver)
    {
        if (hightver)
        {
            type = (int)(callerId >> 28);
            sid = (int)(callerId & 0x0FFFFFFF);
        }
        else
        {
            byte[] callerIdBytes = BitConverter.GetBytes(callerId);
            byte[] idBytes = new byte[3];
            Array.Copy(callerIdBytes, 0, idBytes, 0, 3);
            byte[] paddedIdBytes = new byte[4];
            Array.Copy(idBytes, 0, paddedIdBytes, 0, 3);
            sid = BitConverter.ToInt32(paddedIdBytes, 0);
            type = callerIdBytes[3];
        }

    }

    /// <summary>
    /// Returns the usContactId of the first contact whose caller id splits to type 1, or -1 when
    /// there is none.
    /// </summary>
    public int GetCallerContactId(RadioDataSet codeplug)
    {
        int Id = -1;
        int type = 0, sid = 0;
        for (int i = 0; i < codeplug.GetDcontacts().Count; i++)
        {
            SplitCallerId(codeplug.GetDcontacts()[i].ulCallerId, ref type, ref sid, codeplug.GetRadio().HightVer);
            //Individual Type Only
            if (type == 1)
            {
                Id = codeplug.GetDcontacts()[i].usContactId;
                break;
            }
        }
        return Id;
    }

    /// <summary>
    /// Inverse of SplitCallerId. High version: the type is shifted into the top 4 bits and added to
    /// sId's low 28 bits, so type 2 with sid 100 gives 0x20000064. Older layout: byte 3 of sId's
    /// bytes is replaced by the type, so on a little-endian host type 2 with sid 100 gives
    /// 0x02000064, and sId's own top byte is lost.
    /// </summary>
    public uint ComposeCallerId(int type, int sId, bool highVersion)
    {
        if (highVersion)
        {
            return (uint)((type << 28) + (sId & 0x0FFFFFFF));
        }
        else
        {
            byte temp = (byte)type;
            byte[] bytes = BitConverter.GetBytes(sId);
            bytes[3] = temp;
            return BitConverter.ToUInt32(bytes, 0);
        }
    }

    /// <summary>
    /// Linear search by usContactId; a newly constructed DBT_DCONTACT is returned when no id
    /// matches.
    /// </summary>
    public DBT_DCONTACT GetContactById(ushort contactId, RadioDataSet codeplug)
    {
        DBT_DCONTACT contact = new DBT_DCONTACT();
        for (int i = 0; i < codeplug.GetDcontacts().Count; i++)
        {
            if (codeplug.GetDcontacts()[i].usContactId == contactId)
            {
                contact = codeplug.GetDcontacts()[i]; break;
            }
        }
        return contact;
    }

    /// <summary>
    /// Compares ContactName with each stored name after RemoveInvalidChars, skipping the contact
    /// with contactId so keeping a contact's current name is not a clash. Passing 0xffff skips no
    /// saved contact, since SaveContact replaces that id.
    /// </summary>
    public bool NameExists(string ContactName, ushort contactId, RadioDataSet codeplug)
    {
        bool found = false;

        for (int i = 0; i < codeplug.GetDcontacts().Count; i++)
        {
            if (codeplug.GetDcontacts()[i].usContactId != contactId)
            {
                if (comHelper.RemoveInvalidChars(codeplug.GetDcontacts()[i].strName) == ContactName)
                {
                    found = true;
                    break;
                }
            }
        }
        return found;
    }

    /// <summary>
    /// For two or more contacts, ContactSorter3 returns a reordered list that replaces the stored
    /// one. RenumberSortIds then makes usSortId match the new positions. SortContactsAlternate
    /// differs only in the key passed to the sorter.
    /// </summary>
    public void SortContacts(RadioDataSet codeplug)
    {
        if (codeplug.GetDcontacts().Count > 1)
        {
            ContactSorter3<DBT_DCONTACT> sorter = new ContactSorter3<DBT_DCONTACT>(codeplug.GetDcontacts(), StringLoader.Lookup(-1786525489));
            IList<DBT_DCONTACT> sortArray = sorter.Sort();
            codeplug.SetDcontacts(sortArray);
            RenumberSortIds(codeplug);
        }
    }

    /// <summary>
    /// Sets each contact's usSortId to its list index, so after a sort the third entry gets 2.
    /// </summary>
    public void RenumberSortIds(RadioDataSet codeplug)
    {
        DBT_DCONTACT contact = new DBT_DCONTACT();
        for (int i = 0; i < codeplug.GetDcontacts().Count; i++)
        {
            contact = codeplug.GetDcontacts()[i];
            contact.usSortId = (ushort)i;
            codeplug.GetDcontacts()[i] = contact;
        }
    }

    /// <summary>
    /// Builds a default name from a type-specific display text plus the first suffix, counting up
    /// from 1, that is not already used; if prefix+1 is taken, prefix+2 is tried. Types other than
    /// the three listed get an empty prefix, so the name is just the number. If every suffix up to
    /// the contact limit is taken, the last one tried is returned.
    /// </summary>
    public string GenerateContactName(RadioConstants.ChannelType contactType, RadioDataSet codeplug)
    {
        FindFreeCallerId(contactType, codeplug);
        string conName = string.Empty;
        if (contactType == RadioConstants.ChannelType.CONTACT_SERVICE)
        {
            conName = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786548467)];
        }
        else if (contactType == RadioConstants.ChannelType.CONTACT_INDIVIDUAL)
        {
            conName = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786548429)];
        }
        else if (contactType == RadioConstants.ChannelType.CONTACT_ALL_CALL)
        {
            conName = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786548474)];
        }
        string name = string.Empty;
        for (int i = 0; i < GetContactNum(codeplug.GetRadio().HightVer); i++)
        {
            name = conName + (i + 1).ToString();
            if (!NameExists(name, 0xffff, codeplug))
            {
                break;
            }
        }
        return name;
    }

    public void SortContactsAlternate(RadioDataSet codeplug)
    {
        if (codeplug.GetDcontacts().Count > 1)
        {
            ContactSorter3<DBT_DCONTACT> sorter = new ContactSorter3<DBT_DCONTACT>(codeplug.GetDcontacts(), StringLoader.Lookup(-1786531649));
            IList<DBT_DCONTACT> sortArray = sorter.Sort();
            codeplug.SetDcontacts(sortArray);
            RenumberSortIds(codeplug);
        }
    }

    /// <summary>
    /// True once any contact's caller id splits to the CONTACT_SERVICE type value.
    /// </summary>
    public bool HasTypeThreeCaller(RadioDataSet codeplug)
    {
        bool isHaveEnterpriseID = false;
        int type = 0, call_id = 0;
        foreach (DBT_DCONTACT contact in codeplug.GetDcontacts())
        {
            SplitCallerId(contact.ulCallerId, ref type, ref call_id, codeplug.GetRadio().HightVer);
            if (type == (int)RadioConstants.ChannelType.CONTACT_SERVICE)
            {
                isHaveEnterpriseID = true;
                break;
            }
        }
        return isHaveEnterpriseID;
    }

    /// <summary>
    /// Clearing all flags first stops contacts that are no longer referenced from keeping a stale
    /// mark. A contact is then flagged if a non-analog channel uses it as its default contact, or,
    /// only when no channel does, if a one-touch entry targets it. The value 65535 in either field
    /// means no contact and never matches.
    /// </summary>
    public void MarkContactsInUse(RadioDataSet codeplug)
    {
        int i, j;
        bool isinuse = false;

        //擦除所有的联系人的使用状态
        ClearInUseFlags(codeplug);

        for (i = 0; i < codeplug.GetDcontacts().Count; i++)
        {
            isinuse = false;
            for (j = 0; j < codeplug.GetChannels().Count; j++)
            {
                // 0831 增加呼出默认联系人判断状态
                if (codeplug.GetChannels()[j].ucChType != AnalogChannelType)
                {
                    if (codeplug.GetChannels()[j].tDigital.usDefContactId != (ushort)65535 && codeplug.GetChannels()[j].tDigital.usDefContactId == codeplug.GetDcontacts()[i].usContactId)
                    {
                        DBT_DCONTACT contact = codeplug.GetDcontacts()[i];
                        contact.ubInUse = 1;
                        codeplug.GetDcontacts()[i] = contact;
                        isinuse = true;
                        break;
                    }
                }
            }
            if (!isinuse)
            {
                foreach (DB_ONE_TOUCH_ACCESS_NUM onetouch in codeplug.GetButton().tnOneTouch)
                {
                    if (onetouch.usDstDContackId != (ushort)65535 && onetouch.usDstDContackId == codeplug.GetDcontacts()[i].usContactId)
                    {
                        DBT_DCONTACT contact = codeplug.GetDcontacts()[i];
                        contact.ubInUse = 1;
                        codeplug.GetDcontacts()[i] = contact;
                        break;
                    }
                }
            } 

        }
    }

    /// <summary>
    /// 擦除所有的联系人的使用状态
    /// </summary>
    public void ClearInUseFlags(RadioDataSet codeplug)
    {
        for (int i = 0; i < codeplug.GetDcontacts().Count; i++)
        {
            DBT_DCONTACT contact = codeplug.GetDcontacts()[i];
            contact.ubInUse = 0;
            codeplug.GetDcontacts()[i] = contact;
        }
    }

    /// <summary>
    /// 查找外部联系人数量
    /// </summary>
    public int CountJsonContacts(RadioDataSet codeplug)
    {
        var count = 0;

        DBT_DCONTACT contact = new DBT_DCONTACT();
        foreach (DBT_DCONTACT item in codeplug.GetDcontacts())
        {
            contact = item;
            if (contact.ubJson == true)
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Matches the full packed caller id, type bits included, so the same sid under another type is
    /// not found; a miss returns a newly constructed DBT_DCONTACT.
    /// </summary>
    public DBT_DCONTACT GetContactByCallerId(uint callId, RadioDataSet codeplug)
    {
        DBT_DCONTACT contact = new DBT_DCONTACT();
        for (int i = 0; i < codeplug.GetDcontacts().Count; i++)
        {
            if (codeplug.GetDcontacts()[i].ulCallerId == callId)
            {
                contact = codeplug.GetDcontacts()[i];
                break;
            }
        }
        return contact;
    }

    /// <summary>
    /// The lookup name goes through EncodeUnicodeFixed with length 34 and is compared by exact
    /// string equality with the stored strName. NameExists differs: it cleans the stored name
    /// instead.
    /// </summary>
    public DBT_DCONTACT GetContactByName(string name, RadioDataSet codeplug)
    {
        DBT_DCONTACT contact = new DBT_DCONTACT();
        for (int i = 0; i < codeplug.GetDcontacts().Count; i++)
        {
            if (codeplug.GetDcontacts()[i].strName == comHelper.EncodeUnicodeFixed(name, 34))
            {
                contact = codeplug.GetDcontacts()[i];
                break;
            }
        }
        return contact;
    }
}
