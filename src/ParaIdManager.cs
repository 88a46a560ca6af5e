/*
 * Manages the identifiers of five-tone systems held in a RadioDataSet. It finds the lowest id not
 * yet taken, builds a fixed list of sixteen id choices, hands out copies of the standard tone
 * frequency tables, and deletes a system. Deletion also repoints code telegrams that referred to
 * the removed id and clears the receive-signal reference of matching analog channels. The data set
 * is edited in place, so callers see these changes through the same object.
 */
using System.Collections.Generic;
using DM037_V2.Model;
using BFDX_Common;
using System.Windows.Forms;

public sealed class ParaIdManager
{
    #region Fileds

    private CodeplugManager codeplugManager = new CodeplugManager();

    #endregion

    #region Methods

    public ParaIdManager()
    { 
    
    }

    /// <summary>
    /// 获取一个可用的5音编号值。
    /// </summary>
    /// <param name="radioDataSet"></param>
    /// <returns></returns>
    public byte FindFreeParaId(RadioDataSet radioDataSet)
    {
        // Stays 0 when every id below Limits.MAX_SYS_NUM is already taken, so 0 is returned both
        // when id 0 is free and when no id is.
        byte freeId = 0;
        bool used = false;
        // Ids are tried in ascending order, so the lowest free one wins; for each candidate the
        // whole system list is scanned again.
        for (int i = 0; i < Limits.MAX_SYS_NUM; i++)
        {
            used = false;
            foreach (DBT_5TONE_SYS sys in radioDataSet.GetFiveToneSystems())
            {
                if (sys.ucParaId == i)
                {
                    used = true;
                    break;
                }
            }
            if (!used)
            {
                freeId = (byte)i;
                break;
            }
        }
        return freeId;
    }

    /// <summary>
    /// 取得可用的5音编号值的列表。
    /// </summary>
    /// <returns></returns>
    public IList<ListItem> BuildParaIdItems()
    {
        IList<ListItem> NUsedList = new List<ListItem>();

        // The sixteen entries 0 to 15 do not depend on which ids are in use; each passes the same
        // looked-up format string for both ListItem constructor arguments.
        for (int i = 0; i < 16; i++)
        {
            NUsedList.Add(new ListItem(i.ToString(StringLoader.Lookup(-1786542739)), i.ToString(StringLoader.Lookup(-1786542739))));
        }

        return NUsedList;
    }

    /// <summary>
    /// 标准类型的频率表 (0.1Hz, 码 0-9 A-F)。类型 0 与默认值一致; 其余按单音时长推断 (未经核实), 未知的为 0。
    /// </summary>
    private static readonly ushort[][] NormalFreCodeTables = new ushort[][]
    {
        new ushort[] { 24000, 10600, 11600, 12700, 14000, 15300, 16700, 18300, 20000, 22000, 28000, 8100, 9700, 8850, 26000, 6800 },   // ZVEI1
        new ushort[] { 24000, 10600, 11600, 12700, 14000, 15300, 16700, 18300, 20000, 22000, 8850, 8100, 7400, 6800, 9700, 26000 },    // ZVEI2
        new ushort[] { 22000, 9700, 10600, 11600, 12700, 14000, 15300, 16700, 18300, 20000, 8850, 8100, 7400, 6800, 24000, 26000 },    // ZVEI3
        new ushort[] { 24000, 10600, 11600, 12700, 14000, 15300, 16700, 18300, 20000, 22000, 9700, 8100, 28000, 8850, 26000, 6800 },   // PZVEI
        new ushort[] { 22000, 9700, 10600, 11600, 12700, 14000, 15300, 16700, 18300, 20000, 8250, 7400, 26000, 8850, 24000, 6800 },    // DZVEI
        new ushort[16],
        new ushort[] { 19810, 11240, 11970, 12750, 13580, 14460, 15400, 16400, 17470, 18600, 24000, 9300, 22470, 9910, 21100, 0 },     // CCIR1
        new ushort[] { 19810, 11240, 11970, 12750, 13580, 14460, 15400, 16400, 17470, 18600, 24000, 9300, 22470, 9910, 21100, 0 },     // CCIR2
        new ushort[] { 19810, 11240, 11970, 12750, 13580, 14460, 15400, 16400, 17470, 18600, 24000, 9300, 22470, 9910, 21100, 0 },     // PCCIR
        new ushort[] { 19810, 11240, 11970, 12750, 13580, 14460, 15400, 16400, 17470, 18600, 10550, 9300, 22470, 9910, 21100, 0 },     // EEA
        new ushort[] { 9798, 9031, 8325, 7674, 7074, 6520, 6010, 5540, 5107, 4708, 4339, 4000, 3687, 11531, 10629, 3399 },             // EURO
        new ushort[] { 16330, 6310, 6970, 7700, 8520, 9410, 10400, 12090, 13360, 14770, 0, 0, 0, 0, 0, 0 },                       // NATEL
        new ushort[] { 6000, 7410, 8820, 10230, 11640, 13050, 14460, 15870, 17280, 18690, 21510, 24330, 20100, 22920, 4590, 0 },       // EIA
        new ushort[] { 6375, 7875, 9375, 10875, 12375, 13875, 15375, 16875, 18375, 19875, 0, 0, 0, 0, 0, 0 },                   // MODAT
        new ushort[16]
    };

