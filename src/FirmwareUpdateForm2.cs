/*
 * Runs one of two radio transfers chosen by the constructor argument. CsvOutput calls
 * ExportCodeplug and PcSave calls ImportCodeplug, each with a .csv path the user picks and the
 * trimmed password. The constructor sets the texts and the transport. Form_Load creates the
 * background worker and opens the USB or UDP link, and the link status enables the OK button. OK
 * checks the path, the login flag and the device, then starts the worker, which identifies the
 * radio and reports progress. Closing is refused while the worker runs; otherwise the USB device
 * or UDP channel is released.
 */
using System;
using System.Windows.Forms;
using DM037_V2.Model;

public sealed class FirmwareUpdateForm2 : Form
{
    #region ほかのクラス

    /// <summary>
    /// Its first model's DeviceInfo configures the USB device in InitUsbDevice.
    /// </summary>
    private CodeplugManager codeplugManager;
    /// <summary>
    /// Used only to show error dialogs; the transfer itself goes through programmer.
    /// </summary>
    private RadioProgrammer messageProgrammer;

    /// <summary>
    /// Ends in a backslash and is created in the constructor if absent, so both file dialogs can
    /// start there.
    /// </summary>
    private String sampleFolder;
    /// <summary>
    /// Selects the title and labels, whether Browse shows a save or an open dialog, and which
    /// programmer call the worker makes.
    /// </summary>
    private RadioConstants.SystemOperation operation;

    #endregion

    /// <summary>
    /// サンプルファイル名
    /// </summary>
    private String sampleFileName = String.Empty;

    /// <summary>
    /// Shared by the UI thread and the worker; the transport is set in the constructor and the USB
    /// device or UDP channel is attached in Form_Load.
    /// </summary>
    private RadioProgrammer programmer;

    public FirmwareUpdateForm2(RadioConstants.SystemOperation operation)
    {
        this.codeplugManager = new CodeplugManager();
        this.messageProgrammer = new RadioProgrammer();

        this.sampleFolder = AppPaths.GetUserDataFolder() + "Csv\\";
        this.operation = operation;

        // Must run before the label assignments below, because it creates the controls.
        InitializeComponent();
        this.channelsLabel.Text = CodeplugManager.DisplayTexts["Channels"];
        this.okButton.Text = CodeplugManager.DisplayTexts["Start"];
        this.cancelButton.Text = CodeplugManager.DisplayTexts["Cancel"];

        // Any value other than CsvOutput gets the PC save texts.
        switch (operation)
        {
            // CSV出力
            case RadioConstants.SystemOperation.CsvOutput: this.Text = CodeplugManager.DisplayTexts["CSVFileOutput"];
                directoryLabel.Text = CodeplugManager.DisplayTexts["OutputFolder"];
                break;
            // PC保存
            default: this.Text = CodeplugManager.DisplayTexts["PCSave"];
                directoryLabel.Text = CodeplugManager.DisplayTexts["SavedDestination"];
                break;
        }

        // サンプルフォルダが存在しない場合はフォルダを作成
        if (!System.IO.Directory.Exists(sampleFolder))
        {
            System.IO.Directory.CreateDirectory(sampleFolder);
        }
        programmer = new RadioProgrammer();
        // Has to be set before Form_Load, which branches on IsUsingUsb to open USB or UDP.
        programmer.SetUsingUsb(DR1000.Properties.Settings.Default.IfUSB);
    }

