using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DM037_V2.Model;

/// <summary>The main window (MDI parent): its menu starts the program's jobs.</summary>
public sealed partial class EmptyForm
{
	private ToolStripMenuItem usbItem;

	private void BuildMainMenu()
	{
		IsMdiContainer = true;
		Text = "DR-1000 CPS";
		ClientSize = new System.Drawing.Size(1000, 700);
		usbItem = Item(CodeplugManager.DisplayTexts["USB 连接"], ToggleUsb);
		usbItem.Checked = DR1000.Properties.Settings.Default.IfUSB;
		MenuStrip menu = new MenuStrip();
		menu.Items.Add(Menu(CodeplugManager.DisplayTexts["文件"], Item(CodeplugManager.DisplayTexts["新建..."], (s, e) => NewCodeplug()), Item(CodeplugManager.DisplayTexts["打开..."], (s, e) => OpenCodeplug(AskPath(new OpenFileDialog()))),
			Item(CodeplugManager.DisplayTexts["保存"], (s, e) => SaveCodeplug(false)), Item(CodeplugManager.DisplayTexts["另存为..."], (s, e) => SaveCodeplug(true)), null,
			Item(CodeplugManager.DisplayTexts["导入配置..."], (s, e) => ImportConfiguration()), Item(CodeplugManager.DisplayTexts["导出配置..."], (s, e) => { WithCodeplug(f => f.FocusTree()); ConfigFileCodec.SaveProject(this); }), null,
			Item(CodeplugManager.DisplayTexts["退出"], (s, e) => Close())));
		menu.Items.Add(Menu(CodeplugManager.DisplayTexts["对讲机"], Item(CodeplugManager.DisplayTexts["从对讲机读取..."], (s, e) => ReadRadio()), Item(CodeplugManager.DisplayTexts["写入对讲机..."], (s, e) => WithCodeplug(f => { f.FocusTree(); Show(new UsbProgrammingForm(RadioConstants.OperatingMode.InRamWriteAndInFlashWrite, f.Context)); })), null,
			Item(CodeplugManager.DisplayTexts["克隆到文件..."], (s, e) => Show(new FirmwareUpdateForm2(RadioConstants.SystemOperation.CsvOutput))), Item(CodeplugManager.DisplayTexts["从文件克隆..."], (s, e) => Show(new FirmwareUpdateForm2(RadioConstants.SystemOperation.PcSave))), null,
			Item(CodeplugManager.DisplayTexts["升级固件..."], (s, e) => Show(new FirmwareUpdateForm(RadioConstants.OperatingMode.Write))), Item(CodeplugManager.DisplayTexts["下载设备文件..."], (s, e) => Show(new FirmwareUpdateForm(RadioConstants.OperatingMode.Read))), null,
			Item(CodeplugManager.DisplayTexts["修改密码..."], (s, e) => WithCodeplug(f => Show(new DeviceSettingsForm(f.Context)))),
			Item(CodeplugManager.DisplayTexts["导入联系人..."], (s, e) => WithCodeplug(f => { Show(new ContactImportForm(f.Context)); f.ReloadTree(); }))));
		menu.Items.Add(Menu(CodeplugManager.DisplayTexts["设置"], usbItem, Item(CodeplugManager.DisplayTexts["网络设置..."], (s, e) => Show(new UdpSettingsForm()))));
		menu.Items.Add(Menu(CodeplugManager.DisplayTexts["帮助"], Item(CodeplugManager.DisplayTexts["帮助..."], (s, e) => Show(new FileViewerForm()))));
		MainMenuStrip = menu;
		Controls.Add(menu);
	}

	private static ToolStripMenuItem Item(string text, EventHandler onClick)
	{
		return new ToolStripMenuItem(text, null, onClick);
	}

	private static ToolStripMenuItem Menu(string text, params ToolStripMenuItem[] items)
	{
		ToolStripMenuItem menu = new ToolStripMenuItem(text);
		foreach (ToolStripMenuItem item in items)
			menu.DropDownItems.Add(item == null ? (ToolStripItem)new ToolStripSeparator() : item);
		return menu;
	}

	private DialogResult Show(Form dialog)
	{
		using (dialog)
			return dialog.ShowDialog(this);
	}

