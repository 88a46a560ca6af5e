/*
 * Orders a list of two-tone contacts in place with an insertion sort, by ucParaId or by cleaned
 * name as PropertyName selects. SortBy true gives ascending order and false gives descending. Any
 * other PropertyName makes every comparison 0, so Sort leaves the order unchanged.
 */
using DM037_V2.Model;
using System.Collections.Generic;

public sealed class ContactSorter<T> {
    private IList<DBT_2TONE_CONTACT> list;
    private string propertyName;
    private bool sortBy;
    private TwoToneContactService twoToneContactService = new TwoToneContactService();
    private CodeplugManager codeplugManager = new CodeplugManager();

    public ContactSorter(IList<DBT_2TONE_CONTACT> list, string propertyName, bool sortBy) {
        List = list;
        PropertyName = propertyName;
        SortBy = sortBy;
    }

    public ContactSorter(IList<DBT_2TONE_CONTACT> list, string propertyName) {
        List = list;
        PropertyName = propertyName;
        // The two-argument form defaults to ascending order.
        SortBy = true;
    }

    public IList<DBT_2TONE_CONTACT> List {
        get { return list; }
        set { list = value; }
    }

    public string PropertyName {
        get { return propertyName; }
        set { propertyName = value; }
    }

    public bool SortBy {
        get { return sortBy; }
        set { sortBy = value; }
    }

    public IList<DBT_2TONE_CONTACT> Sort() {
        // Sort rearranges the caller's own list and returns that same reference.
        var items = List;
        if (items.Count == 0) {
            return items;
        }
        for (var index = 1; index < items.Count; index++) {
            var current = items[index];
            int position;
            // An element moves left only while Compare is strictly below zero, so equal keys keep
            // their input order. Example, ascending by id: from [3,1,2], 1 passes 3 to give
            // [1,3,2]; then 2 passes 3 but stops at 1, giving [1,2,3].
            for (position = index; position > 0 && Compare(items[position - 1], current) < 0; position--) {
                items[position] = items[position - 1];
            }
            items[position] = current;
        }
        return items;
    }

    // comparare e personalizzata per propietà o in ordine crescente o decrescente
    private int Compare(DBT_2TONE_CONTACT first, DBT_2TONE_CONTACT second) {
        // Sort shifts on a negative result, so the operands are swapped by direction: current
        // against previous yields ascending order, and previous against current yields descending.
        var result = 0;
        var property = PropertyName;
        if (property == StringLoader.Lookup(-1786542156)) {
            if (SortBy) {
                result = second.ucParaId.CompareTo(first.ucParaId);
            } else {
                result = first.ucParaId.CompareTo(second.ucParaId);
            }
        } else if (property == StringLoader.Lookup(-1786525489)) {
            // Names go through RemoveInvalidChars before comparing, and string.CompareTo compares
            // using the current culture.
            var firstName = codeplugManager.RemoveInvalidChars(first.strName);
            var secondName = codeplugManager.RemoveInvalidChars(second.strName);
            if (SortBy) {
                result = secondName.CompareTo(firstName);
            } else {
                result = firstName.CompareTo(secondName);
            }
        }
        return result;
    }
}
