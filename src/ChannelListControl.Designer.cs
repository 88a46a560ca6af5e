partial class ChannelListControl
{
    /// <summary> 
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region 组件设计器生成的代码

    /// <summary> 
    /// 设计器支持所需的方法 - 不要
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
        this.channelDataView = new System.Windows.Forms.DataGridView();
        this.panel1 = new System.Windows.Forms.Panel();
        this.zoneNameLbl = new System.Windows.Forms.Label();
        this.CHNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.RXFreColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.TXFreColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.NetWorkingColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.CHTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.channelDataView)).BeginInit();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // channelDataView
        // 
        this.channelDataView.AllowUserToAddRows = false;
        this.channelDataView.AllowUserToDeleteRows = false;
        this.channelDataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.channelDataView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.CHNameColumn,
        this.RXFreColumn,
        this.TXFreColumn,
        this.NetWorkingColumn,
        this.CHTypeColumn});
        this.channelDataView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.channelDataView.Location = new System.Drawing.Point(0, 24);
        this.channelDataView.Name = "channelDataView";
        this.channelDataView.ReadOnly = true;
        this.channelDataView.RowTemplate.Height = 23;
        this.channelDataView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.channelDataView.Size = new System.Drawing.Size(690, 447);
        this.channelDataView.TabIndex = 3;
        this.channelDataView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Datagridview_CellDoubleClick);
        this.channelDataView.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.Datagridview_RowPostPaint);
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.zoneNameLbl);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(690, 24);
        this.panel1.TabIndex = 2;
        // 
        // zoneNameLbl
        // 
        this.zoneNameLbl.BackColor = System.Drawing.Color.Silver;
        this.zoneNameLbl.Dock = System.Windows.Forms.DockStyle.Top;
        this.zoneNameLbl.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.zoneNameLbl.Location = new System.Drawing.Point(0, 0);
        this.zoneNameLbl.Name = "zoneNameLbl";
        this.zoneNameLbl.Size = new System.Drawing.Size(690, 23);
        this.zoneNameLbl.TabIndex = 0;
        this.zoneNameLbl.Text = "zoneNameLbl";
        this.zoneNameLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // CHNameColumn
        // 
        this.CHNameColumn.HeaderText = "CHNameColumn";
        this.CHNameColumn.MinimumWidth = 200;
        this.CHNameColumn.Name = "CHNameColumn";
        this.CHNameColumn.ReadOnly = true;
        this.CHNameColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.CHNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.CHNameColumn.Width = 200;
        // 
        // RXFreColumn
        // 
        this.RXFreColumn.HeaderText = "RXFreColumn";
        this.RXFreColumn.Name = "RXFreColumn";
        this.RXFreColumn.ReadOnly = true;
        this.RXFreColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.RXFreColumn.Width = 120;
        // 
        // TXFreColumn
        // 
        this.TXFreColumn.HeaderText = "TXFreColumn";
        this.TXFreColumn.Name = "TXFreColumn";
        this.TXFreColumn.ReadOnly = true;
        this.TXFreColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.TXFreColumn.Width = 120;
        // 
        // NetWorkingColumn
        // 
        this.NetWorkingColumn.HeaderText = "NetWorkingColumn";
        this.NetWorkingColumn.Name = "NetWorkingColumn";
        this.NetWorkingColumn.ReadOnly = true;
        this.NetWorkingColumn.Width = 80;
        // 
        // CHTypeColumn
        // 
        this.CHTypeColumn.HeaderText = "CHTypeColumn";
        this.CHTypeColumn.Name = "CHTypeColumn";
        this.CHTypeColumn.ReadOnly = true;
        this.CHTypeColumn.Width = 120;
        // 
        // ChannelListControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.channelDataView);
        this.Controls.Add(this.panel1);
        this.Name = "Zone";
        this.Size = new System.Drawing.Size(690, 471);
        this.Load += new System.EventHandler(this.ChannelListControl_Load);
        ((System.ComponentModel.ISupportInitialize)(this.channelDataView)).EndInit();
        this.panel1.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.DataGridView channelDataView;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label zoneNameLbl;
    private System.Windows.Forms.DataGridViewTextBoxColumn CHNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn RXFreColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn TXFreColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn NetWorkingColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn CHTypeColumn;
}
