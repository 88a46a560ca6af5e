/*
 * Hosts an editor that shows one five-tone decode definition record and writes the user's edits
 * back into the parent form's shared list. On Load it fills the captions, binds the combo boxes,
 * then copies the record's fields into the controls. While the user edits, key filtering,
 * focus-loss checks and selection handlers keep the three sequence rows consistent. When the whole
 * control is validated, SaveData copies the controls back into the record and replaces the entry
 * with the same ucParaId in the DeviceTreeForm context. The control must be hosted in a
 * DeviceTreeForm, because several methods cast ParentForm to that type.
 */
using System;
using System.Windows.Forms;

using DM037_V2.Model;

using JALBETIX_Common;

public sealed class FiveToneDecodeEditor : UserControl
{
	#region Private Variables

	/// <summary>
	/// Passed as the owner window when LostFocus_DecodeSequence shows its empty-sequence error.
	/// </summary>
	Form ownerForm; //父窗体

	/// <summary>
	/// Supplies the ASCII decode/encode helpers, invalid-character lists and, through its static
	/// DisplayTexts, every caption set in SetControlText.
	/// </summary>
	readonly CodeplugManager codeplugManager = new CodeplugManager();
	readonly RadioProgrammer radioProgrammer = new RadioProgrammer();
	/// <summary>
	/// Builds the item lists bound to every combo box; each list is read through its "Text" and
	/// "Key" members.
	/// </summary>
	readonly ParameterListBuilder listBuilder = new ParameterListBuilder();

	/// <summary>
	/// The record being edited; LoadDecodeDef replaces it and SaveData writes every field back into
	/// it before pushing it to the context list.
	/// </summary>
	DBT_5TONE_DECODE_DEF decodeDef = new DBT_5TONE_DECODE_DEF();
	/// <summary>
	/// Holds the decode type as a string; it is updated on load and on each decode type change.
	/// </summary>
	string lastDecodeType = String.Empty;
	#endregion

	/// <summary>
	/// 构造函数
	/// </summary>
	public FiveToneDecodeEditor(Form owner, DBT_5TONE_DECODE_DEF definition)
	{
		ownerForm = owner;
		decodeDef = definition;
		InitializeComponent();
	}

	#region Event Handlers

	/// <summary>
	/// Order matters: data sources must be bound before LoadDecodeDef sets SelectedValue, or the
	/// stored values would find no matching item.
	/// </summary>
	void FiveToneDecodeEditor_Load(object sender, EventArgs e)
	{
		SetControlText();
		InitializeDataSource();
		LoadDecodeDef(decodeDef);
		SetControl();
	}

	//设置控件显隐
	void SetControl()
	{
		// The call-acknowledge checkbox stays hidden, yet LoadDecodeDef and SaveData still load
		// and store its state.
		chkCallAckEnable.Visible = false;
	}

	//设置控件文本
	void SetControlText()
	{
		lblDecodeType.Text = CodeplugManager.DisplayTexts["0x422"];
		lblAlarmMode.Text = CodeplugManager.DisplayTexts["0x423"];
		chkAutoReset.Text = CodeplugManager.DisplayTexts["0x427"];
		chkCallAckEnable.Text = CodeplugManager.DisplayTexts["0x428"];

		lblDecodeSequenceSetting.Text = CodeplugManager.DisplayTexts["0x409"];
		lblSeqOneType.Text = CodeplugManager.DisplayTexts["0x40A"];
		lblSeqOne.Text = CodeplugManager.DisplayTexts["0x411"];
		lblPendingA.Text = CodeplugManager.DisplayTexts["0x418"];

		lblDecodeFirstSequence.Text = CodeplugManager.DisplayTexts["0x415"];

		lblSeqTwoType.Text = CodeplugManager.DisplayTexts["0x41E"];
		lblSeqTwo.Text = CodeplugManager.DisplayTexts["0x41F"];
		lblPendingB.Text = CodeplugManager.DisplayTexts["0x418"];

		lblDecodeSecondSequence.Text = CodeplugManager.DisplayTexts["0x420"];

		lblSeqThreeType.Text = CodeplugManager.DisplayTexts["0x429"];
		lblSeqThree.Text = CodeplugManager.DisplayTexts["0x42A"];
		lblPendingC.Text = CodeplugManager.DisplayTexts["0x418"];
		lblDecodeThirdSequence.Text = CodeplugManager.DisplayTexts["0x42C"];
	}

	//初始化下拉框数据源
	void InitializeDataSource()
	{
		// Each sequence editor is set up for five-tone before LoadDecodeDef hands it a group
		// value.
		decodeSeqOneEditor.Initialize(RadioConstants.ToneKind.FiveTone);
		decodeSeqTwoEditor.Initialize(RadioConstants.ToneKind.FiveTone);
		decodeSeqThreeEditor.Initialize(RadioConstants.ToneKind.FiveTone);

		cbDecodeType.DisplayMember = "Text";
		cbDecodeType.ValueMember = "Key";
		cbDecodeType.DataSource = listBuilder.BuildDefaultItems();

		// Binds the alarm list in alarm mode, which selects index 1.
		BindAutoAckCombo(true);

		cbSeqOneType.DisplayMember = cbSeqTwoType.DisplayMember = cbSeqThreeType.DisplayMember = "Text";
		cbSeqOneType.ValueMember = cbSeqTwoType.ValueMember = cbSeqThreeType.ValueMember = "Key";
		// The first sequence type list is built with false and the other two with true, so their
		// item sets can differ.
		cbSeqOneType.DataSource = listBuilder.BuildItems(false);
		cbSeqTwoType.DataSource = listBuilder.BuildItems(true);
		cbSeqThreeType.DataSource = listBuilder.BuildItems(true);
	}

