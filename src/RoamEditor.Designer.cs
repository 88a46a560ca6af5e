using System.ComponentModel;
using System.Windows.Forms;

partial class RoamEditor
{
    private IContainer components;
    private TableLayoutPanel tableLayoutPanel;
    private Label labThreshold;
    private Label labSetTitle;
    private Label labNextGSRC;
    private Label labNextGTAR;
    private ListBox lstNextGSRC;
    private ListBox lstNextGTAR;
    private Label labRoamName;
    private Button btnSetMoveDown;
    private Button btnSetMoveUp;
    private TextBox txtRoamName;
    private BFDX.Windows.Forms.ExNumericUpDown numThreshold;
}
