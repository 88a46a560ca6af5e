/*
 * A user control edits one five-tone code sequence record. On Load it sets the label texts and
 * copies the record's pre-carrier duration, first-tone extension and code string into two numeric
 * spinners and a text box. Key-press and focus-loss handlers limit the code to uppercase letters
 * and digits and refill it when blank. On the control's Validated event, SavePara writes the
 * fields back and replaces the list entry with the same ucParaId in the parent DeviceTreeForm's
 * context, so the parent form must be a DeviceTreeForm.
 */
using System;
using System.Windows.Forms;

using BFDX.Windows.Forms;

using DM037_V2.Model;

public sealed class ToneSequenceEditor : UserControl
{
	private Form m_owner;

	private System.ComponentModel.IContainer components;

	private TableLayoutPanel tableLayoutPanel;

	private Label label1;

	private ExNumericUpDown numTALMaintenance;

	private Label label2;

	private ExNumericUpDown numTimeLimit;

	private Label label3;

	private TextBox tBoxCode;

	private Label label4;

	private Label lblTitle;

	private CodeplugManager codeplugManager = new CodeplugManager();

	private RadioProgrammer messageHelper = new RadioProgrammer();

	private FiveToneSequenceHelper func = new FiveToneSequenceHelper();

	private DBT_5TONE_CODE_SEQ FiveParam = new DBT_5TONE_CODE_SEQ();

	public ToneSequenceEditor(Form owner, DBT_5TONE_CODE_SEQ fiveParam)
	{
		this.m_owner = owner;
		this.FiveParam = fiveParam;
		this.InitializeComponent();
	}

	private void FiveCallParamForm_Load(object sender, EventArgs e)
	{
		this.FiveCallParameter();
		this.LoadTone(this.FiveParam);
	}

