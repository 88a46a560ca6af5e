/*
 * Shows the contacts held in the parent DeviceTreeForm's Context in a grid whose first column
 * stores check state as the strings "1" and "0". Clicking that column toggles one row, and the
 * select-all box sets every row. Either way the delete button follows the number of checked rows.
 * Add, edit, delete and transfer each change the Context and then call InitContactInfo, which
 * rebinds the grid and enables or disables the add paths against Limits.MaxContactCount. The
 * _lvContactCheckInit flag stops the select-all handler from rewriting rows while the click
 * handler brings the select-all box into line with the rows. Every handler casts ParentForm to
 * DeviceTreeForm, so the control must sit on such a form.
 */
using BFDX.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 전화번호 고객 설정 컨트롤을 보여주는 User Control 입니다.
/// </summary>
public sealed partial class ContactListControl3 : UserControl
{
    /// <summary>
    /// 체크된 항목의 셀 값
    /// </summary>
    private const string CheckedValue = "1";

    /// <summary>
    /// 체크되지 않은 항목의 셀 값
    /// </summary>
    private const string UncheckedValue = "0";

    /// <summary>
    /// 코드플러그 관리 클래스
    /// </summary>
    private CodeplugManager codeplugManager = new CodeplugManager();

    /// <summary>
    /// 확인 메시지를 보여주는 클래스
    /// </summary>
    private RadioProgrammer radioProgrammer = new RadioProgrammer();

    /// <summary>
    /// 전화번호 ID 관리 클래스
    /// </summary>
    private ContactIdAllocator contactIdAllocator = new ContactIdAllocator();

    /// <summary>
    /// 전화번호 생성 클래스
    /// </summary>
    private CodeplugBuilder codeplugBuilder = new CodeplugBuilder();

    /// <summary>
    /// ListView에 체크표시 전 변수
    /// </summary>
    private bool _lvContactCheckInit = true;

    /// <summary>
    /// 초기화
    /// </summary>
    public ContactListControl3()
    {
        InitializeComponent();

        // Delete starts disabled because no row can be checked yet.
        btnDelContact.Enabled = false;
    }

    #region 컨테이너 정리
    /// <summary>
    /// 사용 중인 모든 리소스를 정리합니다.
    /// </summary>
    /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            // components is only non-null if the designer created container-owned components, so
            // it is released only then.
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region 초기화 처리

    /// <summary>
    /// 초기화 처리
    /// </summary>
    /// <param name="sender">대리자</param>
    /// <param name="e">이벤트</param>
    private void ContactCtrl_Load(object sender, EventArgs e)
    {
        // This runs on Load rather than in the constructor because both calls read ParentForm,
        // which is only set once the control has been placed on a form.
        this.InitLanguage();
        this.InitContactInfo();
    }

