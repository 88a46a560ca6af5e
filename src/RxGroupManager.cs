/*
 * Helps add and remove receive group lists. It finds the lowest free group id and the first unused
 * prefix-plus-number name, splits contacts into members and non-members of a group, and deletes a
 * group while clearing channel references to it. Id and name searches look both in the
 * RadioDataSet's group lists and in the static CodeplugManager.RxGroupList, so a group in either
 * counts as taken. groupMaxCount, set in the constructor, bounds the id and name searches.
 */
using System.Collections.Generic;
using DM037_V2.Model;
using BFDX_Common;

/// <summary>
/// 1 对更改通话组时的各个操作提供一些帮助 如  增加删除等
/// 
/// </summary>
public sealed class RxGroupManager
{
    private int groupMaxCount;
    private CodeplugManager codeplugManager = new CodeplugManager();


    public RxGroupManager(int maxCount)
    {
        groupMaxCount = maxCount;
    }

    /// <summary>
    /// 设置新通话组的ID号
    /// </summary>
    /// <param name="data">机器参数</param>
    /// <returns></returns>
    public ushort FindFreeGroupId(RadioDataSet data)
    {
        ushort groupId = 0;
        bool ifExist = false;
        // Returns the lowest i below groupMaxCount that neither list uses: ids 0 and 1 in the data
        // set and 2 in the static list give 3. If every id is taken, or groupMaxCount is 0 or
        // less, groupId stays 0.
        for (int i = 0; i < groupMaxCount; i++)
        {
            ifExist = false;
            foreach (DBT_RX_GROUP_LIST tmp in data.GetRxGroupLists())
            {
                if (tmp.ucRglId == i)//如果此ID存在
                {
                    ifExist = true;
                    break;
                }
            }
            if (!ifExist && CodeplugManager.RxGroupList.Count > 0)//新增的
            {
                foreach (DBT_RX_GROUP_LIST tmp in CodeplugManager.RxGroupList)
                {
                    if (tmp.ucRglId == i)//如果此ID存在
                    {
                        ifExist = true;
                        break;
                    }
                }
            }
            if (!ifExist)
            {
                groupId = (ushort)i;
                break;
            }

        }
        return groupId;
    }

