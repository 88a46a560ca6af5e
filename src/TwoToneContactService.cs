/*
 * Provides the two-tone contact helpers: lowest free parameter and sort IDs, a default name,
 * duplicate-name checks, and sorting with optional renumbering. It also removes a contact together
 * with its call-list references, and builds a selection list of two-tone systems headed by a none
 * entry. All state lives in the RadioDataSet passed to each call, and the only field decodes
 * stored names. Searches return as soon as a match or a free value is found. A removed contact's
 * ID is replaced by 255 in every property call list.
 */
using System.Collections.Generic;
using BFDX_Common;
using DM037_V2.Model;

/// <summary>
/// 供2TONE主窗体使用的工具类
/// </summary>
public sealed class TwoToneContactService
{
    /// <summary>
    /// 字符串处理工具
    /// </summary>
    private CodeplugManager codeplugManager = new CodeplugManager();

    #region " INIT "

    /// <summary>
    /// ctor
    /// </summary>
    public TwoToneContactService()
    {
    }

    #endregion

    #region " ACTION "

    /// <summary>
    /// 找到未被2Tone Contact使用的最小ID
    /// </summary>
    /// <param name="dsOcc">数据集</param>
    /// <returns>ID，全部占用时为0</returns>
    public byte FindFreeParaId( RadioDataSet dsOcc )
    {
        // Returns the first ID from 0 that no contact's ucParaId holds; for example, IDs 0, 1 and
        // 3 in use gives 2.
        for ( int id = 0; id < Limits.CONTACT_MAXCOUNT_2TONE; id++ )
        {
            bool used = false;
            foreach ( DBT_2TONE_CONTACT contact in dsOcc.GetTwoToneContacts() )
            {
                if ( contact.ucParaId == id )
                {
                    used = true;
                    break;
                }
            }

            if ( !used )
            {
                return (byte)id;
            }
        }

        return 0;
    }

    /// <summary>
    /// 取得为2Tone新添加的Contact的名称
    /// </summary>
    /// <param name="dsOcc">数据集</param>
    /// <returns>名称</returns>
    public string NextFreeName( RadioDataSet dsOcc )
    {
        // Tries the prefix plus 1 up to the prefix plus CONTACT_MAXCOUNT_2TONE and returns the
        // first unused name. If all are used, the last candidate is returned. The 255 passed as
        // idThis excludes no contact except one whose ucParaId is 255.
        string prefix = CodeplugManager.DisplayTexts[ StringLoader.Lookup( -1786542201 ) ];
        string name   = string.Empty;

        for ( int n = 1; n <= Limits.CONTACT_MAXCOUNT_2TONE; n++ )
        {
            name = prefix + n.ToString();
            if ( !HasDuplicateName( name, 255, dsOcc ) )
            {
                break;
            }
        }

        return name;
    }

