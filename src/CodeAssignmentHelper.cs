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
    /// <param name="a"></param>
    /// <returns></returns>
    public byte FindFreeCode(RadioDataSet a)
    {
        byte nbaParaID = 0;
        bool nbAutoAck = false;

        for (int i = 0; i < Limits.MaxFiveToneCodeTelegrams; i++)
        {
            nbAutoAck = false;

            foreach (DBT_5TONE_CODE_TELEGRAM item in a.GetFiveToneCodeTelegrams())
            {
                if (item.ucParaId == i)
                {
                    nbAutoAck = true;
                    break;
                }
            }

            if (nbAutoAck == false)
            {
                nbaParaID = (byte)i;
                break;
            }
        }

        return nbaParaID;
    }

    /// <summary>
    /// 5Tone 목록에 출력할 목록을 리턴한다.
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public IList<ListItem> BuildSystemCodeList(RadioDataSet a)
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(0xff.ToString(), CodeplugManager.DisplayTexts["CHaBwɰwθ"]));//신호없음

        foreach (DBT_5TONE_SYS item in a.GetFiveToneSystems())
        {
            if (item.ucParaId != 0xff)
            {
                list.Add(new ListItem(item.ucParaId.ToString(), CodeplugManager.DisplayTexts[" %̈́ɰҼθ"] + (item.ucParaId + 1).ToString()));
            }
        }

        return list;
    }

    /// <summary>
    /// Code 8 Digit에 출력할 목록을 리턴한다.
    /// True 면 신호 없음 추가
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public IList<ListItem> BuildCodeList(bool a, RadioDataSet b)
    {
        IList<ListItem> list = new List<ListItem>();
        if (a)
        {
            list.Add(new ListItem(0xff.ToString(), CodeplugManager.DisplayTexts["CHaBwɰwθ"]));//신호없음 추가
        }

        foreach (DBT_5TONE_CODE_SEQ item in b.GetFiveToneCodeSequences())
        {
            list.Add(new ListItem(item.ucParaId.ToString(), CodeplugManager.DisplayTexts["<wθ"] + (item.ucParaId + 1).ToString()));//신호 추가
        }

        return list;
    }

    /// <summary>
    /// Code 8 remove
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public void ReplaceCodeReferences(byte a, RadioDataSet b)
    {
        for (int i = 0; i < b.GetFiveToneCodeTelegrams().Count; i++)
        {
            if (b.GetFiveToneCodeTelegrams()[i].ucParaId == a)
            {
                b.GetFiveToneCodeTelegrams().RemoveAt(i);
                break;
            }
        }

        DBT_5TONE_AUTO_ACK AutoMsg = new DBT_5TONE_AUTO_ACK();
        for (int i = 0; i < b.GetFiveToneAutoAcks().Count; i++)
        {
            AutoMsg = b.GetFiveToneAutoAcks()[i];
            if (AutoMsg.ucAckTelegramId == a)
            {
                AutoMsg.ucAckTelegramId = b.GetFiveToneCodeTelegrams()[0].ucParaId;
            }
            b.GetFiveToneAutoAcks()[i] = AutoMsg;
        }

        DBT_5TONE_PROPERTY Prop = new DBT_5TONE_PROPERTY();
        for (int i = 0; i < b.GetFiveToneProperties().Count; i++)
        {
            Prop = b.GetFiveToneProperties()[i];
            if (Prop.ucOnlineCodeTelegram == a)
            {
                Prop.ucOnlineCodeTelegram = b.GetFiveToneCodeTelegrams()[0].ucParaId;
            }
            if (Prop.ucOfflineCodeTelegram == a)
            {
                Prop.ucOfflineCodeTelegram = b.GetFiveToneCodeTelegrams()[0].ucParaId;
            }

            for (int j = 0; j < 5; j++)
            {
                if (Prop.ucCallList[j] == a)
                {
                    Prop.ucCallList[j] = b.GetFiveToneCodeTelegrams()[0].ucParaId;
                }
            }
            b.GetFiveToneProperties()[i] = Prop;
        }
    }
}
