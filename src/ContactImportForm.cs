/*
 * Imports organizations and devices from an external contacts source into the radio data set's
 * contact list. The Import button runs ContactsLoad, which loads the source, drops entries with a
 * blank name or out-of-range number, and builds a checkable tree of organizations with their
 * devices below. The Refresh button runs okCmd, which walks the checked nodes and turns each into
 * a contact record appended to the list while the list is below its size limit. The check box
 * decides whether a name or caller ID already in the list is replaced or reported as an error.
 * Messages go to a read-only box, black for progress and red for errors.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DM037_V2.Model;
using ChannelType = RadioConstants.ChannelType;

public sealed class ContactImportForm : Form {
	private readonly RadioDataSet _dataSet;
	private ContactsLoader.Contacts _contacts;
	/// <summary>
	/// For one okCmd run, _total counts checked nodes that reached the add step and _count counts
	/// those actually appended.
	/// </summary>
	private int _total;
	private int _totalMax;
	private int _count;
	/// <summary>
	/// Guards tvTree_MouseClick against re-entry while it changes check states.
	/// </summary>
	private bool _checking;
	private CodeplugManager _codeplugManager = new CodeplugManager();
	private readonly ContactManager _contactManager = new ContactManager();

	public ContactImportForm(RadioDataSet dataSet) {
		_dataSet = dataSet;
		InitializeComponent();
		// The list capacity is picked once, from the radio's HightVer flag.
		if (dataSet.GetRadio().HightVer) {
			_totalMax = Limits.CONTACT_MAX2;
		} else {
			_totalMax = Limits.CONTACT_MAX1;
		}
	}

	private void ContactImportForm_Load(object sender, EventArgs e) {
		Language();
		ShowTips(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538888)]);
		ShowTips(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538929)]);
		ShowTips(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538926)]);
		ShowTips(StringLoader.Lookup(-1786538919));
	}

	private void Language() {
		if (InvokeRequired) {
			MethodInvoker mi = new MethodInvoker(Language);
			Invoke(mi);
			return;
		}
		if (!IsHandleCreated) {
			return;
		}
		SuspendLayout();
		Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538876)];
		cb_CheckAll.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538869)];
		btnImport.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538850)];
		btnRefresh.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786555654)];
		btnClose.Text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558832)];
		ResumeLayout(false);
		PerformLayout();
	}

	private void ShowTips(string msg) {
		rtbTips.SelectionColor = Color.Black;
		rtbTips.AppendText(msg);
		rtbTips.AppendText(Environment.NewLine);
		rtbTips.ScrollToCaret();
	}

	private void ShowErrTips(string msg) {
		rtbTips.SelectionColor = Color.Red;
		rtbTips.AppendText(msg);
		rtbTips.AppendText(Environment.NewLine);
		rtbTips.ScrollToCaret();
	}

	private bool IsContactValid(ChannelType _ContactType, int _ContactNumber) {
		if (_ContactType == ChannelType.Group) {
			// Group numbers are bounded by ORGCODE_Max and every other type by DEVCODE_Max. Zero
			// is accepted for both.
			if ((_ContactNumber < 0) || (_ContactNumber > Limits.ORGCODE_Max)) {
				return false;
			}
		} else {
			if ((_ContactNumber < 0) || (_ContactNumber > Limits.DEVCODE_Max)) {
				return false;
			}
		}
		return true;
	}

	private bool ExistContact(string _ContactName, ref DBT_DCONTACT _DCONTACT) {
		for (int i = 0; i < _dataSet.GetDcontacts().Count; i++) {
			// Each stored name is cleaned with RemoveInvalidChars before the exact comparison. The
			// first match is returned through the ref parameter.
			if (_codeplugManager.RemoveInvalidChars(_dataSet.GetDcontacts()[i].strName) == _ContactName) {
				_DCONTACT = _dataSet.GetDcontacts()[i];
				return true;
			}
		}
		return false;
	}

	private bool ExistContact(uint _ContactID, ref DBT_DCONTACT _DCONTACT) {
		for (int i = 0; i < _dataSet.GetDcontacts().Count; i++) {
			// Matches on caller ID alone and returns the first hit.
			if (_dataSet.GetDcontacts()[i].ulCallerId == _ContactID) {
				_DCONTACT = _dataSet.GetDcontacts()[i];
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Turns one checked organization node into a group contact whose caller ID is composed from
	/// type 1 and the organization number. A name match is looked up first, then an ID match. When
	/// editing is allowed, each match is removed from the list and its record is reused with its
	/// existing usContactId. Otherwise an error is shown and the node is skipped. If both lookups
	/// hit, the ID match is the record carried forward. Only when neither matched does the record
	/// get a new ID from NextContactId.
	/// </summary>
	private void ImportByOrganization(TreeNode _MyNode) {

		if (!_MyNode.Checked) {
			return;
		}

		// The node text is the only link back to the source, so the lookup is by name.
		ContactsLoader.Organization _Organization = _contacts.Organizations.GetOrgByName(_MyNode.Text);
		if (_Organization == null) {
			ShowErrTips(string.Format(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538779)], _MyNode.Text));
			return;
		}

		uint _nID = _contactManager.ComposeCallerId(1, _Organization.Number, _dataSet.GetRadio().HightVer);
		bool _Act = true;
		DBT_DCONTACT _DisContact = new DBT_DCONTACT();
		if (ExistContact(_Organization.Name, ref _DisContact)) {
			if (IsEditAllowed()) {
				_contactManager.RemoveContact(_DisContact.usContactId, _dataSet, false);
				// Sort ID, in-use flag and ubJson get the same values as a brand-new entry below.
				_DisContact.usSortId = 0;
				_DisContact.ulCallerId = _nID;
				_DisContact.strName = _codeplugManager.EncodeUnicodeFixed(_Organization.Name, 34);
				_DisContact.ubInUse = 0;
				_DisContact.ubJson = false;
				_Act = false;
			} else {
				ShowErrTips(string.Format(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538776)], CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786559342)], _Organization.Name, _Organization.Number));
				return;
			}
		}
		if (ExistContact(_nID, ref _DisContact)) {
			if (IsEditAllowed()) {
				_contactManager.RemoveContact(_DisContact.usContactId, _dataSet, false);
				_DisContact.usSortId = 0;
				_DisContact.ulCallerId = _nID;
				_DisContact.strName = _codeplugManager.EncodeUnicodeFixed(_Organization.Name, 34);
				_DisContact.ubInUse = 0;
				_DisContact.ubJson = false;
				_Act = false;
			} else {
				ShowErrTips(string.Format(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538753)], CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786559342)], _Organization.Name, _Organization.Number));
				return;
			}
		}
		if (_Act) {
			_DisContact.usContactId = _contactManager.NextContactId(_dataSet);
			_DisContact.usSortId = 0;
			_DisContact.ulCallerId = _nID;
			_DisContact.strName = _codeplugManager.EncodeUnicodeFixed(_Organization.Name, 34);
			_DisContact.ubInUse = 0;
			_DisContact.ubJson = false;
		}
		// _total is counted before the capacity check, so an entry refused for space still counts.
		// For example, with _totalMax 200 and 200 contacts present, _total grows while _count does
		// not.
		_total++;
		int _count1 = _dataSet.GetDcontacts().Count;
		if (_count1 >= _totalMax) {
			return;
		}
		_dataSet.GetDcontacts().Add(_DisContact);
		_count++;
	}

	/// <summary>
	/// Same flow as ImportByOrganization for a device node, using type 2 in the caller ID and the
	/// device label in error messages.
	/// </summary>
	private void ImportByDevice(TreeNode _MyNode) {

		if (!_MyNode.Checked) {
			return;
		}

		// The name is searched across all devices in the source, not only those of the parent
		// organization.
		ContactsLoader.Device _Device = _contacts.Devices.GetDevByName(_MyNode.Text);
		if (_Device == null) {
			ShowErrTips(string.Format(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538779)], _MyNode.Text));
			return;
		}

		uint _nID = _contactManager.ComposeCallerId(2, _Device.Number, _dataSet.GetRadio().HightVer);
		bool _Act = true;
		DBT_DCONTACT _DisContact = new DBT_DCONTACT();
		if (ExistContact(_Device.Name, ref _DisContact)) {
			if (IsEditAllowed()) {
				_contactManager.RemoveContact(_DisContact.usContactId, _dataSet, false);
				_DisContact.usSortId = 0;
				_DisContact.ulCallerId = _nID;
				_DisContact.strName = _codeplugManager.EncodeUnicodeFixed(_Device.Name, 34);
				_DisContact.ubInUse = 0;
				_DisContact.ubJson = false;
				_Act = false;
			} else {
				ShowErrTips(string.Format(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538776)], CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786559252)], _Device.Name, _Device.Number));
				return;
			}
		}
		if (ExistContact(_nID, ref _DisContact)) {
			if (IsEditAllowed()) {
				_contactManager.RemoveContact(_DisContact.usContactId, _dataSet, false);
				_DisContact.usSortId = 0;
				_DisContact.ulCallerId = _nID;
				_DisContact.strName = _codeplugManager.EncodeUnicodeFixed(_Device.Name, 34);
				_DisContact.ubInUse = 0;
				_DisContact.ubJson = false;
				_Act = false;
			} else {
				ShowErrTips(string.Format(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538753)], CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786559252)], _Device.Name, _Device.Number));
				return;
			}
		}
		if (_Act) {
			_DisContact.usContactId = _contactManager.NextContactId(_dataSet);
			_DisContact.usSortId = 0;
			_DisContact.ulCallerId = _nID;
			_DisContact.strName = _codeplugManager.EncodeUnicodeFixed(_Device.Name, 34);
			_DisContact.ubInUse = 0;
			_DisContact.ubJson = false;
		}
		_total++;
		int _count1 = _dataSet.GetDcontacts().Count;
		if (_count1 >= _totalMax) {
			return;
		}
		_dataSet.GetDcontacts().Add(_DisContact);
		_count++;
	}

	/// <summary>
	/// Passes only entries with a non-blank name and a number within IsContactValid's range. A
	/// failure writes a red message naming the kind (group or private), the name and the number.
	/// </summary>
	private bool ImportCheck(ChannelType _ContactType, string _Name, int _Number) {
		if (string.IsNullOrWhiteSpace(_Name)) {
			ShowErrTips(string.Format(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538814)], (_ContactType == ChannelType.Group) ? CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786559342)] : CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786559252)], _Name, _Number));
			return false;
		}
		if (!IsContactValid(_ContactType, _Number)) {
			ShowErrTips(string.Format(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538807)], (_ContactType == ChannelType.Group) ? CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786559342)] : CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786559252)], _Name, _Number));
			return false;
		} else {
			return true;
		}
	}

	/// <summary>
	/// Rebuilds the tree from scratch on each click. _contacts keeps the loaded source for the
	/// later name lookups in the import methods.
	/// </summary>
	private void ContactsLoad(object sender, EventArgs e) {
		ContactsLoader.Organization _Organization;

		if (!ContactsLoader.TryLoadContacts(ref _contacts)) {
			ShowErrTips(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538779)]);
			return;
		}
		tvTree.Nodes.Clear();
		TreeNode _RootOrganization = new TreeNode(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538788)]);
		ContactsLoader.DeviceCollection _Devices;
		foreach (var _Organization1 in _contacts.Organizations) {
			_Organization = _Organization1;
			if (!ImportCheck(ChannelType.Group, _Organization.Name, _Organization.Number)) {
				continue;
			}
			TreeNode _Node1 = new TreeNode(_Organization.Name);
			_RootOrganization.Nodes.Add(_Node1);
			// Devices are grouped under an organization by its DmrID, and each device passes its
			// own check. A rejected organization hides all of its devices.
			_Devices = _contacts.Devices.GetDevByDmr(_Organization.DmrID);
			foreach (ContactsLoader.Device device in _Devices) {
				if (ImportCheck(ChannelType.Private, device.Name, device.Number)) {
					TreeNode _Node = new TreeNode(device.Name);
					_Node1.Nodes.Add(_Node);
				}
			}
		}
		// If nothing passed the checks, the tree stays empty, and okCmd reports that as an error.
		if (_RootOrganization.Nodes.Count > 0) {
			tvTree.Nodes.Add(_RootOrganization);
			tvTree.ExpandAll();
			_RootOrganization.EnsureVisible();
			ShowTips(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538717)]);
			ShowTips(string.Format(StringLoader.Lookup(-1786538698), _contacts.Supplier, _contacts.Time));
		}
	}

	/// <summary>
	/// Recursively sets every descendant to the given check state. A null node or one without
	/// children is left as is.
	/// </summary>
	private static void SetChildCheck(TreeNode _tnParentNode, bool _blChecked) {
		if (_tnParentNode != null && _tnParentNode.Nodes.Count > 0) {
			foreach (TreeNode t1 in _tnParentNode.Nodes) {
				TreeNode t2 = t1;
				t2.Checked = _blChecked;
				SetChildCheck(t2, _blChecked);
			}
		}
	}

	/// <summary>
	/// Mouse clicks toggle checkboxes here, because tvTree_BeforeCheck cancels the built-in mouse
	/// toggle while setting Checked from code is not cancelled. A right click also applies the new
	/// state to every descendant; a left click changes only the clicked node.
	/// </summary>
	private void tvTree_MouseClick(object sender, TreeNodeMouseClickEventArgs e) {
		if (_checking) {
			return;
		}
		_checking = true;
		if (e.Node != null) {
			TreeNode mynode = e.Node;
			mynode.Checked = !mynode.Checked;
			if (e.Button == MouseButtons.Right) {
				SetChildCheck(mynode, mynode.Checked);
			}
		}
		_checking = false;
	}

	private void tvTree_BeforeCheck(object sender, TreeViewCancelEventArgs e) {
		if (e.Action == TreeViewAction.ByMouse) {
			e.Cancel = true;
		}
	}

	/// <summary>
	/// The import methods read this flag to choose between replacing a duplicate and reporting it.
	/// </summary>
	public bool IsEditAllowed() { return _editAllowed; }
	public void SetEditAllowed(bool b) { _editAllowed = b; }

	private bool _editAllowed = false;

	/// <summary>
	/// Needs a tree built by ContactsLoad. It copies the check box into the edit flag, resets both
	/// counters, then handles each organization before its devices, so a group contact is added
	/// ahead of its members.
	/// </summary>
	private void okCmd(object sender, EventArgs e) {
		if (tvTree.Nodes.Count <= 0) {
			ShowErrTips(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538745)]);
			return;
		}

		SetEditAllowed(cb_CheckAll.Checked);

		if (IsEditAllowed()) {
			ShowTips(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538742)]);
			ShowTips(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538735)]);

		} else {
			ShowTips(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538652)]);
		}


		_total = 0;
		_count = 0;
		// Only the first root node is walked, and ContactsLoad adds just one.
		foreach (TreeNode organization in tvTree.Nodes[0].Nodes) {
			ImportByOrganization(organization);
			if (organization.Nodes.Count <= 0) {
				continue;
			}
			foreach (TreeNode device in organization.Nodes) {
				ImportByDevice(device);
			}
		}
		// Errors return before _total is counted, so a mismatch comes only from entries refused
		// because the list was full.
		if (_count != _total) {
			ShowErrTips(string.Format(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538645)], _total, _count));
		}
	}

	private void closeCmd(object sender, EventArgs e) {

		// Setting DialogResult on a modal form closes it.
		DialogResult = DialogResult.Cancel;
	}

	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Designer

	private void InitializeComponent() {
		this.scContact = new System.Windows.Forms.SplitContainer();
		this.tvTree = new System.Windows.Forms.TreeView();
		this.rtbTips = new System.Windows.Forms.RichTextBox();
		this.gbBtn = new System.Windows.Forms.TableLayoutPanel();
		this.btnImport = new System.Windows.Forms.Button();
		this.btnRefresh = new System.Windows.Forms.Button();
		this.btnClose = new System.Windows.Forms.Button();
		this.cb_CheckAll = new CheckBox();
		((System.ComponentModel.ISupportInitialize)(this.scContact)).BeginInit();
		this.scContact.Panel1.SuspendLayout();
		this.scContact.Panel2.SuspendLayout();
		this.scContact.SuspendLayout();
		this.gbBtn.SuspendLayout();
		this.SuspendLayout();
		// 
		// scContact
		// 
		this.scContact.Dock = System.Windows.Forms.DockStyle.Fill;
		this.scContact.Location = new System.Drawing.Point(0, 0);
		this.scContact.Name = "scContact";
		// 
		// scContact.Panel1
		// 
		this.scContact.Panel1.Controls.Add(this.tvTree);
		// 
		// scContact.Panel2
		// 
		this.scContact.Panel2.Controls.Add(this.rtbTips);
		this.scContact.Size = new System.Drawing.Size(684, 400);
		this.scContact.SplitterDistance = 430;
		this.scContact.TabIndex = 0;
		// 
		// tvTree
		// 
		this.tvTree.CheckBoxes = true;
		this.tvTree.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tvTree.Font = new System.Drawing.Font("微软雅黑", 12F);
		this.tvTree.ItemHeight = 18;
		this.tvTree.Location = new System.Drawing.Point(0, 0);
		this.tvTree.Name = "tvTree";
		this.tvTree.Size = new System.Drawing.Size(430, 400);
		this.tvTree.TabIndex = 0;
		this.tvTree.BeforeCheck += (this.tvTree_BeforeCheck);
		this.tvTree.NodeMouseClick += (this.tvTree_MouseClick);
		// 
		// rtbTips
		// 
		this.rtbTips.BackColor = System.Drawing.SystemColors.Info;
		this.rtbTips.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.rtbTips.Dock = System.Windows.Forms.DockStyle.Fill;
		this.rtbTips.Location = new System.Drawing.Point(0, 0);
		this.rtbTips.Name = "rtbTips";
		this.rtbTips.ReadOnly = true;
		this.rtbTips.Size = new System.Drawing.Size(250, 400);
		this.rtbTips.TabIndex = 0;
		this.rtbTips.Text = string.Empty;
		// 
		// gbBtn
		// 
		this.gbBtn.BackColor = System.Drawing.Color.WhiteSmoke;
		this.gbBtn.ColumnCount = 6;
		this.gbBtn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.gbBtn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.gbBtn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.gbBtn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.gbBtn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.gbBtn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.gbBtn.Controls.Add(this.btnImport, 1, 1);
		this.gbBtn.Controls.Add(this.btnRefresh, 3, 1);
		this.gbBtn.Controls.Add(this.btnClose, 4, 1);
		this.gbBtn.Controls.Add(this.cb_CheckAll, 3, 0);
		this.gbBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.gbBtn.Location = new System.Drawing.Point(0, 400);
		this.gbBtn.Name = "gbBtn";
		this.gbBtn.RowCount = 2;
		this.gbBtn.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.gbBtn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.gbBtn.Size = new System.Drawing.Size(684, 62);
		this.gbBtn.TabIndex = 0;
		// 
		// btnImport
		// 
		this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.btnImport.Location = new System.Drawing.Point(213, 25);
		this.btnImport.Name = "btnImport";
		this.btnImport.Size = new System.Drawing.Size(75, 34);
		this.btnImport.TabIndex = 2;
		this.btnImport.Text = "导入";
		this.btnImport.UseVisualStyleBackColor = true;
		this.btnImport.Click += this.ContactsLoad;

		// 
		// btnRefresh
		// 
		this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.btnRefresh.Location = new System.Drawing.Point(314, 25);
		this.btnRefresh.Name = "btnRefresh";
		this.btnRefresh.Size = new System.Drawing.Size(75, 34);
		this.btnRefresh.TabIndex = 0;
		this.btnRefresh.Text = "刷新";
		this.btnRefresh.UseVisualStyleBackColor = true;
		this.btnRefresh.Click += (this.okCmd);
		// 
		// btnClose
		// 
		this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.btnClose.Location = new System.Drawing.Point(395, 25);
		this.btnClose.Name = "btnClose";
		this.btnClose.Size = new System.Drawing.Size(75, 34);
		this.btnClose.TabIndex = 1;
		this.btnClose.Text = "关闭";
		this.btnClose.UseVisualStyleBackColor = true;
		this.btnClose.Click += this.closeCmd;
		// 
		// cb_CheckAll
		// 
		this.cb_CheckAll.AutoSize = true;
		this.cb_CheckAll.Checked = true;
		this.cb_CheckAll.CheckState = System.Windows.Forms.CheckState.Checked;
		this.cb_CheckAll.Location = new System.Drawing.Point(314, 3);
		this.cb_CheckAll.Name = "cb_CheckAll";
		this.cb_CheckAll.Size = new Size(72, 16);
		this.cb_CheckAll.TabIndex = 3;
		this.cb_CheckAll.Text = "标记全部";
		this.cb_CheckAll.UseVisualStyleBackColor = true;
		// 
		// ContactImportForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(684, 462);
		this.Controls.Add(this.scContact);
		this.Controls.Add(this.gbBtn);
		this.Name = "ContactsFrm";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "联系人表导入";
		this.Load += (this.ContactImportForm_Load);
		this.scContact.Panel1.ResumeLayout(false);
		this.scContact.Panel2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.scContact)).EndInit();
		this.scContact.ResumeLayout(false);
		this.gbBtn.ResumeLayout(false);
		this.gbBtn.PerformLayout();
		this.ResumeLayout(false);

	}


	private IContainer components;
	private SplitContainer scContact;
	private TreeView tvTree;
	private RichTextBox rtbTips;
	private TableLayoutPanel gbBtn;
	private Button btnImport;
	private Button btnRefresh;
	private Button btnClose;
	private CheckBox cb_CheckAll;

	#endregion

}
