/*
 * Edits one DCI group's member list. A left list box offers contacts and a right list box shows
 * the group's members. The Set and Clear buttons move the selected entry across by writing its key
 * into or out of the group's usnContactArray. LoadGroup must run first: it copies the group from
 * the data set into dcGroup, picks the mode and limit, and fills both lists. Edits change only
 * that copy until the Validated event calls SaveToDcGroup. SaveToDcGroup writes the name and group
 * back into the parent DeviceTreeForm's Context and updates the tree node.
 */
using BFDX_Common;
using DM037_V2.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 2TONE的DCI联动号码编辑控件
/// </summary>
public sealed class TwoToneGroupEditor : UserControl
{
    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel tableLayoutPanel;
    private Label LbDc;
    private Label lbLeft;
    private Label lbRight;
    /// <summary>
    /// Bound by RefreshLists to the list SplitContactsByMembership returns through its out
    /// parameter. Set moves the selected key from here into the group.
    /// </summary>
    private ListBox lbLeftDcg;
    /// <summary>
    /// Bound to the list SplitContactsByMembership returns for dcGroup. Clear removes the selected
    /// key from the group.
    /// </summary>
    private ListBox lbRightDcg;
    private Button BtSet;
    private Button BtClear;
    private Label lbName;
    private TextBox tbDcu;

    /// <summary>
    /// 字符串处理工具
    /// </summary>
    private CodeplugManager codeplugManager = new CodeplugManager();

    /// <summary>
    /// 帮助类
    /// </summary>
    private RadioProgrammer messageHelper = new RadioProgrammer();

    /// <summary>
    /// DB工具
    /// </summary>
    private DcgGroupManager groupManager = new DcgGroupManager();

    /// <summary>
    /// DCI编辑
    /// </summary>
    private DBT_DCG dcGroup = default(DBT_DCG);

    /// <summary>
    /// 右边联动号码的最大数量
    /// </summary>
    private int numberMaxCount = Limits.DCI_MAX;

    /// <summary>
    /// 数量的最大限制（右边)
    /// </summary>
    private int maxVisibleCount = Limits.DCI_CONTACT_MAXCOUNT;

    #region 初期化及与外界的交互

    /// <summary>
    /// 构造器
    /// </summary>
    public TwoToneGroupEditor()
    {
        InitializeComponent();
    }

    /// <summary>
    /// SetDisplay1 writes LbDc.Text, and RefreshLists compares that text with the DCIAddNum text to
    /// choose the Set cap. So whichever of Load and LoadGroup runs last decides the label and the
    /// cap.
    /// </summary>
    private void PanelJoinNumber_Load(object sender, EventArgs e)
    {
        SetDisplay1();
    }

    /// <summary>
    /// 设置显示
    /// </summary>
    private void SetDisplay1()
    {
        this.LbDc.Text = CodeplugManager.DisplayTexts["Model.Term.DCI"];
        this.lbName.Text = CodeplugManager.DisplayTexts["Model.2Tone.DcgName"];

        this.lbLeft.Text = CodeplugManager.DisplayTexts["Model.DCI.LeftNumber"];
        this.lbRight.Text = CodeplugManager.DisplayTexts["Model.DCI.RightNumber"];

        this.BtSet.Text = CodeplugManager.DisplayTexts["Common.Btn.Set"];
        this.BtClear.Text = CodeplugManager.DisplayTexts["Common.Btn.Clear"];
    }

