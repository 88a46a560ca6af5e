/*
 * Edits one DBT_2TONE_SYS record in a WinForms user control: timing values, a name, polite-wait
 * and idle-ack settings, four tone frequencies, and four rows of decode type, call type and reply
 * flag. The record comes in through the constructor. On Load the control fills its label texts
 * from CodeplugManager.DisplayTexts, binds the eight combo boxes to lists from TwoToneEditor, and
 * then copies the record into the controls with LoadSettings. Edits flow back through
 * SaveSettings, which runs each time the control is validated; it writes every control into the
 * record, replaces the matching entry in the parent DeviceTreeForm's context by ucParaId, and
 * updates the tree node. Two handlers keep each row consistent: a decode value of 255 disables
 * that row's call type and reply, and one call-type value clears and disables the reply.
 */
using System;
using DM037_V2.Model;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

/// <summary>
/// Holds the record being edited in twoToneSystem; the control fields at the end of the class are
/// created by InitializeComponent, which the constructor runs.
/// </summary>
public sealed class TwoToneSettingsControl : UserControl
{
	
	#region Custom

	/// <summary>
	/// Instance used to decode and encode the name and to convert the tone frequencies with a
	/// factor of 10; the DisplayTexts table is read statically instead.
	/// </summary>
	private CodeplugManager codeplugManager = new CodeplugManager();

	/// <summary>
	/// Supplies the item lists for the combo boxes and the name-in-use check used by SaveSettings
	/// and the panel click handler.
	/// </summary>
	private TwoToneEditor twoToneEditor = new TwoToneEditor();

	/// <summary>
	/// The record being edited; set by the constructor and by LoadSettings, then overwritten field
	/// by field in SaveSettings before being pushed into the form's context.
	/// </summary>
	private DBT_2TONE_SYS twoToneSystem = default(DBT_2TONE_SYS);

	#endregion

	#region Initialize control

	/// <summary>
	/// Only stores the record and builds the controls; nothing from the record is shown until the
	/// Load event calls LoadSettings.
	/// </summary>
	public TwoToneSettingsControl(DBT_2TONE_SYS twoToneSystem)
	{
		this.twoToneSystem = twoToneSystem;

		this.InitializeComponent();
	}

	/// <summary>
	/// Order matters: the combo boxes must have DataSource and ValueMember before LoadSettings
	/// chooses items by SelectedValue, because there is nothing to match against until then.
	/// </summary>
	private void TwoToneSettingsControl_Load(object sender, EventArgs e)
	{
		this.ApplyDisplayTexts();
		this.BindComboBoxes();
		this.LoadSettings(this.twoToneSystem);
	}
	#endregion

