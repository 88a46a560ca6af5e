/*
 * Looks up, lists and re-links the five-tone code telegram, system and code-sequence ids kept in a
 * RadioDataSet. Each method reads the data set's lists fresh on every call and keeps nothing
 * between calls, so callers pass in the same data set they are editing. FindFreeCode picks an id
 * for a new telegram. The two Build methods turn ids into ListItem rows: the value is the raw id
 * and the text is a display label ending in the id plus one. ReplaceCodeReferences deletes one
 * telegram and repoints everything that referred to it.
 */
using System.Collections.Generic;
using BFDX_Common;
using DM037_V2.Model;

/// <summary>
/// 5톤 코드 데이터 관리 클래스
/// </summary>
public sealed class CodeAssignmentHelper
{
    private CodeplugManager _codeplugManager = new CodeplugManager();

    /// <summary>
    /// 코드 텔레그램에서 사용되지 않은 가장 작은 ucParaId를 찾는다.
    /// </summary>
    /// <param name="dataSet"></param>
    /// <returns></returns>
    public byte FindFreeCode(RadioDataSet dataSet)
    {
        // Ids are tried upward from 0, and the first one that no telegram holds is returned, e.g.
        // stored ids {0, 1, 3} give 2. If every id below Limits.MaxFiveToneCodeTelegrams is taken,
        // freeId stays 0 and 0 is returned.
        byte freeId = 0;
        bool used = false;

        for (int i = 0; i < Limits.MaxFiveToneCodeTelegrams; i++)
        {
            used = false;

            foreach (DBT_5TONE_CODE_TELEGRAM item in dataSet.GetFiveToneCodeTelegrams())
            {
                if (item.ucParaId == i)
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
    /// 5Tone 목록에 출력할 목록을 리턴한다.
    /// </summary>
    /// <param name="dataSet"></param>
    /// <returns></returns>
    public IList<ListItem> BuildSystemCodeList(RadioDataSet dataSet)
    {
        IList<ListItem> list = new List<ListItem>();
        // The leading entry uses 255 (0xff) as its value, the same id the loop below filters out,
        // so a stored 0xff system never appears twice.
        list.Add(new ListItem(0xff.ToString(), CodeplugManager.DisplayTexts["CHaBwɰwθ"]));//신호없음

        foreach (DBT_5TONE_SYS item in dataSet.GetFiveToneSystems())
        {
            if (item.ucParaId != 0xff)
            {
                // Labels count from one, so ucParaId 0 is shown with the suffix 1.
                list.Add(new ListItem(item.ucParaId.ToString(), CodeplugManager.DisplayTexts[" %̈́ɰҼθ"] + (item.ucParaId + 1).ToString()));
            }
        }

        return list;
    }

    /// <summary>
    /// Code 8 Digit에 출력할 목록을 리턴한다.
    /// True 면 신호 없음 추가
    /// </summary>
    /// <param name="withNone"></param>
    /// <returns></returns>
    public IList<ListItem> BuildCodeList(bool withNone, RadioDataSet dataSet)
    {
        IList<ListItem> list = new List<ListItem>();
        if (withNone)
        {
            list.Add(new ListItem(0xff.ToString(), CodeplugManager.DisplayTexts["CHaBwɰwθ"]));//신호없음 추가
        }

        // Unlike the system list, every sequence is listed here, with no 0xff filter.
        foreach (DBT_5TONE_CODE_SEQ item in dataSet.GetFiveToneCodeSequences())
        {
            list.Add(new ListItem(item.ucParaId.ToString(), CodeplugManager.DisplayTexts["<wθ"] + (item.ucParaId + 1).ToString()));//신호 추가
        }

        return list;
    }

    /// <summary>
    /// Code 8 remove
    /// </summary>
    /// <param name="codeTelegramId"></param>
    /// <returns></returns>
    public void ReplaceCodeReferences(byte codeTelegramId, RadioDataSet dataSet)
    {
        // Only the first telegram with a matching id is removed, because the loop stops there.
        for (int i = 0; i < dataSet.GetFiveToneCodeTelegrams().Count; i++)
        {
            if (dataSet.GetFiveToneCodeTelegrams()[i].ucParaId == codeTelegramId)
            {
                dataSet.GetFiveToneCodeTelegrams().RemoveAt(i);
                break;
            }
        }

        // Every auto-ack, every property's online and offline telegram, and the first five
        // call-list slots that named the removed id are pointed at whichever telegram is first in
        // the list after the removal.
        DBT_5TONE_AUTO_ACK AutoMsg = new DBT_5TONE_AUTO_ACK();
        for (int i = 0; i < dataSet.GetFiveToneAutoAcks().Count; i++)
        {
            AutoMsg = dataSet.GetFiveToneAutoAcks()[i];
            if (AutoMsg.ucAckTelegramId == codeTelegramId)
            {
                AutoMsg.ucAckTelegramId = dataSet.GetFiveToneCodeTelegrams()[0].ucParaId;
            }
            // Writing the element back keeps the change even when the element type is a value
            // type, where AutoMsg would be a copy.
            dataSet.GetFiveToneAutoAcks()[i] = AutoMsg;
        }

        DBT_5TONE_PROPERTY Prop = new DBT_5TONE_PROPERTY();
        for (int i = 0; i < dataSet.GetFiveToneProperties().Count; i++)
        {
            Prop = dataSet.GetFiveToneProperties()[i];
            if (Prop.ucOnlineCodeTelegram == codeTelegramId)
            {
                Prop.ucOnlineCodeTelegram = dataSet.GetFiveToneCodeTelegrams()[0].ucParaId;
            }
            if (Prop.ucOfflineCodeTelegram == codeTelegramId)
            {
                Prop.ucOfflineCodeTelegram = dataSet.GetFiveToneCodeTelegrams()[0].ucParaId;
            }

            for (int j = 0; j < 5; j++)
            {
                if (Prop.ucCallList[j] == codeTelegramId)
                {
                    Prop.ucCallList[j] = dataSet.GetFiveToneCodeTelegrams()[0].ucParaId;
                }
            }
            dataSet.GetFiveToneProperties()[i] = Prop;
        }
    }
}
