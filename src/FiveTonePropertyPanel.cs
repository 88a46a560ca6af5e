/*
 * Edits one five-tone parameter record inside a user control. On Load it sets the label texts,
 * binds every combo box to Key/Text item lists, then copies the record's byte fields into the
 * controls as strings. When the control is validated, SaveChangeData parses the selected Keys back
 * into bytes and puts the record back into the parent form's context list by ucParaId. Binding and
 * saving cast ParentForm to DeviceTreeForm, so the control must already be hosted in that form
 * when Load runs. Each signal-type combo enables or disables the call-list and service-type combos
 * in its own row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DM037_V2.Model;
using BFDX_Common;

public sealed partial class FiveTonePropertyPanel : UserControl
{
    /// <summary>
    /// Instance used for the signal-type and telegram item lists; the display texts come from the
    /// static CodeplugManager.DisplayTexts instead.
    /// </summary>
    private CodeplugManager manager = new CodeplugManager();
    private PropertyListHelper propertyListHelper = new PropertyListHelper();
    /// <summary>
    /// Record being edited: the constructor stores it before any control exists, LoadProperty may
    /// replace it, and SaveChangeData writes into it.
    /// </summary>
    private DBT_5TONE_PROPERTY fiveToneProperty;//선택매체
    #region ======================================================================= MISC
    /// <summary>
    /// Page를 생성한다.
    /// </summary>
    /// <param name="property"></param>
    public FiveTonePropertyPanel(DBT_5TONE_PROPERTY property)
    {

        this.fiveToneProperty = property;
        InitializeComponent();
    }

    /// <summary>
    /// Order matters: the data sources must be bound before LoadProperty sets SelectedValue,
    /// because a value can only be matched against items that are already bound.
    /// </summary>
    private void _Load(object sender, EventArgs e)
    {
        _Initialize();
        _InitializeData();
        LoadProperty(fiveToneProperty);

    }
    /// <summary>
    /// Replaces the designer's placeholder label texts with texts looked up in
    /// CodeplugManager.DisplayTexts. The first two call-list labels get the suffixes "1" and "2".
    /// </summary>
    private void _Initialize()
    {
        // 각 라벨에 문자열 삽입
        lblOnlineMode.Text = CodeplugManager.DisplayTexts["ON_LINE_MODE"];
        lblOnlineCode.Text = CodeplugManager.DisplayTexts["ON_LINE_CODE"];
        lblOfflineCode.Text = CodeplugManager.DisplayTexts["OFF_LINE_CODE"];


        lblDecode.Text = CodeplugManager.DisplayTexts["DECODE_DEFINITION"];
        lbl911.Text = CodeplugManager.DisplayTexts["DECODE_911"];
        lblSignal.Text = CodeplugManager.DisplayTexts["DECODE_SIGNAL"];
        lblCallList0.Text = CodeplugManager.DisplayTexts["DECODE_CALL_LIST"] + "1";
        lblCallList1.Text = CodeplugManager.DisplayTexts["DECODE_CALL_LIST"] + "2";
        lblCallList2.Text = CodeplugManager.DisplayTexts["DECODE_CALL_LIST"] + StringLoader.Lookup(-1786554447);
        lblCallList3.Text = CodeplugManager.DisplayTexts["DECODE_CALL_LIST"] + StringLoader.Lookup(-1786558484);
        lblCallList4.Text = CodeplugManager.DisplayTexts["DECODE_CALL_LIST"] + StringLoader.Lookup(-1786558476);
        lblSelect.Text = CodeplugManager.DisplayTexts["SELECTED"];
        lblList.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786572589)];
    }

    /// <summary>
    /// Keys "0", "1" and "2" sit at indexes 0, 1 and 2. LoadProperty and SaveChangeData use
    /// cboCodeMode.SelectedIndex rather than its Key, so reordering these items would change the
    /// stored mode.
    /// </summary>
    private IList<ListItem> CreateOnlineCodeModeItems()
    {
        IList<ListItem> items = new List<ListItem>();
        items.Add(new ListItem("0", CodeplugManager.DisplayTexts["CODE_MODE_OFF"]));
        items.Add(new ListItem("1", CodeplugManager.DisplayTexts["ON_LINE_MODE_E"]));
        items.Add(new ListItem("2", CodeplugManager.DisplayTexts["OFF_LINE_MODE"]));
        return items;
    }
    private void _InitializeData()
    {
        // The decode editor is given 16 boxes; LoadProperty and SaveChangeData then move its state
        // through SetBits and GetBits.
        decodeDefinitionEditor.CreateBoxes(16);

        // Sdc 매니저에서 쓰는 콤보박스 Key와 Value 멤버 변수 설정
        cboCodeMode.DisplayMember = "Text";
        cboCodeMode.ValueMember = "Key";
        // 데이터 저장소
        cboCodeMode.DataSource = CreateOnlineCodeModeItems();


        ComboBox[] signalTypeComboBoxes = { cboSignalType0, cboSignalType1, cboSignalType2, cboSignalType3, cboSignalType4, };
        foreach (ComboBox item in signalTypeComboBoxes)
        {
            item.DisplayMember = "Text";
            item.ValueMember = "Key";
            // Each combo receives its own list from its own call. Combos bound to one shared list
            // instance would share a binding position in WinForms, and selecting in one would move
            // all of them.
            item.DataSource = manager.GetDisplayItems(RadioConstants.ToneKind.FiveTone);
        }

        BindTelegramSources();
        BindCallAndServiceSources();
        BindServiceTypeSources();
    }

    /// <summary>
    /// Public, so it can be called again to rebind after the context changes. The online list is
    /// built with false and the offline list with true as the second argument.
    /// </summary>
    public void BindTelegramSources()
    {
        // Sdc 매니저에서 쓰는 콤보박스 Key와 Value 멤버 변수 설정
        cboOnlineCodeTelegram.DisplayMember = "Text";
        cboOfflineCodeTelegram.DisplayMember = "Text";
        cboOnlineCodeTelegram.ValueMember = "Key";
        cboOfflineCodeTelegram.ValueMember = "Key";
        // 데이터 저장소
        cboOnlineCodeTelegram.DataSource = manager.GetFiveToneItems(((DeviceTreeForm)ParentForm).Context, false);
        cboOfflineCodeTelegram.DataSource = manager.GetFiveToneItems(((DeviceTreeForm)ParentForm).Context, true);
    }

    public void BindCallAndServiceSources()
    {
        // Each of the five call-list combos gets a separate list from BuildPropertyItems, for the
        // same shared-position reason as the signal-type combos.
        ComboBox[] callListComboBoxes = { cboCodeSelect0, cboCodeSelect1, cboCodeSelect2, cboCodeSelect3, cboCodeSelect4, };
        foreach (ComboBox item in callListComboBoxes)
        {
            item.DisplayMember = "Text";
            item.ValueMember = "Key";
            item.DataSource = propertyListHelper.BuildPropertyItems(((DeviceTreeForm)ParentForm).Context);
        }
        // The decode editor also reads the parent form's context, so this binding needs the same
        // hosting precondition as the combos.
        decodeDefinitionEditor.EnableHeldDefinitions(((DeviceTreeForm)ParentForm).Context);
    }

    private void BindServiceTypeSources()
    {
        ComboBox[] serviceTypeComboBoxes = { cboCodeMode0, cboCodeMode1, cboCodeMode2, cboCodeMode3, cboCodeMode4, };
        foreach (ComboBox item in serviceTypeComboBoxes)
        {
            item.DisplayMember = "Text";
            item.ValueMember = "Key";
            // Service-type combos likewise get one fresh item list each.
            item.DataSource = propertyListHelper.GetPropertyTypeItems();
        }
    }

    private void UserControlBody_Click(object sender, EventArgs e)
    {
        // Clicking empty space in the table moves focus to the table, away from whichever combo
        // was active.
        tblLayout.Select();
    }
    /// <summary>
    ///콤보 박스에 있는 key값을 비교해서 비교해서 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void _ComboBoxSelectedIndexChanged(object sender, EventArgs e)
    {
        // One handler serves all five signal-type combos, and the sender picks the row. A Key of
        // "0" disables that row's service-type and call-list combos; any other Key enables them. A
        // null selection, or an item that is not a ListItem, leaves the row unchanged.
        ComboBox comboBox = (ComboBox)sender;
        ListItem item = comboBox.SelectedItem as ListItem;
        if (item != null)
        {
            if (comboBox == cboSignalType0)
            {
                string sDecodeMode = item.Key;

                if (sDecodeMode == 0.ToString())
                {
                    cboCodeMode0.Enabled = false;
                    cboCodeSelect0.Enabled = false;
                }

                else
                {
                    cboCodeMode0.Enabled = true;
                    cboCodeSelect0.Enabled = true;
                }
            }
            else if (comboBox == cboSignalType1)
            {
                if (item.Key == 0.ToString())
                {
                    cboCodeMode1.Enabled = false;
                    cboCodeSelect1.Enabled = false;
                }

                else
                {
                    cboCodeMode1.Enabled = true;
                    cboCodeSelect1.Enabled = true;
                }
            }
            else if (comboBox == cboSignalType2)
            {
                if (item.Key == 0.ToString())
                {
                    cboCodeMode2.Enabled = false;
                    cboCodeSelect2.Enabled = false;
                }

                else
                {
                    cboCodeMode2.Enabled = true;
                    cboCodeSelect2.Enabled = true;
                }
            }
            else if (comboBox == cboSignalType3)
            {
                if (item.Key == 0.ToString())
                {
                    cboCodeMode3.Enabled = false;
                    cboCodeSelect3.Enabled = false;
                }

                else
                {
                    cboCodeMode3.Enabled = true;
                    cboCodeSelect3.Enabled = true;
                }
            }
            else if (comboBox == cboSignalType4)
            {
                if (item.Key == 0.ToString())
                {
                    cboCodeMode4.Enabled = false;
                    cboCodeSelect4.Enabled = false;
                }

                else
                {
                    cboCodeMode4.Enabled = true;
                    cboCodeSelect4.Enabled = true;
                }

            }

        }

    }

    /// <summary>
    ///콤보박스 활성화 비활성화
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cboOnlineCodeMode_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 0 disables only the online telegram combo. The offline telegram combo stays
        // enabled in both branches.
        if (cboCodeMode.SelectedIndex == 0)
        {
            cboOfflineCodeTelegram.Enabled = true;
            cboOnlineCodeTelegram.Enabled = false;
        }
        else
        {
            cboOfflineCodeTelegram.Enabled = true;
            cboOnlineCodeTelegram.Enabled = true;
        }
    }

    /// <summary>
    /// 매니저에서 데이터를 받아옴
    /// </summary>
    /// <param name="value"></param>
    public void LoadProperty(DBT_5TONE_PROPERTY value)
    {
        fiveToneProperty = value;
        // ucParaId is zero-based and the title shows it plus one, so ucParaId 0 displays as
        // parameter 1.
        lblParameter.Text = CodeplugManager.DisplayTexts["FIVE_TONE_PARAMETER"] + (fiveToneProperty.ucParaId + 1).ToString();

        // Set by index rather than by value, so the stored mode must be 0, 1 or 2. ComboBox
        // rejects an index outside the item range.
        cboCodeMode.SelectedIndex = fiveToneProperty.ucOnlineCodeMode;
        // Byte fields are matched against item Keys by their decimal string form; for example, a
        // stored 5 selects the item whose Key is "5".
        cboOnlineCodeTelegram.SelectedValue = fiveToneProperty.ucOnlineCodeTelegram.ToString();

        cboOfflineCodeTelegram.SelectedValue = fiveToneProperty.ucOfflineCodeTelegram.ToString();
        cboSignalType0.SelectedValue = fiveToneProperty.ucSignalType[0].ToString();
        cboCodeSelect0.SelectedValue = fiveToneProperty.ucCallList[0].ToString();
        cboCodeMode0.SelectedValue = fiveToneProperty.ucServiceType[0].ToString();

        cboSignalType1.SelectedValue = fiveToneProperty.ucSignalType[1].ToString();
        cboCodeSelect1.SelectedValue = fiveToneProperty.ucCallList[1].ToString();
        cboCodeMode1.SelectedValue = fiveToneProperty.ucServiceType[1].ToString();

        cboSignalType2.SelectedValue = fiveToneProperty.ucSignalType[2].ToString();
        cboCodeSelect2.SelectedValue = fiveToneProperty.ucCallList[2].ToString();
        cboCodeMode2.SelectedValue = fiveToneProperty.ucServiceType[2].ToString();

        cboSignalType3.SelectedValue = fiveToneProperty.ucSignalType[3].ToString();
        cboCodeSelect3.SelectedValue = fiveToneProperty.ucCallList[3].ToString();
        cboCodeMode3.SelectedValue = fiveToneProperty.ucServiceType[3].ToString();

        cboSignalType4.SelectedValue = fiveToneProperty.ucSignalType[4].ToString();
        cboCodeSelect4.SelectedValue = fiveToneProperty.ucCallList[4].ToString();
        cboCodeMode4.SelectedValue = fiveToneProperty.ucServiceType[4].ToString();

        // The record's first two decode-definition words go to the editor's bit boxes.
        decodeDefinitionEditor.SetBits(fiveToneProperty.usDecodeDefinition[0], fiveToneProperty.usDecodeDefinition[1]);
    }


    /// <summary>
    /// 매니저에 변경된 데이터를 보냄
    /// </summary>
    private void SaveChangeData()
    {
        // The mode is taken from the selected index. The handler is then called with null
        // arguments, which it never reads, to refresh the telegram combos' enabled state.
        fiveToneProperty.ucOnlineCodeMode = (byte)cboCodeMode.SelectedIndex;
        cboOnlineCodeMode_SelectedIndexChanged(null, null);

        // Each combo must have a selection whose Key parses as an int. The cast to byte keeps only
        // the low 8 bits, so a Key of "300" would be stored as 44.
        fiveToneProperty.ucOnlineCodeTelegram = (byte)int.Parse(cboOnlineCodeTelegram.SelectedValue.ToString());
        fiveToneProperty.ucOfflineCodeTelegram = (byte)int.Parse(cboOfflineCodeTelegram.SelectedValue.ToString());

        fiveToneProperty.ucSignalType[0] = (byte)int.Parse(cboSignalType0.SelectedValue.ToString());
        fiveToneProperty.ucCallList[0] = (byte)int.Parse(cboCodeSelect0.SelectedValue.ToString());
        fiveToneProperty.ucServiceType[0] = (byte)int.Parse(cboCodeMode0.SelectedValue.ToString());

        fiveToneProperty.ucSignalType[1] = (byte)int.Parse(cboSignalType1.SelectedValue.ToString());
        fiveToneProperty.ucCallList[1] = (byte)int.Parse(cboCodeSelect1.SelectedValue.ToString());
        fiveToneProperty.ucServiceType[1] = (byte)int.Parse(cboCodeMode1.SelectedValue.ToString());

        fiveToneProperty.ucSignalType[2] = (byte)int.Parse(cboSignalType2.SelectedValue.ToString());
        fiveToneProperty.ucCallList[2] = (byte)int.Parse(cboCodeSelect2.SelectedValue.ToString());
        fiveToneProperty.ucServiceType[2] = (byte)int.Parse(cboCodeMode2.SelectedValue.ToString());

        fiveToneProperty.ucSignalType[3] = (byte)int.Parse(cboSignalType3.SelectedValue.ToString());
        fiveToneProperty.ucCallList[3] = (byte)int.Parse(cboCodeSelect3.SelectedValue.ToString());
        fiveToneProperty.ucServiceType[3] = (byte)int.Parse(cboCodeMode3.SelectedValue.ToString());

        fiveToneProperty.ucSignalType[4] = (byte)int.Parse(cboSignalType4.SelectedValue.ToString());
        fiveToneProperty.ucCallList[4] = (byte)int.Parse(cboCodeSelect4.SelectedValue.ToString());
        fiveToneProperty.ucServiceType[4] = (byte)int.Parse(cboCodeMode4.SelectedValue.ToString());
        // The editor's array replaces the record's decode-definition field as a whole.
        fiveToneProperty.usDecodeDefinition = decodeDefinitionEditor.GetBits();
        // GetFiveToneProperties is called again on each pass and access. The first entry with the
        // same ucParaId is replaced and the loop stops there. With no match the list is left
        // unchanged, but the node tag below is still updated.
        for (int i = 0; i < ((DeviceTreeForm)ParentForm).Context.GetFiveToneProperties().Count; i++)
        {
            if (((DeviceTreeForm)ParentForm).Context.GetFiveToneProperties()[i].ucParaId == fiveToneProperty.ucParaId)
            {
                ((DeviceTreeForm)ParentForm).Context.GetFiveToneProperties()[i] = fiveToneProperty;
                break;
            }
        }

        ((DeviceTreeForm)ParentForm).SetNodeTag(null, this.Name + StringLoader.Lookup(-1786553434) + fiveToneProperty.ucParaId.ToString(), fiveToneProperty);
    }

    /// <summary>
    /// Edits reach the record and the context only when the whole control is validated after losing
    /// focus, not on each combo change.
    /// </summary>
    private void _Validated(object sender, EventArgs e)
    {
        SaveChangeData();
    }
    #endregion



}
