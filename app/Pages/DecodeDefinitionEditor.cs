using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DM037_V2.Model;

/// <summary>
/// Bit selector of the 5-tone pages: one check box per bit, eight bits to a byte (bit 0 = first box).
/// FiveToneDecodeEditor: the group digits of a decode sequence (ucGroupSeqOne/Two/Three).
/// FiveTonePropertyPanel: the decode definitions used by a 5-tone property (usDecodeDefinition, 2 bytes).
/// </summary>
public sealed class DecodeDefinitionEditor : UserControl
{
	private FlowLayoutPanel flpBits;
	private readonly IList<CheckBox> lstBits = new List<CheckBox>();

	public DecodeDefinitionEditor()
	{
		InitializeComponent();
	}

	//one box per digit of a decode sequence (8 characters)
	public void Initialize(RadioConstants.ToneKind kind)
	{
		CreateBoxes(8);
	}

	//creates the boxes
	public void CreateBoxes(int count)
	{
		flpBits.Controls.Clear();
		lstBits.Clear();
		for (int i = 0; i < count; i++)
		{
			CheckBox chkBit = new CheckBox();
			chkBit.Text = (i + 1).ToString();
			chkBit.Size = new Size(48, 18);
			chkBit.Margin = new Padding(0);
			lstBits.Add(chkBit);
			flpBits.Controls.Add(chkBit);
		}
	}

	//only the decode definitions the codeplug holds can be chosen
	public void EnableHeldDefinitions(RadioDataSet data)
	{
		foreach (CheckBox chkBit in lstBits)
		{
			chkBit.Enabled = false;
		}
		foreach (DBT_5TONE_DECODE_DEF decodeDef in data.GetFiveToneDecodeDefs())
		{
			if (decodeDef.ucParaId < lstBits.Count)
			{
				lstBits[decodeDef.ucParaId].Enabled = true;
			}
		}
	}

	public void SetBits(byte low, byte high)
	{
		SetGroup(low, 0);
		SetGroup(high, 1);
	}

	public byte[] GetBits()
	{
		return GetGroup();
	}

	//only the digits of the entered sequence can be group digits
	public void SetSequenceLength(int length)
	{
		for (int i = 0; i < lstBits.Count; i++)
		{
			lstBits[i].Enabled = i < length;
			if (!lstBits[i].Enabled)
			{
				lstBits[i].Checked = false;
			}
		}
	}

	public void SetGroup(byte value, int index)
	{
		for (int i = 0; i < 8 && index * 8 + i < lstBits.Count; i++)
		{
			lstBits[index * 8 + i].Checked = (value & (1 << i)) != 0;
		}
	}

	public byte[] GetGroup()
	{
		byte[] ucnGroup = new byte[(lstBits.Count + 7) / 8];
		for (int i = 0; i < lstBits.Count; i++)
		{
			if (lstBits[i].Checked && lstBits[i].Enabled)
			{
				ucnGroup[i / 8] |= (byte)(1 << (i % 8));
			}
		}
		return ucnGroup;
	}

	private void InitializeComponent()
	{
		this.flpBits = new FlowLayoutPanel();
		this.SuspendLayout();
		this.flpBits.Dock = DockStyle.Fill;
		this.flpBits.Name = "flpBits";
		this.Controls.Add(this.flpBits);
		this.Name = "DecodeDefinitionEditor";
		this.Size = new Size(200, 40);
		this.ResumeLayout(false);
	}
}
