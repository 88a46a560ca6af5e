using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DM037_V2.Model;
using Xunit;

/// <summary>The codeplug window (File › New) as the user drives it: tree, pages, node menus.</summary>
public class CodeplugWindowTests
{
	static EmptyForm main;

	/// <summary>File › New from the main window, default model, 400-470 MHz.</summary>
	public static DeviceTreeForm NewWindow()
	{
		TestProgram.Start();
		return New();
	}

	// Apart from Start: the runtime may initialise the types a method names before it runs it.
	static DeviceTreeForm New()
	{
		if (main == null)
		{
			main = new EmptyForm();
			main.Show();
		}
		return main.NewCodeplug(CodeplugManager.DefaultModel, OptionFunctionCatalog.NoneOption, new FrequencyRange(400, 470));
	}

	public static TreeView Tree(DeviceTreeForm child)
	{
		return ModalDialogs.Controls(child).OfType<TreeView>().Single();
	}

	public static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
	{
		foreach (TreeNode node in nodes)
		{
			yield return node;
			foreach (TreeNode sub in Nodes(node.Nodes))
				yield return sub;
		}
	}

	public static TreeNode Node(DeviceTreeForm child, string name)
	{
		return Nodes(Tree(child).Nodes).First(n => n.Name == name);
	}

	/// <summary>Selects the node as a click does; returns the page shown in the right-hand panel.</summary>
	public static Control Open(DeviceTreeForm child, TreeNode node)
	{
		Tree(child).SelectedNode = node;
		SplitContainer split = ModalDialogs.Controls(child).OfType<SplitContainer>().Single();
		return split.Panel2.Controls.Cast<Control>().Single(c => c.Visible);
	}

	/// <summary>The control on the row of a label (pages laid out as label : control).</summary>
	public static T Field<T>(Control page, string label) where T : Control
	{
		Label caption = ModalDialogs.Controls(page).OfType<Label>().First(l => l.Text.StartsWith(label));
		TableLayoutPanel table = (TableLayoutPanel)caption.Parent;
		return (T)table.GetControlFromPosition(table.GetColumn(caption) + 1, table.GetRow(caption));
	}

	/// <summary>Leaves the page as the user does: focus goes back to the tree, the page validates.</summary>
	internal static void Leave(DeviceTreeForm child, Control page)
	{
		page.Select();
		child.FocusTree();
	}

	internal static void Menu(DeviceTreeForm child, TreeNode node, int key)
	{
		Tree(child).SelectedNode = node;
		string text = CodeplugManager.DisplayTexts[StringLoader.Lookup(key)];
		typeof(ContextMenu).GetMethod("OnPopup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(node.ContextMenu, new object[] { EventArgs.Empty });
		MenuItem item = node.ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == text);
		Assert.True(item.Enabled, text + " is off on " + node.Name);
		item.PerformClick();
	}

	public static string Key(TreeNode node)
	{
		int sep = node.Name.IndexOf(StringLoader.Lookup(-1786553434), StringComparison.Ordinal);
		return sep < 0 ? node.Name : node.Name.Substring(0, sep);
	}

	const int Add = -1786536344, Delete = -1786536321, Copy = -1786536382, Paste = -1786536285;
	const int ZonesKey = -1786563103, CaptionKey = -1786536069;

	[Fact]
	public void NewOpensWindowWithTheModelsPages()
	{
		DeviceTreeForm child = NewWindow();
		Assert.Same(main, child.MdiParent);
		List<string> names = Nodes(Tree(child).Nodes).Select(n => n.Name).ToList();
		Assert.Equal(CodeplugManager.DefaultModel.ProductName, Tree(child).Nodes[0].Text);
		foreach (int key in new[] { -1786561111, -1786544594, -1786523612, -1786518684, -1786548509, -1786548835, -1786524137, ZonesKey })
			Assert.Contains(StringLoader.Lookup(key), names);
		Assert.Contains(names, n => n.StartsWith(StringLoader.Lookup(-1786547173)));
	}

	/// <summary>The tone, telemetry and man-down pages (TonePagesTests walks them).</summary>
	public static bool IsTonePage(TreeNode node)
	{
		for (TreeNode n = node; n != null; n = n.Parent)
			if (n.Name == "TwoTone" || n.Name == "FiveTone" || n.Name == "UpendSettingsPanel" || n.Name == StringLoader.Lookup(-1786526027))
				return true;
		return false;
	}

