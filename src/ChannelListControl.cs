/*
 * Shows the channels of one zone in a read-only grid and reports a double-clicked channel to
 * subscribers. ShowZone binds zone.LstChannel with column generation off and remembers the tree
 * node. Because the columns have no data property, each row's texts are written while it paints,
 * from the bound DBT_CHANNEL. A double-click looks up that row's channel and raises the private
 * event, passing the remembered node along. Load replaces the designer's placeholder texts with
 * entries from CodeplugManager.DisplayTexts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DM037_V2.Model;

/// <summary>
/// 信道列表控件
/// </summary>
public sealed partial class ChannelListControl : UserControl
{
    private bool isHaveRx;
    /// <summary>
    /// Node given to ShowZone, sent with every selected channel so handlers know which node the
    /// grid shows.
    /// </summary>
    private TreeNode parentNode;
    /// <summary>
    /// Private event; outside code subscribes only through AddChannelSelectedHandler and
    /// RemoveChannelSelectedHandler.
    /// </summary>
    private event EventHandler<ChannelSelectedEventArgs> DoubleClicked;
    /// <summary>
    /// Instance used only for ComputeRatio during row painting; the display texts and SetCellValue
    /// are static.
    /// </summary>
    private readonly CodeplugManager codeplugManager = new CodeplugManager();

    /// <summary>
    /// 构造函数
    /// </summary>
    public ChannelListControl()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// 双击事件
    /// </summary>
    public void AddChannelSelectedHandler(EventHandler<ChannelSelectedEventArgs> eventHandler)
    {
        DoubleClicked += eventHandler;
    }

    /// <summary>
    /// 取消订阅事件
    /// </summary>
    public void RemoveChannelSelectedHandler(EventHandler<ChannelSelectedEventArgs> eventHandler)
    {
        DoubleClicked -= eventHandler;
    }

    void ChannelListControl_Load(object sender, EventArgs e)
    {
        this.ChineseLanguageTranslate();
    }

    private void ChineseLanguageTranslate()
    {
        this.zoneNameLbl.Text = CodeplugManager.DisplayTexts["Self_Channel"];
        this.NetWorkingColumn.HeaderText = CodeplugManager.DisplayTexts["Interphone_TXPower"];
        this.CHTypeColumn.HeaderText = CodeplugManager.DisplayTexts["MainForm_NetWork"];
        this.CHNameColumn.HeaderText = CodeplugManager.DisplayTexts["Interphone_ChannelName"];
        // The RX and TX headers get a full-width colon appended to the looked-up text.
        this.RXFreColumn.HeaderText = CodeplugManager.DisplayTexts["Interphone_RXFreq"] + "：";
        this.TXFreColumn.HeaderText = CodeplugManager.DisplayTexts["Interphone_TXFreq"] + "：";
    }

    /// <summary>
    /// 更新界面
    /// </summary>
    public void ShowZone(TreeNode selectNode, DBT_ZONE zone, bool isHaveRx)
    {
        this.isHaveRx = isHaveRx;
        this.parentNode = selectNode;
        // The power column is shown only when isHaveRx is false.
        this.NetWorkingColumn.Visible = !isHaveRx;
        // Clearing DataSource first makes the grid rebind even when the same list is passed again.
        this.channelDataView.DataSource = null;
        this.channelDataView.AutoGenerateColumns = false;
        this.channelDataView.DataSource = zone.LstChannel;
    }

    /// <summary>
    /// Channel kinds 0, 1 and 2 map to looked-up texts; any other value returns the literal 常规信道
    /// without a lookup.
    /// </summary>
    private string WorkMode(RadioConstants.ChannelKind workMode) 
    {
        switch ((int)workMode)
        {
            case 0:
                return CodeplugManager.DisplayTexts["常规信道"];
            case 1:
                return CodeplugManager.DisplayTexts["常规直通"];
            case 2:
                return CodeplugManager.DisplayTexts["自组网中继"];
            default:
                return "常规信道";
        }            
    }

    //表格动态更新对应的序号
    private void Datagridview_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        // Draws the 1-based row number right-aligned in the row header, in a box 4 pixels narrower
        // than the header, so row index 0 shows 1.
        Rectangle rectangle = e.RowBounds;
        Point point = rectangle.Location;
        rectangle = new Rectangle(point.X, point.Y, this.channelDataView.RowHeadersWidth - 4, e.RowBounds.Height);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), this.channelDataView.RowHeadersDefaultCellStyle.Font, rectangle, this.channelDataView.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        var model = (DBT_CHANNEL)this.channelDataView.Rows[e.RowIndex].DataBoundItem;
        // Each frequency is cast to int, scaled by ComputeRatio with 1000000, and formatted to
        // four decimals, e.g. 438.5 becomes 438.5000.
        var rxfre = this.codeplugManager.ComputeRatio((int)model.ulRxFre, 1000000);
        var rxFrequency = rxfre.ToString("0.0000");
        var txfre = this.codeplugManager.ComputeRatio((int)model.ulTxFre, 1000000);
        var txFrequency = txfre.ToString("0.0000");
        CodeplugManager.SetCellValue(this.channelDataView.Rows[e.RowIndex].Cells[0], model.strChName);
        CodeplugManager.SetCellValue(this.channelDataView.Rows[e.RowIndex].Cells[1], rxFrequency);
        CodeplugManager.SetCellValue(this.channelDataView.Rows[e.RowIndex].Cells[2], txFrequency);
        // ubNetWorking true shows 低 and false shows 高, under the power header.
        CodeplugManager.SetCellValue(this.channelDataView.Rows[e.RowIndex].Cells[3], model.channelPart1.ubNetWorking ? "低" : "高");
        CodeplugManager.SetCellValue(this.channelDataView.Rows[e.RowIndex].Cells[4], WorkMode((RadioConstants.ChannelKind)(int)model.ucChType));
    }

    private void Datagridview_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // Negative indexes come from double-clicks on headers, which have no bound channel.
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            var channel = (DBT_CHANNEL)this.channelDataView.Rows[e.RowIndex].DataBoundItem;
            this.OnChannelSelected(this, new ChannelSelectedEventArgs(channel, this.parentNode));
        }
    }

    //双击事件
    protected void OnChannelSelected(object sender, ChannelSelectedEventArgs e)
    {
        // Raising is skipped when no handler is subscribed.
        if (this.DoubleClicked != null)
        {
            this.DoubleClicked(sender, e);
        }
    }
}
