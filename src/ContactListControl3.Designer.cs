using BFDX.Windows.Forms;
using System.Windows.Forms;
using System.ComponentModel;

partial class ContactListControl3
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;
    private DataGridView lvContact;
    private Panel panel4;
    private CheckBox checkAllContact;
    private Button btnTransfer;
    private Button btnAddContact;
    private Button btnDelContact;
    private DataGridViewCheckBoxColumn Check;

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.lvContact = new System.Windows.Forms.DataGridView();
        this.panel4 = new System.Windows.Forms.Panel();
        this.btnTransfer = new System.Windows.Forms.Button();
        this.btnAddContact = new System.Windows.Forms.Button();
        this.btnDelContact = new System.Windows.Forms.Button();
        this.checkAllContact = new System.Windows.Forms.CheckBox();
        this.Check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.colContactName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colNormalCallType = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.lvContact)).BeginInit();
        this.panel4.SuspendLayout();
        this.SuspendLayout();
        // 
        // lvContact
        // 
        this.lvContact.AllowUserToAddRows = false;
        this.lvContact.AllowUserToDeleteRows = false;
        this.lvContact.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.lvContact.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.Check,
        this.colContactName,
        this.colNormalCallType});
        this.lvContact.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lvContact.Location = new System.Drawing.Point(0, 42);
        this.lvContact.Name = "lvContact";
        this.lvContact.ReadOnly = true;
        this.lvContact.RowTemplate.Height = 23;
        this.lvContact.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.lvContact.Size = new System.Drawing.Size(579, 429);
        this.lvContact.TabIndex = 3;
        this.lvContact.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lvContact_MouseUp);
        this.lvContact.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lvContact_DoubleClickContact);
        this.lvContact.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.lvContact_ItemCheck);
        // 
        // panel4
        // 
        this.panel4.Controls.Add(this.btnTransfer);
        this.panel4.Controls.Add(this.btnDelContact);
        this.panel4.Controls.Add(this.btnAddContact);
        this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel4.Location = new System.Drawing.Point(0, 0);
        this.panel4.Name = "panel4";
        this.panel4.Size = new System.Drawing.Size(579, 42);
        this.panel4.TabIndex = 2;
        // 
        // btnTransfer
        // 
        this.btnTransfer.Location = new System.Drawing.Point(214, 13);
        this.btnTransfer.Name = "btnTransfer";
        this.btnTransfer.Size = new System.Drawing.Size(100, 23);
        this.btnTransfer.TabIndex = 5;
        this.btnTransfer.Text = "전송";
        this.btnTransfer.UseVisualStyleBackColor = true;
        this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
        // 
        // btnAddContact
        // 
        this.btnAddContact.Location = new System.Drawing.Point(55, 13);
        this.btnAddContact.Name = "btnAddContact";
        this.btnAddContact.Size = new System.Drawing.Size(57, 23);
        this.btnAddContact.TabIndex = 0;
        this.btnAddContact.Text = "추가";
        this.btnAddContact.UseVisualStyleBackColor = true;
        this.btnAddContact.Click += new System.EventHandler(this.btnAddContact_Click);
        // 
        // btnDelContact
        // 
        this.btnDelContact.Location = new System.Drawing.Point(136, 13);
        this.btnDelContact.Name = "btnDelContact";
        this.btnDelContact.Size = new System.Drawing.Size(57, 23);
        this.btnDelContact.TabIndex = 2;
        this.btnDelContact.Text = "삭제";
        this.btnDelContact.UseVisualStyleBackColor = true;
        this.btnDelContact.Click += new System.EventHandler(this.btnDelContact_Click);
        // 
        // checkAllContact
        // 
        this.checkAllContact.AutoSize = true;
        this.checkAllContact.Location = new System.Drawing.Point(50, 46);
        this.checkAllContact.Name = "checkAllContact";
        this.checkAllContact.Size = new System.Drawing.Size(15, 14);
        this.checkAllContact.TabIndex = 4;
        this.checkAllContact.UseVisualStyleBackColor = true;
        this.checkAllContact.CheckedChanged += new System.EventHandler(this.lvCheckBox_OnCheckedChagned);
        // 
        // Check
        // 
        this.Check.FalseValue = "0";
        this.Check.HeaderText = "";
        this.Check.IndeterminateValue = "0";
        this.Check.Name = "Check";
        this.Check.ReadOnly = true;
        this.Check.TrueValue = "1";
        this.Check.Width = 30;
        // 
        // colContactName
        // 
        this.colContactName.DataPropertyName = "sContactNumber";
        this.colContactName.HeaderText = "고객번호";
        this.colContactName.MinimumWidth = 300;
        this.colContactName.Name = "colContactName";
        this.colContactName.ReadOnly = true;
        this.colContactName.Width = 300;
        // 
        // colNormalCallType
        // 
        this.colNormalCallType.DataPropertyName = "ucs_cleardata";
        this.colNormalCallType.HeaderText = "정상해제타입";
        this.colNormalCallType.Name = "colNormalCallType";
        this.colNormalCallType.ReadOnly = true;
        // 
        // ContactListControl3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.checkAllContact);
        this.Controls.Add(this.lvContact);
        this.Controls.Add(this.panel4);
        this.Name = "ContactCtrl";
        this.Size = new System.Drawing.Size(579, 471);
        this.Load += new System.EventHandler(this.ContactCtrl_Load);
        ((System.ComponentModel.ISupportInitialize)(this.lvContact)).EndInit();
        this.panel4.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
    private DataGridViewTextBoxColumn colContactName;
    private DataGridViewTextBoxColumn colNormalCallType;
}
