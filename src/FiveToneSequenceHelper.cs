/*
 * Manages the ids of five-tone code sequences in a RadioDataSet. One method finds the lowest id
 * not yet used. The other removes the sequence with a given id and clears each telegram reference
 * to it by setting it to 255. Both work directly on the lists the dataset returns.
 */
using DM037_V2.Model;

/// <summary>
/// AddAndDeleteClass
/// </summary>
public sealed class FiveToneSequenceHelper
{
    // 共通クラス
    private CodeplugManager codeplugManager = new CodeplugManager();

    /// <summary>
    /// 番号取得
    /// </summary>
    /// <returns>取得番号</returns>
    public byte FindFreeSequenceId(RadioDataSet radioDataSet)
    {
        int i; //　ループ
        bool found; //　フラグ
        byte freeId = 0; // 取得番号

        //　使ってない値を探す
        found = false;
        // Tries ids from 0 upward and stops at the first one that no sequence uses; with ids 0, 1
        // and 3 taken, it returns 2. If every id below FiveToneSequenceCount is taken, the loop
        // ends and 0 is returned.
        for (i = 0; i < Limits.FiveToneSequenceCount; i++)
        {
            found = false;
            foreach (DBT_5TONE_CODE_SEQ sequence in
                radioDataSet.GetFiveToneCodeSequences())
            {
                if (sequence.ucParaId == i)
                {
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                freeId = (byte)i;
                break;
            }
        }
        return freeId;
    }

    /// <summary>
    /// 指定番号データー削除
    /// </summary>
    /// <param name="ucNum">指定番号</param>
    public void ReleaseSequenceId(byte ucNum
        , RadioDataSet radioDataSet)
    {
        int i;

        //　削除指定されたデーターを削除する。
        for (i = 0; i < radioDataSet.GetFiveToneCodeSequences().Count; i++)
        {
            if (radioDataSet.GetFiveToneCodeSequences()[i].ucParaId == ucNum)
            {
                // Only the first sequence with that id is removed.
                radioDataSet.GetFiveToneCodeSequences().RemoveAt(i);
                break;
            }
            else
            {
                continue;
            }
        }

        //　連番を使ってるなら、リセットする。
        DBT_5TONE_CODE_TELEGRAM telegram
            = new DBT_5TONE_CODE_TELEGRAM();
        // Each of the three sequence slots is checked on its own, so a telegram that points at the
        // id in several slots has all of them cleared.
        for (i = 0; i < radioDataSet.GetFiveToneCodeTelegrams().Count; i++)
        {
            telegram = radioDataSet.GetFiveToneCodeTelegrams()[i];
            if (telegram.ucFirstSeq == ucNum)
            {
                telegram.ucFirstSeq = (byte)255;
            }
            if (telegram.ucSecondSeq == ucNum)
            {
                telegram.ucSecondSeq = (byte)255;
            }
            if (telegram.ucThirdSeq == ucNum)
            {
                telegram.ucThirdSeq = (byte)255;
            }
            // Writing the record back at the same index keeps the edit in the list even when the
            // telegram type is a value type.
            radioDataSet.GetFiveToneCodeTelegrams()[i] = telegram;
        }
    }

}
