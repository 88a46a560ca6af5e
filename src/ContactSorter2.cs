/*
 * Sorts a list of five-tone contacts in place, by id or by decoded name, ascending or descending.
 * The constructor stores the list, the property name and the direction. SortContacts then runs an
 * insertion sort that asks Compare whether the previous element must move right. The same list
 * object is returned, so any caller holding it sees the new order.
 */
using System;
using System.Collections.Generic;
using DM037_V2.Model;

/// <summary>
/// 5톤 연락처 리스트 정렬 클래스
/// </summary>
/// 
public sealed class ContactSorter2<T0>
{
    #region Variables

    private IList<DBT_5TONE_CONTACT> _List;
    private String _PropertyName;
    /// <summary>
    /// True sorts ascending and false descending, because of the order in which Compare takes its
    /// arguments; the two-argument constructor picks true.
    /// </summary>
    private Boolean _SortBy;
    private FiveToneContactService _fiveToneContactService = new FiveToneContactService();
    private CodeplugManager _codeplugManager = new CodeplugManager();
    #endregion

    #region Constructors

    public ContactSorter2(IList<DBT_5TONE_CONTACT> list, String propertyName, Boolean sortBy)
    {
        List = list;
        PropertyName = propertyName;
        SortBy = sortBy;
    }

    public ContactSorter2(IList<DBT_5TONE_CONTACT> list, String propertyName)
    {
        List = list;
        PropertyName = propertyName;
        SortBy = true;
    }

    #endregion

    #region Properties

    /// <summary>
    /// 정렬할 목록
    /// </summary>
    public IList<DBT_5TONE_CONTACT> List
    {
        get
        {
            return _List;
        }
        set
        {
            _List = value;
        }
    }

    /// <summary>
    /// 정렬될 열 명
    /// </summary>
    public String PropertyName
    {
        get
        {
            return _PropertyName;
        }
        set
        {
            _PropertyName = value;
        }
    }

    /// <summary>
    /// 오름차순으로 / 내림차순으로 (true,false)
    /// </summary>
    public Boolean SortBy
    {
        get
        {
            return _SortBy;
        }
        set
        {
            _SortBy = value;
        }
    }

    #endregion


    public IList<DBT_5TONE_CONTACT> SortContacts()
    {

        if (List.Count == 0)
            return List;

        DBT_5TONE_CONTACT Key = default(DBT_5TONE_CONTACT);
        Int32 j = 0;
        // Each element shifts earlier while Compare(previous, key) is negative. For example, ids
        // [3, 1] ascending give Compare(3, 1) = 1.CompareTo(3) = -1, so 3 moves right and the
        // result is [1, 3]. Equal keys compare as 0 and keep their order.
        for (Int32 i = 1; i < List.Count; i++)
        {
            Key = List[i];
            for (j = i; j > 0 && Compare(List[j - 1], Key) < 0; j--)
            {
                List[j] = List[j - 1];
            }
            List[j] = Key;
        }
        return List;
    }

    private int Compare(DBT_5TONE_CONTACT x, DBT_5TONE_CONTACT y)
    {
        int temp = 0;
        // Any name other than "ucParaId" or "strName" returns 0 for every pair, which leaves the
        // list unchanged.
        switch (PropertyName)
        {
            case "ucParaId":
                {
                    if (SortBy)
                    {
                        temp = y.ucParaId.CompareTo(x.ucParaId);
                    }
                    else
                    {
                        temp = x.ucParaId.CompareTo(y.ucParaId);
                    }
                    break;
                }
            case "strName":
                {
                    // Names are decoded before comparing, and String.CompareTo orders them by the
                    // current culture.
                    String xName = _codeplugManager.DecodeUnicodeString(x.strName);
                    String yName = _codeplugManager.DecodeUnicodeString(y.strName);
                    if (SortBy)
                    {
                        temp = yName.CompareTo(xName);
                    }
                    else
                    {
                        temp = xName.CompareTo(yName);
                    }
                    break;
                }
        }

        return temp;
    }
}
