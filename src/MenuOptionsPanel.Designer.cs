using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class MenuOptionsPanel : UserControl {
    private void InitializeComponent() {
        this.mainLayout = new TableLayoutPanel();
        this.titleLabel = new Label();
        this.holdTimeInput = new BFDX.Windows.Forms.ExNumericUpDown();
        this.settingVisibleCheck = new CheckBox();
        this.secondaryLayout = new TableLayoutPanel();
        this.settingLabel = new Label();
        this.deviceSetCheck = new CheckBox();
        this.languageSetCheck = new CheckBox();
        this.ledCheck = new CheckBox();
        this.backLightCheck = new CheckBox();
        this.toneAlertCheck = new CheckBox();
        this.keypadLockCheck = new CheckBox();
        this.keyBeepCheck = new CheckBox();
        this.covertCheck = new CheckBox();
        this.workAloneCheck = new CheckBox();
        this.powerOnPwdCheck = new CheckBox();
        this.powerOnUiCheck = new CheckBox();
        this.powerLevelCheck = new CheckBox();
        this.setLocalTimeCheck = new CheckBox();
        this.talkAroundCheck = new CheckBox();
        this.squelchLevelCheck = new CheckBox();
        this.voxCheck = new CheckBox();
        this.upendCheck = new CheckBox();
        this.channelLabel = new Label();
        this.channelSetCheck = new CheckBox();
        this.channelNameCheck = new CheckBox();
        this.totCheck = new CheckBox();
        this.sendFreCheck = new CheckBox();
        this.recvFreCheck = new CheckBox();
        this.subaudioFreCheck = new CheckBox();
        this.colorCodeCheck = new CheckBox();
        this.repeatSlotCheck = new CheckBox();
        this.txContactCheck = new CheckBox();
        this.rxGroupListCheck = new CheckBox();
        this.scrambleCheck = new CheckBox();
        this.encryptLabel = new Label();
        this.encryptCheck = new CheckBox();
        this.encryptSwitchCheck = new CheckBox();
        this.encryptNewCheck = new CheckBox();
        this.encryptKeyListCheck = new CheckBox();
        this.deviceInfoLabel = new Label();
        this.deviceInfoCheck = new CheckBox();
        this.localIdCheck = new CheckBox();
        this.localNameCheck = new CheckBox();
        this.hwVersionCheck = new CheckBox();
        this.cpVersionCheck = new CheckBox();
        this.localTimeCheck = new CheckBox();
        this.batteryRemainCheck = new CheckBox();
        this.uiVersionCheck = new CheckBox();
        this.zoneLabel = new Label();
        this.zoneCheck = new CheckBox();
        this.scanHeaderLabel = new Label();
        this.scanCheck = new CheckBox();
        this.scanSwitchCheck = new CheckBox();
        this.scanEditCheck = new CheckBox();
        this.roamLabel = new Label();
        this.roamCheck = new CheckBox();
        this.siteLockCheck = new CheckBox();
        this.manualSiteRoamCheck = new CheckBox();
        this.callLogCheck = new CheckBox();
        this.callLogOutgoingCheck = new CheckBox();
        this.callLogAnsweredCheck = new CheckBox();
        this.callLogMissedCheck = new CheckBox();
        this.callLogLabel = new Label();
        this.tone5ContactCheck = new CheckBox();
        this.tone5ContactListCheck = new CheckBox();
        this.tone5CallCheck = new CheckBox();
        this.tone5RemoteStunCheck = new CheckBox();
        this.tone5RemoteKillCheck = new CheckBox();
        this.tone5ActivateCheck = new CheckBox();
        this.tone5MonitorCheck = new CheckBox();
        this.tone5CallAlertCheck = new CheckBox();
        this.toneLabel = new Label();
        this.broadCheck = new CheckBox();
        this.chPowerCheck = new CheckBox();
        this.transitCheck = new CheckBox();
        this.backToBackRCheck = new CheckBox();
        this.checkboxLayout = new TableLayoutPanel();
        this.accessoryLabel = new Label();
        this.accessoryCheck = new CheckBox();
        this.gpsLabel = new Label();
        this.gpsCheck = new CheckBox();
        this.gpsSwitchCheck = new CheckBox();
        this.gpsLocationCheck = new CheckBox();
        this.gpsUploadCheck = new CheckBox();
        this.contactLabel = new Label();
        this.contactCheck = new CheckBox();
        this.newContactCheck = new CheckBox();
        this.contactCallCheck = new CheckBox();
        this.contactAddLabel = new Label();
        this.contactListCheck = new CheckBox();
        this.privateContactCheck = new CheckBox();
        this.grpCallContactCheck = new CheckBox();
        this.allContactCheck = new CheckBox();
        this.contactViewCheck = new CheckBox();
        this.contactEditCheck = new CheckBox();
        this.contactDeleteCheck = new CheckBox();
        this.dialLabel = new Label();
        this.manualDialCheck = new CheckBox();
        this.privateDialCheck = new CheckBox();
        this.groupDialCheck = new CheckBox();
        this.serviceLabel = new Label();
        this.serviceCheck = new CheckBox();
        this.deviceCheckOption = new CheckBox();
        this.serviceCallAlertCheck = new CheckBox();
        this.remoteMonitorCheck = new CheckBox();
        this.remoteKillCheck = new CheckBox();
        this.remoteActivateCheck = new CheckBox();
        this.smsLabel = new Label();
        this.smsCheck = new CheckBox();
        this.presetSmsCheck = new CheckBox();
        this.newSmsCheck = new CheckBox();
        this.inboxSmsCheck = new CheckBox();
        this.outboxSmsCheck = new CheckBox();
        this.sysInfCheck = new CheckBox();
        this.draftsSmsCheck = new CheckBox();
        this.phoneLabel = new Label();
        this.callNumCheck = new CheckBox();
        this.phoneBookCheck = new CheckBox();
        this.phoneNewContactCheck = new CheckBox();
        this.allPhoneContactCheck = new CheckBox();
        this.checkContactCheck = new CheckBox();
        this.editPhoneContactCheck = new CheckBox();
        this.deleteContactCheck = new CheckBox();
        this.callAlertLabel = new Label();
        this.tone2ContactCheck = new CheckBox();
        this.tone2ContactListCheck = new CheckBox();
        this.boardModeCheck = new CheckBox();
        this.groupLabel = new Label();
        this.dmrLabel = new Label();
        this.newGroupContactCheck = new CheckBox();
        this.groupContactCheck = new CheckBox();
        this.contactAddCheck = new CheckBox();
        this.frequentContactCheck = new CheckBox();
        this.groupHeaderLabel = new Label();
        this.dmrHeaderLabel = new Label();
        this.bluetoothLabel = new Label();
        this.bluetoothCheck = new CheckBox();
        this.bluetoothModeCheck = new CheckBox();
        this.bluetoothConnectCheck = new CheckBox();
        this.voiceLabel = new Label();
        this.dataLabel = new Label();
        this.headerLabel = new Label();
        this.bluetoothInfoCheck = new CheckBox();
        this.mainLayout.SuspendLayout();
        ((ISupportInitialize)(this.holdTimeInput)).BeginInit();
        this.secondaryLayout.SuspendLayout();
        this.checkboxLayout.SuspendLayout();
        this.SuspendLayout();
        // 
        // mainLayout
        // 
        this.mainLayout.AutoScroll = true;
        this.mainLayout.AutoSize = true;
        this.mainLayout.ColumnCount = 6;
        this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
        this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
        this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
        this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
        this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
        this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
        this.mainLayout.Controls.Add(this.titleLabel, 0, 0);
        this.mainLayout.Controls.Add(this.holdTimeInput, 3, 1);
        this.mainLayout.Controls.Add(this.settingVisibleCheck, 2, 2);
        this.mainLayout.Controls.Add(this.secondaryLayout, 0, 3);
        this.mainLayout.Controls.Add(this.checkboxLayout, 3, 3);
        this.mainLayout.Controls.Add(this.headerLabel, 1, 1);
        this.mainLayout.Dock = DockStyle.Fill;
        this.mainLayout.Location = new Point(0, 0);
        this.mainLayout.Name = StringLoader.Lookup(-1786555380);
        this.mainLayout.RowCount = 41;
        this.mainLayout.RowStyles.Add(new RowStyle());
        this.mainLayout.RowStyles.Add(new RowStyle());
        this.mainLayout.RowStyles.Add(new RowStyle());
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 900F));
        this.mainLayout.Size = new Size(661, 800);
        this.mainLayout.TabIndex = 2;
        this.mainLayout.Click += new EventHandler(this.HandleLayoutClick);
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = SystemColors.ActiveBorder;
        this.mainLayout.SetColumnSpan(this.titleLabel, 6);
        this.titleLabel.Dock = DockStyle.Fill;
        this.titleLabel.Font = new Font(StringLoader.Lookup(-1786555794), 15.75F, FontStyle.Bold);
        this.titleLabel.Location = new Point(0, 0);
        this.titleLabel.Margin = new Padding(0);
        this.titleLabel.Name = StringLoader.Lookup(-1786564877);
        this.titleLabel.Size = new Size(661, 21);
        this.titleLabel.TabIndex = 58;
        this.titleLabel.Text = StringLoader.Lookup(-1786564917);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // holdTimeInput
        // 
        this.holdTimeInput.Arithmetic = true;
        this.holdTimeInput.Location = new Point(335, 24);
        this.holdTimeInput.Margin = new Padding(5, 3, 3, 3);
        this.holdTimeInput.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
        this.holdTimeInput.MaximumText = null;
        this.holdTimeInput.MinimumText = null;
        this.holdTimeInput.Name = StringLoader.Lookup(-1786564902);
        this.holdTimeInput.Size = new Size(100, 21);
        this.holdTimeInput.TabIndex = 60;
        this.holdTimeInput.Value = new decimal(new int[] { 10, 0, 0, 0 });
        this.holdTimeInput.KeyPress += new KeyPressEventHandler(this.HandleHoldTimeKeyPress);
        // 
        // settingVisibleCheck
        // 
        this.settingVisibleCheck.Anchor = AnchorStyles.Right;
        this.settingVisibleCheck.AutoSize = true;
        this.settingVisibleCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.settingVisibleCheck.Location = new Point(279, 51);
        this.settingVisibleCheck.Name = StringLoader.Lookup(-1786564813);
        this.settingVisibleCheck.Size = new Size(48, 16);
        this.settingVisibleCheck.TabIndex = 61;
        this.settingVisibleCheck.Text = StringLoader.Lookup(-1786564842);
        this.settingVisibleCheck.UseVisualStyleBackColor = true;
        this.settingVisibleCheck.CheckedChanged += new EventHandler(this.cbShowControl_CheckedChanged);
        // 
        // secondaryLayout
        // 
        this.secondaryLayout.AutoSize = true;
        this.secondaryLayout.ColumnCount = 4;
        this.mainLayout.SetColumnSpan(this.secondaryLayout, 3);
        this.secondaryLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
        this.secondaryLayout.ColumnStyles.Add(new ColumnStyle());
        this.secondaryLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
        this.secondaryLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
        this.secondaryLayout.Controls.Add(this.settingLabel, 1, 0);
        this.secondaryLayout.Controls.Add(this.deviceSetCheck, 1, 1);
        this.secondaryLayout.Controls.Add(this.languageSetCheck, 1, 2);
        this.secondaryLayout.Controls.Add(this.ledCheck, 1, 4);
        this.secondaryLayout.Controls.Add(this.backLightCheck, 1, 5);
        this.secondaryLayout.Controls.Add(this.toneAlertCheck, 1, 6);
        this.secondaryLayout.Controls.Add(this.keypadLockCheck, 1, 7);
        this.secondaryLayout.Controls.Add(this.keyBeepCheck, 1, 8);
        this.secondaryLayout.Controls.Add(this.covertCheck, 1, 9);
        this.secondaryLayout.Controls.Add(this.workAloneCheck, 1, 10);
        this.secondaryLayout.Controls.Add(this.powerOnPwdCheck, 1, 11);
        this.secondaryLayout.Controls.Add(this.powerOnUiCheck, 1, 12);
        this.secondaryLayout.Controls.Add(this.powerLevelCheck, 1, 13);
        this.secondaryLayout.Controls.Add(this.setLocalTimeCheck, 1, 14);
        this.secondaryLayout.Controls.Add(this.talkAroundCheck, 1, 15);
        this.secondaryLayout.Controls.Add(this.squelchLevelCheck, 1, 16);
        this.secondaryLayout.Controls.Add(this.voxCheck, 1, 17);
        this.secondaryLayout.Controls.Add(this.upendCheck, 1, 18);
        this.secondaryLayout.Controls.Add(this.channelLabel, 1, 21);
        this.secondaryLayout.Controls.Add(this.channelSetCheck, 1, 22);
        this.secondaryLayout.Controls.Add(this.channelNameCheck, 1, 23);
        this.secondaryLayout.Controls.Add(this.totCheck, 1, 25);
        this.secondaryLayout.Controls.Add(this.sendFreCheck, 1, 26);
        this.secondaryLayout.Controls.Add(this.recvFreCheck, 1, 27);
        this.secondaryLayout.Controls.Add(this.subaudioFreCheck, 1, 28);
        this.secondaryLayout.Controls.Add(this.colorCodeCheck, 1, 29);
        this.secondaryLayout.Controls.Add(this.repeatSlotCheck, 1, 30);
        this.secondaryLayout.Controls.Add(this.txContactCheck, 1, 31);
        this.secondaryLayout.Controls.Add(this.rxGroupListCheck, 1, 32);
        this.secondaryLayout.Controls.Add(this.scrambleCheck, 1, 33);
        this.secondaryLayout.Controls.Add(this.encryptLabel, 1, 36);
        this.secondaryLayout.Controls.Add(this.encryptCheck, 1, 37);
        this.secondaryLayout.Controls.Add(this.encryptSwitchCheck, 1, 38);
        this.secondaryLayout.Controls.Add(this.encryptNewCheck, 1, 39);
        this.secondaryLayout.Controls.Add(this.encryptKeyListCheck, 1, 40);
        this.secondaryLayout.Controls.Add(this.deviceInfoLabel, 1, 42);
        this.secondaryLayout.Controls.Add(this.deviceInfoCheck, 1, 43);
        this.secondaryLayout.Controls.Add(this.localIdCheck, 1, 44);
        this.secondaryLayout.Controls.Add(this.localNameCheck, 1, 45);
        this.secondaryLayout.Controls.Add(this.hwVersionCheck, 1, 46);
        this.secondaryLayout.Controls.Add(this.cpVersionCheck, 1, 47);
        this.secondaryLayout.Controls.Add(this.localTimeCheck, 1, 48);
        this.secondaryLayout.Controls.Add(this.batteryRemainCheck, 1, 49);
        this.secondaryLayout.Controls.Add(this.uiVersionCheck, 1, 50);
        this.secondaryLayout.Controls.Add(this.zoneLabel, 1, 53);
        this.secondaryLayout.Controls.Add(this.zoneCheck, 1, 54);
        this.secondaryLayout.Controls.Add(this.scanHeaderLabel, 1, 56);
        this.secondaryLayout.Controls.Add(this.scanCheck, 1, 57);
        this.secondaryLayout.Controls.Add(this.scanSwitchCheck, 1, 58);
        this.secondaryLayout.Controls.Add(this.scanEditCheck, 1, 59);
        this.secondaryLayout.Controls.Add(this.roamLabel, 1, 61);
        this.secondaryLayout.Controls.Add(this.roamCheck, 1, 62);
        this.secondaryLayout.Controls.Add(this.siteLockCheck, 1, 63);
        this.secondaryLayout.Controls.Add(this.manualSiteRoamCheck, 1, 64);
        this.secondaryLayout.Controls.Add(this.callLogCheck, 1, 67);
        this.secondaryLayout.Controls.Add(this.callLogOutgoingCheck, 1, 68);
        this.secondaryLayout.Controls.Add(this.callLogAnsweredCheck, 1, 69);
        this.secondaryLayout.Controls.Add(this.callLogMissedCheck, 1, 70);
        this.secondaryLayout.Controls.Add(this.callLogLabel, 1, 66);
        this.secondaryLayout.Controls.Add(this.tone5ContactCheck, 1, 73);
        this.secondaryLayout.Controls.Add(this.tone5ContactListCheck, 1, 74);
        this.secondaryLayout.Controls.Add(this.tone5CallCheck, 1, 75);
        this.secondaryLayout.Controls.Add(this.tone5RemoteStunCheck, 1, 76);
        this.secondaryLayout.Controls.Add(this.tone5RemoteKillCheck, 1, 77);
        this.secondaryLayout.Controls.Add(this.tone5ActivateCheck, 1, 78);
        this.secondaryLayout.Controls.Add(this.tone5MonitorCheck, 1, 79);
        this.secondaryLayout.Controls.Add(this.tone5CallAlertCheck, 1, 80);
        this.secondaryLayout.Controls.Add(this.toneLabel, 1, 72);
        this.secondaryLayout.Controls.Add(this.broadCheck, 1, 3);
        this.secondaryLayout.Controls.Add(this.chPowerCheck, 1, 24);
        this.secondaryLayout.Controls.Add(this.transitCheck, 1, 34);
        this.secondaryLayout.Controls.Add(this.backToBackRCheck, 1, 19);
        this.secondaryLayout.Controls.Add(this.bluetoothInfoCheck, 1, 51);
        this.secondaryLayout.Dock = DockStyle.Fill;
        this.secondaryLayout.Location = new Point(3, 73);
        this.secondaryLayout.Name = StringLoader.Lookup(-1786547631);
        this.secondaryLayout.RowCount = 83;
        this.mainLayout.SetRowSpan(this.secondaryLayout, 38);
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle());
        this.secondaryLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.secondaryLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.secondaryLayout.Size = new Size(324, 1634);
        this.secondaryLayout.TabIndex = 62;
        this.secondaryLayout.Click += new EventHandler(this.HandleLayoutClick);
        // 
        // settingLabel
        // 
        this.settingLabel.BackColor = Color.Silver;
        this.secondaryLayout.SetColumnSpan(this.settingLabel, 2);
        this.settingLabel.Dock = DockStyle.Fill;
        this.settingLabel.Font = new Font(StringLoader.Lookup(-1786555794), 14.25F, FontStyle.Bold);
        this.settingLabel.Location = new Point(67, 0);
        this.settingLabel.Name = StringLoader.Lookup(-1786564835);
        this.settingLabel.Size = new Size(221, 20);
        this.settingLabel.TabIndex = 76;
        this.settingLabel.Text = StringLoader.Lookup(-1786564759);
        this.settingLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // deviceSetCheck
        // 
        this.deviceSetCheck.Anchor = AnchorStyles.Right;
        this.deviceSetCheck.AutoSize = true;
        this.deviceSetCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.deviceSetCheck.Location = new Point(103, 23);
        this.deviceSetCheck.Name = StringLoader.Lookup(-1786564740);
        this.deviceSetCheck.Size = new Size(72, 16);
        this.deviceSetCheck.TabIndex = 77;
        this.deviceSetCheck.Text = StringLoader.Lookup(-1786564783);
        this.deviceSetCheck.UseVisualStyleBackColor = true;
        this.deviceSetCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetChanged);
        // 
        // languageSetCheck
        // 
        this.languageSetCheck.Anchor = AnchorStyles.Right;
        this.languageSetCheck.AutoSize = true;
        this.languageSetCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.languageSetCheck.Location = new Point(127, 45);
        this.languageSetCheck.Name = StringLoader.Lookup(-1786564704);
        this.languageSetCheck.Size = new Size(48, 16);
        this.languageSetCheck.TabIndex = 78;
        this.languageSetCheck.Text = StringLoader.Lookup(-1786564733);
        this.languageSetCheck.UseVisualStyleBackColor = true;
        this.languageSetCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetItemChanged);
        // 
        // ledCheck
        // 
        this.ledCheck.Anchor = AnchorStyles.Right;
        this.ledCheck.AutoSize = true;
        this.ledCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.ledCheck.Location = new Point(97, 89);
        this.ledCheck.Name = StringLoader.Lookup(-1786564714);
        this.ledCheck.Size = new Size(78, 16);
        this.ledCheck.TabIndex = 79;
        this.ledCheck.Text = StringLoader.Lookup(-1786564639);
        this.ledCheck.UseVisualStyleBackColor = true;
        this.ledCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetItemChanged);
        // 
        // backLightCheck
        // 
        this.backLightCheck.Anchor = AnchorStyles.Right;
        this.backLightCheck.AutoSize = true;
        this.backLightCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.backLightCheck.Location = new Point(115, 111);
        this.backLightCheck.Name = StringLoader.Lookup(-1786564612);
        this.backLightCheck.Size = new Size(60, 16);
        this.backLightCheck.TabIndex = 80;
        this.backLightCheck.Text = StringLoader.Lookup(-1786564655);
        this.backLightCheck.UseVisualStyleBackColor = true;
        this.backLightCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetItemChanged);
        // 
        // toneAlertCheck
        // 
        this.toneAlertCheck.Anchor = AnchorStyles.Right;
        this.toneAlertCheck.AutoSize = true;
        this.toneAlertCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.toneAlertCheck.Location = new Point(115, 133);
        this.toneAlertCheck.Name = StringLoader.Lookup(-1786565598);
        this.toneAlertCheck.Size = new Size(60, 16);
        this.toneAlertCheck.TabIndex = 81;
        this.toneAlertCheck.Text = StringLoader.Lookup(-1786565625);
        this.toneAlertCheck.UseVisualStyleBackColor = true;
        this.toneAlertCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetItemChanged);
        // 
        // keypadLockCheck
        // 
        this.keypadLockCheck.Anchor = AnchorStyles.Right;
        this.keypadLockCheck.AutoSize = true;
        this.keypadLockCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.keypadLockCheck.Location = new Point(115, 155);
        this.keypadLockCheck.Name = StringLoader.Lookup(-1786565624);
        this.keypadLockCheck.Size = new Size(60, 16);
        this.keypadLockCheck.TabIndex = 82;
        this.keypadLockCheck.Text = StringLoader.Lookup(-1786565526);
        this.keypadLockCheck.UseVisualStyleBackColor = true;
        this.keypadLockCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetItemChanged);
        // 
        // keyBeepCheck
        // 
        this.keyBeepCheck.Anchor = AnchorStyles.Right;
        this.keyBeepCheck.AutoSize = true;
        this.keyBeepCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.keyBeepCheck.Location = new Point(127, 177);
        this.keyBeepCheck.Name = StringLoader.Lookup(-1786565505);
        this.keyBeepCheck.Size = new Size(48, 16);
        this.keyBeepCheck.TabIndex = 83;
        this.keyBeepCheck.Text = StringLoader.Lookup(-1786565548);
        this.keyBeepCheck.UseVisualStyleBackColor = true;
        this.keyBeepCheck.Visible = false;
        this.keyBeepCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetItemChanged);
        // 
        // covertCheck
        // 
        this.covertCheck.Anchor = AnchorStyles.Right;
        this.covertCheck.AutoSize = true;
        this.covertCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.covertCheck.Location = new Point(103, 199);
        this.covertCheck.Name = StringLoader.Lookup(-1786565541);
        this.covertCheck.Size = new Size(72, 16);
        this.covertCheck.TabIndex = 84;
        this.covertCheck.Text = StringLoader.Lookup(-1786565455);
        this.covertCheck.UseVisualStyleBackColor = true;
        this.covertCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetItemChanged);
        // 
        // workAloneCheck
        // 
        this.workAloneCheck.Anchor = AnchorStyles.Right;
        this.workAloneCheck.AutoSize = true;
        this.workAloneCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.workAloneCheck.Location = new Point(103, 221);
        this.workAloneCheck.Name = StringLoader.Lookup(-1786565504);
        this.workAloneCheck.Size = new Size(72, 16);
        this.workAloneCheck.TabIndex = 85;
        this.workAloneCheck.Text = StringLoader.Lookup(-1786565403);
        this.workAloneCheck.UseVisualStyleBackColor = true;
        this.workAloneCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetItemChanged);
        // 
        // powerOnPwdCheck
        // 
        this.powerOnPwdCheck.Anchor = AnchorStyles.Right;
        this.powerOnPwdCheck.AutoSize = true;
        this.powerOnPwdCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.powerOnPwdCheck.Location = new Point(103, 243);
        this.powerOnPwdCheck.Name = StringLoader.Lookup(-1786565388);
        this.powerOnPwdCheck.Size = new Size(72, 16);
        this.powerOnPwdCheck.TabIndex = 86;
        this.powerOnPwdCheck.Text = StringLoader.Lookup(-1786565418);
        this.powerOnPwdCheck.UseVisualStyleBackColor = true;
        this.powerOnPwdCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetItemChanged);
        // 
        // powerOnUiCheck
        // 
        this.powerOnUiCheck.Anchor = AnchorStyles.Right;
        this.powerOnUiCheck.AutoSize = true;
        this.powerOnUiCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.powerOnUiCheck.Location = new Point(103, 265);
        this.powerOnUiCheck.Name = StringLoader.Lookup(-1786565415);
        this.powerOnUiCheck.Size = new Size(72, 16);
        this.powerOnUiCheck.TabIndex = 87;
        this.powerOnUiCheck.Text = StringLoader.Lookup(-1786562553);
        this.powerOnUiCheck.UseVisualStyleBackColor = true;
        this.powerOnUiCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetItemChanged);
        // 
        // powerLevelCheck
        // 
        this.powerLevelCheck.Anchor = AnchorStyles.Right;
        this.powerLevelCheck.AutoSize = true;
        this.powerLevelCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.powerLevelCheck.Location = new Point(103, 287);
        this.powerLevelCheck.Name = StringLoader.Lookup(-1786565318);
        this.powerLevelCheck.Size = new Size(72, 16);
        this.powerLevelCheck.TabIndex = 156;
        this.powerLevelCheck.Text = StringLoader.Lookup(-1786565348);
        this.powerLevelCheck.UseVisualStyleBackColor = true;
        this.powerLevelCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetItemChanged);
        // 
        // setLocalTimeCheck
        // 
        this.setLocalTimeCheck.Anchor = AnchorStyles.Right;
        this.setLocalTimeCheck.AutoSize = true;
        this.setLocalTimeCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.setLocalTimeCheck.Location = new Point(79, 309);
        this.setLocalTimeCheck.Name = StringLoader.Lookup(-1786565265);
        this.setLocalTimeCheck.Size = new Size(96, 16);
        this.setLocalTimeCheck.TabIndex = 159;
        this.setLocalTimeCheck.Text = StringLoader.Lookup(-1786565298);
        this.setLocalTimeCheck.UseVisualStyleBackColor = true;
        this.setLocalTimeCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetItemChanged);
        // 
        // talkAroundCheck
        // 
        this.talkAroundCheck.Anchor = AnchorStyles.Right;
        this.talkAroundCheck.AutoSize = true;
        this.talkAroundCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.talkAroundCheck.Location = new Point(127, 331);
        this.talkAroundCheck.Name = StringLoader.Lookup(-1786565283);
        this.talkAroundCheck.Size = new Size(48, 16);
        this.talkAroundCheck.TabIndex = 157;
        this.talkAroundCheck.Text = StringLoader.Lookup(-1786565185);
        this.talkAroundCheck.UseVisualStyleBackColor = true;
        this.talkAroundCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetItemChanged);
        // 
        // squelchLevelCheck
        // 
        this.squelchLevelCheck.Anchor = AnchorStyles.Right;
        this.squelchLevelCheck.AutoSize = true;
        this.squelchLevelCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.squelchLevelCheck.Location = new Point(103, 353);
        this.squelchLevelCheck.Name = StringLoader.Lookup(-1786565246);
        this.squelchLevelCheck.Size = new Size(72, 16);
        this.squelchLevelCheck.TabIndex = 158;
        this.squelchLevelCheck.Text = StringLoader.Lookup(-1786565150);
        this.squelchLevelCheck.UseVisualStyleBackColor = true;
        this.squelchLevelCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetItemChanged);
        // 
        // voxCheck
        // 
        this.voxCheck.Anchor = AnchorStyles.Right;
        this.voxCheck.AutoSize = true;
        this.voxCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.voxCheck.Location = new Point(127, 375);
        this.voxCheck.Name = StringLoader.Lookup(-1786565131);
        this.voxCheck.Size = new Size(48, 16);
        this.voxCheck.TabIndex = 154;
        this.voxCheck.Text = StringLoader.Lookup(-1786565175);
        this.voxCheck.UseVisualStyleBackColor = true;
        this.voxCheck.Visible = false;
        this.voxCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetItemChanged);
        // 
        // upendCheck
        // 
        this.upendCheck.Anchor = AnchorStyles.Right;
        this.upendCheck.AutoSize = true;
        this.upendCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.upendCheck.Location = new Point(127, 397);
        this.upendCheck.Name = StringLoader.Lookup(-1786565156);
        this.upendCheck.Size = new Size(48, 16);
        this.upendCheck.TabIndex = 155;
        this.upendCheck.Text = StringLoader.Lookup(-1786568139);
        this.upendCheck.UseVisualStyleBackColor = true;
        this.upendCheck.Visible = false;
        this.upendCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetItemChanged);
        // 
        // channelLabel
        // 
        this.channelLabel.AutoSize = true;
        this.channelLabel.BackColor = Color.Silver;
        this.secondaryLayout.SetColumnSpan(this.channelLabel, 2);
        this.channelLabel.Dock = DockStyle.Fill;
        this.channelLabel.Font = new Font(StringLoader.Lookup(-1786555794), 14.25F, FontStyle.Bold);
        this.channelLabel.Location = new Point(67, 458);
        this.channelLabel.Name = StringLoader.Lookup(-1786562147);
        this.channelLabel.Size = new Size(221, 19);
        this.channelLabel.TabIndex = 160;
        this.channelLabel.Text = StringLoader.Lookup(-1786555326);
        this.channelLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // channelSetCheck
        // 
        this.channelSetCheck.Anchor = AnchorStyles.Right;
        this.channelSetCheck.AutoSize = true;
        this.channelSetCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.channelSetCheck.Location = new Point(103, 480);
        this.channelSetCheck.Name = StringLoader.Lookup(-1786568136);
        this.channelSetCheck.Size = new Size(72, 16);
        this.channelSetCheck.TabIndex = 161;
        this.channelSetCheck.Text = StringLoader.Lookup(-1786568166);
        this.channelSetCheck.UseVisualStyleBackColor = true;
        this.channelSetCheck.CheckedChanged += new EventHandler(this.HandleChannelSetChanged);
        // 
        // channelNameCheck
        // 
        this.channelNameCheck.Anchor = AnchorStyles.Right;
        this.channelNameCheck.AutoSize = true;
        this.channelNameCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.channelNameCheck.Location = new Point(103, 502);
        this.channelNameCheck.Name = StringLoader.Lookup(-1786568083);
        this.channelNameCheck.Size = new Size(72, 16);
        this.channelNameCheck.TabIndex = 162;
        this.channelNameCheck.Text = StringLoader.Lookup(-1786568116);
        this.channelNameCheck.UseVisualStyleBackColor = true;
        this.channelNameCheck.CheckedChanged += new EventHandler(this.HandleChannelItemChanged);
        // 
        // totCheck
        // 
        this.totCheck.Anchor = AnchorStyles.Right;
        this.totCheck.AutoSize = true;
        this.totCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.totCheck.Location = new Point(103, 546);
        this.totCheck.Name = StringLoader.Lookup(-1786568097);
        this.totCheck.Size = new Size(72, 16);
        this.totCheck.TabIndex = 163;
        this.totCheck.Text = StringLoader.Lookup(-1786568010);
        this.totCheck.UseVisualStyleBackColor = true;
        this.totCheck.CheckedChanged += new EventHandler(this.HandleChannelItemChanged);
        // 
        // sendFreCheck
        // 
        this.sendFreCheck.Anchor = AnchorStyles.Right;
        this.sendFreCheck.AutoSize = true;
        this.sendFreCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.sendFreCheck.Location = new Point(103, 568);
        this.sendFreCheck.Name = StringLoader.Lookup(-1786568007);
        this.sendFreCheck.Size = new Size(72, 16);
        this.sendFreCheck.TabIndex = 164;
        this.sendFreCheck.Text = StringLoader.Lookup(-1786568036);
        this.sendFreCheck.UseVisualStyleBackColor = true;
        this.sendFreCheck.CheckedChanged += new EventHandler(this.HandleChannelItemChanged);
        // 
        // recvFreCheck
        // 
        this.recvFreCheck.Anchor = AnchorStyles.Right;
        this.recvFreCheck.AutoSize = true;
        this.recvFreCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.recvFreCheck.Location = new Point(103, 590);
        this.recvFreCheck.Name = StringLoader.Lookup(-1786567953);
        this.recvFreCheck.Size = new Size(72, 16);
        this.recvFreCheck.TabIndex = 165;
        this.recvFreCheck.Text = StringLoader.Lookup(-1786567998);
        this.recvFreCheck.UseVisualStyleBackColor = true;
        this.recvFreCheck.CheckedChanged += new EventHandler(this.HandleChannelItemChanged);
        // 
        // subaudioFreCheck
        // 
        this.subaudioFreCheck.Anchor = AnchorStyles.Right;
        this.subaudioFreCheck.AutoSize = true;
        this.subaudioFreCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.subaudioFreCheck.Location = new Point(115, 612);
        this.subaudioFreCheck.Name = StringLoader.Lookup(-1786567979);
        this.subaudioFreCheck.Size = new Size(60, 16);
        this.subaudioFreCheck.TabIndex = 167;
        this.subaudioFreCheck.Text = StringLoader.Lookup(-1786567884);
        this.subaudioFreCheck.UseVisualStyleBackColor = true;
        this.subaudioFreCheck.CheckedChanged += new EventHandler(this.HandleChannelItemChanged);
        // 
        // colorCodeCheck
        // 
        this.colorCodeCheck.Anchor = AnchorStyles.Right;
        this.colorCodeCheck.AutoSize = true;
        this.colorCodeCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.colorCodeCheck.Location = new Point(115, 634);
        this.colorCodeCheck.Name = StringLoader.Lookup(-1786567879);
        this.colorCodeCheck.Size = new Size(60, 16);
        this.colorCodeCheck.TabIndex = 168;
        this.colorCodeCheck.Text = StringLoader.Lookup(-1786567910);
        this.colorCodeCheck.UseVisualStyleBackColor = true;
        this.colorCodeCheck.CheckedChanged += new EventHandler(this.HandleChannelItemChanged);
        // 
        // repeatSlotCheck
        // 
        this.repeatSlotCheck.Anchor = AnchorStyles.Right;
        this.repeatSlotCheck.AutoSize = true;
        this.repeatSlotCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.repeatSlotCheck.Location = new Point(103, 656);
        this.repeatSlotCheck.Name = StringLoader.Lookup(-1786567825);
        this.repeatSlotCheck.Size = new Size(72, 16);
        this.repeatSlotCheck.TabIndex = 169;
        this.repeatSlotCheck.Text = StringLoader.Lookup(-1786567871);
        this.repeatSlotCheck.UseVisualStyleBackColor = true;
        this.repeatSlotCheck.CheckedChanged += new EventHandler(this.HandleChannelItemChanged);
        // 
        // txContactCheck
        // 
        this.txContactCheck.Anchor = AnchorStyles.Right;
        this.txContactCheck.AutoSize = true;
        this.txContactCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.txContactCheck.Location = new Point(91, 678);
        this.txContactCheck.Name = StringLoader.Lookup(-1786567856);
        this.txContactCheck.Size = new Size(84, 16);
        this.txContactCheck.TabIndex = 170;
        this.txContactCheck.Text = StringLoader.Lookup(-1786567755);
        this.txContactCheck.UseVisualStyleBackColor = true;
        this.txContactCheck.CheckedChanged += new EventHandler(this.HandleChannelItemChanged);
        // 
        // rxGroupListCheck
        // 
        this.rxGroupListCheck.Anchor = AnchorStyles.Right;
        this.rxGroupListCheck.AutoSize = true;
        this.rxGroupListCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.rxGroupListCheck.Location = new Point(91, 700);
        this.rxGroupListCheck.Name = StringLoader.Lookup(-1786567806);
        this.rxGroupListCheck.Size = new Size(84, 16);
        this.rxGroupListCheck.TabIndex = 171;
        this.rxGroupListCheck.Text = StringLoader.Lookup(-1786567707);
        this.rxGroupListCheck.UseVisualStyleBackColor = true;
        this.rxGroupListCheck.CheckedChanged += new EventHandler(this.HandleChannelItemChanged);
        // 
        // scrambleCheck
        // 
        this.scrambleCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.scrambleCheck.AutoSize = true;
        this.scrambleCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.scrambleCheck.Location = new Point(127, 722);
        this.scrambleCheck.Name = StringLoader.Lookup(-1786567694);
        this.scrambleCheck.Size = new Size(48, 16);
        this.scrambleCheck.TabIndex = 166;
        this.scrambleCheck.Text = StringLoader.Lookup(-1786567722);
        this.scrambleCheck.UseVisualStyleBackColor = true;
        this.scrambleCheck.Visible = false;
        this.scrambleCheck.CheckedChanged += new EventHandler(this.HandleChannelItemChanged);
        // 
        // encryptLabel
        // 
        this.encryptLabel.AutoSize = true;
        this.encryptLabel.BackColor = Color.Gainsboro;
        this.secondaryLayout.SetColumnSpan(this.encryptLabel, 2);
        this.encryptLabel.Dock = DockStyle.Fill;
        this.encryptLabel.Font = new Font(StringLoader.Lookup(-1786555794), 12F, FontStyle.Bold);
        this.encryptLabel.Location = new Point(67, 783);
        this.encryptLabel.Name = StringLoader.Lookup(-1786567715);
        this.encryptLabel.Size = new Size(221, 16);
        this.encryptLabel.TabIndex = 172;
        this.encryptLabel.Text = StringLoader.Lookup(-1786547478);
        this.encryptLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // encryptCheck
        // 
        this.encryptCheck.Anchor = AnchorStyles.Right;
        this.encryptCheck.AutoSize = true;
        this.encryptCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.encryptCheck.Location = new Point(127, 802);
        this.encryptCheck.Name = StringLoader.Lookup(-1786568661);
        this.encryptCheck.Size = new Size(48, 16);
        this.encryptCheck.TabIndex = 173;
        this.encryptCheck.Text = StringLoader.Lookup(-1786547478);
        this.encryptCheck.TextAlign = ContentAlignment.MiddleRight;
        this.encryptCheck.UseVisualStyleBackColor = true;
        this.encryptCheck.CheckedChanged += new EventHandler(this.cbEncryptSwitch_CheckedChanged);
        // 
        // encryptSwitchCheck
        // 
        this.encryptSwitchCheck.Anchor = AnchorStyles.Right;
        this.encryptSwitchCheck.AutoSize = true;
        this.encryptSwitchCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.encryptSwitchCheck.Location = new Point(103, 824);
        this.encryptSwitchCheck.Name = StringLoader.Lookup(-1786568690);
        this.encryptSwitchCheck.Size = new Size(72, 16);
        this.encryptSwitchCheck.TabIndex = 174;
        this.encryptSwitchCheck.Text = StringLoader.Lookup(-1786568593);
        this.encryptSwitchCheck.TextAlign = ContentAlignment.MiddleRight;
        this.encryptSwitchCheck.UseVisualStyleBackColor = true;
        this.encryptSwitchCheck.CheckedChanged += new EventHandler(this.HandleEncryptItemChanged);
        // 
        // encryptNewCheck
        // 
        this.encryptNewCheck.Anchor = AnchorStyles.Right;
        this.encryptNewCheck.AutoSize = true;
        this.encryptNewCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.encryptNewCheck.Location = new Point(103, 846);
        this.encryptNewCheck.Name = StringLoader.Lookup(-1786568578);
        this.encryptNewCheck.Size = new Size(72, 16);
        this.encryptNewCheck.TabIndex = 175;
        this.encryptNewCheck.Text = StringLoader.Lookup(-1786568624);
        this.encryptNewCheck.TextAlign = ContentAlignment.MiddleRight;
        this.encryptNewCheck.UseVisualStyleBackColor = true;
        this.encryptNewCheck.CheckedChanged += new EventHandler(this.HandleEncryptItemChanged);
        // 
        // encryptKeyListCheck
        // 
        this.encryptKeyListCheck.Anchor = AnchorStyles.Right;
        this.encryptKeyListCheck.AutoSize = true;
        this.encryptKeyListCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.encryptKeyListCheck.Location = new Point(103, 868);
        this.encryptKeyListCheck.Name = StringLoader.Lookup(-1786568541);
        this.encryptKeyListCheck.Size = new Size(72, 16);
        this.encryptKeyListCheck.TabIndex = 176;
        this.encryptKeyListCheck.Text = StringLoader.Lookup(-1786568575);
        this.encryptKeyListCheck.TextAlign = ContentAlignment.MiddleRight;
        this.encryptKeyListCheck.UseVisualStyleBackColor = true;
        this.encryptKeyListCheck.CheckedChanged += new EventHandler(this.HandleEncryptItemChanged);
        // 
        // deviceInfoLabel
        // 
        this.deviceInfoLabel.AutoSize = true;
        this.deviceInfoLabel.BackColor = Color.Silver;
        this.secondaryLayout.SetColumnSpan(this.deviceInfoLabel, 2);
        this.deviceInfoLabel.Dock = DockStyle.Fill;
        this.deviceInfoLabel.Font = new Font(StringLoader.Lookup(-1786555794), 14.25F, FontStyle.Bold);
        this.deviceInfoLabel.Location = new Point(67, 907);
        this.deviceInfoLabel.Name = StringLoader.Lookup(-1786568560);
        this.deviceInfoLabel.Size = new Size(221, 19);
        this.deviceInfoLabel.TabIndex = 177;
        this.deviceInfoLabel.Text = StringLoader.Lookup(-1786551809);
        this.deviceInfoLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // deviceInfoCheck
        // 
        this.deviceInfoCheck.Anchor = AnchorStyles.Right;
        this.deviceInfoCheck.AutoSize = true;
        this.deviceInfoCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.deviceInfoCheck.Location = new Point(103, 929);
        this.deviceInfoCheck.Name = StringLoader.Lookup(-1786568467);
        this.deviceInfoCheck.Size = new Size(72, 16);
        this.deviceInfoCheck.TabIndex = 178;
        this.deviceInfoCheck.Text = StringLoader.Lookup(-1786551809);
        this.deviceInfoCheck.UseVisualStyleBackColor = true;
        this.deviceInfoCheck.CheckedChanged += new EventHandler(this.HandleDeviceInfoChanged);
        // 
        // localIdCheck
        // 
        this.localIdCheck.Anchor = AnchorStyles.Right;
        this.localIdCheck.AutoSize = true;
        this.localIdCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.localIdCheck.Location = new Point(103, 951);
        this.localIdCheck.Name = StringLoader.Lookup(-1786568497);
        this.localIdCheck.Size = new Size(72, 16);
        this.localIdCheck.TabIndex = 180;
        this.localIdCheck.Text = StringLoader.Lookup(-1786568414);
        this.localIdCheck.UseVisualStyleBackColor = true;
        this.localIdCheck.CheckedChanged += new EventHandler(this.HandleDeviceInfoItemChanged);
        // 
        // localNameCheck
        // 
        this.localNameCheck.Anchor = AnchorStyles.Right;
        this.localNameCheck.AutoSize = true;
        this.localNameCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.localNameCheck.Location = new Point(103, 973);
        this.localNameCheck.Name = StringLoader.Lookup(-1786568395);
        this.localNameCheck.Size = new Size(72, 16);
        this.localNameCheck.TabIndex = 181;
        this.localNameCheck.Text = StringLoader.Lookup(-1786568426);
        this.localNameCheck.UseVisualStyleBackColor = true;
        this.localNameCheck.CheckedChanged += new EventHandler(this.HandleDeviceInfoItemChanged);
        // 
        // hwVersionCheck
        // 
        this.hwVersionCheck.Anchor = AnchorStyles.Right;
        this.hwVersionCheck.AutoSize = true;
        this.hwVersionCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.hwVersionCheck.Location = new Point(103, 995);
        this.hwVersionCheck.Name = StringLoader.Lookup(-1786568423);
        this.hwVersionCheck.Size = new Size(72, 16);
        this.hwVersionCheck.TabIndex = 182;
        this.hwVersionCheck.Text = StringLoader.Lookup(-1786568326);
        this.hwVersionCheck.UseVisualStyleBackColor = true;
        this.hwVersionCheck.CheckedChanged += new EventHandler(this.HandleDeviceInfoItemChanged);
        // 
        // cpVersionCheck
        // 
        this.cpVersionCheck.Anchor = AnchorStyles.Right;
        this.cpVersionCheck.AutoSize = true;
        this.cpVersionCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.cpVersionCheck.Location = new Point(115, 1017);
        this.cpVersionCheck.Name = StringLoader.Lookup(-1786568371);
        this.cpVersionCheck.Size = new Size(60, 16);
        this.cpVersionCheck.TabIndex = 183;
        this.cpVersionCheck.Text = StringLoader.Lookup(-1786568274);
        this.cpVersionCheck.UseVisualStyleBackColor = true;
        this.cpVersionCheck.CheckedChanged += new EventHandler(this.HandleDeviceInfoItemChanged);
        // 
        // localTimeCheck
        // 
        this.localTimeCheck.Anchor = AnchorStyles.Right;
        this.localTimeCheck.AutoSize = true;
        this.localTimeCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.localTimeCheck.Location = new Point(103, 1039);
        this.localTimeCheck.Name = StringLoader.Lookup(-1786568271);
        this.localTimeCheck.Size = new Size(72, 16);
        this.localTimeCheck.TabIndex = 185;
        this.localTimeCheck.Text = StringLoader.Lookup(-1786568302);
        this.localTimeCheck.UseVisualStyleBackColor = true;
        this.localTimeCheck.CheckedChanged += new EventHandler(this.HandleDeviceInfoItemChanged);
        // 
        // batteryRemainCheck
        // 
        this.batteryRemainCheck.Anchor = AnchorStyles.Right;
        this.batteryRemainCheck.AutoSize = true;
        this.batteryRemainCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.batteryRemainCheck.Location = new Point(103, 1061);
        this.batteryRemainCheck.Name = StringLoader.Lookup(-1786568219);
        this.batteryRemainCheck.Size = new Size(72, 16);
        this.batteryRemainCheck.TabIndex = 179;
        this.batteryRemainCheck.Text = StringLoader.Lookup(-1786568254);
        this.batteryRemainCheck.UseVisualStyleBackColor = true;
        this.batteryRemainCheck.Visible = false;
        this.batteryRemainCheck.CheckedChanged += new EventHandler(this.HandleDeviceInfoItemChanged);
        // 
        // uiVersionCheck
        // 
        this.uiVersionCheck.Anchor = AnchorStyles.Right;
        this.uiVersionCheck.AutoSize = true;
        this.uiVersionCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.uiVersionCheck.Location = new Point(115, 1083);
        this.uiVersionCheck.Name = StringLoader.Lookup(-1786568235);
        this.uiVersionCheck.Size = new Size(60, 16);
        this.uiVersionCheck.TabIndex = 184;
        this.uiVersionCheck.Text = StringLoader.Lookup(-1786567114);
        this.uiVersionCheck.UseVisualStyleBackColor = true;
        this.uiVersionCheck.Visible = false;
        this.uiVersionCheck.CheckedChanged += new EventHandler(this.HandleDeviceInfoItemChanged);
        // 
        // zoneLabel
        // 
        this.zoneLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        this.zoneLabel.AutoSize = true;
        this.zoneLabel.BackColor = Color.Silver;
        this.secondaryLayout.SetColumnSpan(this.zoneLabel, 2);
        this.zoneLabel.Font = new Font(StringLoader.Lookup(-1786555794), 14.25F, FontStyle.Bold);
        this.zoneLabel.Location = new Point(67, 1144);
        this.zoneLabel.Name = StringLoader.Lookup(-1786562169);
        this.zoneLabel.Size = new Size(221, 19);
        this.zoneLabel.TabIndex = 187;
        this.zoneLabel.Text = StringLoader.Lookup(-1786562154);
        this.zoneLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // zoneCheck
        // 
        this.zoneCheck.Anchor = AnchorStyles.Right;
        this.zoneCheck.AutoSize = true;
        this.zoneCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.zoneCheck.Location = new Point(127, 1166);
        this.zoneCheck.Name = StringLoader.Lookup(-1786567111);
        this.zoneCheck.Size = new Size(48, 16);
        this.zoneCheck.TabIndex = 186;
        this.zoneCheck.Text = StringLoader.Lookup(-1786562154);
        this.zoneCheck.UseVisualStyleBackColor = true;
        // 
        // scanHeaderLabel
        // 
        this.scanHeaderLabel.AutoSize = true;
        this.scanHeaderLabel.BackColor = Color.Silver;
        this.secondaryLayout.SetColumnSpan(this.scanHeaderLabel, 2);
        this.scanHeaderLabel.Dock = DockStyle.Fill;
        this.scanHeaderLabel.Font = new Font(StringLoader.Lookup(-1786555794), 14.25F, FontStyle.Bold);
        this.scanHeaderLabel.Location = new Point(67, 1205);
        this.scanHeaderLabel.Name = StringLoader.Lookup(-1786567151);
        this.scanHeaderLabel.Size = new Size(221, 19);
        this.scanHeaderLabel.TabIndex = 191;
        this.scanHeaderLabel.Text = StringLoader.Lookup(-1786567072);
        this.scanHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // scanCheck
        // 
        this.scanCheck.Anchor = AnchorStyles.Right;
        this.scanCheck.AutoSize = true;
        this.scanCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.scanCheck.Location = new Point(127, 1227);
        this.scanCheck.Name = StringLoader.Lookup(-1786567049);
        this.scanCheck.Size = new Size(48, 16);
        this.scanCheck.TabIndex = 190;
        this.scanCheck.Text = StringLoader.Lookup(-1786567072);
        this.scanCheck.UseVisualStyleBackColor = true;
        this.scanCheck.CheckedChanged += new EventHandler(this.cbScan_CheckedChanged);
        // 
        // scanSwitchCheck
        // 
        this.scanSwitchCheck.Anchor = AnchorStyles.Right;
        this.scanSwitchCheck.AutoSize = true;
        this.scanSwitchCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.scanSwitchCheck.Location = new Point(103, 1249);
        this.scanSwitchCheck.Name = StringLoader.Lookup(-1786567089);
        this.scanSwitchCheck.Size = new Size(72, 16);
        this.scanSwitchCheck.TabIndex = 189;
        this.scanSwitchCheck.Text = StringLoader.Lookup(-1786567007);
        this.scanSwitchCheck.UseVisualStyleBackColor = true;
        this.scanSwitchCheck.CheckedChanged += new EventHandler(this.HandleScanItemChanged);
        // 
        // scanEditCheck
        // 
        this.scanEditCheck.Anchor = AnchorStyles.Right;
        this.scanEditCheck.AutoSize = true;
        this.scanEditCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.scanEditCheck.Location = new Point(103, 1271);
        this.scanEditCheck.Name = StringLoader.Lookup(-1786566992);
        this.scanEditCheck.Size = new Size(72, 16);
        this.scanEditCheck.TabIndex = 192;
        this.scanEditCheck.Text = StringLoader.Lookup(-1786567020);
        this.scanEditCheck.UseVisualStyleBackColor = true;
        this.scanEditCheck.CheckedChanged += new EventHandler(this.HandleScanItemChanged);
        // 
        // roamLabel
        // 
        this.roamLabel.AutoSize = true;
        this.roamLabel.BackColor = Color.Silver;
        this.secondaryLayout.SetColumnSpan(this.roamLabel, 2);
        this.roamLabel.Dock = DockStyle.Fill;
        this.roamLabel.Font = new Font(StringLoader.Lookup(-1786555794), 14.25F, FontStyle.Bold);
        this.roamLabel.Location = new Point(67, 1310);
        this.roamLabel.Name = StringLoader.Lookup(-1786566937);
        this.roamLabel.Size = new Size(221, 19);
        this.roamLabel.TabIndex = 193;
        this.roamLabel.Text = StringLoader.Lookup(-1786566922);
        this.roamLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // roamCheck
        // 
        this.roamCheck.Anchor = AnchorStyles.Right;
        this.roamCheck.AutoSize = true;
        this.roamCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.roamCheck.Location = new Point(127, 1332);
        this.roamCheck.Name = StringLoader.Lookup(-1786566915);
        this.roamCheck.Size = new Size(48, 16);
        this.roamCheck.TabIndex = 196;
        this.roamCheck.Text = StringLoader.Lookup(-1786566922);
        this.roamCheck.UseVisualStyleBackColor = true;
        this.roamCheck.CheckedChanged += new EventHandler(this.cbRoam_CheckedChanged);
        // 
        // siteLockCheck
        // 
        this.siteLockCheck.Anchor = AnchorStyles.Right;
        this.siteLockCheck.AutoSize = true;
        this.siteLockCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.siteLockCheck.Location = new Point(103, 1354);
        this.siteLockCheck.Name = StringLoader.Lookup(-1786566955);
        this.siteLockCheck.Size = new Size(72, 16);
        this.siteLockCheck.TabIndex = 194;
        this.siteLockCheck.Text = StringLoader.Lookup(-1786566871);
        this.siteLockCheck.UseVisualStyleBackColor = true;
        this.siteLockCheck.CheckedChanged += new EventHandler(this.HandleRoamItemChanged);
        // 
        // manualSiteRoamCheck
        // 
        this.manualSiteRoamCheck.Anchor = AnchorStyles.Right;
        this.manualSiteRoamCheck.AutoSize = true;
        this.manualSiteRoamCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.manualSiteRoamCheck.Location = new Point(79, 1376);
        this.manualSiteRoamCheck.Name = StringLoader.Lookup(-1786566856);
        this.manualSiteRoamCheck.Size = new Size(96, 16);
        this.manualSiteRoamCheck.TabIndex = 195;
        this.manualSiteRoamCheck.Text = StringLoader.Lookup(-1786566810);
        this.manualSiteRoamCheck.UseVisualStyleBackColor = true;
        this.manualSiteRoamCheck.CheckedChanged += new EventHandler(this.HandleRoamItemChanged);
        // 
        // callLogCheck
        // 
        this.callLogCheck.Anchor = AnchorStyles.Right;
        this.callLogCheck.AutoSize = true;
        this.callLogCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.callLogCheck.Location = new Point(103, 1437);
        this.callLogCheck.Name = StringLoader.Lookup(-1786566795);
        this.callLogCheck.Size = new Size(72, 16);
        this.callLogCheck.TabIndex = 198;
        this.callLogCheck.Text = StringLoader.Lookup(-1786566840);
        this.callLogCheck.UseVisualStyleBackColor = true;
        this.callLogCheck.CheckedChanged += new EventHandler(this.cbCallLog_CheckedChanged);
        // 
        // callLogOutgoingCheck
        // 
        this.callLogOutgoingCheck.Anchor = AnchorStyles.Right;
        this.callLogOutgoingCheck.AutoSize = true;
        this.callLogOutgoingCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.callLogOutgoingCheck.Location = new Point(127, 1459);
        this.callLogOutgoingCheck.Name = StringLoader.Lookup(-1786566821);
        this.callLogOutgoingCheck.Size = new Size(48, 16);
        this.callLogOutgoingCheck.TabIndex = 199;
        this.callLogOutgoingCheck.Text = StringLoader.Lookup(-1786566778);
        this.callLogOutgoingCheck.UseVisualStyleBackColor = true;
        this.callLogOutgoingCheck.CheckedChanged += new EventHandler(this.HandleCallLogItemChanged);
        // 
        // callLogAnsweredCheck
        // 
        this.callLogAnsweredCheck.Anchor = AnchorStyles.Right;
        this.callLogAnsweredCheck.AutoSize = true;
        this.callLogAnsweredCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.callLogAnsweredCheck.Location = new Point(103, 1481);
        this.callLogAnsweredCheck.Name = StringLoader.Lookup(-1786566771);
        this.callLogAnsweredCheck.Size = new Size(72, 16);
        this.callLogAnsweredCheck.TabIndex = 200;
        this.callLogAnsweredCheck.Text = StringLoader.Lookup(-1786566680);
        this.callLogAnsweredCheck.TextAlign = ContentAlignment.MiddleRight;
        this.callLogAnsweredCheck.UseVisualStyleBackColor = true;
        this.callLogAnsweredCheck.CheckedChanged += new EventHandler(this.HandleCallLogItemChanged);
        // 
        // callLogMissedCheck
        // 
        this.callLogMissedCheck.Anchor = AnchorStyles.Right;
        this.callLogMissedCheck.AutoSize = true;
        this.callLogMissedCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.callLogMissedCheck.Location = new Point(103, 1503);
        this.callLogMissedCheck.Name = StringLoader.Lookup(-1786566661);
        this.callLogMissedCheck.Size = new Size(72, 16);
        this.callLogMissedCheck.TabIndex = 201;
        this.callLogMissedCheck.Text = StringLoader.Lookup(-1786566696);
        this.callLogMissedCheck.TextAlign = ContentAlignment.MiddleRight;
        this.callLogMissedCheck.UseVisualStyleBackColor = true;
        this.callLogMissedCheck.CheckedChanged += new EventHandler(this.HandleCallLogItemChanged);
        // 
        // callLogLabel
        // 
        this.callLogLabel.AutoSize = true;
        this.callLogLabel.BackColor = Color.Silver;
        this.secondaryLayout.SetColumnSpan(this.callLogLabel, 2);
        this.callLogLabel.Dock = DockStyle.Fill;
        this.callLogLabel.Font = new Font(StringLoader.Lookup(-1786555794), 14.25F, FontStyle.Bold);
        this.callLogLabel.Location = new Point(67, 1415);
        this.callLogLabel.Name = StringLoader.Lookup(-1786567637);
        this.callLogLabel.Size = new Size(221, 19);
        this.callLogLabel.TabIndex = 197;
        this.callLogLabel.Text = StringLoader.Lookup(-1786566840);
        this.callLogLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // tone5ContactCheck
        // 
        this.tone5ContactCheck.Anchor = AnchorStyles.Right;
        this.tone5ContactCheck.AutoSize = true;
        this.tone5ContactCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.tone5ContactCheck.Location = new Point(91, 1561);
        this.tone5ContactCheck.Name = StringLoader.Lookup(-1786567666);
        this.tone5ContactCheck.Size = new Size(84, 16);
        this.tone5ContactCheck.TabIndex = 203;
        this.tone5ContactCheck.Text = StringLoader.Lookup(-1786567570);
        this.tone5ContactCheck.TextAlign = ContentAlignment.MiddleRight;
        this.tone5ContactCheck.UseVisualStyleBackColor = true;
        this.tone5ContactCheck.Visible = false;
        this.tone5ContactCheck.CheckedChanged += new EventHandler(this.cb5ToneContactList_CheckedChanged);
        // 
        // tone5ContactListCheck
        // 
        this.tone5ContactListCheck.Anchor = AnchorStyles.Right;
        this.tone5ContactListCheck.AutoSize = true;
        this.tone5ContactListCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.tone5ContactListCheck.Location = new Point(67, 1583);
        this.tone5ContactListCheck.Name = StringLoader.Lookup(-1786567553);
        this.tone5ContactListCheck.Size = new Size(108, 16);
        this.tone5ContactListCheck.TabIndex = 204;
        this.tone5ContactListCheck.Text = StringLoader.Lookup(-1786567589);
        this.tone5ContactListCheck.TextAlign = ContentAlignment.MiddleRight;
        this.tone5ContactListCheck.UseVisualStyleBackColor = true;
        this.tone5ContactListCheck.Visible = false;
        this.tone5ContactListCheck.CheckedChanged += new EventHandler(this.HandleTone5ItemChanged);
        // 
        // tone5CallCheck
        // 
        this.tone5CallCheck.Anchor = AnchorStyles.Right;
        this.tone5CallCheck.AutoSize = true;
        this.tone5CallCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.tone5CallCheck.Location = new Point(103, 1605);
        this.tone5CallCheck.Name = StringLoader.Lookup(-1786567500);
        this.tone5CallCheck.Size = new Size(72, 16);
        this.tone5CallCheck.TabIndex = 205;
        this.tone5CallCheck.Text = StringLoader.Lookup(-1786567543);
        this.tone5CallCheck.TextAlign = ContentAlignment.MiddleRight;
        this.tone5CallCheck.UseVisualStyleBackColor = true;
        this.tone5CallCheck.Visible = false;
        this.tone5CallCheck.CheckedChanged += new EventHandler(this.HandleTone5ItemChanged);
        // 
        // tone5RemoteStunCheck
        // 
        this.tone5RemoteStunCheck.Anchor = AnchorStyles.Right;
        this.tone5RemoteStunCheck.AutoSize = true;
        this.tone5RemoteStunCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.tone5RemoteStunCheck.Location = new Point(127, 1627);
        this.tone5RemoteStunCheck.Name = StringLoader.Lookup(-1786567528);
        this.tone5RemoteStunCheck.Size = new Size(48, 16);
        this.tone5RemoteStunCheck.TabIndex = 206;
        this.tone5RemoteStunCheck.Text = StringLoader.Lookup(-1786567481);
        this.tone5RemoteStunCheck.TextAlign = ContentAlignment.MiddleRight;
        this.tone5RemoteStunCheck.UseVisualStyleBackColor = true;
        this.tone5RemoteStunCheck.Visible = false;
        this.tone5RemoteStunCheck.CheckedChanged += new EventHandler(this.HandleTone5ItemChanged);
        // 
        // tone5RemoteKillCheck
        // 
        this.tone5RemoteKillCheck.Anchor = AnchorStyles.Right;
        this.tone5RemoteKillCheck.AutoSize = true;
        this.tone5RemoteKillCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.tone5RemoteKillCheck.Location = new Point(127, 1649);
        this.tone5RemoteKillCheck.Name = StringLoader.Lookup(-1786567478);
        this.tone5RemoteKillCheck.Size = new Size(48, 16);
        this.tone5RemoteKillCheck.TabIndex = 207;
        this.tone5RemoteKillCheck.Text = StringLoader.Lookup(-1786567383);
        this.tone5RemoteKillCheck.TextAlign = ContentAlignment.MiddleRight;
        this.tone5RemoteKillCheck.UseVisualStyleBackColor = true;
        this.tone5RemoteKillCheck.Visible = false;
        this.tone5RemoteKillCheck.CheckedChanged += new EventHandler(this.HandleTone5ItemChanged);
        // 
        // tone5ActivateCheck
        // 
        this.tone5ActivateCheck.Anchor = AnchorStyles.Right;
        this.tone5ActivateCheck.AutoSize = true;
        this.tone5ActivateCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.tone5ActivateCheck.Location = new Point(127, 1671);
        this.tone5ActivateCheck.Name = StringLoader.Lookup(-1786567364);
        this.tone5ActivateCheck.Size = new Size(48, 16);
        this.tone5ActivateCheck.TabIndex = 208;
        this.tone5ActivateCheck.Text = StringLoader.Lookup(-1786567395);
        this.tone5ActivateCheck.TextAlign = ContentAlignment.MiddleRight;
        this.tone5ActivateCheck.UseVisualStyleBackColor = true;
        this.tone5ActivateCheck.Visible = false;
        this.tone5ActivateCheck.CheckedChanged += new EventHandler(this.HandleTone5ItemChanged);
        // 
        // tone5MonitorCheck
        // 
        this.tone5MonitorCheck.Anchor = AnchorStyles.Right;
        this.tone5MonitorCheck.AutoSize = true;
        this.tone5MonitorCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.tone5MonitorCheck.Location = new Point(127, 1693);
        this.tone5MonitorCheck.Name = StringLoader.Lookup(-1786567328);
        this.tone5MonitorCheck.Size = new Size(48, 16);
        this.tone5MonitorCheck.TabIndex = 209;
        this.tone5MonitorCheck.Text = StringLoader.Lookup(-1786567360);
        this.tone5MonitorCheck.TextAlign = ContentAlignment.MiddleRight;
        this.tone5MonitorCheck.UseVisualStyleBackColor = true;
        this.tone5MonitorCheck.Visible = false;
        this.tone5MonitorCheck.CheckedChanged += new EventHandler(this.HandleTone5ItemChanged);
        // 
        // tone5CallAlertCheck
        // 
        this.tone5CallAlertCheck.Anchor = AnchorStyles.Right;
        this.tone5CallAlertCheck.AutoSize = true;
        this.tone5CallAlertCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.tone5CallAlertCheck.Location = new Point(103, 1715);
        this.tone5CallAlertCheck.Name = StringLoader.Lookup(-1786567337);
        this.tone5CallAlertCheck.Size = new Size(72, 16);
        this.tone5CallAlertCheck.TabIndex = 210;
        this.tone5CallAlertCheck.Text = StringLoader.Lookup(-1786567243);
        this.tone5CallAlertCheck.TextAlign = ContentAlignment.MiddleRight;
        this.tone5CallAlertCheck.UseVisualStyleBackColor = true;
        this.tone5CallAlertCheck.Visible = false;
        this.tone5CallAlertCheck.CheckedChanged += new EventHandler(this.HandleTone5ItemChanged);
        // 
        // toneLabel
        // 
        this.toneLabel.AutoSize = true;
        this.toneLabel.BackColor = Color.Gainsboro;
        this.secondaryLayout.SetColumnSpan(this.toneLabel, 2);
        this.toneLabel.Dock = DockStyle.Fill;
        this.toneLabel.Font = new Font(StringLoader.Lookup(-1786555794), 12F, FontStyle.Bold);
        this.toneLabel.Location = new Point(67, 1542);
        this.toneLabel.Name = StringLoader.Lookup(-1786567292);
        this.toneLabel.Size = new Size(221, 16);
        this.toneLabel.TabIndex = 202;
        this.toneLabel.Text = StringLoader.Lookup(-1786567570);
        this.toneLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.toneLabel.Visible = false;
        // 
        // broadCheck
        // 
        this.broadCheck.Anchor = AnchorStyles.Right;
        this.broadCheck.AutoSize = true;
        this.broadCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.broadCheck.Location = new Point(103, 67);
        this.broadCheck.Name = StringLoader.Lookup(-1786567196);
        this.broadCheck.Size = new Size(72, 16);
        this.broadCheck.TabIndex = 211;
        this.broadCheck.Text = StringLoader.Lookup(-1786567176);
        this.broadCheck.UseVisualStyleBackColor = true;
        this.broadCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetItemChanged);
        // 
        // chPowerCheck
        // 
        this.chPowerCheck.Anchor = AnchorStyles.Right;
        this.chPowerCheck.AutoSize = true;
        this.chPowerCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.chPowerCheck.Location = new Point(103, 524);
        this.chPowerCheck.Name = StringLoader.Lookup(-1786567221);
        this.chPowerCheck.Size = new Size(72, 16);
        this.chPowerCheck.TabIndex = 162;
        this.chPowerCheck.Text = StringLoader.Lookup(-1786565348);
        this.chPowerCheck.UseVisualStyleBackColor = true;
        this.chPowerCheck.CheckedChanged += new EventHandler(this.HandleChannelItemChanged);
        // 
        // transitCheck
        // 
        this.transitCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.transitCheck.AutoSize = true;
        this.transitCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.transitCheck.Location = new Point(103, 744);
        this.transitCheck.Name = StringLoader.Lookup(-1786521049);
        this.transitCheck.Size = new Size(72, 16);
        this.transitCheck.TabIndex = 166;
        this.transitCheck.Text = StringLoader.Lookup(-1786547771);
        this.transitCheck.UseVisualStyleBackColor = true;
        this.transitCheck.Visible = false;
        this.transitCheck.CheckedChanged += new EventHandler(this.HandleChannelItemChanged);
        // 
        // backToBackRCheck
        // 
        this.backToBackRCheck.Anchor = AnchorStyles.Right;
        this.backToBackRCheck.AutoSize = true;
        this.backToBackRCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.backToBackRCheck.Location = new Point(115, 419);
        this.backToBackRCheck.Name = StringLoader.Lookup(-1786521027);
        this.backToBackRCheck.Size = new Size(60, 16);
        this.backToBackRCheck.TabIndex = 155;
        this.backToBackRCheck.Text = StringLoader.Lookup(-1786521079);
        this.backToBackRCheck.UseVisualStyleBackColor = true;
        this.backToBackRCheck.Visible = false;
        this.backToBackRCheck.CheckedChanged += new EventHandler(this.HandleDeviceSetItemChanged);
        // 
        // checkboxLayout
        // 
        this.checkboxLayout.AutoSize = true;
        this.checkboxLayout.ColumnCount = 4;
        this.mainLayout.SetColumnSpan(this.checkboxLayout, 3);
        this.checkboxLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15.38461F));
        this.checkboxLayout.ColumnStyles.Add(new ColumnStyle());
        this.checkboxLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 53.84616F));
        this.checkboxLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30.76923F));
        this.checkboxLayout.Controls.Add(this.accessoryLabel, 1, 0);
        this.checkboxLayout.Controls.Add(this.accessoryCheck, 1, 1);
        this.checkboxLayout.Controls.Add(this.gpsLabel, 1, 3);
        this.checkboxLayout.Controls.Add(this.gpsCheck, 1, 4);
        this.checkboxLayout.Controls.Add(this.gpsSwitchCheck, 1, 5);
        this.checkboxLayout.Controls.Add(this.gpsLocationCheck, 1, 6);
        this.checkboxLayout.Controls.Add(this.gpsUploadCheck, 1, 7);
        this.checkboxLayout.Controls.Add(this.contactLabel, 1, 13);
        this.checkboxLayout.Controls.Add(this.contactCheck, 1, 14);
        this.checkboxLayout.Controls.Add(this.newContactCheck, 1, 15);
        this.checkboxLayout.Controls.Add(this.contactCallCheck, 1, 16);
        this.checkboxLayout.Controls.Add(this.contactAddLabel, 1, 26);
        this.checkboxLayout.Controls.Add(this.contactListCheck, 1, 27);
        this.checkboxLayout.Controls.Add(this.privateContactCheck, 1, 28);
        this.checkboxLayout.Controls.Add(this.grpCallContactCheck, 1, 29);
        this.checkboxLayout.Controls.Add(this.allContactCheck, 1, 30);
        this.checkboxLayout.Controls.Add(this.contactViewCheck, 1, 31);
        this.checkboxLayout.Controls.Add(this.contactEditCheck, 1, 32);
        this.checkboxLayout.Controls.Add(this.contactDeleteCheck, 1, 33);
        this.checkboxLayout.Controls.Add(this.dialLabel, 1, 35);
        this.checkboxLayout.Controls.Add(this.manualDialCheck, 1, 36);
        this.checkboxLayout.Controls.Add(this.privateDialCheck, 1, 37);
        this.checkboxLayout.Controls.Add(this.groupDialCheck, 1, 38);
        this.checkboxLayout.Controls.Add(this.serviceLabel, 1, 40);
        this.checkboxLayout.Controls.Add(this.serviceCheck, 1, 41);
        this.checkboxLayout.Controls.Add(this.deviceCheckOption, 1, 42);
        this.checkboxLayout.Controls.Add(this.serviceCallAlertCheck, 1, 43);
        this.checkboxLayout.Controls.Add(this.remoteMonitorCheck, 1, 44);
        this.checkboxLayout.Controls.Add(this.remoteKillCheck, 1, 45);
        this.checkboxLayout.Controls.Add(this.remoteActivateCheck, 1, 46);
        this.checkboxLayout.Controls.Add(this.smsLabel, 1, 49);
        this.checkboxLayout.Controls.Add(this.smsCheck, 1, 50);
        this.checkboxLayout.Controls.Add(this.presetSmsCheck, 1, 52);
        this.checkboxLayout.Controls.Add(this.newSmsCheck, 1, 51);
        this.checkboxLayout.Controls.Add(this.inboxSmsCheck, 1, 53);
        this.checkboxLayout.Controls.Add(this.outboxSmsCheck, 1, 54);
        this.checkboxLayout.Controls.Add(this.sysInfCheck, 1, 56);
        this.checkboxLayout.Controls.Add(this.draftsSmsCheck, 1, 55);
        this.checkboxLayout.Controls.Add(this.phoneLabel, 1, 58);
        this.checkboxLayout.Controls.Add(this.callNumCheck, 1, 60);
        this.checkboxLayout.Controls.Add(this.phoneBookCheck, 1, 59);
        this.checkboxLayout.Controls.Add(this.phoneNewContactCheck, 1, 61);
        this.checkboxLayout.Controls.Add(this.allPhoneContactCheck, 1, 62);
        this.checkboxLayout.Controls.Add(this.checkContactCheck, 1, 63);
        this.checkboxLayout.Controls.Add(this.editPhoneContactCheck, 1, 64);
        this.checkboxLayout.Controls.Add(this.deleteContactCheck, 1, 65);
        this.checkboxLayout.Controls.Add(this.callAlertLabel, 1, 67);
        this.checkboxLayout.Controls.Add(this.tone2ContactCheck, 1, 68);
        this.checkboxLayout.Controls.Add(this.tone2ContactListCheck, 1, 69);
        this.checkboxLayout.Controls.Add(this.boardModeCheck, 1, 47);
        this.checkboxLayout.Controls.Add(this.groupLabel, 1, 22);
        this.checkboxLayout.Controls.Add(this.dmrLabel, 1, 18);
        this.checkboxLayout.Controls.Add(this.newGroupContactCheck, 1, 24);
        this.checkboxLayout.Controls.Add(this.groupContactCheck, 1, 23);
        this.checkboxLayout.Controls.Add(this.contactAddCheck, 1, 19);
        this.checkboxLayout.Controls.Add(this.frequentContactCheck, 1, 20);
        this.checkboxLayout.Controls.Add(this.groupHeaderLabel, 1, 25);
        this.checkboxLayout.Controls.Add(this.dmrHeaderLabel, 1, 21);
        this.checkboxLayout.Controls.Add(this.bluetoothLabel, 1, 8);
        this.checkboxLayout.Controls.Add(this.bluetoothCheck, 1, 9);
        this.checkboxLayout.Controls.Add(this.bluetoothModeCheck, 1, 10);
        this.checkboxLayout.Controls.Add(this.bluetoothConnectCheck, 1, 11);
        this.checkboxLayout.Controls.Add(this.voiceLabel, 1, 2);
        this.checkboxLayout.Controls.Add(this.dataLabel, 1, 12);
        this.checkboxLayout.Dock = DockStyle.Fill;
        this.checkboxLayout.Location = new Point(333, 73);
        this.checkboxLayout.Name = StringLoader.Lookup(-1786521062);
        this.checkboxLayout.RowCount = 79;
        this.mainLayout.SetRowSpan(this.checkboxLayout, 38);
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle());
        this.checkboxLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.checkboxLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.checkboxLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.checkboxLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.checkboxLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.checkboxLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.checkboxLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
        this.checkboxLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.checkboxLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.checkboxLayout.Size = new Size(325, 1634);
        this.checkboxLayout.TabIndex = 63;
        this.checkboxLayout.Click += new EventHandler(this.HandleLayoutClick);
        // 
        // accessoryLabel
        // 
        this.accessoryLabel.BackColor = Color.Silver;
        this.checkboxLayout.SetColumnSpan(this.accessoryLabel, 2);
        this.accessoryLabel.Dock = DockStyle.Fill;
        this.accessoryLabel.Font = new Font(StringLoader.Lookup(-1786555794), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.accessoryLabel.Location = new Point(35, 0);
        this.accessoryLabel.Name = StringLoader.Lookup(-1786520974);
        this.accessoryLabel.Size = new Size(221, 20);
        this.accessoryLabel.TabIndex = 106;
        this.accessoryLabel.Text = StringLoader.Lookup(-1786521012);
        this.accessoryLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // accessoryCheck
        // 
        this.accessoryCheck.Anchor = AnchorStyles.Right;
        this.accessoryCheck.AutoSize = true;
        this.accessoryCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.accessoryCheck.Location = new Point(95, 23);
        this.accessoryCheck.Name = StringLoader.Lookup(-1786521005);
        this.accessoryCheck.Size = new Size(48, 16);
        this.accessoryCheck.TabIndex = 107;
        this.accessoryCheck.Text = StringLoader.Lookup(-1786521012);
        this.accessoryCheck.UseVisualStyleBackColor = true;
        this.accessoryCheck.CheckedChanged += new EventHandler(this.cbAccessory_CheckedChanged);
        // 
        // gpsLabel
        // 
        this.gpsLabel.AutoSize = true;
        this.gpsLabel.BackColor = Color.Gainsboro;
        this.checkboxLayout.SetColumnSpan(this.gpsLabel, 2);
        this.gpsLabel.Dock = DockStyle.Fill;
        this.gpsLabel.Font = new Font(StringLoader.Lookup(-1786555794), 12F, FontStyle.Bold);
        this.gpsLabel.Location = new Point(35, 54);
        this.gpsLabel.Name = StringLoader.Lookup(-1786520915);
        this.gpsLabel.Size = new Size(221, 16);
        this.gpsLabel.TabIndex = 108;
        this.gpsLabel.Text = StringLoader.Lookup(-1786556110);
        this.gpsLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // gpsCheck
        // 
        this.gpsCheck.Anchor = AnchorStyles.Right;
        this.gpsCheck.AutoSize = true;
        this.gpsCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.gpsCheck.Location = new Point(101, 73);
        this.gpsCheck.Name = StringLoader.Lookup(-1786520897);
        this.gpsCheck.Size = new Size(42, 16);
        this.gpsCheck.TabIndex = 109;
        this.gpsCheck.Text = StringLoader.Lookup(-1786556110);
        this.gpsCheck.UseVisualStyleBackColor = true;
        this.gpsCheck.CheckedChanged += new EventHandler(this.HandleGpsChanged);
        // 
        // gpsSwitchCheck
        // 
        this.gpsSwitchCheck.Anchor = AnchorStyles.Right;
        this.gpsSwitchCheck.AutoSize = true;
        this.gpsSwitchCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.gpsSwitchCheck.Location = new Point(77, 95);
        this.gpsSwitchCheck.Name = StringLoader.Lookup(-1786520938);
        this.gpsSwitchCheck.Size = new Size(66, 16);
        this.gpsSwitchCheck.TabIndex = 110;
        this.gpsSwitchCheck.Text = StringLoader.Lookup(-1786520853);
        this.gpsSwitchCheck.UseVisualStyleBackColor = true;
        this.gpsSwitchCheck.CheckedChanged += new EventHandler(this.HandleGpsItemChanged);
        // 
        // gpsLocationCheck
        // 
        this.gpsLocationCheck.Anchor = AnchorStyles.Right;
        this.gpsLocationCheck.AutoSize = true;
        this.gpsLocationCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.gpsLocationCheck.Location = new Point(53, 117);
        this.gpsLocationCheck.Name = StringLoader.Lookup(-1786520840);
        this.gpsLocationCheck.Size = new Size(90, 16);
        this.gpsLocationCheck.TabIndex = 111;
        this.gpsLocationCheck.Text = StringLoader.Lookup(-1786520869);
        this.gpsLocationCheck.UseVisualStyleBackColor = true;
        this.gpsLocationCheck.CheckedChanged += new EventHandler(this.HandleGpsItemChanged);
        // 
        // gpsUploadCheck
        // 
        this.gpsUploadCheck.Anchor = AnchorStyles.Right;
        this.gpsUploadCheck.AutoSize = true;
        this.gpsUploadCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.gpsUploadCheck.Location = new Point(77, 139);
        this.gpsUploadCheck.Name = StringLoader.Lookup(-1786520780);
        this.gpsUploadCheck.Size = new Size(66, 16);
        this.gpsUploadCheck.TabIndex = 112;
        this.gpsUploadCheck.Text = StringLoader.Lookup(-1786520823);
        this.gpsUploadCheck.UseVisualStyleBackColor = true;
        this.gpsUploadCheck.Visible = false;
        this.gpsUploadCheck.CheckedChanged += new EventHandler(this.HandleGpsItemChanged);
        // 
        // contactLabel
        // 
        this.contactLabel.AutoSize = true;
        this.contactLabel.BackColor = Color.Silver;
        this.checkboxLayout.SetColumnSpan(this.contactLabel, 2);
        this.contactLabel.Dock = DockStyle.Fill;
        this.contactLabel.Font = new Font(StringLoader.Lookup(-1786555794), 14.25F, FontStyle.Bold);
        this.contactLabel.Location = new Point(35, 263);
        this.contactLabel.Name = StringLoader.Lookup(-1786520730);
        this.contactLabel.Size = new Size(221, 19);
        this.contactLabel.TabIndex = 116;
        this.contactLabel.Text = StringLoader.Lookup(-1786520707);
        this.contactLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // contactCheck
        // 
        this.contactCheck.Anchor = AnchorStyles.Right;
        this.contactCheck.AutoSize = true;
        this.contactCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.contactCheck.Location = new Point(83, 285);
        this.contactCheck.Name = StringLoader.Lookup(-1786520754);
        this.contactCheck.Size = new Size(60, 16);
        this.contactCheck.TabIndex = 118;
        this.contactCheck.Text = StringLoader.Lookup(-1786520707);
        this.contactCheck.UseVisualStyleBackColor = true;
        this.contactCheck.CheckedChanged += new EventHandler(this.cbContact_CheckedChanged);
        // 
        // newContactCheck
        // 
        this.newContactCheck.Anchor = AnchorStyles.Right;
        this.newContactCheck.AutoSize = true;
        this.newContactCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.newContactCheck.Location = new Point(59, 307);
        this.newContactCheck.Name = StringLoader.Lookup(-1786520667);
        this.newContactCheck.Size = new Size(84, 16);
        this.newContactCheck.TabIndex = 117;
        this.newContactCheck.Text = StringLoader.Lookup(-1786520697);
        this.newContactCheck.UseVisualStyleBackColor = true;
        this.newContactCheck.CheckedChanged += new EventHandler(this.HandleContactItemChanged);
        // 
        // contactCallCheck
        // 
        this.contactCallCheck.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        this.contactCallCheck.AutoSize = true;
        this.contactCallCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.contactCallCheck.Location = new Point(35, 329);
        this.contactCallCheck.Name = StringLoader.Lookup(-1786520684);
        this.contactCallCheck.Size = new Size(108, 16);
        this.contactCallCheck.TabIndex = 119;
        this.contactCallCheck.Text = StringLoader.Lookup(-1786520589);
        this.contactCallCheck.TextAlign = ContentAlignment.MiddleRight;
        this.contactCallCheck.UseVisualStyleBackColor = true;
        this.contactCallCheck.Visible = false;
        this.contactCallCheck.CheckedChanged += new EventHandler(this.HandleContactItemChanged);
        // 
        // contactAddLabel
        // 
        this.contactAddLabel.AutoSize = true;
        this.contactAddLabel.BackColor = Color.Gainsboro;
        this.checkboxLayout.SetColumnSpan(this.contactAddLabel, 2);
        this.contactAddLabel.Dock = DockStyle.Fill;
        this.contactAddLabel.Font = new Font(StringLoader.Lookup(-1786555794), 12F, FontStyle.Bold);
        this.contactAddLabel.Location = new Point(35, 538);
        this.contactAddLabel.Name = StringLoader.Lookup(-1786520640);
        this.contactAddLabel.Size = new Size(221, 16);
        this.contactAddLabel.TabIndex = 120;
        this.contactAddLabel.Text = StringLoader.Lookup(-1786521565);
        this.contactAddLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // contactListCheck
        // 
        this.contactListCheck.Anchor = AnchorStyles.Right;
        this.contactListCheck.AutoSize = true;
        this.contactListCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.contactListCheck.Location = new Point(59, 557);
        this.contactListCheck.Name = StringLoader.Lookup(-1786521552);
        this.contactListCheck.Size = new Size(84, 16);
        this.contactListCheck.TabIndex = 121;
        this.contactListCheck.Text = StringLoader.Lookup(-1786521565);
        this.contactListCheck.UseVisualStyleBackColor = true;
        this.contactListCheck.CheckedChanged += new EventHandler(this.cbContactList_CheckedChanged);
        // 
        // privateContactCheck
        // 
        this.privateContactCheck.Anchor = AnchorStyles.Right;
        this.privateContactCheck.AutoSize = true;
        this.privateContactCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.privateContactCheck.Location = new Point(95, 579);
        this.privateContactCheck.Name = StringLoader.Lookup(-1786521581);
        this.privateContactCheck.Size = new Size(48, 16);
        this.privateContactCheck.TabIndex = 122;
        this.privateContactCheck.Text = StringLoader.Lookup(-1786521487);
        this.privateContactCheck.UseVisualStyleBackColor = true;
        this.privateContactCheck.CheckedChanged += new EventHandler(this.HandleContactListItemChanged);
        // 
        // grpCallContactCheck
        // 
        this.grpCallContactCheck.Anchor = AnchorStyles.Right;
        this.grpCallContactCheck.AutoSize = true;
        this.grpCallContactCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.grpCallContactCheck.Location = new Point(95, 601);
        this.grpCallContactCheck.Name = StringLoader.Lookup(-1786521532);
        this.grpCallContactCheck.Size = new Size(48, 16);
        this.grpCallContactCheck.TabIndex = 123;
        this.grpCallContactCheck.Text = StringLoader.Lookup(-1786545124);
        this.grpCallContactCheck.UseVisualStyleBackColor = true;
        this.grpCallContactCheck.CheckedChanged += new EventHandler(this.HandleContactListItemChanged);
        // 
        // allContactCheck
        // 
        this.allContactCheck.Anchor = AnchorStyles.Right;
        this.allContactCheck.AutoSize = true;
        this.allContactCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.allContactCheck.Location = new Point(95, 623);
        this.allContactCheck.Name = StringLoader.Lookup(-1786521438);
        this.allContactCheck.Size = new Size(48, 16);
        this.allContactCheck.TabIndex = 124;
        this.allContactCheck.Text = StringLoader.Lookup(-1786521468);
        this.allContactCheck.UseVisualStyleBackColor = true;
        this.allContactCheck.CheckedChanged += new EventHandler(this.HandleContactListItemChanged);
        // 
        // contactViewCheck
        // 
        this.contactViewCheck.Anchor = AnchorStyles.Right;
        this.contactViewCheck.AutoSize = true;
        this.contactViewCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.contactViewCheck.Location = new Point(95, 645);
        this.contactViewCheck.Name = StringLoader.Lookup(-1786521461);
        this.contactViewCheck.Size = new Size(48, 16);
        this.contactViewCheck.TabIndex = 125;
        this.contactViewCheck.Text = StringLoader.Lookup(-1786521366);
        this.contactViewCheck.UseVisualStyleBackColor = true;
        this.contactViewCheck.CheckedChanged += new EventHandler(this.HandleContactListItemChanged);
        // 
        // contactEditCheck
        // 
        this.contactEditCheck.Anchor = AnchorStyles.Right;
        this.contactEditCheck.AutoSize = true;
        this.contactEditCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.contactEditCheck.Location = new Point(95, 667);
        this.contactEditCheck.Name = StringLoader.Lookup(-1786521359);
        this.contactEditCheck.Size = new Size(48, 16);
        this.contactEditCheck.TabIndex = 126;
        this.contactEditCheck.Text = StringLoader.Lookup(-1786521392);
        this.contactEditCheck.UseVisualStyleBackColor = true;
        this.contactEditCheck.CheckedChanged += new EventHandler(this.HandleContactListItemChanged);
        // 
        // contactDeleteCheck
        // 
        this.contactDeleteCheck.Anchor = AnchorStyles.Right;
        this.contactDeleteCheck.AutoSize = true;
        this.contactDeleteCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.contactDeleteCheck.Location = new Point(95, 689);
        this.contactDeleteCheck.Name = StringLoader.Lookup(-1786521305);
        this.contactDeleteCheck.Size = new Size(48, 16);
        this.contactDeleteCheck.TabIndex = 127;
        this.contactDeleteCheck.Text = StringLoader.Lookup(-1786548987);
        this.contactDeleteCheck.UseVisualStyleBackColor = true;
        this.contactDeleteCheck.CheckedChanged += new EventHandler(this.HandleContactListItemChanged);
        // 
        // dialLabel
        // 
        this.dialLabel.AutoSize = true;
        this.dialLabel.BackColor = Color.Gainsboro;
        this.checkboxLayout.SetColumnSpan(this.dialLabel, 2);
        this.dialLabel.Dock = DockStyle.Fill;
        this.dialLabel.Font = new Font(StringLoader.Lookup(-1786555794), 12F, FontStyle.Bold);
        this.dialLabel.Location = new Point(35, 728);
        this.dialLabel.Name = StringLoader.Lookup(-1786521340);
        this.dialLabel.Size = new Size(221, 16);
        this.dialLabel.TabIndex = 131;
        this.dialLabel.Text = StringLoader.Lookup(-1786521242);
        this.dialLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // manualDialCheck
        // 
        this.manualDialCheck.Anchor = AnchorStyles.Right;
        this.manualDialCheck.AutoSize = true;
        this.manualDialCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.manualDialCheck.Location = new Point(71, 747);
        this.manualDialCheck.Name = StringLoader.Lookup(-1786521239);
        this.manualDialCheck.Size = new Size(72, 16);
        this.manualDialCheck.TabIndex = 128;
        this.manualDialCheck.Text = StringLoader.Lookup(-1786521242);
        this.manualDialCheck.UseVisualStyleBackColor = true;
        this.manualDialCheck.CheckedChanged += new EventHandler(this.cbDial_CheckedChanged);
        // 
        // privateDialCheck
        // 
        this.privateDialCheck.Anchor = AnchorStyles.Right;
        this.privateDialCheck.AutoSize = true;
        this.privateDialCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.privateDialCheck.Location = new Point(71, 769);
        this.privateDialCheck.Name = StringLoader.Lookup(-1786521269);
        this.privateDialCheck.Size = new Size(72, 16);
        this.privateDialCheck.TabIndex = 129;
        this.privateDialCheck.Text = StringLoader.Lookup(-1786521174);
        this.privateDialCheck.UseVisualStyleBackColor = true;
        this.privateDialCheck.CheckedChanged += new EventHandler(this.HandleDialItemChanged);
        // 
        // groupDialCheck
        // 
        this.groupDialCheck.Anchor = AnchorStyles.Right;
        this.groupDialCheck.AutoSize = true;
        this.groupDialCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.groupDialCheck.Location = new Point(71, 791);
        this.groupDialCheck.Name = StringLoader.Lookup(-1786521155);
        this.groupDialCheck.Size = new Size(72, 16);
        this.groupDialCheck.TabIndex = 130;
        this.groupDialCheck.Text = StringLoader.Lookup(-1786521186);
        this.groupDialCheck.UseVisualStyleBackColor = true;
        this.groupDialCheck.CheckedChanged += new EventHandler(this.HandleDialItemChanged);
        // 
        // serviceLabel
        // 
        this.serviceLabel.AutoSize = true;
        this.serviceLabel.BackColor = Color.Gainsboro;
        this.checkboxLayout.SetColumnSpan(this.serviceLabel, 2);
        this.serviceLabel.Dock = DockStyle.Fill;
        this.serviceLabel.Font = new Font(StringLoader.Lookup(-1786555794), 14.25F, FontStyle.Bold);
        this.serviceLabel.Location = new Point(35, 830);
        this.serviceLabel.Name = StringLoader.Lookup(-1786521119);
        this.serviceLabel.Size = new Size(221, 19);
        this.serviceLabel.TabIndex = 134;
        this.serviceLabel.Text = StringLoader.Lookup(-1786521137);
        this.serviceLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // serviceCheck
        // 
        this.serviceCheck.Anchor = AnchorStyles.Right;
        this.serviceCheck.AutoSize = true;
        this.serviceCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.serviceCheck.Location = new Point(71, 852);
        this.serviceCheck.Name = StringLoader.Lookup(-1786521122);
        this.serviceCheck.Size = new Size(72, 16);
        this.serviceCheck.TabIndex = 132;
        this.serviceCheck.Text = StringLoader.Lookup(-1786521137);
        this.serviceCheck.UseVisualStyleBackColor = true;
        this.serviceCheck.CheckedChanged += new EventHandler(this.cbControlService_CheckedChanged);
        // 
        // deviceCheckOption
        // 
        this.deviceCheckOption.Anchor = AnchorStyles.Right;
        this.deviceCheckOption.AutoSize = true;
        this.deviceCheckOption.CheckAlign = ContentAlignment.MiddleRight;
        this.deviceCheckOption.Location = new Point(59, 874);
        this.deviceCheckOption.Name = StringLoader.Lookup(-1786520004);
        this.deviceCheckOption.Size = new Size(84, 16);
        this.deviceCheckOption.TabIndex = 133;
        this.deviceCheckOption.Text = StringLoader.Lookup(-1786520033);
        this.deviceCheckOption.UseVisualStyleBackColor = true;
        this.deviceCheckOption.CheckedChanged += new EventHandler(this.HandleServiceItemChanged);
        // 
        // serviceCallAlertCheck
        // 
        this.serviceCallAlertCheck.Anchor = AnchorStyles.Right;
        this.serviceCallAlertCheck.AutoSize = true;
        this.serviceCallAlertCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.serviceCallAlertCheck.Location = new Point(71, 896);
        this.serviceCallAlertCheck.Name = StringLoader.Lookup(-1786519956);
        this.serviceCallAlertCheck.Size = new Size(72, 16);
        this.serviceCallAlertCheck.TabIndex = 136;
        this.serviceCallAlertCheck.Text = StringLoader.Lookup(-1786567243);
        this.serviceCallAlertCheck.TextAlign = ContentAlignment.TopCenter;
        this.serviceCallAlertCheck.UseVisualStyleBackColor = true;
        this.serviceCallAlertCheck.CheckedChanged += new EventHandler(this.HandleServiceItemChanged);
        // 
        // remoteMonitorCheck
        // 
        this.remoteMonitorCheck.Anchor = AnchorStyles.Right;
        this.remoteMonitorCheck.AutoSize = true;
        this.remoteMonitorCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.remoteMonitorCheck.Location = new Point(71, 918);
        this.remoteMonitorCheck.Name = StringLoader.Lookup(-1786519999);
        this.remoteMonitorCheck.Size = new Size(72, 16);
        this.remoteMonitorCheck.TabIndex = 135;
        this.remoteMonitorCheck.Text = StringLoader.Lookup(-1786519890);
        this.remoteMonitorCheck.UseVisualStyleBackColor = true;
        this.remoteMonitorCheck.CheckedChanged += new EventHandler(this.HandleServiceItemChanged);
        // 
        // remoteKillCheck
        // 
        this.remoteKillCheck.Anchor = AnchorStyles.Right;
        this.remoteKillCheck.AutoSize = true;
        this.remoteKillCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.remoteKillCheck.Location = new Point(95, 940);
        this.remoteKillCheck.Name = StringLoader.Lookup(-1786519887);
        this.remoteKillCheck.Size = new Size(48, 16);
        this.remoteKillCheck.TabIndex = 137;
        this.remoteKillCheck.Text = StringLoader.Lookup(-1786567383);
        this.remoteKillCheck.TextAlign = ContentAlignment.MiddleRight;
        this.remoteKillCheck.UseVisualStyleBackColor = true;
        this.remoteKillCheck.CheckedChanged += new EventHandler(this.HandleServiceItemChanged);
        // 
        // remoteActivateCheck
        // 
        this.remoteActivateCheck.Anchor = AnchorStyles.Right;
        this.remoteActivateCheck.AutoSize = true;
        this.remoteActivateCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.remoteActivateCheck.Location = new Point(95, 962);
        this.remoteActivateCheck.Name = StringLoader.Lookup(-1786519917);
        this.remoteActivateCheck.Size = new Size(48, 16);
        this.remoteActivateCheck.TabIndex = 138;
        this.remoteActivateCheck.Text = StringLoader.Lookup(-1786519823);
        this.remoteActivateCheck.TextAlign = ContentAlignment.MiddleRight;
        this.remoteActivateCheck.UseVisualStyleBackColor = true;
        this.remoteActivateCheck.CheckedChanged += new EventHandler(this.HandleServiceItemChanged);
        // 
        // smsLabel
        // 
        this.smsLabel.AutoSize = true;
        this.smsLabel.BackColor = Color.Silver;
        this.checkboxLayout.SetColumnSpan(this.smsLabel, 2);
        this.smsLabel.Dock = DockStyle.Fill;
        this.smsLabel.Font = new Font(StringLoader.Lookup(-1786555794), 14.25F, FontStyle.Bold);
        this.smsLabel.Location = new Point(35, 1023);
        this.smsLabel.Name = StringLoader.Lookup(-1786519868);
        this.smsLabel.Size = new Size(221, 19);
        this.smsLabel.TabIndex = 139;
        this.smsLabel.Text = StringLoader.Lookup(-1786545641);
        this.smsLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // smsCheck
        // 
        this.smsCheck.Anchor = AnchorStyles.Right;
        this.smsCheck.AutoSize = true;
        this.smsCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.smsCheck.Location = new Point(95, 1045);
        this.smsCheck.Name = StringLoader.Lookup(-1786519841);
        this.smsCheck.Size = new Size(48, 16);
        this.smsCheck.TabIndex = 140;
        this.smsCheck.Text = StringLoader.Lookup(-1786545641);
        this.smsCheck.TextAlign = ContentAlignment.MiddleRight;
        this.smsCheck.UseVisualStyleBackColor = true;
        this.smsCheck.CheckedChanged += new EventHandler(this.cbSms_CheckedChanged);
        // 
        // presetSmsCheck
        // 
        this.presetSmsCheck.Anchor = AnchorStyles.Right;
        this.presetSmsCheck.AutoSize = true;
        this.presetSmsCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.presetSmsCheck.Location = new Point(71, 1089);
        this.presetSmsCheck.Name = StringLoader.Lookup(-1786519754);
        this.presetSmsCheck.Size = new Size(72, 16);
        this.presetSmsCheck.TabIndex = 142;
        this.presetSmsCheck.Text = StringLoader.Lookup(-1786519797);
        this.presetSmsCheck.TextAlign = ContentAlignment.MiddleRight;
        this.presetSmsCheck.UseVisualStyleBackColor = true;
        this.presetSmsCheck.CheckedChanged += new EventHandler(this.HandleSmsItemChanged);
        // 
        // newSmsCheck
        // 
        this.newSmsCheck.Anchor = AnchorStyles.Right;
        this.newSmsCheck.AutoSize = true;
        this.newSmsCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.newSmsCheck.Location = new Point(89, 1067);
        this.newSmsCheck.Name = StringLoader.Lookup(-1786519782);
        this.newSmsCheck.Size = new Size(54, 16);
        this.newSmsCheck.TabIndex = 146;
        this.newSmsCheck.Text = StringLoader.Lookup(-1786519696);
        this.newSmsCheck.TextAlign = ContentAlignment.MiddleRight;
        this.newSmsCheck.UseVisualStyleBackColor = true;
        this.newSmsCheck.CheckedChanged += new EventHandler(this.HandleSmsItemChanged);
        // 
        // inboxSmsCheck
        // 
        this.inboxSmsCheck.Anchor = AnchorStyles.Right;
        this.inboxSmsCheck.AutoSize = true;
        this.inboxSmsCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.inboxSmsCheck.Location = new Point(77, 1111);
        this.inboxSmsCheck.Name = StringLoader.Lookup(-1786519739);
        this.inboxSmsCheck.Size = new Size(66, 16);
        this.inboxSmsCheck.TabIndex = 147;
        this.inboxSmsCheck.Text = StringLoader.Lookup(-1786519719);
        this.inboxSmsCheck.TextAlign = ContentAlignment.MiddleRight;
        this.inboxSmsCheck.UseVisualStyleBackColor = true;
        this.inboxSmsCheck.CheckedChanged += new EventHandler(this.HandleSmsItemChanged);
        // 
        // outboxSmsCheck
        // 
        this.outboxSmsCheck.Anchor = AnchorStyles.Right;
        this.outboxSmsCheck.AutoSize = true;
        this.outboxSmsCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.outboxSmsCheck.Location = new Point(83, 1133);
        this.outboxSmsCheck.Name = StringLoader.Lookup(-1786519640);
        this.outboxSmsCheck.Size = new Size(60, 16);
        this.outboxSmsCheck.TabIndex = 148;
        this.outboxSmsCheck.Text = StringLoader.Lookup(-1786519667);
        this.outboxSmsCheck.TextAlign = ContentAlignment.MiddleRight;
        this.outboxSmsCheck.UseVisualStyleBackColor = true;
        this.outboxSmsCheck.CheckedChanged += new EventHandler(this.HandleSmsItemChanged);
        // 
        // sysInfCheck
        // 
        this.sysInfCheck.Anchor = AnchorStyles.Right;
        this.sysInfCheck.AutoSize = true;
        this.sysInfCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.sysInfCheck.Location = new Point(71, 1177);
        this.sysInfCheck.Name = StringLoader.Lookup(-1786519650);
        this.sysInfCheck.Size = new Size(72, 16);
        this.sysInfCheck.TabIndex = 150;
        this.sysInfCheck.Text = StringLoader.Lookup(-1786519564);
        this.sysInfCheck.TextAlign = ContentAlignment.MiddleCenter;
        this.sysInfCheck.UseVisualStyleBackColor = true;
        this.sysInfCheck.CheckedChanged += new EventHandler(this.HandleSmsItemChanged);
        // 
        // draftsSmsCheck
        // 
        this.draftsSmsCheck.Anchor = AnchorStyles.Right;
        this.draftsSmsCheck.AutoSize = true;
        this.draftsSmsCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.draftsSmsCheck.Location = new Point(83, 1155);
        this.draftsSmsCheck.Name = StringLoader.Lookup(-1786519609);
        this.draftsSmsCheck.Size = new Size(60, 16);
        this.draftsSmsCheck.TabIndex = 151;
        this.draftsSmsCheck.Text = StringLoader.Lookup(-1786519592);
        this.draftsSmsCheck.TextAlign = ContentAlignment.MiddleRight;
        this.draftsSmsCheck.UseVisualStyleBackColor = true;
        this.draftsSmsCheck.CheckedChanged += new EventHandler(this.HandleSmsItemChanged);
        // 
        // phoneLabel
        // 
        this.phoneLabel.AutoSize = true;
        this.phoneLabel.BackColor = Color.Gainsboro;
        this.checkboxLayout.SetColumnSpan(this.phoneLabel, 2);
        this.phoneLabel.Dock = DockStyle.Fill;
        this.phoneLabel.Font = new Font(StringLoader.Lookup(-1786555794), 12F, FontStyle.Bold);
        this.phoneLabel.Location = new Point(35, 1216);
        this.phoneLabel.Name = StringLoader.Lookup(-1786520531);
        this.phoneLabel.Size = new Size(221, 16);
        this.phoneLabel.TabIndex = 152;
        this.phoneLabel.Text = StringLoader.Lookup(-1786520562);
        this.phoneLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // callNumCheck
        // 
        this.callNumCheck.Anchor = AnchorStyles.Right;
        this.callNumCheck.AutoSize = true;
        this.callNumCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.callNumCheck.Location = new Point(71, 1257);
        this.callNumCheck.Name = StringLoader.Lookup(-1786520557);
        this.callNumCheck.Size = new Size(72, 16);
        this.callNumCheck.TabIndex = 159;
        this.callNumCheck.Text = StringLoader.Lookup(-1786520472);
        this.callNumCheck.TextAlign = ContentAlignment.MiddleRight;
        this.callNumCheck.UseVisualStyleBackColor = true;
        this.callNumCheck.CheckedChanged += new EventHandler(this.HandlePhoneItemChanged);
        // 
        // phoneBookCheck
        // 
        this.phoneBookCheck.Anchor = AnchorStyles.Right;
        this.phoneBookCheck.AutoSize = true;
        this.phoneBookCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.phoneBookCheck.Location = new Point(83, 1235);
        this.phoneBookCheck.Name = StringLoader.Lookup(-1786520453);
        this.phoneBookCheck.Size = new Size(60, 16);
        this.phoneBookCheck.TabIndex = 156;
        this.phoneBookCheck.Text = StringLoader.Lookup(-1786520562);
        this.phoneBookCheck.TextAlign = ContentAlignment.MiddleRight;
        this.phoneBookCheck.UseVisualStyleBackColor = true;
        this.phoneBookCheck.CheckedChanged += new EventHandler(this.cbPhoneBook_CheckedChanged);
        // 
        // phoneNewContactCheck
        // 
        this.phoneNewContactCheck.Anchor = AnchorStyles.Right;
        this.phoneNewContactCheck.AutoSize = true;
        this.phoneNewContactCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.phoneNewContactCheck.Location = new Point(59, 1279);
        this.phoneNewContactCheck.Name = StringLoader.Lookup(-1786520484);
        this.phoneNewContactCheck.Size = new Size(84, 16);
        this.phoneNewContactCheck.TabIndex = 158;
        this.phoneNewContactCheck.Text = StringLoader.Lookup(-1786520697);
        this.phoneNewContactCheck.TextAlign = ContentAlignment.MiddleRight;
        this.phoneNewContactCheck.UseVisualStyleBackColor = true;
        this.phoneNewContactCheck.CheckedChanged += new EventHandler(this.HandlePhoneItemChanged);
        // 
        // allPhoneContactCheck
        // 
        this.allPhoneContactCheck.Anchor = AnchorStyles.Right;
        this.allPhoneContactCheck.AutoSize = true;
        this.allPhoneContactCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.allPhoneContactCheck.Location = new Point(59, 1301);
        this.allPhoneContactCheck.Name = StringLoader.Lookup(-1786520386);
        this.allPhoneContactCheck.Size = new Size(84, 16);
        this.allPhoneContactCheck.TabIndex = 157;
        this.allPhoneContactCheck.Text = StringLoader.Lookup(-1786520419);
        this.allPhoneContactCheck.TextAlign = ContentAlignment.MiddleRight;
        this.allPhoneContactCheck.UseVisualStyleBackColor = true;
        this.allPhoneContactCheck.CheckedChanged += new EventHandler(this.HandlePhoneItemChanged);
        // 
        // checkContactCheck
        // 
        this.checkContactCheck.Anchor = AnchorStyles.Right;
        this.checkContactCheck.AutoSize = true;
        this.checkContactCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.checkContactCheck.Location = new Point(59, 1323);
        this.checkContactCheck.Name = StringLoader.Lookup(-1786520342);
        this.checkContactCheck.Size = new Size(84, 16);
        this.checkContactCheck.TabIndex = 160;
        this.checkContactCheck.Text = StringLoader.Lookup(-1786520374);
        this.checkContactCheck.TextAlign = ContentAlignment.MiddleRight;
        this.checkContactCheck.UseVisualStyleBackColor = true;
        this.checkContactCheck.CheckedChanged += new EventHandler(this.HandlePhoneContactItemChanged);
        // 
        // editPhoneContactCheck
        // 
        this.editPhoneContactCheck.Anchor = AnchorStyles.Right;
        this.editPhoneContactCheck.AutoSize = true;
        this.editPhoneContactCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.editPhoneContactCheck.Location = new Point(59, 1345);
        this.editPhoneContactCheck.Name = StringLoader.Lookup(-1786520357);
        this.editPhoneContactCheck.Size = new Size(84, 16);
        this.editPhoneContactCheck.TabIndex = 161;
        this.editPhoneContactCheck.Text = StringLoader.Lookup(-1786520262);
        this.editPhoneContactCheck.TextAlign = ContentAlignment.MiddleRight;
        this.editPhoneContactCheck.UseVisualStyleBackColor = true;
        this.editPhoneContactCheck.CheckedChanged += new EventHandler(this.HandlePhoneContactItemChanged);
        // 
        // deleteContactCheck
        // 
        this.deleteContactCheck.Anchor = AnchorStyles.Right;
        this.deleteContactCheck.AutoSize = true;
        this.deleteContactCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.deleteContactCheck.Location = new Point(59, 1367);
        this.deleteContactCheck.Name = StringLoader.Lookup(-1786520309);
        this.deleteContactCheck.Size = new Size(84, 16);
        this.deleteContactCheck.TabIndex = 162;
        this.deleteContactCheck.Text = StringLoader.Lookup(-1786520213);
        this.deleteContactCheck.TextAlign = ContentAlignment.MiddleRight;
        this.deleteContactCheck.UseVisualStyleBackColor = true;
        this.deleteContactCheck.CheckedChanged += new EventHandler(this.HandlePhoneContactItemChanged);
        // 
        // callAlertLabel
        // 
        this.callAlertLabel.AutoSize = true;
        this.callAlertLabel.BackColor = Color.Gainsboro;
        this.checkboxLayout.SetColumnSpan(this.callAlertLabel, 2);
        this.callAlertLabel.Dock = DockStyle.Fill;
        this.callAlertLabel.Font = new Font(StringLoader.Lookup(-1786555794), 12F, FontStyle.Bold);
        this.callAlertLabel.Location = new Point(35, 1406);
        this.callAlertLabel.Name = StringLoader.Lookup(-1786520200);
        this.callAlertLabel.Size = new Size(221, 16);
        this.callAlertLabel.TabIndex = 163;
        this.callAlertLabel.Text = StringLoader.Lookup(-1786520232);
        this.callAlertLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.callAlertLabel.Visible = false;
        // 
        // tone2ContactCheck
        // 
        this.tone2ContactCheck.Anchor = AnchorStyles.Right;
        this.tone2ContactCheck.AutoSize = true;
        this.tone2ContactCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.tone2ContactCheck.Location = new Point(59, 1425);
        this.tone2ContactCheck.Name = StringLoader.Lookup(-1786520151);
        this.tone2ContactCheck.Size = new Size(84, 16);
        this.tone2ContactCheck.TabIndex = 164;
        this.tone2ContactCheck.Text = StringLoader.Lookup(-1786520232);
        this.tone2ContactCheck.TextAlign = ContentAlignment.MiddleRight;
        this.tone2ContactCheck.UseVisualStyleBackColor = true;
        this.tone2ContactCheck.Visible = false;
        this.tone2ContactCheck.CheckedChanged += new EventHandler(this.cb2ToneContactList_CheckedChanged);
        // 
        // tone2ContactListCheck
        // 
        this.tone2ContactListCheck.Anchor = AnchorStyles.Right;
        this.tone2ContactListCheck.AutoSize = true;
        this.tone2ContactListCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.tone2ContactListCheck.Location = new Point(35, 1447);
        this.tone2ContactListCheck.Name = StringLoader.Lookup(-1786520183);
        this.tone2ContactListCheck.Size = new Size(108, 16);
        this.tone2ContactListCheck.TabIndex = 165;
        this.tone2ContactListCheck.Text = StringLoader.Lookup(-1786520075);
        this.tone2ContactListCheck.TextAlign = ContentAlignment.MiddleRight;
        this.tone2ContactListCheck.UseVisualStyleBackColor = true;
        this.tone2ContactListCheck.Visible = false;
        this.tone2ContactListCheck.CheckedChanged += new EventHandler(this.HandleTone2ItemChanged);
        // 
        // boardModeCheck
        // 
        this.boardModeCheck.Anchor = AnchorStyles.Right;
        this.boardModeCheck.AutoSize = true;
        this.boardModeCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.boardModeCheck.Location = new Point(35, 984);
        this.boardModeCheck.Name = StringLoader.Lookup(-1786520114);
        this.boardModeCheck.Size = new Size(108, 16);
        this.boardModeCheck.TabIndex = 166;
        this.boardModeCheck.Text = StringLoader.Lookup(-1786523101);
        this.boardModeCheck.UseVisualStyleBackColor = true;
        this.boardModeCheck.CheckedChanged += new EventHandler(this.HandleServiceItemChanged);
        // 
        // groupLabel
        // 
        this.groupLabel.BackColor = Color.Gainsboro;
        this.checkboxLayout.SetColumnSpan(this.groupLabel, 2);
        this.groupLabel.Dock = DockStyle.Fill;
        this.groupLabel.Font = new Font(StringLoader.Lookup(-1786555794), 12F, FontStyle.Bold);
        this.groupLabel.Location = new Point(35, 452);
        this.groupLabel.Name = StringLoader.Lookup(-1786523076);
        this.groupLabel.Size = new Size(221, 22);
        this.groupLabel.TabIndex = 113;
        this.groupLabel.Text = StringLoader.Lookup(-1786551691);
        this.groupLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.groupLabel.Visible = false;
        // 
        // dmrLabel
        // 
        this.dmrLabel.BackColor = Color.Gainsboro;
        this.checkboxLayout.SetColumnSpan(this.dmrLabel, 2);
        this.dmrLabel.Dock = DockStyle.Fill;
        this.dmrLabel.Font = new Font(StringLoader.Lookup(-1786555794), 12F, FontStyle.Bold);
        this.dmrLabel.Location = new Point(35, 368);
        this.dmrLabel.Name = StringLoader.Lookup(-1786523108);
        this.dmrLabel.Size = new Size(221, 20);
        this.dmrLabel.TabIndex = 113;
        this.dmrLabel.Text = StringLoader.Lookup(-1786523010);
        this.dmrLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.dmrLabel.Visible = false;
        // 
        // newGroupContactCheck
        // 
        this.newGroupContactCheck.Anchor = AnchorStyles.Right;
        this.newGroupContactCheck.AutoSize = true;
        this.newGroupContactCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.newGroupContactCheck.Location = new Point(71, 499);
        this.newGroupContactCheck.Name = StringLoader.Lookup(-1786523061);
        this.newGroupContactCheck.Size = new Size(72, 16);
        this.newGroupContactCheck.TabIndex = 115;
        this.newGroupContactCheck.Text = StringLoader.Lookup(-1786522954);
        this.newGroupContactCheck.TextAlign = ContentAlignment.MiddleRight;
        this.newGroupContactCheck.UseVisualStyleBackColor = true;
        this.newGroupContactCheck.Visible = false;
        this.newGroupContactCheck.CheckedChanged += new EventHandler(this.HandleGroupItemChanged);
        // 
        // groupContactCheck
        // 
        this.groupContactCheck.Anchor = AnchorStyles.Right;
        this.groupContactCheck.AutoSize = true;
        this.groupContactCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.groupContactCheck.Location = new Point(59, 477);
        this.groupContactCheck.Name = StringLoader.Lookup(-1786522951);
        this.groupContactCheck.Size = new Size(84, 16);
        this.groupContactCheck.TabIndex = 114;
        this.groupContactCheck.Text = StringLoader.Lookup(-1786551691);
        this.groupContactCheck.TextAlign = ContentAlignment.MiddleRight;
        this.groupContactCheck.UseVisualStyleBackColor = true;
        this.groupContactCheck.Visible = false;
        this.groupContactCheck.CheckedChanged += new EventHandler(this.HandleGroupContactChanged);
        // 
        // contactAddCheck
        // 
        this.contactAddCheck.Anchor = AnchorStyles.Right;
        this.contactAddCheck.AutoSize = true;
        this.contactAddCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.contactAddCheck.Location = new Point(59, 391);
        this.contactAddCheck.Name = StringLoader.Lookup(-1786522983);
        this.contactAddCheck.Size = new Size(84, 16);
        this.contactAddCheck.TabIndex = 117;
        this.contactAddCheck.Text = StringLoader.Lookup(-1786520697);
        this.contactAddCheck.UseVisualStyleBackColor = true;
        this.contactAddCheck.CheckedChanged += new EventHandler(this.HandleContactItemChanged);
        // 
        // frequentContactCheck
        // 
        this.frequentContactCheck.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        this.frequentContactCheck.AutoSize = true;
        this.frequentContactCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.frequentContactCheck.Location = new Point(35, 413);
        this.frequentContactCheck.Name = StringLoader.Lookup(-1786522881);
        this.frequentContactCheck.Size = new Size(108, 16);
        this.frequentContactCheck.TabIndex = 119;
        this.frequentContactCheck.Text = StringLoader.Lookup(-1786520589);
        this.frequentContactCheck.TextAlign = ContentAlignment.MiddleRight;
        this.frequentContactCheck.UseVisualStyleBackColor = true;
        this.frequentContactCheck.Visible = false;
        this.frequentContactCheck.CheckedChanged += new EventHandler(this.HandleContactItemChanged);
        // 
        // groupHeaderLabel
        // 
        this.groupHeaderLabel.Location = new Point(35, 518);
        this.groupHeaderLabel.Name = StringLoader.Lookup(-1786522914);
        this.groupHeaderLabel.Size = new Size(100, 20);
        this.groupHeaderLabel.TabIndex = 168;
        // 
        // dmrHeaderLabel
        // 
        this.dmrHeaderLabel.Location = new Point(35, 432);
        this.dmrHeaderLabel.Name = StringLoader.Lookup(-1786522833);
        this.dmrHeaderLabel.Size = new Size(100, 20);
        this.dmrHeaderLabel.TabIndex = 167;
        // 
        // bluetoothLabel
        // 
        this.bluetoothLabel.AutoSize = true;
        this.bluetoothLabel.BackColor = Color.Gainsboro;
        this.checkboxLayout.SetColumnSpan(this.bluetoothLabel, 2);
        this.bluetoothLabel.Dock = DockStyle.Fill;
        this.bluetoothLabel.Font = new Font(StringLoader.Lookup(-1786555794), 12F, FontStyle.Bold);
        this.bluetoothLabel.Location = new Point(35, 158);
        this.bluetoothLabel.Name = StringLoader.Lookup(-1786522832);
        this.bluetoothLabel.Size = new Size(221, 16);
        this.bluetoothLabel.TabIndex = 108;
        this.bluetoothLabel.Text = StringLoader.Lookup(-1786556194);
        this.bluetoothLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // bluetoothCheck
        // 
        this.bluetoothCheck.Anchor = AnchorStyles.Right;
        this.bluetoothCheck.AutoSize = true;
        this.bluetoothCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.bluetoothCheck.Location = new Point(95, 177);
        this.bluetoothCheck.Name = StringLoader.Lookup(-1786522868);
        this.bluetoothCheck.Size = new Size(48, 16);
        this.bluetoothCheck.TabIndex = 109;
        this.bluetoothCheck.Text = StringLoader.Lookup(-1786556194);
        this.bluetoothCheck.UseVisualStyleBackColor = true;
        this.bluetoothCheck.CheckedChanged += new EventHandler(this.HandleBluetoothChanged);
        // 
        // bluetoothModeCheck
        // 
        this.bluetoothModeCheck.Anchor = AnchorStyles.Right;
        this.bluetoothModeCheck.AutoSize = true;
        this.bluetoothModeCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.bluetoothModeCheck.Location = new Point(71, 199);
        this.bluetoothModeCheck.Name = StringLoader.Lookup(-1786522856);
        this.bluetoothModeCheck.Size = new Size(72, 16);
        this.bluetoothModeCheck.TabIndex = 109;
        this.bluetoothModeCheck.Text = StringLoader.Lookup(-1786558765);
        this.bluetoothModeCheck.UseVisualStyleBackColor = true;
        this.bluetoothModeCheck.CheckedChanged += new EventHandler(this.HandleBluetoothItemChanged);
        // 
        // bluetoothConnectCheck
        // 
        this.bluetoothConnectCheck.Anchor = AnchorStyles.Right;
        this.bluetoothConnectCheck.AutoSize = true;
        this.bluetoothConnectCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.bluetoothConnectCheck.Location = new Point(47, 221);
        this.bluetoothConnectCheck.Name = StringLoader.Lookup(-1786522768);
        this.bluetoothConnectCheck.Size = new Size(96, 16);
        this.bluetoothConnectCheck.TabIndex = 109;
        this.bluetoothConnectCheck.Text = StringLoader.Lookup(-1786522793);
        this.bluetoothConnectCheck.UseVisualStyleBackColor = true;
        this.bluetoothConnectCheck.CheckedChanged += new EventHandler(this.HandleBluetoothItemChanged);
        // 
        // voiceLabel
        // 
        this.voiceLabel.Location = new Point(35, 42);
        this.voiceLabel.Name = StringLoader.Lookup(-1786522718);
        this.voiceLabel.Size = new Size(41, 12);
        this.voiceLabel.TabIndex = 169;
        // 
        // dataLabel
        // 
        this.dataLabel.Location = new Point(35, 240);
        this.dataLabel.Name = StringLoader.Lookup(-1786522704);
        this.dataLabel.Size = new Size(100, 23);
        this.dataLabel.TabIndex = 170;
        // 
        // headerLabel
        // 
        this.headerLabel.Anchor = AnchorStyles.Right;
        this.headerLabel.AutoSize = true;
        this.mainLayout.SetColumnSpan(this.headerLabel, 2);
        this.headerLabel.Location = new Point(214, 28);
        this.headerLabel.Name = StringLoader.Lookup(-1786522738);
        this.headerLabel.Size = new Size(113, 12);
        this.headerLabel.TabIndex = 59;
        this.headerLabel.Text = StringLoader.Lookup(-1786522649);
        // 
        // bluetoothInfoCheck
        // 
        this.bluetoothInfoCheck.Anchor = AnchorStyles.Right;
        this.bluetoothInfoCheck.AutoSize = true;
        this.bluetoothInfoCheck.CheckAlign = ContentAlignment.MiddleRight;
        this.bluetoothInfoCheck.Location = new Point(103, 1105);
        this.bluetoothInfoCheck.Name = StringLoader.Lookup(-1786522630);
        this.bluetoothInfoCheck.Size = new Size(72, 16);
        this.bluetoothInfoCheck.TabIndex = 184;
        this.bluetoothInfoCheck.Text = StringLoader.Lookup(-1786522667);
        this.bluetoothInfoCheck.UseVisualStyleBackColor = true;
        this.bluetoothInfoCheck.Visible = false;
        this.bluetoothInfoCheck.CheckedChanged += new EventHandler(this.HandleDeviceInfoItemChanged);
        // 
        // MenuOptionsPanel
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.mainLayout);
        this.Name = StringLoader.Lookup(-1786523612);
        this.Size = new Size(661, 800);
        this.Load += new EventHandler(this.HandleControlLoad);
        this.Validated += new EventHandler(this.HandleControlValidated);
        this.mainLayout.ResumeLayout(false);
        this.mainLayout.PerformLayout();
        ((ISupportInitialize)(this.holdTimeInput)).EndInit();
        this.secondaryLayout.ResumeLayout(false);
        this.secondaryLayout.PerformLayout();
        this.checkboxLayout.ResumeLayout(false);
        this.checkboxLayout.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
