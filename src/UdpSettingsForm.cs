#if DM037_DR1000
using System;
using System.Windows.Forms;
using System.Net;

/// <summary>
/// UDP-Information
/// </summary>
public sealed class UdpSettingsForm : Form
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Label lblPort;
    private System.Windows.Forms.TextBox txtPort;
    private System.Windows.Forms.TextBox txtIP;
    private System.Windows.Forms.Label lblIP;

    private RadioProgrammer messageHelper = new RadioProgrammer();

    public UdpSettingsForm()
    {
        InitializeComponent();
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        IPAddress address = IPAddress.Any;
        int port = -1;

        if (txtIP.Text.Trim() == string.Empty)
        {
            messageHelper.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555735)]);
            return;
        }

        if(IPAddress.TryParse(txtIP.Text.Trim(), out address) == false || txtIP.Text.Trim().IndexOf('.') == -1)
        {
            messageHelper.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555716)]);
            return;
        }

        if (txtPort.Text.Trim() == string.Empty)
        {
            messageHelper.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555773)]);
            return;
        }

        if (int.TryParse(txtPort.Text.Trim(), out port) == false)
        {
            messageHelper.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555754)]);
            return;
        }

        CodeplugManager.DefaultPort = port;
        CodeplugManager.ListenAddress = address;

        DR1000.Properties.Settings.Default.UDPPORT = port;
        DR1000.Properties.Settings.Default.UDPIP = address.ToString();
        DR1000.Properties.Settings.Default.Save();

        DialogResult = DialogResult.OK;
        Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void ImportUDPInfo_Load(object sender, EventArgs e)
    {
        LanguageLoad();
        txtPort.Text = CodeplugManager.DefaultPort.ToString();
        txtIP.Text = CodeplugManager.ListenAddress.ToString();
    }

    /// <summary>
    /// Label texts
    /// </summary>
    private void LanguageLoad()
    {
        lblIP.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555747)];
        this.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555680)];
        lblPort.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555657)];
        btnOk.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555654)];
        btnCancel.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555711)];
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.btnOk = new System.Windows.Forms.Button();
        this.btnCancel = new System.Windows.Forms.Button();
        this.lblPort = new System.Windows.Forms.Label();
        this.txtPort = new System.Windows.Forms.TextBox();
        this.txtIP = new System.Windows.Forms.TextBox();
        this.lblIP = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // btnOk
        // 
        this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.btnOk.Location = new System.Drawing.Point(60, 78);
        this.btnOk.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
        this.btnOk.Name = StringLoader.Lookup(-1786555692);
        this.btnOk.Size = new System.Drawing.Size(57, 22);
        this.btnOk.TabIndex = 20;
        this.btnOk.Text = StringLoader.Lookup(-1786555687);
        this.btnOk.UseVisualStyleBackColor = true;
        this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.btnCancel.Location = new System.Drawing.Point(169, 76);
        this.btnCancel.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
        this.btnCancel.Name = StringLoader.Lookup(-1786555604);
        this.btnCancel.Size = new System.Drawing.Size(57, 24);
        this.btnCancel.TabIndex = 21;
        this.btnCancel.Text = StringLoader.Lookup(-1786555588);
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // lblPort
        // 
        this.lblPort.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblPort.AutoSize = true;
        this.lblPort.Location = new System.Drawing.Point(64, 54);
        this.lblPort.Name = StringLoader.Lookup(-1786555645);
        this.lblPort.Size = new System.Drawing.Size(53, 12);
        this.lblPort.TabIndex = 18;
        this.lblPort.Text = StringLoader.Lookup(-1786555631);
        // 
        // txtPort
        // 
        this.txtPort.Location = new System.Drawing.Point(126, 45);
        this.txtPort.Margin = new System.Windows.Forms.Padding(0);
        this.txtPort.Name = StringLoader.Lookup(-1786555552);
        this.txtPort.Size = new System.Drawing.Size(100, 21);
        this.txtPort.TabIndex = 19;
        // 
        // txtIP
        // 
        this.txtIP.Location = new System.Drawing.Point(126, 15);
        this.txtIP.Name = StringLoader.Lookup(-1786555533);
        this.txtIP.Size = new System.Drawing.Size(100, 21);
        this.txtIP.TabIndex = 29;
        // 
        // lblIP
        // 
        this.lblIP.AutoSize = true;
        this.lblIP.Location = new System.Drawing.Point(58, 18);
        this.lblIP.Name = StringLoader.Lookup(-1786555569);
        this.lblIP.Size = new System.Drawing.Size(53, 12);
        this.lblIP.TabIndex = 28;
        this.lblIP.Text = StringLoader.Lookup(-1786555568);
        // 
        // UdpSettingsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(284, 112);
        this.ControlBox = false;
        this.Controls.Add(this.txtIP);
        this.Controls.Add(this.lblIP);
        this.Controls.Add(this.btnOk);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.lblPort);
        this.Controls.Add(this.txtPort);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Name = StringLoader.Lookup(-1786555487);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringLoader.Lookup(-1786555457);
        this.Load += new System.EventHandler(this.ImportUDPInfo_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
#endif
