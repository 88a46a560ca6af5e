partial class GroupListEditor
{

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.LoadBasePanel = new System.Windows.Forms.TableLayoutPanel();
        this.leftLabel = new System.Windows.Forms.Label();
        this.rightLabel = new System.Windows.Forms.Label();
        this.AllListBox = new System.Windows.Forms.ListBox();
        this.SelectedListBox = new System.Windows.Forms.ListBox();
        this.Gpnamelabel = new System.Windows.Forms.Label();
        this.GroupTxTBox = new System.Windows.Forms.TextBox();
        this.TitleLbl = new System.Windows.Forms.Label();
        this.AddButton = new System.Windows.Forms.Button();
        this.DelButton = new System.Windows.Forms.Button();
        this.LoadBasePanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // LoadBasePanel
        // 
        this.LoadBasePanel.AutoScroll = true;
        this.LoadBasePanel.ColumnCount = 5;
        this.LoadBasePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.LoadBasePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.LoadBasePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.LoadBasePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.LoadBasePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.LoadBasePanel.Controls.Add(this.leftLabel, 1, 4);
        this.LoadBasePanel.Controls.Add(this.rightLabel, 3, 4);
        this.LoadBasePanel.Controls.Add(this.AllListBox, 1, 5);
        this.LoadBasePanel.Controls.Add(this.SelectedListBox, 3, 5);
        this.LoadBasePanel.Controls.Add(this.Gpnamelabel, 1, 2);
        this.LoadBasePanel.Controls.Add(this.GroupTxTBox, 2, 2);
        this.LoadBasePanel.Controls.Add(this.TitleLbl, 0, 0);
        this.LoadBasePanel.Controls.Add(this.AddButton, 2, 5);
        this.LoadBasePanel.Controls.Add(this.DelButton, 2, 6);
        this.LoadBasePanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.LoadBasePanel.Location = new System.Drawing.Point(0, 0);
        this.LoadBasePanel.Name = "LoadBasePanel";
        this.LoadBasePanel.RowCount = 10;
        this.LoadBasePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.LoadBasePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.LoadBasePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.LoadBasePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.LoadBasePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.LoadBasePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.LoadBasePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.LoadBasePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.LoadBasePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.LoadBasePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.LoadBasePanel.Size = new System.Drawing.Size(626, 442);
        this.LoadBasePanel.TabIndex = 1;
        this.LoadBasePanel.Click += new System.EventHandler(this.ButtonFocus);
        // 
        // leftLabel
        // 
        this.leftLabel.AutoSize = true;
        this.leftLabel.BackColor = System.Drawing.Color.Silver;
        this.leftLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.leftLabel.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.leftLabel.Location = new System.Drawing.Point(17, 92);
        this.leftLabel.Name = "leftLabel";
        this.leftLabel.Size = new System.Drawing.Size(252, 19);
        this.leftLabel.TabIndex = 0;
        this.leftLabel.Text = "登録待ち受信機";
        this.leftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // rightLabel
        // 
        this.rightLabel.AutoSize = true;
        this.rightLabel.BackColor = System.Drawing.Color.Silver;
        this.rightLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.rightLabel.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.rightLabel.Location = new System.Drawing.Point(356, 92);
        this.rightLabel.Name = "rightLabel";
        this.rightLabel.Size = new System.Drawing.Size(252, 19);
        this.rightLabel.TabIndex = 1;
        this.rightLabel.Text = "登録済み受信機";
        this.rightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // AllListBox
        // 
        this.AllListBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.AllListBox.FormattingEnabled = true;
        this.AllListBox.ItemHeight = 12;
        this.AllListBox.Location = new System.Drawing.Point(17, 114);
        this.AllListBox.Name = "AllListBox";
        this.LoadBasePanel.SetRowSpan(this.AllListBox, 4);
        this.AllListBox.Size = new System.Drawing.Size(252, 304);
        this.AllListBox.TabIndex = 0;
        this.AllListBox.SelectedValueChanged += new System.EventHandler(this.AllListBox_SelectedValueChanged);
        // 
        // SelectedListBox
        // 
        this.SelectedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.SelectedListBox.FormattingEnabled = true;
        this.SelectedListBox.ItemHeight = 12;
        this.SelectedListBox.Location = new System.Drawing.Point(356, 114);
        this.SelectedListBox.Name = "SelectedListBox";
        this.LoadBasePanel.SetRowSpan(this.SelectedListBox, 4);
        this.SelectedListBox.Size = new System.Drawing.Size(252, 304);
        this.SelectedListBox.TabIndex = 3;
        this.SelectedListBox.SelectedValueChanged += new System.EventHandler(this.SelectedListBox_SelectedValueChanged);
        // 
        // Gpnamelabel
        // 
        this.Gpnamelabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.Gpnamelabel.AutoSize = true;
        this.Gpnamelabel.Location = new System.Drawing.Point(192, 52);
        this.Gpnamelabel.Name = "Gpnamelabel";
        this.Gpnamelabel.Size = new System.Drawing.Size(77, 12);
        this.Gpnamelabel.TabIndex = 4;
        this.Gpnamelabel.Text = "グループ名：";
        // 
        // GroupTxTBox
        // 
        this.LoadBasePanel.SetColumnSpan(this.GroupTxTBox, 2);
        this.GroupTxTBox.Location = new System.Drawing.Point(277, 48);
        this.GroupTxTBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.GroupTxTBox.MaxLength = 16;
        this.GroupTxTBox.Name = "GroupTxTBox";
        this.GroupTxTBox.Size = new System.Drawing.Size(200, 21);
        this.GroupTxTBox.TabIndex = 5;
        // 
        // TitleLbl
        // 
        this.TitleLbl.AutoSize = true;
        this.TitleLbl.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.LoadBasePanel.SetColumnSpan(this.TitleLbl, 5);
        this.TitleLbl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.TitleLbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold);
        this.TitleLbl.Location = new System.Drawing.Point(0, 0);
        this.TitleLbl.Margin = new System.Windows.Forms.Padding(0);
        this.TitleLbl.Name = "TitleLbl";
        this.TitleLbl.Size = new System.Drawing.Size(626, 25);
        this.TitleLbl.TabIndex = 39;
        this.TitleLbl.Text = "受信機グループ登録状態";
        this.TitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // AddButton
        // 
        this.AddButton.AutoSize = true;
        this.AddButton.Location = new System.Drawing.Point(275, 114);
        this.AddButton.Name = "AddButton";
        this.AddButton.Size = new System.Drawing.Size(75, 23);
        this.AddButton.TabIndex = 1;
        this.AddButton.Text = "追加>>";
        this.AddButton.UseVisualStyleBackColor = true;
        this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
        // 
        // DelButton
        // 
        this.DelButton.AutoSize = true;
        this.DelButton.Location = new System.Drawing.Point(275, 143);
        this.DelButton.Name = "DelButton";
        this.DelButton.Size = new System.Drawing.Size(75, 23);
        this.DelButton.TabIndex = 2;
        this.DelButton.Text = "<<解除";
        this.DelButton.UseVisualStyleBackColor = true;
        this.DelButton.Click += new System.EventHandler(this.DelButton_Click);
        // 
        // GroupListEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.LoadBasePanel);
        this.Name = "RxGroup";
        this.Size = new System.Drawing.Size(626, 442);
        this.Load += new System.EventHandler(this.CLoad_Load);
        this.Validated += new System.EventHandler(this.GroupTxTBox_Validated);
        this.LoadBasePanel.ResumeLayout(false);
        this.LoadBasePanel.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel LoadBasePanel;
    private System.Windows.Forms.Label leftLabel;
    private System.Windows.Forms.Label rightLabel;
    private System.Windows.Forms.ListBox AllListBox;
    private System.Windows.Forms.ListBox SelectedListBox;
    private System.Windows.Forms.Label Gpnamelabel;
    private System.Windows.Forms.TextBox GroupTxTBox;
    private System.Windows.Forms.Label TitleLbl;
    private System.Windows.Forms.Button AddButton;
    private System.Windows.Forms.Button DelButton;
}
