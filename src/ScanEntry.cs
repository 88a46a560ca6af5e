/*
 * Holds one scan-list row: a position, a key, a display value and a scan flag, all freely
 * settable.
 */
using System;

/// <summary>
/// 扫描列表中的一项
/// </summary>
public sealed class ScanEntry
{
    private int entryIndex;
    private string entryKey;
    private string entryValue;
    private bool entryScan;

    public ScanEntry(int index, string key, string value, bool scan)
    {
        Index = index;
        Key = key;
        Value = value;
        Scan = scan;
    }

    public int Index
    {
        get { return entryIndex; }
        set { entryIndex = value; }
    }

    public string Key
    {
        get { return entryKey; }
        set { entryKey = value; }
    }

    public string Value
    {
        get { return entryValue; }
        set { entryValue = value; }
    }

    public bool Scan
    {
        get { return entryScan; }
        set { entryScan = value; }
    }

    /// <summary>
    /// Returns Value, so list controls that show items through ToString display it; a null Value
    /// gives null.
    /// </summary>
    public override string ToString()
    {
        return Value;
    }
}
