using System.Windows.Forms;

/// <summary>The band choice that an import asks for: the model's bands, one selected.</summary>
public sealed class RangeSelectionForm : Form
{
	private ComboBox cmbRange = new ComboBox();

	public RangeSelectionForm(bool canChange)
	{
		Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 20, Top = 50 };
		Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 110, Top = 50 };
		cmbRange.DropDownStyle = ComboBoxStyle.DropDownList;
		cmbRange.SetBounds(20, 15, 165, 20);
		cmbRange.Items.AddRange(new CodeplugManager().GetFrequencyRangeNames().ToArray());
		cmbRange.Enabled = canChange;
		Text = "Band";
		FormBorderStyle = FormBorderStyle.FixedDialog;
		StartPosition = FormStartPosition.CenterParent;
		ClientSize = new System.Drawing.Size(205, 85);
		Controls.AddRange(new Control[] { cmbRange, btnOk, btnCancel });
		AcceptButton = btnOk;
		CancelButton = btnCancel;
	}

	public void SetSelectedRange(string range)
	{
		cmbRange.SelectedItem = range;
	}
}
