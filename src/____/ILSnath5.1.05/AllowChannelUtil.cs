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
    /// <param name="nMyRadioStation"></param>
    /// <returns></returns>
    public byte FindFreeParaId(RadioDataSet nMyRadioStation)
    {
        byte Code = 0;
        bool ispass = false;
        for (int i = 0; i < Limits.MAX_SYS_NUM; i++)
        {
            ispass = false;
            foreach (DBT_5TONE_SYS sys in nMyRadioStation.GetFiveToneSystems())
            {
                if (sys.ucParaId == i)
                {
                    ispass = true;
                    break;
                }
            }
            if (!ispass)
            {
                Code = (byte)i;
                break;
            }
        }
        return Code;
    }

    /// <summary>
    /// 取得可用的5音编号值的列表。
    /// </summary>
    /// <returns></returns>
    public IList<ListItem> BuildParaIdItems()
    {
        IList<ListItem> NUsedList = new List<ListItem>();

        for (int i = 0; i < 16; i++)
        {
            NUsedList.Add(new ListItem(i.ToString(StringLoader.Lookup(-1786542739)), i.ToString(StringLoader.Lookup(-1786542739))));
        }

        return NUsedList;
    }

    public  void RemoveParaId(byte NDeletedValue, RadioDataSet NMyRadioStation)
    {
        for (int i = 0 ; i< NMyRadioStation.GetFiveToneSystems().Count;i++ )
        {
            if (NMyRadioStation.GetFiveToneSystems()[i].ucParaId == NDeletedValue)
            {
                NMyRadioStation.GetFiveToneSystems().RemoveAt(i);
                break;
            }
        }

        //
        // 更新代码。
        //

        // 序列发送。
        DBT_5TONE_CODE_TELEGRAM NDbt;
        NDbt = new DBT_5TONE_CODE_TELEGRAM();
        for (int i = 0; i < NMyRadioStation.GetFiveToneCodeTelegrams().Count; i++)
        {
            NDbt = NMyRadioStation.GetFiveToneCodeTelegrams()[i];
            if (NDbt.uc5toneSysId == NDeletedValue)
            {
                NDbt.uc5toneSysId = NMyRadioStation.GetFiveToneSystems()[i].ucParaId;
            }
            NMyRadioStation.GetFiveToneCodeTelegrams()[i] = NDbt;
        }

        // 通道号。
        DBT_CHANNEL NChannel = new DBT_CHANNEL();
        DBT_CHANNEL_ANALOG NAnalog = new DBT_CHANNEL_ANALOG();
        for (int i = 0; i < NMyRadioStation.GetChannels().Count; i++)
        {
            NChannel = NMyRadioStation.GetChannels()[i];
            if (NChannel.ucChType != 0)
            {
                NAnalog = NChannel.tAnalog;
                if ((NAnalog.ucSignalType == 2) && (NAnalog.ucRecvSignalSys == NDeletedValue))
                {
                    NAnalog.ucRecvSignalSys = 255;
                    NChannel.tAnalog = NAnalog;
                    NMyRadioStation.GetChannels()[i] = NChannel;
                }
            }
        }

    }
    #endregion
}
