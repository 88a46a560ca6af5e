/*
 * Shows a RadioDataSet's zones in a read-only, single-column grid and reports a double-clicked
 * zone to subscribers. LoadZones binds the grid to proj.GetZones() and remembers the given tree
 * node. RowPostPaint writes 1-based row numbers into the row header and copies each zone's
 * strZoneName into the first cell. A cell double-click wraps the bound zone and the remembered
 * node in ZoneNodeArgs and invokes the handlers added through SubscribeZoneSelected. Title and
 * header texts are replaced from CodeplugManager.DisplayTexts when the control loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DM037_V2.Model;
using System.ComponentModel;
using System.Drawing;

/// <summary>
/// The zone list viewer
/// </summary>
public sealed class ZoneGridPanel : UserControl
{
    #region field
    /// <summary>
    /// Holds the node from the last LoadZones call and is sent back with every selection; it is
    /// null before the first load.
    /// </summary>
    TreeNode _focusNode;
    /// <summary>
    /// Backing delegate for selection notifications, changed only through the subscribe and
    /// unsubscribe methods.
    /// </summary>
    EventHandler<ZoneNodeArgs> _zoneSelected;
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.DataGridView dataGridView1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnZoneName;
    #endregion

    #region event declare

    /// <summary>
    /// Using event to sync. viewer's status
    /// </summary>
    public void SubscribeZoneSelected(EventHandler<ZoneNodeArgs> handler)
    {
        _zoneSelected += handler;
    }

    public void UnsubscribeZoneSelected(EventHandler<ZoneNodeArgs> handler)
    {
        _zoneSelected -= handler;
    }

    #endregion

    #region constructor

    public ZoneGridPanel()
    {
        InitializeComponent();
    }

    #endregion

    #region public function
    /// <summary>
    /// Applies the display texts when the control is loaded
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void TreeArgsSelect(object sender, EventArgs e)
    {
        Language();
    }

    private void Language()
    {
        // Runs on Load, so the texts set in InitializeComponent are overwritten once the control
        // loads.
        this.label1.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786563243)];
        this.ColumnZoneName.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786563240)];
    }

    /// <summary>
    /// External call back when user select node in the list
    /// </summary>
    /// <param name="treeNode"></param>
    /// <param name="proj"></param>
    public void LoadZones(TreeNode treeNode, RadioDataSet proj)
    {
        _focusNode = treeNode;
        // Clearing the source first forces a rebind even when the same list is passed again.
        // Turning off AutoGenerateColumns keeps only the designer column.
        dataGridView1.DataSource = null;
        dataGridView1.AutoGenerateColumns = false;
        dataGridView1.DataSource = proj.GetZones();
    }

    #endregion

    #region viewer's click event

    private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        // The rectangle spans the row header minus 4 pixels, which leaves a margin for the
        // right-aligned number. Row index 0 shows 1.
        Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dataGridView1.RowHeadersWidth - 4, e.RowBounds.Height);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dataGridView1.RowHeadersDefaultCellStyle.Font, rectangle, dataGridView1.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        DBT_ZONE zone = (DBT_ZONE)dataGridView1.Rows[e.RowIndex].DataBoundItem;
        // The column has no DataPropertyName set, so the zone name is written into the cell on
        // every paint.
        dataGridView1.Rows[e.RowIndex].Cells[0].Value = zone.strZoneName;
    }

    /// <summary>
    /// Mouse double click event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // Clicks on headers report index -1 and are ignored.
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            DBT_ZONE zone = (DBT_ZONE)dataGridView1.Rows[e.RowIndex].DataBoundItem;
            OnZoneSelected(this, new ZoneNodeArgs(zone, _focusNode));
        }
    }

    protected void OnZoneSelected(object sender, ZoneNodeArgs e)
    {
        if (_zoneSelected != null)
        {
            _zoneSelected.Invoke(sender, e);
        }
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.dataGridView1 = new System.Windows.Forms.DataGridView();
        this.panel1 = new System.Windows.Forms.Panel();
        this.label1 = new System.Windows.Forms.Label();
        this.ColumnZoneName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // dataGridView1
        // 
        this.dataGridView1.AllowUserToAddRows = false;
        this.dataGridView1.AllowUserToDeleteRows = false;
        this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnZoneName});
        this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dataGridView1.Location = new System.Drawing.Point(0, 24);
        this.dataGridView1.Name = StringLoader.Lookup(-1786563153);
        this.dataGridView1.ReadOnly = true;
        this.dataGridView1.RowTemplate.Height = 23;
        this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView1.Size = new System.Drawing.Size(603, 447);
        this.dataGridView1.TabIndex = 3;
        this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
        this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.label1);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = StringLoader.Lookup(-1786549009);
        this.panel1.Size = new System.Drawing.Size(603, 24);
        this.panel1.TabIndex = 2;
        // 
        // label1
        // 
        this.label1.BackColor = System.Drawing.Color.Silver;
        this.label1.Dock = System.Windows.Forms.DockStyle.Top;
        this.label1.Font = new System.Drawing.Font(StringLoader.Lookup(-1786555794), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label1.Location = new System.Drawing.Point(0, 0);
        this.label1.Name = StringLoader.Lookup(-1786563151);
        this.label1.Size = new System.Drawing.Size(603, 23);
        this.label1.TabIndex = 0;
        this.label1.Text = StringLoader.Lookup(-1786562154);
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ColumnZoneName
        // 
        this.ColumnZoneName.HeaderText = StringLoader.Lookup(-1786563200);
        this.ColumnZoneName.Name = StringLoader.Lookup(-1786563181);
        this.ColumnZoneName.ReadOnly = true;
        this.ColumnZoneName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.ColumnZoneName.Width = 450;
        // 
        // ZoneGridPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.dataGridView1);
        this.Controls.Add(this.panel1);
        this.Name = StringLoader.Lookup(-1786563103);
        this.Size = new System.Drawing.Size(603, 471);
        this.Load += new System.EventHandler(this.TreeArgsSelect);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.panel1.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
