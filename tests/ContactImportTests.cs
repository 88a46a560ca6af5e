using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ContactImportTests
{
	// Radio › Import contacts on the file: load it, check every node of the tree, import, close; returns the form's tips.
	static string ImportContacts(EmptyForm main, string json)
	{
		string path = FileJobsTests.TempPath("contacts.json");
		File.WriteAllText(path, json);
		string tips = null;
		ModalDialogs.Run(() => FileJobsTests.Click(main, "Import contacts..."), f =>
		{
			if (!(f is ContactImportForm))
				return FileJobsTests.ChooseFile(f, path);
			f.BeginInvoke((Action)(() =>
			{
				Control[] controls = ModalDialogs.Controls(f).ToArray();
				((Button)controls.Single(c => c.Name == "btnImport")).PerformClick();
				foreach (TreeNode node in All(controls.OfType<TreeView>().Single().Nodes))
					node.Checked = true;
				((Button)controls.Single(c => c.Name == "btnRefresh")).PerformClick();
				tips = controls.OfType<RichTextBox>().Single().Text;
				((Button)controls.Single(c => c.Name == "btnClose")).PerformClick();
			}));
			return true;
		});
		return tips;
	}

	static TreeNode[] All(TreeNodeCollection nodes)
	{
		return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes))).ToArray();
	}

	[Fact]
	public void OrganisationsAndDevicesOfAJsonFileBecomeDmrContactsWithTheirIds()
	{
		TestProgram.Start();
		using (EmptyForm main = FileJobsTests.MainWithCodeplug(out DeviceTreeForm child))
		{
			TreeView tree = ModalDialogs.Controls(child).OfType<TreeView>().First();
			Action showContacts = () => tree.SelectedNode = All(tree.Nodes).First(n => n.Text == CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786536408)]);
			showContacts();
			ImportContacts(main, "{\"orgs\":[{\"orgShortName\":\"Org A\",\"dmrId\":\"0x000100\",\"orgIsVirtual\":0},{\"orgShortName\":\"Org B\",\"dmrId\":\"0x000200\",\"orgIsVirtual\":0}]," +
				"\"devices\":[{\"selfId\":\"Dev 1\",\"dmrId\":\"0x002001\",\"orgDmrId\":\"0x000100\",\"virOrgsDmrId\":[]},{\"selfId\":\"Dev 2\",\"dmrId\":\"0x002002\",\"orgDmrId\":\"0x000100\",\"virOrgsDmrId\":[]}," +
				"{\"selfId\":\"Dev 3\",\"dmrId\":\"0x002003\",\"orgDmrId\":\"0x000200\",\"virOrgsDmrId\":[]}],\"exportUser\":\"test\",\"exportTime\":\"2024-01-01\"}");
			CodeplugManager manager = new CodeplugManager();
			string[] contacts = child.Context.GetDcontacts().Select(c => manager.DecodeUnicodeString(c.strName) + " " + c.ulCallerId.ToString("X8")).ToArray();
			showContacts();
			ContactListControl2 page = ModalDialogs.Controls(child).OfType<ContactListControl2>().Single(c => c.Visible);
			DataGridView grid = ModalDialogs.Controls(page).OfType<DataGridView>().Single();
			Assert.Equal(contacts.Length, grid.Rows.Count);
			grid.Refresh();   // the rows fill their name, call type and number as they paint
			string[] shown = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + ": " + r.Cells[2].Value).ToArray();
			Assert.Contains("Org A: Group call", shown);
			Assert.Contains("Dev 1: Private call", shown);
			grid.CurrentCell = grid[1, grid.Rows.Count - 1];   // a row beyond the old count: no page from before the import still bound to the list
			// High-version radio: group calls 1 << 28, private calls 2 << 28, plus the DMR id.
			Assert.Subset(new System.Collections.Generic.HashSet<string>(contacts), new System.Collections.Generic.HashSet<string> { "Org A 10000100", "Org B 10000200", "Dev 1 20002001", "Dev 2 20002002", "Dev 3 20002003" });
		}
	}

	[Fact]
	public void AMalformedFileIsRefusedWithTheProgramsMessage()
	{
		TestProgram.Start();
		using (EmptyForm main = FileJobsTests.MainWithCodeplug(out DeviceTreeForm child))
		{
			int count = child.Context.GetDcontacts().Count;
			string tips = ImportContacts(main, "{\"orgs\":[{\"orgShortName\":");
			Assert.Contains(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538779)], tips);
			Assert.Equal(count, child.Context.GetDcontacts().Count);
		}
	}
}