	/// <summary>Selects and leaves each node; returns what went wrong: an exception, or no page (or another page) shown.</summary>
	public static List<string> OpenEach(DeviceTreeForm child, IEnumerable<TreeNode> nodes)
	{
		List<string> wrong = new List<string>();
		ModalDialogs.Run(() =>
		{
			foreach (TreeNode node in nodes.ToList())
			{
				try
				{
					Control page = Open(child, node);
					if (page.Name != Key(node) && page.Name != StringLoader.Lookup(CaptionKey))
						wrong.Add(node.Name + " shows " + page.Name);
					Leave(child, page);
				}
				catch (Exception e)
				{
					wrong.Add(node.Name + ": " + e.GetType().Name + " " + e.Message + e.StackTrace.Split('\n').FirstOrDefault());
				}
			}
		});
		return wrong;
	}

	[Fact]
	public void EveryPageOpensOnItsNode()
	{
		DeviceTreeForm child = NewWindow();
		int seen = ModalDialogs.Seen.Count;
		Assert.Empty(OpenEach(child, Nodes(Tree(child).Nodes).Where(n => !IsTonePage(n))));
		Assert.Equal(seen, ModalDialogs.Seen.Count);
	}

	[Fact]
	public void ChannelEditReachesTheCodeplug()
	{
		DeviceTreeForm child = NewWindow();
		TreeNode node = Nodes(Tree(child).Nodes).First(n => n.Tag is DBT_CHANNEL);
		ushort id = ((DBT_CHANNEL)node.Tag).usChId;
		Control page = Open(child, node);
		Field<TextBox>(page, "Name").Text = "Edited";
		Field<NumericUpDown>(page, "RX frequency").Value = 440.125m;
		Leave(child, page);
		DBT_CHANNEL saved = child.Context.GetChannels().Single(c => c.usChId == id);
		Assert.Equal("Edited", saved.strChName);
		Assert.Equal(440125000u, saved.ulRxFre);
		Assert.Equal("Edited", node.Text);
	}

	[Fact]
	public void ZoneAndChannelAddAndDeleteThroughTheNodeMenu()
	{
		DeviceTreeForm child = NewWindow();
		TreeNode zones = Node(child, StringLoader.Lookup(ZonesKey));
		int zoneCount = child.Context.GetZones().Count, channelCount = child.Context.GetChannels().Count;
		Menu(child, zones, Add);
		Assert.Equal(zoneCount + 1, child.Context.GetZones().Count);
		TreeNode zone = zones.LastNode;
		Assert.Same(zone, Tree(child).SelectedNode);
		Menu(child, zone, Add);
		Assert.Equal(2, zone.Nodes.Count);
		Assert.Equal(channelCount + 2, child.Context.GetChannels().Count);
		Menu(child, zone.LastNode, Delete);
		Assert.Single(zone.Nodes);
		Assert.Single(child.Context.GetZones().Last().LstChannel);
		Assert.Equal(channelCount + 1, child.Context.GetChannels().Count);
		Menu(child, zone, Delete);
		Assert.Equal(zoneCount, child.Context.GetZones().Count);
		Assert.Equal(channelCount, child.Context.GetChannels().Count);
		Assert.Null(zone.TreeView);
	}

	static TextBox NameBox(Control page, TreeNode node)
	{
		return ModalDialogs.Controls(page).OfType<TextBox>().First(t => t.Text == node.Text);
	}

	[Fact]
	public void ListRenamesReachTheirNodesAndEachAlarmNodeOpensItsAlarm()
	{
		DeviceTreeForm child = NewWindow();
		TreeNode other = Node(child, StringLoader.Lookup(ZonesKey));
		foreach (int list in new[] { -1786536385, -1786537572, -1786537534 })   // RX group, scan and roam lists
		{
			TreeNode parent = Node(child, StringLoader.Lookup(list));
			if (parent.Nodes.Count == 0)
				Menu(child, parent, Add);
			TreeNode node = parent.Nodes[0];
			Control page = Open(child, node);
			TextBox name = NameBox(page, node);
			name.Text = "PB " + list;
			Leave(child, page);
			Open(child, other);
			Open(child, node);
			Assert.Equal("PB " + list, node.Text);
			Assert.Equal("PB " + list, name.Text);
		}
		TreeNode alarms = Node(child, StringLoader.Lookup(-1786537646));
		while (alarms.Nodes.Count < 3)
			Menu(child, alarms, Add);
		Menu(child, alarms.Nodes[1], Delete);
		Menu(child, alarms, Add);
		foreach (TreeNode node in alarms.Nodes)
			NameBox(Open(child, node), node);
	}