    /// <summary>
    /// DCI选择数据源变化时对控件状态的调整,绑定符变化时相应变化
    /// </summary>
    /// <param name="currValue"></param>
    /// <param name="selIndex"></param>
    /// <param name="isDelete"></param>
    public void RefreshLists(ListItem currValue, int selIndex, bool isDelete)
    {
        // Rebuilds both lists from dcGroup and restores a selection. True, passed after Set,
        // selects currValue on the right and selIndex on the left. False, passed after Clear or
        // load, does the reverse. The index side falls back to the last item when selIndex is at
        // or past the end: selIndex 4 with 3 items selects 2, and an empty list gets -1.
        IList<ListItem> contactDataSrc = new List<ListItem>();

        this.lbRightDcg.DisplayMember = StringLoader.Lookup(-1786555408);
        this.lbRightDcg.ValueMember = StringLoader.Lookup(-1786555414);

        this.lbRightDcg.DataSource = this.groupManager.SplitContactsByMembership(this.dcGroup, ((DeviceTreeForm)this.ParentForm).Context, out contactDataSrc);

        if (isDelete)
        {
            if (currValue != null)
            {
                this.lbRightDcg.SelectedValue = currValue.Key;
            }
        }
        else
        {
            if (this.lbRightDcg.Items.Count > selIndex + 1)
            {
                this.lbRightDcg.SelectedIndex = selIndex;
            }
            else
            {
                this.lbRightDcg.SelectedIndex = this.lbRightDcg.Items.Count - 1;
            }
        }

        this.lbLeftDcg.DisplayMember = StringLoader.Lookup(-1786555408);
        this.lbLeftDcg.ValueMember = StringLoader.Lookup(-1786555414);
        this.lbLeftDcg.DataSource = contactDataSrc;

        if (contactDataSrc.Count == 0)
        {
            this.BtSet.Enabled = false;
        }

        if (!isDelete)
        {
            if (currValue != null)
            {
                this.lbLeftDcg.SelectedValue = currValue.Key;
            }
        }
        else
        {
            if (this.lbLeftDcg.Items.Count > selIndex + 1)
            {
                this.lbLeftDcg.SelectedIndex = selIndex;
            }
            else
            {
                this.lbLeftDcg.SelectedIndex = this.lbLeftDcg.Items.Count - 1;
            }
        }

        // Set is off when the group has reached numberMaxCount or nothing is left to add. In the
        // DCIAddNum mode it is also capped at maxVisibleCount.
        if ((this.lbRightDcg.Items.Count >= this.numberMaxCount) || (contactDataSrc.Count == 0))
        {
            this.BtSet.Enabled = false;
        }
        else
        {
            if (this.LbDc.Text == CodeplugManager.DisplayTexts["Model.DCI.DCIAddNum"])
            {
                if (this.lbRightDcg.Items.Count >= this.maxVisibleCount)
                {
                    this.BtSet.Enabled = false;
                }
                else
                {
                    this.BtSet.Enabled = true;
                }
            }
            else
            {
                this.BtSet.Enabled = true;
            }
        }

        // Clear is only usable while a member is selected.
        if ((this.lbRightDcg.Items.Count > 0) && (this.lbRightDcg.SelectedItem != null))
        {
            this.BtClear.Enabled = true;
        }
        else
        {
            this.BtClear.Enabled = false;
        }
    }

    /// <summary>
    /// 由树节点转入的初期化方法
    /// </summary>
    /// <param name="data"></param>
    /// <param name="selectedID"></param>
    public void LoadGroup(RadioDataSet data, byte selectedID)
    {
        // 显示
        this.dcGroup = this.groupManager.FindGroupById(selectedID, data);
        // The decoded name fills the text box, and SaveToDcGroup and ValueText_Enter fall back to
        // it.
        string namestr = this.codeplugManager.DecodeUnicodeString(this.dcGroup.strName);
        this.LbDc.Text = namestr.Replace(StringLoader.Lookup(-1786553434), StringLoader.Lookup(-1786555385));
        this.tbDcu.Text = namestr;

        // Group ID 0 has no editable name and is limited to DCI_CONTACT_MAXCOUNT members; every
        // other group uses DCI_MAX.
        if (this.dcGroup.ucDcgId == 0)
        {
            this.numberMaxCount = Limits.DCI_CONTACT_MAXCOUNT;
            this.LbDc.Text = CodeplugManager.DisplayTexts["Model.DCI.DCIAddNum"];
            this.lbName.Visible = false;
            this.tbDcu.Visible = false;
        }
        else
        {
            this.numberMaxCount = Limits.DCI_MAX;
            this.LbDc.Text = CodeplugManager.DisplayTexts["Model.Term.DCI"];
            this.lbName.Visible = true;
            this.tbDcu.Visible = true;
        }

        // DCI联动号码列表
        this.RefreshLists(null, 0, false);
    }

