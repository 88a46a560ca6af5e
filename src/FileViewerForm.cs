#if DM037_DR1000
using System;
using System.Windows.Forms;
using System.IO;

public sealed class FileViewerForm : Form
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.RichTextBox textBox1;

    string strFilePath = StringLoader.Lookup(-1786539913);

    public FileViewerForm()
    {
        InitializeComponent();
    }

    private void FileViewerForm_Load(object sender, EventArgs e)
    {
        textBox1.Text = File.ReadAllText(strFilePath);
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
        this.textBox1 = new System.Windows.Forms.RichTextBox();
        this.SuspendLayout();
        // 
        // textBox1
        // 
        this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.textBox1.Location = new System.Drawing.Point(0, 0);
        this.textBox1.Name = StringLoader.Lookup(-1786539940);
        this.textBox1.ReadOnly = true;
        this.textBox1.Size = new System.Drawing.Size(800, 450);
        this.textBox1.TabIndex = 0;
        this.textBox1.Text = string.Empty;
        // 
        // FileViewerForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(800, 450);
        this.Controls.Add(this.textBox1);
        this.Name = StringLoader.Lookup(-1786539863);
        this.Text = StringLoader.Lookup(-1786539899);
        this.Load += new System.EventHandler(this.FileViewerForm_Load);
        this.ResumeLayout(false);
    }
}
#endif
