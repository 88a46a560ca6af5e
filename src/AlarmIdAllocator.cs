/*
 * Looks up analog alarms in a RadioDataSet. It picks the lowest unused alarm ID, builds the first
 * default name not already taken, and checks names against stored ones. It also deletes an alarm
 * and resets channel references to it to 255. Every method reads the alarm list through
 * GetAAlarms, and the only field is a CodeplugManager used to decode stored names.
 */
using System;

/// <summary>
/// 产生告警ID管理
/// </summary>
public sealed class AlarmIdAllocator
{
    private CodeplugManager codeplugManager = new CodeplugManager();
    /// <summary>
    /// 构造函数
    /// </summary>
    public AlarmIdAllocator()
    {
    }

    /// <summary>
    /// 获取未使用的告警ID
    /// </summary>
    public byte NextFreeAlarmId(RadioDataSet dataSet)
    {
        // If every ID from 0 to AnalogAlarmMax-1 is in use, no candidate matches and 0 is
        // returned.
        byte freeId = 0;
        bool used = false;
        // Candidates are tried in ascending order, so with alarms 0, 1 and 3 present the result is
        // 2.
        for (int i = 0; i < Limits.AnalogAlarmMax; i++)
        {
            // The flag is reset for each candidate ID.
            used = false;
            foreach (DM037_V2.Model.DBT_AALARM model in dataSet.GetAAlarms())
            {
                if (model.ucAAlarmId == i)
                {
                    used = true;
                    break;
                }
            }
            if (used == false)
            {
                freeId = (byte)i;
                break;
            }
        }
        return freeId;
    }
    /// <summary>
    ///  获取未使用的告警名
    /// </summary>
    public String NextAlarmName(RadioDataSet dataSet)
    {
        String prefix = CodeplugManager.DisplayTexts["alarm"];
        String name = String.Empty;
        for (int i = 0; i < Limits.AnalogAlarmMax; i++)
        {
            // Numbers start at 1, so if the names for 1 and 2 are taken, the result is prefix plus
            // "3".
            name = prefix + (i + 1).ToString();
            // Passing 255, the value RemoveAlarmReferences writes for "no alarm", means no listed
            // alarm is excluded unless one has ID 255.
            if (!IsAlarmNameTaken(name, 255, dataSet))
            {
                break;
            }
        }
        // If every name is taken, the last candidate is returned, with number AnalogAlarmMax.
        return name;
    }
    /// <summary>
    /// 判断ucAAlarmID和strName是否和TBT_AALARM里的数据重复
    /// </summary>
    /// <param name="name"></param>
    /// <param name="alarmId"></param>
    public bool IsAlarmNameTaken(String name, byte alarmId, RadioDataSet dataSet)
    {
        DM037_V2.Model.DBT_AALARM alarm = new DM037_V2.Model.DBT_AALARM();
        bool taken = false;
        foreach (DM037_V2.Model.DBT_AALARM model in dataSet.GetAAlarms())
        {
            alarm = model;
            // Stored names are decoded before comparing. The alarm whose ID equals alarmId is
            // skipped, so its own name does not count as taken.
            if (codeplugManager.DecodeUnicodeString(alarm.strName) == name && alarm.ucAAlarmId != alarmId)
            {
                taken = true;
                break;
            }
        }
        return taken;
    }

    /// <summary>
    /// 删除指定告警，并清除信道中对它的引用
    /// </summary>
    /// <param name="alarmId">要删除的告警ID</param>
    public void RemoveAlarmReferences(byte alarmId, RadioDataSet dataSet)
    {
        // Only the first alarm with the matching ID is removed.
        for (int i = 0; i < dataSet.GetAAlarms().Count; i++)
        {
            if (dataSet.GetAAlarms()[i].ucAAlarmId == alarmId)
            {
                dataSet.GetAAlarms().RemoveAt(i);
                break;
            }
        }
        DM037_V2.Model.DBT_CHANNEL channel = new DM037_V2.Model.DBT_CHANNEL();
        for (int i = 0; i < dataSet.GetChannels().Count; i++)
        {
            channel = dataSet.GetChannels()[i];
            // Only channels of type 1 or 3 have their alarm reference cleared.
            if (channel.ucChType == 1 || channel.ucChType == 3)
            {
                if (channel.ucAlarmId == alarmId)
                {
                    channel.ucAlarmId = 255;
                }
            }
            // Storing the channel back keeps the change even if DBT_CHANNEL is a value type, whose
            // indexer returns a copy.
            dataSet.GetChannels()[i] = channel;
        }
    }
}
