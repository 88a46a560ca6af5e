/*
 * Manages roam entries in a RadioDataSet codeplug: free id and default name allocation, removal
 * with clean-up of channel links, lookup, and the channel lists offered while editing a roam.
 * BuildRoamChannelList lists a roam's current members, and ListAvailableChannels lists the
 * channels that may still be added. Both keep only channels with the digital ucIpSiteConnect flag
 * set. Offsets are stored as bytes shifted by 120.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DM037_V2.Model;

public sealed class RoamService
{
    private CodeplugManager codeplugManager = new CodeplugManager();
    public RoamService()
    {
    }

    /// <summary>
    /// Returns the lowest roam id below MAX_ROAM_NUM that is not in use, or 0 when all are taken,
    /// the same as a free 0.
    /// </summary>
    public byte FindFreeRoamId(RadioDataSet codeplug)
    {
        int i; 
        bool used;
        byte roamId = 0;
        used = false;
        for (i = 0; i < Limits.MAX_ROAM_NUM; i++)
        {
            used = false;
            foreach (DM037_V2.Model.DBT_ROAM roam in codeplug.GetRoams())
            {
                if (roam.ucRoamId == i)
                {
                    used = true;
                    break;
                }
            }
            if (!used)
            {
                roamId = (byte)i;
                break;
            }
        }
        return roamId;
    }

    /// <summary>
    /// Tries prefix+1, prefix+2 and so on up to MAX_ROAM_NUM, returning the first unused name or
    /// else the last one tried. Passing 0xff as the roam id excludes no roam from the check.
    /// </summary>
    public string GenerateRoamName(RadioDataSet codeplug)
    {
        string prefix = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537506)];
        string roamName = string.Empty;

        for (int i = 0; i < Limits.MAX_ROAM_NUM; i++)
        {
            roamName = prefix + (i+1).ToString();
            if (!RoamNameExists(roamName, 0xff, codeplug))
            {
                break;
            }
        }
        return roamName;
    }

    /// <summary>
    /// A roam matches when its name, after RemoveInvalidChars, equals roamName and its id differs
    /// from roamId, so a roam keeps its own name when edited.
    /// </summary>
    public bool RoamNameExists(string roamName, byte roamId, RadioDataSet codeplug)
    {
        bool found=false;
        foreach (DM037_V2.Model.DBT_ROAM roam in codeplug.GetRoams())
        {
            if (codeplugManager.RemoveInvalidChars(roam.strName) == roamName && roam.ucRoamId != roamId)
            {
                found = true;
                break;
            }
        }
        return found;
    }

    /// <summary>
    /// A stored byte of 115 decodes to -5.
    /// </summary>
    public int DecodeRoamOffset(byte value)
    {
        return value - 120;
    }

    /// <summary>
    /// An offset of -5 encodes to 115. The byte cast keeps only the low 8 bits in the default
    /// unchecked context, so only values from -120 to 135 round-trip.
    /// </summary>
    public byte EncodeRoamOffset(int value)
    {
        return (byte)(value + 120);
    }

    /// <summary>
    /// Removes the first roam with this id. Then, on type-0 channels linked to it as a roam
    /// (ucIsScanOrRoam 1), it resets the link to 0 and the id to 255. Every channel is written back
    /// by index.
    /// </summary>
    public void RemoveRoam(byte roamId, RadioDataSet codeplug)
    {
        int i, j;
        for (i = 0; i < codeplug.GetRoams().Count; i++)
        {
            if (roamId == codeplug.GetRoams()[i].ucRoamId)
            {
                codeplug.GetRoams().RemoveAt(i);
                break;
            }
        }
        DM037_V2.Model.DBT_CHANNEL cha=new DBT_CHANNEL();
        for (j = 0; j < codeplug.GetChannels().Count; j++)
        {
            cha = codeplug.GetChannels()[j]; 
            if (cha.ucChType == 0)
            {
                if (cha.ucIsScanOrRoam == 1 && cha.ucScanOrRoamId == roamId)
                {
                    cha.ucIsScanOrRoam = 0;
                    cha.ucScanOrRoamId = 255;
                }
            }
            codeplug.GetChannels()[j] = cha;
        }
    }

    public DM037_V2.Model.DBT_ROAM GetRoamById(byte roamId, RadioDataSet codeplug)
    {
        DM037_V2.Model.DBT_ROAM roam=new DBT_ROAM();
        for (int i = 0; i < codeplug.GetRoams().Count; i++)
        {
            if (roamId == codeplug.GetRoams()[i].ucRoamId)
            {
                roam = codeplug.GetRoams()[i];
                break;
            }
        }
        return roam;
    }

    /// <summary>
    /// Starts with a fixed entry valued 65534, then adds each member id that is not 0xfffe, 0xffff
    /// or excludeChId and names a channel with ucIpSiteConnect set. A member with no named channel
    /// in tmpLstChannel is overwritten with 65535 in roam.usnChArray. That array is shared with the
    /// caller's roam, so the change shows there too.
    /// </summary>
    public IList<BFDX_Common.ListItem> BuildRoamChannelList(DM037_V2.Model.DBT_ROAM roam, IList<DM037_V2.Model.DBT_CHANNEL> tmpLstChannel, ushort excludeChId)
    {
        IList<BFDX_Common.ListItem> lis = new List<BFDX_Common.ListItem>();
        BFDX_Common.ListItem item = null;
        string chName;
        DM037_V2.Model.DBT_CHANNEL ch = new DBT_CHANNEL();
        item = new BFDX_Common.ListItem((65534).ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531600)]);
        lis.Add(item);
        chName = string.Empty;
        for (int i = 0; i < roam.usnChArray.Length; i++)
        {
            if (roam.usnChArray[i] != 0xfffe && roam.usnChArray[i] != 0xffff
                && roam.usnChArray[i] != 65534 && roam.usnChArray[i] != excludeChId)
            {
                chName = GetChName(roam.usnChArray[i], tmpLstChannel);
                ch = GetCh(roam.usnChArray[i], tmpLstChannel);
                if (chName != string.Empty)
                {
                    if (ch.tDigital.ucIpSiteConnect)
                    {
                        item = new BFDX_Common.ListItem(roam.usnChArray[i].ToString(), chName);
                        lis.Add(item);
                    }
                }
                else
                {
                    roam.usnChArray[i] = 65535;
                }

            }
        }
        return lis;
    }

    /// <summary>
    /// Returns the name of the first channel with this id, or an empty string, which
    /// BuildRoamChannelList treats as a missing channel.
    /// </summary>
    private string GetChName(ushort Id, IList<DM037_V2.Model.DBT_CHANNEL> tmpLstChannel)
    {
        DM037_V2.Model.DBT_CHANNEL ch=new DBT_CHANNEL();
        string name=string.Empty;
        foreach (DM037_V2.Model.DBT_CHANNEL ch1 in tmpLstChannel)
        {
            ch = ch1;
            if (ch.usChId == Id)
            {
                name = ch.strChName; 
                break;
            }
        }
        return name;
    }

    private DM037_V2.Model.DBT_CHANNEL GetCh(ushort Id, IList<DM037_V2.Model.DBT_CHANNEL> tmpLstChannel)
    {
        DM037_V2.Model.DBT_CHANNEL ch = new DBT_CHANNEL();
        DM037_V2.Model.DBT_CHANNEL channel = new DBT_CHANNEL();
        foreach (DM037_V2.Model.DBT_CHANNEL ch1 in tmpLstChannel)
        {
            ch = ch1;
            if (ch.usChId == Id)
            {
                channel = ch;
                break;
            }
        }
        return channel;
    }

    /// <summary>
    /// 按信道类型(模拟、数字)排序搜索和漫游列表
    /// </summary>
    private static Func<DM037_V2.Model.DBT_CHANNEL, byte> chTypeQuery = ch => ch.ucChType;
    
    /// <summary>
    /// Offers type-0 channels that are not already in roamCh.usnChArray and that pass
    /// IsIpSiteChannel. OrderBy keeps the original order within equal ucChType keys. It also builds
    /// a new list, so the caller's list keeps its order.
    /// </summary>
    public IList<BFDX_Common.ListItem> ListAvailableChannels(RadioDataSet codeplug, DM037_V2.Model.DBT_ROAM roamCh, IList<DM037_V2.Model.DBT_CHANNEL> tmpLstChannel)
    {
        bool found;
        IList<BFDX_Common.ListItem> lisCom = new List<BFDX_Common.ListItem>();
        BFDX_Common.ListItem item = null;
        found = false;
        
        // 按信道类型(模拟、数字)排序
        tmpLstChannel = tmpLstChannel.OrderBy(chTypeQuery).ToList();

        foreach (DM037_V2.Model.DBT_CHANNEL ch in tmpLstChannel)
        {
            found = false;
            if (ch.usChId != 65535 && ch.ucChType == 0)
            {
                foreach (ushort chId in roamCh.usnChArray)
                {
                    if (ch.usChId == chId)
                    {
                        found = true;
                        break;
                    }
                }

                if (!found 
                    && IsIpSiteChannel(codeplug, ch) == true)
                {
                    item = new BFDX_Common.ListItem(ch.usChId.ToString(), ch.strChName);
                    lisCom.Add(item);
                }
            }
        }

        return lisCom;
    }

    /// <summary>
    /// A channel qualifies only if it is not receive-only, has ucIpSiteConnect set, has different
    /// receive and transmit frequencies, and belongs to at least one zone.
    /// </summary>
    private bool IsIpSiteChannel(RadioDataSet codeplug, DM037_V2.Model.DBT_CHANNEL channel)
    {
        bool found = false;
        if (channel.channelPart1.ubRcvOnly)
        {
            return found;
        }
        if (!channel.tDigital.ucIpSiteConnect)
        {
            return found;
        }
        if (channel.ulRxFre == channel.ulTxFre)
        {
            return found;
        }
        foreach (DM037_V2.Model.DBT_ZONE zone in codeplug.GetZones())
        {
            foreach (DM037_V2.Model.DBT_CHANNEL zoneCh in zone.LstChannel)
            {
                if (zoneCh.usChId == channel.usChId)
                {
                    found = true;
                    break;
                }
            }
        }
        return found;
    }
}
