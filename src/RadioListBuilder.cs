/*
 * Builds the option lists that fill the editor's drop-down boxes and keeps channel references
 * consistent inside a RadioDataSet when channels are added, replaced, retyped or deleted. List
 * builders read one collection from the data set and skip records whose id equals the 255 or 65535
 * placeholder. They clean names through the shared CodeplugManager, and most of them start with a
 * "none" entry whose text comes from GetText. Channel maintenance edits the data set's lists in
 * place: each element is read into a local, changed, then stored back into the same slot.
 * RemoveChannelReferences is the broad deletion path: it drops the channel, then clears or
 * redirects each zone, alarm, scan, preset and roam that pointed at it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DM037_V2.Model;
using BFDX_Common;
using System.Linq;

/// <summary>
/// 界面下拉框、列表数据的生成以及通道相关数据维护的方法集合
/// </summary>
public sealed partial class RadioListBuilder
{
    /// <summary>
    /// Values read only by BuildScaledValueList, which starts at index 1 and so never shows element
    /// 0.
    /// </summary>
    private static double[] cellItem;
    /// <summary>
    /// Shared helper used here to strip invalid characters from names, decode key aliases, fetch
    /// channel subsets and compact channel-id arrays.
    /// </summary>
    private CodeplugManager codeplugManager = new CodeplugManager();
    /// <summary>
    /// Used only by GetCallerIdInfo to look up a contact and split its caller id.
    /// </summary>
    private ContactManager contactManager = new ContactManager();
    /// <summary>
    /// Used only by ReassignAnalogAlarmRevert to turn analog channels into list items whose first
    /// key becomes the new revert channel.
    /// </summary>
    private ChannelAlarmManager alarmMethod = new ChannelAlarmManager();

    /// <summary>
    /// 编码列表：编码值与显示文本的查找键
    /// </summary>
    private static readonly int[,] codeTable =
    {
        { 23, -1786529548 }, { 25, -1786529542 }, { 26, -1786529600 }, { 31, -1786529578 },
        { 32, -1786529572 }, { 43, -1786529502 }, { 47, -1786529496 }, { 51, -1786529474 },
        { 54, -1786529532 }, { 65, -1786529526 }, { 71, -1786529520 }, { 72, -1786529434 },
        { 73, -1786529428 }, { 74, -1786529422 }, { 114, -1786529416 }, { 115, -1786529458 },
        { 116, -1786529452 }, { 125, -1786529446 }, { 131, -1786529376 }, { 132, -1786529354 },
        { 134, -1786529348 }, { 143, -1786529406 }, { 152, -1786529400 }, { 155, -1786529378 },
        { 156, -1786529308 }, { 162, -1786529302 }, { 165, -1786529296 }, { 172, -1786529338 },
        { 174, -1786529332 }, { 205, -1786529326 }, { 223, -1786529320 }, { 226, -1786528210 },
        { 243, -1786528204 }, { 244, -1786528198 }, { 245, -1786528256 }, { 251, -1786528234 },
        { 261, -1786528228 }, { 263, -1786528158 }, { 265, -1786528152 }, { 271, -1786528130 },
        { 306, -1786528188 }, { 311, -1786528182 }, { 315, -1786528176 }, { 331, -1786528090 },
        { 343, -1786528084 }, { 346, -1786528078 }, { 351, -1786528072 }, { 364, -1786528114 },
        { 365, -1786528108 }, { 371, -1786528102 }, { 411, -1786528032 }, { 412, -1786528010 },
        { 413, -1786528004 }, { 423, -1786528062 }, { 431, -1786528056 }, { 432, -1786528034 },
        { 445, -1786527964 }, { 464, -1786527958 }, { 465, -1786527952 }, { 466, -1786527994 },
        { 503, -1786527988 }, { 506, -1786527982 }, { 516, -1786527976 }, { 532, -1786527890 },
        { 546, -1786527884 }, { 565, -1786527878 }, { 606, -1786527936 }, { 612, -1786527914 },
        { 624, -1786527908 }, { 627, -1786527838 }, { 631, -1786527832 }, { 632, -1786527810 },
        { 654, -1786527868 }, { 662, -1786527862 }, { 664, -1786527856 }, { 703, -1786527770 },
        { 712, -1786527764 }, { 723, -1786527758 }, { 731, -1786527752 }, { 732, -1786527794 },
        { 734, -1786527788 }, { 743, -1786527782 }, { 754, -1786528736 }
    };

    /// <summary>
    /// 根据查找键获取显示文本
    /// </summary>
    private static string GetText(int key)
    {
        // Two-step lookup: the numeric key is resolved by StringLoader.Lookup, and that result
        // indexes CodeplugManager.DisplayTexts. A key missing from either step fails here.
        return CodeplugManager.DisplayTexts[StringLoader.Lookup(key)];
    }

    #region 通道列表

    /// <summary>
    /// 查询通道列表空缺的通道号
    /// </summary>
    /// <returns>第一个未被使用的通道号，如果都被使用，则返回0</returns>
    public ushort FirstUnusedIndex(RadioDataSet dmData)
    {
        // Stays 0 when no free id is found in the searched range.
        ushort rtn = 0;
        IEnumerable<DBT_CHANNEL> enumer;

        // Ids are tried in ascending order from 0 up to MAX_CHANNEL_ID - 1, and the first one with
        // no channel wins. For example, with channels 0, 1 and 3 present the loop stops at 2.
        for (int i = 0; i < Limits.MAX_CHANNEL_ID; i++)
        {

            // The query runs over the whole channel list again for every candidate id, so cost
            // grows with the channel count times the id range.
            enumer = (from item in dmData.GetChannels().Cast<DBT_CHANNEL>()
                      where i == item.usChId
                      select item);

            if (enumer.Count() == 0)
            {
                rtn = (ushort)i;
                break;
            }

        }

        return rtn;
    }

    /// <summary>
    /// 生成未被使用的通道名称
    /// </summary>
    /// <returns>未被使用的通道名称</returns>
    public string GenerateUniqueChannelName(RadioDataSet dmData, byte _txt)
    {
        // The prefix is combined with a running number, so the candidates are the prefix plus "1",
        // the prefix plus "2", and so on.
        string str = GetText(-1786523270);
        string _rtn = string.Empty;
        for (int i = 0; i < Limits.MAX_CHANNEL_ID; i++)
        {
            // The number is i + 1, so numbering starts at 1. If every candidate is taken, the loop
            // ends and the last candidate, the prefix plus MAX_CHANNEL_ID, is returned anyway.
            _rtn = str + (i + 1).ToString();
            // 65535 is passed as the id to exempt, so a same-named channel counts as a duplicate
            // unless its own id is 65535.
            if (!HasDuplicateChannelName(_rtn, 65535, dmData))
            {
                break;
            }

        }
        return _rtn;
    }

    /// <summary>
    /// 通过通道名称查找通道是否已存在
    /// </summary>
    public bool HasDuplicateChannelName(string presetname, ushort usChId, RadioDataSet dmData)
    {
        DBT_CHANNEL m_channel = new DBT_CHANNEL();
        bool duplicate = false;

        // First pass: channels held in the supplied data set.
        foreach (DBT_CHANNEL a in dmData.GetChannels())
        {
            m_channel = a;
            if (m_channel.strChName == presetname)
            {
                // A record with the same name and the same id is the channel being edited, so
                // keeping a channel's current name is not reported as a clash.
                if (m_channel.usChId == usChId)
                {
                    continue;
                }
                duplicate = true;
                break;
            }
        }

        // The second pass, over the static CodeplugManager.ChannelList, runs only when the first
        // pass found nothing. A name match in either collection makes the result true.
        if (duplicate == false && CodeplugManager.ChannelList.Count > 0)
        {
            foreach (DBT_CHANNEL channel in CodeplugManager.ChannelList)
            {
                if (channel.strChName == presetname)
                {
                    if (channel.usChId == usChId)
                    {
                        continue;
                    }
                    duplicate = true;
                    break;
                }
            }
        }

        return duplicate;
    }

    #endregion

    #region 通用下拉框的数据

    /// <summary>
    /// Three fixed entries. Keys are strings from StringLoader.Lookup rather than literal numbers,
    /// so callers must compare against the same looked-up keys.
    /// </summary>
    public IList<ListItem> BuildStandardOptions()
    {
        IList<ListItem> lst = new List<ListItem>();
        lst.Add(new ListItem(StringLoader.Lookup(-1786554569), GetText(-1786554552)));
        lst.Add(new ListItem(StringLoader.Lookup(-1786554622), GetText(-1786529676)));
        lst.Add(new ListItem(StringLoader.Lookup(-1786554462), GetText(-1786529669)));
        return lst;
    }

    /// <summary>
    /// One fixed entry whose key matches the second entry of BuildStandardOptions but with
    /// different text.
    /// </summary>
    public IList<ListItem> BuildSingleOption()
    {
        IList<ListItem> lst = new List<ListItem>();
        lst.Add(new ListItem(StringLoader.Lookup(-1786554622), GetText(-1786554477)));
        return lst;
    }

    /// <summary>
    /// A _type of 4 gives four entries, 3 gives the first three of those, and 1 gives only the
    /// fourth. Any other value returns an empty list.
    /// </summary>
    public IList<ListItem> BuildModeOptions(int _type)
    {
        IList<ListItem> lst = new List<ListItem>();
        if (_type == 4)
        {
            lst.Add(new ListItem(StringLoader.Lookup(-1786554569), GetText(-1786529714)));
            lst.Add(new ListItem(StringLoader.Lookup(-1786554622), GetText(-1786554384)));
            lst.Add(new ListItem(StringLoader.Lookup(-1786554462), GetText(-1786544162)));
            lst.Add(new ListItem(StringLoader.Lookup(-1786554447), GetText(-1786529707)));
        }
        else if (_type == 3)
        {
            lst.Add(new ListItem(StringLoader.Lookup(-1786554569), GetText(-1786529714)));
            lst.Add(new ListItem(StringLoader.Lookup(-1786554622), GetText(-1786554384)));
            lst.Add(new ListItem(StringLoader.Lookup(-1786554462), GetText(-1786544162)));
        }
        else if (_type == 1)
        {
            lst.Add(new ListItem(StringLoader.Lookup(-1786554447), GetText(-1786529707)));
        }
        return lst;
    }

    public IList<ListItem> BuildCallTypeOptions(byte _type)
    {
        IList<ListItem> lst = new List<ListItem>();
        // Types 2 and 3 leave out the first entry, giving four entries instead of five.
        if (_type != 2 && _type != 3)
        {
            lst.Add(new ListItem(StringLoader.Lookup(-1786554569), GetText(-1786529704)));
        }
        lst.Add(new ListItem(StringLoader.Lookup(-1786554622), GetText(-1786529617)));
        lst.Add(new ListItem(StringLoader.Lookup(-1786554462), GetText(-1786529614)));
        lst.Add(new ListItem(StringLoader.Lookup(-1786554447), GetText(-1786529607)));
        lst.Add(new ListItem(StringLoader.Lookup(-1786558484), GetText(-1786529652)));
        return lst;
    }

    public IList<ListItem> BuildBasicOptions(int _type)
    {
        IList<ListItem> lst = new List<ListItem>();
        // The first entry is added only when _type is 1, so other types get three entries.
        if (_type == 1)
        {
            lst.Add(new ListItem(StringLoader.Lookup(-1786554569), GetText(-1786554552)));
        }
        lst.Add(new ListItem(StringLoader.Lookup(-1786554622), GetText(-1786529645)));
        lst.Add(new ListItem(StringLoader.Lookup(-1786554462), GetText(-1786554454)));
        lst.Add(new ListItem(StringLoader.Lookup(-1786554447), GetText(-1786554439)));
        return lst;
    }

    public IList<ListItem> BuildCallModeOptions(int _type)
    {
        IList<ListItem> lst = new List<ListItem>();
        lst.Add(new ListItem(StringLoader.Lookup(-1786554569), GetText(-1786554384)));
        lst.Add(new ListItem(StringLoader.Lookup(-1786554622), GetText(-1786554425)));
        // Both branches add an entry with the same key; only its display text depends on whether
        // _type is 0.
        if (_type == 0)
        {
            lst.Add(new ListItem(StringLoader.Lookup(-1786554462), GetText(-1786544162)));
        }
        else
        {
            lst.Add(new ListItem(StringLoader.Lookup(-1786554462), GetText(-1786554422)));
        }
        return lst;
    }

    /// <summary>
    /// Gives the same three keys and texts as BuildCallModeOptions with a non-zero _type.
    /// </summary>
    public IList<ListItem> BuildDefaultCallOptions()
    {
        IList<ListItem> lst = new List<ListItem>();
        lst.Add(new ListItem(StringLoader.Lookup(-1786554569), GetText(-1786554384)));
        lst.Add(new ListItem(StringLoader.Lookup(-1786554622), GetText(-1786554425)));
        lst.Add(new ListItem(StringLoader.Lookup(-1786554462), GetText(-1786554422)));
        return lst;
    }

    #endregion

    #region 扫描、漫游列表

    /// <summary>
    /// 获取扫描和漫游列表的下拉框数据集
    /// </summary>
    /// <remarks>漫游的值为 256 | 漫游号</remarks>
    public IList<ListItem> BuildScanRoamList(RadioDataSet data, RadioConstants.ScanRoamMode mode)
    {
        // 65535 is the key of the "none" entry. The variable is then reused as scratch for each
        // entry's key.
        ushort usId = 65535;
        bool showScan = false;
        bool showRoam = false;
        IList<ListItem> lst = new List<ListItem>();
        lst.Add(new ListItem(usId.ToString(), GetText(-1786554552)));
        // A mode that matches no case leaves both flags false, so only the "none" entry is
        // returned.
        switch (mode)
        {
            case RadioConstants.ScanRoamMode.ScanAndRoam:
                showScan = showRoam = true;
                break;
            case RadioConstants.ScanRoamMode.ScanOnly:
                showRoam = false;
                showScan = true;
                break;
            case RadioConstants.ScanRoamMode.RoamOnly:
                showRoam = true;
                showScan = false;
                break;
        }
        if (showScan)
        {
            foreach (DBT_SCAN scan in data.GetScans())
            {
                // A scan id of 255 marks an unused slot and is skipped.
                if (scan.ucScanId != 255)
                {
                    usId = scan.ucScanId;
                    lst.Add(new ListItem(usId.ToString(), codeplugManager.RemoveInvalidChars(scan.strName)));
                }
            }
        }
        if (showRoam)
        {
            foreach (DBT_ROAM roam in data.GetRoams())
            {
                if (roam.ucRoamId != 255)
                {
                    // Roam keys are 256 OR the roam id, so byte ids 0 to 254 become 256 to 510 and
                    // never collide with scan keys 0 to 254. For example, roam 3 gives "259" while
                    // scan 3 gives "3"; a caller can test the 256 bit to tell them apart.
                    usId = (ushort)(256 | roam.ucRoamId);
                    lst.Add(new ListItem(usId.ToString(), codeplugManager.RemoveInvalidChars(roam.strName)));
                }
            }
        }
        return lst;
    }

    /// <summary>
    /// 获取扫描列表（类型为0时包括漫游列表）
    /// </summary>
    public IList<ScanEntry> BuildScanRoamSelection(RadioDataSet data, byte _type)
    {
        IList<ScanEntry> lst = new List<ScanEntry>();
        // Index is the entry's position in the returned list. It rises only when an entry is
        // added, so positions stay contiguous even when slots are skipped.
        int index = 0;
        // The "none" entry uses key "255" and is flagged like a scan entry.
        lst.Add(new ScanEntry(index, 255.ToString(), GetText(-1786554552), true));
        index++;
        foreach (DBT_SCAN scan in data.GetScans())
        {
            if (scan.ucScanId != 255)
            {
                lst.Add(new ScanEntry(index, scan.ucScanId.ToString(), codeplugManager.RemoveInvalidChars(scan.strName), true));
                index++;
            }
        }
        if (_type == 0)
        {
            foreach (DBT_ROAM roam in data.GetRoams())
            {
                if (roam.ucRoamId != 255)
                {
                    // Roam entries keep their raw id and are flagged false. That flag, not a 256
                    // offset as in BuildScanRoamList, separates a roam from a scan with the same
                    // id.
                    lst.Add(new ScanEntry(index, roam.ucRoamId.ToString(), codeplugManager.RemoveInvalidChars(roam.strName), false));
                    index++;
                }
            }
        }
        return lst;
    }

    /// <summary>
    /// 获取漫游列表（类型为0时才包括漫游项）
    /// </summary>
    public IList<ScanEntry> BuildRoamSelection(RadioDataSet data, byte _type)
    {
        IList<ScanEntry> lst = new List<ScanEntry>();
        int index = 0;
        lst.Add(new ScanEntry(index, 255.ToString(), GetText(-1786554552), true));
        index++;
        // For any non-zero type only the "none" entry is returned.
        if (_type == 0)
        {
            foreach (DBT_ROAM roam in data.GetRoams())
            {
                if (roam.ucRoamId != 255)
                {
                    lst.Add(new ScanEntry(index, roam.ucRoamId.ToString(), codeplugManager.RemoveInvalidChars(roam.strName), false));
                    index++;
                }
            }
        }
        return lst;
    }

    #endregion

    #region 告警、接收组、联系人列表

    /// <summary>
    /// 获取告警列表，类型为1或3时为模拟告警，否则为数字告警
    /// </summary>
    public IList<ListItem> BuildAlarmList(byte _type, RadioDataSet data)
    {
        IList<ListItem> lst = new List<ListItem>();
        // The "none" entry uses key "255", the same value that marks unused alarm slots.
        lst.Add(new ListItem(255.ToString(), GetText(-1786554552)));
        // Types 1 and 3 list analog alarms; every other value lists digital alarms.
        if (_type == 1 || _type == 3)
        {
            foreach (DBT_AALARM alarm in data.GetAAlarms())
            {
                if (alarm.ucAAlarmId != 255)
                {
                    lst.Add(new ListItem(alarm.ucAAlarmId.ToString(), codeplugManager.RemoveInvalidChars(alarm.strName)));
                }
            }
        }
        else
        {
            foreach (DBT_DALARM alarm in data.GetDAlarms())
            {
                if (alarm.ucDAlarmId != 255)
                {
                    lst.Add(new ListItem(alarm.ucDAlarmId.ToString(), codeplugManager.RemoveInvalidChars(alarm.strName)));
                }
            }
        }
        return lst;
    }

    /// <summary>
    /// 获取接收组列表
    /// </summary>
    public IList<ListItem> BuildRxGroupList(RadioDataSet data)
    {
        IList<ListItem> lst = new List<ListItem>();
        // The "none" entry uses key "65535", and groups whose id equals that value are skipped.
        lst.Add(new ListItem(65535.ToString(), GetText(-1786554552)));
        foreach (DBT_RX_GROUP_LIST group in data.GetRxGroupLists())
        {
            if (group.ucRglId != 65535)
            {
                lst.Add(new ListItem(group.ucRglId.ToString(), codeplugManager.RemoveInvalidChars(group.strName)));
            }
        }
        return lst;
    }

    /// <summary>
    /// 获取联系人列表
    /// </summary>
    public IList<ListItem> BuildContactList(RadioDataSet data)
    {
        IList<ListItem> lst_Contact = new List<ListItem>();
        // Same pattern as the receive-group list: key "65535" for "none", and contacts with that
        // id are left out.
        lst_Contact.Add(new ListItem(65535.ToString(), GetText(-1786554552)));
        foreach (DBT_DCONTACT _dbtContact in data.GetDcontacts())
        {
            if (_dbtContact.usContactId != 65535)
            {
                lst_Contact.Add(new ListItem(_dbtContact.usContactId.ToString(), codeplugManager.RemoveInvalidChars(_dbtContact.strName)));
            }
        }
        return lst_Contact;
    }

    #endregion

    #region 2TONE/5TONE

    /// <summary>
    /// 查询2TONE/5TONE参数类型名称
    /// </summary>
    public IList<ListItem> BuildToneParameterList(RadioConstants.ToneKind toneKind, RadioDataSet data, bool includeNone)
    {
        IList<ListItem> lst_ParaType = new List<ListItem>();
        // With includeNone false the list holds only real parameter sets, so index 0 is the first
        // configured set.
        if (includeNone)
        {
            lst_ParaType.Add(new ListItem(255.ToString(), GetText(-1786554552)));
        }

        if (toneKind == RadioConstants.ToneKind.TYPE_2TONE_TABLE)
        {
            foreach (DBT_2TONE_PROPERTY _2ToneParaType in data.GetTwoToneProperties())
            {
                if (_2ToneParaType.ucParaId == 255)
                {
                    continue;
                }
                // The text is generated rather than stored: a label followed by id + 1. For
                // example, id 0 shows the label followed by "1", while the key stays "0".
                ListItem item = new ListItem(_2ToneParaType.ucParaId.ToString(), GetText(-1786526381) + (_2ToneParaType.ucParaId + 1).ToString());
                lst_ParaType.Add(item);
            }
        }
        else if (toneKind == RadioConstants.ToneKind.TYPE_5TONE_TABLE)
        {
            foreach (DBT_5TONE_PROPERTY _5ToneParaType in data.GetFiveToneProperties())
            {
                if (_5ToneParaType.ucParaId == 255)
                {
                    continue;
                }
                // Five-tone parameter sets follow the same label plus id + 1 rule with a different
                // label.
                ListItem item = new ListItem(_5ToneParaType.ucParaId.ToString(), GetText(-1786572496) + (_5ToneParaType.ucParaId + 1).ToString());
                lst_ParaType.Add(item);
            }
        }
        return lst_ParaType;
    }

    /// <summary>
    /// 查询2TONE/5TONE系统列表
    /// </summary>
    public IList<ListItem> BuildToneSystemList(RadioConstants.ToneKind toneKind, RadioDataSet data)
    {
        IList<ListItem> lst = new List<ListItem>();
        lst.Add(new ListItem(255.ToString(), GetText(-1786554552)));
        if (toneKind == RadioConstants.ToneKind.TYPE_2TONE_TABLE)
        {
            foreach (DBT_2TONE_SYS system in data.GetTwoToneSystems())
            {
                if (system.ucParaId != 255)
                {
                    // Two-tone systems show their stored name after invalid characters are
                    // removed.
                    lst.Add(new ListItem(system.ucParaId.ToString(), codeplugManager.RemoveInvalidChars(system.strName)));
                }
            }
        }
        else if (toneKind == RadioConstants.ToneKind.TYPE_5TONE_TABLE)
        {
            foreach (DBT_5TONE_SYS system in data.GetFiveToneSystems())
            {
                if (system.ucParaId != 255)
                {
                    // Five-tone systems show a generated label plus id + 1 instead of a stored
                    // name.
                    lst.Add(new ListItem(system.ucParaId.ToString(), GetText(-1786569838) + (system.ucParaId + 1).ToString()));
                }
            }
        }
        return lst;
    }

    #endregion

    #region 数值、编码列表

    /// <summary>
    /// 获取按比例换算后的数值下拉框
    /// </summary>
    public IList<ListItem> BuildScaledValueList()
    {
        IList<ListItem> lst = new List<ListItem>();

        // Starts at 1, skipping element 0.
        for (int i = 1; i < cellItem.Length; i++)
        {
            // The key is the value times ten and the text is the original value, each formatted
            // with a looked-up format string. For example, 2.5 gives a key built from 25 and text
            // built from 2.5.
            double value = cellItem[i] * 10d;
            lst.Add(new ListItem(value.ToString(StringLoader.Lookup(-1786529562)), cellItem[i].ToString(StringLoader.Lookup(-1786529553))));
        }
        return lst;

    }

    /// <summary>
    /// 获取编码下拉框的数据集
    /// </summary>
    public IList<ListItem> BuildCodeList()
    {
        IList<ListItem> lst = new List<ListItem>();
        // One entry per table row, in table order; GetLength(0) is the row count.
        for (int i = 0; i < codeTable.GetLength(0); i++)
        {
            // The key is column 0 as text. The display text passes column 1 straight to
            // StringLoader.Lookup, not through GetText, so it is not indexed into DisplayTexts.
            lst.Add(new ListItem(codeTable[i, 0].ToString(), StringLoader.Lookup(codeTable[i, 1])));
        }
        return lst;
    }

    public IList<ListItem> BuildCodeListVariant()
    {
        // Returns a fresh copy of the same list on every call.
        return BuildCodeList();
    }

    #endregion

    #region 通道维护

    public void AddChannel(DBT_CHANNEL channel, RadioDataSet data)
    {
        // Appends with no check on id or name, so FirstUnusedIndex and HasDuplicateChannelName
        // must be used beforehand to keep both unique.
        data.GetChannels().Add(channel);
    }

    /// <summary>
    /// 替换区域节点中的通道
    /// </summary>
    /// <returns>是否替换成功</returns>
    public bool ReplaceChannelInZone(TreeNode node, DBT_CHANNEL channel, DBT_CHANNEL oldChannel, RadioDataSet data)
    {
        // node.Tag must hold a DBT_ZONE; any other tag makes this cast throw.
        DBT_ZONE zone = (DBT_ZONE)node.Tag;
        int channelIndex = -1;
        int zoneIndex = -1;
        // The loop does not break, so with repeated ids the index ends on the last match.
        for (int i = 0; i < data.GetChannels().Count; i++)
        {
            if (data.GetChannels()[i].usChId == channel.usChId)
            {
                channelIndex = i;
            }
        }
        for (int i = 0; i < data.GetZones().Count; i++)
        {
            if (data.GetZones()[i].ucZoneId == zone.ucZoneId)
            {
                zoneIndex = i;
            }
        }
        // Returns false without changing anything when the channel id or the zone id is absent
        // from the data set.
        if (channelIndex == -1 || zoneIndex == -1)
        {
            return false;
        }
        bool replaced = false;
        // Only the first slot in the zone holding this channel id is replaced.
        for (int i = 0; i < zone.LstChannel.Count; i++)
        {
            if (zone.LstChannel[i].usChId == channel.usChId)
            {
                zone.LstChannel[i] = channel;
                replaced = true;
                break;
            }
        }
        // The data lists and the tree node are updated only when the zone contained the channel.
        // Otherwise the stored channel stays unchanged even though it was found.
        if (replaced)
        {
            data.GetChannels()[channelIndex] = channel;
            data.GetZones()[zoneIndex] = zone;
            node.Tag = zone;
        }
        return replaced;
    }

    /// <summary>
    /// 删除通道，并清除区域、告警、扫描、预设通道及漫游中对该通道的引用
    /// </summary>
    public void RemoveChannelReferences(TreeNode node, ushort usChId, RadioDataSet data, bool removeFromZones)
    {
        SettingsCapture settings = new SettingsCapture();
        // Only the first channel with this id is removed.
        for (int i = 0; i < data.GetChannels().Count; i++)
        {
            if (data.GetChannels()[i].usChId == usChId)
            {
                data.GetChannels().RemoveAt(i);
                break;
            }
        }
        ZoneManager zoneManager = new ZoneManager();
        DBT_ZONE zone;
        // With removeFromZones false, zone membership is left alone while every other reference
        // below is still cleaned.
        if (removeFromZones)
        {
            for (int i = 0; i < data.GetZones().Count; i++)
            {
                zone = data.GetZones()[i];
                for (int j = 0; j < zone.LstChannel.Count; j++)
                {
                    if (zone.LstChannel[j].usChId == usChId)
                    {
                        // The break stops after one removal per zone, so a zone listing the id
                        // twice keeps the second entry.
                        zone.LstChannel.RemoveAt(j);
                        // The tree node's tag is refreshed only when it is the node for this zone,
                        // so the displayed zone reflects the shortened list.
                        if (node != null && node.Tag is DBT_ZONE && ((DBT_ZONE)node.Tag).ucZoneId == zone.ucZoneId)
                        {
                            node.Tag = zone;
                        }
                        data.GetZones()[i] = zone;
                        break;
                    }
                }
            }
        }

        // Fetched after the channel has been removed above. Its first entry becomes the new revert
        // channel for both digital and analog alarms.
        IList<DBT_CHANNEL> channels = codeplugManager.GetIpChannels(data, false);
        DBT_DALARM dAlarm;
        for (int i = 0; i < data.GetDAlarms().Count; i++)
        {
            dAlarm = data.GetDAlarms()[i];
            if (dAlarm.usRevertChId == usChId)
            {
                // With no IP channels available, the revert channel becomes 65535.
                if (channels.Count > 0)
                {
                    dAlarm.usRevertChId = channels[0].usChId;
                }
                else
                {
                    dAlarm.usRevertChId = 65535;
                }
                data.GetDAlarms()[i] = dAlarm;
            }
        }
        DBT_AALARM aAlarm;
        for (int i = 0; i < data.GetAAlarms().Count; i++)
        {
            aAlarm = data.GetAAlarms()[i];
            if (aAlarm.usRevertChId == usChId)
            {
                if (channels.Count > 0)
                {
                    aAlarm.usRevertChId = channels[0].usChId;
                }
                else
                {
                    aAlarm.usRevertChId = 65535;
                }
                data.GetAAlarms()[i] = aAlarm;
            }
        }
        DBT_SCAN scan;
        for (int i = 0; i < data.GetScans().Count; i++)
        {
            scan = data.GetScans()[i];
            // Clearing the first priority channel also clears the second, even if the second
            // pointed elsewhere.
            if (scan.usFirstPriChId == usChId)
            {
                scan.usFirstPriChId = 65535;
                scan.usSecondPriChId = 65535;
            }
            if (scan.usSecondPriChId == usChId)
            {
                scan.usSecondPriChId = 65535;
            }
            if (scan.usTxChId == usChId)
            {
                // The transmit channel is set to 65533 rather than the 65535 used for the other
                // fields.
                scan.usTxChId = 65533;
            }
            // Only the first occurrence in each scan is handled: it is set to 65535, the member
            // count drops by one, and CompactUShorts rearranges the array.
            for (int j = 0; j < scan.usnChArray.Length; j++)
            {
                if (scan.usnChArray[j] == usChId)
                {
                    scan.usnChArray[j] = 65535;
                    scan.ucChNum = (byte)(scan.ucChNum - 1);
                    scan.usnChArray = codeplugManager.CompactUShorts(scan.usnChArray);
                    break;
                }
            }
            data.GetScans()[i] = scan;
        }

        // Must be assigned before the Where calls below, because the IsPresetZone predicates read
        // this field.
        settings.generalSettings = data.GetGsSettings();
        if (settings.generalSettings.ucPresetChannel1 == usChId)
        {
            // Any failure is swallowed: indexing [0] throws when no zone matches or the zone
            // yields no channel items, and Convert throws on a non-numeric key. The preset then
            // keeps the deleted id.
            try
            {
                zone = data.GetZones().Where(settings.IsPresetZone1).ToList()[0];
                // The new preset is the key of the first channel item that ZoneManager builds for
                // the preset zone.
                settings.generalSettings.ucPresetChannel1 = Convert.ToUInt16(zoneManager.BuildChannelItems(zone, data)[0].Key);
            }
            catch
            {
            }
        }
        if (settings.generalSettings.ucPresetChannel2 == usChId)
        {
            try
            {
                zone = data.GetZones().Where(settings.IsPresetZone2).ToList()[0];
                settings.generalSettings.ucPresetChannel2 = Convert.ToUInt16(zoneManager.BuildChannelItems(zone, data)[0].Key);
            }
            catch
            {
            }
        }
        if (settings.generalSettings.ucPresetChannel3 == usChId)
        {
            try
            {
                zone = data.GetZones().Where(settings.IsPresetZone3).ToList()[0];
                settings.generalSettings.ucPresetChannel3 = Convert.ToUInt16(zoneManager.BuildChannelItems(zone, data)[0].Key);
            }
            catch
            {
            }
        }
        if (settings.generalSettings.ucPresetChannel4 == usChId)
        {
            try
            {
                zone = data.GetZones().Where(settings.IsPresetZone4).ToList()[0];
                settings.generalSettings.ucPresetChannel4 = Convert.ToUInt16(zoneManager.BuildChannelItems(zone, data)[0].Key);
            }
            catch
            {
            }
        }
        // Written back once, after all four preset slots have been checked.
        data.SetGsSettings(settings.generalSettings);

        DBT_ROAM roam;
        for (int i = 0; i < data.GetRoams().Count; i++)
        {
            roam = data.GetRoams()[i];
            // Roam member arrays get the same first-occurrence removal, count decrement and
            // compaction as scans.
            for (int j = 0; j < roam.usnChArray.Length; j++)
            {
                if (roam.usnChArray[j] == usChId)
                {
                    roam.usnChArray[j] = 65535;
                    roam.ucChNum = (byte)(roam.ucChNum - 1);
                    roam.usnChArray = codeplugManager.CompactUShorts(roam.usnChArray);
                    break;
                }
            }
            data.GetRoams()[i] = roam;
        }
    }

    /// <summary>
    /// 从漫游列表中删除通道
    /// </summary>
    public void RemoveChannelFromRoams(ushort usChId, RadioDataSet data)
    {
        // Repeats only the roam step of RemoveChannelReferences, leaving channels, zones, alarms,
        // scans and presets untouched.
        for (int i = 0; i < data.GetRoams().Count; i++)
        {
            DBT_ROAM roam = data.GetRoams()[i];
            for (int j = 0; j < roam.usnChArray.Length; j++)
            {
                if (roam.usnChArray[j] == usChId)
                {
                    roam.usnChArray[j] = 65535;
                    roam.ucChNum = (byte)(roam.ucChNum - 1);
                    roam.usnChArray = codeplugManager.CompactUShorts(roam.usnChArray);
                    break;
                }
            }
            data.GetRoams()[i] = roam;
        }
    }

    /// <summary>
    /// 清除数字告警中指向该通道的回归通道
    /// </summary>
    public void ClearDigitalAlarmRevert(ushort usChId, RadioDataSet data)
    {
        // Sets every matching digital-alarm revert channel to 65535 without looking for a
        // replacement. Each alarm is written back even when unchanged, and exceptions are
        // swallowed.
        try
        {
            DBT_DALARM alarm = new DBT_DALARM();
            for (int i = 0; i < data.GetDAlarms().Count; i++)
            {
                alarm = data.GetDAlarms()[i];
                if (alarm.usRevertChId == usChId)
                {
                    alarm.usRevertChId = 65535;
                }
                data.GetDAlarms()[i] = alarm;
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// 将数字告警中指向该通道的回归通道改为第一个模拟通道
    /// </summary>
    public void ReassignAnalogAlarmRevert(ushort usChId, RadioDataSet data)
    {
        try
        {
            DBT_DALARM alarm = new DBT_DALARM();
            // Analog channels are turned into list items, and the first item's key becomes the
            // replacement revert channel.
            IList<DBT_CHANNEL> channels = codeplugManager.GetAnalogChannels(data, false);
            IList<JALBETIX_Common.ListItem> items = alarmMethod.BuildChannelList(channels, false, data);
            for (int i = 0; i < data.GetDAlarms().Count; i++)
            {
                alarm = data.GetDAlarms()[i];
                // When there are no items, matching alarms keep pointing at the old id.
                if (alarm.usRevertChId == usChId && items.Count > 0)
                {
                    // The key is parsed as an int and then cast to ushort. A parse failure jumps
                    // to the empty catch, so alarms after that point are not processed.
                    alarm.usRevertChId = (ushort)int.Parse(items[0].Key);
                }
                data.GetDAlarms()[i] = alarm;
            }
        }
        catch
        {
        }
    }

    #endregion

    #region 加密Key

    /// <summary>
    /// 查询加密Key列表
    /// </summary>
    public IList<ListItem> BuildEncryptKeyList(RadioDataSet _data)
    {
        IList<ListItem> lst_encryid = new List<ListItem>();
        // Radios without HightVer get an extra first entry with key "32" and fixed text.
        if (!_data.GetRadio().HightVer)
        {
            lst_encryid.Add(new ListItem(32.ToString(), GetText(-1786528714)));
        }

        foreach (DBT_DMR_ENCRYPT_KEY_T enkey in _data.GetDmrKeyTablesPrimary())
        {
            // Keys with id 255 or no alias are skipped. The alias is decoded into a string for
            // display.
            if (enkey.ucKeyId != 255 && enkey.ucKeyAlias != null)
            {
                ListItem item = new ListItem(enkey.ucKeyId.ToString(), codeplugManager.DecodeUnicodeString(enkey.ucKeyAlias));
                lst_encryid.Add(item);
            }
        }
        return lst_encryid;
    }

    /// <summary>
    /// 查询加密key
    /// </summary>
    public IList<ListItem> BuildPrimaryEncryptKeys(RadioDataSet _data)
    {
        IList<ListItem> lst_encryid = new List<ListItem>();

        // Reads the spare key table, filtered the same way as BuildEncryptKeyList but without the
        // extra first entry.
        foreach (DBT_DMR_ENCRYPT_KEY_T enkey in _data.GetDmrKeyTablesSpare())
        {
            if (enkey.ucKeyId != 255 && enkey.ucKeyAlias != null)
            {
                ListItem item = new ListItem(enkey.ucKeyId.ToString(), codeplugManager.DecodeUnicodeString(enkey.ucKeyAlias));
                lst_encryid.Add(item);
            }
        }
        return lst_encryid;
    }

    /// <summary>
    /// 查询加密key
    /// </summary>
    public IList<ListItem> BuildSecondaryEncryptKeys(RadioDataSet _data)
    {
        IList<ListItem> lst_encryid = new List<ListItem>();

        // Reads the backup key table, with the same filter and no extra entry.
        foreach (DBT_DMR_ENCRYPT_KEY_T enkey in _data.GetDmrKeyTablesBackup())
        {
            if (enkey.ucKeyId != 255 && enkey.ucKeyAlias != null)
            {
                ListItem item = new ListItem(enkey.ucKeyId.ToString(), codeplugManager.DecodeUnicodeString(enkey.ucKeyAlias));
                lst_encryid.Add(item);
            }
        }
        return lst_encryid;
    }

    #endregion

    #region 通道查询与复制

    /// <summary>
    /// 通过通道号查找通道，找不到时返回默认值
    /// </summary>
    public DBT_CHANNEL FindChannelById(ushort usChId, RadioDataSet data)
    {
        // When no channel has the id, a default-constructed channel is returned. Callers can only
        // tell this case apart by inspecting its fields.
        DBT_CHANNEL channel = new DBT_CHANNEL();
        for (int i = 0; i < data.GetChannels().Count; i++)
        {
            if (data.GetChannels()[i].usChId == usChId)
            {
                channel = data.GetChannels()[i];
                break;
            }
        }
        return channel;
    }

    /// <summary>
    /// 设置所有非模拟通道的加密开关
    /// </summary>
    /// <param name="dmData"></param>
    /// <param name="isEnable"></param>
    public void SetDigitalEncryption(RadioDataSet dmData, bool isEnable)
    {
        DBT_CHANNEL channel = new DBT_CHANNEL();
        DBT_CHANNEL_DIGITAL digital = new DBT_CHANNEL_DIGITAL();

        for (int i = 0; i < dmData.GetChannels().Count; i++)
        {
            channel = dmData.GetChannels()[i];
            digital = new DBT_CHANNEL_DIGITAL();
            // Channels of type 1 are skipped; every other type gets the encryption flag.
            if (channel.ucChType != 1)
            {
                // The digital part is copied out, changed, and assigned back to the channel, and
                // the channel is stored back into its slot, so the list holds the new flag.
                digital = channel.tDigital;
                digital.ubEncrypt = isEnable;
                channel.tDigital = digital;
                dmData.GetChannels()[i] = channel;
            }
        }
    }

    /// <summary>
    /// 获取联系人的呼叫ID信息
    /// </summary>
    public int GetCallerIdInfo(ushort usContactId, ref int callerId, RadioDataSet data)
    {
        // The contact is looked up by id through ContactManager.
        DBT_DCONTACT contact = contactManager.GetContactById(usContactId, data);
        int other = 0;
        // ulCallerId is split into callerId and a second value, with the split depending on
        // HightVer. The second value is discarded, so the return value equals the ref result.
        contactManager.SplitCallerId(contact.ulCallerId, ref callerId, ref other, data.GetRadio().HightVer);
        return callerId;
    }

    /// <summary>
    /// 复制通道
    /// </summary>
    public DBT_CHANNEL CloneChannel(DBT_CHANNEL source)
    {
        // The analog part is rebuilt with an object initializer, so only the fields named here
        // carry over; any other field of this type takes its default.
        DBT_CHANNEL_ANALOG analog = new DBT_CHANNEL_ANALOG
        {
            ucSignalType = source.tAnalog.ucSignalType,
            ucPropertyList = source.tAnalog.ucPropertyList,
            ucChannelBand = source.tAnalog.ucChannelBand,
            analogPart1 = new AnalogPart1
            {
                ubSendRightInvalid = source.tAnalog.analogPart1.ubSendRightInvalid,
                ubWeightFlag = source.tAnalog.analogPart1.ubWeightFlag,
                ubCompandEnable = source.tAnalog.analogPart1.ubCompandEnable,
                ubScrambleEnable = source.tAnalog.analogPart1.ubScrambleEnable,
                ubEndtoneEliminate = source.tAnalog.analogPart1.ubEndtoneEliminate
            },
            usScrambleFre = source.tAnalog.usScrambleFre,
            ucSqLevel = source.tAnalog.ucSqLevel,
            ucAutoResetTime = source.tAnalog.ucAutoResetTime,
            ucCallRespondTime = source.tAnalog.ucCallRespondTime,
            ucRecvSubtoneType = source.tAnalog.ucRecvSubtoneType,
            ucSendSubtoneType = source.tAnalog.ucSendSubtoneType,
            ucRecvSignalSys = source.tAnalog.ucRecvSignalSys,
            ucRecvAnalogSubtoneCode = source.tAnalog.ucRecvAnalogSubtoneCode,
            ucRecvDigtalSubtoneCode = source.tAnalog.ucRecvDigtalSubtoneCode,
            ucSendAnalogSubtoneCode = source.tAnalog.ucSendAnalogSubtoneCode,
            ucSendDigtalSubtoneCode = source.tAnalog.ucSendDigtalSubtoneCode,
            ucSqRecvMode = source.tAnalog.ucSqRecvMode,
            ucSqMonitorMode = source.tAnalog.ucSqMonitorMode,
            ucSqSwitch = source.tAnalog.ucSqSwitch,
            ucAutoResetMode = source.tAnalog.ucAutoResetMode,
            ueEndToneType = source.tAnalog.ueEndToneType,
            uePlosiveType = source.tAnalog.uePlosiveType,
            ueAnalogAllowMode = source.tAnalog.ueAnalogAllowMode
        };

        // The channel and its nested parts are rebuilt field by field; any field of these types
        // not named here takes its default rather than the source's value.
        DBT_CHANNEL copy = new DBT_CHANNEL
        {
            usChId = source.usChId,
            ucChType = source.ucChType,
            ucAnalogCallHangTime = source.ucAnalogCallHangTime,
            ulRxFre = source.ulRxFre,
            ulTxFre = source.ulTxFre,
            ucIsScanOrRoam = source.ucIsScanOrRoam,
            ucScanOrRoamId = source.ucScanOrRoamId,
            strChName = source.strChName,
            channelPart1 = new ChannelPart1
            {
                ubAutoScan = source.channelPart1.ubAutoScan,
                ubRcvOnly = source.channelPart1.ubRcvOnly,
                ubEnableTalkAround = source.channelPart1.ubEnableTalkAround,
                ubEmergencyAlarmInd = source.channelPart1.ubEmergencyAlarmInd,
                ubEmergencyAlarmAck = source.channelPart1.ubEmergencyAlarmAck,
                ubEmergencyCallInd = source.channelPart1.ubEmergencyCallInd,
                ubNetWorking = source.channelPart1.ubNetWorking,
                ubLocalCall = source.channelPart1.ubLocalCall
            },
            ucAlarmId = source.ucAlarmId,
            ueTxPowerLevel = source.ueTxPowerLevel,
            ueChAcess = source.ueChAcess,
            usTotTime = source.usTotTime,
            ucTotRekeyDelayTime = source.ucTotRekeyDelayTime,
            ucDefTxChType = source.ucDefTxChType,
            tDigital = new DBT_CHANNEL_DIGITAL
            {
                usDefContactId = source.tDigital.usDefContactId,
                ucCcId = source.tDigital.ucCcId,
                ucSelectSlot = source.tDigital.ucSelectSlot,
                ucDefaultSlot = source.tDigital.ucDefaultSlot,
                ucCallTransAccess = source.tDigital.ucCallTransAccess,
                ucRxGroupListId = source.tDigital.ucRxGroupListId,
                ubTdmaModeEnable = source.tDigital.ubTdmaModeEnable,
                ucDataConfirm = source.tDigital.ucDataConfirm,
                ucPriorIntEnable = source.tDigital.ucPriorIntEnable,
                ucIpSiteConnect = source.tDigital.ucIpSiteConnect,
                ueChslotCalibrator = source.tDigital.ueChslotCalibrator,
                ucPrivateCallConfirm = source.tDigital.ucPrivateCallConfirm,
                ucAutoRoam = source.tDigital.ucAutoRoam,
                ubEncrypt = source.tDigital.ubEncrypt,
                ueEncryptType = source.tDigital.ueEncryptType,
                ueWorkMode = source.tDigital.ueWorkMode,
                ubSingleFreqReapter = source.tDigital.ubSingleFreqReapter,
                ucPriorIntEncode = source.tDigital.ucPriorIntEncode,
                ucPriorIntDecode = source.tDigital.ucPriorIntDecode,
                ucReliablePriorInt = source.tDigital.ucReliablePriorInt,
                ubVoiceFrameCheck = source.tDigital.ubVoiceFrameCheck,
                ueChCompatibleMode = source.tDigital.ueChCompatibleMode,
                ubDecryptMultiKey = source.tDigital.ubDecryptMultiKey,
                ubEncryptRandomKey = source.tDigital.ubEncryptRandomKey,
                ucEncryptKeyId = source.tDigital.ucEncryptKeyId,
                ueCallPriority = source.tDigital.ueCallPriority
            },
            tAnalog = analog
        };
        return copy;
    }

    /// <summary>
    /// 按新的通道类型更新通道，模拟和数字参数恢复为默认值
    /// </summary>
    public DBT_CHANNEL UpdateChannelSettings(RadioDataSet data, DBT_CHANNEL source, RadioConstants.ChannelKind kind)
    {
        CodeplugBuilder builder = new CodeplugBuilder();
        // Starts from the stored channel with the source's id, or a default channel if none
        // exists. Name, alarm and scan or roam settings therefore come from the stored record, not
        // from source.
        DBT_CHANNEL channel = FindChannelById(source.usChId, data);
        // The enum value is stored as its byte code.
        channel.ucChType = (byte)kind;
        channel.ulRxFre = source.ulRxFre;
        channel.ulTxFre = source.ulTxFre;
        channel.channelPart1.ubRcvOnly = source.channelPart1.ubRcvOnly;
        channel.ueTxPowerLevel = source.ueTxPowerLevel;
        channel.usTotTime = source.usTotTime;
        channel.ucTotRekeyDelayTime = source.ucTotRekeyDelayTime;
        // Both mode-specific parts are replaced with defaults from CodeplugBuilder, so every
        // analog and digital setting on the source is dropped.
        channel.tAnalog = builder.BuildAnalogChannel();
        channel.tDigital = builder.BuildDigitalChannel(data);
        // The result is not stored in data; the caller must write it back.
        return channel;
    }

    #endregion

    private sealed partial class SettingsCapture
    {
        /// <summary>
        /// Must hold the general settings before any predicate below is used.
        /// </summary>
        public DBT_GS generalSettings;

        /// <summary>
        /// These four predicates match a zone whose id equals preset zone 1, 2, 3 or 4. They are
        /// passed to Where when a preset channel has to be replaced.
        /// </summary>
        public bool IsPresetZone1(DBT_ZONE zone) { return zone.ucZoneId == generalSettings.ucPresetZone1; }
        public bool IsPresetZone2(DBT_ZONE zone) { return zone.ucZoneId == generalSettings.ucPresetZone2; }
        public bool IsPresetZone3(DBT_ZONE zone) { return zone.ucZoneId == generalSettings.ucPresetZone3; }
        public bool IsPresetZone4(DBT_ZONE zone) { return zone.ucZoneId == generalSettings.ucPresetZone4; }
    }
}
