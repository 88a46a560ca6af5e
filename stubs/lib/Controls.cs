// Stand-in for the maker's BFDX.Windows.Forms controls: a NumericUpDown that shows a word at its ends, and a password TextBox.
using System;
using System.Windows.Forms;

namespace BFDX.Windows.Forms
{
	public class ExNumericUpDown : NumericUpDown
	{
		public string MinimumText { get; set; }
		public string MaximumText { get; set; }
		public bool Arithmetic { get; set; }

		protected override void UpdateEditText()
		{
			if (!string.IsNullOrEmpty(MinimumText) && Value == Minimum) Text = MinimumText;
			else if (!string.IsNullOrEmpty(MaximumText) && Value == Maximum) Text = MaximumText;
			else base.UpdateEditText();
		}
	}

	public enum PasswordTypes { HEX }

	public class PasswordBox : TextBox
	{
		public PasswordTypes PasswordType { get; set; }
		public bool PasswordFixedLength { get; set; }

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (PasswordType == PasswordTypes.HEX && !char.IsControl(e.KeyChar) && !Uri.IsHexDigit(e.KeyChar)) e.Handled = true;
			base.OnKeyPress(e);
		}
	}
}