	/// <summary>
	/// 更新下拉菜单ComboBox
	/// </summary>
	/// <param name="isAlarmMode">是否是警报数据模式</param>
	public void BindAutoAckCombo(bool isAlarmMode)
	{
		cbAlarmMode.DisplayMember = "Text";
		cbAlarmMode.ValueMember = "Key";

		// The list comes from the parent DeviceTreeForm's Context, so this only works once the
		// control is on that form. Because DataSource is replaced, any earlier selection is lost.
		cbAlarmMode.DataSource = listBuilder.BuildParaItems(((DeviceTreeForm)this.ParentForm).Context, isAlarmMode);

		// 更改下拉框状态
		if (isAlarmMode)
		{
			// SelectedIndex 1 needs a list of at least two items; a shorter list makes the
			// ComboBox throw.
			cbAlarmMode.SelectedIndex = 1;
		}
		else
		{
			cbAlarmMode.SelectedIndex = 0;
		}
	}

	//设置数据源
	public void LoadDecodeDef(DBT_5TONE_DECODE_DEF definition)
	{
		decodeDef = definition;

		// The caption shows the zero-based ucParaId plus one, so ucParaId 0 is titled with 1.
		this.lblTitle.Text = CodeplugManager.DisplayTexts["0x41D"] + (decodeDef.ucParaId + 1).ToString();

		// Setting SelectedValue raises cbDecodeType_SelectedValueChanged, which can change
		// cbAlarmMode and chkAutoReset. The record's values for those are assigned below, after
		// it, so the stored values win.
		cbDecodeType.SelectedValue = decodeDef.ucDecodeType.ToString();
		// A stored value with no matching item leaves SelectedValue null, so the first item is
		// chosen instead.
		if (cbDecodeType.SelectedValue == null)
		{
			cbDecodeType.SelectedIndex = 0;
		}

		lastDecodeType = decodeDef.ucDecodeType.ToString();

		chkAutoReset.Checked = (decodeDef.ucAutoResetEnable == 1);
		chkCallAckEnable.Checked = (decodeDef.ucCallAckEnable == 1);
		cbAlarmMode.SelectedValue = decodeDef.ucAutoAckId.ToString();

		cbSeqOneType.SelectedValue = decodeDef.ucSeqOneType.ToString();

		if (cbSeqOneType.SelectedValue == null)
		{
			cbSeqOneType.SelectedIndex = 0;
		}
		// The byte field is turned into text and stripped of characters the codeplug helper treats
		// as invalid.
		txtDecodeSeqOne.Text = codeplugManager.RemoveInvalidChars(codeplugManager.DecodeAsciiString(decodeDef.ucDecodeSeqOne));
		// Running the leave check here sizes the editor to the loaded text and replaces empty text
		// before the group is applied.
		Leave_DecodeSequence(txtDecodeSeqOne, null);
		decodeSeqOneEditor.SetGroup(decodeDef.ucGroupSeqOne, 0);

		cbSeqTwoType.SelectedValue = decodeDef.ucSeqTwoType.ToString();
		if (cbSeqTwoType.SelectedValue == null)
		{
			cbSeqTwoType.SelectedIndex = 0;
		}
		txtDecodeSeqTwo.Text = codeplugManager.RemoveInvalidChars(codeplugManager.DecodeAsciiString(decodeDef.ucDecodeSeqTwo));
		Leave_DecodeSequence(txtDecodeSeqTwo, null);
		decodeSeqTwoEditor.SetGroup(decodeDef.ucGroupSeqTwo, 0);

		cbSeqThreeType.SelectedValue = decodeDef.ucSeqThreeType.ToString();
		if (cbSeqThreeType.SelectedValue == null)
		{
			cbSeqThreeType.SelectedIndex = 0;
		}
		txtDecodeSeqThree.Text = codeplugManager.RemoveInvalidChars(codeplugManager.DecodeAsciiString(decodeDef.ucDecodeSeqThree));
		Leave_DecodeSequence(txtDecodeSeqThree, null);
		decodeSeqThreeEditor.SetGroup(decodeDef.ucGroupSeqThree, 0);
	}

	//保存数据
	void SaveData()
	{
		//基本信息

		decodeDef.ucDecodeType = (Byte)Int32.Parse(cbDecodeType.SelectedValue.ToString());
		// Combo values are string keys, so each is parsed to Int32 and then truncated to a byte.
		decodeDef.ucAutoAckId = (Byte)Int32.Parse(cbAlarmMode.SelectedValue.ToString());
		decodeDef.ucAutoResetEnable = (Byte)(chkAutoReset.Checked ? 1 : 0);
		decodeDef.ucCallAckEnable = (Byte)(chkCallAckEnable.Checked ? 1 : 0);

		//第一段数据

		decodeDef.ucSeqOneType = (Byte)Int32.Parse(cbSeqOneType.SelectedValue.ToString());

		// A trimmed sequence shorter than five characters stores group 0; otherwise the first byte
		// from the editor is kept. For example, "1234" gives 0 and "12345" gives GetGroup()[0].
		Int32 iLen = 0;
		String strTemp = txtDecodeSeqOne.Text.Trim();
		iLen = strTemp.Length;
		if (iLen < 5)
		{
			decodeDef.ucGroupSeqOne = 0;
		}
		else
		{
			decodeDef.ucGroupSeqOne = decodeSeqOneEditor.GetGroup()[0];
		}
		// The text is packed into a fixed 8-byte field; the text box MaxLength of 8 limits what
		// the user can type.
		decodeDef.ucDecodeSeqOne = codeplugManager.EncodeAsciiFixed(strTemp, 8);

		//第二段数据

		decodeDef.ucSeqTwoType = (Byte)Int32.Parse(cbSeqTwoType.SelectedValue.ToString());

		iLen = 0;
		strTemp = txtDecodeSeqTwo.Text.Trim();
		iLen = strTemp.Length;
		if (iLen < 5)
		{
			decodeDef.ucGroupSeqTwo = 0;
		}
		else
		{
			decodeDef.ucGroupSeqTwo = decodeSeqTwoEditor.GetGroup()[0];
		}
		decodeDef.ucDecodeSeqTwo = codeplugManager.EncodeAsciiFixed(strTemp, 8);

		//第三段数据

		decodeDef.ucSeqThreeType = (Byte)Int32.Parse(cbSeqThreeType.SelectedValue.ToString());

		iLen = 0;
		strTemp = txtDecodeSeqThree.Text.Trim();
		iLen = strTemp.Length;
		if (iLen < 5)
		{
			decodeDef.ucGroupSeqThree = 0;
		}
		else
		{
			decodeDef.ucGroupSeqThree = decodeSeqThreeEditor.GetGroup()[0];
		}
		decodeDef.ucDecodeSeqThree = codeplugManager.EncodeAsciiFixed(strTemp, 8);
		// 更新主结构体数据
		for (Int32 i = 0; i < ((DeviceTreeForm)this.ParentForm).Context.GetFiveToneDecodeDefs().Count; i++)
		{
			// Only the first context entry with the same ucParaId is replaced. If none matches,
			// the list is left unchanged, but the tree node below is still updated.
			if (decodeDef.ucParaId == ((DeviceTreeForm)this.ParentForm).Context.GetFiveToneDecodeDefs()[i].ucParaId)
			{
				((DeviceTreeForm)this.ParentForm).Context.GetFiveToneDecodeDefs()[i] = decodeDef;
				break;
			}
		}
		((DeviceTreeForm)this.ParentForm).SetNodeTag(null, this.Name + StringLoader.Lookup(-1786553434) + decodeDef.ucParaId.ToString(), decodeDef);
	}