    /// <summary>
    /// サンプルファイル名を開く
    /// </summary>
    /// <returns></returns>
    private bool OpenSampleFile()
    {
        // CheckFileExists limits the choice to an existing file; on cancel the method returns
        // false and sampleFileName keeps its previous value.
        OpenFileDialog ofd = new OpenFileDialog();
        ofd.InitialDirectory = sampleFolder;
        ofd.Filter = ".csv|*.csv";
        ofd.ValidateNames = true;
        ofd.CheckFileExists = true;
        ofd.CheckPathExists = true;

        if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            this.sampleFileName = ofd.FileName;
            return true;
        }
        return false;
    }

    /// <summary>
    /// サンプルファイル名を保存する
    /// </summary>
    /// <returns></returns>
    private bool SaveSampleFile()
    {
        // AddExtension appends .csv when the user omits it, and OverwritePrompt asks before an
        // existing file is replaced.
        SaveFileDialog sfd = new SaveFileDialog();
        sfd.InitialDirectory = sampleFolder;
        sfd.Filter = ".csv|*.csv";
        sfd.AddExtension = true;
        sfd.CreatePrompt = false;
        sfd.OverwritePrompt = true;
        sfd.ValidateNames = true;

        if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            this.sampleFileName = sfd.FileName;
            return true;
        }
        return false;
    }

    /// <summary>
    /// The text box shows the last successful choice; a cancelled dialog clears it, so
    /// OkButton_Click refuses to start even though sampleFileName still holds the older path.
    /// </summary>
    private void BrowseButton_Click(Object sender, EventArgs e)
    {
        // CSV出力ダイアログの場合は[保存]
        if (operation == RadioConstants.SystemOperation.CsvOutput)
        {
            if (SaveSampleFile() == true)
            {
                samplePathTextBox.Text = sampleFileName;
                return;
            }
            samplePathTextBox.Text = String.Empty;
            return;
        }
        // それ以外は[開く]
        if (OpenSampleFile() == true)
        {
            samplePathTextBox.Text = sampleFileName;
            return;
        }
        samplePathTextBox.Text = String.Empty;
    }

    /// <summary>
    /// 開始ボタン
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OkButton_Click(Object sender, EventArgs e)
    {
        // The text box, not sampleFileName, decides whether a file was chosen.
        if (samplePathTextBox.Text == String.Empty)
        {
            messageProgrammer.ShowErrorMessage(this, CodeplugManager.DisplayTexts["OutputFileName"]);
            return;
        }

        if (RemoteSettingsReader.ReadFlag() == true)
        {
            // In UDP mode no device check is made; in USB mode the device must pass Validation.
            if (programmer.IsUsingUsb() == false || (programmer.IsUsingUsb() == true && BFDX.IO.USB.ProUSB.Validation(usbDevice)))
            {
                // work is null until Form_Load; this branch also prevents a second concurrent run,
                // and both cases show the already-running message.
                if (work != null && !work.IsBusy)
                {
                    // These controls stay disabled until Worker_RunWorkerCompleted re-enables
                    // them.
                    this.Cursor = Cursors.WaitCursor;
                    passwordTextBox.Enabled = false;
                    cancelButton.Enabled = false;
                    okButton.Enabled = false;

                    if (programmer.IsUsingUsb() == true)
                    {
                        // The USB pipe is reset before every run.
                        usbDevice.ResetPipe();
                    }
                    work.RunWorkerAsync();
                }
                else
                {
                    messageProgrammer.ShowErrorMessage(this, CodeplugManager.DisplayTexts["TheProcessIsAlreadyPerformed"]);
                    cancelButton.Enabled = true;
                    okButton.Enabled = true;
                }
            }
            else
            {
                messageProgrammer.ShowErrorMessage(this, CodeplugManager.DisplayTexts["YouCanNotAccessTheDevice"]);
                cancelButton.Enabled = true;
                okButton.Enabled = true;
            }
        }
        else
        {
            messageProgrammer.ShowErrorMessage(this, CodeplugManager.DisplayTexts["YouLoggedOutPleaseLogInAgain"]);
            cancelButton.Enabled = true;
            okButton.Enabled = true;
        }

    }

    /// <summary>
    /// キャンセルボタン　フォームクローズ
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CancelButton_Click(Object sender, EventArgs e)
    {
        // Close raises Form_FormClosing, which cancels the close while the worker is busy.
        Close();
    }

    private void Form_Load(Object sender, EventArgs e)
    {
        // BackgroundWorker raises ProgressChanged and RunWorkerCompleted on the UI thread it was
        // created on, so those handlers update controls directly.
        work = new System.ComponentModel.BackgroundWorker();
        work.WorkerReportsProgress = true;
        work.DoWork += new System.ComponentModel.DoWorkEventHandler(Worker_DoWork);
        work.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(Worker_ProgressChanged);
        work.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
        // USB時はUSBデバイス初期化しする
        if (programmer.IsUsingUsb() == true)
        {
            InitUsbDevice();
        }
        // UDP時はUDP通信を初期化する
        else
        {
            programmer.InitUdpChannel();
            // UDP mode shows the connected state without checking the link, which enables OK.
            ShowUsbStatus(true);
        }
    }

    private void InitUsbDevice()
    {
        // USB通信コントロールのインスタンス
        usbDevice = new BFDX.IO.USB.ProUSB(this.Handle, codeplugManager.GetModelList()[0].DeviceInfo, 10000, 0, false);
        // Shows the initial state before subscribing, so the label is correct even if no change
        // event ever fires.
        RefreshUsbStatus();
        if (usbDevice != null)
        {
            // Unsubscribed again in Form_FormClosing before the device is disposed.
            usbDevice.DeviceChange += new EventHandler(UsbDevice_DeviceChange);
            programmer.SetUsbDevice(usbDevice);
        }
    }

    private void UsbDevice_DeviceChange(Object sender, EventArgs e)
    {
        RefreshUsbStatus();
    }

    /// <summary>
    /// The validation result also enables or disables OK through ShowUsbStatus.
    /// </summary>
    private void RefreshUsbStatus()
    {
        // USBイベント発生時の処理なので、デバイス取得をしない
        if (BFDX.IO.USB.ProUSB.Validation(usbDevice))
        {
            ShowUsbStatus(true);
        }
        else
        {
            ShowUsbStatus(false);
        }
    }

    /// <summary>
    /// USBの結果に従い表示と開始ボタンの使用可不可を行う
    /// </summary>
    /// <param name="connected">USB成功時はtrue</param>
    private void ShowUsbStatus(bool connected)
    {
        if (connected == true)
        {
            usbStatusLabel.Text = CodeplugManager.DisplayTexts["USBConnected"];
            usbStatusLabel.BackColor = System.Drawing.Color.LimeGreen;
            okButton.Enabled = true;
        }
        else
        {
            usbStatusLabel.Text = CodeplugManager.DisplayTexts["USBNotConnected"];
            // Resetting to the form's colour removes the green highlight.
            usbStatusLabel.BackColor = this.BackColor;
            okButton.Enabled = false;
        }
    }

    /// <summary>
    /// In USB mode each window message is handed to the USB device before normal processing.
    /// </summary>
    protected override void WndProc(ref Message msg)
    {
        if (programmer.IsUsingUsb() == true && programmer.GetUsbDevice() != null)
        {
            programmer.GetUsbDevice().UsbWndProc(ref msg);
        }
        base.WndProc(ref msg);
    }

    /// <summary>
    /// プロセスを実行する開始ボタンクリックイベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Worker_DoWork(Object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        // Stays false when identification fails and the method returns early.
        e.Result = false;

        System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
        if (worker != null)
        {
            // Progress 0 and 1 are bar values; the programmer calls below can report further
            // progress through the worker they receive.
            worker.ReportProgress(0);
            programmer.InitAesCipher();

            bool isDR3000FileRead = false;
            Model model = null;

            // Fills model and isDR3000FileRead by ref; when identification fails, nothing is
            // transferred.
            if (programmer.TryIdentifyDevice(this, ref isDR3000FileRead, ref model) == false)
            {
                return;
            }
            new RadioDataSet(model);
            worker.ReportProgress(1);

            // Only CsvOutput and PcSave start a transfer; any other operation ends after
            // identification.
            switch (operation)
            {
                // CSV出力位置の処理
                case RadioConstants.SystemOperation.CsvOutput: programmer.ExportCodeplug(this, worker, passwordTextBox.Text.Trim(), sampleFileName, isDR3000FileRead);
                    break;

                // PC保存
                case RadioConstants.SystemOperation.PcSave: programmer.ImportCodeplug(this, worker, passwordTextBox.Text.Trim(), sampleFileName, 1, false);
                    break;
            }
        }
    }
    private void Worker_ProgressChanged(Object sender, System.ComponentModel.ProgressChangedEventArgs e)
    {
        int currentPer = e.ProgressPercentage;

        // Clamps overshoot, e.g. with Maximum 100 a report of 120 sets the bar to 100.
        if (currentPer <= progressBar.Maximum)
        {
            progressBar.Value = e.ProgressPercentage;
        }
        else
        {
            progressBar.Value = progressBar.Maximum;
        }
    }
    private void Worker_RunWorkerCompleted(Object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
        // Runs after every finish, including an early return or an exception in DoWork, so the
        // controls always come back.
        this.passwordTextBox.Enabled = true;
        this.cancelButton.Enabled = true;
        this.okButton.Enabled = true;
        this.Cursor = Cursors.Default;

        progressBar.Value = 0;
    }


    private void Form_FormClosing(Object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        try
        {

            // Keeps the form open so the USB device or UDP channel is not released under a running
            // transfer.
            if (work != null && work.IsBusy)
            {
                e.Cancel = true;
                return;
            }
            // USB mode disposes the device; otherwise the UDP channel, if present, is closed, and
            // any cleanup exception is swallowed so closing continues.
            if (programmer.IsUsingUsb() == true && usbDevice != null)
            {
                usbDevice.DeviceChange -= UsbDevice_DeviceChange;
                usbDevice.Dispose();
            }
            // UDP
            else if (programmer.UdpChannel != null) { programmer.UdpChannel.UdpClose(); }
        }
        catch
        {
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }



    /// <summary>
    /// Five columns and five rows; the progress bar spans all columns in the last row. The password
    /// box masks input and allows 8 characters. Enter triggers OK and Esc triggers Cancel, whose
    /// DialogResult also ends a modal display.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.progressBar = new System.Windows.Forms.ProgressBar();
        this.channelsLabel = new System.Windows.Forms.Label();
        this.usbStatusLabel = new System.Windows.Forms.Label();
        this.directoryLabel = new System.Windows.Forms.Label();
        this.samplePathTextBox = new System.Windows.Forms.TextBox();
        this.okButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.browseButton = new System.Windows.Forms.Button();
        this.passwordTextBox = new System.Windows.Forms.TextBox();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();

        // tableLayoutPanel
        this.tableLayoutPanel.AutoSize = true;
        this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.tableLayoutPanel.ColumnCount = 5;
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.Controls.Add(this.progressBar, 0, 4);
        this.tableLayoutPanel.Controls.Add(this.channelsLabel, 2, 1);
        this.tableLayoutPanel.Controls.Add(this.usbStatusLabel, 0, 1);
        this.tableLayoutPanel.Controls.Add(this.directoryLabel, 0, 2);
        this.tableLayoutPanel.Controls.Add(this.samplePathTextBox, 1, 2);
        this.tableLayoutPanel.Controls.Add(this.okButton, 2, 3);
        this.tableLayoutPanel.Controls.Add(this.cancelButton, 3, 3);
        this.tableLayoutPanel.Controls.Add(this.browseButton, 2, 2);
        this.tableLayoutPanel.Controls.Add(this.passwordTextBox, 3, 1);
        this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel.Name = "tableLayoutPanel1";
        this.tableLayoutPanel.RowCount = 5;
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.Size = new System.Drawing.Size(734, 133);
        this.tableLayoutPanel.TabIndex = 3;

        // progressBar
        this.tableLayoutPanel.SetColumnSpan(this.progressBar, 5);
        this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.progressBar.Location = new System.Drawing.Point(3, 107);
        this.progressBar.Name = "progressBar1";
        this.progressBar.Size = new System.Drawing.Size(728, 23);
        this.progressBar.TabIndex = 1;

        // channelsLabel
        this.channelsLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.channelsLabel.AutoSize = true;
        this.channelsLabel.Location = new System.Drawing.Point(546, 27);
        this.channelsLabel.Name = "label2";
        this.channelsLabel.Size = new System.Drawing.Size(59, 12);
        this.channelsLabel.TabIndex = 0;
        this.channelsLabel.Text = "読取チャンネル数：";

        // usbStatusLabel
        this.usbStatusLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.usbStatusLabel.AutoSize = true;
        this.usbStatusLabel.BackColor = System.Drawing.SystemColors.Control;
        this.tableLayoutPanel.SetColumnSpan(this.usbStatusLabel, 2);
        this.usbStatusLabel.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.usbStatusLabel.Location = new System.Drawing.Point(225, 23);
        this.usbStatusLabel.Name = "label1";
        this.usbStatusLabel.Size = new System.Drawing.Size(76, 21);
        this.usbStatusLabel.TabIndex = 5;
        this.usbStatusLabel.Text = "USBなし";

        // directoryLabel
        this.directoryLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        this.directoryLabel.AutoSize = true;
        this.directoryLabel.Location = new System.Drawing.Point(3, 47);
        this.directoryLabel.Name = "lblDirectory";
        this.directoryLabel.Size = new System.Drawing.Size(65, 27);
        this.directoryLabel.TabIndex = 6;
        this.directoryLabel.Text = "出力先：";
        this.directoryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

        // samplePathTextBox
        this.samplePathTextBox.Enabled = false;
        this.samplePathTextBox.Location = new System.Drawing.Point(74, 50);
        this.samplePathTextBox.Name = "txtSamplePath";
        this.samplePathTextBox.ReadOnly = true;
        this.samplePathTextBox.Size = new System.Drawing.Size(414, 21);
        this.samplePathTextBox.TabIndex = 7;

        // okButton
        this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.okButton.Location = new System.Drawing.Point(530, 77);
        this.okButton.Name = "btnOK";
        this.okButton.Size = new System.Drawing.Size(75, 23);
        this.okButton.TabIndex = 1;
        this.okButton.Text = "OK";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(OkButton_Click);

        // cancelButton
        this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(636, 77);
        this.cancelButton.Name = "btnCancel";
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = "キャンセル";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(CancelButton_Click);

        // browseButton
        this.browseButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
        this.browseButton.Location = new System.Drawing.Point(546, 50);
        this.browseButton.Name = "button1";
        this.browseButton.Size = new System.Drawing.Size(43, 21);
        this.browseButton.TabIndex = 8;
        this.browseButton.Text = "参照";
        this.browseButton.UseVisualStyleBackColor = true;
        this.browseButton.Click += new System.EventHandler(BrowseButton_Click);

        // passwordTextBox
        this.passwordTextBox.Location = new System.Drawing.Point(611, 23);
        this.passwordTextBox.MaxLength = 8;
        this.passwordTextBox.Name = "txtPassword";
        this.passwordTextBox.PasswordChar = '*';
        this.passwordTextBox.Size = new System.Drawing.Size(100, 21);
        this.passwordTextBox.TabIndex = 9;

        // FirmwareUpdateForm2
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(734, 136);
        this.Controls.Add(this.tableLayoutPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(750, 175);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(750, 175);
        this.Name = "CsvOrPcSave";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "CSV出力　同じフォルダにチャンネルごとにフォルダを作成します。";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form_FormClosing);
        this.Load += new System.EventHandler(Form_Load);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #region コントロールのフィールド宣言

    /// <summary>
    /// Null until Form_Load creates it.
    /// </summary>
    private System.ComponentModel.BackgroundWorker work;

    /// <summary>
    /// Assigned only in USB mode, so it stays null with UDP.
    /// </summary>
    private BFDX.IO.USB.ProUSB usbDevice;

    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private System.Windows.Forms.ProgressBar progressBar;
    private System.Windows.Forms.Label channelsLabel;
    private System.Windows.Forms.Label usbStatusLabel;
    private System.Windows.Forms.Label directoryLabel;
    private System.Windows.Forms.TextBox samplePathTextBox;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button browseButton;
    private System.Windows.Forms.TextBox passwordTextBox;

    #endregion
}
