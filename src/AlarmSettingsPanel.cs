/*
 * A WinForms panel that edits one digital alarm record (DBT_DALARM) and writes it back into the
 * parent form's context. On Load it fills the labels and the type and mode combo lists from the
 * display text table, then LoadAlarm copies the record into the controls and replays the change
 * handlers so each control's enabled and checked state matches the alarm type, mode and auto-call
 * choice. SaveAlarm runs on Validated and reads the controls back into the record. It either
 * appends the record under a newly found id or replaces the entry with the same id, then updates
 * the tree node. Every context access casts ParentForm to DeviceTreeForm, so the panel must be
 * hosted in that form before Load runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using DM037_V2.Model;
using BFDX_Common;

/// <summary>
/// 알람콜 설정용 사용자 컨테이너 클래스
/// </summary>
public sealed class AlarmSettingsPanel : UserControl
{
    private IContainer components = null;            // auto-generated
    private TableLayoutPanel layoutPanel; // auto-generated
    private Label alarmTypeLabel;                        // auto-generated
    private Label alarmModeLabel;                        // auto-generated
    private Label revertContactLabel;                        // auto-generated
    private Label politeTryCountLabel;                        // auto-generated
    private Label impoliteTryCountLabel;                        // auto-generated
    private Label hotMicDurationLabel;                        // auto-generated
    private ComboBox alarmTypeComboBox;                     // auto-generated
    private ComboBox alarmModeComboBox;                     // auto-generated
    private ComboBox revertContactComboBox;                     // auto-generated
    private ExNumericUpDown hotMicDurationUpDown;              // auto-generated
    private ExNumericUpDown politeTryCountUpDown;              // auto-generated
    private ExNumericUpDown impoliteTryCountUpDown;              // auto-generated
    private Label nameLabel = null;    // auto-generated
    private TextBox nameTextBox = null;   // auto-generated
    private Label titleLabel;                        // auto-generated
    private CheckBox autoCallCheckBox;                     // auto-generated
    private Label hotRecvDurationLabel;                        // auto-generated
    private ExNumericUpDown alarmCallCountUpDown;              // auto-generated
    private Label alarmCallCountLabel;                        // auto-generated
    private ExNumericUpDown hotRecvDurationUpDown;              // auto-generated

    /// <summary>
    /// Shown or hidden by ApplyModelFunction according to the radio model's digital alarm features.
    /// </summary>
    private CheckBox priorityCallCheckBox;
    private CheckBox localBeepCheckBox;

    /// <summary>
    /// 65535 is used two ways: as usRevertChId when no revert channel is set, and, as the string
    /// "65535", as the key of the "no channel" item in the revert combo list.
    /// </summary>
    private const ushort ChannelIdNone = 65535;     // 채널 미설정 ID
    /// <summary>
    /// A record whose ucDAlarmId equals this value is not yet in the context list; SaveAlarm
    /// assigns it a free id and appends it.
    /// </summary>
    private const byte AlarmIdNone = 255;           // 알람 INDEX 미할당 값

    /// <summary>
    /// The type constants are combo indices: they must follow the item order in GetAlarmTypeItems,
    /// because ucAlarmType is stored and restored as the raw SelectedIndex.
    /// </summary>
    private const int AlarmTypeIndoorFire = 0;
    private const int AlarmTypeOutdoorFire = 1;
    private const int AlarmTypeGas = 2;
    private const int AlarmTypeMirrorImageDetect = 3;
    private const int AlarmTypeVideoLoss = 4;
    private const int AlarmTypeNormal = 5;

    /// <summary>
    /// These are alarm mode combo indices; index 1 has no named constant and gets no special
    /// handling in the mode handler.
    /// </summary>
    private const int AlarmModeMake = 0;
    private const int AlarmModeMomentary = 2;
    
    private CodeplugManager codeplugManager = new CodeplugManager();        // 유틸리티 클래스 객체
    private ChannelAlarmManager alarmManager = new ChannelAlarmManager();        // 알람콜부 데이터 처리 클래스 객체

    /// <summary>
    /// The record being edited; LoadAlarm replaces it and SaveAlarm fills it from the controls.
    /// </summary>
    private DM037_V2.Model.DBT_DALARM alarm = default(DM037_V2.Model.DBT_DALARM);
                                        // 표시할 대상 데이터 모델 객체
    private ushort pendingRevertChannelId = ChannelIdNone;
                                        // 설정 릴레이접점과 연관된 채널 ID

    /// <summary>
    /// 생성자
    /// </summary>
    /// <param name="target">표시할 대상에 대한 데이터 모델 객체</param>
    public AlarmSettingsPanel(DBT_DALARM target)
    {
        // The record is only stored here; the controls are filled in Load, once the parent form,
        // which supplies the context, is available.
        alarm = target;
        InitializeComponent();
    }

    /// <summary>
    /// 컨트롤 초기화
    /// </summary>
    private void AlarmSettingsPanel_Load(object sender, EventArgs e)
    {
        // The combo data sources must exist before LoadAlarm sets SelectedIndex on them, so the
        // display setup runs first.
        ApplyDisplayTexts();

        LoadAlarm(alarm);
    }

    /// <summary>
    /// 응용프로그램 역할에 따른 설정
    /// </summary>
    /// <param name="modelFunction">모델 기능 정보</param>
    private void ApplyModelFunction(ModelFunctionX modelFunction)
    {
        // Both checkboxes start hidden in the designer and appear only when the model function
        // enables the matching feature.
        this.localBeepCheckBox.Visible = modelFunction.DigitAlarm.LocalBeep;
        this.priorityCallCheckBox.Visible = modelFunction.DigitAlarm.PriorityAlarmCall;
    }

    /// <summary>
    /// 콤보박스에 데이터를 표시할 대상 목록 제공
    /// </summary>
    /// <returns>표시할 대상 목록</returns>
    private IList<ListItem> GetAlarmTypeItems()
    {
        // The list order fixes each type's index (IndoorFire=0 … Normal=5). Reordering these items
        // changes how saved ucAlarmType bytes are read.
        IList<ListItem> l = new List<ListItem>();

        l.Add(new ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550711)]));
        l.Add(new ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550692)]));
        l.Add(new ListItem(StringLoader.Lookup(-1786554462), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550621)]));
        l.Add(new ListItem(StringLoader.Lookup(-1786554447), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550602)]));
        l.Add(new ListItem(StringLoader.Lookup(-1786558484), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550595)]));
        l.Add(new ListItem(StringLoader.Lookup(-1786558476), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550656)]));

        return l;
    }

    /// <summary>
    /// 콤보박스에 데이터를 표시할 대상 목록 제공
    /// </summary>
    /// <returns>표시할 대상 목록</returns>
    private IList<ListItem> GetAlarmModeItems()
    {
        // Three modes; index 0 is AlarmModeMake and index 2 is AlarmModeMomentary for the mode
        // handler.
        IList<ListItem> l = new List<ListItem>();

        l.Add(new ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550633)]));
        l.Add(new ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550630)]));
        l.Add(new ListItem(StringLoader.Lookup(-1786554462), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550559)]));

        return l;
    }

    /// <summary>
    /// 표시할 대상에 따른 레이블 및 콤보박스 값 표시
    /// </summary>
    private void ApplyDisplayTexts()
    {
        titleLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550540)];

        nameLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550533)];

        alarmTypeLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550578)];
        alarmModeLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550571)];
        revertContactLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550568)];
        politeTryCountLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550481)];
        impoliteTryCountLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550478)];
        // The text shown in place of the number when the polite try count is at its maximum;
        // LoadAlarm applies it.
        politeTryCountUpDown.MaximumText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786557048)];
        hotMicDurationLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550471)];
        autoCallCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550516)];
        hotRecvDurationLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550509)];
        alarmCallCountLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550426)];
        this.priorityCallCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550419)];
        this.localBeepCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786550416)];

        // DisplayMember and ValueMember are set before DataSource, so the binding picks them up
        // when the list is attached.
        alarmTypeComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        alarmTypeComboBox.ValueMember = StringLoader.Lookup(-1786555414);
        alarmTypeComboBox.DataSource = GetAlarmTypeItems();

        alarmModeComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        alarmModeComboBox.ValueMember = StringLoader.Lookup(-1786555414);
        alarmModeComboBox.DataSource = GetAlarmModeItems();
    }

    /// <summary>
    /// 릴레이접점과 연관된 채널 목록 갱신
    /// </summary>
    public void LoadRevertChannels()
    {
        // Starts as the "no channel" sentinel so that, if no channel matches the record, the
        // default-contact check below is skipped.
        DBT_CHANNEL revertChannel = default(DBT_CHANNEL);
        revertChannel.usChId = ChannelIdNone;

        revertContactComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        revertContactComboBox.ValueMember = StringLoader.Lookup(-1786555414);

        IList<DBT_CHANNEL> channels = codeplugManager.GetAnalogChannels(((DeviceTreeForm)this.ParentForm).Context, false);
        // This list is built only to decide whether to enable the combo; the bound list is built
        // again below.
        IList<JALBETIX_Common.ListItem> channelItems = alarmManager.BuildChannelList(channels, false, ((DeviceTreeForm)this.ParentForm).Context);

        // The combo is enabled unless the list is just the single "no channel" item. No branch
        // here disables it; the type handler does that.
        if (channelItems.Count != 1 || channelItems[0].Key != ChannelIdNone.ToString()) // 선택 가능한 채널이 있으면
        {
            revertContactComboBox.Enabled = true;
        }

        // Finds the analog channel whose id equals the record's revert channel id; with no match
        // revertChannel keeps the sentinel id.
        foreach (DBT_CHANNEL channel in channels)
        {
            if (channel.usChId == alarm.usRevertChId)
            {
                revertChannel = channel;
                break;
            }
        }

        // A matching channel exists, but its digital default contact is the "no channel" value.
        // The list is then built with the true flag, "no channel" is selected, and the real id is
        // parked in pendingRevertChannelId for SaveAlarm.
        if (ChannelIdNone == revertChannel.tDigital.usDefContactId && ChannelIdNone != revertChannel.usChId) // 연관 채널에 기본 접점이 없으면
        {
            revertContactComboBox.DataSource = alarmManager.BuildChannelList(channels, true, ((DeviceTreeForm)this.ParentForm).Context);
            revertContactComboBox.SelectedValue = ChannelIdNone.ToString();
            pendingRevertChannelId = alarm.usRevertChId;
            return;
        }

        // Usual path: the list is built with the false flag, and LoadAlarm selects the record's
        // channel afterward.
        revertContactComboBox.DataSource = alarmManager.BuildChannelList(channels, false, ((DeviceTreeForm)this.ParentForm).Context);
    }

    /// <summary>
    /// 표시할 데티어를 적용
    /// </summary>
    /// <param name="target">표시할 대상에 대한 데이터 모델 객체</param>
    public void LoadAlarm(DBT_DALARM target)
    {
        // Replaces the stored record, so a hosting form can switch this panel to another alarm.
        alarm = target;

        DM037_V2.Model.ModelFunctionX modelFunction = ((DeviceTreeForm)this.ParentForm).Context.GetRadio().ModelFunction;

        ApplyModelFunction(modelFunction);

        // The revert list must be bound before the selection logic below reads SelectedValue.
        LoadRevertChannels();

        nameTextBox.Text = codeplugManager.DecodeUnicodeString(alarm.strName);

        // The stored bytes are used directly as combo indices, so they must be below the item
        // counts (6 types, 3 modes).
        alarmTypeComboBox.SelectedIndex = alarm.ucAlarmType;
        alarmModeComboBox.SelectedIndex = alarm.ucAlarmMode;
        
        localBeepCheckBox.Checked = alarm.ucLocalBeep == 1;

        // Called directly because assigning an unchanged SelectedIndex raises no
        // SelectedIndexChanged, yet the try-count and auto-call states must still be refreshed.
        alarmModeComboBox_SelectedIndexChanged(null, null);   // 갱신

        // With nothing selected, SelectedValue is null and the parse below would fail, so the
        // first item is forced.
        if(null == revertContactComboBox.SelectedValue) // 등록된 알람콜부가 하나도 없었으면
        {
            revertContactComboBox.SelectedIndex = 0;  // INDEX값 강제 적용
        }

        // When the current item is not "no channel", the code tries to select the record's own
        // channel; if no item has that key, SelectedValue reads null and the first item is used
        // instead.
        if(ChannelIdNone != ushort.Parse(revertContactComboBox.SelectedValue.ToString())) // 채널자유 설정
        {
            revertContactComboBox.SelectedValue = alarm.usRevertChId.ToString();

            if(null == revertContactComboBox.SelectedValue) // 미리 등록된 값일 경우
            {
                revertContactComboBox.SelectedIndex = 0;  // INDEX값 강제 적용
            }
        }

        // Values must fit the designer ranges: impolite 1–15, polite up to 15, hot mic and hot
        // receive 10–120, call count 1–255.
        impoliteTryCountUpDown.Value = (decimal)alarm.ucImpoliteTryNum;
        politeTryCountUpDown.Value = (decimal)alarm.ucPoliteTryNum;

        // A polite count of 15 is shown as MaximumText rather than "15"; the stored Value stays
        // 15, so SaveAlarm writes 15.
        if(politeTryCountUpDown.Value == politeTryCountUpDown.Maximum) // 최대값
        {
            politeTryCountUpDown.Text = politeTryCountUpDown.MaximumText; // 문자열 출력
        }

        hotMicDurationUpDown.Value = (decimal)alarm.ucHotMicDuration;
        this.priorityCallCheckBox.Checked = alarm.bPriorityAlarmCall == 1;
        autoCallCheckBox.Checked = alarm.ucAutoCallEnable == 1;
        hotRecvDurationUpDown.Value = (decimal)alarm.ucHotRecvDuration;
        // A stored count of 0 is shown as 1, the control's minimum; for example 0 → 1 and 3 → 3.
        alarmCallCountUpDown.Value = alarm.ucAlarmCallCount != 0 ? alarm.ucAlarmCallCount : 1;

        // The handlers are replayed in this order: auto-call first, then type, which may call the
        // mode and auto-call handlers again and so has the last word. The name box width is fitted
        // last.
        autoCallCheckBox_CheckedChanged(autoCallCheckBox, null);
        alarmTypeComboBox_SelectedIndexChanged(alarmTypeComboBox, null);
        nameTextBox_Leave(null, null);
    }

    /// <summary>
    /// 컨트롤 상태 변화 저장
    /// </summary>
    public void SaveAlarm()
    {
        // The record's current name, used to undo an edit that would leave the name empty or
        // duplicated.
        string s = codeplugManager.DecodeUnicodeString(alarm.strName);

        // The record's own id is passed, so keeping an unchanged name is not treated as a clash;
        // for example, renaming to a name another alarm already uses restores the old one.
        if (nameTextBox.Text == string.Empty || alarmManager.IsAlarmNameTaken(nameTextBox.Text.Trim(), alarm.ucDAlarmId, ((DeviceTreeForm)this.ParentForm).Context))
        {
            nameTextBox.Text = s;
        }

        // The trimmed name is encoded with the fixed length 34 passed to EncodeUnicodeFixed.
        alarm.strName = codeplugManager.EncodeUnicodeFixed(nameTextBox.Text.Trim(), 34);
        // Indices are stored as bytes with the same index mapping LoadAlarm uses to read them
        // back.
        alarm.ucAlarmType = (byte)alarmTypeComboBox.SelectedIndex;
        alarm.ucAlarmMode = (byte)alarmModeComboBox.SelectedIndex;
        alarm.usRevertChId = ushort.Parse(revertContactComboBox.SelectedValue.ToString());

        // "No channel" selected: the parked id is saved instead, which is the hidden channel from
        // LoadRevertChannels or 65535 if none was parked.
        if(ChannelIdNone == alarm.usRevertChId) // 채널미설정일때
        {
            alarm.usRevertChId = pendingRevertChannelId;
        }

        // Checkbox states are stored as 1 or 0; LoadAlarm treats only 1 as checked.
        alarm.ucLocalBeep = (byte)(localBeepCheckBox.Checked ? 1 : 0);
        alarm.ucImpoliteTryNum = (byte)impoliteTryCountUpDown.Value;
        alarm.ucPoliteTryNum = (byte)politeTryCountUpDown.Value;
        alarm.ucHotMicDuration = (byte)hotMicDurationUpDown.Value;
        alarm.bPriorityAlarmCall = (byte)(priorityCallCheckBox.Checked ? 1 : 0);
        alarm.ucAutoCallEnable = (byte)(autoCallCheckBox.Checked ? 1 : 0);
        alarm.ucHotRecvDuration = (byte)hotRecvDurationUpDown.Value;
        alarm.ucAlarmCallCount = (byte)alarmCallCountUpDown.Value;

        // New record: take a free id, then append. Existing record: overwrite the list entry with
        // the same id; if none matches, the list is left unchanged.
        if(AlarmIdNone == alarm.ucDAlarmId) // INDEX값 없으면
        {
            alarm.ucDAlarmId = alarmManager.FindFreeAlarmId(((DeviceTreeForm)this.ParentForm).Context);
            ((DeviceTreeForm)this.ParentForm).Context.GetDigitalAlarmList().Add(alarm);
        }
        else
        {
            for (int i = 0; i < ((DeviceTreeForm)this.ParentForm).Context.GetDigitalAlarmList().Count; ++i)
            {
                if (alarm.ucDAlarmId == ((DeviceTreeForm)this.ParentForm).Context.GetDigitalAlarmList()[i].ucDAlarmId)
                {
                    ((DeviceTreeForm)this.ParentForm).Context.GetDigitalAlarmList()[i] = alarm;
                    // Ids are expected to be unique, so the first match is the only one replaced.
                    break;
                }
            }
        }

        ((DeviceTreeForm)this.ParentForm).SetNodeTag(nameTextBox.Text.Trim(), StringLoader.Lookup(-1786550457) + alarm.ucDAlarmId.ToString(), alarm);
    }

    /// <summary>
    /// 최종 버튼을 눌렀을때 값 변경하고 갱신
    /// </summary>
    private void AlarmSettingsPanel_Validated(object sender, EventArgs e)
    {
        // Validated fires after focus leaves the panel and validation passes, so leaving the panel
        // commits the edits.
        SaveAlarm();
    }

    /// <summary>
    /// 새로운 상태로 갱신
    /// </summary>
    private void layoutPanel_Click(object sender, EventArgs e)
    {
        // Selecting the panel moves focus off the editors, so their Leave handlers run.
        layoutPanel.Select();

        // Applies the same name rollback as SaveAlarm, but nothing is written to the record here.
        string s = codeplugManager.DecodeUnicodeString(alarm.strName);

        if (nameTextBox.Text == string.Empty || alarmManager.IsAlarmNameTaken(nameTextBox.Text.Trim(), alarm.ucDAlarmId, ((DeviceTreeForm)this.ParentForm).Context))
        {
            nameTextBox.Text = s;
        }
    }

    /// <summary>
    /// 알람 모드에 따른 설정
    /// </summary>
    private void alarmModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Momentary mode turns the try counts off. Other modes turn them on only when the type is
        // not one of the two fire types.
        if(alarmModeComboBox.SelectedIndex == AlarmModeMomentary)
        {
            impoliteTryCountUpDown.Enabled = false;
            politeTryCountUpDown.Enabled = false;
        }
        else if (alarmTypeComboBox.SelectedIndex != AlarmTypeIndoorFire &&
             alarmTypeComboBox.SelectedIndex != AlarmTypeOutdoorFire)
        {
            impoliteTryCountUpDown.Enabled = true;
            politeTryCountUpDown.Enabled = true;
        }
        else
        {
            impoliteTryCountUpDown.Enabled = false;
            politeTryCountUpDown.Enabled = false;
        }

        // Make mode never allows auto-call: it is unchecked and disabled, and its dependent
        // controls are turned off by the direct call.
        if (alarmModeComboBox.SelectedIndex == AlarmModeMake)
        {
            autoCallCheckBox.Enabled = false;
            autoCallCheckBox.Checked = false;
            autoCallCheckBox_CheckedChanged(autoCallCheckBox, null);

            return;
        }

        // For non-Make modes, auto-call is enabled only for Gas, MirrorImageDetect and VideoLoss.
        // For example, mode 1 with Gas enables it. There is no else branch, so other types leave
        // it as it is.
        if((alarmTypeComboBox.SelectedIndex != AlarmTypeIndoorFire) &&
            (alarmTypeComboBox.SelectedIndex != AlarmTypeOutdoorFire) &&
            (alarmTypeComboBox.SelectedIndex != AlarmTypeNormal))
        {
            autoCallCheckBox.Enabled = true;
        }
    }

    /// <summary>
    /// 알람 타입에 따른 설정
    /// </summary>
    private void alarmTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Fire types are grouped as on-demand; Gas, MirrorImageDetect and VideoLoss as broadcast;
        // Normal, or any other index, takes the final branch.
        var isOndemandAlarm = false;
        var isBroadcastAlarm = false;

        if (alarmTypeComboBox.SelectedIndex == AlarmTypeIndoorFire)
        {
            // 실내화재 알람
            isOndemandAlarm = true;
            // Local beep is forced per type: off for indoor fire and both video types, on for
            // outdoor fire and normal. Only Gas leaves it user-editable.
            this.localBeepCheckBox.Enabled = false;
            this.localBeepCheckBox.Checked = false;
        }
        else if (alarmTypeComboBox.SelectedIndex == AlarmTypeOutdoorFire)
        {
            // 실외화재 알람
            isOndemandAlarm = true;
            this.localBeepCheckBox.Enabled = false;
            this.localBeepCheckBox.Checked = true;
        }
        else if (alarmTypeComboBox.SelectedIndex == AlarmTypeGas)
        {
            // 가스 알람
            isBroadcastAlarm = true;
            this.localBeepCheckBox.Enabled = true;
        }
        else if (alarmTypeComboBox.SelectedIndex == AlarmTypeMirrorImageDetect)
        {
            // 화상 감시 알람
            isBroadcastAlarm = true;
            this.localBeepCheckBox.Enabled = false;
            this.localBeepCheckBox.Checked = false;
        }
        else if (alarmTypeComboBox.SelectedIndex == AlarmTypeVideoLoss)
        {
            // 영상 감시
            isBroadcastAlarm = true;
            this.localBeepCheckBox.Enabled = false;
            this.localBeepCheckBox.Checked = false;
        }
        else
        {
            // 일반 알람
            this.localBeepCheckBox.Enabled = false;
            this.localBeepCheckBox.Checked = true;
        }

        // On-demand alarms lock every setting except name and type.
        if (isOndemandAlarm)
        {
            alarmModeComboBox.Enabled = false;
            revertContactComboBox.Enabled = false;
            politeTryCountUpDown.Enabled = false;
            impoliteTryCountUpDown.Enabled = false;
            hotMicDurationUpDown.Enabled = false;
            this.priorityCallCheckBox.Enabled = false;
            autoCallCheckBox.Enabled = false;
            autoCallCheckBox.Checked = false;
            hotRecvDurationUpDown.Enabled = false;
            alarmCallCountUpDown.Enabled = false;
        }
        else if(isBroadcastAlarm)
        {
            // Broadcast re-enables the controls, then replays the mode and auto-call handlers so
            // their narrower rules override the blanket enabling.
            alarmModeComboBox.Enabled = true;
            revertContactComboBox.Enabled = true;
            politeTryCountUpDown.Enabled = true;
            impoliteTryCountUpDown.Enabled = true;
            this.priorityCallCheckBox.Enabled = true;
            autoCallCheckBox.Enabled = true;
            alarmModeComboBox_SelectedIndexChanged(alarmModeComboBox, null);
            autoCallCheckBox_CheckedChanged(autoCallCheckBox, null);

        }
        else
        {
            // Setting Make here raises the mode handler if the index changes. That handler
            // re-enables the try counts for Normal and turns auto-call off.
            alarmModeComboBox.Enabled = false;
            alarmModeComboBox.SelectedIndex = AlarmModeMake;
            revertContactComboBox.Enabled = true;
            autoCallCheckBox.Enabled = false;
            autoCallCheckBox.Checked = false;
            alarmCallCountUpDown.Enabled = false;
            hotRecvDurationUpDown.Enabled = false;
            hotMicDurationUpDown.Enabled = false;
            impoliteTryCountUpDown.Enabled = true;
            politeTryCountUpDown.Enabled = true;
            this.priorityCallCheckBox.Enabled = true;
        }
    }

    /// <summary>
    /// 경쟁적 자동 발신에 따른 설정
    /// </summary>
    private void autoCallCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // The three auto-call settings follow this checkbox. The designer also wires the local
        // beep checkbox to this handler; only autoCallCheckBox is read here.
        if (autoCallCheckBox.Checked)
        {
            alarmCallCountUpDown.Enabled = true;
            hotRecvDurationUpDown.Enabled = true;
            hotMicDurationUpDown.Enabled = true;
        }
        else
        {
            alarmCallCountUpDown.Enabled = false;
            hotRecvDurationUpDown.Enabled = false;
            hotMicDurationUpDown.Enabled = false;
        }
    }

    /// <summary>
    /// 입력문자 검증
    /// </summary>
    private void numericUpDown_KeyPress(object sender, KeyPressEventArgs e)
    {
        // The designer attaches this handler only to ExNumericUpDown controls, so the cast result
        // is not checked.
        ExNumericUpDown upDown = sender as ExNumericUpDown;

        // Any key except Backspace is rejected once the text has 10 or more characters, and '-' is
        // rejected at any length. For example, typing '5' into "1234567890" is blocked.
        if (upDown.Text.Length >= 10 || e.KeyChar == '-') // 최대길이 이상이거나 '-' 입력이면
        {
            if (e.KeyChar != (char)Keys.Back) // BackSpace 키가 아니면
            {
                e.Handled = true;   // 처리 불허
                return;
            }
        }

        e.Handled = false;  // 처리 허용
    }

    /// <summary>
    /// NAME 레이블 컨트롤에 맞게 크기 조절
    /// </summary>
    private void nameTextBox_Leave(object sender, EventArgs e)
    {
        // Widens the box to fit longer names: a measured width of 150 px gives 162, while anything
        // up to 108 px gives the base width 120.
        string text = nameTextBox.Text;
        Graphics graphics = nameTextBox.CreateGraphics();
        Size textSize = graphics.MeasureString(nameTextBox.Text, nameTextBox.Font).ToSize();

        if (textSize.Width > 108)
        {
            nameTextBox.Width = textSize.Width + 12;
        }
        else
        {
            nameTextBox.Width = 120;
        }

        nameTextBox.Clear();
        nameTextBox.Text = text;
    }

    /// <summary>
    /// 마지막 리소스 정리
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Builds a 6-column, 15-row table. The value controls' Minimum and Maximum set here are the
    /// ranges that LoadAlarm values must fit.
    /// </summary>
    private void InitializeComponent()
    {
        this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.titleLabel = new System.Windows.Forms.Label();
        this.alarmTypeLabel = new System.Windows.Forms.Label();
        this.alarmModeLabel = new System.Windows.Forms.Label();
        this.revertContactLabel = new System.Windows.Forms.Label();
        this.alarmTypeComboBox = new System.Windows.Forms.ComboBox();
        this.alarmModeComboBox = new System.Windows.Forms.ComboBox();
        this.revertContactComboBox = new System.Windows.Forms.ComboBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.autoCallCheckBox = new System.Windows.Forms.CheckBox();
        this.hotRecvDurationLabel = new System.Windows.Forms.Label();
        this.alarmCallCountUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.alarmCallCountLabel = new System.Windows.Forms.Label();
        this.hotRecvDurationUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.hotMicDurationLabel = new System.Windows.Forms.Label();
        this.impoliteTryCountLabel = new System.Windows.Forms.Label();
        this.politeTryCountLabel = new System.Windows.Forms.Label();
        this.politeTryCountUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.impoliteTryCountUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.hotMicDurationUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.priorityCallCheckBox = new System.Windows.Forms.CheckBox();
        this.localBeepCheckBox = new System.Windows.Forms.CheckBox();
        this.layoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.alarmCallCountUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.hotRecvDurationUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.politeTryCountUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.impoliteTryCountUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.hotMicDurationUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // layoutPanel
        // 
        this.layoutPanel.AutoScroll = true;
        this.layoutPanel.ColumnCount = 6;
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
        this.layoutPanel.Controls.Add(this.titleLabel, 0, 0);
        this.layoutPanel.Controls.Add(this.alarmTypeLabel, 2, 3);
        this.layoutPanel.Controls.Add(this.alarmModeLabel, 2, 4);
        this.layoutPanel.Controls.Add(this.revertContactLabel, 2, 5);
        this.layoutPanel.Controls.Add(this.alarmTypeComboBox, 3, 3);
        this.layoutPanel.Controls.Add(this.alarmModeComboBox, 3, 4);
        this.layoutPanel.Controls.Add(this.revertContactComboBox, 3, 5);
        this.layoutPanel.Controls.Add(this.nameLabel, 2, 2);
        this.layoutPanel.Controls.Add(this.nameTextBox, 3, 2);
        this.layoutPanel.Controls.Add(this.autoCallCheckBox, 2, 6);
        this.layoutPanel.Controls.Add(this.hotRecvDurationLabel, 2, 8);
        this.layoutPanel.Controls.Add(this.alarmCallCountUpDown, 3, 9);
        this.layoutPanel.Controls.Add(this.alarmCallCountLabel, 2, 9);
        this.layoutPanel.Controls.Add(this.hotRecvDurationUpDown, 3, 8);
        this.layoutPanel.Controls.Add(this.hotMicDurationLabel, 2, 10);
        this.layoutPanel.Controls.Add(this.impoliteTryCountLabel, 2, 12);
        this.layoutPanel.Controls.Add(this.politeTryCountLabel, 2, 11);
        this.layoutPanel.Controls.Add(this.politeTryCountUpDown, 3, 11);
        this.layoutPanel.Controls.Add(this.impoliteTryCountUpDown, 3, 12);
        this.layoutPanel.Controls.Add(this.hotMicDurationUpDown, 3, 10);
        this.layoutPanel.Controls.Add(this.priorityCallCheckBox, 2, 13);
        this.layoutPanel.Controls.Add(this.localBeepCheckBox, 2, 7);
        this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutPanel.Location = new System.Drawing.Point(0, 0);
        this.layoutPanel.Name = "layoutPanel";
        this.layoutPanel.RowCount = 15;
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.Size = new System.Drawing.Size(486, 386);
        this.layoutPanel.TabIndex = 1;
        this.layoutPanel.Click += new System.EventHandler(this.layoutPanel_Click);
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.layoutPanel.SetColumnSpan(this.titleLabel, 6);
        this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.titleLabel.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold);
        this.titleLabel.Location = new System.Drawing.Point(0, 0);
        this.titleLabel.Margin = new System.Windows.Forms.Padding(0);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.Size = new System.Drawing.Size(486, 20);
        this.titleLabel.TabIndex = 58;
        this.titleLabel.Text = "Setups";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // alarmTypeLabel
        // 
        this.alarmTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.alarmTypeLabel.AutoSize = true;
        this.alarmTypeLabel.Location = new System.Drawing.Point(122, 74);
        this.alarmTypeLabel.Name = "alarmTypeLabel";
        this.alarmTypeLabel.Size = new System.Drawing.Size(65, 12);
        this.alarmTypeLabel.TabIndex = 0;
        this.alarmTypeLabel.Text = "Alarm Type";
        // 
        // alarmModeLabel
        // 
        this.alarmModeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.alarmModeLabel.AutoSize = true;
        this.alarmModeLabel.Location = new System.Drawing.Point(122, 100);
        this.alarmModeLabel.Name = "alarmModeLabel";
        this.alarmModeLabel.Size = new System.Drawing.Size(65, 12);
        this.alarmModeLabel.TabIndex = 1;
        this.alarmModeLabel.Text = "Alarm Mode";
        // 
        // revertContactLabel
        // 
        this.revertContactLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.revertContactLabel.AutoSize = true;
        this.revertContactLabel.Location = new System.Drawing.Point(122, 126);
        this.revertContactLabel.Name = "revertContactLabel";
        this.revertContactLabel.Size = new System.Drawing.Size(65, 12);
        this.revertContactLabel.TabIndex = 2;
        this.revertContactLabel.Text = "Revert Con.";
        // 
        // alarmTypeComboBox
        // 
        this.alarmTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.alarmTypeComboBox.FormattingEnabled = true;
        this.alarmTypeComboBox.Location = new System.Drawing.Point(195, 70);
        this.alarmTypeComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.alarmTypeComboBox.Name = "alarmTypeComboBox";
        this.alarmTypeComboBox.Size = new System.Drawing.Size(228, 20);
        this.alarmTypeComboBox.TabIndex = 0;
        this.alarmTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.alarmTypeComboBox_SelectedIndexChanged);
        // 
        // alarmModeComboBox
        // 
        this.alarmModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.alarmModeComboBox.FormattingEnabled = true;
        this.alarmModeComboBox.Location = new System.Drawing.Point(195, 96);
        this.alarmModeComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.alarmModeComboBox.Name = "alarmModeComboBox";
        this.alarmModeComboBox.Size = new System.Drawing.Size(228, 20);
        this.alarmModeComboBox.TabIndex = 1;
        this.alarmModeComboBox.SelectedIndexChanged += new System.EventHandler(this.alarmModeComboBox_SelectedIndexChanged);
        // 
        // revertContactComboBox
        // 
        this.revertContactComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.revertContactComboBox.DropDownWidth = 200;
        this.revertContactComboBox.FormattingEnabled = true;
        this.revertContactComboBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.revertContactComboBox.Location = new System.Drawing.Point(195, 122);
        this.revertContactComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.revertContactComboBox.Name = "revertContactComboBox";
        this.revertContactComboBox.Size = new System.Drawing.Size(228, 20);
        this.revertContactComboBox.TabIndex = 2;
        // 
        // nameLabel
        // 
        this.nameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new System.Drawing.Point(122, 47);
        this.nameLabel.Name = "nameLabel";
        this.nameLabel.Size = new System.Drawing.Size(65, 12);
        this.nameLabel.TabIndex = 6;
        this.nameLabel.Text = "Name";
        // 
        // nameTextBox
        // 
        this.nameTextBox.Location = new System.Drawing.Point(195, 43);
        this.nameTextBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.nameTextBox.MaxLength = 16;
        this.nameTextBox.Name = "nameTextBox";
        this.nameTextBox.Size = new System.Drawing.Size(228, 21);
        this.nameTextBox.TabIndex = 7;
        this.nameTextBox.Leave += new System.EventHandler(this.nameTextBox_Leave);
        // 
        // autoCallCheckBox
        // 
        this.autoCallCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.autoCallCheckBox.AutoSize = true;
        this.autoCallCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.autoCallCheckBox.Location = new System.Drawing.Point(91, 148);
        this.autoCallCheckBox.Name = "autoCallCheckBox";
        this.autoCallCheckBox.Size = new System.Drawing.Size(96, 16);
        this.autoCallCheckBox.TabIndex = 59;
        this.autoCallCheckBox.Text = "AutoCallEnable";
        this.autoCallCheckBox.UseVisualStyleBackColor = true;
        this.autoCallCheckBox.CheckedChanged += new System.EventHandler(this.autoCallCheckBox_CheckedChanged);
        // 
        // hotRecvDurationLabel
        // 
        this.hotRecvDurationLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.hotRecvDurationLabel.AutoSize = true;
        this.hotRecvDurationLabel.Location = new System.Drawing.Point(110, 196);
        this.hotRecvDurationLabel.Name = "hotRecvDurationLabel";
        this.hotRecvDurationLabel.Size = new System.Drawing.Size(77, 12);
        this.hotRecvDurationLabel.TabIndex = 60;
        this.hotRecvDurationLabel.Text = "HotRecvDuration";
        // 
        // alarmCallCountUpDown
        // 
        this.alarmCallCountUpDown.Arithmetic = true;
        this.alarmCallCountUpDown.Location = new System.Drawing.Point(195, 192);
        this.alarmCallCountUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.alarmCallCountUpDown.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
        this.alarmCallCountUpDown.MaximumText = null;
        this.alarmCallCountUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.alarmCallCountUpDown.MinimumText = null;
        this.alarmCallCountUpDown.Name = "alarmCallCountUpDown";
        this.alarmCallCountUpDown.Size = new System.Drawing.Size(120, 21);
        this.alarmCallCountUpDown.TabIndex = 61;
        this.alarmCallCountUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.alarmCallCountUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
        // 
        // alarmCallCountLabel
        // 
        this.alarmCallCountLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.alarmCallCountLabel.AutoSize = true;
        this.alarmCallCountLabel.Location = new System.Drawing.Point(110, 223);
        this.alarmCallCountLabel.Name = "alarmCallCountLabel";
        this.alarmCallCountLabel.Size = new System.Drawing.Size(77, 12);
        this.alarmCallCountLabel.TabIndex = 62;
        this.alarmCallCountLabel.Text = "AlarmCallCount";
        // 
        // hotRecvDurationUpDown
        // 
        this.hotRecvDurationUpDown.Arithmetic = true;
        this.hotRecvDurationUpDown.Increment = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.hotRecvDurationUpDown.Location = new System.Drawing.Point(195, 219);
        this.hotRecvDurationUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.hotRecvDurationUpDown.Maximum = new decimal(new int[] {
        120,
        0,
        0,
        0});
        this.hotRecvDurationUpDown.MaximumText = null;
        this.hotRecvDurationUpDown.Minimum = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.hotRecvDurationUpDown.MinimumText = null;
        this.hotRecvDurationUpDown.Name = "hotRecvDurationUpDown";
        this.hotRecvDurationUpDown.Size = new System.Drawing.Size(120, 21);
        this.hotRecvDurationUpDown.TabIndex = 63;
        this.hotRecvDurationUpDown.Value = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.hotRecvDurationUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
        // 
        // hotMicDurationLabel
        // 
        this.hotMicDurationLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.hotMicDurationLabel.AutoSize = true;
        this.hotMicDurationLabel.Location = new System.Drawing.Point(62, 250);
        this.hotMicDurationLabel.Name = "hotMicDurationLabel";
        this.hotMicDurationLabel.Size = new System.Drawing.Size(125, 12);
        this.hotMicDurationLabel.TabIndex = 5;
        this.hotMicDurationLabel.Text = "HOT Microphone Duration";
        // 
        // impoliteTryCountLabel
        // 
        this.impoliteTryCountLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.impoliteTryCountLabel.AutoSize = true;
        this.impoliteTryCountLabel.Location = new System.Drawing.Point(98, 304);
        this.impoliteTryCountLabel.Name = "impoliteTryCountLabel";
        this.impoliteTryCountLabel.Size = new System.Drawing.Size(89, 12);
        this.impoliteTryCountLabel.TabIndex = 4;
        this.impoliteTryCountLabel.Text = "ImpoliteTryCount";
        // 
        // politeTryCountLabel
        // 
        this.politeTryCountLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.politeTryCountLabel.AutoSize = true;
        this.politeTryCountLabel.Location = new System.Drawing.Point(86, 277);
        this.politeTryCountLabel.Name = "politeTryCountLabel";
        this.politeTryCountLabel.Size = new System.Drawing.Size(101, 12);
        this.politeTryCountLabel.TabIndex = 3;
        this.politeTryCountLabel.Text = "PoliteTryCount";
        // 
        // politeTryCountUpDown
        // 
        this.politeTryCountUpDown.Arithmetic = true;
        this.politeTryCountUpDown.Location = new System.Drawing.Point(195, 300);
        this.politeTryCountUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.politeTryCountUpDown.Maximum = new decimal(new int[] {
        15,
        0,
        0,
        0});
        this.politeTryCountUpDown.MaximumText = "Infinity";
        this.politeTryCountUpDown.MinimumText = null;
        this.politeTryCountUpDown.Name = "politeTryCountUpDown";
        this.politeTryCountUpDown.Size = new System.Drawing.Size(120, 21);
        this.politeTryCountUpDown.TabIndex = 4;
        this.politeTryCountUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
        // 
        // impoliteTryCountUpDown
        // 
        this.impoliteTryCountUpDown.Arithmetic = true;
        this.impoliteTryCountUpDown.Location = new System.Drawing.Point(195, 273);
        this.impoliteTryCountUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.impoliteTryCountUpDown.Maximum = new decimal(new int[] {
        15,
        0,
        0,
        0});
        this.impoliteTryCountUpDown.MaximumText = null;
        this.impoliteTryCountUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.impoliteTryCountUpDown.MinimumText = null;
        this.impoliteTryCountUpDown.Name = "impoliteTryCountUpDown";
        this.impoliteTryCountUpDown.Size = new System.Drawing.Size(120, 21);
        this.impoliteTryCountUpDown.TabIndex = 3;
        this.impoliteTryCountUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.impoliteTryCountUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
        // 
        // hotMicDurationUpDown
        // 
        this.hotMicDurationUpDown.Arithmetic = true;
        this.hotMicDurationUpDown.Location = new System.Drawing.Point(195, 246);
        this.hotMicDurationUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.hotMicDurationUpDown.Maximum = new decimal(new int[] {
        120,
        0,
        0,
        0});
        this.hotMicDurationUpDown.MaximumText = null;
        this.hotMicDurationUpDown.Minimum = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.hotMicDurationUpDown.MinimumText = null;
        this.hotMicDurationUpDown.Name = "hotMicDurationUpDown";
        this.hotMicDurationUpDown.Size = new System.Drawing.Size(120, 21);
        this.hotMicDurationUpDown.TabIndex = 5;
        this.hotMicDurationUpDown.Value = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.hotMicDurationUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_KeyPress);
        // 
        // priorityCallCheckBox
        // 
        this.priorityCallCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.priorityCallCheckBox.AutoSize = true;
        this.priorityCallCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.priorityCallCheckBox.Location = new System.Drawing.Point(91, 327);
        this.priorityCallCheckBox.Name = "priorityCallCheckBox";
        this.priorityCallCheckBox.Size = new System.Drawing.Size(96, 16);
        this.priorityCallCheckBox.TabIndex = 64;
        this.priorityCallCheckBox.Text = "PriorityAlarm";
        this.priorityCallCheckBox.UseVisualStyleBackColor = true;
        this.priorityCallCheckBox.Visible = false;
        // 
        // localBeepCheckBox
        // 
        this.localBeepCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.localBeepCheckBox.AutoSize = true;
        this.localBeepCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.localBeepCheckBox.Location = new System.Drawing.Point(91, 170);
        this.localBeepCheckBox.Name = "localBeepCheckBox";
        this.localBeepCheckBox.Size = new System.Drawing.Size(96, 16);
        this.localBeepCheckBox.TabIndex = 59;
        this.localBeepCheckBox.Text = "LocalCallOn";
        this.localBeepCheckBox.UseVisualStyleBackColor = true;
        this.localBeepCheckBox.CheckedChanged += new System.EventHandler(this.autoCallCheckBox_CheckedChanged);
        // 
        // AlarmSettingsPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.layoutPanel);
        this.Name = "DAlarm";
        this.Size = new System.Drawing.Size(486, 386);
        this.Load += new System.EventHandler(this.AlarmSettingsPanel_Load);
        this.Validated += new System.EventHandler(this.AlarmSettingsPanel_Validated);
        this.layoutPanel.ResumeLayout(false);
        this.layoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.alarmCallCountUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.hotRecvDurationUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.politeTryCountUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.impoliteTryCountUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.hotMicDurationUpDown)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion
}
