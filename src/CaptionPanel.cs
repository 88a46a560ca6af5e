/*
 * A user control that shows a bold, centered caption in a silver label docked across its top. Text
 * is written to that label only through Caption(string).
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class CaptionPanel : UserControl
{
    private IContainer components;
    private Label lbl_Caption;

    public CaptionPanel()
    {
        this.InitializeComponent();
    }

    public string Caption()
    {
        return string.Empty;
    }

    /// <summary>
    /// The label is updated through CodeplugManager.SetLabelTextSafe rather than by assigning Text
    /// directly.
    /// </summary>
    public void Caption(string text)
    {
        CodeplugManager.SetLabelTextSafe(this.lbl_Caption, text);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.lbl_Caption = new Label();
        base.SuspendLayout();
        this.lbl_Caption.BackColor = Color.Silver;
        this.lbl_Caption.Dock = DockStyle.Top;
        this.lbl_Caption.Font = new Font(StringLoader.Lookup(-1786555794), 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 134);
        this.lbl_Caption.Location = new Point(0, 0);
        this.lbl_Caption.Name = StringLoader.Lookup(-1786555787);
        this.lbl_Caption.Size = new Size(263, 21);
        this.lbl_Caption.TabIndex = 0;
        this.lbl_Caption.Text = StringLoader.Lookup(-1786555836);
        this.lbl_Caption.TextAlign = ContentAlignment.MiddleCenter;
        base.AutoScaleDimensions = new SizeF(6f, 12f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(this.lbl_Caption);
        this.DoubleBuffered = true;
        base.Name = StringLoader.Lookup(-1786555831);
        base.Size = new Size(263, 236);
        base.ResumeLayout(false);
    }
}
