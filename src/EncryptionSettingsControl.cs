/*
 * A Windows Forms panel that shows and edits whether DMR encryption is enabled, through one check
 * box tied to the `ubEncryptEnable` byte of the encryption key it is given. On Load it fills in
 * the display texts, sets the box from the key, then runs `UpdateControls`, which is empty. On
 * Validating it writes the box back into the key and hands the key to the parent
 * `DeviceTreeForm`'s `Context`. When encryption is off, it also clears the encrypt flag on every
 * channel in the list it was given.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// 加密功能
/// </summary>
public sealed class EncryptionSettingsControl : UserControl
{
    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel tableLayoutPanel;
    private Label titleLabel;
    private CheckBox encryptCheckBox;
    CodeplugManager codeplugManager = new CodeplugManager();
    DM037_V2.Model.DBT_DMR_ENCRYPT_KEY encryptKey = new DM037_V2.Model.DBT_DMR_ENCRYPT_KEY();
    EncryptKeyManager encryptKeyManager = new EncryptKeyManager();
    RadioListBuilder radioListBuilder = new RadioListBuilder();
    /// <summary>信道集合</summary>
    IList<DM037_V2.Model.DBT_CHANNEL> channels = new List<DM037_V2.Model.DBT_CHANNEL>();

    /// <summary>
    /// The key and channel list passed in replace the default instances created by the field
    /// initializers, and Validating writes to these.
    /// </summary>
    public EncryptionSettingsControl(DM037_V2.Model.DBT_DMR_ENCRYPT_KEY key
        , IList<DM037_V2.Model.DBT_CHANNEL> channelList)
    {
        encryptKey = key;
        channels = channelList;
        InitializeComponent();
    }

    private void EncryptionSettingsControl_Load(object sender, EventArgs e)
    {
        LoadTexts();
        LoadValues();
        UpdateControls();
    }

    private void UpdateControls()
    {
    }

    private void LoadTexts()
    {
        titleLabel.Text = CodeplugManager.DisplayTexts["encrypt"];
        encryptCheckBox.Text = CodeplugManager.DisplayTexts["off"];
    }

    private void LoadValues()
    {
        // Only the value 1 checks the box; 0 or any other byte leaves it unchecked.
        encryptCheckBox.Checked = encryptKey.ubEncryptEnable == 1;
    }

    private void TableLayoutPanel_Click(object sender, EventArgs e)
    {
        tableLayoutPanel.Select();
    }

    private void EncryptionSettingsControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // Checked stores 1 and unchecked stores 0, so the key only ever holds these two values
        // after this line.
        encryptKey.ubEncryptEnable = (byte)(encryptCheckBox.Checked == true ? 1 : 0);
        ((DeviceTreeForm)this.ParentForm).Context.SetDmrEncryptKey(encryptKey);
        if (encryptCheckBox.Checked == false)//把关闭按钮
        {
            // `count` is read once, before the loop starts.
            for (int count = channels.Count, index = 0; index < count; index++)
            {
                DM037_V2.Model.DBT_CHANNEL channel = channels[index];
                if (channel.tDigital.ubEncrypt == true)
                {
                    channel.tDigital.ubEncrypt = false;
                    // If `DBT_CHANNEL` is a value type, `channel` is a copy, and assigning it back
                    // by index is what changes the list.
                    channels[index] = channel;
                }
            }
        }
    }

    /// <summary>
    /// 限制只能输入字母和数字
    /// </summary>
    private void Input_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Keeps ASCII digits 48–57, lowercase 97–122 and uppercase 65–90; for example, 'A' (65)
        // passes.
        if ((e.KeyChar >= 48 && e.KeyChar <= 57) ||
            (e.KeyChar >= 97 && e.KeyChar <= 122) ||
            (e.KeyChar >= 65 && e.KeyChar <= 90))
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
            // Key code 8 is backspace, which stays allowed so typed text can still be deleted.
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }
    }

    /// <summary>
    /// 释放所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && null != components)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.encryptCheckBox = new System.Windows.Forms.CheckBox();
        this.titleLabel = new System.Windows.Forms.Label();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.ColumnCount = 3;
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.Controls.Add(this.encryptCheckBox, 1, 2);
        this.tableLayoutPanel.Controls.Add(this.titleLabel, 1, 0);
        this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel.Name = StringLoader.Lookup(-1786555380);
        this.tableLayoutPanel.RowCount = 4;
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel.Size = new System.Drawing.Size(536, 93);
        this.tableLayoutPanel.TabIndex = 0;
        this.tableLayoutPanel.Click += new System.EventHandler(this.TableLayoutPanel_Click);
        // 
        // encryptCheckBox
        // 
        this.encryptCheckBox.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.encryptCheckBox.AutoSize = true;
        this.encryptCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.encryptCheckBox.Location = new System.Drawing.Point(236, 53);
        this.encryptCheckBox.Name = StringLoader.Lookup(-1786547554);
        this.encryptCheckBox.Size = new System.Drawing.Size(54, 16);
        this.encryptCheckBox.TabIndex = 118;
        this.encryptCheckBox.Text = StringLoader.Lookup(-1786551157);
        this.encryptCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.encryptCheckBox.UseVisualStyleBackColor = true;
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.titleLabel.Font = new System.Drawing.Font(StringLoader.Lookup(-1786555794), 15.75F, System.Drawing.FontStyle.Bold);
        this.titleLabel.Location = new System.Drawing.Point(20, 0);
        this.titleLabel.Margin = new System.Windows.Forms.Padding(0);
        this.titleLabel.Name = StringLoader.Lookup(-1786551140);
        this.titleLabel.Size = new System.Drawing.Size(486, 30);
        this.titleLabel.TabIndex = 59;
        this.titleLabel.Text = StringLoader.Lookup(-1786547478);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // EncryptionSettingsControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel);
        this.Name = StringLoader.Lookup(-1786551064);
        this.Size = new System.Drawing.Size(536, 93);
        this.Load += new System.EventHandler(this.EncryptionSettingsControl_Load);
        this.Validating += new System.ComponentModel.CancelEventHandler(this.EncryptionSettingsControl_Validating);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
    }
}
