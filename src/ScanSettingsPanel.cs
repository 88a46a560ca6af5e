/*
 * Edits one scan record: its channel slots, two priority channels, transmit channel, acknowledge
 * flag, cycle time and name are shown in list boxes, combo boxes and inputs, then written back to
 * the record when the panel is validated. On Load the panel applies display texts, then SetScan
 * rebuilds every list through RefreshLists, and only then does ShowScan select the stored values.
 * Add and Remove change the record's slot array, using 65535 as the empty-slot key, and call
 * RefreshLists again. The two priority combo boxes rebuild each other's lists, and two flags stop
 * their change handlers from setting each other off. Three key strings keep the selections across
 * rebinds.
 */
using System;
using DM037_V2.Model;
using BFDX_Common;
using System.Collections.Generic;

public sealed class ScanSettingsPanel : System.Windows.Forms.UserControl
{
    /// <summary>
    /// True while the first-priority handler runs. Both priority handlers return at once while it
    /// is set, so rebinding one list from inside the other handler doesn't start a loop.
    /// </summary>
    private bool isFirstPriorityChanging;
    /// <summary>
    /// True while the second-priority handler runs. Only the first-priority handler checks it, so
    /// rebinding the first list from the second handler doesn't rebuild the second list again.
    /// </summary>
    private bool isSecondPriorityChanging;
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Only the record is stored here. The lists are filled later in Load, because RefreshLists
    /// reads ParentForm, which is set only once the panel sits on a form.
    /// </summary>
    public ScanSettingsPanel(DBT_SCAN scan)
    {
        this.scan = scan;
        this.InitializeComponent();
    }
    /// <summary>
    /// The order matters: ShowScan selects values by key, so the lists must already be bound by
    /// SetScan or every selection falls back to row 0.
    /// </summary>
    private void ScanSettingsPanel_Load(object sender, EventArgs e)
    {
        this.ApplyTexts();
        this.SetScan(this.scan);
        this.ShowScan(this.scan);
        this.HideUnusedControls();
    }
    /// <summary>
    /// The data-transfer and hold-time inputs are still built and laid out but never shown.
    /// SaveScan reads neither of them, so the stored hold time comes from the scan-cycle box.
    /// </summary>
    private void HideUnusedControls()
    {
        this.dataTransNumericUpDown.Visible = false;
        this.dataTransLabel.Visible = false;
        this.holdTimeNumericUpDown.Visible = false;
        this.holdTimeLabel.Visible = false;
    }
    /// <summary>
    /// Each label, button and check box gets its text from CodeplugManager.DisplayTexts, using the
    /// key that StringLoader.Lookup returns.
    /// </summary>
    private void ApplyTexts()
    {
        this.titleLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786524243)];
        this.scanNameLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786524240)];
        this.channelListLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786524281)];
        this.scanChannelLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786524278)];
        this.addButton.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786524271)];
        this.removeButton.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786524188)];
        this.waitAckCheckBox.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523273)];
        this.firstPriorityLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786524181)];
        this.secondPriorityLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786524162)];
        this.txChannelLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786524219)];
        this.scanCycleLabel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786524216)];
        return;
    }
    /// <summary>
    /// Passing a null item with added false means the left list gets no explicit selection. The
    /// member list selects row 0, or row -1 (no selection) when it is empty.
    /// </summary>
    public void SetScan(DBT_SCAN scan)
    {
        this.scan = scan;
        this.RefreshLists(null, 0, false);
        return;
    }
    /// <summary>
    /// Rebuilds all five lists from the record and the context's channels, then restores the
    /// selections. item and index name the channel that just moved, and added gives its direction.
    /// After an add, the left list keeps row index and the right list selects item. After a remove,
    /// the left list selects item and the right list keeps row index.
    /// </summary>
    public void RefreshLists(ListItem item, int index, bool added)
    {
        this.channelListBox.DisplayMember = "Value";
        this.channelListBox.ValueMember = "Key";
        // The channel list is reloaded from the parent form's context on every refresh. The
        // priority handlers then reuse it.
        this.channels = this.codeplugManager.GetIpChannels(((DeviceTreeForm)this.ParentForm).Context, false);
        this.channelListBox.DataSource = this.scanManager.BuildUnusedChannelItems(this.scan, this.channels);
        if (!added)
        {
            if (null != item)
            {
                this.channelListBox.SelectedValue = item.Key;
            }
        }

        if (added)
        {
            // The row is clamped to the new end of the list. With 3 items left and index 3 the
            // selection moves to row 2; with 10 items it stays on row 3; with no items it becomes
            // -1.
            if (this.channelListBox.Items.Count <= index + 1)
            {
                this.channelListBox.SelectedIndex = this.channelListBox.Items.Count - 1;
            }
            else
            {
                this.channelListBox.SelectedIndex = index;
            }
        }

        this.scanChannelListBox.DisplayMember = "Value";
        this.scanChannelListBox.ValueMember = "Key";
        this.scanChannelListBox.DataSource = this.scanManager.BuildChannelItems(this.scan, RadioConstants.ListKind.Members, this.channels, 65535);
        if (added && null != item)
        {
            this.scanChannelListBox.SelectedValue = item.Key;
        }
        else if (!added)
        {
            if (this.scanChannelListBox.Items.Count <= index + 1)
            {
                this.scanChannelListBox.SelectedIndex = this.scanChannelListBox.Items.Count - 1;
            }
            else
            {
                this.scanChannelListBox.SelectedIndex = index;
            }
        }

        this.scan.usnChArray = this.codeplugManager.CompactUShorts(this.scan.usnChArray);
        // Add is disabled when nothing is left to add or the scan already holds 16 channels, the
        // same cap that AddButton_Click and AddSelectedChannel check.
        if (0 == this.channelListBox.Items.Count || 16 <= this.scanChannelListBox.Items.Count)
        {
            this.addButton.Enabled = false;
        }
        else
        {
            this.addButton.Enabled = true;
        }

        this.firstPriorityComboBox.DisplayMember = "Value";
        this.firstPriorityComboBox.ValueMember = "Key";
        // The keys are copied before rebinding because setting DataSource can fire the change
        // handlers, and those overwrite firstPriorityKey and secondPriorityKey.
        string firstKey = this.firstPriorityKey;
        string secondKey = this.secondPriorityKey;
        // Each priority list is built with the other priority's stored key as its last argument.
        // The other lists pass 65535 instead.
        this.firstPriorityComboBox.DataSource = this.scanManager.BuildChannelItems(this.scan, RadioConstants.ListKind.FirstPriority, this.channels, (byte)int.Parse(this.secondPriorityKey));
        this.secondPriorityComboBox.DisplayMember = "Value";
        this.secondPriorityComboBox.ValueMember = "Key";
        this.secondPriorityComboBox.DataSource = this.scanManager.BuildChannelItems(this.scan, RadioConstants.ListKind.SecondPriority, this.channels, (byte)int.Parse(this.firstPriorityKey));
        if (string.Empty != firstKey)
        {
            this.firstPriorityComboBox.SelectedValue = firstKey;
        }

        // A saved key that is missing from the new list leaves SelectedValue null, so the first
        // row is taken instead.
        if (null == this.firstPriorityComboBox.SelectedValue)
        {
            this.firstPriorityComboBox.SelectedIndex = 0;
        }

        firstKey = this.firstPriorityComboBox.SelectedValue.ToString();
        // A first priority of 65535 forces the second priority to 65535 and disables its box. A
        // second priority can therefore be picked only after a first one is.
        if (firstKey == "65535")
        {
            secondKey = "65535";
            this.secondPriorityComboBox.Enabled = false;
        }
        else
        {
            this.secondPriorityComboBox.Enabled = true;
        }

        if (string.Empty != secondKey)
        {
            this.secondPriorityComboBox.SelectedValue = secondKey;
        }

        if (null == this.secondPriorityComboBox.SelectedValue)
        {
            this.secondPriorityComboBox.SelectedIndex = 0;
        }

        this.txChannelComboBox.DisplayMember = "Value";
        this.txChannelComboBox.ValueMember = "Key";
        string txKey = this.txChannelKey;
        this.txChannelComboBox.DataSource = this.scanManager.BuildChannelItems(this.scan, RadioConstants.ListKind.TxChannel, this.channels, 65535);
        // The transmit selection is restored only once a key has been recorded. txChannelKey
        // starts empty, so on the first refresh the box keeps whatever row binding gave it.
        if (string.Empty != txKey)
        {
            this.txChannelComboBox.SelectedValue = txKey;
            if (null == this.txChannelComboBox.SelectedValue)
            {
                this.txChannelComboBox.SelectedIndex = 0;
            }
        }

        return;
    }
    /// <summary>
    /// Copies the record into the controls. Each combo box is matched by the id converted to a
    /// string, because the list keys are strings. An id not in the list leaves SelectedValue null,
    /// so that box falls back to row 0.
    /// </summary>
    public void ShowScan(DBT_SCAN scan)
    {
        this.scan = scan;
        this.waitAckCheckBox.Checked = 1 == this.scan.ucBeAck;
        // The hold time is clamped to 500–10000, the scan-cycle box's Minimum and Maximum. A value
        // outside that range would make the NumericUpDown Value setter throw. A stored 0 shows as
        // 500 and 12000 shows as 10000, and the clamped value is written back into the record too.
        if (this.scan.usScanHoldTime < 500)
        {
            this.scan.usScanHoldTime = 500;
        }

        if (this.scan.usScanHoldTime > 10000)
        {
            this.scan.usScanHoldTime = 10000;
        }

        this.scanCycleNumericUpDown.Value = this.scan.usScanHoldTime;
        this.firstPriorityComboBox.SelectedValue = this.scan.usFirstPriChId.ToString();
        if (null == this.firstPriorityComboBox.SelectedValue)
        {
            this.firstPriorityComboBox.SelectedIndex = 0;
        }

        this.secondPriorityComboBox.SelectedValue = this.scan.usSecondPriChId.ToString();
        if (null == this.secondPriorityComboBox.SelectedValue)
        {
            this.secondPriorityComboBox.SelectedIndex = 0;
        }

        this.txChannelComboBox.SelectedValue = this.scan.usTxChId.ToString();
        if (null == this.txChannelComboBox.SelectedValue)
        {
            this.txChannelComboBox.SelectedIndex = 0;
        }

        this.scanNameTextBox.Text = this.codeplugManager.DecodeUnicodeString(this.scan.strName);
        return;
    }
    /// <summary>
    /// Writes the controls back into the record and into the context's scan list. A blank name, or
    /// one that IsScanNameTaken reports for another scan id, reverts to the stored name. Each combo
    /// selection is parsed as a ushort key.
    /// </summary>
    private void SaveScan()
    {
        string oldName = this.codeplugManager.DecodeUnicodeString(this.scan.strName);
        if (string.Empty == this.scanNameTextBox.Text.Trim())
        {
            this.scanNameTextBox.Text = oldName;
        }

        if (this.scanManager.IsScanNameTaken(this.scanNameTextBox.Text.Trim(), this.scan.ucScanId, ((DeviceTreeForm)this.ParentForm).Context))
        {
            this.scanNameTextBox.Text = oldName;
        }

        this.scan.ucBeAck = (byte)((this.waitAckCheckBox.Checked) ? 1 : 0);
        this.scan.usScanHoldTime = (ushort)this.scanCycleNumericUpDown.Value;
        this.scan.usFirstPriChId = ushort.Parse(this.firstPriorityComboBox.SelectedValue.ToString());
        this.scan.usSecondPriChId = ushort.Parse(this.secondPriorityComboBox.SelectedValue.ToString());
        this.scan.usTxChId = ushort.Parse(this.txChannelComboBox.SelectedValue.ToString());
        this.scan.strName = this.codeplugManager.EncodeUnicodeFixed(this.scanNameTextBox.Text.Trim(), 34);
        // The channel count is recomputed from the slot array rather than kept as a running total.
        // The 16-channel cap keeps it within a byte.
        this.scan.ucChNum = (byte)this.codeplugManager.CountUsedUShorts(this.scan.usnChArray);
        // A scan id of 255 marks a record that isn't in the context yet: it gets an id from
        // FindFreeScanId and is appended. Otherwise the entry with the same id is replaced, and
        // nothing is added if no entry matches.
        if (255 == this.scan.ucScanId)
        {
            this.scan.ucScanId = this.scanManager.FindFreeScanId(((DeviceTreeForm)this.ParentForm).Context);
            ((DeviceTreeForm)this.ParentForm).Context.GetScans().Add(this.scan);
        }
        else
        {
            for (int i = 0; i < ((DeviceTreeForm)this.ParentForm).Context.GetScans().Count; i++)
            {
                if (this.scan.ucScanId == ((DeviceTreeForm)this.ParentForm).Context.GetScans()[i].ucScanId)
                {
                    ((DeviceTreeForm)this.ParentForm).Context.GetScans()[i] = this.scan;
                    break;
                }
            }
        }

        ((DeviceTreeForm)this.ParentForm).SetNodeTag(this.scanNameTextBox.Text.Trim(), StringLoader.Lookup(-1786527197) + this.scan.ucScanId.ToString(), this.scan);
        return;
    }
    /// <summary>
    /// The 16-channel cap is checked again here because the button's enabled state is only
    /// refreshed by the list events and RefreshLists. At the cap, an error message is shown
    /// instead.
    /// </summary>
    private void AddButton_Click(object sender, EventArgs e)
    {
        if (this.scanChannelListBox.Items.Count < 16)
        {
            this.AddSelectedChannel();
            return;
        }
        else
        {
            this.radioProgrammer.ShowErrorMessage(this.ParentForm, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786551787)]);
        }

        return;
    }
    /// <summary>
    /// Writes the selected channel's key into the first slot that holds 65535. If no slot is free,
    /// nothing is written but the lists still refresh. The selected row is captured first because
    /// RefreshLists rebinds the list and drops the selection.
    /// </summary>
    private void AddSelectedChannel()
    {
        int selectedIndex = this.channelListBox.SelectedIndex;
        ListItem item = this.channelListBox.SelectedItem as ListItem;
        for (int i = 0; i < this.scan.usnChArray.Length; i++)
        {
            if (65535 == this.scan.usnChArray[i])
            {
                this.scan.usnChArray[i] = ushort.Parse(item.Key);
                break;
            }
        }

        this.RefreshLists(item, selectedIndex, true);
        // Add is re-evaluated after the refresh and overrides RefreshLists' setting. It stays on
        // only while the scan is under 16 channels and the left list still has a selection.
        if (this.scanChannelListBox.Items.Count < 16)
        {
            if (null != this.channelListBox.SelectedItem)
            {
                this.addButton.Enabled = true;
            }
            else
            {
                this.addButton.Enabled = false;
            }

            return;
        }
        else
        {
            this.addButton.Enabled = false;
        }
    }
    private void RemoveButton_Click(object sender, EventArgs e)
    {
        this.RemoveSelectedChannel();
        return;
    }
    /// <summary>
    /// Sets the first slot equal to the selected key back to 65535 and compacts the array. The
    /// refresh runs with added false, so the right list keeps the old row clamped to its new end
    /// and the left list selects the removed channel.
    /// </summary>
    private void RemoveSelectedChannel()
    {
        int selectedIndex = this.scanChannelListBox.SelectedIndex;
        ListItem item = this.scanChannelListBox.SelectedItem as ListItem;
        for (int i = 0; i < this.scan.usnChArray.Length; i++)
        {
            if (ushort.Parse(item.Key) == this.scan.usnChArray[i])
            {
                this.scan.usnChArray[i] = 65535;
                this.scan.usnChArray = this.codeplugManager.CompactUShorts(this.scan.usnChArray);
                break;
            }
        }

        this.RefreshLists(item, selectedIndex, false);
    }
    /// <summary>
    /// Add is enabled only when the left list has a selection and the scan holds fewer than 16
    /// channels.
    /// </summary>
    private void ChannelListBox_SelectedValueChanged(object sender, EventArgs e)
    {
        System.Windows.Forms.ListBox listBox = sender as System.Windows.Forms.ListBox;
        if (null != listBox && null != listBox.SelectedItem && 16 > this.scanChannelListBox.Items.Count)
        {
            this.addButton.Enabled = true;
            return;
        }

        this.addButton.Enabled = false;
    }
    /// <summary>
    /// Remove is disabled when nothing is selected and for an item keyed 65534, so that entry can't
    /// be taken out of the scan list.
    /// </summary>
    private void ScanChannelListBox_SelectedValueChanged(object sender, EventArgs e)
    {
        System.Windows.Forms.ListBox listBox = sender as System.Windows.Forms.ListBox;
        if (null != listBox && null != listBox.SelectedItem)
        {
            ListItem item = listBox.SelectedItem as ListItem;
            if (item.Key != 65534.ToString())
            {
                this.removeButton.Enabled = true;
            }
            else
            {
                this.removeButton.Enabled = false;
            }

            return;
        }

        this.removeButton.Enabled = false;
    }
    /// <summary>
    /// This is the only place the panel's edits are copied into the context's scan list.
    /// </summary>
    private void ScanSettingsPanel_Validated(object sender, EventArgs e)
    {
        this.SaveScan();
        return;
    }
    /// <summary>
    /// A click on empty panel area moves focus to the layout panel. It then applies SaveScan's name
    /// checks to the text box, reverting a blank or taken name, without saving any other field.
    /// </summary>
    private void LayoutPanel_Click(object sender, EventArgs e)
    {
        this.layoutPanel.Select();
        {
            string oldName = this.codeplugManager.DecodeUnicodeString(this.scan.strName);
            if (string.Empty == this.scanNameTextBox.Text.Trim())
            {
                this.scanNameTextBox.Text = oldName;
            }

            if (this.scanManager.IsScanNameTaken(this.scanNameTextBox.Text.Trim(), this.scan.ucScanId, ((DeviceTreeForm)this.ParentForm).Context))
            {
                this.scanNameTextBox.Text = oldName;
            }
        }

        return;
    }
    /// <summary>
    /// Records the new first key. For a real channel, the second list is rebuilt from that key and
    /// the stored second key is restored, or 65535 if it is no longer listed. Picking 65535 resets
    /// the second box to 65535, disables it, and rebinds the first list.
    /// </summary>
    private void FirstPriorityComboBox_SelectedValueChanged(object sender, EventArgs e)
    {
        if (this.isSecondPriorityChanging || this.isFirstPriorityChanging)
        {
            return;
        }

        this.isFirstPriorityChanging = true;
        ListItem item = this.firstPriorityComboBox.SelectedItem as ListItem;
        if (null != item)
        {
            this.firstPriorityKey = item.Key.ToString();
            if (item.Key != 65535.ToString())
            {
                this.secondPriorityComboBox.Enabled = true;
                // The old binding is cleared before the list built from the new first key is
                // bound.
                this.secondPriorityComboBox.DataSource = null;
                this.secondPriorityComboBox.DataSource = this.scanManager.BuildChannelItems(this.scan, RadioConstants.ListKind.SecondPriority, this.channels, ushort.Parse(item.Key));
                if (this.secondPriorityKey != string.Empty)
                {
                    this.secondPriorityComboBox.SelectedValue = this.secondPriorityKey;
                    if (null == this.secondPriorityComboBox.SelectedValue)
                    {
                        this.secondPriorityComboBox.SelectedValue = 65535.ToString();
                    }
                }
                else
                {
                    this.secondPriorityComboBox.SelectedValue = 65535.ToString();
                }
            }
            else
            {
                this.secondPriorityComboBox.DisplayMember = "Value";
                this.secondPriorityComboBox.ValueMember = "Key";
                this.secondPriorityComboBox.DataSource = this.scanManager.BuildChannelItems(this.scan, RadioConstants.ListKind.SecondPriority, this.channels, 65535);
                this.secondPriorityComboBox.SelectedValue = 65535.ToString();
                this.secondPriorityComboBox.Enabled = false;
                this.firstPriorityComboBox.DataSource = this.scanManager.BuildChannelItems(this.scan, RadioConstants.ListKind.SecondPriority, this.channels, ushort.Parse(item.Key));
            }
        }

        this.isFirstPriorityChanging = false;
    }
    /// <summary>
    /// Only the first flag stops this handler, because the first handler rebinds this list while
    /// that flag is set. A key other than 65535 rebinds the first list from it and restores the
    /// stored first key, falling back to 65535. Choosing 65535 leaves the first list as it is.
    /// </summary>
    private void SecondPriorityComboBox_SelectedValueChanged(object sender, EventArgs e)
    {
        if (this.isFirstPriorityChanging)
        {
            return;
        }

        this.isSecondPriorityChanging = true;
        ListItem item = this.secondPriorityComboBox.SelectedItem as ListItem;
        if (null != item)
        {
            this.secondPriorityKey = item.Key;
            if (item.Key != 65535.ToString())
            {
                this.firstPriorityComboBox.DataSource = this.scanManager.BuildChannelItems(this.scan, RadioConstants.ListKind.SecondPriority, this.channels, ushort.Parse(item.Key));
                if (this.firstPriorityKey != string.Empty)
                {
                    this.firstPriorityComboBox.SelectedValue = this.firstPriorityKey;
                    if (null == this.firstPriorityComboBox.SelectedValue)
                    {
                        this.firstPriorityComboBox.SelectedValue = 65535.ToString();
                    }
                }
            }
        }

        this.isSecondPriorityChanging = false;
    }
    /// <summary>
    /// Keeps the last chosen transmit key so RefreshLists can select it again after rebinding the
    /// list.
    /// </summary>
    private void TxChannelComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        ListItem item = this.txChannelComboBox.SelectedItem as ListItem;
        if (null != item)
        {
            this.txChannelKey = item.Key;
        }
    }
    /// <summary>
    /// Blocks typing once the text reaches 10 characters and blocks '-' at any length. Backspace
    /// (char 8) is let through in both cases, so a full box can still be shortened.
    /// </summary>
    private void NumericUpDown_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        BFDX.Windows.Forms.ExNumericUpDown box = sender as BFDX.Windows.Forms.ExNumericUpDown;
        if (10 <= box.Text.Length || '-' == e.KeyChar)
        {
            if (8 != e.KeyChar)
            {
                e.Handled = true;
                return;
            }
        }

        e.Handled = false;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && null != this.components)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
        return;
    }
    /// <summary>
    /// Lays the controls out on a 5-column, 17-row table. The two outer columns split the spare
    /// width at 50% each and the middle three size to their content. The numeric ranges and steps,
    /// the name box's 16-character limit and every event hookup are set here.
    /// </summary>
    private void InitializeComponent()
    {
        this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.titleLabel = new System.Windows.Forms.Label();
        this.channelListLabel = new System.Windows.Forms.Label();
        this.scanChannelLabel = new System.Windows.Forms.Label();
        this.channelListBox = new System.Windows.Forms.ListBox();
        this.scanChannelListBox = new System.Windows.Forms.ListBox();
        this.waitAckCheckBox = new System.Windows.Forms.CheckBox();
        this.txChannelLabel = new System.Windows.Forms.Label();
        this.dataTransLabel = new System.Windows.Forms.Label();
        this.txChannelComboBox = new System.Windows.Forms.ComboBox();
        this.dataTransNumericUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.secondPriorityLabel = new System.Windows.Forms.Label();
        this.secondPriorityComboBox = new System.Windows.Forms.ComboBox();
        this.addButton = new System.Windows.Forms.Button();
        this.removeButton = new System.Windows.Forms.Button();
        this.firstPriorityLabel = new System.Windows.Forms.Label();
        this.firstPriorityComboBox = new System.Windows.Forms.ComboBox();
        this.scanNameLabel = new System.Windows.Forms.Label();
        this.scanNameTextBox = new System.Windows.Forms.TextBox();
        this.holdTimeLabel = new System.Windows.Forms.Label();
        this.holdTimeNumericUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.scanCycleLabel = new System.Windows.Forms.Label();
        this.scanCycleNumericUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        this.layoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataTransNumericUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.holdTimeNumericUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.scanCycleNumericUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // tlpePageTondpmSystem
        // 
        this.layoutPanel.AutoScroll = true;
        this.layoutPanel.ColumnCount = 5;
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layoutPanel.Controls.Add(this.titleLabel, 0, 0);
        this.layoutPanel.Controls.Add(this.channelListLabel, 1, 5);
        this.layoutPanel.Controls.Add(this.scanChannelLabel, 3, 5);
        this.layoutPanel.Controls.Add(this.channelListBox, 1, 6);
        this.layoutPanel.Controls.Add(this.scanChannelListBox, 3, 6);
        this.layoutPanel.Controls.Add(this.waitAckCheckBox, 1, 9);
        this.layoutPanel.Controls.Add(this.txChannelLabel, 1, 13);
        this.layoutPanel.Controls.Add(this.dataTransLabel, 1, 14);
        this.layoutPanel.Controls.Add(this.txChannelComboBox, 3, 13);
        this.layoutPanel.Controls.Add(this.dataTransNumericUpDown, 3, 14);
        this.layoutPanel.Controls.Add(this.secondPriorityLabel, 1, 12);
        this.layoutPanel.Controls.Add(this.secondPriorityComboBox, 3, 12);
        this.layoutPanel.Controls.Add(this.addButton, 2, 6);
        this.layoutPanel.Controls.Add(this.removeButton, 2, 7);
        this.layoutPanel.Controls.Add(this.firstPriorityLabel, 1, 10);
        this.layoutPanel.Controls.Add(this.firstPriorityComboBox, 3, 10);
        this.layoutPanel.Controls.Add(this.scanNameLabel, 1, 2);
        this.layoutPanel.Controls.Add(this.scanNameTextBox, 2, 2);
        this.layoutPanel.Controls.Add(this.holdTimeLabel, 1, 15);
        this.layoutPanel.Controls.Add(this.holdTimeNumericUpDown, 3, 15);
        this.layoutPanel.Controls.Add(this.scanCycleLabel, 1, 3);
        this.layoutPanel.Controls.Add(this.scanCycleNumericUpDown, 2, 3);
        this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutPanel.Location = new System.Drawing.Point(0, 0);
        this.layoutPanel.Name = "tlpePageTondpmSystem";
        this.layoutPanel.RowCount = 17;
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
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
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.layoutPanel.Size = new System.Drawing.Size(755, 562);
        this.layoutPanel.TabIndex = 1;
        this.layoutPanel.Click += new System.EventHandler(this.LayoutPanel_Click);
        // 
        // lblePageTitle
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.layoutPanel.SetColumnSpan(this.titleLabel, 5);
        this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.titleLabel.Font = new System.Drawing.Font("Arial Unicode MS", 15.75F, System.Drawing.FontStyle.Bold);
        this.titleLabel.Location = new System.Drawing.Point(0, 0);
        this.titleLabel.Margin = new System.Windows.Forms.Padding(0);
        this.titleLabel.Name = "lblePageTitle";
        this.titleLabel.Size = new System.Drawing.Size(755, 25);
        this.titleLabel.TabIndex = 58;
        this.titleLabel.Text = "Schedule";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lble
        // 
        this.channelListLabel.AutoSize = true;
        this.channelListLabel.BackColor = System.Drawing.Color.Silver;
        this.channelListLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.channelListLabel.Font = new System.Drawing.Font("Arial Unicode MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
        this.channelListLabel.Location = new System.Drawing.Point(1, 119);
        this.channelListLabel.Name = "lble";
        this.channelListLabel.Size = new System.Drawing.Size(333, 19);
        this.channelListLabel.TabIndex = 0;
        this.channelListLabel.Text = "Channel No. List";
        this.channelListLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblf
        // 
        this.scanChannelLabel.AutoSize = true;
        this.scanChannelLabel.BackColor = System.Drawing.Color.Silver;
        this.scanChannelLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.scanChannelLabel.Font = new System.Drawing.Font("Arial Unicode MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
        this.scanChannelLabel.Location = new System.Drawing.Point(421, 119);
        this.scanChannelLabel.Name = "lblf";
        this.scanChannelLabel.Size = new System.Drawing.Size(333, 19);
        this.scanChannelLabel.TabIndex = 1;
        this.scanChannelLabel.Text = "Scan Channel No.";
        this.scanChannelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lsbChList
        // 
        this.channelListBox.FormattingEnabled = true;
        this.channelListBox.ItemHeight = 12;
        this.channelListBox.Location = new System.Drawing.Point(1, 141);
        this.channelListBox.Name = "lsbChList";
        this.layoutPanel.SetRowSpan(this.channelListBox, 3);
        this.channelListBox.Size = new System.Drawing.Size(333, 256);
        this.channelListBox.TabIndex = 0;
        this.channelListBox.SelectedValueChanged += new System.EventHandler(this.ChannelListBox_SelectedValueChanged);
        // 
        // lsbcr
        // 
        this.scanChannelListBox.FormattingEnabled = true;
        this.scanChannelListBox.ItemHeight = 12;
        this.scanChannelListBox.Location = new System.Drawing.Point(421, 141);
        this.scanChannelListBox.MinimumSize = new System.Drawing.Size(100, 100);
        this.scanChannelListBox.Name = "lsbcr";
        this.layoutPanel.SetRowSpan(this.scanChannelListBox, 3);
        this.scanChannelListBox.Size = new System.Drawing.Size(333, 256);
        this.scanChannelListBox.TabIndex = 3;
        this.scanChannelListBox.SelectedValueChanged += new System.EventHandler(this.ScanChannelListBox_SelectedValueChanged);
        // 
        // chkeWaitAck
        // 
        this.waitAckCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.waitAckCheckBox.AutoSize = true;
        this.waitAckCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.layoutPanel.SetColumnSpan(this.waitAckCheckBox, 2);
        this.waitAckCheckBox.Location = new System.Drawing.Point(367, 403);
        this.waitAckCheckBox.Name = "chkeWaitAck";
        this.waitAckCheckBox.Size = new System.Drawing.Size(48, 16);
        this.waitAckCheckBox.TabIndex = 4;
        this.waitAckCheckBox.Text = "Ack";
        this.waitAckCheckBox.UseVisualStyleBackColor = true;
        // 
        // lblhoge
        // 
        this.txChannelLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.txChannelLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.txChannelLabel, 2);
        this.txChannelLabel.Location = new System.Drawing.Point(350, 481);
        this.txChannelLabel.Name = "lblhoge";
        this.txChannelLabel.Size = new System.Drawing.Size(65, 12);
        this.txChannelLabel.TabIndex = 10;
        this.txChannelLabel.Text = "TX Ch. No.";
        // 
        // lblhoge2
        // 
        this.dataTransLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.dataTransLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.dataTransLabel, 2);
        this.dataTransLabel.Location = new System.Drawing.Point(266, 507);
        this.dataTransLabel.Name = "lblhoge2";
        this.dataTransLabel.Size = new System.Drawing.Size(149, 12);
        this.dataTransLabel.TabIndex = 11;
        this.dataTransLabel.Text = "Data trans on each scan";
        // 
        // cmbTxCh
        // 
        this.txChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.txChannelComboBox.FormattingEnabled = true;
        this.txChannelComboBox.Location = new System.Drawing.Point(423, 477);
        this.txChannelComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.txChannelComboBox.Name = "cmbTxCh";
        this.txChannelComboBox.Size = new System.Drawing.Size(300, 20);
        this.txChannelComboBox.TabIndex = 8;
        this.txChannelComboBox.SelectedIndexChanged += new System.EventHandler(this.TxChannelComboBox_SelectedIndexChanged);
        // 
        // nudeTransOnEachScan
        // 
        this.dataTransNumericUpDown.Arithmetic = true;
        this.dataTransNumericUpDown.Increment = new decimal(new int[] { 250, 0, 0, 0});
        this.dataTransNumericUpDown.Location = new System.Drawing.Point(423, 503);
        this.dataTransNumericUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.dataTransNumericUpDown.Maximum = new decimal(new int[] { 7750, 0, 0, 0});
        this.dataTransNumericUpDown.MaximumText = null;
        this.dataTransNumericUpDown.Minimum = new decimal(new int[] { 750, 0, 0, 0});
        this.dataTransNumericUpDown.MinimumText = null;
        this.dataTransNumericUpDown.Name = "nudeTransOnEachScan";
        this.dataTransNumericUpDown.Size = new System.Drawing.Size(128, 21);
        this.dataTransNumericUpDown.TabIndex = 9;
        this.dataTransNumericUpDown.Value = new decimal(new int[] { 750, 0, 0, 0});
        this.dataTransNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // lblScanCIL
        // 
        this.secondPriorityLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.secondPriorityLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.secondPriorityLabel, 2);
        this.secondPriorityLabel.Location = new System.Drawing.Point(326, 455);
        this.secondPriorityLabel.Name = "lblScanCIL";
        this.secondPriorityLabel.Size = new System.Drawing.Size(89, 12);
        this.secondPriorityLabel.TabIndex = 15;
        this.secondPriorityLabel.Text = "2nd Ch. of PCL";
        // 
        // cmbScan2ndPCLch
        // 
        this.secondPriorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.secondPriorityComboBox.FormattingEnabled = true;
        this.secondPriorityComboBox.Location = new System.Drawing.Point(423, 451);
        this.secondPriorityComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.secondPriorityComboBox.Name = "cmbScan2ndPCLch";
        this.secondPriorityComboBox.Size = new System.Drawing.Size(300, 20);
        this.secondPriorityComboBox.TabIndex = 7;
        this.secondPriorityComboBox.SelectedValueChanged += new System.EventHandler(this.SecondPriorityComboBox_SelectedValueChanged);
        // 
        // btnAdd
        // 
        this.addButton.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.addButton.AutoSize = true;
        this.addButton.Location = new System.Drawing.Point(340, 141);
        this.addButton.Name = "btnAdd";
        this.addButton.Size = new System.Drawing.Size(75, 23);
        this.addButton.TabIndex = 1;
        this.addButton.Text = "&Add >>";
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new System.EventHandler(this.AddButton_Click);
        // 
        // lblRemove
        // 
        this.removeButton.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.removeButton.AutoSize = true;
        this.removeButton.Location = new System.Drawing.Point(340, 170);
        this.removeButton.Name = "lblRemove";
        this.removeButton.Size = new System.Drawing.Size(75, 23);
        this.removeButton.TabIndex = 2;
        this.removeButton.Text = "&Remove";
        this.removeButton.UseVisualStyleBackColor = true;
        this.removeButton.Click += new System.EventHandler(this.RemoveButton_Click);
        // 
        // lblScanPCL
        // 
        this.firstPriorityLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.firstPriorityLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.firstPriorityLabel, 2);
        this.firstPriorityLabel.Location = new System.Drawing.Point(326, 429);
        this.firstPriorityLabel.Name = "lblScanPCL";
        this.firstPriorityLabel.Size = new System.Drawing.Size(89, 12);
        this.firstPriorityLabel.TabIndex = 14;
        this.firstPriorityLabel.Text = "1st Ch. of PCL";
        // 
        // cmbScan1stPCLch
        // 
        this.firstPriorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.firstPriorityComboBox.FormattingEnabled = true;
        this.firstPriorityComboBox.Location = new System.Drawing.Point(423, 425);
        this.firstPriorityComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.firstPriorityComboBox.Name = "cmbScan1stPCLch";
        this.firstPriorityComboBox.Size = new System.Drawing.Size(300, 20);
        this.firstPriorityComboBox.TabIndex = 6;
        this.firstPriorityComboBox.SelectedValueChanged += new System.EventHandler(this.FirstPriorityComboBox_SelectedValueChanged);
        // 
        // lblScanName
        // 
        this.scanNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.scanNameLabel.AutoSize = true;
        this.scanNameLabel.Location = new System.Drawing.Point(269, 52);
        this.scanNameLabel.Name = "lblScanName";
        this.scanNameLabel.Size = new System.Drawing.Size(65, 12);
        this.scanNameLabel.TabIndex = 16;
        this.scanNameLabel.Text = "Scan Name";
        // 
        // txteScan
        // 
        this.layoutPanel.SetColumnSpan(this.scanNameTextBox, 2);
        this.scanNameTextBox.Location = new System.Drawing.Point(342, 48);
        this.scanNameTextBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.scanNameTextBox.MaxLength = 16;
        this.scanNameTextBox.Name = "txteScan";
        this.scanNameTextBox.Size = new System.Drawing.Size(238, 21);
        this.scanNameTextBox.TabIndex = 17;
        // 
        // lblScanStaytTime
        // 
        this.holdTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.holdTimeLabel.AutoSize = true;
        this.layoutPanel.SetColumnSpan(this.holdTimeLabel, 2);
        this.holdTimeLabel.Location = new System.Drawing.Point(290, 534);
        this.holdTimeLabel.Name = "lblScanStaytTime";
        this.holdTimeLabel.Size = new System.Drawing.Size(125, 12);
        this.holdTimeLabel.TabIndex = 59;
        this.holdTimeLabel.Text = "Scan Holding Time(ms)";
        // 
        // nudScanStayTime
        // 
        this.holdTimeNumericUpDown.Arithmetic = true;
        this.holdTimeNumericUpDown.Increment = new decimal(new int[] { 500, 0, 0, 0});
        this.holdTimeNumericUpDown.Location = new System.Drawing.Point(423, 530);
        this.holdTimeNumericUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.holdTimeNumericUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0});
        this.holdTimeNumericUpDown.MaximumText = null;
        this.holdTimeNumericUpDown.Minimum = new decimal(new int[] { 500, 0, 0, 0});
        this.holdTimeNumericUpDown.MinimumText = null;
        this.holdTimeNumericUpDown.Name = "nudScanStayTime";
        this.holdTimeNumericUpDown.Size = new System.Drawing.Size(128, 21);
        this.holdTimeNumericUpDown.TabIndex = 60;
        this.holdTimeNumericUpDown.Value = new decimal(new int[] { 3000, 0, 0, 0});
        this.holdTimeNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // lblScanCycle
        // 
        this.scanCycleLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.scanCycleLabel.AutoSize = true;
        this.scanCycleLabel.Location = new System.Drawing.Point(221, 79);
        this.scanCycleLabel.Name = "lblScanCycle";
        this.scanCycleLabel.Size = new System.Drawing.Size(113, 12);
        this.scanCycleLabel.TabIndex = 61;
        this.scanCycleLabel.Text = "Scan Cycle Limit(ms)";
        // 
        // nudScanCycle
        // 
        this.scanCycleNumericUpDown.Arithmetic = true;
        this.scanCycleNumericUpDown.Increment = new decimal(new int[] { 500, 0, 0, 0});
        this.layoutPanel.SetColumnSpan(this.scanCycleNumericUpDown, 2);
        this.scanCycleNumericUpDown.Location = new System.Drawing.Point(342, 75);
        this.scanCycleNumericUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.scanCycleNumericUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0});
        this.scanCycleNumericUpDown.MaximumText = null;
        this.scanCycleNumericUpDown.Minimum = new decimal(new int[] { 500, 0, 0, 0});
        this.scanCycleNumericUpDown.MinimumText = null;
        this.scanCycleNumericUpDown.Name = "nudScanCycle";
        this.scanCycleNumericUpDown.Size = new System.Drawing.Size(200, 21);
        this.scanCycleNumericUpDown.TabIndex = 62;
        this.scanCycleNumericUpDown.Value = new decimal(new int[] { 500, 0, 0, 0});
        this.scanCycleNumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericUpDown_KeyPress);
        // 
        // ehRegisterChangeScan
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.layoutPanel);
        this.Name = "Scan";
        this.Size = new System.Drawing.Size(755, 562);
        this.Load += new System.EventHandler(this.ScanSettingsPanel_Load);
        this.Validated += new System.EventHandler(this.ScanSettingsPanel_Validated);
        this.layoutPanel.ResumeLayout(false);
        this.layoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataTransNumericUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.holdTimeNumericUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.scanCycleNumericUpDown)).EndInit();
        this.ResumeLayout(false);

    }

        #region declarations
    private CodeplugManager codeplugManager = new CodeplugManager();
    private RadioProgrammer radioProgrammer = new RadioProgrammer();
    private ScanManager scanManager = new ScanManager();
    /// <summary>
    /// The record being edited. It is replaced by SetScan and ShowScan, its slot array is changed
    /// by Add and Remove, and SaveScan writes it into the context.
    /// </summary>
    private DBT_SCAN scan = default(DBT_SCAN);
    /// <summary>
    /// Starts at 65535 because RefreshLists parses both priority keys with int.Parse before any
    /// selection has been made.
    /// </summary>
    private string firstPriorityKey = "65535";
    private string secondPriorityKey = "65535";
    /// <summary>
    /// Empty until a transmit channel is selected; while it is empty, RefreshLists doesn't try to
    /// restore a transmit selection.
    /// </summary>
    private string txChannelKey = string.Empty;
    private System.Collections.Generic.IList<DBT_CHANNEL> channels = new System.Collections.Generic.List<DBT_CHANNEL>();
    private System.Windows.Forms.TableLayoutPanel layoutPanel;
    private System.Windows.Forms.Label channelListLabel;
    private System.Windows.Forms.Label scanChannelLabel;
    private System.Windows.Forms.ListBox channelListBox;
    private System.Windows.Forms.ListBox scanChannelListBox;
    private System.Windows.Forms.CheckBox waitAckCheckBox;
    private System.Windows.Forms.Label txChannelLabel;
    private System.Windows.Forms.Label dataTransLabel;
    private System.Windows.Forms.ComboBox txChannelComboBox;
    private BFDX.Windows.Forms.ExNumericUpDown dataTransNumericUpDown;
    private System.Windows.Forms.Label secondPriorityLabel;
    private System.Windows.Forms.ComboBox secondPriorityComboBox;
    private System.Windows.Forms.Button addButton;
    private System.Windows.Forms.Button removeButton;
    private System.Windows.Forms.Label firstPriorityLabel;
    private System.Windows.Forms.ComboBox firstPriorityComboBox;
    private System.Windows.Forms.Label scanNameLabel;
    private System.Windows.Forms.TextBox scanNameTextBox;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Label holdTimeLabel;
    private BFDX.Windows.Forms.ExNumericUpDown holdTimeNumericUpDown;
    private System.Windows.Forms.Label scanCycleLabel;
    private BFDX.Windows.Forms.ExNumericUpDown scanCycleNumericUpDown;
        #endregion declarations
}
