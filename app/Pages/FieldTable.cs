using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// Title + "label : control" rows of the new settings pages (UiPromptPanel, GpsSettingsPanel, ScanBasicPanel,
/// AnalogAlarmPanel, the channel pages). Each row reads its record field on LoadValues and writes it back on SaveValues.
/// </summary>
public sealed class FieldTable : TableLayoutPanel
{
	private readonly List<Action> loaders = new List<Action>();
	private readonly List<Action> savers = new List<Action>();

	public FieldTable(string title)
	{
		Dock = DockStyle.Fill;
		AutoScroll = true;
		ColumnCount = 2;
		ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		Label titleLabel = new Label();
		titleLabel.Text = title;
		titleLabel.BackColor = SystemColors.ActiveBorder;
		titleLabel.Font = new Font(Font.FontFamily, 15.75F, FontStyle.Bold);
		titleLabel.Dock = DockStyle.Fill;
		titleLabel.Height = 30;
		titleLabel.Margin = new Padding(0, 0, 0, 10);
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		AddRow(titleLabel, null);
		SetColumnSpan(titleLabel, 2);
		Click += (s, e) => Select();
	}

	/// <summary>Static choice list: the index is the stored value.</summary>
	public static IList<KeyValuePair<int, string>> Items(params string[] texts)
	{
		List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
		for (int i = 0; i < texts.Length; i++)
			list.Add(new KeyValuePair<int, string>(i, texts[i]));
		return list;
	}

	private void AddRow(Control first, Control second)
	{
		RowStyles.Add(new RowStyle(SizeType.AutoSize));
		Controls.Add(first, 0, RowCount);
		if (second != null)
			Controls.Add(second, 1, RowCount);
		RowCount++;
	}

	private T AddField<T>(string text, T control) where T : Control
	{
		Label label = new Label();
		label.Text = text;
		label.AutoSize = true;
		label.Anchor = AnchorStyles.Top | AnchorStyles.Right;    // top: the last row gets the free height
		label.Margin = new Padding(3, 6, 3, 0);
		control.Anchor = AnchorStyles.Top | AnchorStyles.Left;
		control.Margin = new Padding(5, 3, 3, 3);
		control.Width = 180;
		AddRow(label, control);
		return control;
	}

	public void Check(string text, Func<bool> get, Action<bool> set)
	{
		CheckBox box = AddField(text, new CheckBox());
		loaders.Add(() => box.Checked = get());
		savers.Add(() => set(box.Checked));
	}

	public void Number(string text, decimal min, decimal max, Func<decimal> get, Action<decimal> set, int decimals = 0, decimal increment = 1)
	{
		ExNumericUpDown number = AddField(text, new ExNumericUpDown());
		number.DecimalPlaces = decimals;
		number.Increment = increment;
		loaders.Add(() =>
		{
			decimal value = get();
			number.Minimum = Math.Min(min, value);    // a value outside the usual range is shown as it is
			number.Maximum = Math.Max(max, value);
			number.Value = value;
		});
		savers.Add(() => set(number.Value));
	}

	public void Choice(string text, string[] texts, Func<int> get, Action<int> set)
	{
		IList<KeyValuePair<int, string>> items = Items(texts);
		Choice(text, () => items, get, set);
	}

	public void Choice(string text, Func<IList<KeyValuePair<int, string>>> items, Func<int> get, Action<int> set)
	{
		ComboBox combo = AddField(text, new ComboBox());
		combo.DropDownStyle = ComboBoxStyle.DropDownList;
		IList<KeyValuePair<int, string>> shown = null;
		loaders.Add(() =>
		{
			shown = items();
			combo.Items.Clear();
			combo.SelectedIndex = -1;
			foreach (KeyValuePair<int, string> item in shown)
			{
				combo.Items.Add(item.Value);
				if (item.Key == get())
					combo.SelectedIndex = combo.Items.Count - 1;
			}
		});
		savers.Add(() =>
		{
			if (combo.SelectedIndex >= 0)    // an unknown stored value stays as it is
				set(shown[combo.SelectedIndex].Key);
		});
	}

	public void Edit(string text, int maxLength, Func<string> get, Action<string> set)
	{
		TextBox box = AddField(text, new TextBox());
		box.MaxLength = maxLength;
		loaders.Add(() => box.Text = get());
		savers.Add(() => set(box.Text.Trim()));
	}

	public void LoadValues()
	{
		foreach (Action load in loaders)
			load();
	}

	public void SaveValues()
	{
		foreach (Action save in savers)
			save();
	}
}
