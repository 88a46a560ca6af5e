/*
 * Edits one two-tone contact record and writes it back into the radio data set. The constructor
 * keeps the record, builds the controls and binds both combo boxes. On Load, the labels get their
 * display texts and the record's fields are copied into the controls. OK checks the name, then
 * SaveData copies the controls back into the record and replaces the matching list entry before
 * the parent form closes. Cancel closes without saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using BFDX_Common;
using DM037_V2.Model;

public sealed class ToneContactEditor : UserControl
{
	private IContainer components;

	private TableLayoutPanel tableLayoutPanel1;

	private Label label36;

	private TextBox txtName;

	private Label label39;

	private ComboBox comType;

	private Label label40;

	private ComboBox com2ToneSys;

	private Label label41;

	private ExNumericUpDown nud1stFre;

	private Label label42;

	private ExNumericUpDown nud2ndFre;

	private Button btnOK;

	private Button btnCancel;

	private CodeplugManager codeplugManager = new CodeplugManager();

	private RadioProgrammer radioProgrammer = new RadioProgrammer();

	private TwoToneContactService twoToneContactService = new TwoToneContactService();

	private Form frmParent;

	/// <summary>
	/// Working copy of the record; SaveData fills it from the controls and stores it back by
	/// matching ucParaId.
	/// </summary>
	private DBT_2TONE_CONTACT dbt2ToneContact = default(DBT_2TONE_CONTACT);

	private RadioDataSet radioDataSet;

	public ToneContactEditor(Form frm, DBT_2TONE_CONTACT dbt2TContact, RadioDataSet radioDataSet)
	{
		this.frmParent = frm;
		this.radioDataSet = radioDataSet;
		this.dbt2ToneContact = dbt2TContact;
		// InitializeComponent must run first, because InitialForm binds data onto the combo boxes
		// it creates.
		this.InitializeComponent();
		this.InitialForm();
	}

	private void TSDUserControl_Load(object sender, EventArgs e)
	{
		this.SetText();
		this.SetValue();
		this.SetForeColor();
	}

	private void SetForeColor()
	{
	}

	private void SetText()
	{
		this.label36.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786525461)];
		this.label39.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786526080)];
		this.label40.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786526057)];
		this.label41.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786526054)];
		this.label42.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786525983)];
		this.btnOK.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786548436)];
		this.btnCancel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555711)];
	}

	/// <summary>
	/// Keys "0" and "1" are in list order, so a combo index equals its key; SetValue and SaveData
	/// use SelectedIndex as the transit type on that basis.
	/// </summary>
	private IList<ListItem> GetTransitTypes()
	{
		IList<ListItem> list = new List<ListItem>();
		ListItem item = new ListItem("0", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786525964)]);
		ListItem item2 = new ListItem("1", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786525957)]);

		list.Add(item);
		list.Add(item2);
		return list;
	}

	private void InitialForm()
	{
		this.comType.DisplayMember = "Text";
		this.comType.ValueMember = "Key";
		this.comType.DataSource = this.GetTransitTypes();
		this.com2ToneSys.DisplayMember = "Text";
		this.com2ToneSys.ValueMember = "Key";
		// The keys are handled as strings: SetValue matches them with ToString, and SaveData
		// parses them back to a number.
		this.com2ToneSys.DataSource = this.twoToneContactService.BuildParaItems(this.radioDataSet);
	}

	/// <summary>
	/// Runs from Load, after InitialForm has bound the lists, so the index and value assignments
	/// can find their items; a changed comType index also triggers comType_SelectedIndexChanged.
	/// </summary>
	private void SetValue()
	{
		this.comType.SelectedIndex = this.dbt2ToneContact.ucTransitType;
		this.com2ToneSys.SelectedValue = this.dbt2ToneContact.uc2ToneSysId.ToString();
		// Both frequencies use factor 10 here and the same factor in ScaleToInt when saving, to
		// match the one decimal place the spinners show.
		this.nud1stFre.Value = this.codeplugManager.ComputeRatio(this.dbt2ToneContact.usFirstToneFre, 10);
		this.nud2ndFre.Value = this.codeplugManager.ComputeRatio(this.dbt2ToneContact.usSecondToneFre, 10);
		this.txtName.Text = this.codeplugManager.DecodeUnicodeString(this.dbt2ToneContact.strName);
	}

	private void SaveData()
	{
		// The stored name is decoded first, so an empty or duplicate name can fall back to it.
		string oldName = this.codeplugManager.DecodeUnicodeString(this.dbt2ToneContact.strName);
		if (this.txtName.Text.Trim() == string.Empty)
		{
			this.txtName.Text = oldName;
		}
		if (this.twoToneContactService.HasDuplicateName(this.txtName.Text.Trim(), this.dbt2ToneContact.ucParaId, this.radioDataSet))
		{
			this.txtName.Text = oldName;
		}
		this.dbt2ToneContact.ucTransitType = (byte)this.comType.SelectedIndex;
		this.dbt2ToneContact.uc2ToneSysId = (byte)int.Parse(this.com2ToneSys.SelectedValue.ToString());
		this.dbt2ToneContact.usFirstToneFre = (ushort)this.codeplugManager.ScaleToInt(this.nud1stFre.Value, 10);
		this.dbt2ToneContact.usSecondToneFre = (ushort)this.codeplugManager.ScaleToInt(this.nud2ndFre.Value, 10);
		this.dbt2ToneContact.strName = this.codeplugManager.EncodeUnicodeFixed(this.txtName.Text.Trim(), 34);
		// Replaces the first entry with the same ucParaId and stops; if no entry matches, the edit
		// is not written to the list.
		for(int i = 0; i < this.radioDataSet.GetTwoToneContacts().Count; i++)
		{
			if (this.dbt2ToneContact.ucParaId == this.radioDataSet.GetTwoToneContacts()[i].ucParaId)
			{
				this.radioDataSet.GetTwoToneContacts()[i] = this.dbt2ToneContact;
				return;
			}
		}
	}

	private void btnCancel_Click(object sender, EventArgs e)
	{
		base.ParentForm.Close();
	}

	/// <summary>
	/// The name checks run before SaveData, so the user sees an error and stays in the dialog; the
	/// form closes only after saving.
	/// </summary>
	private void btnOK_Click(object sender, EventArgs e)
	{
		if (this.txtName.Text.Trim() == string.Empty)
		{
			this.radioProgrammer.ShowErrorMessage(this.frmParent, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786548464)]);
			this.txtName.Focus();
			return;
		}
		if (this.twoToneContactService.HasDuplicateName(this.txtName.Text.Trim(), this.dbt2ToneContact.ucParaId, this.radioDataSet))
		{
			this.radioProgrammer.ShowErrorMessage(this.frmParent, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786548377)]);
			this.txtName.Focus();
			return;
		}
		this.SaveData();
		base.ParentForm.Close();
	}

	private void comType_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Index 0 disables the second-frequency spinner, and any other type enables it.
		if (this.comType.SelectedIndex == 0)
		{
			this.nud2ndFre.Enabled = false;
			return;
		}
		this.nud2ndFre.Enabled = true;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Labels sit in column 1 and inputs in column 2, from row 3 downward; both spinners step by
	/// 0.1.
	/// </summary>
	private void InitializeComponent()
	{
		this.tableLayoutPanel1 = new TableLayoutPanel();
		this.label36 = new Label();
		this.txtName = new TextBox();
		this.label39 = new Label();
		this.comType = new ComboBox();
		this.label40 = new Label();
		this.com2ToneSys = new ComboBox();
		this.label41 = new Label();
		this.nud1stFre = new ExNumericUpDown();
		this.label42 = new Label();
		this.nud2ndFre = new ExNumericUpDown();
		this.btnOK = new Button();
		this.btnCancel = new Button();
		this.tableLayoutPanel1.SuspendLayout();
		((ISupportInitialize)this.nud1stFre).BeginInit();
		((ISupportInitialize)this.nud2ndFre).BeginInit();
		base.SuspendLayout();
		this.tableLayoutPanel1.ColumnCount = 4;
		this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		this.tableLayoutPanel1.Controls.Add(this.label36, 1, 3);
		this.tableLayoutPanel1.Controls.Add(this.txtName, 2, 3);
		this.tableLayoutPanel1.Controls.Add(this.label39, 1, 4);
		this.tableLayoutPanel1.Controls.Add(this.comType, 2, 4);
		this.tableLayoutPanel1.Controls.Add(this.label40, 1, 5);
		this.tableLayoutPanel1.Controls.Add(this.com2ToneSys, 2, 5);
		this.tableLayoutPanel1.Controls.Add(this.label41, 1, 6);
		this.tableLayoutPanel1.Controls.Add(this.nud1stFre, 2, 6);
		this.tableLayoutPanel1.Controls.Add(this.label42, 1, 7);
		this.tableLayoutPanel1.Controls.Add(this.nud2ndFre, 2, 7);
		this.tableLayoutPanel1.Controls.Add(this.btnOK, 1, 11);
		this.tableLayoutPanel1.Controls.Add(this.btnCancel, 2, 11);
		this.tableLayoutPanel1.Dock = DockStyle.Fill;
		this.tableLayoutPanel1.Location = new Point(0, 0);
		this.tableLayoutPanel1.Name = "tableLayoutPanel1";
		this.tableLayoutPanel1.RowCount = 15;
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel1.Size = new Size(438, 330);
		this.tableLayoutPanel1.TabIndex = 0;
		this.label36.Anchor = AnchorStyles.Right;
		this.label36.AutoSize = true;
		this.label36.Location = new Point(131, 69);
		this.label36.Name = "label36";
		this.label36.Padding = new Padding(5, 3, 3, 3);
		this.label36.Size = new Size(85, 15);
		this.label36.TabIndex = 0;
		this.label36.Text = "第2通道名称";
		this.txtName.Anchor = AnchorStyles.Left;
		this.txtName.Location = new Point(224, 68);
		this.txtName.Margin = new Padding(5, 3, 3, 3);
		this.txtName.MaxLength = 16;
		this.txtName.Name = "txtName";
		this.txtName.Size = new Size(122, 21);
		this.txtName.TabIndex = 1;
		this.label39.Anchor = AnchorStyles.Right;
		this.label39.AutoSize = true;
		this.label39.Location = new Point(151, 96);
		this.label39.Margin = new Padding(5, 3, 3, 3);
		this.label39.Name = "label39";
		this.label39.Size = new Size(65, 12);
		this.label39.TabIndex = 2;
		this.label39.Text = "触发方式：";
		this.comType.Anchor = AnchorStyles.Left;
		this.comType.DropDownStyle = ComboBoxStyle.DropDownList;
		this.comType.FormattingEnabled = true;
		this.comType.Location = new Point(224, 92);
		this.comType.Margin = new Padding(5, 3, 3, 3);
		this.comType.Name = "comType";
		this.comType.Size = new Size(121, 20);
		this.comType.TabIndex = 3;
		this.comType.SelectedIndexChanged += new EventHandler(this.comType_SelectedIndexChanged);
		this.label40.Anchor = AnchorStyles.Right;
		this.label40.AutoSize = true;
		this.label40.Location = new Point(151, 119);
		this.label40.Margin = new Padding(5, 3, 3, 3);
		this.label40.Name = "label40";
		this.label40.Size = new Size(65, 12);
		this.label40.TabIndex = 4;
		this.label40.Text = "2先制式：";
		this.com2ToneSys.Anchor = AnchorStyles.Left;
		this.com2ToneSys.DropDownStyle = ComboBoxStyle.DropDownList;
		this.com2ToneSys.FormattingEnabled = true;
		this.com2ToneSys.Location = new Point(224, 115);
		this.com2ToneSys.Margin = new Padding(5, 3, 3, 3);
		this.com2ToneSys.Name = "com2ToneSys";
		this.com2ToneSys.Size = new Size(121, 20);
		this.com2ToneSys.TabIndex = 5;
		this.label41.Anchor = AnchorStyles.Right;
		this.label41.AutoSize = true;
		this.label41.Location = new Point(103, 142);
		this.label41.Margin = new Padding(5, 3, 3, 3);
		this.label41.Name = "label41";
		this.label41.Size = new Size(113, 12);
		this.label41.TabIndex = 6;
		this.label41.Text = "A单音顺控组合频率:";
		this.nud1stFre.Anchor = AnchorStyles.Left;
		this.nud1stFre.DecimalPlaces = 1;
		this.nud1stFre.Increment = new decimal(new int[]
		{
			1,
			0,
			0,
			65536
		});
		this.nud1stFre.Location = new Point(224, 138);
		this.nud1stFre.Margin = new Padding(5, 3, 3, 3);
		this.nud1stFre.Maximum = new decimal(new int[]
		{
			3000,
			0,
			0,
			0
		});
		this.nud1stFre.MaximumText = null;
		this.nud1stFre.Minimum = new decimal(new int[]
		{
			288,
			0,
			0,
			0
		});
		this.nud1stFre.MinimumText = null;
		this.nud1stFre.Name = "nud1stFre";
		this.nud1stFre.Size = new Size(120, 21);
		this.nud1stFre.TabIndex = 7;
		this.nud1stFre.Value = new decimal(new int[]
		{
			500,
			0,
			0,
			0
		});
		this.nud1stFre.Arithmetic = true;
		this.label42.Anchor = AnchorStyles.Right;
		this.label42.AutoSize = true;
		this.label42.Location = new Point(103, 166);
		this.label42.Margin = new Padding(5, 3, 3, 3);
		this.label42.Name = "label42";
		this.label42.Size = new Size(113, 12);
		this.label42.TabIndex = 8;
		this.label42.Text = "B单音顺控组合频率:";
		this.nud2ndFre.Anchor = AnchorStyles.Left;
		this.nud2ndFre.DecimalPlaces = 1;
		this.nud2ndFre.Increment = new decimal(new int[]
		{
			1,
			0,
			0,
			65536
		});
		this.nud2ndFre.Location = new Point(224, 162);
		this.nud2ndFre.Margin = new Padding(5, 3, 3, 3);
		this.nud2ndFre.Maximum = new decimal(new int[]
		{
			30000,
			0,
			0,
			65536
		});
		this.nud2ndFre.MaximumText = null;
		this.nud2ndFre.Minimum = new decimal(new int[]
		{
			288,
			0,
			0,
			0
		});
		this.nud2ndFre.MinimumText = null;
		this.nud2ndFre.Name = "nud2ndFre";
		this.nud2ndFre.Size = new Size(120, 21);
		this.nud2ndFre.TabIndex = 9;
		this.nud2ndFre.Value = new decimal(new int[]
		{
			5000,
			0,
			0,
			65536
		});
		this.nud2ndFre.Arithmetic = true;
		this.btnOK.Anchor = AnchorStyles.Right;
		this.btnOK.Location = new Point(147, 246);
		this.btnOK.Margin = new Padding(3, 3, 15, 3);
		this.btnOK.Name = "btnOK";
		this.btnOK.Size = new Size(57, 24);
		this.btnOK.TabIndex = 10;
		this.btnOK.Text = "确 定";
		this.btnOK.UseVisualStyleBackColor = true;
		this.btnOK.Click += new EventHandler(this.btnOK_Click);
		this.btnCancel.Location = new Point(234, 246);
		this.btnCancel.Margin = new Padding(15, 3, 3, 3);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new Size(57, 24);
		this.btnCancel.TabIndex = 11;
		this.btnCancel.Text = "取 消";
		this.btnCancel.UseVisualStyleBackColor = true;
		this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
		base.AutoScaleDimensions = new SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.Controls.Add(this.tableLayoutPanel1);
		base.Name = "TSD2ToneGroupContactUserControl";
		base.Size = new Size(438, 330);
		base.Load += new EventHandler(this.TSDUserControl_Load);
		this.tableLayoutPanel1.ResumeLayout(false);
		this.tableLayoutPanel1.PerformLayout();
		((ISupportInitialize)this.nud1stFre).EndInit();
		((ISupportInitialize)this.nud2ndFre).EndInit();
		base.ResumeLayout(false);
	}
}
