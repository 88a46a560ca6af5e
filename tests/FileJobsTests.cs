using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DM037_V2.Model;
using Xunit;

public class FileJobsTests
{
	/// <summary>Answers a Mono file dialog with the path: its file-name box, then its accept button.</summary>
	public static bool ChooseFile(Form form, string path)
	{
		ComboBox name = ModalDialogs.Controls(form).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
		if (name == null || !(form.AcceptButton is Button))
			return false;
		name.Text = path;
		((Button)form.AcceptButton).PerformClick();
		return true;
	}

	public static EmptyForm MainWithCodeplug(out DeviceTreeForm child)
	{
		EmptyForm main = new EmptyForm();
		main.Show();
		child = main.NewCodeplug(CodeplugManager.DefaultModel, OptionFunctionCatalog.NoneOption, CodeplugManager.DefaultModel.Frequency);
		return main;
	}

	/// <summary>Clicks the main window's menu item of that text.</summary>
	public static void Click(EmptyForm main, string text)
	{
		main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Text == text).PerformClick();
	}

	public static string TempPath(string name)
	{
		string path = Path.Combine(Path.GetTempPath(), "tfile-" + name);
		File.Delete(path);
		return path;
	}

	[Fact]
	public void EditedCodeplugSavedAndOpenedAgainShowsTheEdit()
	{
		TestProgram.Start();
		using (EmptyForm main = MainWithCodeplug(out DeviceTreeForm child))
		{
			DBT_CHANNEL channel = child.Context.GetChannels()[0];
			channel.strChName = "Edited 1";
			child.Context.GetChannels()[0] = channel;
			// One-touch call 2 on the Buttons page, picked from the grid's drop-downs: digital, the first contact.
			Control page = CodeplugWindowTests.Open(child, CodeplugWindowTests.Node(child, StringLoader.Lookup(-1786544594)));
			DataGridView grid = ModalDialogs.Controls(page).OfType<DataGridView>().Single();
			foreach (int column in new[] { 0, 1 })
			{
				grid.CurrentCell = grid[column, 1];
				ComboBox choice = (ComboBox)grid.EditingControl;
				choice.SelectedIndex = 1;
				typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(choice, new object[] { System.EventArgs.Empty });
			}
			grid.CurrentCell = grid[0, 0];
			CodeplugWindowTests.Leave(child, page);
			string path = TempPath("edited.dat");
			main.SaveCodeplug(child, path);
			DeviceTreeForm opened = main.OpenCodeplug(path);
			Assert.Equal("Edited 1", opened.Context.GetChannels()[0].strChName);
			DB_ONE_TOUCH_ACCESS_NUM key = opened.Context.GetButton().tnOneTouch[1];
			Assert.Equal(0, key.ucCallMode);
			Assert.Equal(child.Context.GetDcontacts()[0].usContactId, key.usDstDContackId);
			Assert.Equal(path, opened.GetFilePath());
		}
	}

	[Fact]
	public void OpeningAFileThatIsNotACodeplugShowsTheProgramsMessage()
	{
		TestProgram.Start();
		using (EmptyForm main = MainWithCodeplug(out _))
		{
			string path = TempPath("not-a-codeplug.dat");
			File.WriteAllText(path, "not a codeplug");
			DeviceTreeForm opened = null;
			ModalDialogs.Seen.Clear();
			ModalDialogs.Run(() => opened = main.OpenCodeplug(path));
			Assert.Null(opened);
			Assert.Contains(ModalDialogs.Seen, s => s.EndsWith(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786517955)]));
		}
	}

	// Channels, zones and contacts as the program keeps them.
	static List<string> Lists(RadioDataSet data)
	{
		CodeplugManager manager = new CodeplugManager();
		return data.GetChannels().Select(c => "ch " + c.usChId + " " + c.strChName + " " + c.ulRxFre + " " + c.ulTxFre + " " + c.ucChType)
			.Concat(data.GetZones().Select(z => "zone " + z.ucZoneId + " " + z.strZoneName + " " + string.Join(",", z.LstChannel.Select(c => c.usChId))))
			.Concat(data.GetDcontacts().Select(c => "contact " + c.usContactId + " " + c.ulCallerId + " " + manager.DecodeUnicodeString(c.strName)))
			.Concat(data.GetScans().Select(s => "scan " + s.ucScanId + " of " + s.ucChNum))
			.Concat(new[] { "roam search " + data.GetRoamBasic().ucSiteSearchTime + " RSSI check " + data.GetRoamBasic().ucRssiCheckTime }).ToList();
	}

	[Fact]
	public void ExportedConfigurationImportsWithTheSameChannelsZonesAndContacts()
	{
		TestProgram.Start();
		using (EmptyForm main = MainWithCodeplug(out DeviceTreeForm child))
		{
			RadioDataSet data = child.Context;
			DataLayerTests.AddChannelInNewZone(data);
			data.GetDcontacts().Add(new CodeplugBuilder().BuildDigitalContact(RadioConstants.ChannelType.Digital, data));
			DBT_SCAN scan = new CodeplugBuilder().BuildScan(data);
			scan.usnChArray[1] = data.GetChannels()[1].usChId;
			scan.ucChNum = 2;
			data.GetScans().Add(scan);
			DBT_ROAM_BASIC roam = data.GetRoamBasic();
			roam.ucSiteSearchTime = 3;
			roam.ucRssiCheckTime = 4;
			data.SetRoamBasic(roam);
			TreeNode node = CodeplugWindowTests.Nodes(CodeplugWindowTests.Tree(child).Nodes).First(n => n.Tag is DBT_CHANNEL);
			TextBox name = CodeplugWindowTests.Field<TextBox>(CodeplugWindowTests.Open(child, node), "Name");
			name.Select();   // typed into the page, not yet left
			name.Text = "Typed";

			string path = TempPath("config.xml");
			ModalDialogs.Run(() => Click(main, "Export configuration..."), f => ChooseFile(f, path));
			List<string> expected = Lists(data);
			Assert.True(expected.Count(s => s.StartsWith("ch ")) >= 2 && expected.Count(s => s.StartsWith("zone ")) >= 2 && expected.Count(s => s.StartsWith("contact ")) >= 2);
			Assert.Contains(expected, s => s.StartsWith("ch ") && s.Contains(" Typed "));
			Assert.True(File.Exists(path), string.Join("|", ModalDialogs.Seen));
			ModalDialogs.Run(() => Click(main, "Import configuration..."), f =>
			{
				if (!(f is RangeSelectionForm))
					return ChooseFile(f, path);
				f.AcceptButton.PerformClick();
				return true;
			});
			DeviceTreeForm imported = main.MdiChildren.OfType<DeviceTreeForm>().Last();
			Assert.NotSame(child, imported);
			Assert.Equal(expected, Lists(imported.Context));
		}
	}
}
