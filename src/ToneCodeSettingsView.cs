/*
 * Edits one five-tone code telegram record: its system id, three sequence numbers, carrier hold
 * time and two on/off flags. On Load it fills the label texts from the display text table, binds
 * the four combo boxes to lists built from the parent DeviceTreeForm's Context, and then copies
 * the record's values into the controls. Choosing key "255" in the first sequence box disables the
 * second and third boxes, and "255" in the second box disables the third. On Validated the control
 * values are parsed back into the record, which replaces the entry with the same ucParaId in the
 * context list and becomes the tree node's tag. The control assumes its ParentForm is a
 * DeviceTreeForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using BFDX_Common;

/// <summary>
///     5tone 码编辑界面
/// </summary>
public sealed class ToneCodeSettingsView : UserControl
{
    private CodeplugManager codeplugManager = new(); //存放界面中需要的下拉框数据。

    /// <summary>
    /// Builds the Key/Text ListItem lists for the four combo boxes from the parent form's Context.
    /// </summary>
    private CodeAssignmentHelper codeAssignmentHelper = new(); //界面下拉框逻辑处理
    /// <summary>
    /// Carrier hold time editor: steps of 10 up to a Maximum of 2550, set in Create, and stored
    /// back as a ushort.
    /// </summary>
    private ExNumericUpDown numericUpDown1;
    /// <summary>
    /// Mirrors ucAckExpectedEnable, where checked is 1 and unchecked is 0.
    /// </summary>
    private CheckBox checkBox1;
    /// <summary>
    /// Mirrors ucRetryEnable, where checked is 1 and unchecked is 0.
    /// </summary>
    private CheckBox checkBox2;
    private IContainer components;

    private Label label1;

    private Label label12;

    private ComboBox cmbFirstSeq;
    private ComboBox cmbToneSystem;

    private Label Label2;
    private Label Label3;
    private Label label7;

    private Label label91;

    private TableLayoutPanel tableLayoutPanel2;
    /// <summary>
    /// The record being edited. The constructor and ShowTelegram replace it, and SaveTempToUI
    /// writes into this same object before storing it back in the context list.
    /// </summary>
    private DM037_V2.Model.DBT_5TONE_CODE_TELEGRAM telegram = new();

    private ComboBox cmbThirdSeq;
    private ComboBox cmbSecondSeq;

    /// <summary>
    ///     5tone 码编辑界面
    /// </summary>
    /// <param name="dbt"></param>
    public ToneCodeSettingsView(DM037_V2.Model.DBT_5TONE_CODE_TELEGRAM dbt)
    {
        // Only the record is stored here. Binding needs ParentForm, which is not set while the
        // control is being constructed, so the Load handler fills the controls.
        telegram = dbt;
        Create(); //初始化组件
    }

    private void uc5toneParas_Load(object sender, EventArgs e) //界面加载事件
    {
        // The order matters. ShowTelegram selects items by key, so the lists must be bound before
        // it runs.
        LoadResources();
        RefreshAllLists();
        ShowTelegram(telegram);
    }

    /// <summary>
    ///     加载界面资源（名称，提示信息等）
    /// </summary>
    private void LoadResources() //加载资源文件
    {
        // These lookups replace the default Chinese texts that Create assigns.
        label91.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786569838)];
        Label3.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786569831)];
        label7.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786569748)];
        Label2.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786569741)];
        label1.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786569786)];
        checkBox1.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786569779)];
        checkBox2.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786569776)];
    }

    /// <summary>
    /// Assigning a new DataSource changes the current selection, so ShowTelegram has to run again
    /// afterwards to restore the record's values.
    /// </summary>
    public void RefreshAllLists() //绑定下拉框
    {
        BindSysIdList();
        BindSeqLists();
    }

    public void BindSysIdList()
    {
        // DisplayMember and ValueMember are set before DataSource so that SelectedValue yields
        // each item's Key string, which ShowTelegram matches against the byte fields' ToString().
        cmbToneSystem.DisplayMember = "Text";
        cmbToneSystem.ValueMember = "Key";
        cmbToneSystem.DataSource = codeAssignmentHelper.BuildSystemCodeList(((DeviceTreeForm)ParentForm).Context);
    }

    public void BindSeqLists()
    {
        cmbFirstSeq.DisplayMember = "Text";
        cmbFirstSeq.ValueMember = "Key";
        // The first list is built with false and the next two with true, so the first box's
        // choices can differ from the others. The second and third boxes are bound through
        // separate calls because two boxes bound to one list object would share a position and
        // move together.
        cmbFirstSeq.DataSource = codeAssignmentHelper.BuildCodeList(false, ((DeviceTreeForm)ParentForm).Context);

        cmbSecondSeq.DisplayMember = "Text";
        cmbSecondSeq.ValueMember = "Key";
        cmbSecondSeq.DataSource = codeAssignmentHelper.BuildCodeList(true, ((DeviceTreeForm)ParentForm).Context);

        cmbThirdSeq.DisplayMember = "Text";
        cmbThirdSeq.ValueMember = "Key";
        cmbThirdSeq.DataSource = codeAssignmentHelper.BuildCodeList(true, ((DeviceTreeForm)ParentForm).Context);
    }

    /// <summary>
    /// Shows a record in the controls and makes it the one that later saves write into. The header
    /// shows ucParaId + 1, so a record with ucParaId 0 is titled with 1.
    /// </summary>
    public void ShowTelegram(DM037_V2.Model.DBT_5TONE_CODE_TELEGRAM pTelegram) //界面刷新
    {
        telegram = pTelegram;
        label12.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786570713)] + (telegram.ucParaId + 1);
        // If no item has the record's key, for example system id 7 is not in the list,
        // SelectedValue stays null and the first item is chosen instead. On an empty list, setting
        // SelectedIndex to 0 throws ArgumentOutOfRangeException.
        cmbToneSystem.SelectedValue = telegram.uc5toneSysId.ToString();
        if (cmbToneSystem.SelectedValue == null)
            cmbToneSystem.SelectedIndex = 0;
        cmbFirstSeq.SelectedValue = telegram.ucFirstSeq.ToString();
        if (cmbFirstSeq.SelectedValue == null)
            cmbFirstSeq.SelectedIndex = 0;
        // Calls the handler directly because assigning the value that is already selected may not
        // raise SelectedValueChanged. The handler ignores its arguments, so nulls are acceptable
        // here.
        cmbFirstSeq_SelectedValueChanged(null, null);
        cmbSecondSeq.SelectedValue = telegram.ucSecondSeq.ToString();
        if (cmbSecondSeq.SelectedValue == null)
            cmbSecondSeq.SelectedIndex = 0;
        // This runs after the first-box handler because that handler may re-enable the third box,
        // which this call can then disable again.
        cmbSecondSeq_SelectedValueChanged(null, null);
        cmbThirdSeq.SelectedValue = telegram.ucThirdSeq.ToString();
        if (cmbThirdSeq.SelectedValue == null)
            cmbThirdSeq.SelectedIndex = 0;

        numericUpDown1.Value = telegram.usCarrierHoldTime;
        // Only a stored value of exactly 1 shows as checked. A value of 2 shows unchecked and is
        // written back as 0 on save.
        checkBox1.Checked = telegram.ucAckExpectedEnable == 1;
        checkBox2.Checked = telegram.ucRetryEnable == 1;
    }

    /// <summary>
    ///     界面数据编辑完成后，写回数据
    /// </summary>
    private void SaveTempToUI()
    {
        // Each string Key is parsed to int and truncated to byte, so a key of "300" would be
        // stored as 44. Boxes that are disabled still have a selection, and that selection is
        // saved too.
        telegram.uc5toneSysId = (byte)int.Parse(cmbToneSystem.SelectedValue.ToString());
        telegram.ucFirstSeq = (byte)int.Parse(cmbFirstSeq.SelectedValue.ToString());
        telegram.ucSecondSeq = (byte)int.Parse(cmbSecondSeq.SelectedValue.ToString());
        telegram.ucThirdSeq = (byte)int.Parse(cmbThirdSeq.SelectedValue.ToString());
        // The decimal value is cast to ushort, and the control's Maximum of 2550 fits within that
        // range.
        telegram.usCarrierHoldTime = (ushort)numericUpDown1.Value;
        telegram.ucAckExpectedEnable = (byte)(checkBox1.Checked ? 1 : 0);
        telegram.ucRetryEnable = (byte)(checkBox2.Checked ? 1 : 0);

        //更新该条tigs帧。
        for (var i = 0; i < ((DeviceTreeForm)ParentForm).Context.GetFiveToneCodeTelegrams().Count; i++)
            if (((DeviceTreeForm)ParentForm).Context.GetFiveToneCodeTelegrams()[i].ucParaId == telegram.ucParaId)
            {
                ((DeviceTreeForm)ParentForm).Context.GetFiveToneCodeTelegrams()[i] = telegram;
                // Stops at the first entry with the same ucParaId. If no entry matches, the list
                // is left unchanged, but the node tag below is still set to this record.
                break;
            }

        ((DeviceTreeForm)ParentForm).SetNodeTag(null, this.Name + StringLoader.Lookup(-1786553434) + telegram.ucParaId, telegram);
    }

    /// <summary>
    /// Validated is raised after focus leaves the control and validation succeeds. It is the only
    /// path in this class that writes edits back.
    /// </summary>
    private void uc5toneParas_Validated(object sender, EventArgs e) //界面数据编辑完成之后的事件
    {
        SaveTempToUI();
    }

    private void tableLayoutPanel2_Click(object sender, EventArgs e) //当用户点击界面空白的地方，table获得焦点
    {
        tableLayoutPanel2.Select();
    }

    private void cmbFirstSeq_SelectedValueChanged(object sender, EventArgs e)
    {
        // SelectedItem is null when nothing is selected, or the cast fails for a non-ListItem
        // item. In either case the enabled state of the later boxes is left as it was.
        ListItem item = cmbFirstSeq.SelectedItem as ListItem;
        if (item != null)
        {
            var value = item.Key;
            // The key is compared as the string "255". Selecting it disables both later boxes, and
            // any other key, such as "3", enables both.
            if (value == 255.ToString())
            {
                cmbSecondSeq.Enabled = false;
                cmbThirdSeq.Enabled = false;
            }
            else
            {
                cmbSecondSeq.Enabled = true;
                cmbThirdSeq.Enabled = true;
            }
        }
    }

    private void cmbSecondSeq_SelectedValueChanged(object sender, EventArgs e)
    {
        ListItem item = cmbSecondSeq.SelectedItem as ListItem;
        if (item != null)
        {
            var value = item.Key;
            // Only the third box is affected here, because the first box's handler sets the second
            // box's enabled state.
            if (value == 255.ToString())
                cmbThirdSeq.Enabled = false;
            else
                cmbThirdSeq.Enabled = true;
        }
    }

    #region

    /// <summary>
    /// Disposes the components container if it exists, and the base call then disposes the child
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    ///     Required method for Designer support - do not modify
    ///     the contents of this method with the code editor.
    /// </summary>
    private void Create()
    {
        tableLayoutPanel2 = new TableLayoutPanel();
        cmbToneSystem = new ComboBox();
        Label2 = new Label();
        label91 = new Label();
        cmbFirstSeq = new ComboBox();
        label7 = new Label();
        cmbSecondSeq = new ComboBox();
        cmbThirdSeq = new ComboBox();
        Label3 = new Label();
        label12 = new Label();
        checkBox1 = new CheckBox();
        label1 = new Label();
        numericUpDown1 = new ExNumericUpDown();
        checkBox2 = new CheckBox();
        // These calls are paired with EndInit and ResumeLayout at the end of Create, so the layout
        // is computed once after every property is set.
        tableLayoutPanel2.SuspendLayout();
        ((ISupportInitialize)numericUpDown1).BeginInit();
        SuspendLayout();
        // 
        // tableLayoutPanel2
        // 
        tableLayoutPanel2.ColumnCount = 4;
        // There are four columns: fixed 20 px and 21 px margins on the outer edges and two
        // half-width columns between them. Labels sit right-anchored in column 1 and editors sit
        // left-anchored in column 2.
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 21F));
        tableLayoutPanel2.Controls.Add(label91, 1, 2);
        tableLayoutPanel2.Controls.Add(cmbToneSystem, 2, 2);
        tableLayoutPanel2.Controls.Add(Label3, 1, 3);
        tableLayoutPanel2.Controls.Add(cmbFirstSeq, 2, 3);
        tableLayoutPanel2.Controls.Add(label7, 1, 4);
        tableLayoutPanel2.Controls.Add(cmbSecondSeq, 2, 4);
        tableLayoutPanel2.Controls.Add(cmbThirdSeq, 2, 5);
        tableLayoutPanel2.Controls.Add(Label2, 1, 5);
        tableLayoutPanel2.Controls.Add(label1, 1, 6);
        tableLayoutPanel2.Controls.Add(numericUpDown1, 2, 6);
        tableLayoutPanel2.Controls.Add(checkBox1, 1, 7);
        tableLayoutPanel2.Controls.Add(checkBox2, 1, 8);
        tableLayoutPanel2.Controls.Add(label12, 0, 0);
        tableLayoutPanel2.Dock = DockStyle.Fill;
        tableLayoutPanel2.Location = new Point(0, 0);
        tableLayoutPanel2.Name = "tableLayoutPanel2";
        // Row 0 holds the title and row 1 is a 20 px spacer. Rows 2 to 8 hold the fields, one per
        // row.
        tableLayoutPanel2.RowCount = 11;
        tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel2.RowStyles.Add(new RowStyle());
        tableLayoutPanel2.RowStyles.Add(new RowStyle());
        tableLayoutPanel2.RowStyles.Add(new RowStyle());
        tableLayoutPanel2.RowStyles.Add(new RowStyle());
        tableLayoutPanel2.RowStyles.Add(new RowStyle());
        tableLayoutPanel2.RowStyles.Add(new RowStyle());
        tableLayoutPanel2.RowStyles.Add(new RowStyle());
        tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel2.RowStyles.Add(new RowStyle());
        tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel2.Size = new Size(397, 381);
        tableLayoutPanel2.TabIndex = 0;
        tableLayoutPanel2.Click += tableLayoutPanel2_Click;
        // 
        // label91
        // 
        label91.Anchor = AnchorStyles.Right;
        label91.AutoSize = true;
        label91.Location = new Point(118, 50);
        label91.Name = "label91";
        label91.Size = new Size(77, 12);
        label91.TabIndex = 0;
        label91.Text = "↑↓5tone系统";
        // 
        // cmbToneSystem
        // 
        cmbToneSystem.Anchor = AnchorStyles.Left;
        cmbToneSystem.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbToneSystem.FormattingEnabled = true;
        cmbToneSystem.Location = new Point(203, 48);
        cmbToneSystem.Margin = new Padding(5, 3, 3, 3);
        cmbToneSystem.Name = "label9";
        cmbToneSystem.Size = new Size(121, 20);
        cmbToneSystem.TabIndex = 1;
        // 
        // Label3
        // 
        Label3.Anchor = AnchorStyles.Right;
        Label3.AutoSize = true;
        Label3.Location = new Point(130, 73);
        Label3.Name = "Label3";
        Label3.Size = new Size(65, 12);
        Label3.TabIndex = 2;
        Label3.Text = "首选序列号";
        // 
        // cmbFirstSeq
        // 
        cmbFirstSeq.Anchor = AnchorStyles.Left;
        cmbFirstSeq.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbFirstSeq.FormattingEnabled = true;
        cmbFirstSeq.Location = new Point(203, 71);
        cmbFirstSeq.Margin = new Padding(5, 3, 3, 3);
        cmbFirstSeq.Name = "label8";
        cmbFirstSeq.Size = new Size(121, 20);
        cmbFirstSeq.TabIndex = 3;
        cmbFirstSeq.SelectedValueChanged += cmbFirstSeq_SelectedValueChanged;
        // 
        // label7
        // 
        label7.Anchor = AnchorStyles.Right;
        label7.AutoSize = true;
        label7.Location = new Point(130, 96);
        label7.Name = "label7";
        label7.Size = new Size(65, 12);
        label7.TabIndex = 4;
        label7.Text = "第二序列号";
        // 
        // label2
        // 
        cmbSecondSeq.Anchor = AnchorStyles.Left;
        cmbSecondSeq.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbSecondSeq.FormattingEnabled = true;
        cmbSecondSeq.Location = new Point(203, 94);
        cmbSecondSeq.Margin = new Padding(5, 3, 3, 3);
        cmbSecondSeq.Name = "label2";
        cmbSecondSeq.Size = new Size(121, 20);
        cmbSecondSeq.TabIndex = 5;
        cmbSecondSeq.SelectedValueChanged += cmbSecondSeq_SelectedValueChanged;
        // 
        // label1
        // 
        cmbThirdSeq.Anchor = AnchorStyles.Left;
        cmbThirdSeq.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbThirdSeq.FormattingEnabled = true;
        cmbThirdSeq.Location = new Point(203, 117);
        cmbThirdSeq.Margin = new Padding(5, 3, 3, 3);
        cmbThirdSeq.Name = "label1";
        cmbThirdSeq.Size = new Size(121, 20);
        cmbThirdSeq.TabIndex = 7;
        // 
        // Label2
        // 
        Label2.Anchor = AnchorStyles.Right;
        Label2.AutoSize = true;
        Label2.Location = new Point(130, 119);
        Label2.Name = "Label2";
        Label2.Size = new Size(65, 12);
        Label2.TabIndex = 6;
        Label2.Text = "第三序列号";
        // 
        // label5
        // 
        label1.Anchor = AnchorStyles.Right;
        label1.AutoSize = true;
        label1.Location = new Point(58, 143);
        label1.Name = "label5";
        label1.Size = new Size(137, 12);
        label1.TabIndex = 8;
        label1.Text = "载波检测最大等待时间(ms)";
        // 
        // numericUpDown1
        // 
        numericUpDown1.Arithmetic = true;
        // The decimal(int[]) form lists the low, middle and high bits followed by flags, so { 10,
        // 0, 0, 0 } is 10. Likewise, the later arrays give a Maximum of 2550 and a default Value
        // of 100.
        numericUpDown1.Increment = new decimal(new[] { 10, 0, 0, 0 });
        numericUpDown1.Location = new Point(203, 140);
        numericUpDown1.Margin = new Padding(5, 3, 3, 3);
        numericUpDown1.Maximum = new decimal(new[] { 2550, 0, 0, 0 });
        numericUpDown1.MaximumText = null;
        numericUpDown1.MinimumText = null;
        numericUpDown1.Name = "numericUpDown1";
        numericUpDown1.Size = new Size(120, 21);
        numericUpDown1.TabIndex = 9;
        numericUpDown1.Value = new decimal(new[] { 100, 0, 0, 0 });
        // 
        // checkBox1
        // 
        checkBox1.Anchor = AnchorStyles.Right;
        checkBox1.AutoSize = true;
        checkBox1.CheckAlign = ContentAlignment.MiddleRight;
        checkBox1.Location = new Point(123, 164);
        checkBox1.Name = "checkBox1";
        checkBox1.Size = new Size(72, 16);
        checkBox1.TabIndex = 10;
        checkBox1.Text = "消息确认";
        checkBox1.UseVisualStyleBackColor = true;
        // 
        // checkBox2
        // 
        checkBox2.Anchor = AnchorStyles.Right;
        checkBox2.AutoSize = true;
        checkBox2.CheckAlign = ContentAlignment.MiddleRight;
        checkBox2.Location = new Point(123, 186);
        checkBox2.Name = "checkBox2";
        checkBox2.Size = new Size(72, 16);
        checkBox2.TabIndex = 11;
        checkBox2.Text = "传输间隔";
        checkBox2.UseVisualStyleBackColor = true;
        // 
        // label12
        // 
        label12.AutoSize = true;
        label12.BackColor = SystemColors.ActiveBorder;
        // The title label spans all four columns, so it fills the full width of row 0.
        tableLayoutPanel2.SetColumnSpan(label12, 4);
        label12.Dock = DockStyle.Fill;
        label12.Font = new Font("宋体", 15.75F, FontStyle.Bold);
        label12.Location = new Point(0, 0);
        label12.Margin = new Padding(0);
        label12.Name = "label12";
        label12.Size = new Size(397, 25);
        label12.TabIndex = 42;
        label12.Text = "5TONE 码 编 辑";
        label12.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // uc5toneParas
        // 
        AutoScaleDimensions = new SizeF(6F, 12F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(tableLayoutPanel2);
        Name = "uc5toneParas";
        Size = new Size(397, 381);
        // Load and Validated are the control's two entry points: Load fills the controls and
        // Validated saves them.
        Load += uc5toneParas_Load;
        Validated += uc5toneParas_Validated;
        tableLayoutPanel2.ResumeLayout(false);
        tableLayoutPanel2.PerformLayout();
        ((ISupportInitialize)numericUpDown1).EndInit();
        ResumeLayout(false);
    }

    #endregion
}