    /// <summary>
    /// 将显示值存入dcGroup
    /// </summary>
    private void SaveToDcGroup()
    {
        // A blank name, or one IsNameTaken reports for another group, is reverted to the stored
        // name before saving.
        string oldTbName = this.codeplugManager.DecodeUnicodeString(this.dcGroup.strName);

        if (this.tbDcu.Text.Trim() == string.Empty)
        {
            this.tbDcu.Text = oldTbName;
        }

        if (this.groupManager.IsNameTaken(this.tbDcu.Text.Trim(), this.dcGroup.ucDcgId, ((DeviceTreeForm)this.ParentForm).Context))
        {
            this.tbDcu.Text = oldTbName;
        }

        // The name is encoded to a fixed length of 34 before storing. ucDcgId 255 marks a group
        // not yet in the data set: it gets FindFreeGroupId's ID and is appended. Otherwise the
        // entry with the same ID is overwritten.
        this.dcGroup.strName = this.codeplugManager.EncodeUnicodeFixed(this.tbDcu.Text.Trim(), 34);
        if (this.dcGroup.ucDcgId == 255)
        {
            this.dcGroup.ucDcgId = this.groupManager.FindFreeGroupId(((DeviceTreeForm)this.ParentForm).Context);

            // 新增DCI
            ((DeviceTreeForm)this.ParentForm).Context.GetDcgs().Add(this.dcGroup);
        }
        else
        {
            for (int i = 0; i < ((DeviceTreeForm)this.ParentForm).Context.GetDcgs().Count; i++)
            {
                if (((DeviceTreeForm)this.ParentForm).Context.GetDcgs()[i].ucDcgId == this.dcGroup.ucDcgId)
                {
                    ((DeviceTreeForm)this.ParentForm).Context.GetDcgs()[i] = this.dcGroup;
                    break;
                }
            }
        }

        // 保存反映到树节点
        ((DeviceTreeForm)this.ParentForm).SetNodeTag(this.tbDcu.Text.Trim(), StringLoader.Lookup(-1786551801) + this.dcGroup.ucDcgId.ToString(), this.dcGroup);
    }

    #endregion

    #region 控件事件

    /// <summary>
    /// 取左边联动号码
    /// </summary>
    private void SetRightClick(object sender, EventArgs e)
    {
        // Adding is refused with an error message once the group holds numberMaxCount contacts.
        if (this.groupManager.CountContacts(this.dcGroup) >= this.numberMaxCount)
        {
            this.messageHelper.ShowErrorMessage(this.ParentForm, CodeplugManager.DisplayTexts["Message.DCI.OverMax"]);
            return;
        }

        // 选择的控件index
        int selIndex = this.lbLeftDcg.SelectedIndex;

        // 左边控件的选择
        ListItem tmpItem = (this.lbLeftDcg.SelectedItem as ListItem);
        // 65535 marks an empty slot, and the selected left key goes into the first one. If no slot
        // is empty, the array is unchanged.
        for (int i = 0; i < this.dcGroup.usnContactArray.Length; i++)
        {
            // 联动号码数组找到空位置
            if (this.dcGroup.usnContactArray[i] == 65535)
            {
                this.dcGroup.usnContactArray[i] = ushort.Parse(tmpItem.Key);
                break;
            }
        }

        // 取右边的列表
        this.RefreshLists(tmpItem, selIndex, true);

        // Set stays on only while something is still selected on the left and the group has room.
        if (this.lbLeftDcg.SelectedItem != null)
        {
            if (this.groupManager.CountContacts(this.dcGroup) >= this.numberMaxCount)
            {
                this.BtSet.Enabled = false;
            }
            else
            {
                this.BtSet.Enabled = true;
            }
        }
        else
        {
            this.BtSet.Enabled = false;
        }
    }