	private void FiveCallParameter()
	{
		this.label1.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786571306)];
		this.label2.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786571299)];
		this.label3.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786574304)];
		this.label4.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786574281)];
		this.numTimeLimit.MinimumText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554654)];
	}

	public void LoadTone(DBT_5TONE_CODE_SEQ fiveParam)
	{
		this.FiveParam = fiveParam;
		// The title shows ucParaId plus one, so record 0 appears as number 1.
		this.lblTitle.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786574278)] + (this.FiveParam.ucParaId + 1).ToString();
		this.numTALMaintenance.Value = this.FiveParam.usPreCarrierDuration;
		this.numTimeLimit.Value = this.FiveParam.usFirstToneExt;
		// Runs the rounding handler directly so a stored value off the 10 ms grid is snapped even
		// if assigning Value raised no change event; 143 becomes 140.
		this.numTimeLimit_ValueChanged(null, null);
		if (this.numTimeLimit.Value == this.numTimeLimit.Minimum)
		{
			this.numTimeLimit.Text = this.numTimeLimit.MinimumText;
		}
		this.tBoxCode.Text = this.codeplugManager.RemoveInvalidChars(this.codeplugManager.DecodeAsciiString(this.FiveParam.ucCodeSeq));
	}

	private void SavePara()
	{
		this.FiveParam.usPreCarrierDuration = (ushort)this.numTALMaintenance.Value;
		this.FiveParam.usFirstToneExt = (ushort)this.numTimeLimit.Value;
		string value = this.tBoxCode.Text.Trim();
		// The trimmed code goes into a fixed 8-byte field, matching the text box's MaxLength of 8.
		this.FiveParam.ucCodeSeq = this.codeplugManager.EncodeAsciiFixed(value, 8);
		// Only the first entry whose ucParaId matches is replaced; if none matches, the list is
		// unchanged but the node tag below is still set.
		for (int i = 0; i < ((DeviceTreeForm)this.ParentForm).Context.GetFiveToneCodeSequences().Count; i++)
		{
			if (((DeviceTreeForm)this.ParentForm).Context.GetFiveToneCodeSequences()[i].ucParaId == this.FiveParam.ucParaId)
			{
				((DeviceTreeForm)this.ParentForm).Context.GetFiveToneCodeSequences()[i] = this.FiveParam;
				break;
			}
		}
		((DeviceTreeForm)this.ParentForm).SetNodeTag(null, this.Name + StringLoader.Lookup(-1786553434) + this.FiveParam.ucParaId.ToString(), this.FiveParam);
	}

	private void tBoxCode_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Backspace passes through untouched, and any other non-alphanumeric key is swallowed.
		if (!char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != '\b')
		{
			e.Handled = true;
			return;
		}
		if (e.KeyChar == '\b')
		{
			return;
		}
		if (char.IsLower(e.KeyChar))
		{
			// Lowercase is converted before the invalid-character check, so typing 'a' is tested
			// as 'A'.
			e.KeyChar = e.KeyChar.ToString().ToUpper().ToCharArray()[0];
		}
		if (this.codeplugManager.GetInvalidCharacters(RadioConstants.ToneKind.CodeNumber).IndexOf(e.KeyChar) >= 0)
		{
			e.Handled = true;
		}
	}

	private void tBoxCode_Leave(object sender, EventArgs e)
	{
		this.tBoxCode_Validating(null, null);
	}

	private void FiveCallParamForm_Validated(object sender, EventArgs e)
	{
		this.SavePara();
	}

	private void numTimeLimit_ValueChanged(object sender, EventArgs e)
	{
		// Values below 10 jump to Minimum, which LoadTone then shows as the minimum text.
		if (this.numTimeLimit.Value < 10m)
		{
			this.numTimeLimit.Value = this.numTimeLimit.Minimum;
			return;
		}
		// Rounds to the nearest multiple of 10 with halves going up: 1234 becomes 123.4, then 123,
		// then 1230, while 1235 becomes 123.5, then 124, then 1240.
		int remainder = (int)(this.numTimeLimit.Value % 10m);
		if (remainder != 0)
		{
			double tens = (double)this.numTimeLimit.Value / 10.0;
			tens = Math.Round(tens, MidpointRounding.AwayFromZero);
			this.numTimeLimit.Value = (int)(tens * 10.0);
		}
	}

	private void tBoxCode_Validating(object sender, EventArgs e)
	{
		// A blank or whitespace-only code brings up an error and is replaced by eight zeros.
		if (this.tBoxCode.Text.Trim() == string.Empty)
		{
			this.messageHelper.ShowErrorMessage(this.m_owner, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786574238)]);
			this.tBoxCode.Text = "00000000";
		}
	}

	private void FiveCallParamForm_Click(object sender, EventArgs e)
	{
		// Selecting the panel takes focus from the text box, which raises its Leave check.
		this.tableLayoutPanel.Select();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.tableLayoutPanel = new TableLayoutPanel();
		this.label1 = new Label();
		this.numTALMaintenance = new ExNumericUpDown();
		this.label2 = new Label();
		this.numTimeLimit = new ExNumericUpDown();
		this.label3 = new Label();
		this.tBoxCode = new TextBox();
		this.label4 = new Label();
		this.lblTitle = new Label();
		this.tableLayoutPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.numTALMaintenance).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.numTimeLimit).BeginInit();
		base.SuspendLayout();
		this.tableLayoutPanel.ColumnCount = 4;
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 21f));
		this.tableLayoutPanel.Controls.Add(this.label1, 1, 2);
		this.tableLayoutPanel.Controls.Add(this.numTALMaintenance, 2, 2);
		this.tableLayoutPanel.Controls.Add(this.label2, 1, 3);
		this.tableLayoutPanel.Controls.Add(this.numTimeLimit, 2, 3);
		this.tableLayoutPanel.Controls.Add(this.label3, 1, 4);
		this.tableLayoutPanel.Controls.Add(this.tBoxCode, 2, 4);
		this.tableLayoutPanel.Controls.Add(this.label4, 1, 5);
		this.tableLayoutPanel.Controls.Add(this.lblTitle, 0, 0);
		this.tableLayoutPanel.Dock = DockStyle.Fill;
		this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
		this.tableLayoutPanel.Name = "tableLayoutPanel";
		this.tableLayoutPanel.RowCount = 8;
		this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
		this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tableLayoutPanel.RowStyles.Add(new RowStyle());
		this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.tableLayoutPanel.Size = new System.Drawing.Size(437, 409);
		this.tableLayoutPanel.TabIndex = 0;
		this.tableLayoutPanel.Click += this.FiveCallParamForm_Click;
		this.label1.Anchor = AnchorStyles.Right;
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(90, 51);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(125, 12);
		this.label1.TabIndex = 0;
		this.label1.Text = "出话前预留静噪时长(ms):";
		this.numTALMaintenance.Arithmetic = true;
		this.numTALMaintenance.Increment = new decimal(new int[]
		{
			10,
			0,
			0,
			0
		});
		this.numTALMaintenance.Location = new System.Drawing.Point(223, 48);
		this.numTALMaintenance.Margin = new Padding(5, 3, 3, 3);
		this.numTALMaintenance.Maximum = new decimal(new int[]
		{
			2550,
			0,
			0,
			0
		});
		this.numTALMaintenance.MaximumText = null;
		this.numTALMaintenance.MinimumText = null;
		this.numTALMaintenance.Name = "numTALMaintenance";
		this.numTALMaintenance.Size = new System.Drawing.Size(120, 21);
		this.numTALMaintenance.TabIndex = 1;
		this.numTALMaintenance.Value = new decimal(new int[]
		{
			140,
			0,
			0,
			0
		});
		this.label2.Anchor = AnchorStyles.Right;
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(78, 75);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(137, 12);
		this.label2.TabIndex = 2;
		this.label2.Text = "首位单频及静噪时长(ms):";
		this.numTimeLimit.Arithmetic = true;
		this.numTimeLimit.Increment = new decimal(new int[]
		{
			10,
			0,
			0,
			0
		});
		this.numTimeLimit.Location = new System.Drawing.Point(223, 72);
		this.numTimeLimit.Margin = new Padding(5, 3, 3, 3);
		this.numTimeLimit.Maximum = new decimal(new int[]
		{
			2550,
			0,
			0,
			0
		});
		this.numTimeLimit.MaximumText = null;
		this.numTimeLimit.MinimumText = "无";
		this.numTimeLimit.Name = "numTimeLimit";
		this.numTimeLimit.Size = new System.Drawing.Size(120, 21);
		this.numTimeLimit.TabIndex = 3;
		this.numTimeLimit.ValueChanged += this.numTimeLimit_ValueChanged;
		this.label3.Anchor = AnchorStyles.Right;
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(120, 99);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(95, 12);
		this.label3.TabIndex = 4;
		this.label3.Text = "5音呼叫码字串:";
		this.tBoxCode.Anchor = AnchorStyles.Left;
		this.tBoxCode.Location = new System.Drawing.Point(223, 96);
		this.tBoxCode.Margin = new Padding(5, 3, 3, 3);
		this.tBoxCode.MaxLength = 8;
		this.tBoxCode.Name = "tBoxCode";
		this.tBoxCode.Size = new System.Drawing.Size(120, 21);
		this.tBoxCode.TabIndex = 5;
		this.tBoxCode.KeyPress += this.tBoxCode_KeyPress;
		this.tBoxCode.Leave += this.tBoxCode_Leave;
		this.label4.AutoSize = true;
		this.tableLayoutPanel.SetColumnSpan(this.label4, 2);
		this.label4.Dock = DockStyle.Fill;
		this.label4.ForeColor = System.Drawing.Color.FromArgb(255, 128, 255);
		this.label4.Location = new System.Drawing.Point(20, 117);
		this.label4.Margin = new Padding(0);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(396, 25);
		this.label4.TabIndex = 6;
		this.label4.Text = "字母全为大写";
		this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblTitle.AutoSize = true;
		this.lblTitle.BackColor = System.Drawing.SystemColors.ActiveBorder;
		this.tableLayoutPanel.SetColumnSpan(this.lblTitle, 4);
		this.lblTitle.Dock = DockStyle.Fill;
		this.lblTitle.Font = new System.Drawing.Font("宋体", 15.75f, System.Drawing.FontStyle.Bold);
		this.lblTitle.Location = new System.Drawing.Point(0, 0);
		this.lblTitle.Margin = new Padding(0);
		this.lblTitle.Name = "lblTitle";
		this.lblTitle.Size = new System.Drawing.Size(437, 25);
		this.lblTitle.TabIndex = 42;
		this.lblTitle.Text = "5音呼叫";
		this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.Controls.Add(this.tableLayoutPanel);
		base.Name = "FiveCallParamForm";
		base.Size = new System.Drawing.Size(437, 409);
		base.Load += this.FiveCallParamForm_Load;
		base.Validated += this.FiveCallParamForm_Validated;
		this.tableLayoutPanel.ResumeLayout(false);
		this.tableLayoutPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.numTALMaintenance).EndInit();
		((System.ComponentModel.ISupportInitialize)this.numTimeLimit).EndInit();
		base.ResumeLayout(false);
	}
}