	private static string AskPath(FileDialog dialog)
	{
		string ext = StringLoader.Lookup(-1786530856);
		dialog.Filter = "Codeplug (*" + ext + ")|*" + ext;
		dialog.InitialDirectory = CodeplugManager.GetDataDirectory();
		using (dialog)
			return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
	}

	private void WithCodeplug(Action<DeviceTreeForm> job)
	{
		DeviceTreeForm child = ActiveMdiChild as DeviceTreeForm;
		if (child != null)
			job(child);
	}

	/// <summary>Opens a codeplug window on the data, as a child of this window.</summary>
	public DeviceTreeForm OpenChild(RadioDataSet data, string path)
	{
		DeviceTreeForm child = new DeviceTreeForm(data, path);
		child.MdiParent = this;
		child.Show();
		return child;
	}

	/// <summary>File › New: model, band and option functions, then a default codeplug.</summary>
	public void NewCodeplug()
	{
		ModelSelectionControl selection = new ModelSelectionControl();
		using (Form dialog = new Form())
		{
			Button ok = new Button { Text = CodeplugManager.DisplayTexts["确定"], DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			dialog.Text = CodeplugManager.DisplayTexts["新建"];
			dialog.ClientSize = new System.Drawing.Size(selection.Width, selection.Height + ok.Height);
			selection.Dock = DockStyle.Fill;
			dialog.Controls.Add(selection);
			dialog.Controls.Add(ok);
			dialog.AcceptButton = ok;
			if (dialog.ShowDialog(this) != DialogResult.OK)
				return;
		}
		NewCodeplug(selection.GetSelectedModel(), selection.GetOptionalFunction() ?? OptionFunctionCatalog.NoneOption, FrequencyRange.Parse(selection.GetSelectedFrequency()));
	}

	public DeviceTreeForm NewCodeplug(Model model, OptionalFunction option, FrequencyRange band)
	{
		CodeplugManager manager = new CodeplugManager();
		CodeplugManager.CurrentModel = model;
		CodeplugManager.CurrentOptionalFunction = option;
		RadioDataSet data = manager.CreateDefaultCodeplug(model, option, false);
		DBT_PRODUCT_INFO info = data.GetProductInfo();
		info.usRfFreqLow = band.Minimum;
		info.usRfFreqHigh = band.Maximum;
		data.SetProductInfo(info);
		return OpenChild(data, manager.GenerateUniqueFileName(this, model.ProductName));
	}

	/// <summary>File › Open of a codeplug file.</summary>
	public DeviceTreeForm OpenCodeplug(string path)
	{
		if (path == null)
			return null;
		IList<DBT_COMMData> comm;
		IList<DBT_RF_DATA_DT> rf;
		RadioDataSet data = RecordFileCodec.LoadRecords(path, out comm, out rf, false);
		return data == null ? null : OpenChild(data, path);
	}

	/// <summary>File › Save and Save As of the active codeplug window.</summary>
	public void SaveCodeplug(bool askPath)
	{
		WithCodeplug(f => SaveCodeplug(f, askPath ? AskPath(new SaveFileDialog { FileName = f.GetFilePath() }) : f.GetFilePath()));
	}

	public void SaveCodeplug(DeviceTreeForm child, string path)
	{
		if (path == null)
			return;
		child.FocusTree();
		RecordFileCodec.SaveRecords(path, child.Context, null, null);
		child.SetFilePath(path);
		child.UpdateSignature();
	}

	private void ImportConfiguration()
	{
		string result;
		ConfigFileCodec.OpenProject(this, out result);
	}

	/// <summary>Radio › Read: the radio's codeplug in a new codeplug window.</summary>
	private void ReadRadio()
	{
		if (Show(new UsbProgrammingForm(RadioConstants.OperatingMode.BasicInfo, new RadioDataSet(CodeplugManager.DefaultModel))) == DialogResult.OK)
			OpenChild(CodeplugManager.CurrentCodeplug, new CodeplugManager().GenerateUniqueFileName(this, CodeplugManager.CurrentCodeplug.GetRadio().ProductName));
	}

	private void ToggleUsb(object sender, EventArgs e)
	{
		usbItem.Checked = !usbItem.Checked;
		DR1000.Properties.Settings.Default.IfUSB = usbItem.Checked;
		DR1000.Properties.Settings.Default.Save();
	}
}
