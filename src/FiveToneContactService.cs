/*
 * Keeps the five-tone contact list in a RadioDataSet consistent. It finds the lowest unused
 * parameter and sort IDs and a default name for a new contact, and checks names and address codes
 * against other contacts. It also sorts and renumbers the list, and removes a contact together
 * with its call-list references. All state lives in the data set passed to each call, and
 * codeplugManager only decodes stored strings for comparison. Sorting alone leaves ucSortId as it
 * was; SortContactsAndRenumber or RenumberSortIds aligns it with list order.
 */
using System;
using System.Collections.Generic;
using DM037_V2.Model;

/// <summary>
/// 供5TONE主窗体使用的工具类
/// </summary>
public sealed class FiveToneContactService
{
    /// <summary>
    /// 字符串处理工具
    /// </summary>
    private CodeplugManager codeplugManager = new CodeplugManager();

    #region " INIT "

    /// <summary>
    /// ctor
    /// </summary>
    public FiveToneContactService()
    {
    }

    #endregion

    #region " ACTION "

    /// <summary>
    /// 找到满足5Tone的Contact的ID的最小值
    /// </summary>
    /// <returns>ID</returns>
    public byte FindFreeParaId( RadioDataSet dsOcc )
    {
        // Tries IDs from 0 upward and returns the first that no contact's ucParaId holds. For
        // example, with IDs 0, 1 and 3 in use the result is 2. If every ID below
        // CONTACT_MAXCOUNT_5TONE is held, idRet keeps its starting 0.
        int     i;
        bool    bFlag;
        byte    idRet = 0;

        bFlag = false;
        for( i = 0; i < Limits.CONTACT_MAXCOUNT_5TONE; i++ )
        {
            bFlag = false;
            foreach( DBT_5TONE_CONTACT rRow in dsOcc.GetFiveToneContacts() )
            {
                if ( rRow.ucParaId == i )
                {
                    bFlag = true;
                    break;
                }
            }
            if ( bFlag == false )
            {
                idRet = (byte)i;
                break;
            }
        }

        return idRet;
    }

    /// <summary>
    /// 取得为5Tone新添加的Contact表中的用户名
    /// </summary>
    /// <param name="dsOcc">数据集</param>
    /// <returns>rtn</returns>
    public string NextFreeName( RadioDataSet dsOcc )
    {
        // Tries the prefix plus 1, 2, 3 and so on, and returns the first candidate no contact
        // uses. If all candidates are taken, the last one tried is returned. The 255 passed as
        // idThis excludes no contact except one whose ucParaId is 255.
        string namePrefix = CodeplugManager.DisplayTexts[ "Term.Contact" ];
        string rtn    = string.Empty;
        int    i;

        for ( i = 0; i < Limits.CONTACT_MAXCOUNT_5TONE; i++ )
        {
            rtn = namePrefix + ( i + 1 ).ToString();
            if ( !HasDuplicateName( rtn, 255, dsOcc ) )
            {
                break;
            }
        }

        return rtn;
    }

    /// <summary>
    /// 判断Contatc表是否已经有该名称了
    /// <param name="name">表名</param>
    /// <param name="idThis">自身已有标识</param>
    /// <param name="dsOcc">数据集</param>
    /// <returns>已有情况</returns>
    /// </summary>
    public bool HasDuplicateName( string name, byte idThis, RadioDataSet dsOcc )
    {
        bool contactExist = false;

        foreach( DBT_5TONE_CONTACT rRow in dsOcc.GetFiveToneContacts() )
        {
            // Stored names are decoded before comparing. A match only counts for a contact with
            // another ID, so a contact being edited can keep its own name.
            if ( codeplugManager.DecodeUnicodeString( rRow.strName ) == name )
            {
                // 还要看取得的Id不是本我
                if ( rRow.ucParaId != idThis )
                {
                    contactExist = true;
                    break;
                }
            }
        }

        return contactExist;
    }

    /// <summary>
    /// Contact列表排序
    /// </summary>
    /// <param name="dsOcc">数据集</param>
    public void SortContacts( RadioDataSet dsOcc )
    {
        // Zero or one contact is left as is. Otherwise the sorted list replaces the stored one and
        // the sort IDs are untouched.
        if ( dsOcc.GetFiveToneContacts().Count > 1 )
        {
            IList<DBT_5TONE_CONTACT> listContact = new ContactSorter2< DBT_5TONE_CONTACT>( dsOcc.GetFiveToneContacts(), StringLoader.Lookup( -1786525489 ) ).SortContacts();
            dsOcc.SetFiveToneContacts( listContact );
        }
    }