	private void ApplyDisplayTexts()
	{
		// Replaces each designer text with an entry from the shared CodeplugManager.DisplayTexts
		// table, keyed by a looked-up string.
		titleLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786512707)];
		nameLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786512768)];
		preCarrierDurationLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786512745)];
		firstToneHoldTimeLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786512742)];
		secondToneHoldTimeLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786512671)];
		longToneHoldTimeLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786512652)];
		spaceToneIntervalLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786512645)];
		politeControlLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786512690)];
		politeWaitTimeLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786512683)];
		idleAckCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786512680)];
		toneAFrequencyLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786512593)];
		toneBFrequencyLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786512590)];
		toneCFrequencyLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786512583)];
		toneDFrequencyLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786512628)];
		decodeTypeHeaderLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786512621)];
		callTypeHeaderLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786512538)];
		replyHeaderLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786512531)];
		// The four decode row labels share one display text and differ only by the looked-up
		// suffix appended to it.
		decode1Label.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786546955)] + StringLoader.Lookup(-1786554622);
		decode2Label.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786546955)] + StringLoader.Lookup(-1786554462);
		decode3Label.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786546955)] + StringLoader.Lookup(-1786554447);
		decode4Label.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786546955)] + StringLoader.Lookup(-1786558484);
	}

	/// <summary>
	/// Each combo box gets the result of its own GetToneSystemItems or GetChannelItems call.
	/// Handing one list object to several combo boxes would make them share a currency manager
	/// through the binding context, so picking an item in one would move the others. Setting
	/// DataSource can raise the selection events; the null check in
	/// DecodeTypeComboBox_SelectedValueChanged covers that case.
	/// </summary>
	private void BindComboBoxes()
	{
		decodeType1ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		decodeType1ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		decodeType1ComboBox.DataSource = this.twoToneEditor.GetToneSystemItems();
		callType1ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		callType1ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		callType1ComboBox.DataSource = this.twoToneEditor.GetChannelItems();
		decodeType2ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		decodeType2ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		decodeType2ComboBox.DataSource = this.twoToneEditor.GetToneSystemItems();
		callType2ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		callType2ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		callType2ComboBox.DataSource = this.twoToneEditor.GetChannelItems();
		decodeType3ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		decodeType3ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		decodeType3ComboBox.DataSource = this.twoToneEditor.GetToneSystemItems();
		callType3ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		callType3ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		callType3ComboBox.DataSource = this.twoToneEditor.GetChannelItems();
		decodeType4ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		decodeType4ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		decodeType4ComboBox.DataSource = this.twoToneEditor.GetToneSystemItems();
		callType4ComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
		callType4ComboBox.ValueMember = StringLoader.Lookup(-1786555414);
		callType4ComboBox.DataSource = this.twoToneEditor.GetChannelItems();
	}

	/// <summary>
	/// Copies the record into the controls, and can be called again to show another record because
	/// it first replaces the stored one. The NumericUpDown Value setter throws
	/// ArgumentOutOfRangeException outside Minimum to Maximum. The record must therefore hold
	/// values inside the designer ranges, for example 500 to 10000 for the hold times.
	/// </summary>
	public void LoadSettings(DBT_2TONE_SYS twoToneSystem)
	{
		this.twoToneSystem = twoToneSystem;
		((NumericUpDown)preCarrierDurationUpDown).Value = this.twoToneSystem.ucPreCarrierDuration;
		((NumericUpDown)firstToneHoldTimeUpDown).Value = this.twoToneSystem.ucFirstToneHoldTime;
		((NumericUpDown)secondToneHoldTimeUpDown).Value = this.twoToneSystem.ucSecondToneHoldTime;
		((NumericUpDown)longToneHoldTimeUpDown).Value = this.twoToneSystem.ucLongToneHoldTime;
		// Anything below 50, including 0, is replaced by the control's Minimum before it is shown.
		ushort spaceInterval = this.twoToneSystem.ucSpaceToneInterval;
		if (spaceInterval < 50)
		{
			spaceInterval = (ushort)((NumericUpDown)spaceToneIntervalUpDown).Minimum;
		}
		((NumericUpDown)spaceToneIntervalUpDown).Value = spaceInterval;
		spaceToneIntervalUpDown.MinimumText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554654)];
		// Called directly because ValueChanged fires only when Value actually changes, so rounding
		// to a multiple of 10 could otherwise be skipped; a stored 73 ends up shown as 70.
		this.spaceToneIntervalUpDown_ValueChanged(null, null);
		nameTextBox.Text = codeplugManager.DecodeUnicodeString(this.twoToneSystem.strName);
		((NumericUpDown)politeWaitTimeUpDown).Value = this.twoToneSystem.ucPoliteWaitTime;
		// MinimumText is replaced only when the loaded wait time is zero; otherwise the designer
		// text stays.
		if (((NumericUpDown)politeWaitTimeUpDown).Value == 0m)
		{
			politeWaitTimeUpDown.MinimumText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554654)];
		}
		// Only the value 1 counts as enabled; SaveSettings writes back 0 or 1, so any other stored
		// value becomes 0 after a save.
		idleAckCheckBox.Checked = this.twoToneSystem.ucIdleAckEnable == 1;
		((NumericUpDown)toneAFrequencyUpDown).Value = codeplugManager.ComputeRatio(this.twoToneSystem.usToneAFre, 10);
		((NumericUpDown)toneBFrequencyUpDown).Value = codeplugManager.ComputeRatio(this.twoToneSystem.usToneBFre, 10);
		((NumericUpDown)toneCFrequencyUpDown).Value = codeplugManager.ComputeRatio(this.twoToneSystem.usToneCFre, 10);
		((NumericUpDown)toneDFrequencyUpDown).Value = codeplugManager.ComputeRatio(this.twoToneSystem.usToneDFre, 10);
		// Array slots 0 to 3 of ulDecodeType, ulCallType and ulReply feed rows 1 to 4. Values go
		// in through ToString and come back through ToString and int.Parse, so the list values are
		// handled as text.
		this.decodeType1ComboBox.SelectedValue = this.twoToneSystem.ulDecodeType[0].ToString();
		reply1CheckBox.Checked = (this.twoToneSystem.ulReply[0] == 1);
		// This check sets the enabled state even when assigning SelectedValue did not change the
		// selection and so raised no event: 255 disables the row's call type and reply, and any
		// other value enables them. Rows 2 to 4 repeat this with their own controls.
		if (this.decodeType1ComboBox.SelectedValue.ToString() == 255.ToString())
		{
			this.callType1ComboBox.Enabled = false;
			this.reply1CheckBox.Enabled = false;
		}
		else
		{
			this.callType1ComboBox.Enabled = true;
			this.reply1CheckBox.Enabled = true;
		}
		// The call type is set last in the row; its SelectedIndexChanged handler may then uncheck
		// and disable the reply box, overriding the Checked value set above.
		this.callType1ComboBox.SelectedValue = this.twoToneSystem.ulCallType[0].ToString();
		this.decodeType2ComboBox.SelectedValue = this.twoToneSystem.ulDecodeType[1].ToString();
		reply2CheckBox.Checked = (this.twoToneSystem.ulReply[1] == 1);
		if (this.decodeType2ComboBox.SelectedValue.ToString() == 255.ToString())
		{
			this.callType2ComboBox.Enabled = false;
			this.reply2CheckBox.Enabled = false;
		}
		else
		{
			this.callType2ComboBox.Enabled = true;
			this.reply2CheckBox.Enabled = true;
		}
		this.callType2ComboBox.SelectedValue = this.twoToneSystem.ulCallType[1].ToString();
		this.decodeType3ComboBox.SelectedValue = this.twoToneSystem.ulDecodeType[2].ToString();
		reply3CheckBox.Checked = (this.twoToneSystem.ulReply[2] == 1);
		if (this.decodeType3ComboBox.SelectedValue.ToString() == 255.ToString())
		{
			this.callType3ComboBox.Enabled = false;
			this.reply3CheckBox.Enabled = false;
		}
		else
		{
			this.callType3ComboBox.Enabled = true;
			this.reply3CheckBox.Enabled = true;
		}
		this.callType3ComboBox.SelectedValue = this.twoToneSystem.ulCallType[2].ToString();
		this.decodeType4ComboBox.SelectedValue = this.twoToneSystem.ulDecodeType[3].ToString();
		reply4CheckBox.Checked = (this.twoToneSystem.ulReply[3] == 1);
		if (this.decodeType4ComboBox.SelectedValue.ToString() == 255.ToString())
		{
			this.callType4ComboBox.Enabled = false;
			this.reply4CheckBox.Enabled = false;
		}
		else
		{
			this.callType4ComboBox.Enabled = true;
			this.reply4CheckBox.Enabled = true;
		}
		this.callType4ComboBox.SelectedValue = this.twoToneSystem.ulCallType[3].ToString();
	}

	/// <summary>
	/// Writes every control back into twoToneSystem and publishes it. Precondition: the control
	/// sits on a DeviceTreeForm, since ParentForm is cast to it for the context and the tree node.
	/// </summary>
	public void SaveSettings()
	{
		// Decoded before anything is written, so the previous name can be put back.
		string oldName = codeplugManager.DecodeUnicodeString(this.twoToneSystem.strName);
		// An empty or whitespace name, or one TwoToneEditor reports as in use for this ucParaId in
		// the form's context, is rejected by restoring the old name. The save then goes on with
		// that restored name.
		if (this.nameTextBox.Text.Trim() == string.Empty || this.twoToneEditor.IsNameInUse(this.nameTextBox.Text.Trim(), this.twoToneSystem.ucParaId, ((DeviceTreeForm)this.ParentForm).Context))
		{
			this.nameTextBox.Text = oldName;
		}
		this.twoToneSystem.ucPreCarrierDuration = (ushort)((NumericUpDown)preCarrierDurationUpDown).Value;
		this.twoToneSystem.ucFirstToneHoldTime = (ushort)((NumericUpDown)firstToneHoldTimeUpDown).Value;
		this.twoToneSystem.ucSecondToneHoldTime = (ushort)((NumericUpDown)secondToneHoldTimeUpDown).Value;
		this.twoToneSystem.ucLongToneHoldTime = (ushort)((NumericUpDown)longToneHoldTimeUpDown).Value;
		// Already a multiple of 10 or the minimum, thanks to spaceToneIntervalUpDown_ValueChanged.
		this.twoToneSystem.ucSpaceToneInterval = (ushort)((NumericUpDown)spaceToneIntervalUpDown).Value;
		this.twoToneSystem.strName = codeplugManager.EncodeUnicodeFixed(this.nameTextBox.Text.Trim(), 34);
		this.twoToneSystem.ucPoliteWaitTime = (ushort)((NumericUpDown)politeWaitTimeUpDown).Value;
		this.twoToneSystem.ucIdleAckEnable = (byte)((!this.idleAckCheckBox.Checked) ? 0 : 1);
		// ComputeRatio in LoadSettings and ScaleToInt here have to stay inverse with the same
		// factor of 10, so that a load followed by a save keeps the stored number.
		this.twoToneSystem.usToneAFre = (ushort)codeplugManager.ScaleToInt(((NumericUpDown)toneAFrequencyUpDown).Value, 10);
		this.twoToneSystem.usToneBFre = (ushort)codeplugManager.ScaleToInt(((NumericUpDown)toneBFrequencyUpDown).Value, 10);
		this.twoToneSystem.usToneCFre = (ushort)codeplugManager.ScaleToInt(((NumericUpDown)toneCFrequencyUpDown).Value, 10);
		this.twoToneSystem.usToneDFre = (ushort)codeplugManager.ScaleToInt(((NumericUpDown)toneDFrequencyUpDown).Value, 10);
		// Each row's selected values are parsed back from their text form, mirroring how
		// LoadSettings set them.
		this.twoToneSystem.ulDecodeType[0] = (byte)int.Parse(this.decodeType1ComboBox.SelectedValue.ToString());
		this.twoToneSystem.ulCallType[0] = (byte)int.Parse(this.callType1ComboBox.SelectedValue.ToString());
		this.twoToneSystem.ulReply[0] = (byte)((!this.reply1CheckBox.Checked) ? 0 : 1);
		this.twoToneSystem.ulDecodeType[1] = (byte)int.Parse(this.decodeType2ComboBox.SelectedValue.ToString());
		this.twoToneSystem.ulCallType[1] = (byte)int.Parse(this.callType2ComboBox.SelectedValue.ToString());
		this.twoToneSystem.ulReply[1] = (byte)((!this.reply2CheckBox.Checked) ? 0 : 1);
		this.twoToneSystem.ulDecodeType[2] = (byte)int.Parse(this.decodeType3ComboBox.SelectedValue.ToString());
		this.twoToneSystem.ulCallType[2] = (byte)int.Parse(this.callType3ComboBox.SelectedValue.ToString());
		this.twoToneSystem.ulReply[2] = (byte)((!this.reply3CheckBox.Checked) ? 0 : 1);
		this.twoToneSystem.ulDecodeType[3] = (byte)int.Parse(this.decodeType4ComboBox.SelectedValue.ToString());
		this.twoToneSystem.ulCallType[3] = (byte)int.Parse(this.callType4ComboBox.SelectedValue.ToString());
		this.twoToneSystem.ulReply[3] = (byte)((!this.reply4CheckBox.Checked) ? 0 : 1);
		// Replaces the first entry in the context's two-tone list with the same ucParaId and
		// stops; if none matches, the list is unchanged. SetNodeTag then gets the trimmed name, a
		// key built from this control's Name, a looked-up string and the ucParaId, and the record.
		for (int i = 0; i < ((DeviceTreeForm)this.ParentForm).Context.GetTwoToneSystems().Count; i++)
		{
			if (((DeviceTreeForm)this.ParentForm).Context.GetTwoToneSystems()[i].ucParaId == this.twoToneSystem.ucParaId)
			{
				((DeviceTreeForm)this.ParentForm).Context.GetTwoToneSystems()[i] = this.twoToneSystem;
				break;
			}
		}
		((DeviceTreeForm)this.ParentForm).SetNodeTag(this.nameTextBox.Text.Trim(), this.Name + StringLoader.Lookup(-1786553434) + this.twoToneSystem.ucParaId.ToString(), this.twoToneSystem);
	}

	/// <summary>
	/// Validated runs after focus leaves the control and validation succeeds, so every such focus
	/// change saves; there is no separate apply step.
	/// </summary>
	private void TwoToneSettingsControl_Validated(object sender, System.EventArgs e)
	{
		this.SaveSettings();
	}

	/// <summary>
	/// Selecting the panel pulls focus off the name box. Then, with the same test SaveSettings
	/// uses, an empty or taken name is reverted at once to the stored one.
	/// </summary>
	private void mainTableLayoutPanel_Click(object sender, System.EventArgs e)
	{
		this.mainTableLayoutPanel.Select();
		if (this.nameTextBox.Text.Trim() != string.Empty && !this.twoToneEditor.IsNameInUse(this.nameTextBox.Text.Trim(), this.twoToneSystem.ucParaId, ((DeviceTreeForm)this.ParentForm).Context))
		{
			return;
		}
		this.nameTextBox.Text = codeplugManager.DecodeUnicodeString(this.twoToneSystem.strName);
	}

	/// <summary>
	/// Keeps the interval on steps of 10. Values under 50 jump to Minimum. Other values not
	/// divisible by 10 go to the nearest ten, with halves rounded away from zero: 125 to 12.5 to 13
	/// to 130, 123 to 120, and 1995 to 2000, within the designer Maximum of 2000. Setting Value
	/// raises this handler again; the second pass finds a clean value and stops. Sender and e are
	/// unused, which lets LoadSettings pass nulls.
	/// </summary>
	private void spaceToneIntervalUpDown_ValueChanged(object sender, EventArgs e)
	{
		if (((NumericUpDown)spaceToneIntervalUpDown).Value < 50m)
		{
			((NumericUpDown)spaceToneIntervalUpDown).Value = ((NumericUpDown)spaceToneIntervalUpDown).Minimum;
			return;
		}
		int remainder = (int)((NumericUpDown)spaceToneIntervalUpDown).Value % 10;
		if (remainder != 0)
		{
			double tens = (double)((NumericUpDown)spaceToneIntervalUpDown).Value / 10.0;
			((NumericUpDown)spaceToneIntervalUpDown).Value = (int)(Math.Round(tens, MidpointRounding.AwayFromZero) * 10.0);
		}
	}

	/// <summary>
	/// Shared by all four decode boxes, with sender picking the row. A SelectedItem that is null or
	/// not a ListItem changes nothing. Key 255 disables the row's call type and reply. Any other
	/// key enables both and reruns the call-type handler for that row, so the reply box follows the
	/// current call type.
	/// </summary>
	private void DecodeTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
	{
		ComboBox comboBox = (ComboBox)sender;
		BFDX_Common.ListItem listItem = comboBox.SelectedItem as BFDX_Common.ListItem;
		if (listItem == null)
		{
			return;
		}
		if (comboBox == this.decodeType1ComboBox)
		{
			if (listItem.Key == 255.ToString())
			{
				this.callType1ComboBox.Enabled = false;
				this.reply1CheckBox.Enabled = false;
				return;
			}
			this.callType1ComboBox.Enabled = true;
			this.reply1CheckBox.Enabled = true;
			this.CallTypeComboBox_SelectedIndexChanged(this.callType1ComboBox, null);
			return;
		}
		else if (comboBox == this.decodeType2ComboBox)
		{
			if (listItem.Key == 255.ToString())
			{
				this.callType2ComboBox.Enabled = false;
				this.reply2CheckBox.Enabled = false;
				return;
			}
			this.callType2ComboBox.Enabled = true;
			this.reply2CheckBox.Enabled = true;
			this.CallTypeComboBox_SelectedIndexChanged(this.callType2ComboBox, null);
			return;
		}
		else if (comboBox == this.decodeType3ComboBox)
		{
			if (listItem.Key == 255.ToString())
			{
				this.callType3ComboBox.Enabled = false;
				this.reply3CheckBox.Enabled = false;
				return;
			}
			this.callType3ComboBox.Enabled = true;
			this.reply3CheckBox.Enabled = true;
			this.CallTypeComboBox_SelectedIndexChanged(this.callType3ComboBox, null);
			return;
		}
		else
		{
			// A sender that is none of the four decode boxes leaves everything unchanged.
			if (comboBox != this.decodeType4ComboBox)
			{
				return;
			}
			if (listItem.Key == 255.ToString())
			{
				this.callType4ComboBox.Enabled = false;
				this.reply4CheckBox.Enabled = false;
				return;
			}
			this.callType4ComboBox.Enabled = true;
			this.reply4CheckBox.Enabled = true;
			this.CallTypeComboBox_SelectedIndexChanged(this.callType4ComboBox, null);
			return;
		}
	}

	/// <summary>
	/// Shared by the four call-type boxes and also called from the decode handler with a null e.
	/// When SelectedValue equals one looked-up value, the row's reply box is unchecked and
	/// disabled; any other value only enables it. The row is found by comparing the box's Name with
	/// the names given in InitializeComponent, so renaming a box there needs the matching lookup
	/// here, or the handler does nothing.
	/// </summary>
	private void CallTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		ComboBox comboBox = (ComboBox)sender;
		if (comboBox.SelectedValue.ToString() == StringLoader.Lookup(-1786554569))
		{
			string name;
			if ((name = comboBox.Name) != null)
			{
				if (name == StringLoader.Lookup(-1786512565))
				{
					this.reply1CheckBox.Checked = false;
					this.reply1CheckBox.Enabled = false;
					return;
				}
				if (name == StringLoader.Lookup(-1786512475))
				{
					this.reply2CheckBox.Checked = false;
					this.reply2CheckBox.Enabled = false;
					return;
				}
				if (name == StringLoader.Lookup(-1786512449))
				{
					this.reply3CheckBox.Checked = false;
					this.reply3CheckBox.Enabled = false;
					return;
				}
				if (!(name == StringLoader.Lookup(-1786512503)))
				{
					return;
				}
				this.reply4CheckBox.Checked = false;
				this.reply4CheckBox.Enabled = false;
				return;
			}
		}
		else
		{
			string name;
			if ((name = comboBox.Name) != null)
			{
				if (name == StringLoader.Lookup(-1786512565))
				{
					this.reply1CheckBox.Enabled = true;
					return;
				}
				if (name == StringLoader.Lookup(-1786512475))
				{
					this.reply2CheckBox.Enabled = true;
					return;
				}
				if (name == StringLoader.Lookup(-1786512449))
				{
					this.reply3CheckBox.Enabled = true;
					return;
				}
				if (!(name == StringLoader.Lookup(-1786512503)))
				{
					return;
				}
				this.reply4CheckBox.Enabled = true;
			}
		}
	}

