using System;
using System.Windows.Forms;
using DM037_V2.Model;

/// <summary>
/// Scan basic page (DBT_SCAN_BASIC): hold and sample times of scanning.
/// </summary>
public sealed class ScanBasicPanel : UserControl
{
	private DBT_SCAN_BASIC scanBasic;
	private readonly FieldTable table = new FieldTable("Scan");

	public ScanBasicPanel(DBT_SCAN_BASIC basic)
	{
		scanBasic = basic;
		Name = StringLoader.Lookup(-1786527596);
		table.Number("Hold time (ms)", 500, 10000, () => scanBasic.usScanHoldTime, v => scanBasic.usScanHoldTime = (ushort)v, 0, 500);
		table.Number("Sample time (ms)", 0, 5000, () => scanBasic.usScanSampleTime, v => scanBasic.usScanSampleTime = (ushort)v, 0, 50);
		Controls.Add(table);
		Load += (s, e) => table.LoadValues();
		Validated += ScanBasicPanel_Validated;
	}

	private void ScanBasicPanel_Validated(object sender, EventArgs e)
	{
		table.SaveValues();
		((DeviceTreeForm)ParentForm).Context.SetScanBasic(scanBasic);
	}
}