    /// <summary>
    /// 左边list控件的选择变化
    /// </summary>
    private void LeftListBoxIndexChanged(object sender, EventArgs e)
    {
        // Set follows the left selection and the group's remaining room.
        ListBox sndr = sender as ListBox;// 事件发送者

        if ((sndr != null) && (sndr.SelectedItem != null))
        {
            if (this.groupManager.CountContacts(this.dcGroup) >= this.numberMaxCount)
            {
                this.BtSet.Enabled = false;
            }
            else
            {
                this.BtSet.Enabled = true;
            }
        }
        else
        {
            this.BtSet.Enabled = false;
        }
    }

    /// <summary>
    /// 右边list控件的选择变化
    /// </summary>
    private void RightListBoxIndexChanged(object sender, EventArgs e)
    {
        ListBox sndr = sender as ListBox;// 事件发送者

        if ((sndr != null) && (sndr.SelectedItem != null))
        {
            this.BtClear.Enabled = true;
        }
        else
        {
            this.BtClear.Enabled = false;
        }
    }

    /// <summary>
    /// 去除右边的
    /// </summary>
    private void SetLeftClick(object sender, EventArgs e)
    {
        // 选择的控件index
        int selIndex = this.lbRightDcg.SelectedIndex;

        // 右边控件的选择值
        ListItem currItem = (this.lbRightDcg.SelectedItem as ListItem);

        // 修改DCI针对该控件的数据
        for (int i = 0; i < this.dcGroup.usnContactArray.Length; i++)
        {
            // Only the first slot holding the selected key is freed to 65535.
            if (this.dcGroup.usnContactArray[i] == ushort.Parse(currItem.Key))
            {
                this.dcGroup.usnContactArray[i] = 65535;
                break;
            }
        }

        // The array is replaced by CompactUShorts' result before the lists are rebuilt from it.
        this.dcGroup.usnContactArray = this.codeplugManager.CompactUShorts(this.dcGroup.usnContactArray);

        // 列表的再获得
        this.RefreshLists(currItem, selIndex, false);

        if (this.lbRightDcg.SelectedItem != null)
        {
            this.BtClear.Enabled = true;
        }
        else
        {
            this.BtClear.Enabled = false;
        }
    }

    private void PanelJoinNumber_Validated(object sender, EventArgs e)
    {
        // Leaving the control commits the edits held in dcGroup to the data set.
        this.SaveToDcGroup();
    }

    private void ValueText_Enter(object sender, EventArgs e)
    {
        // Wired to the layout panel's Click. Focus moves to the panel, and the name box gets the
        // same blank or duplicate revert as SaveToDcGroup, without saving.
        this.tableLayoutPanel.Select();

        string strOld = this.codeplugManager.DecodeUnicodeString(this.dcGroup.strName);

        if (this.tbDcu.Text.Trim() == string.Empty)
        {
            this.tbDcu.Text = strOld;
        }

        if (this.groupManager.IsNameTaken(this.tbDcu.Text.Trim(), this.dcGroup.ucDcgId, ((DeviceTreeForm)this.ParentForm).Context))
        {
            this.tbDcu.Text = strOld;
        }
    }

    #endregion

