using System;
using System.Collections.Generic;
using System.Linq;

using BFDX_Common;

using DM037_V2.Model;

/// <summary>
/// DCG情報制御クラス
/// </summary>
public sealed class DcgGroupManager
{
	/// <summary>
	/// 画面入力管理
	/// </summary>
	private CodeplugManager codeplugManager = new CodeplugManager();

	public DcgGroupManager()
	{
	}

	/// <summary>
	/// 空きDCG取得メソッド
	/// </summary>
	/// <param name="configData"></param>
	/// <returns></returns>
	public byte FindFreeGroupId(RadioDataSet configData)
	{
		byte ucDcgId = 0;
		bool flag;

		// 全てのDCG分確認
		flag = false;						// 考慮済みフラグ
		for (int i = 0; i < Limits.MAX_CNT_DCG; i++)
		{
			flag = false;
			// 現在設定されている全てのDCG分確認
			foreach (DBT_DCG dcg in configData.GetDcgs())
			{
				if (dcg.ucDcgId == i)
				{
					flag = true;
					break;
				}
			}

			// まだ考慮されていなかったらブレイクする
			if (!flag)
			{
				ucDcgId = (byte)i;
				break;
			}
		}

		// 返却
		return ucDcgId;
	}

	/// <summary>
	/// オートグループ名作成メソッド
	/// </summary>
	/// <param name="configData"></param>
	/// <returns></returns>
	public string GenerateUniqueName(RadioDataSet configData)
	{
		string strNewGroupName = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786548750)];
		string strTmpGroupName = string.Empty;

		// グループ名が存在していないかチェック
		for (int i = 0; i < Limits.MAX_CNT_DCG; i++)
		{
			strTmpGroupName = strNewGroupName + (i + 1).ToString();
			if (IsNameTaken(strTmpGroupName, 255, configData) == false)
			{
				break;
			}
		}
		return strTmpGroupName;
	}

	/// <summary>
	/// グループ名の存在チェック
	/// </summary>
	/// <param name="strName"></param>
	/// <param name="uiGroupId">現在選択されているグループID</param>
	/// <param name="configData"></param>
	/// <returns></returns>
	public bool IsNameTaken(string strName, byte uiGroupId, RadioDataSet configData)
	{
		bool blFlag = false;

		foreach (DBT_DCG dcg in configData.GetDcgs())
		{
			if(dcg.ucDcgId == uiGroupId)
			{
				continue;		// 現在選択されているグループの場合はチェックしない
			}

			if ((codeplugManager.RemoveInvalidChars(dcg.strName) == strName))
			{
				blFlag = true;
				break;
			}
		}
		return blFlag;
	}

	/// <summary>
	/// グループ内外の連絡先リスト作成メソッド
	/// </summary>
	/// <param name="dcg">DCG情報</param>
	/// <param name="configData">設定情報</param>
	/// <param name="otherContacts">グループ外の連絡先リスト</param>
	/// <returns>グループ内の連絡先リスト</returns>
	public IList<ListItem> SplitContactsByMembership(DBT_DCG dcg, RadioDataSet configData, out IList<ListItem> otherContacts)
	{
		ContactManager contactManager = new ContactManager();
		int highPart = 0;
		int lowPart = 0;
		bool isMember = false;
		IList<ListItem> memberContacts = new List<ListItem>();

		otherContacts = new List<ListItem>();

		for (int i = 0; i < configData.GetDcontacts().Count; i++)
		{
			isMember = false;
			contactManager.SplitCallerId(configData.GetDcontacts()[i].ulCallerId, ref highPart, ref lowPart, configData.GetRadio().HightVer);

			// グループに登録されているか確認
			foreach (ushort usContactId in dcg.usnContactArray)
			{
				if (usContactId == configData.GetDcontacts()[i].usContactId)
				{
					isMember = true;
					break;
				}
			}

			ListItem item = new ListItem(configData.GetDcontacts()[i].usContactId.ToString(), codeplugManager.RemoveInvalidChars(configData.GetDcontacts()[i].strName));
			if (isMember)
			{
				memberContacts.Add(item);
			}
			else
			{
				otherContacts.Add(item);
			}
		}

		return memberContacts;
	}

	/// <summary>
	/// DCG設定グループ内の連絡先数取得メソッド
	/// </summary>
	/// <param name="dcg">DCG情報</param>
	/// <returns>連絡先数</returns>
	public int CountContacts(DBT_DCG dcg)
	{
		int result = 0;
		for (int i = 0; i < dcg.usnContactArray.Length; i++)
		{
			if (dcg.usnContactArray[i] != UInt16.MaxValue)
			{
				result++;
			}
		}

		return result;
	}

	/// <summary>
	/// グループ削除メソッド
	/// </summary>
	/// <param name="dcgId">グループ設定番号</param>
	/// <param name="configData">設定情報</param>
	public void RemoveGroup(byte dcgId, RadioDataSet configData)
	{
		for (int i = 0; i < configData.GetDcgs().Count; i++)
		{
			if (configData.GetDcgs()[i].ucDcgId == dcgId)
			{
				configData.GetDcgs().RemoveAt(i);
				break;
			}
		}
	}

    /// <summary>
    /// ID 0 のグループ情報を取得する。
    /// </summary>
    public DBT_DCG GetFirstGroup(RadioDataSet configData)
    {
        return configData.GetDcgs().Where(dcg => dcg.ucDcgId == 0).ToList()[0];
    }

    /// <summary>
    /// グループ情報取得する。
    /// </summary>
	/// <param name="ucDcgId">取得DCGid</param>
    /// <param name="configData">設定情報</param>
    /// <returns>グループ情報</returns>
    public DBT_DCG FindGroupById(byte ucDcgId, RadioDataSet configData)
    {
        DBT_DCG dcgRet = new DBT_DCG();

        foreach (DBT_DCG dcg in configData.GetDcgs())
        {
			if (dcg.ucDcgId == ucDcgId)
            {
                dcgRet = dcg;
                break;
            }
        }
        return dcgRet;
    }

}//public sealed class DcgGroupManager
