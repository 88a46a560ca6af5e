#if DM037_DR1000
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BFDX.IO;
using BFDX.IO.USB;
using BFDX.Cryptography;
using DM037_V2.Model;
using DR1000.Properties;

public sealed class UsbProgrammingForm : Form
{
    /// <summary>
    /// BackgroundWorker
    /// </summary>
    private BackgroundWorker backgroundWorker;

    /// <summary>
    /// USB Device
    /// </summary>
    private BFDX.IO.USB.ProUSB proUSB;

    /// <summary>
    /// Operating mode of the form
    /// </summary>
    private readonly RadioConstants.OperatingMode BasicInfoDataIndex;

    /// <summary>
    /// Data to write
    /// </summary>
    private readonly RadioDataSet readData;

    /// <summary>
    /// IDIncrement set
    /// </summary>
    int oldStartID;
    int intID;
    int newStartID;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.ProgressBar progressBar;
    private System.Windows.Forms.Label lbSettingsPwd;
    private System.Windows.Forms.Label txtBoxStatus;
    private System.Windows.Forms.GroupBox gbxIDIncremNum;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.Button rbIDIncrementNumDontChange;
    private System.Windows.Forms.Label lblFirstIDIncrementNum;
    private System.Windows.Forms.CheckBox chkBoxIdIncrement;
    private System.Windows.Forms.Button transferButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.TextBox txtBoxSettingsPwd;

    private readonly CodeplugManager staticData = new CodeplugManager();
    private readonly RadioProgrammer FM = new RadioProgrammer();
    private string strRadioIDHead = string.Empty;

    public UsbProgrammingForm(RadioConstants.OperatingMode operateFlag, RadioDataSet data)
    {
        readData = data;
        BasicInfoDataIndex = operateFlag;
        InitializeComponent();

        FM.SetUsingUsb(Settings.Default.IfUSB);
    }

    /// <summary>
    /// Form Load Event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void WriteWorkerForm_Load(object sender, EventArgs e)
    {
        ApplyLocalizedText();
        backgroundWorker = new BackgroundWorker();
        backgroundWorker.WorkerReportsProgress = true;
        backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
        backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
        backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);

        if (FM.IsUsingUsb() == true)
        {
            InitUSBMode();
        }
        else
        {
            FM.InitUdpChannel();
            UsbOrUdpCheck(true);
        }

        if (BasicInfoDataIndex == RadioConstants.OperatingMode.InRamWriteAndInFlashWrite)
        {
            int radioId = (int)readData.GetDmrBasic().ulRadioId;

            if (radioId > 0)
            {
                oldStartID = radioId;
                intID = radioId;

                ChangedID(intID);

                chkBoxIdIncrement.Enabled = true;
                chkBoxIdIncrement.Checked = Settings.Default.IDIncrement;
                TickChanged();
            }
            else
            {
                MessageBox.Show(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786543712)]);