#pragma warning disable 168
	/// <summary>
	/// Disposes the designer container when present, then lets the base class dispose the child
	/// controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (null != this.components))
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
#pragma warning restore

	#region Windows Form Designer generated code
	
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent() {
		this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
		this.titleLabel = new System.Windows.Forms.Label();
		this.nameLabel = new System.Windows.Forms.Label();
		this.nameTextBox = new System.Windows.Forms.TextBox();
		this.preCarrierDurationLabel = new System.Windows.Forms.Label();
		this.preCarrierDurationUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
		this.firstToneHoldTimeLabel = new System.Windows.Forms.Label();
		this.firstToneHoldTimeUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
		this.secondToneHoldTimeLabel = new System.Windows.Forms.Label();
		this.secondToneHoldTimeUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
		this.longToneHoldTimeLabel = new System.Windows.Forms.Label();
		this.longToneHoldTimeUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
		this.spaceToneIntervalLabel = new System.Windows.Forms.Label();
		this.spaceToneIntervalUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
		this.politeControlLabel = new System.Windows.Forms.Label();
		this.politeWaitTimeLabel = new System.Windows.Forms.Label();
		this.politeWaitTimeUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
		this.idleAckCheckBox = new System.Windows.Forms.CheckBox();
		this.toneAFrequencyLabel = new System.Windows.Forms.Label();
		this.toneAFrequencyUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
		this.toneBFrequencyLabel = new System.Windows.Forms.Label();
		this.toneBFrequencyUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
		this.toneCFrequencyLabel = new System.Windows.Forms.Label();
		this.toneCFrequencyUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
		this.toneDFrequencyLabel = new System.Windows.Forms.Label();
		this.toneDFrequencyUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
		this.decodeTypeHeaderLabel = new System.Windows.Forms.Label();
		this.callTypeHeaderLabel = new System.Windows.Forms.Label();
		this.replyHeaderLabel = new System.Windows.Forms.Label();
		this.decode1Label = new System.Windows.Forms.Label();
		this.decode2Label = new System.Windows.Forms.Label();
		this.decode3Label = new System.Windows.Forms.Label();
		this.decode4Label = new System.Windows.Forms.Label();
		this.decodeType1ComboBox = new System.Windows.Forms.ComboBox();
		this.callType1ComboBox = new System.Windows.Forms.ComboBox();
		this.decodeType2ComboBox = new System.Windows.Forms.ComboBox();
		this.callType2ComboBox = new System.Windows.Forms.ComboBox();
		this.decodeType3ComboBox = new System.Windows.Forms.ComboBox();
		this.decodeType4ComboBox = new System.Windows.Forms.ComboBox();
		this.callType3ComboBox = new System.Windows.Forms.ComboBox();
		this.callType4ComboBox = new System.Windows.Forms.ComboBox();
		this.reply1CheckBox = new System.Windows.Forms.CheckBox();
		this.reply2CheckBox = new System.Windows.Forms.CheckBox();
		this.reply3CheckBox = new System.Windows.Forms.CheckBox();
		this.reply4CheckBox = new System.Windows.Forms.CheckBox();
		this.mainTableLayoutPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.preCarrierDurationUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.firstToneHoldTimeUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.secondToneHoldTimeUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.longToneHoldTimeUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.spaceToneIntervalUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.politeWaitTimeUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.toneAFrequencyUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.toneBFrequencyUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.toneCFrequencyUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.toneDFrequencyUpDown)).BeginInit();
		this.SuspendLayout();
		// 
		// mainTableLayoutPanel
		// 
		this.mainTableLayoutPanel.ColumnCount = 6;
		this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,
		20F));
		this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
		20F));
		this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
		35F));
		this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
		25F));
		this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
		20F));
		this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,
		23F));
		this.mainTableLayoutPanel.Controls.Add(this.titleLabel, 0, 0);
		this.mainTableLayoutPanel.Controls.Add(this.nameLabel, 2, 1);
		this.mainTableLayoutPanel.Controls.Add(this.nameTextBox, 3, 1);
		this.mainTableLayoutPanel.Controls.Add(this.preCarrierDurationLabel, 2, 2);
		this.mainTableLayoutPanel.Controls.Add(this.preCarrierDurationUpDown, 3, 2);
		this.mainTableLayoutPanel.Controls.Add(this.firstToneHoldTimeLabel, 2, 3);
		this.mainTableLayoutPanel.Controls.Add(this.firstToneHoldTimeUpDown, 3, 3);
		this.mainTableLayoutPanel.Controls.Add(this.secondToneHoldTimeLabel, 2, 4);
		this.mainTableLayoutPanel.Controls.Add(this.secondToneHoldTimeUpDown, 3, 4);
		this.mainTableLayoutPanel.Controls.Add(this.longToneHoldTimeLabel, 2, 5);
		this.mainTableLayoutPanel.Controls.Add(this.longToneHoldTimeUpDown, 3, 5);
		this.mainTableLayoutPanel.Controls.Add(this.spaceToneIntervalLabel, 2, 6);
		this.mainTableLayoutPanel.Controls.Add(this.spaceToneIntervalUpDown, 3, 6);
		this.mainTableLayoutPanel.Controls.Add(this.politeControlLabel, 1, 9);
		this.mainTableLayoutPanel.Controls.Add(this.politeWaitTimeLabel, 2, 10);
		this.mainTableLayoutPanel.Controls.Add(this.politeWaitTimeUpDown, 3, 10);
		this.mainTableLayoutPanel.Controls.Add(this.idleAckCheckBox, 2, 11);
		this.mainTableLayoutPanel.Controls.Add(this.toneAFrequencyLabel, 2, 12);
		this.mainTableLayoutPanel.Controls.Add(this.toneAFrequencyUpDown, 3, 12);
		this.mainTableLayoutPanel.Controls.Add(this.toneBFrequencyLabel, 2, 13);
		this.mainTableLayoutPanel.Controls.Add(this.toneBFrequencyUpDown, 3, 13);
		this.mainTableLayoutPanel.Controls.Add(this.toneCFrequencyLabel, 2, 14);
		this.mainTableLayoutPanel.Controls.Add(this.toneCFrequencyUpDown, 3, 14);
		this.mainTableLayoutPanel.Controls.Add(this.toneDFrequencyLabel, 2, 15);
		this.mainTableLayoutPanel.Controls.Add(this.toneDFrequencyUpDown, 3, 15);
		this.mainTableLayoutPanel.Controls.Add(this.decodeTypeHeaderLabel, 2, 17);
		this.mainTableLayoutPanel.Controls.Add(this.callTypeHeaderLabel, 3, 17);
		this.mainTableLayoutPanel.Controls.Add(this.replyHeaderLabel, 4, 17);
		this.mainTableLayoutPanel.Controls.Add(this.decode1Label, 1, 18);
		this.mainTableLayoutPanel.Controls.Add(this.decode2Label, 1, 19);
		this.mainTableLayoutPanel.Controls.Add(this.decode3Label, 1, 20);
		this.mainTableLayoutPanel.Controls.Add(this.decode4Label, 1, 21);
		this.mainTableLayoutPanel.Controls.Add(this.decodeType1ComboBox, 2, 18);
		this.mainTableLayoutPanel.Controls.Add(this.callType1ComboBox, 3, 18);
		this.mainTableLayoutPanel.Controls.Add(this.decodeType2ComboBox, 2, 19);
		this.mainTableLayoutPanel.Controls.Add(this.callType2ComboBox, 3, 19);
		this.mainTableLayoutPanel.Controls.Add(this.decodeType3ComboBox, 2, 20);
		this.mainTableLayoutPanel.Controls.Add(this.decodeType4ComboBox, 2, 21);
		this.mainTableLayoutPanel.Controls.Add(this.callType3ComboBox, 3, 20);
		this.mainTableLayoutPanel.Controls.Add(this.callType4ComboBox, 3, 21);
		this.mainTableLayoutPanel.Controls.Add(this.reply1CheckBox, 4, 18);
		this.mainTableLayoutPanel.Controls.Add(this.reply2CheckBox, 4, 19);
		this.mainTableLayoutPanel.Controls.Add(this.reply3CheckBox, 4, 20);
		this.mainTableLayoutPanel.Controls.Add(this.reply4CheckBox, 4, 21);
		this.mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.mainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
		this.mainTableLayoutPanel.Name = StringLoader.Lookup(-1786555380);
		this.mainTableLayoutPanel.RowCount = 24;
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.mainTableLayoutPanel.Size = new System.Drawing.Size(503, 653);
		this.mainTableLayoutPanel.TabIndex = 0;
		this.mainTableLayoutPanel.Click += new System.EventHandler(this.mainTableLayoutPanel_Click);
		// 
		// titleLabel
		// 
		this.titleLabel.AutoSize = true;
		this.titleLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
		this.mainTableLayoutPanel.SetColumnSpan(this.titleLabel, 6);
		this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.titleLabel.Font = new System.Drawing.Font(StringLoader.Lookup(-1786555794), 15.75F, System.Drawing.FontStyle.Bold);
		this.titleLabel.Location = new System.Drawing.Point(3, 0);
		this.titleLabel.Name = StringLoader.Lookup(-1786512413);
		this.titleLabel.Size = new System.Drawing.Size(497, 20);
		this.titleLabel.TabIndex = 0;
		this.titleLabel.Text = StringLoader.Lookup(-1786512386);
		this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// nameLabel
		// 
		this.nameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.nameLabel.AutoSize = true;
		this.nameLabel.Location = new System.Drawing.Point(181, 27);
		this.nameLabel.Name = StringLoader.Lookup(-1786559899);
		this.nameLabel.Size = new System.Drawing.Size(89, 12);
		this.nameLabel.TabIndex = 1;
		this.nameLabel.Text = StringLoader.Lookup(-1786512427);
		// 
		// nameTextBox
		// 
		this.nameTextBox.Location = new System.Drawing.Point(278, 23);
		this.nameTextBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.nameTextBox.MaxLength = 16;
		this.nameTextBox.Name = StringLoader.Lookup(-1786559936);
		this.nameTextBox.Size = new System.Drawing.Size(107, 21);
		this.nameTextBox.TabIndex = 2;
		// 
		// preCarrierDurationLabel
		// 
		this.preCarrierDurationLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.preCarrierDurationLabel.AutoSize = true;
		this.preCarrierDurationLabel.Location = new System.Drawing.Point(133, 54);
		this.preCarrierDurationLabel.Name = StringLoader.Lookup(-1786513362);
		this.preCarrierDurationLabel.Size = new System.Drawing.Size(137, 12);
		this.preCarrierDurationLabel.TabIndex = 3;
		this.preCarrierDurationLabel.Text = StringLoader.Lookup(-1786513407);
		// 
		// preCarrierDurationUpDown
		// 
		this.preCarrierDurationUpDown.Arithmetic = true;
		this.preCarrierDurationUpDown.Increment = new decimal(new int[] {
		100, 0, 0, 0});
		this.preCarrierDurationUpDown.Location = new System.Drawing.Point(278, 50);
		this.preCarrierDurationUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.preCarrierDurationUpDown.Maximum = new decimal(new int[] {
		10000, 0, 0, 0});
		this.preCarrierDurationUpDown.MaximumText = null;
		this.preCarrierDurationUpDown.Minimum = new decimal(new int[] {
		500, 0, 0, 0});
		this.preCarrierDurationUpDown.MinimumText = null;
		this.preCarrierDurationUpDown.Name = StringLoader.Lookup(-1786513310);
		this.preCarrierDurationUpDown.Size = new System.Drawing.Size(107, 21);
		this.preCarrierDurationUpDown.TabIndex = 4;
		this.preCarrierDurationUpDown.Value = new decimal(new int[] {
		1000, 0, 0, 0});
		// 
		// firstToneHoldTimeLabel
		// 
		this.firstToneHoldTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.firstToneHoldTimeLabel.AutoSize = true;
		this.firstToneHoldTimeLabel.Location = new System.Drawing.Point(121, 81);
		this.firstToneHoldTimeLabel.Name = StringLoader.Lookup(-1786513339);
		this.firstToneHoldTimeLabel.Size = new System.Drawing.Size(149, 12);
		this.firstToneHoldTimeLabel.TabIndex = 5;
		this.firstToneHoldTimeLabel.Text = StringLoader.Lookup(-1786513241);
		// 
		// firstToneHoldTimeUpDown
		// 
		this.firstToneHoldTimeUpDown.Arithmetic = true;
		this.firstToneHoldTimeUpDown.Increment = new decimal(new int[] {
		100, 0, 0, 0});
		this.firstToneHoldTimeUpDown.Location = new System.Drawing.Point(278, 77);
		this.firstToneHoldTimeUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.firstToneHoldTimeUpDown.Maximum = new decimal(new int[] {
		10000, 0, 0, 0});
		this.firstToneHoldTimeUpDown.MaximumText = null;
		this.firstToneHoldTimeUpDown.Minimum = new decimal(new int[] {
		500, 0, 0, 0});
		this.firstToneHoldTimeUpDown.MinimumText = null;
		this.firstToneHoldTimeUpDown.Name = StringLoader.Lookup(-1786513274);
		this.firstToneHoldTimeUpDown.Size = new System.Drawing.Size(107, 21);
		this.firstToneHoldTimeUpDown.TabIndex = 6;
		this.firstToneHoldTimeUpDown.Value = new decimal(new int[] {
		1000, 0, 0, 0});
		// 
		// secondToneHoldTimeLabel
		// 
		this.secondToneHoldTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.secondToneHoldTimeLabel.AutoSize = true;
		this.secondToneHoldTimeLabel.Location = new System.Drawing.Point(121, 108);
		this.secondToneHoldTimeLabel.Name = StringLoader.Lookup(-1786513256);
		this.secondToneHoldTimeLabel.Size = new System.Drawing.Size(149, 12);
		this.secondToneHoldTimeLabel.TabIndex = 7;
		this.secondToneHoldTimeLabel.Text = StringLoader.Lookup(-1786513157);
		// 
		// secondToneHoldTimeUpDown
		// 
		this.secondToneHoldTimeUpDown.Arithmetic = true;
		this.secondToneHoldTimeUpDown.Increment = new decimal(new int[] {
		100, 0, 0, 0});
		this.secondToneHoldTimeUpDown.Location = new System.Drawing.Point(278, 104);
		this.secondToneHoldTimeUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.secondToneHoldTimeUpDown.Maximum = new decimal(new int[] {
		10000, 0, 0, 0});
		this.secondToneHoldTimeUpDown.MaximumText = null;
		this.secondToneHoldTimeUpDown.Minimum = new decimal(new int[] {
		500, 0, 0, 0});
		this.secondToneHoldTimeUpDown.MinimumText = null;
		this.secondToneHoldTimeUpDown.Name = StringLoader.Lookup(-1786513190);
		this.secondToneHoldTimeUpDown.Size = new System.Drawing.Size(107, 21);
		this.secondToneHoldTimeUpDown.TabIndex = 8;
		this.secondToneHoldTimeUpDown.Value = new decimal(new int[] {
		1000, 0, 0, 0});
		// 
		// longToneHoldTimeLabel
		// 
		this.longToneHoldTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.longToneHoldTimeLabel.AutoSize = true;
		this.longToneHoldTimeLabel.Location = new System.Drawing.Point(145, 135);
		this.longToneHoldTimeLabel.Name = StringLoader.Lookup(-1786513091);
		this.longToneHoldTimeLabel.Size = new System.Drawing.Size(125, 12);
		this.longToneHoldTimeLabel.TabIndex = 9;
		this.longToneHoldTimeLabel.Text = StringLoader.Lookup(-1786513122);
		// 
		// longToneHoldTimeUpDown
		// 
		this.longToneHoldTimeUpDown.Arithmetic = true;
		this.longToneHoldTimeUpDown.Increment = new decimal(new int[] {
		100, 0, 0, 0});
		this.longToneHoldTimeUpDown.Location = new System.Drawing.Point(278, 131);
		this.longToneHoldTimeUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.longToneHoldTimeUpDown.Maximum = new decimal(new int[] {
		10000, 0, 0, 0});
		this.longToneHoldTimeUpDown.MaximumText = null;
		this.longToneHoldTimeUpDown.Minimum = new decimal(new int[] {
		500, 0, 0, 0});
		this.longToneHoldTimeUpDown.MinimumText = null;
		this.longToneHoldTimeUpDown.Name = StringLoader.Lookup(-1786513035);
		this.longToneHoldTimeUpDown.Size = new System.Drawing.Size(107, 21);
		this.longToneHoldTimeUpDown.TabIndex = 10;
		this.longToneHoldTimeUpDown.Value = new decimal(new int[] {
		1000, 0, 0, 0});
		// 
		// spaceToneIntervalLabel
		// 
		this.spaceToneIntervalLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.spaceToneIntervalLabel.AutoSize = true;
		this.spaceToneIntervalLabel.Location = new System.Drawing.Point(145, 162);
		this.spaceToneIntervalLabel.Name = StringLoader.Lookup(-1786513066);
		this.spaceToneIntervalLabel.Size = new System.Drawing.Size(125, 12);
		this.spaceToneIntervalLabel.TabIndex = 11;
		this.spaceToneIntervalLabel.Text = StringLoader.Lookup(-1786512984);
		// 
		// spaceToneIntervalUpDown
		// 
		this.spaceToneIntervalUpDown.Arithmetic = true;
		this.spaceToneIntervalUpDown.Increment = new decimal(new int[] {
		10, 0, 0, 0});
		this.spaceToneIntervalUpDown.Location = new System.Drawing.Point(278, 158);
		this.spaceToneIntervalUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.spaceToneIntervalUpDown.Maximum = new decimal(new int[] {
		2000, 0, 0, 0});
		this.spaceToneIntervalUpDown.MaximumText = null;
		this.spaceToneIntervalUpDown.MinimumText = StringLoader.Lookup(-1786569939);
		this.spaceToneIntervalUpDown.Name = StringLoader.Lookup(-1786513009);
		this.spaceToneIntervalUpDown.Size = new System.Drawing.Size(107, 21);
		this.spaceToneIntervalUpDown.TabIndex = 12;
		this.spaceToneIntervalUpDown.Value = new decimal(new int[] {
		50, 0, 0, 0});
		this.spaceToneIntervalUpDown.ValueChanged += new System.EventHandler(this.spaceToneIntervalUpDown_ValueChanged);
		// 
		// politeControlLabel
		// 
		this.politeControlLabel.AutoSize = true;
		this.politeControlLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
		this.mainTableLayoutPanel.SetColumnSpan(this.politeControlLabel, 4);
		this.politeControlLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.politeControlLabel.Font = new System.Drawing.Font(StringLoader.Lookup(-1786555794), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
		((byte)(134)));
		this.politeControlLabel.Location = new System.Drawing.Point(23, 222);
		this.politeControlLabel.Name = StringLoader.Lookup(-1786512927);
		this.politeControlLabel.Size = new System.Drawing.Size(454, 20);
		this.politeControlLabel.TabIndex = 13;
		this.politeControlLabel.Text = StringLoader.Lookup(-1786512904);
		this.politeControlLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// politeWaitTimeLabel
		// 
		this.politeWaitTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.politeWaitTimeLabel.AutoSize = true;
		this.politeWaitTimeLabel.Location = new System.Drawing.Point(145, 249);
		this.politeWaitTimeLabel.Name = StringLoader.Lookup(-1786512929);
		this.politeWaitTimeLabel.Size = new System.Drawing.Size(125, 12);
		this.politeWaitTimeLabel.TabIndex = 14;
		this.politeWaitTimeLabel.Text = StringLoader.Lookup(-1786511822);
		// 
		// politeWaitTimeUpDown
		// 
		this.politeWaitTimeUpDown.Arithmetic = true;
		this.politeWaitTimeUpDown.DecimalPlaces = 1;
		this.politeWaitTimeUpDown.Increment = new decimal(new int[] {
		10, 0, 0, 0});
		this.politeWaitTimeUpDown.Location = new System.Drawing.Point(278, 245);
		this.politeWaitTimeUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.politeWaitTimeUpDown.Maximum = new decimal(new int[] {
		500, 0, 0, 0});
		this.politeWaitTimeUpDown.MaximumText = null;
		this.politeWaitTimeUpDown.MinimumText = StringLoader.Lookup(-1786569939);
		this.politeWaitTimeUpDown.Name = StringLoader.Lookup(-1786511863);
		this.politeWaitTimeUpDown.Size = new System.Drawing.Size(107, 21);
		this.politeWaitTimeUpDown.TabIndex = 15;
		// 
		// idleAckCheckBox
		// 
		this.idleAckCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.idleAckCheckBox.AutoSize = true;
		this.idleAckCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.idleAckCheckBox.Location = new System.Drawing.Point(198, 272);
		this.idleAckCheckBox.Name = StringLoader.Lookup(-1786511764);
		this.idleAckCheckBox.Size = new System.Drawing.Size(72, 16);
		this.idleAckCheckBox.TabIndex = 16;
		this.idleAckCheckBox.Text = StringLoader.Lookup(-1786511806);
		this.idleAckCheckBox.UseVisualStyleBackColor = true;
		// 
		// toneAFrequencyLabel
		// 
		this.toneAFrequencyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.toneAFrequencyLabel.AutoSize = true;
		this.toneAFrequencyLabel.Location = new System.Drawing.Point(151, 298);
		this.toneAFrequencyLabel.Name = StringLoader.Lookup(-1786511787);
		this.toneAFrequencyLabel.Size = new System.Drawing.Size(119, 12);
		this.toneAFrequencyLabel.TabIndex = 17;
		this.toneAFrequencyLabel.Text = StringLoader.Lookup(-1786511698);
		// 
		// toneAFrequencyUpDown
		// 
		this.toneAFrequencyUpDown.Arithmetic = true;
		this.toneAFrequencyUpDown.DecimalPlaces = 1;
		this.toneAFrequencyUpDown.Increment = new decimal(new int[] {
		1,
		0,
		0,
		65536});
		this.toneAFrequencyUpDown.Location = new System.Drawing.Point(278, 294);
		this.toneAFrequencyUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.toneAFrequencyUpDown.Maximum = new decimal(new int[] {
		3000,
		0,
		0,
		0});
		this.toneAFrequencyUpDown.MaximumText = null;
		this.toneAFrequencyUpDown.Minimum = new decimal(new int[] {
		288,
		0,
		0,
		0});
		this.toneAFrequencyUpDown.MinimumText = "";
		this.toneAFrequencyUpDown.Name = StringLoader.Lookup(-1786511741);
		this.toneAFrequencyUpDown.Size = new System.Drawing.Size(107, 21);
		this.toneAFrequencyUpDown.TabIndex = 18;
		this.toneAFrequencyUpDown.Value = new decimal(new int[] {
		288,
		0,
		0,
		0});
		// 
		// toneBFrequencyLabel
		// 
		this.toneBFrequencyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.toneBFrequencyLabel.AutoSize = true;
		this.toneBFrequencyLabel.Location = new System.Drawing.Point(151, 325);
		this.toneBFrequencyLabel.Name = StringLoader.Lookup(-1786511716);
		this.toneBFrequencyLabel.Size = new System.Drawing.Size(119, 12);
		this.toneBFrequencyLabel.TabIndex = 19;
		this.toneBFrequencyLabel.Text = StringLoader.Lookup(-1786511639);
		// 
		// toneBFrequencyUpDown
		// 
		this.toneBFrequencyUpDown.Arithmetic = true;
		this.toneBFrequencyUpDown.DecimalPlaces = 1;
		this.toneBFrequencyUpDown.Increment = new decimal(new int[] {
		1,
		0,
		0,
		65536});
		this.toneBFrequencyUpDown.Location = new System.Drawing.Point(278, 321);
		this.toneBFrequencyUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.toneBFrequencyUpDown.Maximum = new decimal(new int[] {
		3000,
		0,
		0,
		0});
		this.toneBFrequencyUpDown.MaximumText = null;
		this.toneBFrequencyUpDown.Minimum = new decimal(new int[] {
		288,
		0,
		0,
		0});
		this.toneBFrequencyUpDown.MinimumText = "";
		this.toneBFrequencyUpDown.Name = StringLoader.Lookup(-1786511670);
		this.toneBFrequencyUpDown.Size = new System.Drawing.Size(107, 21);
		this.toneBFrequencyUpDown.TabIndex = 20;
		this.toneBFrequencyUpDown.Value = new decimal(new int[] {
		1000,
		0,
		0,
		0});
		// 
		// toneCFrequencyLabel
		// 
		this.toneCFrequencyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.toneCFrequencyLabel.AutoSize = true;
		this.toneCFrequencyLabel.Location = new System.Drawing.Point(151, 352);
		this.toneCFrequencyLabel.Name = StringLoader.Lookup(-1786511577);
		this.toneCFrequencyLabel.Size = new System.Drawing.Size(119, 12);
		this.toneCFrequencyLabel.TabIndex = 21;
		this.toneCFrequencyLabel.Text = StringLoader.Lookup(-1786511568);
		// 
		// toneCFrequencyUpDown
		// 
		this.toneCFrequencyUpDown.Arithmetic = true;
		this.toneCFrequencyUpDown.DecimalPlaces = 1;
		this.toneCFrequencyUpDown.Increment = new decimal(new int[] {
		1,
		0,
		0,
		65536});
		this.toneCFrequencyUpDown.Location = new System.Drawing.Point(278, 348);
		this.toneCFrequencyUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.toneCFrequencyUpDown.Maximum = new decimal(new int[] {
		3000,
		0,
		0,
		0});
		this.toneCFrequencyUpDown.MaximumText = null;
		this.toneCFrequencyUpDown.Minimum = new decimal(new int[] {
		288,
		0,
		0,
		0});
		this.toneCFrequencyUpDown.MinimumText = "";
		this.toneCFrequencyUpDown.Name = StringLoader.Lookup(-1786511595);
		this.toneCFrequencyUpDown.Size = new System.Drawing.Size(107, 21);
		this.toneCFrequencyUpDown.TabIndex = 22;
		this.toneCFrequencyUpDown.Value = new decimal(new int[] {
		2000,
		0,
		0,
		0});
		// 
		// toneDFrequencyLabel
		// 
		this.toneDFrequencyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.toneDFrequencyLabel.AutoSize = true;
		this.toneDFrequencyLabel.Location = new System.Drawing.Point(151, 379);
		this.toneDFrequencyLabel.Name = StringLoader.Lookup(-1786511506);
		this.toneDFrequencyLabel.Size = new System.Drawing.Size(119, 12);
		this.toneDFrequencyLabel.TabIndex = 23;
		this.toneDFrequencyLabel.Text = StringLoader.Lookup(-1786511493);
		// 
		// toneDFrequencyUpDown
		// 
		this.toneDFrequencyUpDown.Arithmetic = true;
		this.toneDFrequencyUpDown.DecimalPlaces = 1;
		this.toneDFrequencyUpDown.Increment = new decimal(new int[] {
		1,
		0,
		0,
		65536});
		this.toneDFrequencyUpDown.Location = new System.Drawing.Point(278, 375);
		this.toneDFrequencyUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.toneDFrequencyUpDown.Maximum = new decimal(new int[] {
		3000,
		0,
		0,
		0});
		this.toneDFrequencyUpDown.MaximumText = null;
		this.toneDFrequencyUpDown.Minimum = new decimal(new int[] {
		288,
		0,
		0,
		0});
		this.toneDFrequencyUpDown.MinimumText = "";
		this.toneDFrequencyUpDown.Name = StringLoader.Lookup(-1786511524);
		this.toneDFrequencyUpDown.Size = new System.Drawing.Size(107, 21);
		this.toneDFrequencyUpDown.TabIndex = 24;
		this.toneDFrequencyUpDown.Value = new decimal(new int[] {
		2000,
		0,
		0,
		0});
		// 
		// decodeTypeHeaderLabel
		// 
		this.decodeTypeHeaderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
		this.decodeTypeHeaderLabel.AutoSize = true;
		this.decodeTypeHeaderLabel.Location = new System.Drawing.Point(166, 419);
		this.decodeTypeHeaderLabel.Name = StringLoader.Lookup(-1786511447);
		this.decodeTypeHeaderLabel.Size = new System.Drawing.Size(53, 20);
		this.decodeTypeHeaderLabel.TabIndex = 25;
		this.decodeTypeHeaderLabel.Text = StringLoader.Lookup(-1786511488);
		this.decodeTypeHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// callTypeHeaderLabel
		// 
		this.callTypeHeaderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
		this.callTypeHeaderLabel.AutoSize = true;
		this.callTypeHeaderLabel.Location = new System.Drawing.Point(304, 419);
		this.callTypeHeaderLabel.Margin = new System.Windows.Forms.Padding(0);
		this.callTypeHeaderLabel.Name = StringLoader.Lookup(-1786511469);
		this.callTypeHeaderLabel.Size = new System.Drawing.Size(53, 20);
		this.callTypeHeaderLabel.TabIndex = 26;
		this.callTypeHeaderLabel.Text = StringLoader.Lookup(-1786545660);
		this.callTypeHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// replyHeaderLabel
		// 
		this.replyHeaderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
		this.replyHeaderLabel.AutoSize = true;
		this.replyHeaderLabel.Location = new System.Drawing.Point(419, 419);
		this.replyHeaderLabel.Name = StringLoader.Lookup(-1786511380);
		this.replyHeaderLabel.Size = new System.Drawing.Size(29, 20);
		this.replyHeaderLabel.TabIndex = 27;
		this.replyHeaderLabel.Text = StringLoader.Lookup(-1786511366);
		this.replyHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// decode1Label
		// 
		this.decode1Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.decode1Label.AutoSize = true;
		this.decode1Label.Location = new System.Drawing.Point(62, 443);
		this.decode1Label.Name = StringLoader.Lookup(-1786511423);
		this.decode1Label.Size = new System.Drawing.Size(47, 12);
		this.decode1Label.TabIndex = 28;
		this.decode1Label.Text = StringLoader.Lookup(-1786511398);
		// 
		// decode2Label
		// 
		this.decode2Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.decode2Label.AutoSize = true;
		this.decode2Label.Location = new System.Drawing.Point(62, 463);
		this.decode2Label.Name = StringLoader.Lookup(-1786512339);
		this.decode2Label.Size = new System.Drawing.Size(47, 12);
		this.decode2Label.TabIndex = 29;
		this.decode2Label.Text = StringLoader.Lookup(-1786512378);
		// 
		// decode3Label
		// 
		this.decode3Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.decode3Label.AutoSize = true;
		this.decode3Label.Location = new System.Drawing.Point(62, 483);
		this.decode3Label.Name = StringLoader.Lookup(-1786512375);
		this.decode3Label.Size = new System.Drawing.Size(47, 12);
		this.decode3Label.TabIndex = 30;
		this.decode3Label.Text = StringLoader.Lookup(-1786512286);
		// 
		// decode4Label
		// 
		this.decode4Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.decode4Label.AutoSize = true;
		this.decode4Label.Location = new System.Drawing.Point(62, 503);
		this.decode4Label.Name = StringLoader.Lookup(-1786512267);
		this.decode4Label.Size = new System.Drawing.Size(47, 12);
		this.decode4Label.TabIndex = 31;
		this.decode4Label.Text = StringLoader.Lookup(-1786512306);
		// 
		// decodeType1ComboBox
		// 
		this.decodeType1ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
		this.decodeType1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.decodeType1ComboBox.FormattingEnabled = true;
		this.decodeType1ComboBox.Location = new System.Drawing.Point(133, 442);
		this.decodeType1ComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.decodeType1ComboBox.Name = StringLoader.Lookup(-1786512303);
		this.decodeType1ComboBox.Size = new System.Drawing.Size(121, 20);
		this.decodeType1ComboBox.TabIndex = 32;
		this.decodeType1ComboBox.SelectedValueChanged += new System.EventHandler(this.DecodeTypeComboBox_SelectedValueChanged);
		// 
		// callType1ComboBox
		// 
		this.callType1ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
		this.callType1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.callType1ComboBox.FormattingEnabled = true;
		this.callType1ComboBox.Location = new System.Drawing.Point(278, 442);
		this.callType1ComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.callType1ComboBox.Name = StringLoader.Lookup(-1786512565);
		this.callType1ComboBox.Size = new System.Drawing.Size(107, 20);
		this.callType1ComboBox.TabIndex = 33;
		this.callType1ComboBox.SelectedIndexChanged += new System.EventHandler(this.CallTypeComboBox_SelectedIndexChanged);
		// 
		// decodeType2ComboBox
		// 
		this.decodeType2ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
		this.decodeType2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.decodeType2ComboBox.FormattingEnabled = true;
		this.decodeType2ComboBox.Location = new System.Drawing.Point(133, 462);
		this.decodeType2ComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.decodeType2ComboBox.Name = StringLoader.Lookup(-1786512215);
		this.decodeType2ComboBox.Size = new System.Drawing.Size(121, 20);
		this.decodeType2ComboBox.TabIndex = 34;
		this.decodeType2ComboBox.SelectedValueChanged += new System.EventHandler(this.DecodeTypeComboBox_SelectedValueChanged);
		// 
		// callType2ComboBox
		// 
		this.callType2ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
		this.callType2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.callType2ComboBox.FormattingEnabled = true;
		this.callType2ComboBox.Location = new System.Drawing.Point(278, 462);
		this.callType2ComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.callType2ComboBox.Name = StringLoader.Lookup(-1786512475);
		this.callType2ComboBox.Size = new System.Drawing.Size(107, 20);
		this.callType2ComboBox.TabIndex = 35;
		this.callType2ComboBox.SelectedIndexChanged += new System.EventHandler(this.CallTypeComboBox_SelectedIndexChanged);
		// 
		// decodeType3ComboBox
		// 
		this.decodeType3ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
		this.decodeType3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.decodeType3ComboBox.FormattingEnabled = true;
		this.decodeType3ComboBox.Location = new System.Drawing.Point(133, 482);
		this.decodeType3ComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.decodeType3ComboBox.Name = StringLoader.Lookup(-1786512255);
		this.decodeType3ComboBox.Size = new System.Drawing.Size(121, 20);
		this.decodeType3ComboBox.TabIndex = 36;
		this.decodeType3ComboBox.SelectedValueChanged += new System.EventHandler(this.DecodeTypeComboBox_SelectedValueChanged);
		// 
		// decodeType4ComboBox
		// 
		this.decodeType4ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
		this.decodeType4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.decodeType4ComboBox.FormattingEnabled = true;
		this.decodeType4ComboBox.Location = new System.Drawing.Point(133, 502);
		this.decodeType4ComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.decodeType4ComboBox.Name = StringLoader.Lookup(-1786512231);
		this.decodeType4ComboBox.Size = new System.Drawing.Size(121, 20);
		this.decodeType4ComboBox.TabIndex = 37;
		this.decodeType4ComboBox.SelectedValueChanged += new System.EventHandler(this.DecodeTypeComboBox_SelectedValueChanged);
		// 
		// callType3ComboBox
		// 
		this.callType3ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
		this.callType3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.callType3ComboBox.FormattingEnabled = true;
		this.callType3ComboBox.Location = new System.Drawing.Point(278, 482);
		this.callType3ComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.callType3ComboBox.Name = StringLoader.Lookup(-1786512449);
		this.callType3ComboBox.Size = new System.Drawing.Size(107, 20);
		this.callType3ComboBox.TabIndex = 38;
		this.callType3ComboBox.SelectedIndexChanged += new System.EventHandler(this.CallTypeComboBox_SelectedIndexChanged);
		// 
		// callType4ComboBox
		// 
		this.callType4ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
		this.callType4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.callType4ComboBox.FormattingEnabled = true;
		this.callType4ComboBox.Location = new System.Drawing.Point(278, 502);
		this.callType4ComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.callType4ComboBox.Name = StringLoader.Lookup(-1786512503);
		this.callType4ComboBox.Size = new System.Drawing.Size(107, 20);
		this.callType4ComboBox.TabIndex = 39;
		this.callType4ComboBox.SelectedIndexChanged += new System.EventHandler(this.CallTypeComboBox_SelectedIndexChanged);
		// 
		// reply1CheckBox
		// 
		this.reply1CheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
		this.reply1CheckBox.AutoSize = true;
		this.reply1CheckBox.Location = new System.Drawing.Point(426, 442);
		this.reply1CheckBox.Name = StringLoader.Lookup(-1786512143);
		this.reply1CheckBox.Size = new System.Drawing.Size(15, 14);
		this.reply1CheckBox.TabIndex = 40;
		this.reply1CheckBox.UseVisualStyleBackColor = true;
		// 
		// reply2CheckBox
		// 
		this.reply2CheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
		this.reply2CheckBox.AutoSize = true;
		this.reply2CheckBox.Location = new System.Drawing.Point(426, 462);
		this.reply2CheckBox.Name = StringLoader.Lookup(-1786512180);
		this.reply2CheckBox.Size = new System.Drawing.Size(15, 14);
		this.reply2CheckBox.TabIndex = 41;
		this.reply2CheckBox.UseVisualStyleBackColor = true;
		// 
		// reply3CheckBox
		// 
		this.reply3CheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
		this.reply3CheckBox.AutoSize = true;
		this.reply3CheckBox.Location = new System.Drawing.Point(426, 482);
		this.reply3CheckBox.Name = StringLoader.Lookup(-1786512165);
		this.reply3CheckBox.Size = new System.Drawing.Size(15, 14);
		this.reply3CheckBox.TabIndex = 42;
		this.reply3CheckBox.UseVisualStyleBackColor = true;
		// 
		// reply4CheckBox
		// 
		this.reply4CheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
		this.reply4CheckBox.AutoSize = true;
		this.reply4CheckBox.Location = new System.Drawing.Point(426, 502);
		this.reply4CheckBox.Name = StringLoader.Lookup(-1786512074);
		this.reply4CheckBox.Size = new System.Drawing.Size(15, 14);
		this.reply4CheckBox.TabIndex = 43;
		this.reply4CheckBox.UseVisualStyleBackColor = true;
		// 
		// TwoToneSettingsControl
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.mainTableLayoutPanel);
		this.Name = StringLoader.Lookup(-1786512123);
		this.Size = new System.Drawing.Size(503, 653);
		this.Load += new System.EventHandler(this.TwoToneSettingsControl_Load);
		this.Validated += new System.EventHandler(this.TwoToneSettingsControl_Validated);
		this.mainTableLayoutPanel.ResumeLayout(false);
		this.mainTableLayoutPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.preCarrierDurationUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.firstToneHoldTimeUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.secondToneHoldTimeUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.longToneHoldTimeUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.spaceToneIntervalUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.politeWaitTimeUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.toneAFrequencyUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.toneBFrequencyUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.toneCFrequencyUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.toneDFrequencyUpDown)).EndInit();
		this.ResumeLayout(false);
		
	}
	#endregion

	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
	private System.Windows.Forms.Label titleLabel;
	private System.Windows.Forms.Label nameLabel;
	private System.Windows.Forms.TextBox nameTextBox;
	private System.Windows.Forms.Label preCarrierDurationLabel;
	private BFDX.Windows.Forms.ExNumericUpDown preCarrierDurationUpDown;
	private System.Windows.Forms.Label firstToneHoldTimeLabel;
	private BFDX.Windows.Forms.ExNumericUpDown firstToneHoldTimeUpDown;
	private System.Windows.Forms.Label secondToneHoldTimeLabel;
	private BFDX.Windows.Forms.ExNumericUpDown secondToneHoldTimeUpDown;
	private System.Windows.Forms.Label longToneHoldTimeLabel;
	private BFDX.Windows.Forms.ExNumericUpDown longToneHoldTimeUpDown;
	private System.Windows.Forms.Label spaceToneIntervalLabel;
	private BFDX.Windows.Forms.ExNumericUpDown spaceToneIntervalUpDown;
	private System.Windows.Forms.Label politeControlLabel;
	private System.Windows.Forms.Label politeWaitTimeLabel;
	/// <summary>
	/// Shows one decimal place, steps by 10 up to 500; SaveSettings casts its value to ushort.
	/// </summary>
	private BFDX.Windows.Forms.ExNumericUpDown politeWaitTimeUpDown;
	private System.Windows.Forms.CheckBox idleAckCheckBox;
	private System.Windows.Forms.Label toneAFrequencyLabel;
	/// <summary>
	/// The four frequency boxes show one decimal place, step by 0.1 and accept 288 to 3000; the
	/// stored ushort is converted to and from this with a factor of 10.
	/// </summary>
	private BFDX.Windows.Forms.ExNumericUpDown toneAFrequencyUpDown;
	private System.Windows.Forms.Label toneBFrequencyLabel;
	private BFDX.Windows.Forms.ExNumericUpDown toneBFrequencyUpDown;
	private System.Windows.Forms.Label toneCFrequencyLabel;
	private BFDX.Windows.Forms.ExNumericUpDown toneCFrequencyUpDown;
	private System.Windows.Forms.Label toneDFrequencyLabel;
	private BFDX.Windows.Forms.ExNumericUpDown toneDFrequencyUpDown;
	private System.Windows.Forms.Label decodeTypeHeaderLabel;
	private System.Windows.Forms.Label callTypeHeaderLabel;
	private System.Windows.Forms.Label replyHeaderLabel;
	private System.Windows.Forms.Label decode1Label;
	private System.Windows.Forms.Label decode2Label;
	private System.Windows.Forms.Label decode3Label;
	private System.Windows.Forms.Label decode4Label;
	/// <summary>
	/// Decode-type and call-type boxes use DropDownList, so the user can only pick items from the
	/// bound list.
	/// </summary>
	private System.Windows.Forms.ComboBox decodeType1ComboBox;
	private System.Windows.Forms.ComboBox callType1ComboBox;
	private System.Windows.Forms.ComboBox decodeType2ComboBox;
	private System.Windows.Forms.ComboBox callType2ComboBox;
	private System.Windows.Forms.ComboBox decodeType3ComboBox;
	private System.Windows.Forms.ComboBox decodeType4ComboBox;
	private System.Windows.Forms.ComboBox callType3ComboBox;
	private System.Windows.Forms.ComboBox callType4ComboBox;
	/// <summary>
	/// Enabled state is driven by the decode and call-type handlers; Checked is saved as 0 or 1 in
	/// ulReply.
	/// </summary>
	private System.Windows.Forms.CheckBox reply1CheckBox;
	private System.Windows.Forms.CheckBox reply2CheckBox;
	private System.Windows.Forms.CheckBox reply3CheckBox;
	private System.Windows.Forms.CheckBox reply4CheckBox;
}
