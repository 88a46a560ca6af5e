using System;
using System.Windows.Forms;
using DM037_V2.Model;

/// <summary>
/// UI prompts page (DBT_UI_PROMPT): tones, volumes, LEDs, backlight, vibration, covert mode and key lock.
/// </summary>
public sealed class UiPromptPanel : UserControl
{
	private readonly RadioDataSet context;
	private DBT_UI_PROMPT prompt;
	private readonly FieldTable table = new FieldTable("UI Prompts");

	public UiPromptPanel(RadioDataSet data, DBT_UI_PROMPT uiPrompt)
	{
		context = data;
		prompt = uiPrompt;
		Name = StringLoader.Lookup(-1786515697);
		string[] onOff = { "Off", "On" };
		table.Check("All tones off", () => prompt.UiPrompt1.bAllToneDisable, v => prompt.UiPrompt1.bAllToneDisable = v);
		table.Choice("Call out tone", new[] { "Off", "Tone", "Voice", "Tone and voice" }, () => prompt.UiPrompt1.bCallOutIndMode, v => prompt.UiPrompt1.bCallOutIndMode = (byte)v);
		table.Check("Voice end tone", () => prompt.UiPrompt1.bVoiceEndInd, v => prompt.UiPrompt1.bVoiceEndInd = v);
		table.Check("Private call tone", () => prompt.UiPrompt1.bPrivateCallInd, v => prompt.UiPrompt1.bPrivateCallInd = v);
		table.Check("Group call tone", () => prompt.UiPrompt1.bGroupCallInd, v => prompt.UiPrompt1.bGroupCallInd = v);
		table.Check("Call end tone", () => prompt.UiPrompt1.bCallEndInd, v => prompt.UiPrompt1.bCallEndInd = v);
		table.Check("SMS received tone", () => prompt.UiPrompt1.bSmsRcvInd, v => prompt.UiPrompt1.bSmsRcvInd = v);
		table.Check("Call alert tone", () => prompt.UiPrompt2.bCallAlertInd, v => prompt.UiPrompt2.bCallAlertInd = v);
		table.Check("Priority channel tone", () => prompt.UiPrompt2.bPriorChannelInd, v => prompt.UiPrompt2.bPriorChannelInd = v);
		table.Check("Signalling side tone", () => prompt.UiPrompt2.bSignalingSideInd, v => prompt.UiPrompt2.bSignalingSideInd = v);
		table.Check("Key tone", () => prompt.UiPrompt2.bKeyToneInd, v => prompt.UiPrompt2.bKeyToneInd = v);
		table.Check("Alarm tone", () => prompt.UiPrompt2.bAlarmInd, v => prompt.UiPrompt2.bAlarmInd = v);
		table.Check("Low battery tone", () => prompt.UiPrompt2.bLowBatteryInd, v => prompt.UiPrompt2.bLowBatteryInd = v);
		table.Check("Power on/off tone", () => prompt.UiPrompt2.bPowerOnOffInd, v => prompt.UiPrompt2.bPowerOnOffInd = v);
		table.Check("Channel tone", () => prompt.UiPrompt2.bChannelInd, v => prompt.UiPrompt2.bChannelInd = v);
		table.Number("Call alert count", 0, 255, () => prompt.ucCallAlertCnt, v => prompt.ucCallAlertCnt = (byte)v);
		table.Number("Speaker", 0, 3, () => prompt.ucSelectSpeaker, v => prompt.ucSelectSpeaker = (byte)v);
		table.Number("Call out volume", 0, 15, () => prompt.ucCallOutVol, v => prompt.ucCallOutVol = (byte)v);
		table.Number("Voice end volume", 0, 15, () => prompt.ucVoiceEndVol, v => prompt.ucVoiceEndVol = (byte)v);
		table.Number("Private call volume", 0, 15, () => prompt.ucPrivateCallVol, v => prompt.ucPrivateCallVol = (byte)v);
		table.Number("Group call volume", 0, 15, () => prompt.ucGroupCallVol, v => prompt.ucGroupCallVol = (byte)v);
		table.Number("Call end volume", 0, 15, () => prompt.ucCallEndVol, v => prompt.ucCallEndVol = (byte)v);
		table.Number("SMS volume", 0, 15, () => prompt.ucSmsVol, v => prompt.ucSmsVol = (byte)v);
		table.Number("Call alert volume", 0, 15, () => prompt.ucCallAlerVol, v => prompt.ucCallAlerVol = (byte)v);
		table.Number("Priority channel volume", 0, 15, () => prompt.ucPriorChannelVol, v => prompt.ucPriorChannelVol = (byte)v);
		table.Number("Signalling side volume", 0, 15, () => prompt.ucSignalingSideVol, v => prompt.ucSignalingSideVol = (byte)v);
		table.Number("Key volume", 0, 15, () => prompt.ucButtonVol, v => prompt.ucButtonVol = (byte)v);
		table.Number("Alarm volume", 0, 15, () => prompt.ucAlarmVol, v => prompt.ucAlarmVol = (byte)v);
		table.Number("Low battery volume", 0, 15, () => prompt.ucLowBatteryVol, v => prompt.ucLowBatteryVol = (byte)v);
		table.Number("Power on/off volume", 0, 15, () => prompt.ucPowerOnOffVol, v => prompt.ucPowerOnOffVol = (byte)v);
		table.Choice("System voice", onOff, () => prompt.ucSYSVoiceInd, v => prompt.ucSYSVoiceInd = (byte)v);
		table.Number("Speech speed", 0, 9, () => prompt.ucSpeedLevel, v => prompt.ucSpeedLevel = (byte)v);
		table.Number("Backlight time (s)", 0, 255, () => prompt.ucBacklightTime, v => prompt.ucBacklightTime = (byte)v);
		table.Check("All LEDs off", () => prompt.UiPrompt3.bAllLedDisable, v => prompt.UiPrompt3.bAllLedDisable = v);
		table.Check("TX LED", () => prompt.UiPrompt3.bTxLedEnable, v => prompt.UiPrompt3.bTxLedEnable = v);
		table.Check("RX LED", () => prompt.UiPrompt3.bRxLedEnable, v => prompt.UiPrompt3.bRxLedEnable = v);
		table.Check("Scan/roam LED", () => prompt.UiPrompt3.bScanRoamLedEnable, v => prompt.UiPrompt3.bScanRoamLedEnable = v);
		table.Check("Low battery LED", () => prompt.UiPrompt3.bLowBatteryLedEnable, v => prompt.UiPrompt3.bLowBatteryLedEnable = v);
		table.Check("Call hang LED", () => prompt.UiPrompt3.bCallHangLedEnable, v => prompt.UiPrompt3.bCallHangLedEnable = v);
		table.Choice("Backlight", new[] { "Off", "On", "Auto" }, () => prompt.UiPrompt4.bBacklightMode, v => prompt.UiPrompt4.bBacklightMode = (byte)v);
		table.Check("Vibration", () => prompt.UiPrompt4.bVibration, v => prompt.UiPrompt4.bVibration = v);
		table.Check("Private call vibration", () => prompt.UiPrompt4.bPrivateCallVibration, v => prompt.UiPrompt4.bPrivateCallVibration = v);
		table.Check("Message vibration", () => prompt.UiPrompt4.bMessageVibration, v => prompt.UiPrompt4.bMessageVibration = v);
		table.Check("Call alert vibration", () => prompt.UiPrompt4.bAlertCallVibration, v => prompt.UiPrompt4.bAlertCallVibration = v);
		table.Choice("Covert mode", onOff, () => prompt.ucCovertMode, v => prompt.ucCovertMode = (byte)v);
		table.Check("Covert: LED", () => prompt.UiPrompt5.ucCovertLed, v => prompt.UiPrompt5.ucCovertLed = v);
		table.Check("Covert: key light", () => prompt.UiPrompt5.ucCovertKL, v => prompt.UiPrompt5.ucCovertKL = v);
		table.Check("Covert: backlight", () => prompt.UiPrompt5.ucCovertBackLight, v => prompt.UiPrompt5.ucCovertBackLight = v);
		table.Check("Covert: vibration", () => prompt.UiPrompt5.ucCovertVibration, v => prompt.UiPrompt5.ucCovertVibration = v);
		table.Choice("Auto key lock", onOff, () => prompt.ucAutoKeyLock, v => prompt.ucAutoKeyLock = (byte)v);
		table.Number("Auto key lock delay (s)", 0, 255, () => prompt.ucAutoKeyLockDelayTime, v => prompt.ucAutoKeyLockDelayTime = (byte)v);
		table.Check("Lock F1 key", () => prompt.UiPrompt6.bF1KeyLockEnable, v => prompt.UiPrompt6.bF1KeyLockEnable = v);
		table.Check("Lock F2 key", () => prompt.UiPrompt6.bF2KeyLockEnable, v => prompt.UiPrompt6.bF2KeyLockEnable = v);
		table.Check("Lock F3 key", () => prompt.UiPrompt6.bF3KeyLockEnable, v => prompt.UiPrompt6.bF3KeyLockEnable = v);
		table.Check("Lock F4 key", () => prompt.UiPrompt6.bF4KeyLockEnable, v => prompt.UiPrompt6.bF4KeyLockEnable = v);
		table.Check("Lock F5 key", () => prompt.UiPrompt6.bF5KeyLockEnable, v => prompt.UiPrompt6.bF5KeyLockEnable = v);
		table.Check("Lock dial keys", () => prompt.UiPrompt6.bDialKeyLockEnable, v => prompt.UiPrompt6.bDialKeyLockEnable = v);
		table.Check("Lock hang-up key", () => prompt.UiPrompt6.bHandoffKeyLockEnable, v => prompt.UiPrompt6.bHandoffKeyLockEnable = v);
		table.Check("Lock PTT key", () => prompt.UiPrompt6.bPttKeyLockEnable, v => prompt.UiPrompt6.bPttKeyLockEnable = v);
		table.Check("Lock knob", () => prompt.UiPrompt7.bKnobLockEnable, v => prompt.UiPrompt7.bKnobLockEnable = v);
		Controls.Add(table);
		Load += (s, e) => table.LoadValues();
		Validated += UiPromptPanel_Validated;
	}

	private void UiPromptPanel_Validated(object sender, EventArgs e)
	{
		table.SaveValues();
		context.SetUiPrompt(prompt);
	}
}