    /// <summary>
    /// 언어를 설정합니다.
    /// </summary>
    private void InitLanguage()
    {
        // Captions come from CodeplugManager.DisplayTexts and replace the designer's default
        // Korean texts.
        btnAddContact.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786549181)];
        btnDelContact.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786549162)];
        btnTransfer.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786549155)];

        colContactName.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786525461)];
        colNormalCallType.HeaderText = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786548519)];
    }

    /// <summary>
    /// 전화번호 정보를 초기화 합니다.
    /// </summary>
    private void InitContactInfo()
    {
        // Rebinding drops every check value, so the select-all box and the delete button are reset
        // to match an unchecked grid.
        btnDelContact.Enabled = false;
        checkAllContact.Checked = false;

        // With an empty list the grid is unbound, and both add paths stay enabled because there is
        // room for contacts.
        if (((DeviceTreeForm)this.ParentForm).Context.GetContactList().Count <= 0)
        {
            lvContact.DataSource = null;
            btnAddContact.Enabled = true;
            btnTransfer.Enabled = true;
            return;
        }

        // Clearing DataSource first forces a full rebind. Turning off AutoGenerateColumns keeps
        // only the three designer columns, which bind by DataPropertyName.
        lvContact.DataSource = null;
        lvContact.AutoGenerateColumns = false;
        lvContact.DataSource = ((DeviceTreeForm)this.ParentForm).Context.GetContactList();

        if (((DeviceTreeForm)this.ParentForm).Context.GetContactList().Count >= Limits.MaxContactCount)
        {
            // Once the count reaches the limit, both ways of adding contacts are blocked.
            btnAddContact.Enabled = false;
            btnTransfer.Enabled = false;
        }
        else
        {
            btnAddContact.Enabled = true;
            btnTransfer.Enabled = true;
        }
    }

    #endregion

    #region ListView Event

    /// <summary>
    /// ListView 행 머리글에 행 번호를 그립니다.
    /// </summary>
    /// <param name="sender">대리자</param>
    /// <param name="e">이벤트</param>
    private void lvContact_ItemCheck(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        Point location = e.RowBounds.Location;
        // The number is drawn in the row header, 4 pixels short of its right edge. Row index 0
        // shows "1", row index 4 shows "5".
        Rectangle rectangle = new Rectangle(location.X, location.Y, lvContact.RowHeadersWidth - 4, e.RowBounds.Height);
        TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), lvContact.RowHeadersDefaultCellStyle.Font, rectangle, lvContact.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
    }

    /// <summary>
    /// ListView를 클릭할 때 이벤트 처리
    /// </summary>
    /// <param name="sender">대리자</param>
    /// <param name="e">이벤트</param>
    private void lvContact_MouseUp(object sender, DataGridViewCellEventArgs e)
    {
        // Header clicks report RowIndex -1 and are skipped, but the sync below still runs. The
        // check column is ReadOnly, so toggling happens here instead.
        if (e.RowIndex >= 0)
        {
            if (e.ColumnIndex == 0)
            {
                // A null value counts as unchecked because cells have no value until they are
                // first clicked.
                if (lvContact.Rows[e.RowIndex].Cells[0].Value == null || lvContact.Rows[e.RowIndex].Cells[0].Value.ToString() == UncheckedValue)
                {
                    lvContact.Rows[e.RowIndex].Cells[0].Value = CheckedValue;
                }
                else
                {
                    lvContact.Rows[e.RowIndex].Cells[0].Value = UncheckedValue;
                }
            }
        }

        // 하나도 선택되지 않았다면
        // 전체 선택 버튼에 체크를 해제하고 삭제 버튼을 비활성화 시킴
        if (CheckedElementCount() == 0)
        {
            // The flag is cleared around the Checked assignment so lvCheckBox_OnCheckedChagned
            // does not rewrite every row, and it is restored afterward.
            _lvContactCheckInit = false;
            checkAllContact.Checked = false;
            btnDelContact.Enabled = false;
            _lvContactCheckInit = true;
        }
        else
        {
            _lvContactCheckInit = false;

            // The select-all box is ticked only when every row is checked, for example 3 of 3; 2
            // of 3 clears it.
            if (CheckedElementCount() == lvContact.Rows.Count)
            {
                checkAllContact.Checked = true;
            }
            else
            {
                checkAllContact.Checked = false;
            }

            btnDelContact.Enabled = true;
            _lvContactCheckInit = true;
        }
    }

    /// <summary>
    /// ListView에서 체크된 Item의 개수를 Return 합니다.
    /// </summary>
    /// <returns>체크된 Item의 개수</returns>
    private int CheckedElementCount()
    {
        // Only cells whose value reads "1" are counted. Null cells, which were never clicked, are
        // skipped.
        int checkedCount = 0;

        for (int i = 0; i < lvContact.Rows.Count; i++)
        {
            if (lvContact.Rows[i].Cells[0].Value != null)
            {
                if (lvContact.Rows[i].Cells[0].Value.ToString() == CheckedValue)
                {
                    checkedCount++;
                }
            }
        }

        return checkedCount;
    }

    /// <summary>
    /// 특정 전화번호를 설정합니다.
    /// </summary>
    /// <param name="sender">대리자</param>
    /// <param name="e">이벤트</param>
    private void lvContact_DoubleClickContact(object sender, DataGridViewCellEventArgs e)
    {
        // Negative indices come from header double-clicks and are ignored.
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            BlankForm newForm = new BlankForm();
            DM037_V2_Model.DBT_PCONTACT selectedContact = (DM037_V2_Model.DBT_PCONTACT)lvContact.Rows[e.RowIndex].DataBoundItem;
            // The false argument opens the editor on an existing bound contact rather than a newly
            // built one.
            ContactEditor2 newContactCtrl = new ContactEditor2(this.ParentForm, selectedContact, ((DeviceTreeForm)this.ParentForm).Context, false);

            newContactCtrl.Dock = DockStyle.Fill;
            newForm.Controls.Add(newContactCtrl);
            newForm.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786564939)];
            newForm.ShowDialog();

            // ShowDialog blocks, so the grid is refreshed only after the editor closes, whatever
            // result it returns.
            this.InitContactInfo();
        }
    }

    #endregion

    #region Button Event

    /// <summary>
    /// 새 전화번호를 만들고 전화번호 설정 Form을 띄웁니다.
    /// </summary>
    /// <param name="sender">대리자</param>
    /// <param name="e">이벤트 인수</param>
    private void btnAddContact_Click(object sender, EventArgs e)
    {
        BlankForm newForm = new BlankForm();
        // The new contact is built from the Context and handed to the editor with true, marking it
        // as new.
        DM037_V2_Model.DBT_PCONTACT newContact = codeplugBuilder.BuildPhoneContact(((DeviceTreeForm)this.ParentForm).Context);
        ContactEditor2 newContactCtrl = new ContactEditor2(this.ParentForm, newContact, ((DeviceTreeForm)this.ParentForm).Context, true);

        newContactCtrl.Dock = DockStyle.Fill;
        newForm.Controls.Add(newContactCtrl);
        newForm.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786564939)];
        newForm.ShowDialog();

        // The grid is refreshed whatever way the dialog closed.
        this.InitContactInfo();
    }

    /// <summary>
    /// 정상번호 삭제 버튼 이벤트
    /// </summary>
    /// <param name="sender">대리자</param>
    /// <param name="e">이벤트</param>
    private void btnDelContact_Click(object sender, EventArgs e)
    {
        String message = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786549113)];

        // Nothing is removed unless the user confirms with OK.
        if (radioProgrammer.ShowConfirmMessage(this.ParentForm, message) == DialogResult.OK)
        {
            int i, j;
            DM037_V2_Model.DBT_PCONTACT tempContact = default(DM037_V2_Model.DBT_PCONTACT);

            i = 0; j = 0;

            List<UInt16> ContactIds = new List<UInt16>();

            // IDs are collected from the checked rows before anything is removed, so the loop
            // reads the grid as it was shown.
            for (i = 0; i < lvContact.Rows.Count; i++)
            {
                if (lvContact.Rows[i].Cells[0].Value != null && lvContact.Rows[i].Cells[0].Value.ToString() == CheckedValue)
                {
                    tempContact = (DM037_V2_Model.DBT_PCONTACT)lvContact.Rows[i].DataBoundItem;
                    ContactIds.Add(tempContact.usContactId);
                }
            }
            if (ContactIds.Count > 0)
            {
                for (j = 0; j < ContactIds.Count; j++)
                {
                    // Each checked contact is removed from the Context by ID.
                    contactIdAllocator.RemoveContactById(ContactIds[j], ((DeviceTreeForm)this.ParentForm).Context);
                }
            }

            // Sort IDs are renumbered once, after all removals. InitContactInfo then rebinds,
            // which also clears every check.
            contactIdAllocator.ResequenceSortIds(((DeviceTreeForm)this.ParentForm).Context);

            this.InitContactInfo();
        }
    }

    /// <summary>
    /// 전화번호 선택 대화 상자를 띄워 전화번호를 추가합니다.
    /// </summary>
    /// <param name="sender">대리자</param>
    /// <param name="e">이벤트</param>
    private void btnTransfer_Click(object sender, EventArgs e)
    {
        // The dialog may add at most the remaining capacity. For example, a limit of 10 with 7
        // contacts allows 3.
        int addCount = Limits.MaxContactCount - ((DeviceTreeForm)this.ParentForm).Context.GetContactList().Count;
        ChannelCreateDialog AddContact = new ChannelCreateDialog(addCount, ((DeviceTreeForm)this.ParentForm).Context, RadioConstants.ChannelKind.New, RadioConstants.CreateTarget.CallType);

        if (AddContact.ShowDialog() == DialogResult.OK)
        {
            // Only a dialog closed with OK changes the list, so only then is the grid refreshed.
            this.InitContactInfo();
        }
    }

    /// <summary>
    /// 전체 선택 버튼 이벤트
    /// </summary>
    /// <param name="sender">대리자</param>
    /// <param name="e">이벤트</param>
    private void lvCheckBox_OnCheckedChagned(object sender, EventArgs e)
    {
        // The flag is false while lvContact_MouseUp syncs this box, so that sync does not reset
        // every row.
        if (_lvContactCheckInit)
        {
            if (checkAllContact.Checked == true)
            {
                for (int i = 0; i < lvContact.Rows.Count; i++)
                {
                    lvContact.Rows[i].Cells[0].Value = CheckedValue;
                }
            }
            else
            {
                for (int i = 0; i < lvContact.Rows.Count; i++)
                {
                    lvContact.Rows[i].Cells[0].Value = UncheckedValue;
                }
            }

            // 체크된 개수를 파악하여 삭제 버튼을 활성화 시킨다.
            if (CheckedElementCount() == 0)
            {
                // With no rows, ticking select-all still leaves zero checked, so delete stays
                // disabled.
                btnDelContact.Enabled = false;
            }
            else
            {
                btnDelContact.Enabled = true;
            }
        }
    }
    #endregion

}
