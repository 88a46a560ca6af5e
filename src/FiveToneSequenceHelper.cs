using DM037_V2.Model;

/// <summary>
/// AddAndDeleteClass
/// </summary>
public sealed class FiveToneSequenceHelper
{
    // 共通クラス
    private CodeplugManager bl_Common = new CodeplugManager();

    /// <summary>
    /// 番号取得
    /// </summary>
    /// <returns>取得番号</returns>
    public byte FindFreeSequenceId(RadioDataSet bfpSettData)
    {
        int i; //　ループ
        bool b; //　フラグ
        byte ucRetValue = 0; // 取得番号

        //　使ってない値を探す
        b = false;
        for (i = 0; i < Limits.FiveToneSequenceCount; i++)
        {
            b = false;
            foreach (DBT_5TONE_CODE_SEQ ssdata in
                bfpSettData.GetFiveToneCodeSequences())
            {
                if (ssdata.ucParaId == i)
                {
                    b = true;
                    break;
                }
            }
            if (!b)
            {
                ucRetValue = (byte)i;
                break;
            }
        }
        return ucRetValue;
    }

    /// <summary>
    /// 指定番号データー削除
    /// </summary>
    /// <param name="ucNum">指定番号</param>
    public void ReleaseSequenceId(byte ucNum
        , RadioDataSet bfpSettData)
    {
        int i;

        //　削除指定されたデーターを削除する。
        for (i = 0; i < bfpSettData.GetFiveToneCodeSequences().Count; i++)
        {
            if (bfpSettData.GetFiveToneCodeSequences()[i].ucParaId == ucNum)
            {
                bfpSettData.GetFiveToneCodeSequences().RemoveAt(i);
                break;
            }
            else
            {
                continue;
            }
        }

        //　連番を使ってるなら、リセットする。
        DBT_5TONE_CODE_TELEGRAM TemplocData
            = new DBT_5TONE_CODE_TELEGRAM();
        for (i = 0; i < bfpSettData.GetFiveToneCodeTelegrams().Count; i++)
        {
            TemplocData = bfpSettData.GetFiveToneCodeTelegrams()[i];
            if (TemplocData.ucFirstSeq == ucNum)
            {
                TemplocData.ucFirstSeq = (byte)255;
            }
            if (TemplocData.ucSecondSeq == ucNum)
            {
                TemplocData.ucSecondSeq = (byte)255;
            }
            if (TemplocData.ucThirdSeq == ucNum)
            {
                TemplocData.ucThirdSeq = (byte)255;
            }
            bfpSettData.GetFiveToneCodeTelegrams()[i] = TemplocData;
        }
    }

}
