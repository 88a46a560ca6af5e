/*
 * A Windows Forms user control for choosing a radio model, a frequency band and, for models that
 * support it, an optional-feature combination shown as GPS and Bluetooth check boxes. On Load it
 * fills the labels and the model list. Picking a model refills the band list, shows or hides the
 * option rows, resizes the control, and calls the option handler and then the selection handler. A
 * band change calls only the selection handler. The check-box state becomes a character code that
 * replaces the last character of the model code in GetFullModelCode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BFDX;
using Model = DM037_V2.Model;

public sealed class ModelSelectionControl : System.Windows.Forms.UserControl {
    /// <summary>
    /// 選配功能狀態改變時的委派
    /// </summary>
    /// <param name="HasOptionalFunction">是否具有選配功能</param>
    public delegate void OptionChangedHandler(bool HasOptionalFunction);
    /// <summary>
    /// Combined subscriber list, called from GetComboBeSelectTheModel with the HasOptionFunction
    /// value of the model just picked.
    /// </summary>
    private OptionChangedHandler mOptionChangedHandler;

    public delegate void SelectionChangedHandler( String Modelcode ,Model.FrequencyRange TheSelectedFrequencyRange );
    /// <summary>
    /// Called on both model and band changes with the model code and the band name parsed by
    /// FrequencyRange.Parse.
    /// </summary>
    private SelectionChangedHandler mSelectionChangedHandler;

    /// <summary>
    /// Supplies the model list and the band names that the two main combo boxes are bound to.
    /// </summary>
    private CodeplugManager myModelHandler = new CodeplugManager();
    private RadioProgrammer myRadioProgrammer = new RadioProgrammer();
    /// <summary>
    /// Used only by GetOptionalFunction to turn a numeric code back into an OptionalFunction.
    /// </summary>
    private OptionFunctionCatalog myOptionalFuncCombineHandler = new OptionFunctionCatalog();
    private Model.Model myModel;


    /// <summary>
    /// True while EnableSet has made the check boxes clickable for the custom entry. The next
    /// option change clears it and sets AutoCheck back to false.
    /// </summary>
    private bool CheckBoxSelectClick;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label lblModel;
    private System.Windows.Forms.Label lblFrequencyRange;
    private System.Windows.Forms.ComboBox cmbModelfromList;
    private System.Windows.Forms.ComboBox lueBand;
    private System.Windows.Forms.Label lblOptionFunction;
    private System.Windows.Forms.CheckBox chkBlueToothFunc;
    private System.Windows.Forms.CheckBox chkGPSFunc;
    private System.Windows.Forms.ComboBox lueOptionFunction;
    private System.Windows.Forms.Label lblMode;
    private System.Windows.Forms.ComboBox lueMode;

    public ModelSelectionControl() {
        InitializeComponent();
    }
    /// <summary>
    /// 加入選配功能狀態改變時的處理函式
    /// </summary>
    public void AddOptionChangedHandler(OptionChangedHandler value) {
        // Lock-free add. Delegate.Combine builds a new delegate, and CompareExchange stores it
        // only if the field still equals Pre. If another thread changed the field in between, Tmp
        // receives that newer value and the loop retries with it.
        OptionChangedHandler Tmp = mOptionChangedHandler;
        OptionChangedHandler Pre;
        do {
            Pre = Tmp;
            OptionChangedHandler New = (OptionChangedHandler)Delegate.Combine(Pre, value);
            Tmp = System.Threading.Interlocked.CompareExchange<OptionChangedHandler>(ref mOptionChangedHandler, New, Pre);
        } while (Tmp != Pre);
    }
    /// <summary>
    /// 移除選配功能狀態改變時的處理函式
    /// </summary>
    public void RemoveOptionChangedHandler(OptionChangedHandler value) {
        // Same retry loop as the add method, using Delegate.Remove. Removing a handler that is not
        // in the list leaves it unchanged. Removing the last handler leaves the field null.
        OptionChangedHandler Tmp = mOptionChangedHandler;
        OptionChangedHandler Pre;
        do {
            Pre = Tmp;
            OptionChangedHandler New = (OptionChangedHandler)Delegate.Remove(Pre, value);
            Tmp = System.Threading.Interlocked.CompareExchange<OptionChangedHandler>(ref mOptionChangedHandler, New, Pre);
        } while (Tmp != Pre);
    }
    /// <summary>
    /// 加入機種或頻段改變時的處理函式
    /// </summary>
    public void AddSelectionChangedHandler(SelectionChangedHandler value) {
        // Same compare-and-exchange retry as AddOptionChangedHandler, applied to the selection
        // handler list.
        SelectionChangedHandler Tmp = mSelectionChangedHandler;
        SelectionChangedHandler Pre;
        do {
            Pre = Tmp;
            SelectionChangedHandler New = (SelectionChangedHandler)Delegate.Combine(Pre, value);
            Tmp = System.Threading.Interlocked.CompareExchange<SelectionChangedHandler>(ref mSelectionChangedHandler, New, Pre);
        } while (Tmp != Pre);
    }
    /// <summary>
    /// 移除機種或頻段改變時的處理函式
    /// </summary>
    public void RemoveSelectionChangedHandler(SelectionChangedHandler value) {
        SelectionChangedHandler Tmp = mSelectionChangedHandler;
        SelectionChangedHandler Pre;
        do {
            Pre = Tmp;
            SelectionChangedHandler New = (SelectionChangedHandler)Delegate.Remove(Pre, value);
            Tmp = System.Threading.Interlocked.CompareExchange<SelectionChangedHandler>(ref mSelectionChangedHandler, New, Pre);
        } while (Tmp != Pre);
    }
    /// <summary>
    /// 取得包含選配功能的完整機型代碼
    /// </summary>
    public string GetFullModelCode() {
        // Returns null until both a model and a band are selected.
        return PackMobileNumber();
    }
    /// <summary>
    /// 鎖定或解除鎖定頻段選擇
    /// </summary>
    /// <param name="Locked">是否鎖定</param>
    public void SetFrequencyLocked(bool Locked) {

        // Affects only the band combo box. A later SetEnabled(true) re-enables it regardless of
        // this lock.
        this.lueBand.Enabled = !Locked;
    }
    /// <summary>
    /// 取得選取之機型
    /// </summary>
    public Model.Model GetSelectedModel() {
        Model.Model TmpModel = cmbModelfromList.SelectedItem as Model.Model;
        return TmpModel;
    }

    /// <summary>
    /// Null input is ignored. Rebinding DataSource changes the selection, which raises
    /// SelectedIndexChanged and so reruns GetComboBeSelectTheModel.
    /// </summary>
    public void SelectModel(Model.Model TheModel) {
        if (TheModel == null)
            return;
        // FilterOut returns a list holding only the first model whose ProductName matches.
        List<Model.Model> TheModelFilter = FilterOut(TheModel.ProductName);

        // These are set before DataSource so that SelectedValue below can match on ModelCode.
        this.cmbModelfromList.DisplayMember = "ModelCode";
        this.cmbModelfromList.ValueMember = "ModelCode";

        this.cmbModelfromList.DataSource = TheModelFilter;

        if (TheModelFilter.Count == 1) {
            this.cmbModelfromList.Enabled = false;
            this.cmbModelfromList.SelectedIndex = 0;
            return;
        }
        this.cmbModelfromList.Enabled = true;

        this.cmbModelfromList.SelectedValue = TheModel.ModelCode;
    }
    /// <summary>
    /// 取得選取之頻段
    /// </summary>
    public string GetSelectedFrequency() {
        return this.lueBand.SelectedItem as String;
    }

    /// <summary>
    /// 選取指定的頻段
    /// </summary>
    public void SelectFrequency(string FrequencyName) {
        // FindString matches the first item that starts with the text, ignoring case. A name that
        // is not found leaves the selection unchanged.
        int index = this.lueBand.FindString(FrequencyName);
        if (index != -1)
            this.lueBand.SelectedIndex = index;
    }

    /// <summary>
    /// Returns the check-box code, for example 0x31 when only GPS is checked.
    /// </summary>
    public int GetOptionCode() {
        return this.GetOptionalFeatureValue();
    }

    public Model.OptionalFunction GetOptionalFunction() {
        // A selected value of 0x43 is the custom entry appended in GetComboBeSelectTheModel. It is
        // replaced by the check-box code before the lookup, so both boxes checked looks up 0x33.
        // Models without options return null.
        if (this.GetSelectedModel().HasOptionFunction == true) {
            int TmpModelCode = (int) this.lueOptionFunction.SelectedValue;
            if (TmpModelCode == 0x43) {
                TmpModelCode = this.GetOptionalFeatureValue();
            }
            return this.myOptionalFuncCombineHandler.FindByCode(TmpModelCode);
        }
        return null;
    }

    /// <summary>
    /// 取得頻段的索引值
    /// </summary>
    public int GetFrequencyIndex() {
        return this.lueBand.SelectedIndex;
    }

    /// <summary>
    /// 取得機型的索引值
    /// </summary>
    public int GetModelIndex() {
        return this.cmbModelfromList.SelectedIndex;
    }

    public bool IsReady() {
        return true;
    }

    /// <summary>
    /// Enables or disables the model, band and option combo boxes and both check boxes together.
    /// The mode combo box is not touched.
    /// </summary>
    public void SetEnabled(bool IsEnabled) {
        this.UpdateComboBeoxEnable(IsEnabled);
    }

    public void SetModelLocked(bool Locked) {
        this.cmbModelfromList.Enabled = !Locked;
    }

    private void ValidateUserControl(object sender, EventArgs e) {
        try {
            // Key and Value match the KeyValuePair list that GetComboBeSelectTheModel binds.
            this.lueOptionFunction.ValueMember = "Key";
            this.lueOptionFunction.DisplayMember = "Value";

            // Each label text comes from CodeplugManager.DisplayTexts, keyed by a StringLoader
            // entry, with a colon appended.
            this.lblModel.Text = string.Format("{0}:", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555446)]);
            this.lblOptionFunction.Text = string.Format("{0}:", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556373)]);
            this.lblFrequencyRange.Text = string.Format("{0}:", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556380)]);
            this.lblMode.Text = string.Format("{0}:", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555439)]);
            this.cmbModelfromList.DisplayMember = "ModelCode";
            // Binding and selecting the first model triggers GetComboBeSelectTheModel, which fills
            // the band and option lists.
            this.cmbModelfromList.DataSource = myModelHandler.GetModelList();
            this.cmbModelfromList.SelectedIndex = 0;
            this.chkBlueToothFunc.Text = string.Format("{0}:", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556411)]);
            this.chkGPSFunc.Text = string.Format("{0}:", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556354)]);

            // The check boxes start non-clickable and only become clickable through EnableSet.
            this.UpdateForCheckBoxIsPressEnable(false);
        }
        catch { }
    }

    /// <summary>
    /// Returns a one-element list for the first ProductName match, or null when nothing matches.
    /// </summary>
    private List<Model.Model> FilterOut(string ModelName) {
        foreach (Model.Model Candidate in this.myModelHandler.GetModelList()) {
            if (ModelName.Equals(Candidate.ProductName)) {
                List<Model.Model> TmpListModels = new List<Model.Model>();
                TmpListModels.Add(Candidate);
                return TmpListModels;
            }
        }
        return null;
    }

    /// <summary>
    /// 改變選項時，判斷試那一機種
    /// </summary>
    private void GetComboBeSelectTheModel(object sender, EventArgs e) {
        // Runs whenever the model selection changes, including changes caused by rebinding in Load
        // and SelectModel.
        Model.Model OrigTheModelFromSelectedComboBox = cmbModelfromList.SelectedItem as Model.Model;
        if (OrigTheModelFromSelectedComboBox != null) {
            this.myModel = OrigTheModelFromSelectedComboBox;
            // GetFrequencyRangeNames takes no model argument. If the rebound list leaves nothing
            // selected, the first band is picked.
            this.lueBand.DataSource = this.myModelHandler.GetFrequencyRangeNames();
            if (this.lueBand.SelectedItem == null) {
                this.lueBand.SelectedIndex = 0;
            }

            // The mode row is hidden in both branches below.
            this.lblMode.Visible = this.lueMode.Visible = false;
            if (OrigTheModelFromSelectedComboBox.HasOptionFunction) {
                List<KeyValuePair<int, string>> TmpOptionalFuncData = new List<KeyValuePair<int, string>>();
                int OptionFuncListCount = OptionFunctionCatalog.AllOptions.Count;
                Model.OptionalFunction TheOptionalFunc;
                for (int i = 0; i < OptionFuncListCount; i++) {
                    TheOptionalFunc = OptionFunctionCatalog.AllOptions[i];
                    TmpOptionalFuncData.Add(new KeyValuePair<int, string>(TheOptionalFunc.CodeNumber, TheOptionalFunc.Description));
                }
                // Appended after every catalog entry. OnIndexChanged_lueOptionFunction treats any
                // value missing from the catalog, such as this one, as the custom case.
                TmpOptionalFuncData.Add(new KeyValuePair<int, string>(0x43, string.Format("{0}:", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556408)])));

                // Binding here raises OnIndexChanged_lueOptionFunction, which sets the check boxes
                // for the first entry.
                this.lueOptionFunction.DataSource = TmpOptionalFuncData;

                lblOptionFunction.Visible = lueOptionFunction.Visible = true;
                chkGPSFunc.Visible = chkBlueToothFunc.Visible = true;
                // A height of 170 leaves room for the option and check-box rows. A height of 60
                // shows only the top rows.
                this.Size = new Size( 310 , 170);
            }
            else {
                this.lblOptionFunction.Visible = this.lueOptionFunction.Visible = false;
                this.chkGPSFunc.Visible = this.chkBlueToothFunc.Visible = false;
                this.Size = new Size(310,60);
            }
            // The option handler runs before the selection handler, so subscribers see the option
            // state first.
            if (this.mOptionChangedHandler != null) {
                this.mOptionChangedHandler(OrigTheModelFromSelectedComboBox.HasOptionFunction);
            }
            if (this.mSelectionChangedHandler != null) {
                this.mSelectionChangedHandler(OrigTheModelFromSelectedComboBox.ModelCode, Model.FrequencyRange.Parse(GetSelectedFrequency()));
            }
        }
        else {
            // With no model selected, the band list is cleared and neither handler is called.
            this.lueBand.DataSource = null;
        }
    }

    /// <summary>
    /// 選配功能改變時，依所選功能更新勾選方塊
    /// </summary>
    private void OnIndexChanged_lueOptionFunction(object sender, EventArgs e) {
        // Leaving the custom entry makes the check boxes non-clickable again.
        if (this.CheckBoxSelectClick == true) {
            this.CheckBoxSelectClick = false;
            this.UpdateForCheckBoxIsPressEnable(false);
        }
        // A null value falls back to the first entry before the cast below.
        if (this.lueOptionFunction.SelectedValue == null) {
            this.lueOptionFunction.SelectedIndex = 0;
        }

        // A catalog code shows that entry's GPS and Bluetooth flags in disabled check boxes. Any
        // other value, such as 0x43, goes to EnableSet so the user sets the flags directly.
        int OptineFanctionIndex = (int)this.lueOptionFunction.SelectedValue;
        bool TheFinishValidate = true;

        foreach (Model.OptionalFunction TheOptionalFunction in OptionFunctionCatalog.AllOptions) {
            if (OptineFanctionIndex == TheOptionalFunction.CodeNumber) {
                TheFinishValidate = false;
                this.UpdateDataForAllCheckBox(TheOptionalFunction);
            }
        }
        if (TheFinishValidate == true) {
            this.EnableSet();
        }
        else {
            this.chkBlueToothFunc.Enabled = this.chkGPSFunc.Enabled = false;
        }
    }

    /// <summary>
    /// Copies the catalog entry's flags into the check boxes, which in turn set the code from
    /// GetOptionalFeatureValue.
    /// </summary>
    private void UpdateDataForAllCheckBox(Model.OptionalFunction TheOptionalFunction) {
        chkGPSFunc.Checked = TheOptionalFunction.GPSFunction;
        this.chkBlueToothFunc.Checked = TheOptionalFunction.BluetoothFunction;
    }

    /// <summary>
    /// Enters custom mode. The boxes become clickable and are cleared, so the code starts at 0x30.
    /// </summary>
    private void EnableSet() {
        this.CheckBoxSelectClick = true;
        UpdateForCheckBoxIsPressEnable(true);
        this.chkGPSFunc.Enabled = true;
        this.chkBlueToothFunc.Enabled = true;
        this.chkBlueToothFunc.Checked = this.chkGPSFunc.Checked = false;
    }

    /// <summary>
    /// With AutoCheck false, clicks do not toggle the box, but code can still set Checked.
    /// </summary>
    private void UpdateForCheckBoxIsPressEnable(bool TheStatus) {
        this.chkGPSFunc.AutoCheck = TheStatus;
        this.chkBlueToothFunc.AutoCheck = TheStatus;
    }

    private void UpdateComboBeoxEnable(bool IsEnabled) {
        this.cmbModelfromList.Enabled = IsEnabled;
        this.lueBand.Enabled = IsEnabled;
        this.lueOptionFunction.Enabled = IsEnabled;

        this.chkGPSFunc.Enabled = IsEnabled;
        this.chkBlueToothFunc.Enabled = IsEnabled;
    }

    /// <summary>
    /// The last character of ModelCode is replaced by the ASCII character of the check-box code.
    /// For a code ending in "0" with GPS and Bluetooth checked, the value is 0x33, which becomes
    /// "3", so the result ends in "3".
    /// </summary>
    private string PackMobileNumber() {
        Model.Model TmpModel = this.cmbModelfromList.SelectedItem as Model.Model;
        string TmpBand = lueBand.SelectedItem as string;
        if ((TmpModel != null) && (TmpBand != null)) {
            if (TmpModel.HasOptionFunction == true) {
                int TmpModelCode = GetOptionalFeatureValue();
                string ModelBase = TmpModel.ModelCode.Substring(0, TmpModel.ModelCode.Length - 1);
                return ModelBase + Encoding.ASCII.GetString(new Byte[]{(byte)TmpModelCode});
            }
            return TmpModel.ModelCode;
        }
        return null;
    }

    private int GetOptionalFeatureValue() {
        // The base is 0x30. Bit 0 is GPS and bit 1 is Bluetooth, giving values from 0x30 to 0x33.
        int TmpOptionalFunctionResult = 0x30;
        if (this.chkGPSFunc.Checked == true) {
            TmpOptionalFunctionResult |= 0x01;
        }
        if (this.chkBlueToothFunc.Checked == true) {
            TmpOptionalFunctionResult |= 0x02;
        }
        return TmpOptionalFunctionResult;
    }

    /// <summary>
    /// Calls only the selection handler, and only when a model, a band and a subscriber all exist.
    /// </summary>
    private void OnIndexChanged_lueBand(object sender, EventArgs e) {
        Model.Model TmpModel = this.cmbModelfromList.SelectedItem as Model.Model;
        string TmpBand = GetSelectedFrequency();
        if (TmpModel != null) {
            if (this.mSelectionChangedHandler != null) {
                if (TmpBand != null) {
                    this.mSelectionChangedHandler(TmpModel.ModelCode, Model.FrequencyRange.Parse(TmpBand));
                }
            }
        }
    }

    /// <summary>
    /// Releases the designer component container before the base control cleanup.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a six-row table: model, mode, band, option list, GPS and Bluetooth. It wires the two
    /// combo selection events and Load to the handlers above.
    /// </summary>
    private void InitializeComponent() {
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.lblModel = new System.Windows.Forms.Label();
        this.lblFrequencyRange = new System.Windows.Forms.Label();
        this.cmbModelfromList = new System.Windows.Forms.ComboBox();
        this.lueBand = new System.Windows.Forms.ComboBox();
        this.lblOptionFunction = new System.Windows.Forms.Label();
        this.chkBlueToothFunc = new System.Windows.Forms.CheckBox();
        this.chkGPSFunc = new System.Windows.Forms.CheckBox();
        this.lueOptionFunction = new System.Windows.Forms.ComboBox();
        this.lblMode = new System.Windows.Forms.Label();
        this.lueMode = new System.Windows.Forms.ComboBox();
        this.tableLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.AutoSize = true;
        this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel1.ColumnCount = 2;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.Controls.Add(this.lblModel, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.lblFrequencyRange, 0, 2);
        this.tableLayoutPanel1.Controls.Add(this.cmbModelfromList, 1, 0);
        this.tableLayoutPanel1.Controls.Add(this.lueBand, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.lblOptionFunction, 0, 3);
        this.tableLayoutPanel1.Controls.Add(this.chkBlueToothFunc, 1, 5);
        this.tableLayoutPanel1.Controls.Add(this.chkGPSFunc, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.lueOptionFunction, 1, 3);
        this.tableLayoutPanel1.Controls.Add(this.lblMode, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.lueMode, 1, 1);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Name = StringLoader.Lookup(-1786556385);
        this.tableLayoutPanel1.RowCount = 6;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(310, 155);
        this.tableLayoutPanel1.TabIndex = 3;
        // 
        // lblModel
        // 
        this.lblModel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblModel.AutoSize = true;
        this.lblModel.Location = new System.Drawing.Point(57, 7);
        this.lblModel.Name = StringLoader.Lookup(-1786556308);
        this.lblModel.Size = new System.Drawing.Size(35, 12);
        this.lblModel.TabIndex = 0;
        this.lblModel.Text = StringLoader.Lookup(-1786556289);
        // 
        // lblFrequencyRange
        // 
        this.lblFrequencyRange.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblFrequencyRange.AutoSize = true;
        this.lblFrequencyRange.Location = new System.Drawing.Point(3, 59);
        this.lblFrequencyRange.Name = StringLoader.Lookup(-1786556352);
        this.lblFrequencyRange.Size = new System.Drawing.Size(89, 12);
        this.lblFrequencyRange.TabIndex = 1;
        this.lblFrequencyRange.Text = StringLoader.Lookup(-1786556328);
        // 
        // cmbModelfromList
        // 
        this.cmbModelfromList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbModelfromList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbModelfromList.FormattingEnabled = true;
        this.cmbModelfromList.Location = new System.Drawing.Point(98, 3);
        this.cmbModelfromList.Name = StringLoader.Lookup(-1786556225);
        this.cmbModelfromList.Size = new System.Drawing.Size(209, 20);
        this.cmbModelfromList.TabIndex = 0;
        this.cmbModelfromList.SelectedIndexChanged += new System.EventHandler(this.GetComboBeSelectTheModel);
        // 
        // lueBand
        // 
        this.lueBand.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lueBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.lueBand.FormattingEnabled = true;
        this.lueBand.Location = new System.Drawing.Point(98, 55);
        this.lueBand.Name = StringLoader.Lookup(-1786556274);
        this.lueBand.Size = new System.Drawing.Size(209, 20);
        this.lueBand.TabIndex = 1;
        this.lueBand.SelectedIndexChanged += new System.EventHandler(this.OnIndexChanged_lueBand);
        // 
        // lblOptionFunction
        // 
        this.lblOptionFunction.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblOptionFunction.AutoSize = true;
        this.lblOptionFunction.Location = new System.Drawing.Point(33, 85);
        this.lblOptionFunction.Name = StringLoader.Lookup(-1786556186);
        this.lblOptionFunction.Size = new System.Drawing.Size(59, 12);
        this.lblOptionFunction.TabIndex = 13;
        this.lblOptionFunction.Text = StringLoader.Lookup(-1786556170);
        // 
        // chkBlueToothFunc
        // 
        this.chkBlueToothFunc.AutoSize = true;
        this.chkBlueToothFunc.Location = new System.Drawing.Point(98, 129);
        this.chkBlueToothFunc.Name = StringLoader.Lookup(-1786556217);
        this.chkBlueToothFunc.Size = new System.Drawing.Size(48, 16);
        this.chkBlueToothFunc.TabIndex = 17;
        this.chkBlueToothFunc.Text = StringLoader.Lookup(-1786556194);
        this.chkBlueToothFunc.UseVisualStyleBackColor = true;
        // 
        // chkGPSFunc
        // 
        this.chkGPSFunc.AutoSize = true;
        this.chkGPSFunc.Location = new System.Drawing.Point(98, 107);
        this.chkGPSFunc.Name = StringLoader.Lookup(-1786556123);
        this.chkGPSFunc.Size = new System.Drawing.Size(42, 16);
        this.chkGPSFunc.TabIndex = 17;
        this.chkGPSFunc.Text = StringLoader.Lookup(-1786556110);
        this.chkGPSFunc.UseVisualStyleBackColor = true;
        // 
        // lueOptionFunction
        // 
        this.lueOptionFunction.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lueOptionFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.lueOptionFunction.FormattingEnabled = true;
        this.lueOptionFunction.Location = new System.Drawing.Point(98, 81);
        this.lueOptionFunction.Name = StringLoader.Lookup(-1786556104);
        this.lueOptionFunction.Size = new System.Drawing.Size(209, 20);
        this.lueOptionFunction.TabIndex = 19;
        this.lueOptionFunction.SelectedIndexChanged += new System.EventHandler(this.OnIndexChanged_lueOptionFunction);
        // 
        // lblMode
        // 
        this.lblMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblMode.AutoSize = true;
        this.lblMode.Location = new System.Drawing.Point(33, 33);
        this.lblMode.Name = StringLoader.Lookup(-1786556140);
        this.lblMode.Size = new System.Drawing.Size(59, 12);
        this.lblMode.TabIndex = 0;
        this.lblMode.Text = StringLoader.Lookup(-1786556135);
        // 
        // lueMode
        // 
        this.lueMode.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lueMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.lueMode.FormattingEnabled = true;
        this.lueMode.Items.AddRange(new object[] {
            StringLoader.Lookup(-1786556042),
            StringLoader.Lookup(-1786556033)});
        this.lueMode.Location = new System.Drawing.Point(98, 29);
        this.lueMode.Name = StringLoader.Lookup(-1786556092);
        this.lueMode.Size = new System.Drawing.Size(209, 20);
        this.lueMode.TabIndex = 0;
        // 
        // ModelSelectionControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSize = true;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Name = StringLoader.Lookup(-1786556087);
        this.Size = new System.Drawing.Size(310, 155);
        this.Load += new System.EventHandler(this.ValidateUserControl);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
