/*
 * Edits one DBT_UPEND record's man-down settings in a WinForms panel. On Load, Reflash sets the
 * localized captions and fills both combo boxes, then LoadSettings copies the record into the
 * controls and re-runs the enable and clamp handlers. When the panel's Validated event fires,
 * RefreshData writes the controls back into that same record and hands it to the parent form's
 * Context. Reflash must run before LoadSettings, because a combo box's SelectedIndex can only be
 * set once its DataSource holds the items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BFDX_Common;
using BFDX.Windows.Forms;
using DM037_V2.Model;


public sealed class UpendSettingsPanel : UserControl
{
	#region IDisposable Members

	protected override void Dispose(bool disposing)
	{
		if(disposing && components != null)
			components.Dispose();

		base.Dispose(disposing);
	}

	#endregion

	#region Components

	private System.ComponentModel.IContainer components;
	private TableLayoutPanel tableLayoutPanel;
	private Label mUpSetLabel;
	private Label label1;
	private ExNumericUpDown preDownTimeNum;
	private CheckBox manDownAlertCheck;
	private ExNumericUpDown mUpCancelTimeNum;
	private Label label2;
	private Label label3;
	private Label label4;
	private ComboBox trigModeCombo;
	private Label label5;
	private ComboBox trigGradientCombo;
	private ExNumericUpDown mUpTriggerTimeNum;
	#endregion

	#region Windows 窗体设计器生成的代码

	/// <summary>
	/// The record being edited. The constructor and LoadSettings replace it, and RefreshData writes
	/// into it in place.
	/// </summary>
	private DBT_UPEND mUpSet = new DBT_UPEND();
	public UpendSettingsPanel(DBT_UPEND mUpSet)
	{
		this.mUpSet = mUpSet;
		
		InitializeComponent();
	}

	#region 事件处理

	private void UpendSettingsPanel_Load(object sender, System.EventArgs e)
	{
		Reflash();
		LoadSettings(mUpSet);
		ValidateData();
	}

	private void UpendSettingsPanel_Click(object sender, System.EventArgs e)
	{
		// Clicking empty space moves focus into the layout panel, so the control that had focus
		// gives it up.
		tableLayoutPanel.Select();
	}

	private void preDownTimeNum_ValueChanged(object sender, System.EventArgs e)
	{
		// Both preDownTimeNum and mUpTriggerTimeNum raise this handler, so the pre-alert time is
		// capped at the trigger time whichever one changes. For example, trigger 10 and pre-alert
		// 15 gives pre-alert 10. Setting Value here raises the event again, but the condition is
		// then false.
		if(preDownTimeNum.Value > mUpTriggerTimeNum.Value)
			preDownTimeNum.Value = mUpTriggerTimeNum.Value;
	}
	private void manDownAlertCheck_CheckedChanged(object sender, System.EventArgs e)
	{
		if(manDownAlertCheck.Checked)
		{
			trigModeCombo.Enabled = true;
			// Mode index 1 disables the gradient combo. This must match the same rule in
			// trigModeCombo_SelectedIndexChanged.
			if(trigModeCombo.SelectedIndex == 1)
			{
				trigGradientCombo.Enabled = false;
			}
			else
			{
				trigGradientCombo.Enabled = true;
			}
			preDownTimeNum.Enabled = true;
			mUpTriggerTimeNum.Enabled = true;
			mUpCancelTimeNum.Enabled = true;
		}
		else
		{
			trigGradientCombo.Enabled = false;
			trigModeCombo.Enabled = false;
			preDownTimeNum.Enabled = false;
			mUpTriggerTimeNum.Enabled = false;
			mUpCancelTimeNum.Enabled = false;
		}

	}

	private void trigModeCombo_SelectedIndexChanged(object sender, EventArgs e)
	{
		if(trigModeCombo.SelectedIndex == 1 || !manDownAlertCheck.Checked)
			trigGradientCombo.Enabled = false;
		else
		{
			trigGradientCombo.Enabled = true;				
		}
	}

	#endregion


	#endregion

	#region 方法
	
	private System.Collections.Generic.IList<BFDX_Common.ListItem> GetTrigModeList()
	{
		IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();

		// The list order gives each option's index, and that index is the byte value LoadSettings
		// reads and RefreshData stores.
		list.Add(new ListItem("0", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786515683)]));
		list.Add(new ListItem("1", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786515616)]));
		list.Add(new ListItem("2", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786515593)]));

		return list;
	}

	private System.Collections.Generic.IList<BFDX_Common.ListItem> GetTrigGradientList()
	{
		IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();

		list.Add(new ListItem("0", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786515590)]));
		list.Add(new ListItem("1", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786515647)]));
		list.Add(new ListItem("2", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786515628)]));

		return list;
	}

	private void Reflash()
	{
		this.label1.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786515621)];
		this.manDownAlertCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786515538)];

		this.label2.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786515531)];
		this.label5.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786515528)];

		this.mUpSetLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786515569)];
		this.label3.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786515566)];
		this.label4.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786515559)];

		trigModeCombo.DisplayMember = "Text";
		trigModeCombo.ValueMember = "key";
		trigModeCombo.DataSource = GetTrigModeList();

		trigGradientCombo.DisplayMember = "Text";
		trigGradientCombo.ValueMember = "key";
		trigGradientCombo.DataSource = GetTrigGradientList();
	}



	public void LoadSettings(DBT_UPEND mUpSet)
	{
		this.mUpSet = mUpSet;
		manDownAlertCheck.Checked = (mUpSet.ucManDown == 1);

		// The index must be 0 to 2 to match the three list items, or the ComboBox throws
		// ArgumentOutOfRangeException.
		trigModeCombo.SelectedIndex = mUpSet.ucTrigMode;
		trigGradientCombo.SelectedIndex = mUpSet.ucTrigGradient;
		this.mUpTriggerTimeNum.Value = mUpSet.ucTrigEntryDelayTime;
		this.mUpCancelTimeNum.Value = mUpSet.ucTrigExitDelayTime;
		// This value must be within 0 to 69, the Maximum of preDownTimeNum.
		this.preDownTimeNum.Value = mUpSet.ucManDownPreAlertTime;
		// These handlers are called directly because setting a property to its current value
		// raises no event. The calls make the clamp and the enabled states match the loaded data.
		preDownTimeNum_ValueChanged(preDownTimeNum, null);
		mUpCancelTimeNum.MaximumText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786515476)];
		manDownAlertCheck_CheckedChanged(manDownAlertCheck, null);
		trigModeCombo_SelectedIndexChanged(trigModeCombo,null);
	}

	private void ValidateData()
	{
	}

	private void RefreshData()
	{
		mUpSet.ucManDown = (byte)(manDownAlertCheck.Checked?1:0);
		mUpSet.ucTrigMode = (byte)trigModeCombo.SelectedIndex;
		mUpSet.ucTrigGradient = (byte)trigGradientCombo.SelectedIndex;
		// The numeric controls allow at most 255, so the byte casts do not overflow.
		mUpSet.ucTrigEntryDelayTime = (byte)this.mUpTriggerTimeNum.Value;
		mUpSet.ucTrigExitDelayTime = (byte)this.mUpCancelTimeNum.Value;
		mUpSet.ucManDownPreAlertTime = (byte)this.preDownTimeNum.Value;
		((DeviceTreeForm)this.ParentForm).Context.UpdateUpend(mUpSet);
	}

	void UpendSettingsPanel_Validated(object sender, EventArgs e)
	{
		RefreshData();
	}
	#endregion

	private void NumericUpDown_KeyPress(object sender, KeyPressEventArgs e)
	{
		ExNumericUpDown numericUpDown = sender as ExNumericUpDown;
		// && binds tighter than ||. Backspace (8) is always allowed. Other keys are allowed only
		// while the text is under 10 characters, and '-' is always rejected.
		if(numericUpDown.Text.Length < 10 && e.KeyChar != '-' || e.KeyChar == 8)
		{
			e.Handled = false;
			return;
		}
		e.Handled = true;

	}


	private void InitializeComponent()
	{
		this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
		this.mUpSetLabel = new System.Windows.Forms.Label();
		this.label1 = new System.Windows.Forms.Label();
		this.mUpTriggerTimeNum = new BFDX.Windows.Forms.ExNumericUpDown();
		this.manDownAlertCheck = new System.Windows.Forms.CheckBox();
		this.label3 = new System.Windows.Forms.Label();
		this.label4 = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.trigModeCombo = new System.Windows.Forms.ComboBox();
		this.label5 = new System.Windows.Forms.Label();
		this.trigGradientCombo = new System.Windows.Forms.ComboBox();
		this.mUpCancelTimeNum = new BFDX.Windows.Forms.ExNumericUpDown();
		this.preDownTimeNum = new BFDX.Windows.Forms.ExNumericUpDown();
		this.tableLayoutPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.mUpTriggerTimeNum)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.mUpCancelTimeNum)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.preDownTimeNum)).BeginInit();
		this.SuspendLayout();
		// 
		// tableLayoutPanel
		// 
		this.tableLayoutPanel.AutoScroll = true;
		this.tableLayoutPanel.ColumnCount = 5;
		this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanel.Controls.Add(this.mUpSetLabel, 1, 5);
		this.tableLayoutPanel.Controls.Add(this.label1, 0, 0);
		this.tableLayoutPanel.Controls.Add(this.mUpTriggerTimeNum, 2, 5);
		this.tableLayoutPanel.Controls.Add(this.manDownAlertCheck, 1, 2);
		this.tableLayoutPanel.Controls.Add(this.label3, 1, 6);
		this.tableLayoutPanel.Controls.Add(this.label4, 1, 7);
		this.tableLayoutPanel.Controls.Add(this.label2, 1, 3);
		this.tableLayoutPanel.Controls.Add(this.trigModeCombo, 2, 3);
		this.tableLayoutPanel.Controls.Add(this.label5, 1, 4);
		this.tableLayoutPanel.Controls.Add(this.trigGradientCombo, 2, 4);
		this.tableLayoutPanel.Controls.Add(this.mUpCancelTimeNum, 2, 6);
		this.tableLayoutPanel.Controls.Add(this.preDownTimeNum, 2, 7);
		this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
		this.tableLayoutPanel.Name = "tableLayoutPanel";
		this.tableLayoutPanel.RowCount = 10;
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel.Size = new System.Drawing.Size(535, 433);
		this.tableLayoutPanel.TabIndex = 4;
		this.tableLayoutPanel.Click += new System.EventHandler(this.UpendSettingsPanel_Click);
		// 
		// mUpSetLabel
		// 
		this.mUpSetLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.mUpSetLabel.AutoSize = true;
		this.mUpSetLabel.Location = new System.Drawing.Point(142, 126);
		this.mUpSetLabel.Name = "mUpSetLabel";
		this.mUpSetLabel.Size = new System.Drawing.Size(65, 12);
		this.mUpSetLabel.TabIndex = 59;
		this.mUpSetLabel.Text = "紧急按钮设置";
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.BackColor = System.Drawing.SystemColors.ActiveBorder;
		this.tableLayoutPanel.SetColumnSpan(this.label1, 5);
		this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.label1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
		this.label1.Location = new System.Drawing.Point(0, 0);
		this.label1.Margin = new System.Windows.Forms.Padding(0);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(535, 25);
		this.label1.TabIndex = 58;
		this.label1.Text = "->平躺检测";
		this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// mUpTriggerTimeNum
		// 
		this.mUpTriggerTimeNum.Arithmetic = true;
		this.mUpTriggerTimeNum.Location = new System.Drawing.Point(215, 122);
		this.mUpTriggerTimeNum.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.mUpTriggerTimeNum.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
		this.mUpTriggerTimeNum.MaximumText = null;
		this.mUpTriggerTimeNum.MinimumText = null;
		this.mUpTriggerTimeNum.Name = "mUpTriggerTimeNum";
		this.mUpTriggerTimeNum.Size = new System.Drawing.Size(213, 21);
		this.mUpTriggerTimeNum.TabIndex = 60;
		this.mUpTriggerTimeNum.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
		this.mUpTriggerTimeNum.ValueChanged += new System.EventHandler(this.preDownTimeNum_ValueChanged);
		this.mUpTriggerTimeNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
		// 
		// manDownAlertCheck
		// 
		this.manDownAlertCheck.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.manDownAlertCheck.AutoSize = true;
		this.manDownAlertCheck.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.manDownAlertCheck.Location = new System.Drawing.Point(135, 48);
		this.manDownAlertCheck.Name = "manDownAlertCheck";
		this.manDownAlertCheck.Size = new System.Drawing.Size(72, 16);
		this.manDownAlertCheck.TabIndex = 61;
		this.manDownAlertCheck.Text = "平躺报警";
		this.manDownAlertCheck.UseVisualStyleBackColor = true;
		this.manDownAlertCheck.CheckedChanged += new System.EventHandler(this.manDownAlertCheck_CheckedChanged);
		// 
		// label3
		// 
		this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(142, 153);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(65, 12);
		this.label3.TabIndex = 62;
		this.label3.Text = "取消时间";
		// 
		// label4
		// 
		this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.label4.AutoSize = true;
		this.label4.Location = new System.Drawing.Point(106, 180);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(101, 12);
		this.label4.TabIndex = 64;
		this.label4.Text = "紧急平躺报警时延";
		// 
		// label2
		// 
		this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(142, 74);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(65, 12);
		this.label2.TabIndex = 66;
		this.label2.Text = "平躺检测模式";
		// 
		// trigModeCombo
		// 
		this.trigModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.trigModeCombo.FormattingEnabled = true;
		this.trigModeCombo.Location = new System.Drawing.Point(215, 70);
		this.trigModeCombo.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.trigModeCombo.Name = "trigModeCombo";
		this.trigModeCombo.Size = new System.Drawing.Size(213, 20);
		this.trigModeCombo.TabIndex = 67;
		this.trigModeCombo.SelectedIndexChanged += new System.EventHandler(this.trigModeCombo_SelectedIndexChanged);
		// 
		// label5
		// 
		this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.label5.AutoSize = true;
		this.label5.Location = new System.Drawing.Point(130, 100);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(77, 12);
		this.label5.TabIndex = 68;
		this.label5.Text = "平躺检测梯度";
		// 
		// trigGradientCombo
		// 
		this.trigGradientCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.trigGradientCombo.FormattingEnabled = true;
		this.trigGradientCombo.Location = new System.Drawing.Point(215, 96);
		this.trigGradientCombo.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.trigGradientCombo.Name = "trigGradientCombo";
		this.trigGradientCombo.Size = new System.Drawing.Size(213, 20);
		this.trigGradientCombo.TabIndex = 69;
		// 
		// mUpCancelTimeNum
		// 
		this.mUpCancelTimeNum.Arithmetic = true;
		this.mUpCancelTimeNum.Location = new System.Drawing.Point(215, 149);
		this.mUpCancelTimeNum.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.mUpCancelTimeNum.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
		this.mUpCancelTimeNum.MaximumText = "1";
		this.mUpCancelTimeNum.MinimumText = null;
		this.mUpCancelTimeNum.Name = "mUpCancelTimeNum";
		this.mUpCancelTimeNum.Size = new System.Drawing.Size(213, 21);
		this.mUpCancelTimeNum.TabIndex = 70;
		this.mUpCancelTimeNum.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
		this.mUpCancelTimeNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
		// 
		// preDownTimeNum
		// 
		this.preDownTimeNum.Arithmetic = true;
		this.preDownTimeNum.Location = new System.Drawing.Point(215, 176);
		this.preDownTimeNum.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.preDownTimeNum.Maximum = new decimal(new int[] {
            69,
            0,
            0,
            0});
		this.preDownTimeNum.MaximumText = null;
		this.preDownTimeNum.MinimumText = null;
		this.preDownTimeNum.Name = "preDownTimeNum";
		this.preDownTimeNum.Size = new System.Drawing.Size(213, 21);
		this.preDownTimeNum.TabIndex = 63;
		this.preDownTimeNum.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
		this.preDownTimeNum.ValueChanged += new System.EventHandler(this.preDownTimeNum_ValueChanged);
		this.preDownTimeNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
		// 
		// UpendSettingsPanel
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.tableLayoutPanel);
		this.Name = "UpendSettingsPanel";
		this.Size = new System.Drawing.Size(535, 433);
		this.Load += new System.EventHandler(this.UpendSettingsPanel_Load);
		this.Validated += new System.EventHandler(this.UpendSettingsPanel_Validated);
		this.tableLayoutPanel.ResumeLayout(false);
		this.tableLayoutPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.mUpTriggerTimeNum)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.mUpCancelTimeNum)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.preDownTimeNum)).EndInit();
		this.ResumeLayout(false);

	}
}
