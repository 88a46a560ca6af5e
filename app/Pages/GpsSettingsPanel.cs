using System;
using System.Windows.Forms;
using DM037_V2.Model;

/// <summary>
/// GPS page (DBT_GPS): positioning, units and the location report triggers/intervals.
/// </summary>
public sealed class GpsSettingsPanel : UserControl
{
	private DBT_GPS gps;
	private readonly FieldTable table = new FieldTable("GPS");

	public GpsSettingsPanel(DBT_GPS gpsSettings)
	{
		gps = gpsSettings;
		Name = StringLoader.Lookup(-1786563264);
		table.Choice("GPS", new[] { "Off", "On" }, () => gps.ucGpsMode, v => gps.ucGpsMode = (byte)v);
		table.Choice("Positioning system", new[] { "GPS", "BeiDou", "GPS + BeiDou" }, () => gps.ucNavigation, v => gps.ucNavigation = (byte)v);
		table.Number("Time zone", 0, 255, () => gps.ucTimeZoneSet, v => gps.ucTimeZoneSet = (byte)v);
		table.Choice("Speed unit", new[] { "km/h", "mph", "knots" }, () => gps.ucSpeedUnit, v => gps.ucSpeedUnit = (byte)v);
		table.Number("Update interval (s)", 0, 255, () => gps.ucGpsUpdateDuration, v => gps.ucGpsUpdateDuration = (byte)v);
		table.Check("Report on key press", () => gps.gpsPart1.bButtonEnable, v => gps.gpsPart1.bButtonEnable = v);
		table.Check("Report at power on", () => gps.gpsPart1.bPowerOnEnable, v => gps.gpsPart1.bPowerOnEnable = v);
		table.Check("Report at power off", () => gps.gpsPart1.bPowerOffEnable, v => gps.gpsPart1.bPowerOffEnable = v);
		table.Check("Timed report", () => gps.gpsPart1.bTimeEnable, v => gps.gpsPart1.bTimeEnable = v);
		table.Check("Distance report", () => gps.gpsPart1.bDistanceEnable, v => gps.gpsPart1.bDistanceEnable = v);
		table.Check("Report on wrong power-on password", () => gps.gpsPart1.bPowerPwdErrEnable, v => gps.gpsPart1.bPowerPwdErrEnable = v);
		table.Check("Report on remote monitor", () => gps.gpsPart1.bRemoteMonitor, v => gps.gpsPart1.bRemoteMonitor = v);
		table.Check("Report on remote kill", () => gps.gpsPart1.bDeviceKill, v => gps.gpsPart1.bDeviceKill = v);
		table.Number("PTT count", 0, 255, () => gps.ucPttCnt, v => gps.ucPttCnt = (byte)v);
		table.Number("Link count", 0, 255, () => gps.ucLinkCnt, v => gps.ucLinkCnt = (byte)v);
		table.Number("Distance interval (m)", 0, 65535, () => gps.ucDistanceGap, v => gps.ucDistanceGap = (ushort)v);
		table.Number("Interval: days", 0, 255, () => gps.ucDayGap, v => gps.ucDayGap = (byte)v);
		table.Number("Interval: hours", 0, 23, () => gps.ucHourGap, v => gps.ucHourGap = (byte)v);
		table.Number("Interval: minutes", 0, 59, () => gps.ucMinGap, v => gps.ucMinGap = (byte)v);
		table.Number("Interval: seconds", 0, 59, () => gps.ucSecondGap, v => gps.ucSecondGap = (byte)v);
		table.Check("Compress data", () => gps.ubDataCondense == 1, v => gps.ubDataCondense = (byte)(v ? 1 : 0));
		table.Number("Control centre ID", 0, 16777215, () => gps.ulCtlCenterId, v => gps.ulCtlCenterId = (uint)v);
		Controls.Add(table);
		Load += (s, e) => table.LoadValues();
		Validated += GpsSettingsPanel_Validated;
	}

	private void GpsSettingsPanel_Validated(object sender, EventArgs e)
	{
		table.SaveValues();
		((DeviceTreeForm)ParentForm).Context.SetGps(gps);
	}
}