    /// <summary>
    /// 设置新通话组的名称 前缀加序号
    /// </summary>
    /// <param name="data">机器参数</param>
    /// <returns></returns>
    public string FindFreeGroupName(RadioDataSet data)
    {
        string perfix = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786551435)];
        string tmpStr = string.Empty;
        // Passing 255 as the id means any group with the candidate name counts as a clash unless
        // its id is 255. If every name up to groupMaxCount is taken, the last candidate is
        // returned; with groupMaxCount 0 or less the result is the empty string.
        for (int i = 0; i < groupMaxCount; i++)
        {
            tmpStr = perfix + (i + 1).ToString();
            if (!GroupNameExists(tmpStr, 255, data))
            {
                break;
            }
        }
        return tmpStr;
    }



    /// <summary>
    /// 判断 此名称在 列表中 是否存在 并且ID不相同
    /// 如果存在 则说明名称已被占用
    /// </summary>
    /// <param name="name"></param>
    /// <param name="id"></param>
    /// <param name="data"></param>
    /// <returns>如果存在返回true 否则返回false</returns>
    public bool GroupNameExists(string name, ushort id, RadioDataSet data)
    {
        bool ifUsed = false;
        // A group with the same name but the given id is ignored, so a group keeping its own name
        // is not reported as a clash.
        foreach (DBT_RX_GROUP_LIST tmp in data.GetRxGroupLists())
        {
            if (codeplugManager.DecodeUnicodeString(tmp.strName) == name)
            {
                if (tmp.ucRglId != id)
                {
                    ifUsed = true;
                    break;
                }
            }
        }
        if (!ifUsed && CodeplugManager.RxGroupList.Count > 0)
        {
            foreach (DBT_RX_GROUP_LIST tmp in CodeplugManager.RxGroupList)
            {
                if (codeplugManager.DecodeUnicodeString(tmp.strName) == name)
                {
                    if (tmp.ucRglId != id)
                    {
                        ifUsed = true;
                        break;
                    }
                }
            }
        }
        return ifUsed;
    }

    /// <summary>
    /// 根据 私密通话的ID获取一个已选列表和一个可选列表
    /// </summary>
    /// <param name="tRXGroupList"></param>
    /// <param name="rightList"></param>
    /// <param name="data"></param>
    /// <returns></returns>
    public IList<ListItem> CollectGroupContacts(DBT_RX_GROUP_LIST tRXGroupList, ref IList<ListItem> rightList, RadioDataSet data)
    {
        ContactManager contactManager = new ContactManager();
        IList<ListItem> list = new List<ListItem>();
        int callType = 0;
        int callId = 0;
        ListItem item = null;
        bool inGroup = false;
        if (tRXGroupList.ucRglId != 65535)//声明 ID值与先前不一样  表示新增 不用到下面循环取值 
        {
            // Only contacts whose caller id splits to call type 1 are listed. Those whose id
            // appears in usnGroupArray, with 0xffff slots skipped, are appended to rightList, and
            // the rest go into the returned list. rightList is not cleared first. A group id of
            // 65535 returns an empty list and leaves rightList untouched.
            for (int j = 0; j < data.GetDcontacts().Count; j++)
            {
                inGroup = false;
                contactManager.SplitCallerId(data.GetDcontacts()[j].ulCallerId, ref callType, ref callId, data.GetRadio().HightVer);
                if (callType == 1)//不管如何 删除呼叫优先级为0 的联系人  这样可以避免 用户使用自动创建联系人后 然后删除全部通话组后 再使用保存回复后 此通话组中还是出现有以前的全部呼叫优先级为零的联系人的信息。
                {
                    foreach (ushort id in tRXGroupList.usnGroupArray)
                    {
                        if (id != 0xffff)
                        {
                            if (id == data.GetDcontacts()[j].usContactId)
                            {
                                item = new ListItem(data.GetDcontacts()[j].usContactId.ToString(), codeplugManager.DecodeUnicodeString(data.GetDcontacts()[j].strName));
                                rightList.Add(item);
                                inGroup = true;
                                break;
                            }
                        }
                    }

                    if (!inGroup)
                    {
                        item = new ListItem(data.GetDcontacts()[j].usContactId.ToString(), codeplugManager.DecodeUnicodeString(data.GetDcontacts()[j].strName));
                        list.Add(item);
                    }
                }
            }
        }
        return list;
    }

    /// <summary>
    /// 根据提供的通话组的 ID 查询机器内所有的通话组 如发现此ID成员在类表中 则从列表中删除此项
    /// </summary>
    /// <param name="rrlId"></param>
    /// <param name="data"></param>
    public void RemoveGroupReferences(ushort rrlId, RadioDataSet data)
    {
        // Only the first group with the given id is removed.
        for (int i = 0; i < data.GetRxGroupLists().Count; i++)
        {
            if (data.GetRxGroupLists()[i].ucRglId == rrlId)
            {
                data.GetRxGroupLists().RemoveAt(i);
                break;
            }
        }

        DBT_CHANNEL dbChannel = new DBT_CHANNEL();
        DBT_CHANNEL_DIGITAL dbChannelDigital = new DBT_CHANNEL_DIGITAL();
        // Every channel except type 1 has a matching ucRxGroupListId reset to 255, and each
        // channel is written back to the list.
        for (int i = 0; i < data.GetChannels().Count; i++)
        {
            dbChannel = data.GetChannels()[i];
            if (dbChannel.ucChType != 1)
            {
                dbChannelDigital = dbChannel.tDigital;
                if (dbChannelDigital.ucRxGroupListId == rrlId)
                {
                    dbChannelDigital.ucRxGroupListId = 255;
                }
                dbChannel.tDigital = dbChannelDigital;
            }
            data.GetChannels()[i] = dbChannel;
        }
    }
}
