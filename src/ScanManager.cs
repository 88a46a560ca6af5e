/*
 * Maintains the scan lists held in a RadioDataSet: it picks a free scan id and a default name,
 * checks names for duplicates, builds ListItem lists of channels for display, and finds and
 * removes scans by id. Every lookup is a linear search over dataBase.GetScans() or the channel
 * list. Removing a scan also resets the scan reference on each channel that points at the removed
 * id, so no channel keeps that id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BFDX_Common;
using DM037_V2.Model;

/// <summary>
/// ScanManager 用于管理扫描表。
/// </summary>
public sealed class ScanManager
{
    /// <summary>
    /// Used only for RemoveInvalidChars when names are compared.
    /// </summary>
    private CodeplugManager codeplugManager = new CodeplugManager();

    /// <summary>
    /// 创建类的一个新实例。
    /// </summary>
    public ScanManager()
    {
        
    }

    /// <summary>
    /// Returns the lowest id below Limits.ScanMax that no scan uses; with scans using 0, 1 and 3 it
    /// returns 2. If every id in that range is taken, the result stays 0.
    /// </summary>
    public byte FindFreeScanId(RadioDataSet dataBase)
    {
        byte rval = 0;
        int count;
        bool used = false;
        for (count = 0; count < Limits.ScanMax; count++)
        {
            used = false;
            foreach (DBT_SCAN scan in dataBase.GetScans())
            {
                if (scan.ucScanId == count) { used = true; break; }
            }
            if (!used) { rval = (byte)count; break; }
        }
        return rval;
    }

    /// <summary>
    /// 查找扫描表以推算出新的扫描表名称。
    /// </summary>
    /// <param name="dataBase">数据库对象。</param>
    /// <returns>返回新的扫描表名称。</returns>
    public string CreateScanName(RadioDataSet dataBase)
    {
        // Candidate names are this display text followed by a 1-based number.
        string prefix = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554659)];
        string rval = String.Empty;

        for (int i = 0; i < Limits.ScanMax; i++)
        {
            rval = prefix + (i + 1).ToString();

            // 0xFF is passed as the id to exclude, and the first candidate that no scan holds is
            // kept; if prefix+"1" is taken and prefix+"2" is free, prefix+"2" is returned. When
            // all Limits.ScanMax candidates are taken, the last one built is returned.
            if (!IsScanNameTaken(rval, 0xFF, dataBase))
            {
                break;
            }
        }

        return rval;
    }

    /// <summary>
    /// 检查扫描表名称。检查参数指定的名称是否已存在。
    /// </summary>
    /// <param name="name">要检查的名称。</param>
    /// <param name="id">要排除的扫描表序号。</param>
    /// <param name="dataBase">数据库对象。</param>
    /// <returns>如果已存在，返回 true，否则返回 false。</returns>
    public bool IsScanNameTaken(string name, byte id, RadioDataSet dataBase)
    {
        bool found = false;

        foreach (DBT_SCAN scan in dataBase.GetScans())
        {
            // Stored names are cleaned with RemoveInvalidChars before comparing, while the given
            // name is compared as is; the scan with the excluded id is skipped so a scan can keep
            // its own name.
            if ((codeplugManager.RemoveInvalidChars(scan.strName) == name) && (scan.ucScanId != id))
            {
                found = true;
                break;
            }
        }
        return found;
    }

    /// <summary>
    /// 通过模式启用通道类表以产生一个模式启用通道项目类表。
    /// </summary>
    /// <returns>返回通道项目类表。</returns>
    public IList<ListItem> BuildChannelItems(DBT_SCAN item, RadioConstants.ListKind kind, IList<DBT_CHANNEL> channels, ushort byPassChId)
    {
        IList<ListItem> rval = new List<ListItem>();
        ListItem lstItem = null;
        int i;
        // Fixed entries come first: 65535 for scan and roam lists, 65534 unless it equals the
        // bypass id, and 65533 for control lists.
        if (kind == RadioConstants.ListKind.扫描 || kind == RadioConstants.ListKind.漫游)
        {
            lstItem = new ListItem((65535).ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531641)]);
            rval.Add(lstItem);
        }

        if (byPassChId != 65534)
        {
            lstItem = new ListItem((65534).ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531638)]);
            rval.Add(lstItem);
        }

        if (kind == RadioConstants.ListKind.控制)
        {
            lstItem = new ListItem((65533).ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531631)]);
            rval.Add(lstItem);
        }

        string name = String.Empty;
        if (kind != RadioConstants.ListKind.控制)
        {
            for (i = 0; i < item.usnChArray.Length; i++)
            {
                // Entries equal to 65535, 65534 or byPassChId are skipped; every other id is
                // looked up by name in channels.
                if (item.usnChArray[i] != 65535 && item.usnChArray[i] != 65534 && item.usnChArray[i] != byPassChId)
                {
                    name = FindChannelName(item.usnChArray[i], channels);

                    if (name != String.Empty)
                    {
                        lstItem = new ListItem(item.usnChArray[i].ToString(), name);
                        rval.Add(lstItem);
                    }
                    else
                    {
                        // An id with no matching channel is reset to 65535 inside item's array, so
                        // this method also edits the scan it is given.
                        item.usnChArray[i] = 65535;
                    }
                }
            }
        }
        else
        {
            // Control lists ignore the scan's own channels and offer every channel whose id is not
            // 65535.
            foreach (DBT_CHANNEL channel in channels)
            {
                if (channel.usChId != 65535)
                { 
                    lstItem = new ListItem(channel.usChId.ToString(), channel.strChName);
                    rval.Add(lstItem);
                }
            }
        }

        return rval;
    }

    /// <summary>
    /// 通过模式启用通道类表以产生一个模式启用通道项目类表。 在当前模式启用通道项目类表中已选择的不列入。
    /// </summary>
    /// <param name="item">扫描表。</param>
    /// <param name="channels">通道类表。</param>
    public IList<ListItem> BuildUnusedChannelItems(DBT_SCAN item, IList<DBT_CHANNEL> channels)
    {
        IList<ListItem> rval = new List<ListItem>();
        ListItem lstItem = null;
        bool ignore = false;
        
        // Channels are listed in ucChType order; those with id 65535 or already present in the
        // scan's array are left out.
        foreach (DBT_CHANNEL channel in channels.OrderBy((x) => x.ucChType).ToList())
        {
            ignore = false;

            if (channel.usChId == 65535)
            {
                continue;
            }

            foreach (ushort icItem in item.usnChArray)
            {
                if (channel.usChId == icItem)
                {
                    ignore = true;
                    break;
                }
            }

            if (!ignore)
            {
                lstItem = new ListItem(channel.usChId.ToString(), channel.strChName);
                rval.Add(lstItem);
            }
        }

        return rval;
    }

    /// <summary>
    /// 产生一个指定序号的通道标签字符串。
    /// </summary>
    private string FindChannelName(ushort index, IList<DBT_CHANNEL> channels)
    {
        // Returns an empty string when no channel has the id, which BuildChannelItems treats as
        // not found.
        string rval = String.Empty;

        foreach (DBT_CHANNEL channel in channels)
        {
            if (channel.usChId == index)
            {
                rval = channel.strChName;
                break;
            }
        }
        return rval;
    }

    /// <summary>
    /// 删除指定序号的扫描表，并重设相关的通道设置参数。
    /// </summary>
    public void RemoveScan(byte id, RadioDataSet dataBase)
    {
        int i;

        // Only the first scan with this id is removed.
        for (i = 0; i < dataBase.GetScans().Count; i++)
        {
            if (id == dataBase.GetScans()[i].ucScanId)
            {
                dataBase.GetScans().RemoveAt(i);
                break;
            }
            else
            {
                continue;
            }
        }

        DBT_CHANNEL channel = default(DBT_CHANNEL);
        for (int j = 0; j < dataBase.GetChannels().Count; j++)
        {
            channel = dataBase.GetChannels()[j];

            // Channels of type 0 have ucScanOrRoamId reset to 255 only when ucIsScanOrRoam is 0;
            // channels of other types are reset whenever ucScanOrRoamId equals the removed id.
            if (channel.ucChType == 0)
            {
                if (channel.ucIsScanOrRoam == (0)
                    && channel.ucScanOrRoamId == id)
                {
                    channel.ucIsScanOrRoam = 0;
                    channel.ucScanOrRoamId = 255;
                }
            }
            else
            {
                if (channel.ucScanOrRoamId == id)
                {
                    channel.ucScanOrRoamId = 255;
                }
            }
            // Every channel is written back, whether it was changed or not.
            dataBase.GetChannels()[j] = channel;
        }
    }

    /// <summary>
    /// 查找指定序号的扫描表。
    /// </summary>
    public DBT_SCAN FindScan(byte id, RadioDataSet dataBase)
    {
        // Returns default(DBT_SCAN) when no scan has the id.
        DBT_SCAN rval = default(DBT_SCAN);
        for (int i = 0; i < dataBase.GetScans().Count; i++)
        {
            if (id == dataBase.GetScans()[i].ucScanId)
            {
                rval = dataBase.GetScans()[i];
                break;
            }
            else
            {
                continue;
            }
        }
        return rval;
    }
}
