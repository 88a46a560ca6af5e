/*
 * Manages digital alarm records in a RadioDataSet and how channels refer to them. It picks the
 * lowest unused alarm ID and builds a default name with a numeric suffix that no alarm already
 * uses, checking clashes through a shared CodeplugManager. It lists the channels an alarm can
 * point to, based on each channel's default contact's caller ID. Removing an alarm also clears its
 * ID from the channels that use it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DM037_V2.Model;

public sealed class ChannelAlarmManager
{
    private CodeplugManager objCodeplug = new CodeplugManager();

    /// <summary>
    /// Scans IDs from 0 upward and returns the first one no alarm holds. For example, with alarms
    /// 0, 1 and 3 it returns 2. If every ID below Limits.MaxDAlarmCount is taken, no ID matches and
    /// the initial 0 is returned.
    /// </summary>
    public byte FindFreeAlarmId(RadioDataSet objPkg)
    {
        bool isFind = false;
        byte ucFreeId = 0;
        for (int i = 0; i < Limits.MaxDAlarmCount; i++)
        {
            isFind = false;
            foreach (DBT_DALARM item in objPkg.GetDAlarms())
            {
                if (item.ucDAlarmId == i)
                {
                    isFind = true;
                    break;
                }
            }
            if(!isFind)
            {
                ucFreeId = (byte)i;
                break;
            }
        }
        return ucFreeId;
    }
    /// <summary>
    /// Tries the default text followed by 1, 2 and so on, and stops at the first name no alarm
    /// holds. Passing 0xFF exempts no alarm unless one has that ID. If every candidate is taken,
    /// the last one tried is still returned.
    /// </summary>
    public string GenerateAlarmName(RadioDataSet objPkg)
    {
        string strDef = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550540)];
        string strNew = string.Empty;
        for (int i = 0; i < Limits.MaxDAlarmCount; i++)
        {
            strNew = strDef + (i + 1).ToString();
            if(!IsAlarmNameTaken(strNew, 0xFF, objPkg))
            {
                break;
            }

        }
        return strNew;
    }
    /// <summary>
    /// Only the stored names pass through RemoveInvalidChars before comparison, not strName. A
    /// match on the alarm whose ID is ucAlarmID is ignored, so an alarm does not clash with its own
    /// name.
    /// </summary>
    public bool IsAlarmNameTaken(string strName, byte ucAlarmID, RadioDataSet objProject)
    {
        bool bRet = false;
        foreach (DBT_DALARM item in objProject.GetDAlarms())
        {
            if (objCodeplug.RemoveInvalidChars(item.strName) == strName)
            {
                if (item.ucDAlarmId != ucAlarmID)
                {
                    bRet = true;
                    break;
                }
            }
        }
        return bRet;
    }
    /// <summary>
    /// Items are keyed by channel ID text. The 65535 entry is added first when bOnlyChannel is set,
    /// and again as a fallback if the list would otherwise be empty. The 65534 entry is added when
    /// HasValidChannels passes.
    /// </summary>
    public IList<JALBETIX_Common.ListItem> BuildChannelList(IList<DBT_CHANNEL> listChannel, bool bOnlyChannel, RadioDataSet objPkg)
    {
        List<JALBETIX_Common.ListItem> list = new List<JALBETIX_Common.ListItem>();
        ContactManager objContact = new ContactManager();
        DBT_DCONTACT objContactModel = new DBT_DCONTACT();
        DBT_CHANNEL_DIGITAL objChannelDigital = new DBT_CHANNEL_DIGITAL();
        int iCount = 0; int iIndex = 0;
        if (bOnlyChannel)
        {
            list.Add(new JALBETIX_Common.ListItem(65535.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558655)]));
        }
        if(HasValidChannels(listChannel, objPkg))
        {
            list.Add(new JALBETIX_Common.ListItem(65534.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786530953)]));
        }
        foreach (var item in listChannel)
        {
            DBT_CHANNEL objChannel = item;
            // A channel is listed only if its ID is not 65535, it is not receive-only, it has a
            // default contact, and that contact's caller ID splits to index 1.
            if (objChannel.usChId != 65535 && !(objChannel.channelPart1.ubRcvOnly))
            {
                objChannelDigital = objChannel.tDigital;
                if (objChannelDigital.usDefContactId != 65535)
                {
                    objContactModel = objContact.GetContactById(objChannelDigital.usDefContactId, objPkg);
                    objContact.SplitCallerId(objContactModel.ulCallerId, ref iIndex, ref iCount, objPkg.GetRadio().HightVer);
                    if (iIndex == 1)
                    {
                        list.Add(new JALBETIX_Common.ListItem(objChannel.usChId.ToString(), objChannel.strChName));
                    }
                }
            }
        }
        if (list.Count == 0)
        {
            list.Add(new JALBETIX_Common.ListItem(65535.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558655)]));
        }
        return list;
    }
    /// <summary>
    /// Returns true only when every channel whose ID is not 65535 has a default contact whose
    /// caller ID splits to index 1. An empty list gives false, but a list containing only 65535
    /// channels gives true. Unlike BuildChannelList, this check also covers receive-only channels.
    /// </summary>
    public bool HasValidChannels(IList<DBT_CHANNEL> listChannel, RadioDataSet objPkg)
    {
        bool bRet = true;
        ContactManager objContact = new ContactManager();
        DBT_DCONTACT objContactModel = new DBT_DCONTACT();
        DBT_CHANNEL_DIGITAL objChannelDigital = new DBT_CHANNEL_DIGITAL();
        int iCount = 0; int iIndex = 0;
        if (listChannel.Count == 0)
        {
            bRet = false;
        }
        foreach (var item in listChannel)
        {
            DBT_CHANNEL objChannel = item;
            if (objChannel.usChId != 65535)
            {
                objChannelDigital = objChannel.tDigital;
                if (objChannelDigital.usDefContactId != 65535)
                {
                    objContactModel = objContact.GetContactById(objChannelDigital.usDefContactId, objPkg);
                    objContact.SplitCallerId(objContactModel.ulCallerId, ref iIndex, ref iCount, objPkg.GetRadio().HightVer);
                    if (iIndex == 1) 
                        continue;
                    bRet = false;
                    break;
                }
                else 
                    { bRet = false; break; }
            }
        }
        return bRet;
    }
    public void RemoveAlarm(byte ucAlarmID, RadioDataSet objPkg)
    {
        // Only the first alarm with this ID is removed.
        for(int i = 0; i < objPkg.GetDAlarms().Count; i ++)
        {
            if (objPkg.GetDAlarms()[i].ucDAlarmId == ucAlarmID)
            {
                objPkg.GetDAlarms().RemoveAt(i);
                break;
            }
            continue;
        }
        DBT_CHANNEL channel = new DBT_CHANNEL();
        for (int i = 0; i < objPkg.GetChannels().Count; i++)
        {
            channel = objPkg.GetChannels()[i];
            // Only channels of type 0 or 2 have their alarm reference reset to 0xFF.
            if (channel.ucChType == 0 || channel.ucChType == 2)
            {
                if (channel.ucAlarmId == ucAlarmID)
                    channel.ucAlarmId = 0xFF;
            }
            // The element is written back so the change reaches the list even when DBT_CHANNEL is
            // a value type and the local variable is a copy.
            objPkg.GetChannels()[i] = channel;
        }
    }
}
