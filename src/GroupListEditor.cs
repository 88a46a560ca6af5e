/*
 * GroupListEditor edits one receiver group record. The left list shows candidates from
 * RxGroupManager, the right list shows current members, and the add and remove buttons move
 * entries between them. Each add or remove edits the held record m_MutiRxGrpData and then calls
 * the four-argument SetData, which rebuilds both lists from that record and restores a selection.
 * When the control is validated, the group name is checked and written back, together with the
 * member count, into the parent DeviceTreeForm's context and tree node. Several methods cast
 * ParentForm to DeviceTreeForm, so the control must be hosted in that form before Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DM037_V2.Model;
using BFDX_Common;
using BFDX_IO;


/// <summary>
/// 受信機グループリスト
/// </summary>
public sealed partial class GroupListEditor : UserControl
{
    /// <summary>
    /// The parser is built with the constructor's nMaxCnt, while m_nMaxCount comes from
    /// Limits.MaxRxGroupMembers; the add-button checks use m_nMaxCount.
    /// </summary>
    private RxGroupManager parser;
    private int m_nMaxCount = Limits.MaxRxGroupMembers;
    private CodeplugManager codeplugManager = new CodeplugManager();
    /// <summary>
    /// This is the working copy of the group record; add, remove and rename edit it, and
    /// WriteNameNum writes it into the context entry with the same ucRglId.
    /// </summary>
    private DBT_RX_GROUP_LIST m_MutiRxGrpData = default(DBT_RX_GROUP_LIST);

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="RxGrpData">受信機グループリストのレコード</param>
    /// <param name="nMaxCnt"></param>
    public GroupListEditor(DBT_RX_GROUP_LIST RxGrpData, int nMaxCnt)
    {
        // The record is stored before InitializeComponent, and the lists are filled only in
        // CLoad_Load, once ParentForm is available to supply its Context.
        m_MutiRxGrpData = RxGrpData;
        InitializeComponent();
        parser = new RxGroupManager(nMaxCnt);
    }

    /// <summary>
    /// 画面のロード
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void CLoad_Load(object sender, System.EventArgs e)
    {
        // With no item, index 0 and not adding, the left list keeps its default selection. The
        // right list selects its first entry, or index -1 (no selection) when it is empty.
        SetTexts();
        SetData(m_MutiRxGrpData, null, 0, false);
        // The one-argument overload then fills the name box from the record.
        SetData(m_MutiRxGrpData);
    }

    /// <summary>
    /// 表示文字列の設定
    /// </summary>
    private void SetTexts()
    {
        TitleLbl.Text = CodeplugManager.DisplayTexts["TR2_DM037_C_LOAD_LBL_TITLE"];
        Gpnamelabel.Text = CodeplugManager.DisplayTexts["TR2_DM037_C_LOAD_LBL_GROUPNAME"];
        leftLabel.Text = CodeplugManager.DisplayTexts["TR2_DM037_C_LOAD_LBL_LEFT"];
        rightLabel.Text = CodeplugManager.DisplayTexts["TR2_DM037_C_LOAD_LBL_RIGHT"];
        AddButton.Text = CodeplugManager.DisplayTexts["TR2_DM037_C_LOAD_BTN_ADD"];
        DelButton.Text = CodeplugManager.DisplayTexts["TR2_DM037_C_LOAD_BTN_DEL"];
    }

    /// <summary>
    /// モデルを取り込んで画面に設定します
    /// </summary>
    /// <param name="RxGrpData">DM-037のデータ(受信機グループリストのレコード)</param>
    /// <param name="selectItem">選択対象のアイテム</param>
    /// <param name="nIndex">選択していた項目</param>
    /// <param name="bAdd">受信機の追加ボタンを押下してきたかどうかのフラグ</param>
    public void SetData(DBT_RX_GROUP_LIST RxGrpData, ListItem selectItem, int nIndex, bool bAdd)
    {
        m_MutiRxGrpData = RxGrpData;
        // Clearing DataSource first lets DisplayMember and ValueMember be set before the new list
        // is bound.
        AllListBox.DataSource = null;

        IList<ListItem> selectedItems = new List<ListItem>();
        IList<ListItem> availableItems = new List<ListItem>();

        // CollectGroupContacts returns the candidate items and fills selectedItems through ref
        // with the current members.
        availableItems = parser.CollectGroupContacts(m_MutiRxGrpData, ref selectedItems, ((DeviceTreeForm)ParentForm).Context);

        AllListBox.DisplayMember = "strName";
        AllListBox.ValueMember = "Key";



        AllListBox.DataSource = availableItems;
        // After a removal, the left list selects the returned item by its key.
        if (!bAdd && selectItem != null)
        {
            AllListBox.SelectedValue = selectItem.Key;
        }
        else if (bAdd)
        {

            // After an add, the left list keeps the same position, clamped to its last item. With
            // 5 items left and nIndex 4, 5 <= 5 selects index 4; with nIndex 2 it selects index 2,
            // the entry that followed the added one. An empty list gets -1, which clears the
            // selection.
            if (AllListBox.Items.Count <= nIndex + 1)
            {
                AllListBox.SelectedIndex = AllListBox.Items.Count - 1;
            }
            else
            {
                AllListBox.SelectedIndex = nIndex;
            }

        }

       SelectedListBox.DataSource = null;
        SelectedListBox.DisplayMember = "strName";
        SelectedListBox.ValueMember = "Key";
        SelectedListBox.DataSource = selectedItems;

        if (bAdd && selectItem != null)
        {

            // After an add, the right list selects the added item by key.
            SelectedListBox.SelectedValue = selectItem.Key;

        }
        else if(!bAdd)
        {

            // On load or after a removal, the right list keeps the same position with the same
            // clamping, so removing the last member selects the new last one.
            if (SelectedListBox.Items.Count <= nIndex + 1)
            {
                SelectedListBox.SelectedIndex = SelectedListBox.Items.Count - 1;
            }
            else
            {
                SelectedListBox.SelectedIndex = nIndex;
            }
        }


        // Adding is disabled when the member count reaches m_nMaxCount or no candidates remain.
        if (selectedItems.Count >= m_nMaxCount || availableItems.Count == 0)
        {
            AddButton.Enabled = false;
        }
        else
        {
            AddButton.Enabled = true;
        }
    }

    /// <summary>
    /// モデルを取り込んで画面に設定します
    /// </summary>
    /// <param name="RxGrpData">DM-037のデータ(受信機グループリストのレコード)</param>
    public void SetData(DBT_RX_GROUP_LIST RxGrpData)
    {

        m_MutiRxGrpData = RxGrpData;
        GroupTxTBox.Text = codeplugManager.DecodeUnicodeString(m_MutiRxGrpData.strName);
    }

    /// <summary>
    /// 名前および受信機台数の書き換え
    /// </summary>
    private void WriteNameNum()
    {
        // An empty name reverts to the stored one. A name that GroupNameExists reports for this
        // ucRglId also reverts, so a rejected name is not saved.
        if (GroupTxTBox.Text.Trim() == string.Empty)
        {
            GroupTxTBox.Text = codeplugManager.DecodeUnicodeString(m_MutiRxGrpData.strName);

        }

        if (parser.GroupNameExists(GroupTxTBox.Text.Trim(), m_MutiRxGrpData.ucRglId, ((DeviceTreeForm)ParentForm).Context))
        {
            GroupTxTBox.Text = codeplugManager.DecodeUnicodeString(m_MutiRxGrpData.strName);
        }

        //名前を書き換え

        m_MutiRxGrpData.strName = codeplugManager.EncodeUnicodeFixed(GroupTxTBox.Text.Trim(), 34);


        // The saved member count is the right list's item count, cast to byte.
        m_MutiRxGrpData.ucGroupNum = (byte)SelectedListBox.Items.Count;

        // The first context entry with the same ucRglId is replaced with the edited record; if
        // none matches, the context is unchanged.
        for (int i = 0; i < ((DeviceTreeForm)ParentForm).Context.GetRxGroupLists().Count; i++)
        {
            if (((DeviceTreeForm)ParentForm).Context.GetRxGroupLists()[i].ucRglId == m_MutiRxGrpData.ucRglId)
            {
                ((DeviceTreeForm)ParentForm).Context.GetRxGroupLists()[i] = m_MutiRxGrpData;
                break;
            }
        }

        //タイトルに反映
		((DeviceTreeForm)(this.ParentForm))
			.SetNodeTag(GroupTxTBox.Text.Trim(), StringLoader.Lookup(-1786551463) + m_MutiRxGrpData.ucRglId.ToString(), m_MutiRxGrpData);
    }

    /// <summary>
    /// 追加ボタンの押下
    /// (実際の追加処理、引数なしボタン用)
    /// </summary>
    private void AddButtonDo()
    {
        // This check uses Limits.MaxRxGroupMembers directly, and AddEnableControl repeats it with
        // m_nMaxCount after the add.
        if (SelectedListBox.Items.Count >= Limits.MaxRxGroupMembers)
        {
            AddButton.Enabled = false;
        }
        else
        {
            AddGroup();

            // Once the add has rebuilt the lists, the button stays enabled only while candidates
            // remain.
            if (AllListBox.Items.Count > 0)
            {
                AddButton.Enabled = true;
            }
            else
            {
                AddButton.Enabled = false;
            }
        }

        AddEnableControl();
    }
    /// <summary>
    /// 解除ボタンの押下
    /// (実際の解除処理、引数なしボタン用)
    /// </summary>
    private void DelButtonDo()
    {
        // DelGroup refreshes the lists before DelEnableControl reads the new member count.
        DelGroup();

        DelEnableControl();
    }
    /// <summary>
    /// 登録数が上限に達していれば追加ボタンを無効にする
    /// </summary>
    private void AddEnableControl()
    {
        if (SelectedListBox.Items.Count >= m_nMaxCount)
        {
            AddButton.Enabled = false;
        }
    }
    /// <summary>
    /// 解除ボタンの有効状態を更新
    /// </summary>
    private void DelEnableControl()
    {
        if (SelectedListBox.Items.Count > 0)
        {
            DelButton.Enabled = true;
        }
        else
        {
            DelButton.Enabled = false;
        }
    }
    /// <summary>
    /// 追加ボタンの押下
    /// (実際の追加処理)
    /// </summary>
    private void AddGroup()
    {
        ListItem selectItem;
        // The index and item are read before SetData rebinds the lists, which would change both.
        int nIndex = AllListBox.SelectedIndex;
        selectItem = AllListBox.SelectedItem as ListItem;
        for (int i = 0; i < m_MutiRxGrpData.usnGroupArray.Length; i++)
        {
            // 65535 marks a free slot, since DelGroup writes it when clearing one. The item's Key
            // is parsed to ushort and stored in the first free slot. If no slot is free, nothing
            // is stored but the lists are still refreshed.
            if (m_MutiRxGrpData.usnGroupArray[i] == 65535)
            {
                m_MutiRxGrpData.usnGroupArray[i] = UInt16.Parse(selectItem.Key);

                break;
            }
        }

        //ウィンドウの再描画：リストへの受信機追加
		SetData(m_MutiRxGrpData, selectItem, nIndex, true);
    }
    /// <summary>
    /// 解除ボタンの押下
    /// (実際の解除処理)
    /// </summary>
    private void DelGroup()
    {
        ListItem selectItem;
        int nIndex = SelectedListBox.SelectedIndex;
        selectItem = SelectedListBox.SelectedItem as ListItem;
        for (int i = 0; i < m_MutiRxGrpData.usnGroupArray.Length; i++)
        {
            // Only the first slot holding the item's key is cleared.
            if (m_MutiRxGrpData.usnGroupArray[i] == UInt16.Parse(selectItem.Key))
            {
                m_MutiRxGrpData.usnGroupArray[i] = 65535;
                break;
            }
        }

        //つめなおし
        m_MutiRxGrpData.usnGroupArray = codeplugManager.CompactUShorts(m_MutiRxGrpData.usnGroupArray);
        // Passing false makes SetData select the removed item in the left list and keep the
        // position in the right list.
        SetData(m_MutiRxGrpData, selectItem, nIndex, false);

    }
    /// <summary>
    /// 「追加 >」ボタンの押下
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void AddButton_Click(object sender, System.EventArgs e)
    {
        AddButtonDo();
    }
    /// <summary>
    /// 「< 解除」ボタンの押下
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void DelButton_Click(object sender, System.EventArgs e)
    {

        DelButtonDo();
    }
    /// <summary>
    /// 左リストボックスの選択を変更
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void AllListBox_SelectedValueChanged(object sender, System.EventArgs e)
    {
        ListBox listBox = sender as ListBox;

        if (listBox != null)
        {
            // This handler can enable adding when a candidate is selected and room remains; it
            // never disables the button.
            if (listBox.SelectedItem != null && SelectedListBox.Items.Count < m_nMaxCount)
            {
                AddButton.Enabled = true;

            }
        }

    }
    /// <summary>
    /// 右リストボックスの選択を変更
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void SelectedListBox_SelectedValueChanged(object sender, System.EventArgs e)
    {
        ListBox listBox = sender as ListBox;
        if (listBox != null)
        {
            // Removal is enabled only while a member is selected.
            if (listBox.SelectedItem != null)
            {
                DelButton.Enabled = true;
                return;
            }
        }

        DelButton.Enabled = false;
    }

    /// <summary>
    /// パネルのクリック
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void ButtonFocus(object sender, System.EventArgs e)
    {
        // Selecting the panel takes focus from the name box. The name is then checked as in
        // WriteNameNum, but nothing is saved.
        LoadBasePanel.Select();

        if (GroupTxTBox.Text.Trim() == string.Empty)
        {
            GroupTxTBox.Text = codeplugManager.DecodeUnicodeString(m_MutiRxGrpData.strName);
        }

        if (parser.GroupNameExists(GroupTxTBox.Text.Trim(), m_MutiRxGrpData.ucRglId, ((DeviceTreeForm)ParentForm).Context))
        {
            GroupTxTBox.Text = codeplugManager.DecodeUnicodeString(m_MutiRxGrpData.strName);
        }
    }

    /// <summary>
    /// 名前テキストボックスのValidated
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void GroupTxTBox_Validated(object sender, System.EventArgs e)
    {
        // The designer wires this to the control's own Validated event, not the text box's, so
        // saving happens when focus leaves the whole control.
        WriteNameNum();
    }
}
