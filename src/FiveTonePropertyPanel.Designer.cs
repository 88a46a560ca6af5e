using System;
using System.Windows.Forms;

public sealed partial class FiveTonePropertyPanel
{
    /// <summary>
    /// dispose check
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
        this.lblParameter = new System.Windows.Forms.Label();
        this.lblOnlineMode = new System.Windows.Forms.Label();
        this.cboCodeMode = new System.Windows.Forms.ComboBox();
        this.lblOnlineCode = new System.Windows.Forms.Label();
        this.cboOnlineCodeTelegram = new System.Windows.Forms.ComboBox();
        this.lblOfflineCode = new System.Windows.Forms.Label();
        this.cboOfflineCodeTelegram = new System.Windows.Forms.ComboBox();
        this.lblDecode = new System.Windows.Forms.Label();
        this.lbl911 = new System.Windows.Forms.Label();
        this.lblSignal = new System.Windows.Forms.Label();
        this.lblCallList0 = new System.Windows.Forms.Label();
        this.lblCallList1 = new System.Windows.Forms.Label();
        this.lblCallList2 = new System.Windows.Forms.Label();
        this.lblCallList3 = new System.Windows.Forms.Label();
        this.lblCallList4 = new System.Windows.Forms.Label();
        this.cboSignalType0 = new System.Windows.Forms.ComboBox();
        this.cboCodeSelect0 = new System.Windows.Forms.ComboBox();
        this.cboSignalType1 = new System.Windows.Forms.ComboBox();
        this.cboCodeSelect1 = new System.Windows.Forms.ComboBox();
        this.cboSignalType2 = new System.Windows.Forms.ComboBox();
        this.cboCodeSelect2 = new System.Windows.Forms.ComboBox();
        this.cboSignalType4 = new System.Windows.Forms.ComboBox();
        this.cboSignalType3 = new System.Windows.Forms.ComboBox();
        this.cboCodeSelect3 = new System.Windows.Forms.ComboBox();
        this.lblSelect = new System.Windows.Forms.Label();
        this.lblList = new System.Windows.Forms.Label();
        this.decodeDefinitionEditor = new DecodeDefinitionEditor();
        this.lblServiceType = new System.Windows.Forms.Label();
        this.cboCodeMode0 = new System.Windows.Forms.ComboBox();
        this.cboCodeSelect4 = new System.Windows.Forms.ComboBox();
        this.cboCodeMode1 = new System.Windows.Forms.ComboBox();
        this.cboCodeMode2 = new System.Windows.Forms.ComboBox();
        this.cboCodeMode3 = new System.Windows.Forms.ComboBox();
        this.cboCodeMode4 = new System.Windows.Forms.ComboBox();
        this.tblLayout.SuspendLayout();
        this.SuspendLayout();
        // 
        // tblLayout
        // 
        this.tblLayout.ColumnCount = 6;
        this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
        this.tblLayout.Controls.Add(this.lblParameter, 0, 0);
        this.tblLayout.Controls.Add(this.lblOnlineMode, 2, 1);
        this.tblLayout.Controls.Add(this.cboCodeMode, 3, 1);
        this.tblLayout.Controls.Add(this.lblOnlineCode, 2, 2);
        this.tblLayout.Controls.Add(this.cboOnlineCodeTelegram, 3, 2);
        this.tblLayout.Controls.Add(this.lblOfflineCode, 2, 3);
        this.tblLayout.Controls.Add(this.cboOfflineCodeTelegram, 3, 3);
        this.tblLayout.Controls.Add(this.lblDecode, 1, 5);
        this.tblLayout.Controls.Add(this.lbl911, 2, 6);
        this.tblLayout.Controls.Add(this.lblSignal, 3, 6);
        this.tblLayout.Controls.Add(this.lblCallList0, 1, 7);
        this.tblLayout.Controls.Add(this.lblCallList1, 1, 8);
        this.tblLayout.Controls.Add(this.lblCallList2, 1, 9);
        this.tblLayout.Controls.Add(this.lblCallList3, 1, 10);
        this.tblLayout.Controls.Add(this.lblCallList4, 1, 11);
        this.tblLayout.Controls.Add(this.cboSignalType0, 2, 7);
        this.tblLayout.Controls.Add(this.cboCodeSelect0, 3, 7);
        this.tblLayout.Controls.Add(this.cboSignalType1, 2, 8);
        this.tblLayout.Controls.Add(this.cboCodeSelect1, 3, 8);
        this.tblLayout.Controls.Add(this.cboSignalType2, 2, 9);
        this.tblLayout.Controls.Add(this.cboCodeSelect2, 3, 9);
        this.tblLayout.Controls.Add(this.cboSignalType4, 2, 11);
        this.tblLayout.Controls.Add(this.cboSignalType3, 2, 10);
        this.tblLayout.Controls.Add(this.cboCodeSelect3, 3, 10);
        this.tblLayout.Controls.Add(this.lblSelect, 1, 13);
        this.tblLayout.Controls.Add(this.lblList, 1, 15);
        this.tblLayout.Controls.Add(this.decodeDefinitionEditor, 2, 15);
        this.tblLayout.Controls.Add(this.lblServiceType, 4, 6);
        this.tblLayout.Controls.Add(this.cboCodeMode0, 4, 7);
        this.tblLayout.Controls.Add(this.cboCodeSelect4, 3, 11);
        this.tblLayout.Controls.Add(this.cboCodeMode1, 4, 8);
        this.tblLayout.Controls.Add(this.cboCodeMode2, 4, 9);
        this.tblLayout.Controls.Add(this.cboCodeMode3, 4, 10);
        this.tblLayout.Controls.Add(this.cboCodeMode4, 4, 11);
        this.tblLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tblLayout.Location = new System.Drawing.Point(0, 0);
        this.tblLayout.Name = "tblLayout";
        this.tblLayout.RowCount = 18;
        this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblLayout.Size = new System.Drawing.Size(445, 467);
        this.tblLayout.TabIndex = 0;
        this.tblLayout.Click += new System.EventHandler(this.UserControlBody_Click);
        // 
        // lblParameter
        // 
        this.lblParameter.AutoSize = true;
        this.lblParameter.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tblLayout.SetColumnSpan(this.lblParameter, 6);
        this.lblParameter.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblParameter.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold);
        this.lblParameter.Location = new System.Drawing.Point(0, 0);
        this.lblParameter.Margin = new System.Windows.Forms.Padding(0);
        this.lblParameter.Name = "lblParameter";
        this.lblParameter.Size = new System.Drawing.Size(445, 20);
        this.lblParameter.TabIndex = 0;
        this.lblParameter.Text = "Add List";
        this.lblParameter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblOnlineMode
        // 
        this.lblOnlineMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblOnlineMode.AutoSize = true;
        this.lblOnlineMode.Location = new System.Drawing.Point(145, 25);
        this.lblOnlineMode.Margin = new System.Windows.Forms.Padding(0);
        this.lblOnlineMode.Name = "lblOnlineMode";
        this.lblOnlineMode.Size = new System.Drawing.Size(77, 12);
        this.lblOnlineMode.TabIndex = 1;
        this.lblOnlineMode.Text = "온라인 모드";
        // 
        // cboCodeMode
        // 
        this.cboCodeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCodeMode.FormattingEnabled = true;
        this.cboCodeMode.Location = new System.Drawing.Point(227, 23);
        this.cboCodeMode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboCodeMode.Name = "cboCodeMode";
        this.cboCodeMode.Size = new System.Drawing.Size(93, 20);
        this.cboCodeMode.TabIndex = 2;
        this.cboCodeMode.SelectedIndexChanged += new System.EventHandler(this.cboOnlineCodeMode_SelectedIndexChanged);
        // 
        // lblOnlineCode
        // 
        this.lblOnlineCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblOnlineCode.AutoSize = true;
        this.lblOnlineCode.Location = new System.Drawing.Point(145, 48);
        this.lblOnlineCode.Margin = new System.Windows.Forms.Padding(0);
        this.lblOnlineCode.Name = "lblOnlineCode";
        this.lblOnlineCode.Size = new System.Drawing.Size(77, 12);
        this.lblOnlineCode.TabIndex = 3;
        this.lblOnlineCode.Text = "온라인 코드";
        // 
        // cboOnlineCodeTelegram
        // 
        this.cboOnlineCodeTelegram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboOnlineCodeTelegram.FormattingEnabled = true;
        this.cboOnlineCodeTelegram.Location = new System.Drawing.Point(227, 46);
        this.cboOnlineCodeTelegram.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboOnlineCodeTelegram.Name = "cboOnlineCodeTelegram";
        this.cboOnlineCodeTelegram.Size = new System.Drawing.Size(93, 20);
        this.cboOnlineCodeTelegram.TabIndex = 4;
        // 
        // lblOfflineCode
        // 
        this.lblOfflineCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblOfflineCode.AutoSize = true;
        this.lblOfflineCode.Location = new System.Drawing.Point(145, 71);
        this.lblOfflineCode.Margin = new System.Windows.Forms.Padding(0);
        this.lblOfflineCode.Name = "lblOfflineCode";
        this.lblOfflineCode.Size = new System.Drawing.Size(77, 12);
        this.lblOfflineCode.TabIndex = 5;
        this.lblOfflineCode.Text = "오프라인 코드";
        // 
        // cboOfflineCodeTelegram
        // 
        this.cboOfflineCodeTelegram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboOfflineCodeTelegram.FormattingEnabled = true;
        this.cboOfflineCodeTelegram.Location = new System.Drawing.Point(227, 69);
        this.cboOfflineCodeTelegram.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboOfflineCodeTelegram.Name = "cboOfflineCodeTelegram";
        this.cboOfflineCodeTelegram.Size = new System.Drawing.Size(93, 20);
        this.cboOfflineCodeTelegram.TabIndex = 6;
        // 
        // lblDecode
        // 
        this.lblDecode.AutoSize = true;
        this.lblDecode.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tblLayout.SetColumnSpan(this.lblDecode, 4);
        this.lblDecode.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDecode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblDecode.Location = new System.Drawing.Point(20, 109);
        this.lblDecode.Margin = new System.Windows.Forms.Padding(0);
        this.lblDecode.Name = "lblDecode";
        this.lblDecode.Size = new System.Drawing.Size(404, 20);
        this.lblDecode.TabIndex = 7;
        this.lblDecode.Text = "해독 정의";
        this.lblDecode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lbl911
        // 
        this.lbl911.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
        this.lbl911.AutoSize = true;
        this.lbl911.Location = new System.Drawing.Point(145, 129);
        this.lbl911.Margin = new System.Windows.Forms.Padding(0);
        this.lbl911.Name = "lbl911";
        this.lbl911.Size = new System.Drawing.Size(53, 20);
        this.lbl911.TabIndex = 8;
        this.lbl911.Text = "911";
        this.lbl911.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblSignal
        // 
        this.lblSignal.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
        this.lblSignal.AutoSize = true;
        this.lblSignal.Location = new System.Drawing.Point(246, 129);
        this.lblSignal.Margin = new System.Windows.Forms.Padding(0);
        this.lblSignal.Name = "lblSignal";
        this.lblSignal.Size = new System.Drawing.Size(53, 20);
        this.lblSignal.TabIndex = 9;
        this.lblSignal.Text = "Signal";
        this.lblSignal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblCallList0
        // 
        this.lblCallList0.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCallList0.AutoSize = true;
        this.lblCallList0.Location = new System.Drawing.Point(50, 154);
        this.lblCallList0.Margin = new System.Windows.Forms.Padding(0);
        this.lblCallList0.Name = "lblCallList0";
        this.lblCallList0.Size = new System.Drawing.Size(71, 12);
        this.lblCallList0.TabIndex = 10;
        this.lblCallList0.Text = "Call list";
        // 
        // lblCallList1
        // 
        this.lblCallList1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCallList1.AutoSize = true;
        this.lblCallList1.Location = new System.Drawing.Point(50, 177);
        this.lblCallList1.Margin = new System.Windows.Forms.Padding(0);
        this.lblCallList1.Name = "lblCallList1";
        this.lblCallList1.Size = new System.Drawing.Size(71, 12);
        this.lblCallList1.TabIndex = 11;
        this.lblCallList1.Text = "Service type";
        // 
        // lblCallList2
        // 
        this.lblCallList2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCallList2.AutoSize = true;
        this.lblCallList2.Location = new System.Drawing.Point(50, 200);
        this.lblCallList2.Margin = new System.Windows.Forms.Padding(0);
        this.lblCallList2.Name = "lblCallList2";
        this.lblCallList2.Size = new System.Drawing.Size(71, 12);
        this.lblCallList2.TabIndex = 12;
        this.lblCallList2.Text = StringLoader.Lookup(-1786570937);
        // 
        // lblCallList3
        // 
        this.lblCallList3.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCallList3.AutoSize = true;
        this.lblCallList3.Location = new System.Drawing.Point(50, 223);
        this.lblCallList3.Margin = new System.Windows.Forms.Padding(0);
        this.lblCallList3.Name = "lblCallList3";
        this.lblCallList3.Size = new System.Drawing.Size(71, 12);
        this.lblCallList3.TabIndex = 13;
        this.lblCallList3.Text = StringLoader.Lookup(-1786570836);
        // 
        // lblCallList4
        // 
        this.lblCallList4.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblCallList4.AutoSize = true;
        this.lblCallList4.Location = new System.Drawing.Point(50, 246);
        this.lblCallList4.Margin = new System.Windows.Forms.Padding(0);
        this.lblCallList4.Name = "lblCallList4";
        this.lblCallList4.Size = new System.Drawing.Size(71, 12);
        this.lblCallList4.TabIndex = 14;
        this.lblCallList4.Text = StringLoader.Lookup(-1786570859);
        // 
        // cboSignalType0
        // 
        this.cboSignalType0.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
        this.cboSignalType0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboSignalType0.FormattingEnabled = true;
        this.cboSignalType0.Location = new System.Drawing.Point(126, 152);
        this.cboSignalType0.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboSignalType0.Name = "cboSignalType0";
        this.cboSignalType0.Size = new System.Drawing.Size(93, 20);
        this.cboSignalType0.TabIndex = 15;
        this.cboSignalType0.SelectedValueChanged += new System.EventHandler(this._ComboBoxSelectedIndexChanged);
        // 
        // cboCodeSelect0
        // 
        this.cboCodeSelect0.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
        this.cboCodeSelect0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCodeSelect0.FormattingEnabled = true;
        this.cboCodeSelect0.Location = new System.Drawing.Point(227, 152);
        this.cboCodeSelect0.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboCodeSelect0.Name = "cboCodeSelect0";
        this.cboCodeSelect0.Size = new System.Drawing.Size(93, 20);
        this.cboCodeSelect0.TabIndex = 16;
        // 
        // cboSignalType1
        // 
        this.cboSignalType1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
        this.cboSignalType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboSignalType1.FormattingEnabled = true;
        this.cboSignalType1.Location = new System.Drawing.Point(126, 175);
        this.cboSignalType1.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboSignalType1.Name = "cboSignalType1";
        this.cboSignalType1.Size = new System.Drawing.Size(93, 20);
        this.cboSignalType1.TabIndex = 17;
        this.cboSignalType1.SelectedValueChanged += new System.EventHandler(this._ComboBoxSelectedIndexChanged);
        // 
        // cboCodeSelect1
        // 
        this.cboCodeSelect1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
        this.cboCodeSelect1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCodeSelect1.FormattingEnabled = true;
        this.cboCodeSelect1.Location = new System.Drawing.Point(227, 175);
        this.cboCodeSelect1.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboCodeSelect1.Name = "cboCodeSelect1";
        this.cboCodeSelect1.Size = new System.Drawing.Size(93, 20);
        this.cboCodeSelect1.TabIndex = 18;
        // 
        // cboSignalType2
        // 
        this.cboSignalType2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
        this.cboSignalType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboSignalType2.FormattingEnabled = true;
        this.cboSignalType2.Location = new System.Drawing.Point(126, 198);
        this.cboSignalType2.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboSignalType2.Name = "cboSignalType2";
        this.cboSignalType2.Size = new System.Drawing.Size(93, 20);
        this.cboSignalType2.TabIndex = 19;
        this.cboSignalType2.SelectedValueChanged += new System.EventHandler(this._ComboBoxSelectedIndexChanged);
        // 
        // cboCodeSelect2
        // 
        this.cboCodeSelect2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
        this.cboCodeSelect2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCodeSelect2.FormattingEnabled = true;
        this.cboCodeSelect2.Location = new System.Drawing.Point(227, 198);
        this.cboCodeSelect2.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboCodeSelect2.Name = "cboCodeSelect2";
        this.cboCodeSelect2.Size = new System.Drawing.Size(93, 20);
        this.cboCodeSelect2.TabIndex = 20;
        // 
        // cboSignalType4
        // 
        this.cboSignalType4.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
        this.cboSignalType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboSignalType4.FormattingEnabled = true;
        this.cboSignalType4.Location = new System.Drawing.Point(126, 244);
        this.cboSignalType4.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboSignalType4.Name = "cboSignalType4";
        this.cboSignalType4.Size = new System.Drawing.Size(93, 20);
        this.cboSignalType4.TabIndex = 21;
        this.cboSignalType4.SelectedValueChanged += new System.EventHandler(this._ComboBoxSelectedIndexChanged);
        // 
        // cboSignalType3
        // 
        this.cboSignalType3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
        this.cboSignalType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboSignalType3.FormattingEnabled = true;
        this.cboSignalType3.Location = new System.Drawing.Point(126, 221);
        this.cboSignalType3.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboSignalType3.Name = "cboSignalType3";
        this.cboSignalType3.Size = new System.Drawing.Size(93, 20);
        this.cboSignalType3.TabIndex = 24;
        this.cboSignalType3.SelectedValueChanged += new System.EventHandler(this._ComboBoxSelectedIndexChanged);
        // 
        // cboCodeSelect3
        // 
        this.cboCodeSelect3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
        this.cboCodeSelect3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCodeSelect3.FormattingEnabled = true;
        this.cboCodeSelect3.Location = new System.Drawing.Point(227, 221);
        this.cboCodeSelect3.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboCodeSelect3.Name = "cboCodeSelect3";
        this.cboCodeSelect3.Size = new System.Drawing.Size(93, 20);
        this.cboCodeSelect3.TabIndex = 25;
        // 
        // lblSelect
        // 
        this.lblSelect.AutoSize = true;
        this.lblSelect.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.tblLayout.SetColumnSpan(this.lblSelect, 4);
        this.lblSelect.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblSelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.lblSelect.Location = new System.Drawing.Point(20, 284);
        this.lblSelect.Margin = new System.Windows.Forms.Padding(0);
        this.lblSelect.Name = "lblSelect";
        this.lblSelect.Size = new System.Drawing.Size(404, 20);
        this.lblSelect.TabIndex = 26;
        this.lblSelect.Text = "Select List";
        this.lblSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblList
        // 
        this.lblList.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.lblList.AutoSize = true;
        this.lblList.Location = new System.Drawing.Point(56, 327);
        this.lblList.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
        this.lblList.Name = "lblList";
        this.lblList.Size = new System.Drawing.Size(65, 12);
        this.lblList.TabIndex = 27;
        this.lblList.Text = "List Call";
        // 
        // decodeDefinitionEditor
        // 
        this.tblLayout.SetColumnSpan(this.decodeDefinitionEditor, 2);
        this.decodeDefinitionEditor.Location = new System.Drawing.Point(126, 324);
        this.decodeDefinitionEditor.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.decodeDefinitionEditor.Name = "viewCode911W";
        this.decodeDefinitionEditor.Size = new System.Drawing.Size(197, 77);
        this.decodeDefinitionEditor.TabIndex = 28;
        // 
        // lblServiceType
        // 
        this.lblServiceType.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
        this.lblServiceType.AutoSize = true;
        this.lblServiceType.Location = new System.Drawing.Point(347, 129);
        this.lblServiceType.Margin = new System.Windows.Forms.Padding(0);
        this.lblServiceType.Name = "lblServiceType";
        this.lblServiceType.Size = new System.Drawing.Size(53, 20);
        this.lblServiceType.TabIndex = 29;
        this.lblServiceType.Text = StringLoader.Lookup(-1786571500);
        this.lblServiceType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cboCodeMode0
        // 
        this.cboCodeMode0.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
        this.cboCodeMode0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCodeMode0.FormattingEnabled = true;
        this.cboCodeMode0.Location = new System.Drawing.Point(328, 152);
        this.cboCodeMode0.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboCodeMode0.Name = "cboCodeMode0";
        this.cboCodeMode0.Size = new System.Drawing.Size(93, 20);
        this.cboCodeMode0.TabIndex = 30;
        // 
        // cboCodeSelect4
        // 
        this.cboCodeSelect4.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
        this.cboCodeSelect4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCodeSelect4.FormattingEnabled = true;
        this.cboCodeSelect4.Location = new System.Drawing.Point(227, 244);
        this.cboCodeSelect4.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboCodeSelect4.Name = "cboCodeSelect4";
        this.cboCodeSelect4.Size = new System.Drawing.Size(93, 20);
        this.cboCodeSelect4.TabIndex = 31;
        // 
        // cboCodeMode1
        // 
        this.cboCodeMode1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
        this.cboCodeMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCodeMode1.FormattingEnabled = true;
        this.cboCodeMode1.Location = new System.Drawing.Point(328, 175);
        this.cboCodeMode1.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboCodeMode1.Name = "cboCodeMode1";
        this.cboCodeMode1.Size = new System.Drawing.Size(93, 20);
        this.cboCodeMode1.TabIndex = 23;
        // 
        // cboCodeMode2
        // 
        this.cboCodeMode2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
        this.cboCodeMode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCodeMode2.FormattingEnabled = true;
        this.cboCodeMode2.Location = new System.Drawing.Point(328, 198);
        this.cboCodeMode2.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboCodeMode2.Name = "cboCodeMode2";
        this.cboCodeMode2.Size = new System.Drawing.Size(93, 20);
        this.cboCodeMode2.TabIndex = 32;
        // 
        // cboCodeMode3
        // 
        this.cboCodeMode3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
        this.cboCodeMode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCodeMode3.FormattingEnabled = true;
        this.cboCodeMode3.Location = new System.Drawing.Point(328, 221);
        this.cboCodeMode3.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboCodeMode3.Name = "cboCodeMode3";
        this.cboCodeMode3.Size = new System.Drawing.Size(93, 20);
        this.cboCodeMode3.TabIndex = 33;
        // 
        // cboCodeMode4
        // 
        this.cboCodeMode4.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
        this.cboCodeMode4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCodeMode4.FormattingEnabled = true;
        this.cboCodeMode4.Location = new System.Drawing.Point(328, 244);
        this.cboCodeMode4.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.cboCodeMode4.Name = "cboCodeMode4";
        this.cboCodeMode4.Size = new System.Drawing.Size(93, 20);
        this.cboCodeMode4.TabIndex = 34;
        // 
        // FiveTonePropertyPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tblLayout);
        this.Name = "FiveTonePropertyPanel";
        this.Size = new System.Drawing.Size(445, 467);
        this.Load += new System.EventHandler(this._Load);
        this.Validated += new System.EventHandler(this._Validated);
        this.tblLayout.ResumeLayout(false);
        this.tblLayout.PerformLayout();
        this.ResumeLayout(false);

    }

    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel tblLayout;
    private Label lblParameter;
    private Label lblOnlineMode;
    private ComboBox cboCodeMode;
    private Label lblOnlineCode;
    private ComboBox cboOnlineCodeTelegram;
    private Label lblOfflineCode;
    private ComboBox cboOfflineCodeTelegram;
    private Label lblDecode;
    private Label lbl911;
    private Label lblSignal;
    private Label lblCallList0;
    private Label lblCallList1;
    private Label lblCallList2;
    private Label lblCallList3;
    private Label lblCallList4;
    private Label lblSelect;
    private Label lblList;
    private Label lblServiceType;

    private DecodeDefinitionEditor decodeDefinitionEditor;

    private ComboBox cboSignalType0;
    private ComboBox cboSignalType1;
    private ComboBox cboSignalType2;
    private ComboBox cboSignalType3;
    private ComboBox cboSignalType4;

    private ComboBox cboCodeSelect0;
    private ComboBox cboCodeSelect1;
    private ComboBox cboCodeSelect2;
    private ComboBox cboCodeSelect3;
    private ComboBox cboCodeSelect4;

    private ComboBox cboCodeMode0;
    private ComboBox cboCodeMode1;
    private ComboBox cboCodeMode2;
    private ComboBox cboCodeMode3;
    private ComboBox cboCodeMode4;
}
