/*
 * A fixed-size modal dialog that adds a user-chosen number of new records to a RadioDataSet:
 * channels, digital contacts, phone contacts or RX group lists. The constructor stores the create
 * target, resets the shared CodeplugManager list for that target and caps the amount. The Load
 * event then fills in localized texts through ReloadUi. Pressing OK runs one CodeplugBuilder call
 * per requested item on the UI thread, then closes with DialogResult.OK. Channels and RX group
 * lists are also collected in CodeplugManager lists, so callers can find what this dialog created.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System;
using BFDX.Windows.Forms;
using System.ComponentModel;
using DM037_V2.Model;

public sealed class ChannelCreateDialog : Form
{
    private RadioDataSet dataSet;
    private IContainer components;
    private Label lbl_BtsCnt;
    private ExNumericUpDown exNum_BtsCnt;
    private Button btn_Ok;
    private Button btn_Cancel;
    private Label lbl_Msg;
    private TableLayoutPanel tableLayoutPanel;
    private ComboBox cbo_BtsType;
    private ProgressBar progressBar1;
    private RadioConstants.ChannelKind channelKind = RadioConstants.ChannelKind.None;
    private RadioConstants.CreateTarget AddType = RadioConstants.CreateTarget.None;

    void AddBtsForm_Load(object sender, EventArgs e)
    {
        // Blocks style keeps the bar still while the dialog waits for input; the designer's
        // Marquee setting would animate it straight away.
        this.progressBar1.Style = ProgressBarStyle.Blocks;
        this.ReloadUi();
    }

    private void ReloadUi()
    {
        this.lbl_BtsCnt.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537885)];
        this.btn_Ok.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555654)];
        this.btn_Cancel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555711)];
        // Only digital contacts need a type choice, so the label and combo stay hidden for every
        // other target.
        if (this.AddType == RadioConstants.CreateTarget.DigitalContact)
        {
            this.lbl_Msg.Visible = true;
            this.cbo_BtsType.Visible = true;
            this.lbl_Msg.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786548526)];
            this.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537866)];
            this.cbo_BtsType.Items.Clear();
            this.cbo_BtsType.Items.AddRange(new object[] { CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786548429)], CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786548474)] });
            // Selecting index 0 makes sure the OK handler never reads SelectedIndex -1.
            this.cbo_BtsType.SelectedIndex = 0;
        }
        else
        {
            this.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537885)];
            this.lbl_Msg.Visible = false;
            this.cbo_BtsType.Visible = false;
        }
    }

    private void btn_Cancel_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        base.Close();
    }

    private void tableLayoutPanel_Click(object sender, EventArgs e)
    {
        // Clicking blank space in the layout moves focus away from the input controls.
        this.tableLayoutPanel.Select();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        int[] bits = new int[4];
        bits[0] = 10;
        this.lbl_BtsCnt = new Label();
        this.exNum_BtsCnt = new ExNumericUpDown();
        this.btn_Ok = new Button();
        this.btn_Cancel = new Button();
        this.lbl_Msg = new Label();
        this.tableLayoutPanel = new TableLayoutPanel();
        this.cbo_BtsType = new ComboBox();
        this.progressBar1 = new ProgressBar();
        ((ISupportInitialize) this.exNum_BtsCnt).BeginInit();
        this.tableLayoutPanel.SuspendLayout();
        base.SuspendLayout();
        this.lbl_BtsCnt.Anchor = AnchorStyles.Right;
        this.lbl_BtsCnt.AutoSize = true;
        this.tableLayoutPanel.SetColumnSpan(this.lbl_BtsCnt, 2);
        this.lbl_BtsCnt.Location = new Point(0x97, 0x1b);
        this.lbl_BtsCnt.Name = "lbl_BtsCnt";
        this.lbl_BtsCnt.Size = new Size(0x35, 12);
        this.lbl_BtsCnt.TabIndex = 0;
        this.lbl_BtsCnt.Text = "Amount";
        this.exNum_BtsCnt.Arithmetic = true;
        this.exNum_BtsCnt.Location = new Point(0xd4, 0x17);
        this.exNum_BtsCnt.Margin = new Padding(5, 3, 3, 3);
        this.exNum_BtsCnt.Maximum = new decimal(bits);
        this.exNum_BtsCnt.MaximumText = null;
        int[] numArray3 = new int[4];
        numArray3[0] = 1;
        this.exNum_BtsCnt.Minimum = new decimal(numArray3);
        this.exNum_BtsCnt.MinimumText = string.Empty;
        this.exNum_BtsCnt.Name = "exNum_BtsCnt";
        this.exNum_BtsCnt.Size = new Size(0x80, 0x15);
        this.exNum_BtsCnt.TabIndex = 0x51;
        int[] numArray4 = new int[4];
        numArray4[0] = 5;
        this.exNum_BtsCnt.Value = new decimal(numArray4);
        this.btn_Ok.Anchor = AnchorStyles.Left;
        this.btn_Ok.Location = new Point(0x4f, 0x60);
        this.btn_Ok.Name = "btn_Ok";
        this.btn_Ok.Size = new Size(0x7d, 0x19);
        this.btn_Ok.TabIndex = 0x52;
        this.btn_Ok.Text = "Ok";
        this.btn_Ok.UseVisualStyleBackColor = true;
        this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
        this.btn_Cancel.Anchor = AnchorStyles.Right;
        this.btn_Cancel.DialogResult = DialogResult.Cancel;
        this.btn_Cancel.Location = new Point(0x10f, 0x60);
        this.btn_Cancel.Name = "btn_Cancel";
        this.btn_Cancel.Size = new Size(0x7d, 0x19);
        this.btn_Cancel.TabIndex = 0x53;
        this.btn_Cancel.Text = "Cancel";
        this.btn_Cancel.UseVisualStyleBackColor = true;
        this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
        this.lbl_Msg.Anchor = AnchorStyles.Right;
        this.lbl_Msg.AutoSize = true;
        this.tableLayoutPanel.SetColumnSpan(this.lbl_Msg, 2);
        this.lbl_Msg.Location = new Point(0x8b, 0x36);
        this.lbl_Msg.Name = "lbl_Msg";
        this.lbl_Msg.Size = new Size(0x41, 12);
        this.lbl_Msg.TabIndex = 0x54;
        this.lbl_Msg.Text = "Data Type";
        this.tableLayoutPanel.ColumnCount = 4;
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.tableLayoutPanel.Controls.Add(this.cbo_BtsType, 2, 2);
        this.tableLayoutPanel.Controls.Add(this.btn_Cancel, 2, 5);
        this.tableLayoutPanel.Controls.Add(this.btn_Ok, 1, 5);
        this.tableLayoutPanel.Controls.Add(this.lbl_Msg, 0, 2);
        this.tableLayoutPanel.Controls.Add(this.exNum_BtsCnt, 2, 1);
        this.tableLayoutPanel.Controls.Add(this.lbl_BtsCnt, 0, 1);
        this.tableLayoutPanel.Controls.Add(this.progressBar1, 0, 6);
        this.tableLayoutPanel.Dock = DockStyle.Fill;
        this.tableLayoutPanel.Location = new Point(0, 0);
        this.tableLayoutPanel.Name = "tableLayoutPanel";
        this.tableLayoutPanel.RowCount = 7;
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.Size = new Size(0x1db, 0x9a);
        this.tableLayoutPanel.TabIndex = 0x55;
        this.tableLayoutPanel.Click += new EventHandler(this.tableLayoutPanel_Click);
        this.cbo_BtsType.Anchor = AnchorStyles.Left;
        this.cbo_BtsType.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbo_BtsType.FormattingEnabled = true;
        this.cbo_BtsType.Location = new Point(0xd4, 50);
        this.cbo_BtsType.Margin = new Padding(5, 3, 3, 3);
        this.cbo_BtsType.Name = "cbo_BtsType";
        this.cbo_BtsType.Size = new Size(0xb8, 20);
        this.cbo_BtsType.TabIndex = 0x56;
        this.tableLayoutPanel.SetColumnSpan(this.progressBar1, 4);
        this.progressBar1.Dock = DockStyle.Fill;
        this.progressBar1.Location = new Point(3, 0x7f);
        this.progressBar1.MarqueeAnimationSpeed = 5;
        this.progressBar1.Name = "progressBar1";
        this.progressBar1.Size = new Size(0x1d5, 0x18);
        this.progressBar1.Style = ProgressBarStyle.Marquee;
        this.progressBar1.TabIndex = 0x57;
        base.AcceptButton = this.btn_Ok;
        base.AutoScaleDimensions = new SizeF(6f, 12f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.CancelButton = this.btn_Cancel;
        base.ClientSize = new Size(0x1db, 0x9a);
        base.Controls.Add(this.tableLayoutPanel);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.MaximizeBox = false;
        this.MaximumSize = new Size(500, 0xc1);
        base.MinimizeBox = false;
        this.MinimumSize = new Size(0x117, 0xc1);
        base.Name = "AddBtsForm";
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Add Element";
        base.Load += new EventHandler(this.AddBtsForm_Load);
        ((ISupportInitialize) this.exNum_BtsCnt).EndInit();
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        base.ResumeLayout(false);
    }

    public ChannelCreateDialog(int maxCount, RadioDataSet dataSet, RadioConstants.ChannelKind channelKind, RadioConstants.CreateTarget addType)
    {
        // A new channel list is assigned each time the dialog is built, so after OK it starts out
        // holding only the channels added here.
        CodeplugManager.ChannelList = new List<DBT_CHANNEL>();
        this.AddType = addType;
        this.dataSet = dataSet;
        this.channelKind = channelKind;
        this.InitializeComponent();
        switch (addType)
        {
            case RadioConstants.CreateTarget.Channel:
                CodeplugManager.ChannelList.Clear();
                break;

            case RadioConstants.CreateTarget.RxGroupList:
                // Clearing the shared list lets it collect just the RX group lists created by this
                // dialog.
                CodeplugManager.RxGroupList.Clear();
                break;

            case RadioConstants.CreateTarget.DigitalContact:
                break;

            case RadioConstants.CreateTarget.PhoneContact:
                break;
        }
        // The amount is capped at 100: a maxCount of 250 gives Maximum 100, while 40 gives 40. A
        // value of zero or less disables OK, so nothing can be created.
        if (maxCount > 0)
        {
            maxCount = (maxCount < 100) ? maxCount : 100;
        }
        else
        {
            this.btn_Ok.Enabled = false;
        }
        this.exNum_BtsCnt.Maximum = maxCount;
    }

    void btn_Ok_Click(object sender, EventArgs e)
    {
        // Restyling and repainting the bar before the loop lets it show progress, because the loop
        // then keeps the UI thread busy.
        this.progressBar1.Invoke(new Action(this.ProgressBarStyleEvent));
        try
        {
            this.btn_Ok.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            CodeplugBuilder builder = new CodeplugBuilder();
            switch (this.AddType)
            {
                case RadioConstants.CreateTarget.Channel:
                {
                    RadioListBuilder listBuilder = new RadioListBuilder();
                    // The int counter is compared against the decimal Value, so the default Value
                    // of 5 runs five iterations.
                    for (int i = 0; i < this.exNum_BtsCnt.Value; i++)
                    {
                        DBT_CHANNEL channel = builder.BuildChannel(this.dataSet, (byte) 0);
                        listBuilder.AddChannel(channel, this.dataSet);
                        CodeplugManager.ChannelList.Add(channel);
                    }
                    break;
                }
                case RadioConstants.CreateTarget.DigitalContact:
                    for (int j = 0; j < this.exNum_BtsCnt.Value; j++)
                    {
                        // Combo index 0 maps to ChannelType 1 and index 1 maps to ChannelType 2.
                        this.dataSet.GetDcontacts().Add(builder.BuildDigitalContact((RadioConstants.ChannelType) (this.cbo_BtsType.SelectedIndex + 1), this.dataSet));
                    }
                    break;

                case RadioConstants.CreateTarget.PhoneContact:
                    for (int m = 0; m < this.exNum_BtsCnt.Value; m++)
                    {
                        this.dataSet.GetPcontacts().Add(builder.BuildPhoneContact(this.dataSet));
                    }
                    break;

                case RadioConstants.CreateTarget.RxGroupList:
                    for (int k = 0; k < this.exNum_BtsCnt.Value; k++)
                    {
                        DBT_RX_GROUP_LIST rxGroup = builder.BuildRxGroupList(this.dataSet);
                        this.dataSet.GetRxGroupLists().Add(rxGroup);
                        CodeplugManager.RxGroupList.Add(rxGroup);
                    }
                    break;
            }
            this.Cursor = Cursors.Default;
            this.DialogResult = DialogResult.OK;
            Close();
        }
        catch
        {
            this.btn_Ok.Enabled = true;
        }
    }

    /// <summary>
    /// Runs through Control.Invoke from the OK handler. Refresh forces a repaint at once instead of
    /// waiting for the message loop.
    /// </summary>
    private void ProgressBarStyleEvent()
    {
        this.progressBar1.Style = ProgressBarStyle.Marquee;
        this.progressBar1.MarqueeAnimationSpeed = 5;
        this.progressBar1.Refresh();
    }
}