	//输入框限制和格式控制
	void KeyPress_DecodeSequence(object sender, KeyPressEventArgs e)
	{
		// Only letters, digits and backspace get through; any other key is swallowed by setting
		// Handled.
		if (!char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != (Char)System.Windows.Forms.Keys.Back)
		{
			e.Handled = true;
		}
		else
		{
			if (e.KeyChar == (Char)System.Windows.Forms.Keys.Back)
			{
				return;
			}
			if (char.IsLower(e.KeyChar))
			{
				// Lowercase input is rewritten to uppercase before the invalid-character check, so
				// 'a' is tested and entered as 'A'.
				e.KeyChar = e.KeyChar.ToString().ToUpper().ToCharArray()[0];
			}
			// Any character in the five-tone invalid set is rejected even if it is a letter or
			// digit.
			if (this.codeplugManager.GetInvalidCharacters(RadioConstants.ToneKind.FiveTone).IndexOf(e.KeyChar) >= 0)
			{
				e.Handled = true;
			}
		}
	}

	//检查解码序列
	void Leave_DecodeSequence(object sender, EventArgs e)
	{
		// The sender must be a TextBox; LoadDecodeDef calls this directly with a null EventArgs.
		TextBox textBox = (TextBox)sender;
		// The empty-text check runs first, so the length below is taken after any fill-in.
		LostFocus_DecodeSequence(sender, null);

		Int32 iLen = textBox.Text.Trim().Length;

		// Text boxes are matched by the Name strings set in InitializeComponent; any name other
		// than the first two falls through to the third editor.
		if (textBox.Name == "cl-package/idd.defaultPackage-ctl_DecodeSeqOne")
		{
			this.decodeSeqOneEditor.SetSequenceLength(iLen);
		}
		else if (textBox.Name == "cl-package/idd.defaultPackage-ctl_DecodeSeqTwo")
		{
			this.decodeSeqTwoEditor.SetSequenceLength(iLen);
		}
		else
		{
			this.decodeSeqThreeEditor.SetSequenceLength(iLen);
		}
	}

	//获得输入焦点
	void TablePanel_Click(object sender, EventArgs e)
	{
		// Moving focus to the panel means a text box being edited gets its Leave event.
		this.tablePanel.Select();
	}

	//保存用户设置数据
	void FiveToneDecodeEditor_Validated(object sender, EventArgs e)
	{
		// Runs after the whole user control passes validation, which is the only place SaveData is
		// called.
		SaveData();
	}

	//获得输入焦点
	void Control_Click(object sender, EventArgs e)
	{
		// Shared click handler for the pending labels and sequence editors; it moves focus to the
		// panel just as a panel click does.
		this.tablePanel.Select();
	}

	//组合框选择项变化
	void SeqType_SelectedValueChanged(object sender, EventArgs e)
	{
		ListItem selectItem = null;

		ComboBox comboBox = (ComboBox)sender;

		selectItem = comboBox.SelectedItem as ListItem;

		if (selectItem == null)
		{
			return;
		}

		if (comboBox == cbSeqOneType)
		{
			// Key "255" marks a sequence as unused, so its text box and group editor are disabled.
			if (selectItem.Key == 255.ToString())
			{
				txtDecodeSeqOne.Enabled = false;
				decodeSeqOneEditor.Enabled = false;
			}
			else
			{
				txtDecodeSeqOne.Enabled = true;
				decodeSeqOneEditor.Enabled = true;
			}
		}
		else if (comboBox == cbSeqTwoType)
		{
			if (selectItem.Key == 255.ToString())
			{
				txtDecodeSeqTwo.Enabled = false;
				decodeSeqTwoEditor.Enabled = false;
				// Disabling sequence two forces sequence three to "255" as well. That assignment
				// raises this handler again for cbSeqThreeType, which disables its text and
				// editor.
				cbSeqThreeType.SelectedValue = 255.ToString();
				cbSeqThreeType.Enabled = false;
			}
			else
			{
				txtDecodeSeqTwo.Enabled = true;
				decodeSeqTwoEditor.Enabled = true;
				cbSeqThreeType.Enabled = true;
				// When sequence two is turned back on, re-running the handler for cbSeqThreeType
				// restores its row from whatever it currently selects.
				this.SeqType_SelectedValueChanged(cbSeqThreeType, null);
			}
		}
		else if (comboBox == cbSeqThreeType)
		{
			if (selectItem.Key == 255.ToString())
			{
				txtDecodeSeqThree.Enabled = false;
				decodeSeqThreeEditor.Enabled = false;
			}
			else
			{
				txtDecodeSeqThree.Enabled = true;
				decodeSeqThreeEditor.Enabled = true;
			}
		}
	}

