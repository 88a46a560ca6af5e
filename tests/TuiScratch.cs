using System;
using System.Linq;
using System.Windows.Forms;
using DM037_V2.Model;
using Xunit;
public class TuiScratch
{
	[Fact]
	public void Probe()
	{
		DeviceTreeForm child = CodeplugWindowTests.NewWindow();
		SplitContainer split = ModalDialogs.Controls(child).OfType<SplitContainer>().Single();
		ScanSettingsPanel p = new ScanSettingsPanel(child.Context.GetScans()[0]);
		int depth = 0;
		foreach (Control c in ModalDialogs.Controls(p))
		{
			EventHandler h = (s, e) => { };
			if (c is ListControl lc)
			{
				lc.SelectedValueChanged += (s, e) => { if (++depth > 30) { depth = 0; throw new Exception("deep " + c.Name + Environment.StackTrace); } };
			}
		}
		try { split.Panel2.Controls.Add(p); } catch (Exception e) { System.IO.File.WriteAllText("/tmp/tui_probe.txt", e.ToString()); }
	}
}
