/*
 * Edits one roam group: its name, its signal threshold and a list of up to 16 channel IDs, using
 * two list boxes. The roam comes in through the constructor, SetRoam or ShowRoam. On Load, the
 * labels are filled from CodeplugManager.DisplayTexts, the lists are rebuilt and the fields are
 * shown. The left list holds channels that can still be picked, built by
 * RoamService.ListAvailableChannels. The right list shows the roam's usnChArray, in which 65535
 * marks an empty slot. The add and remove buttons change that array in place and then call
 * RefreshLists again. When the control raises Validated, SaveRoam writes the name, threshold and
 * channel count back to the roam. It then stores the roam in the parent DeviceTreeForm's Context
 * and updates the tree node.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class RoamEditor : System.Windows.Forms.UserControl
{
    /// <summary>供集合/单播组参考的信道列表</summary>
    private IList<DM037_V2.Model.DBT_CHANNEL> channels = new List<DM037_V2.Model.DBT_CHANNEL>();
    //------------------------------------------------------------------------------
    /// <summary>设置将编辑的数据</summary>
    public RoamEditor(DM037_V2.Model.DBT_ROAM roam)
    {
        // The roam is stored before InitializeComponent, but nothing reads it until the Load
        // handler runs.
        this.roam = roam;
        //初始化控件
        this.InitializeComponent();
    }
    //------------------------------------------------------------------------------
    /// <summary>载入控件时，初始化该控件</summary>
    private void RoamEditor_Load(object sender, System.EventArgs e)
    {
        //重载该控件的内容
        this.LoadTexts();
        // SetRoam goes through RefreshLists, which casts ParentForm to DeviceTreeForm and reads
        // its Context. This step only works once the control is hosted in such a form, so it runs
        // here rather than in the constructor.
        this.SetRoam(this.roam);
        // ShowRoam runs after SetRoam, so it shows the roam whose usnChArray has already been
        // compacted by RefreshLists.
        this.ShowRoam(this.roam);
    }
    /// <summary>重载该控件的内容</summary>
    private void LoadTexts()
    {
        //设置各个项目的显示文本
        this.labSetTitle.Text = CodeplugManager.DisplayTexts["0"];
        // Each label takes its text from a fixed key in DisplayTexts, which replaces the
        // designer's default text.
        this.labRoamName.Text = CodeplugManager.DisplayTexts["1"];
        this.labThreshold.Text = CodeplugManager.DisplayTexts["2"];
        this.labNextGSRC.Text = CodeplugManager.DisplayTexts["11"];
        this.labNextGTAR.Text = CodeplugManager.DisplayTexts["12"];
        // btnSetMoveUp copies a channel from the left list into the roam's array. btnSetMoveDown
        // clears a channel out of that array.
        this.btnSetMoveUp.Text = CodeplugManager.DisplayTexts["13"];
        this.btnSetMoveDown.Text = CodeplugManager.DisplayTexts["14"];
    }
    //------------------------------------------------------------------------------
    /// <summary>设置将编辑的数据</summary>
    public void SetRoam(DM037_V2.Model.DBT_ROAM roam)
    {
        // This replaces the roam that is being edited. The threshold and name fields are not
        // refreshed here; only ShowRoam does that.
        this.roam = roam;
        // With item null and added false, no selection is set in the left list. The right list
        // selects index 0 if it has at least 2 items. With 1 item it selects that item; with 0
        // items the index becomes -1, which clears the selection.
        RefreshLists(null, 0, false);
    }
    /// <summary>对该选项卡进行排序，并刷新显示内容</summary>
    private void RefreshLists(BFDX_Common.ListItem item, int index, bool added)
    {
        //指定项目成员名称
        lstNextGSRC.DisplayMember = "Value";
        //指定项目值成员
        lstNextGSRC.ValueMember = "Key";
        //获取所有已启用的信道
        this.channels = this.codeplugManager.GetIpChannels(((DeviceTreeForm)this.ParentForm).Context, true);
        //进行排序
        lstNextGSRC.DataSource = this.roamService.ListAvailableChannels(((DeviceTreeForm)this.ParentForm).Context, this.roam, this.channels);
        //如果 added 为假
        if (!added)
        {
            //如果选择了 item
            if (item != null)
            {
                //设置“item”为列表框的默认表示
                this.lstNextGSRC.SelectedValue = item.Key;
            }
        }
        //如果 added 为真
        if (added)
        {
            //如果列表项的数量不大于“index + 1”
            if (this.lstNextGSRC.Items.Count <= (index + 1))
            {
                //设置默认选项为最后一个
                this.lstNextGSRC.SelectedIndex = this.lstNextGSRC.Items.Count - 1;
            }
            //如果列表项的数量大于“index + 1”
            else
            {
                //设置默认选项为“index”
                this.lstNextGSRC.SelectedIndex = index;
            }
        }
        //如果列表项的数量为 0
        if (this.lstNextGSRC.Items.Count == 0)
        {
            //禁用添加
            btnSetMoveUp.Enabled = false;
        }
        //如果列表项的数量不为 0
        //启用添加
        else { btnSetMoveUp.Enabled = true; }
        //指定项目成员名称
        lstNextGTAR.DisplayMember = "Value";
        //指定项目值成员
        lstNextGTAR.ValueMember = "Key";
        //进行排序
        lstNextGTAR.DataSource = this.roamService.BuildRoamChannelList(this.roam, this.channels, 65535);
        //如果 added 为真，并且选择了 item
        if (added && item != null)
        {
            //设置“item”为列表框的默认表示
            this.lstNextGTAR.SelectedValue = item.Key;
        }
        //如果 added 为假
        else if (!added)
        {
            //如果列表项的数量不大于“index + 1”
            if (this.lstNextGTAR.Items.Count <= (index + 1))
            {
                //设置默认选项为最后一个
                this.lstNextGTAR.SelectedIndex = this.lstNextGTAR.Items.Count - 1;
            }
            //如果列表项的数量大于“index + 1”
            else
            {
                //设置默认选项为“index”
                this.lstNextGTAR.SelectedIndex = index;
            }
        }
        //切换单播组的信道信息为可显示格式
        this.roam.usnChArray = this.codeplugManager.CompactUShorts(this.roam.usnChArray);
    }
    //------------------------------------------------------------------------------
    /// <summary>设置将编辑的数据</summary>
    public void ShowRoam(DM037_V2.Model.DBT_ROAM roam)
    {
        // ShowRoam only shows values and does not rebuild the lists, so callers pair it with
        // SetRoam.
        this.roam = roam;
        // The stored threshold is offset by 120 to fit the control's range of -120 to -80. A
        // stored 30 shows as -90, and a stored 0 shows as -120.
        numThreshold.Value = this.roam.ucRssiThreshold - 120;
        // strName holds encoded text, and DecodeUnicodeString turns it into the string that
        // appears in the text box.
        this.txtRoamName.Text = this.codeplugManager.DecodeUnicodeString(this.roam.strName);
    }
    /// <summary>
    /// 保存编辑后的配置信息
    /// </summary>
    private void SaveRoam()
    {
        //指定的名称是字符串“要将名称替换为”
        String name = this.codeplugManager.DecodeUnicodeString(this.roam.strName);
        //如果输入名称为空
        if (txtRoamName.Text.Trim() == String.Empty)
        {
            //使用默认名称
            txtRoamName.Text = name;
        }
        //如果出现了重名
        if (this.roamService.RoamNameExists(txtRoamName.Text.Trim(), this.roam.ucRoamId, ((DeviceTreeForm)this.ParentForm).Context))
        {
            //使用默认名称
            txtRoamName.Text = name;
        }
        //切换信道信息为可保存的格式
        this.roam.strName = this.codeplugManager.EncodeUnicodeFixed(txtRoamName.Text.Trim(), 34);
        // This is the reverse of the offset in ShowRoam: -90 plus 120 gives 30. Across the
        // control's range the result lies between 0 and 40, so it fits in a byte. Just before this
        // step, an empty or duplicate name was reset to the stored name, so the encoded name is
        // never blank.
        this.roam.ucRssiThreshold = (byte)Math.Abs(numThreshold.Value + 120);
        // The channel count comes from the array itself, so adding or removing a channel only has
        // to change usnChArray.
        this.roam.ucChNum = (byte)this.codeplugManager.CountUsedUShorts(this.roam.usnChArray);
        //如果是新建的集合组
        if (this.roam.ucRoamId == 255)
        {
            //指派其 ID 号
            this.roam.ucRoamId = this.roamService.FindFreeRoamId(((DeviceTreeForm)this.ParentForm).Context);
            //将其添加到集合组列表
            ((DeviceTreeForm)this.ParentForm).Context.GetRoams().Add(this.roam);
        }
        //如果该集合组已经存在
        else
        {
            //遍历所有集合组，找到该集合组
            for (Int32 i = 0; i < ((DeviceTreeForm)this.ParentForm).Context.GetRoams().Count; i += 1)
            {
                //如果找到了要修改的集合组
                if (this.roam.ucRoamId == ((DeviceTreeForm)this.ParentForm).Context.GetRoams()[i].ucRoamId)
                {
                    //将修改后的数据保存
                    ((DeviceTreeForm)this.ParentForm).Context.GetRoams()[i] = this.roam;
                    // The loop stops at the first roam with the same ucRoamId and replaces that
                    // list entry with this edited object.
                    break;
                }
            }
        }
        //将数据发送到父窗口，用以刷新节点，树节点将使用“ucRoamId”作为“关键字”
        ((DeviceTreeForm)this.ParentForm).SetNodeTag(txtRoamName.Text.Trim(), StringLoader.Lookup(-1786523980) + this.roam.ucRoamId.ToString(), this.roam);
    }
    //------------------------------------------------------------------------------
    /// <summary>将一条信息从不在组源移入不在组</summary>
    private void btnSetMoveUp_Click(object sender, EventArgs e)
    {
        //如果不在组中还有档位可用
        if (this.lstNextGTAR.Items.Count < 16)
        { this.MoveToRoam(); }
        //如果没有可用档位
        else { this.radioProgrammer.ShowErrorMessage(this.ParentForm, CodeplugManager.DisplayTexts["34"]); }
    }
    /// <summary>将一条信息从不在组源移入不在组</summary>
    private void MoveToRoam()
    {
        //获取在组源中选择的项目的 ID 号
        int index = this.lstNextGSRC.SelectedIndex;
        //从“不在组源”获取将移动的项目的类型强制转换
        BFDX_Common.ListItem item = this.lstNextGSRC.SelectedItem as BFDX_Common.ListItem;
        //遍历“不在组”区列表中的每一项
        for (Int32 i = 0; i < this.roam.usnChArray.Length; i += 1)
        {
            //如果遇见 65535，则将待移项目添加进来，退出循环
            if (this.roam.usnChArray[i] == 65535) { this.roam.usnChArray[i] = UInt16.Parse(item.Key); break; }
        }
        //先把信道信息转换为可显示的格式，再初始化
        this.RefreshLists(item, index, true);
        //如果不在组区域还有空闲可添加
        if (this.lstNextGTAR.Items.Count < 16)
        {
            //如果在组源中有选项被选择
            if (this.lstNextGSRC.SelectedItem != null)
            {
                //如果还有空余，则启用添加按钮
                btnSetMoveUp.Enabled = true;
            }
            //如果在组源中没有选项被选择
            else
            {
                //禁用添加按钮
                btnSetMoveUp.Enabled = false;
            }
        }
        //如果不在组区域无空余添加
        else
        {
            //禁用添加按钮
            btnSetMoveUp.Enabled = false;
        }
    }
    //------------------------------------------------------------------------------
    /// <summary>将一条信息从不在组移入不在组源</summary>
    private void btnSetMoveDown_Click(object sender, System.EventArgs e)
    {
        // Capacity is not checked for removal. A roam with no channels still ends up with an empty
        // right list, and the remove button is then turned off by the selection handler.
        this.MoveFromRoam();
    }
    /// <summary>将一条信息从不在组移入不在组源</summary>
    private void MoveFromRoam()
    {
        //获取在不在组中选择的项目的 ID 号
        Int32 index = this.lstNextGTAR.SelectedIndex;
        //从“不在组”获取将移动的项目的类型强制转换
        BFDX_Common.ListItem item = this.lstNextGTAR.SelectedItem as BFDX_Common.ListItem;
        //遍历“不在组”区列表中的每一项
        for (Int32 i = 0; i < this.roam.usnChArray.Length; i += 1)
        {
            //如果找到了要移动的项目
            if (this.roam.usnChArray[i] == UInt16.Parse(item.Key))
            {
                //则将其值置为 65535
                this.roam.usnChArray[i] = 65535;
                //切换单播组的信道信息为可显示的格式
                this.roam.usnChArray = this.codeplugManager.CompactUShorts(this.roam.usnChArray);
                // Only the first slot that matches the key is cleared before the loop stops. The
                // array is compacted right after that, and MoveToRoam fills the first 65535 slot
                // it finds. After the loop, RefreshLists with added false restores the selection
                // by position in the right list. For example, removing the item at index 2 from 5
                // items selects index 2 of the 4 that remain.
                break;
            }
        }
        //先把信道信息转换为可显示的格式，再初始化
        this.RefreshLists(item, index, false);
    }
    //------------------------------------------------------------------------------
    /// <summary>单播组管理选项卡中两个列表框交互时，使“添加”按钮生效</summary>
    private void lstNextGSRC_SelectedValueChanged(object sender, System.EventArgs e)
    {
        //将“sender”作为列表框控件
        System.Windows.Forms.ListBox listBox = sender as System.Windows.Forms.ListBox;
        //如果该列表框控件是有效的，并且选择的项目也有效时
        if (listBox != null && listBox.SelectedItem != null)
        {
            //启用添加按钮
            this.btnSetMoveUp.Enabled = true;
        }
        //如果该列表框控件无效或者没有选择有效的项目时
        else
        {
            //禁用添加按钮
            this.btnSetMoveUp.Enabled = false;
        }
    }
    /// <summary>单播组管理选项卡中两个列表框交互时，使“移除”按钮生效</summary>
    private void lstNextGTAR_SelectedValueChanged(object sender, System.EventArgs e)
    {
        //将“sender”作为列表框控件
        System.Windows.Forms.ListBox listBox = sender as System.Windows.Forms.ListBox;
        //如果该列表框控件是有效的，并且选择的项目也有效时
        if (listBox != null && listBox.SelectedItem != null)
        {
            //获取项目类型强制转换
            BFDX_Common.ListItem item = listBox.SelectedItem as BFDX_Common.ListItem;
            //如果当前所选的数据不是未启用的档位
            if (item.Key != 65534.ToString())
            {
                //使“移除”按钮生效
                this.btnSetMoveDown.Enabled = true;
            }
            //如果当前所选的数据是未启用的档位
            else
            {
                //使“移除”按钮失效
                this.btnSetMoveDown.Enabled = false;
            }
        }
        //如果该列表框控件无效或者没有选择有效的项目时
        else
        {
            //使“移除”按钮失效
            this.btnSetMoveDown.Enabled = false;
        }
    }
    //------------------------------------------------------------------------------
    /// <summary>当校验区域时保存数据</summary>
    private void RoamEditor_Validated(object sender, System.EventArgs e)
    {
        // Validated fires as focus leaves the control, so every edit is saved then. It also fires
        // when tableLayoutPanel_Click moves focus to the panel. That handler first resets an empty
        // or duplicate name to the stored one, and SaveRoam checks the same two cases again.
        this.SaveRoam();
    }
    //------------------------------------------------------------------------------
    /// <summary>跳出编辑文本框</summary>
    private void tableLayoutPanel_Click(object sender, System.EventArgs e)
    {
        //调到有效控件使之产生 Validate 事件
        this.tableLayoutPanel.Select();
        //指定的名称是字符串 “要将名称替换为”
        String name = this.codeplugManager.DecodeUnicodeString(this.roam.strName);
        //如果输入名称为空
        if (this.txtRoamName.Text.Trim() == String.Empty)
        {
            //使用默认名称
            this.txtRoamName.Text = name;
        }
        //如果出现了重名
        if (this.roamService.RoamNameExists(this.txtRoamName.Text.Trim(), this.roam.ucRoamId, ((DeviceTreeForm)this.ParentForm).Context))
        {
            //使用默认名称
            this.txtRoamName.Text = name;
        }
    }
    /// <summary>静态库函数存储器</summary>
    private CodeplugManager codeplugManager = new CodeplugManager();
    /// <summary>静态用户界面刷新器</summary>
    private RadioProgrammer radioProgrammer = new RadioProgrammer();
    /// <summary>集合组静态库函数存储器</summary>
    private RoamService roamService = new RoamService();
    /// <summary>当前选择的集合组</summary>
    private DM037_V2.Model.DBT_ROAM roam = new DM037_V2.Model.DBT_ROAM();
    //------------------------------------------------------------------------------
    /// <summary>释放所有正在使用的资源</summary>
    protected override void Dispose(bool disposing)
    {
        //如果该组件是有效的，并且存在组件
        if (disposing && this.components != null)
        {
            //释放所有正在使用的资源
            this.components.Dispose();
        }
        // The designer components are disposed first, when disposing is true, and the base
        // UserControl cleans up after that.
        base.Dispose(disposing);
    }
    //------------------------------------------------------------------------------
    //--表示“设置选项卡”的实例--
    //------------------------------------------------------------------------------
    /// <summary>设计器支持所需的方法 - 不要修改使用代码编辑器修改此方法的内容</summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.labThreshold = new System.Windows.Forms.Label();
        this.labSetTitle = new System.Windows.Forms.Label();
        this.labNextGSRC = new System.Windows.Forms.Label();
        this.labNextGTAR = new System.Windows.Forms.Label();
        this.lstNextGSRC = new System.Windows.Forms.ListBox();
        this.labRoamName = new System.Windows.Forms.Label();
        this.btnSetMoveDown = new System.Windows.Forms.Button();
        this.btnSetMoveUp = new System.Windows.Forms.Button();
        this.txtRoamName = new System.Windows.Forms.TextBox();
        this.lstNextGTAR = new System.Windows.Forms.ListBox();
        this.numThreshold = new BFDX.Windows.Forms.ExNumericUpDown();
        this.tableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numThreshold)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.AutoScroll = true;
        this.tableLayoutPanel.ColumnCount = 5;
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel.Controls.Add(this.labThreshold, 1, 3);
        this.tableLayoutPanel.Controls.Add(this.labSetTitle, 0, 0);
        this.tableLayoutPanel.Controls.Add(this.labNextGSRC, 1, 5);
        this.tableLayoutPanel.Controls.Add(this.labNextGTAR, 3, 5);
        this.tableLayoutPanel.Controls.Add(this.lstNextGSRC, 1, 6);
        this.tableLayoutPanel.Controls.Add(this.labRoamName, 1, 2);
        this.tableLayoutPanel.Controls.Add(this.btnSetMoveDown, 2, 7);
        this.tableLayoutPanel.Controls.Add(this.btnSetMoveUp, 2, 6);
        this.tableLayoutPanel.Controls.Add(this.txtRoamName, 2, 2);
        this.tableLayoutPanel.Controls.Add(this.lstNextGTAR, 3, 6);
        this.tableLayoutPanel.Controls.Add(this.numThreshold, 2, 3);
        this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel.Name = "bkm";
        this.tableLayoutPanel.RowCount = 11;
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.tableLayoutPanel.Size = new System.Drawing.Size(804, 504);
        this.tableLayoutPanel.TabIndex = 2;
        this.tableLayoutPanel.Click += new System.EventHandler(this.tableLayoutPanel_Click);
        // 
        // labThreshold
        // 
        this.labThreshold.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labThreshold.AutoSize = true;
        this.labThreshold.Location = new System.Drawing.Point(263, 79);
        this.labThreshold.Name = "bkl";
        this.labThreshold.Size = new System.Drawing.Size(95, 12);
        this.labThreshold.TabIndex = 59;
        this.labThreshold.Text = "禁用模块阈值：";
        // 
        // labSetTitle
        // 
        this.labSetTitle.AutoSize = true;
        this.labSetTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tableLayoutPanel.SetColumnSpan(this.labSetTitle, 5);
        this.labSetTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labSetTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
        this.labSetTitle.Location = new System.Drawing.Point(0, 0);
        this.labSetTitle.Margin = new System.Windows.Forms.Padding(0);
        this.labSetTitle.Name = "bkk";
        this.labSetTitle.Size = new System.Drawing.Size(804, 25);
        this.labSetTitle.TabIndex = 58;
        this.labSetTitle.Text = "单播组管理";
        this.labSetTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // labNextGSRC
        // 
        this.labNextGSRC.AutoSize = true;
        this.labNextGSRC.BackColor = System.Drawing.Color.Silver;
        this.labNextGSRC.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labNextGSRC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.labNextGSRC.Location = new System.Drawing.Point(25, 119);
        this.labNextGSRC.Name = "bjf";
        this.labNextGSRC.Size = new System.Drawing.Size(333, 19);
        this.labNextGSRC.TabIndex = 0;
        this.labNextGSRC.Text = "不在组源";
        this.labNextGSRC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // labNextGTAR
        // 
        this.labNextGTAR.AutoSize = true;
        this.labNextGTAR.BackColor = System.Drawing.Color.Silver;
        this.labNextGTAR.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labNextGTAR.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.labNextGTAR.Location = new System.Drawing.Point(445, 119);
        this.labNextGTAR.Name = "bkv";
        this.labNextGTAR.Size = new System.Drawing.Size(333, 19);
        this.labNextGTAR.TabIndex = 1;
        this.labNextGTAR.Text = "不在组";
        this.labNextGTAR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lstNextGSRC
        // 
        this.lstNextGSRC.FormattingEnabled = true;
        this.lstNextGSRC.ItemHeight = 12;
        this.lstNextGSRC.Location = new System.Drawing.Point(25, 141);
        this.lstNextGSRC.Name = "bkn";
        this.tableLayoutPanel.SetRowSpan(this.lstNextGSRC, 3);
        this.lstNextGSRC.Size = new System.Drawing.Size(333, 256);
        this.lstNextGSRC.TabIndex = 0;
        this.lstNextGSRC.SelectedValueChanged += new System.EventHandler(this.lstNextGSRC_SelectedValueChanged);
        // 
        // labRoamName
        // 
        this.labRoamName.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.labRoamName.AutoSize = true;
        this.labRoamName.Location = new System.Drawing.Point(293, 52);
        this.labRoamName.Name = "bjk";
        this.labRoamName.Size = new System.Drawing.Size(65, 12);
        this.labRoamName.TabIndex = 4;
        this.labRoamName.Text = "集合组名：";
        // 
        // btnSetMoveDown
        // 
        this.btnSetMoveDown.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.btnSetMoveDown.AutoSize = true;
        this.btnSetMoveDown.Location = new System.Drawing.Point(364, 169);
        this.btnSetMoveDown.Name = "bkp";
        this.btnSetMoveDown.Size = new System.Drawing.Size(75, 22);
        this.btnSetMoveDown.TabIndex = 6;
        this.btnSetMoveDown.Text = "移除 >>";
        this.btnSetMoveDown.UseVisualStyleBackColor = true;
        this.btnSetMoveDown.Click += new System.EventHandler(this.btnSetMoveDown_Click);
        // 
        // btnSetMoveUp
        // 
        this.btnSetMoveUp.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.btnSetMoveUp.AutoSize = true;
        this.btnSetMoveUp.Location = new System.Drawing.Point(364, 141);
        this.btnSetMoveUp.Name = "bkr";
        this.btnSetMoveUp.Size = new System.Drawing.Size(75, 22);
        this.btnSetMoveUp.TabIndex = 1;
        this.btnSetMoveUp.Text = "<< 添加";
        this.btnSetMoveUp.UseVisualStyleBackColor = true;
        this.btnSetMoveUp.Click += new System.EventHandler(this.btnSetMoveUp_Click);
        // 
        // txtRoamName
        // 
        this.tableLayoutPanel.SetColumnSpan(this.txtRoamName, 2);
        this.txtRoamName.Location = new System.Drawing.Point(366, 48);
        this.txtRoamName.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.txtRoamName.MaxLength = 16;
        this.txtRoamName.Name = "bjj";
        this.txtRoamName.Size = new System.Drawing.Size(281, 21);
        this.txtRoamName.TabIndex = 5;
        // 
        // lstNextGTAR
        // 
        this.lstNextGTAR.FormattingEnabled = true;
        this.lstNextGTAR.ItemHeight = 12;
        this.lstNextGTAR.Location = new System.Drawing.Point(445, 141);
        this.lstNextGTAR.MinimumSize = new System.Drawing.Size(100, 100);
        this.lstNextGTAR.Name = "bks";
        this.tableLayoutPanel.SetRowSpan(this.lstNextGTAR, 3);
        this.lstNextGTAR.Size = new System.Drawing.Size(333, 256);
        this.lstNextGTAR.TabIndex = 3;
        this.lstNextGTAR.SelectedValueChanged += new System.EventHandler(this.lstNextGTAR_SelectedValueChanged);
        // 
        // numThreshold
        // 
        this.numThreshold.Arithmetic = true;
        this.tableLayoutPanel.SetColumnSpan(this.numThreshold, 2);
        this.numThreshold.Location = new System.Drawing.Point(366, 75);
        this.numThreshold.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numThreshold.Maximum = new decimal(new int[] {
        80,
        0,
        0,
        -2147483648});
        this.numThreshold.MaximumText = null;
        this.numThreshold.Minimum = new decimal(new int[] {
        120,
        0,
        0,
        -2147483648});
        this.numThreshold.MinimumText = null;
        this.numThreshold.Name = "bko";
        this.numThreshold.Size = new System.Drawing.Size(200, 21);
        this.numThreshold.TabIndex = 60;
        this.numThreshold.Value = new decimal(new int[] {
        120,
        0,
        0,
        -2147483648});
        // 
        // RoamEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel);
        this.Name = "Roam";
        this.Size = new System.Drawing.Size(804, 504);
        this.Load += new System.EventHandler(this.RoamEditor_Load);
        this.Validated += new System.EventHandler(this.RoamEditor_Validated);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numThreshold)).EndInit();
        this.ResumeLayout(false);
    }
}