	//文本输入框失去焦点
	void LostFocus_DecodeSequence(object sender, EventArgs e)
	{
		TextBox textBox = (TextBox)sender;
		String strCtrlName = String.Empty;

		if (textBox.Name == "cl-package/idd.defaultPackage-ctl_DecodeSeqOne")
		{
			strCtrlName = CodeplugManager.DisplayTexts["0x411"];
		}
		else if (textBox.Name == "cl-package/idd.defaultPackage-ctl_DecodeSeqTwo")
		{
			strCtrlName = CodeplugManager.DisplayTexts["0x41F"];
		}
		else if (textBox.Name == "cl-package/idd.defaultPackage-ctl_DecodeSeqThree")
		{
			strCtrlName = CodeplugManager.DisplayTexts["0x42A"];
		}

		// Empty or whitespace-only text shows an error naming the field, then is replaced with
		// "FFFFFFFFFF".
		if (textBox.Text.Trim() == String.Empty)
		{
			radioProgrammer.ShowErrorMessage(ownerForm, strCtrlName);

			textBox.Text = "FFFFFFFFFF";
		}
	}

	//解码方式
	void cbDecodeType_SelectedValueChanged(object sender, EventArgs e)
	{
		if (this.cbDecodeType.SelectedValue != null)
		{
			String strTemp = cbDecodeType.SelectedValue.ToString();

			// The alarm list is rebound, and its selection reset, on every decode type change
			// before the branches below adjust it.
			BindAutoAckCombo(true);

			lastDecodeType = strTemp;

			if (!String.IsNullOrEmpty(strTemp))
			{
				// The decode type keys are compared with strings fetched from StringLoader at run
				// time, and each group sets its own alarm mode index and auto-reset state.
				if (strTemp == StringLoader.Lookup(-1786554569)
					|| strTemp == StringLoader.Lookup(-1786554622)
					|| strTemp == StringLoader.Lookup(-1786569662))
				{
					cbAlarmMode.Enabled = true;
					cbAlarmMode.SelectedIndex = 0;
					chkAutoReset.Checked = true;
					chkAutoReset.Enabled = true;
				}
				else if (strTemp == StringLoader.Lookup(-1786554462)
					|| strTemp == StringLoader.Lookup(-1786554447)
					|| strTemp == StringLoader.Lookup(-1786558484))
				{
					cbAlarmMode.Enabled = true;
					cbAlarmMode.SelectedIndex = 0;
					chkAutoReset.Checked = false;
					chkAutoReset.Enabled = false;
				}
				else if (strTemp == StringLoader.Lookup(-1786558476))
				{
					cbAlarmMode.Enabled = true;
					cbAlarmMode.SelectedIndex = 1;
					chkAutoReset.Checked = false;
					chkAutoReset.Enabled = false;
				}
				else if (strTemp == StringLoader.Lookup(-1786569654))
				{
					// This type alone disables the alarm mode combo.
					cbAlarmMode.Enabled = false;
					cbAlarmMode.SelectedIndex = 0;
					chkAutoReset.Checked = false;
					chkAutoReset.Enabled = false;
				}
				else
				{
					// Types not matched above only re-enable the checkboxes and leave their
					// checked state and the alarm selection as BindAutoAckCombo set them.
					chkCallAckEnable.Enabled = true;
					chkAutoReset.Enabled = true;
				}
			}
		}
	}
	#endregion Event Handlers

	#region Component Designer generated code

	private System.ComponentModel.IContainer components;

