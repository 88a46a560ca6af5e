using System.Drawing;
using System.Windows.Forms;

// The plain dialog host of the contact editors: the list controls add an editor (docked Fill) and call ShowDialog; the editor closes it.
public sealed class BlankForm : Form
{
	public BlankForm()
	{
		this.ClientSize = new Size(440, 430);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
	}
}
