using System.Linq;
using System.Windows.Forms;
using DM037_V2.Model;
using Xunit;
using W = CodeplugWindowTests;

/// <summary>The 2-tone, 5-tone, telemetry and man-down pages of the codeplug window.</summary>
public class TonePagesTests
{
	static T Named<T>(Control page, int key) where T : Control
	{
		return ModalDialogs.Controls(page).OfType<T>().Single(c => c.Name == StringLoader.Lookup(key));
	}

	[Fact]
	public void EveryTonePageOpensOnItsNode()
	{
		DeviceTreeForm child = W.NewWindow();
		int seen = ModalDialogs.Seen.Count;
		TreeNode[] nodes = W.Nodes(W.Tree(child).Nodes).Where(W.IsTonePage).ToArray();
		Assert.Contains(nodes, n => n.Tag is DBT_2TONE_SYS);
		Assert.Contains(nodes, n => n.Tag is DBT_5TONE_PROPERTY);
		Assert.Contains(nodes, n => n.Name == "UpendSettingsPanel");
		Assert.Empty(W.OpenEach(child, nodes));
		Assert.Equal(seen, ModalDialogs.Seen.Count);
	}

	[Fact]
	public void TwoToneSystemEditReachesTheCodeplug()
	{
		DeviceTreeForm child = W.NewWindow();
		TreeNode node = W.Nodes(W.Tree(child).Nodes).First(n => n.Tag is DBT_2TONE_SYS);
		byte id = ((DBT_2TONE_SYS)node.Tag).ucParaId;
		Control page = W.Open(child, node);
		Named<TextBox>(page, -1786559936).Text = "Tone A";
		NumericUpDown preCarrier = Named<NumericUpDown>(page, -1786513310);
		decimal value = preCarrier.Value == preCarrier.Maximum ? preCarrier.Minimum : preCarrier.Maximum;
		preCarrier.Value = value;
		W.Leave(child, page);
		DBT_2TONE_SYS saved = child.Context.GetTwoToneSystems().Single(s => s.ucParaId == id);
		Assert.Equal("Tone A", new CodeplugManager().DecodeUnicodeString(saved.strName));
		Assert.Equal(value, saved.ucPreCarrierDuration);
		Assert.Equal("Tone A", node.Text);
	}

	[Fact]
	public void FiveToneSystemEditReachesTheCodeplug()
	{
		DeviceTreeForm child = W.NewWindow();
		TreeNode node = W.Nodes(W.Tree(child).Nodes).First(n => n.Tag is DBT_5TONE_SYS);
		byte id = ((DBT_5TONE_SYS)node.Tag).ucParaId;
		Control page = W.Open(child, node);
		NumericUpDown duration = ModalDialogs.Controls(page).OfType<NumericUpDown>().Single(c => c.Name == "numericUpDown_SingleToneDuration");
		decimal value = duration.Value == duration.Maximum ? duration.Value - 1 : duration.Value + 1;
		duration.Value = value;
		W.Leave(child, page);
		Assert.Equal(value, child.Context.GetFiveToneSystems().Single(s => s.ucParaId == id).ucSingleToneDuration);
	}

	[Fact]
	public void FiveToneContactAddedThroughItsList()
	{
		DeviceTreeForm child = W.NewWindow();
		Control page = W.Open(child, W.Node(child, StringLoader.Lookup(-1786568960)));
		int count = child.Context.GetFiveToneContacts().Count;
		ModalDialogs.Run(() => Named<Button>(page, -1786548984).PerformClick(), form =>
		{
			Named<TextBox>(form, -1786559936).Text = "Base";
			Named<TextBox>(form, -1786569124).Text = "12345";
			Named<Button>(form, -1786549207).PerformClick();
			return true;
		});
		Assert.Equal(count + 1, child.Context.GetFiveToneContacts().Count);
		DBT_5TONE_CONTACT added = child.Context.GetFiveToneContacts().Last();
		Assert.Equal("Base", new CodeplugManager().DecodeUnicodeString(added.strName));
		Assert.Equal("12345", System.Text.Encoding.ASCII.GetString(added.ucnAddrCode).TrimEnd('\0'));
	}
}