	protected override void Dispose(bool disposing)
	{
		// Releases designer-owned components only on an explicit dispose, then lets the base class
		// free the control's handles.
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Lays out a four-column, 25-row table docked over the control. It also wires the Load and
	/// Validated handlers, the focus handlers, the key and leave handlers of the three sequence
	/// text boxes, and the selection handlers of the combo boxes.
	/// </summary>
	private void InitializeComponent()
	{
		tablePanel = new System.Windows.Forms.TableLayoutPanel();
		lblTitle = new System.Windows.Forms.Label();
		lblDecodeType = new System.Windows.Forms.Label();
		cbDecodeType = new System.Windows.Forms.ComboBox();
		lblAlarmMode = new System.Windows.Forms.Label();
		cbAlarmMode = new System.Windows.Forms.ComboBox();
		chkAutoReset = new System.Windows.Forms.CheckBox();
		chkCallAckEnable = new System.Windows.Forms.CheckBox();
		lblDecodeSequenceSetting = new System.Windows.Forms.Label();
		lblSeqOneType = new System.Windows.Forms.Label();
		cbSeqOneType = new System.Windows.Forms.ComboBox();
		lblSeqOne = new System.Windows.Forms.Label();
		txtDecodeSeqOne = new System.Windows.Forms.TextBox();
		lblSeqTwoType = new System.Windows.Forms.Label();
		cbSeqTwoType = new System.Windows.Forms.ComboBox();
		lblSeqTwo = new System.Windows.Forms.Label();
		txtDecodeSeqTwo = new System.Windows.Forms.TextBox();
		lblSeqThreeType = new System.Windows.Forms.Label();
		cbSeqThreeType = new System.Windows.Forms.ComboBox();
		lblSeqThree = new System.Windows.Forms.Label();
		txtDecodeSeqThree = new System.Windows.Forms.TextBox();
		lblPendingA = new System.Windows.Forms.Label();
		lblPendingB = new System.Windows.Forms.Label();
		lblPendingC = new System.Windows.Forms.Label();
		lblDecodeFirstSequence = new System.Windows.Forms.Label();
		decodeSeqOneEditor = new DecodeDefinitionEditor();
		decodeSeqTwoEditor = new DecodeDefinitionEditor();
		decodeSeqThreeEditor = new DecodeDefinitionEditor();
		lblDecodeSecondSequence = new System.Windows.Forms.Label();
		lblDecodeThirdSequence = new System.Windows.Forms.Label();
		this.tablePanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// tablePanel
		// 
		this.tablePanel.ColumnCount = 4;
		this.tablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
		this.tablePanel.Controls.Add(this.lblTitle, 0, 0);
		this.tablePanel.Controls.Add(this.lblDecodeType, 1, 2);
		this.tablePanel.Controls.Add(this.cbDecodeType, 2, 2);
		this.tablePanel.Controls.Add(this.lblAlarmMode, 1, 3);
		this.tablePanel.Controls.Add(this.cbAlarmMode, 2, 3);
		this.tablePanel.Controls.Add(this.chkAutoReset, 1, 4);
		this.tablePanel.Controls.Add(this.chkCallAckEnable, 1, 5);
		this.tablePanel.Controls.Add(this.lblDecodeSequenceSetting, 1, 7);
		this.tablePanel.Controls.Add(this.lblSeqOneType, 1, 8);
		this.tablePanel.Controls.Add(this.cbSeqOneType, 2, 8);
		this.tablePanel.Controls.Add(this.lblSeqOne, 1, 9);
		this.tablePanel.Controls.Add(this.txtDecodeSeqOne, 2, 9);
		this.tablePanel.Controls.Add(this.lblSeqTwoType, 1, 13);
		this.tablePanel.Controls.Add(this.cbSeqTwoType, 2, 13);
		this.tablePanel.Controls.Add(this.lblSeqTwo, 1, 14);
		this.tablePanel.Controls.Add(this.txtDecodeSeqTwo, 2, 14);
		this.tablePanel.Controls.Add(this.lblSeqThreeType, 1, 18);
		this.tablePanel.Controls.Add(this.cbSeqThreeType, 2, 18);
		this.tablePanel.Controls.Add(this.lblSeqThree, 1, 19);
		this.tablePanel.Controls.Add(this.txtDecodeSeqThree, 2, 19);
		this.tablePanel.Controls.Add(this.lblPendingA, 1, 10);
		this.tablePanel.Controls.Add(this.lblPendingB, 1, 15);
		this.tablePanel.Controls.Add(this.lblPendingC, 1, 20);
		this.tablePanel.Controls.Add(this.lblDecodeFirstSequence, 1, 11);
		this.tablePanel.Controls.Add(this.decodeSeqOneEditor, 2, 11);
		this.tablePanel.Controls.Add(this.decodeSeqTwoEditor, 2, 16);
		this.tablePanel.Controls.Add(this.decodeSeqThreeEditor, 2, 21);
		this.tablePanel.Controls.Add(this.lblDecodeSecondSequence, 1, 16);
		this.tablePanel.Controls.Add(this.lblDecodeThirdSequence, 1, 21);
		this.tablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tablePanel.Location = new System.Drawing.Point(0, 0);
		this.tablePanel.Name = "cl-package/idd.defaultPackage-ctl_TablePanel";
		this.tablePanel.RowCount = 25;
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tablePanel.Size = new System.Drawing.Size(489, 680);
		this.tablePanel.TabIndex = 0;
		this.tablePanel.Click += new System.EventHandler(this.TablePanel_Click);
		// 
		// lblTitle
		// 
		this.lblTitle.AutoSize = true;
		this.lblTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
		this.tablePanel.SetColumnSpan(this.lblTitle, 4);
		this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lblTitle.Font = new System.Drawing.Font("Microsoft YaHei", 15.75F, System.Drawing.FontStyle.Bold);
		this.lblTitle.Location = new System.Drawing.Point(0, 0);
		this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
		this.lblTitle.Name = "cl-package/idd.defaultPackage-ctl_lblCommonSetting";
		this.lblTitle.Size = new System.Drawing.Size(489, 25);
		this.lblTitle.TabIndex = 0;
		this.lblTitle.Text = "通用设置";
		this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblDecodeType
		// 
		this.lblDecodeType.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lblDecodeType.AutoSize = true;
		this.lblDecodeType.Location = new System.Drawing.Point(176, 50);
		this.lblDecodeType.Name = "cl-package/idd.defaultPackage-ctl_lblDecodeType";
		this.lblDecodeType.Size = new System.Drawing.Size(65, 12);
		this.lblDecodeType.TabIndex = 1;
		this.lblDecodeType.Text = "解码方式：";
		// 
		// cbDecodeType
		// 
		this.cbDecodeType.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.cbDecodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbDecodeType.FormattingEnabled = true;
		this.cbDecodeType.Location = new System.Drawing.Point(249, 48);
		this.cbDecodeType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.cbDecodeType.Name = "cl-package/idd.defaultPackage-ctl_cbDecodeType";
		this.cbDecodeType.Size = new System.Drawing.Size(121, 20);
		this.cbDecodeType.TabIndex = 2;
		this.cbDecodeType.SelectedValueChanged += new System.EventHandler(this.cbDecodeType_SelectedValueChanged);
		// 
		// lblAlarmMode
		// 
		this.lblAlarmMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lblAlarmMode.AutoSize = true;
		this.lblAlarmMode.Location = new System.Drawing.Point(176, 73);
		this.lblAlarmMode.Name = "cl-package/idd.defaultPackage-ctl_lblAlarmMode";
		this.lblAlarmMode.Size = new System.Drawing.Size(65, 12);
		this.lblAlarmMode.TabIndex = 3;
		this.lblAlarmMode.Text = "报警模式：";
		// 
		// cbAlarmMode
		// 
		this.cbAlarmMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.cbAlarmMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbAlarmMode.FormattingEnabled = true;
		this.cbAlarmMode.Location = new System.Drawing.Point(249, 71);
		this.cbAlarmMode.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.cbAlarmMode.Name = "cl-package/idd.defaultPackage-ctl_cbAlarmMode";
		this.cbAlarmMode.Size = new System.Drawing.Size(121, 20);
		this.cbAlarmMode.TabIndex = 4;
		// 
		// chkAutoReset
		// 
		this.chkAutoReset.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.chkAutoReset.AutoSize = true;
		this.chkAutoReset.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.chkAutoReset.Location = new System.Drawing.Point(133, 94);
		this.chkAutoReset.Name = "cl-package/idd.defaultPackage-ctl_chkAutoReset";
		this.chkAutoReset.Size = new System.Drawing.Size(108, 16);
		this.chkAutoReset.TabIndex = 5;
		this.chkAutoReset.Text = "接收后是否自动恢复：";
		this.chkAutoReset.UseVisualStyleBackColor = true;
		// 
		// chkCallAckEnable
		// 
		this.chkCallAckEnable.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.chkCallAckEnable.AutoSize = true;
		this.chkCallAckEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.chkCallAckEnable.Location = new System.Drawing.Point(133, 116);
		this.chkCallAckEnable.Name = "cl-package/idd.defaultPackage-ctl_chkCallAckEnable";
		this.chkCallAckEnable.Size = new System.Drawing.Size(108, 16);
		this.chkCallAckEnable.TabIndex = 6;
		this.chkCallAckEnable.Text = "是否启用副呼应答：";
		this.chkCallAckEnable.UseVisualStyleBackColor = true;
		// 
		// lblDecodeSequenceSetting
		// 
		this.lblDecodeSequenceSetting.AutoSize = true;
		this.lblDecodeSequenceSetting.BackColor = System.Drawing.SystemColors.ActiveBorder;
		this.tablePanel.SetColumnSpan(this.lblDecodeSequenceSetting, 2);
		this.lblDecodeSequenceSetting.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lblDecodeSequenceSetting.Location = new System.Drawing.Point(20, 155);
		this.lblDecodeSequenceSetting.Margin = new System.Windows.Forms.Padding(0);
		this.lblDecodeSequenceSetting.Name = "cl-package/idd.defaultPackage-ctl_lblDecodeSequenceSetting";
		this.lblDecodeSequenceSetting.Size = new System.Drawing.Size(448, 20);
		this.lblDecodeSequenceSetting.TabIndex = 7;
		this.lblDecodeSequenceSetting.Text = "解码序列设置";
		this.lblDecodeSequenceSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblSeqOneType
		// 
		this.lblSeqOneType.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lblSeqOneType.AutoSize = true;
		this.lblSeqOneType.Location = new System.Drawing.Point(170, 180);
		this.lblSeqOneType.Name = "cl-package/idd.defaultPackage-ctl_lblSeqOneType";
		this.lblSeqOneType.Size = new System.Drawing.Size(71, 12);
		this.lblSeqOneType.TabIndex = 8;
		this.lblSeqOneType.Text = "第一段数据：";
		// 
		// cbSeqOneType
		// 
		this.cbSeqOneType.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.cbSeqOneType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbSeqOneType.FormattingEnabled = true;
		this.cbSeqOneType.Location = new System.Drawing.Point(249, 178);
		this.cbSeqOneType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.cbSeqOneType.Name = "cl-package/idd.defaultPackage-ctl_cbSeqOneType";
		this.cbSeqOneType.Size = new System.Drawing.Size(121, 20);
		this.cbSeqOneType.TabIndex = 9;
		this.cbSeqOneType.SelectedValueChanged += new System.EventHandler(this.SeqType_SelectedValueChanged);
		// 
		// lblSeqOne
		// 
		this.lblSeqOne.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lblSeqOne.AutoSize = true;
		this.lblSeqOne.Location = new System.Drawing.Point(116, 204);
		this.lblSeqOne.Name = "cl-package/idd.defaultPackage-ctl_lblSeqOne";
		this.lblSeqOne.Size = new System.Drawing.Size(125, 12);
		this.lblSeqOne.TabIndex = 10;
		this.lblSeqOne.Text = "前50个(1B-32C占位):";
		// 
		// txtDecodeSeqOne
		// 
		this.txtDecodeSeqOne.Location = new System.Drawing.Point(249, 201);
		this.txtDecodeSeqOne.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.txtDecodeSeqOne.MaxLength = 8;
		this.txtDecodeSeqOne.Name = "cl-package/idd.defaultPackage-ctl_DecodeSeqOne";
		this.txtDecodeSeqOne.Size = new System.Drawing.Size(121, 21);
		this.txtDecodeSeqOne.TabIndex = 11;
		this.txtDecodeSeqOne.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_DecodeSequence);
		this.txtDecodeSeqOne.Leave += new System.EventHandler(this.Leave_DecodeSequence);
		// 
		// lblSeqTwoType
		// 
		this.lblSeqTwoType.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lblSeqTwoType.AutoSize = true;
		this.lblSeqTwoType.Location = new System.Drawing.Point(170, 310);
		this.lblSeqTwoType.Name = "cl-package/idd.defaultPackage-ctl_lblSeqTwoType";
		this.lblSeqTwoType.Size = new System.Drawing.Size(71, 12);
		this.lblSeqTwoType.TabIndex = 12;
		this.lblSeqTwoType.Text = "第二段数据：";
		// 
		// cbSeqTwoType
		// 
		this.cbSeqTwoType.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.cbSeqTwoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbSeqTwoType.FormattingEnabled = true;
		this.cbSeqTwoType.Location = new System.Drawing.Point(249, 308);
		this.cbSeqTwoType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.cbSeqTwoType.Name = "cl-package/idd.defaultPackage-ctl_cbSeqTwoType";
		this.cbSeqTwoType.Size = new System.Drawing.Size(121, 20);
		this.cbSeqTwoType.TabIndex = 13;
		this.cbSeqTwoType.SelectedValueChanged += new System.EventHandler(this.SeqType_SelectedValueChanged);
		// 
		// lblSeqTwo
		// 
		this.lblSeqTwo.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lblSeqTwo.AutoSize = true;
		this.lblSeqTwo.Location = new System.Drawing.Point(116, 334);
		this.lblSeqTwo.Name = "cl-package/idd.defaultPackage-ctl_lblSeqTwo";
		this.lblSeqTwo.Size = new System.Drawing.Size(125, 12);
		this.lblSeqTwo.TabIndex = 14;
		this.lblSeqTwo.Text = "后50个(1B-32C占位):";
		// 
		// txtDecodeSeqTwo
		// 
		this.txtDecodeSeqTwo.Location = new System.Drawing.Point(249, 331);
		this.txtDecodeSeqTwo.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.txtDecodeSeqTwo.MaxLength = 8;
		this.txtDecodeSeqTwo.Name = "cl-package/idd.defaultPackage-ctl_DecodeSeqTwo";
		this.txtDecodeSeqTwo.Size = new System.Drawing.Size(121, 21);
		this.txtDecodeSeqTwo.TabIndex = 15;
		this.txtDecodeSeqTwo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_DecodeSequence);
		this.txtDecodeSeqTwo.Leave += new System.EventHandler(this.Leave_DecodeSequence);
		// 
		// lblSeqThreeType
		// 
		this.lblSeqThreeType.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lblSeqThreeType.AutoSize = true;
		this.lblSeqThreeType.Location = new System.Drawing.Point(170, 434);
		this.lblSeqThreeType.Name = "cl-package/idd.defaultPackage-ctl_lblSeqThreeType";
		this.lblSeqThreeType.Size = new System.Drawing.Size(71, 12);
		this.lblSeqThreeType.TabIndex = 16;
		this.lblSeqThreeType.Text = "第三段数据：";
		// 
		// cbSeqThreeType
		// 
		this.cbSeqThreeType.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.cbSeqThreeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbSeqThreeType.FormattingEnabled = true;
		this.cbSeqThreeType.Location = new System.Drawing.Point(249, 432);
		this.cbSeqThreeType.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.cbSeqThreeType.Name = "cl-package/idd.defaultPackage-ctl_cbSeqThreeType";
		this.cbSeqThreeType.Size = new System.Drawing.Size(121, 20);
		this.cbSeqThreeType.TabIndex = 17;
		this.cbSeqThreeType.SelectedValueChanged += new System.EventHandler(this.SeqType_SelectedValueChanged);
		// 
		// lblSeqThree
		// 
		this.lblSeqThree.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lblSeqThree.AutoSize = true;
		this.lblSeqThree.Location = new System.Drawing.Point(116, 458);
		this.lblSeqThree.Name = "cl-package/idd.defaultPackage-ctl_lblSeqThree";
		this.lblSeqThree.Size = new System.Drawing.Size(125, 12);
		this.lblSeqThree.TabIndex = 18;
		this.lblSeqThree.Text = "中间10个(1B-32C占位):";
		// 
		// txtDecodeSeqThree
		// 
		this.txtDecodeSeqThree.Location = new System.Drawing.Point(249, 455);
		this.txtDecodeSeqThree.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.txtDecodeSeqThree.MaxLength = 8;
		this.txtDecodeSeqThree.Name = "cl-package/idd.defaultPackage-ctl_DecodeSeqThree";
		this.txtDecodeSeqThree.Size = new System.Drawing.Size(121, 21);
		this.txtDecodeSeqThree.TabIndex = 19;
		this.txtDecodeSeqThree.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_DecodeSequence);
		this.txtDecodeSeqThree.Leave += new System.EventHandler(this.Leave_DecodeSequence);
		// 
		// lblPendingA
		// 
		this.lblPendingA.AutoSize = true;
		this.tablePanel.SetColumnSpan(this.lblPendingA, 2);
		this.lblPendingA.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lblPendingA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
		this.lblPendingA.Location = new System.Drawing.Point(20, 222);
		this.lblPendingA.Margin = new System.Windows.Forms.Padding(0);
		this.lblPendingA.Name = "cl-package/idd.defaultPackage-ctl_lblPendingA";
		this.lblPendingA.Size = new System.Drawing.Size(448, 20);
		this.lblPendingA.TabIndex = 20;
		this.lblPendingA.Text = "待规划…………";
		this.lblPendingA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblPendingA.Click += new System.EventHandler(this.Control_Click);
		// 
		// lblPendingB
		// 
		this.lblPendingB.AutoSize = true;
		this.tablePanel.SetColumnSpan(this.lblPendingB, 2);
		this.lblPendingB.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lblPendingB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
		this.lblPendingB.Location = new System.Drawing.Point(20, 352);
		this.lblPendingB.Margin = new System.Windows.Forms.Padding(0);
		this.lblPendingB.Name = "cl-package/idd.defaultPackage-ctl_lblPendingB";
		this.lblPendingB.Size = new System.Drawing.Size(448, 12);
		this.lblPendingB.TabIndex = 21;
		this.lblPendingB.Text = "待规划…………";
		this.lblPendingB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblPendingB.Click += new System.EventHandler(this.Control_Click);
		// 
		// lblPendingC
		// 
		this.lblPendingC.AutoSize = true;
		this.tablePanel.SetColumnSpan(this.lblPendingC, 2);
		this.lblPendingC.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lblPendingC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
		this.lblPendingC.Location = new System.Drawing.Point(20, 476);
		this.lblPendingC.Margin = new System.Windows.Forms.Padding(0);
		this.lblPendingC.Name = "cl-package/idd.defaultPackage-ctl_lblPendingC";
		this.lblPendingC.Size = new System.Drawing.Size(448, 12);
		this.lblPendingC.TabIndex = 22;
		this.lblPendingC.Text = "待规划…………";
		this.lblPendingC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblPendingC.Click += new System.EventHandler(this.Control_Click);
		// 
		// lblDecodeFirstSequence
		// 
		this.lblDecodeFirstSequence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.lblDecodeFirstSequence.AutoSize = true;
		this.lblDecodeFirstSequence.Location = new System.Drawing.Point(182, 245);
		this.lblDecodeFirstSequence.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
		this.lblDecodeFirstSequence.Name = "cl-package/idd.defaultPackage-ctl_lblDecodeFirstSequence";
		this.lblDecodeFirstSequence.Size = new System.Drawing.Size(59, 12);
		this.lblDecodeFirstSequence.TabIndex = 23;
		this.lblDecodeFirstSequence.Text = "解码序列一：";
		// 
		// decodeSeqOneEditor
		// 
		this.decodeSeqOneEditor.Location = new System.Drawing.Point(249, 245);
		this.decodeSeqOneEditor.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.decodeSeqOneEditor.Name = "cl-package/idd.defaultPackage-ctl_gbDecodeSeqOne";
		this.decodeSeqOneEditor.Size = new System.Drawing.Size(216, 40);
		this.decodeSeqOneEditor.TabIndex = 24;
		this.decodeSeqOneEditor.Click += new System.EventHandler(this.Control_Click);
		// 
		// decodeSeqTwoEditor
		// 
		this.decodeSeqTwoEditor.Location = new System.Drawing.Point(249, 367);
		this.decodeSeqTwoEditor.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.decodeSeqTwoEditor.Name = "cl-package/idd.defaultPackage-ctl_gbDecodeSeqTwo";
		this.decodeSeqTwoEditor.Size = new System.Drawing.Size(216, 42);
		this.decodeSeqTwoEditor.TabIndex = 25;
		this.decodeSeqTwoEditor.Click += new System.EventHandler(this.Control_Click);
		// 
		// decodeSeqThreeEditor
		// 
		this.decodeSeqThreeEditor.Location = new System.Drawing.Point(249, 491);
		this.decodeSeqThreeEditor.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
		this.decodeSeqThreeEditor.Name = "cl-package/idd.defaultPackage-ctl_gbDecodeSeqThree";
		this.decodeSeqThreeEditor.Size = new System.Drawing.Size(216, 38);
		this.decodeSeqThreeEditor.TabIndex = 26;
		this.decodeSeqThreeEditor.Click += new System.EventHandler(this.Control_Click);
		// 
		// lblDecodeSecondSequence
		// 
		this.lblDecodeSecondSequence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.lblDecodeSecondSequence.AutoSize = true;
		this.lblDecodeSecondSequence.Location = new System.Drawing.Point(185, 367);
		this.lblDecodeSecondSequence.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
		this.lblDecodeSecondSequence.Name = "cl-package/idd.defaultPackage-ctl_lblDecodeSecondSequence";
		this.lblDecodeSecondSequence.Size = new System.Drawing.Size(59, 12);
		this.lblDecodeSecondSequence.TabIndex = 27;
		this.lblDecodeSecondSequence.Text = "解码序列二：";
		// 
		// lblDecodeThirdSequence
		// 
		this.lblDecodeThirdSequence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.lblDecodeThirdSequence.AutoSize = true;
		this.lblDecodeThirdSequence.Location = new System.Drawing.Point(182, 491);
		this.lblDecodeThirdSequence.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
		this.lblDecodeThirdSequence.Name = "cl-package/idd.defaultPackage-ctl_lblDecodeThreeSequence";
		this.lblDecodeThirdSequence.Size = new System.Drawing.Size(59, 12);
		this.lblDecodeThirdSequence.TabIndex = 28;
		this.lblDecodeThirdSequence.Text = "解码序列三：";
		// 
		// FiveToneDecodeEditor
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.tablePanel);
		this.Name = "cl-package/idd.defaultPackage-ctl_ComSignal";
		this.Size = new System.Drawing.Size(489, 680);
		this.Load += new System.EventHandler(this.FiveToneDecodeEditor_Load);
		this.Validated += new System.EventHandler(this.FiveToneDecodeEditor_Validated);
		this.tablePanel.ResumeLayout(false);
		this.tablePanel.PerformLayout();
		this.ResumeLayout(false);
	}

	/// <summary>
	/// Designer-created controls; they are assigned only in InitializeComponent, which the
	/// constructor calls before Load runs.
	/// </summary>
	private System.Windows.Forms.TableLayoutPanel tablePanel;
	private System.Windows.Forms.Label lblTitle;
	private System.Windows.Forms.Label lblDecodeType;
	private System.Windows.Forms.ComboBox cbDecodeType;
	private System.Windows.Forms.Label lblAlarmMode;
	private System.Windows.Forms.ComboBox cbAlarmMode;
	private System.Windows.Forms.CheckBox chkAutoReset;
	private System.Windows.Forms.CheckBox chkCallAckEnable;
	private System.Windows.Forms.Label lblDecodeSequenceSetting;
	private System.Windows.Forms.TextBox txtDecodeSeqTwo;
	private System.Windows.Forms.Label lblSeqOneType;
	private System.Windows.Forms.ComboBox cbSeqOneType;
	private System.Windows.Forms.Label lblSeqOne;
	private System.Windows.Forms.TextBox txtDecodeSeqOne;
	private System.Windows.Forms.Label lblSeqTwoType;
	private System.Windows.Forms.ComboBox cbSeqTwoType;
	private System.Windows.Forms.Label lblSeqTwo;
	private System.Windows.Forms.Label lblSeqThreeType;
	private System.Windows.Forms.ComboBox cbSeqThreeType;
	private System.Windows.Forms.Label lblSeqThree;
	private System.Windows.Forms.TextBox txtDecodeSeqThree;
	private System.Windows.Forms.Label lblPendingB;
	private System.Windows.Forms.Label lblPendingC;
	private System.Windows.Forms.Label lblPendingA;
	private DecodeDefinitionEditor decodeSeqOneEditor;
	private DecodeDefinitionEditor decodeSeqTwoEditor;
	private DecodeDefinitionEditor decodeSeqThreeEditor;
	private System.Windows.Forms.Label lblDecodeFirstSequence;
	private System.Windows.Forms.Label lblDecodeSecondSequence;
	private System.Windows.Forms.Label lblDecodeThirdSequence;
	#endregion
}
