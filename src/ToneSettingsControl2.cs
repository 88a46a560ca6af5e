/*
 * A WinForms panel for one five-tone signalling configuration record (DBT_5TONE_SYS). It is built
 * around a record, and on Load it binds its combo boxes, sets localized label text and copies the
 * record into the editors. Changing the tone type switches which frequency table is shown and
 * whether it can be edited, and also presets the single-tone duration and interval. When the
 * control is validated it writes the editors back into the record and stores the record in the
 * parent DeviceTreeForm's context and tree node. The numeric handlers at the end move frequency
 * entries inside 0.1–288.0 onto 288.0 or 0.0.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Linq;

using DM037_V2.Model;

public sealed partial class ToneSettingsControl2 : UserControl
{
    /// <summary>
    /// Helper from CodeplugManager used here for the frequency scaling pair
    /// (ComputeRatio/ScaleToInt) and for encoding the code characters back to bytes.
    /// </summary>
    CodeplugManager commonMethod = new CodeplugManager();//通用方法

    /// <summary>
    /// Supplies the code-character item lists for both code combos and the preset frequency table
    /// for each non-custom tone type.
    /// </summary>
    ParaIdManager paraIdManager = new ParaIdManager();
    /// <summary>
    /// The record being edited; SaveSettings mutates this same object and then pushes it into the
    /// parent form's list.
    /// </summary>
    DBT_5TONE_SYS dbt5tonesys_change = default(DBT_5TONE_SYS);
    /// <summary>
    /// 五音信令设置
    /// </summary>
    /// <param name="dbt5tonesys_change">当前设置的配置对象</param>
    public ToneSettingsControl2(DM037_V2.Model.DBT_5TONE_SYS dbt5tonesys_change)
    {
        // Stored before InitializeComponent so the Load handler can later fill the editors from
        // it.
        this.dbt5tonesys_change = dbt5tonesys_change;
        InitializeComponent();
    }
    private void SingleToneSignal_Load(object sender, EventArgs e)
    {
        // Order matters: the combos must have their data sources before LoadSettings sets
        // SelectedIndex and SelectedValue, or those selections would find no items.
        SingleToneSignal_Load();
        languageTextInfo();
        LoadSettings(dbt5tonesys_change);
    }
    //语言
    private void languageTextInfo()
    {
        // Every caption comes from the shared CodeplugManager.DisplayTexts dictionary, so each key
        // used here must exist in it or the indexer throws.
        this.label_ToneNormalType.Text = CodeplugManager.DisplayTexts["Tone_Normal_Type"];
        this.label_RepeatCode.Text = CodeplugManager.DisplayTexts["RepeatCode"];
        this.label_GroupCallCode.Text = CodeplugManager.DisplayTexts["GroupCallCode"];

        this.label_SingleToneDuration.Text = CodeplugManager.DisplayTexts["SingleToneDuration"];
        this.label_SingleToneInterval.Text = CodeplugManager.DisplayTexts["SingleToneInterval"];

        // The frequency titles are built as TONE + symbol + HZ, and the symbol does not follow the
        // control name: label_SignalBHz_Title reads 5 and label_Signal1Hz_Title reads 1, so the
        // A–H boxes carry A,5,B,6,C,7,D,8 and the 1–8 boxes carry 1,9,2,10,3,11,4,12.
        this.label_SignalAHz_Title.Text = CodeplugManager.DisplayTexts["TONE"] + " A" + CodeplugManager.DisplayTexts["HZ"];
        this.label_SignalBHz_Title.Text = CodeplugManager.DisplayTexts["TONE"] + " 5" + CodeplugManager.DisplayTexts["HZ"];
        this.label_SignalCHz_Title.Text = CodeplugManager.DisplayTexts["TONE"] + " B" + CodeplugManager.DisplayTexts["HZ"];
        this.label_SignalDHz_Title.Text = CodeplugManager.DisplayTexts["TONE"] + " 6" + CodeplugManager.DisplayTexts["HZ"];
        this.label_SignalEHz_Title.Text = CodeplugManager.DisplayTexts["TONE"] + " C" + CodeplugManager.DisplayTexts["HZ"];
        this.label_SignalFHz_Title.Text = CodeplugManager.DisplayTexts["TONE"] + " 7" + CodeplugManager.DisplayTexts["HZ"];
        this.label_SignalGHz_Title.Text = CodeplugManager.DisplayTexts["TONE"] + " D" + CodeplugManager.DisplayTexts["HZ"];
        this.label_SignalHHz_Title.Text = CodeplugManager.DisplayTexts["TONE"] + " 8" + CodeplugManager.DisplayTexts["HZ"];
        this.label_Signal1Hz_Title.Text = CodeplugManager.DisplayTexts["TONE"] + " 1" + CodeplugManager.DisplayTexts["HZ"];
        this.label_Signal2Hz_Title.Text = CodeplugManager.DisplayTexts["TONE"] + " 9" + CodeplugManager.DisplayTexts["HZ"];
        this.label_Signal3Hz_Title.Text = CodeplugManager.DisplayTexts["TONE"] + " 2" + CodeplugManager.DisplayTexts["HZ"];
        this.label_Signal4Hz_Title.Text = CodeplugManager.DisplayTexts["TONE"] + " 10" + CodeplugManager.DisplayTexts["HZ"];
        this.label_Signal5Hz_Title.Text = CodeplugManager.DisplayTexts["TONE"] + " 3" + CodeplugManager.DisplayTexts["HZ"];
        this.label_Signal6Hz_Title.Text = CodeplugManager.DisplayTexts["TONE"] + " 11" + CodeplugManager.DisplayTexts["HZ"];
        this.label_Signal7Hz_Title.Text = CodeplugManager.DisplayTexts["TONE"] + " 4" + CodeplugManager.DisplayTexts["HZ"];
        this.label_Signal8Hz_Title.Text = CodeplugManager.DisplayTexts["TONE"] + " 12" + CodeplugManager.DisplayTexts["HZ"];

    }
    //信令类型下拉框数据源
    private IList<BFDX_Common.ListItem> GetNormalTypeSource()
    {
        // Sixteen entries, where the list position is what gets stored: the code reads
        // SelectedIndex, not Key, so position 15 (the last, localized CUSTOM entry) is the
        // editable custom table and reordering entries would change the saved type numbers.
        IList<BFDX_Common.ListItem> list = new List<BFDX_Common.ListItem>();
        list.Add(new BFDX_Common.ListItem(" A", "Type 1"));
        list.Add(new BFDX_Common.ListItem(" B", "Type 2"));
        list.Add(new BFDX_Common.ListItem(" C", "Type 3"));
        list.Add(new BFDX_Common.ListItem(" D", "Type 4"));
        list.Add(new BFDX_Common.ListItem(" 1", "Type 5"));
        list.Add(new BFDX_Common.ListItem(" 2", "Type 6"));
        list.Add(new BFDX_Common.ListItem(" 3", "Type 7"));
        list.Add(new BFDX_Common.ListItem(" 4", "Type 8"));
        list.Add(new BFDX_Common.ListItem(" 5", "Type 9"));
        list.Add(new BFDX_Common.ListItem(" 6", "Type 10"));
        list.Add(new BFDX_Common.ListItem("11", "Type 11"));
        list.Add(new BFDX_Common.ListItem("12", "Type 12"));
        list.Add(new BFDX_Common.ListItem("13", "Type 13"));
        list.Add(new BFDX_Common.ListItem("14", "Type 14"));
        list.Add(new BFDX_Common.ListItem("15", "Type 15"));
        list.Add(new BFDX_Common.ListItem("16", CodeplugManager.DisplayTexts["CUSTOM"]));
        return list;
    }
    //初始化
    private void SingleToneSignal_Load()
    {
        //绑定下拉框
        this.comboBox_ToneNormalType.DisplayMember = "Text";
        // The tone-type combo's Key values are bound but never read back; only its index is used.
        this.comboBox_ToneNormalType.ValueMember = "Key";
        this.comboBox_ToneNormalType.DataSource = GetNormalTypeSource();

        this.comboBox_RepeatCode.DisplayMember = "Text";
        this.comboBox_GroupCallCode.DisplayMember = "Text";
        this.comboBox_RepeatCode.ValueMember = "Key";
        this.comboBox_GroupCallCode.ValueMember = "Key";
        // Each combo gets its own list from a separate BuildParaIdItems call, so the two controls
        // do not share one bound list or selection.
        this.comboBox_RepeatCode.DataSource = this.paraIdManager.BuildParaIdItems();
        this.comboBox_GroupCallCode.DataSource = this.paraIdManager.BuildParaIdItems();


    }
    //显示
    public void LoadSettings(DM037_V2.Model.DBT_5TONE_SYS dbt5tonesys_change)
    {
        this.dbt5tonesys_change = dbt5tonesys_change;
        // ucParaId is zero-based and shown one-based, so a record with ucParaId 0 is titled
        // CONFIG_TONE text followed by 1.
        this.label_ParaTitle.Text = CodeplugManager.DisplayTexts["CONFIG_TONE"] + (dbt5tonesys_change.ucParaId + 1);

        // Setting the index fires ToneNormalType_SelectedIndexChanged, which shows the frequency
        // table and presets duration and interval; the two lines below run afterwards so the
        // stored duration and interval win over those presets.
        this.comboBox_ToneNormalType.SelectedIndex = dbt5tonesys_change.ucNormalType;
        // The stored byte is turned into a one-character string to match the combo's Key, e.g. a
        // byte of 65 selects the item whose key is "A"; if no key matches, SelectedValue leaves
        // the selection unchanged.
        this.comboBox_RepeatCode.SelectedValue = Convert.ToChar(dbt5tonesys_change.ucRepeatCode).ToString();
        this.comboBox_GroupCallCode.SelectedValue = Convert.ToChar(dbt5tonesys_change.ucGroupCallCode).ToString();
        this.numericUpDown_SingleToneDuration.Value = dbt5tonesys_change.ucSingleToneDuration;
        this.numericUpDown_SingleToneInterval.Value = dbt5tonesys_change.usSingleToneInterval;
    }
    /// <summary>
    /// Expects at least 16 entries: indexes 0–7 go to the A–H boxes and 8–15 to the 1–8 boxes, the
    /// same layout SaveSettings writes back, each scaled with factor 10.
    /// </summary>
    private void ShowNormalFreCodeTable(IList<ushort> nList)
    {
        this.numericUpDown_SignalAHz.Value = commonMethod.ComputeRatio(nList[0], 10);
        this.numericUpDown_Signal1Hz.Value = commonMethod.ComputeRatio(nList[8], 10);
        this.numericUpDown_SignalBHz.Value = commonMethod.ComputeRatio(nList[1], 10);
        this.numericUpDown_Signal2Hz.Value = commonMethod.ComputeRatio(nList[9], 10);
        this.numericUpDown_SignalCHz.Value = commonMethod.ComputeRatio(nList[2], 10);
        this.numericUpDown_Signal3Hz.Value = commonMethod.ComputeRatio(nList[10], 10);
        this.numericUpDown_SignalDHz.Value = commonMethod.ComputeRatio(nList[3], 10);
        this.numericUpDown_Signal4Hz.Value = commonMethod.ComputeRatio(nList[11], 10);
        this.numericUpDown_SignalEHz.Value = commonMethod.ComputeRatio(nList[4], 10);
        this.numericUpDown_Signal5Hz.Value = commonMethod.ComputeRatio(nList[12], 10);
        this.numericUpDown_SignalFHz.Value = commonMethod.ComputeRatio(nList[5], 10);
        this.numericUpDown_Signal6Hz.Value = commonMethod.ComputeRatio(nList[13], 10);
        this.numericUpDown_SignalGHz.Value = commonMethod.ComputeRatio(nList[6], 10);
        this.numericUpDown_Signal7Hz.Value = commonMethod.ComputeRatio(nList[14], 10);
        this.numericUpDown_SignalHHz.Value = commonMethod.ComputeRatio(nList[7], 10);
        this.numericUpDown_Signal8Hz.Value = commonMethod.ComputeRatio(nList[15], 10);
    }
    //修改
    private void SaveSettings()
    {
        // Converts the editor values back into record fields; called from the Validated handler.
        int i;
        // The code string is encoded to a one-byte buffer and only its first byte is kept, the
        // reverse of the Convert.ToChar step in LoadSettings.
        dbt5tonesys_change.ucRepeatCode = commonMethod.EncodeAsciiFixed(comboBox_RepeatCode.SelectedValue.ToString(), 1)[0];
        dbt5tonesys_change.ucGroupCallCode = commonMethod.EncodeAsciiFixed(comboBox_GroupCallCode.SelectedValue.ToString(), 1)[0];
        dbt5tonesys_change.ucSingleToneDuration = (byte)numericUpDown_SingleToneDuration.Value;

        dbt5tonesys_change.usSingleToneInterval = (ushort)numericUpDown_SingleToneInterval.Value;
        dbt5tonesys_change.ucNormalType = (byte)comboBox_ToneNormalType.SelectedIndex;
        // Only type 15 (custom) takes the frequencies from the numeric boxes, scaled with factor
        // 10 to match ComputeRatio in ShowNormalFreCodeTable.
        if (dbt5tonesys_change.ucNormalType == 15)
        {
            dbt5tonesys_change.usNormalFreCodeTable[0] = (ushort)commonMethod.ScaleToInt(numericUpDown_SignalAHz.Value, 10);
            dbt5tonesys_change.usNormalFreCodeTable[1] = (ushort)commonMethod.ScaleToInt(numericUpDown_SignalBHz.Value, 10);
            dbt5tonesys_change.usNormalFreCodeTable[2] = (ushort)commonMethod.ScaleToInt(numericUpDown_SignalCHz.Value, 10);
            dbt5tonesys_change.usNormalFreCodeTable[3] = (ushort)commonMethod.ScaleToInt(numericUpDown_SignalDHz.Value, 10);
            dbt5tonesys_change.usNormalFreCodeTable[4] = (ushort)commonMethod.ScaleToInt(numericUpDown_SignalEHz.Value, 10);
            dbt5tonesys_change.usNormalFreCodeTable[5] = (ushort)commonMethod.ScaleToInt(numericUpDown_SignalFHz.Value, 10);
            dbt5tonesys_change.usNormalFreCodeTable[6] = (ushort)commonMethod.ScaleToInt(numericUpDown_SignalGHz.Value, 10);
            dbt5tonesys_change.usNormalFreCodeTable[7] = (ushort)commonMethod.ScaleToInt(numericUpDown_SignalHHz.Value, 10);
            dbt5tonesys_change.usNormalFreCodeTable[8] = (ushort)commonMethod.ScaleToInt(numericUpDown_Signal1Hz.Value, 10);
            dbt5tonesys_change.usNormalFreCodeTable[9] = (ushort)commonMethod.ScaleToInt(numericUpDown_Signal2Hz.Value, 10);
            dbt5tonesys_change.usNormalFreCodeTable[10] = (ushort)commonMethod.ScaleToInt(numericUpDown_Signal3Hz.Value, 10);
            dbt5tonesys_change.usNormalFreCodeTable[11] = (ushort)commonMethod.ScaleToInt(numericUpDown_Signal4Hz.Value, 10);
            dbt5tonesys_change.usNormalFreCodeTable[12] = (ushort)commonMethod.ScaleToInt(numericUpDown_Signal5Hz.Value, 10);
            dbt5tonesys_change.usNormalFreCodeTable[13] = (ushort)commonMethod.ScaleToInt(numericUpDown_Signal6Hz.Value, 10);
            dbt5tonesys_change.usNormalFreCodeTable[14] = (ushort)commonMethod.ScaleToInt(numericUpDown_Signal7Hz.Value, 10);
            dbt5tonesys_change.usNormalFreCodeTable[15] = (ushort)commonMethod.ScaleToInt(numericUpDown_Signal8Hz.Value, 10);
        }
        else
        {
            // For every preset type the whole table is replaced by the array paraIdManager
            // returns, so edits in the boxes are not kept for presets.
            dbt5tonesys_change.usNormalFreCodeTable = this.paraIdManager.GetNormalFreCodeTable(this.comboBox_ToneNormalType.SelectedIndex);
        }

        // The control must sit on a DeviceTreeForm, otherwise the cast throws; the loop replaces
        // the first context entry with the same ucParaId, and if none matches the list is left
        // unchanged.
        for (i = 0; i < ((DeviceTreeForm)this.ParentForm).Context.GetDBT_5TONE_SYS().Count; i++)
        {
            if (((DeviceTreeForm)this.ParentForm).Context.GetDBT_5TONE_SYS()[i].ucParaId == dbt5tonesys_change.ucParaId)
            {
                ((DeviceTreeForm)this.ParentForm).Context.GetDBT_5TONE_SYS()[i] = dbt5tonesys_change;

                // Stops at the first match, so a duplicate ucParaId further down keeps its old
                // record.
                break;
            }
        }
        ((DeviceTreeForm)this.ParentForm).SetNodeTag(null, this.Name + StringLoader.Lookup(-1786553434) + dbt5tonesys_change.ucParaId, dbt5tonesys_change);
    }
    #region 事件集合
   
    /// <summary>
    /// Runs on every index change, including those made by LoadSettings; -1 (no selection, e.g.
    /// while the data source is bound) is ignored.
    /// </summary>
    private void ToneNormalType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.comboBox_ToneNormalType.SelectedIndex != -1)
        {
            if (this.comboBox_ToneNormalType.SelectedIndex != 15)
            {
                SetFrequencyTableEnabled(false);
            }
            else
            {
                SetFrequencyTableEnabled(true);
            }
            // When the chosen type equals the type saved in the record, the record's own table is
            // shown, so a saved custom table reappears when the user returns to type 15; any other
            // type shows its preset table.
            if (this.comboBox_ToneNormalType.SelectedIndex != dbt5tonesys_change.ucNormalType)
            {
                ShowNormalFreCodeTable(paraIdManager.GetNormalFreCodeTable(comboBox_ToneNormalType.SelectedIndex));
            }
            else
            {
                ShowNormalFreCodeTable(dbt5tonesys_change.usNormalFreCodeTable);
            }
            // Overwrites duration and interval with the preset for the chosen type each time the
            // selection changes.
            SingleToneSetByNormalType(comboBox_ToneNormalType.SelectedIndex);
        }
    }
    //频率表是否可编辑
    private void SetFrequencyTableEnabled(bool enabled)
    {
        this.numericUpDown_SignalAHz.Enabled = enabled;
        this.numericUpDown_SignalBHz.Enabled = enabled;
        this.numericUpDown_SignalCHz.Enabled = enabled;
        this.numericUpDown_SignalDHz.Enabled = enabled;
        this.numericUpDown_SignalEHz.Enabled = enabled;
        this.numericUpDown_SignalFHz.Enabled = enabled;
        this.numericUpDown_SignalGHz.Enabled = enabled;
        this.numericUpDown_SignalHHz.Enabled = enabled;
        this.numericUpDown_Signal1Hz.Enabled = enabled;
        this.numericUpDown_Signal2Hz.Enabled = enabled;
        this.numericUpDown_Signal3Hz.Enabled = enabled;
        this.numericUpDown_Signal4Hz.Enabled = enabled;
        this.numericUpDown_Signal5Hz.Enabled = enabled;
        this.numericUpDown_Signal6Hz.Enabled = enabled;
        this.numericUpDown_Signal7Hz.Enabled = enabled;
        this.numericUpDown_Signal8Hz.Enabled = enabled;

        // The minimum is reset to 0 for all sixteen boxes whether editing is turned on or off.
        decimal minimum = 0;
        this.numericUpDown_SignalAHz.Minimum = minimum;
        this.numericUpDown_SignalBHz.Minimum = minimum;
        this.numericUpDown_SignalCHz.Minimum = minimum;
        this.numericUpDown_SignalDHz.Minimum = minimum;
        this.numericUpDown_SignalEHz.Minimum = minimum;
        this.numericUpDown_SignalFHz.Minimum = minimum;
        this.numericUpDown_SignalGHz.Minimum = minimum;
        this.numericUpDown_SignalHHz.Minimum = minimum;
        this.numericUpDown_Signal1Hz.Minimum = minimum;
        this.numericUpDown_Signal2Hz.Minimum = minimum;
        this.numericUpDown_Signal3Hz.Minimum = minimum;
        this.numericUpDown_Signal4Hz.Minimum = minimum;
        this.numericUpDown_Signal5Hz.Minimum = minimum;
        this.numericUpDown_Signal6Hz.Minimum = minimum;
        this.numericUpDown_Signal7Hz.Minimum = minimum;
        this.numericUpDown_Signal8Hz.Minimum = minimum;
    }
    /// <summary>
    /// Maps the tone-type index to a duration and interval pair; e.g. index 12 gives 33 and 50,
    /// index 9 gives 40 and 60. In each case the interval is about one and a half times the
    /// duration, and an index outside 0–15 changes nothing.
    /// </summary>
    private void SingleToneSetByNormalType(int ucNormalType)
    {
        switch (ucNormalType)
        {
            case 0:
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 7:
            case 11:
            case 14:
            // The custom type 15 shares the 70/105 defaults.
            case 15:
                this.numericUpDown_SingleToneDuration.Value = 70;
                this.numericUpDown_SingleToneInterval.Value = 105;
                break;
            case 6:
            case 8:
            case 10:
                this.numericUpDown_SingleToneDuration.Value = 100;
                this.numericUpDown_SingleToneInterval.Value = 150;
                break;
            case 9:
            case 13:
                this.numericUpDown_SingleToneDuration.Value = 40;
                this.numericUpDown_SingleToneInterval.Value = 60;
                break;
            case 12:
                this.numericUpDown_SingleToneDuration.Value = 33;
                this.numericUpDown_SingleToneInterval.Value = 50;
                break;
            default:
                break;
        }
       
    }
    
   
    /// <summary>
    /// Validation is the only point that commits edits into the record and the parent form.
    /// </summary>
    private void SingleToneSignal_Validated(object sender, EventArgs e)
    {
        SaveSettings();
    }
    private void SingleToneSignal_Click(object sender, EventArgs e)
    {
        // Moves focus to the layout panel, away from whichever child editor held it.
        this.tableLayoutPanel.Select();
    }
    //按上下箭头后，频率值在0与288.0之间跳转
    private void NumericUpDown_MouseUp_NotNeg(object sender, MouseEventArgs e)
    {
        // Shared by the frequency boxes, which are ExNumericUpDown controls; a sender of another
        // type makes the cast throw.
        BFDX.Windows.Forms.ExNumericUpDown numericUpDown = (BFDX.Windows.Forms.ExNumericUpDown)sender;
        // After an arrow click, a value of 0.1 jumps to 288.0 and a value of 287.9 jumps to 0.0,
        // so the arrows pass between 0 and 288.0 without stopping at the values in between.
        if (numericUpDown.Value == (decimal)0.1)
        {
            numericUpDown.Value = 288.0M;
        }
        else if (numericUpDown.Value == (decimal)287.9)
        {
            numericUpDown.Value = (decimal)0.0;
        }
    }
    //0.1~288.0之间的值设为288.0
    private void NumericUpDown_Leave_NotNeg(object sender, EventArgs e)
    {
        BFDX.Windows.Forms.ExNumericUpDown numericUpDown = (BFDX.Windows.Forms.ExNumericUpDown)sender;
        // Both ends are inclusive: 0.1 and 150.0 become 288.0, while 0 and anything above 288.0
        // stay as they are.
        if (numericUpDown.Value >= (decimal)0.1 && numericUpDown.Value <= 288.0M)
        {
            numericUpDown.Value = 288.0M;
        }

    }
    private void NumericUpDown_KeyUp_NotNeg(object sender, KeyEventArgs e)
    {
        // Applies the same 0.1–288.0 rule as the Leave handler, but only when Return is released.
        if (e.KeyCode == Keys.Return)
        {
            BFDX.Windows.Forms.ExNumericUpDown numericUpDown = (BFDX.Windows.Forms.ExNumericUpDown)sender;
            if (numericUpDown.Value >= (decimal)0.1 && numericUpDown.Value <= 288.0M)
            {
                numericUpDown.Value = 288.0M;
            }
        }
    }
    #endregion   
}
