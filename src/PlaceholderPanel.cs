/*
 * Empty user control whose designer setup only sets font-based scaling and a fixed 657 by 114
 * size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class PlaceholderPanel : UserControl
{
    public PlaceholderPanel()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Releases the designer component container when disposing explicitly.
    /// </summary>
    protected override void Dispose(Boolean disposing)
    {
        if (disposing && (this.icContainer != null))
        {
            this.icContainer.Dispose();
        }
        base.Dispose(disposing);
    }

    #region 구성 요소 디자이너에서 생성한 코드

    private System.ComponentModel.IContainer icContainer = null;

    private void InitializeComponent()
    {
        this.SuspendLayout();
        // 
        // UControlContent_Base
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Name = "UControlContent_Base";
        this.Size = new System.Drawing.Size(657, 114);
        this.ResumeLayout(false);

    }

    #endregion
}
