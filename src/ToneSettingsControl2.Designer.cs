using System;

using System.Windows.Forms;

public sealed partial class ToneSettingsControl2 : UserControl
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private System.Windows.Forms.Label label_ToneNormalType;
    private System.Windows.Forms.ComboBox comboBox_ToneNormalType;
    private System.Windows.Forms.Label label_RepeatCode;
    private System.Windows.Forms.ComboBox comboBox_RepeatCode;
    private System.Windows.Forms.Label label_GroupCallCode;
    private System.Windows.Forms.ComboBox comboBox_GroupCallCode;
    private System.Windows.Forms.Label label_SingleToneDuration;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_SingleToneDuration;
    private System.Windows.Forms.Label label_SingleToneInterval;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_SingleToneInterval;
    private System.Windows.Forms.Label label_SignalAHz_Title;
    private System.Windows.Forms.Label label_SignalBHz_Title;
    private System.Windows.Forms.Label label_SignalCHz_Title;
    private System.Windows.Forms.Label label_SignalDHz_Title;
    private System.Windows.Forms.Label label_SignalEHz_Title;
    private System.Windows.Forms.Label label_SignalFHz_Title;
    private System.Windows.Forms.Label label_SignalGHz_Title;
    private System.Windows.Forms.Label label_SignalHHz_Title;
    private System.Windows.Forms.Label label_Signal1Hz_Title;
    private System.Windows.Forms.Label label_Signal2Hz_Title;
    private System.Windows.Forms.Label label_Signal3Hz_Title;
    private System.Windows.Forms.Label label_Signal4Hz_Title;
    private System.Windows.Forms.Label label_Signal5Hz_Title;
    private System.Windows.Forms.Label label_Signal6Hz_Title;
    private System.Windows.Forms.Label label_Signal7Hz_Title;
    private System.Windows.Forms.Label label_Signal8Hz_Title;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_SignalAHz;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_Signal1Hz;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_SignalBHz;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_Signal2Hz;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_SignalCHz;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_Signal3Hz;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_SignalDHz;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_Signal4Hz;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_SignalEHz;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_Signal5Hz;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_SignalFHz;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_Signal6Hz;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_SignalGHz;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_Signal7Hz;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_SignalHHz;
    private BFDX.Windows.Forms.ExNumericUpDown numericUpDown_Signal8Hz;
    private System.Windows.Forms.Label label_ParaTitle;


    protected override void Dispose(bool isDisposing)
    {
        if (isDisposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(isDisposing);
    }


    private void InitializeComponent()
    {
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.label_ToneNormalType = new System.Windows.Forms.Label();
        this.comboBox_ToneNormalType = new System.Windows.Forms.ComboBox();
        this.label_RepeatCode = new System.Windows.Forms.Label();
        this.comboBox_RepeatCode = new System.Windows.Forms.ComboBox();
        this.label_GroupCallCode = new System.Windows.Forms.Label();
        this.comboBox_GroupCallCode = new System.Windows.Forms.ComboBox();
        this.label_SingleToneDuration = new System.Windows.Forms.Label();
        this.numericUpDown_SingleToneDuration = new BFDX.Windows.Forms.ExNumericUpDown();
        this.label_SingleToneInterval = new System.Windows.Forms.Label();
        this.numericUpDown_SingleToneInterval = new BFDX.Windows.Forms.ExNumericUpDown();
        this.label_SignalAHz_Title = new System.Windows.Forms.Label();
        this.label_SignalBHz_Title = new System.Windows.Forms.Label();
        this.label_SignalCHz_Title = new System.Windows.Forms.Label();
        this.label_SignalDHz_Title = new System.Windows.Forms.Label();
        this.label_SignalEHz_Title = new System.Windows.Forms.Label();
        this.label_SignalFHz_Title = new System.Windows.Forms.Label();
        this.label_SignalGHz_Title = new System.Windows.Forms.Label();
        this.label_SignalHHz_Title = new System.Windows.Forms.Label();
        this.label_Signal1Hz_Title = new System.Windows.Forms.Label();
        this.label_Signal2Hz_Title = new System.Windows.Forms.Label();
        this.label_Signal3Hz_Title = new System.Windows.Forms.Label();
        this.label_Signal4Hz_Title = new System.Windows.Forms.Label();
        this.label_Signal5Hz_Title = new System.Windows.Forms.Label();
        this.label_Signal6Hz_Title = new System.Windows.Forms.Label();
        this.label_Signal7Hz_Title = new System.Windows.Forms.Label();
        this.label_Signal8Hz_Title = new System.Windows.Forms.Label();
        this.numericUpDown_SignalAHz = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numericUpDown_Signal1Hz = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numericUpDown_SignalBHz = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numericUpDown_Signal2Hz = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numericUpDown_SignalCHz = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numericUpDown_Signal3Hz = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numericUpDown_SignalDHz = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numericUpDown_Signal4Hz = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numericUpDown_SignalEHz = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numericUpDown_Signal5Hz = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numericUpDown_SignalFHz = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numericUpDown_Signal6Hz = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numericUpDown_SignalGHz = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numericUpDown_Signal7Hz = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numericUpDown_SignalHHz = new BFDX.Windows.Forms.ExNumericUpDown();
        this.numericUpDown_Signal8Hz = new BFDX.Windows.Forms.ExNumericUpDown();
        this.label_ParaTitle = new System.Windows.Forms.Label();

        this.tableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SingleToneDuration)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SingleToneInterval)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SignalAHz)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Signal1Hz)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SignalBHz)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Signal2Hz)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SignalCHz)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Signal3Hz)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SignalDHz)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Signal4Hz)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SignalEHz)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Signal5Hz)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SignalFHz)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Signal6Hz)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SignalGHz)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Signal7Hz)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SignalHHz)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Signal8Hz)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.ColumnCount = 6;
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));

        this.tableLayoutPanel.Controls.Add(label_ToneNormalType, 2, 2);
        this.tableLayoutPanel.Controls.Add(comboBox_ToneNormalType, 3, 2);
        this.tableLayoutPanel.Controls.Add(label_RepeatCode, 2, 3);
        this.tableLayoutPanel.Controls.Add(comboBox_RepeatCode, 3, 3);
        this.tableLayoutPanel.Controls.Add(label_GroupCallCode, 2, 4);
        this.tableLayoutPanel.Controls.Add(comboBox_GroupCallCode, 3, 4);
        this.tableLayoutPanel.Controls.Add(label_SingleToneDuration, 2, 5);
        this.tableLayoutPanel.Controls.Add(numericUpDown_SingleToneDuration, 3, 5);
        this.tableLayoutPanel.Controls.Add(label_SingleToneInterval, 2, 6);
        this.tableLayoutPanel.Controls.Add(numericUpDown_SingleToneInterval, 3, 6);
        this.tableLayoutPanel.Controls.Add(label_SignalAHz_Title, 1, 8);
        this.tableLayoutPanel.Controls.Add(label_SignalBHz_Title, 3, 8);
        this.tableLayoutPanel.Controls.Add(label_SignalCHz_Title, 1, 9);
        this.tableLayoutPanel.Controls.Add(label_SignalDHz_Title, 3, 9);
        this.tableLayoutPanel.Controls.Add(label_SignalEHz_Title, 1, 10);
        this.tableLayoutPanel.Controls.Add(label_SignalFHz_Title, 3, 10);
        this.tableLayoutPanel.Controls.Add(label_SignalGHz_Title, 1, 11);
        this.tableLayoutPanel.Controls.Add(label_SignalHHz_Title, 3, 11);
        this.tableLayoutPanel.Controls.Add(label_Signal1Hz_Title, 1, 12);
        this.tableLayoutPanel.Controls.Add(label_Signal2Hz_Title, 3, 12);
        this.tableLayoutPanel.Controls.Add(label_Signal3Hz_Title, 1, 13);
        this.tableLayoutPanel.Controls.Add(label_Signal4Hz_Title, 3, 13);
        this.tableLayoutPanel.Controls.Add(label_Signal5Hz_Title, 1, 14);
        this.tableLayoutPanel.Controls.Add(label_Signal6Hz_Title, 3, 14);
        this.tableLayoutPanel.Controls.Add(label_Signal7Hz_Title, 1, 15);
        this.tableLayoutPanel.Controls.Add(label_Signal8Hz_Title, 3, 15);
        this.tableLayoutPanel.Controls.Add(numericUpDown_SignalAHz, 2, 8);
        this.tableLayoutPanel.Controls.Add(numericUpDown_Signal1Hz, 4, 8);
        this.tableLayoutPanel.Controls.Add(numericUpDown_SignalBHz, 2, 9);
        this.tableLayoutPanel.Controls.Add(numericUpDown_Signal2Hz, 4, 9);
        this.tableLayoutPanel.Controls.Add(numericUpDown_SignalCHz, 2, 10);
        this.tableLayoutPanel.Controls.Add(numericUpDown_Signal3Hz, 4, 10);
        this.tableLayoutPanel.Controls.Add(numericUpDown_SignalDHz, 2, 11);
        this.tableLayoutPanel.Controls.Add(numericUpDown_Signal4Hz, 4, 11);
        this.tableLayoutPanel.Controls.Add(numericUpDown_SignalEHz, 2, 12);
        this.tableLayoutPanel.Controls.Add(numericUpDown_Signal5Hz, 4, 12);
        this.tableLayoutPanel.Controls.Add(numericUpDown_SignalFHz, 2, 13);
        this.tableLayoutPanel.Controls.Add(numericUpDown_Signal6Hz, 4, 13);
        this.tableLayoutPanel.Controls.Add(numericUpDown_SignalGHz, 2, 14);
        this.tableLayoutPanel.Controls.Add(numericUpDown_Signal7Hz, 4, 14);
        this.tableLayoutPanel.Controls.Add(numericUpDown_SignalHHz, 2, 15);
        this.tableLayoutPanel.Controls.Add(numericUpDown_Signal8Hz, 4, 15);
        this.tableLayoutPanel.Controls.Add(label_ParaTitle, 0, 0);
        this.tableLayoutPanel.Dock = DockStyle.Fill;
        this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel.Name = "tableLayoutPanel";
        this.tableLayoutPanel.RowCount = 20;
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.Size = new System.Drawing.Size(465, 428);
        this.tableLayoutPanel.TabIndex = 2;
        this.tableLayoutPanel.Click += new EventHandler(this.SingleToneSignal_Click);
        // 
        // label_ToneNormalType
        // 
        this.label_ToneNormalType.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_ToneNormalType.AutoSize = true;
        this.label_ToneNormalType.Location = new System.Drawing.Point(139, 50);
        this.label_ToneNormalType.Name = "label_ToneNormalType";
        this.label_ToneNormalType.Size = new System.Drawing.Size(89, 12);
        this.label_ToneNormalType.TabIndex = 0;
        this.label_ToneNormalType.Text = "Tone NormalType";
        // 
        // comboBox_ToneNormalType
        // 
        this.comboBox_ToneNormalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBox_ToneNormalType.FormattingEnabled = true;
        this.comboBox_ToneNormalType.Location = new System.Drawing.Point(236, 48);
        this.comboBox_ToneNormalType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBox_ToneNormalType.Name = "comboBox_ToneNormalType";
        this.comboBox_ToneNormalType.Size = new System.Drawing.Size(94, 20);
        this.comboBox_ToneNormalType.TabIndex = 1;
        this.comboBox_ToneNormalType.SelectedIndexChanged += new EventHandler(this.ToneNormalType_SelectedIndexChanged);
        // 
        // label_RepeatCode
        // 
        this.label_RepeatCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_RepeatCode.AutoSize = true;
        this.label_RepeatCode.Location = new System.Drawing.Point(175, 73);
        this.label_RepeatCode.Name = "label_RepeatCode";
        this.label_RepeatCode.Size = new System.Drawing.Size(53, 12);
        this.label_RepeatCode.TabIndex = 2;
        this.label_RepeatCode.Text = "Repeat";
        // 
        // comboBox_RepeatCode
        // 
        this.comboBox_RepeatCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBox_RepeatCode.FormattingEnabled = true;
        this.comboBox_RepeatCode.Location = new System.Drawing.Point(236, 71);
        this.comboBox_RepeatCode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBox_RepeatCode.Name = "comboBox_RepeatCode";
        this.comboBox_RepeatCode.Size = new System.Drawing.Size(94, 20);
        this.comboBox_RepeatCode.TabIndex = 3;
        // 
        // label_GroupCallCode
        // 
        this.label_GroupCallCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_GroupCallCode.AutoSize = true;
        this.label_GroupCallCode.Location = new System.Drawing.Point(175, 96);
        this.label_GroupCallCode.Name = "label_GroupCallCode";
        this.label_GroupCallCode.Size = new System.Drawing.Size(53, 12);
        this.label_GroupCallCode.TabIndex = 4;
        this.label_GroupCallCode.Text = "GroupCall";
        // 
        // comboBox_GroupCallCode
        // 
        this.comboBox_GroupCallCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBox_GroupCallCode.FormattingEnabled = true;
        this.comboBox_GroupCallCode.Location = new System.Drawing.Point(236, 94);
        this.comboBox_GroupCallCode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.comboBox_GroupCallCode.Name = "comboBox_GroupCallCode";
        this.comboBox_GroupCallCode.Size = new System.Drawing.Size(94, 20);
        this.comboBox_GroupCallCode.TabIndex = 5;
        // 
        // label_SingleToneDuration
        // 
        this.label_SingleToneDuration.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_SingleToneDuration.AutoSize = true;
        this.label_SingleToneDuration.Location = new System.Drawing.Point(115, 114);
        this.label_SingleToneDuration.Name = "label_SingleToneDuration";
        this.label_SingleToneDuration.Size = new System.Drawing.Size(113, 24);
        this.label_SingleToneDuration.TabIndex = 6;
        this.label_SingleToneDuration.Text = "Duration";
        // 
        // numericUpDown_SingleToneDuration
        // 
        this.numericUpDown_SingleToneDuration.Arithmetic = true;
        this.numericUpDown_SingleToneDuration.Location = new System.Drawing.Point(236, 117);
        this.numericUpDown_SingleToneDuration.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDown_SingleToneDuration.Maximum = new decimal(new int[] {
        155,
        0,
        0,
        0});
        this.numericUpDown_SingleToneDuration.MaximumText = null;
        this.numericUpDown_SingleToneDuration.Minimum = new decimal(new int[] {
        33,
        0,
        0,
        0});
        this.numericUpDown_SingleToneDuration.MinimumText = null;
        this.numericUpDown_SingleToneDuration.Name = "numericUpDown_SingleToneDuration";
        this.numericUpDown_SingleToneDuration.Size = new System.Drawing.Size(94, 21);
        this.numericUpDown_SingleToneDuration.TabIndex = 7;
        this.numericUpDown_SingleToneDuration.Value = new decimal(new int[] {
        40,
        0,
        0,
        0});
        // 
        // label_SingleToneInterval
        // 
        this.label_SingleToneInterval.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_SingleToneInterval.AutoSize = true;
        this.label_SingleToneInterval.Location = new System.Drawing.Point(115, 138);
        this.label_SingleToneInterval.Name = "label_SingleToneInterval";
        this.label_SingleToneInterval.Size = new System.Drawing.Size(113, 24);
        this.label_SingleToneInterval.TabIndex = 8;
        this.label_SingleToneInterval.Text = "Interval";
        // 
        // numericUpDown_SingleToneInterval
        // 
        this.numericUpDown_SingleToneInterval.Arithmetic = true;
        this.numericUpDown_SingleToneInterval.Location = new System.Drawing.Point(236, 141);
        this.numericUpDown_SingleToneInterval.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDown_SingleToneInterval.Maximum = new decimal(new int[] {
        500,
        0,
        0,
        0});
        this.numericUpDown_SingleToneInterval.MaximumText = null;
        this.numericUpDown_SingleToneInterval.Minimum = new decimal(new int[] {
        50,
        0,
        0,
        0});
        this.numericUpDown_SingleToneInterval.MinimumText = null;
        this.numericUpDown_SingleToneInterval.Name = "numericUpDown_SingleToneInterval";
        this.numericUpDown_SingleToneInterval.Size = new System.Drawing.Size(94, 21);
        this.numericUpDown_SingleToneInterval.TabIndex = 9;
        this.numericUpDown_SingleToneInterval.Value = new decimal(new int[] {
        60,
        0,
        0,
        0});
        // 
        // label_SignalAHz_Title
        // 
        this.label_SignalAHz_Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_SignalAHz_Title.AutoSize = true;
        this.label_SignalAHz_Title.Location = new System.Drawing.Point(51, 183);
        this.label_SignalAHz_Title.Name = "label_SignalAHz_Title";
        this.label_SignalAHz_Title.Size = new System.Drawing.Size(47, 24);
        this.label_SignalAHz_Title.TabIndex = 10;
        this.label_SignalAHz_Title.Text = "Tone A";
        // 
        // label_SignalBHz_Title
        // 
        this.label_SignalBHz_Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_SignalBHz_Title.AutoSize = true;
        this.label_SignalBHz_Title.Location = new System.Drawing.Point(253, 189);
        this.label_SignalBHz_Title.Name = "label_SignalBHz_Title";
        this.label_SignalBHz_Title.Size = new System.Drawing.Size(77, 12);
        this.label_SignalBHz_Title.TabIndex = 12;
        this.label_SignalBHz_Title.Text = "Tone 5";
        // 
        // label_SignalCHz_Title
        // 
        this.label_SignalCHz_Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_SignalCHz_Title.AutoSize = true;
        this.label_SignalCHz_Title.Location = new System.Drawing.Point(51, 207);
        this.label_SignalCHz_Title.Name = "label_SignalCHz_Title";
        this.label_SignalCHz_Title.Size = new System.Drawing.Size(47, 24);
        this.label_SignalCHz_Title.TabIndex = 14;
        this.label_SignalCHz_Title.Text = "Tone B";
        // 
        // label_SignalDHz_Title
        // 
        this.label_SignalDHz_Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_SignalDHz_Title.AutoSize = true;
        this.label_SignalDHz_Title.Location = new System.Drawing.Point(253, 213);
        this.label_SignalDHz_Title.Name = "label_SignalDHz_Title";
        this.label_SignalDHz_Title.Size = new System.Drawing.Size(77, 12);
        this.label_SignalDHz_Title.TabIndex = 16;
        this.label_SignalDHz_Title.Text = "Tone 6";
        // 
        // label_SignalEHz_Title
        // 
        this.label_SignalEHz_Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_SignalEHz_Title.AutoSize = true;
        this.label_SignalEHz_Title.Location = new System.Drawing.Point(51, 231);
        this.label_SignalEHz_Title.Name = "label_SignalEHz_Title";
        this.label_SignalEHz_Title.Size = new System.Drawing.Size(47, 24);
        this.label_SignalEHz_Title.TabIndex = 18;
        this.label_SignalEHz_Title.Text = "Tone C";
        // 
        // label_SignalFHz_Title
        // 
        this.label_SignalFHz_Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_SignalFHz_Title.AutoSize = true;
        this.label_SignalFHz_Title.Location = new System.Drawing.Point(253, 237);
        this.label_SignalFHz_Title.Name = "label_SignalFHz_Title";
        this.label_SignalFHz_Title.Size = new System.Drawing.Size(77, 12);
        this.label_SignalFHz_Title.TabIndex = 20;
        this.label_SignalFHz_Title.Text = "Tone 7";
        // 
        // label_SignalGHz_Title
        // 
        this.label_SignalGHz_Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_SignalGHz_Title.AutoSize = true;
        this.label_SignalGHz_Title.Location = new System.Drawing.Point(51, 255);
        this.label_SignalGHz_Title.Name = "label_SignalGHz_Title";
        this.label_SignalGHz_Title.Size = new System.Drawing.Size(47, 24);
        this.label_SignalGHz_Title.TabIndex = 22;
        this.label_SignalGHz_Title.Text = "Tone D";
        // 
        // label_SignalHHz_Title
        // 
        this.label_SignalHHz_Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_SignalHHz_Title.AutoSize = true;
        this.label_SignalHHz_Title.Location = new System.Drawing.Point(253, 261);
        this.label_SignalHHz_Title.Name = "label_SignalHHz_Title";
        this.label_SignalHHz_Title.Size = new System.Drawing.Size(77, 12);
        this.label_SignalHHz_Title.TabIndex = 24;
        this.label_SignalHHz_Title.Text = "Tone 8";
        // 
        // label_Signal1Hz_Title
        // 
        this.label_Signal1Hz_Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_Signal1Hz_Title.AutoSize = true;
        this.label_Signal1Hz_Title.Location = new System.Drawing.Point(51, 279);
        this.label_Signal1Hz_Title.Name = "label_Signal1Hz_Title";
        this.label_Signal1Hz_Title.Size = new System.Drawing.Size(47, 24);
        this.label_Signal1Hz_Title.TabIndex = 26;
        this.label_Signal1Hz_Title.Text = "Tone 1";
        // 
        // label_Signal2Hz_Title
        // 
        this.label_Signal2Hz_Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_Signal2Hz_Title.AutoSize = true;
        this.label_Signal2Hz_Title.Location = new System.Drawing.Point(253, 285);
        this.label_Signal2Hz_Title.Name = "label_Signal2Hz_Title";
        this.label_Signal2Hz_Title.Size = new System.Drawing.Size(77, 12);
        this.label_Signal2Hz_Title.TabIndex = 28;
        this.label_Signal2Hz_Title.Text = "Tone 9";
        // 
        // label_Signal3Hz_Title
        // 
        this.label_Signal3Hz_Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_Signal3Hz_Title.AutoSize = true;
        this.label_Signal3Hz_Title.Location = new System.Drawing.Point(51, 303);
        this.label_Signal3Hz_Title.Name = "label_Signal3Hz_Title";
        this.label_Signal3Hz_Title.Size = new System.Drawing.Size(47, 24);
        this.label_Signal3Hz_Title.TabIndex = 30;
        this.label_Signal3Hz_Title.Text = "Tone 2";
        // 
        // label_Signal4Hz_Title
        // 
        this.label_Signal4Hz_Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_Signal4Hz_Title.AutoSize = true;
        this.label_Signal4Hz_Title.Location = new System.Drawing.Point(253, 309);
        this.label_Signal4Hz_Title.Name = "label_Signal4Hz_Title";
        this.label_Signal4Hz_Title.Size = new System.Drawing.Size(77, 12);
        this.label_Signal4Hz_Title.TabIndex = 32;
        this.label_Signal4Hz_Title.Text = "Tone 10";
        // 
        // label_Signal5Hz_Title
        // 
        this.label_Signal5Hz_Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_Signal5Hz_Title.AutoSize = true;
        this.label_Signal5Hz_Title.Location = new System.Drawing.Point(51, 327);
        this.label_Signal5Hz_Title.Name = "label_Signal5Hz_Title";
        this.label_Signal5Hz_Title.Size = new System.Drawing.Size(47, 24);
        this.label_Signal5Hz_Title.TabIndex = 34;
        this.label_Signal5Hz_Title.Text = "Tone 3";
        // 
        // label_Signal6Hz_Title
        // 
        this.label_Signal6Hz_Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_Signal6Hz_Title.AutoSize = true;
        this.label_Signal6Hz_Title.Location = new System.Drawing.Point(253, 333);
        this.label_Signal6Hz_Title.Name = "label_Signal6Hz_Title";
        this.label_Signal6Hz_Title.Size = new System.Drawing.Size(77, 12);
        this.label_Signal6Hz_Title.TabIndex = 36;
        this.label_Signal6Hz_Title.Text = "Tone 11";
        // 
        // label_Signal7Hz_Title
        // 
        this.label_Signal7Hz_Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_Signal7Hz_Title.AutoSize = true;
        this.label_Signal7Hz_Title.Location = new System.Drawing.Point(51, 351);
        this.label_Signal7Hz_Title.Name = "label_Signal7Hz_Title";
        this.label_Signal7Hz_Title.Size = new System.Drawing.Size(47, 24);
        this.label_Signal7Hz_Title.TabIndex = 38;
        this.label_Signal7Hz_Title.Text = "Tone 4";
        // 
        // label_Signal8Hz_Title
        // 
        this.label_Signal8Hz_Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label_Signal8Hz_Title.AutoSize = true;
        this.label_Signal8Hz_Title.Location = new System.Drawing.Point(253, 357);
        this.label_Signal8Hz_Title.Name = "label_Signal8Hz_Title";
        this.label_Signal8Hz_Title.Size = new System.Drawing.Size(77, 12);
        this.label_Signal8Hz_Title.TabIndex = 40;
        this.label_Signal8Hz_Title.Text = "Tone 12";
        // 
        // numericUpDown_SignalAHz
        // 
        this.numericUpDown_SignalAHz.Arithmetic = true;
        this.numericUpDown_SignalAHz.DecimalPlaces = 1;
        this.numericUpDown_SignalAHz.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.numericUpDown_SignalAHz.Location = new System.Drawing.Point(106, 186);
        this.numericUpDown_SignalAHz.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDown_SignalAHz.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.numericUpDown_SignalAHz.MaximumText = null;
        this.numericUpDown_SignalAHz.MinimumText = "0.0";
        this.numericUpDown_SignalAHz.Name = "numericUpDown_SignalAHz";
        this.numericUpDown_SignalAHz.Size = new System.Drawing.Size(96, 21);
        this.numericUpDown_SignalAHz.TabIndex = 41;
        this.numericUpDown_SignalAHz.Value = new decimal(new int[] {
        2880,
        0,
        0,
        65536});
        this.numericUpDown_SignalAHz.KeyUp += new KeyEventHandler(this.NumericUpDown_KeyUp_NotNeg);
        this.numericUpDown_SignalAHz.Leave += new EventHandler(this.NumericUpDown_Leave_NotNeg);
        this.numericUpDown_SignalAHz.MouseUp += new MouseEventHandler(this.NumericUpDown_MouseUp_NotNeg);
        // 
        // numericUpDown_Signal1Hz
        // 
        this.numericUpDown_Signal1Hz.Arithmetic = true;
        this.numericUpDown_Signal1Hz.DecimalPlaces = 1;
        this.numericUpDown_Signal1Hz.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.numericUpDown_Signal1Hz.Location = new System.Drawing.Point(338, 186);
        this.numericUpDown_Signal1Hz.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDown_Signal1Hz.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.numericUpDown_Signal1Hz.MaximumText = null;
        this.numericUpDown_Signal1Hz.MinimumText = "0.0";
        this.numericUpDown_Signal1Hz.Name = "numericUpDown_Signal1Hz";
        this.numericUpDown_Signal1Hz.Size = new System.Drawing.Size(86, 21);
        this.numericUpDown_Signal1Hz.TabIndex = 42;
        this.numericUpDown_Signal1Hz.Value = new decimal(new int[] {
        2880,
        0,
        0,
        65536});
        this.numericUpDown_Signal1Hz.KeyUp += new KeyEventHandler(this.NumericUpDown_KeyUp_NotNeg);
        this.numericUpDown_Signal1Hz.Leave += new EventHandler(this.NumericUpDown_Leave_NotNeg);
        this.numericUpDown_Signal1Hz.MouseUp += new MouseEventHandler(this.NumericUpDown_MouseUp_NotNeg);
        // 
        // numericUpDown_SignalBHz
        // 
        this.numericUpDown_SignalBHz.Arithmetic = true;
        this.numericUpDown_SignalBHz.DecimalPlaces = 1;
        this.numericUpDown_SignalBHz.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.numericUpDown_SignalBHz.Location = new System.Drawing.Point(106, 210);
        this.numericUpDown_SignalBHz.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDown_SignalBHz.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.numericUpDown_SignalBHz.MaximumText = null;
        this.numericUpDown_SignalBHz.MinimumText = "0.0";
        this.numericUpDown_SignalBHz.Name = "numericUpDown_SignalBHz";
        this.numericUpDown_SignalBHz.Size = new System.Drawing.Size(96, 21);
        this.numericUpDown_SignalBHz.TabIndex = 43;
        this.numericUpDown_SignalBHz.Value = new decimal(new int[] {
        2880,
        0,
        0,
        65536});
        this.numericUpDown_SignalBHz.KeyUp += new KeyEventHandler(this.NumericUpDown_KeyUp_NotNeg);
        this.numericUpDown_SignalBHz.Leave += new EventHandler(this.NumericUpDown_Leave_NotNeg);
        this.numericUpDown_SignalBHz.MouseUp += new MouseEventHandler(this.NumericUpDown_MouseUp_NotNeg);
        // 
        // numericUpDown_Signal2Hz
        // 
        this.numericUpDown_Signal2Hz.Arithmetic = true;
        this.numericUpDown_Signal2Hz.DecimalPlaces = 1;
        this.numericUpDown_Signal2Hz.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.numericUpDown_Signal2Hz.Location = new System.Drawing.Point(338, 210);
        this.numericUpDown_Signal2Hz.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDown_Signal2Hz.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.numericUpDown_Signal2Hz.MaximumText = null;
        this.numericUpDown_Signal2Hz.MinimumText = "0.0";
        this.numericUpDown_Signal2Hz.Name = "numericUpDown_Signal2Hz";
        this.numericUpDown_Signal2Hz.Size = new System.Drawing.Size(86, 21);
        this.numericUpDown_Signal2Hz.TabIndex = 44;
        this.numericUpDown_Signal2Hz.Value = new decimal(new int[] {
        2880,
        0,
        0,
        65536});
        this.numericUpDown_Signal2Hz.KeyUp += new KeyEventHandler(this.NumericUpDown_KeyUp_NotNeg);
        this.numericUpDown_Signal2Hz.Leave += new EventHandler(this.NumericUpDown_Leave_NotNeg);
        this.numericUpDown_Signal2Hz.MouseUp += new MouseEventHandler(this.NumericUpDown_MouseUp_NotNeg);
        // 
        // numericUpDown_SignalCHz
        // 
        this.numericUpDown_SignalCHz.Arithmetic = true;
        this.numericUpDown_SignalCHz.DecimalPlaces = 1;
        this.numericUpDown_SignalCHz.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.numericUpDown_SignalCHz.Location = new System.Drawing.Point(106, 234);
        this.numericUpDown_SignalCHz.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDown_SignalCHz.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.numericUpDown_SignalCHz.MaximumText = null;
        this.numericUpDown_SignalCHz.MinimumText = "0.0";
        this.numericUpDown_SignalCHz.Name = "numericUpDown_SignalCHz";
        this.numericUpDown_SignalCHz.Size = new System.Drawing.Size(96, 21);
        this.numericUpDown_SignalCHz.TabIndex = 45;
        this.numericUpDown_SignalCHz.Value = new decimal(new int[] {
        2880,
        0,
        0,
        65536});
        this.numericUpDown_SignalCHz.KeyUp += new KeyEventHandler(this.NumericUpDown_KeyUp_NotNeg);
        this.numericUpDown_SignalCHz.Leave += new EventHandler(this.NumericUpDown_Leave_NotNeg);
        this.numericUpDown_SignalCHz.MouseUp += new MouseEventHandler(this.NumericUpDown_MouseUp_NotNeg);
        // 
        // numericUpDown_Signal3Hz
        // 
        this.numericUpDown_Signal3Hz.Arithmetic = true;
        this.numericUpDown_Signal3Hz.DecimalPlaces = 1;
        this.numericUpDown_Signal3Hz.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.numericUpDown_Signal3Hz.Location = new System.Drawing.Point(338, 234);
        this.numericUpDown_Signal3Hz.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDown_Signal3Hz.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.numericUpDown_Signal3Hz.MaximumText = null;
        this.numericUpDown_Signal3Hz.MinimumText = "0.0";
        this.numericUpDown_Signal3Hz.Name = "numericUpDown_Signal3Hz";
        this.numericUpDown_Signal3Hz.Size = new System.Drawing.Size(86, 21);
        this.numericUpDown_Signal3Hz.TabIndex = 46;
        this.numericUpDown_Signal3Hz.Value = new decimal(new int[] {
        2880,
        0,
        0,
        65536});
        this.numericUpDown_Signal3Hz.KeyUp += new KeyEventHandler(this.NumericUpDown_KeyUp_NotNeg);
        this.numericUpDown_Signal3Hz.Leave += new EventHandler(this.NumericUpDown_Leave_NotNeg);
        this.numericUpDown_Signal3Hz.MouseUp += new MouseEventHandler(this.NumericUpDown_MouseUp_NotNeg);
        // 
        // numericUpDown_SignalDHz
        // 
        this.numericUpDown_SignalDHz.Arithmetic = true;
        this.numericUpDown_SignalDHz.DecimalPlaces = 1;
        this.numericUpDown_SignalDHz.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.numericUpDown_SignalDHz.Location = new System.Drawing.Point(106, 258);
        this.numericUpDown_SignalDHz.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDown_SignalDHz.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.numericUpDown_SignalDHz.MaximumText = null;
        this.numericUpDown_SignalDHz.MinimumText = "0.0";
        this.numericUpDown_SignalDHz.Name = "numericUpDown_SignalDHz";
        this.numericUpDown_SignalDHz.Size = new System.Drawing.Size(96, 21);
        this.numericUpDown_SignalDHz.TabIndex = 47;
        this.numericUpDown_SignalDHz.Value = new decimal(new int[] {
        2880,
        0,
        0,
        65536});
        this.numericUpDown_SignalDHz.KeyUp += new KeyEventHandler(this.NumericUpDown_KeyUp_NotNeg);
        this.numericUpDown_SignalDHz.Leave += new EventHandler(this.NumericUpDown_Leave_NotNeg);
        this.numericUpDown_SignalDHz.MouseUp += new MouseEventHandler(this.NumericUpDown_MouseUp_NotNeg);
        // 
        // numericUpDown_Signal4Hz
        // 
        this.numericUpDown_Signal4Hz.Arithmetic = true;
        this.numericUpDown_Signal4Hz.DecimalPlaces = 1;
        this.numericUpDown_Signal4Hz.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.numericUpDown_Signal4Hz.Location = new System.Drawing.Point(338, 258);
        this.numericUpDown_Signal4Hz.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDown_Signal4Hz.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.numericUpDown_Signal4Hz.MaximumText = null;
        this.numericUpDown_Signal4Hz.MinimumText = "0.0";
        this.numericUpDown_Signal4Hz.Name = "numericUpDown_Signal4Hz";
        this.numericUpDown_Signal4Hz.Size = new System.Drawing.Size(86, 21);
        this.numericUpDown_Signal4Hz.TabIndex = 48;
        this.numericUpDown_Signal4Hz.Value = new decimal(new int[] {
        2880,
        0,
        0,
        65536});
        this.numericUpDown_Signal4Hz.KeyUp += new KeyEventHandler(this.NumericUpDown_KeyUp_NotNeg);
        this.numericUpDown_Signal4Hz.Leave += new EventHandler(this.NumericUpDown_Leave_NotNeg);
        this.numericUpDown_Signal4Hz.MouseUp += new MouseEventHandler(this.NumericUpDown_MouseUp_NotNeg);
        // 
        // numericUpDown_SignalEHz
        // 
        this.numericUpDown_SignalEHz.Arithmetic = true;
        this.numericUpDown_SignalEHz.DecimalPlaces = 1;
        this.numericUpDown_SignalEHz.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.numericUpDown_SignalEHz.Location = new System.Drawing.Point(106, 282);
        this.numericUpDown_SignalEHz.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDown_SignalEHz.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.numericUpDown_SignalEHz.MaximumText = null;
        this.numericUpDown_SignalEHz.MinimumText = "0.0";
        this.numericUpDown_SignalEHz.Name = "numericUpDown_SignalEHz";
        this.numericUpDown_SignalEHz.Size = new System.Drawing.Size(96, 21);
        this.numericUpDown_SignalEHz.TabIndex = 49;
        this.numericUpDown_SignalEHz.Value = new decimal(new int[] {
        2880,
        0,
        0,
        65536});
        this.numericUpDown_SignalEHz.KeyUp += new KeyEventHandler(this.NumericUpDown_KeyUp_NotNeg);
        this.numericUpDown_SignalEHz.Leave += new EventHandler(this.NumericUpDown_Leave_NotNeg);
        this.numericUpDown_SignalEHz.MouseUp += new MouseEventHandler(this.NumericUpDown_MouseUp_NotNeg);
        // 
        // numericUpDown_Signal5Hz
        // 
        this.numericUpDown_Signal5Hz.Arithmetic = true;
        this.numericUpDown_Signal5Hz.DecimalPlaces = 1;
        this.numericUpDown_Signal5Hz.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.numericUpDown_Signal5Hz.Location = new System.Drawing.Point(338, 282);
        this.numericUpDown_Signal5Hz.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDown_Signal5Hz.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.numericUpDown_Signal5Hz.MaximumText = null;
        this.numericUpDown_Signal5Hz.MinimumText = "0.0";
        this.numericUpDown_Signal5Hz.Name = "numericUpDown_Signal5Hz";
        this.numericUpDown_Signal5Hz.Size = new System.Drawing.Size(86, 21);
        this.numericUpDown_Signal5Hz.TabIndex = 50;
        this.numericUpDown_Signal5Hz.Value = new decimal(new int[] {
        2880,
        0,
        0,
        65536});
        this.numericUpDown_Signal5Hz.KeyUp += new KeyEventHandler(this.NumericUpDown_KeyUp_NotNeg);
        this.numericUpDown_Signal5Hz.Leave += new EventHandler(this.NumericUpDown_Leave_NotNeg);
        this.numericUpDown_Signal5Hz.MouseUp += new MouseEventHandler(this.NumericUpDown_MouseUp_NotNeg);
        // 
        // numericUpDown_SignalFHz
        // 
        this.numericUpDown_SignalFHz.Arithmetic = true;
        this.numericUpDown_SignalFHz.DecimalPlaces = 1;
        this.numericUpDown_SignalFHz.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.numericUpDown_SignalFHz.Location = new System.Drawing.Point(106, 306);
        this.numericUpDown_SignalFHz.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDown_SignalFHz.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.numericUpDown_SignalFHz.MaximumText = null;
        this.numericUpDown_SignalFHz.MinimumText = "0.0";
        this.numericUpDown_SignalFHz.Name = "numericUpDown_SignalFHz";
        this.numericUpDown_SignalFHz.Size = new System.Drawing.Size(96, 21);
        this.numericUpDown_SignalFHz.TabIndex = 51;
        this.numericUpDown_SignalFHz.Value = new decimal(new int[] {
        2880,
        0,
        0,
        65536});
        this.numericUpDown_SignalFHz.KeyUp += new KeyEventHandler(this.NumericUpDown_KeyUp_NotNeg);
        this.numericUpDown_SignalFHz.Leave += new EventHandler(this.NumericUpDown_Leave_NotNeg);
        this.numericUpDown_SignalFHz.MouseUp += new MouseEventHandler(this.NumericUpDown_MouseUp_NotNeg);
        // 
        // numericUpDown_Signal6Hz
        // 
        this.numericUpDown_Signal6Hz.Arithmetic = true;
        this.numericUpDown_Signal6Hz.DecimalPlaces = 1;
        this.numericUpDown_Signal6Hz.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.numericUpDown_Signal6Hz.Location = new System.Drawing.Point(338, 306);
        this.numericUpDown_Signal6Hz.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDown_Signal6Hz.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.numericUpDown_Signal6Hz.MaximumText = null;
        this.numericUpDown_Signal6Hz.MinimumText = "0.0";
        this.numericUpDown_Signal6Hz.Name = "numericUpDown_Signal6Hz";
        this.numericUpDown_Signal6Hz.Size = new System.Drawing.Size(86, 21);
        this.numericUpDown_Signal6Hz.TabIndex = 52;
        this.numericUpDown_Signal6Hz.Value = new decimal(new int[] {
        2880,
        0,
        0,
        65536});
        this.numericUpDown_Signal6Hz.KeyUp += new KeyEventHandler(this.NumericUpDown_KeyUp_NotNeg);
        this.numericUpDown_Signal6Hz.Leave += new EventHandler(this.NumericUpDown_Leave_NotNeg);
        this.numericUpDown_Signal6Hz.MouseUp += new MouseEventHandler(this.NumericUpDown_MouseUp_NotNeg);
        // 
        // numericUpDown_SignalGHz
        // 
        this.numericUpDown_SignalGHz.Arithmetic = true;
        this.numericUpDown_SignalGHz.DecimalPlaces = 1;
        this.numericUpDown_SignalGHz.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.numericUpDown_SignalGHz.Location = new System.Drawing.Point(106, 330);
        this.numericUpDown_SignalGHz.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDown_SignalGHz.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.numericUpDown_SignalGHz.MaximumText = null;
        this.numericUpDown_SignalGHz.MinimumText = "0.0";
        this.numericUpDown_SignalGHz.Name = "numericUpDown_SignalGHz";
        this.numericUpDown_SignalGHz.Size = new System.Drawing.Size(96, 21);
        this.numericUpDown_SignalGHz.TabIndex = 53;
        this.numericUpDown_SignalGHz.Value = new decimal(new int[] {
        2880,
        0,
        0,
        65536});
        this.numericUpDown_SignalGHz.KeyUp += new KeyEventHandler(this.NumericUpDown_KeyUp_NotNeg);
        this.numericUpDown_SignalGHz.Leave += new EventHandler(this.NumericUpDown_Leave_NotNeg);
        this.numericUpDown_SignalGHz.MouseUp += new MouseEventHandler(this.NumericUpDown_MouseUp_NotNeg);
        // 
        // numericUpDown_Signal7Hz
        // 
        this.numericUpDown_Signal7Hz.Arithmetic = true;
        this.numericUpDown_Signal7Hz.DecimalPlaces = 1;
        this.numericUpDown_Signal7Hz.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.numericUpDown_Signal7Hz.Location = new System.Drawing.Point(338, 330);
        this.numericUpDown_Signal7Hz.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDown_Signal7Hz.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.numericUpDown_Signal7Hz.MaximumText = null;
        this.numericUpDown_Signal7Hz.MinimumText = "0.0";
        this.numericUpDown_Signal7Hz.Name = "numericUpDown_Signal7Hz";
        this.numericUpDown_Signal7Hz.Size = new System.Drawing.Size(86, 21);
        this.numericUpDown_Signal7Hz.TabIndex = 54;
        this.numericUpDown_Signal7Hz.Value = new decimal(new int[] {
        2880,
        0,
        0,
        65536});
        this.numericUpDown_Signal7Hz.KeyUp += new KeyEventHandler(this.NumericUpDown_KeyUp_NotNeg);
        this.numericUpDown_Signal7Hz.Leave += new EventHandler(this.NumericUpDown_Leave_NotNeg);
        this.numericUpDown_Signal7Hz.MouseUp += new MouseEventHandler(this.NumericUpDown_MouseUp_NotNeg);
        // 
        // numericUpDown_SignalHHz
        // 
        this.numericUpDown_SignalHHz.Arithmetic = true;
        this.numericUpDown_SignalHHz.DecimalPlaces = 1;
        this.numericUpDown_SignalHHz.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.numericUpDown_SignalHHz.Location = new System.Drawing.Point(106, 354);
        this.numericUpDown_SignalHHz.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDown_SignalHHz.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.numericUpDown_SignalHHz.MaximumText = null;
        this.numericUpDown_SignalHHz.MinimumText = "0.0";
        this.numericUpDown_SignalHHz.Name = "numericUpDown_SignalHHz";
        this.numericUpDown_SignalHHz.Size = new System.Drawing.Size(96, 21);
        this.numericUpDown_SignalHHz.TabIndex = 55;
        this.numericUpDown_SignalHHz.Value = new decimal(new int[] {
        2880,
        0,
        0,
        65536});
        this.numericUpDown_SignalHHz.KeyUp += new KeyEventHandler(this.NumericUpDown_KeyUp_NotNeg);
        this.numericUpDown_SignalHHz.Leave += new EventHandler(this.NumericUpDown_Leave_NotNeg);
        this.numericUpDown_SignalHHz.MouseUp += new MouseEventHandler(this.NumericUpDown_MouseUp_NotNeg);
        // 
        // numericUpDown_Signal8Hz
        // 
        this.numericUpDown_Signal8Hz.Arithmetic = true;
        this.numericUpDown_Signal8Hz.DecimalPlaces = 1;
        this.numericUpDown_Signal8Hz.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
        this.numericUpDown_Signal8Hz.Location = new System.Drawing.Point(338, 354);
        this.numericUpDown_Signal8Hz.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.numericUpDown_Signal8Hz.Maximum = new decimal(new int[] {
        30000,
        0,
        0,
        65536});
        this.numericUpDown_Signal8Hz.MaximumText = null;
        this.numericUpDown_Signal8Hz.MinimumText = "0.0";
        this.numericUpDown_Signal8Hz.Name = "numericUpDown_Signal8Hz";
        this.numericUpDown_Signal8Hz.Size = new System.Drawing.Size(86, 21);
        this.numericUpDown_Signal8Hz.TabIndex = 56;
        this.numericUpDown_Signal8Hz.Value = new decimal(new int[] {
        2880,
        0,
        0,
        65536});
        this.numericUpDown_Signal8Hz.KeyUp += new KeyEventHandler(this.NumericUpDown_KeyUp_NotNeg);
        this.numericUpDown_Signal8Hz.Leave += new EventHandler(this.NumericUpDown_Leave_NotNeg);
        this.numericUpDown_Signal8Hz.MouseUp += new MouseEventHandler(this.NumericUpDown_MouseUp_NotNeg);
        // 
        // label_ParaTitle
        // 
        this.label_ParaTitle.AutoSize = true;
        this.label_ParaTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tableLayoutPanel.SetColumnSpan(this.label_ParaTitle, 6);
        this.label_ParaTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label_ParaTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
        this.label_ParaTitle.Location = new System.Drawing.Point(0, 0);
        this.label_ParaTitle.Margin = new System.Windows.Forms.Padding(0);
        this.label_ParaTitle.Name = "label_ParaTitle";
        this.label_ParaTitle.Size = new System.Drawing.Size(465, 25);
        this.label_ParaTitle.TabIndex = 57;
        this.label_ParaTitle.Text = "Configuration Item Signaling";
        this.label_ParaTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ToneSettingsControl2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel);
        this.Name = "ToneSettingsControl2";
        this.Size = new System.Drawing.Size(465, 428);
        this.Load += new EventHandler(this.SingleToneSignal_Load);
        this.Validated += new EventHandler(this.SingleToneSignal_Validated);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SingleToneDuration)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SingleToneInterval)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SignalAHz)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Signal1Hz)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SignalBHz)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Signal2Hz)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SignalCHz)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Signal3Hz)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SignalDHz)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Signal4Hz)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SignalEHz)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Signal5Hz)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SignalFHz)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Signal6Hz)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SignalGHz)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Signal7Hz)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SignalHHz)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Signal8Hz)).EndInit();
        this.ResumeLayout(false);

    }
}
