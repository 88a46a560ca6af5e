using System;
using System.Windows.Forms;

public sealed partial class EmptyForm : Form {
    /// <summary>
    /// 系統組件容器。
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// 初始化 EmptyForm 類的新實例。
    /// </summary>
    public EmptyForm() {
        InitializeComponent();
    }

    private void EmptyForm_Load(object sender, EventArgs e) {
        BuildMainMenu();
    }

    /// <summary>
    /// 清理所有正在使用的資源。
    /// </summary>
    /// <param name="disposing">如果應釋放托管資源,為 true;否則為 false。</param>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        this.SuspendLayout();
        // 
        // MDIParent_DR1000
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(284, 262);
        this.Name = "MDIParent_DR1000";
        this.Text = "MDIParent_DR1000";
        this.Load += new System.EventHandler(this.EmptyForm_Load);
        this.ResumeLayout(false);
    }
}
