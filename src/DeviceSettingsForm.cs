/*
 * A window for changing the radio's password codes, over USB or UDP depending on the stored IfUSB
 * setting. On Load, SetText sets the captions, builds the background worker and opens the
 * connection. The connection status enables or disables the write button. OnModPass then runs
 * backgroundWorker_DoWork, which does these steps in order: verify the signature, enter write mode
 * with the current password, check the device's model and frequency range against the loaded data,
 * send the two hashed codes, and reboot. While the worker runs, all inputs are disabled, and
 * OnFormClosing refuses to close until it finishes.
 */
using BFDX.IO.USB;
using DM037_V2.Model;
using DR1000.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 修改密码窗口。
/// </summary>
public sealed class DeviceSettingsForm : Form
{
    /// <summary>
    /// Created only in SetText on Load, so it is null before then; OnModPass and OnFormClosing
    /// check for that.
    /// </summary>
    private BackgroundWorker backgroundWorker;
    /// <summary>
    /// Assigned only in USB mode and stays null in UDP mode, which is why WndProc and OnFormClosing
    /// test it.
    /// </summary>
    private ProUSB proUsbDevice;
    private readonly RadioDataSet _model;
    private IContainer components;
    private TableLayoutPanel tableLayoutPanel;
    private ProgressBar progressBar;
    private Label currentPassLabel;
    private Label StatusLabel;
    private Button writeButton;
    private Button exitButton;
    private TextBox currentPassText;
    private Label setPassLabel;
    public TextBox FirstCodeBox;
    public TextBox SecondCodeBox;
    private Label confirmPassLabel;
    private readonly CodeplugManager codeplugManager = new CodeplugManager();
    private readonly RadioProgrammer co = new RadioProgrammer();

    public DeviceSettingsForm(RadioDataSet model)
    {
        _model = model;
        InitializeComponent();
        // The transport is fixed here, before Load, so SetText and every later IsUsingUsb branch
        // see the same mode.
        co.SetUsingUsb(Settings.Default.IfUSB);
    }

