/*
 * Edits one device button record: the long-press and emergency-exit durations, the default keypad
 * input, short and long press functions for keys F1 to F5 and four further keys, and a grid of
 * one-touch call entries. On Load it reads model flags and GPS/Bluetooth availability from the
 * RadioDataSet, fills every list, hides the rows the model lacks, and copies the record from the
 * parent DeviceTreeForm's Context into the controls. SelectedIndexChanged handlers, guarded by
 * isInitializing, keep each short/long pair consistent, while grid cells cascade from call mode to
 * contact, call type and preset message. On Validated a fresh record is built from the controls,
 * stored through Context.SetButton, and then filled from the grid rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using BFDX_Common;

/// <summary>
/// 버튼 설정 화면
/// </summary>
public sealed class OneTouchKeyPanel : UserControl
{
    /// <summary>
    /// True while lists and selections are being set from code. Every press-pairing handler returns
    /// at once while it is set, so filling one combo does not rewrite its partner before both hold
    /// their stored values.
    /// </summary>
    bool isInitializing;
    /// <summary>
    /// Button record last read from the parent form's Context. RefreshOneTouchRows reads the
    /// one-touch entries from it, while saving builds a new record instead of editing this one.
    /// </summary>
    DM037_V2.Model.DBT_BUTTON buttonInfo;
    /// <summary>
    /// Computed once on Load, together with hasBluetooth, and passed to every BuildFilteredItems
    /// call, so both must be set before InitializeItems runs.
    /// </summary>
    private bool hasGps;
    private bool hasBluetooth;
    /// <summary>
    /// Source of the radio model and optional functions, read only in the Load handler; the button
    /// record itself comes from the parent form's Context instead.
    /// </summary>
    private RadioDataSet dataSet;
    /// <summary>
    /// Model capabilities read on Load: its ButtonSetting flags decide which optional rows are
    /// visible and whether the grid has 5 or 17 rows.
    /// </summary>
    DM037_V2.Model.ModelFunctionX modelFunction;
    /// <summary>
    /// Number of grid rows built by InitializeOneTouchRows, either 5 or 17. RefreshOneTouchRows
    /// reads that many entries of tnOneTouch, so the stored array must be at least this long.
    /// </summary>
    int oneTouchRowCount;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label longPressLabel;
    private System.Windows.Forms.Label longPressHeaderLabel;
    private System.Windows.Forms.Label shortPressHeaderLabel;
    private System.Windows.Forms.Label f1Label;
    private System.Windows.Forms.ComboBox f1ShortComboBox;
    private System.Windows.Forms.ComboBox f1LongComboBox;
    private System.Windows.Forms.Label f2Label;
    private System.Windows.Forms.ComboBox f2ShortComboBox;
    private System.Windows.Forms.ComboBox f2LongComboBox;
    private System.Windows.Forms.Label f5Label;
    private System.Windows.Forms.ComboBox f5LongComboBox;
    private System.Windows.Forms.Label oneTouchTitleLabel;
    private System.Windows.Forms.DataGridView oneTouchGrid;
    private System.Windows.Forms.Label titleLabel;
    private BFDX.Windows.Forms.ExNumericUpDown longPressNumericUpDown;
    private System.Windows.Forms.Label f4Label;
    private System.Windows.Forms.ComboBox f4ShortComboBox;
    private System.Windows.Forms.ComboBox f4LongComboBox;
    private System.Windows.Forms.Label f3Label;
    private System.Windows.Forms.ComboBox f3LongComboBox;
    private System.Windows.Forms.ComboBox f3ShortComboBox;
    private System.Windows.Forms.ComboBox f5ShortComboBox;
    private System.Windows.Forms.DataGridViewComboBoxColumn callModeColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn contactColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn callTypeColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn presetSmsColumn;
    private System.Windows.Forms.Label emergencyExitLabel;
    private System.Windows.Forms.Label defaultInputLabel;
    private BFDX.Windows.Forms.ExNumericUpDown emergencyExitNumericUpDown;
    private System.Windows.Forms.ComboBox defaultInputComboBox;
    private System.Windows.Forms.Label confirmKeyLabel;
    private System.Windows.Forms.ComboBox confirmShortComboBox;
    private System.Windows.Forms.ComboBox confirmLongComboBox;
    private System.Windows.Forms.ComboBox backwardLongComboBox;
    private System.Windows.Forms.ComboBox dialLongComboBox;
    private System.Windows.Forms.ComboBox handoffLongComboBox;
    private System.Windows.Forms.ComboBox backwardShortComboBox;
    private System.Windows.Forms.ComboBox dialShortComboBox;
    private System.Windows.Forms.ComboBox handoffShortComboBox;
    private System.Windows.Forms.Label backwardKeyLabel;
    private System.Windows.Forms.Label dialKeyLabel;
    private System.Windows.Forms.Label handoffKeyLabel;
    /// <summary>
    /// Helper used for the GPS and Bluetooth checks and for selecting a combo item from a stored
    /// value.
    /// </summary>
    private CodeplugManager codeplugManager = new CodeplugManager();
    /// <summary>
    /// Builds the key/text item lists for the key combos, contacts, slots and preset messages shown
    /// on this panel.
    /// </summary>
    private ListItemProvider listItemProvider = new ListItemProvider();

    /// <summary>
    /// OneTouchKeyPanel 생성자
    /// </summary>
    /// <param name="manager">설정값 관리자 객체</param>
    public OneTouchKeyPanel(RadioDataSet manager)
    {
        // Controls must exist before anything else; dataSet is stored here but first read in the
        // Load handler.
        InitializeComponent();
        // Nothing else is loaded here, so the panel holds no radio data until its Load event
        // fires.
        dataSet = manager;
    }

    void OneTouchKeyPanel_Load(object sender, EventArgs e)
    {
        // Read first because ApplyFunctionVisibility and LoadButtonSettings both depend on
        // modelFunction.
        modelFunction = dataSet.GetRadio().ModelFunction;

        // Both feature flags must be known before InitializeItems, which filters every key
        // function list by them.
        hasGps = codeplugManager.HasGpsFunction(dataSet.GetRadio(), dataSet.GetOptionalFunctions());
        hasBluetooth = codeplugManager.HasBluetoothFunction(dataSet.GetRadio(), dataSet.GetRadio().ModelFunction.ButtonSetting.Bluetooth, dataSet.GetOptionalFunctions());

        // Order matters: lists are filled first, then visibility is applied, then the stored
        // record is selected in the filled lists, because a selection can only match items already
        // bound.
        InitializeItems();
        ApplyFunctionVisibility();
        // Reads the record and fills the grid; this needs the parent form, so the panel must
        // already sit inside a DeviceTreeForm when Load fires.
        LoadButtonSettings();
    }

    /// <summary>
    /// Shows or hides the optional rows from the model's ButtonSetting flags; hidden rows keep
    /// their values and are still saved.
    /// </summary>
    void ApplyFunctionVisibility()
    {
        // Re-runs itself on the UI thread when called from another thread, since control
        // properties may only be changed on the thread that owns the handle.
        if (InvokeRequired)
        {
            MethodInvoker methodInvoker = new MethodInvoker(ApplyFunctionVisibility);
            Invoke(methodInvoker);
            return;
        }
        // Before the handle exists the method returns without touching any control, so the rows
        // keep whatever visibility they already had.
        if (!IsHandleCreated) return;
        // Layout is suspended on both the table and the panel so the many Visible changes cause
        // one relayout at the end instead of one per control.
        tableLayoutPanel1.SuspendLayout();
        SuspendLayout();
        // The emergency-exit row follows the Alarm flag; the chained assignment gives label and
        // control the same value.
        emergencyExitLabel.Visible = emergencyExitNumericUpDown.Visible = modelFunction.ButtonSetting.Alarm;
        // The default input row follows the DefaultInput flag in the same way.
        defaultInputLabel.Visible = defaultInputComboBox.Visible = modelFunction.ButtonSetting.DefaultInput;

        // One ConfigKey flag shows or hides all twelve controls of the confirm, backward, dial and
        // handoff key rows together, label and both combos for each key.
        confirmKeyLabel.Visible = confirmLongComboBox.Visible = confirmShortComboBox.Visible = backwardKeyLabel.Visible = backwardShortComboBox.Visible = backwardLongComboBox.Visible = dialKeyLabel.Visible = dialLongComboBox.Visible
            = dialShortComboBox.Visible = handoffKeyLabel.Visible = handoffLongComboBox.Visible = handoffShortComboBox.Visible = modelFunction.ButtonSetting.ConfigKey;

        // ResumeLayout(false) followed by PerformLayout applies the suspended changes in a single
        // pass, first for the table, then for the panel.
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Sets every caption and binds each combo to its item list; it must run before
    /// LoadButtonSettings selects stored values in those lists.
    /// </summary>
    void InitializeItems()
    {
        if (InvokeRequired)
        {
            MethodInvoker methodInvoker = new MethodInvoker(InitializeItems);
            Invoke(methodInvoker);
            return;
        }
        // As in ApplyFunctionVisibility, without a handle nothing is bound, and the later
        // selections would find empty lists.
        if (!IsHandleCreated) return;
        // ParentForm is cast to DeviceTreeForm, so the panel only works when hosted in that form;
        // its radio's HightVer flag is passed to every list builder below.
        bool highVersion = ((DeviceTreeForm)ParentForm).Context.GetRadio().HightVer;

        // Binding a DataSource raises SelectedIndexChanged; the flag keeps the press-pairing
        // handlers from acting on combos whose partner has no list yet.
        isInitializing = true;

        // Captions are read from the CodeplugManager.DisplayTexts table, indexed by looked-up
        // keys, replacing the designer text.
        titleLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558717)];
        longPressLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558698)];
        shortPressHeaderLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558691)];
        longPressHeaderLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558624)];
        emergencyExitLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558601)];
        defaultInputLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558598)];

        // Three fixed items; their keys are what SaveButtonSettings parses into ucDefKeyPadInput,
        // so each key must parse as an integer.
        IList<ListItem> inputItems = new List<ListItem>();
        inputItems.Add(new ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558655)]));
        inputItems.Add(new ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558636)]));
        inputItems.Add(new ListItem(StringLoader.Lookup(-1786554462), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558629)]));
        defaultInputComboBox.DataSource = inputItems;
        // DisplayMember and ValueMember name the ListItem properties for text and key; the same
        // pair of names is used for every list and grid cell on the panel.
        defaultInputComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        defaultInputComboBox.ValueMember = StringLoader.Lookup(-1786555414);

        oneTouchTitleLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558546)];
        contactColumn.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558539)];
        callModeColumn.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558536)];
        callTypeColumn.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558577)];
        presetSmsColumn.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558574)];

        // Each F-key caption is one shared display text followed by a per-key suffix string.
        f1Label.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558567)] + StringLoader.Lookup(-1786554622);
        // Each combo receives the result of its own BuildFilteredItems call, filtered by its slot,
        // the HightVer flag and the GPS and Bluetooth availability.
        f1ShortComboBox.DataSource = listItemProvider.BuildFilteredItems(RadioConstants.ButtonSlot.F1Short, highVersion, hasGps, hasBluetooth);
        f1ShortComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        f1ShortComboBox.ValueMember = StringLoader.Lookup(-1786555414);
        f1LongComboBox.DataSource = listItemProvider.BuildFilteredItems(RadioConstants.ButtonSlot.F1Long, highVersion, hasGps, hasBluetooth);
        f1LongComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        f1LongComboBox.ValueMember = StringLoader.Lookup(-1786555414);

        f2Label.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558567)] + StringLoader.Lookup(-1786554462);
        f2ShortComboBox.DataSource = listItemProvider.BuildFilteredItems(RadioConstants.ButtonSlot.F2Short, highVersion, hasGps, hasBluetooth);
        f2ShortComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        f2ShortComboBox.ValueMember = StringLoader.Lookup(-1786555414);
        f2LongComboBox.DataSource = listItemProvider.BuildFilteredItems(RadioConstants.ButtonSlot.F2Long, highVersion, hasGps, hasBluetooth);
        f2LongComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        f2LongComboBox.ValueMember = StringLoader.Lookup(-1786555414);

        f3Label.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558567)] + StringLoader.Lookup(-1786554447);
        f3ShortComboBox.DataSource = listItemProvider.BuildFilteredItems(RadioConstants.ButtonSlot.F3Short, highVersion, hasGps, hasBluetooth);
        f3ShortComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        f3ShortComboBox.ValueMember = StringLoader.Lookup(-1786555414);
        f3LongComboBox.DataSource = listItemProvider.BuildFilteredItems(RadioConstants.ButtonSlot.F3Long, highVersion, hasGps, hasBluetooth);
        f3LongComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        f3LongComboBox.ValueMember = StringLoader.Lookup(-1786555414);

        f4Label.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558567)] + StringLoader.Lookup(-1786558484);
        f4ShortComboBox.DataSource = listItemProvider.BuildFilteredItems(RadioConstants.ButtonSlot.F4Short, highVersion, hasGps, hasBluetooth);
        f4ShortComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        f4ShortComboBox.ValueMember = StringLoader.Lookup(-1786555414);
        f4LongComboBox.DataSource = listItemProvider.BuildFilteredItems(RadioConstants.ButtonSlot.F4Long, highVersion, hasGps, hasBluetooth);
        f4LongComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        f4LongComboBox.ValueMember = StringLoader.Lookup(-1786555414);

        f5Label.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558567)] + StringLoader.Lookup(-1786558476);
        f5ShortComboBox.DataSource = listItemProvider.BuildFilteredItems(RadioConstants.ButtonSlot.F5Short, highVersion, hasGps, hasBluetooth);
        f5ShortComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        f5ShortComboBox.ValueMember = StringLoader.Lookup(-1786555414);
        f5LongComboBox.DataSource = listItemProvider.BuildFilteredItems(RadioConstants.ButtonSlot.F5Long, highVersion, hasGps, hasBluetooth);
        f5LongComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        f5LongComboBox.ValueMember = StringLoader.Lookup(-1786555414);

        confirmKeyLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558468)];
        // The confirm, backward, dial and handoff keys reuse the F5 short and long slot filters,
        // so they offer the same functions as F5.
        confirmShortComboBox.DataSource = listItemProvider.BuildFilteredItems(RadioConstants.ButtonSlot.F5Short, highVersion, hasGps, hasBluetooth);
        confirmShortComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        confirmShortComboBox.ValueMember = StringLoader.Lookup(-1786555414);
        confirmLongComboBox.DataSource = listItemProvider.BuildFilteredItems(RadioConstants.ButtonSlot.F5Long, highVersion, hasGps, hasBluetooth);
        confirmLongComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        confirmLongComboBox.ValueMember = StringLoader.Lookup(-1786555414);

        backwardKeyLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558525)];
        backwardShortComboBox.DataSource = listItemProvider.BuildFilteredItems(RadioConstants.ButtonSlot.F5Short, highVersion, hasGps, hasBluetooth);
        backwardShortComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        backwardShortComboBox.ValueMember = StringLoader.Lookup(-1786555414);
        backwardLongComboBox.DataSource = listItemProvider.BuildFilteredItems(RadioConstants.ButtonSlot.F5Long, highVersion, hasGps, hasBluetooth);
        backwardLongComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        backwardLongComboBox.ValueMember = StringLoader.Lookup(-1786555414);

        dialKeyLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558506)];
        dialShortComboBox.DataSource = listItemProvider.BuildFilteredItems(RadioConstants.ButtonSlot.F5Short, highVersion, hasGps, hasBluetooth);
        dialShortComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        dialShortComboBox.ValueMember = StringLoader.Lookup(-1786555414);
        dialLongComboBox.DataSource = listItemProvider.BuildFilteredItems(RadioConstants.ButtonSlot.F5Long, highVersion, hasGps, hasBluetooth);
        dialLongComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        dialLongComboBox.ValueMember = StringLoader.Lookup(-1786555414);

        handoffKeyLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558499)];
        handoffShortComboBox.DataSource = listItemProvider.BuildFilteredItems(RadioConstants.ButtonSlot.F5Short, highVersion, hasGps, hasBluetooth);
        handoffShortComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        handoffShortComboBox.ValueMember = StringLoader.Lookup(-1786555414);
        handoffLongComboBox.DataSource = listItemProvider.BuildFilteredItems(RadioConstants.ButtonSlot.F5Long, highVersion, hasGps, hasBluetooth);
        handoffLongComboBox.DisplayMember = StringLoader.Lookup(-1786555408);
        handoffLongComboBox.ValueMember = StringLoader.Lookup(-1786555414);

        // Cleared only after all combos are bound; LoadButtonSettings raises it again around its
        // own selections.
        isInitializing = false;
    }

    /// <summary>
    /// Builds the grid's rows and their header captions; the row count depends on the OneCallMore
    /// flag.
    /// </summary>
    void InitializeOneTouchRows(DM037_V2.Model.ModelFunctionX moduleTypeFunction)
    {
        // Five entries is the base; each gets a header formatted from one display text and a
        // 1-based number, giving numbers 1 to 5.
        oneTouchRowCount = 5;
        List<string> list = new List<string>();
        for (int num = 0; num < 5; num++)
        {
            list.Add(string.Format(StringLoader.Lookup(-1786559456), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558636)], num + 1));
        }
        // With OneCallMore the grid grows to 17 rows: the 5 base rows, 9 numbered rows and 3
        // further rows, 5 + 9 + 3 = 17, matching the header strings built here.
        if (moduleTypeFunction.ButtonSetting.OneCallMore)
        {
            oneTouchRowCount = 17;
            for (int j = 0; j < 9; j++)
            {
                list.Add(string.Format(StringLoader.Lookup(-1786559456), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786559438)], j + 1));
            }
            // These three headers use their own format strings with the same display text and no
            // number.
            list.Add(string.Format(StringLoader.Lookup(-1786559431), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786559438)]));
            list.Add(string.Format(StringLoader.Lookup(-1786559475), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786559438)]));
            list.Add(string.Format(StringLoader.Lookup(-1786559471), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786559438)]));
        }
        // Setting RowCount creates the rows; the header array must have exactly this many entries
        // or the indexing below runs past its end.
        oneTouchGrid.RowCount = oneTouchRowCount;
        int rowNumber = 1;
        string[] array = list.ToArray();
        // IsNewRow skips the editing row; with AllowUserToAddRows off there is none, so each row
        // maps in order to one header.
        foreach (DataGridViewRow row in oneTouchGrid.Rows)
        {
            if (!row.IsNewRow)
            {
                // rowNumber starts at 1, so the first row takes array[0] and row 17 takes
                // array[16].
                row.HeaderCell.Value = array[rowNumber - 1];
                rowNumber++;
            }
        }
        // Header width is sized after the captions are set so the longest caption fits; the preset
        // message column then fills the rest of the grid's width.
        oneTouchGrid.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
        presetSmsColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
    }

    /// <summary>
    /// Button 값 설정
    /// </summary>
    void LoadButtonSettings()
    {
        // Reads the stored record from the parent form; the grid rows must exist before
        // RefreshOneTouchRows writes their cells, hence InitializeOneTouchRows first.
        buttonInfo = ((DeviceTreeForm)ParentForm).Context.GetButton();
        InitializeOneTouchRows(modelFunction);
        // Durations are assigned before the guard is raised; these two controls have only a
        // KeyPress handler here, so no pairing logic runs for them.
        longPressNumericUpDown.Value = buttonInfo.usLongPressDuration;
        emergencyExitNumericUpDown.Value = buttonInfo.usEmerExitDuration;
        // The guard is raised again so selecting each stored key does not trigger partner
        // adjustments while the pairs are only half loaded.
        isInitializing = true;
        // Each stored byte is passed as its decimal string, e.g. 7 becomes "7", the same string
        // form used by the list keys and by the parse in SaveButtonSettings.
        codeplugManager.SetComboSelection(defaultInputComboBox, buttonInfo.ucDefKeyPadInput.ToString());
        codeplugManager.SetComboSelection(f1ShortComboBox, buttonInfo.ucF1ShortPress.ToString());
        codeplugManager.SetComboSelection(f1LongComboBox, buttonInfo.ucF1LongPress.ToString());
        codeplugManager.SetComboSelection(f2ShortComboBox, buttonInfo.ucF2ShortPress.ToString());
        codeplugManager.SetComboSelection(f2LongComboBox, buttonInfo.ucF2LongPress.ToString());
        codeplugManager.SetComboSelection(f3ShortComboBox, buttonInfo.ucF3ShortPress.ToString());
        codeplugManager.SetComboSelection(f3LongComboBox, buttonInfo.ucF3LongPress.ToString());
        codeplugManager.SetComboSelection(f4ShortComboBox, buttonInfo.ucF4ShortPress.ToString());
        codeplugManager.SetComboSelection(f4LongComboBox, buttonInfo.ucF4LongPress.ToString());
        codeplugManager.SetComboSelection(f5ShortComboBox, buttonInfo.ucF5ShortPress.ToString());
        codeplugManager.SetComboSelection(f5LongComboBox, buttonInfo.ucF5LongPress.ToString());
        codeplugManager.SetComboSelection(confirmShortComboBox, buttonInfo.ucConfirmKeyShortPress.ToString());
        codeplugManager.SetComboSelection(confirmLongComboBox, buttonInfo.ucConfirmKeyLongPress.ToString());
        codeplugManager.SetComboSelection(backwardShortComboBox, buttonInfo.ucBackwardKeyShortPress.ToString());
        codeplugManager.SetComboSelection(backwardLongComboBox, buttonInfo.ucBackwardKeyLongPress.ToString());
        codeplugManager.SetComboSelection(dialShortComboBox, buttonInfo.ucDialKeyShortPress.ToString());
        codeplugManager.SetComboSelection(dialLongComboBox, buttonInfo.ucDialKeyLongPress.ToString());
        codeplugManager.SetComboSelection(handoffShortComboBox, buttonInfo.ucHandoffKeyShortPress.ToString());
        codeplugManager.SetComboSelection(handoffLongComboBox, buttonInfo.ucHandoffKeyLongPress.ToString());
        // Cleared before the handler calls below, which would otherwise return at once.
        isInitializing = false;

        /// drop Down size set.
        f1ShortComboBox.DropDownWidth = 170;
        // The confirm, backward, dial and handoff combos are not widened here.
        f1LongComboBox.DropDownWidth = 170;
        f2ShortComboBox.DropDownWidth = 170;
        f2LongComboBox.DropDownWidth = 170;
        f3ShortComboBox.DropDownWidth = 170;
        f3LongComboBox.DropDownWidth = 170;
        f4ShortComboBox.DropDownWidth = 170;
        f4LongComboBox.DropDownWidth = 170;
        f5ShortComboBox.DropDownWidth = 170;
        f5LongComboBox.DropDownWidth = 170;

        // Each F-key handler is run once on the loaded values, with null sender and args since
        // neither is read, so a stored short/long pair that breaks the pairing rules is adjusted
        // when the panel opens.
        f1ShortComboBox_SelectedIndexChanged(null, null);
        f1LongComboBox_SelectedIndexChanged(null, null);
        f2ShortComboBox_SelectedIndexChanged(null, null);
        f2LongComboBox_SelectedIndexChanged(null, null);
        f3ShortComboBox_SelectedIndexChanged(null, null);
        f3LongComboBox_SelectedIndexChanged(null, null);
        f4ShortComboBox_SelectedIndexChanged(null, null);
        f4LongComboBox_SelectedIndexChanged(null, null);
        f5ShortComboBox_SelectedIndexChanged(null, null);
        f5LongComboBox_SelectedIndexChanged(null, null);

        // Grid cells are filled last, once the rows exist and buttonInfo is current.
        RefreshOneTouchRows();
    }

    /// <summary>
    /// Button정보 Grid 설정
    /// </summary>
    public void RefreshOneTouchRows()
    {
        // Re-reads the record from Context on each call instead of reusing the cached buttonInfo,
        // so a refresh after the record changes sees current values.
        buttonInfo = ((DeviceTreeForm)ParentForm).Context.GetButton();
        oneTouchGrid.EndEdit(DataGridViewDataErrorContexts.LeaveControl);   // the first cell may be in edit since its row was made, before it had a list or a value

        ///=============================
        /// 통화방식 
        ///=============================
        IList<ListItem> callModeItems = new List<ListItem>();
        // Call mode offers two keys: 255 for none and one other mode; rows stored with any other
        // mode are reset below to fit this list.
        callModeItems.Add(new ListItem(255.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554552)]));
        callModeItems.Add(new ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786559387)]));
        callModeColumn.DisplayMember = StringLoader.Lookup(-1786555408);
        callModeColumn.ValueMember = StringLoader.Lookup(-1786555414);
        // Column-level lists act as defaults; each row's cells get their own lists in the loop
        // below.
        callModeColumn.DataSource = callModeItems;
        // The preset message column is bound only when at least one preset exists;
        // BuildPresetSmsItems is called again to obtain the list that is bound.
        if (listItemProvider.BuildPresetSmsItems(((DeviceTreeForm)ParentForm).Context).Count > 0)
        {
            presetSmsColumn.DisplayMember = StringLoader.Lookup(-1786555408);
            presetSmsColumn.ValueMember = StringLoader.Lookup(-1786555414);
            presetSmsColumn.DataSource = listItemProvider.BuildPresetSmsItems(((DeviceTreeForm)ParentForm).Context);
        }

        // Walks only the first oneTouchRowCount entries, so with 5 rows any further stored entries
        // are neither shown nor edited.
        for (int i = 0; i < oneTouchRowCount; i++)
        {
            // Entry i of the record feeds grid row i.
            DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM stuOneTouch = buttonInfo.tnOneTouch[i];
            /// 지원하지 않는 통화방식일 경우
            if (stuOneTouch.ucCallMode != 0)
            {
                // Any mode other than 0 or 255 is turned into 255 with type and message set to 255
                // and contact to 65535, so e.g. a stored mode 3 row shows as unset.
                if (stuOneTouch.ucCallMode != 255)
                {
                    stuOneTouch.ucCallMode = 255;
                    stuOneTouch.ucCallType = 255;
                    stuOneTouch.ucPresetSmsId = 255;
                    stuOneTouch.usDstDContackId = ushort.MaxValue;
                }
            }

            // Cells are found by column name; the column order from InitializeComponent is call
            // mode 0, contact 1, call type 2, preset message 3, which the index-based lookups
            // below rely on.
            DataGridViewComboBoxCell modeCell = oneTouchGrid.Rows[i].Cells[StringLoader.Lookup(-1786559384)] as DataGridViewComboBoxCell;
            /// Drop down size set.
            modeCell.DropDownWidth = 110;
            // The mode cell gets the same member names and list as its column so its stored string
            // value matches a key.
            modeCell.DisplayMember = callModeColumn.DisplayMember;
            modeCell.ValueMember = callModeColumn.ValueMember;
            modeCell.DataSource = callModeItems;

            // Contact, type and message cells are fetched up front; each branch below fills or
            // locks them.
            DataGridViewComboBoxCell contactCell = oneTouchGrid.Rows[i].Cells[StringLoader.Lookup(-1786559419)] as DataGridViewComboBoxCell;
            contactCell.DropDownWidth = 210;
            DataGridViewComboBoxCell typeCell = oneTouchGrid.Rows[i].Cells[StringLoader.Lookup(-1786559397)] as DataGridViewComboBoxCell;
            DataGridViewComboBoxCell smsCell = oneTouchGrid.Rows[i].Cells[StringLoader.Lookup(-1786559308)] as DataGridViewComboBoxCell;

            // Values are written as strings because the list keys are strings; CellFormatting
            // matches with Equals, so an integer value would find no text.
            modeCell.Value = stuOneTouch.ucCallMode.ToString();

            // A mode other than 255 means the row is active, so its contact cell gets a real list
            // and becomes editable.
            if (255 != stuOneTouch.ucCallMode)
            {
                /// 등록연락처
                contactCell.DisplayMember = StringLoader.Lookup(-1786555408);
                contactCell.ValueMember = StringLoader.Lookup(-1786555414);
                // Mode 0 lists the Context's contacts; any other active mode gets the slot list
                // instead.
                if (stuOneTouch.ucCallMode == 0)
                {
                    contactCell.DataSource = listItemProvider.BuildContactItems(((DeviceTreeForm)ParentForm).Context);
                }
                else
                {
                    contactCell.DataSource = listItemProvider.BuildSlotItems();
                }
                // The contact ID is shown as its string; 65535, ushort.MaxValue, marks that no
                // contact was chosen.
                contactCell.Value = stuOneTouch.usDstDContackId.ToString();
                contactCell.ReadOnly = false;
                /// 해당연락처가 설정된 경우
                if (ushort.MaxValue != stuOneTouch.usDstDContackId)
                {
                    int num = 0;
                    // The contact's caller ID decides which call types apply; num receives its
                    // kind, 1 or 2 for the kinds handled below, which picks the fallback type.
                    IList<ListItem> list = GetCallTargetItems(stuOneTouch.usDstDContackId, ref num);

                    typeCell.DisplayMember = StringLoader.Lookup(-1786555408);
                    typeCell.ValueMember = StringLoader.Lookup(-1786555414);
                    typeCell.DataSource = list;
                    // The stored call type is selected first and may be replaced below when no
                    // preset messages exist.
                    typeCell.Value = stuOneTouch.ucCallType.ToString();
                    /// 프리셋 문자가 없을 경우
                    if (listItemProvider.BuildPresetSmsItems(((DeviceTreeForm)ParentForm).Context).Count == 0)
                    {
                        // Without presets no message type can apply: kind 1 falls back to type 0,
                        // while kind 2 keeps type 3 and otherwise falls back to 1, so a stored
                        // type 2 becomes 1.
                        if (1 == num)
                        {
                            typeCell.Value = 0.ToString();
                        }
                        else if (2 == num)
                        {
                            if (stuOneTouch.ucCallType == 3)
                                typeCell.Value = 3.ToString();
                            else
                                typeCell.Value = 1.ToString();
                        }

                        // Type stays editable, while the message cell holds only the 255 item and
                        // is locked; continue skips the no-contact code below.
                        typeCell.ReadOnly = false;
                        /// 프리셋 문자
                        smsCell.DataSource = GetNoneItems();
                        smsCell.Value = 255.ToString();
                        smsCell.ReadOnly = true;
                        continue;
                    }
                    // Type 2 is the only stored type whose preset message id is shown.
                    if (2 == stuOneTouch.ucCallType)
                    {
                        // The stored id is placed in the cell, which uses the column's preset
                        // list.
                        smsCell.Value = stuOneTouch.ucPresetSmsId.ToString();
                        // If the stored message id equals this key, the row falls back to the
                        // kind's plain type, 0 for kind 1 or 1 for kind 2, and locks the message
                        // cell as in the no-preset case.
                        if (StringLoader.Lookup(-1786559348) == smsCell.Value.ToString())
                        {
                            if (1 == num)
                            {
                                typeCell.Value = 0.ToString();
                            }
                            else if (2 == num)
                            {
                                typeCell.Value = 1.ToString();
                            }

                            typeCell.ReadOnly = false;
                            /// 프리셋 문자
                            smsCell.DataSource = GetNoneItems();
                            smsCell.Value = 255.ToString();
                            smsCell.ReadOnly = true;
                            continue;
                        }
                        // Any other id leaves the message cell editable with the column's preset
                        // list.
                        smsCell.ReadOnly = false;
                        continue;
                    }
                    // Any other type has no message, so the cell is reduced to the 255 item and
                    // locked.
                    smsCell.DataSource = GetNoneItems();
                    smsCell.Value = 255.ToString();
                    smsCell.ReadOnly = true;
                    continue;
                }
                /// 통화타입
                DataGridViewComboBoxCell emptyCell = oneTouchGrid.Rows[i].Cells[2] as DataGridViewComboBoxCell;
                // Active mode but no contact: type and message cells, addressed by index 2 and 3,
                // get only the 255 item.
                emptyCell.DisplayMember = StringLoader.Lookup(-1786555408);
                emptyCell.ValueMember = StringLoader.Lookup(-1786555414);
                emptyCell.DataSource = GetNoneItems();
                emptyCell.Value = 255.ToString();
                /// 프리셋 문자
                emptyCell = oneTouchGrid.Rows[i].Cells[3] as DataGridViewComboBoxCell;
                emptyCell.DisplayMember = StringLoader.Lookup(-1786555408);
                emptyCell.ValueMember = StringLoader.Lookup(-1786555414);
                emptyCell.DataSource = GetNoneItems();
                emptyCell.Value = 255.ToString();

                // Locking both cells means a type or message can only be chosen after a contact is
                // picked, through the contact handler.
                oneTouchGrid.Rows[i].Cells[2].ReadOnly = true;
                oneTouchGrid.Rows[i].Cells[3].ReadOnly = true;
            }
            else
            {
                /// 등록연락처
                DataGridViewComboBoxCell disabledCell = oneTouchGrid.Rows[i].Cells[1] as DataGridViewComboBoxCell;
                // Mode 255: contact, type and message cells each hold only the 255 item and are
                // locked, so only the mode cell can be changed.
                disabledCell.DisplayMember = StringLoader.Lookup(-1786555408);
                disabledCell.ValueMember = StringLoader.Lookup(-1786555414);
                disabledCell.DataSource = GetNoneItems();
                disabledCell.Value = 255.ToString();
                /// 통화타입
                disabledCell = oneTouchGrid.Rows[i].Cells[2] as DataGridViewComboBoxCell;
                disabledCell.DisplayMember = StringLoader.Lookup(-1786555408);
                disabledCell.ValueMember = StringLoader.Lookup(-1786555414);
                disabledCell.DataSource = GetNoneItems();
                disabledCell.Value = 255.ToString();
                /// 프리셋 문자
                disabledCell = oneTouchGrid.Rows[i].Cells[3] as DataGridViewComboBoxCell;
                disabledCell.DisplayMember = StringLoader.Lookup(-1786555408);
                disabledCell.ValueMember = StringLoader.Lookup(-1786555414);
                disabledCell.DataSource = GetNoneItems();
                disabledCell.Value = 255.ToString();

                // Locked by index, matching the column order contact 1, type 2, message 3.
                oneTouchGrid.Rows[i].Cells[1].ReadOnly = true;
                oneTouchGrid.Rows[i].Cells[2].ReadOnly = true;
                oneTouchGrid.Rows[i].Cells[3].ReadOnly = true;
            }
        }
    }

    /// <summary>
    /// 연락처 종류에 따른 통화타입 리스트
    /// </summary>
    /// <param name="contactId"></param>
    public IList<ListItem> GetCallTargetItems(ushort contactId, ref int callKind)
    {
        // Looks the contact up in the Context and splits its caller ID into a kind, returned
        // through callKind, and a sub-kind that this method does not use.
        ContactManager contactManager = new ContactManager();
        IList<ListItem> list = new List<ListItem>();
        DM037_V2.Model.DBT_DCONTACT contact = contactManager.GetContactById(contactId, ((DeviceTreeForm)ParentForm).Context);
        int subKind = 0;
        // The split depends on the HightVer flag, so the same caller ID may yield a different kind
        // on a radio with the other HightVer value.
        contactManager.SplitCallerId(contact.ulCallerId, ref callKind, ref subKind, ((DeviceTreeForm)ParentForm).Context.GetRadio().HightVer);
        // Kind 1 offers one call type plus the preset message type when presets exist; kind 2
        // offers two types plus that same optional preset type; any other kind gets an empty list.
        if (callKind == 1)
        {
            list.Add(new ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786559342)]));
            if (listItemProvider.BuildPresetSmsItems(((DeviceTreeForm)ParentForm).Context).Count > 0)
            {
                // The preset type is offered only when presets exist; the call-type handler reads
                // the first preset as soon as this key is chosen, so an empty preset list must
                // never pair with it.
                list.Add(new ListItem(StringLoader.Lookup(-1786554462), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786559335)]));
            }
        }
        else if (callKind == 2)
        {
            // The first item for kind 2 uses the key that ContactComboBox_SelectionChangeCommitted
            // preselects for this kind.
            list.Add(new ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786559252)]));
            if (listItemProvider.BuildPresetSmsItems(((DeviceTreeForm)ParentForm).Context).Count > 0)
            {
                list.Add(new ListItem(StringLoader.Lookup(-1786554462), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786559335)]));
            }
            // A third type appears only for kind 2.
            list.Add(new ListItem(StringLoader.Lookup(-1786554447), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786559245)]));
        }
        // The caller also reads callKind, so both the list and the kind are results of this call.
        return list;
    }

    void SaveButtonSettings()
    {
        // Starts from a default record, so any field not assigned below is saved as zero or null
        // rather than kept from the stored record.
        DM037_V2.Model.DBT_BUTTON dBT_BUTTON = default(DM037_V2.Model.DBT_BUTTON);
        // Decimal values are cast to ushort; the designer range of 500 to 5000 fits.
        dBT_BUTTON.usLongPressDuration = (ushort)longPressNumericUpDown.Value;
        dBT_BUTTON.usEmerExitDuration = (ushort)emergencyExitNumericUpDown.Value;
        // Each combo needs a selection, since SelectedValue.ToString() is called directly; keys
        // parse as int and are cast to byte, which keeps the low 8 bits in the default unchecked
        // context, e.g. 300 would become 44.
        dBT_BUTTON.ucDefKeyPadInput = (byte)int.Parse(defaultInputComboBox.SelectedValue.ToString());
        dBT_BUTTON.ucF1ShortPress = (byte)int.Parse(f1ShortComboBox.SelectedValue.ToString());
        dBT_BUTTON.ucF1LongPress = (byte)int.Parse(f1LongComboBox.SelectedValue.ToString());
        dBT_BUTTON.ucF2ShortPress = (byte)int.Parse(f2ShortComboBox.SelectedValue.ToString());
        dBT_BUTTON.ucF2LongPress = (byte)int.Parse(f2LongComboBox.SelectedValue.ToString());
        dBT_BUTTON.ucF3ShortPress = (byte)int.Parse(f3ShortComboBox.SelectedValue.ToString());
        dBT_BUTTON.ucF3LongPress = (byte)int.Parse(f3LongComboBox.SelectedValue.ToString());
        dBT_BUTTON.ucF4ShortPress = (byte)int.Parse(f4ShortComboBox.SelectedValue.ToString());
        dBT_BUTTON.ucF4LongPress = (byte)int.Parse(f4LongComboBox.SelectedValue.ToString());
        dBT_BUTTON.ucF5ShortPress = (byte)int.Parse(f5ShortComboBox.SelectedValue.ToString());
        dBT_BUTTON.ucF5LongPress = (byte)int.Parse(f5LongComboBox.SelectedValue.ToString());
        // The extra key fields are saved even when their rows are hidden, carrying whatever their
        // combos hold.
        dBT_BUTTON.ucConfirmKeyLongPress = (byte)int.Parse(confirmLongComboBox.SelectedValue.ToString());
        dBT_BUTTON.ucConfirmKeyShortPress = (byte)int.Parse(confirmShortComboBox.SelectedValue.ToString());
        dBT_BUTTON.ucBackwardKeyLongPress = (byte)int.Parse(backwardLongComboBox.SelectedValue.ToString());
        dBT_BUTTON.ucBackwardKeyShortPress = (byte)int.Parse(backwardShortComboBox.SelectedValue.ToString());
        dBT_BUTTON.ucDialKeyLongPress = (byte)int.Parse(dialLongComboBox.SelectedValue.ToString());
        dBT_BUTTON.ucDialKeyShortPress = (byte)int.Parse(dialShortComboBox.SelectedValue.ToString());
        dBT_BUTTON.ucHandoffKeyLongPress = (byte)int.Parse(handoffLongComboBox.SelectedValue.ToString());
        dBT_BUTTON.ucHandoffKeyShortPress = (byte)int.Parse(handoffShortComboBox.SelectedValue.ToString());
        // Template for every one-touch entry: mode 0, contact 255, type 0, message 255, and a
        // 3-byte reserve.
        DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM dB_ONE_TOUCH_ACCESS_NUM = default(DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM);
        dB_ONE_TOUCH_ACCESS_NUM.ucCallMode = 0;
        dB_ONE_TOUCH_ACCESS_NUM.usDstDContackId = 255;
        dB_ONE_TOUCH_ACCESS_NUM.ucCallType = 0;
        dB_ONE_TOUCH_ACCESS_NUM.ucPresetSmsId = byte.MaxValue;
        dB_ONE_TOUCH_ACCESS_NUM.ucReserve = new byte[3];

        // All 17 entries are filled from the template even when the grid has 5 rows, so entries
        // beyond the grid are saved with template values.
        dBT_BUTTON.tnOneTouch = new DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM[17];
        // After this loop the record is stored through SetButton, and only then is
        // SaveOneTouchRows called, because that method writes the grid into whatever
        // Context.GetButton returns.
        for (int i = 0; i < 17; i++)
        {
            dBT_BUTTON.tnOneTouch[i] = dB_ONE_TOUCH_ACCESS_NUM;
        }
        ((DeviceTreeForm)ParentForm).Context.SetButton(dBT_BUTTON);
        /// 원터치전화 값을 반영
        SaveOneTouchRows();
    }

    /// <summary>
    /// Copies each grid row into the stored record's tnOneTouch entry at the same index, writing
    /// fields only as far as the row's mode, contact and type make them meaningful.
    /// </summary>
    void SaveOneTouchRows()
    {
        // Iterates every grid row, 5 or 17, so the stored array must have at least that many
        // entries; SaveButtonSettings creates 17.
        for (int i = 0; i < oneTouchGrid.Rows.Count; i++)
        {
            DataGridViewComboBoxCell cell = oneTouchGrid.Rows[i].Cells[StringLoader.Lookup(-1786559384)] as DataGridViewComboBoxCell;
            ((DeviceTreeForm)ParentForm).Context.GetButton().tnOneTouch[i].ucCallMode = (byte)int.Parse(cell.Value.ToString());
            // The mode's string form is kept for the contact branch test below.
            string callMode = cell.Value.ToString();
            // Mode 255 writes only the mode; contact, type and message keep the template values,
            // contact 255, type 0 and message 255.
            if ((byte)int.Parse(cell.Value.ToString()) == 255)
                continue;
            // The contact is parsed as ushort, so the 65535 no-contact key fits without wrapping.
            cell = oneTouchGrid.Rows[i].Cells[StringLoader.Lookup(-1786559419)] as DataGridViewComboBoxCell;
            ((DeviceTreeForm)ParentForm).Context.GetButton().tnOneTouch[i].usDstDContackId = ushort.Parse(cell.Value.ToString());
            // Type and message are written only when the contact string is not "255" and the mode
            // is not this key; otherwise the message id is set to 255 and the type keeps the
            // template 0.
            if (cell.Value.ToString() != 255.ToString() && callMode != StringLoader.Lookup(-1786554622))
            {
                // The call type cell value is parsed and written as a byte.
                cell = oneTouchGrid.Rows[i].Cells[StringLoader.Lookup(-1786559397)] as DataGridViewComboBoxCell;
                ((DeviceTreeForm)ParentForm).Context.GetButton().tnOneTouch[i].ucCallType = (byte)int.Parse(cell.Value.ToString());
                // Only the preset type carries a message id; every other type leaves the template
                // 255.
                if (cell.Value.ToString() != StringLoader.Lookup(-1786554462))
                    continue;
                cell = oneTouchGrid.Rows[i].Cells[StringLoader.Lookup(-1786559308)] as DataGridViewComboBoxCell;
                // A message cell with no value is saved as 255.
                if (cell.Value == null)
                {
                    ((DeviceTreeForm)ParentForm).Context.GetButton().tnOneTouch[i].ucPresetSmsId = 255;
                    continue;
                }
                ((DeviceTreeForm)ParentForm).Context.GetButton().tnOneTouch[i].ucPresetSmsId = (byte)int.Parse(cell.Value.ToString());
            }
            else
            {
                /// 해당연락처 미설정
                ((DeviceTreeForm)ParentForm).Context.GetButton().tnOneTouch[i].ucPresetSmsId = 255;
            }
        }
    }

    /// <summary>
    /// Saving happens when the panel is validated, typically as focus leaves it, not on each edit.
    /// </summary>
    void OneTouchKeyPanel_Validated(object sender, EventArgs e)
    {
        SaveButtonSettings();
    }

    /// <summary>
    /// Runs each time a grid cell starts editing and wires the cascade handler that matches the
    /// cell's column; the preset message column gets none, as its value is only read at save time.
    /// </summary>
    private void oneTouchGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        DataGridView dataGridView = sender as DataGridView;
        if (e.Control is ComboBox)
            ((ComboBox)e.Control).SelectedValue = oneTouchGrid.CurrentCell.Value;   // Mono's drop-down starts on its first item
        // The grid may reuse one editing control for several cells, so each handler is removed
        // before being added to keep a single subscription; handlers re-check the column because
        // an earlier subscription can stay on a reused control.
        if (dataGridView != null && dataGridView.CurrentCell.ColumnIndex == 1 && e.Control is DataGridViewComboBoxEditingControl)
        {
            ComboBox comboBox = e.Control as ComboBox;
            if (comboBox != null)
            {
                // Contact changes rebuild the type and message cells of the same row.
                comboBox.SelectionChangeCommitted -= ContactComboBox_SelectionChangeCommitted;
                comboBox.SelectionChangeCommitted += ContactComboBox_SelectionChangeCommitted;
            }
        }
        else if (dataGridView != null && dataGridView.CurrentCell.ColumnIndex == 0 && e.Control is DataGridViewComboBoxEditingControl)
        {
            ComboBox comboBox2 = e.Control as ComboBox;
            if (comboBox2 != null)
            {
                // Mode changes reset the contact, type and message cells of the same row.
                comboBox2.SelectionChangeCommitted -= CallModeComboBox_SelectionChangeCommitted;
                comboBox2.SelectionChangeCommitted += CallModeComboBox_SelectionChangeCommitted;
            }
        }
        else if (dataGridView != null && dataGridView.CurrentCell.ColumnIndex == 2 && e.Control is DataGridViewComboBoxEditingControl)
        {
            ComboBox comboBox3 = e.Control as ComboBox;
            if (comboBox3 != null)
            {
                // Type changes open or close the message cell of the same row.
                comboBox3.SelectionChangeCommitted -= CallTypeComboBox_SelectionChangeCommitted;
                comboBox3.SelectionChangeCommitted += CallTypeComboBox_SelectionChangeCommitted;
            }
        }
    }

    private void CallTypeComboBox_SelectionChangeCommitted(object sender, EventArgs e)
    {
        // The column check skips events from an editing control still subscribed after editing
        // moved to another column.
        if (oneTouchGrid.CurrentCell.ColumnIndex == 2)
        {
            DataGridViewComboBoxEditingControl dataGridViewComboBoxEditingControl = sender as DataGridViewComboBoxEditingControl;
            if (dataGridViewComboBoxEditingControl == null) return;
            int currentRow = dataGridViewComboBoxEditingControl.EditingControlRowIndex;
            ComboBox comboBox = sender as ComboBox;

            // A null SelectedValue, as with an empty list, leaves the row unchanged.
            if (comboBox != null && comboBox.SelectedValue != null)
            {
                string callType = comboBox.SelectedValue.ToString();

                // Picking the preset type unlocks the message cell and selects its first preset;
                // GetCallTargetItems offers this type only when presets exist, so data[0] is
                // present.
                if (callType == StringLoader.Lookup(-1786554462))
                {
                    oneTouchGrid.Rows[currentRow].Cells[3].ReadOnly = false;
                    DataGridViewComboBoxCell smsCell = oneTouchGrid.Rows[currentRow].Cells[3] as DataGridViewComboBoxCell;
                    smsCell.DisplayMember = StringLoader.Lookup(-1786555408);
                    smsCell.ValueMember = StringLoader.Lookup(-1786555414);
                    IList<ListItem> data = listItemProvider.BuildPresetSmsItems(((DeviceTreeForm)ParentForm).Context);
                    smsCell.DataSource = data;
                    oneTouchGrid.Rows[currentRow].Cells[3].Value = data[0].Key.ToString();
                }
                else
                {
                    // Any other type empties the message cell to the 255 item and locks it.
                    DataGridViewComboBoxCell emptyCell = oneTouchGrid.Rows[currentRow].Cells[3] as DataGridViewComboBoxCell;
                    emptyCell.DisplayMember = StringLoader.Lookup(-1786555408);
                    emptyCell.ValueMember = StringLoader.Lookup(-1786555414);
                    emptyCell.DataSource = GetNoneItems();
                    emptyCell.Value = 255.ToString();
                    oneTouchGrid.Rows[currentRow].Cells[3].ReadOnly = true;
                }
            }
        }
    }

    private void ContactComboBox_SelectionChangeCommitted(object sender, EventArgs e)
    {
        // Same column guard as the call-type handler, for the contact column.
        if (oneTouchGrid.CurrentCell.ColumnIndex == 1)
        {
            DataGridViewComboBoxEditingControl dataGridViewComboBoxEditingControl = sender as DataGridViewComboBoxEditingControl;
            if (dataGridViewComboBoxEditingControl == null) return;
            int currentRow = dataGridViewComboBoxEditingControl.EditingControlRowIndex;
            ComboBox comboBox = sender as ComboBox;

            if (comboBox != null && comboBox.SelectedValue != null)
            {
                // The selected value is the contact key; "65535" is the no-contact item.
                string contactID = comboBox.SelectedValue.ToString();

                // No contact: type and message are reduced to the 255 item and locked, and return
                // skips the type rebuild.
                if (contactID == 65535.ToString())
                {
                    DataGridViewComboBoxCell c5 = oneTouchGrid.Rows[currentRow].Cells[2] as DataGridViewComboBoxCell;
                    c5.DisplayMember = StringLoader.Lookup(-1786555408);
                    c5.ValueMember = StringLoader.Lookup(-1786555414);
                    c5.DataSource = GetNoneItems();
                    c5.Value = 255.ToString();

                    DataGridViewComboBoxCell c6 = oneTouchGrid.Rows[currentRow].Cells[3] as DataGridViewComboBoxCell;
                    c6.DisplayMember = StringLoader.Lookup(-1786555408);
                    c6.ValueMember = StringLoader.Lookup(-1786555414);
                    c6.DataSource = GetNoneItems();
                    c6.Value = 255.ToString();

                    oneTouchGrid.Rows[currentRow].Cells[2].ReadOnly = true;
                    oneTouchGrid.Rows[currentRow].Cells[3].ReadOnly = true;
                    return;
                }

                int number = 0;
                DataGridViewComboBoxCell typeCell = oneTouchGrid.Rows[currentRow].Cells[2] as DataGridViewComboBoxCell;
                // Rebuilds the type list for the chosen contact; the kind returned through number
                // decides the preselected type.
                IList<ListItem> list = GetCallTargetItems((ushort)int.Parse(contactID), ref number);
                typeCell.DisplayMember = StringLoader.Lookup(-1786555408);
                typeCell.ValueMember = StringLoader.Lookup(-1786555414);
                typeCell.DataSource = list;
                // Kind 1 preselects its first type key and kind 2 its own; both reset the message
                // cell to 255.
                if (number == 1)
                {
                    oneTouchGrid.Rows[currentRow].Cells[2].Value = StringLoader.Lookup(-1786554569);
                    DataGridViewComboBoxCell smsCell = oneTouchGrid.Rows[currentRow].Cells[3] as DataGridViewComboBoxCell;
                    smsCell.DisplayMember = StringLoader.Lookup(-1786555408);
                    smsCell.ValueMember = StringLoader.Lookup(-1786555414);
                    smsCell.DataSource = GetNoneItems();
                    oneTouchGrid.Rows[currentRow].Cells[3].Value = 255.ToString();
                }
                else if (number == 2)
                {
                    oneTouchGrid.Rows[currentRow].Cells[2].Value = StringLoader.Lookup(-1786554622);
                    DataGridViewComboBoxCell smsCell = oneTouchGrid.Rows[currentRow].Cells[3] as DataGridViewComboBoxCell;
                    smsCell.DisplayMember = StringLoader.Lookup(-1786555408);
                    smsCell.ValueMember = StringLoader.Lookup(-1786555414);
                    smsCell.DataSource = GetNoneItems();
                    oneTouchGrid.Rows[currentRow].Cells[3].Value = 255.ToString();
                }

                // Type becomes editable and message locked for every chosen contact; for a kind
                // other than 1 or 2 the type list is empty and nothing is preselected.
                oneTouchGrid.Rows[currentRow].Cells[2].ReadOnly = false;
                oneTouchGrid.Rows[currentRow].Cells[3].ReadOnly = true;
            }
        }
    }

    private void CallModeComboBox_SelectionChangeCommitted(object sender, EventArgs e)
    {
        // Same column guard, for the mode column; a mode change resets the whole row.
        if (oneTouchGrid.CurrentCell.ColumnIndex == 0)
        {
            DataGridViewComboBoxEditingControl dataGridViewComboBoxEditingControl = sender as DataGridViewComboBoxEditingControl;
            if (dataGridViewComboBoxEditingControl == null) return;
            int currentRow = dataGridViewComboBoxEditingControl.EditingControlRowIndex;
            ComboBox comboBox = sender as ComboBox;

            if (comboBox != null && comboBox.SelectedValue != null)
            {
                string text = comboBox.SelectedValue.ToString();
                /// 통화방식 미설정
                if (text == 255.ToString())
                {
                    // Mode 255, none: contact gets the 65535 no-contact item, type and message the
                    // 255 item, and all three are locked.
                    DataGridViewComboBoxCell contactCell = oneTouchGrid.Rows[currentRow].Cells[1] as DataGridViewComboBoxCell;
                    contactCell.DisplayMember = StringLoader.Lookup(-1786555408);
                    contactCell.ValueMember = StringLoader.Lookup(-1786555414);
                    contactCell.DataSource = GetNoContactItems();
                    contactCell.Value = 65535.ToString();

                    DataGridViewComboBoxCell typeCell = oneTouchGrid.Rows[currentRow].Cells[2] as DataGridViewComboBoxCell;
                    typeCell.DisplayMember = StringLoader.Lookup(-1786555408);
                    typeCell.ValueMember = StringLoader.Lookup(-1786555414);
                    typeCell.DataSource = GetNoneItems();
                    typeCell.Value = 255.ToString();

                    DataGridViewComboBoxCell smsCell = oneTouchGrid.Rows[currentRow].Cells[3] as DataGridViewComboBoxCell;
                    smsCell.DisplayMember = StringLoader.Lookup(-1786555408);
                    smsCell.ValueMember = StringLoader.Lookup(-1786555414);
                    smsCell.DataSource = GetNoneItems();
                    smsCell.Value = 255.ToString();
                    oneTouchGrid.Rows[currentRow].Cells[1].ReadOnly = true;
                    oneTouchGrid.Rows[currentRow].Cells[2].ReadOnly = true;
                    oneTouchGrid.Rows[currentRow].Cells[3].ReadOnly = true;
                }
                else
                {
                    // Any other mode first unlocks all three cells; the branches below may lock
                    // type and message again.
                    oneTouchGrid.Rows[currentRow].Cells[1].ReadOnly = false;
                    oneTouchGrid.Rows[currentRow].Cells[2].ReadOnly = false;
                    oneTouchGrid.Rows[currentRow].Cells[3].ReadOnly = false;
                    // For this mode key the contact cell gets the Context's contacts with nothing
                    // picked (65535), and type and message are emptied to 255 but left unlocked.
                    if (text == StringLoader.Lookup(-1786554569))
                    {
                        DataGridViewComboBoxCell contactCell = oneTouchGrid.Rows[currentRow].Cells[1] as DataGridViewComboBoxCell;
                        contactCell.DisplayMember = StringLoader.Lookup(-1786555408);
                        contactCell.ValueMember = StringLoader.Lookup(-1786555414);
                        contactCell.DataSource = listItemProvider.BuildContactItems(((DeviceTreeForm)ParentForm).Context);
                        contactCell.Value = 65535.ToString();

                        DataGridViewComboBoxCell typeCell = oneTouchGrid.Rows[currentRow].Cells[2] as DataGridViewComboBoxCell;
                        typeCell.DisplayMember = StringLoader.Lookup(-1786555408);
                        typeCell.ValueMember = StringLoader.Lookup(-1786555414);
                        typeCell.DataSource = GetNoneItems();
                        typeCell.Value = 255.ToString();

                        DataGridViewComboBoxCell smsCell = oneTouchGrid.Rows[currentRow].Cells[3] as DataGridViewComboBoxCell;
                        smsCell.DisplayMember = StringLoader.Lookup(-1786555408);
                        smsCell.ValueMember = StringLoader.Lookup(-1786555414);
                        smsCell.DataSource = GetNoneItems();
                        smsCell.Value = 255.ToString();
                    }
                    else
                    {
                        // For other modes the contact cell keeps its current list and value, while
                        // type and message are emptied and locked.
                        DataGridViewComboBoxCell typeCell = oneTouchGrid.Rows[currentRow].Cells[2] as DataGridViewComboBoxCell;
                        typeCell.DisplayMember = StringLoader.Lookup(-1786555408);
                        typeCell.ValueMember = StringLoader.Lookup(-1786555414);
                        typeCell.DataSource = GetNoneItems();
                        typeCell.Value = 255.ToString();
                        typeCell.ReadOnly = true;
                        DataGridViewComboBoxCell smsCell = oneTouchGrid.Rows[currentRow].Cells[3] as DataGridViewComboBoxCell;
                        smsCell.DisplayMember = StringLoader.Lookup(-1786555408);
                        smsCell.ValueMember = StringLoader.Lookup(-1786555414);
                        smsCell.DataSource = GetNoneItems();
                        smsCell.Value = 255.ToString();
                        smsCell.ReadOnly = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 미설정 항목 리스트
    /// </summary>
    /// <returns></returns>
    public IList<ListItem> GetNoneItems()
    {
        // Single item with key "255", the unset value for byte fields such as call type and
        // message id; a new list is built on each call, so each cell gets its own list.
        int key = 255;
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(key.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554552)]));
        return list;
    }

    /// <summary>
    /// 연락처 미설정 항목 리스트
    /// </summary>
    /// <returns></returns>
    public IList<ListItem> GetNoContactItems()
    {
        // Same as GetNoneItems but keyed "65535", the ushort.MaxValue marker that
        // RefreshOneTouchRows and the contact handler treat as no contact.
        int key = 65535;
        IList<ListItem> list = new List<ListItem>();
        list.Add(new ListItem(key.ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554552)]));
        return list;
    }

    /// <summary>
    /// 클릭 이벤트
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tableLayoutPanel1_Click(object sender, EventArgs e)
    {
        tableLayoutPanel1.Select();
    }

    /// <summary>
    /// Having a handler attached, even an empty one, stops the grid showing its default error
    /// dialog, so errors such as a value missing from a cell's list pass silently.
    /// </summary>
    private void oneTouchGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
    }

    /// <summary>
    /// Shows a cell's key as its list's text (Mono's combo cells show the key itself).
    /// </summary>
    private void oneTouchGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        // Negative indexes mean header cells, which have no item list.
        if (e.RowIndex < 0 || e.ColumnIndex < 0)
            return;
        // Every column is a combo column, so the cast holds for any data cell; a cell without a
        // ListItem list is left as it is.
        IList<ListItem> items = ((DataGridViewComboBoxCell)oneTouchGrid.Rows[e.RowIndex].Cells[e.ColumnIndex]).DataSource as IList<ListItem>;
        for (int i = 0; items != null && i < items.Count; i++)
        {
            // Equals requires the value and key to be the same type, so a string key "3" matches
            // only the string "3", not the integer 3.
            if (items[i].Key.Equals(e.Value))
            {
                e.Value = items[i].Text;
                e.FormattingApplied = true;
                return;
            }
        }
    }

    /// <summary>
    /// Keeps the chosen item's key as the cell's value (Mono's combo cells keep the text the user chose).
    /// </summary>
    private void oneTouchGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        // First loop: the value is already a key, so nothing changes. Second loop: the value
        // matches an item's text and is swapped for that item's key, e.g. text "A" with key "7"
        // becomes "7". Any other value is left unchanged.
        DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)oneTouchGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
        IList<ListItem> items = cell.DataSource as IList<ListItem>;
        for (int i = 0; items != null && i < items.Count; i++)
        {
            if (items[i].Key.Equals(cell.Value))
                return;
        }
        for (int i = 0; items != null && i < items.Count; i++)
        {
            if (items[i].Text.Equals(cell.Value))
            {
                cell.Value = items[i].Key;
                return;
            }
        }
    }

    private void NumericUpDown_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Shared by both duration controls; sender is assumed to be an ExNumericUpDown.
        ExNumericUpDown uDControl = sender as ExNumericUpDown;
        // '-' is always blocked, other keys pass while the text has under 10 characters, and from
        // 10 characters on only backspace passes. E.g. "12345" plus '7' passes, while a
        // 10-character text plus '1' is blocked.
        if (uDControl.Text.Length < 10 && e.KeyChar != '-')
        {
            e.Handled = false;
        }
        else if (e.KeyChar != '\b')
        {
            e.Handled = true;
        }
        else
        {
            e.Handled = false;
        }
    }

    /// <summary>
    /// Keeps F1 long consistent with F1 short. Four special keys are checked in turn; for each, if
    /// long does not already hold the key tested for it, long is set to a fixed partner value,
    /// "43", "44", "2" or "1". Any other short choice resets long to "0" when long holds one of the
    /// four special keys. Setting SelectedValue raises the partner's handler, which applies the
    /// mirrored rule back.
    /// </summary>
    private void f1ShortComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (isInitializing)
        {
            return;
        }
        // F1 short must have a selection here, since ToString is called before any null test.
        if (StringLoader.Lookup(-1786559290) == f1ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559290) != f1LongComboBox.SelectedValue.ToString())
            {
                f1LongComboBox.SelectedValue = 43.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786559281) == f1ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559281) != f1LongComboBox.SelectedValue.ToString())
            {
                f1LongComboBox.SelectedValue = 44.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554622) == f1ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554462) != f1LongComboBox.SelectedValue.ToString())
            {
                f1LongComboBox.SelectedValue = 2.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554462) == f1ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554622) != f1LongComboBox.SelectedValue.ToString())
            {
                f1LongComboBox.SelectedValue = 1.ToString();
            }
        }
        else if (f1LongComboBox.SelectedValue != null)
        {
            if (StringLoader.Lookup(-1786559281) == f1LongComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786559290) == f1LongComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554462) == f1LongComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554622) == f1LongComboBox.SelectedValue.ToString()
                || f1LongComboBox.SelectedValue == null)
            {
                f1LongComboBox.SelectedValue = 0.ToString();
            }
        }
    }

    /// <summary>
    /// Mirror of the F1 short handler: the long choice decides the short combo, with the same four
    /// keys and partner values.
    /// </summary>
    private void f1LongComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (isInitializing)
        {
            return;
        }
        if (StringLoader.Lookup(-1786559290) == f1LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559290) != f1ShortComboBox.SelectedValue.ToString())
            {
                f1ShortComboBox.SelectedValue = 43.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786559281) == f1LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559281) != f1ShortComboBox.SelectedValue.ToString())
            {
                f1ShortComboBox.SelectedValue = 44.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554622) == f1LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554462) != f1ShortComboBox.SelectedValue.ToString())
            {
                f1ShortComboBox.SelectedValue = 2.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554462) == f1LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554622) != f1ShortComboBox.SelectedValue.ToString())
            {
                f1ShortComboBox.SelectedValue = 1.ToString();
            }
        }
        else if (f1ShortComboBox.SelectedValue != null)
        {
            if (StringLoader.Lookup(-1786559281) == f1ShortComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786559290) == f1ShortComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554462) == f1ShortComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554622) == f1ShortComboBox.SelectedValue.ToString()
                || f1ShortComboBox.SelectedValue == null)
            {
                f1ShortComboBox.SelectedValue = 0.ToString();
            }
        }
    }

    /// <summary>
    /// Same rule as the F1 pair, applied from F2 short to F2 long.
    /// </summary>
    private void f2ShortComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (isInitializing)
        {
            return;
        }
        if (StringLoader.Lookup(-1786559290) == f2ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559290) != f2LongComboBox.SelectedValue.ToString())
            {
                f2LongComboBox.SelectedValue = 43.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786559281) == f2ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559281) != f2LongComboBox.SelectedValue.ToString())
            {
                f2LongComboBox.SelectedValue = 44.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554622) == f2ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554462) != f2LongComboBox.SelectedValue.ToString())
            {
                f2LongComboBox.SelectedValue = 2.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554462) == f2ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554622) != f2LongComboBox.SelectedValue.ToString())
            {
                f2LongComboBox.SelectedValue = 1.ToString();
            }
        }
        else if (f2LongComboBox.SelectedValue != null)
        {
            if (StringLoader.Lookup(-1786559281) == f2LongComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786559290) == f2LongComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554462) == f2LongComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554622) == f2LongComboBox.SelectedValue.ToString()
                || f2LongComboBox.SelectedValue == null)
            {
                f2LongComboBox.SelectedValue = 0.ToString();
            }
        }
    }

    /// <summary>
    /// Same rule as the F1 pair, applied from F2 long to F2 short.
    /// </summary>
    private void f2LongComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (isInitializing)
        {
            return;
        }
        if (StringLoader.Lookup(-1786559290) == f2LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559290) != f2ShortComboBox.SelectedValue.ToString())
            {
                f2ShortComboBox.SelectedValue = 43.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786559281) == f2LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559281) != f2ShortComboBox.SelectedValue.ToString())
            {
                f2ShortComboBox.SelectedValue = 44.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554622) == f2LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554462) != f2ShortComboBox.SelectedValue.ToString())
            {
                f2ShortComboBox.SelectedValue = 2.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554462) == f2LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554622) != f2ShortComboBox.SelectedValue.ToString())
            {
                f2ShortComboBox.SelectedValue = 1.ToString();
            }
        }
        else if (f2ShortComboBox.SelectedValue != null)
        {
            if (StringLoader.Lookup(-1786559281) == f2ShortComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786559290) == f2ShortComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554462) == f2ShortComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554622) == f2ShortComboBox.SelectedValue.ToString()
                || f2ShortComboBox.SelectedValue == null)
            {
                f2ShortComboBox.SelectedValue = 0.ToString();
            }
        }
    }

    /// <summary>
    /// Same rule as the F1 pair, applied from F3 short to F3 long.
    /// </summary>
    private void f3ShortComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (isInitializing)
        {
            return;
        }
        if (StringLoader.Lookup(-1786559290) == f3ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559290) != f3LongComboBox.SelectedValue.ToString())
            {
                f3LongComboBox.SelectedValue = 43.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786559281) == f3ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559281) != f3LongComboBox.SelectedValue.ToString())
            {
                f3LongComboBox.SelectedValue = 44.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554622) == f3ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554462) != f3LongComboBox.SelectedValue.ToString())
            {
                f3LongComboBox.SelectedValue = 2.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554462) == f3ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554622) != f3LongComboBox.SelectedValue.ToString())
            {
                f3LongComboBox.SelectedValue = 1.ToString();
            }
        }
        else if (f3LongComboBox.SelectedValue != null)
        {
            if (StringLoader.Lookup(-1786559281) == f3LongComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786559290) == f3LongComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554462) == f3LongComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554622) == f3LongComboBox.SelectedValue.ToString()
                || f3LongComboBox.SelectedValue == null)
            {
                f3LongComboBox.SelectedValue = 0.ToString();
            }
        }
    }

    /// <summary>
    /// Same rule as the F1 pair, applied from F3 long to F3 short.
    /// </summary>
    private void f3LongComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (isInitializing)
        {
            return;
        }
        if (StringLoader.Lookup(-1786559290) == f3LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559290) != f3ShortComboBox.SelectedValue.ToString())
            {
                f3ShortComboBox.SelectedValue = 43.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786559281) == f3LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559281) != f3ShortComboBox.SelectedValue.ToString())
            {
                f3ShortComboBox.SelectedValue = 44.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554622) == f3LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554462) != f3ShortComboBox.SelectedValue.ToString())
            {
                f3ShortComboBox.SelectedValue = 2.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554462) == f3LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554622) != f3ShortComboBox.SelectedValue.ToString())
            {
                f3ShortComboBox.SelectedValue = 1.ToString();
            }
        }
        else if (f3ShortComboBox.SelectedValue != null)
        {
            if (StringLoader.Lookup(-1786559281) == f3ShortComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786559290) == f3ShortComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554462) == f3ShortComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554622) == f3ShortComboBox.SelectedValue.ToString()
                || f3ShortComboBox.SelectedValue == null)
            {
                f3ShortComboBox.SelectedValue = 0.ToString();
            }
        }
    }

    /// <summary>
    /// Same rule as the F1 pair, applied from F4 short to F4 long.
    /// </summary>
    private void f4ShortComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (isInitializing)
        {
            return;
        }
        if (StringLoader.Lookup(-1786559290) == f4ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559290) != f4LongComboBox.SelectedValue.ToString())
            {
                f4LongComboBox.SelectedValue = 43.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786559281) == f4ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559281) != f4LongComboBox.SelectedValue.ToString())
            {
                f4LongComboBox.SelectedValue = 44.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554622) == f4ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554462) != f4LongComboBox.SelectedValue.ToString())
            {
                f4LongComboBox.SelectedValue = 2.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554462) == f4ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554622) != f4LongComboBox.SelectedValue.ToString())
            {
                f4LongComboBox.SelectedValue = 1.ToString();
            }
        }
        else if (f4LongComboBox.SelectedValue != null)
        {
            if (StringLoader.Lookup(-1786559281) == f4LongComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786559290) == f4LongComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554462) == f4LongComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554622) == f4LongComboBox.SelectedValue.ToString()
                || f4LongComboBox.SelectedValue == null)
            {
                f4LongComboBox.SelectedValue = 0.ToString();
            }
        }
    }

    /// <summary>
    /// Same rule as the F1 pair, applied from F4 long to F4 short.
    /// </summary>
    private void f4LongComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (isInitializing)
        {
            return;
        }
        if (StringLoader.Lookup(-1786559290) == f4LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559290) != f4ShortComboBox.SelectedValue.ToString())
            {
                f4ShortComboBox.SelectedValue = 43.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786559281) == f4LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559281) != f4ShortComboBox.SelectedValue.ToString())
            {
                f4ShortComboBox.SelectedValue = 44.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554622) == f4LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554462) != f4ShortComboBox.SelectedValue.ToString())
            {
                f4ShortComboBox.SelectedValue = 2.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554462) == f4LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554622) != f4ShortComboBox.SelectedValue.ToString())
            {
                f4ShortComboBox.SelectedValue = 1.ToString();
            }
        }
        else if (f4ShortComboBox.SelectedValue != null)
        {
            if (StringLoader.Lookup(-1786559281) == f4ShortComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786559290) == f4ShortComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554462) == f4ShortComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554622) == f4ShortComboBox.SelectedValue.ToString()
                || f4ShortComboBox.SelectedValue == null)
            {
                f4ShortComboBox.SelectedValue = 0.ToString();
            }
        }
    }

    /// <summary>
    /// F5SHORT 설정 값 변경 시 발생 하는 이벤트
    /// F5SHORT 기능에 따른 F5LONG 기능 일치 처리
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void f5ShortComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (isInitializing)
        {
            return;
        }
        // Same four-key rule as the F1 pair, applied from F5 short to F5 long.
        if (StringLoader.Lookup(-1786559290) == f5ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559290) != f5LongComboBox.SelectedValue.ToString())
            {
                f5LongComboBox.SelectedValue = 43.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786559281) == f5ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559281) != f5LongComboBox.SelectedValue.ToString())
            {
                f5LongComboBox.SelectedValue = 44.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554622) == f5ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554462) != f5LongComboBox.SelectedValue.ToString())
            {
                f5LongComboBox.SelectedValue = 2.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554462) == f5ShortComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554622) != f5LongComboBox.SelectedValue.ToString())
            {
                f5LongComboBox.SelectedValue = 1.ToString();
            }
        }
        else if (f5LongComboBox.SelectedValue != null)
        {
            if (StringLoader.Lookup(-1786559281) == f5LongComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786559290) == f5LongComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554462) == f5LongComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554622) == f5LongComboBox.SelectedValue.ToString()
                || f5LongComboBox.SelectedValue == null)
            {
                f5LongComboBox.SelectedValue = 0.ToString();
            }
        }
    }

    /// <summary>
    /// F5LONG 설정 값 변경 시 발생 하는 이벤트
    /// F5LONG 기능에 따른 F5SHORT 기능 일치 처리
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void f5LongComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (isInitializing)
        {
            return;
        }
        // Same four-key rule as the F1 pair, applied from F5 long to F5 short.
        if (StringLoader.Lookup(-1786559290) == f5LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559290) != f5ShortComboBox.SelectedValue.ToString())
            {
                f5ShortComboBox.SelectedValue = 43.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786559281) == f5LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786559281) != f5ShortComboBox.SelectedValue.ToString())
            {
                f5ShortComboBox.SelectedValue = 44.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554622) == f5LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554462) != f5ShortComboBox.SelectedValue.ToString())
            {
                f5ShortComboBox.SelectedValue = 2.ToString();
            }
        }
        else if (StringLoader.Lookup(-1786554462) == f5LongComboBox.SelectedValue.ToString())
        {
            if (StringLoader.Lookup(-1786554622) != f5ShortComboBox.SelectedValue.ToString())
            {
                f5ShortComboBox.SelectedValue = 1.ToString();
            }
        }
        else if (f5ShortComboBox.SelectedValue != null)
        {
            if (StringLoader.Lookup(-1786559281) == f5ShortComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786559290) == f5ShortComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554462) == f5ShortComboBox.SelectedValue.ToString()
                || StringLoader.Lookup(-1786554622) == f5ShortComboBox.SelectedValue.ToString()
                || f5ShortComboBox.SelectedValue == null)
            {
                f5ShortComboBox.SelectedValue = 0.ToString();
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Designer components are released only on an explicit dispose, not from a finalizer.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        // The base call then disposes the child controls created in InitializeComponent.
        base.Dispose(disposing);
    }

    /// <summary>
    /// 버튼설정 화면 UI 초기화
    /// </summary>
    void InitializeComponent()
    {
        tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        f5ShortComboBox = new System.Windows.Forms.ComboBox();
        f3Label = new System.Windows.Forms.Label();
        titleLabel = new System.Windows.Forms.Label();
        f4ShortComboBox = new System.Windows.Forms.ComboBox();
        f4LongComboBox = new System.Windows.Forms.ComboBox();
        f5Label = new System.Windows.Forms.Label();
        f5LongComboBox = new System.Windows.Forms.ComboBox();
        oneTouchTitleLabel = new System.Windows.Forms.Label();
        oneTouchGrid = new System.Windows.Forms.DataGridView();
        callModeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        contactColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        callTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        presetSmsColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        shortPressHeaderLabel = new System.Windows.Forms.Label();
        longPressHeaderLabel = new System.Windows.Forms.Label();
        f1Label = new System.Windows.Forms.Label();
        f1ShortComboBox = new System.Windows.Forms.ComboBox();
        f1LongComboBox = new System.Windows.Forms.ComboBox();
        f2Label = new System.Windows.Forms.Label();
        f2LongComboBox = new System.Windows.Forms.ComboBox();
        longPressNumericUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        longPressLabel = new System.Windows.Forms.Label();
        f4Label = new System.Windows.Forms.Label();
        f2ShortComboBox = new System.Windows.Forms.ComboBox();
        f3ShortComboBox = new System.Windows.Forms.ComboBox();
        f3LongComboBox = new System.Windows.Forms.ComboBox();
        emergencyExitLabel = new System.Windows.Forms.Label();
        defaultInputLabel = new System.Windows.Forms.Label();
        emergencyExitNumericUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        defaultInputComboBox = new System.Windows.Forms.ComboBox();
        confirmKeyLabel = new System.Windows.Forms.Label();
        confirmShortComboBox = new System.Windows.Forms.ComboBox();
        confirmLongComboBox = new System.Windows.Forms.ComboBox();
        backwardLongComboBox = new System.Windows.Forms.ComboBox();
        dialLongComboBox = new System.Windows.Forms.ComboBox();
        handoffLongComboBox = new System.Windows.Forms.ComboBox();
        backwardShortComboBox = new System.Windows.Forms.ComboBox();
        dialShortComboBox = new System.Windows.Forms.ComboBox();
        handoffShortComboBox = new System.Windows.Forms.ComboBox();
        backwardKeyLabel = new System.Windows.Forms.Label();
        dialKeyLabel = new System.Windows.Forms.Label();
        handoffKeyLabel = new System.Windows.Forms.Label();
        tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)oneTouchGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)longPressNumericUpDown).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emergencyExitNumericUpDown).BeginInit();
        SuspendLayout();
        tableLayoutPanel1.ColumnCount = 7;
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
        tableLayoutPanel1.Controls.Add(f5ShortComboBox, 3, 15);
        tableLayoutPanel1.Controls.Add(f3Label, 1, 13);
        tableLayoutPanel1.Controls.Add(titleLabel, 0, 0);
        tableLayoutPanel1.Controls.Add(f4ShortComboBox, 3, 14);
        tableLayoutPanel1.Controls.Add(f4LongComboBox, 4, 14);
        tableLayoutPanel1.Controls.Add(f5Label, 1, 15);
        tableLayoutPanel1.Controls.Add(f5LongComboBox, 4, 15);
        tableLayoutPanel1.Controls.Add(oneTouchTitleLabel, 2, 25);
        tableLayoutPanel1.Controls.Add(oneTouchGrid, 1, 26);
        tableLayoutPanel1.Controls.Add(shortPressHeaderLabel, 3, 9);
        tableLayoutPanel1.Controls.Add(longPressHeaderLabel, 4, 9);
        tableLayoutPanel1.Controls.Add(f1Label, 1, 11);
        tableLayoutPanel1.Controls.Add(f1ShortComboBox, 3, 11);
        tableLayoutPanel1.Controls.Add(f1LongComboBox, 4, 11);
        tableLayoutPanel1.Controls.Add(f2Label, 1, 12);
        tableLayoutPanel1.Controls.Add(f2LongComboBox, 4, 12);
        tableLayoutPanel1.Controls.Add(longPressNumericUpDown, 4, 2);
        tableLayoutPanel1.Controls.Add(longPressLabel, 1, 2);
        tableLayoutPanel1.Controls.Add(f4Label, 1, 14);
        tableLayoutPanel1.Controls.Add(f2ShortComboBox, 3, 12);
        tableLayoutPanel1.Controls.Add(f3ShortComboBox, 3, 13);
        tableLayoutPanel1.Controls.Add(f3LongComboBox, 4, 13);
        tableLayoutPanel1.Controls.Add(emergencyExitLabel, 1, 6);
        tableLayoutPanel1.Controls.Add(defaultInputLabel, 1, 7);
        tableLayoutPanel1.Controls.Add(emergencyExitNumericUpDown, 4, 6);
        tableLayoutPanel1.Controls.Add(defaultInputComboBox, 4, 7);
        tableLayoutPanel1.Controls.Add(confirmKeyLabel, 1, 16);
        tableLayoutPanel1.Controls.Add(confirmShortComboBox, 3, 16);
        tableLayoutPanel1.Controls.Add(confirmLongComboBox, 4, 16);
        tableLayoutPanel1.Controls.Add(backwardLongComboBox, 4, 17);
        tableLayoutPanel1.Controls.Add(dialLongComboBox, 4, 18);
        tableLayoutPanel1.Controls.Add(handoffLongComboBox, 4, 19);
        tableLayoutPanel1.Controls.Add(backwardShortComboBox, 3, 17);
        tableLayoutPanel1.Controls.Add(dialShortComboBox, 3, 18);
        tableLayoutPanel1.Controls.Add(handoffShortComboBox, 3, 19);
        tableLayoutPanel1.Controls.Add(backwardKeyLabel, 1, 17);
        tableLayoutPanel1.Controls.Add(dialKeyLabel, 1, 18);
        tableLayoutPanel1.Controls.Add(handoffKeyLabel, 1, 19);
        tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        tableLayoutPanel1.Name = StringLoader.Lookup(-1786559276);
        tableLayoutPanel1.RowCount = 28;
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 155f));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.Size = new System.Drawing.Size(905, 772);
        tableLayoutPanel1.TabIndex = 0;
        tableLayoutPanel1.Click += new System.EventHandler(tableLayoutPanel1_Click);
        f5ShortComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        f5ShortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        f5ShortComboBox.FormattingEnabled = true;
        f5ShortComboBox.Location = new System.Drawing.Point(138, 272);
        f5ShortComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        f5ShortComboBox.Name = StringLoader.Lookup(-1786559195);
        f5ShortComboBox.Size = new System.Drawing.Size(297, 20);
        f5ShortComboBox.TabIndex = 85;
        f5ShortComboBox.SelectedIndexChanged += new System.EventHandler(f5ShortComboBox_SelectedIndexChanged);
        f3Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
        f3Label.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan(f3Label, 2);
        f3Label.Location = new System.Drawing.Point(83, 224);
        f3Label.Name = StringLoader.Lookup(-1786559174);
        f3Label.Size = new System.Drawing.Size(47, 12);
        f3Label.TabIndex = 82;
        f3Label.Text = StringLoader.Lookup(-1786559219);
        titleLabel.AutoSize = true;
        titleLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
        tableLayoutPanel1.SetColumnSpan(titleLabel, 7);
        titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        titleLabel.Font = new System.Drawing.Font(StringLoader.Lookup(-1786555794), 15.75f, System.Drawing.FontStyle.Bold);
        titleLabel.Location = new System.Drawing.Point(0, 0);
        titleLabel.Margin = new System.Windows.Forms.Padding(0);
        titleLabel.Name = StringLoader.Lookup(-1786559204);
        titleLabel.Size = new System.Drawing.Size(905, 25);
        titleLabel.TabIndex = 58;
        titleLabel.Text = StringLoader.Lookup(-1786559118);
        titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        f4ShortComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        f4ShortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        f4ShortComboBox.Location = new System.Drawing.Point(138, 246);
        f4ShortComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        f4ShortComboBox.Name = StringLoader.Lookup(-1786559163);
        f4ShortComboBox.Size = new System.Drawing.Size(297, 20);
        f4ShortComboBox.TabIndex = 86;
        f4ShortComboBox.SelectedIndexChanged += new System.EventHandler(f4ShortComboBox_SelectedIndexChanged);
        f4LongComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        f4LongComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        f4LongComboBox.Location = new System.Drawing.Point(443, 246);
        f4LongComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        f4LongComboBox.Name = StringLoader.Lookup(-1786559142);
        f4LongComboBox.Size = new System.Drawing.Size(297, 20);
        f4LongComboBox.TabIndex = 87;
        f4LongComboBox.SelectedIndexChanged += new System.EventHandler(f4LongComboBox_SelectedIndexChanged);
        f5Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
        f5Label.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan(f5Label, 2);
        f5Label.Location = new System.Drawing.Point(83, 276);
        f5Label.Name = StringLoader.Lookup(-1786559054);
        f5Label.Size = new System.Drawing.Size(47, 12);
        f5Label.TabIndex = 16;
        f5Label.Text = StringLoader.Lookup(-1786559099);
        f5LongComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        f5LongComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        f5LongComboBox.Location = new System.Drawing.Point(443, 272);
        f5LongComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        f5LongComboBox.Name = StringLoader.Lookup(-1786559084);
        f5LongComboBox.Size = new System.Drawing.Size(297, 20);
        f5LongComboBox.TabIndex = 88;
        f5LongComboBox.SelectedIndexChanged += new System.EventHandler(f5LongComboBox_SelectedIndexChanged);
        oneTouchTitleLabel.AutoSize = true;
        oneTouchTitleLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
        tableLayoutPanel1.SetColumnSpan(oneTouchTitleLabel, 3);
        oneTouchTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        oneTouchTitleLabel.Font = new System.Drawing.Font(StringLoader.Lookup(-1786555794), 12f, System.Drawing.FontStyle.Bold);
        oneTouchTitleLabel.Location = new System.Drawing.Point(97, 419);
        oneTouchTitleLabel.Margin = new System.Windows.Forms.Padding(0);
        oneTouchTitleLabel.Name = StringLoader.Lookup(-1786558996);
        oneTouchTitleLabel.Size = new System.Drawing.Size(646, 30);
        oneTouchTitleLabel.TabIndex = 19;
        oneTouchTitleLabel.Text = StringLoader.Lookup(-1786558978);
        oneTouchTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        oneTouchGrid.AllowUserToAddRows = false;
        oneTouchGrid.AllowUserToDeleteRows = false;
        oneTouchGrid.AllowUserToResizeColumns = false;
        oneTouchGrid.AllowUserToResizeRows = false;
        oneTouchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        oneTouchGrid.Columns.AddRange(callModeColumn, contactColumn, callTypeColumn, presetSmsColumn);
        tableLayoutPanel1.SetColumnSpan(oneTouchGrid, 5);
        oneTouchGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        oneTouchGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
        oneTouchGrid.ImeMode = System.Windows.Forms.ImeMode.Disable;
        oneTouchGrid.Location = new System.Drawing.Point(80, 449);
        oneTouchGrid.Margin = new System.Windows.Forms.Padding(0);
        oneTouchGrid.MultiSelect = false;
        oneTouchGrid.Name = StringLoader.Lookup(-1786559027);
        oneTouchGrid.RowTemplate.Height = 23;
        oneTouchGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        oneTouchGrid.Size = new System.Drawing.Size(744, 155);
        oneTouchGrid.TabIndex = 20;
        oneTouchGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(oneTouchGrid_DataError);
        oneTouchGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(oneTouchGrid_EditingControlShowing);
        oneTouchGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(oneTouchGrid_CellFormatting);
        oneTouchGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(oneTouchGrid_CellEndEdit);
        callModeColumn.HeaderText = StringLoader.Lookup(-1786545630);
        callModeColumn.Name = StringLoader.Lookup(-1786559384);
        callModeColumn.Width = 80;
        contactColumn.HeaderText = StringLoader.Lookup(-1786545611);
        contactColumn.Name = StringLoader.Lookup(-1786559419);
        callTypeColumn.HeaderText = StringLoader.Lookup(-1786545660);
        callTypeColumn.Name = StringLoader.Lookup(-1786559397);
        callTypeColumn.Width = 80;
        presetSmsColumn.DropDownWidth = 400;
        presetSmsColumn.HeaderText = StringLoader.Lookup(-1786545641);
        presetSmsColumn.Name = StringLoader.Lookup(-1786559308);
        presetSmsColumn.Width = 400;
        shortPressHeaderLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        shortPressHeaderLabel.AutoSize = true;
        shortPressHeaderLabel.Font = new System.Drawing.Font(StringLoader.Lookup(-1786555794), 12f, System.Drawing.FontStyle.Bold);
        shortPressHeaderLabel.Location = new System.Drawing.Point(136, 145);
        shortPressHeaderLabel.Name = StringLoader.Lookup(-1786545638);
        shortPressHeaderLabel.Size = new System.Drawing.Size(42, 20);
        shortPressHeaderLabel.TabIndex = 2;
        shortPressHeaderLabel.Text = StringLoader.Lookup(-1786545558);
        longPressHeaderLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        longPressHeaderLabel.AutoSize = true;
        longPressHeaderLabel.Font = new System.Drawing.Font(StringLoader.Lookup(-1786555794), 12f, System.Drawing.FontStyle.Bold);
        longPressHeaderLabel.Location = new System.Drawing.Point(441, 145);
        longPressHeaderLabel.Name = StringLoader.Lookup(-1786545551);
        longPressHeaderLabel.Size = new System.Drawing.Size(42, 20);
        longPressHeaderLabel.TabIndex = 3;
        longPressHeaderLabel.Text = StringLoader.Lookup(-1786545600);
        f1Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
        f1Label.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan(f1Label, 2);
        f1Label.Location = new System.Drawing.Point(83, 172);
        f1Label.Name = StringLoader.Lookup(-1786545577);
        f1Label.Size = new System.Drawing.Size(47, 12);
        f1Label.TabIndex = 7;
        f1Label.Text = StringLoader.Lookup(-1786545498);
        f1ShortComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        f1ShortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        f1ShortComboBox.Location = new System.Drawing.Point(138, 168);
        f1ShortComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        f1ShortComboBox.Name = StringLoader.Lookup(-1786545495);
        f1ShortComboBox.Size = new System.Drawing.Size(297, 20);
        f1ShortComboBox.TabIndex = 89;
        f1ShortComboBox.SelectedIndexChanged += new System.EventHandler(f1ShortComboBox_SelectedIndexChanged);
        f1LongComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        f1LongComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        f1LongComboBox.Location = new System.Drawing.Point(443, 168);
        f1LongComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        f1LongComboBox.Name = StringLoader.Lookup(-1786545522);
        f1LongComboBox.Size = new System.Drawing.Size(297, 20);
        f1LongComboBox.TabIndex = 90;
        f1LongComboBox.SelectedIndexChanged += new System.EventHandler(f1LongComboBox_SelectedIndexChanged);
        f2Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
        f2Label.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan(f2Label, 2);
        f2Label.Location = new System.Drawing.Point(83, 198);
        f2Label.Name = StringLoader.Lookup(-1786545434);
        f2Label.Size = new System.Drawing.Size(47, 12);
        f2Label.TabIndex = 10;
        f2Label.Text = StringLoader.Lookup(-1786545431);
        f2LongComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        f2LongComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        f2LongComboBox.DropDownWidth = 170;
        f2LongComboBox.Location = new System.Drawing.Point(443, 194);
        f2LongComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        f2LongComboBox.Name = StringLoader.Lookup(-1786545416);
        f2LongComboBox.Size = new System.Drawing.Size(297, 20);
        f2LongComboBox.TabIndex = 91;
        f2LongComboBox.SelectedIndexChanged += new System.EventHandler(f2LongComboBox_SelectedIndexChanged);
        longPressNumericUpDown.Arithmetic = true;
        longPressNumericUpDown.Increment = new decimal(new int[4] { 500, 0, 0, 0 });
        longPressNumericUpDown.Location = new System.Drawing.Point(443, 48);
        longPressNumericUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        longPressNumericUpDown.Maximum = new decimal(new int[4] { 5000, 0, 0, 0 });
        longPressNumericUpDown.MaximumText = null;
        longPressNumericUpDown.Minimum = new decimal(new int[4] { 500, 0, 0, 0 });
        longPressNumericUpDown.MinimumText = string.Empty;
        longPressNumericUpDown.Name = StringLoader.Lookup(-1786545456);
        longPressNumericUpDown.Size = new System.Drawing.Size(121, 21);
        longPressNumericUpDown.TabIndex = 59;
        longPressNumericUpDown.Value = new decimal(new int[4] { 2000, 0, 0, 0 });
        longPressNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericUpDown_KeyPress);
        longPressLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        longPressLabel.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan(longPressLabel, 3);
        longPressLabel.Location = new System.Drawing.Point(298, 52);
        longPressLabel.Name = StringLoader.Lookup(-1786545358);
        longPressLabel.Size = new System.Drawing.Size(137, 12);
        longPressLabel.TabIndex = 0;
        longPressLabel.Text = StringLoader.Lookup(-1786545388);
        f4Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
        f4Label.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan(f4Label, 2);
        f4Label.Location = new System.Drawing.Point(83, 250);
        f4Label.Name = StringLoader.Lookup(-1786545303);
        f4Label.Size = new System.Drawing.Size(47, 12);
        f4Label.TabIndex = 13;
        f4Label.Text = StringLoader.Lookup(-1786545288);
        f2ShortComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        f2ShortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        f2ShortComboBox.Location = new System.Drawing.Point(138, 194);
        f2ShortComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        f2ShortComboBox.Name = StringLoader.Lookup(-1786545333);
        f2ShortComboBox.Size = new System.Drawing.Size(297, 20);
        f2ShortComboBox.TabIndex = 92;
        f2ShortComboBox.SelectedIndexChanged += new System.EventHandler(f2ShortComboBox_SelectedIndexChanged);
        f3ShortComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        f3ShortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        f3ShortComboBox.FormattingEnabled = true;
        f3ShortComboBox.Location = new System.Drawing.Point(138, 220);
        f3ShortComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        f3ShortComboBox.Name = StringLoader.Lookup(-1786545248);
        f3ShortComboBox.Size = new System.Drawing.Size(297, 20);
        f3ShortComboBox.TabIndex = 83;
        f3ShortComboBox.SelectedIndexChanged += new System.EventHandler(f3ShortComboBox_SelectedIndexChanged);
        f3LongComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        f3LongComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        f3LongComboBox.FormattingEnabled = true;
        f3LongComboBox.Location = new System.Drawing.Point(443, 220);
        f3LongComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        f3LongComboBox.Name = StringLoader.Lookup(-1786545223);
        f3LongComboBox.Size = new System.Drawing.Size(297, 20);
        f3LongComboBox.TabIndex = 84;
        f3LongComboBox.SelectedIndexChanged += new System.EventHandler(f3LongComboBox_SelectedIndexChanged);
        emergencyExitLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        emergencyExitLabel.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan(emergencyExitLabel, 3);
        emergencyExitLabel.Location = new System.Drawing.Point(250, 79);
        emergencyExitLabel.Name = StringLoader.Lookup(-1786545263);
        emergencyExitLabel.Size = new System.Drawing.Size(185, 12);
        emergencyExitLabel.TabIndex = 0;
        emergencyExitLabel.Text = StringLoader.Lookup(-1786545166);
        defaultInputLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        defaultInputLabel.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan(defaultInputLabel, 3);
        defaultInputLabel.Location = new System.Drawing.Point(358, 106);
        defaultInputLabel.Name = StringLoader.Lookup(-1786545185);
        defaultInputLabel.Size = new System.Drawing.Size(77, 12);
        defaultInputLabel.TabIndex = 0;
        defaultInputLabel.Text = StringLoader.Lookup(-1786546126);
        emergencyExitNumericUpDown.Arithmetic = true;
        emergencyExitNumericUpDown.Increment = new decimal(new int[4] { 500, 0, 0, 0 });
        emergencyExitNumericUpDown.Location = new System.Drawing.Point(443, 75);
        emergencyExitNumericUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        emergencyExitNumericUpDown.Maximum = new decimal(new int[4] { 5000, 0, 0, 0 });
        emergencyExitNumericUpDown.MaximumText = null;
        emergencyExitNumericUpDown.Minimum = new decimal(new int[4] { 500, 0, 0, 0 });
        emergencyExitNumericUpDown.MinimumText = string.Empty;
        emergencyExitNumericUpDown.Name = StringLoader.Lookup(-1786546175);
        emergencyExitNumericUpDown.Size = new System.Drawing.Size(121, 21);
        emergencyExitNumericUpDown.TabIndex = 59;
        emergencyExitNumericUpDown.Value = new decimal(new int[4] { 2000, 0, 0, 0 });
        emergencyExitNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericUpDown_KeyPress);
        defaultInputComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        defaultInputComboBox.Location = new System.Drawing.Point(443, 102);
        defaultInputComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        defaultInputComboBox.Name = StringLoader.Lookup(-1786546078);
        defaultInputComboBox.Size = new System.Drawing.Size(297, 20);
        defaultInputComboBox.TabIndex = 90;
        defaultInputComboBox.SelectedIndexChanged += new System.EventHandler(f1LongComboBox_SelectedIndexChanged);
        confirmKeyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        confirmKeyLabel.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan(confirmKeyLabel, 2);
        confirmKeyLabel.Location = new System.Drawing.Point(101, 302);
        confirmKeyLabel.Name = StringLoader.Lookup(-1786546055);
        confirmKeyLabel.Size = new System.Drawing.Size(29, 12);
        confirmKeyLabel.TabIndex = 16;
        confirmKeyLabel.Text = StringLoader.Lookup(-1786546083);
        confirmShortComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        confirmShortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        confirmShortComboBox.FormattingEnabled = true;
        confirmShortComboBox.Location = new System.Drawing.Point(138, 298);
        confirmShortComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        confirmShortComboBox.Name = StringLoader.Lookup(-1786546016);
        confirmShortComboBox.Size = new System.Drawing.Size(297, 20);
        confirmShortComboBox.TabIndex = 85;
        confirmShortComboBox.SelectedIndexChanged += new System.EventHandler(f5ShortComboBox_SelectedIndexChanged);
        confirmLongComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        confirmLongComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        confirmLongComboBox.Location = new System.Drawing.Point(443, 298);
        confirmLongComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        confirmLongComboBox.Name = StringLoader.Lookup(-1786546038);
        confirmLongComboBox.Size = new System.Drawing.Size(297, 20);
        confirmLongComboBox.TabIndex = 88;
        confirmLongComboBox.SelectedIndexChanged += new System.EventHandler(f5LongComboBox_SelectedIndexChanged);
        backwardLongComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        backwardLongComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        backwardLongComboBox.Location = new System.Drawing.Point(443, 324);
        backwardLongComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        backwardLongComboBox.Name = StringLoader.Lookup(-1786545929);
        backwardLongComboBox.Size = new System.Drawing.Size(297, 20);
        backwardLongComboBox.TabIndex = 88;
        backwardLongComboBox.SelectedIndexChanged += new System.EventHandler(f5LongComboBox_SelectedIndexChanged);
        dialLongComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        dialLongComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        dialLongComboBox.Location = new System.Drawing.Point(443, 350);
        dialLongComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        dialLongComboBox.Name = StringLoader.Lookup(-1786545967);
        dialLongComboBox.Size = new System.Drawing.Size(297, 20);
        dialLongComboBox.TabIndex = 88;
        dialLongComboBox.SelectedIndexChanged += new System.EventHandler(f5LongComboBox_SelectedIndexChanged);
        handoffLongComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        handoffLongComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        handoffLongComboBox.Location = new System.Drawing.Point(443, 376);
        handoffLongComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        handoffLongComboBox.Name = StringLoader.Lookup(-1786545871);
        handoffLongComboBox.Size = new System.Drawing.Size(297, 20);
        handoffLongComboBox.TabIndex = 88;
        handoffLongComboBox.SelectedIndexChanged += new System.EventHandler(f5LongComboBox_SelectedIndexChanged);
        backwardShortComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        backwardShortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        backwardShortComboBox.FormattingEnabled = true;
        backwardShortComboBox.Location = new System.Drawing.Point(138, 324);
        backwardShortComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        backwardShortComboBox.Name = StringLoader.Lookup(-1786545903);
        backwardShortComboBox.Size = new System.Drawing.Size(297, 20);
        backwardShortComboBox.TabIndex = 85;
        backwardShortComboBox.SelectedIndexChanged += new System.EventHandler(f5ShortComboBox_SelectedIndexChanged);
        dialShortComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        dialShortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        dialShortComboBox.FormattingEnabled = true;
        dialShortComboBox.Location = new System.Drawing.Point(138, 350);
        dialShortComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        dialShortComboBox.Name = StringLoader.Lookup(-1786545800);
        dialShortComboBox.Size = new System.Drawing.Size(297, 20);
        dialShortComboBox.TabIndex = 85;
        dialShortComboBox.SelectedIndexChanged += new System.EventHandler(f5ShortComboBox_SelectedIndexChanged);
        handoffShortComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
        handoffShortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        handoffShortComboBox.FormattingEnabled = true;
        handoffShortComboBox.Location = new System.Drawing.Point(138, 376);
        handoffShortComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        handoffShortComboBox.Name = StringLoader.Lookup(-1786545831);
        handoffShortComboBox.Size = new System.Drawing.Size(297, 20);
        handoffShortComboBox.TabIndex = 85;
        handoffShortComboBox.SelectedIndexChanged += new System.EventHandler(f5ShortComboBox_SelectedIndexChanged);
        backwardKeyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        backwardKeyLabel.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan(backwardKeyLabel, 2);
        backwardKeyLabel.Location = new System.Drawing.Point(101, 328);
        backwardKeyLabel.Name = StringLoader.Lookup(-1786545786);
        backwardKeyLabel.Size = new System.Drawing.Size(29, 12);
        backwardKeyLabel.TabIndex = 16;
        backwardKeyLabel.Text = StringLoader.Lookup(-1786545765);
        dialKeyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        dialKeyLabel.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan(dialKeyLabel, 2);
        dialKeyLabel.Location = new System.Drawing.Point(113, 354);
        dialKeyLabel.Name = StringLoader.Lookup(-1786545682);
        dialKeyLabel.Size = new System.Drawing.Size(17, 12);
        dialKeyLabel.TabIndex = 16;
        dialKeyLabel.Text = StringLoader.Lookup(-1786545671);
        handoffKeyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        handoffKeyLabel.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan(handoffKeyLabel, 2);
        handoffKeyLabel.Location = new System.Drawing.Point(113, 380);
        handoffKeyLabel.Name = StringLoader.Lookup(-1786545714);
        handoffKeyLabel.Size = new System.Drawing.Size(17, 12);
        handoffKeyLabel.TabIndex = 16;
        handoffKeyLabel.Text = StringLoader.Lookup(-1786545703);
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(tableLayoutPanel1);
        Name = StringLoader.Lookup(-1786544594);
        Size = new System.Drawing.Size(905, 772);
        Load += new System.EventHandler(OneTouchKeyPanel_Load);
        Validated += new System.EventHandler(OneTouchKeyPanel_Validated);
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)oneTouchGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)longPressNumericUpDown).EndInit();
        ((System.ComponentModel.ISupportInitialize)emergencyExitNumericUpDown).EndInit();
        ResumeLayout(false);
    }
}