    /// <summary>
    /// Contact列表排序并重新编号
    /// </summary>
    /// <param name="dsOcc">数据集</param>
    public void SortContactsAndRenumber( RadioDataSet dsOcc )
    {
        if ( dsOcc.GetFiveToneContacts().Count > 1 )
        {
            // Sorts with a different StringLoader key than SortContacts, then renumbers so
            // ucSortId follows the new order.
            IList<DBT_5TONE_CONTACT> listContact = new ContactSorter2< DBT_5TONE_CONTACT>( dsOcc.GetFiveToneContacts(), StringLoader.Lookup( -1786542156 ) ).SortContacts();
            dsOcc.SetFiveToneContacts( listContact );
            RenumberSortIds( dsOcc );
        }
    }

    /// <summary>
    /// 上下移动之后的调整
    /// </summary>
    /// <param name="dsOcc">数据集</param>
    public void RenumberSortIds( RadioDataSet dsOcc )
    {
        DBT_5TONE_CONTACT row;
        int i = 0;

        // Sets ucSortId to the list position, so the IDs run 0, 1, 2 in display order. Each row is
        // stored back at its index.
        while ( i < dsOcc.GetFiveToneContacts().Count )
        {
            row         = dsOcc.GetFiveToneContacts()[i];
            row.ucSortId = (byte)i;

            dsOcc.GetFiveToneContacts()[i] = row;
            i++;
        }
    }

    /// <summary>
    /// 获得满足Contact的Id的最小值
    /// </summary>
    /// <param name="dsOcc">数据集</param>
    /// <returns>rtn</returns>
    public byte FindFreeSortId( RadioDataSet dsOcc )
    {
        int     i;
        bool    bFlag;
        byte    idRet = 0;

        bFlag = false;
        // Same lowest-free search as FindFreeParaId, but over ucSortId. With sort IDs 0 to 2 taken
        // the result is 3.
        for( i = 0; i < Limits.CONTACT_MAXCOUNT_5TONE; i++ )
        {
            bFlag = false;
            foreach( DBT_5TONE_CONTACT rRow in dsOcc.GetFiveToneContacts() )
            {
                if ( rRow.ucSortId == (byte)i )
                {
                    bFlag = true;
                    break;
                }
            }
            if ( bFlag == false )
            {
                idRet = (byte)i;
                break;
            }
        }

        return idRet;
    }

    /// <summary>
    /// 删除Contact，并清除各属性呼叫列表中对它的引用
    /// </summary>
    /// <param name="paraId">Contact的ID</param>
    /// <param name="dsOcc">数据集</param>
    public void RemoveContact( byte paraId, RadioDataSet dsOcc )
    {
        // Only the first contact with this ucParaId is removed.
        for ( int i = 0; i < dsOcc.GetFiveToneContacts().Count; i++ )
        {
            if ( dsOcc.GetFiveToneContacts()[i].ucParaId == paraId )
            {
                dsOcc.GetFiveToneContacts().RemoveAt( i );
                break;
            }
        }

        // Every call-list slot that points at the removed ID becomes 255, the value this class
        // treats as no contact. Each property is then written back at its index.
        for ( int i = 0; i < dsOcc.GetFiveToneProperties().Count; i++ )
        {
            DBT_5TONE_PROPERTY property = dsOcc.GetFiveToneProperties()[i];
            for ( int j = 0; j < property.ucCallList.Length; j++ )
            {
                if ( property.ucCallList[j] == paraId )
                {
                    property.ucCallList[j] = 255;
                }
            }
            dsOcc.GetFiveToneProperties()[i] = property;
        }
    }

    /// <summary>
    /// 5Tone地址码重复判断
    /// <param name="valueCurr">地址码</param>
    /// <param name="idThis">自身已有标识</param>
    /// <param name="occData">数据集</param>
    /// <returns>ret 是否已有情况</returns>
    /// </summary>
    public bool HasDuplicateAddressCode( string valueCurr, byte idThis, RadioDataSet occData )
    {
        DBT_5TONE_CONTACT   row;
        bool                ret = false;

        foreach( DBT_5TONE_CONTACT rRow in occData.GetFiveToneContacts() )
        {
            row = rRow;
            // Rows with ucParaId 255 are skipped, and address codes are decoded as ASCII before
            // comparing. As with names, a match on the contact's own ID does not count.
            if (( rRow.ucParaId != 255 ) && ( codeplugManager.DecodeAsciiString( row.ucnAddrCode ) == valueCurr ))
            {
                if ( row.ucParaId != idThis )
                {
                    ret = true;
                    break;
                }
            }
        }

        return ret;
    }

    #endregion
}
