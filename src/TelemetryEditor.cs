/*
 * A WinForms user control that edits nine telemetry functions in a grid, one row per feature
 * number, and writes the grid back into the telemetry structure. On Load it sets the header texts,
 * creates nine rows and binds each row's combo cells to lists from ListBuilder, then LoadTelemetry
 * fills the cells from the elements. Choosing an action, either while loading or through the
 * combo's commit event, runs DisplayFunctionSelection, which resets dependent cells and locks or
 * unlocks them. When the control is validated, FormatTelemetry rebuilds every element from the
 * grid and hands the telemetry to the parent DeviceTreeForm's Context. The digital call and quick
 * text lists, and the save, read ParentForm as a DeviceTreeForm, so the control is expected to sit
 * on such a form before it loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DM037_V2.Model;

/// <summary>
/// The telemetry editor.
/// </summary>
public sealed class TelemetryEditor : UserControl
{
    #region Private fields
    /// <summary>
    /// Number of grid rows and telemetry functions. Load sets RowCount to it, and
    /// DisplayFunctionName has a case for each index from 0 to 8. FormatTelemetry writes
    /// Telemetrys[0] through Telemetrys[8], so the telemetry array needs at least this many
    /// entries.
    /// </summary>
    private const int functionCount = 9;

    /// <summary>
    /// Container released by Dispose; InitializeComponent does not assign it, so Dispose only
    /// reaches base.Dispose unless it is set.
    /// </summary>
    private IContainer components = null;
    private DataGridView telemetryGridView;
    private DataGridViewTextBoxColumn functionColumn;
    /// <summary>
    /// Added second in InitializeComponent, so it sits at column index 1, which the editing
    /// handlers test by index rather than by name.
    /// </summary>
    private DataGridViewComboBoxColumn actionColumn;
    private DataGridViewTextBoxColumn descriptionColumn;
    private DataGridViewComboBoxColumn pulseTimeColumn;
    private DataGridViewComboBoxColumn digitalCallColumn;
    private DataGridViewComboBoxColumn targetVectorColumn;
    private DataGridViewComboBoxColumn quickTextColumn;

    /// <summary>
    /// Converts descriptions between the element's encoded form and display strings:
    /// DecodeUnicodeString when showing, EncodeUnicodeFixed when saving.
    /// </summary>
    private CodeplugManager codeplugManager = new CodeplugManager();
    /// <summary>
    /// Supplies the data source for each combo cell; a new list is requested for every row and
    /// column.
    /// </summary>
    private ListBuilder listBuilder = new ListBuilder();
    /// <summary>
    /// Working telemetry that the constructor and LoadTelemetry set; FormatTelemetry replaces its
    /// Telemetrys entries and passes it to SaveTelemeteryData.
    /// </summary>
    private DBT_TELEMETRY telemetry = default(DBT_TELEMETRY);
    #endregion

    #region Column and member names
    /// <summary>
    /// The names of the telemetry grid columns.
    /// </summary>
    private static class ColumnID
    {
        /// <summary>
        /// Each name becomes a column's Name in InitializeComponent and is then used to find cells
        /// by name in every row, so the names must be distinct.
        /// </summary>
        public static readonly string FUNCTION = StringLoader.Lookup(-1786527299);
        public static readonly string TELEMETRY_ACTION = StringLoader.Lookup(-1786527506);
        public static readonly string DESCRIPTION = StringLoader.Lookup(-1786527491);
        public static readonly string PULSE_TIME = StringLoader.Lookup(-1786527534);
        public static readonly string DIGITAL_CALL = StringLoader.Lookup(-1786527444);
        public static readonly string TARGET_VECTOR = StringLoader.Lookup(-1786527484);
        public static readonly string QUICK_TEXT = StringLoader.Lookup(-1786527458);
    }

    /// <summary>
    /// The display and value member names of the combo box items.
    /// </summary>
    private static class UIID
    {
        /// <summary>
        /// Used as DisplayMember and ValueMember on every combo cell, so the items that ListBuilder
        /// returns must expose members with these names. Display writes numbers in string form such
        /// as "3" into the cells, so an item's value member has to equal that string for the cell
        /// to show it.
        /// </summary>
        public static readonly string TEXT = StringLoader.Lookup(-1786555408);
        public static readonly string VALUE = StringLoader.Lookup(-1786555414);
    }
    #endregion

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="TelemetryEditor"/>
    /// class using the specified telemetry.
    /// </summary>
    /// <param name="telemetry">The configuration's telemetry data.</param>
    public TelemetryEditor(DBT_TELEMETRY telemetry)
    {
        // Only stored here; the grid is filled later, in the Load handler, after the columns
        // exist.
        this.telemetry = telemetry;

        // Creates the columns and hooks up Load, Validated and EditingControlShowing.
        this.InitializeComponent();
    }
    #endregion

    #region Event handling
    /// <summary>
    /// The order matters: rows must exist before their cells are reached, and the combo data
    /// sources are bound before LoadTelemetry writes values that have to match their items.
    /// </summary>
    private void TelemetryEditor_Load(object sender, EventArgs e)
    {
        // Replaces the placeholder headers from InitializeComponent with entries from
        // CodeplugManager.DisplayTexts.
        this.DisplayHeaderText();

        // AllowUserToAddRows is false, so this gives exactly nine rows with no blank new-row line,
        // and FormatTelemetry's loop over Rows.Count sees nine rows.
        this.telemetryGridView.RowCount = TelemetryEditor.functionCount;

        for (int i = 0; i < TelemetryEditor.functionCount; i++)
        {
            // Each row gets a fixed function label, then its combo lists; the action list depends
            // on the row, the other lists do not.
            this.DisplayFunctionName(i);
            this.DisplayTelemetryActionColumn(i);
            this.DisplayPulseTimeColumn(i);
            this.DisplayDigitalCallColumn(i);
            this.DisplayTargetVectorColumn(i);
            this.DisplayQuickTextColumn(i);
        }

        // Display the telemetry
        this.LoadTelemetry(this.telemetry);
    }

    /// <summary>
    /// Displays the specified telemetry.
    /// </summary>
    /// <param name="telemetry">The telemetry to display.</param>
    public void LoadTelemetry(DBT_TELEMETRY telemetry)
    {
        // Public, so it can redisplay new telemetry after loading. Rows whose feature has no
        // element keep the values they already show.
        this.telemetry = telemetry;
        // Elements are placed by their feature number, not by their position; if two elements
        // share a feature, the later one overwrites the earlier.
        foreach (DBT_TELEMETRY_ELEMENT element in this.telemetry.Telemetrys)
        {
            this.Display(element);
        }
    }

    /// <summary>
    /// Displays the specified row of telemetry element data.
    /// </summary>
    /// <param name="element">The element whose row to display.</param>
    private void Display(DBT_TELEMETRY_ELEMENT element)
    {
        // Feature 1 maps to row 0 and feature 9 to row 8. A feature of 0 gives row -1, and a
        // feature above 9 gives a row past the end; in both cases the Rows indexer throws.
        int row = element.ucFeature - 1;
        DataGridViewComboBoxCell telemetryActionCell =
            this.telemetryGridView.Rows[row].Cells[ColumnID.TELEMETRY_ACTION] as DataGridViewComboBoxCell;

        // Telemetry Action
        telemetryActionCell.Value = element.ucAction.ToString();
        // Runs before the other cells are set, so the reset values it writes are then overwritten
        // by the stored values below. The ReadOnly flags it chooses stay in place.
        this.DisplayFunctionSelection(element.ucAction.ToString(), row);

        // Function description
        this.telemetryGridView.Rows[row].Cells[ColumnID.DESCRIPTION].Value =
            this.codeplugManager.DecodeUnicodeString(element.strDescription);

        // Pulse time
        DataGridViewComboBoxCell pulseTimeCell =
            this.telemetryGridView.Rows[row].Cells[ColumnID.PULSE_TIME] as DataGridViewComboBoxCell;
        // Numeric fields are written as strings to match the string value members of the bound
        // lists.
        pulseTimeCell.Value = element.usPulseTime.ToString();

        // Digital Call
        DataGridViewComboBoxCell digitalCallCell =
            this.telemetryGridView.Rows[row].Cells[ColumnID.DIGITAL_CALL] as DataGridViewComboBoxCell;
        digitalCallCell.Value = element.usDigitalCall.ToString();

        // Target vector
        DataGridViewComboBoxCell targetVectorCell =
            this.telemetryGridView.Rows[row].Cells[ColumnID.TARGET_VECTOR] as DataGridViewComboBoxCell;
        targetVectorCell.Value = element.ucTargetVio.ToString();

        // Quick text
        DataGridViewComboBoxCell quickTextCell =
            this.telemetryGridView.Rows[row].Cells[ColumnID.QUICK_TEXT] as DataGridViewComboBoxCell;
        quickTextCell.Value = element.ucQuickText.ToString();
    }

    /// <summary>
    /// Displays the headers of the telemetry grid view.
    /// </summary>
    private void DisplayHeaderText()
    {
        // Each header comes from a lookup key through DisplayTexts, the same source
        // DisplayFunctionName uses for the row labels.
        this.functionColumn.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527384)];
        this.actionColumn.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527361)];
        this.descriptionColumn.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527422)];
        this.pulseTimeColumn.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527415)];
        this.digitalCallColumn.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527396)];
        this.targetVectorColumn.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527325)];
        this.quickTextColumn.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527306)];
    }

    /// <summary>
    /// Saves the grid values whenever the control is validated.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Unused event information.</param>
    private void TelemetryEditor_Validated(object sender, EventArgs e)
    {
        // Every validation rebuilds all nine elements and saves, even when nothing was edited.
        this.FormatTelemetry();
    }

    /// <summary>
    /// Stores all of the cells in the grid in the telemetry and saves it.
    /// </summary>
    private void FormatTelemetry()
    {
        // Reused across the last three columns of each row; the first two combo cells get their
        // own locals.
        DataGridViewComboBoxCell cell;

        // Row i becomes Telemetrys[i] with feature i + 1, so after a save the array is in feature
        // order, whatever order it was loaded in.
        for (int i = 0; i < this.telemetryGridView.Rows.Count; i++)
        {
            // A fresh element per row, so any field not set below keeps its default value.
            DBT_TELEMETRY_ELEMENT element = new DBT_TELEMETRY_ELEMENT();

            // Update the feature
            element.ucFeature = (byte)(i + 1);

            // Update the telemetry action
            DataGridViewComboBoxCell telemetryActionCell =
                this.telemetryGridView.Rows[i].Cells[ColumnID.TELEMETRY_ACTION] as DataGridViewComboBoxCell;
            // The cell holds the value-member string. Parsing to int and then casting to byte
            // truncates: "255" gives 255, but "256" would become 0. A null cell value throws at
            // ToString.
            element.ucAction = (byte)int.Parse(telemetryActionCell.Value.ToString());

            // Update the element description
            element.strDescription = this.codeplugManager.EncodeUnicodeFixed(
                this.telemetryGridView.Rows[i].Cells[ColumnID.DESCRIPTION].Value.ToString(),
                34);

            // Update the pulse time
            DataGridViewComboBoxCell pulseTimecell =
                this.telemetryGridView.Rows[i].Cells[ColumnID.PULSE_TIME] as DataGridViewComboBoxCell;
            // ushort.Parse rejects anything outside 0 to 65535 rather than wrapping, so the reset
            // value 65535 still parses.
            element.usPulseTime = ushort.Parse(pulseTimecell.Value.ToString());

            // Update the digital call
            cell = this.telemetryGridView.Rows[i].Cells[ColumnID.DIGITAL_CALL] as DataGridViewComboBoxCell;
            // The digital call value goes through the same ushort parse, so it follows the same
            // range rule.
            element.usDigitalCall = ushort.Parse(cell.Value.ToString());

            // Update the target vector
            cell = this.telemetryGridView.Rows[i].Cells[ColumnID.TARGET_VECTOR] as DataGridViewComboBoxCell;
            // Parsed the same way as the action: int first, then truncated to byte.
            element.ucTargetVio = (byte)int.Parse(cell.Value.ToString());

            // Update the quick text
            cell = this.telemetryGridView.Rows[i].Cells[ColumnID.QUICK_TEXT] as DataGridViewComboBoxCell;
            element.ucQuickText = (byte)int.Parse(cell.Value.ToString());

            // Update the reserve
            element.ucReserve = new byte[2];

            // Save the element
            this.telemetry.Telemetrys[i] = element;
        }

        // Save the telemetry
        (this.ParentForm as DeviceTreeForm).Context.SaveTelemeteryData(this.telemetry);
    }

    /// <summary>
    /// Displays the function name in the specified row.
    /// </summary>
    /// <param name="row">The row to display.</param>
    private void DisplayFunctionName(int row)
    {
        // Each of rows 0 to 8 gets its own fixed label; a row outside that range is left
        // unchanged.
        switch (row)
        {
            case 0:
                this.telemetryGridView.Rows[row].Cells[ColumnID.FUNCTION].Value = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527351)];
                break;

            case 1:
                this.telemetryGridView.Rows[row].Cells[ColumnID.FUNCTION].Value = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527332)];
                break;

            case 2:
                this.telemetryGridView.Rows[row].Cells[ColumnID.FUNCTION].Value = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527261)];
                break;

            case 3:
                this.telemetryGridView.Rows[row].Cells[ColumnID.FUNCTION].Value = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527242)];
                break;

            case 4:
                this.telemetryGridView.Rows[row].Cells[ColumnID.FUNCTION].Value = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527235)];
                break;

            case 5:
                this.telemetryGridView.Rows[row].Cells[ColumnID.FUNCTION].Value = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527296)];
                break;

            case 6:
                this.telemetryGridView.Rows[row].Cells[ColumnID.FUNCTION].Value = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527273)];
                break;

            case 7:
                this.telemetryGridView.Rows[row].Cells[ColumnID.FUNCTION].Value = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527270)];
                break;

            case 8:
                this.telemetryGridView.Rows[row].Cells[ColumnID.FUNCTION].Value = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786526175)];
                break;
        }
    }

    /// <summary>
    /// Displays the telemetry action column to the specified row.
    /// </summary>
    /// <param name="row">The row of the cell to prepare.</param>
    private void DisplayTelemetryActionColumn(int row)
    {
        // The list is requested with the feature number, row + 1, so each row can offer a
        // different set of actions. The members are set before DataSource so the binding uses
        // them.
        DataGridViewComboBoxCell cell = this.telemetryGridView.Rows[row].Cells[ColumnID.TELEMETRY_ACTION] as DataGridViewComboBoxCell;
        cell.DisplayMember = UIID.TEXT;
        cell.ValueMember = UIID.VALUE;
        // DisplayFunctionSelection compares this list's value strings with its action strings, so
        // the two must use the same form.
        cell.DataSource = this.listBuilder.GetFolderItems((byte)(row + 1));
    }

    /// <summary>
    /// Displays the pulse time column to the specified row.
    /// </summary>
    /// <param name="row">The row of the cell to prepare.</param>
    private void DisplayPulseTimeColumn(int row)
    {
        DataGridViewComboBoxCell cell = this.telemetryGridView.Rows[row].Cells[ColumnID.PULSE_TIME] as DataGridViewComboBoxCell;
        cell.DisplayMember = UIID.TEXT;
        cell.ValueMember = UIID.VALUE;
        // Every row gets an identical numeric option list, built separately for each cell.
        cell.DataSource = this.listBuilder.GetNumericOptions();
    }

    /// <summary>
    /// Displays the digital call column to the specified row.
    /// </summary>
    /// <param name="row">The row of the cell to prepare.</param>
    private void DisplayDigitalCallColumn(int row)
    {
        DataGridViewComboBoxCell cell = this.telemetryGridView.Rows[row].Cells[ColumnID.DIGITAL_CALL] as DataGridViewComboBoxCell;
        cell.DisplayMember = UIID.TEXT;
        cell.ValueMember = UIID.VALUE;
        // Reads the parent form's Context, so ParentForm has to be a DeviceTreeForm by the time
        // Load runs.
        cell.DataSource = this.listBuilder.GetContactItems((this.ParentForm as DeviceTreeForm).Context);
    }

    /// <summary>
    /// Displays the target vector column to the specified row.
    /// </summary>
    /// <param name="row">The row of the cell to prepare.</param>
    private void DisplayTargetVectorColumn(int row)
    {
        DataGridViewComboBoxCell cell = this.telemetryGridView.Rows[row].Cells[ColumnID.TARGET_VECTOR] as DataGridViewComboBoxCell;
        cell.DisplayMember = UIID.TEXT;
        cell.ValueMember = UIID.VALUE;
        // Target vector cells share the default item list; DisplayFunctionSelection writes "255"
        // into them, so that value needs a matching item.
        cell.DataSource = this.listBuilder.GetDefaultItems();
    }

    /// <summary>
    /// Displays the quick text column to the specified row.
    /// </summary>
    /// <param name="row">The row of the cell to prepare.</param>
    private void DisplayQuickTextColumn(int row)
    {
        DataGridViewComboBoxCell cell = this.telemetryGridView.Rows[row].Cells[ColumnID.QUICK_TEXT] as DataGridViewComboBoxCell;
        cell.DisplayMember = UIID.TEXT;
        cell.ValueMember = UIID.VALUE;
        // The quick text list also comes from the parent form's Context.
        cell.DataSource = this.listBuilder.GetSmsItems((this.ParentForm as DeviceTreeForm).Context);
    }

    /// <summary>
    /// Attach a "SelectionChangeCommited event handler to the Telemetry Action column, which fires whenever a new telemetry action has been selected.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Unused event information.</param>
    private void telemetryGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        // EditingControlShowing fires each time a cell enters edit mode. The grid reuses one
        // editing combo box across cells, so the handler is removed before it is added to keep it
        // from being attached more than once.
        DataGridView gridView = sender as DataGridView;
        if (gridView != null)
        {
            // The new event handler should only fire when the "Telemetry Action" combo box is in an editing state and when a different option has been selected.
            if ((gridView.CurrentCell.ColumnIndex == 1) && (e.Control is DataGridViewComboBoxEditingControl))
            {
                // Get a pointer to the combo box.
                ComboBox combo = e.Control as ComboBox;
                if (combo != null)
                {
                    // Remove an existing event, and then add the event.
                    combo.SelectionChangeCommitted -= new EventHandler(this.telemetryActionCombo_SelectionChangeCommitted);
                    // The subscription stays on the reused combo box even when other combo columns
                    // are edited, which is why the commit handler checks the column again.
                    combo.SelectionChangeCommitted += new EventHandler(this.telemetryActionCombo_SelectionChangeCommitted);
                }
            }
        }
    }

    /// <summary>
    /// Fires as soon as the user commits a choice in the drop-down, before the cell value is
    /// committed, so the dependent cells update at once.
    /// </summary>
    private void telemetryActionCombo_SelectionChangeCommitted(object sender, EventArgs e)
    {
        // Guards against the reused editing combo box firing while another combo column is being
        // edited.
        if (this.telemetryGridView.CurrentCell.ColumnIndex == 1)
        {
            DataGridViewComboBoxEditingControl dataGridViewComboBoxEditingControl = sender as DataGridViewComboBoxEditingControl;
            if (dataGridViewComboBoxEditingControl != null)
            {
                // The row comes from the editing control rather than from CurrentCell, so it
                // matches the row being edited.
                int row = dataGridViewComboBoxEditingControl.EditingControlRowIndex;
                ComboBox cb = sender as ComboBox;

                if (cb != null)
                {
                    // With no selection there is nothing to apply, so the row's dependent cells
                    // are left as they are.
                    if (cb.SelectedValue != null)
                    {
                        string telemetryActionSelectValue = cb.SelectedValue.ToString();
                        this.DisplayFunctionSelection(telemetryActionSelectValue, row);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Maps an action value string to reset values and editability for the row's pulse time,
    /// digital call, target vector and quick text cells. Action strings that match no named case
    /// fall to the last branch.
    /// </summary>
    private void DisplayFunctionSelection(string telemetryActionSelectValue, int row)
    {
        // Not-used action code, compared as the string "255".
        const int NOT_USED = 255;
        // Reset values, written as strings: 65535 fits the ushort digital call field, and 255 fits
        // the byte fields, so FormatTelemetry parses them back without wrapping.
        const int DIGITAL_CALL = 65535;
        const int TARGET_VECTOR = 255;
        const int QUICK_TEXT = 255;

        // Compared as strings with the action cell's value, so the value members of the action
        // list must equal these exactly.
        string pulseTimeNone = StringLoader.Lookup(-1786526156);
        string pulseTimeAction = StringLoader.Lookup(-1786569654);
        string lockedAction = StringLoader.Lookup(-1786573253);
        string otherLockedAction = StringLoader.Lookup(-1786573309);
        string callAction = StringLoader.Lookup(-1786573070);
        string callOnlyAction = StringLoader.Lookup(-1786558484);
        string otherCallOnlyAction = StringLoader.Lookup(-1786558476);
        string quickTextAction = StringLoader.Lookup(-1786569662);

        // Not used: every dependent cell is reset and locked. Only this branch sets a back colour;
        // the other branches leave Style.BackColor as it is.
        if (telemetryActionSelectValue == NOT_USED.ToString())
        {
            this.telemetryGridView.Rows[row].Cells[ColumnID.PULSE_TIME].Value = pulseTimeNone;
            this.telemetryGridView.Rows[row].Cells[ColumnID.PULSE_TIME].ReadOnly = true;
            this.telemetryGridView.Rows[row].Cells[ColumnID.DIGITAL_CALL].Value = DIGITAL_CALL.ToString();
            this.telemetryGridView.Rows[row].Cells[ColumnID.DIGITAL_CALL].ReadOnly = true;
            this.telemetryGridView.Rows[row].Cells[ColumnID.TARGET_VECTOR].Value = TARGET_VECTOR.ToString();
            this.telemetryGridView.Rows[row].Cells[ColumnID.TARGET_VECTOR].ReadOnly = true;
            this.telemetryGridView.Rows[row].Cells[ColumnID.TARGET_VECTOR].Style.BackColor = Color.Gray;
            this.telemetryGridView.Rows[row].Cells[ColumnID.QUICK_TEXT].Value = QUICK_TEXT.ToString();
            this.telemetryGridView.Rows[row].Cells[ColumnID.QUICK_TEXT].ReadOnly = true;
            this.telemetryGridView.Rows[row].Cells[ColumnID.QUICK_TEXT].Style.BackColor = Color.Gray;
        }
        else if (telemetryActionSelectValue == pulseTimeAction ||
            telemetryActionSelectValue == lockedAction ||
            telemetryActionSelectValue == otherLockedAction)
        {
            // The pulse-time action unlocks pulse time and keeps its current value; the two locked
            // actions reset it to none and lock it.
            if (telemetryActionSelectValue == pulseTimeAction)
            {
                this.telemetryGridView.Rows[row].Cells[ColumnID.PULSE_TIME].ReadOnly = false;
            }
            else
            {
                this.telemetryGridView.Rows[row].Cells[ColumnID.PULSE_TIME].Value = pulseTimeNone;
                this.telemetryGridView.Rows[row].Cells[ColumnID.PULSE_TIME].ReadOnly = true;
            }

            // For all three of these actions the call-related cells are reset and locked.
            this.telemetryGridView.Rows[row].Cells[ColumnID.DIGITAL_CALL].Value = DIGITAL_CALL.ToString();
            this.telemetryGridView.Rows[row].Cells[ColumnID.DIGITAL_CALL].ReadOnly = true;
            this.telemetryGridView.Rows[row].Cells[ColumnID.TARGET_VECTOR].Value = TARGET_VECTOR.ToString();
            this.telemetryGridView.Rows[row].Cells[ColumnID.TARGET_VECTOR].ReadOnly = true;
            this.telemetryGridView.Rows[row].Cells[ColumnID.QUICK_TEXT].Value = QUICK_TEXT.ToString();
            this.telemetryGridView.Rows[row].Cells[ColumnID.QUICK_TEXT].ReadOnly = true;
        }
        else if (telemetryActionSelectValue == callAction)
        {
            // The call action resets the call cells to their defaults but leaves them editable,
            // while pulse time is locked.
            this.telemetryGridView.Rows[row].Cells[ColumnID.PULSE_TIME].Value = pulseTimeNone;
            this.telemetryGridView.Rows[row].Cells[ColumnID.PULSE_TIME].ReadOnly = true;
            this.telemetryGridView.Rows[row].Cells[ColumnID.DIGITAL_CALL].Value = DIGITAL_CALL.ToString();
            this.telemetryGridView.Rows[row].Cells[ColumnID.DIGITAL_CALL].ReadOnly = false;
            this.telemetryGridView.Rows[row].Cells[ColumnID.TARGET_VECTOR].Value = TARGET_VECTOR.ToString();
            this.telemetryGridView.Rows[row].Cells[ColumnID.TARGET_VECTOR].ReadOnly = false;
            this.telemetryGridView.Rows[row].Cells[ColumnID.QUICK_TEXT].Value = QUICK_TEXT.ToString();
            this.telemetryGridView.Rows[row].Cells[ColumnID.QUICK_TEXT].ReadOnly = false;
        }
        else
        {
            // Covers every other action: pulse time is locked, and digital call is reset but left
            // editable.
            this.telemetryGridView.Rows[row].Cells[ColumnID.PULSE_TIME].Value = pulseTimeNone;
            this.telemetryGridView.Rows[row].Cells[ColumnID.PULSE_TIME].ReadOnly = true;
            this.telemetryGridView.Rows[row].Cells[ColumnID.DIGITAL_CALL].Value = DIGITAL_CALL.ToString();
            this.telemetryGridView.Rows[row].Cells[ColumnID.DIGITAL_CALL].ReadOnly = false;

            // Both call-only actions and the quick text action lock the target vector at its reset
            // value.
            if (telemetryActionSelectValue == callOnlyAction ||
                telemetryActionSelectValue == otherCallOnlyAction ||
                telemetryActionSelectValue == quickTextAction)
            {
                this.telemetryGridView.Rows[row].Cells[ColumnID.TARGET_VECTOR].Value = TARGET_VECTOR.ToString();
                this.telemetryGridView.Rows[row].Cells[ColumnID.TARGET_VECTOR].ReadOnly = true;
            }
            else
            {
                // Any other action unlocks the target vector and keeps whatever value it holds.
                this.telemetryGridView.Rows[row].Cells[ColumnID.TARGET_VECTOR].ReadOnly = false;
            }

            if (telemetryActionSelectValue == quickTextAction)
            {
                // The quick text action unlocks its cell without resetting it; every other action
                // in this branch resets it and locks it.
                this.telemetryGridView.Rows[row].Cells[ColumnID.QUICK_TEXT].ReadOnly = false;
            }
            else
            {
                this.telemetryGridView.Rows[row].Cells[ColumnID.QUICK_TEXT].Value = QUICK_TEXT.ToString();
                this.telemetryGridView.Rows[row].Cells[ColumnID.QUICK_TEXT].ReadOnly = true;
            }
        }
    }
    #endregion

    #region Component
    /// <summary>
    /// Releases the resources used by the control.
    /// </summary>
    /// <param name="disposing">Whether managed resources are released.</param>
    protected override void Dispose(bool disposing)
    {
        // The check skips components while it is null; the base class releases the grid and its
        // columns.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the grid and its seven columns, in the order that puts the action column at index 1.
    /// Each column's Name is set from ColumnID so cells can be found by name. Adding and deleting
    /// rows is turned off, and the description column limits typing to 16 characters. Load,
    /// Validated and EditingControlShowing are hooked up here. The header texts set here are
    /// placeholders that DisplayHeaderText replaces on Load.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle centeredCellStyle = new DataGridViewCellStyle();
        this.telemetryGridView = new DataGridView();
        this.functionColumn = new DataGridViewTextBoxColumn();
        this.actionColumn = new DataGridViewComboBoxColumn();
        this.descriptionColumn = new DataGridViewTextBoxColumn();
        this.pulseTimeColumn = new DataGridViewComboBoxColumn();
        this.digitalCallColumn = new DataGridViewComboBoxColumn();
        this.targetVectorColumn = new DataGridViewComboBoxColumn();
        this.quickTextColumn = new DataGridViewComboBoxColumn();
        ((ISupportInitialize)this.telemetryGridView).BeginInit();
        this.SuspendLayout();
        //
        // telemetryGridView
        //
        this.telemetryGridView.AllowUserToAddRows = false;
        this.telemetryGridView.AllowUserToDeleteRows = false;
        this.telemetryGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.telemetryGridView.Columns.AddRange(new DataGridViewColumn[]
        {
            this.functionColumn,
            this.actionColumn,
            this.descriptionColumn,
            this.pulseTimeColumn,
            this.digitalCallColumn,
            this.targetVectorColumn,
            this.quickTextColumn
        });
        this.telemetryGridView.Dock = DockStyle.Fill;
        this.telemetryGridView.Location = new Point(0, 0);
        this.telemetryGridView.MultiSelect = false;
        this.telemetryGridView.Name = StringLoader.Lookup(-1786526150);
        this.telemetryGridView.RowTemplate.Height = 25;
        this.telemetryGridView.Size = new Size(953, 441);
        this.telemetryGridView.TabIndex = 0;
        this.telemetryGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.telemetryGridView_EditingControlShowing);
        //
        // functionColumn
        //
        this.functionColumn.HeaderText = StringLoader.Lookup(-1786526186);
        this.functionColumn.Name = ColumnID.FUNCTION;
        //
        // actionColumn
        //
        this.actionColumn.HeaderText = StringLoader.Lookup(-1786526179);
        this.actionColumn.Name = ColumnID.TELEMETRY_ACTION;
        this.actionColumn.Resizable = DataGridViewTriState.True;
        this.actionColumn.SortMode = DataGridViewColumnSortMode.Automatic;
        //
        // descriptionColumn
        //
        this.descriptionColumn.HeaderText = StringLoader.Lookup(-1786526112);
        this.descriptionColumn.MaxInputLength = 16;
        this.descriptionColumn.Name = ColumnID.DESCRIPTION;
        this.descriptionColumn.Width = 200;
        //
        // pulseTimeColumn
        //
        centeredCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        this.pulseTimeColumn.DefaultCellStyle = centeredCellStyle;
        this.pulseTimeColumn.HeaderText = StringLoader.Lookup(-1786526089);
        this.pulseTimeColumn.Name = ColumnID.PULSE_TIME;
        this.pulseTimeColumn.Resizable = DataGridViewTriState.True;
        this.pulseTimeColumn.SortMode = DataGridViewColumnSortMode.Automatic;
        //
        // digitalCallColumn
        //
        this.digitalCallColumn.HeaderText = StringLoader.Lookup(-1786526142);
        this.digitalCallColumn.Name = ColumnID.DIGITAL_CALL;
        //
        // targetVectorColumn
        //
        this.targetVectorColumn.HeaderText = StringLoader.Lookup(-1786526123);
        this.targetVectorColumn.Name = ColumnID.TARGET_VECTOR;
        //
        // quickTextColumn
        //
        this.quickTextColumn.HeaderText = StringLoader.Lookup(-1786526046);
        this.quickTextColumn.Name = ColumnID.QUICK_TEXT;
        this.quickTextColumn.Width = 200;
        //
        // TelemetryEditor
        //
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.telemetryGridView);
        this.Name = StringLoader.Lookup(-1786526027);
        this.Size = new Size(953, 441);
        this.Load += new EventHandler(this.TelemetryEditor_Load);
        this.Validated += new EventHandler(this.TelemetryEditor_Validated);
        ((ISupportInitialize)this.telemetryGridView).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
}