    /// <summary>
    /// 判断其他Contact是否已经使用了该名称
    /// </summary>
    /// <param name="name">名称</param>
    /// <param name="idThis">自身已有标识</param>
    /// <param name="dsOcc">数据集</param>
    /// <returns>已有情况</returns>
    public bool HasDuplicateName( string name, byte idThis, RadioDataSet dsOcc )
    {
        foreach ( DBT_2TONE_CONTACT contact in dsOcc.GetTwoToneContacts() )
        {
            // A name clash only counts for a contact with a different ucParaId, so a contact being
            // edited can keep its own name.
            if ( ( codeplugManager.DecodeUnicodeString( contact.strName ) == name ) && ( contact.ucParaId != idThis ) )
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 找到未被2Tone Contact使用的最小排序号
    /// </summary>
    /// <param name="dsOcc">数据集</param>
    /// <returns>排序号，全部占用时为0</returns>
    public byte FindFreeSortId( RadioDataSet dsOcc )
    {
        // Same search over ucSortId; with sort IDs 0 to 2 taken the result is 3.
        for ( int id = 0; id < Limits.CONTACT_MAXCOUNT_2TONE; id++ )
        {
            bool used = false;
            foreach ( DBT_2TONE_CONTACT contact in dsOcc.GetTwoToneContacts() )
            {
                if ( contact.ucSortId == (byte)id )
                {
                    used = true;
                    break;
                }
            }

            if ( !used )
            {
                return (byte)id;
            }
        }

        return 0;
    }

    /// <summary>
    /// 取得2Tone系统的选择列表（首项为“无”）
    /// </summary>
    /// <param name="dsOcc">数据集</param>
    /// <returns>选择列表</returns>
    public IList<ListItem> BuildParaItems( RadioDataSet dsOcc )
    {
        // 255 is the key of the leading none entry. Systems whose ucParaId is 255 are left out, so
        // every later key is a system ID, listed in data-set order.
        const int noneParaId = 255;
        IList<ListItem> items = new List<ListItem>();

        items.Add( new ListItem( noneParaId.ToString(), CodeplugManager.DisplayTexts[ StringLoader.Lookup( -1786554552 ) ] ) );

        foreach ( DBT_2TONE_SYS sys in dsOcc.GetTwoToneSystems() )
        {
            if ( sys.ucParaId != 255 )
            {
                items.Add( new ListItem( sys.ucParaId.ToString(), codeplugManager.DecodeUnicodeString( sys.strName ) ) );
            }
        }

        return items;
    }

    /// <summary>
    /// 删除Contact，并清除各属性呼叫列表中对它的引用
    /// </summary>
    /// <param name="paraId">Contact的ID</param>
    /// <param name="dsOcc">数据集</param>
    public void RemoveContact( byte paraId, RadioDataSet dsOcc )
    {
        // Removes only the first contact with this ID. Then every call-list slot that referred to
        // it is cleared to 255 and each property is written back.
        for ( int i = 0; i < dsOcc.GetTwoToneContacts().Count; i++ )
        {
            if ( dsOcc.GetTwoToneContacts()[i].ucParaId == paraId )
            {
                dsOcc.GetTwoToneContacts().RemoveAt( i );
                break;
            }
        }

        for ( int i = 0; i < dsOcc.GetTwoToneProperties().Count; i++ )
        {
            DBT_2TONE_PROPERTY property = dsOcc.GetTwoToneProperties()[i];
            for ( int j = 0; j < property.ucCallList.Length; j++ )
            {
                if ( property.ucCallList[j] == paraId )
                {
                    property.ucCallList[j] = 255;
                }
            }
            dsOcc.GetTwoToneProperties()[i] = property;
        }
    }

    /// <summary>
    /// Contact列表排序
    /// </summary>
    /// <param name="dsOcc">数据集</param>
    public void SortContacts( RadioDataSet dsOcc )
    {
        if ( dsOcc.GetTwoToneContacts().Count > 1 )
        {
            // Lists of zero or one contact are kept as they are. Otherwise the sorted result
            // replaces the stored list and the sort IDs are left alone.
            IList<DBT_2TONE_CONTACT> sorted = new ContactSorter<DBT_2TONE_CONTACT>( dsOcc.GetTwoToneContacts(), StringLoader.Lookup( -1786525489 ) ).Sort();
            dsOcc.SetTwoToneContacts( sorted );
        }
    }

    /// <summary>
    /// Contact列表排序并重新编号
    /// </summary>
    /// <param name="dsOcc">数据集</param>
    public void SortContactsAndRenumber( RadioDataSet dsOcc )
    {
        if ( dsOcc.GetTwoToneContacts().Count > 1 )
        {
            // Sorts with a different StringLoader key than SortContacts, then renumbers so
            // ucSortId follows the new order.
            IList<DBT_2TONE_CONTACT> sorted = new ContactSorter<DBT_2TONE_CONTACT>( dsOcc.GetTwoToneContacts(), StringLoader.Lookup( -1786542156 ) ).Sort();
            dsOcc.SetTwoToneContacts( sorted );
            RenumberSortIds( dsOcc );
        }
    }

    /// <summary>
    /// 按当前顺序重新设置排序号
    /// </summary>
    /// <param name="dsOcc">数据集</param>
    public void RenumberSortIds( RadioDataSet dsOcc )
    {
        // Each contact's ucSortId becomes its list index; for example, three contacts get 0, 1 and
        // 2.
        for ( int i = 0; i < dsOcc.GetTwoToneContacts().Count; i++ )
        {
            DBT_2TONE_CONTACT contact = dsOcc.GetTwoToneContacts()[i];
            contact.ucSortId = (byte)i;
            dsOcc.GetTwoToneContacts()[i] = contact;
        }
    }

    #endregion
}
