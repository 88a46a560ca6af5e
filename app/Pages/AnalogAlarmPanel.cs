using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DM037_V2.Model;

/// <summary>
/// Analog alarm page (DBT_AALARM), the analog twin of AlarmSettingsPanel.
/// </summary>
public sealed class AnalogAlarmPanel : UserControl
{
	private const ushort SelectedChannelId = 65534;     // revert to the selected channel

	private readonly CodeplugManager codeplugManager = new CodeplugManager();
	private readonly AlarmIdAllocator alarmManager = new AlarmIdAllocator();
	private readonly FieldTable table = new FieldTable("Analog Alarm");
	private DBT_AALARM alarm;

	public AnalogAlarmPanel(DBT_AALARM target)
	{
		alarm = target;
		Name = StringLoader.Lookup(-1786558887);
		table.Edit("Name", 16, () => codeplugManager.DecodeUnicodeString(alarm.strName), SetName);
		table.Choice("Alarm type", new[] { "Disabled", "Regular", "Silent", "Silent with voice" }, () => alarm.ucAlarmType, v => alarm.ucAlarmType = (byte)v);
		table.Choice("Alarm mode", new[] { "Alarm", "Alarm and call", "Alarm with voice" }, () => alarm.ucAlarmMode, v => alarm.ucAlarmMode = (byte)v);
		table.Choice("Signalling", new[] { "None", "2-Tone", "5-Tone", "DTMF" }, () => alarm.ucAlarmSignalType, v => alarm.ucAlarmSignalType = (byte)v);
		table.Number("Telegram (255 = none)", 0, 255, () => alarm.ucAlarmTelegram, v => alarm.ucAlarmTelegram = (byte)v);
		table.Number("Alarm duration (s)", 1, 255, () => alarm.ucAlarmDuration, v => alarm.ucAlarmDuration = (byte)v);
		table.Number("Alarm count", 1, 255, () => alarm.ucAlarmCount, v => alarm.ucAlarmCount = (byte)v);
		table.Check("Local alarm", () => alarm.ucLocalAlarmEnable == 1, v => alarm.ucLocalAlarmEnable = (byte)(v ? 1 : 0));
		table.Choice("Squelch mode", new[] { "Carrier", "CTCSS/DCS" }, () => alarm.ucAlarmSqMode, v => alarm.ucAlarmSqMode = (byte)v);
		table.Check("Background tone", () => alarm.ucBgToneEnable == 1, v => alarm.ucBgToneEnable = (byte)(v ? 1 : 0));
		table.Choice("Revert channel", GetRevertChannels, () => alarm.usRevertChId, v => alarm.usRevertChId = (ushort)v);
		table.Number("Impolite retries", 1, 15, () => alarm.ucImpoliteTryNum, v => alarm.ucImpoliteTryNum = (byte)v);
		table.Number("Polite retries", 0, 15, () => alarm.ucPoliteTryNum, v => alarm.ucPoliteTryNum = (byte)v);
		table.Check("Auto call", () => alarm.ucAutoCallEnable == 1, v => alarm.ucAutoCallEnable = (byte)(v ? 1 : 0));
		table.Number("Call count", 1, 255, () => alarm.ucAlarmCallCount, v => alarm.ucAlarmCallCount = (byte)v);
		table.Number("Hot mic duration (s)", 10, 120, () => alarm.ucHotMicDuration, v => alarm.ucHotMicDuration = (byte)v, 0, 10);
		table.Number("Hot receive duration (s)", 10, 120, () => alarm.ucHotRecvDuration, v => alarm.ucHotRecvDuration = (byte)v, 0, 10);
		Controls.Add(table);
		Load += (s, e) => LoadAlarm(alarm);
		Validated += AnalogAlarmPanel_Validated;
	}

	private RadioDataSet Context
	{
		get { return ((DeviceTreeForm)ParentForm).Context; }
	}

	/// <summary>The channels an analog alarm can revert to: the selected one and the analog/mixed ones.</summary>
	private IList<KeyValuePair<int, string>> GetRevertChannels()
	{
		IList<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
		list.Add(new KeyValuePair<int, string>(SelectedChannelId, "Selected channel"));
		foreach (DBT_CHANNEL channel in Context.GetChannels())
		{
			if (channel.ucChType != 0)
				list.Add(new KeyValuePair<int, string>(channel.usChId, channel.strChName));
		}
		return list;
	}

	private void SetName(string name)
	{
		if (name != string.Empty && !alarmManager.IsAlarmNameTaken(name, alarm.ucAAlarmId, Context))
			alarm.strName = codeplugManager.EncodeUnicodeFixed(name, 34);
	}

	/// <summary>Shows the page from its top again before another alarm is loaded.</summary>
	public void ResetView()
	{
		table.AutoScrollPosition = Point.Empty;
	}

	public void LoadAlarm(DBT_AALARM target)
	{
		alarm = target;
		table.LoadValues();
	}

	private void AnalogAlarmPanel_Validated(object sender, EventArgs e)
	{
		table.SaveValues();
		IList<DBT_AALARM> alarms = Context.GetAAlarms();
		for (int i = 0; i < alarms.Count; i++)
		{
			if (alarms[i].ucAAlarmId == alarm.ucAAlarmId)
			{
				alarms[i] = alarm;
				break;
			}
		}
		string name = codeplugManager.DecodeUnicodeString(alarm.strName);
		((DeviceTreeForm)ParentForm).SetNodeTag(name, StringLoader.Lookup(-1786556958) + alarm.ucAAlarmId.ToString(), alarm);
		table.LoadValues();
	}
}
