/*
 * Shows and edits one two-tone parameter record as five rows, each pairing a signaling-type combo
 * with a call-list combo for indexes 0 to 4 of the record's ucSignalingType and ucCallList arrays.
 * On Load it sets label texts, binds every combo to Key/Text items, then copies the record into
 * the combos. A signaling choice with Key "9" disables that row's call list. On Validated the
 * choices are parsed back into the record, which replaces the matching entry in the parent form's
 * context and is stored as a tree node tag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ToneSettingsControl : System.Windows.Forms.UserControl
{
	/// <summary>
	/// Source of the signaling-type item lists bound to the five cbToneCombi boxes.
	/// </summary>
	private CodeplugManager codeplugManager = new CodeplugManager();

	/// <summary>
	/// Builds the call-list items from the parent form's context; see BindCallListSources.
	/// </summary>
	private TwoToneConfigHelper twoToneHelper = new TwoToneConfigHelper();

	/// <summary>
	/// Record being edited; ShowProperty replaces it and SaveProperty writes into its arrays in
	/// place before handing it back to the context.
	/// </summary>
	private DM037_V2.Model.DBT_2TONE_PROPERTY property;

	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

	private System.Windows.Forms.Label lblTone1;

	private System.Windows.Forms.Label lblInput;

	private System.Windows.Forms.Label lblParameter;

	private System.Windows.Forms.ComboBox cbToneCombi0;

	private System.Windows.Forms.ComboBox cbCallList0;

	private System.Windows.Forms.Label lblTone2;

	private System.Windows.Forms.ComboBox cbToneCombi1;

	private System.Windows.Forms.ComboBox cbCallList1;

	private System.Windows.Forms.ComboBox cbCallList2;

	private System.Windows.Forms.ComboBox cbToneCombi2;

	private System.Windows.Forms.Label lblTone3;

	private System.Windows.Forms.ComboBox cbCallList3;

	private System.Windows.Forms.ComboBox cbToneCombi3;

	private System.Windows.Forms.Label lblTone4;

	private System.Windows.Forms.ComboBox cbCallList4;

	private System.Windows.Forms.ComboBox cbToneCombi4;

	private System.Windows.Forms.Label lblTone5;

	private System.Windows.Forms.Label lblTitle;

	/// <summary>
	/// Only stores the record; the combos are filled later in OnControlLoad, because the call lists
	/// read ParentForm, which is only set once the control sits on a form.
	/// </summary>
	public ToneSettingsControl(DM037_V2.Model.DBT_2TONE_PROPERTY property)
	{
		this.property = property;
		this.InitializeComponent();
	}

	/// <summary>
	/// Order matters: texts, then data sources, then selection, since ShowProperty selects by Key
	/// and would match nothing in an unbound combo. ShowProperty also overwrites the title
	/// ApplyTexts just set.
	/// </summary>
	private void OnControlLoad(object sender, System.EventArgs e)
	{
		this.ApplyTexts();
		this.BindToneSources();
		this.ShowProperty(this.property);
	}

	/// <summary>
	/// The five row labels share the DisplayTexts["8"] prefix and differ only by the appended field
	/// name; they replace the design-time texts from InitializeComponent.
	/// </summary>
	private void ApplyTexts()
	{
		this.lblTitle.Text = CodeplugManager.DisplayTexts["14"];
		this.lblInput.Text = CodeplugManager.DisplayTexts["5"];
		this.lblParameter.Text = CodeplugManager.DisplayTexts["6"];
		this.lblTone1.Text = CodeplugManager.DisplayTexts["8"] + " TONE_COMBI";
		this.lblTone2.Text = CodeplugManager.DisplayTexts["8"] + " CALL_LIST";
		this.lblTone3.Text = CodeplugManager.DisplayTexts["8"] + " TONE_TYPE";
		this.lblTone4.Text = CodeplugManager.DisplayTexts["8"] + " SPLIT_BEP_1";
		this.lblTone5.Text = CodeplugManager.DisplayTexts["8"] + " SPLIT_BEP_2";
	}

	/// <summary>
	/// Each tone combo gets the result of its own GetDisplayItems call. DisplayMember and
	/// ValueMember are set before DataSource so the first binding already uses Text and Key.
	/// </summary>
	private void BindToneSources()
	{
		this.cbToneCombi0.DisplayMember = "Text";
		this.cbToneCombi0.ValueMember = "Key";
		this.cbToneCombi0.DataSource = this.codeplugManager.GetDisplayItems(RadioConstants.ToneKind.SignalingType);
		this.cbToneCombi1.DisplayMember = "Text";
		this.cbToneCombi1.ValueMember = "Key";
		this.cbToneCombi1.DataSource = this.codeplugManager.GetDisplayItems(RadioConstants.ToneKind.SignalingType);
		this.cbToneCombi2.DisplayMember = "Text";
		this.cbToneCombi2.ValueMember = "Key";
		this.cbToneCombi2.DataSource = this.codeplugManager.GetDisplayItems(RadioConstants.ToneKind.SignalingType);
		this.cbToneCombi3.DisplayMember = "Text";
		this.cbToneCombi3.ValueMember = "Key";
		this.cbToneCombi3.DataSource = this.codeplugManager.GetDisplayItems(RadioConstants.ToneKind.SignalingType);
		this.cbToneCombi4.DisplayMember = "Text";
		this.cbToneCombi4.ValueMember = "Key";
		this.cbToneCombi4.DataSource = this.codeplugManager.GetDisplayItems(RadioConstants.ToneKind.SignalingType);
		this.BindCallListSources();
	}

	/// <summary>
	/// Public, so callers outside the control can rebuild the call lists alone, leaving the tone
	/// combos as they are. The parent form must be a DeviceTreeForm; its Context supplies the
	/// items, and each combo gets its own BuildContactList result.
	/// </summary>
	public void BindCallListSources()
	{
		this.cbCallList0.DisplayMember = "Text";
		this.cbCallList1.DisplayMember = "Text";
		this.cbCallList2.DisplayMember = "Text";
		this.cbCallList3.DisplayMember = "Text";
		this.cbCallList4.DisplayMember = "Text";
		this.cbCallList0.ValueMember = "Key";
		this.cbCallList1.ValueMember = "Key";
		this.cbCallList2.ValueMember = "Key";
		this.cbCallList3.ValueMember = "Key";
		this.cbCallList4.ValueMember = "Key";
		this.cbCallList0.DataSource = this.twoToneHelper.BuildContactList((this.ParentForm as DeviceTreeForm).Context);
		this.cbCallList1.DataSource = this.twoToneHelper.BuildContactList((this.ParentForm as DeviceTreeForm).Context);
		this.cbCallList2.DataSource = this.twoToneHelper.BuildContactList((this.ParentForm as DeviceTreeForm).Context);
		this.cbCallList3.DataSource = this.twoToneHelper.BuildContactList((this.ParentForm as DeviceTreeForm).Context);
		this.cbCallList4.DataSource = this.twoToneHelper.BuildContactList((this.ParentForm as DeviceTreeForm).Context);
	}

	/// <summary>
	/// Keys are strings, so each byte is turned into text before matching, e.g. ucSignalingType[2]
	/// = 3 selects the item whose Key is "3". The title gets ucParaId + 1 appended, so para id 0
	/// shows as 1. Setting a tone combo's value raises SelectedValueChanged, which refreshes that
	/// row's call-list Enabled state.
	/// </summary>
	public void ShowProperty(DM037_V2.Model.DBT_2TONE_PROPERTY property)
	{
		this.property = property;
		this.lblTitle.Text = CodeplugManager.DisplayTexts["14"] + (this.property.ucParaId + 1).ToString();
		this.cbToneCombi0.SelectedValue = this.property.ucSignalingType[0].ToString();
		this.cbCallList0.SelectedValue = this.property.ucCallList[0].ToString();
            // A stored call-list number with no matching Key leaves SelectedValue null; the first
            // entry is taken instead, so SaveProperty later has a value to parse.
            if (this.cbCallList0.SelectedValue == null)
            {
                this.cbCallList0.SelectedIndex = 0;
            }
		this.cbToneCombi1.SelectedValue = this.property.ucSignalingType[1].ToString();
		this.cbCallList1.SelectedValue = this.property.ucCallList[1].ToString();
            if (this.cbCallList1.SelectedValue == null)
            {
                this.cbCallList1.SelectedIndex = 0;
            }
		this.cbToneCombi2.SelectedValue = this.property.ucSignalingType[2].ToString();
		this.cbCallList2.SelectedValue = this.property.ucCallList[2].ToString();
            if (this.cbCallList2.SelectedValue == null)
            {
                this.cbCallList2.SelectedIndex = 0;
            }
		this.cbToneCombi3.SelectedValue = this.property.ucSignalingType[3].ToString();
		this.cbCallList3.SelectedValue = this.property.ucCallList[3].ToString();
            if (this.cbCallList3.SelectedValue == null)
            {
                this.cbCallList3.SelectedIndex = 0;
            }
		this.cbToneCombi4.SelectedValue = this.property.ucSignalingType[4].ToString();
		this.cbCallList4.SelectedValue = this.property.ucCallList[4].ToString();
            if (this.cbCallList4.SelectedValue == null)
            {
                this.cbCallList4.SelectedIndex = 0;
            }
	}

	/// <summary>
	/// Reverses ShowProperty: each selected Key string is parsed and cast to byte into the same
	/// array slot, e.g. Key "12" stores 12. The context list is then searched for the entry with
	/// the same ucParaId and the first match is replaced; with no match the list is left as it was.
	/// Last, the record is stored as a tag under a key made from this control's Name, a looked-up
	/// string and the para id.
	/// </summary>
	private void SaveProperty()
	{
		this.property.ucSignalingType[0] = (byte)int.Parse(this.cbToneCombi0.SelectedValue.ToString());
		this.property.ucCallList[0] = (byte)int.Parse(this.cbCallList0.SelectedValue.ToString());
		this.property.ucSignalingType[1] = (byte)int.Parse(this.cbToneCombi1.SelectedValue.ToString());
		this.property.ucCallList[1] = (byte)int.Parse(this.cbCallList1.SelectedValue.ToString());
		this.property.ucSignalingType[2] = (byte)int.Parse(this.cbToneCombi2.SelectedValue.ToString());
		this.property.ucCallList[2] = (byte)int.Parse(this.cbCallList2.SelectedValue.ToString());
		this.property.ucSignalingType[3] = (byte)int.Parse(this.cbToneCombi3.SelectedValue.ToString());
		this.property.ucCallList[3] = (byte)int.Parse(this.cbCallList3.SelectedValue.ToString());
		this.property.ucSignalingType[4] = (byte)int.Parse(this.cbToneCombi4.SelectedValue.ToString());
		this.property.ucCallList[4] = (byte)int.Parse(this.cbCallList4.SelectedValue.ToString());
		for (int i = 0; i < (this.ParentForm as DeviceTreeForm).Context.GetTwoToneProperties().Count; i++)
		{
			if ((this.ParentForm as DeviceTreeForm).Context.GetTwoToneProperties()[i].ucParaId == this.property.ucParaId)
			{
				(this.ParentForm as DeviceTreeForm).Context.GetTwoToneProperties()[i] = this.property;
				break;
			}
		}
		(this.ParentForm as DeviceTreeForm).SetNodeTag(null, this.Name + StringLoader.Lookup(-1786553434) + this.property.ucParaId.ToString(), this.property);
	}

	/// <summary>
	/// Validated fires after focus leaves the control and validation succeeds, so edits are
	/// committed then rather than on each combo change.
	/// </summary>
	private void OnValidated(object sender, System.EventArgs e)
	{
		this.SaveProperty();
	}

	/// <summary>
	/// Wired to the layout panel's Click, which fires for clicks on the grid's empty area, not on
	/// its child controls.
	/// </summary>
	private void OnPanelClick(object sender, System.EventArgs e)
	{
		this.tableLayoutPanel1.Select();
	}

	/// <summary>
	/// Rows are matched by reference: cbToneCombiN drives cbCallListN. A selection that is not a
	/// ListItem, including none, changes nothing.
	/// </summary>
	private void OnToneComboChanged(object sender, System.EventArgs e)
	{
		System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)sender;
		if (comboBox.SelectedItem is BFDX_Common.ListItem listItem)
		{
			if (comboBox == this.cbToneCombi0)
			{
				// Key "9" turns the call list off and any other Key turns it back on, so the state
				// always follows the current choice.
				if (listItem.Key == "9")
				{
					this.cbCallList0.Enabled = false;
				}
				else
				{
					this.cbCallList0.Enabled = true;
				}
			}
			else if (comboBox == this.cbToneCombi1)
			{
				if (listItem.Key == "9")
				{
					this.cbCallList1.Enabled = false;
				}
				else
				{
					this.cbCallList1.Enabled = true;
				}
			}
			else if (comboBox == this.cbToneCombi2)
			{
				if (listItem.Key == "9")
				{
					this.cbCallList2.Enabled = false;
				}
				else
				{
					this.cbCallList2.Enabled = true;
				}
			}
			else if (comboBox == this.cbToneCombi3)
			{
				if (listItem.Key == "9")
				{
					this.cbCallList3.Enabled = false;
				}
				else
				{
					this.cbCallList3.Enabled = true;
				}
			}
			else if (comboBox == this.cbToneCombi4)
			{
				if (listItem.Key == "9")
				{
					this.cbCallList4.Enabled = false;
				}
				else
				{
					this.cbCallList4.Enabled = true;
				}
			}
		}
	}

	/// <summary>
	/// Disposes the designer container, when one exists, before the base control.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Lays out a grid of five columns and ten rows; record index N sits in row N + 3, with its
	/// label in column 1, tone combo in column 2 and call list in column 3. It also hooks
	/// SelectedValueChanged on the five tone combos plus the control's Load and Validated events.
	/// Texts set here are replaced at load.
	/// </summary>
	private void InitializeComponent()
	{
		this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		this.lblTitle = new System.Windows.Forms.Label();
		this.lblTone1 = new System.Windows.Forms.Label();
		this.lblInput = new System.Windows.Forms.Label();
		this.lblParameter = new System.Windows.Forms.Label();
		this.cbToneCombi0 = new System.Windows.Forms.ComboBox();
		this.cbCallList0 = new System.Windows.Forms.ComboBox();
		this.lblTone2 = new System.Windows.Forms.Label();
		this.cbToneCombi1 = new System.Windows.Forms.ComboBox();
		this.cbCallList1 = new System.Windows.Forms.ComboBox();
		this.cbCallList2 = new System.Windows.Forms.ComboBox();
		this.cbToneCombi2 = new System.Windows.Forms.ComboBox();
		this.lblTone3 = new System.Windows.Forms.Label();
		this.cbCallList3 = new System.Windows.Forms.ComboBox();
		this.cbToneCombi3 = new System.Windows.Forms.ComboBox();
		this.lblTone4 = new System.Windows.Forms.Label();
		this.cbCallList4 = new System.Windows.Forms.ComboBox();
		this.cbToneCombi4 = new System.Windows.Forms.ComboBox();
		this.lblTone5 = new System.Windows.Forms.Label();
		this.tableLayoutPanel1.SuspendLayout();
		base.SuspendLayout();
		this.tableLayoutPanel1.ColumnCount = 5;
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100f));
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150f));
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150f));
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
		this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 0);
		this.tableLayoutPanel1.Controls.Add(this.lblTone1, 1, 3);
		this.tableLayoutPanel1.Controls.Add(this.lblInput, 2, 2);
		this.tableLayoutPanel1.Controls.Add(this.lblParameter, 3, 2);
		this.tableLayoutPanel1.Controls.Add(this.cbToneCombi0, 2, 3);
		this.tableLayoutPanel1.Controls.Add(this.cbCallList0, 3, 3);
		this.tableLayoutPanel1.Controls.Add(this.lblTone2, 1, 4);
		this.tableLayoutPanel1.Controls.Add(this.cbToneCombi1, 2, 4);
		this.tableLayoutPanel1.Controls.Add(this.cbCallList1, 3, 4);
		this.tableLayoutPanel1.Controls.Add(this.cbCallList2, 3, 5);
		this.tableLayoutPanel1.Controls.Add(this.cbToneCombi2, 2, 5);
		this.tableLayoutPanel1.Controls.Add(this.lblTone3, 1, 5);
		this.tableLayoutPanel1.Controls.Add(this.cbCallList3, 3, 6);
		this.tableLayoutPanel1.Controls.Add(this.cbToneCombi3, 2, 6);
		this.tableLayoutPanel1.Controls.Add(this.lblTone4, 1, 6);
		this.tableLayoutPanel1.Controls.Add(this.cbCallList4, 3, 7);
		this.tableLayoutPanel1.Controls.Add(this.cbToneCombi4, 2, 7);
		this.tableLayoutPanel1.Controls.Add(this.lblTone5, 1, 7);
		this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
		this.tableLayoutPanel1.Name = "tableLayoutPanel1";
		this.tableLayoutPanel1.RowCount = 10;
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		this.tableLayoutPanel1.Size = new System.Drawing.Size(537, 315);
		this.tableLayoutPanel1.TabIndex = 0;
		this.tableLayoutPanel1.Click += new System.EventHandler(OnPanelClick);
		this.lblTitle.AutoSize = true;
		this.lblTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
		this.tableLayoutPanel1.SetColumnSpan(this.lblTitle, 5);
		this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lblTitle.Font = new System.Drawing.Font("굴림체", 15.75f, System.Drawing.FontStyle.Bold);
		this.lblTitle.Location = new System.Drawing.Point(0, 0);
		this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
		this.lblTitle.Name = "label21";
		this.lblTitle.Size = new System.Drawing.Size(537, 25);
		this.lblTitle.TabIndex = 58;
		this.lblTitle.Text = "2TONE 파라미터";
		this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblTone1.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lblTone1.AutoSize = true;
		this.lblTone1.Location = new System.Drawing.Point(94, 70);
		this.lblTone1.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
		this.lblTone1.Name = "label1";
		this.lblTone1.Size = new System.Drawing.Size(71, 12);
		this.lblTone1.TabIndex = 0;
		this.lblTone1.Text = "1번 TONE_COMBI";
		this.lblInput.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
		this.lblInput.AutoSize = true;
		this.lblInput.Location = new System.Drawing.Point(216, 45);
		this.lblInput.Margin = new System.Windows.Forms.Padding(0);
		this.lblInput.Name = "label2";
		this.lblInput.Size = new System.Drawing.Size(53, 20);
		this.lblInput.TabIndex = 1;
		this.lblInput.Text = "입력";
		this.lblInput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblParameter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
		this.lblParameter.AutoSize = true;
		this.lblParameter.Location = new System.Drawing.Point(366, 45);
		this.lblParameter.Margin = new System.Windows.Forms.Padding(0);
		this.lblParameter.Name = "label3";
		this.lblParameter.Size = new System.Drawing.Size(53, 20);
		this.lblParameter.TabIndex = 2;
		this.lblParameter.Text = "파라미터";
		this.lblParameter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.cbToneCombi0.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
		this.cbToneCombi0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbToneCombi0.FormattingEnabled = true;
		this.cbToneCombi0.Location = new System.Drawing.Point(183, 68);
		this.cbToneCombi0.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.cbToneCombi0.Name = "cbTONE_COMBI_0";
		this.cbToneCombi0.Size = new System.Drawing.Size(121, 20);
		this.cbToneCombi0.TabIndex = 3;
		this.cbToneCombi0.SelectedValueChanged += new System.EventHandler(OnToneComboChanged);
		this.cbCallList0.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
		this.cbCallList0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbCallList0.FormattingEnabled = true;
		this.cbCallList0.Location = new System.Drawing.Point(333, 68);
		this.cbCallList0.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.cbCallList0.Name = "cbCALL_LIST0";
		this.cbCallList0.Size = new System.Drawing.Size(121, 20);
		this.cbCallList0.TabIndex = 4;
		this.lblTone2.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lblTone2.AutoSize = true;
		this.lblTone2.Location = new System.Drawing.Point(94, 93);
		this.lblTone2.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
		this.lblTone2.Name = "label4";
		this.lblTone2.Size = new System.Drawing.Size(71, 12);
		this.lblTone2.TabIndex = 5;
		this.lblTone2.Text = "2번 TONE_COMBI";
		this.cbToneCombi1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
		this.cbToneCombi1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbToneCombi1.FormattingEnabled = true;
		this.cbToneCombi1.Location = new System.Drawing.Point(183, 91);
		this.cbToneCombi1.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.cbToneCombi1.Name = "cbTONE_COMBI_1";
		this.cbToneCombi1.Size = new System.Drawing.Size(121, 20);
		this.cbToneCombi1.TabIndex = 6;
		this.cbToneCombi1.SelectedValueChanged += new System.EventHandler(OnToneComboChanged);
		this.cbCallList1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
		this.cbCallList1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbCallList1.FormattingEnabled = true;
		this.cbCallList1.Location = new System.Drawing.Point(333, 91);
		this.cbCallList1.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.cbCallList1.Name = "cbCALL_LIST1";
		this.cbCallList1.Size = new System.Drawing.Size(121, 20);
		this.cbCallList1.TabIndex = 7;
		this.cbCallList2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
		this.cbCallList2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbCallList2.FormattingEnabled = true;
		this.cbCallList2.Location = new System.Drawing.Point(333, 114);
		this.cbCallList2.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.cbCallList2.Name = "cbCALL_LIST2";
		this.cbCallList2.Size = new System.Drawing.Size(121, 20);
		this.cbCallList2.TabIndex = 10;
		this.cbToneCombi2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
		this.cbToneCombi2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbToneCombi2.FormattingEnabled = true;
		this.cbToneCombi2.Location = new System.Drawing.Point(183, 114);
		this.cbToneCombi2.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.cbToneCombi2.Name = "cbTONE_COMBI_2";
		this.cbToneCombi2.Size = new System.Drawing.Size(121, 20);
		this.cbToneCombi2.TabIndex = 9;
		this.cbToneCombi2.SelectedValueChanged += new System.EventHandler(OnToneComboChanged);
		this.lblTone3.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lblTone3.AutoSize = true;
		this.lblTone3.Location = new System.Drawing.Point(94, 116);
		this.lblTone3.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
		this.lblTone3.Name = "label5";
		this.lblTone3.Size = new System.Drawing.Size(71, 12);
		this.lblTone3.TabIndex = 8;
		this.lblTone3.Text = "3번 TONE_COMBI";
		this.cbCallList3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
		this.cbCallList3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbCallList3.FormattingEnabled = true;
		this.cbCallList3.Location = new System.Drawing.Point(333, 137);
		this.cbCallList3.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.cbCallList3.Name = "cbCALL_LIST3";
		this.cbCallList3.Size = new System.Drawing.Size(121, 20);
		this.cbCallList3.TabIndex = 13;
		this.cbToneCombi3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
		this.cbToneCombi3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbToneCombi3.FormattingEnabled = true;
		this.cbToneCombi3.Location = new System.Drawing.Point(183, 137);
		this.cbToneCombi3.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.cbToneCombi3.Name = "cbTONE_COMBI_3";
		this.cbToneCombi3.Size = new System.Drawing.Size(121, 20);
		this.cbToneCombi3.TabIndex = 12;
		this.cbToneCombi3.SelectedValueChanged += new System.EventHandler(OnToneComboChanged);
		this.lblTone4.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lblTone4.AutoSize = true;
		this.lblTone4.Location = new System.Drawing.Point(94, 139);
		this.lblTone4.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
		this.lblTone4.Name = "label6";
		this.lblTone4.Size = new System.Drawing.Size(71, 12);
		this.lblTone4.TabIndex = 11;
		this.lblTone4.Text = "4번 TONE_COMBI";
		this.cbCallList4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
		this.cbCallList4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbCallList4.FormattingEnabled = true;
		this.cbCallList4.Location = new System.Drawing.Point(333, 160);
		this.cbCallList4.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.cbCallList4.Name = "cbCALL_LIST4";
		this.cbCallList4.Size = new System.Drawing.Size(121, 20);
		this.cbCallList4.TabIndex = 16;
		this.cbToneCombi4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
		this.cbToneCombi4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbToneCombi4.FormattingEnabled = true;
		this.cbToneCombi4.Location = new System.Drawing.Point(183, 160);
		this.cbToneCombi4.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.cbToneCombi4.Name = "cbTONE_COMBI_4";
		this.cbToneCombi4.Size = new System.Drawing.Size(121, 20);
		this.cbToneCombi4.TabIndex = 15;
		this.cbToneCombi4.SelectedValueChanged += new System.EventHandler(OnToneComboChanged);
		this.lblTone5.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lblTone5.AutoSize = true;
		this.lblTone5.Location = new System.Drawing.Point(94, 162);
		this.lblTone5.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
		this.lblTone5.Name = "label7";
		this.lblTone5.Size = new System.Drawing.Size(71, 12);
		this.lblTone5.TabIndex = 14;
		this.lblTone5.Text = "5번 TONE_COMBI";
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.Controls.Add(this.tableLayoutPanel1);
		base.Name = "DBT_2TONE_Control";
		base.Size = new System.Drawing.Size(537, 315);
		base.Load += new System.EventHandler(OnControlLoad);
		base.Validated += new System.EventHandler(OnValidated);
		this.tableLayoutPanel1.ResumeLayout(false);
		this.tableLayoutPanel1.PerformLayout();
		base.ResumeLayout(false);
	}
}
