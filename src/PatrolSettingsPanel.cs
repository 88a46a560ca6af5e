/*
 * Edits one patrol-system record in a WinForms panel. The constructor keeps the record in
 * m_ucParameter, the Load event shows it in the controls, and every Validated event writes the
 * controls back into it. Initialize builds each control once and places it in a six-column,
 * ninety-row grid. HandleLoad fills caption texts and combo lists before LoadSettings selects
 * values, and the combos need that order because their selections index into lists that must
 * already be bound. SaveParameter reverses LoadSettings field by field and passes the updated
 * record to the Context of the hosting DeviceTreeForm. Three check boxes enable or disable their
 * dependent rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using BFDX_Common;
using DM037_V2_Model;

/// <summary>
/// The panel's lifecycle is the constructor, then one Load, then any number of Validated events. By
/// the time Load fires it must sit on a DeviceTreeForm, because BindCallContacts and SaveParameter
/// both cast ParentForm to that type. On any other form the cast throws InvalidCastException. With
/// no parent form, the null result fails with a NullReferenceException when Context is read.
/// </summary>
public sealed class PatrolSettingsPanel : UserControl
{
    private IContainer components;

    /// <summary>
    /// These are the editors for data channels 0 to 5, read from and written to ucDataChannel0
    /// through ucDataChannel5. Editor n pairs with labelDataChannel n and with grid row 80 + n, so
    /// renumbering one of the three means renumbering the others.
    /// </summary>
    private ExNumericUpDown numericUpDownFrequency5;

    private ExNumericUpDown numericUpDownFrequency4;

    private ExNumericUpDown numericUpDownFrequency3;

    private ExNumericUpDown numericUpDownFrequency2;

    private ExNumericUpDown numericUpDownFrequency1;

    private ExNumericUpDown numericUpDownFrequency0;

    /// <summary>
    /// These are the captions for the six data-channel editors. ApplyLocalization replaces the text
    /// they get in Initialize, and checkBoxActiveRFIDEnable switches their Enabled state together
    /// with the editors.
    /// </summary>
    private Label labelDataChannel5;

    private Label labelDataChannel4;

    private Label labelDataChannel3;

    private Label labelDataChannel2;

    private Label labelDataChannel1;

    private Label labelDataChannel0;

    private Label labelActiveRFIDchannel;

    /// <summary>
    /// This is the channel editor for ucChannel. Initialize limits it to at most 125, which fits
    /// the byte cast in SaveParameter, and its keystrokes go through NumericUpDown_KeyPress.
    /// </summary>
    private ExNumericUpDown numericUpDownActiveRFIDchannel;

    /// <summary>
    /// This is the answer setting. Only the selected position matters: index 0 maps to
    /// PartrolPart1.ubAnswer false and index 1 to true.
    /// </summary>
    private ComboBox comboBoxActiveRFIDAnswer;

    private Label labelActiveRFIDAnswer;

    /// <summary>
    /// The power level is stored as PartrolPart1.ucPower by selected position, so the four entries
    /// built in LoadActiveRFIDPower stand for values 0 to 3.
    /// </summary>
    private ComboBox comboBoxActiveRFIDPower;

    /// <summary>
    /// This mode selector maps to the bool PartrolPart1.ubActiveRFIDMode. Index 0 is false and
    /// index 1 is true, the same in LoadSettings and SaveParameter.
    /// </summary>
    private ComboBox comboBoxActiveRFIDMode;

    private Label labelActiveRFIDMode;

    private Label labelActiveRFIDPower;

    /// <summary>
    /// This distance editor holds ucMinDistance. It steps by 5 up to 495 and is saved as ushort.
    /// </summary>
    private ExNumericUpDown numericUpDownTriggerDistance;

    private Label labelTriggerDistance;

    private Label labelTrackInterval;

    /// <summary>
    /// This interval editor holds ucTrackingInterval. It steps by 5 up to 995, shows 300 until
    /// settings load, and is saved as ushort.
    /// </summary>
    private ExNumericUpDown numericUpDownTrackInterval;

    private Label labelCallContact;

    /// <summary>
    /// Going by the code, this editor round-trips ucAutoStartTrackingTime. It is limited to 99 and
    /// saved as byte.
    /// </summary>
    private ExNumericUpDown numericUpDownMonitorRelease;

    private Label labelMonitorRelease;

    /// <summary>
    /// This editor holds ucAutoStartMonitor. It is limited to 99 and saved as byte.
    /// </summary>
    private ExNumericUpDown AutoStartMonitorTime;

    private Label labelAutoStartMonitor;

    /// <summary>
    /// This is the contact selector. Unlike the other combos, its list comes from the device
    /// context through BindCallContacts. Its saved value is SelectedValue converted to UInt16, not
    /// the selected position.
    /// </summary>
    private ComboBox comboBoxCallContact;

    private Label labelWaitResp;

    /// <summary>
    /// This editor holds ucSendTimes with a range of 1 to 15. The top value 15 is exchanged with
    /// the stored byte 255 in both directions.
    /// </summary>
    private ExNumericUpDown numericUpDownWaitResp;

    /// <summary>
    /// This alarm-type selector stores its selected position as ucAlarmType.
    /// </summary>
    private ComboBox comboBoxAlarmType;

    private Label labelAlarmType;

    /// <summary>
    /// This box enables the tracking rows and is stored as ucTrackingMonitor, 1 or 0.
    /// </summary>
    private CheckBox checkBoxTrackEnable;

    private ExNumericUpDown numericUpDownExtra3;

    private Label labelExtra3;

    private ExNumericUpDown numericUpDownExtra2;

    private Label labelExtra2;

    private ExNumericUpDown numericUpDownExtra1;

    private Label labelExtra1;

    /// <summary>
    /// This two-entry selector is positioned from ucGMTStandard in LoadSettings.
    /// </summary>
    private ComboBox comboBoxTimeZone;

    /// <summary>
    /// This editor holds ucResTimeout. It is limited to 2500 to 10000 in steps of 500 and saved as
    /// uint.
    /// </summary>
    private ExNumericUpDown AutoTimeout;

    private Label ATTime;

    /// <summary>
    /// This box enables the alarm rows and is stored as ucAlarm, 1 or 0. LoadSettings treats any
    /// stored value other than 1 as unchecked.
    /// </summary>
    private CheckBox checkBoxAlarmEnable;

    /// <summary>
    /// This one grid holds every other control and is the only child added directly to the panel,
    /// so its layout decides where everything appears.
    /// </summary>
    private TableLayoutPanel tableLayoutPanel;

    private Label labelTitle;

    /// <summary>
    /// This box enables the RFID and data-channel rows. Its Checked state is copied directly into
    /// the bool PartrolPart1.ubActiveRFIDEnable.
    /// </summary>
    private CheckBox checkBoxActiveRFIDEnable;

    /// <summary>
    /// This selector is bound to the full time-zone list in timezones. LoadSettings picks its entry
    /// through GetTimeZoneInfo.
    /// </summary>
    private ComboBox TimeZone;

    private Label ClockDifference;

    private Label labelTimeZone;

    private Label labelCaptionActiveGPSRFID;

    private Label labelCaptionTrack;

    private Label labelCaptionGeneral;

    private Label labelCaptionAlarm;

    private Label labelInfoValue;

    private Label labelInfoCaption;

    private Button button1;

    /// <summary>
    /// This instance selects combo entries and builds the contact list. The display-text table is
    /// reached statically through CodeplugManager.DisplayTexts instead.
    /// </summary>
    private CodeplugManager m_codeplugManager = new CodeplugManager();

    /// <summary>
    /// This list is read once per panel from TimeZoneInfo.GetSystemTimeZones, so it reflects the
    /// zones registered on the machine running the program. GetTimeZoneInfo compares positions in
    /// this collection with ucTimeZoneID, which ties that stored number to the order of this list.
    /// </summary>
    private ReadOnlyCollection<TimeZoneInfo> timezones = TimeZoneInfo.GetSystemTimeZones();

    /// <summary>
    /// This is the panel's working record. The constructor fills it and GetTimeZoneInfo reads it.
    /// SaveParameter overwrites it field by field and hands it to the context on every Validated
    /// event.
    /// </summary>
    private DBT_PATROL_SYS m_ucParameter = default(DBT_PATROL_SYS);

    /// <summary>
    /// The constructor only stores the record and builds the controls. Nothing from the record is
    /// displayed until the Load event runs HandleLoad.
    /// </summary>
    public PatrolSettingsPanel(DBT_PATROL_SYS parameter)
    {
        //保存したパラメータを引数から渡す
        this.m_ucParameter = parameter;
        // Every control field is null until this runs, so the call must stay in the constructor,
        // before any handler can fire.
        this.Initialize();
    }

    /// <summary>
    /// This handler is wired to Load in Initialize, so it runs once, when the panel is first shown.
    /// </summary>
    public void HandleLoad(object sender, EventArgs e)
    {
        // This call must come before LoadSettings because it binds each combo's DataSource.
        // Setting SelectedIndex to 0 or more on a combo with no items throws
        // ArgumentOutOfRangeException. Assigning DataSource again resets a combo's selection, so a
        // later standalone call to ApplyLocalization would need LoadSettings afterwards to restore
        // the selections.
        this.ApplyLocalization();
        // Load fires once, so this shows the record handed to the constructor.
        this.LoadSettings(m_ucParameter);
    }

    /// <summary>
    /// These are the two entries for comboBoxTimeZone. LoadSettings selects by position, so the
    /// order of the entries defines which stored ucGMTStandard value each text represents.
    /// </summary>
    private IList<ListItem> LoadTimeZone()
    {
        IList<ListItem> list = new List<ListItem>();
        // Each ListItem gets a looked-up first argument and a display text from
        // CodeplugManager.DisplayTexts. The combo reads them through the member names set in
        // ApplyLocalization.
        list.Add(new ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523595)]));
        list.Add(new ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523592)]));
        return list;
    }

    /// <summary>
    /// These are the two alarm types. Position 0 or 1 is what LoadSettings selects from ucAlarmType
    /// and what SaveParameter writes back.
    /// </summary>
    private IList<ListItem> LoadAlarmTypes()
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550621)]));
        list.Add(new ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550602)]));
        return list;
    }

    /// <summary>
    /// These are the two mode entries. Position 0 means ubActiveRFIDMode false and position 1 means
    /// true.
    /// </summary>
    private IList<ListItem> LoadActiveRFIDMode()
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523633)]));
        list.Add(new ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523630)]));
        return list;
    }

    /// <summary>
    /// These are the four power entries, whose positions 0 to 3 become PartrolPart1.ucPower. Their
    /// display texts come straight from StringLoader, not through CodeplugManager.DisplayTexts like
    /// the other lists.
    /// </summary>
    private IList<ListItem> LoadActiveRFIDPower()
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringLoader.Lookup(-1786554569), StringLoader.Lookup(-1786523623)));
        list.Add(new ListItem(StringLoader.Lookup(-1786554622), StringLoader.Lookup(-1786523542)));
        // The last three entries share the same first argument, so only their position tells them
        // apart, and position is what SaveParameter stores.
        list.Add(new ListItem(StringLoader.Lookup(-1786554622), StringLoader.Lookup(-1786523521)));
        list.Add(new ListItem(StringLoader.Lookup(-1786554622), StringLoader.Lookup(-1786523581)));
        return list;
    }

    /// <summary>
    /// These are the two answer entries. Position 1 maps to ubAnswer true.
    /// </summary>
    private IList<ListItem> LoadActiveRFIDAnswer()
    {
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523562)]));
        list.Add(new ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523555)]));
        return list;
    }

    /// <summary>
    /// This method sets caption texts from CodeplugManager.DisplayTexts and binds every combo list,
    /// including the contact list from the hosting form. It overwrites the texts assigned in
    /// Initialize. It also replaces every combo's DataSource, so each call resets the selections.
    /// </summary>
    public void ApplyLocalization()
    {
        this.labelTitle.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523488)];
        this.labelCaptionGeneral.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786563127)];
        this.ATTime.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523465)];
        this.labelExtra1.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575465)];
        this.labelExtra2.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575462)];
        this.labelExtra3.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523462)];
        this.labelTimeZone.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523519)];
        this.ClockDifference.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786575453)];

        // DisplayMember and ValueMember are set before DataSource so that the first binding
        // already uses them. Every ListItem combo in the panel uses this same pair of looked-up
        // member names.
        this.comboBoxTimeZone.DisplayMember = StringLoader.Lookup(-1786555408);
        this.comboBoxTimeZone.ValueMember = StringLoader.Lookup(-1786555414);
        this.comboBoxTimeZone.DataSource = this.LoadTimeZone();

        // This combo is bound to TimeZoneInfo objects instead of ListItem entries, so it uses its
        // own pair of member names.
        this.TimeZone.DisplayMember = StringLoader.Lookup(-1786523500);
        this.TimeZone.ValueMember = StringLoader.Lookup(-1786523422);
        this.TimeZone.DataSource = this.timezones;

        this.labelCaptionAlarm.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523413)];
        // The enable check box reuses the section caption's text key, so both show the same text.
        this.checkBoxAlarmEnable.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523413)];
        this.labelAlarmType.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523394)];
        this.labelCallContact.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523451)];
        this.labelWaitResp.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523448)];
        this.labelAutoStartMonitor.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523425)];
        this.labelMonitorRelease.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523358)];

        this.comboBoxAlarmType.DisplayMember = StringLoader.Lookup(-1786555408);
        this.comboBoxAlarmType.ValueMember = StringLoader.Lookup(-1786555414);
        this.comboBoxAlarmType.DataSource = this.LoadAlarmTypes();

        // BindCallContacts reads ParentForm, so ApplyLocalization can only succeed once the panel
        // sits on a DeviceTreeForm.
        this.BindCallContacts();

        // The tracking and RFID sections follow the same caption-then-check-box pattern as the
        // alarm section, each pair sharing one key.
        this.labelCaptionTrack.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523351)];
        this.checkBoxTrackEnable.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523351)];
        this.labelTrackInterval.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523332)];
        this.labelTriggerDistance.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523389)];
        this.labelCaptionActiveGPSRFID.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523370)];
        this.checkBoxActiveRFIDEnable.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523370)];
        this.labelActiveRFIDMode.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523363)];
        this.labelActiveRFIDPower.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523296)];
        this.labelActiveRFIDAnswer.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523273)];
        this.labelActiveRFIDchannel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523270)];

        // Each of the six data-channel captions has its own key, in channel order 0 to 5.
        this.labelDataChannel0.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523327)];
        this.labelDataChannel1.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523308)];
        this.labelDataChannel2.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523301)];
        this.labelDataChannel3.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523218)];
        this.labelDataChannel4.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523211)];
        this.labelDataChannel5.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523208)];

        this.comboBoxActiveRFIDMode.DisplayMember = StringLoader.Lookup(-1786555408);
        this.comboBoxActiveRFIDMode.ValueMember = StringLoader.Lookup(-1786555414);
        this.comboBoxActiveRFIDMode.DataSource = this.LoadActiveRFIDMode();

        this.comboBoxActiveRFIDPower.DisplayMember = StringLoader.Lookup(-1786555408);
        this.comboBoxActiveRFIDPower.ValueMember = StringLoader.Lookup(-1786555414);
        // The power list is bound like the others, although its texts bypass the DisplayTexts
        // table.
        this.comboBoxActiveRFIDPower.DataSource = this.LoadActiveRFIDPower();

        this.comboBoxActiveRFIDAnswer.DisplayMember = StringLoader.Lookup(-1786555408);
        this.comboBoxActiveRFIDAnswer.ValueMember = StringLoader.Lookup(-1786555414);
        this.comboBoxActiveRFIDAnswer.DataSource = this.LoadActiveRFIDAnswer();
    }

    //データの反映（保存したパラメータを呼び出して、画面上に表示させる）
    public void LoadSettings(DBT_PATROL_SYS patrolSys)
    {
        // Copies the record into the controls in a fixed order. Editors are set directly, and
        // combos are set by position behind a range check. Last, the Enabled state of each section
        // is refreshed. Numeric fields are cast to decimal for the editors, and the matching casts
        // in SaveParameter convert them back.
        this.AutoTimeout.Value = (decimal)patrolSys.ucResTimeout;
        try
        {
            // GetTimeZoneInfo always returns a zone, falling back to TimeZoneInfo.Local. IndexOf
            // gives -1 when that zone is not an element of the list, which leaves the combo with
            // no selection. Any exception raised here is caught, and the first zone is selected
            // instead.
            this.TimeZone.SelectedIndex = this.timezones.IndexOf(this.GetTimeZoneInfo());
        }
        catch
        {
            this.TimeZone.SelectedIndex = 0;
        }

        // Resetting to 0 first means an out-of-range stored value leaves the first entry selected.
        // With two entries, ucGMTStandard 1 selects the second, while 2 or more keeps index 0.
        // Alarm type and power below use the same reset-then-check pattern.
        this.comboBoxTimeZone.SelectedIndex = 0;
        if (this.comboBoxTimeZone.Items.Count > patrolSys.ucGMTStandard)
        {
            this.comboBoxTimeZone.SelectedIndex = (int)patrolSys.ucGMTStandard;
        }
        // Only the exact value 1 checks the box; 0, 2 and 255 all load as unchecked.
        this.checkBoxAlarmEnable.Checked = (patrolSys.ucAlarm == 1);
        this.comboBoxAlarmType.SelectedIndex = 0;
        if (this.comboBoxAlarmType.Items.Count > patrolSys.ucAlarmType)
        {
            this.comboBoxAlarmType.SelectedIndex = (int)patrolSys.ucAlarmType;
        }
        // The contact number is passed as text, and SaveParameter later converts SelectedValue
        // back to a number.
        this.m_codeplugManager.SetComboSelection(this.comboBoxCallContact, patrolSys.ucCallContact.ToString());
        // The stored byte 255 has no place in the 1 to 15 editor, so it is shown as the maximum,
        // 15, and SaveParameter maps 15 back to 255. A stored 15 therefore loads as 15 but is
        // saved as 255.
        if (patrolSys.ucSendTimes == 255)
        {
            this.numericUpDownWaitResp.Value = 15;
        }
        else
        {
            this.numericUpDownWaitResp.Value = (decimal)patrolSys.ucSendTimes;
        }
        this.AutoStartMonitorTime.Value = (decimal)patrolSys.ucAutoStartMonitor;
        // The monitor-release editor carries ucAutoStartTrackingTime, matching the field
        // SaveParameter writes it to.
        this.numericUpDownMonitorRelease.Value = (decimal)patrolSys.ucAutoStartTrackingTime;
        // Tracking is on only when ucTrackingMonitor equals exactly 1.
        this.checkBoxTrackEnable.Checked = patrolSys.ucTrackingMonitor == 1;
        this.numericUpDownTrackInterval.Value = (decimal)patrolSys.ucTrackingInterval;
        this.numericUpDownTriggerDistance.Value = (decimal)patrolSys.ucMinDistance;
        // The RFID enable flag is already a bool, so it is assigned to Checked with no 1/0
        // comparison.
        this.checkBoxActiveRFIDEnable.Checked = patrolSys.PartrolPart1.ubActiveRFIDEnable;
        // The preset to 0 is replaced right away by the if/else below, which covers both values of
        // the bool. The answer combo further down does the same.
        this.comboBoxActiveRFIDMode.SelectedIndex = 0;
        if (patrolSys.PartrolPart1.ubActiveRFIDMode)
        {
            this.comboBoxActiveRFIDMode.SelectedIndex = 1;
        }
        else
        {
            this.comboBoxActiveRFIDMode.SelectedIndex = 0;
        }
        // There are four power entries, so stored values 0 to 3 select directly and 4 or more fall
        // back to 0. For example, ucPower 3 selects the last entry.
        this.comboBoxActiveRFIDPower.SelectedIndex = 0;
        if (this.comboBoxActiveRFIDPower.Items.Count > patrolSys.PartrolPart1.ucPower)
        {
            this.comboBoxActiveRFIDPower.SelectedIndex = (int)patrolSys.PartrolPart1.ucPower;
        }
        this.comboBoxActiveRFIDAnswer.SelectedIndex = 0;
        if (patrolSys.PartrolPart1.ubAnswer)
        {
            this.comboBoxActiveRFIDAnswer.SelectedIndex = 1;
        }
        else
        {
            this.comboBoxActiveRFIDAnswer.SelectedIndex = 0;
        }
        // The channel and data-channel values go into the editors without a range check here. The
        // maxima set in Initialize are 125 for the channel and 2^40 − 1 for each data channel.
        this.numericUpDownActiveRFIDchannel.Value = (decimal)patrolSys.ucChannel;
        this.numericUpDownFrequency0.Value = (decimal)patrolSys.ucDataChannel0;
        this.numericUpDownFrequency1.Value = (decimal)patrolSys.ucDataChannel1;
        this.numericUpDownFrequency2.Value = (decimal)patrolSys.ucDataChannel2;
        this.numericUpDownFrequency3.Value = (decimal)patrolSys.ucDataChannel3;
        this.numericUpDownFrequency4.Value = (decimal)patrolSys.ucDataChannel4;
        this.numericUpDownFrequency5.Value = (decimal)patrolSys.ucDataChannel5;
        // Assigning Checked raises CheckedChanged only when the value actually changes. A box that
        // loads in the state it already had would otherwise leave its dependent rows in a stale
        // Enabled state. Calling the three handlers directly applies the loaded state every time,
        // and null arguments are accepted because the handlers ignore sender and e.
        this.checkBoxAlarmEnable_CheckedChanged(null, null);
        this.checkBoxTrackEnable_CheckedChanged(null, null);
        this.checkBoxActiveRFIDEnable_CheckedChanged(null, null);
    }

    //設定した値をDBT_PATROL_SYSに保存して次回呼び出しのために保存する
    private void HandleValidated(object sender, EventArgs e)
    {
        // The panel raises Validated after it passes validation as focus leaves it. Each time, the
        // full record is rebuilt from the controls and published again.
        this.SaveParameter();
    }

    /// <summary>
    /// Writes every mapped control back into m_ucParameter, mirroring LoadSettings in reverse. It
    /// ends by handing the whole record to the hosting DeviceTreeForm's Context through
    /// SetPatrolSys. Fields not assigned here keep the value the record already had.
    /// </summary>
    private void SaveParameter()
    {
        // The decimal-to-integer casts in this method throw OverflowException when a value does
        // not fit the target type. The editor maxima set in Initialize stay within the targets:
        // 10000 fits uint, 995 and 495 fit ushort, 125 and 99 fit byte.
        this.m_ucParameter.ucResTimeout = (uint)this.AutoTimeout.Value;

        if (this.checkBoxAlarmEnable.Checked)
        {
            this.m_ucParameter.ucAlarm = 1;
        }
        else
        {
            this.m_ucParameter.ucAlarm = 0;
        }
        // The selected position is stored, not a list value. After LoadSettings the combo always
        // holds a selection of 0 or more.
        this.m_ucParameter.ucAlarmType = (byte)this.comboBoxAlarmType.SelectedIndex;

        // Convert.ToUInt16 turns a null SelectedValue into 0. It throws FormatException or
        // OverflowException when the value is text that is not a whole number from 0 to 65535.
        this.m_ucParameter.ucCallContact = Convert.ToUInt16(this.comboBoxCallContact.SelectedValue);
        // This is the inverse of the LoadSettings mapping: editor value 15 is written as 255, and
        // values 1 to 14 are stored unchanged.
        if (this.numericUpDownWaitResp.Value == 15)
        {
            this.m_ucParameter.ucSendTimes = 255;
        }
        else
        {
            this.m_ucParameter.ucSendTimes = (byte)this.numericUpDownWaitResp.Value;
        }
        this.m_ucParameter.ucAutoStartMonitor = (byte)this.AutoStartMonitorTime.Value;
        // The monitor-release editor goes to ucAutoStartTrackingTime, the field LoadSettings reads
        // it from.
        this.m_ucParameter.ucAutoStartTrackingTime = (byte)this.numericUpDownMonitorRelease.Value;
        if (this.checkBoxTrackEnable.Checked)
        {
            this.m_ucParameter.ucTrackingMonitor = 1;
        }
        else
        {
            this.m_ucParameter.ucTrackingMonitor = 0;
        }
        // Both tracking values are limited to 995 and 495 in Initialize, well inside ushort.
        this.m_ucParameter.ucTrackingInterval = (ushort)this.numericUpDownTrackInterval.Value;
        this.m_ucParameter.ucMinDistance = (ushort)this.numericUpDownTriggerDistance.Value;
        // The check box state is stored as a bool with no 1/0 mapping, unlike ucAlarm and
        // ucTrackingMonitor.
        this.m_ucParameter.PartrolPart1.ubActiveRFIDEnable = this.checkBoxActiveRFIDEnable.Checked;
        // Any index other than 0 counts as true; with the two-entry list, index 1 gives true. The
        // answer combo below follows the same rule.
        if (this.comboBoxActiveRFIDMode.SelectedIndex == 0)
        {
            this.m_ucParameter.PartrolPart1.ubActiveRFIDMode = false;
        }
        else
        {
            this.m_ucParameter.PartrolPart1.ubActiveRFIDMode = true;
        }
        // Power is stored by position, 0 to 3, in the order built by LoadActiveRFIDPower.
        this.m_ucParameter.PartrolPart1.ucPower = (byte)this.comboBoxActiveRFIDPower.SelectedIndex;
        if (this.comboBoxActiveRFIDAnswer.SelectedIndex == 0)
        {
            this.m_ucParameter.PartrolPart1.ubAnswer = false;
        }
        else
        {
            this.m_ucParameter.PartrolPart1.ubAnswer = true;
        }

        // The channel editor's maximum of 125 keeps this byte cast in range.
        this.m_ucParameter.ucChannel = (byte)this.numericUpDownActiveRFIDchannel.Value;
        // Each data-channel editor allows up to 2^40 − 1, which fits the ulong field.
        this.m_ucParameter.ucDataChannel0 = (ulong)this.numericUpDownFrequency0.Value;
        this.m_ucParameter.ucDataChannel1 = (ulong)this.numericUpDownFrequency1.Value;
        this.m_ucParameter.ucDataChannel2 = (ulong)this.numericUpDownFrequency2.Value;
        this.m_ucParameter.ucDataChannel3 = (ulong)this.numericUpDownFrequency3.Value;
        this.m_ucParameter.ucDataChannel4 = (ulong)this.numericUpDownFrequency4.Value;
        // After this last field the record is complete and is published through the hosting form's
        // Context.
        this.m_ucParameter.ucDataChannel5 = (ulong)this.numericUpDownFrequency5.Value;
        ((DeviceTreeForm)this.ParentForm).Context.SetPatrolSys(this.m_ucParameter);
    }

    /// <summary>
    /// Binds the contact combo to the list that CodeplugManager builds from the hosting form's
    /// Context. It reads ParentForm, so it must run after the panel is placed on a DeviceTreeForm.
    /// ApplyLocalization calls it during Load.
    /// </summary>
    public void BindCallContacts()
    {
        this.comboBoxCallContact.DisplayMember = StringLoader.Lookup(-1786555408);
        this.comboBoxCallContact.ValueMember = StringLoader.Lookup(-1786555414);
        // The returned list becomes the DataSource, so the entries reflect the Context as it is
        // when this runs.
        this.comboBoxCallContact.DataSource = this.m_codeplugManager.GetContactListItems(((DeviceTreeForm)this.ParentForm).Context);
    }

    /// <summary>
    /// This KeyPress filter is attached to the channel, timeout and numericUpDownExtra1 editors. It
    /// rejects a minus sign at any time, and any other key once the text already holds 10 or more
    /// characters; backspace (character code 8) always passes. For example, with text 1234567890,
    /// typing 5 is rejected but backspace still deletes. With 12, typing a minus sign is rejected.
    /// </summary>
    private void NumericUpDown_KeyPress(object sender, KeyPressEventArgs e)
    {
        // sender is cast with as, so the handler must only be attached to ExNumericUpDown
        // controls; any other sender yields null here.
        ExNumericUpDown enud = sender as ExNumericUpDown;
        if (enud.Text.Length >= 10 || e.KeyChar == '-')
        {
            // Backspace is exempt so the user can still shorten an entry that has reached full
            // length.
            if (e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }
        }
        // All other keys pass through to the editor unchanged.
        e.Handled = false;
    }

    /// <summary>
    /// Clicking empty grid space moves focus to the grid, taking it away from whichever editor held
    /// it.
    /// </summary>
    private void tableLayoutPanel_Click(object sender, EventArgs e)
    {
        this.tableLayoutPanel.Focus();
    }

    //表示の選択操作
    private void checkBoxAlarmEnable_CheckedChanged(object sender, EventArgs e)
    {
        // One flag enables or disables the alarm type, contact, wait-response, auto-start monitor
        // and monitor-release rows, labels included. Disabled controls keep their values, so
        // SaveParameter still writes them.
        bool enabled = this.checkBoxAlarmEnable.Checked;
        this.labelAlarmType.Enabled = enabled;
        this.comboBoxAlarmType.Enabled = enabled;
        this.labelCallContact.Enabled = enabled;
        this.comboBoxCallContact.Enabled = enabled;
        this.labelWaitResp.Enabled = enabled;
        this.numericUpDownWaitResp.Enabled = enabled;
        this.labelAutoStartMonitor.Enabled = enabled;
        this.AutoStartMonitorTime.Enabled = enabled;
        this.labelMonitorRelease.Enabled = enabled;
        this.numericUpDownMonitorRelease.Enabled = enabled;
    }

    private void checkBoxTrackEnable_CheckedChanged(object sender, EventArgs e)
    {
        // The same pattern applies to the two tracking rows: interval and trigger distance.
        bool enabled = this.checkBoxTrackEnable.Checked;
        this.labelTrackInterval.Enabled = enabled;
        this.numericUpDownTrackInterval.Enabled = enabled;
        this.labelTriggerDistance.Enabled = enabled;
        this.numericUpDownTriggerDistance.Enabled = enabled;
    }

    private void checkBoxActiveRFIDEnable_CheckedChanged(object sender, EventArgs e)
    {
        // The same pattern applies to the RFID mode, power, answer and channel rows and the six
        // data-channel rows.
        bool enabled = this.checkBoxActiveRFIDEnable.Checked;
        this.labelActiveRFIDMode.Enabled = enabled;
        this.comboBoxActiveRFIDMode.Enabled = enabled;
        this.labelActiveRFIDPower.Enabled = enabled;
        this.comboBoxActiveRFIDPower.Enabled = enabled;
        this.labelActiveRFIDAnswer.Enabled = enabled;
        this.comboBoxActiveRFIDAnswer.Enabled = enabled;
        this.labelActiveRFIDchannel.Enabled = enabled;
        this.numericUpDownActiveRFIDchannel.Enabled = enabled;
        this.labelDataChannel0.Enabled = enabled;
        this.numericUpDownFrequency0.Enabled = enabled;
        this.labelDataChannel1.Enabled = enabled;
        this.numericUpDownFrequency1.Enabled = enabled;
        this.labelDataChannel2.Enabled = enabled;
        this.numericUpDownFrequency2.Enabled = enabled;
        this.labelDataChannel3.Enabled = enabled;
        this.numericUpDownFrequency3.Enabled = enabled;
        this.labelDataChannel4.Enabled = enabled;
        this.numericUpDownFrequency4.Enabled = enabled;
        this.labelDataChannel5.Enabled = enabled;
        this.numericUpDownFrequency5.Enabled = enabled;
    }

    //Find the time zone of this PC that matches the offset and time zone saved in the parameters
    private TimeZoneInfo GetTimeZoneInfo()
    {
        // Finds the zone to show for the stored offset in up to three passes, and never returns
        // null. First it looks for a zone whose base-offset hours and minutes match
        // ucClockDifference and ucMinuteDifference and whose position in timezones equals
        // ucTimeZoneID. Then it accepts the local zone if its offset matches. Then it takes the
        // first zone in list order with a matching offset. If all three fail, it returns
        // TimeZoneInfo.Local.
        TimeZoneInfo timeZoneInfo = null;

        foreach (TimeZoneInfo item in this.timezones)
        {
            // TimeSpan.Hours and Minutes carry the offset's sign, so +05:30 compares as 5 and 30
            // and −03:30 as −3 and −30. With saved values 5 and 30 and an ID equal to the position
            // of a +05:30 zone, that zone is returned here. Zones sharing one offset are told
            // apart only by ucTimeZoneID.
            if (item.BaseUtcOffset.Hours == m_ucParameter.ucClockDifference && item.BaseUtcOffset.Minutes == m_ucParameter.ucMinuteDifference && this.timezones.IndexOf(item) == m_ucParameter.ucTimeZoneID)
            {
                timeZoneInfo = item;
                break;
            }
        }
        // With no exact match, the ID is dropped and only the offset is compared.
        if (timeZoneInfo == null)
        {
            // The local zone is tried before scanning, so when several zones share the saved
            // offset, the machine's own zone is preferred.
            TimeSpan baseUtcOffset = TimeZoneInfo.Local.BaseUtcOffset;
            if (baseUtcOffset.Hours == this.m_ucParameter.ucClockDifference && baseUtcOffset.Minutes == this.m_ucParameter.ucMinuteDifference)
            {
                timeZoneInfo = TimeZoneInfo.Local;
            }
            else
            {
                // Otherwise the earliest zone in the system list with that offset is chosen.
                foreach (TimeZoneInfo timezone in this.timezones)
                {
                    TimeSpan timeSpan = timezone.BaseUtcOffset;
                    if (timeSpan.Hours == this.m_ucParameter.ucClockDifference && timeSpan.Minutes == this.m_ucParameter.ucMinuteDifference)
                    {
                        timeZoneInfo = timezone;
                        break;
                    }
                }
            }
        }
        // With no offset match at all, the local zone is returned, so LoadSettings always receives
        // a zone.
        if (timeZoneInfo == null)
        {
            timeZoneInfo = TimeZoneInfo.Local;
        }
        return timeZoneInfo;
    }

    /// <summary>
    /// Disposes the components container only when disposing is true and the container exists.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        // base.Dispose runs in every case and disposes the child controls through the Controls
        // collection.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every control, sets its properties, places it in tableLayoutPanel and wires the
    /// event handlers. ApplyLocalization replaces the texts assigned here and LoadSettings replaces
    /// the values once Load fires, so the values below only show before then. Layout is suspended
    /// throughout so the grid is arranged once at the end instead of after each change.
    /// </summary>
    private void Initialize()
    {
        // All controls are created before any property is set, because later steps such as
        // SetColumnSpan and Controls.Add refer to controls from other sections.
        this.numericUpDownFrequency5 = new ExNumericUpDown();
        this.numericUpDownFrequency4 = new ExNumericUpDown();
        this.numericUpDownFrequency3 = new ExNumericUpDown();
        this.numericUpDownFrequency2 = new ExNumericUpDown();
        this.numericUpDownFrequency1 = new ExNumericUpDown();
        this.numericUpDownFrequency0 = new ExNumericUpDown();
        this.labelDataChannel5 = new Label();
        this.labelDataChannel4 = new Label();
        this.labelDataChannel3 = new Label();
        this.labelDataChannel2 = new Label();
        this.labelDataChannel1 = new Label();
        this.labelDataChannel0 = new Label();
        this.labelActiveRFIDchannel = new Label();
        this.numericUpDownActiveRFIDchannel = new ExNumericUpDown();
        this.comboBoxActiveRFIDAnswer = new ComboBox();
        this.labelActiveRFIDAnswer = new Label();
        this.comboBoxActiveRFIDPower = new ComboBox();
        this.comboBoxActiveRFIDMode = new ComboBox();
        this.labelActiveRFIDMode = new Label();
        this.labelActiveRFIDPower = new Label();
        this.numericUpDownTriggerDistance = new ExNumericUpDown();
        this.labelTriggerDistance = new Label();
        this.labelTrackInterval = new Label();
        this.numericUpDownTrackInterval = new ExNumericUpDown();
        this.labelCallContact = new Label();
        this.numericUpDownMonitorRelease = new ExNumericUpDown();
        this.labelMonitorRelease = new Label();
        this.AutoStartMonitorTime = new ExNumericUpDown();
        this.labelAutoStartMonitor = new Label();
        this.comboBoxCallContact = new ComboBox();
        this.labelWaitResp = new Label();
        this.numericUpDownWaitResp = new ExNumericUpDown();
        this.comboBoxAlarmType = new ComboBox();
        this.labelAlarmType = new Label();
        this.checkBoxTrackEnable = new CheckBox();
        this.numericUpDownExtra3 = new ExNumericUpDown();
        this.labelExtra3 = new Label();
        this.numericUpDownExtra2 = new ExNumericUpDown();
        this.labelExtra2 = new Label();
        this.numericUpDownExtra1 = new ExNumericUpDown();
        this.labelExtra1 = new Label();
        this.comboBoxTimeZone = new ComboBox();
        this.AutoTimeout = new ExNumericUpDown();
        this.ATTime = new Label();
        this.checkBoxAlarmEnable = new CheckBox();
        this.checkBoxActiveRFIDEnable = new CheckBox();
        this.labelTitle = new Label();
        this.tableLayoutPanel = new TableLayoutPanel();
        this.labelCaptionActiveGPSRFID = new Label();
        this.labelCaptionTrack = new Label();
        this.labelCaptionGeneral = new Label();
        this.labelCaptionAlarm = new Label();
        this.TimeZone = new ComboBox();
        this.ClockDifference = new Label();
        this.labelTimeZone = new Label();
        this.labelInfoValue = new Label();
        this.labelInfoCaption = new Label();
        this.button1 = new Button();

        ((ISupportInitialize)this.numericUpDownFrequency5).BeginInit();
        ((ISupportInitialize)this.numericUpDownFrequency4).BeginInit();
        ((ISupportInitialize)this.numericUpDownFrequency3).BeginInit();
        ((ISupportInitialize)this.numericUpDownFrequency2).BeginInit();
        ((ISupportInitialize)this.numericUpDownFrequency1).BeginInit();
        ((ISupportInitialize)this.numericUpDownFrequency0).BeginInit();
        ((ISupportInitialize)this.numericUpDownActiveRFIDchannel).BeginInit();
        ((ISupportInitialize)this.numericUpDownTriggerDistance).BeginInit();
        ((ISupportInitialize)this.numericUpDownTrackInterval).BeginInit();
        ((ISupportInitialize)this.numericUpDownMonitorRelease).BeginInit();
        ((ISupportInitialize)this.AutoStartMonitorTime).BeginInit();
        ((ISupportInitialize)this.numericUpDownWaitResp).BeginInit();
        ((ISupportInitialize)this.numericUpDownExtra3).BeginInit();
        ((ISupportInitialize)this.numericUpDownExtra2).BeginInit();
        ((ISupportInitialize)this.numericUpDownExtra1).BeginInit();
        ((ISupportInitialize)this.AutoTimeout).BeginInit();
        // The numeric editors were put into ISupportInitialize batch mode just above, and EndInit
        // near the end closes each batch after all its properties are set. Layout of the grid and
        // of the panel itself is suspended here and resumed at the very end.
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        //
        // numericUpDownFrequency5
        //
        this.numericUpDownFrequency5.Arithmetic = false;
        this.numericUpDownFrequency5.Hexadecimal = true;
        this.numericUpDownFrequency5.Location = new Point(383, 917);
        this.numericUpDownFrequency5.Margin = new Padding(5, 3, 3, 3);
        // decimal(int[]) takes the low, middle and high 32-bit words plus a flags word. Here the
        // low word is -1, which is 4294967295 unsigned, and the middle word is 255. So Maximum =
        // 255 × 4294967296 + 4294967295 = 1099511627775 = 2^40 − 1, the largest value that fits in
        // ten hex digits.
        this.numericUpDownFrequency5.Maximum = new decimal(new int[] { -1, 255, 0, 0 });
        this.numericUpDownFrequency5.MaximumText = null;
        this.numericUpDownFrequency5.MinimumText = null;
        this.numericUpDownFrequency5.Name = StringLoader.Lookup(-1786523152);
        this.numericUpDownFrequency5.Size = new Size(120, 21);
        this.numericUpDownFrequency5.TabIndex = 129;
        // This uses the same int[] layout, with low word -1027423546 and middle word 194. The low
        // words of editors 1 to 5 rise in steps of one, and LoadSettings replaces every one of
        // these values on Load.
        this.numericUpDownFrequency5.Value = new decimal(new int[] { -1027423546, 194, 0, 0 });
        this.numericUpDownFrequency5.Visible = false;
        //
        // numericUpDownFrequency4
        //
        this.numericUpDownFrequency4.Arithmetic = false;
        this.numericUpDownFrequency4.Hexadecimal = true;
        this.numericUpDownFrequency4.Location = new Point(383, 890);
        this.numericUpDownFrequency4.Margin = new Padding(5, 3, 3, 3);
        this.numericUpDownFrequency4.Maximum = new decimal(new int[] { -1, 255, 0, 0 });
        this.numericUpDownFrequency4.MaximumText = null;
        this.numericUpDownFrequency4.MinimumText = null;
        this.numericUpDownFrequency4.Name = StringLoader.Lookup(-1786523191);
        this.numericUpDownFrequency4.Size = new Size(120, 21);
        this.numericUpDownFrequency4.TabIndex = 128;
        this.numericUpDownFrequency4.Value = new decimal(new int[] { -1027423547, 194, 0, 0 });
        this.numericUpDownFrequency4.Visible = false;
        //
        // numericUpDownFrequency3
        //
        this.numericUpDownFrequency3.Arithmetic = false;
        this.numericUpDownFrequency3.Hexadecimal = true;
        this.numericUpDownFrequency3.Location = new Point(383, 863);
        this.numericUpDownFrequency3.Margin = new Padding(5, 3, 3, 3);
        this.numericUpDownFrequency3.Maximum = new decimal(new int[] { -1, 255, 0, 0 });
        this.numericUpDownFrequency3.MaximumText = null;
        this.numericUpDownFrequency3.MinimumText = null;
        this.numericUpDownFrequency3.Name = StringLoader.Lookup(-1786522066);
        this.numericUpDownFrequency3.Size = new Size(120, 21);
        this.numericUpDownFrequency3.TabIndex = 127;
        this.numericUpDownFrequency3.Value = new decimal(new int[] { -1027423548, 194, 0, 0 });
        this.numericUpDownFrequency3.Visible = false;
        //
        // numericUpDownFrequency2
        //
        this.numericUpDownFrequency2.Arithmetic = false;
        this.numericUpDownFrequency2.Hexadecimal = true;
        this.numericUpDownFrequency2.Location = new Point(383, 836);
        this.numericUpDownFrequency2.Margin = new Padding(5, 3, 3, 3);
        this.numericUpDownFrequency2.Maximum = new decimal(new int[] { -1, 255, 0, 0 });
        this.numericUpDownFrequency2.MaximumText = null;
        this.numericUpDownFrequency2.MinimumText = null;
        this.numericUpDownFrequency2.Name = StringLoader.Lookup(-1786522105);
        this.numericUpDownFrequency2.Size = new Size(120, 21);
        this.numericUpDownFrequency2.TabIndex = 126;
        this.numericUpDownFrequency2.Value = new decimal(new int[] { -1027423549, 194, 0, 0 });
        this.numericUpDownFrequency2.Visible = false;
        //
        // numericUpDownFrequency1
        //
        this.numericUpDownFrequency1.Arithmetic = false;
        this.numericUpDownFrequency1.Hexadecimal = true;
        this.numericUpDownFrequency1.Location = new Point(383, 809);
        this.numericUpDownFrequency1.Margin = new Padding(5, 3, 3, 3);
        this.numericUpDownFrequency1.Maximum = new decimal(new int[] { -1, 255, 0, 0 });
        this.numericUpDownFrequency1.MaximumText = null;
        this.numericUpDownFrequency1.MinimumText = null;
        this.numericUpDownFrequency1.Name = StringLoader.Lookup(-1786522084);
        this.numericUpDownFrequency1.Size = new Size(120, 21);
        this.numericUpDownFrequency1.TabIndex = 125;
        this.numericUpDownFrequency1.Value = new decimal(new int[] { -1027423550, 194, 0, 0 });
        this.numericUpDownFrequency1.Visible = false;
        //
        // numericUpDownFrequency0
        //
        this.numericUpDownFrequency0.Arithmetic = false;
        this.numericUpDownFrequency0.Hexadecimal = true;
        this.numericUpDownFrequency0.Location = new Point(383, 782);
        this.numericUpDownFrequency0.Margin = new Padding(5, 3, 3, 3);
        this.numericUpDownFrequency0.Maximum = new decimal(new int[] { -1, 255, 0, 0 });
        this.numericUpDownFrequency0.MaximumText = null;
        this.numericUpDownFrequency0.MinimumText = null;
        this.numericUpDownFrequency0.Name = StringLoader.Lookup(-1786521995);
        this.numericUpDownFrequency0.Size = new Size(120, 21);
        this.numericUpDownFrequency0.TabIndex = 124;
        // Editor 0 starts from a different low and middle word than editors 1 to 5; LoadSettings
        // overwrites it the same way.
        this.numericUpDownFrequency0.Value = new decimal(new int[] { -739232393, 231, 0, 0 });
        this.numericUpDownFrequency0.Visible = false;
        //
        // labelDataChannel5
        //
        this.labelDataChannel5.Anchor = AnchorStyles.Right;
        // Right-anchored AutoSize labels sit flush against the editor column. The grid
        // recalculates the Location values written here when it lays out its cells.
        this.labelDataChannel5.AutoSize = true;
        this.labelDataChannel5.Location = new Point(316, 921);
        this.labelDataChannel5.Name = StringLoader.Lookup(-1786522038);
        this.labelDataChannel5.Size = new Size(59, 12);
        this.labelDataChannel5.TabIndex = 123;
        this.labelDataChannel5.Text = StringLoader.Lookup(-1786521949);
        this.labelDataChannel5.Visible = false;
        //
        // labelDataChannel4
        //
        this.labelDataChannel4.Anchor = AnchorStyles.Right;
        this.labelDataChannel4.AutoSize = true;
        this.labelDataChannel4.Location = new Point(316, 894);
        this.labelDataChannel4.Name = StringLoader.Lookup(-1786521936);
        this.labelDataChannel4.Size = new Size(59, 12);
        this.labelDataChannel4.TabIndex = 122;
        this.labelDataChannel4.Text = StringLoader.Lookup(-1786521975);
        this.labelDataChannel4.Visible = false;
        //
        // labelDataChannel3
        //
        this.labelDataChannel3.Anchor = AnchorStyles.Right;
        this.labelDataChannel3.AutoSize = true;
        this.labelDataChannel3.Location = new Point(316, 867);
        this.labelDataChannel3.Name = StringLoader.Lookup(-1786521882);
        this.labelDataChannel3.Size = new Size(59, 12);
        this.labelDataChannel3.TabIndex = 121;
        this.labelDataChannel3.Text = StringLoader.Lookup(-1786521857);
        this.labelDataChannel3.Visible = false;
        //
        // labelDataChannel2
        //
        this.labelDataChannel2.Anchor = AnchorStyles.Right;
        this.labelDataChannel2.AutoSize = true;
        this.labelDataChannel2.Location = new Point(316, 840);
        this.labelDataChannel2.Name = StringLoader.Lookup(-1786521908);
        this.labelDataChannel2.Size = new Size(59, 12);
        this.labelDataChannel2.TabIndex = 120;
        this.labelDataChannel2.Text = StringLoader.Lookup(-1786521819);
        this.labelDataChannel2.Visible = false;
        //
        // labelDataChannel1
        //
        this.labelDataChannel1.Anchor = AnchorStyles.Right;
        this.labelDataChannel1.AutoSize = true;
        this.labelDataChannel1.Location = new Point(316, 813);
        this.labelDataChannel1.Name = StringLoader.Lookup(-1786521806);
        this.labelDataChannel1.Size = new Size(59, 12);
        this.labelDataChannel1.TabIndex = 119;
        this.labelDataChannel1.Text = StringLoader.Lookup(-1786521845);
        this.labelDataChannel1.Visible = false;
        //
        // labelDataChannel0
        //
        this.labelDataChannel0.Anchor = AnchorStyles.Right;
        this.labelDataChannel0.AutoSize = true;
        this.labelDataChannel0.Location = new Point(316, 786);
        this.labelDataChannel0.Name = StringLoader.Lookup(-1786521832);
        this.labelDataChannel0.Size = new Size(59, 12);
        this.labelDataChannel0.TabIndex = 118;
        this.labelDataChannel0.Text = StringLoader.Lookup(-1786521743);
        this.labelDataChannel0.Visible = false;
        //
        // labelActiveRFIDchannel
        //
        this.labelActiveRFIDchannel.Anchor = AnchorStyles.Right;
        this.labelActiveRFIDchannel.AutoSize = true;
        this.labelActiveRFIDchannel.Location = new Point(346, 730);
        this.labelActiveRFIDchannel.Name = StringLoader.Lookup(-1786521778);
        this.labelActiveRFIDchannel.Size = new Size(29, 12);
        this.labelActiveRFIDchannel.TabIndex = 117;
        this.labelActiveRFIDchannel.Text = StringLoader.Lookup(-1786555326);
        this.labelActiveRFIDchannel.Visible = false;
        //
        // numericUpDownActiveRFIDchannel
        //
        this.numericUpDownActiveRFIDchannel.Arithmetic = false;
        this.numericUpDownActiveRFIDchannel.Location = new Point(383, 726);
        this.numericUpDownActiveRFIDchannel.Margin = new Padding(5, 3, 3, 3);
        // The channel range tops out at 125; Minimum is not set here.
        this.numericUpDownActiveRFIDchannel.Maximum = new decimal(new int[] { 125, 0, 0, 0 });
        this.numericUpDownActiveRFIDchannel.MaximumText = null;
        this.numericUpDownActiveRFIDchannel.MinimumText = null;
        this.numericUpDownActiveRFIDchannel.Name = StringLoader.Lookup(-1786521766);
        this.numericUpDownActiveRFIDchannel.Size = new Size(120, 21);
        this.numericUpDownActiveRFIDchannel.TabIndex = 59;
        this.numericUpDownActiveRFIDchannel.Value = new decimal(new int[] { 2, 0, 0, 0 });
        this.numericUpDownActiveRFIDchannel.Visible = false;
        // Only this editor, AutoTimeout and numericUpDownExtra1 get the NumericUpDown_KeyPress
        // filter.
        this.numericUpDownActiveRFIDchannel.KeyPress += new KeyPressEventHandler(this.NumericUpDown_KeyPress);
        //
        // comboBoxActiveRFIDAnswer
        //
        this.comboBoxActiveRFIDAnswer.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxActiveRFIDAnswer.DropDownWidth = 200;
        this.comboBoxActiveRFIDAnswer.FormattingEnabled = true;
        this.comboBoxActiveRFIDAnswer.Location = new Point(383, 700);
        this.comboBoxActiveRFIDAnswer.Margin = new Padding(5, 3, 3, 3);
        this.comboBoxActiveRFIDAnswer.Name = StringLoader.Lookup(-1786521674);
        this.comboBoxActiveRFIDAnswer.Size = new Size(120, 20);
        this.comboBoxActiveRFIDAnswer.TabIndex = 116;
        this.comboBoxActiveRFIDAnswer.Visible = false;
        //
        // labelActiveRFIDAnswer
        //
        this.labelActiveRFIDAnswer.Anchor = AnchorStyles.Right;
        this.labelActiveRFIDAnswer.AutoSize = true;
        this.labelActiveRFIDAnswer.Location = new Point(346, 704);
        this.labelActiveRFIDAnswer.Name = StringLoader.Lookup(-1786521723);
        this.labelActiveRFIDAnswer.Size = new Size(29, 12);
        this.labelActiveRFIDAnswer.TabIndex = 115;
        this.labelActiveRFIDAnswer.Text = StringLoader.Lookup(-1786521712);
        this.labelActiveRFIDAnswer.Visible = false;
        //
        // comboBoxActiveRFIDPower
        //
        this.comboBoxActiveRFIDPower.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxActiveRFIDPower.DropDownWidth = 200;
        this.comboBoxActiveRFIDPower.FormattingEnabled = true;
        this.comboBoxActiveRFIDPower.Location = new Point(383, 674);
        this.comboBoxActiveRFIDPower.Margin = new Padding(5, 3, 3, 3);
        this.comboBoxActiveRFIDPower.Name = StringLoader.Lookup(-1786521625);
        this.comboBoxActiveRFIDPower.Size = new Size(120, 20);
        this.comboBoxActiveRFIDPower.TabIndex = 114;
        this.comboBoxActiveRFIDPower.Visible = false;
        //
        // comboBoxActiveRFIDMode
        //
        this.comboBoxActiveRFIDMode.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxActiveRFIDMode.DropDownWidth = 200;
        this.comboBoxActiveRFIDMode.FormattingEnabled = true;
        this.comboBoxActiveRFIDMode.Location = new Point(383, 648);
        this.comboBoxActiveRFIDMode.Margin = new Padding(5, 3, 3, 3);
        this.comboBoxActiveRFIDMode.Name = StringLoader.Lookup(-1786521611);
        this.comboBoxActiveRFIDMode.Size = new Size(120, 20);
        this.comboBoxActiveRFIDMode.TabIndex = 113;
        this.comboBoxActiveRFIDMode.Visible = false;
        //
        // labelActiveRFIDMode
        //
        this.labelActiveRFIDMode.Anchor = AnchorStyles.Right;
        this.labelActiveRFIDMode.AutoSize = true;
        this.labelActiveRFIDMode.Location = new Point(298, 652);
        this.labelActiveRFIDMode.Name = StringLoader.Lookup(-1786521656);
        this.labelActiveRFIDMode.Size = new Size(77, 12);
        this.labelActiveRFIDMode.TabIndex = 112;
        this.labelActiveRFIDMode.Text = StringLoader.Lookup(-1786522577);
        this.labelActiveRFIDMode.Visible = false;
        //
        // labelActiveRFIDPower
        //
        this.labelActiveRFIDPower.Anchor = AnchorStyles.Right;
        this.labelActiveRFIDPower.AutoSize = true;
        this.labelActiveRFIDPower.Location = new Point(346, 678);
        this.labelActiveRFIDPower.Name = StringLoader.Lookup(-1786522618);
        this.labelActiveRFIDPower.Size = new Size(29, 12);
        this.labelActiveRFIDPower.TabIndex = 58;
        this.labelActiveRFIDPower.Text = StringLoader.Lookup(-1786522604);
        this.labelActiveRFIDPower.Visible = false;
        //
        // numericUpDownTriggerDistance
        //
        this.numericUpDownTriggerDistance.AllowDrop = true;
        this.numericUpDownTriggerDistance.Arithmetic = false;
        // Steps of 5 up to 495, starting at 50, matching the ushort target in SaveParameter.
        this.numericUpDownTriggerDistance.Increment = new decimal(new int[] { 5, 0, 0, 0 });
        this.numericUpDownTriggerDistance.Location = new Point(383, 551);
        this.numericUpDownTriggerDistance.Margin = new Padding(5, 3, 3, 3);
        this.numericUpDownTriggerDistance.Maximum = new decimal(new int[] { 495, 0, 0, 0 });
        this.numericUpDownTriggerDistance.MaximumText = null;
        this.numericUpDownTriggerDistance.MinimumText = null;
        this.numericUpDownTriggerDistance.Name = StringLoader.Lookup(-1786522597);
        this.numericUpDownTriggerDistance.Size = new Size(120, 21);
        this.numericUpDownTriggerDistance.TabIndex = 111;
        this.numericUpDownTriggerDistance.Value = new decimal(new int[] { 50, 0, 0, 0 });
        //
        // labelTriggerDistance
        //
        this.labelTriggerDistance.Anchor = AnchorStyles.Right;
        this.labelTriggerDistance.AutoSize = true;
        this.labelTriggerDistance.Location = new Point(298, 555);
        this.labelTriggerDistance.Name = StringLoader.Lookup(-1786522509);
        this.labelTriggerDistance.Size = new Size(77, 12);
        this.labelTriggerDistance.TabIndex = 110;
        this.labelTriggerDistance.Text = StringLoader.Lookup(-1786522549);
        //
        // labelTrackInterval
        //
        this.labelTrackInterval.Anchor = AnchorStyles.Right;
        this.labelTrackInterval.AutoSize = true;
        this.labelTrackInterval.Location = new Point(298, 528);
        this.labelTrackInterval.Name = StringLoader.Lookup(-1786522460);
        this.labelTrackInterval.Size = new Size(77, 12);
        this.labelTrackInterval.TabIndex = 108;
        this.labelTrackInterval.Text = StringLoader.Lookup(-1786522439);
        //
        // numericUpDownTrackInterval
        //
        this.numericUpDownTrackInterval.Arithmetic = true;
        // Steps of 5 up to 995, starting at 300.
        this.numericUpDownTrackInterval.Increment = new decimal(new int[] { 5, 0, 0, 0 });
        this.numericUpDownTrackInterval.Location = new Point(383, 524);
        this.numericUpDownTrackInterval.Margin = new Padding(5, 3, 3, 3);
        this.numericUpDownTrackInterval.Maximum = new decimal(new int[] { 995, 0, 0, 0 });
        this.numericUpDownTrackInterval.MaximumText = null;
        this.numericUpDownTrackInterval.MinimumText = null;
        this.numericUpDownTrackInterval.Name = StringLoader.Lookup(-1786522478);
        this.numericUpDownTrackInterval.Size = new Size(120, 21);
        this.numericUpDownTrackInterval.TabIndex = 109;
        this.numericUpDownTrackInterval.Value = new decimal(new int[] { 300, 0, 0, 0 });
        //
        // labelCallContact
        //
        this.labelCallContact.Anchor = AnchorStyles.Right;
        this.labelCallContact.AutoSize = true;
        this.labelCallContact.Location = new Point(310, 352);
        this.labelCallContact.Name = StringLoader.Lookup(-1786522377);
        this.labelCallContact.Size = new Size(65, 12);
        this.labelCallContact.TabIndex = 102;
        this.labelCallContact.Text = StringLoader.Lookup(-1786522417);
        //
        // numericUpDownMonitorRelease
        //
        this.numericUpDownMonitorRelease.Arithmetic = false;
        this.numericUpDownMonitorRelease.Location = new Point(383, 428);
        this.numericUpDownMonitorRelease.Margin = new Padding(5, 3, 3, 3);
        // Both monitor editors are limited to 99, within the byte casts in SaveParameter.
        this.numericUpDownMonitorRelease.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
        this.numericUpDownMonitorRelease.MaximumText = null;
        this.numericUpDownMonitorRelease.MinimumText = null;
        this.numericUpDownMonitorRelease.Name = StringLoader.Lookup(-1786522404);
        this.numericUpDownMonitorRelease.Size = new Size(120, 21);
        this.numericUpDownMonitorRelease.TabIndex = 107;
        this.numericUpDownMonitorRelease.Value = new decimal(new int[] { 60, 0, 0, 0 });
        //
        // labelMonitorRelease
        //
        this.labelMonitorRelease.Anchor = AnchorStyles.Right;
        this.labelMonitorRelease.AutoSize = true;
        this.labelMonitorRelease.Location = new Point(202, 432);
        this.labelMonitorRelease.Name = StringLoader.Lookup(-1786522310);
        this.labelMonitorRelease.Size = new Size(173, 12);
        this.labelMonitorRelease.TabIndex = 106;
        this.labelMonitorRelease.Text = StringLoader.Lookup(-1786522344);
        //
        // AutoStartMonitorTime
        //
        this.AutoStartMonitorTime.Arithmetic = false;
        this.AutoStartMonitorTime.Location = new Point(383, 401);
        this.AutoStartMonitorTime.Margin = new Padding(5, 3, 3, 3);
        this.AutoStartMonitorTime.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
        this.AutoStartMonitorTime.MaximumText = null;
        this.AutoStartMonitorTime.MinimumText = null;
        this.AutoStartMonitorTime.Name = StringLoader.Lookup(-1786522297);
        this.AutoStartMonitorTime.Size = new Size(120, 21);
        this.AutoStartMonitorTime.TabIndex = 105;
        this.AutoStartMonitorTime.Value = new decimal(new int[] { 60, 0, 0, 0 });
        //
        // labelAutoStartMonitor
        //
        this.labelAutoStartMonitor.Anchor = AnchorStyles.Right;
        this.labelAutoStartMonitor.AutoSize = true;
        this.labelAutoStartMonitor.Location = new Point(226, 405);
        this.labelAutoStartMonitor.Name = StringLoader.Lookup(-1786522280);
        this.labelAutoStartMonitor.Size = new Size(149, 12);
        this.labelAutoStartMonitor.TabIndex = 104;
        this.labelAutoStartMonitor.Text = StringLoader.Lookup(-1786522179);
        //
        // comboBoxCallContact
        //
        this.comboBoxCallContact.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxCallContact.DropDownWidth = 200;
        this.comboBoxCallContact.FormattingEnabled = true;
        this.comboBoxCallContact.Location = new Point(383, 348);
        this.comboBoxCallContact.Margin = new Padding(5, 3, 3, 3);
        this.comboBoxCallContact.Name = StringLoader.Lookup(-1786522212);
        this.comboBoxCallContact.Size = new Size(120, 20);
        this.comboBoxCallContact.TabIndex = 103;
        //
        // labelWaitResp
        //
        this.labelWaitResp.Anchor = AnchorStyles.Right;
        this.labelWaitResp.AutoSize = true;
        this.labelWaitResp.Location = new Point(322, 378);
        this.labelWaitResp.Name = StringLoader.Lookup(-1786522124);
        this.labelWaitResp.Size = new Size(53, 12);
        this.labelWaitResp.TabIndex = 100;
        this.labelWaitResp.Text = StringLoader.Lookup(-1786522162);
        //
        // numericUpDownWaitResp
        //
        this.numericUpDownWaitResp.Arithmetic = false;
        this.numericUpDownWaitResp.Location = new Point(383, 374);
        this.numericUpDownWaitResp.Margin = new Padding(5, 3, 3, 3);
        // The range is 1 to 15. This is the only editor given a MaximumText string, and 15 is the
        // value exchanged with the stored 255.
        this.numericUpDownWaitResp.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
        this.numericUpDownWaitResp.MaximumText = StringLoader.Lookup(-1786522159);
        this.numericUpDownWaitResp.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.numericUpDownWaitResp.MinimumText = null;
        this.numericUpDownWaitResp.Name = StringLoader.Lookup(-1786525148);
        this.numericUpDownWaitResp.Size = new Size(120, 21);
        this.numericUpDownWaitResp.TabIndex = 101;
        this.numericUpDownWaitResp.Value = new decimal(new int[] { 3, 0, 0, 0 });
        //
        // comboBoxAlarmType
        //
        this.comboBoxAlarmType.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxAlarmType.DropDownWidth = 106;
        this.comboBoxAlarmType.FormattingEnabled = true;
        this.comboBoxAlarmType.Location = new Point(383, 322);
        this.comboBoxAlarmType.Margin = new Padding(5, 3, 3, 3);
        this.comboBoxAlarmType.Name = StringLoader.Lookup(-1786559989);
        this.comboBoxAlarmType.Size = new Size(120, 20);
        this.comboBoxAlarmType.TabIndex = 99;
        //
        // labelAlarmType
        //
        this.labelAlarmType.Anchor = AnchorStyles.Right;
        this.labelAlarmType.AutoSize = true;
        this.labelAlarmType.Location = new Point(322, 326);
        this.labelAlarmType.Name = StringLoader.Lookup(-1786559968);
        this.labelAlarmType.Size = new Size(53, 12);
        this.labelAlarmType.TabIndex = 98;
        this.labelAlarmType.Text = StringLoader.Lookup(-1786525122);
        //
        // checkBoxTrackEnable
        //
        this.checkBoxTrackEnable.Anchor = AnchorStyles.Right;
        this.checkBoxTrackEnable.AutoSize = true;
        // MiddleRight places the box after its text, so the right-anchored check boxes line up
        // with the labels in column 2.
        this.checkBoxTrackEnable.CheckAlign = ContentAlignment.MiddleRight;
        this.checkBoxTrackEnable.Location = new Point(279, 502);
        this.checkBoxTrackEnable.Name = StringLoader.Lookup(-1786525183);
        this.checkBoxTrackEnable.Size = new Size(96, 16);
        this.checkBoxTrackEnable.TabIndex = 90;
        this.checkBoxTrackEnable.Text = StringLoader.Lookup(-1786525083);
        this.checkBoxTrackEnable.UseVisualStyleBackColor = true;
        // Toggling this box enables or disables the tracking rows immediately; LoadSettings calls
        // the same handler after loading.
        this.checkBoxTrackEnable.CheckedChanged += new EventHandler(this.checkBoxTrackEnable_CheckedChanged);
        //
        // numericUpDownExtra3
        //
        this.numericUpDownExtra3.Arithmetic = false;
        this.numericUpDownExtra3.Location = new Point(383, 177);
        this.numericUpDownExtra3.Margin = new Padding(5, 3, 3, 3);
        this.numericUpDownExtra3.Maximum = new decimal(new int[] { 97, 0, 0, 0 });
        this.numericUpDownExtra3.MaximumText = null;
        this.numericUpDownExtra3.MinimumText = null;
        this.numericUpDownExtra3.Name = StringLoader.Lookup(-1786525072);
        this.numericUpDownExtra3.Size = new Size(120, 21);
        this.numericUpDownExtra3.TabIndex = 95;
        this.numericUpDownExtra3.Value = new decimal(new int[] { 5, 0, 0, 0 });
        this.numericUpDownExtra3.Visible = false;
        //
        // labelExtra3
        //
        this.labelExtra3.Anchor = AnchorStyles.Right;
        this.labelExtra3.AutoSize = true;
        this.labelExtra3.Location = new Point(334, 181);
        this.labelExtra3.Name = StringLoader.Lookup(-1786525109);
        this.labelExtra3.Size = new Size(41, 12);
        this.labelExtra3.TabIndex = 94;
        this.labelExtra3.Text = StringLoader.Lookup(-1786525022);
        this.labelExtra3.Visible = false;
        //
        // numericUpDownExtra2
        //
        this.numericUpDownExtra2.Arithmetic = false;
        this.numericUpDownExtra2.Location = new Point(383, 122);
        this.numericUpDownExtra2.Margin = new Padding(5, 3, 3, 3);
        this.numericUpDownExtra2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.numericUpDownExtra2.MaximumText = null;
        this.numericUpDownExtra2.MinimumText = null;
        this.numericUpDownExtra2.Name = StringLoader.Lookup(-1786525003);
        this.numericUpDownExtra2.Size = new Size(120, 21);
        this.numericUpDownExtra2.TabIndex = 97;
        this.numericUpDownExtra2.Visible = false;
        //
        // labelExtra2
        //
        this.labelExtra2.Anchor = AnchorStyles.Right;
        this.labelExtra2.AutoSize = true;
        this.labelExtra2.Location = new Point(322, 126);
        this.labelExtra2.Name = StringLoader.Lookup(-1786525034);
        this.labelExtra2.Size = new Size(53, 12);
        this.labelExtra2.TabIndex = 96;
        this.labelExtra2.Text = StringLoader.Lookup(-1786524949);
        this.labelExtra2.Visible = false;
        //
        // numericUpDownExtra1
        //
        this.numericUpDownExtra1.Arithmetic = false;
        this.numericUpDownExtra1.Location = new Point(383, 95);
        this.numericUpDownExtra1.Margin = new Padding(5, 3, 3, 3);
        this.numericUpDownExtra1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
        this.numericUpDownExtra1.MaximumText = null;
        this.numericUpDownExtra1.MinimumText = null;
        this.numericUpDownExtra1.Name = StringLoader.Lookup(-1786524934);
        this.numericUpDownExtra1.Size = new Size(120, 21);
        this.numericUpDownExtra1.TabIndex = 73;
        this.numericUpDownExtra1.Visible = false;
        this.numericUpDownExtra1.KeyPress += new KeyPressEventHandler(this.NumericUpDown_KeyPress);
        //
        // labelExtra1
        //
        this.labelExtra1.Anchor = AnchorStyles.Right;
        this.labelExtra1.AutoSize = true;
        this.labelExtra1.Location = new Point(322, 99);
        this.labelExtra1.Name = StringLoader.Lookup(-1786524962);
        this.labelExtra1.Size = new Size(53, 12);
        this.labelExtra1.TabIndex = 72;
        this.labelExtra1.Text = StringLoader.Lookup(-1786524878);
        this.labelExtra1.Visible = false;
        //
        // comboBoxTimeZone
        //
        this.comboBoxTimeZone.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxTimeZone.DropDownWidth = 200;
        this.comboBoxTimeZone.FormattingEnabled = true;
        this.comboBoxTimeZone.Location = new Point(383, 204);
        this.comboBoxTimeZone.Margin = new Padding(5, 3, 3, 3);
        this.comboBoxTimeZone.Name = StringLoader.Lookup(-1786524923);
        this.comboBoxTimeZone.Size = new Size(202, 20);
        this.comboBoxTimeZone.TabIndex = 54;
        this.comboBoxTimeZone.Visible = false;
        //
        // AutoTimeout
        //
        this.AutoTimeout.Arithmetic = false;
        // Steps of 500 between 2500 and 10000, starting at 5000.
        this.AutoTimeout.Increment = new decimal(new int[] { 500, 0, 0, 0 });
        this.AutoTimeout.Location = new Point(383, 68);
        this.AutoTimeout.Margin = new Padding(5, 3, 3, 3);
        this.AutoTimeout.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
        this.AutoTimeout.MaximumText = null;
        this.AutoTimeout.Minimum = new decimal(new int[] { 2500, 0, 0, 0 });
        this.AutoTimeout.MinimumText = null;
        this.AutoTimeout.Name = StringLoader.Lookup(-1786524899);
        this.AutoTimeout.Size = new Size(120, 21);
        this.AutoTimeout.TabIndex = 92;
        this.AutoTimeout.Value = new decimal(new int[] { 5000, 0, 0, 0 });
        this.AutoTimeout.KeyPress += new KeyPressEventHandler(this.NumericUpDown_KeyPress);
        //
        // ATTime
        //
        this.ATTime.Anchor = AnchorStyles.Right;
        this.ATTime.AutoSize = true;
        this.ATTime.Location = new Point(286, 72);
        this.ATTime.Name = StringLoader.Lookup(-1786524812);
        this.ATTime.Size = new Size(89, 12);
        this.ATTime.TabIndex = 91;
        this.ATTime.Text = StringLoader.Lookup(-1786524849);
        //
        // checkBoxAlarmEnable
        //
        this.checkBoxAlarmEnable.Anchor = AnchorStyles.Right;
        this.checkBoxAlarmEnable.AutoSize = true;
        this.checkBoxAlarmEnable.CheckAlign = ContentAlignment.MiddleRight;
        this.checkBoxAlarmEnable.Location = new Point(303, 300);
        this.checkBoxAlarmEnable.Name = StringLoader.Lookup(-1786524762);
        this.checkBoxAlarmEnable.Size = new Size(72, 16);
        this.checkBoxAlarmEnable.TabIndex = 69;
        this.checkBoxAlarmEnable.Text = StringLoader.Lookup(-1786524748);
        this.checkBoxAlarmEnable.UseVisualStyleBackColor = true;
        // The alarm check box drives its rows through its own handler, which LoadSettings also
        // calls directly.
        this.checkBoxAlarmEnable.CheckedChanged += new EventHandler(this.checkBoxAlarmEnable_CheckedChanged);
        //
        // checkBoxActiveRFIDEnable
        //
        this.checkBoxActiveRFIDEnable.Anchor = AnchorStyles.Right;
        this.checkBoxActiveRFIDEnable.AutoSize = true;
        this.checkBoxActiveRFIDEnable.CheckAlign = ContentAlignment.MiddleRight;
        this.checkBoxActiveRFIDEnable.Location = new Point(279, 626);
        this.checkBoxActiveRFIDEnable.Name = StringLoader.Lookup(-1786524793);
        this.checkBoxActiveRFIDEnable.Size = new Size(96, 16);
        this.checkBoxActiveRFIDEnable.TabIndex = 53;
        this.checkBoxActiveRFIDEnable.Text = StringLoader.Lookup(-1786524776);
        this.checkBoxActiveRFIDEnable.UseVisualStyleBackColor = true;
        // The RFID enable box and every RFID and data-channel control are created hidden, and
        // nothing in this class sets Visible back to true. LoadSettings and SaveParameter still
        // move their values, so those settings still round-trip between the record and the
        // controls.
        this.checkBoxActiveRFIDEnable.Visible = false;
        this.checkBoxActiveRFIDEnable.CheckedChanged += new EventHandler(this.checkBoxActiveRFIDEnable_CheckedChanged);
        //
        // labelTitle
        //
        this.labelTitle.BackColor = Color.Silver;
        // The title spans all six columns of row 0. SetColumnSpan can come before Controls.Add
        // because the grid applies the stored span when the control joins it.
        this.tableLayoutPanel.SetColumnSpan(this.labelTitle, 6);
        this.labelTitle.Dock = DockStyle.Fill;
        // The font is built from a looked-up family name at 15.75 points, bold; the last argument
        // is the GDI character set.
        this.labelTitle.Font = new Font(StringLoader.Lookup(-1786555794), 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        this.labelTitle.Location = new Point(3, 0);
        this.labelTitle.Name = StringLoader.Lookup(-1786558742);
        this.labelTitle.Size = new Size(789, 20);
        this.labelTitle.TabIndex = 15;
        this.labelTitle.Text = StringLoader.Lookup(-1786524685);
        this.labelTitle.TextAlign = ContentAlignment.MiddleCenter;
        //
        // tableLayoutPanel
        //
        this.tableLayoutPanel.AutoScroll = true;
        // There are six columns: a fixed 20-pixel left margin, a 50% filler, an auto-sized label
        // column, an auto-sized editor column, a second 50% filler and a fixed 28-pixel right
        // margin. The two 50% columns split the leftover width equally, which keeps labels and
        // editors centered.
        this.tableLayoutPanel.ColumnCount = 6;
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 28f));
        // Controls.Add(control, column, row) places each control. Captions start in column 1 and
        // span four columns, labels and check boxes go in column 2, and editors in column 3.
        this.tableLayoutPanel.Controls.Add(this.labelTitle, 0, 0);
        // The sections are laid out by row. General has its caption at row 2, the timeout at row 3
        // and other rows 19 to 25. Alarm has its caption at 29 and rows 30 to 41. Tracking has its
        // caption at 45 and rows 52 to 58. RFID has its caption at 62 and rows 63 to 85.
        this.tableLayoutPanel.Controls.Add(this.checkBoxActiveRFIDEnable, 2, 63);
        this.tableLayoutPanel.Controls.Add(this.labelCaptionActiveGPSRFID, 1, 62);
        this.tableLayoutPanel.Controls.Add(this.labelCaptionTrack, 1, 45);
        this.tableLayoutPanel.Controls.Add(this.labelCaptionGeneral, 1, 2);
        this.tableLayoutPanel.Controls.Add(this.labelCaptionAlarm, 1, 29);
        // The alarm check box at row 30 is visible, unlike the RFID one at row 63.
        this.tableLayoutPanel.Controls.Add(this.checkBoxAlarmEnable, 2, 30);
        this.tableLayoutPanel.Controls.Add(this.ATTime, 2, 3);
        // The timeout row is the only General row whose controls are visible; rows 19 to 25 hold
        // only hidden controls.
        this.tableLayoutPanel.Controls.Add(this.AutoTimeout, 3, 3);
        this.tableLayoutPanel.Controls.Add(this.checkBoxTrackEnable, 2, 52);
        this.tableLayoutPanel.Controls.Add(this.labelAlarmType, 2, 35);
        this.tableLayoutPanel.Controls.Add(this.comboBoxAlarmType, 3, 35);
        this.tableLayoutPanel.Controls.Add(this.numericUpDownWaitResp, 3, 37);
        this.tableLayoutPanel.Controls.Add(this.labelWaitResp, 2, 37);
        this.tableLayoutPanel.Controls.Add(this.comboBoxCallContact, 3, 36);
        this.tableLayoutPanel.Controls.Add(this.labelAutoStartMonitor, 2, 40);
        this.tableLayoutPanel.Controls.Add(this.AutoStartMonitorTime, 3, 40);
        this.tableLayoutPanel.Controls.Add(this.labelMonitorRelease, 2, 41);
        this.tableLayoutPanel.Controls.Add(this.numericUpDownMonitorRelease, 3, 41);
        this.tableLayoutPanel.Controls.Add(this.labelCallContact, 2, 36);
        this.tableLayoutPanel.Controls.Add(this.numericUpDownTrackInterval, 3, 53);
        this.tableLayoutPanel.Controls.Add(this.labelTrackInterval, 2, 53);
        this.tableLayoutPanel.Controls.Add(this.labelTriggerDistance, 2, 58);
        this.tableLayoutPanel.Controls.Add(this.numericUpDownTriggerDistance, 3, 58);
        this.tableLayoutPanel.Controls.Add(this.labelActiveRFIDPower, 2, 66);
        this.tableLayoutPanel.Controls.Add(this.labelActiveRFIDMode, 2, 65);
        this.tableLayoutPanel.Controls.Add(this.comboBoxActiveRFIDMode, 3, 65);
        this.tableLayoutPanel.Controls.Add(this.comboBoxActiveRFIDPower, 3, 66);
        this.tableLayoutPanel.Controls.Add(this.labelActiveRFIDAnswer, 2, 76);
        this.tableLayoutPanel.Controls.Add(this.comboBoxActiveRFIDAnswer, 3, 76);
        this.tableLayoutPanel.Controls.Add(this.numericUpDownActiveRFIDchannel, 3, 77);
        this.tableLayoutPanel.Controls.Add(this.labelActiveRFIDchannel, 2, 77);
        this.tableLayoutPanel.Controls.Add(this.labelDataChannel0, 2, 80);
        this.tableLayoutPanel.Controls.Add(this.labelDataChannel1, 2, 81);
        this.tableLayoutPanel.Controls.Add(this.labelDataChannel2, 2, 82);
        this.tableLayoutPanel.Controls.Add(this.labelDataChannel3, 2, 83);
        this.tableLayoutPanel.Controls.Add(this.labelDataChannel4, 2, 84);
        this.tableLayoutPanel.Controls.Add(this.labelDataChannel5, 2, 85);
        this.tableLayoutPanel.Controls.Add(this.numericUpDownFrequency0, 3, 80);
        this.tableLayoutPanel.Controls.Add(this.numericUpDownFrequency1, 3, 81);
        this.tableLayoutPanel.Controls.Add(this.numericUpDownFrequency2, 3, 82);
        this.tableLayoutPanel.Controls.Add(this.numericUpDownFrequency3, 3, 83);
        this.tableLayoutPanel.Controls.Add(this.numericUpDownFrequency4, 3, 84);
        this.tableLayoutPanel.Controls.Add(this.numericUpDownFrequency5, 3, 85);
        // Both time-zone selectors and their labels sit in rows 24 and 25 and are created hidden;
        // LoadSettings still selects entries in them.
        this.tableLayoutPanel.Controls.Add(this.TimeZone, 3, 25);
        this.tableLayoutPanel.Controls.Add(this.ClockDifference, 2, 25);
        this.tableLayoutPanel.Controls.Add(this.labelExtra1, 2, 19);
        this.tableLayoutPanel.Controls.Add(this.numericUpDownExtra1, 3, 19);
        this.tableLayoutPanel.Controls.Add(this.labelExtra2, 2, 20);
        this.tableLayoutPanel.Controls.Add(this.numericUpDownExtra2, 3, 20);
        this.tableLayoutPanel.Controls.Add(this.labelTimeZone, 2, 24);
        this.tableLayoutPanel.Controls.Add(this.labelExtra3, 2, 23);
        this.tableLayoutPanel.Controls.Add(this.comboBoxTimeZone, 3, 24);
        this.tableLayoutPanel.Controls.Add(this.numericUpDownExtra3, 3, 23);
        this.tableLayoutPanel.Controls.Add(this.labelInfoValue, 3, 21);
        this.tableLayoutPanel.Controls.Add(this.labelInfoCaption, 2, 21);
        this.tableLayoutPanel.Controls.Add(this.button1, 2, 22);
        this.tableLayoutPanel.Dock = DockStyle.Fill;
        this.tableLayoutPanel.Location = new Point(0, 0);
        this.tableLayoutPanel.Name = StringLoader.Lookup(-1786555380);
        // RowCount is 90, and exactly 90 RowStyles follow, one for each row index 0 to 89 in
        // order. Rows with the default AutoSize style and no visible control collapse to zero
        // height, so the many empty row indices take no space.
        this.tableLayoutPanel.RowCount = 90;
        // Rows 0, 1 and 2 are fixed at 20, 22 and 23 pixels, for the title, a gap and the General
        // caption.
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        // Rows 26 to 28 are 8-pixel spacers before the Alarm caption in row 29, which is 20
        // pixels.
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        // Rows 42 to 44, at 8, 8 and 11 pixels, space out the Tracking caption in row 45.
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 11f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        // Rows 59 to 61, at 10, 10 and 8 pixels, space out the RFID caption in row 62.
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        // Row 78 is 20 pixels and row 79 is 9 pixels, just above the data-channel rows 80 to 85.
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 9f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        // Row 87 is a 67-pixel gap, row 88 is auto-sized and row 89 is an 8-pixel closing margin.
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 67f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
        // The grid fills the panel, which is also 795 by 796. AutoScroll adds scroll bars when the
        // visible rows are taller than the panel.
        this.tableLayoutPanel.Size = new Size(795, 796);
        this.tableLayoutPanel.TabIndex = 2;
        // The Click subscription is what lets a click on empty grid space pull focus away from the
        // editors.
        this.tableLayoutPanel.Click += new EventHandler(this.tableLayoutPanel_Click);
        //
        // labelCaptionActiveGPSRFID
        //
        this.labelCaptionActiveGPSRFID.AutoSize = true;
        this.labelCaptionActiveGPSRFID.BackColor = SystemColors.ActiveBorder;
        // Section captions span columns 1 to 4 with zero margin and fill their cell, so their
        // colored bar runs the full width between the two fixed margins.
        this.tableLayoutPanel.SetColumnSpan(this.labelCaptionActiveGPSRFID, 4);
        this.labelCaptionActiveGPSRFID.Dock = DockStyle.Fill;
        this.labelCaptionActiveGPSRFID.Font = new Font(StringLoader.Lookup(-1786555794), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        this.labelCaptionActiveGPSRFID.Location = new Point(20, 603);
        this.labelCaptionActiveGPSRFID.Margin = new Padding(0);
        this.labelCaptionActiveGPSRFID.Name = StringLoader.Lookup(-1786524734);
        this.labelCaptionActiveGPSRFID.Size = new Size(747, 20);
        this.labelCaptionActiveGPSRFID.TabIndex = 74;
        this.labelCaptionActiveGPSRFID.Text = StringLoader.Lookup(-1786524705);
        this.labelCaptionActiveGPSRFID.TextAlign = ContentAlignment.MiddleCenter;
        this.labelCaptionActiveGPSRFID.Visible = false;
        //
        // labelCaptionTrack
        //
        this.labelCaptionTrack.AutoSize = true;
        this.labelCaptionTrack.BackColor = SystemColors.ActiveBorder;
        this.tableLayoutPanel.SetColumnSpan(this.labelCaptionTrack, 4);
        this.labelCaptionTrack.Dock = DockStyle.Fill;
        this.labelCaptionTrack.Font = new Font(StringLoader.Lookup(-1786555794), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        this.labelCaptionTrack.Location = new Point(20, 479);
        this.labelCaptionTrack.Margin = new Padding(0);
        this.labelCaptionTrack.Name = StringLoader.Lookup(-1786525654);
        this.labelCaptionTrack.Size = new Size(747, 20);
        this.labelCaptionTrack.TabIndex = 76;
        this.labelCaptionTrack.Text = StringLoader.Lookup(-1786525696);
        this.labelCaptionTrack.TextAlign = ContentAlignment.MiddleCenter;
        //
        // labelCaptionGeneral
        //
        this.labelCaptionGeneral.AutoSize = true;
        this.labelCaptionGeneral.BackColor = SystemColors.ActiveBorder;
        this.tableLayoutPanel.SetColumnSpan(this.labelCaptionGeneral, 4);
        this.labelCaptionGeneral.Dock = DockStyle.Fill;
        this.labelCaptionGeneral.Font = new Font(StringLoader.Lookup(-1786555794), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        this.labelCaptionGeneral.Location = new Point(20, 42);
        this.labelCaptionGeneral.Margin = new Padding(0);
        this.labelCaptionGeneral.Name = StringLoader.Lookup(-1786525677);
        this.labelCaptionGeneral.Size = new Size(747, 23);
        this.labelCaptionGeneral.TabIndex = 87;
        this.labelCaptionGeneral.Text = StringLoader.Lookup(-1786525595);
        this.labelCaptionGeneral.TextAlign = ContentAlignment.MiddleCenter;
        //
        // labelCaptionAlarm
        //
        this.labelCaptionAlarm.AutoSize = true;
        this.labelCaptionAlarm.BackColor = SystemColors.ActiveBorder;
        this.tableLayoutPanel.SetColumnSpan(this.labelCaptionAlarm, 4);
        this.labelCaptionAlarm.Dock = DockStyle.Fill;
        this.labelCaptionAlarm.Font = new Font(StringLoader.Lookup(-1786555794), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        this.labelCaptionAlarm.Location = new Point(20, 277);
        this.labelCaptionAlarm.Margin = new Padding(0);
        this.labelCaptionAlarm.Name = StringLoader.Lookup(-1786525592);
        this.labelCaptionAlarm.Size = new Size(747, 20);
        this.labelCaptionAlarm.TabIndex = 86;
        this.labelCaptionAlarm.Text = StringLoader.Lookup(-1786524748);
        this.labelCaptionAlarm.TextAlign = ContentAlignment.MiddleCenter;
        //
        // TimeZone
        //
        this.TimeZone.Anchor = AnchorStyles.Left;
        // The system-zone selector spans the editor column and the right filler, giving its
        // 372-pixel width room.
        this.tableLayoutPanel.SetColumnSpan(this.TimeZone, 2);
        this.TimeZone.DropDownStyle = ComboBoxStyle.DropDownList;
        this.TimeZone.FormattingEnabled = true;
        this.TimeZone.Location = new Point(383, 230);
        this.TimeZone.Margin = new Padding(5, 3, 3, 3);
        this.TimeZone.Name = StringLoader.Lookup(-1786561248);
        this.TimeZone.Size = new Size(372, 20);
        this.TimeZone.TabIndex = 130;
        this.TimeZone.Visible = false;
        //
        // ClockDifference
        //
        this.ClockDifference.Anchor = AnchorStyles.Right;
        this.ClockDifference.AutoSize = true;
        this.ClockDifference.Location = new Point(334, 234);
        this.ClockDifference.Name = StringLoader.Lookup(-1786525576);
        this.ClockDifference.Size = new Size(41, 12);
        this.ClockDifference.TabIndex = 131;
        this.ClockDifference.Text = StringLoader.Lookup(-1786561368);
        this.ClockDifference.Visible = false;
        //
        // labelTimeZone
        //
        this.labelTimeZone.Anchor = AnchorStyles.Right;
        this.labelTimeZone.AutoSize = true;
        this.labelTimeZone.Location = new Point(328, 208);
        this.labelTimeZone.Name = StringLoader.Lookup(-1786525611);
        this.labelTimeZone.Size = new Size(47, 12);
        this.labelTimeZone.TabIndex = 56;
        this.labelTimeZone.Text = StringLoader.Lookup(-1786525523);
        this.labelTimeZone.Visible = false;
        //
        // labelInfoValue
        //
        this.labelInfoValue.AutoSize = true;
        this.labelInfoValue.Dock = DockStyle.Fill;
        this.labelInfoValue.Location = new Point(381, 146);
        this.labelInfoValue.Name = StringLoader.Lookup(-1786561347);
        this.labelInfoValue.Size = new Size(204, 12);
        this.labelInfoValue.TabIndex = 132;
        this.labelInfoValue.Text = StringLoader.Lookup(-1786525510);
        this.labelInfoValue.TextAlign = ContentAlignment.MiddleCenter;
        this.labelInfoValue.Visible = false;
        //
        // labelInfoCaption
        //
        this.labelInfoCaption.AutoSize = true;
        this.labelInfoCaption.Dock = DockStyle.Right;
        this.labelInfoCaption.Location = new Point(322, 146);
        this.labelInfoCaption.Name = StringLoader.Lookup(-1786561378);
        this.labelInfoCaption.Size = new Size(53, 12);
        this.labelInfoCaption.TabIndex = 133;
        this.labelInfoCaption.Text = StringLoader.Lookup(-1786525556);
        this.labelInfoCaption.TextAlign = ContentAlignment.MiddleRight;
        this.labelInfoCaption.Visible = false;
        //
        // button1
        //
        this.tableLayoutPanel.SetColumnSpan(this.button1, 2);
        this.button1.Dock = DockStyle.Fill;
        this.button1.Location = new Point(202, 161);
        this.button1.Name = StringLoader.Lookup(-1786561283);
        this.button1.Size = new Size(383, 10);
        this.button1.TabIndex = 135;
        this.button1.Text = StringLoader.Lookup(-1786561321);
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Visible = false;
        //
        // PatrolSettingsPanel
        //
        this.AutoScaleDimensions = new SizeF(6f, 12f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel);
        this.Name = StringLoader.Lookup(-1786525537);
        this.Size = new Size(795, 796);
        // Load drives HandleLoad and Validated drives HandleValidated; together these two
        // subscriptions are the panel's whole load and save cycle.
        this.Load += new EventHandler(this.HandleLoad);
        this.Validated += new EventHandler(this.HandleValidated);
        ((ISupportInitialize)this.numericUpDownFrequency5).EndInit();
        ((ISupportInitialize)this.numericUpDownFrequency4).EndInit();
        ((ISupportInitialize)this.numericUpDownFrequency3).EndInit();
        ((ISupportInitialize)this.numericUpDownFrequency2).EndInit();
        ((ISupportInitialize)this.numericUpDownFrequency1).EndInit();
        ((ISupportInitialize)this.numericUpDownFrequency0).EndInit();
        ((ISupportInitialize)this.numericUpDownActiveRFIDchannel).EndInit();
        ((ISupportInitialize)this.numericUpDownTriggerDistance).EndInit();
        ((ISupportInitialize)this.numericUpDownTrackInterval).EndInit();
        ((ISupportInitialize)this.numericUpDownMonitorRelease).EndInit();
        ((ISupportInitialize)this.AutoStartMonitorTime).EndInit();
        ((ISupportInitialize)this.numericUpDownWaitResp).EndInit();
        ((ISupportInitialize)this.numericUpDownExtra3).EndInit();
        ((ISupportInitialize)this.numericUpDownExtra2).EndInit();
        ((ISupportInitialize)this.numericUpDownExtra1).EndInit();
        ((ISupportInitialize)this.AutoTimeout).EndInit();
        // ResumeLayout(false) restores layout without an immediate pass. PerformLayout on the grid
        // then arranges all rows once.
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        // This closes the panel-level SuspendLayout begun before the property settings.
        this.ResumeLayout(false);
    }
}