                chkBoxIdIncrement.Enabled = false;
                chkBoxIdIncrement.Checked = false;
                rbIDIncrementNumDontChange.Enabled = false;
            }
        }
    }

    /// <summary>
    /// Label texts
    /// </summary>
    public void ApplyLocalizedText()
    {
        if (BasicInfoDataIndex == RadioConstants.OperatingMode.BasicInfo)
        {
            this.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538392)];
            gbxIDIncremNum.Visible = false;
        }
        else if (BasicInfoDataIndex == RadioConstants.OperatingMode.InRamWriteAndInFlashWrite)
        {
            this.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786543689)];
            gbxIDIncremNum.Visible = true;
        }

        lbSettingsPwd.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538430)];
        gbxIDIncremNum.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786543686)];
        chkBoxIdIncrement.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786543743)];
        lblFirstIDIncrementNum.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786543724)];
        rbIDIncrementNumDontChange.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550995)];
        this.transferButton.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555654)];
        this.cancelButton.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555711)];
    }

    /// <summary>
    /// USB Device checker
    /// </summary>
    /// <param name="m"></param>
    protected override void WndProc(ref Message m)
    {
        if (proUSB != null)
        {
            proUSB.UsbWndProc(ref m);
        }

        base.WndProc(ref m);
    }

    /// <summary>
    /// USB device event add at Init
    /// </summary>
    private void InitUSBMode()
    {
        proUSB = new BFDX.IO.USB.ProUSB(Handle, readData.GetRadio().DeviceInfo, 10000, 0, false);
        UsbCheck();

        if (proUSB != null)
        {
            proUSB.DeviceChange -= proUSB_DeviceChange;
            proUSB.DeviceChange += proUSB_DeviceChange;
            FM.SetUsbDevice(proUSB);
        }
    }

    /// <summary>
    /// USB open valid
    /// </summary>
    private void UsbCheck()
    {
        if (BFDX.IO.USB.ProUSB.Validation(proUSB))
        {
            UsbOrUdpCheck(true);
        }
        else
        {
            UsbOrUdpCheck(false);
        }
    }

    /// <summary>
    /// USB open valid , label message & BackColor
    /// </summary>
    /// <param name="isConnect"></param>
    private void UsbOrUdpCheck(bool isConnect)
    {
        if (isConnect)
        {
            txtBoxStatus.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786539669)];
            txtBoxStatus.BackColor = Color.LimeGreen;
            transferButton.Enabled = true;
        }
        else
        {
            txtBoxStatus.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786539650)];
            txtBoxStatus.BackColor = BackColor;
            transferButton.Enabled = false;
        }
    }

    /// <summary>
    /// USB Device event Handler
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void proUSB_DeviceChange(object sender, System.EventArgs e)
    {
        UsbCheck();
    }

    /// <summary>
    /// transferButton_Click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void transferButton_Click(object sender, EventArgs e)
    {
        if (!transferButton.Enabled) return;

        if (RemoteSettingsReader.ReadFlag())
        {
            if (!FM.IsUsingUsb() || BFDX.IO.USB.ProUSB.Validation(proUSB))
            {
                if (backgroundWorker != null && !backgroundWorker.IsBusy)
                {
                    Cursor = Cursors.WaitCursor;
                    txtBoxSettingsPwd.Enabled = false;
                    transferButton.Enabled = false;
                    cancelButton.Enabled = false;

                    if (FM.IsUsingUsb())
                    {
                        proUSB.ResetPipe();
                    }

                    backgroundWorker.RunWorkerAsync(txtBoxSettingsPwd.Text.Trim());
                }
                else
                {
                    FM.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786539766)]);
                    cancelButton.Enabled = true;
                    transferButton.Enabled = true;
                }
            }
            else
            {
                FM.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786539759)]);
                cancelButton.Enabled = true;
                transferButton.Enabled = true;
            }
        }
        else
        {
            FM.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786539676)]);
            cancelButton.Enabled = true;
            transferButton.Enabled = true;
        }
    }

    /// <summary>
    /// RunWorkerAsync used Method
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        e.Result = false;
        BackgroundWorker worker = sender as BackgroundWorker;

        if (worker != null)
        {
            worker.ReportProgress(0);
            FM.InitAesCipher();
            FM.SetAesKeyFromPassword(string.Empty);

            if (FM.VerifySignature(this))
            {
                worker.ReportProgress(1);

                if (BasicInfoDataIndex == RadioConstants.OperatingMode.BasicInfo)
                {
                    RadioDataSet stData = null;

                    if (!FM.ReadCodeplug(
                        this,
                        worker,
                        ref stData,
                        (string)e.Argument
                    )) return;

                    for (int i = stData.GetPresetSms().Count; i < Limits.MaxPresetSms; i++ )
                    {
                        DBT_PRESET_SMS stSMSItem = new DBT_PRESET_SMS
                        {
                            ucSmsId = 0x0ff,
                            strContent = new byte[512]
                        };
                        stData.GetPresetSms().Add(stSMSItem);
                    }

                    for (int i = 0; i < stData.GetZones().Count; i++) 
                    {
                        ZoneManager zinf = new ZoneManager();
                        DBT_ZONE zoneInfo = stData.GetZones()[i];
                        zoneInfo.LstChannel = new System.Collections.Generic.List<DBT_CHANNEL>();
                        zoneInfo.LstChannel = zinf.ToChannelList(stData, zoneInfo.usnChArray);
                        stData.GetZones()[i] = zoneInfo;
                    }

                    stData.SetTitle((string)e.Argument);
                    CodeplugManager.CurrentCodeplug = stData;

                    e.Result = true;
                }
                else if (BasicInfoDataIndex == RadioConstants.OperatingMode.InRamWriteAndInFlashWrite)
                {
                    if (readData.GetZones().Count == 0 || readData.GetChannels().Count == 0)
                    {
                        Invoke((MethodInvoker)delegate { FM.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786543717)]); });
                        return;
                    }

                    DBT_DMR_BASIC stTempData = readData.GetDmrBasic();

                    stTempData.ulRadioId = (uint)newStartID;
                    readData.SetDmrBasic(stTempData);

                    e.Result = FM.WriteCodeplug(this, worker, BasicInfoDataIndex, readData, (string)e.Argument, (byte)1, false);

                    stTempData.ulRadioId = (uint)oldStartID;
                    readData.SetDmrBasic(stTempData);
                }
            }
        }
    }

    /// <summary>
    /// ProgressChanged 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        if (e.ProgressPercentage <= this.progressBar.Maximum)
            this.progressBar.Value = e.ProgressPercentage;
        else
            progressBar.Value = progressBar.Maximum;
    }

    /// <summary>
    /// RunWorkderCompleted Event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        txtBoxSettingsPwd.Enabled = true;
        cancelButton.Enabled = true;
        transferButton.Enabled = true;
        transferButton.Focus();
        Cursor = Cursors.Default;
        progressBar.Value = 0;

        if (e.Error != null)
        {
            FM.ShowErrorMessage(this, e.Error.Message);
        }

        if (BasicInfoDataIndex == RadioConstants.OperatingMode.BasicInfo && e.Error == null && (bool)e.Result)
        {
            DialogResult = DialogResult.OK;
        }

        if (BasicInfoDataIndex == RadioConstants.OperatingMode.InRamWriteAndInFlashWrite && e.Error == null && (bool)e.Result)
        {
            TransferID();
        }
    }

    private void WriteWorkerForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (backgroundWorker != null && backgroundWorker.IsBusy)
        {
            e.Cancel = true;
            return;
        }

        try
        {
            if (FM.IsUsingUsb() && proUSB != null)
            {
                proUSB.DeviceChange -= proUSB_DeviceChange;
                proUSB.Dispose();
            }
            else if (FM.UdpChannel != null)
            {
                FM.UdpChannel.UdpClose();
            }
        }
        catch { }

        Settings.Default.IDIncrement = chkBoxIdIncrement.Checked;
        Settings.Default.Save();
    }

    /// Cancel Button event
    private void cancelButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void chkBoxIdIncrement_Click(object sender, EventArgs e)
    {
        TickChanged();
    }

    /// <summary>
    /// IDIncrement Click method
    /// </summary>
    private void TickChanged()
    {
        rbIDIncrementNumDontChange.Enabled = chkBoxIdIncrement.Checked;
        lblFirstIDIncrementNum.Enabled = chkBoxIdIncrement.Checked;
    }

    /// <summary>
    /// ID변경
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void rbIDIncrementNumDontChange_Click(object sender, EventArgs e)
    {
        ChangedID(intID);
        transferButton.Focus();
    }

    private void ChangedID(int nowRadioID)
    {
        newStartID = nowRadioID;
        lblFirstIDIncrementNum.Text = strRadioIDHead + newStartID.ToString();
    }

    /// <summary>
    /// ID Count
    /// </summary>
    private void TransferID()
    {
        if (chkBoxIdIncrement.Checked)
        {
            int increNum = newStartID + 1;

            if (increNum > Limits.DEVCODE_Max)
            {
                increNum = 1;
            }

            ChangedID(increNum);
        }
    }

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
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.progressBar = new System.Windows.Forms.ProgressBar();
        this.lbSettingsPwd = new System.Windows.Forms.Label();
        this.txtBoxStatus = new System.Windows.Forms.Label();
        this.gbxIDIncremNum = new System.Windows.Forms.GroupBox();
        this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
        this.rbIDIncrementNumDontChange = new System.Windows.Forms.Button();
        this.lblFirstIDIncrementNum = new System.Windows.Forms.Label();
        this.chkBoxIdIncrement = new System.Windows.Forms.CheckBox();
        this.transferButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.txtBoxSettingsPwd = new System.Windows.Forms.TextBox();
        this.tableLayoutPanel1.SuspendLayout();
        this.gbxIDIncremNum.SuspendLayout();
        this.tableLayoutPanel2.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.AutoSize = true;
        this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.tableLayoutPanel1.ColumnCount = 5;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Controls.Add(this.progressBar, 0, 3);
        this.tableLayoutPanel1.Controls.Add(this.lbSettingsPwd, 2, 1);
        this.tableLayoutPanel1.Controls.Add(this.txtBoxStatus, 1, 1);
        this.tableLayoutPanel1.Controls.Add(this.gbxIDIncremNum, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.transferButton, 2, 2);
        this.tableLayoutPanel1.Controls.Add(this.cancelButton, 3, 2);
        this.tableLayoutPanel1.Controls.Add(this.txtBoxSettingsPwd, 3, 1);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Name = StringLoader.Lookup(-1786555380);
        this.tableLayoutPanel1.RowCount = 4;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(713, 155);
        this.tableLayoutPanel1.TabIndex = 1;
        // 
        // progressBar
        // 
        this.tableLayoutPanel1.SetColumnSpan(this.progressBar, 5);
        this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.progressBar.Location = new System.Drawing.Point(3, 129);
        this.progressBar.Name = StringLoader.Lookup(-1786537813);
        this.progressBar.Size = new System.Drawing.Size(707, 23);
        this.progressBar.TabIndex = 1;
        // 
        // lbSettingsPwd
        // 
        this.lbSettingsPwd.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbSettingsPwd.AutoSize = true;
        this.lbSettingsPwd.Location = new System.Drawing.Point(525, 27);
        this.lbSettingsPwd.Name = StringLoader.Lookup(-1786539707);
        this.lbSettingsPwd.Size = new System.Drawing.Size(59, 12);
        this.lbSettingsPwd.TabIndex = 0;
        this.lbSettingsPwd.Text = StringLoader.Lookup(-1786538137);
        // 
        // txtBoxStatus
        // 
        this.txtBoxStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.txtBoxStatus.AutoSize = true;
        this.txtBoxStatus.BackColor = System.Drawing.SystemColors.Control;
        this.txtBoxStatus.Font = new System.Drawing.Font(StringLoader.Lookup(-1786555794), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.txtBoxStatus.Location = new System.Drawing.Point(225, 23);
        this.txtBoxStatus.Name = StringLoader.Lookup(-1786539612);
        this.txtBoxStatus.Size = new System.Drawing.Size(76, 21);
        this.txtBoxStatus.TabIndex = 5;
        this.txtBoxStatus.Text = StringLoader.Lookup(-1786539596);
        // 
        // gbxIDIncremNum
        // 
        this.gbxIDIncremNum.AutoSize = true;
        this.gbxIDIncremNum.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.gbxIDIncremNum.Controls.Add(this.tableLayoutPanel2);
        this.gbxIDIncremNum.Location = new System.Drawing.Point(23, 50);
        this.gbxIDIncremNum.Name = StringLoader.Lookup(-1786543634);
        this.gbxIDIncremNum.Size = new System.Drawing.Size(212, 68);
        this.gbxIDIncremNum.TabIndex = 23;
        this.gbxIDIncremNum.TabStop = false;
        this.gbxIDIncremNum.Text = StringLoader.Lookup(-1786543619);
        // 
        // tableLayoutPanel2
        // 
        this.tableLayoutPanel2.AutoSize = true;
        this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel2.ColumnCount = 3;
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel2.Controls.Add(this.rbIDIncrementNumDontChange, 2, 0);
        this.tableLayoutPanel2.Controls.Add(this.lblFirstIDIncrementNum, 1, 0);
        this.tableLayoutPanel2.Controls.Add(this.chkBoxIdIncrement, 0, 0);
        this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 20);
        this.tableLayoutPanel2.Name = StringLoader.Lookup(-1786547631);
        this.tableLayoutPanel2.RowCount = 1;
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
        this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 28);
        this.tableLayoutPanel2.TabIndex = 0;
        // 
        // rbIDIncrementNumDontChange
        // 
        this.rbIDIncrementNumDontChange.AutoSize = true;
        this.rbIDIncrementNumDontChange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.rbIDIncrementNumDontChange.Font = new System.Drawing.Font(StringLoader.Lookup(-1786555794), 9F);
        this.rbIDIncrementNumDontChange.Location = new System.Drawing.Point(158, 3);
        this.rbIDIncrementNumDontChange.Name = StringLoader.Lookup(-1786543672);
        this.rbIDIncrementNumDontChange.Size = new System.Drawing.Size(39, 22);
        this.rbIDIncrementNumDontChange.TabIndex = 20;
        this.rbIDIncrementNumDontChange.Text = StringLoader.Lookup(-1786570227);
        this.rbIDIncrementNumDontChange.UseVisualStyleBackColor = true;
        this.rbIDIncrementNumDontChange.Click += new System.EventHandler(this.rbIDIncrementNumDontChange_Click);
        // 
        // lblFirstIDIncrementNum
        // 
        this.lblFirstIDIncrementNum.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblFirstIDIncrementNum.AutoSize = true;
        this.lblFirstIDIncrementNum.Font = new System.Drawing.Font(StringLoader.Lookup(-1786555794), 9F);
        this.lblFirstIDIncrementNum.Location = new System.Drawing.Point(57, 8);
        this.lblFirstIDIncrementNum.Name = StringLoader.Lookup(-1786542560);
        this.lblFirstIDIncrementNum.Size = new System.Drawing.Size(95, 12);
        this.lblFirstIDIncrementNum.TabIndex = 21;
        this.lblFirstIDIncrementNum.Text = StringLoader.Lookup(-1786542533);
        // 
        // chkBoxIdIncrement
        // 
        this.chkBoxIdIncrement.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.chkBoxIdIncrement.AutoSize = true;
        this.chkBoxIdIncrement.Font = new System.Drawing.Font(StringLoader.Lookup(-1786555794), 9F);
        this.chkBoxIdIncrement.Location = new System.Drawing.Point(3, 6);
        this.chkBoxIdIncrement.Name = StringLoader.Lookup(-1786542566);
        this.chkBoxIdIncrement.Size = new System.Drawing.Size(48, 16);
        this.chkBoxIdIncrement.TabIndex = 22;
        this.chkBoxIdIncrement.Text = StringLoader.Lookup(-1786542474);
        this.chkBoxIdIncrement.UseVisualStyleBackColor = true;
        this.chkBoxIdIncrement.CheckedChanged += new System.EventHandler(this.chkBoxIdIncrement_Click);
        // 
        // transferButton
        // 
        this.transferButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.transferButton.Location = new System.Drawing.Point(509, 72);
        this.transferButton.Name = StringLoader.Lookup(-1786555692);
        this.transferButton.Size = new System.Drawing.Size(75, 23);
        this.transferButton.TabIndex = 1;
        this.transferButton.Text = StringLoader.Lookup(-1786555687);
        this.transferButton.UseVisualStyleBackColor = true;
        this.transferButton.Click += new System.EventHandler(this.transferButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(615, 72);
        this.cancelButton.Name = StringLoader.Lookup(-1786526700);
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = StringLoader.Lookup(-1786555588);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // txtBoxSettingsPwd
        // 
        this.txtBoxSettingsPwd.Location = new System.Drawing.Point(590, 23);
        this.txtBoxSettingsPwd.MaxLength = 8;
        this.txtBoxSettingsPwd.Name = StringLoader.Lookup(-1786539575);
        this.txtBoxSettingsPwd.PasswordChar = '*';
        this.txtBoxSettingsPwd.Size = new System.Drawing.Size(100, 21);
        this.txtBoxSettingsPwd.TabIndex = 24;
        // 
        // UsbProgrammingForm
        // 
        this.AcceptButton = this.transferButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(713, 155);
        this.Controls.Add(this.tableLayoutPanel1);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringLoader.Lookup(-1786542467);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringLoader.Lookup(-1786538045);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WriteWorkerForm_FormClosing);
        this.Load += new System.EventHandler(this.WriteWorkerForm_Load);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        this.gbxIDIncremNum.ResumeLayout(false);
        this.gbxIDIncremNum.PerformLayout();
        this.tableLayoutPanel2.ResumeLayout(false);
        this.tableLayoutPanel2.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
#endif
