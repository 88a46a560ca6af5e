using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using BFDX.IO;

using DM037_V2.Model;

using BFDX_Common;

/// <summary>
/// 5トーン送出設定 画面制御クラス
/// </summary>
public sealed class FiveToneSettingsPanel : UserControl
{
	private IContainer components = null;				// 初期化

	/// <summary>
	/// 画面入力管理
	/// </summary>
	private CodeplugManager codeplugManager = new CodeplugManager();

	/// <summary>
	/// 初期処理
	/// </summary>
	public FiveToneSettingsPanel()
	{
		InitializeComponent();
	}

	/// <summary>
	/// フォームロード時
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void A5ToneSignalConfigForm_Load(object sender, EventArgs e)
	{
		// ラベル名称ロード
		LbLoadName();

		// 設定ロード
		ConfigLoad();

		// キャリア検出設定更新
		SetCarrierEnable();
	}


	/// <summary>
	/// キャリア検出設定を非表示にするメソッド
	/// </summary>
	private void SetCarrierEnable()
	{
		ucCarrierDetectTime.Visible = false;
		ucRetryCountLb.Visible = false;
	}


	/// <summary>
	/// ラベルロードメソッド
	/// </summary>
	private void LbLoadName()
	{
		labelTop.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786574816)];
		label1.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786574793)];
		ucSeqOverTimeLb.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786574790)];
		ucWaitAckTimeLb.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786574847)];
		ucRetryCountLb.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786574828)];
	}


	/// <summary>
	/// 設定ロードメソッド
	/// </summary>
	private void ConfigLoad()
	{
		this.excSeqOverTime.Value = ((DeviceTreeForm)this.ParentForm).Context.GetFiveToneSignalConfig().ucSeqOverTime;
		this.ucWaitAckTime.Value = ((DeviceTreeForm)this.ParentForm).Context.GetFiveToneSignalConfig().ucWaitAckTime;
		this.ucRetryCount.Value = ((DeviceTreeForm)this.ParentForm).Context.GetFiveToneSignalConfig().ucRetryCount;
		this.ucCarrierDetectTime.Value = ((DeviceTreeForm)this.ParentForm).Context.GetFiveToneSignalConfig().ucCarrierDetectTime;
		this.ucCarrierDetectTime.MinimumText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554654)];
	}


	/// <summary>
	/// 入力値を設定に保存するメソッド
	/// </summary>
	private void SaveSettings()
	{
		DBT_5TONE_SIGNAL_CONFIG signalConfig = new DBT_5TONE_SIGNAL_CONFIG();

		signalConfig.ucSeqOverTime		= (ushort)this.excSeqOverTime.Value;
		signalConfig.ucWaitAckTime		= (byte)this.ucWaitAckTime.Value;
		signalConfig.ucRetryCount		= (byte)this.ucRetryCount.Value;
		signalConfig.ucCarrierDetectTime= (ushort)this.ucCarrierDetectTime.Value;
		signalConfig.ucReversed = new byte[2];

		((DeviceTreeForm)ParentForm).Context.SetFiveToneSignalConfig(signalConfig);
	}


	/// <summary>
	/// 有効化イベント発生メソッド
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void A5ToneSignalConfigForm_Validated(object sender, EventArgs e)
	{
		SaveSettings();
	}


	/// <summary>
	/// TableLayoutPanelClickイベントメソッド
	/// (フォーカスを移動させる為)
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void tableLayoutPanel_Click(object sender, EventArgs e)
	{
		this.tableLayoutPanel.Select();
	}


	#region Component Designer generated code

	/// <summary> 
	/// 使用されているリソースに後処理を実行します。
	/// </summary>
	/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}



	/// <summary>
	/// フォームの初期化
	/// </summary>
	private void InitializeComponent()
	{
		this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
		this.label1 = new System.Windows.Forms.Label();
		this.excSeqOverTime = new BFDX.Windows.Forms.ExNumericUpDown();
		this.ucSeqOverTimeLb = new System.Windows.Forms.Label();
		this.ucWaitAckTime = new BFDX.Windows.Forms.ExNumericUpDown();
		this.ucWaitAckTimeLb = new System.Windows.Forms.Label();
		this.ucRetryCount = new BFDX.Windows.Forms.ExNumericUpDown();
		this.ucRetryCountLb = new System.Windows.Forms.Label();
		this.ucCarrierDetectTime = new BFDX.Windows.Forms.ExNumericUpDown();
		this.labelTop = new System.Windows.Forms.Label();
		this.tableLayoutPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.excSeqOverTime)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ucWaitAckTime)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ucRetryCount)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ucCarrierDetectTime)).BeginInit();
		this.SuspendLayout();
		// 
		// tableLayoutPanel
		// 
		this.tableLayoutPanel.ColumnCount = 4;
		this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
		this.tableLayoutPanel.Controls.Add(this.label1, 1, 2);
		this.tableLayoutPanel.Controls.Add(this.excSeqOverTime, 2, 2);
		this.tableLayoutPanel.Controls.Add(this.ucSeqOverTimeLb, 1, 3);
		this.tableLayoutPanel.Controls.Add(this.ucWaitAckTime, 2, 3);
		this.tableLayoutPanel.Controls.Add(this.ucWaitAckTimeLb, 1, 4);
		this.tableLayoutPanel.Controls.Add(this.ucRetryCount, 2, 4);
		this.tableLayoutPanel.Controls.Add(this.ucRetryCountLb, 1, 5);
		this.tableLayoutPanel.Controls.Add(this.ucCarrierDetectTime, 2, 5);
		this.tableLayoutPanel.Controls.Add(this.labelTop, 0, 0);
		this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
		this.tableLayoutPanel.Name = "tableLayoutPanel";
		this.tableLayoutPanel.RowCount = 8;
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tableLayoutPanel.Size = new System.Drawing.Size(389, 314);
		this.tableLayoutPanel.TabIndex = 0;
		this.tableLayoutPanel.Click += new System.EventHandler(this.tableLayoutPanel_Click);
		// 
		// label1
		// 
		this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(54, 51);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(137, 12);
		this.label1.TabIndex = 0;
		this.label1.Text = "単一信号送出開始待受時間";
		// 
		// excSeqOverTime
		// 
		this.excSeqOverTime.Arithmetic = true;
		this.excSeqOverTime.Increment = new decimal(new int[] {
        20,
        0,
        0,
        0});
		this.excSeqOverTime.Location = new System.Drawing.Point(199, 48);
		this.excSeqOverTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.excSeqOverTime.Maximum = new decimal(new int[] {
        5100,
        0,
        0,
        0});
		this.excSeqOverTime.MaximumText = null;
		this.excSeqOverTime.Minimum = new decimal(new int[] {
        20,
        0,
        0,
        0});
		this.excSeqOverTime.MinimumText = null;
		this.excSeqOverTime.Name = "excSeqOverTime";
		this.excSeqOverTime.Size = new System.Drawing.Size(120, 21);
		this.excSeqOverTime.TabIndex = 1;
		this.excSeqOverTime.Value = new decimal(new int[] {
        200,
        0,
        0,
        0});
		// 
		// ucSeqOverTimeLb
		// 
		this.ucSeqOverTimeLb.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.ucSeqOverTimeLb.AutoSize = true;
		this.ucSeqOverTimeLb.Location = new System.Drawing.Point(66, 75);
		this.ucSeqOverTimeLb.Name = "ucSeqOverTimeLb";
		this.ucSeqOverTimeLb.Size = new System.Drawing.Size(125, 12);
		this.ucSeqOverTimeLb.TabIndex = 2;
		this.ucSeqOverTimeLb.Text = "信号送出開始待受時間";
		// 
		// ucWaitAckTime
		// 
		this.ucWaitAckTime.Arithmetic = true;
		this.ucWaitAckTime.Location = new System.Drawing.Point(199, 72);
		this.ucWaitAckTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.ucWaitAckTime.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
		this.ucWaitAckTime.MaximumText = null;
		this.ucWaitAckTime.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
		this.ucWaitAckTime.MinimumText = null;
		this.ucWaitAckTime.Name = "ucWaitAckTime";
		this.ucWaitAckTime.Size = new System.Drawing.Size(120, 21);
		this.ucWaitAckTime.TabIndex = 3;
		this.ucWaitAckTime.Value = new decimal(new int[] {
        5,
        0,
        0,
        0});
		// 
		// ucWaitAckTimeLb
		// 
		this.ucWaitAckTimeLb.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.ucWaitAckTimeLb.AutoSize = true;
		this.ucWaitAckTimeLb.Location = new System.Drawing.Point(102, 99);
		this.ucWaitAckTimeLb.Name = "ucWaitAckTimeLb";
		this.ucWaitAckTimeLb.Size = new System.Drawing.Size(89, 12);
		this.ucWaitAckTimeLb.TabIndex = 4;
		this.ucWaitAckTimeLb.Text = "応答待受時間";
		// 
		// ucRetryCount
		// 
		this.ucRetryCount.Arithmetic = true;
		this.ucRetryCount.Location = new System.Drawing.Point(199, 96);
		this.ucRetryCount.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.ucRetryCount.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
		this.ucRetryCount.MaximumText = null;
		this.ucRetryCount.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
		this.ucRetryCount.MinimumText = null;
		this.ucRetryCount.Name = "ucRetryCount";
		this.ucRetryCount.Size = new System.Drawing.Size(120, 21);
		this.ucRetryCount.TabIndex = 5;
		this.ucRetryCount.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
		// 
		// ucRetryCountLb
		// 
		this.ucRetryCountLb.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.ucRetryCountLb.AutoSize = true;
		this.ucRetryCountLb.Location = new System.Drawing.Point(30, 123);
		this.ucRetryCountLb.Name = "ucRetryCountLb";
		this.ucRetryCountLb.Size = new System.Drawing.Size(161, 12);
		this.ucRetryCountLb.TabIndex = 6;
		this.ucRetryCountLb.Text = "信号送出開始自動再送回数";
		// 
		// ucCarrierDetectTime
		// 
		this.ucCarrierDetectTime.Arithmetic = true;
		this.ucCarrierDetectTime.Increment = new decimal(new int[] {
        20,
        0,
        0,
        0});
		this.ucCarrierDetectTime.Location = new System.Drawing.Point(199, 120);
		this.ucCarrierDetectTime.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.ucCarrierDetectTime.Maximum = new decimal(new int[] {
        5100,
        0,
        0,
        0});
		this.ucCarrierDetectTime.MaximumText = null;
		this.ucCarrierDetectTime.Minimum = new decimal(new int[] {
        20,
        0,
        0,
        0});
		this.ucCarrierDetectTime.MinimumText = "アクセス不能範囲";
		this.ucCarrierDetectTime.Name = "ucCarrierDetectTime";
		this.ucCarrierDetectTime.Size = new System.Drawing.Size(120, 21);
		this.ucCarrierDetectTime.TabIndex = 7;
		this.ucCarrierDetectTime.Value = new decimal(new int[] {
        60,
        0,
        0,
        0});
		// 
		// labelTop
		// 
		this.labelTop.AutoSize = true;
		this.labelTop.BackColor = System.Drawing.SystemColors.ActiveBorder;
		this.tableLayoutPanel.SetColumnSpan(this.labelTop, 4);
		this.labelTop.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelTop.Font = new System.Drawing.Font("Meiryo UI", 15.75F, System.Drawing.FontStyle.Bold);
		this.labelTop.Location = new System.Drawing.Point(0, 0);
		this.labelTop.Margin = new System.Windows.Forms.Padding(0);
		this.labelTop.Name = "labelTop";
		this.labelTop.Size = new System.Drawing.Size(389, 25);
		this.labelTop.TabIndex = 43;
		this.labelTop.Text = "５トーン送出制御";
		this.labelTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// FiveToneSettingsPanel
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.tableLayoutPanel);
		this.Name = "A5ToneSignalConfigForm";
		this.Size = new System.Drawing.Size(389, 314);
		this.Load += new System.EventHandler(this.A5ToneSignalConfigForm_Load);
		this.Validated += new System.EventHandler(this.A5ToneSignalConfigForm_Validated);
		this.tableLayoutPanel.ResumeLayout(false);
		this.tableLayoutPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.excSeqOverTime)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ucWaitAckTime)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ucRetryCount)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ucCarrierDetectTime)).EndInit();
		this.ResumeLayout(false);

	}
	#endregion

	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

	private System.Windows.Forms.Label label1;
	private BFDX.Windows.Forms.ExNumericUpDown excSeqOverTime;

	private System.Windows.Forms.Label ucSeqOverTimeLb;
	private BFDX.Windows.Forms.ExNumericUpDown ucWaitAckTime;

	private System.Windows.Forms.Label ucWaitAckTimeLb;
	private BFDX.Windows.Forms.ExNumericUpDown ucRetryCount;

	private System.Windows.Forms.Label ucRetryCountLb;
	private BFDX.Windows.Forms.ExNumericUpDown ucCarrierDetectTime;

	private System.Windows.Forms.Label labelTop;
}//public sealed class FiveToneSettingsPanel
