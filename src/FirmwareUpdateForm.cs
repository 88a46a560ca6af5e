/*
 * Runs a dialog that either reads one file from a connected device into a local file (Read mode)
 * or sends the files of a zip package to it (Write mode), over USB or UDP. Load wires the
 * BackgroundWorker and the connection, Browse fills updateFileName (and selectedEntry in Read
 * mode), and Start checks several conditions before the worker runs with the trimmed password as
 * its argument. The worker identifies the device, then downloads, or extracts, checks and uploads,
 * and reports progress back to the UI thread. Closing is refused while the worker is busy;
 * otherwise it releases the connection and deletes the extraction folder under tempFolder.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BFDX.IO.USB;
using ZipHelper;
using DM037_V2.Model;
using DR1000.Properties;

/// <summary>
/// 更新主机软件对话框.
/// </summary>
public sealed class FirmwareUpdateForm : System.Windows.Forms.Form
{
    /// <summary>
    /// 后台操作控件.
    /// </summary>
    private System.ComponentModel.BackgroundWorker backgroundWorker;
    
    /// <summary>
    /// 检查 USB 主机.
    /// </summary>
    private BFDX.IO.USB.ProUSB proUsb;
    
    /// <summary>
    /// 读写 TXT 文件对象.
    /// </summary>
    private BFDX_Common.TXTManager txtManager = new BFDX_Common.TXTManager();private CodeplugManager codeplugManager = new CodeplugManager();
    
    /// <summary>
    /// 窗法枚举对象.
    /// </summary>
    private RadioConstants.OperatingMode operatingMode;
    
    /// <summary>
    /// 升级软件文件名.
    /// </summary>
    private string updateFileName;
    
    /// <summary>
    /// 下拉框选择枚举.
    /// </summary>
    private ScanEntry selectedEntry;
    
    /// <summary>
    /// 临时文件目录.
    /// </summary>
    private string tempFolder;
    
    /// <summary>
    /// 压缩文件解压目录.
    /// </summary>
    private string extractPath;
    
    /// <summary>
    /// 消息框对象.
    /// </summary>
    private RadioProgrammer messageHelper = new RadioProgrammer();
    
    /// <summary>
    /// 设备通信对象.
    /// </summary>
    private RadioProgrammer programmer = new RadioProgrammer();private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Designer-created controls, built and placed in InitializeComponent.
    /// </summary>
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private System.Windows.Forms.ProgressBar progressBar;
    private System.Windows.Forms.Label passwordLabel;
    private System.Windows.Forms.Label statusLabel;
    private System.Windows.Forms.Button startButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    private System.Windows.Forms.Label fileTypeLabel;
    private System.Windows.Forms.ComboBox fileTypeComboBox;
    private System.Windows.Forms.Label fileLabel;
    private System.Windows.Forms.TextBox filePathTextBox;
    private System.Windows.Forms.Button browseButton;
    /// <summary>
    /// 升级文件存放目录.
    /// </summary>
    private string updateFolder = string.Concat(AppPaths.GetUserDataFolder(), StringLoader.Lookup(-1786538496));
    /// <summary>
    /// Its trimmed text becomes the worker's argument and is handed to DownloadFile or UploadFiles.
    /// </summary>
    private System.Windows.Forms.TextBox passwordTextBox;
    
    /// <summary>
    /// 升级文件保存符号.
    /// </summary>
    private string fileExtension = StringLoader.Lookup(-1786538479);
    
    /// <summary>
    /// 构造函数.
    /// </summary>
    public FirmwareUpdateForm(RadioConstants.OperatingMode mode) {
	// The mode is stored before anything else because ApplyLocalizedText, Load, Browse and DoWork
	// all branch on it.
	operatingMode = mode;
	InitializeComponent();
	// Makes sure the default folder for the file dialogs exists before either dialog can open it.
	programmer.SetUsingUsb(DR1000.Properties.Settings.Default.IfUSB);if(!System.IO.Directory.Exists(updateFolder)){
	System.IO.Directory.CreateDirectory(updateFolder);}programmer.SetUsingUsb(DR1000.Properties.Settings.Default.IfUSB);
}
    
    /// <summary>
    /// 窗体加载.
    /// </summary>
    private void FirmwareUpdateForm_Load(object sender, System.EventArgs e){ApplyLocalizedText();
// The worker is created here, not in the designer; StartButton_Click and FormClosing test it for
// null before using it.
backgroundWorker = new System.ComponentModel.BackgroundWorker();
backgroundWorker.WorkerReportsProgress = true;
backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(Worker_DoWork);
backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(Worker_ProgressChanged);
// A UDP channel is shown as connected at once with no device check, while USB state comes from
// validating the device.
backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);if(programmer.IsUsingUsb()){InitUsb();}else{programmer.InitUdpChannel();
// tempFolder is only set here, so ExtractZipFile and DeleteExtractedFiles depend on Load having
// run.
SetConnectionState(true);}tempFolder = Path.GetTempPath() + StringLoader.Lookup(-1786538396);if(operatingMode == RadioConstants.OperatingMode.Read){PopulateChannelList();fileTypeLabel.Visible = fileTypeComboBox.Visible = true;}}
    
    public void ApplyLocalizedText(){if(operatingMode == RadioConstants.OperatingMode.Read){
	// Only the Read and Write modes get a title from DisplayTexts; any other mode keeps the
	// designer title.
	this.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538392)];}else if(operatingMode == RadioConstants.OperatingMode.Write){
	this.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538369)];}passwordLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538430)];
startButton.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555654)];
cancelButton.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555711)];
fileLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538423)];}
    
    public void PopulateChannelList(){System.Collections.Generic.IList<ScanEntry> entries = new System.Collections.Generic.List<ScanEntry>();
ScanEntry entry = null;
// Builds one entry for each index from 42 to 262 inclusive, 221 in all; each index is cast
// straight to a FileId.
RadioConstants.FileId fileId = RadioConstants.FileId.FID_CICON_ALARM;for(int index = 42;index <= 262;index++){
fileId = (RadioConstants.FileId)index;
// Indexes 135 to 198 share one tone description with a 1-based suffix, so 135 becomes suffix 1 and
// 198 becomes suffix 64.
entry = new ScanEntry(index, string.Empty, DM037_V2.Model.EnumExtensions.ToDescription(fileId), false);if(index >= 135 && index <= 198){fileId = RadioConstants.FileId.FID_TONE_CHANNEL_1_ENG;
// Indexes 199 to 262 use the other tone description, with the suffix index minus 198, giving 1 to
// 64.
entry = new ScanEntry(index, string.Empty, DM037_V2.Model.EnumExtensions.ToDescription(fileId) + (index - 134).ToString(), false);}else if(index >= 199 && index <= 262){fileId = RadioConstants.FileId.FID_TONE_CHANNEL_1_CH;
entry = new ScanEntry(index, string.Empty, DM037_V2.Model.EnumExtensions.ToDescription(fileId) + (index - 198).ToString(), false);}entries.Add(entry);}fileTypeComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
fileTypeComboBox.ValueMember = StringLoader.Lookup(-1786538404);
// DataSource is set last so that the display and value members are already in place when binding
// happens.
fileTypeComboBox.DataSource = entries;}
    
    /// <summary>
    /// 初始化 USB 设备.
    /// </summary>
    private void InitUsb() {
	// Opens USB with the DeviceInfo of the first model returned by GetModelList.
	proUsb = new BFDX.IO.USB.ProUSB(this.Handle, codeplugManager.GetModelList()[0].DeviceInfo, 30000, 0, false);
	// Shows the current connection state before the device-change handler is attached.
	CheckUsbConnection();if(proUsb != null){
	proUsb.DeviceChange += new System.EventHandler(OnUsbDeviceChange);
	// Hands the same device to the programmer, which also lets WndProc forward window messages to
	// it.
	programmer.SetUsbDevice(proUsb);}
}
    
    /// <summary>
    /// USB 连接检查函数。.
    /// </summary>
    private void CheckUsbConnection() {if(BFDX.IO.USB.ProUSB.Validation(proUsb)){
	SetConnectionState(true);
	return;}SetConnectionState(false);}
    
    /// <summary>
    /// 显示 USB 连接状态.
    /// </summary>
    private void SetConnectionState(bool connected){if(connected){
	// A connected state turns the label green and enables Start; otherwise the label takes the
	// form's colour and Start is disabled.
	statusLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786539669)];
	statusLabel.BackColor = System.Drawing.Color.LimeGreen;
	startButton.Enabled = true;
	return;}statusLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786539650)];statusLabel.BackColor = this.BackColor;startButton.Enabled = false;}
    
    /// USB状态检查.
    private void OnUsbDeviceChange(object sender, System.EventArgs e){CheckUsbConnection();}
    
    /// <summary>
    /// 开始升级.
    /// </summary>
    private void StartButton_Click(object sender, System.EventArgs e) {if(filePathTextBox.Text.Trim() == string.Empty){
	// An empty path is rejected first, so neither mode can start without a file chosen through
	// Browse.
	messageHelper.ShowErrorMessage((System.Windows.Forms.Form)this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538336)]);
	// The checks run in order: Start enabled, the flag from RemoteSettingsReader, a valid USB
	// device when USB is in use, then the worker idle. The first one that fails shows its own
	// message.
	return;}if(startButton.Enabled){if(RemoteSettingsReader.ReadFlag()){if(!programmer.IsUsingUsb() || (programmer.IsUsingUsb() && BFDX.IO.USB.ProUSB.Validation(proUsb))){if(backgroundWorker != null && !backgroundWorker.IsBusy){
	updateFileName = filePathTextBox.Text.Trim();
	this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
	// Inputs and buttons stay locked until Worker_RunWorkerCompleted turns them back on.
	passwordTextBox.Enabled = false;
	cancelButton.Enabled = false;
	startButton.Enabled = false;if(programmer.IsUsingUsb()){
	// The USB pipe is reset before each run.
	proUsb.ResetPipe();}
	backgroundWorker.RunWorkerAsync(passwordTextBox.Text.Trim());
	// Each failed check shows its message and turns Cancel and Start back on.
	return;}messageHelper.ShowErrorMessage((System.Windows.Forms.Form)this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786539766)]);
	cancelButton.Enabled = true;
	startButton.Enabled = true;
	return;}messageHelper.ShowErrorMessage((System.Windows.Forms.Form)this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786539759)]);
	cancelButton.Enabled = true;
	startButton.Enabled = true;
	return;}messageHelper.ShowErrorMessage((System.Windows.Forms.Form)this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786539676)]);
	cancelButton.Enabled = true;
	startButton.Enabled = true;}}
    
    /// <summary>
    /// 后台执行升级.
    /// </summary>
    private void Worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
	// The result is false on every path, including an early return when the device is not
	// identified.
	e.Result = false;
	System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;if(worker == null){
	return;}
	worker.ReportProgress(0);
	// The cipher is set up before device identification on every run.
	programmer.InitAesCipher();
	bool identified = false;
	DM037_V2.Model.Model model = null;if(!programmer.TryIdentifyDevice((System.Windows.Forms.Form)this, ref identified, ref model)){
	return;}
	// Progress 1 marks a successful identification; DownloadFile and UploadFiles report further
	// progress through the worker.
	worker.ReportProgress(1);if(operatingMode == RadioConstants.OperatingMode.Read){if(System.IO.File.Exists(updateFileName)){
	// Any existing file at the target path is deleted first, so the download always writes a new
	// file.
	System.IO.File.Delete(updateFileName);}
	// The selected entry's index is sent as the file id; selectedEntry is set when a save path is
	// chosen in BrowseButton_Click.
	programmer.DownloadFile((System.Windows.Forms.Form)this, worker, (ushort)selectedEntry.Index, (string)e.Argument, updateFileName);
	return;}if(operatingMode == RadioConstants.OperatingMode.Write && ExtractZipFile(updateFileName)){
	// The package folder is the directory of the last file extracted, so every file in that folder
	// is treated as part of the package.
	string folder = System.IO.Path.GetDirectoryName(extractPath);
	// Exactly one file must match the lookup pattern. Zero or several matches end in an error, and
	// the folder is deleted.
	System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(folder);System.IO.FileInfo[] infoFiles = directory.GetFiles(StringLoader.Lookup(-1786538313));if(infoFiles.Length == 1){
	System.Collections.Generic.IList<string> lines = txtManager.ReadTxt(infoFiles[0].FullName);if(lines.Count > 0){if(!codeplugManager.ContainsModelCode(lines[0])){
	// Messages go through BeginInvoke because this code runs on the worker thread. A model code
	// that is not known stops the run before any upload.
	BeginInvoke((MethodInvoker)delegate { messageHelper.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538309)]); });if(System.IO.Directory.Exists(folder)){
	System.IO.Directory.Delete(folder, true);}
	// Every file in the folder, including the one that was matched, is passed to UploadFiles.
	return;}System.IO.FileInfo[] files = directory.GetFiles();
	// The extracted folder is removed after the upload so that nothing from this package stays in
	// the temp folder.
	programmer.UploadFiles((System.Windows.Forms.Form)this, worker, files, (string)e.Argument);if(System.IO.Directory.Exists(folder)){
	System.IO.Directory.Delete(folder, true);}}else{
	// An empty matched file gets the same message and cleanup as a wrong match count.
	BeginInvoke((MethodInvoker)delegate { messageHelper.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538354)]); });if(System.IO.Directory.Exists(folder)){
	System.IO.Directory.Delete(folder, true);}
	return;}}else{
	BeginInvoke((MethodInvoker)delegate { messageHelper.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538354)]); });if(System.IO.Directory.Exists(folder)){
	System.IO.Directory.Delete(folder, true);}}}}
    
    /// <summary>
    /// 更新进度条.
    /// </summary>
    private void Worker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e){if(e.ProgressPercentage > progressBar.Maximum){
	// Values above the bar's maximum are capped at it.
	progressBar.Value = progressBar.Maximum;
	return;}progressBar.Value = e.ProgressPercentage;}
    
    /// <summary>
    /// 升级完成.
    /// </summary>
    private void Worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e){
	passwordTextBox.Enabled = true;
	cancelButton.Enabled = true;
	startButton.Enabled = true;
	this.Cursor = System.Windows.Forms.Cursors.Default;
	// An exception thrown in DoWork reaches this handler through e.Error and is shown only as its
	// message.
	progressBar.Value = 0;if(e.Error != null){
	messageHelper.ShowErrorMessage(this, e.Error.Message);}}
    
    /// <summary>
    /// USB 状态改变 Message 协助中转.
    /// </summary>
    /// <param name="m">Message.</param>
    protected override void WndProc(ref System.Windows.Forms.Message m) {if(programmer.IsUsingUsb() && programmer.GetUsbDevice() != null){
	// Every window message goes to the USB device first, which is how DeviceChange gets raised and
	// the status kept current.
	programmer.GetUsbDevice().UsbWndProc(ref m);}
	base.WndProc(ref m);
}
    
    /// <summary>
    /// 窗体关闭.
    /// </summary>
    private void FirmwareUpdateForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e){if(backgroundWorker != null && backgroundWorker.IsBusy){
	// Closing, including through Cancel, is refused while a transfer runs.
	e.Cancel = true;
	// Errors while releasing USB or UDP are ignored so that the temp cleanup below still runs.
	return;}try{if(programmer.IsUsingUsb() && proUsb != null){
	proUsb.DeviceChange -= new System.EventHandler(OnUsbDeviceChange);
	proUsb.Dispose();}else if(programmer.UdpChannel != null){
	programmer.UdpChannel.UdpClose();}}catch{}
	// Uses the last chosen path to find and remove its extraction folder under tempFolder.
	DeleteExtractedFiles(updateFileName);}
    
    private void CancelButton_Click(object sender, System.EventArgs e){
	DialogResult = System.Windows.Forms.DialogResult.Cancel;
	Close();}
    
    /// <summary>
    /// 选择升级文件.
    /// </summary>
    private void BrowseButton_Click(object sender, System.EventArgs e){if(operatingMode == RadioConstants.OperatingMode.Read){
	// In Read mode the combo's current item is stored only when a save path is confirmed, so
	// changing the combo afterwards does not change what is downloaded.
	string fileIdName = string.Empty;if(SelectSaveFile(GetSelectedFileCategory(ref fileIdName), fileIdName)){selectedEntry = fileTypeComboBox.SelectedItem as ScanEntry;}
	return;}if(operatingMode == RadioConstants.OperatingMode.Write){
	SelectUpdateFile();}}
    
    private string GetSelectedFileCategory(ref string fileIdName){ScanEntry entry = fileTypeComboBox.SelectedItem as ScanEntry;
	RadioConstants.FileId fileId = (RadioConstants.FileId)entry.Index;
	// Indexes 42–64 and 110–117 get the first extension, 118 and above the second, and the rest
	// (65–109) the third; for example 112 gets the first, 150 the second and 80 the third.
	string category = string.Empty;if((entry.Index >= 42 && entry.Index <= 64) || (entry.Index >= 110 && entry.Index <= 117)){
	// The FileId enum name becomes the default file name in the save dialog.
	category = StringLoader.Lookup(-1786538347);}else if(entry.Index >= 118){category = StringLoader.Lookup(-1786538341);}else{category = StringLoader.Lookup(-1786538271);}fileIdName = fileId.ToString();return category;}
    
    private void SelectFolder() {
	System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
	dialog.SelectedPath = Application.StartupPath;
	if(dialog.ShowDialog() == DialogResult.OK){
	filePathTextBox.Text = dialog.SelectedPath;}
}
    
    private bool SelectUpdateFile() {
	// Opens in the folder of the last package chosen, or in updateFolder if none has been saved
	// yet.
	System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();if(DR1000.Properties.Settings.Default.UpdatePath != string.Empty){
	dialog.InitialDirectory = DR1000.Properties.Settings.Default.UpdatePath;}else{
	dialog.InitialDirectory = updateFolder;}
	dialog.Filter = StringLoader.Lookup(-1786538249) + fileExtension + StringLoader.Lookup(-1786538248) + fileExtension;
	dialog.ValidateNames = true;
	dialog.CheckFileExists = true;
	dialog.CheckPathExists = true;if(dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK){
	updateFileName = dialog.FileName;
	// Saves the chosen folder to settings so that the next browse starts there.
	DR1000.Properties.Settings.Default.UpdatePath = System.IO.Path.GetDirectoryName(dialog.FileName);
	DR1000.Properties.Settings.Default.Save();
	filePathTextBox.Text = updateFileName;return true;}return false;
}
    
    private bool SelectSaveFile(string extension, string fileName) {
	System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
	dialog.InitialDirectory = updateFolder;
	dialog.Filter = StringLoader.Lookup(-1786538290) + extension + StringLoader.Lookup(-1786538288) + extension;
	dialog.AddExtension = true;
	dialog.CreatePrompt = false;
	// Asks before overwriting; DoWork then deletes the existing file before downloading.
	dialog.OverwritePrompt = true;
	dialog.ValidateNames = true;
	dialog.FileName = fileName;if(dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK){
	updateFileName = dialog.FileName;
	filePathTextBox.Text = updateFileName;return true;}return false;
}
    
    private string GetExtractFolderName(string filePath){
	string name = null;try{
	// Removes a fixed substring and the package extension, then rebuilds the path from its
	// backslash-separated parts with a suffix added to each.
	name = filePath.Replace(StringLoader.Lookup(-1786538201), string.Empty);
	name = name.Replace(fileExtension, string.Empty);
	char[] separators = new char[1];
	separators[0] = '\\';
	string[] parts = name.Split(separators);
	name = null;for(int i = 0;i < parts.Length;i++){
	string part = parts[i] + StringLoader.Lookup(-1786536132);
	name += part;}
	// Trailing '_' characters are trimmed; any exception gives null instead.
	name = name.TrimEnd(new char[]{'_'});
	return name;}catch{}return null;
}
    
    /// <summary>
    /// 解压升级文件.
    /// </summary>
    private bool ExtractZipFile(string zipPath) {
	try{ZipHelper.InflateZipFile zip = new ZipHelper.InflateZipFile();
	zip.OpenZipFile(zipPath);
	System.Collections.Generic.List<ZipHelper.FileHeader> headers = zip.ZipDir;
	foreach(ZipHelper.FileHeader header in headers){
	// Each entry's target is built from tempFolder and the entry name, and checked before anything
	// is written.
	string targetPath = string.Format(StringLoader.Lookup(-1786538193), tempFolder, header.FileName);if(!IsEntryInsideTempFolder(header.FileName, targetPath)){
	// Writing a rejected entry throws, which goes to the catch below: a message box and false, so
	// DoWork goes no further.
	throw new System.IO.IOException(header.FileName);}if((header.FileAttr & System.IO.FileAttributes.Directory) != 0){if(!System.IO.Directory.Exists(targetPath)){
	System.IO.Directory.CreateDirectory(targetPath);}}else{
	zip.DecompressZipFile(header, null, targetPath, true, true);
	// Holds the target of the last file entry; if the archive has no file entries, extractPath is
	// left as it was.
	extractPath = targetPath;}}return true;}catch(System.Exception ex){
	System.Windows.Forms.MessageBox.Show(string.Format(StringLoader.Lookup(-1786538191), zipPath, ex.ToString()));return false;}
}
    
    private bool IsEntryInsideTempFolder(string entryName, string targetPath){
	if(!string.IsNullOrEmpty(entryName)){
	// Rooted names, or names with any '..' segment split on '/' or '\', are refused; for example
	// "a/../../x" fails.
	if(System.IO.Path.IsPathRooted(entryName)){return false;}
	foreach(string segment in entryName.Split('/', '\\')){if(segment == ".."){return false;}}}
	// The full target path must begin with the full temp path, compared without regard to case.
	return System.IO.Path.GetFullPath(targetPath).StartsWith(System.IO.Path.GetFullPath(tempFolder), System.StringComparison.OrdinalIgnoreCase);
}
    
    /// <summary>
    /// 删除解压的临时文件.
    /// </summary>
    private void DeleteExtractedFiles(string filePath){if(!string.IsNullOrEmpty(filePath)){
	string folderName = GetExtractFolderName(filePath);
	// This also overwrites extractPath with the folder that is about to be deleted.
	extractPath = string.Format(StringLoader.Lookup(-1786538222), tempFolder, folderName);if(Directory.Exists(extractPath)){
	Directory.Delete(extractPath, true);}}}
    
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {if(disposing && components != null){
	// Only the designer container is disposed here; the USB device is released in FormClosing.
	components.Dispose();}
	base.Dispose(disposing);
}
    
    /// <summary>
    /// Lays out a 6-column, 6-row table with fixed 20-pixel margin rows and columns. The file-type
    /// controls start hidden until Load shows them in Read mode, the password is masked and limited
    /// to 8 characters, and the size is fixed.
    /// </summary>
    private void InitializeComponent() {
	this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
	this.progressBar = new System.Windows.Forms.ProgressBar();
	this.passwordLabel = new System.Windows.Forms.Label();
	this.statusLabel = new System.Windows.Forms.Label();
	this.startButton = new System.Windows.Forms.Button();
	this.cancelButton = new System.Windows.Forms.Button();
	this.fileTypeLabel = new System.Windows.Forms.Label();
	this.fileTypeComboBox = new System.Windows.Forms.ComboBox();
	this.fileLabel = new System.Windows.Forms.Label();
	this.filePathTextBox = new System.Windows.Forms.TextBox();
	this.browseButton = new System.Windows.Forms.Button();
	this.passwordTextBox = new System.Windows.Forms.TextBox();
	this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
	this.tableLayoutPanel.SuspendLayout();
	this.SuspendLayout();
	this.tableLayoutPanel.AutoSize = true;
	this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.tableLayoutPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
	this.tableLayoutPanel.ColumnCount = 6;
	this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
	this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
	this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
	this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
	this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
	this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
	this.tableLayoutPanel.Controls.Add(this.progressBar, 0, 5);
	this.tableLayoutPanel.Controls.Add(this.passwordLabel, 3, 1);
	this.tableLayoutPanel.Controls.Add(this.statusLabel, 2, 1);
	this.tableLayoutPanel.Controls.Add(this.startButton, 3, 4);
	this.tableLayoutPanel.Controls.Add(this.cancelButton, 4, 4);
	this.tableLayoutPanel.Controls.Add(this.fileTypeLabel, 1, 2);
	this.tableLayoutPanel.Controls.Add(this.fileTypeComboBox, 2, 2);
	this.tableLayoutPanel.Controls.Add(this.fileLabel, 1, 3);
	this.tableLayoutPanel.Controls.Add(this.filePathTextBox, 2, 3);
	this.tableLayoutPanel.Controls.Add(this.browseButton, 4, 3);
	this.tableLayoutPanel.Controls.Add(this.passwordTextBox, 4, 1);
	this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
	this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
	this.tableLayoutPanel.Name = StringLoader.Lookup(-1786555380);
	this.tableLayoutPanel.RowCount = 6;
	this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
	this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
	this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
	this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
	this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
	this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
	this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
	this.tableLayoutPanel.Size = new System.Drawing.Size(720, 164);
	this.tableLayoutPanel.TabIndex = 1;
	this.tableLayoutPanel.SetColumnSpan(this.progressBar, 6);
	this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
	this.progressBar.Location = new System.Drawing.Point(3, 138);
	this.progressBar.Name = StringLoader.Lookup(-1786537813);
	this.progressBar.Size = new System.Drawing.Size(714, 23);
	this.progressBar.TabIndex = 1;
	this.passwordLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
	this.passwordLabel.AutoSize = true;
	this.passwordLabel.Location = new System.Drawing.Point(532, 27);
	this.passwordLabel.Name = StringLoader.Lookup(-1786539707);
	this.passwordLabel.Size = new System.Drawing.Size(59, 12);
	this.passwordLabel.TabIndex = 0;
	this.passwordLabel.Text = StringLoader.Lookup(-1786538137);
	this.statusLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
	this.statusLabel.AutoSize = true;
	this.statusLabel.BackColor = System.Drawing.SystemColors.Control;
	this.statusLabel.Font = new System.Drawing.Font(StringLoader.Lookup(-1786555794), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	this.statusLabel.Location = new System.Drawing.Point(264, 23);
	this.statusLabel.Name = StringLoader.Lookup(-1786539612);
	this.statusLabel.Size = new System.Drawing.Size(76, 21);
	this.statusLabel.TabIndex = 5;
	this.statusLabel.Text = StringLoader.Lookup(-1786539596);
	this.startButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
	this.startButton.Location = new System.Drawing.Point(516, 105);
	this.startButton.Name = StringLoader.Lookup(-1786555692);
	this.startButton.Size = new System.Drawing.Size(75, 23);
	this.startButton.TabIndex = 1;
	this.startButton.Text = StringLoader.Lookup(-1786555687);
	this.startButton.UseVisualStyleBackColor = true;
	this.startButton.Click += new System.EventHandler(this.StartButton_Click);
	this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
	this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	this.cancelButton.Location = new System.Drawing.Point(622, 105);
	this.cancelButton.Name = StringLoader.Lookup(-1786526700);
	this.cancelButton.Size = new System.Drawing.Size(75, 23);
	this.cancelButton.TabIndex = 2;
	this.cancelButton.Text = StringLoader.Lookup(-1786555588);
	this.cancelButton.UseVisualStyleBackColor = true;
	this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
	this.fileTypeLabel.AutoSize = true;
	this.fileTypeLabel.Dock = System.Windows.Forms.DockStyle.Top;
	this.fileTypeLabel.Location = new System.Drawing.Point(20, 52);
	this.fileTypeLabel.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
	this.fileTypeLabel.Name = StringLoader.Lookup(-1786538124);
	this.fileTypeLabel.Size = new System.Drawing.Size(71, 12);
	this.fileTypeLabel.TabIndex = 6;
	this.fileTypeLabel.Text = StringLoader.Lookup(-1786538173);
	this.fileTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	this.fileTypeLabel.Visible = false;
	this.fileTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.fileTypeComboBox.FormattingEnabled = true;
	this.fileTypeComboBox.Location = new System.Drawing.Point(94, 50);
	this.fileTypeComboBox.Name = StringLoader.Lookup(-1786538156);
	this.fileTypeComboBox.Size = new System.Drawing.Size(337, 20);
	this.fileTypeComboBox.TabIndex = 9;
	this.fileTypeComboBox.Visible = false;
	this.fileLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
	this.fileLabel.AutoSize = true;
	this.fileLabel.Location = new System.Drawing.Point(23, 81);
	this.fileLabel.Name = StringLoader.Lookup(-1786538077);
	this.fileLabel.Size = new System.Drawing.Size(65, 12);
	this.fileLabel.TabIndex = 10;
	this.fileLabel.Text = StringLoader.Lookup(-1786538050);
	this.filePathTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
	this.filePathTextBox.Location = new System.Drawing.Point(94, 76);
	this.filePathTextBox.Name = StringLoader.Lookup(-1786538097);
	this.filePathTextBox.ReadOnly = true;
	this.filePathTextBox.Size = new System.Drawing.Size(497, 21);
	this.filePathTextBox.TabIndex = 11;
	this.browseButton.Location = new System.Drawing.Point(597, 76);
	this.browseButton.Name = StringLoader.Lookup(-1786538086);
	this.browseButton.Size = new System.Drawing.Size(47, 23);
	this.browseButton.TabIndex = 12;
	this.browseButton.Text = StringLoader.Lookup(-1786539581);
	this.browseButton.UseVisualStyleBackColor = true;
	this.browseButton.Click += new System.EventHandler(this.BrowseButton_Click);
	this.passwordTextBox.Location = new System.Drawing.Point(597, 23);
	this.passwordTextBox.MaxLength = 8;
	this.passwordTextBox.Name = StringLoader.Lookup(-1786539575);
	this.passwordTextBox.PasswordChar = '*';
	this.passwordTextBox.Size = new System.Drawing.Size(100, 21);
	this.passwordTextBox.TabIndex = 13;
	this.AcceptButton = this.startButton;
	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.CancelButton = this.cancelButton;
	this.ClientSize = new System.Drawing.Size(720, 164);
	this.Controls.Add(this.tableLayoutPanel);
	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
	this.MaximizeBox = false;
	this.MaximumSize = new System.Drawing.Size(736, 203);
	this.MinimizeBox = false;
	this.MinimumSize = new System.Drawing.Size(736, 203);
	this.Name = StringLoader.Lookup(-1786538007);
	this.ShowInTaskbar = false;
	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
	this.Text = StringLoader.Lookup(-1786538045);
	this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FirmwareUpdateForm_FormClosing);
	this.Load += new System.EventHandler(this.FirmwareUpdateForm_Load);
	this.tableLayoutPanel.ResumeLayout(false);
	this.tableLayoutPanel.PerformLayout();
	this.ResumeLayout(false);
	this.PerformLayout();
}
}
