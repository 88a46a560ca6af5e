/*
 * A WinForms control that edits a fixed number of preset text messages in a one-column grid bound
 * to a list taken from the parent form's context. On Load it sets the header text, binds the list
 * and picks the input limit from the radio's version flag. Each finished cell edit encodes the
 * text into the matching list entry. Clearing a cell marks the entry free (id 255) and detaches
 * one-touch buttons that pointed at that row. On Validated the list is written back to the context
 * and that detaching is repeated for every empty row.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.PO.UIText;
using DM037_V2.Model;

/// <summary>
/// 短信/PageSms
/// </summary>
public sealed class PresetSmsPanel : UserControl
{
	/// <summary>
	/// Read from the radio in LoadData; it picks the 255 or 140 character limit and is passed on
	/// when splitting caller ids.
	/// </summary>
	private bool isHighVersion;

	private IContainer components;

	private DataGridView smsGrid;

	private DataGridViewTextBoxColumn contentColumn;

	private TextFieldCodec textCodec = new TextFieldCodec();

	/// <summary>
	/// Grid data source; row index equals list index, so entries are replaced by position.
	/// </summary>
	private IList<DBT_PRESET_SMS> presetSmsList = new List<DBT_PRESET_SMS>();

	private ContactManager contactManager = new ContactManager();

	public PresetSmsPanel()
	{
		InitializeComponent();
	}

	private void LoadData()
	{
		smsGrid.RowCount = Limits.MaxPresetSms;
		smsGrid.AutoGenerateColumns = false;
		// The parent form must be a DeviceTreeForm, or the cast throws.
		presetSmsList = ((DeviceTreeForm)base.ParentForm).Context.GetPresetSms();
		isHighVersion = ((DeviceTreeForm)base.ParentForm).Context.GetRadio().HightVer;
		if (isHighVersion)
		{
			contentColumn.MaxInputLength = 255;
		}
		else
		{
			contentColumn.MaxInputLength = 140;
		}
		smsGrid.DataSource = presetSmsList;
	}

	private void SaveData()
	{
		// Commits any open cell edit first, so OnGridCellEndEdit updates the list before it is
		// saved.
		smsGrid.EndEdit();
		try
		{
			((DeviceTreeForm)base.ParentForm).Context.SetPresetSms(presetSmsList);
			// For each empty row, one-touch entries that point at it are set to 255. Their call
			// type is then reset from the contact's caller id: kind 1 gives 0, kind 2 gives 1, and
			// any other kind leaves it unchanged. Exceptions are swallowed, so changes made before
			// a failure stay applied.
			for (int i = 0; i < Limits.MaxPresetSms; i++)
			{
				if (smsGrid[0, i].Value == null)
				{
					for (int j = 0; j < ((DeviceTreeForm)base.ParentForm).Context.GetButton().tnOneTouch.Length; j++)
					{
						if (((DeviceTreeForm)base.ParentForm).Context.GetButton().tnOneTouch[j].ucPresetSmsId == i)
						{
							((DeviceTreeForm)base.ParentForm).Context.GetButton().tnOneTouch[j].ucPresetSmsId = byte.MaxValue;
							DBT_DCONTACT contact = contactManager.GetContactById(((DeviceTreeForm)base.ParentForm).Context.GetButton().tnOneTouch[j].usDstDContackId, ((DeviceTreeForm)base.ParentForm).Context);
							int callKind = 0;
							int callNumber = 0;
							contactManager.SplitCallerId(contact.ulCallerId, ref callKind, ref callNumber, isHighVersion);
							switch (callKind)
							{
							case 1:
								((DeviceTreeForm)base.ParentForm).Context.GetButton().tnOneTouch[j].ucCallType = 0;
								break;
							case 2:
								((DeviceTreeForm)base.ParentForm).Context.GetButton().tnOneTouch[j].ucCallType = 1;
								break;
							}
						}
					}
				}
			}
		}
		catch
		{
		}
	}

	private void OnGridRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
	{
		Rectangle headerBounds = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, smsGrid.RowHeadersWidth - 4, e.RowBounds.Height);
		TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), smsGrid.RowHeadersDefaultCellStyle.Font, headerBounds, smsGrid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
		DBT_PRESET_SMS presetSms = (DBT_PRESET_SMS)smsGrid.Rows[e.RowIndex].DataBoundItem;
		// Free slots (id 255) keep whatever value the cell already holds.
		if (presetSms.ucSmsId != byte.MaxValue)
		{
			CodeplugManager.SetCellValue(smsGrid.Rows[e.RowIndex].Cells[0], textCodec.DecodeText(presetSms.strContent));
		}
	}

	/// <summary>
	/// The order matters: header text, then data binding, then the control update.
	/// </summary>
	private void PresetSmsPanel_Load(object sender, System.EventArgs e)
	{
		ApplyLanguage();
		LoadData();
		UpdateControls();
	}

	private void UpdateControls()
	{
	}

	private void ApplyLanguage()
	{
		contentColumn.HeaderText = CodeplugManager.DisplayTexts["Subject\u0004thPreSmsContent"];
	}

	private void PresetSmsPanel_Validated(object sender, System.EventArgs e)
	{
		SaveData();
	}

	private void OnGridRowLeave(object sender, DataGridViewCellEventArgs e)
	{
	}

	private void OnGridCellEndEdit(object sender, DataGridViewCellEventArgs e)
	{
		int rowIndex = e.RowIndex;
		try
		{
			if (smsGrid[0, rowIndex].Value != null)
			{
				// Only CRLF pairs are removed, so "Hi\r\nall" becomes "Hiall", while a lone "\n"
				// stays.
				string text = smsGrid[0, rowIndex].Value.ToString().Replace("\r\n", string.Empty);
				smsGrid[0, rowIndex].Value = text;
				byte[] content = textCodec.EncodeText((string)smsGrid[0, rowIndex].Value, 512);
				// The stored length is the character count, not the encoded byte count.
				int length = smsGrid[0, rowIndex].Value.ToString().Length;
				// Built from default, so any field not set here is zero.
				DBT_PRESET_SMS value = default(DBT_PRESET_SMS);
				value.strContent = content;
				value.usContentLen = (ushort)length;
				value.ucSmsId = (byte)rowIndex;
				presetSmsList[rowIndex] = value;
			}
			else
			{
				// An empty cell frees the slot with id 255 and length 0. It then detaches buttons
				// exactly as SaveData does.
				DBT_PRESET_SMS value2 = default(DBT_PRESET_SMS);
				value2.ucSmsId = byte.MaxValue;
				value2.usContentLen = 0;
				presetSmsList[rowIndex] = value2;
				for (int i = 0; i < ((DeviceTreeForm)base.ParentForm).Context.GetButton().tnOneTouch.Length; i++)
				{
					if (((DeviceTreeForm)base.ParentForm).Context.GetButton().tnOneTouch[i].ucPresetSmsId == rowIndex)
					{
						((DeviceTreeForm)base.ParentForm).Context.GetButton().tnOneTouch[i].ucPresetSmsId = byte.MaxValue;
						DBT_DCONTACT contact = contactManager.GetContactById(((DeviceTreeForm)base.ParentForm).Context.GetButton().tnOneTouch[i].usDstDContackId, ((DeviceTreeForm)base.ParentForm).Context);
						int callKind = 0;
						int callNumber = 0;
						contactManager.SplitCallerId(contact.ulCallerId, ref callKind, ref callNumber, isHighVersion);
						switch (callKind)
						{
						case 1:
							((DeviceTreeForm)base.ParentForm).Context.GetButton().tnOneTouch[i].ucCallType = 0;
							break;
						case 2:
							((DeviceTreeForm)base.ParentForm).Context.GetButton().tnOneTouch[i].ucCallType = 1;
							break;
						}
					}
				}
			}
		}
		catch
		{
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the grid with one fill column, no user add or delete, and editing on enter. It wires
	/// the grid and control events.
	/// </summary>
	private void InitializeComponent()
	{
		DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
		smsGrid = new DataGridView();
		contentColumn = new DataGridViewTextBoxColumn();
		((ISupportInitialize)smsGrid).BeginInit();
		SuspendLayout();
		smsGrid.AllowUserToAddRows = false;
		smsGrid.AllowUserToDeleteRows = false;
		smsGrid.AllowUserToResizeColumns = false;
		smsGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
		smsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		smsGrid.Columns.AddRange(new DataGridViewColumn[] { contentColumn });
		defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		defaultCellStyle.BackColor = SystemColors.Window;
		defaultCellStyle.Font = new Font(StringLoader.Lookup(-1786555794), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
		defaultCellStyle.ForeColor = SystemColors.ControlText;
		defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
		defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
		defaultCellStyle.WrapMode = DataGridViewTriState.True;
		smsGrid.DefaultCellStyle = defaultCellStyle;
		smsGrid.Dock = DockStyle.Fill;
		smsGrid.EditMode = DataGridViewEditMode.EditOnEnter;
		smsGrid.Location = new Point(0, 0);
		smsGrid.MultiSelect = false;
		smsGrid.Name = StringLoader.Lookup(-1786524123);
		smsGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		rowsCellStyle.WrapMode = DataGridViewTriState.True;
		smsGrid.RowsDefaultCellStyle = rowsCellStyle;
		smsGrid.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
		smsGrid.RowTemplate.Height = 39;
		smsGrid.Size = new Size(297, 283);
		smsGrid.TabIndex = 5;
		smsGrid.CellEndEdit += OnGridCellEndEdit;
		smsGrid.RowLeave += OnGridRowLeave;
		smsGrid.RowPostPaint += OnGridRowPostPaint;
		contentColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		contentColumn.DataPropertyName = StringLoader.Lookup(-1786524098);
		contentColumn.HeaderText = StringLoader.Lookup(-1786545641);
		contentColumn.MaxInputLength = 140;
		contentColumn.MinimumWidth = 100;
		contentColumn.Name = StringLoader.Lookup(-1786524155);
		contentColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		AutoScaleDimensions = new SizeF(6f, 12f);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(smsGrid);
		Name = StringLoader.Lookup(-1786524137);
		Size = new Size(297, 283);
		Load += PresetSmsPanel_Load;
		Validated += PresetSmsPanel_Validated;
		((ISupportInitialize)smsGrid).EndInit();
		ResumeLayout(false);
	}
}
