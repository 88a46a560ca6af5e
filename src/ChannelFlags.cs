/*
 * Holds plain state for channels and carries a selection event. ChannelFlags keeps a count and an
 * active flag. ChannelSelectedEventArgs2 pairs a DBT_CHANNEL with the TreeNode passed alongside
 * it. ChannelConfig keeps a label, ready and busy flags, a ReportState array and two indices.
 * Every setter stores its value unchecked.
 */
using System;
using System.Windows.Forms;

using DM037_V2.Model;

#region ChannelFlags

internal sealed class ChannelFlags
{
    /// <summary>
    /// Starts at zero; SetCount accepts any value, negatives included.
    /// </summary>
    private int count;

    public int GetCount()
    {
        return count;
    }

    public void SetCount(int value)
    {
        count = value;
    }

    /// <summary>
    /// Stays false until SetActive is called.
    /// </summary>
    private bool active = false;

    public bool IsActive()
    {
        return active;
    }

    public void SetActive(bool value)
    {
        active = value;
    }
}

#endregion

#region ChannelSelectedEventArgs2

public sealed class ChannelSelectedEventArgs2 : EventArgs
{
    private readonly TreeNode node;

    private DBT_CHANNEL channel;

    /// <summary>
    /// Both arguments are stored as given, with no null check.
    /// </summary>
    public ChannelSelectedEventArgs2(DBT_CHANNEL value, TreeNode node)
    {
        this.channel = value;
        this.node = node;
    }

    public DBT_CHANNEL GetChannel()
    {
        return this.channel;
    }

    public TreeNode GetNode()
    {
        return this.node;
    }
}
#endregion

#region ChannelConfig

internal sealed class ChannelConfig : PayloadBuilder
{
    private string label;
    private bool ready;
    private bool busy;
    private ReportState[] items;
    /// <summary>
    /// Both indices start at -1, and neither setter compares its value with the length of items.
    /// </summary>
    private int index = -1;
    private int selectedIndex = -1;

    public ChannelConfig()
    {
    }

    public String GetLabel()
    {
        return this.label;
    }

    public void SetLabel(String value)
    {
        this.label = value;
    }

    public bool IsReady()
    {
        return this.ready;
    }

    public void SetReady(bool value)
    {
        this.ready = value;
    }

    public bool IsBusy()
    {
        return this.busy;
    }

    public void SetBusy(bool value)
    {
        this.busy = value;
    }

    public ReportState[] GetItems()
    {
        return this.items;
    }

    public void SetItems(ReportState[] value)
    {
        this.items = value;
    }

    public Int32 GetIndex()
    {
        return this.index;
    }

    public void SetIndex(int value)
    {
        this.index = value;
    }

    public Int32 GetSelectedIndex()
    {
        return this.selectedIndex;
    }

    public void SetSelectedIndex(Int32 value)
    {
        this.selectedIndex = value;
    }

    /// <summary>
    /// Returns ChannelOption's default value without reading any of the fields above.
    /// </summary>
    public override ChannelOption CreateOption()
    {
        {
            return default(ChannelOption);
        }
    }
}
#endregion
