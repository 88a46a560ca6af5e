/*
 * Sorts a contact list in place by one of two properties, chosen by matching PropertyName against
 * two looked-up strings: the type split from each caller id, or the cleaned name. Sort runs an
 * insertion sort driven by Compare, and SortBy sets the direction; any other property name makes
 * Compare return 0, leaving the order unchanged.
 */
using System;
using System.Collections.Generic;
using DM037_V2.Model;

public sealed class ContactSorter3<T>
{
    private IList<DBT_DCONTACT> list;
    private string propertyName;
    private bool sortBy;
    /// <summary>
    /// Used only by Compare, one to split caller ids and one to strip characters from names.
    /// </summary>
    private ContactManager contactManager = new ContactManager();
    private CodeplugManager comHelper = new CodeplugManager();

    public ContactSorter3(IList<DBT_DCONTACT> list, string propertyName, bool sortBy)
    {
        List = list;
        PropertyName = propertyName;
        SortBy = sortBy;
    }

    public ContactSorter3(IList<DBT_DCONTACT> list, string propertyName)
    {
        List = list;
        PropertyName = propertyName;
        SortBy = true;
    }

    public IList<DBT_DCONTACT> List
    {
        get { return list; }
        set { list = value; }
    }

    public string PropertyName
    {
        get { return propertyName; }
        set { propertyName = value; }
    }

    public bool SortBy
    {
        get { return sortBy; }
        set { sortBy = value; }
    }

    /// <summary>
    /// Rearranges the caller's own list and returns that same instance.
    /// </summary>
    public IList<DBT_DCONTACT> Sort()
    {
        if (List.Count == 0)
        {
            return List;
        }
        for (int i = 1; i < List.Count; i++)
        {
            DBT_DCONTACT current = List[i];
            int j = i;
            // An entry shifts left past each predecessor for which Compare(predecessor, entry) is
            // negative.
            while (j > 0 && Compare(List[j - 1], current) < 0)
            {
                List[j] = List[j - 1];
                j--;
            }
            List[j] = current;
        }
        return List;
    }

    private int Compare(DBT_DCONTACT first, DBT_DCONTACT second)
    {
        int result = 0;
        if (PropertyName == null)
        {
            return result;
        }

        if (PropertyName == StringLoader.Lookup(-1786531649))
        {
            int firstType = 0, firstSid = 0;
            int secondType = 0, secondSid = 0;
            contactManager.SplitCallerId(first.ulCallerId, ref firstType, ref firstSid, false);
            contactManager.SplitCallerId(second.ulCallerId, ref secondType, ref secondSid, false);
            if (SortBy)
            {
                // Negative when the current entry's type is smaller, so SortBy true gives
                // ascending type order and the else branch descending.
                result = secondType.CompareTo(firstType);
            }
            else
            {
                result = firstType.CompareTo(secondType);
            }
        }
        else if (PropertyName == StringLoader.Lookup(-1786525489))
        {
            // SortBy swaps which contact fills each array, so one loop serves both directions.
            char[] firstChars = comHelper.RemoveInvalidChars((SortBy ? first : second).strName).ToCharArray();
            char[] secondChars = comHelper.RemoveInvalidChars((SortBy ? second : first).strName).ToCharArray();
            result = 0;
            {
                int length = firstChars.Length > secondChars.Length ? secondChars.Length : firstChars.Length;
                for (int i = 0; i < length; i++)
                {
                    // Result is only -1 or 0: with SortBy true, predecessor "Bob" and current "Al"
                    // differ at 'B' > 'A', giving -1, so "Al" moves first.
                    if (firstChars[i] != secondChars[i])
                    {
                        if (firstChars[i] > secondChars[i])
                        {
                            result = -1;
                        }
                        else
                        {
                            result = 0;
                        }
                        break;
                    }
                    if (i == length - 1)
                    {
                        // For a prefix or equal name, -1 when the first array is at least as long;
                        // an empty cleaned name skips the loop and gives 0.
                        result = firstChars.Length >= secondChars.Length ? -1 : 0;
                        break;
                    }
                }
            }
        }
        return result;
    }
}