    void SetText(object sender, EventArgs e)
    {
        ApplyLocalizedTexts();
        //Initialize BackgroundWorker
        backgroundWorker = new BackgroundWorker();
        // Without this, each ReportProgress call in backgroundWorker_DoWork would throw
        // InvalidOperationException.
        backgroundWorker.WorkerReportsProgress = true;
        backgroundWorker.DoWork += backgroundWorker_DoWork;
        backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
        backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
        if (co.IsUsingUsb())
        {
            InitUsb();
        }
        else
        {
            // UDP has no device-change notification, so the status is set to connected at once and
            // the write button is enabled.
            co.InitUdpChannel();
            SetUsbStatus(true);
        }
    }
    /// <summary>
    /// 设置界面文本。
    /// </summary>
    public void ApplyLocalizedTexts()
    {
        Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786541353)];
        currentPassLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538430)];
        setPassLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542517)];
        confirmPassLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542498)];
        writeButton.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555654)];
        exitButton.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555711)];
    }
    /// <summary>
    /// 初始化正常监视消息。
    /// </summary>
    private void InitUsb()
    {
        // Needs the window Handle, which is why this runs from Load rather than the constructor.
        proUsbDevice = new ProUSB(Handle, _model.GetRadio().DeviceInfo, 10000, 0, false);
        InitDeviceState();
        if (proUsbDevice != null)
        {
            // Removing before adding keeps a repeated InitUsb from attaching the handler twice.
            proUsbDevice.DeviceChange -= proUsbDevice_DeviceChange;
            proUsbDevice.DeviceChange += proUsbDevice_DeviceChange;
            co.SetUsbDevice(proUsbDevice);
        }
    }
    private void InitDeviceState()
    {
        // Called at start and on every DeviceChange, so the status label and write button follow
        // plug and unplug.
        SetUsbStatus(ProUSB.Validation(proUsbDevice));
    }
    /// <summary>
    /// 设置状态。
    /// </summary>
    /// <param name="usbStatus">true：正常消息 : 断开。</param>
    private void SetUsbStatus(bool usbStatus)
    {
        if (usbStatus)
        {
            StatusLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786539669)];
            StatusLabel.BackColor = Color.LimeGreen;
            // The write button's Enabled state doubles as the connection flag that OnModPass
            // checks first.
            writeButton.Enabled = true;
        }
        else
        {
            StatusLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786539650)];
            // Uses the form's own back color, so the green highlight goes away when disconnected.
            StatusLabel.BackColor = BackColor;
            writeButton.Enabled = false;
        }
    }
    /// <summary>
    /// USB监控消息处理。
    /// </summary>
    /// <param name="m">消息内容。</param>
    protected override void WndProc(ref Message m)
    {
        if (proUsbDevice != null)
        {
            // Every window message passes through the USB object first, so device arrival and
            // removal can raise DeviceChange.
            proUsbDevice.UsbWndProc(ref m);
        }

        base.WndProc(ref m);
    }
    private void proUsbDevice_DeviceChange(object sender, EventArgs e)
    {
        InitDeviceState();
    }
    /// <summary>
    /// 修改密码。
    /// </summary>
    void OnModPass(object sender, EventArgs e)
    {
        //检测状态
        if (!writeButton.Enabled) return;
        // When this check fails, the error is shown and both buttons are re-enabled without
        // starting the worker.
        if (!RemoteSettingsReader.ReadFlag())
        {
            co.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786539676)]);
            exitButton.Enabled = true;
            writeButton.Enabled = true;
            return;
        }
        //检测是否正常进行监视模式
        if (!co.IsUsingUsb() || (co.IsUsingUsb() && ProUSB.Validation(proUsbDevice)))
        {
            // A second click while the worker is busy falls to the error branch instead of
            // starting a parallel run.
            if (backgroundWorker != null && !backgroundWorker.IsBusy)
            {
                Cursor = Cursors.WaitCursor;
                // The worker reads currentPassText, FirstCodeBox and SecondCodeBox, so inputs stay
                // locked until RunWorkerCompleted re-enables them.
                currentPassText.Enabled = false;
                exitButton.Enabled = false;
                writeButton.Enabled = false;
                if (co.IsUsingUsb())
                {
                    // The pipe is reset before every run, only in USB mode.
                    proUsbDevice.ResetPipe();
                }
                progressBar.Style = ProgressBarStyle.Marquee;
                backgroundWorker.RunWorkerAsync();
            }
            else
            {
                co.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786539766)]);
                exitButton.Enabled = true;
                writeButton.Enabled = true;
            }
        }
        else
        {
            co.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786539759)]);
            exitButton.Enabled = true;
            writeButton.Enabled = true;
        }
    }
    void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        // Every early return below leaves the result false.
        e.Result = false;

        var worker = sender as BackgroundWorker;
        if (worker == null) return;
        worker.ReportProgress(0);

        co.InitAesCipher();
        // The signature check runs with a key made from an empty string. Only afterwards is the
        // key switched to the typed current password for write mode.
        co.SetAesKeyFromPassword(string.Empty);
        if (!co.VerifySignature(this)) return;
        worker.ReportProgress(50);

        co.SetAesKeyFromPassword(currentPassText.Text.Trim());
        if (!co.SetWorkMode(this, RadioConstants.SystemOperation.Write, 1, false))
        {
            co.ShowPendingError(this, null);
            return;
        }

        var productInfo = default(DBT_PRODUCT_INFO);
        if (co.ReadProductInfo(this, ref productInfo, 1))
        {
            var deviceModel = codeplugManager.GetModelFromBytes(productInfo.ucnDeviceInfo);
            // A null model counts as a mismatch, so unknown device bytes abort before anything is
            // written.
            if (deviceModel == null || deviceModel.ModelCode != _model.GetRadio().ModelCode)
            {
                co.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542427)]);
                return;
            }
            // Both bounds must match. If either the low or high frequency differs from the loaded
            // data, the run stops.
            if (_model.GetProductInfo().usRfFreqLow != productInfo.usRfFreqLow || _model.GetProductInfo().usRfFreqHigh != productInfo.usRfFreqHigh)
            {
                co.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542424)]);
                return;
            }
        }
        else
        {
            co.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542401)]);
            return;
        }

        // The HightVer flag of the loaded radio is passed to both sends.
        bool highVersion = _model.GetRadio().HightVer;
        byte command = 3;
        // Each code is hashed and sent as one chunk at offset 0 with its full length: command 3
        // for the first box, then command 4 for the second. If the first send fails, the second is
        // skipped.
        byte[] data = co.HashPassword(FirstCodeBox.Text.Trim());
        if (!co.SendDataChunk(this, command, 1, 0, data.Length, data, 1, highVersion))
        {
            co.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542462)]);
            return;
        }

        command = 4;
        data = co.HashPassword(SecondCodeBox.Text.Trim());
        if (!co.SendDataChunk(this, command, 1, 0, data.Length, data, 1, highVersion))
        {
            co.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542462)]);
            return;
        }

        // The device is rebooted only after both sends succeed. Progress 100 is reported on this
        // failure too, but not on the earlier returns.
        if (!co.RebootDevice(this))
        {
            co.ShowPendingError(this, null);
            worker.ReportProgress(100);
            return;
        }
        co.ShowInfoMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542455)]);
        worker.ReportProgress(100);
    }
    void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        // Clamps to Maximum, so a report above it shows a full bar instead of throwing.
        progressBar.Value = e.ProgressPercentage <= progressBar.Maximum ? e.ProgressPercentage : progressBar.Maximum;
    }
    void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // Runs after every outcome, success or early return, and puts the form back to its idle
        // state.
        progressBar.Style = ProgressBarStyle.Blocks;
        currentPassText.Enabled = true;
        exitButton.Enabled = true;
        writeButton.Enabled = true;
        writeButton.Focus();
        Cursor = Cursors.Default;
        progressBar.Value = 0;
    }
    void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        if (backgroundWorker != null && backgroundWorker.IsBusy)
        {
            // Closing is refused while the worker is running, so it never works on a released
            // device.
            e.Cancel = true;
            return;
        }
        try
        {
            // Releases the USB device in USB mode, otherwise closes the UDP channel. Exceptions
            // here are swallowed so the form still closes.
            if (co.IsUsingUsb() && proUsbDevice != null)
            {
                proUsbDevice.DeviceChange -= proUsbDevice_DeviceChange;
                proUsbDevice.Dispose();
            }
            else if (co.UdpChannel != null)
            {
                co.UdpChannel.UdpClose();
                co.UdpChannel = null;
            }
        }
        catch { }
    }
    void OnExit(object sender, EventArgs e)
    {
        // Matches exitButton.DialogResult, so both Esc and a click end with Cancel.
        DialogResult = DialogResult.Cancel;
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a 6-column, 8-row table with three masked inputs of at most 8 characters. Enter
    /// triggers writeButton and Esc triggers exitButton. It also wires Load to SetText and
    /// FormClosing to OnFormClosing.
    /// </summary>
    private void InitializeComponent()
    {
        tableLayoutPanel = new TableLayoutPanel();
        progressBar = new ProgressBar();
        StatusLabel = new Label();
        setPassLabel = new Label();
        confirmPassLabel = new Label();
        writeButton = new Button();
        exitButton = new Button();
        FirstCodeBox = new TextBox();
        SecondCodeBox = new TextBox();
        currentPassLabel = new Label();
        currentPassText = new TextBox();
        tableLayoutPanel.SuspendLayout();
        SuspendLayout();
        // tableLayoutPanel
        tableLayoutPanel.AutoSize = true;
        tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        tableLayoutPanel.BackgroundImageLayout = ImageLayout.None;
        tableLayoutPanel.ColumnCount = 6;
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        tableLayoutPanel.Controls.Add(progressBar, 0, 6);
        tableLayoutPanel.Controls.Add(StatusLabel, 1, 1);
        tableLayoutPanel.Controls.Add(setPassLabel, 1, 3);
        tableLayoutPanel.Controls.Add(confirmPassLabel, 1, 4);
        tableLayoutPanel.Controls.Add(writeButton, 1, 5);
        tableLayoutPanel.Controls.Add(FirstCodeBox, 4, 3);
        tableLayoutPanel.Controls.Add(SecondCodeBox, 4, 4);
        tableLayoutPanel.Controls.Add(currentPassText, 4, 2);
        tableLayoutPanel.Controls.Add(currentPassLabel, 1, 2);
        tableLayoutPanel.Controls.Add(exitButton, 3, 5);
        tableLayoutPanel.Dock = DockStyle.Fill;
        tableLayoutPanel.Location = new Point(0, 0);
        tableLayoutPanel.Name = StringLoader.Lookup(-1786555380);
        tableLayoutPanel.RowCount = 8;
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle());
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel.Size = new Size(584, 178);
        tableLayoutPanel.TabIndex = 1;
        // progressBar
        tableLayoutPanel.SetColumnSpan(progressBar, 6);
        progressBar.Dock = DockStyle.Bottom;
        progressBar.Location = new Point(3, 166);
        progressBar.Name = StringLoader.Lookup(-1786537813);
        progressBar.Size = new Size(578, 23);
        progressBar.TabIndex = 1;
        // StatusLabel
        StatusLabel.Anchor = AnchorStyles.None;
        StatusLabel.AutoSize = true;
        StatusLabel.BackColor = SystemColors.Control;
        tableLayoutPanel.SetColumnSpan(StatusLabel, 3);
        StatusLabel.Font = new Font(StringLoader.Lookup(-1786555794), 15.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
        StatusLabel.Location = new Point(190, 24);
        StatusLabel.Name = StringLoader.Lookup(-1786539612);
        StatusLabel.Size = new Size(76, 21);
        StatusLabel.TabIndex = 5;
        StatusLabel.Text = StringLoader.Lookup(-1786539596);
        // setPassLabel
        setPassLabel.Anchor = AnchorStyles.Right;
        setPassLabel.AutoSize = true;
        tableLayoutPanel.SetColumnSpan(setPassLabel, 3);
        setPassLabel.Location = new Point(356, 86);
        setPassLabel.Name = StringLoader.Lookup(-1786542436);
        setPassLabel.Size = new Size(77, 12);
        setPassLabel.TabIndex = 88;
        setPassLabel.Text = StringLoader.Lookup(-1786542349);
        // confirmPassLabel
        confirmPassLabel.Anchor = AnchorStyles.Right;
        confirmPassLabel.AutoSize = true;
        tableLayoutPanel.SetColumnSpan(confirmPassLabel, 3);
        confirmPassLabel.Location = new Point(356, 114);
        confirmPassLabel.Name = StringLoader.Lookup(-1786542386);
        confirmPassLabel.Size = new Size(77, 12);
        confirmPassLabel.TabIndex = 104;
        confirmPassLabel.Text = StringLoader.Lookup(-1786542302);
        // writeButton
        writeButton.Anchor = AnchorStyles.None;
        tableLayoutPanel.SetColumnSpan(writeButton, 2);
        writeButton.Location = new Point(106, 137);
        writeButton.Name = StringLoader.Lookup(-1786555692);
        writeButton.Size = new Size(105, 23);
        writeButton.TabIndex = 1;
        writeButton.Text = StringLoader.Lookup(-1786555687);
        writeButton.UseVisualStyleBackColor = true;
        writeButton.Click += OnModPass;
        // exitButton
        exitButton.Anchor = AnchorStyles.Right;
        tableLayoutPanel.SetColumnSpan(exitButton, 2);
        exitButton.DialogResult = DialogResult.Cancel;
        exitButton.Location = new Point(456, 137);
        exitButton.Name = StringLoader.Lookup(-1786526700);
        exitButton.Size = new Size(105, 23);
        exitButton.TabIndex = 2;
        exitButton.Text = StringLoader.Lookup(-1786555588);
        exitButton.UseVisualStyleBackColor = true;
        exitButton.Click += OnExit;
        // FirstCodeBox
        FirstCodeBox.Anchor = AnchorStyles.Left;
        FirstCodeBox.Location = new Point(441, 82);
        FirstCodeBox.Margin = new Padding(5, 3, 3, 3);
        FirstCodeBox.MaxLength = 8;
        FirstCodeBox.Name = StringLoader.Lookup(-1786542287);
        FirstCodeBox.PasswordChar = '*';
        FirstCodeBox.Size = new Size(120, 21);
        FirstCodeBox.TabIndex = 89;
        // SecondCodeBox
        SecondCodeBox.Anchor = AnchorStyles.Left;
        SecondCodeBox.Location = new Point(441, 110);
        SecondCodeBox.Margin = new Padding(5, 3, 3, 3);
        SecondCodeBox.MaxLength = 8;
        SecondCodeBox.Name = StringLoader.Lookup(-1786542316);
        SecondCodeBox.PasswordChar = '*';
        SecondCodeBox.Size = new Size(120, 21);
        SecondCodeBox.TabIndex = 105;
        // currentPassLabel
        currentPassLabel.Anchor = AnchorStyles.Right;
        currentPassLabel.AutoSize = true;
        tableLayoutPanel.SetColumnSpan(currentPassLabel, 3);
        currentPassLabel.Location = new Point(374, 57);
        currentPassLabel.Name = StringLoader.Lookup(-1786539707);
        currentPassLabel.Size = new Size(59, 12);
        currentPassLabel.TabIndex = 0;
        currentPassLabel.Text = StringLoader.Lookup(-1786538137);
        // currentPassText
        currentPassText.Anchor = AnchorStyles.Left;
        currentPassText.Font = new Font(StringLoader.Lookup(-1786555794), 10F, FontStyle.Regular, GraphicsUnit.Point, 134);
        currentPassText.Location = new Point(439, 52);
        currentPassText.MaxLength = 8;
        currentPassText.Name = StringLoader.Lookup(-1786539575);
        currentPassText.PasswordChar = '*';
        currentPassText.Size = new Size(122, 23);
        currentPassText.TabIndex = 87;
        // DeviceSettingsForm
        AcceptButton = writeButton;
        AutoScaleDimensions = new SizeF(6F, 12F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = exitButton;
        ClientSize = new Size(584, 178);
        Controls.Add(tableLayoutPanel);
        MaximizeBox = false;
        MaximumSize = new Size(700, 217);
        MinimizeBox = false;
        MinimumSize = new Size(519, 217);
        Name = StringLoader.Lookup(-1786542232);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = StringLoader.Lookup(-1786538045);
        FormClosing += OnFormClosing;
        Load += SetText;
        tableLayoutPanel.ResumeLayout(false);
        tableLayoutPanel.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