	[Fact]
	public void ChannelCopiedAndPastedIntoAZone()
	{
		DeviceTreeForm child = NewWindow();
		TreeNode channel = Nodes(Tree(child).Nodes).First(n => n.Tag is DBT_CHANNEL);
		TreeNode zone = channel.Parent;
		string name = channel.Text;
		int count = child.Context.GetChannels().Count;
		Menu(child, channel, Copy);
		Menu(child, zone, Paste);
		Assert.Equal(count + 1, child.Context.GetChannels().Count);
		DBT_CHANNEL pasted = (DBT_CHANNEL)zone.LastNode.Tag;
		Assert.Equal(name + StringLoader.Lookup(-1786536132) + 1, pasted.strChName);
		Assert.NotEqual(((DBT_CHANNEL)channel.Tag).usChId, pasted.usChId);
		Assert.Contains(child.Context.GetZones().Single(z => z.ucZoneId == ((DBT_ZONE)zone.Tag).ucZoneId).LstChannel, c => c.usChId == pasted.usChId);
	}

	[Fact]
	public void ZoneAndPresetSmsListsRepaintWithoutSettingTheirCellsAgain()
	{
		DeviceTreeForm child = NewWindow();
		DBT_PRESET_SMS message = child.Context.GetPresetSms()[0];
		message.ucSmsId = 0;
		message.strContent = new TextFieldCodec().EncodeText("Hello", 512);
		child.Context.GetPresetSms()[0] = message;
		foreach (TreeNode node in new[] { Node(child, StringLoader.Lookup(ZonesKey)).Nodes[0], Node(child, "PresetSms") })
		{
			DataGridView grid = ModalDialogs.Controls(Open(child, node)).OfType<DataGridView>().Single();
			grid.Refresh();
			int changes = 0;
			grid.CellValueChanged += (s, e) => changes++;
			grid.Refresh();   // a set cell repaints its row: a post-paint that sets one never stops painting
			Assert.Equal(0, changes);
		}
	}

	[Fact]
	public void ScanTxChannelChosenBeforeAChannelIsAddedIsKept()
	{
		DeviceTreeForm child = NewWindow();
		TreeNode scans = Node(child, StringLoader.Lookup(-1786537572));
		Menu(child, scans, Add);
		Control page = Open(child, scans.LastNode);
		ComboBox tx = RadioTests.Field<ComboBox>(page, "txChannelComboBox");
		tx.SelectedIndex = tx.Items.Count - 1;
		string chosen = (string)tx.SelectedValue;
		Assert.NotEqual(chosen, child.Context.GetScans().Last().usTxChId.ToString());
		RadioTests.Field<Button>(page, "addButton").PerformClick();
		Leave(child, page);
		Assert.Equal(chosen, child.Context.GetScans().Last().usTxChId.ToString());
	}

	[Fact]
	public void MenuChannelPowerLevelShowsAndKeepsItsValue()
	{
		DeviceTreeForm child = NewWindow();
		Control page = Open(child, Node(child, StringLoader.Lookup(-1786523612)));
		CheckBox power = RadioTests.Field<CheckBox>(page, "chPowerCheck");
		Assert.True(power.Visible && power.Checked == child.Context.GetMenu().menuPart3.ubPowerLevelVisible);
		power.Checked = !power.Checked;
		Leave(child, page);
		Assert.Equal(power.Checked, child.Context.GetMenu().menuPart3.ubPowerLevelVisible);
	}

	[Fact]
	public void NewWithCustomOptionsGivesTheCheckedFunctions()
	{
		TestProgram.Start();
		NewWithCustomOptions();
	}

	// Apart from Start, as New is.
	static void NewWithCustomOptions()
	{
		using (EmptyForm main = new EmptyForm())
		{
			main.Show();
			string band = null;
			FrequencyRange changed = null;
			ModalDialogs.Run(() => FileJobsTests.Click(main, "New..."), f =>
			{
				ModelSelectionControl selection = ModalDialogs.Controls(f).OfType<ModelSelectionControl>().Single();
				selection.AddSelectionChangedHandler((code, range) => changed = range);
				ComboBox bands = RadioTests.Field<ComboBox>(selection, "lueBand");
				bands.SelectedIndex = 2;
				band = (string)bands.SelectedItem;
				RadioTests.Field<ComboBox>(selection, "lueOptionFunction").SelectedValue = 0x43;   // custom: the check boxes choose
				RadioTests.Field<CheckBox>(selection, "chkGPSFunc").Checked = true;
				((Button)f.AcceptButton).PerformClick();
				return true;
			});
			Assert.Same(OptionFunctionCatalog.GpsOption, main.MdiChildren.OfType<DeviceTreeForm>().Single().Context.GetOptionalFunctions());
			Assert.Equal(band, changed?.ToString());   // a band change is handed on as its range
		}
	}
}