    #region 组件设计器生成的代码

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a five-column table whose outer columns share the spare width, keeping the lists and
    /// buttons centred, with the title spanning the top row. It wires Load, Validated, both lists'
    /// SelectedValueChanged events, and the Set and Clear clicks. tbDcu takes at most 16
    /// characters.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel = new TableLayoutPanel();
        this.LbDc = new Label();
        this.lbLeft = new Label();
        this.lbRight = new Label();
        this.lbLeftDcg = new ListBox();
        this.lbRightDcg = new ListBox();
        this.BtSet = new Button();
        this.BtClear = new Button();
        this.lbName = new Label();
        this.tbDcu = new TextBox();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        //
        // tableLayoutPanel
        //
        this.tableLayoutPanel.AutoScroll = true;
        this.tableLayoutPanel.ColumnCount = 5;
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel.Controls.Add(this.LbDc, 0, 0);
        this.tableLayoutPanel.Controls.Add(this.lbLeft, 1, 4);
        this.tableLayoutPanel.Controls.Add(this.lbRight, 3, 4);
        this.tableLayoutPanel.Controls.Add(this.lbLeftDcg, 1, 5);
        this.tableLayoutPanel.Controls.Add(this.lbRightDcg, 3, 5);
        this.tableLayoutPanel.Controls.Add(this.BtSet, 2, 5);
        this.tableLayoutPanel.Controls.Add(this.BtClear, 2, 6);
        this.tableLayoutPanel.Controls.Add(this.lbName, 1, 2);
        this.tableLayoutPanel.Controls.Add(this.tbDcu, 2, 2);
        this.tableLayoutPanel.Dock = DockStyle.Fill;
        this.tableLayoutPanel.Location = new Point(0, 0);
        this.tableLayoutPanel.Name = StringLoader.Lookup(-1786555380);
        this.tableLayoutPanel.RowCount = 10;
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel.Size = new Size(803, 594);
        this.tableLayoutPanel.TabIndex = 2;
        this.tableLayoutPanel.Click += new EventHandler(this.ValueText_Enter);
        //
        // LbDc
        //
        this.LbDc.AutoSize = true;
        this.LbDc.BackColor = SystemColors.ActiveBorder;
        this.tableLayoutPanel.SetColumnSpan(this.LbDc, 5);
        this.LbDc.Dock = DockStyle.Fill;
        this.LbDc.Font = new Font(StringLoader.Lookup(-1786555794), 15.75F, FontStyle.Bold);
        this.LbDc.Location = new Point(0, 0);
        this.LbDc.Margin = new Padding(0);
        this.LbDc.Name = StringLoader.Lookup(-1786551784);
        this.LbDc.Size = new Size(803, 25);
        this.LbDc.TabIndex = 58;
        this.LbDc.Text = StringLoader.Lookup(-1786551691);
        this.LbDc.TextAlign = ContentAlignment.MiddleCenter;
        //
        // lbLeft
        //
        this.lbLeft.AutoSize = true;
        this.lbLeft.BackColor = Color.Silver;
        this.lbLeft.Dock = DockStyle.Fill;
        this.lbLeft.Font = new Font(StringLoader.Lookup(-1786555794), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.lbLeft.Location = new Point(25, 92);
        this.lbLeft.Name = StringLoader.Lookup(-1786551742);
        this.lbLeft.Size = new Size(333, 19);
        this.lbLeft.TabIndex = 0;
        this.lbLeft.Text = StringLoader.Lookup(-1786551717);
        this.lbLeft.TextAlign = ContentAlignment.MiddleCenter;
        //
        // lbRight
        //
        this.lbRight.AutoSize = true;
        this.lbRight.BackColor = Color.Silver;
        this.lbRight.Dock = DockStyle.Fill;
        this.lbRight.Font = new Font(StringLoader.Lookup(-1786555794), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.lbRight.Location = new Point(445, 92);
        this.lbRight.Name = StringLoader.Lookup(-1786551626);
        this.lbRight.Size = new Size(333, 19);
        this.lbRight.TabIndex = 1;
        this.lbRight.Text = StringLoader.Lookup(-1786551667);
        this.lbRight.TextAlign = ContentAlignment.MiddleCenter;
        //
        // lbLeftDcg
        //
        this.lbLeftDcg.Dock = DockStyle.Fill;
        this.lbLeftDcg.FormattingEnabled = true;
        this.lbLeftDcg.ItemHeight = 12;
        this.lbLeftDcg.Location = new Point(25, 114);
        this.lbLeftDcg.Name = StringLoader.Lookup(-1786551654);
        this.tableLayoutPanel.SetRowSpan(this.lbLeftDcg, 3);
        this.lbLeftDcg.Size = new Size(333, 256);
        this.lbLeftDcg.TabIndex = 0;
        this.lbLeftDcg.SelectedValueChanged += new EventHandler(this.LeftListBoxIndexChanged);
        //
        // lbRightDcg
        //
        this.lbRightDcg.Dock = DockStyle.Fill;
        this.lbRightDcg.FormattingEnabled = true;
        this.lbRightDcg.ItemHeight = 12;
        this.lbRightDcg.Location = new Point(445, 114);
        this.lbRightDcg.MinimumSize = new Size(100, 100);
        this.lbRightDcg.Name = StringLoader.Lookup(-1786551565);
        this.tableLayoutPanel.SetRowSpan(this.lbRightDcg, 3);
        this.lbRightDcg.Size = new Size(333, 256);
        this.lbRightDcg.TabIndex = 3;
        this.lbRightDcg.SelectedValueChanged += new EventHandler(this.RightListBoxIndexChanged);
        //
        // BtSet
        //
        this.BtSet.Anchor = AnchorStyles.None;
        this.BtSet.AutoSize = true;
        this.BtSet.Location = new Point(364, 114);
        this.BtSet.Name = StringLoader.Lookup(-1786548984);
        this.BtSet.Size = new Size(75, 23);
        this.BtSet.TabIndex = 1;
        this.BtSet.Text = StringLoader.Lookup(-1786551608);
        this.BtSet.UseVisualStyleBackColor = true;
        this.BtSet.Click += new EventHandler(this.SetRightClick);
        //
        // BtClear
        //
        this.BtClear.Anchor = AnchorStyles.None;
        this.BtClear.AutoSize = true;
        this.BtClear.Location = new Point(364, 143);
        this.BtClear.Name = StringLoader.Lookup(-1786551519);
        this.BtClear.Size = new Size(75, 23);
        this.BtClear.TabIndex = 2;
        this.BtClear.Text = StringLoader.Lookup(-1786551490);
        this.BtClear.UseVisualStyleBackColor = true;
        this.BtClear.Click += new EventHandler(this.SetLeftClick);
        //
        // lbName
        //
        this.lbName.Anchor = AnchorStyles.Right;
        this.lbName.AutoSize = true;
        this.lbName.Location = new Point(293, 52);
        this.lbName.Name = StringLoader.Lookup(-1786559899);
        this.lbName.Size = new Size(65, 12);
        this.lbName.TabIndex = 16;
        this.lbName.Text = StringLoader.Lookup(-1786551529);
        //
        // tbDcu
        //
        this.tableLayoutPanel.SetColumnSpan(this.tbDcu, 2);
        this.tbDcu.Location = new Point(366, 48);
        this.tbDcu.Margin = new Padding(5, 3, 3, 3);
        this.tbDcu.MaxLength = 16;
        this.tbDcu.Name = StringLoader.Lookup(-1786559936);
        this.tbDcu.Size = new Size(208, 21);
        this.tbDcu.TabIndex = 17;
        //
        // TwoToneGroupEditor
        //
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel);
        this.Name = StringLoader.Lookup(-1786551452);
        this.Size = new Size(803, 594);
        this.Load += new EventHandler(this.PanelJoinNumber_Load);
        this.Validated += new EventHandler(this.PanelJoinNumber_Validated);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion
}
