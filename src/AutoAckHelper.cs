/*
 * These routines manage the five-tone auto-acknowledge list held in a RadioDataSet. They pick an
 * unused record id, build the telegram choices for the editor's drop-down, delete a record
 * together with its links from decode definitions, and find a record by id. Records are matched on
 * ucParaId, and 255 marks a decode definition with no auto-ack linked.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using DM037_V2.Model;
using BFDX.IO;
using BFDX.Windows.Forms;
using BFDX.Cryptography;
using BFDX.TcpUdpCommunication;
using BFDX_Common;

#region MiscFuncs

public sealed class AutoAckHelper
{
    private CodeplugManager _cm = new CodeplugManager();
    public AutoAckHelper() { }
    #region 查找空闲参数编号
    public byte FindFreeParaId(RadioDataSet dataSet)
    {
        int i;
        bool find;
        byte num = 0;
        find = false;
        // Returns the smallest id from 0 up to Limits.MaxAutoAckCount that no record uses. With
        // ids 0, 1 and 3 present, it returns 2. If every id is taken, num stays 0.
        for (i = 0; i < Limits.MaxAutoAckCount; i++)
        {
            find = false;
            foreach (DBT_5TONE_AUTO_ACK Model in dataSet.GetFiveToneAutoAcks())
            {
                if (Model.ucParaId == i)
                {
                    find = true;
                    break;
                }
            }
            if (find == false)
            {
                num = (byte)i;
                break;
            }
        }
        return num;
    }
    #endregion

    #region 参数表列表
    /// <summary>
    /// 取所有参数表加上“未使用”的参数表列表，作为图元数据表对象的下拉框的数据源列表。
    /// </summary>
    /// <param name="dataSet"></param>
    /// <returns></returns>
    public IList<ListItem> GetCodeTelegramItems(RadioDataSet dataSet)
    {
        byte num = 254;
        IList<ListItem> itemLi = new List<ListItem>();

        // The 254 entry comes first, so index 0 exists even when there are no telegrams.
        itemLi.Add(new ListItem(num.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542922)]));
        foreach (DBT_5TONE_CODE_TELEGRAM Model in dataSet.GetFiveToneCodeTelegrams())
        {
            // Telegrams with id 255 are left out. The others are labelled 1-based, so id 2 shows
            // as the prefix plus 3.
            if (Model.ucParaId != 255)
            {
                itemLi.Add(new ListItem(Model.ucParaId.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786570713)] + (Model.ucParaId + 1).ToString()));
            }
        }
        return itemLi;
    }
    #endregion

    #region 删除
    /// <summary>
    /// 删除一个表
    /// </summary>
    /// <param name="toneAutoAckId"></param>
    /// <param name="dataSet"></param>
    public void RemoveAutoAck(byte toneAutoAckId, RadioDataSet dataSet)
    {
        int i;
        for (i = 0; i < dataSet.GetFiveToneAutoAcks().Count; i++)
        {
            if (dataSet.GetFiveToneAutoAcks()[i].ucParaId == toneAutoAckId)
            {
                // Only the first record with that id is removed.
                dataSet.GetFiveToneAutoAcks().RemoveAt(i);
                break;
            }
        }

        // 将与ToneAutoAckId相同的DBT_5TONE_DECODE_DEF.ucAutoAckId赋值为 255，不关联。
        DBT_5TONE_DECODE_DEF decode_DEF;
        decode_DEF = new DBT_5TONE_DECODE_DEF();
        // This runs even if no record was removed. Any decode definition that points at the id is
        // unlinked by setting it to 255, and each element is written back into the list.
        for (int j = 0; j < dataSet.GetFiveToneDecodeDefs().Count; j++)
        {
            decode_DEF = dataSet.GetFiveToneDecodeDefs()[j];
            if (decode_DEF.ucAutoAckId == toneAutoAckId)
            {
                decode_DEF.ucAutoAckId = 255;
            }
            dataSet.GetFiveToneDecodeDefs()[j] = decode_DEF;
        }
    }
    #endregion

    #region 读取
    public DBT_5TONE_AUTO_ACK FindAutoAck(byte toneAutoAckId, RadioDataSet dataSet)
    {
        DBT_5TONE_AUTO_ACK info;
        info = new DBT_5TONE_AUTO_ACK();
        // If no record has the id, a new default record is returned instead of null.
        for (int i = 0; i < dataSet.GetFiveToneAutoAcks().Count; i++)
        {
            if (dataSet.GetFiveToneAutoAcks()[i].ucParaId == toneAutoAckId)
            {
                info = dataSet.GetFiveToneAutoAcks()[i];
                break;
            }
        }
        return info;
    }
    #endregion
}

#endregion MiscFuncs
