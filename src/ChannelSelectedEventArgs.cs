using System;
using System.Windows.Forms;
using DM037_V2.Model;

/// <summary>
/// 事件参数.
/// </summary>
public sealed class ChannelSelectedEventArgs : System.EventArgs
{
    /// <summary>
    /// 频道TreeNode.
    /// </summary>
    private readonly System.Windows.Forms.TreeNode treeNode;
    
    /// <summary>
    /// 扫描的DBT_CHANNEL数据.
    /// </summary>
    private DM037_V2.Model.DBT_CHANNEL channel;
    
    /// <summary>
    /// 扫描的DBT_CHANNEL数据.
    /// </summary>
    public ChannelSelectedEventArgs(DM037_V2.Model.DBT_CHANNEL channel, System.Windows.Forms.TreeNode treeNode) {
	// Neither argument is checked for null, so both getters return exactly what was passed, null
	// included.
	this.channel = channel;
	this.treeNode = treeNode;
}
    
    /// <summary>
    /// 扫描的DBT_CHANNEL数据.
    /// </summary>
    public DM037_V2.Model.DBT_CHANNEL GetChannel(){return channel;}
    
    /// <summary>
    /// 频道TreeNode.
    /// </summary>
    public System.Windows.Forms.TreeNode GetTreeNode(){return treeNode;}
}
