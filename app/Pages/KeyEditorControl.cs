using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DM037_V2.Model;

/// <summary>
/// Encryption key table page (DBT_DMR_ENCRYPT_KEY_T list: basic, ARC or AES keys): key names and
/// values, add and delete. Edits go straight into the RadioDataSet's own list through EncryptKeyManager.
/// </summary>
public sealed class KeyEditorControl : UserControl
{
	private const int MaxKeys = 32;     // EncryptKeyManager.FindFreeKeyId hands out ids 0..31

	private readonly CodeplugManager codeplugManager = new CodeplugManager();
	private readonly EncryptKeyManager keyManager = new EncryptKeyManager();
	private readonly RadioDataSet context;
	private readonly Label titleLabel = new Label();
	private readonly DataGridView keyGrid = new DataGridView();
	private readonly Button addButton = new Button();
	private readonly Button deleteButton = new Button();
	private IList<DBT_DMR_ENCRYPT_KEY_T> keys;
	private byte keyType;

	public KeyEditorControl(RadioDataSet data, DBT_DMR_ENCRYPT_KEY encryptKey, IList<DBT_DMR_ENCRYPT_KEY_T> keyList)
	{
		context = data;
		Name = StringLoader.Lookup(-1786570224);
		titleLabel.BackColor = SystemColors.ActiveBorder;
		titleLabel.Font = new Font(Font.FontFamily, 15.75F, FontStyle.Bold);
		titleLabel.Dock = DockStyle.Top;
		titleLabel.Height = 30;
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		keyGrid.Dock = DockStyle.Fill;
		keyGrid.AllowUserToAddRows = false;
		keyGrid.AllowUserToDeleteRows = false;
		keyGrid.RowHeadersVisible = false;
		keyGrid.MultiSelect = false;
		keyGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		keyGrid.Columns.Add("number", "No.");
		keyGrid.Columns.Add("alias", "Name");
		keyGrid.Columns.Add("value", "Key");
		((DataGridViewTextBoxColumn)keyGrid.Columns[1]).MaxInputLength = 16;
		keyGrid.CellEndEdit += KeyGrid_CellEndEdit;
		addButton.Text = "Add";
		addButton.Click += AddButton_Click;
		deleteButton.Text = "Delete";
		deleteButton.Click += DeleteButton_Click;
		FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
		buttonPanel.Dock = DockStyle.Bottom;
		buttonPanel.AutoSize = true;
		buttonPanel.Controls.Add(addButton);
		buttonPanel.Controls.Add(deleteButton);
		Controls.Add(keyGrid);
		Controls.Add(buttonPanel);
		Controls.Add(titleLabel);
		LoadKeys(encryptKey, keyList);
	}

	/// <summary>Shows a key table; it can be edited while encryption is on.</summary>
	public void LoadKeys(DBT_DMR_ENCRYPT_KEY encryptKey, IList<DBT_DMR_ENCRYPT_KEY_T> keyList)
	{
		keys = keyList;
		keyType = (byte)(keys == context.GetDmrKeyTablesPrimary() ? 0 : keys == context.GetDmrKeyTablesSpare() ? 5 : 6);
		titleLabel.Text = keyType == 0 ? "Basic Keys" : keyType == 5 ? "ARC Keys" : "AES Keys";
		bool editable = encryptKey.ubEncryptEnable == 1;
		keyGrid.ReadOnly = !editable;
		keyGrid.Columns[0].ReadOnly = true;
		addButton.Enabled = editable;
		deleteButton.Enabled = editable;
		ShowKeys();
	}

	private void ShowKeys()
	{
		keyGrid.Rows.Clear();
		foreach (DBT_DMR_ENCRYPT_KEY_T key in keys)
			keyGrid.Rows.Add(key.ucKeyNumber, codeplugManager.DecodeUnicodeString(key.ucKeyAlias), codeplugManager.DecodeAsciiText(key.ucKeyValue));
	}

	/// <summary>A key value has the key's length: letters/digits for basic keys, hex digits for ARC/AES.</summary>
	private bool IsValidKey(string text, int length)
	{
		if (text.Length != length)
			return false;
		foreach (char c in text)
		{
			if (keyType == 0 ? (c > 127 || !char.IsLetterOrDigit(c)) : !Uri.IsHexDigit(c))
				return false;
		}
		return true;
	}

	private void KeyGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
	{
		DBT_DMR_ENCRYPT_KEY_T oldKey = keys[e.RowIndex];
		DBT_DMR_ENCRYPT_KEY_T newKey = oldKey;
		DataGridViewCell cell = keyGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
		string text = Convert.ToString(cell.Value).Trim();
		if (e.ColumnIndex == 1)
		{
			byte[] alias = codeplugManager.EncodeUnicodeFixed(text, 34);
			if (text != string.Empty && (text == codeplugManager.DecodeUnicodeString(oldKey.ucKeyAlias) || !keyManager.ContainsKeyAlias(keys, alias)))
				newKey.ucKeyAlias = alias;
			cell.Value = codeplugManager.DecodeUnicodeString(newKey.ucKeyAlias);
		}
		else if (e.ColumnIndex == 2)
		{
			if (IsValidKey(text, oldKey.ucKeyLen))
				newKey.ucKeyValue = codeplugManager.EncodeAsciiPadded(text, oldKey.ucKeyLen + 1);
			cell.Value = codeplugManager.DecodeAsciiText(newKey.ucKeyValue);
		}
		keyManager.ReplaceEncryptKey(oldKey, newKey, keys);
	}

	private void AddButton_Click(object sender, EventArgs e)
	{
		if (keys.Count >= MaxKeys)
			return;
		keys.Add(keyManager.CreateEncryptKey(context, keyType));
		ShowKeys();
	}

	private void DeleteButton_Click(object sender, EventArgs e)
	{
		if (keyGrid.CurrentRow == null || keys.Count <= 1)    // channels fall back to the first remaining key
			return;
		keyManager.RemoveEncryptKey(context, keys, keys[keyGrid.CurrentRow.Index].ucKeyId);
		ShowKeys();
	}
}