    /// <summary>
    /// 取得标准类型的频率表。
    /// </summary>
    public ushort[] GetNormalFreCodeTable(int normalType)
    {
        // Rows are indexed by normalType from 0 to 14, with rows 5 and 14 all zero; any other
        // index throws IndexOutOfRangeException. The clone gives the caller its own array, so
        // editing it leaves the shared static table unchanged.
        return (ushort[])NormalFreCodeTables[normalType].Clone();
    }

    public  void RemoveParaId(byte deletedParaId, RadioDataSet radioDataSet)
    {
        // Only the first system with a matching id is removed. The loop re-reads the count on each
        // pass and stops right after RemoveAt, so the shifted indexes are never visited.
        for (int i = 0 ; i< radioDataSet.GetFiveToneSystems().Count;i++ )
        {
            if (radioDataSet.GetFiveToneSystems()[i].ucParaId == deletedParaId)
            {
                radioDataSet.GetFiveToneSystems().RemoveAt(i);
                break;
            }
        }

        //
        // 更新代码。
        //

        // 序列发送。
        DBT_5TONE_CODE_TELEGRAM telegram;
        telegram = new DBT_5TONE_CODE_TELEGRAM();
        // Telegrams pointing at the deleted id move to the id of the system now first in the list;
        // if no systems remain, they keep the deleted id. Each element is read, changed and
        // assigned back at the same index, so the list holds the edited copy.
        for (int i = 0; i < radioDataSet.GetFiveToneCodeTelegrams().Count; i++)
        {
            telegram = radioDataSet.GetFiveToneCodeTelegrams()[i];
            if (telegram.uc5toneSysId == deletedParaId)
            {
                if (radioDataSet.GetFiveToneSystems().Count > 0)
                {
                    telegram.uc5toneSysId = radioDataSet.GetFiveToneSystems()[0].ucParaId;
                }
            }
            radioDataSet.GetFiveToneCodeTelegrams()[i] = telegram;
        }

        // 通道号。
        DBT_CHANNEL NChannel = new DBT_CHANNEL();
        DBT_CHANNEL_ANALOG NAnalog = new DBT_CHANNEL_ANALOG();
        for (int i = 0; i < radioDataSet.GetChannels().Count; i++)
        {
            NChannel = radioDataSet.GetChannels()[i];
            // Channels with ucChType 0 are skipped; only the analog part of the other channels is
            // examined.
            if (NChannel.ucChType != 0)
            {
                NAnalog = NChannel.tAnalog;
                // Only a channel with ucSignalType 2 that names the deleted id in ucRecvSignalSys
                // is changed, getting 255. The analog part is assigned into the channel, and the
                // channel back into the list, in that order so the change reaches the data set.
                if ((NAnalog.ucSignalType == 2) && (NAnalog.ucRecvSignalSys == deletedParaId))
                {
                    NAnalog.ucRecvSignalSys = 255;
                    NChannel.tAnalog = NAnalog;
                    radioDataSet.GetChannels()[i] = NChannel;
                }
            }
        }

    }
    #endregion
}
