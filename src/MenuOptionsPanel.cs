/*
 * Lets the user choose which entries of a radio's menu are shown, using nested groups of
 * checkboxes bound to a DBT_MENU record. At load time it reads the radio model's feature flags to
 * hide entries the model lacks, fills every label and box with display text looked up by key, and
 * then copies the record's flags into the boxes. A parent checkbox enables or disables its child
 * boxes through SaveAndEnable, and that state passes down through up to three levels of groups.
 * Every change to a checkbox writes its flag back into the record through SaveMenuItem. When the
 * control is validated, the hold time is stored and the record is handed to the radio data set.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

using System.Windows.Forms;
using BFDX.PO.UIText;
using DM037_V2.Model;
using BFDX.Common;
using BFDX.IO;
using BFDX.Windows.Forms;

/// <summary>
/// 系统菜单配置
/// </summary>
public sealed partial class MenuOptionsPanel : UserControl
{
	/// <summary>
	/// Set to true by HandleControlLoad just before its first LoadMenuData call. While it is false,
	/// LoadMenuData only copies values into the boxes and leaves every Enabled state as it was,
	/// because all the parent cascade calls inside it are guarded by this flag.
	/// </summary>
	private bool isLoaded = false;
	private bool pendingRefresh;
	/// <summary>
	/// The record being edited. The constructor and LoadMenuData replace it, SaveMenuItem writes
	/// each checkbox change into it, and HandleControlValidated stores the hold time in it and
	/// passes it to radioContext.SetMenu.
	/// </summary>
	private DBT_MENU menuData = new DBT_MENU();

	/// <summary>
	/// Model capabilities fetched in HandleControlLoad. ApplyVisibility reads its MenuSetting
	/// flags, so this must be assigned before that call.
	/// </summary>
	private ModelFunctionX modelFunction;
	/// <summary>
	/// Both capability flags are computed once, in HandleControlLoad, and are read only by
	/// ApplyVisibility. They are not recomputed when LoadMenuData later loads a different record.
	/// </summary>
	private bool hasGps;		// 支持GPS
	private bool hasBluetooth;// 支持蓝牙
	/// <summary>
	/// Source of the radio, its optional functions and its general settings, and the target of
	/// SetMenu when saving.
	/// </summary>
	private RadioDataSet radioContext;
	/// <summary>
	/// Instance used for the GPS and Bluetooth capability checks and for decoding the stored
	/// power-on password. The display texts come from the static CodeplugManager.DisplayTexts.
	/// </summary>
	private CodeplugManager menuHelper = new CodeplugManager();

	private System.ComponentModel.IContainer components;
	private TableLayoutPanel mainLayout;
	private Label titleLabel;
	private ExNumericUpDown holdTimeInput;
	private CheckBox settingVisibleCheck;
	private TableLayoutPanel secondaryLayout;
	private Label settingLabel;
	private TableLayoutPanel checkboxLayout;
	private Label accessoryLabel;
	private Label headerLabel;
	private CheckBox deviceSetCheck;
	private CheckBox languageSetCheck;
	private CheckBox ledCheck;
	private CheckBox backLightCheck;
	private CheckBox toneAlertCheck;
	private CheckBox keypadLockCheck;
	private CheckBox keyBeepCheck;
	private CheckBox covertCheck;
	private CheckBox workAloneCheck;
	private CheckBox powerOnPwdCheck;
	private CheckBox powerOnUiCheck;
	private CheckBox accessoryCheck;
	private Label gpsLabel;
	private CheckBox gpsCheck;
	private CheckBox gpsSwitchCheck;
	private CheckBox gpsLocationCheck;
	private CheckBox gpsUploadCheck;
	private Label groupLabel;
	private CheckBox groupContactCheck;
	private CheckBox newGroupContactCheck;
	private Label contactLabel;
	private CheckBox contactCheck;
	private CheckBox newContactCheck;
	private CheckBox contactCallCheck;
	private CheckBox powerLevelCheck;
	private CheckBox setLocalTimeCheck;
	private CheckBox talkAroundCheck;
	private CheckBox squelchLevelCheck;
	private CheckBox voxCheck;
	private CheckBox upendCheck;
	private Label channelLabel;
	private CheckBox channelSetCheck;
	private CheckBox channelNameCheck;
	private CheckBox totCheck;
	private CheckBox sendFreCheck;
	private CheckBox recvFreCheck;
	private CheckBox subaudioFreCheck;
	private CheckBox colorCodeCheck;
	private CheckBox repeatSlotCheck;
	private CheckBox txContactCheck;
	private CheckBox rxGroupListCheck;
	private CheckBox scrambleCheck;
	private Label encryptLabel;
	private CheckBox encryptCheck;
	private CheckBox encryptSwitchCheck;
	private CheckBox encryptNewCheck;
	private CheckBox encryptKeyListCheck;
	private Label deviceInfoLabel;
	private CheckBox deviceInfoCheck;
	private CheckBox localIdCheck;
	private CheckBox localNameCheck;
	private CheckBox hwVersionCheck;
	private CheckBox cpVersionCheck;
	private CheckBox localTimeCheck;
	private CheckBox batteryRemainCheck;
	private CheckBox uiVersionCheck;
	private Label zoneLabel;
	private CheckBox zoneCheck;
	private Label scanHeaderLabel;
	private CheckBox scanCheck;
	private CheckBox scanSwitchCheck;
	private CheckBox scanEditCheck;
	private Label roamLabel;
	private CheckBox roamCheck;
	private CheckBox siteLockCheck;
	private CheckBox manualSiteRoamCheck;
	private CheckBox callLogCheck;
	private CheckBox callLogOutgoingCheck;
	private CheckBox callLogAnsweredCheck;
	private CheckBox callLogMissedCheck;
	private Label callLogLabel;
	private CheckBox tone5ContactCheck;
	private CheckBox tone5ContactListCheck;
	private CheckBox tone5CallCheck;
	private CheckBox tone5RemoteStunCheck;
	private CheckBox tone5RemoteKillCheck;
	private CheckBox tone5ActivateCheck;
	private CheckBox tone5MonitorCheck;
	private CheckBox tone5CallAlertCheck;
	private Label toneLabel;
	private Label contactAddLabel;
	private CheckBox contactListCheck;
	private CheckBox privateContactCheck;
	private CheckBox grpCallContactCheck;
	private CheckBox allContactCheck;
	private CheckBox contactViewCheck;
	private CheckBox contactEditCheck;
	private CheckBox contactDeleteCheck;
	private Label dialLabel;
	private CheckBox manualDialCheck;
	private CheckBox privateDialCheck;
	private CheckBox groupDialCheck;
	private Label serviceLabel;
	private CheckBox serviceCheck;
	private CheckBox deviceCheckOption;
	private CheckBox serviceCallAlertCheck;
	private CheckBox remoteMonitorCheck;
	private CheckBox remoteKillCheck;
	private CheckBox remoteActivateCheck;
	private Label smsLabel;
	private CheckBox smsCheck;
	private CheckBox presetSmsCheck;
	private CheckBox newSmsCheck;
	private CheckBox inboxSmsCheck;
	private CheckBox outboxSmsCheck;
	private CheckBox sysInfCheck;
	private CheckBox draftsSmsCheck;
	private Label phoneLabel;
	private CheckBox callNumCheck;
	private CheckBox phoneBookCheck;
	private CheckBox phoneNewContactCheck;
	private CheckBox allPhoneContactCheck;
	private CheckBox checkContactCheck;
	private CheckBox editPhoneContactCheck;
	private CheckBox deleteContactCheck;
	private Label callAlertLabel;
	private CheckBox tone2ContactCheck;
	private CheckBox tone2ContactListCheck;
	private CheckBox boardModeCheck;
	private CheckBox broadCheck;
	private CheckBox chPowerCheck;
	private CheckBox transitCheck;
	private Label dmrLabel;
	private CheckBox contactAddCheck;
	private CheckBox frequentContactCheck;
	private Label groupHeaderLabel;
	private Label dmrHeaderLabel;
	private CheckBox backToBackRCheck;
	private Label bluetoothLabel;
	private CheckBox bluetoothCheck;
	private CheckBox bluetoothModeCheck;
	private CheckBox bluetoothConnectCheck;
	private Label voiceLabel;
	private Label dataLabel;
	private CheckBox bluetoothInfoCheck;

	public MenuOptionsPanel(RadioDataSet radioDataSet, DBT_MENU dataMenu)
	{
		// Both values are stored before InitializeComponent builds the controls. The record is not
		// pushed into the checkboxes until HandleControlLoad calls LoadMenuData.
		radioContext = radioDataSet;
		menuData = dataMenu;
		InitializeComponent();
	}

	/// <summary>
	/// Startup runs in a fixed order. Capabilities come first because ApplyVisibility needs
	/// modelFunction, hasGps and hasBluetooth. Visibility and texts follow, and the record is
	/// loaded last.
	/// </summary>
	private void HandleControlLoad(object sender, EventArgs e)
	{
		modelFunction = radioContext.GetRadio().ModelFunction;
		// GPS support depends on the radio and its optional functions. Bluetooth support also
		// takes the model's own Bluetooth menu flag.
		hasGps = menuHelper.HasGpsFunction(radioContext.GetRadio(), radioContext.GetOptionalFunctions());
		hasBluetooth = menuHelper.HasBluetoothFunction(radioContext.GetRadio(), modelFunction.MenuSetting.Bluetooth, radioContext.GetOptionalFunctions());
		// ApplyVisibility and RefreshMenuTexts both do nothing if the window handle does not exist
		// yet, so this sequence relies on the handle being created by now.
		ApplyVisibility();

		RefreshMenuTexts();
		// This must come before LoadMenuData. If isLoaded were still false there, LoadMenuData
		// would skip every parent cascade, and the child boxes would keep whatever Enabled state
		// they had before.
		isLoaded = true;
		// Loads the record given to the constructor. Because isLoaded is now true, every parent
		// cascade inside LoadMenuData runs.
		LoadMenuData(menuData);
	}

	/// <summary>
	/// 文本替换
	/// </summary>
	private void RefreshMenuTexts()
	{
		// When called from another thread, the method re-enters itself on the UI thread through
		// Invoke, because WinForms controls may only be changed on the thread that created them.
		// Invoke blocks the caller until the call completes.
		if (this.InvokeRequired)
		{
			MethodInvoker methodInvoker = delegate { RefreshMenuTexts(); };
			this.Invoke(methodInvoker);
		}
		else
		{
			// Without a window handle the method returns without changing any text and without
			// reporting that it skipped the work.
			if (IsHandleCreated)
			{
				// Layout is suspended on both the inner table and the control, so the many Text
				// changes below lead to one layout pass at the end instead of one pass per
				// control.
				mainLayout.SuspendLayout();
				this.SuspendLayout();

				// Each text comes from CodeplugManager.DisplayTexts, indexed by the string that
				// StringLoader.Lookup returns for the numeric key. Controls given the same key
				// therefore show the same text.
				titleLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786563073)];
				headerLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786563134)];
				settingVisibleCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786563127)];
				settingLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786563108)];
				deviceSetCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566109)];
				languageSetCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566090)];
				broadCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566083)];
				ledCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566144)];
				backLightCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566121)];
				toneAlertCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566118)];
				keypadLockCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566047)];
				voxCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566028)];
				keyBeepCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566021)];
				upendCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566066)];
				covertCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566059)];
				workAloneCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566056)];
				powerOnPwdCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565969)];
				powerOnUiCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565966)];
				setLocalTimeCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565959)];
				backToBackRCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566004)];

				channelLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565997)];
				channelSetCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565914)];
				channelNameCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565907)];
				totCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565904)];
				powerLevelCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565945)];
				sendFreCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565942)];
				recvFreCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565935)];
				talkAroundCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565852)];
				squelchLevelCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555935)];
				scrambleCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565845)];
				subaudioFreCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554529)];
				colorCodeCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565826)];
				repeatSlotCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786544583)];
				txContactCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565883)];
				rxGroupListCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786544388)];
				// chPowerCheck uses the same key as powerLevelCheck. This matches the shared
				// ubPowerLevelVisible flag that both boxes load from and save to.
				chPowerCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565945)];
				transitCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786544569)];

				deviceInfoLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565880)];
				deviceInfoCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565857)];
				batteryRemainCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565790)];
				localIdCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565783)];
				localNameCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565764)];
				hwVersionCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565821)];
				cpVersionCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565802)];
				uiVersionCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786552129)];
				localTimeCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565795)];
				bluetoothInfoCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565728)];

				zoneLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565705)];
				zoneCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565702)];
				scanHeaderLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565759)];
				scanCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565740)];
				scanSwitchCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565733)];
				scanEditCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565650)];
				roamLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565643)];
				roamCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565640)];
				siteLockCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565681)];
				manualSiteRoamCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565678)];
				accessoryLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565671)];
				accessoryCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566612)];
				gpsLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556354)];
				// The GPS heading and its top-level box share a key. The Bluetooth, encryption and
				// phone-book headings do the same with their top boxes, so in each of these groups
				// the heading and the box show identical text.
				gpsCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556354)];
				gpsSwitchCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566605)];
				gpsLocationCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566650)];
				gpsUploadCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566643)];
				bluetoothLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566640)];
				bluetoothCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566640)];
				bluetoothModeCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558835)];
				bluetoothConnectCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566553)];

				contactLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566550)];
				contactCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566543)];
				contactCallCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566588)];
				dmrLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566581)];
				// frequentContactCheck uses the same key as contactCallCheck. contactAddCheck
				// shares its key with newContactCheck and phoneNewContactCheck further down.
				frequentContactCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566588)];
				contactAddCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566562)];
				groupLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566491)];
				groupContactCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566488)];
				newGroupContactCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566465)];
				contactAddLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566526)];
				contactListCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566519)];
				privateContactCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786548474)];
				grpCallContactCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786548429)];
				allContactCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786548467)];
				contactViewCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566500)];
				contactEditCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566429)];
				contactDeleteCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566410)];
				newContactCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566562)];

				dialLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566403)];
				manualDialCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566464)];
				privateDialCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566441)];
				groupDialCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566438)];

				serviceLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566367)];
				serviceCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566348)];
				deviceCheckOption.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566341)];
				serviceCallAlertCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566386)];
				remoteMonitorCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566379)];
				remoteKillCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566376)];
				remoteActivateCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566289)];
				boardModeCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566286)];

				smsLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566279)];
				smsCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566324)];
				newSmsCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566317)];
				presetSmsCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566234)];
				inboxSmsCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566227)];
				outboxSmsCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566224)];
				draftsSmsCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566265)];
				sysInfCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566262)];

				callLogLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566255)];
				callLogCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566172)];
				callLogOutgoingCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566165)];
				callLogAnsweredCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566146)];
				callLogMissedCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566203)];

				callAlertLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566200)];
				tone2ContactCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566177)];
				tone2ContactListCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565086)];

				toneLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565079)];
				tone5ContactCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565060)];
				tone5ContactListCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565117)];
				tone5CallCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565098)];
				tone5RemoteStunCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565091)];
				tone5RemoteKillCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565024)];
				tone5ActivateCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565001)];
				tone5MonitorCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786564998)];
				tone5CallAlertCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565055)];

				encryptLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786544326)];
				encryptCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786544326)];
				encryptSwitchCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565036)];
				encryptNewCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565029)];
				encryptKeyListCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786564946)];

				phoneLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786564939)];
				phoneBookCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786564939)];
				allPhoneContactCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786564936)];
				checkContactCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786564977)];
				editPhoneContactCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786564974)];
				phoneNewContactCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566562)];
				deleteContactCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786564967)];
				callNumCheck.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786564884)];

				// ResumeLayout(false) lifts the suspension without laying anything out. The
				// explicit PerformLayout calls then apply all the text changes in one pass: the
				// inner table first, then the control.
				mainLayout.ResumeLayout(false);
				mainLayout.PerformLayout();
				this.ResumeLayout(false);
				this.PerformLayout();
			}
		}
	}

	private void ApplyVisibility()
	{
		// Uses the same thread marshaling and handle check as RefreshMenuTexts. Only Visible is
		// changed here, so hidden boxes keep their Checked values, and LoadMenuData still sets
		// them from the record.
		if (this.InvokeRequired)
		{
			MethodInvoker methodInvoker = delegate { ApplyVisibility(); };
			this.Invoke(methodInvoker);
		}
		else
		{
			if (IsHandleCreated)
			{
				mainLayout.SuspendLayout();
				this.SuspendLayout();

				#region 基本
				// Each of these boxes shows only when the model's MenuSetting has the matching
				// flag. The other basic boxes are not touched by this method.
				broadCheck.Visible = modelFunction.MenuSetting.Broad;
				voxCheck.Visible = modelFunction.MenuSetting.VOX;
				powerLevelCheck.Visible = modelFunction.MenuSetting.DevicePower;
				setLocalTimeCheck.Visible = modelFunction.MenuSetting.DeviceRTC;
				chPowerCheck.Visible = modelFunction.MenuSetting.ChPower;
				backToBackRCheck.Visible = modelFunction.MenuSetting.BackToBackR;
				transitCheck.Visible = modelFunction.MenuSetting.Transit;
				uiVersionCheck.Visible = modelFunction.MenuSetting.UIVer;
				localTimeCheck.Visible = modelFunction.MenuSetting.DevInfoRTC;
				#endregion

				#region 位置上报
				// A chained assignment gives every target the final right-hand value. The
				// accessory heading, its voice and data labels, and the accessory box appear when
				// the radio has GPS or Bluetooth. For example, GPS false and Bluetooth true still
				// shows all four.
				accessoryLabel.Visible = voiceLabel.Visible = dataLabel.Visible =
					accessoryCheck.Visible = hasGps || hasBluetooth;
				gpsLabel.Visible = gpsCheck.Visible = gpsSwitchCheck.Visible =
					gpsLocationCheck.Visible = gpsUploadCheck.Visible = hasGps;
				// GPS upload is first tied to hasGps. Then, only when GPS exists, it is narrowed
				// to the model's GPSReport flag. With no GPS it stays hidden whatever GPSReport
				// says.
				if (hasGps)
				{
					gpsUploadCheck.Visible = modelFunction.MenuSetting.GPSReport;
				}
				#endregion

				#region 蓝牙
				// bluetoothInfoCheck sits in the device-info group but follows Bluetooth support
				// rather than a MenuSetting flag.
				bluetoothInfoCheck.Visible = bluetoothLabel.Visible = bluetoothCheck.Visible =
					bluetoothModeCheck.Visible = bluetoothConnectCheck.Visible = hasBluetooth;
				#endregion

				#region 联系人
				// newContactCheck follows its own flag. The DMR contact heading and the add and
				// frequent boxes share DMRContact, and the group headings and boxes share
				// ConatactGroup.
				newContactCheck.Visible = modelFunction.MenuSetting.NewContact;
				dmrLabel.Visible = contactAddCheck.Visible = frequentContactCheck.Visible =
					dmrHeaderLabel.Visible = modelFunction.MenuSetting.DMRContact;
				groupLabel.Visible = groupContactCheck.Visible = newGroupContactCheck.Visible =
					groupHeaderLabel.Visible = modelFunction.MenuSetting.ConatactGroup;
				#endregion

				#region 呼叫列表
				// boardModeCheck is controlled by BackToBack, which is a different flag from the
				// BackToBackR used for backToBackRCheck above.
				boardModeCheck.Visible = modelFunction.MenuSetting.BackToBack;
				#endregion

				#region 短信
				sysInfCheck.Visible = modelFunction.MenuSetting.SysSMS;
				#endregion

				#region 电话本
				// The whole phone-book block, made of the heading and all seven boxes, follows the
				// single Phone flag.
				phoneLabel.Visible = phoneBookCheck.Visible =
					callNumCheck.Visible = phoneNewContactCheck.Visible =
					allPhoneContactCheck.Visible = checkContactCheck.Visible =
					editPhoneContactCheck.Visible = deleteContactCheck.Visible = modelFunction.MenuSetting.Phone;
				#endregion

				mainLayout.ResumeLayout(false);
				mainLayout.PerformLayout();
				this.ResumeLayout(false);
				this.PerformLayout();
			}
		}
	}

	/// <summary>
	/// 菜单显示
	/// </summary>
	public void LoadMenuData(DBT_MENU dataMenu)
	{
		// Public entry point for showing a record. HandleControlLoad calls it once, and callers
		// can pass another record later. Byte flags count as checked only when they equal exactly
		// 1, while bool flags map directly. In each group the parent box is assigned first, then
		// its cascade runs, then its children are assigned.
		menuData = dataMenu;
		((NumericUpDown)holdTimeInput).Value = menuData.usMenuHoldTime;
		// Any stored value other than 1, such as 0 or 2, leaves the box unchecked.
		settingVisibleCheck.Checked = (menuData.ucSettingVisible == 1);
		if (isLoaded)
		{
			// Passing the parent itself as sender makes SaveAndEnable write the box back, which
			// normalizes the byte: a stored 2 loads as unchecked and is rewritten as 0. The
			// handler then recomputes the Enabled state of the device and channel subtrees.
			cbShowControl_CheckedChanged(settingVisibleCheck, null);
		}

		#region 基本
		deviceSetCheck.Checked = menuData.menuPart1.ubDeviceSetVisible;
		languageSetCheck.Checked = menuData.menuPart1.ubLanguageSetVisible;
		broadCheck.Checked = menuData.menuPart2.ubVoiceSetVisible;
		ledCheck.Checked = menuData.menuPart1.ubLedVisible;
		backLightCheck.Checked = menuData.menuPart1.ubBackLightVisible;
		toneAlertCheck.Checked = menuData.menuPart1.ubToneAlertVisible;
		keypadLockCheck.Checked = menuData.menuPart1.ubKeypadLockVisible;
		voxCheck.Checked = menuData.menuPart1.ubVoxLevelVisible;
		backToBackRCheck.Checked = menuData.menuPart1.ubBackToBackVisible;
		upendCheck.Checked = menuData.menuPart2.ubUpendVisible;
		covertCheck.Checked = menuData.menuPart2.ubCovertVisible;
		workAloneCheck.Checked = menuData.menuPart2.ubWorkAloneVisible;
		// The value loaded here can be overridden right below when no power-on password is set.
		powerOnPwdCheck.Checked = menuData.menuPart2.ubPowerOnPwdVisible;
		setLocalTimeCheck.Checked = menuData.menuPart2.ubSetLocalTimeVisble;
		// The panel must be hosted on a DeviceTreeForm; a null ParentForm or another form type
		// throws here. When the decoded power-on password is empty, the box is cleared and locked.
		// Otherwise it is re-enabled only if both of its ancestors are checked, which undoes a
		// lock left by an earlier load.
		if (menuHelper.DecodeAsciiText(((DeviceTreeForm)this.ParentForm).Context.GetGsSettings().ucPowerOnPwd) == string.Empty)
		{
			powerOnPwdCheck.Checked = false;
			powerOnPwdCheck.Enabled = false;
		}
		else if (deviceSetCheck.Checked && settingVisibleCheck.Checked)
		{
			// Only the Enabled state is restored here. Checked keeps the value loaded from
			// ubPowerOnPwdVisible above.
			powerOnPwdCheck.Enabled = true;
		}
		powerOnUiCheck.Checked = menuData.menuPart2.ubPowerOnUiVisible;
		#endregion

		#region 信道
		channelSetCheck.Checked = menuData.menuPart3.ubChannelSetVisible;
		channelNameCheck.Checked = menuData.menuPart3.ubChannelNameVisible;
		totCheck.Checked = menuData.menuPart3.ubTOTVisible;
		// Both power boxes load from ubPowerLevelVisible, and SaveMenuItem writes either one back
		// to that field. Toggling one therefore changes the value the other box shows on the next
		// load.
		powerLevelCheck.Checked = menuData.menuPart3.ubPowerLevelVisible;
		chPowerCheck.Checked = menuData.menuPart3.ubPowerLevelVisible;
		sendFreCheck.Checked = menuData.menuPart3.ubSendFreVisible;
		recvFreCheck.Checked = menuData.menuPart3.ubRecvFreVisible;
		talkAroundCheck.Checked = menuData.menuPart3.ubTalkAroundVisible;
		squelchLevelCheck.Checked = menuData.menuPart3.ubSquelchLevelVisible;
		scrambleCheck.Checked = menuData.menuPart4.ubScrambleVisible;
		subaudioFreCheck.Checked = menuData.menuPart4.ubSubaudioFreVisible;
		colorCodeCheck.Checked = menuData.menuPart4.ubColorCodeVisible;
		repeatSlotCheck.Checked = menuData.menuPart4.ubRepeatSlotVisible;
		txContactCheck.Checked = menuData.menuPart4.ubTxContactVisible;
		rxGroupListCheck.Checked = menuData.menuPart4.ubRxGroupListVisible;
		transitCheck.Checked = menuData.menuPart4.ubSignalTransitVisible;
		#endregion

		#region 设备信息
		deviceInfoCheck.Checked = menuData.menuPart5.ubDeviceInfoVisible;
		batteryRemainCheck.Checked = menuData.menuPart5.ubBatteryRemainVisible;
		localIdCheck.Checked = menuData.menuPart5.ubLocalIdVisible;
		localNameCheck.Checked = menuData.menuPart5.ubLocalNameVisible;
		hwVersionCheck.Checked = menuData.menuPart5.ubHwVersionVisible;
		cpVersionCheck.Checked = menuData.menuPart5.ubCpVersionVisible;
		uiVersionCheck.Checked = menuData.menuPart5.ubUiVersionVisible;
		localTimeCheck.Checked = menuData.menuPart5.ubLocalTimeVisible;
		bluetoothInfoCheck.Checked = menuData.menuPart5.ubBluetoothInfoVisible;
		#endregion

		#region 区域列表及漫游
		// The zone box has no child boxes, so no cascade follows it.
		zoneCheck.Checked = menuData.ucZoneVisible == 1;
		scanCheck.Checked = menuData.menuPart6.ubScanVisible;
		// This cascade, and the ones below, runs right after its parent box is set, so the
		// children's Enabled state follows the newly loaded parent value. The children's Checked
		// values do not affect that state and are loaded afterwards.
		if (isLoaded)
		{
			cbScan_CheckedChanged(scanCheck, null);
		}
		// The scan sub-items are filled after the cascade. Their Checked values are independent of
		// whether they are currently enabled.
		scanSwitchCheck.Checked = menuData.menuPart6.ubScanSwitchVisible;
		scanEditCheck.Checked = menuData.menuPart6.ubScanEditVisible;
		roamCheck.Checked = menuData.menuPart7.ubRoamVisible;
		if (isLoaded)
		{
			cbRoam_CheckedChanged(roamCheck, null);
		}
		siteLockCheck.Checked = menuData.menuPart7.ubSiteLockVisible;
		manualSiteRoamCheck.Checked = menuData.menuPart7.ubManualSiteRoamVisible;
		#endregion

		#region 位置上报
		accessoryCheck.Checked = menuData.ucAccessory == 1;
		if (isLoaded)
		{
			cbAccessory_CheckedChanged(accessoryCheck, null);
		}
		gpsCheck.Checked = menuData.menuPart8.ubGpsVisible;
		gpsSwitchCheck.Checked = menuData.menuPart8.ubGpsSwitchVisible;
		gpsLocationCheck.Checked = menuData.menuPart8.ubGpsLocationVisible;
		gpsUploadCheck.Checked = menuData.menuPart8.ubGpsUploadVisible;
		#endregion

		#region 蓝牙
		bluetoothCheck.Checked = menuData.menuPart21.ubBluetoothVisible;
		bluetoothModeCheck.Checked = menuData.menuPart21.ubBluetoothModeVisible;
		bluetoothConnectCheck.Checked = menuData.menuPart21.ubBluetoothConnectVisible;
		#endregion

		#region 联系人
		contactCheck.Checked = menuData.ucContactVisible == 1;
		if (isLoaded)
		{
			cbContact_CheckedChanged(contactListCheck, null);
		}
		// contactListCheck heads its own group of call-type, view, edit and delete boxes, separate
		// from the contactCheck tree.
		contactListCheck.Checked = menuData.ucContactListVisible == 1;
		if (isLoaded)
		{
			cbContactList_CheckedChanged(contactListCheck, null);
		}
		groupContactCheck.Checked = menuData.menuPart11.ubGroupContactVisible;
		newGroupContactCheck.Checked = menuData.menuPart11.ubNewGroupContactVisible;
		// contactAddCheck and newContactCheck, set again below, both load from
		// ucContactAddVisible, and SaveMenuItem writes either one back to that field.
		contactAddCheck.Checked = menuData.ucContactAddVisible == 1;
		frequentContactCheck.Checked = menuData.ucFrequentContactVisible == 1;
		privateContactCheck.Checked = menuData.menuPart12.ubPrivateContactVisible;
		grpCallContactCheck.Checked = menuData.menuPart12.ubGrpCallContactVisible;
		allContactCheck.Checked = menuData.menuPart12.ubAllContactVisible;
		contactViewCheck.Checked = menuData.menuPart12.ubContactViewVisible;
		contactEditCheck.Checked = menuData.menuPart12.ubContactEditVisible;
		contactDeleteCheck.Checked = menuData.menuPart12.ubContactDeleteVisible;
		newContactCheck.Checked = menuData.ucContactAddVisible == 1;
		#endregion

		#region 拨号列表
		manualDialCheck.Checked = menuData.menuPart13.ubManualDialVisible;
		if (isLoaded)
		{
			cbDial_CheckedChanged(manualDialCheck, null);
		}
		privateDialCheck.Checked = menuData.menuPart13.ubPrivateDialVisible;
		groupDialCheck.Checked = menuData.menuPart13.ubGroupDialVisible;
		#endregion

		#region 功能
		serviceCheck.Checked = menuData.menuPart14.ubControlServiceVisible;
		if (isLoaded)
		{
			cbControlService_CheckedChanged(serviceCheck, null);
		}
		deviceCheckOption.Checked = menuData.menuPart14.ubDeviceCheckVisible;
		serviceCallAlertCheck.Checked = menuData.menuPart14.ubCallAlertVisible;
		remoteMonitorCheck.Checked = menuData.menuPart14.ubRemoteMonitorVisible;
		remoteKillCheck.Checked = menuData.menuPart14.ubRemoteKillVisible;
		remoteActivateCheck.Checked = menuData.menuPart14.ubRemoteActivateVisible;
		boardModeCheck.Checked = menuData.menuPart14.ubBoardModeVisible;
		#endregion

		#region 短信
		smsCheck.Checked = menuData.menuPart15.ubSmsVisible;
		if (isLoaded)
		{
			cbSms_CheckedChanged(smsCheck, null);
		}
		newSmsCheck.Checked = menuData.menuPart15.ubNewSmsVisible;
		presetSmsCheck.Checked = menuData.menuPart15.ubPresetSmsVisible;
		inboxSmsCheck.Checked = menuData.menuPart15.ubInboxSmsVisible;
		outboxSmsCheck.Checked = menuData.menuPart15.ubOutboxSmsVisible;
		draftsSmsCheck.Checked = menuData.menuPart15.ubDraftsSmsVisible;
		sysInfCheck.Checked = menuData.menuPart15.ubSysInfVisible;
		#endregion

		#region 通信日志
		callLogCheck.Checked = menuData.menuPart16.ubCallLogVisible;
		if (isLoaded)
		{
			cbCallLog_CheckedChanged(callLogCheck, null);
		}
		callLogOutgoingCheck.Checked = menuData.menuPart16.ubCallLogOutgoingVisible;
		callLogAnsweredCheck.Checked = menuData.menuPart16.ubCallLogAnsweredVisible;
		callLogMissedCheck.Checked = menuData.menuPart16.ubCallLogMissedVisible;
		#endregion

		#region 2tone联系人
		// The 2-tone and 5-tone top boxes, like the encryption box below, are byte flags compared
		// with 1. Their list items are bools in menuPart17 and menuPart18.
		tone2ContactCheck.Checked = menuData.uc2ToneContactVisible == 1;
		if (isLoaded)
		{
			cb2ToneContactList_CheckedChanged(tone2ContactCheck, null);
		}
		tone2ContactListCheck.Checked = menuData.menuPart17.ub2ToneContactListVisible;
		#endregion

		#region 5tone联系人
		tone5ContactCheck.Checked = menuData.uc5ToneContactVisible == 1;
		if (isLoaded)
		{
			cb5ToneContactList_CheckedChanged(tone5ContactCheck, null);
		}
		tone5ContactListCheck.Checked = menuData.menuPart18.ub5ToneContactListVisible;
		tone5CallCheck.Checked = menuData.menuPart18.ub5ToneCallVisible;
		tone5RemoteStunCheck.Checked = menuData.menuPart18.ub5ToneRemoteStunVisible;
		tone5RemoteKillCheck.Checked = menuData.menuPart18.ub5ToneRemoteKillVisible;
		tone5ActivateCheck.Checked = menuData.menuPart18.ub5ToneActivateVisible;
		tone5MonitorCheck.Checked = menuData.menuPart18.ub5ToneMonitorVisible;
		tone5CallAlertCheck.Checked = menuData.menuPart18.ub5ToneCallAlertVisible;
		#endregion

		#region 加密
		encryptCheck.Checked = menuData.ubEncryptVisible == 1;
		if (isLoaded)
		{
			cbEncryptSwitch_CheckedChanged(encryptCheck, null);
		}
		encryptSwitchCheck.Checked = menuData.menuPart19.ubEncryptSwitchVisible;
		encryptNewCheck.Checked = menuData.menuPart19.ubEncryptNewVisible;
		encryptKeyListCheck.Checked = menuData.menuPart19.ubEncryptKeyListVisible;
		#endregion

		#region 手机
		phoneBookCheck.Checked = menuData.menuPart20.ubPhoneBookVisible;
		if (isLoaded)
		{
			cbPhoneBook_CheckedChanged(phoneBookCheck, null);
		}
		allPhoneContactCheck.Checked = menuData.menuPart20.ubAllPhoneContactVisible;
		checkContactCheck.Checked = menuData.menuPart20.ubCheckContactVisible;
		editPhoneContactCheck.Checked = menuData.menuPart20.ubEditContactVisible;
		phoneNewContactCheck.Checked = menuData.menuPart20.ubNewContactVisible;
		deleteContactCheck.Checked = menuData.menuPart20.ubDeletContactVisible;
		callNumCheck.Checked = menuData.menuPart20.ubCallNumVisible;
		#endregion

		titleLabel.Focus();
	}

	#region 勾选事件

	/// <summary>
	/// 勾选项写回菜单数据
	/// </summary>
	private void SaveMenuItem(CheckBox item)
	{
		// Maps one checkbox to its field in menuData. The first matching branch wins, and a box
		// with no branch writes nothing. Byte fields receive 1 or 0 through b, and bool fields
		// receive v. For example, unchecking zoneCheck stores ucZoneVisible = 0.
		bool v = item.Checked;
		byte b = (byte)(v ? 1 : 0);
		// Two pairs of boxes share a field: powerLevelCheck and chPowerCheck both write
		// ubPowerLevelVisible, and contactAddCheck and newContactCheck both write
		// ucContactAddVisible. broadCheck writes ubVoiceSetVisible in menuPart2, which is where
		// LoadMenuData reads it from.
		if (item == settingVisibleCheck) menuData.ucSettingVisible = b;
		else if (item == deviceSetCheck) menuData.menuPart1.ubDeviceSetVisible = v;
		else if (item == languageSetCheck) menuData.menuPart1.ubLanguageSetVisible = v;
		else if (item == broadCheck) menuData.menuPart2.ubVoiceSetVisible = v;
		else if (item == ledCheck) menuData.menuPart1.ubLedVisible = v;
		else if (item == backLightCheck) menuData.menuPart1.ubBackLightVisible = v;
		else if (item == toneAlertCheck) menuData.menuPart1.ubToneAlertVisible = v;
		else if (item == keypadLockCheck) menuData.menuPart1.ubKeypadLockVisible = v;
		else if (item == voxCheck) menuData.menuPart1.ubVoxLevelVisible = v;
		else if (item == backToBackRCheck) menuData.menuPart1.ubBackToBackVisible = v;
		else if (item == upendCheck) menuData.menuPart2.ubUpendVisible = v;
		else if (item == covertCheck) menuData.menuPart2.ubCovertVisible = v;
		else if (item == workAloneCheck) menuData.menuPart2.ubWorkAloneVisible = v;
		else if (item == powerOnPwdCheck) menuData.menuPart2.ubPowerOnPwdVisible = v;
		else if (item == setLocalTimeCheck) menuData.menuPart2.ubSetLocalTimeVisble = v;
		else if (item == powerOnUiCheck) menuData.menuPart2.ubPowerOnUiVisible = v;
		else if (item == channelSetCheck) menuData.menuPart3.ubChannelSetVisible = v;
		else if (item == channelNameCheck) menuData.menuPart3.ubChannelNameVisible = v;
		else if (item == totCheck) menuData.menuPart3.ubTOTVisible = v;
		else if (item == powerLevelCheck || item == chPowerCheck) menuData.menuPart3.ubPowerLevelVisible = v;
		else if (item == sendFreCheck) menuData.menuPart3.ubSendFreVisible = v;
		else if (item == recvFreCheck) menuData.menuPart3.ubRecvFreVisible = v;
		else if (item == talkAroundCheck) menuData.menuPart3.ubTalkAroundVisible = v;
		else if (item == squelchLevelCheck) menuData.menuPart3.ubSquelchLevelVisible = v;
		else if (item == scrambleCheck) menuData.menuPart4.ubScrambleVisible = v;
		else if (item == subaudioFreCheck) menuData.menuPart4.ubSubaudioFreVisible = v;
		else if (item == colorCodeCheck) menuData.menuPart4.ubColorCodeVisible = v;
		else if (item == repeatSlotCheck) menuData.menuPart4.ubRepeatSlotVisible = v;
		else if (item == txContactCheck) menuData.menuPart4.ubTxContactVisible = v;
		else if (item == rxGroupListCheck) menuData.menuPart4.ubRxGroupListVisible = v;
		else if (item == transitCheck) menuData.menuPart4.ubSignalTransitVisible = v;
		else if (item == deviceInfoCheck) menuData.menuPart5.ubDeviceInfoVisible = v;
		else if (item == batteryRemainCheck) menuData.menuPart5.ubBatteryRemainVisible = v;
		else if (item == localIdCheck) menuData.menuPart5.ubLocalIdVisible = v;
		else if (item == localNameCheck) menuData.menuPart5.ubLocalNameVisible = v;
		else if (item == hwVersionCheck) menuData.menuPart5.ubHwVersionVisible = v;
		else if (item == cpVersionCheck) menuData.menuPart5.ubCpVersionVisible = v;
		else if (item == uiVersionCheck) menuData.menuPart5.ubUiVersionVisible = v;
		else if (item == localTimeCheck) menuData.menuPart5.ubLocalTimeVisible = v;
		else if (item == bluetoothInfoCheck) menuData.menuPart5.ubBluetoothInfoVisible = v;
		else if (item == zoneCheck) menuData.ucZoneVisible = b;
		else if (item == scanCheck) menuData.menuPart6.ubScanVisible = v;
		else if (item == scanSwitchCheck) menuData.menuPart6.ubScanSwitchVisible = v;
		else if (item == scanEditCheck) menuData.menuPart6.ubScanEditVisible = v;
		else if (item == roamCheck) menuData.menuPart7.ubRoamVisible = v;
		else if (item == siteLockCheck) menuData.menuPart7.ubSiteLockVisible = v;
		else if (item == manualSiteRoamCheck) menuData.menuPart7.ubManualSiteRoamVisible = v;
		else if (item == accessoryCheck) menuData.ucAccessory = b;
		else if (item == gpsCheck) menuData.menuPart8.ubGpsVisible = v;
		else if (item == gpsSwitchCheck) menuData.menuPart8.ubGpsSwitchVisible = v;
		else if (item == gpsLocationCheck) menuData.menuPart8.ubGpsLocationVisible = v;
		else if (item == gpsUploadCheck) menuData.menuPart8.ubGpsUploadVisible = v;
		else if (item == bluetoothCheck) menuData.menuPart21.ubBluetoothVisible = v;
		else if (item == bluetoothModeCheck) menuData.menuPart21.ubBluetoothModeVisible = v;
		else if (item == bluetoothConnectCheck) menuData.menuPart21.ubBluetoothConnectVisible = v;
		else if (item == contactCheck) menuData.ucContactVisible = b;
		else if (item == contactListCheck) menuData.ucContactListVisible = b;
		else if (item == groupContactCheck) menuData.menuPart11.ubGroupContactVisible = v;
		else if (item == newGroupContactCheck) menuData.menuPart11.ubNewGroupContactVisible = v;
		else if (item == contactAddCheck || item == newContactCheck) menuData.ucContactAddVisible = b;
		else if (item == frequentContactCheck) menuData.ucFrequentContactVisible = b;
		else if (item == privateContactCheck) menuData.menuPart12.ubPrivateContactVisible = v;
		else if (item == grpCallContactCheck) menuData.menuPart12.ubGrpCallContactVisible = v;
		else if (item == allContactCheck) menuData.menuPart12.ubAllContactVisible = v;
		else if (item == contactViewCheck) menuData.menuPart12.ubContactViewVisible = v;
		else if (item == contactEditCheck) menuData.menuPart12.ubContactEditVisible = v;
		else if (item == contactDeleteCheck) menuData.menuPart12.ubContactDeleteVisible = v;
		else if (item == manualDialCheck) menuData.menuPart13.ubManualDialVisible = v;
		else if (item == privateDialCheck) menuData.menuPart13.ubPrivateDialVisible = v;
		else if (item == groupDialCheck) menuData.menuPart13.ubGroupDialVisible = v;
		else if (item == serviceCheck) menuData.menuPart14.ubControlServiceVisible = v;
		else if (item == deviceCheckOption) menuData.menuPart14.ubDeviceCheckVisible = v;
		else if (item == serviceCallAlertCheck) menuData.menuPart14.ubCallAlertVisible = v;
		else if (item == remoteMonitorCheck) menuData.menuPart14.ubRemoteMonitorVisible = v;
		else if (item == remoteKillCheck) menuData.menuPart14.ubRemoteKillVisible = v;
		else if (item == remoteActivateCheck) menuData.menuPart14.ubRemoteActivateVisible = v;
		else if (item == boardModeCheck) menuData.menuPart14.ubBoardModeVisible = v;
		else if (item == smsCheck) menuData.menuPart15.ubSmsVisible = v;
		else if (item == newSmsCheck) menuData.menuPart15.ubNewSmsVisible = v;
		else if (item == presetSmsCheck) menuData.menuPart15.ubPresetSmsVisible = v;
		else if (item == inboxSmsCheck) menuData.menuPart15.ubInboxSmsVisible = v;
		else if (item == outboxSmsCheck) menuData.menuPart15.ubOutboxSmsVisible = v;
		else if (item == draftsSmsCheck) menuData.menuPart15.ubDraftsSmsVisible = v;
		else if (item == sysInfCheck) menuData.menuPart15.ubSysInfVisible = v;
		else if (item == callLogCheck) menuData.menuPart16.ubCallLogVisible = v;
		else if (item == callLogOutgoingCheck) menuData.menuPart16.ubCallLogOutgoingVisible = v;
		else if (item == callLogAnsweredCheck) menuData.menuPart16.ubCallLogAnsweredVisible = v;
		else if (item == callLogMissedCheck) menuData.menuPart16.ubCallLogMissedVisible = v;
		else if (item == tone2ContactCheck) menuData.uc2ToneContactVisible = b;
		else if (item == tone2ContactListCheck) menuData.menuPart17.ub2ToneContactListVisible = v;
		else if (item == tone5ContactCheck) menuData.uc5ToneContactVisible = b;
		else if (item == tone5ContactListCheck) menuData.menuPart18.ub5ToneContactListVisible = v;
		else if (item == tone5CallCheck) menuData.menuPart18.ub5ToneCallVisible = v;
		else if (item == tone5RemoteStunCheck) menuData.menuPart18.ub5ToneRemoteStunVisible = v;
		else if (item == tone5RemoteKillCheck) menuData.menuPart18.ub5ToneRemoteKillVisible = v;
		else if (item == tone5ActivateCheck) menuData.menuPart18.ub5ToneActivateVisible = v;
		else if (item == tone5MonitorCheck) menuData.menuPart18.ub5ToneMonitorVisible = v;
		else if (item == tone5CallAlertCheck) menuData.menuPart18.ub5ToneCallAlertVisible = v;
		else if (item == encryptCheck) menuData.ubEncryptVisible = b;
		else if (item == encryptSwitchCheck) menuData.menuPart19.ubEncryptSwitchVisible = v;
		else if (item == encryptNewCheck) menuData.menuPart19.ubEncryptNewVisible = v;
		else if (item == encryptKeyListCheck) menuData.menuPart19.ubEncryptKeyListVisible = v;
		else if (item == phoneBookCheck) menuData.menuPart20.ubPhoneBookVisible = v;
		else if (item == allPhoneContactCheck) menuData.menuPart20.ubAllPhoneContactVisible = v;
		else if (item == checkContactCheck) menuData.menuPart20.ubCheckContactVisible = v;
		else if (item == editPhoneContactCheck) menuData.menuPart20.ubEditContactVisible = v;
		else if (item == phoneNewContactCheck) menuData.menuPart20.ubNewContactVisible = v;
		else if (item == deleteContactCheck) menuData.menuPart20.ubDeletContactVisible = v;
		else if (item == callNumCheck) menuData.menuPart20.ubCallNumVisible = v;
	}

	/// <summary>
	/// 子项随上级勾选启用 (由上级自身的勾选事件引起时写回数据)
	/// </summary>
	private void SaveAndEnable(object sender, CheckBox parent, params CheckBox[] items)
	{
		// Only the parent's own event saves. Cascade calls pass null as sender, so a parent whose
		// Enabled state is being refreshed because an ancestor changed is not written back.
		if (sender == parent)
		{
			SaveMenuItem(parent);
		}
		foreach (CheckBox item in items)
		{
			// A child is enabled only when its parent is both checked and enabled, so a disabled
			// ancestor disables the whole subtree even if the middle boxes stay checked. For
			// example, unchecking settingVisibleCheck disables deviceSetCheck, and the following
			// HandleDeviceSetChanged then disables languageSetCheck although deviceSetCheck is
			// still checked. Only Enabled changes; the children's Checked values and stored flags
			// are kept.
			item.Enabled = parent.Checked && parent.Enabled;
		}
	}

	/// <summary>
	/// Top of the deepest tree: settingVisibleCheck governs deviceSetCheck and channelSetCheck. The
	/// two calls with a null sender must follow SaveAndEnable, so the lower groups see the updated
	/// Enabled state of their parents.
	/// </summary>
	private void cbShowControl_CheckedChanged(object sender, EventArgs e)
	{
		SaveAndEnable(sender, settingVisibleCheck, deviceSetCheck, channelSetCheck);
		HandleDeviceSetChanged(null, e);
		HandleChannelSetChanged(null, e);
	}

	/// <summary>
	/// Reached either from its own box, where the sender is deviceSetCheck and the flag is saved,
	/// or from cbShowControl_CheckedChanged with a null sender, where only the Enabled states are
	/// recomputed.
	/// </summary>
	private void HandleDeviceSetChanged(object sender, EventArgs e)
	{
		// talkAroundCheck, squelchLevelCheck and powerLevelCheck are enabled together with the
		// device settings, even though their flags are stored in menuPart3 with the channel items.
		SaveAndEnable(sender, deviceSetCheck, languageSetCheck, broadCheck, ledCheck, backLightCheck, toneAlertCheck, keypadLockCheck, keyBeepCheck, covertCheck,
			workAloneCheck, powerOnPwdCheck, powerOnUiCheck, powerLevelCheck, setLocalTimeCheck, talkAroundCheck, squelchLevelCheck, voxCheck, upendCheck, backToBackRCheck);
		// Runs after SaveAndEnable, so an empty power-on password overrides the Enabled state just
		// given to powerOnPwdCheck.
		if (menuHelper.DecodeAsciiText(radioContext.GetGsSettings().ucPowerOnPwd) == string.Empty)
		{
			powerOnPwdCheck.Enabled = false;
		}
	}

	/// <summary>
	/// Reached from channelSetCheck itself, where the flag is saved, or from the settings cascade
	/// with a null sender, where only Enabled is recomputed.
	/// </summary>
	private void HandleChannelSetChanged(object sender, EventArgs e)
	{
		// chPowerCheck, not powerLevelCheck, is the power box that follows the channel-set parent.
		SaveAndEnable(sender, channelSetCheck, channelNameCheck, chPowerCheck, totCheck, sendFreCheck, recvFreCheck, subaudioFreCheck, colorCodeCheck,
			repeatSlotCheck, txContactCheck, rxGroupListCheck, scrambleCheck, transitCheck);
	}

	/// <summary>
	/// Single-level groups like this one only toggle the listed boxes and call no lower handler.
	/// </summary>
	private void cbEncryptSwitch_CheckedChanged(object sender, EventArgs e)
	{
		SaveAndEnable(sender, encryptCheck, encryptSwitchCheck, encryptNewCheck, encryptKeyListCheck);
	}

	/// <summary>
	/// bluetoothInfoCheck is enabled together with device info, while ApplyVisibility independently
	/// hides it when Bluetooth is missing.
	/// </summary>
	private void HandleDeviceInfoChanged(object sender, EventArgs e)
	{
		SaveAndEnable(sender, deviceInfoCheck, localIdCheck, localNameCheck, hwVersionCheck, cpVersionCheck, localTimeCheck, batteryRemainCheck, uiVersionCheck, bluetoothInfoCheck);
	}

	private void cbScan_CheckedChanged(object sender, EventArgs e)
	{
		SaveAndEnable(sender, scanCheck, scanSwitchCheck, scanEditCheck);
	}

	private void cbRoam_CheckedChanged(object sender, EventArgs e)
	{
		SaveAndEnable(sender, roamCheck, siteLockCheck, manualSiteRoamCheck);
	}

	private void cbCallLog_CheckedChanged(object sender, EventArgs e)
	{
		SaveAndEnable(sender, callLogCheck, callLogOutgoingCheck, callLogAnsweredCheck, callLogMissedCheck);
	}

	private void cb5ToneContactList_CheckedChanged(object sender, EventArgs e)
	{
		SaveAndEnable(sender, tone5ContactCheck, tone5ContactListCheck, tone5CallCheck, tone5RemoteStunCheck, tone5RemoteKillCheck, tone5ActivateCheck, tone5MonitorCheck, tone5CallAlertCheck);
	}

	private void cbAccessory_CheckedChanged(object sender, EventArgs e)
	{
		// accessoryCheck governs gpsCheck and bluetoothCheck. Both lower handlers then run with a
		// null sender, so the GPS and Bluetooth items follow the new state without the two middle
		// boxes' flags being rewritten.
		SaveAndEnable(sender, accessoryCheck, gpsCheck, bluetoothCheck);
		HandleGpsChanged(null, e);
		HandleBluetoothChanged(null, e);
	}

	/// <summary>
	/// Also called with a null sender from cbAccessory_CheckedChanged; in that case it only
	/// recomputes the Enabled state of the GPS items.
	/// </summary>
	private void HandleGpsChanged(object sender, EventArgs e)
	{
		SaveAndEnable(sender, gpsCheck, gpsSwitchCheck, gpsLocationCheck, gpsUploadCheck);
	}

	/// <summary>
	/// Like the GPS handler, this saves only when the sender is bluetoothCheck itself. A null
	/// sender from the accessory cascade only refreshes the Enabled state of the two items.
	/// </summary>
	private void HandleBluetoothChanged(object sender, EventArgs e)
	{
		SaveAndEnable(sender, bluetoothCheck, bluetoothModeCheck, bluetoothConnectCheck);
	}

	private void cbContact_CheckedChanged(object sender, EventArgs e)
	{
		// groupContactCheck is both a child of contactCheck and the parent of
		// newGroupContactCheck, so HandleGroupContactChanged must run afterwards to pass the new
		// Enabled state down.
		SaveAndEnable(sender, contactCheck, newContactCheck, contactCallCheck, contactAddCheck, frequentContactCheck, groupContactCheck);
		HandleGroupContactChanged(null, e);
	}

	/// <summary>
	/// Saves groupContactCheck only when its own event fires. The call from
	/// cbContact_CheckedChanged just refreshes newGroupContactCheck.
	/// </summary>
	private void HandleGroupContactChanged(object sender, EventArgs e)
	{
		SaveAndEnable(sender, groupContactCheck, newGroupContactCheck);
	}

	private void cbContactList_CheckedChanged(object sender, EventArgs e)
	{
		SaveAndEnable(sender, contactListCheck, privateContactCheck, grpCallContactCheck, allContactCheck, contactViewCheck, contactEditCheck, contactDeleteCheck);
	}

	private void cbDial_CheckedChanged(object sender, EventArgs e)
	{
		SaveAndEnable(sender, manualDialCheck, privateDialCheck, groupDialCheck);
	}

	private void cbControlService_CheckedChanged(object sender, EventArgs e)
	{
		// boardModeCheck is enabled together with the control-service group and is stored in
		// menuPart14 alongside it.
		SaveAndEnable(sender, serviceCheck, deviceCheckOption, serviceCallAlertCheck, remoteMonitorCheck, remoteKillCheck, remoteActivateCheck, boardModeCheck);
	}

	private void cbSms_CheckedChanged(object sender, EventArgs e)
	{
		SaveAndEnable(sender, smsCheck, newSmsCheck, presetSmsCheck, inboxSmsCheck, outboxSmsCheck, draftsSmsCheck, sysInfCheck);
	}

	private void cbPhoneBook_CheckedChanged(object sender, EventArgs e)
	{
		// callNumCheck is stored in menuPart20 with the phone-book items and is enabled together
		// with phoneBookCheck.
		SaveAndEnable(sender, phoneBookCheck, callNumCheck, phoneNewContactCheck, allPhoneContactCheck, checkContactCheck, editPhoneContactCheck, deleteContactCheck);
	}

	private void cb2ToneContactList_CheckedChanged(object sender, EventArgs e)
	{
		SaveAndEnable(sender, tone2ContactCheck, tone2ContactListCheck);
	}

	/// <summary>
	/// These child-item handlers only write the sender's flag through SaveMenuItem and change no
	/// Enabled state. The sender must be a CheckBox, or the cast throws InvalidCastException.
	/// </summary>
	private void HandleDeviceSetItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }
	private void HandleChannelItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }
	private void HandleEncryptItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }
	private void HandleDeviceInfoItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }
	private void HandleScanItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }
	private void HandleRoamItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }
	private void HandleCallLogItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }
	private void HandleTone5ItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }
	private void HandleGpsItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }
	private void HandleBluetoothItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }
	private void HandleContactItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }
	private void HandleGroupItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }
	private void HandleContactListItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }
	private void HandleDialItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }
	private void HandleServiceItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }
	private void HandleSmsItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }
	private void HandlePhoneItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }
	private void HandlePhoneContactItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }
	private void HandleTone2ItemChanged(object sender, EventArgs e) { SaveMenuItem((CheckBox)sender); }

	private void HandleLayoutClick(object sender, EventArgs e)
	{
		mainLayout.Select();
	}

	/// <summary>
	/// Filters keystrokes for the hold-time input before they reach it. Setting Handled discards
	/// the character.
	/// </summary>
	private void HandleHoldTimeKeyPress(object sender, KeyPressEventArgs e)
	{
		// Rejects the key when the text already has 10 or more characters or when the key is '-',
		// so no minus sign can be typed. Backspace (character code 8) always passes, so the user
		// can still delete. For example, with '1234567890' shown, typing '5' is blocked but
		// backspace is allowed.
		if ((holdTimeInput.Text.Length >= 10 || e.KeyChar == '-') && e.KeyChar != 8)
		{
			e.Handled = true;
		}
	}

	/// <summary>
	/// 保存菜单
	/// </summary>
	private void HandleControlValidated(object sender, EventArgs e)
	{
		// The decimal-to-byte cast drops any fraction, so 12.7 becomes 12. It throws
		// OverflowException when the truncated value is outside 0 to 255.
		menuData.usMenuHoldTime = (byte)((NumericUpDown)holdTimeInput).Value;
		// The checkbox edits are already in menuData through SaveMenuItem, so this call delivers
		// them together with the hold time.
		radioContext.SetMenu(menuData);
	}
	#endregion
}
