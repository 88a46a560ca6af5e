/*
 * A WinForms user control edits one five-tone auto-acknowledge record: which code telegram it
 * sends, the acknowledge delay, and a channel-idle flag. On Load it fills the labels, binds the
 * telegram drop-down to items built from the parent DeviceTreeForm's Context, and then copies the
 * record into the controls. On Validated it writes the controls back into the record, replaces the
 * matching Context entry and updates the parent form's node tag.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System;
using BFDX.Windows.Forms;
using DM037_V2.Model;

public sealed class AutoAckEditor : UserControl
{
    private System.ComponentModel.IContainer components;

    private TableLayoutPanel tableLayoutPanel1;
    private Label label2;
    private ComboBox comboBoxToneAutoAck;
    private Label label3;
    private ExNumericUpDown numericToneAckDelayTime;
    private CheckBox chkChannelIdleEnable;
    private Label lblTitle;
    private CodeplugManager _cm = new CodeplugManager();
    private AutoAckHelper toneAutoAckFunc = new AutoAckHelper();
    private DBT_5TONE_AUTO_ACK model = new DBT_5TONE_AUTO_ACK();

    public AutoAckEditor(DBT_5TONE_AUTO_ACK autoAck)
    {
        // The record is stored before InitializeComponent, so it is ready when Load passes it to
        // LoadAutoAck.
        model = autoAck;
        InitializeComponent();
    }

    #region Event & Delegate

    private void AutoAckEditor_Load(object sender, EventArgs e)
    {
        InitTexts();
        // The drop-down must be bound before LoadAutoAck runs, because LoadAutoAck selects an item
        // by its value.
        RefreshAckTelegrams();
        LoadAutoAck(model);
    }

    #endregion Event & Delegate

    #region 事件 & 代理

    //初始化控件。
    private void InitTexts()
    {
        this.label2.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786570131)];
        this.label3.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786570128)];
        this.chkChannelIdleEnable.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786570169)];
        this.numericToneAckDelayTime.MinimumText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554654)];
    }

    #endregion 事件 & 代理

    #region 重载方法

    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new TableLayoutPanel();
        this.label2 = new Label();
        this.comboBoxToneAutoAck = new ComboBox();
        this.label3 = new Label();
        this.numericToneAckDelayTime = new ExNumericUpDown();
        this.chkChannelIdleEnable = new CheckBox();
        this.lblTitle = new Label();
        this.tableLayoutPanel1.SuspendLayout();
        ((ISupportInitialize)(this.numericToneAckDelayTime)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 4;
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 21F));
        this.tableLayoutPanel1.Controls.Add(this.label2, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.comboBoxToneAutoAck, 2, 2);
        this.tableLayoutPanel1.Controls.Add(this.label3, 1, 3);
        this.tableLayoutPanel1.Controls.Add(this.numericToneAckDelayTime, 2, 3);
        this.tableLayoutPanel1.Controls.Add(this.chkChannelIdleEnable, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 0);
        this.tableLayoutPanel1.Dock = DockStyle.Fill;
        this.tableLayoutPanel1.Location = new Point(0, 0);
        this.tableLayoutPanel1.Name = StringLoader.Lookup(-1786555380);
        this.tableLayoutPanel1.RowCount = 7;
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Size = new Size(415, 339);
        this.tableLayoutPanel1.TabIndex = 0;
        this.tableLayoutPanel1.Click += new System.EventHandler(this.TableLayoutPanel_Click);
        // 
        // label2
        // 
        this.label2.Anchor = AnchorStyles.Right;
        this.label2.AutoSize = true;
        this.label2.Location = new Point(131, 49);
        this.label2.Name = StringLoader.Lookup(-1786570062);
        this.label2.Padding = new Padding(5, 3, 3, 3);
        this.label2.Size = new Size(73, 15);
        this.label2.TabIndex = 0;
        this.label2.Text = StringLoader.Lookup(-1786570104);
        // 
        // comboBoxToneAutoAck
        // 
        this.comboBoxToneAutoAck.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxToneAutoAck.FormattingEnabled = true;
        this.comboBoxToneAutoAck.Location = new Point(212, 48);
        this.comboBoxToneAutoAck.Margin = new Padding(5, 3, 3, 3);
        this.comboBoxToneAutoAck.Name = StringLoader.Lookup(-1786570087);
        this.comboBoxToneAutoAck.Size = new Size(121, 20);
        this.comboBoxToneAutoAck.TabIndex = 1;
        // 
        // label3
        // 
        this.label3.Anchor = AnchorStyles.Right;
        this.label3.AutoSize = true;
        this.label3.Location = new Point(83, 72);
        this.label3.Name = StringLoader.Lookup(-1786569985);
        this.label3.Padding = new Padding(5, 3, 3, 3);
        this.label3.Size = new Size(121, 15);
        this.label3.TabIndex = 2;
        this.label3.Text = StringLoader.Lookup(-1786570028);
        // 
        // numericToneAckDelayTime
        // 
        this.numericToneAckDelayTime.Arithmetic = true;
        this.numericToneAckDelayTime.Increment = new decimal(new int[] { 20, 0, 0, 0 });
        this.numericToneAckDelayTime.Location = new Point(212, 71);
        this.numericToneAckDelayTime.Margin = new Padding(5, 3, 3, 3);
        this.numericToneAckDelayTime.Maximum = new decimal(new int[] { 5100, 0, 0, 0 });
        this.numericToneAckDelayTime.MaximumText = null;
        this.numericToneAckDelayTime.MinimumText = StringLoader.Lookup(-1786569939);
        this.numericToneAckDelayTime.Name = StringLoader.Lookup(-1786569934);
        this.numericToneAckDelayTime.Size = new Size(121, 21);
        this.numericToneAckDelayTime.TabIndex = 3;
        this.numericToneAckDelayTime.ValueChanged += new System.EventHandler(this.NumericToneAckDelayTime_ValueChanged);
        // 
        // chkChannelIdleEnable
        // 
        this.chkChannelIdleEnable.Anchor = AnchorStyles.Right;
        this.chkChannelIdleEnable.AutoSize = true;
        this.chkChannelIdleEnable.CheckAlign = ContentAlignment.MiddleRight;
        this.chkChannelIdleEnable.Location = new Point(124, 95);
        this.chkChannelIdleEnable.Name = StringLoader.Lookup(-1786569973);
        this.chkChannelIdleEnable.Padding = new Padding(5, 3, 3, 3);
        this.chkChannelIdleEnable.Size = new Size(80, 19);
        this.chkChannelIdleEnable.TabIndex = 4;
        this.chkChannelIdleEnable.Text = StringLoader.Lookup(-1786569875);
        this.chkChannelIdleEnable.UseVisualStyleBackColor = true;
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = SystemColors.ActiveBorder;
        this.tableLayoutPanel1.SetColumnSpan(this.lblTitle, 4);
        this.lblTitle.Dock = DockStyle.Fill;
        this.lblTitle.Font = new Font(StringLoader.Lookup(-1786555794), 15.75F, FontStyle.Bold);
        this.lblTitle.Location = new Point(0, 0);
        this.lblTitle.Margin = new Padding(0);
        this.lblTitle.Name = StringLoader.Lookup(-1786569860);
        this.lblTitle.Size = new Size(415, 25);
        this.lblTitle.TabIndex = 41;
        this.lblTitle.Text = StringLoader.Lookup(-1786569891);
        this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // AutoAckEditor
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Name = StringLoader.Lookup(-1786569808);
        this.Size = new Size(415, 339);
        this.Load += new System.EventHandler(this.AutoAckEditor_Load);
        this.Validated += new System.EventHandler(this.AutoAckEditor_Validated);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        ((ISupportInitialize)(this.numericToneAckDelayTime)).EndInit();
        this.ResumeLayout(false);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion 重载方法

    #region 方法

    //初始化下拉框。
    public void RefreshAckTelegrams()
    {
        this.comboBoxToneAutoAck.DisplayMember = StringLoader.Lookup(-1786555408);
        this.comboBoxToneAutoAck.ValueMember = StringLoader.Lookup(-1786555414);
        // ParentForm is set only once the control is hosted, so this runs from Load. The cast
        // requires the host to be a DeviceTreeForm.
        this.comboBoxToneAutoAck.DataSource = toneAutoAckFunc.GetCodeTelegramItems(((DeviceTreeForm)(this.ParentForm)).Context);
    }

    //将图元数据表信息显示到当次编辑的编辑控件上。
    public void LoadAutoAck(DBT_5TONE_AUTO_ACK autoAck)
    {
        model = autoAck;

        // Ids are shown 1-based, so a ucParaId of 0 gives the title suffix 1.
        lblTitle.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786570166)] + (model.ucParaId + 1).ToString();

        this.comboBoxToneAutoAck.SelectedValue = model.ucAckTelegramId.ToString();
        // A telegram id with no matching item leaves no selection. In that case the first item is
        // chosen, which is the 254 entry that GetCodeTelegramItems adds first.
        if (this.comboBoxToneAutoAck.SelectedValue == null)
        {
            this.comboBoxToneAutoAck.SelectedIndex = 0;
        }
        this.numericToneAckDelayTime.Value = (decimal)model.usAckDelayTime;
        // The handler is called directly because assigning an unchanged Value raises no
        // ValueChanged event, and the stored delay still has to be snapped.
        NumericToneAckDelayTime_ValueChanged(null, null);
        if (this.numericToneAckDelayTime.Value == this.numericToneAckDelayTime.Minimum)
        {
            // At the minimum, the box shows MinimumText in place of a number.
            this.numericToneAckDelayTime.Text = this.numericToneAckDelayTime.MinimumText;
        }
        this.chkChannelIdleEnable.Checked = (model.ucChannelIdleEnable == 1);
    }

    private void SaveAutoAck()
    {
        // Item values are id strings, so the selection is parsed back to a byte. Choosing the
        // first entry stores 254.
        model.ucAckTelegramId = (byte)int.Parse(this.comboBoxToneAutoAck.SelectedValue.ToString());
        model.usAckDelayTime = (ushort)this.numericToneAckDelayTime.Value;
        model.ucChannelIdleEnable = (byte)(this.chkChannelIdleEnable.Checked ? 1 : 0);

        // This replaces the Context entry that has the same ucParaId. If none matches, the list is
        // left unchanged, but the node tag below is still updated.
        for (int i = 0; i < ((DeviceTreeForm)(this.ParentForm)).Context.GetFiveToneAutoAcks().Count; i++)
        {
            if (((DeviceTreeForm)(this.ParentForm)).Context.GetFiveToneAutoAcks()[i].ucParaId == model.ucParaId)
            {
                ((DeviceTreeForm)(this.ParentForm)).Context.GetFiveToneAutoAcks()[i] = model;
                break;
            }
        }
        ((DeviceTreeForm)(this.ParentForm)).SetNodeTag(null, this.Name + StringLoader.Lookup(-1786553434) + model.ucParaId.ToString(), model);
    }

    #endregion 方法

    private void AutoAckEditor_Validated(object sender, EventArgs e)
    {
        SaveAutoAck();
    }

    #region 私有方法

    private void TableLayoutPanel_Click(object sender, EventArgs e)
    {
        // Clicking empty panel space moves focus onto the panel and away from the input controls.
        this.tableLayoutPanel1.Select();
    }

    private void NumericToneAckDelayTime_ValueChanged(object sender, EventArgs e)
    {
        // Delays under 20 snap to Minimum instead of being rounded.
        if (this.numericToneAckDelayTime.Value < 20)
        {
            this.numericToneAckDelayTime.Value = this.numericToneAckDelayTime.Minimum;
            return;
        }

        // Other values are rounded to a multiple of 10, with halves rounding up. For example, 35
        // gives 3.5, which rounds to 4, so the result is 40, while 134 gives 130. Assigning Value
        // re-enters this handler, and the now-whole tens pass through unchanged.
        int v = (int)this.numericToneAckDelayTime.Value % 10;
        if (v != 0)
        {
            var tens = (double)this.numericToneAckDelayTime.Value / 10.0;
            this.numericToneAckDelayTime.Value = (int)(Math.Round(tens, MidpointRounding.AwayFromZero) * 10);
        }
    }

    #endregion 私有方法
}
