/*
 * Builds the codeplug editing window from a RadioDataSet: a tree on the left lists setting
 * categories and records, and the right pane shows an editor panel for the selected node.
 * RedrawTree adds category nodes from TreeNodeSpec entries under a root node, then finds each
 * category by its key with FindNodeByName and fills it from Context. A node's Name is a type
 * prefix, plus a separator and id for most record leaves; JudgeNodeType recovers that prefix to
 * route context-menu actions and AfterSelect's choice of panel. Menu items are enabled by the
 * Judge checks when a menu opens, and clicks go to Insert, Del and Edit handlers that change the
 * tree and the Context lists together. A checksum taken on load is compared on close to decide
 * whether to offer a save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DM037_V2.Model;

/// <summary>
/// Editor form bound to one RadioDataSet. Panels in Panel2 are created the first time a node type
/// is selected and looked up by control Name afterwards, until ReloadTree disposes them all.
/// </summary>
public sealed class DeviceTreeForm : Form
{
    /// <summary>
    /// Lookup keys for the menu captions. Each passes through StringLoader.Lookup and then
    /// CodeplugManager.DisplayTexts. CreateModelLevel builds menu items from the same expressions
    /// that the Judge and handler methods compare item Text against, so a caption serves as both
    /// the label and the action id.
    /// </summary>
    private const int MenuAddKey = -1786536344;
    private const int MenuAddMultipleKey = -1786549155;
    private const int MenuDeleteKey = -1786536321;
    private const int MenuCopyKey = -1786536382;
    private const int MenuRenameKey = -1786536375;
    private const int MenuPasteKey = -1786536285;
    /// <summary>
    /// Key for the string that joins a node's type prefix to its record id in node names;
    /// JudgeNodeType splits a name at its first occurrence.
    /// </summary>
    private const int SeparatorKey = -1786553434;
    /// <summary>
    /// Key for the Name of the shared CaptionPanel that category nodes display. FindPanelControl
    /// and ShowOnlyPanel recognise that panel by this name.
    /// </summary>
    private const int CaptionPanelKey = -1786536069;

    /// <summary>
    /// Codeplug being edited. It is public, so code holding this form can reach it. Tree edits in
    /// this class write into its lists directly.
    /// </summary>
    public RadioDataSet Context;
    /// <summary>
    /// Cap on receive group lists, set once in the constructor from the radio's HightVer flag. The
    /// Add checks, the Add-multiple dialog count, RxGroupManager and GroupListEditor all read it.
    /// </summary>
    private int rxGroupListLimit;

    /// <summary>
    /// Child specs for the first category. As static readonly fields, their titles are resolved
    /// through DisplayTexts once, when the type is first used, not on each redraw.
    /// </summary>
    private static readonly TreeNodeSpec[] ModelLevel1s0s = {
        new TreeNodeSpec(0, 30, 0, StringLoader.Lookup(-1786561111), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537608)], string.Empty),
        new TreeNodeSpec(0, 24, 0, StringLoader.Lookup(-1786515697), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537649)], string.Empty),
    };
    /// <summary>
    /// Alarm sub-categories. Menu flag 1 gives each of them only an Add item;
    /// InsertDirectCallAlarmChildNode and InsertAreaCallAlarmChildNode act on it.
    /// </summary>
    private static readonly TreeNodeSpec[] ModelLevel1s1s = {
        new TreeNodeSpec(1, 16, 0, StringLoader.Lookup(-1786537646), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537567)], string.Empty),
        new TreeNodeSpec(1, 16, 0, StringLoader.Lookup(-1786537548), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537598)], string.Empty),
    };
    /// <summary>
    /// Scan sub-categories. The first has flag 0, so its menu is empty; the second has flag 1, an
    /// Add item that InsertScanChildNode handles.
    /// </summary>
    private static readonly TreeNodeSpec[] ModelLevel1s3s = {
        new TreeNodeSpec(0, 37, 0, StringLoader.Lookup(-1786527596), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537591)], string.Empty),
        new TreeNodeSpec(1, 36, 0, StringLoader.Lookup(-1786537572), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537496)], string.Empty),
    };
    /// <summary>
    /// Roam sub-categories, laid out like the scan pair: an empty menu on the first and Add on the
    /// second.
    /// </summary>
    private static readonly TreeNodeSpec[] ModelLevel1s5s = {
        new TreeNodeSpec(0, 37, 0, StringLoader.Lookup(-1786524329), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537473)], string.Empty),
        new TreeNodeSpec(1, 35, 0, StringLoader.Lookup(-1786537534), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537506)], string.Empty),
    };

    /// <summary>
    /// Owns treeImageList through its constructor argument; Dispose releases it.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// Panel1 holds the tree. Panel2 holds the editor panels, stacked with Dock Fill; ShowOnlyPanel
    /// hides the ones that don't match the node.
    /// </summary>
    private SplitContainer GuideMenu;
    private TreeView m_DM037CommMenu;
    private ImageList treeImageList;
    /// <summary>
    /// Checksum of Context recorded by UpdateSignature. When it is null or empty, IsSavedForFail
    /// reports no changes and closing does not prompt.
    /// </summary>
    private string savedChecksum;
    /// <summary>
    /// Path the closing prompt saves to; SetFilePath also derives the window title from it.
    /// </summary>
    private string filePath = string.Empty;
    /// <summary>
    /// Supplies new default records (alarms, scans, roams, DCGs, group lists, zones, channels) for
    /// the Add actions.
    /// </summary>
    private CodeplugBuilder builder = new CodeplugBuilder();
    /// <summary>
    /// Used for model decoding, feature checks, name decoding and encoding, and the codeplug
    /// checksum.
    /// </summary>
    private CodeplugManager manager = new CodeplugManager();
    /// <summary>
    /// Shows the error and warning dialogs raised by paste and rename checks.
    /// </summary>
    private RadioProgrammer programmer = new RadioProgrammer();
    private ContactManager contactManager = new ContactManager();
    private RadioListBuilder listBuilder = new RadioListBuilder();
    /// <summary>
    /// Shared zone helper for the per-model channel limit, zone lookup by id, and the zone-name
    /// duplicate check in renames.
    /// </summary>
    private ZoneManager zoneManager = new ZoneManager();
    private DcgGroupManager dcgManager = new DcgGroupManager();

    /// <summary>
    /// Order matters here. Context must be set before RedrawTree reads it, and InitializeComponent
    /// must create the tree before anything touches it. Selecting the first node raises
    /// AfterSelect, which creates the root's panel.
    /// </summary>
    public DeviceTreeForm(RadioDataSet dataSet, string path)
    {
        Context = dataSet;
        InitializeComponent();
        // Sets the window title from the path before the tree exists.
        SetFilePath(path);

        // Picks the group-list cap once; every later check reads rxGroupListLimit instead of
        // testing the flag again.
        if (Context.GetRadio().HightVer)
            rxGroupListLimit = Limits.RxGroupListMaxHigh;
        else
            rxGroupListLimit = Limits.RxGroupListMax;
        // Builds the tree only after rxGroupListLimit is set, although RedrawTree itself doesn't
        // read it.
        RedrawTree();
        // RedrawTree leaves the tree empty when the model can't be decoded, so the first node
        // exists only if the count is positive.
        if (m_DM037CommMenu.Nodes.Count > 0)
            m_DM037CommMenu.SelectedNode = m_DM037CommMenu.Nodes[0];
        this.Icon = null;
    }

    public string GetFilePath()
    {
        return filePath;
    }

    /// <summary>
    /// Stores the path and retitles the window. For example, a path ending in radio.dat gives the
    /// title "radio". A null path gives a looked-up default title instead.
    /// </summary>
    public void SetFilePath(string path)
    {
        filePath = path;
        if (filePath != null)
        {
            this.Text = System.IO.Path.GetFileNameWithoutExtension(filePath);
            return;
        }
        this.Text = StringLoader.Lookup(-1786536350);
    }

    /// <summary>
    /// Load handler. It records the baseline checksum first and then trims preset messages to the
    /// radio's length limit.
    /// </summary>
    private void m_DM037CommMenu_Load(object sender, EventArgs e)
    {
        UpdateSignature();
        TrimPresetSmsContents();
    }

    /// <summary>
    /// Builds the top-level categories in display order. GPS, Bluetooth, GPIO, phone and patrol
    /// entries appear only when supported. The Key of each entry is what RedrawTree later searches
    /// for to hang records under the category, and what AfterSelect matches to pick a panel.
    /// </summary>
    TreeNodeSpec[] CreateModelCategory()
    {
        List<TreeNodeSpec> list = new List<TreeNodeSpec>();
        list.Add(new TreeNodeSpec(0, 37, 0, StringLoader.Lookup(-1786537835), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537760)], string.Empty));
        list.Add(new TreeNodeSpec(0, 30, 0, StringLoader.Lookup(-1786544594), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537737)], string.Empty));
        list.Add(new TreeNodeSpec(0, 41, 0, StringLoader.Lookup(-1786523612), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537734)], string.Empty));

        // The GPS and Bluetooth checks combine the model with the optional-function table; GPIO,
        // phone and patrol only read the model's own flags.
        bool hasGps = manager.HasGpsFunction(Context.GetRadio(), Context.GetOptionalFunctions());
        bool isBluetooth = manager.HasBluetoothFunction(Context.GetRadio(), Context.GetRadio().ModelFunction.Bluetooth.Available, Context.GetOptionalFunctions());
        if (hasGps)
        {
            list.Add(new TreeNodeSpec(0, 29, 0, StringLoader.Lookup(-1786563264), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537791)], string.Empty));
        }
        if (isBluetooth)
        {
            list.Add(new TreeNodeSpec(0, 52, 0, StringLoader.Lookup(-1786558668), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786558842)], string.Empty));
        }
        if (Context.GetRadio().ModelFunction.GPIO.Available)
        {
            // This title comes straight from StringLoader rather than through DisplayTexts like
            // its neighbours.
            list.Add(new TreeNodeSpec(0, 37, 0, StringLoader.Lookup(-1786575119), StringLoader.Lookup(-1786558726), string.Empty));
        }

        // Entries below this one are unconditional, apart from phone and patrol.
        list.Add(new TreeNodeSpec(0, 31, 0, StringLoader.Lookup(-1786518684), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537772)], string.Empty));
        list.Add(new TreeNodeSpec(0, 17, 0, StringLoader.Lookup(-1786537765), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537688)], string.Empty));
        list.Add(new TreeNodeSpec(0, 36, 0, StringLoader.Lookup(-1786537665), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786524243)], string.Empty));
        list.Add(new TreeNodeSpec(0, 35, 0, StringLoader.Lookup(-1786537713), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537697)], string.Empty));
        list.Add(new TreeNodeSpec(0, 14, 0, StringLoader.Lookup(-1786537630), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786537611)], string.Empty));

        if (Context.GetRadio().ModelFunction.Phone.Available)
        {
            list.Add(new TreeNodeSpec(0, 21, 0, StringLoader.Lookup(-1786525430), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786564939)], string.Empty));
        }
        if (Context.GetRadio().ModelFunction.Patrol.Available)
        {
            list.Add(new TreeNodeSpec(0, 32, 0, StringLoader.Lookup(-1786525537), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786523488)], string.Empty));
        }
        // These two keys are literals. RedrawTree finds the tone categories by them, and
        // IsCommonType and SetNodeTag test for the same strings.
        list.Add(new TreeNodeSpec(0, 36, 0, "TwoTone", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566200)], string.Empty));
        list.Add(new TreeNodeSpec(0, 36, 0, "FiveTone", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565079)], string.Empty));
        list.Add(new TreeNodeSpec(0, 37, 0, StringLoader.Lookup(-1786526027), CodeplugManager.DisplayTexts["遥测"], string.Empty));
        list.Add(new TreeNodeSpec(0, 31, 0, "UpendSettingsPanel", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786515621)], string.Empty));
        // Flags 65 are 64 + 1, so the zone category's menu has Add and Paste; InsertZoneChildNode
        // handles both.
        list.Add(new TreeNodeSpec(65, 18, 0, StringLoader.Lookup(-1786563103), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786563243)], string.Empty));
        return list.ToArray();
    }

    /// <summary>
    /// Adds one category node for a spec, with its context menu. A spec whose ModelCode equals the
    /// radio's ModelCode is skipped. In that case FindNodeByName returns null for its key, and the
    /// callers' null checks leave that branch unfilled.
    /// </summary>
    void CreateModelLevel0(TreeNode node, TreeNodeSpec data)
    {
        if (data.ModelCode == Context.GetRadio().ModelCode)
            return;
        TreeNode childNode = new TreeNode(data.Title);
        // Name carries the key used for lookups and for type dispatch; Text carries the translated
        // title.
        childNode.Name = data.Key;
        childNode.ImageIndex = data.ImageIndex;
        childNode.SelectedImageIndex = data.ImageIndex;
        childNode.Tag = data.Tag;
        node.Nodes.Add(childNode);
        // Every category node gets a menu object, even when its flags are 0.
        CreateModelLevel(childNode, data.MenuFlags);
    }

    /// <summary>
    /// Turns a flag byte into a context menu, adding items in this order: bit 1 Add, 2 Add
    /// multiple, 4 Delete, 8 Copy, 16 Rename, 32 one further caption, 64 Paste. For example, 28 =
    /// 4+8+16 gives Delete, Copy and Rename. 95 = 1+2+4+8+16+64 gives every item except the 32 one.
    /// 0 gives an empty menu.
    /// </summary>
    void CreateModelLevel(TreeNode node, byte menuRule)
    {
        IList<string> menuItemTextList = new List<string>();
        if ((menuRule & 1) != 0)
        {
            menuItemTextList.Add(CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddKey)]);
        }
        if ((menuRule & 2) != 0)
        {
            menuItemTextList.Add(CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddMultipleKey)]);
        }
        if ((menuRule & 4) != 0)
        {
            menuItemTextList.Add(CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuDeleteKey)]);
        }
        if ((menuRule & 8) != 0)
        {
            menuItemTextList.Add(CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuCopyKey)]);
        }
        if ((menuRule & 16) != 0)
        {
            menuItemTextList.Add(CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuRenameKey)]);
        }
        if ((menuRule & 32) != 0)
        {
            menuItemTextList.Add(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786536356)]);
        }
        if ((menuRule & 64) != 0)
        {
            menuItemTextList.Add(CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuPasteKey)]);
        }

        // Popup runs TreeNode_Menu_Show each time the menu opens, so enabled states follow the
        // current counts. Every item's Click goes to one dispatcher, which reads the item's Text.
        node.ContextMenu = new ContextMenu();
        node.ContextMenu.Popup += new System.EventHandler(TreeNode_Menu_Show);
        for (int i = 0; i < menuItemTextList.Count; i++)
        {
            MenuItem ckMenuItem = new MenuItem(menuItemTextList[i]);
            node.ContextMenu.MenuItems.Add(ckMenuItem);
            ckMenuItem.Click += new System.EventHandler(TreeNode_Menu_Event);
        }
    }

    /// <summary>
    /// Fills the first category with the static ModelLevel1s0s specs; each still passes the
    /// ModelCode check.
    /// </summary>
    void CreateModelLevel0(TreeNode node)
    {
        foreach (TreeNodeSpec data in ModelLevel1s0s)
        {
            CreateModelLevel0(node, data);
        }
    }

    /// <summary>
    /// Adds one digital alarm as a leaf. Its title is decoded from the stored name, its Name is a
    /// prefix plus the alarm id, it takes the parent's icon, holds the record in Tag, and gets a
    /// Delete-only menu (flag 4). The Name built here is what JudgeNodeType later splits to choose
    /// handlers.
    /// </summary>
    TreeNode AddDevModelLevel3(TreeNode node, DBT_DALARM devDalarm)
    {
        TreeNode childNode = new TreeNode(manager.DecodeUnicodeString(devDalarm.strName));
        childNode.Name = StringLoader.Lookup(-1786550457) + devDalarm.ucDAlarmId.ToString();
        childNode.ImageIndex = node.ImageIndex;
        childNode.SelectedImageIndex = node.ImageIndex;
        childNode.Tag = devDalarm;
        node.Nodes.Add(childNode);
        CreateModelLevel(childNode, 4);
        return childNode;
    }

    /// <summary>
    /// Adds one leaf per digital alarm, in Context's list order.
    /// </summary>
    void CreateModelLevel1s0s(TreeNode node)
    {
        foreach (DBT_DALARM devDalarm in Context.GetDAlarms())
        {
            AddDevModelLevel3(node, devDalarm);
        }
    }

    /// <summary>
    /// Same pattern as the digital-alarm leaf, for analog alarms, with their own prefix and id
    /// field.
    /// </summary>
    TreeNode AddDevModelLevel3(TreeNode node, DBT_AALARM devAalarm)
    {
        TreeNode childNode = new TreeNode(manager.DecodeUnicodeString(devAalarm.strName));
        childNode.Name = StringLoader.Lookup(-1786556958) + devAalarm.ucAAlarmId.ToString();
        childNode.ImageIndex = node.ImageIndex;
        childNode.SelectedImageIndex = node.ImageIndex;
        childNode.Tag = devAalarm;
        node.Nodes.Add(childNode);
        CreateModelLevel(childNode, 4);
        return childNode;
    }

    /// <summary>
    /// Adds one leaf per analog alarm, in Context's list order.
    /// </summary>
    void CreateModelLevel1s1(TreeNode node)
    {
        foreach (DBT_AALARM devAalarm in Context.GetAAlarms())
        {
            AddDevModelLevel3(node, devAalarm);
        }
    }

    /// <summary>
    /// Adds both alarm sub-categories, then finds each by key across the whole tree and fills it.
    /// The search succeeds only because the sub-categories were just added and weren't skipped by
    /// model code.
    /// </summary>
    void CreateAlarmNodes(TreeNode node)
    {
        foreach (TreeNodeSpec data in ModelLevel1s1s)
        {
            CreateModelLevel0(node, data);
        }
        TreeNode childNode = FindNodeByName(StringLoader.Lookup(-1786537646));
        if (childNode != null)
            CreateModelLevel1s0s(childNode);
        childNode = FindNodeByName(StringLoader.Lookup(-1786537548));
        if (childNode != null)
            CreateModelLevel1s1(childNode);
    }

    /// <summary>
    /// Scan leaf: decoded name, a prefix plus scan id, the record in Tag, and Delete only (flag 4).
    /// </summary>
    TreeNode AddDevModelLevel3(TreeNode node, DBT_SCAN devDscan)
    {
        TreeNode childNode = new TreeNode(manager.DecodeUnicodeString(devDscan.strName));
        childNode.Name = StringLoader.Lookup(-1786527197) + devDscan.ucScanId.ToString();
        childNode.ImageIndex = node.ImageIndex;
        childNode.SelectedImageIndex = node.ImageIndex;
        childNode.Tag = devDscan;
        node.Nodes.Add(childNode);
        CreateModelLevel(childNode, 4);
        return childNode;
    }

    /// <summary>
    /// Adds the scan sub-categories, then hangs one leaf per scan record under the second.
    /// </summary>
    void CreateScanNodes(TreeNode node)
    {
        foreach (TreeNodeSpec data in ModelLevel1s3s)
        {
            CreateModelLevel0(node, data);
        }
        TreeNode childNode = FindNodeByName(StringLoader.Lookup(-1786537572));
        if (childNode != null)
        {
            foreach (DBT_SCAN devDscan in Context.GetScans())
            {
                AddDevModelLevel3(childNode, devDscan);
            }
        }
    }

    /// <summary>
    /// Roam leaf, built the same way as the scan leaf.
    /// </summary>
    TreeNode AddDevModelLevel3(TreeNode node, DBT_ROAM devRoam)
    {
        TreeNode childNode = new TreeNode(manager.DecodeUnicodeString(devRoam.strName));
        childNode.Name = StringLoader.Lookup(-1786523980) + devRoam.ucRoamId.ToString();
        childNode.ImageIndex = node.ImageIndex;
        childNode.SelectedImageIndex = node.ImageIndex;
        childNode.Tag = devRoam;
        node.Nodes.Add(childNode);
        CreateModelLevel(childNode, 4);
        return childNode;
    }

    /// <summary>
    /// Adds the roam sub-categories, then hangs one leaf per roam record under the second.
    /// </summary>
    void CreateRoamNodes(TreeNode node)
    {
        foreach (TreeNodeSpec data in ModelLevel1s5s)
        {
            CreateModelLevel0(node, data);
        }
        TreeNode childNode = FindNodeByName(StringLoader.Lookup(-1786537534));
        if (childNode != null)
        {
            foreach (DBT_ROAM devRoam in Context.GetRoams())
            {
                AddDevModelLevel3(childNode, devRoam);
            }
        }
    }

    /// <summary>
    /// Receive group list leaf with Delete only. AddControlsToRxList and InsertRxListChildNode also
    /// call it for new lists.
    /// </summary>
    TreeNode AddDevModelLevel3(TreeNode node, DBT_RX_GROUP_LIST devRglist)
    {
        TreeNode childNode = new TreeNode(manager.DecodeUnicodeString(devRglist.strName));
        childNode.Name = StringLoader.Lookup(-1786551463) + devRglist.ucRglId.ToString();
        childNode.ImageIndex = node.ImageIndex;
        childNode.SelectedImageIndex = node.ImageIndex;
        childNode.Tag = devRglist;
        node.Nodes.Add(childNode);
        CreateModelLevel(childNode, 4);
        return childNode;
    }

    /// <summary>
    /// One leaf per group list already in Context.
    /// </summary>
    void CreateRxGroupNodes(TreeNode node)
    {
        foreach (DBT_RX_GROUP_LIST devRglist in Context.GetRxGroupLists())
        {
            AddDevModelLevel3(node, devRglist);
        }
    }

    /// <summary>
    /// One leaf per DCG in Context, including group id 0, which AddDevModelLevel3 treats specially.
    /// </summary>
    void CreateDcgNodes(TreeNode node)
    {
        foreach (DBT_DCG devDCG in Context.GetDcgs())
        {
            AddDevModelLevel3(node, devDCG);
        }
    }

    /// <summary>
    /// Adds key-table nodes under the encryption node. The primary table is always added, the spare
    /// only with ARCEnable and the backup only with AESEnable. Each node's Tag is the key list
    /// itself, and flag 0 leaves the menus empty.
    /// </summary>
    void CreateEncryptKeyNodes(TreeNode node)
    {
        List<TreeNodeSpec> Level1s = new List<TreeNodeSpec>();
        Level1s.Add(new TreeNodeSpec(0, 6, Context.GetDmrKeyTablesPrimary(), StringLoader.Lookup(-1786536266), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786544326)], string.Empty));
        if (Context.GetRadio().ModelFunction.Encrypt.ARCEnable)
        {
            Level1s.Add(new TreeNodeSpec(0, 6, Context.GetDmrKeyTablesSpare(), StringLoader.Lookup(-1786536305), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786544150)], string.Empty));
        }
        if (Context.GetRadio().ModelFunction.Encrypt.AESEnable)
        {
            Level1s.Add(new TreeNodeSpec(0, 6, Context.GetDmrKeyTablesBackup(), StringLoader.Lookup(-1786536220), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786544143)], string.Empty));
        }
        foreach (TreeNodeSpec data in Level1s.ToArray())
        {
            CreateModelLevel0(node, data);
        }
    }

    /// <summary>
    /// Group id 0 is special: its title is a fixed display text instead of the stored name, and its
    /// menu is empty (flag 0). Other groups get Delete and Rename (4+16 = 20). Unlike other leaves,
    /// Tag holds only the id byte, which the menu, rename and panel code cast back with (byte).
    /// </summary>
    TreeNode AddDevModelLevel3(TreeNode node, DBT_DCG devDcg)
    {
        string name = manager.DecodeUnicodeString(devDcg.strName);
        if (devDcg.ucDcgId == 0)
        {
            name = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566588)];
        }
        TreeNode childNode = new TreeNode(name);
        childNode.Name = StringLoader.Lookup(-1786551801) + devDcg.ucDcgId.ToString();
        childNode.ImageIndex = node.ImageIndex;
        childNode.SelectedImageIndex = node.ImageIndex;
        childNode.Tag = devDcg.ucDcgId;
        node.Nodes.Add(childNode);
        if (devDcg.ucDcgId == 0)
        {
            CreateModelLevel(childNode, 0);
        }
        else
        {
            CreateModelLevel(childNode, 20);
        }
        return childNode;
    }

    /// <summary>
    /// Sub-categories of the DMR node; the contact-group entry appears only when the model supports
    /// it. Flag 1 gives the contact-group node Add, and flag 3 gives the group-list node Add and
    /// Add multiple.
    /// </summary>
    TreeNodeSpec[] CreateModelLevel2s()
    {
        List<TreeNodeSpec> Level2s = new List<TreeNodeSpec>();
        Level2s.Add(new TreeNodeSpec(0, 37, 0, StringLoader.Lookup(-1786548509), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786536411)], string.Empty));
        Level2s.Add(new TreeNodeSpec(0, 30, 0, StringLoader.Lookup(-1786551064), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786551164)], string.Empty));
        Level2s.Add(new TreeNodeSpec(0, 14, 0, StringLoader.Lookup(-1786548835), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786536408)], string.Empty));
        if (Context.GetRadio().ModelFunction.ContactGroup.Available)
        {
            Level2s.Add(new TreeNodeSpec(1, 19, 0, StringLoader.Lookup(-1786536195), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786536247)], string.Empty));
        }
        Level2s.Add(new TreeNodeSpec(3, 20, 0, StringLoader.Lookup(-1786536385), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786536440)], string.Empty));
        Level2s.Add(new TreeNodeSpec(0, 39, 0, StringLoader.Lookup(-1786524137), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786536417)], string.Empty));
        return Level2s.ToArray();
    }

    /// <summary>
    /// Adds the DMR sub-categories, then fills the encryption, group-list and contact-group nodes,
    /// each only if it was created.
    /// </summary>
    void CreateDmrNodes(TreeNode node)
    {
        foreach (TreeNodeSpec data in CreateModelLevel2s())
        {
            CreateModelLevel0(node, data);
        }
        TreeNode childNode = FindNodeByName(StringLoader.Lookup(-1786551064));
        if (childNode != null)
            CreateEncryptKeyNodes(childNode);
        childNode = FindNodeByName(StringLoader.Lookup(-1786536385));
        if (childNode != null)
            CreateRxGroupNodes(childNode);
        childNode = FindNodeByName(StringLoader.Lookup(-1786536195));
        if (childNode != null)
            CreateDcgNodes(childNode);
    }

    /// <summary>
    /// Channel leaf. The Name prefix is picked from channel type 0, 1 or 2 and joined to the
    /// channel id with the separator; for example, type 1 with id 7 gives the type-1 prefix, the
    /// separator and 7. Any other type leaves the prefix empty. Icon 22 is fixed rather than
    /// inherited. Flags 28 give Delete, Copy and Rename.
    /// </summary>
    void AddDevModelLevel3(TreeNode node, DBT_CHANNEL devChannel)
    {
        string childName = string.Empty;
        if (devChannel.ucChType == 0)
        {
            childName = StringLoader.Lookup(-1786547173);
        }
        else if (devChannel.ucChType == 1)
        {
            childName = StringLoader.Lookup(-1786557355);
        }
        else if (devChannel.ucChType == 2)
        {
            childName = StringLoader.Lookup(-1786546314);
        }
        // Uses strChName as stored, without the Unicode decoding applied to alarm, scan and roam
        // names.
        TreeNode childNode = new TreeNode(devChannel.strChName);
        childNode.Name = childName + StringLoader.Lookup(SeparatorKey) + devChannel.usChId;
        childNode.ImageIndex = 22;
        childNode.SelectedImageIndex = 22;
        childNode.Tag = devChannel;
        node.Nodes.Add(childNode);
        CreateModelLevel(childNode, 28);
    }

    /// <summary>
    /// Zone node with flags 95: Add, Add multiple, Delete, Copy, Rename and Paste. It returns the
    /// node so callers can hang channels beneath it.
    /// </summary>
    TreeNode AddDevModelLevel3(TreeNode node, DBT_ZONE devZone)
    {
        TreeNode childNode = new TreeNode(devZone.strZoneName);
        childNode.Name = StringLoader.Lookup(-1786536228) + devZone.ucZoneId;
        childNode.ImageIndex = node.ImageIndex;
        childNode.SelectedImageIndex = node.ImageIndex;
        childNode.Tag = devZone;
        node.Nodes.Add(childNode);
        CreateModelLevel(childNode, 95);
        return childNode;
    }

    /// <summary>
    /// Channels come from each zone's own LstChannel, not from Context's channel list, so a channel
    /// appears once under each zone that lists it.
    /// </summary>
    void CreateZoneNodes(TreeNode node)
    {
        foreach (DBT_ZONE devZone in Context.GetZones())
        {
            TreeNode childNode = AddDevModelLevel3(node, devZone);
            foreach (DBT_CHANNEL devChannel in devZone.LstChannel)
            {
                AddDevModelLevel3(childNode, devChannel);
            }
        }
    }

    /// <summary>
    /// Adds the given channels to the tree and to the zone's list, not to Context's channel list.
    /// The caller then passes the zone to UpdateZone.
    /// </summary>
    void AddControlsToZone(TreeNode treeNode, IList<DBT_CHANNEL> list, DBT_ZONE zone)
    {
        for (int i = 0; i < list.Count; i++)
        {
            DBT_CHANNEL channel = list[i];
            AddDevModelLevel3(treeNode, channel);
            zone.LstChannel.Add(channel);
        }
        treeNode.ExpandAll();
    }

    /// <summary>
    /// Tree-only: adds leaves for the group lists returned by the dialog, then expands the parent.
    /// </summary>
    void AddControlsToRxList(TreeNode treeNode, IList<DBT_RX_GROUP_LIST> list)
    {
        for (int i = 0; i < list.Count; i++)
        {
            DBT_RX_GROUP_LIST rxList = list[i];
            AddDevModelLevel3(treeNode, rxList);
        }
        treeNode.ExpandAll();
    }

    /// <summary>
    /// Rebuilds the whole tree from Context. The model is decoded from the product-info device
    /// bytes; if that fails, the tree stays empty. Categories go under the root first and are then
    /// found by key to receive their records. FindNodeByName returns the first depth-first match,
    /// so a key must not appear twice anywhere in the tree.
    /// </summary>
    void RedrawTree()
    {
        m_DM037CommMenu.Nodes.Clear();

        // A null model means no tree at all; the constructor's count check relies on that.
        DM037_V2.Model.Model modelData = manager.GetModelFromBytes(Context.GetProductInfo().ucnDeviceInfo);
        if (modelData == null)
            return;
        TreeNode rootNode = new TreeNode(modelData.ProductName);
        rootNode.ImageIndex = 51;
        rootNode.SelectedImageIndex = 51;
        // The root's Name is the key that AfterSelect maps to ProductInfoPanel.
        rootNode.Name = StringLoader.Lookup(-1786550659);
        m_DM037CommMenu.Nodes.Add(rootNode);

        foreach (TreeNodeSpec data in CreateModelCategory())
        {
            CreateModelLevel0(rootNode, data);
        }

        TreeNode childNode = FindNodeByName(StringLoader.Lookup(-1786537835));
        if (childNode != null)
            CreateModelLevel0(childNode);
        childNode = FindNodeByName(StringLoader.Lookup(-1786537765));
        if (childNode != null)
            CreateAlarmNodes(childNode);
        childNode = FindNodeByName(StringLoader.Lookup(-1786537665));
        if (childNode != null)
            CreateScanNodes(childNode);
        childNode = FindNodeByName(StringLoader.Lookup(-1786537713));
        if (childNode != null)
            CreateRoamNodes(childNode);
        childNode = FindNodeByName(StringLoader.Lookup(-1786537630));
        if (childNode != null)
            CreateDmrNodes(childNode);
        childNode = FindNodeByName(StringLoader.Lookup(-1786563103));
        if (childNode != null)
            CreateZoneNodes(childNode);
        // Both tone categories are looked up by their literal keys and filled in one call.
        CreateToneNodes(FindNodeByName("TwoTone"), FindNodeByName("FiveTone"));
        // Only the root is expanded; categories start collapsed.
        rootNode.Expand();
    }

    /// <summary>
    /// Each tone category gets fixed leaves first, then one leaf per record. Most record leaves are
    /// titled with a caption plus ucParaId + 1, so para id 0 shows as 1. Their names are key +
    /// separator + ucParaId, and AfterSelect matches the key to pick the editor. No context menus
    /// are attached here.
    /// </summary>
    void CreateToneNodes(TreeNode twoToneNode, TreeNode fiveToneNode)
    {
        twoToneNode.Nodes.Add(StringLoader.Lookup(-1786526351), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786566177)], 14, 14);
        // Two-tone system leaves show the decoded stored name instead of a numbered caption.
        foreach (DBT_2TONE_SYS devSys in Context.GetTwoToneSystems())
            AddToneNode(twoToneNode, StringLoader.Lookup(-1786512123), manager.DecodeUnicodeString(devSys.strName), devSys.ucParaId, devSys);
        foreach (DBT_2TONE_PROPERTY devProperty in Context.GetTwoToneProperties())
            AddToneNode(twoToneNode, "DBT_2TONE_Control", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786526381)] + (devProperty.ucParaId + 1), devProperty.ucParaId, devProperty);
        fiveToneNode.Nodes.Add("A5ToneSignalConfigForm", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786574816)], 36, 36);
        fiveToneNode.Nodes.Add(StringLoader.Lookup(-1786568960), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786565060)], 14, 14);
        foreach (DBT_5TONE_SYS devSys in Context.GetFiveToneSystems())
            AddToneNode(fiveToneNode, "ToneSettingsControl2", CodeplugManager.DisplayTexts["CONFIG_TONE"] + (devSys.ucParaId + 1), devSys.ucParaId, devSys);
        foreach (DBT_5TONE_CODE_SEQ devSeq in Context.GetFiveToneCodeSequences())
            AddToneNode(fiveToneNode, "FiveCallParamForm", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786574278)] + (devSeq.ucParaId + 1), devSeq.ucParaId, devSeq);
        foreach (DBT_5TONE_CODE_TELEGRAM devTelegram in Context.GetFiveToneCodeTelegrams())
            AddToneNode(fiveToneNode, "uc5toneParas", CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786570713)] + (devTelegram.ucParaId + 1), devTelegram.ucParaId, devTelegram);
        foreach (DBT_5TONE_DECODE_DEF devDecode in Context.GetFiveToneDecodeDefs())
            AddToneNode(fiveToneNode, "cl-package/idd.defaultPackage-ctl_ComSignal", CodeplugManager.DisplayTexts["0x41D"] + (devDecode.ucParaId + 1), devDecode.ucParaId, devDecode);
        foreach (DBT_5TONE_AUTO_ACK devAck in Context.GetFiveToneAutoAcks())
            AddToneNode(fiveToneNode, StringLoader.Lookup(-1786569808), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786570166)] + (devAck.ucParaId + 1), devAck.ucParaId, devAck);
        foreach (DBT_5TONE_PROPERTY devProperty in Context.GetFiveToneProperties())
            AddToneNode(fiveToneNode, "FiveTonePropertyPanel", CodeplugManager.DisplayTexts["FIVE_TONE_PARAMETER"] + (devProperty.ucParaId + 1), devProperty.ucParaId, devProperty);
    }

    /// <summary>
    /// Adds a leaf with the parent's icon and the record as Tag. For example, key
    /// "FiveTonePropertyPanel" with id 2 gives that key, the separator and 2; JudgeNodeType then
    /// gives back "FiveTonePropertyPanel".
    /// </summary>
    void AddToneNode(TreeNode node, string key, string title, byte id, object tag)
    {
        node.Nodes.Add(key + StringLoader.Lookup(SeparatorKey) + id, title, node.ImageIndex, node.ImageIndex).Tag = tag;
    }

    /// <summary>
    /// Enable rule for items on an alarm category. Add and Add multiple turn off once the digital
    /// or analog list reaches its Limits maximum; any other caption returns true. With
    /// DigitalAlarmMax records already present, Count &gt;= max holds and Add is greyed out.
    /// </summary>
    private bool JudgeAlarmChildNodeFull(string name, bool isDigital)
    {
        bool flg = true;
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddKey)] || name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddMultipleKey)])
        {
            if (isDigital)
            {
                if (Context.GetDAlarms().Count >= Limits.DigitalAlarmMax)
                {
                    flg = false;
                }
            }
            else if (Context.GetAAlarms().Count >= Limits.AnalogAlarmMax)
            {
                flg = false;
            }
        }
        return flg;
    }

    /// <summary>
    /// Delete turns off when the list has one entry or none, so the tree never offers to remove the
    /// last alarm of either kind. Other captions stay enabled.
    /// </summary>
    private bool JudgeAlarmChildNodeMin(string name, bool isDigital)
    {
        bool flg = true;
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuDeleteKey)])
        {
            if (isDigital)
            {
                if (Context.GetDAlarms().Count <= 1)
                {
                    flg = false;
                }
            }
            else if (Context.GetAAlarms().Count <= 1)
            {
                flg = false;
            }
        }
        return flg;
    }

    /// <summary>
    /// Add and Add multiple on the scan category turn off when the count reaches Limits.ScanMax.
    /// </summary>
    private bool JudgeScanChildNodeFull(string name)
    {
        bool flg = true;
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddKey)] || name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddMultipleKey)])
        {
            if (Context.GetScans().Count >= Limits.ScanMax)
            {
                flg = false;
            }
        }
        return flg;
    }

    /// <summary>
    /// Keeps at least one scan: Delete turns off at a count of 1 or less.
    /// </summary>
    private bool JudgeScanChildNodeMin(string name)
    {
        bool flg = true;
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuDeleteKey)])
        {
            if (Context.GetScans().Count <= 1)
            {
                flg = false;
            }
        }
        return flg;
    }

    /// <summary>
    /// Add and Add multiple on the roam category turn off when the count reaches Limits.RoamMax.
    /// </summary>
    private bool JudgeRoamChildNodeFull(string name)
    {
        bool flg = true;
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddKey)] || name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddMultipleKey)])
        {
            if (Context.GetRoams().Count >= Limits.RoamMax)
            {
                flg = false;
            }
        }
        return flg;
    }

    /// <summary>
    /// Keeps at least one roam: Delete turns off at a count of 1 or less.
    /// </summary>
    private bool JudgeRoamChildNodeMin(string name)
    {
        bool flg = true;
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuDeleteKey)])
        {
            if (Context.GetRoams().Count <= 1)
            {
                flg = false;
            }
        }
        return flg;
    }

    /// <summary>
    /// Only Add is checked: it turns off at Limits.DcgMax groups.
    /// </summary>
    private bool JudgeDcgChildNodeFull(string name)
    {
        bool flg = true;
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddKey)])
        {
            if (Context.GetDcgs().Count >= Limits.DcgMax)
            {
                flg = false;
            }
        }
        return flg;
    }

    /// <summary>
    /// Returns false for group id 0 whatever the caption, and true for every other group; the
    /// caption isn't read.
    /// </summary>
    private bool JudgeDcgChildNodeEditable(string name, byte dcgId)
    {
        bool flg = true;
        if (dcgId == 0)
        {
            flg = false;
        }
        return flg;
    }

    /// <summary>
    /// Add and Add multiple on the group-list category use rxGroupListLimit, which depends on
    /// HightVer, instead of a fixed Limits value.
    /// </summary>
    private bool JudgeRxListChildNodeFull(string name)
    {
        bool flg = true;
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddKey)] || name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddMultipleKey)])
        {
            if (Context.GetRxGroupLists().Count >= rxGroupListLimit)
            {
                flg = false;
            }
        }
        return flg;
    }

    /// <summary>
    /// Keeps at least one group list: Delete turns off at a count of 1 or less.
    /// </summary>
    private bool JudgeRxListChildNodeMin(string name)
    {
        bool flg = true;
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuDeleteKey)])
        {
            if (Context.GetRxGroupLists().Count <= 1)
            {
                flg = false;
            }
        }
        return flg;
    }

    /// <summary>
    /// On the zone category, Add needs a zone count below ZoneMax. Paste also needs the shared copy
    /// buffer to hold a zone; the same caption-based check runs again in InsertZoneChildNode.
    /// </summary>
    private bool JudgeZoneChildNodeFull(string name)
    {
        bool flg = true;
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddKey)])
        {
            if (Context.GetZones().Count >= Limits.ZoneMax)
            {
                flg = false;
            }
        }
        else if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuPasteKey)])
        {
            if (CodeplugManager.GetCurrentSettings().GetCopyType() != ToneSignal.Zone || Context.GetZones().Count >= Limits.ZoneMax)
            {
                flg = false;
            }
        }
        return flg;
    }

    /// <summary>
    /// Enable rules for a zone node, whose Tag must be a DBT_ZONE. Delete is refused for a zone
    /// referenced by a preset slot and for the last zone. Add refuses when the codeplug is full or
    /// the zone has reached the model's per-zone limit. Paste needs a copied channel and room below
    /// ChannelsPerZoneMax. Copy needs a name shorter than 15 characters and at least one channel
    /// name shorter than 15.
    /// </summary>
    bool JudgeZoneNodeMenu(string name, TreeNode node)
    {
        bool flg = true;
        DBT_ZONE tagZone = (DBT_ZONE)node.Tag;
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuDeleteKey)])
        {
            // ucZoneId selects the zone overload of CheckDevicePresets, which compares the preset
            // zone slots.
            if (CheckDevicePresets(tagZone.ucZoneId) || Context.GetZones().Count <= 1)
            {
                flg = false;
            }
        }
        else if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddKey)] || name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddMultipleKey)])
        {
            int channelCount = Context.GetChannels().Count;
            // The per-zone limit depends on the model's HightVer flag, as in the Add-multiple
            // count in EditZoneChildNode.
            int zoneLimit = zoneManager.SelectLimit(Context.GetRadio().HightVer);
            if (channelCount >= Limits.ChannelMax || tagZone.LstChannel.Count >= zoneLimit)
            {
                flg = false;
            }
        }
        else if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuPasteKey)])
        {
            if (CodeplugManager.GetCurrentSettings().GetCopyType() != ToneSignal.Channel || tagZone.LstChannel.Count >= Limits.ChannelsPerZoneMax || Context.GetChannels().Count >= Limits.ChannelMax)
            {
                flg = false;
            }
        }
        else if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuCopyKey)])
        {
            if (tagZone.strZoneName.Length >= 15)
            {
                flg = false;
            }
            // k counts the channels that a Copy would keep. For example, with three channels of
            // which two have names of 15 characters or more, k ends at 1 and Copy stays enabled.
            // These are the same channels that EditZoneChildNode's Copy drops.
            int k = tagZone.LstChannel.Count;
            for (int i = 0; i < tagZone.LstChannel.Count; i++)
            {
                if (tagZone.LstChannel[i].strChName.Length >= 15)
                {
                    k--;
                }
            }
            if (k < 1)
            {
                flg = false;
            }
        }
        return flg;
    }

    /// <summary>
    /// Channel leaves sit under a zone node, so the parent's Tag is cast to DBT_ZONE. Delete is
    /// refused for a channel held by a preset slot or for the only channel in its zone; Copy is
    /// refused for names of 15 characters or more.
    /// </summary>
    bool JudgeChannelNodeMenu(string name, TreeNode node)
    {
        bool flg = true;
        DBT_CHANNEL tagChannel = (DBT_CHANNEL)node.Tag;
        DBT_ZONE parentTagZone = (DBT_ZONE)node.Parent.Tag;
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuDeleteKey)])
        {
            if (CheckDevicePresets(tagChannel.usChId) || parentTagZone.LstChannel.Count <= 1)
            {
                flg = false;
            }
        }
        else if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuCopyKey)] && tagChannel.strChName.Length >= 15)
        {
            flg = false;
        }
        return flg;
    }

    /// <summary>
    /// Menu Popup handler. It sets each item's Enabled from the Judge check that matches the
    /// selected node's type. It relies on TreeView_NodeMouseClick having already selected the
    /// right-clicked node. Types not listed leave the items as they were.
    /// </summary>
    private void TreeNode_Menu_Show(object sender, EventArgs e)
    {
        ContextMenu senderMenu = (ContextMenu)sender;
        TreeNode selectNode = m_DM037CommMenu.SelectedNode;
        string nodeType = JudgeNodeType(selectNode.Name);
        for (int i = 0; i < senderMenu.MenuItems.Count; i++)
        {
            MenuItem childmenu = senderMenu.MenuItems[i];
            if (nodeType == StringLoader.Lookup(-1786537646))
            {
                childmenu.Enabled = JudgeAlarmChildNodeFull(childmenu.Text, true);
            }
            else if (nodeType == StringLoader.Lookup(-1786551123))
            {
                childmenu.Enabled = JudgeAlarmChildNodeMin(childmenu.Text, true);
            }
            else if (nodeType == StringLoader.Lookup(-1786537548))
            {
                childmenu.Enabled = JudgeAlarmChildNodeFull(childmenu.Text, false);
            }
            else if (nodeType == StringLoader.Lookup(-1786558887))
            {
                childmenu.Enabled = JudgeAlarmChildNodeMin(childmenu.Text, false);
            }
            else if (nodeType == StringLoader.Lookup(-1786537572))
            {
                childmenu.Enabled = JudgeScanChildNodeFull(childmenu.Text);
            }
            else if (nodeType == StringLoader.Lookup(-1786527641))
            {
                childmenu.Enabled = JudgeScanChildNodeMin(childmenu.Text);
            }
            else if (nodeType == StringLoader.Lookup(-1786537534))
            {
                childmenu.Enabled = JudgeRoamChildNodeFull(childmenu.Text);
            }
            else if (nodeType == StringLoader.Lookup(-1786523713))
            {
                childmenu.Enabled = JudgeRoamChildNodeMin(childmenu.Text);
            }
            else if (nodeType == StringLoader.Lookup(-1786536195))
            {
                childmenu.Enabled = JudgeDcgChildNodeFull(childmenu.Text);
            }
            else if (nodeType == StringLoader.Lookup(-1786551452))
            {
                // For DCG leaves the Tag is the id byte, so it is unboxed with (byte).
                childmenu.Enabled = JudgeDcgChildNodeEditable(childmenu.Text, (byte)selectNode.Tag);
            }
            else if (nodeType == StringLoader.Lookup(-1786536385))
            {
                childmenu.Enabled = JudgeRxListChildNodeFull(childmenu.Text);
            }
            else if (nodeType == StringLoader.Lookup(-1786552194))
            {
                childmenu.Enabled = JudgeRxListChildNodeMin(childmenu.Text);
            }
            else if (nodeType == StringLoader.Lookup(-1786563103))
            {
                childmenu.Enabled = JudgeZoneChildNodeFull(childmenu.Text);
            }
            else if (nodeType == StringLoader.Lookup(-1786519540))
            {
                childmenu.Enabled = JudgeZoneNodeMenu(childmenu.Text, selectNode);
            }
            else if (nodeType == StringLoader.Lookup(-1786536145) || nodeType == StringLoader.Lookup(-1786557355) || nodeType == StringLoader.Lookup(-1786547173) || nodeType == StringLoader.Lookup(-1786546314))
            {
                childmenu.Enabled = JudgeChannelNodeMenu(childmenu.Text, selectNode);
            }
        }
    }

    /// <summary>
    /// Acts only on Add. The leaf is appended before the record reaches Context, and LastNode is
    /// that new leaf, which gets selected so its panel opens.
    /// </summary>
    private void InsertDirectCallAlarmChildNode(TreeNode node, string name)
    {
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddKey)])
        {
            DBT_DALARM devDalarm = builder.BuildDigitalAlarm(Context);
            AddDevModelLevel3(node, devDalarm);
            Context.GetDAlarms().Add(devDalarm);
            m_DM037CommMenu.SelectedNode = node.LastNode;
        }
    }

    /// <summary>
    /// The neighbour to select is chosen before Remove: the next sibling, else the previous. For an
    /// only child both are null and the selection is cleared. The id and Context go to
    /// ChannelAlarmManager.RemoveAlarm before the node is dropped.
    /// </summary>
    private void DelDirectCallAlarmChildNode(TreeNode node, string name, DBT_DALARM devDalarm)
    {
        ChannelAlarmManager DirectCallAlarmDel = new ChannelAlarmManager();
        TreeNode otherSelectNode = node.NextNode;
        if (otherSelectNode == null)
        {
            otherSelectNode = node.PrevNode;
        }
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuDeleteKey)])
        {
            DirectCallAlarmDel.RemoveAlarm(devDalarm.ucDAlarmId, Context);
            node.Remove();
            m_DM037CommMenu.SelectedNode = otherSelectNode;
        }
    }

    /// <summary>
    /// Analog counterpart of the digital-alarm insert: acts only on Add, appends the leaf, stores
    /// the record and selects it.
    /// </summary>
    private void InsertAreaCallAlarmChildNode(TreeNode node, string name)
    {
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddKey)])
        {
            DBT_AALARM devAalarm = builder.BuildAnalogAlarm(Context);
            AddDevModelLevel3(node, devAalarm);
            Context.GetAAlarms().Add(devAalarm);
            m_DM037CommMenu.SelectedNode = node.LastNode;
        }
    }

    /// <summary>
    /// Same neighbour choice as the digital delete. The id and Context go to
    /// AlarmIdAllocator.RemoveAlarmReferences before the node is dropped.
    /// </summary>
    private void DelAreaCallAlarmChildNode(TreeNode node, string name, DBT_AALARM devAalarm)
    {
        AlarmIdAllocator AreaCallAlarmDel = new AlarmIdAllocator();
        TreeNode otherSelectNode = node.NextNode;
        if (otherSelectNode == null)
        {
            otherSelectNode = node.PrevNode;
        }
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuDeleteKey)])
        {
            AreaCallAlarmDel.RemoveAlarmReferences(devAalarm.ucAAlarmId, Context);
            node.Remove();
            m_DM037CommMenu.SelectedNode = otherSelectNode;
        }
    }

    /// <summary>
    /// Builds a default scan, appends its leaf, adds the record to Context and selects the leaf.
    /// </summary>
    private void InsertScanChildNode(TreeNode node, string name)
    {
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddKey)])
        {
            DBT_SCAN devDscan = builder.BuildScan(Context);
            AddDevModelLevel3(node, devDscan);
            Context.GetScans().Add(devDscan);
            m_DM037CommMenu.SelectedNode = node.LastNode;
        }
    }

    /// <summary>
    /// Passes the scan id and Context to ScanManager.RemoveScan, then removes the leaf and selects
    /// a neighbour.
    /// </summary>
    private void DelScanChildNode(TreeNode node, string name, DBT_SCAN devDscan)
    {
        ScanManager ScanDel = new ScanManager();
        TreeNode otherSelectNode = node.NextNode;
        if (otherSelectNode == null)
        {
            otherSelectNode = node.PrevNode;
        }
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuDeleteKey)])
        {
            ScanDel.RemoveScan(devDscan.ucScanId, Context);
            node.Remove();
            m_DM037CommMenu.SelectedNode = otherSelectNode;
        }
    }

    /// <summary>
    /// Builds a default roam, appends its leaf, adds the record to Context and selects the leaf.
    /// </summary>
    private void InsertRoamChildNode(TreeNode node, string name)
    {
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddKey)])
        {
            DBT_ROAM devDroam = builder.BuildRoam(Context);
            AddDevModelLevel3(node, devDroam);
            Context.GetRoams().Add(devDroam);
            m_DM037CommMenu.SelectedNode = node.LastNode;
        }
    }

    /// <summary>
    /// Passes the roam id and Context to RoamService.RemoveRoam, then removes the leaf and selects
    /// a neighbour.
    /// </summary>
    private void DelRoamChildNode(TreeNode node, string name, DBT_ROAM devDroam)
    {
        RoamService RoamDel = new RoamService();
        TreeNode otherSelectNode = node.NextNode;
        if (otherSelectNode == null)
        {
            otherSelectNode = node.PrevNode;
        }
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuDeleteKey)])
        {
            RoamDel.RemoveRoam(devDroam.ucRoamId, Context);
            node.Remove();
            m_DM037CommMenu.SelectedNode = otherSelectNode;
        }
    }

    /// <summary>
    /// Builds a default DCG, appends its leaf with the Delete and Rename menu, stores it in Context
    /// and selects it.
    /// </summary>
    private void InsertDcgChildNode(TreeNode node, string name)
    {
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddKey)])
        {
            DBT_DCG devDcg = builder.BuildDcg(Context);
            AddDevModelLevel3(node, devDcg);
            Context.GetDcgs().Add(devDcg);
            m_DM037CommMenu.SelectedNode = node.LastNode;
        }
    }

    /// <summary>
    /// Delete passes the id to dcgManager.RemoveGroup and drops the node. Rename turns LabelEdit on
    /// and starts editing the selected node; AfterLabelEdit then checks and stores the name and
    /// turns LabelEdit off again.
    /// </summary>
    private void EditDcgChildNode(TreeNode node, string name, byte devDcgid)
    {
        TreeNode otherSelectNode = node.NextNode;
        if (otherSelectNode == null)
        {
            otherSelectNode = node.PrevNode;
        }
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuDeleteKey)])
        {
            dcgManager.RemoveGroup(devDcgid, Context);
            node.Remove();
            m_DM037CommMenu.SelectedNode = otherSelectNode;
            return;
        }
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuRenameKey)])
        {
            m_DM037CommMenu.LabelEdit = true;
            if (!m_DM037CommMenu.SelectedNode.IsEditing)
            {
                m_DM037CommMenu.SelectedNode.BeginEdit();
            }
        }
    }

    /// <summary>
    /// Add appends one default group list. Add multiple opens ChannelCreateDialog with the
    /// remaining capacity and, on OK, adds leaves for whatever the dialog left in
    /// CodeplugManager.RxGroupList.
    /// </summary>
    private void InsertRxListChildNode(TreeNode node, string name)
    {
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddKey)])
        {
            DBT_RX_GROUP_LIST devRglist = builder.BuildRxGroupList(Context);
            AddDevModelLevel3(node, devRglist);
            Context.GetRxGroupLists().Add(devRglist);
            m_DM037CommMenu.SelectedNode = node.LastNode;
            return;
        }
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddMultipleKey)])
        {
            // Remaining capacity offered to the dialog. For example, with a cap of 50 and 47 lists
            // present, the dialog is offered 3.
            int k = rxGroupListLimit - Context.GetRxGroupLists().Count;
            ChannelCreateDialog frmTemp = new ChannelCreateDialog(k, Context, RadioConstants.ChannelKind.Default, RadioConstants.CreateTarget.RxGroupList);
            if (frmTemp.ShowDialog() == DialogResult.OK)
            {
                if (CodeplugManager.RxGroupList.Count > 0)
                {
                    AddControlsToRxList(node, CodeplugManager.RxGroupList);
                    // The list is static and shared, so it is cleared once consumed; otherwise a
                    // later dialog would add these lists again.
                    CodeplugManager.RxGroupList.Clear();
                    // Selecting the parent and then the node makes AfterSelect run again for the
                    // node, so its panel is refreshed even though the node was already selected.
                    m_DM037CommMenu.SelectedNode = node.Parent;
                    m_DM037CommMenu.SelectedNode = node;
                }
            }
        }
    }

    /// <summary>
    /// Passes the list id and Context to an RxGroupManager built with the current cap, then removes
    /// the leaf and selects a neighbour.
    /// </summary>
    private void DelRxListChildNode(TreeNode node, string name, DBT_RX_GROUP_LIST devRglist)
    {
        RxGroupManager RxListDel = new RxGroupManager(rxGroupListLimit);
        TreeNode otherSelectNode = node.NextNode;
        if (otherSelectNode == null)
        {
            otherSelectNode = node.PrevNode;
        }
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuDeleteKey)])
        {
            RxListDel.RemoveGroupReferences(devRglist.ucRglId, Context);
            node.Remove();
            m_DM037CommMenu.SelectedNode = otherSelectNode;
        }
    }

    /// <summary>
    /// Handles Add and Paste on the zone category. Add creates a zone holding one new default
    /// channel and registers both. Paste clones the zone in the copy buffer under a free id and a
    /// unique suffixed name, then clones each of its channels with a fresh id and unique name. If a
    /// name grows too long, the whole paste is abandoned.
    /// </summary>
    private void InsertZoneChildNode(TreeNode node, string name)
    {
        int i, suffix, index;
        DBT_CHANNEL devChannel;
        ZoneManager ZoneAdd;
        RadioListBuilder ZoneCopyFact;
        int channelCount;
        string channelName;
        DBT_ZONE devZone;
        string strSerial;

        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddKey)])
        {
            // The new zone's channel is built first so it can be placed in the zone's list before
            // the zone node is drawn.
            devChannel = builder.BuildChannel(Context, 0);
            devZone = builder.BuildZone(Context);
            devZone.LstChannel.Add(devChannel);
            TreeNode childNode = AddDevModelLevel3(node, devZone);
            Context.GetZones().Add(devZone);
            AddDevModelLevel3(childNode, devChannel);
            Context.GetChannels().Add(devChannel);
            m_DM037CommMenu.SelectedNode = node.LastNode;
            return;
        }
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuPasteKey)])
        {
            // Checks the buffer type again, since the menu's enabled state was computed when the
            // menu opened.
            if (CodeplugManager.GetCurrentSettings().GetCopyType() != ToneSignal.Zone)
            {
                return;
            }
            ZoneAdd = new ZoneManager();
            // A fresh zone id comes from Context, so the pasted zone doesn't collide with the
            // copied one.
            devZone = ZoneAdd.CloneZone((DBT_ZONE)CodeplugManager.GetCurrentSettings().GetCopyData());
            devZone.ucZoneId = ZoneAdd.FindFreeZoneId(Context);
            // Tries name + suffix separator + 1, then + 2, and so on, taking the first candidate
            // not already used by another zone. For example, if suffixes 1 and 2 are taken, the
            // name ends in 3. If none below ZoneMax is free, the name is left unchanged.
            for (i = 1; i < Limits.ZoneMax; i++)
            {
                strSerial = devZone.strZoneName + StringLoader.Lookup(-1786536132) + i;
                if (!ZoneAdd.ZoneNameTaken(strSerial, devZone.ucZoneId, Context))
                {
                    devZone.strZoneName = strSerial;
                    break;
                }
            }
            // A name over 16 characters aborts the paste before anything has been added to
            // Context.
            if (devZone.strZoneName.Length > 16)
            {
                programmer.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786536188)]);
                return;
            }
            ZoneCopyFact = new RadioListBuilder();
            channelCount = devZone.LstChannel.Count;
            // Context's channel count before the paste; the rollback removes channels until it is
            // back to this value.
            int channelCountBefore = Context.GetChannels().Count;
            for (index = 0; index < channelCount; index++)
            {
                devChannel = ZoneCopyFact.CloneChannel(devZone.LstChannel[index]);
                // Each channel goes into Context before the next loop pass, so the next
                // FirstUnusedIndex and duplicate-name calls receive a Context that already holds
                // it.
                devChannel.usChId = ZoneCopyFact.FirstUnusedIndex(Context);
                for (suffix = 1; suffix < Limits.ChannelMax; suffix++)
                {
                    channelName = devChannel.strChName + StringLoader.Lookup(-1786536132) + suffix;
                    if (!ZoneCopyFact.HasDuplicateChannelName(channelName, devChannel.usChId, Context))
                    {
                        // A suffixed channel name over 16 characters triggers the rollback of
                        // every channel added by this paste, removed from the end of the list. The
                        // zone hasn't been added yet, so nothing else needs undoing.
                        if (channelName.Length > 16)
                        {
                            while (Context.GetChannels().Count > channelCountBefore)
                                Context.GetChannels().RemoveAt(Context.GetChannels().Count - 1);
                            programmer.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786536181)]);
                            return;
                        }
                        devChannel.strChName = channelName;
                        Context.GetChannels().Add(devChannel);
                        // The zone's list slot is replaced with the renamed, re-numbered clone, so
                        // the zone refers to the channel stored in Context.
                        devZone.LstChannel[index] = devChannel;
                        break;
                    }
                }
            }
            // The zone reaches Context only after every channel has succeeded; its node and
            // channel leaves are drawn after that.
            Context.GetZones().Add(devZone);
            TreeNode childNode = AddDevModelLevel3(node, devZone);
            channelCount = devZone.LstChannel.Count;
            for (i = 0; i < channelCount; i++)
            {
                AddDevModelLevel3(childNode, devZone.LstChannel[i]);
            }
            m_DM037CommMenu.SelectedNode = node.LastNode;
        }
    }

    /// <summary>
    /// Actions on a zone node. Delete goes to ZoneManager.DeleteZone. Add appends one default
    /// channel. Add multiple offers the smaller of the codeplug's and the zone's free room to
    /// ChannelCreateDialog. Paste clones the copied channel under a new id and suffixed name.
    /// Rename starts label editing. Copy puts a clone of the zone into the shared buffer.
    /// </summary>
    private void EditZoneChildNode(TreeNode node, string name, DBT_ZONE devZone)
    {
        int i;
        ZoneManager ZoneEdit = new ZoneManager();
        TreeNode otherSelectNode = node.NextNode;
        if (otherSelectNode == null)
        {
            otherSelectNode = node.PrevNode;
        }
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuDeleteKey)])
        {
            ZoneEdit.DeleteZone(devZone, Context);
            node.Remove();
            m_DM037CommMenu.SelectedNode = otherSelectNode;
            return;
        }
        DBT_CHANNEL devChannel;
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddKey)])
        {
            devChannel = builder.BuildChannel(Context, 0);
            devZone.LstChannel.Add(devChannel);
            AddDevModelLevel3(node, devChannel);
            Context.GetChannels().Add(devChannel);
            // The node's Tag is reassigned to the zone after its list changes, so later casts of
            // the Tag read the updated zone.
            node.Tag = devZone;
            m_DM037CommMenu.SelectedNode = node.LastNode;
            return;
        }
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuAddMultipleKey)])
        {
            // Offers the smaller of two limits. For example, if 10 more channels fit in the
            // codeplug but the zone has room for only 4, the dialog is offered 4.
            int count = Limits.ChannelMax - Context.GetChannels().Count;
            int zoneLimit = ZoneEdit.SelectLimit(Context.GetRadio().HightVer);
            int free = zoneLimit - devZone.LstChannel.Count;
            if (count > free)
            {
                count = free;
            }
            ChannelCreateDialog frmTemp = new ChannelCreateDialog(count, Context, RadioConstants.ChannelKind.Default, RadioConstants.CreateTarget.Zone);
            if (frmTemp.ShowDialog() == DialogResult.OK && CodeplugManager.ChannelList.Count > 0)
            {
                // The dialog's channels arrive in the static CodeplugManager.ChannelList; they are
                // cleared right after use so they aren't added twice.
                AddControlsToZone(node, CodeplugManager.ChannelList, devZone);
                CodeplugManager.ChannelList.Clear();
                // UpdateZone receives the grown zone and Context after the tree and the zone's
                // list are updated.
                ZoneEdit.UpdateZone(devZone, Context);
                node.Tag = devZone;
                m_DM037CommMenu.SelectedNode = node.Parent;
                m_DM037CommMenu.SelectedNode = node;
            }
            return;
        }
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuPasteKey)])
        {
            // Paste does nothing unless the buffer holds a channel, even if the menu item was
            // enabled.
            if (CodeplugManager.GetCurrentSettings().GetCopyType() != ToneSignal.Channel)
            {
                return;
            }
            RadioListBuilder ChannelAdd = new RadioListBuilder();
            devChannel = ChannelAdd.CloneChannel((DBT_CHANNEL)CodeplugManager.GetCurrentSettings().GetCopyData());
            devChannel.usChId = ChannelAdd.FirstUnusedIndex(Context);
            // Same suffix search as the zone paste, against channel names, with up to ChannelMax −
            // 1 tries.
            for (i = 1; i < Limits.ChannelMax; i++)
            {
                string strSerial = devChannel.strChName + StringLoader.Lookup(-1786536132) + i;
                if (!ChannelAdd.HasDuplicateChannelName(strSerial, devChannel.usChId, Context))
                {
                    devChannel.strChName = strSerial;
                    break;
                }
            }
            // The suffixed name is checked against the 16-character limit before anything is
            // added, so a rejected paste changes nothing.
            if (devChannel.strChName.Length > 16)
            {
                programmer.ShowErrorMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786536181)]);
                return;
            }
            devZone.LstChannel.Add(devChannel);
            AddDevModelLevel3(node, devChannel);
            Context.GetChannels().Add(devChannel);
            node.Tag = devZone;
            m_DM037CommMenu.SelectedNode = node.Parent;
            m_DM037CommMenu.SelectedNode = node;
            return;
        }
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuRenameKey)])
        {
            m_DM037CommMenu.LabelEdit = true;
            if (!m_DM037CommMenu.SelectedNode.IsEditing)
            {
                m_DM037CommMenu.SelectedNode.BeginEdit();
            }
        }
        else if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuCopyKey)])
        {
            // Copy works on a clone. Channels whose names are 15 characters or more are dropped
            // from it, and the zone is stored only if at least one channel remains.
            ZoneManager ZoneBuf = new ZoneManager();
            DBT_ZONE zoneCopy = ZoneBuf.CloneZone(devZone);
            for (i = 0; i < devZone.LstChannel.Count; i++)
            {
                if (devZone.LstChannel[i].strChName.Length >= 15)
                {
                    zoneCopy.LstChannel.Remove(devZone.LstChannel[i]);
                }
            }
            if (zoneCopy.LstChannel.Count < 1)
            {
                programmer.ShowErrorMessage(this, StringLoader.Lookup(-1786536162));
                return;
            }
            // The buffer type set here is what JudgeZoneChildNodeFull and InsertZoneChildNode test
            // before pasting.
            CodeplugManager.GetCurrentSettings().SetCopy(ToneSignal.Zone, zoneCopy);
        }
    }

    /// <summary>
    /// Actions on a channel leaf: Delete, Rename and Copy. Delete updates Context references, the
    /// parent zone's list and the parent node's Tag. Copy leaves a clone in the shared buffer for a
    /// zone node's Paste.
    /// </summary>
    private void EditChannelChildNode(TreeNode node, string name, DBT_CHANNEL devChannel)
    {
        TreeNode otherSelectNode = node.NextNode;
        if (otherSelectNode == null)
        {
            otherSelectNode = node.PrevNode;
        }
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuDeleteKey)])
        {
            // The parent node, the channel id and Context go to RemoveChannelReferences before the
            // channel leaves the zone's list.
            listBuilder.RemoveChannelReferences(node.Parent, devChannel.usChId, Context, true);
            ZoneManager ZoneAdd = new ZoneManager();
            DBT_ZONE parentdevZone = (DBT_ZONE)node.Parent.Tag;
            parentdevZone.LstChannel.Remove(devChannel);
            ZoneAdd.UpdateZone(parentdevZone, Context);
            // The parent's Tag is reassigned so later casts see the shortened list.
            node.Parent.Tag = parentdevZone;
            node.Remove();
            m_DM037CommMenu.SelectedNode = otherSelectNode;
            return;
        }
        if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuRenameKey)])
        {
            m_DM037CommMenu.LabelEdit = true;
            if (!m_DM037CommMenu.SelectedNode.IsEditing)
            {
                m_DM037CommMenu.SelectedNode.BeginEdit();
            }
        }
        else if (name == CodeplugManager.DisplayTexts[StringLoader.Lookup(MenuCopyKey)])
        {
            // A clone goes into the buffer, so later edits to this channel don't reach what gets
            // pasted.
            RadioListBuilder ZoneChannelBuffer = new RadioListBuilder();
            DBT_CHANNEL ZoneChannelBuf = ZoneChannelBuffer.CloneChannel(devChannel);
            CodeplugManager.GetCurrentSettings().SetCopy(ToneSignal.Channel, ZoneChannelBuf);
        }
    }

    /// <summary>
    /// Routes a clicked item by the selected node's type prefix, passing the item's Text as the
    /// action; each handler compares that Text with its DisplayTexts captions. Leaf handlers
    /// receive the node's Tag cast to the record type, or to byte for DCG groups. A type with no
    /// branch does nothing.
    /// </summary>
    void TreeNode_Menu_Event(object senderButton, EventArgs e)
    {
        MenuItem menuItemCopmment = (MenuItem)senderButton;
        TreeNode selectedNode = m_DM037CommMenu.SelectedNode;
        string nodeType = JudgeNodeType(selectedNode.Name);
        if (nodeType == StringLoader.Lookup(-1786537646))
        {
            InsertDirectCallAlarmChildNode(selectedNode, menuItemCopmment.Text);
        }
        else if (nodeType == StringLoader.Lookup(-1786551123))
        {
            DelDirectCallAlarmChildNode(selectedNode, menuItemCopmment.Text, (DBT_DALARM)selectedNode.Tag);
        }
        else if (nodeType == StringLoader.Lookup(-1786537548))
        {
            InsertAreaCallAlarmChildNode(selectedNode, menuItemCopmment.Text);
        }
        else if (nodeType == StringLoader.Lookup(-1786558887))
        {
            DelAreaCallAlarmChildNode(selectedNode, menuItemCopmment.Text, (DBT_AALARM)selectedNode.Tag);
        }
        else if (nodeType == StringLoader.Lookup(-1786537572))
        {
            InsertScanChildNode(selectedNode, menuItemCopmment.Text);
        }
        else if (nodeType == StringLoader.Lookup(-1786527641) || nodeType == StringLoader.Lookup(-1786570224))
        {
            DelScanChildNode(selectedNode, menuItemCopmment.Text, (DBT_SCAN)selectedNode.Tag);
        }
        else if (nodeType == StringLoader.Lookup(-1786537534))
        {
            InsertRoamChildNode(selectedNode, menuItemCopmment.Text);
        }
        else if (nodeType == StringLoader.Lookup(-1786523713))
        {
            DelRoamChildNode(selectedNode, menuItemCopmment.Text, (DBT_ROAM)selectedNode.Tag);
        }
        else if (nodeType == StringLoader.Lookup(-1786536385))
        {
            InsertRxListChildNode(selectedNode, menuItemCopmment.Text);
        }
        else if (nodeType == StringLoader.Lookup(-1786536195))
        {
            InsertDcgChildNode(selectedNode, menuItemCopmment.Text);
        }
        else if (nodeType == StringLoader.Lookup(-1786551452))
        {
            EditDcgChildNode(selectedNode, menuItemCopmment.Text, (byte)selectedNode.Tag);
        }
        else if (nodeType == StringLoader.Lookup(-1786552194))
        {
            DelRxListChildNode(selectedNode, menuItemCopmment.Text, (DBT_RX_GROUP_LIST)selectedNode.Tag);
        }
        else if (nodeType == StringLoader.Lookup(-1786563103))
        {
            InsertZoneChildNode(selectedNode, menuItemCopmment.Text);
        }
        else if (nodeType == StringLoader.Lookup(-1786519540))
        {
            EditZoneChildNode(selectedNode, menuItemCopmment.Text, (DBT_ZONE)selectedNode.Tag);
        }
        else if (nodeType == StringLoader.Lookup(-1786536145) || nodeType == StringLoader.Lookup(-1786557355) || nodeType == StringLoader.Lookup(-1786547173) || nodeType == StringLoader.Lookup(-1786546314))
        {
            EditChannelChildNode(selectedNode, menuItemCopmment.Text, (DBT_CHANNEL)selectedNode.Tag);
        }
    }

    /// <summary>
    /// A right-click doesn't select a node by itself in a TreeView. Selecting it here makes
    /// SelectedNode, which the popup and click handlers read, the node under the mouse.
    /// </summary>
    void TreeView_NodeMouseClick(object senderButton, TreeNodeMouseClickEventArgs e)
    {
        TreeView senderTreeView;
        if (e.Button == MouseButtons.Right)
        {
            senderTreeView = (senderButton as TreeView);
            if (senderTreeView != null)
                senderTreeView.SelectedNode = e.Node;
        }
    }

    /// <summary>
    /// Shows the editor panel for the selected node. It first looks for an existing panel matched
    /// by type and shows it. Then it branches on the type: on the first visit it creates the panel,
    /// docks it into Panel2 and hides the others; on later visits it reloads the existing panel
    /// with the node's current data. Some static pages are built once and never reloaded.
    /// </summary>
    void m_DM037CommMenu_AfterSelect(object sender, TreeViewEventArgs e)
    {
        if (e.Node == null)
        {
            return;
        }
        // Matches by node type, or the caption panel for category nodes; null means this type's
        // panel hasn't been created yet.
        Control control = FindPanelControl(e.Node);
        if (control != null)
        {
            control.Show();
            ShowOnlyPanel(e.Node.Name.ToString());
        }
        string nodeType = JudgeNodeType(e.Node.Name);

        // Category nodes share a single CaptionPanel, which only has its caption text replaced.
        if (IsCommonType(nodeType))
        {
            if (control == null)
            {
                CaptionPanel captionPanel = new CaptionPanel();
                captionPanel.Name = StringLoader.Lookup(CaptionPanelKey);
                GuideMenu.Panel2.Controls.Add(captionPanel);
                captionPanel.Dock = DockStyle.Fill;
                captionPanel.Caption(e.Node.Text);
                ShowOnlyPanel(e.Node.Name.ToString());
                return;
            }
            ((CaptionPanel)control).Caption(e.Node.Text);
        }
        else if (nodeType == StringLoader.Lookup(-1786550659))
        {
            // This page is created once and then only shown; reselecting the node doesn't reload
            // it from Context.
            if (control != null)
                return;
            ProductInfoPanel productInfoPanel = new ProductInfoPanel(Context);
            GuideMenu.Panel2.Controls.Add(productInfoPanel);
            productInfoPanel.Dock = DockStyle.Fill;
            ShowOnlyPanel(e.Node.Name.ToString());
        }
        else if (nodeType == StringLoader.Lookup(-1786561111))
        {
            // The settings panel gets LoadSession with true on creation and false on later visits.
            if (control == null)
            {
                RadioSettingsPanel radioSettingsPanel = new RadioSettingsPanel(this);
                GuideMenu.Panel2.Controls.Add(radioSettingsPanel);
                radioSettingsPanel.Dock = DockStyle.Fill;
                radioSettingsPanel.LoadSession(Context, true);
                ShowOnlyPanel(e.Node.Name.ToString());
                return;
            }
            ((RadioSettingsPanel)control).LoadSession(Context, false);
        }
        else if (nodeType == StringLoader.Lookup(-1786515697))
        {
            if (control != null)
                return;
            UiPromptPanel uiPromptPanel = new UiPromptPanel(Context, Context.GetUiPrompt());
            GuideMenu.Panel2.Controls.Add(uiPromptPanel);
            uiPromptPanel.Dock = DockStyle.Fill;
            ShowOnlyPanel(e.Node.Name.ToString());
        }
        else if (nodeType == StringLoader.Lookup(-1786544594))
        {
            // Later visits refresh the key rows instead of rebuilding the panel.
            if (control == null)
            {
                OneTouchKeyPanel oneTouchKeyPanel = new OneTouchKeyPanel(Context);
                GuideMenu.Panel2.Controls.Add(oneTouchKeyPanel);
                oneTouchKeyPanel.Dock = DockStyle.Fill;
                ShowOnlyPanel(e.Node.Name.ToString());
                return;
            }
            ((OneTouchKeyPanel)control).RefreshOneTouchRows();
        }
        else if (nodeType == StringLoader.Lookup(-1786523612))
        {
            if (control == null)
            {
                MenuOptionsPanel menuOptionsPanel = new MenuOptionsPanel(Context, Context.GetMenu());
                GuideMenu.Panel2.Controls.Add(menuOptionsPanel);
                menuOptionsPanel.Dock = DockStyle.Fill;
                ShowOnlyPanel(e.Node.Name.ToString());
                return;
            }
            ((MenuOptionsPanel)control).LoadMenuData(Context.GetMenu());
        }
        else if (nodeType == StringLoader.Lookup(-1786563264))
        {
            if (control != null)
                return;
            GpsSettingsPanel gpsSettingsPanel = new GpsSettingsPanel(Context.GetGps());
            GuideMenu.Panel2.Controls.Add(gpsSettingsPanel);
            gpsSettingsPanel.Dock = DockStyle.Fill;
            ShowOnlyPanel(e.Node.Name.ToString());
        }
        else if (nodeType == StringLoader.Lookup(-1786558668))
        {
            if (control != null)
                return;
            BluetoothSettingsPanel bluetoothSettingsPanel = new BluetoothSettingsPanel(Context.GetBluetooth());
            GuideMenu.Panel2.Controls.Add(bluetoothSettingsPanel);
            bluetoothSettingsPanel.Dock = DockStyle.Fill;
            ShowOnlyPanel(e.Node.Name.ToString());
        }
        else if (nodeType == StringLoader.Lookup(-1786575119))
        {
            if (control != null)
                return;
            GpioSettingsControl gpioSettingsControl = new GpioSettingsControl(Context.GetGpio());
            GuideMenu.Panel2.Controls.Add(gpioSettingsControl);
            gpioSettingsControl.Dock = DockStyle.Fill;
            ShowOnlyPanel(e.Node.Name.ToString());
        }
        else if (nodeType == StringLoader.Lookup(-1786518684))
        {
            if (control != null)
                return;
            WorkAloneControl workAloneControl = new WorkAloneControl(Context.GetWorkAlone());
            GuideMenu.Panel2.Controls.Add(workAloneControl);
            workAloneControl.Dock = DockStyle.Fill;
            ShowOnlyPanel(e.Node.Name.ToString());
        }
        else if (nodeType == StringLoader.Lookup(-1786558887))
        {
            // The analog alarm comes from the node's Tag; a reused panel is reset before the alarm
            // is loaded.
            DBT_AALARM devAalarm = (DBT_AALARM)e.Node.Tag;
            if (control == null)
            {
                AnalogAlarmPanel analogAlarmPanel = new AnalogAlarmPanel(devAalarm);
                GuideMenu.Panel2.Controls.Add(analogAlarmPanel);
                analogAlarmPanel.Dock = DockStyle.Fill;
                ShowOnlyPanel(e.Node.Name.ToString());
                return;
            }
            ((AnalogAlarmPanel)control).ResetView();
            ((AnalogAlarmPanel)control).LoadAlarm(devAalarm);
        }
        else if (nodeType == StringLoader.Lookup(-1786551123))
        {
            DBT_DALARM devDalarm = (DBT_DALARM)e.Node.Tag;
            // Replaces the Tag's copy with the record in Context that has the same id; there is no
            // break, so the last match wins.
            for (int i = 0; i < Context.GetDAlarms().Count; i++)
            {
                if (Context.GetDAlarms()[i].ucDAlarmId == devDalarm.ucDAlarmId)
                {
                    devDalarm = Context.GetDAlarms()[i];
                }
            }
            if (control == null)
            {
                AlarmSettingsPanel alarmSettingsPanel = new AlarmSettingsPanel(devDalarm);
                GuideMenu.Panel2.Controls.Add(alarmSettingsPanel);
                alarmSettingsPanel.Dock = DockStyle.Fill;
                ShowOnlyPanel(e.Node.Name.ToString());
                return;
            }
            ((AlarmSettingsPanel)control).LoadAlarm(devDalarm);
        }
        else if (nodeType == StringLoader.Lookup(-1786527596))
        {
            if (control != null)
                return;
            ScanBasicPanel scanBasicPanel = new ScanBasicPanel(Context.GetScanBasic());
            GuideMenu.Panel2.Controls.Add(scanBasicPanel);
            scanBasicPanel.Dock = DockStyle.Fill;
            ShowOnlyPanel(e.Node.Name.ToString());
        }
        else if (nodeType == StringLoader.Lookup(-1786527641))
        {
            // The scan is fetched again by id from Context instead of being taken from the Tag
            // alone.
            ScanManager scanManager = new ScanManager();
            DBT_SCAN devDscan = (DBT_SCAN)e.Node.Tag;
            devDscan = scanManager.FindScan(devDscan.ucScanId, Context);
            if (control == null)
            {
                ScanSettingsPanel scanSettingsPanel = new ScanSettingsPanel(devDscan);
                GuideMenu.Panel2.Controls.Add(scanSettingsPanel);
                scanSettingsPanel.Dock = DockStyle.Fill;
                ShowOnlyPanel(e.Node.Name.ToString());
                return;
            }
            ((ScanSettingsPanel)control).SetScan(devDscan);
            ((ScanSettingsPanel)control).ShowScan(devDscan);
        }
        else if (nodeType == StringLoader.Lookup(-1786524329))
        {
            if (control != null)
                return;
            RoamSettingsControl roamSettingsControl = new RoamSettingsControl(Context.GetRoamBasic());
            GuideMenu.Panel2.Controls.Add(roamSettingsControl);
            roamSettingsControl.Dock = DockStyle.Fill;
            ShowOnlyPanel(e.Node.Name.ToString());
        }
        else if (nodeType == StringLoader.Lookup(-1786523713))
        {
            // The roam is fetched again by id from Context, like the scan.
            RoamService roamService = new RoamService();
            DBT_ROAM devRoam = (DBT_ROAM)e.Node.Tag;
            devRoam = roamService.GetRoamById(devRoam.ucRoamId, Context);
            if (control == null)
            {
                RoamEditor roamEditor = new RoamEditor(devRoam);
                GuideMenu.Panel2.Controls.Add(roamEditor);
                roamEditor.Dock = DockStyle.Fill;
                ShowOnlyPanel(e.Node.Name.ToString());
                return;
            }
            ((RoamEditor)control).SetRoam(devRoam);
            ((RoamEditor)control).ShowRoam(devRoam);
        }
        else if (nodeType == StringLoader.Lookup(-1786548509))
        {
            if (control != null)
                return;
            DmrBasicSettingsPanel dmrBasicSettingsPanel = new DmrBasicSettingsPanel(this);
            GuideMenu.Panel2.Controls.Add(dmrBasicSettingsPanel);
            dmrBasicSettingsPanel.Dock = DockStyle.Fill;
            ShowOnlyPanel(e.Node.Name.ToString());
        }
        else if (nodeType == StringLoader.Lookup(-1786551064))
        {
            if (control != null)
                return;
            EncryptionSettingsControl encryptionSettingsControl = new EncryptionSettingsControl(Context.GetDmrEncryptKey(), Context.GetChannels());
            GuideMenu.Panel2.Controls.Add(encryptionSettingsControl);
            encryptionSettingsControl.Dock = DockStyle.Fill;
            ShowOnlyPanel(e.Node.Name.ToString());
        }
        else if (nodeType == StringLoader.Lookup(-1786570224))
        {
            if (control == null)
            {
                IList<DBT_DMR_ENCRYPT_KEY_T> keyList;
                // On first creation the key table is chosen by a substring of the node name, with
                // the backup table as the fallback. A reused panel is instead loaded from the
                // node's Tag.
                if (e.Node.Name.IndexOf(StringLoader.Lookup(-1786536113)) != -1)
                {
                    keyList = Context.GetDmrKeyTablesPrimary();
                }
                else if (e.Node.Name.IndexOf(StringLoader.Lookup(-1786536107)) != -1)
                {
                    keyList = Context.GetDmrKeyTablesSpare();
                }
                else
                {
                    keyList = Context.GetDmrKeyTablesBackup();
                }
                KeyEditorControl keyEditorControl = new KeyEditorControl(Context, Context.GetDmrEncryptKey(), keyList);
                GuideMenu.Panel2.Controls.Add(keyEditorControl);
                keyEditorControl.Dock = DockStyle.Fill;
                ShowOnlyPanel(e.Node.Name.ToString());
                return;
            }
            ((KeyEditorControl)control).LoadKeys(Context.GetDmrEncryptKey(), (IList<DBT_DMR_ENCRYPT_KEY_T>)e.Node.Tag);
        }
        else if (nodeType == StringLoader.Lookup(-1786548835))
        {
            if (control != null)
                return;
            // The contact list control only receives the HightVer flag, not Context.
            ContactListControl2 contactListControl = new ContactListControl2(Context.GetRadio().HightVer);
            GuideMenu.Panel2.Controls.Add(contactListControl);
            contactListControl.Dock = DockStyle.Fill;
            ShowOnlyPanel(e.Node.Name.ToString());
        }
        else if (nodeType == StringLoader.Lookup(-1786551452))
        {
            // DCG leaves hold only the id byte, so the panel loads the group from Context by that
            // id.
            byte dcgId = (byte)e.Node.Tag;
            if (control == null)
            {
                TwoToneGroupEditor twoToneGroupEditor = new TwoToneGroupEditor();
                GuideMenu.Panel2.Controls.Add(twoToneGroupEditor);
                twoToneGroupEditor.Dock = DockStyle.Fill;
                twoToneGroupEditor.LoadGroup(Context, dcgId);
                ShowOnlyPanel(e.Node.Name.ToString());
                return;
            }
            ((TwoToneGroupEditor)control).LoadGroup(Context, dcgId);
        }
        else if (nodeType == StringLoader.Lookup(-1786552194))
        {
            // A reused group-list editor gets two SetData calls: the four-argument form first,
            // then the single-argument one.
            DBT_RX_GROUP_LIST devRglist = (DBT_RX_GROUP_LIST)e.Node.Tag;
            if (control == null)
            {
                GroupListEditor groupListEditor = new GroupListEditor(devRglist, rxGroupListLimit);
                GuideMenu.Panel2.Controls.Add(groupListEditor);
                groupListEditor.Dock = DockStyle.Fill;
                ShowOnlyPanel(e.Node.Name.ToString());
                return;
            }
            ((GroupListEditor)control).SetData(devRglist, null, 0, false);
            ((GroupListEditor)control).SetData(devRglist);
        }
        else if (nodeType == StringLoader.Lookup(-1786524137))
        {
            if (control != null)
                return;
            PresetSmsPanel presetSmsPanel = new PresetSmsPanel();
            GuideMenu.Panel2.Controls.Add(presetSmsPanel);
            presetSmsPanel.Dock = DockStyle.Fill;
            ShowOnlyPanel(e.Node.Name.ToString());
        }
        else if (nodeType == StringLoader.Lookup(-1786525430))
        {
            if (control != null)
                return;
            ContactListControl3 contactListControl = new ContactListControl3();
            GuideMenu.Panel2.Controls.Add(contactListControl);
            contactListControl.Dock = DockStyle.Fill;
            ShowOnlyPanel(e.Node.Name.ToString());
        }
        else if (nodeType == StringLoader.Lookup(-1786525537))
        {
            // A reused patrol panel rebinds its call contacts before loading the settings, so the
            // contact choices reflect current data.
            if (control == null)
            {
                PatrolSettingsPanel patrolSettingsPanel = new PatrolSettingsPanel(Context.GetPatrolSys());
                GuideMenu.Panel2.Controls.Add(patrolSettingsPanel);
                patrolSettingsPanel.Dock = DockStyle.Fill;
                ShowOnlyPanel(e.Node.Name.ToString());
                return;
            }
            ((PatrolSettingsPanel)control).BindCallContacts();
            ((PatrolSettingsPanel)control).LoadSettings(Context.GetPatrolSys());
        }
        else if (nodeType == StringLoader.Lookup(-1786563103))
        {
            if (control == null)
            {
                // The zone grid raises OnZoneSelected so choosing a row selects that zone's node
                // in the tree.
                ZoneGridPanel zoneGridPanel = new ZoneGridPanel();
                zoneGridPanel.SubscribeZoneSelected(new EventHandler<ZoneNodeArgs>(OnZoneSelected));
                GuideMenu.Panel2.Controls.Add(zoneGridPanel);
                zoneGridPanel.Dock = DockStyle.Fill;
                zoneGridPanel.LoadZones(e.Node, Context);
                ShowOnlyPanel(e.Node.Name);
                return;
            }
            ((ZoneGridPanel)control).LoadZones(e.Node, Context);
        }
        else if (nodeType == StringLoader.Lookup(-1786519540))
        {
            // The zone is fetched again by the Tag's id, so the channel list shows the zone as
            // stored in Context.
            DBT_ZONE devZone = zoneManager.FindZone(((DBT_ZONE)e.Node.Tag).ucZoneId, Context);
            if (control == null)
            {
                // The channel list raises OnChannelSelected so choosing a row selects that
                // channel's leaf.
                ChannelListControl channelListControl = new ChannelListControl();
                channelListControl.AddChannelSelectedHandler(new EventHandler<ChannelSelectedEventArgs>(OnChannelSelected));
                GuideMenu.Panel2.Controls.Add(channelListControl);
                channelListControl.Dock = DockStyle.Fill;
                channelListControl.ShowZone(e.Node, devZone, Context.GetRadio().HightVer);
                ShowOnlyPanel(e.Node.Name);
                return;
            }
            ((ChannelListControl)control).ShowZone(e.Node, devZone, Context.GetRadio().HightVer);
        }
        else if (nodeType == StringLoader.Lookup(-1786557355))
        {
            // Channel panels get their Name set to the type prefix here, which is what
            // FindPanelControl matches on later visits. OnChannelChanged hears about edits through
            // SubscribeChannelChanged.
            if (control == null)
            {
                ChannelTypeOnePanel channelPanel = new ChannelTypeOnePanel(Context);
                channelPanel.SubscribeChannelChanged(new EventHandler<ChannelSelectedEventArgs2>(OnChannelChanged));
                GuideMenu.Panel2.Controls.Add(channelPanel);
                channelPanel.Dock = DockStyle.Fill;
                channelPanel.Name = StringLoader.Lookup(-1786557355);
                channelPanel.LoadChannel(e.Node, Context);
                ShowOnlyPanel(e.Node.Name);
                return;
            }
            ((ChannelTypeOnePanel)control).LoadChannel(e.Node, Context);
        }
        else if (nodeType == StringLoader.Lookup(-1786547173))
        {
            if (control == null)
            {
                ChannelSettingsPanel channelPanel = new ChannelSettingsPanel(Context);
                channelPanel.SubscribeChannelChanged(new EventHandler<ChannelSelectedEventArgs2>(OnChannelChanged));
                GuideMenu.Panel2.Controls.Add(channelPanel);
                channelPanel.Dock = DockStyle.Fill;
                channelPanel.Name = StringLoader.Lookup(-1786547173);
                channelPanel.LoadChannel(e.Node, Context);
                ShowOnlyPanel(e.Node.Name);
                return;
            }
            ((ChannelSettingsPanel)control).LoadChannel(e.Node, Context);
        }
        else if (nodeType == StringLoader.Lookup(-1786546314))
        {
            if (control == null)
            {
                ChannelTypeTwoPanel channelPanel = new ChannelTypeTwoPanel(Context);
                channelPanel.SubscribeChannelChanged(new EventHandler<ChannelSelectedEventArgs2>(OnChannelChanged));
                GuideMenu.Panel2.Controls.Add(channelPanel);
                channelPanel.Dock = DockStyle.Fill;
                channelPanel.Name = StringLoader.Lookup(-1786546314);
                channelPanel.LoadChannel(e.Node, Context);
                ShowOnlyPanel(e.Node.Name);
                return;
            }
            ((ChannelTypeTwoPanel)control).LoadChannel(e.Node, Context);
        }
        else if (nodeType == StringLoader.Lookup(-1786512123))
        {
            // Tone pages follow one pattern: construct with the node's record on the first visit,
            // and pass the record to a load method on later visits.
            if (control == null)
                AddTonePanel(new TwoToneSettingsControl((DBT_2TONE_SYS)e.Node.Tag), e.Node);
            else
                ((TwoToneSettingsControl)control).LoadSettings((DBT_2TONE_SYS)e.Node.Tag);
        }
        else if (nodeType == "DBT_2TONE_Control")
        {
            if (control == null)
                AddTonePanel(new ToneSettingsControl((DBT_2TONE_PROPERTY)e.Node.Tag), e.Node);
            else
                ((ToneSettingsControl)control).ShowProperty((DBT_2TONE_PROPERTY)e.Node.Tag);
        }
        else if (nodeType == "ToneSettingsControl2")
        {
            if (control == null)
                AddTonePanel(new ToneSettingsControl2((DBT_5TONE_SYS)e.Node.Tag), e.Node);
            else
                ((ToneSettingsControl2)control).LoadSettings((DBT_5TONE_SYS)e.Node.Tag);
        }
        else if (nodeType == "FiveCallParamForm")
        {
            if (control == null)
                AddTonePanel(new ToneSequenceEditor(this, (DBT_5TONE_CODE_SEQ)e.Node.Tag), e.Node);
            else
                ((ToneSequenceEditor)control).LoadTone((DBT_5TONE_CODE_SEQ)e.Node.Tag);
        }
        else if (nodeType == "uc5toneParas")
        {
            if (control == null)
                AddTonePanel(new ToneCodeSettingsView((DBT_5TONE_CODE_TELEGRAM)e.Node.Tag), e.Node);
            else
                ((ToneCodeSettingsView)control).ShowTelegram((DBT_5TONE_CODE_TELEGRAM)e.Node.Tag);
        }
        else if (nodeType == "cl-package/idd.defaultPackage-ctl_ComSignal")
        {
            if (control == null)
                AddTonePanel(new FiveToneDecodeEditor(this, (DBT_5TONE_DECODE_DEF)e.Node.Tag), e.Node);
            else
                ((FiveToneDecodeEditor)control).LoadDecodeDef((DBT_5TONE_DECODE_DEF)e.Node.Tag);
        }
        else if (nodeType == StringLoader.Lookup(-1786569808))
        {
            if (control == null)
                AddTonePanel(new AutoAckEditor((DBT_5TONE_AUTO_ACK)e.Node.Tag), e.Node);
            else
                ((AutoAckEditor)control).LoadAutoAck((DBT_5TONE_AUTO_ACK)e.Node.Tag);
        }
        else if (nodeType == "FiveTonePropertyPanel")
        {
            if (control == null)
                AddTonePanel(new FiveTonePropertyPanel((DBT_5TONE_PROPERTY)e.Node.Tag), e.Node);
            else
                ((FiveTonePropertyPanel)control).LoadProperty((DBT_5TONE_PROPERTY)e.Node.Tag);
        }
        else if (nodeType == StringLoader.Lookup(-1786526351) && control == null)
            AddTonePanel(new ToneContactListControl(this), e.Node);
        else if (nodeType == StringLoader.Lookup(-1786568960) && control == null)
            AddTonePanel(new ContactListControl(this), e.Node);
        else if (nodeType == "A5ToneSignalConfigForm" && control == null)
            AddTonePanel(new FiveToneSettingsPanel(), e.Node);
        else if (nodeType == StringLoader.Lookup(-1786526027) && control == null)
            AddTonePanel(new TelemetryEditor(Context.GetTelemetry()), e.Node);
        else if (nodeType == "UpendSettingsPanel" && control == null)
            AddTonePanel(new UpendSettingsPanel(Context.GetUpend()), e.Node);
    }

    /// <summary>
    /// Docks a newly created tone, telemetry or settings page and hides the others.
    /// </summary>
    void AddTonePanel(Control panel, TreeNode node)
    {
        GuideMenu.Panel2.Controls.Add(panel);
        panel.Dock = DockStyle.Fill;
        ShowOnlyPanel(node.Name);
    }

    /// <summary>
    /// Commits a rename for a DCG, channel or zone node. The label is cut to 16 characters, checked
    /// for duplicates, and written to the Context record, the node and any parent zone list. The
    /// tree's own commit is always cancelled, so the node keeps the text set here.
    /// </summary>
    void m_DM037CommMenu_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
        // A null Label means the edit ended without a new label; editing is switched off again.
        if (e.Label == null)
        {
            m_DM037CommMenu.LabelEdit = false;
            return;
        }
        // An empty label is rejected and editing restarts on the same node.
        if (e.Label.Length <= 0)
        {
            e.CancelEdit = true;
            e.Node.BeginEdit();
            return;
        }
        string newName = e.Label;
        // Names are capped at 16 characters. For example, a 20-character label keeps its first 16.
        // If that equals the current text, the edit is cancelled as no change.
        if (newName.Length > 16)
        {
            newName = newName.Substring(0, 16);
            if (newName == e.Node.Text)
            {
                e.CancelEdit = true;
                return;
            }
        }
        string nodeType = JudgeNodeType(e.Node.Name);
        if (nodeType == StringLoader.Lookup(-1786551452))
        {
            DcgGroupManager DcgEdit = new DcgGroupManager();
            byte dcgId = (byte)e.Node.Tag;
            int index = 0;
            DBT_DCG devDcg = default(DBT_DCG);
            // Finds the group's position in Context by id so the renamed record can be stored back
            // at the same index.
            for (int i = 0; i < Context.GetDcgs().Count; i++)
            {
                devDcg = Context.GetDcgs()[i];
                if (devDcg.ucDcgId == dcgId)
                {
                    index = i;
                    break;
                }
            }
            if (DcgEdit.IsNameTaken(newName, devDcg.ucDcgId, Context))
            {
                programmer.ShowWarningMessage(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786536101)]);
                e.CancelEdit = true;
                return;
            }
            // The name is re-encoded with EncodeUnicodeFixed and a length argument of 34 before
            // being stored.
            devDcg.strName = manager.EncodeUnicodeFixed(newName, 34);
            Context.GetDcgs()[index] = devDcg;
            e.Node.Text = newName;
        }
        else if (nodeType == StringLoader.Lookup(-1786536145) || nodeType == StringLoader.Lookup(-1786557355) || nodeType == StringLoader.Lookup(-1786547173) || nodeType == StringLoader.Lookup(-1786546314))
        {
            DBT_CHANNEL tagChannel = (DBT_CHANNEL)e.Node.Tag;
            DBT_ZONE parentZone = (DBT_ZONE)e.Node.Parent.Tag;
            int channelIndex = -1;
            // Both the channel's index in Context and its index in the parent zone are needed,
            // because the new name is written to both lists.
            for (int i = 0; i < Context.GetChannels().Count; i++)
            {
                if (Context.GetChannels()[i].usChId == tagChannel.usChId)
                {
                    channelIndex = i;
                }
            }
            if (channelIndex == -1)
            {
                programmer.ShowErrorMessage(this, StringLoader.Lookup(-1786536018) + tagChannel.usChId);
                return;
            }
            int zoneIndex = -1;
            for (int i = 0; i < parentZone.LstChannel.Count; i++)
            {
                if (parentZone.LstChannel[i].usChId == tagChannel.usChId)
                {
                    zoneIndex = i;
                }
            }
            if (zoneIndex == -1)
            {
                programmer.ShowErrorMessage(this, StringLoader.Lookup(-1786536062) + parentZone.ucZoneId);
                return;
            }
            DBT_CHANNEL devChannel = Context.GetChannels()[channelIndex];
            // A name used by another channel cancels the rename without a message.
            if (listBuilder.HasDuplicateChannelName(newName, devChannel.usChId, Context))
            {
                e.CancelEdit = true;
                return;
            }
            devChannel.strChName = newName;
            Context.GetChannels()[channelIndex] = devChannel;
            e.Node.Tag = devChannel;
            e.Node.Text = newName;
            // The zone's list is updated and the parent's Tag reassigned, so the zone node sees
            // the new name.
            parentZone.LstChannel[zoneIndex] = devChannel;
            e.Node.Parent.Tag = parentZone;
        }
        else if (nodeType == StringLoader.Lookup(-1786519540))
        {
            DBT_ZONE tagZone = (DBT_ZONE)e.Node.Tag;
            int zoneIndex = -1;
            for (int i = 0; i < Context.GetZones().Count; i++)
            {
                if (Context.GetZones()[i].ucZoneId == tagZone.ucZoneId)
                {
                    zoneIndex = i;
                }
            }
            if (zoneIndex == -1)
            {
                programmer.ShowErrorMessage(this, StringLoader.Lookup(-1786535965) + tagZone.ucZoneId);
                return;
            }
            DBT_ZONE devZone = Context.GetZones()[zoneIndex];
            // A name used by another zone cancels the rename without a message.
            if (zoneManager.ZoneNameTaken(newName, devZone.ucZoneId, Context))
            {
                e.CancelEdit = true;
                return;
            }
            devZone.strZoneName = newName;
            Context.GetZones()[zoneIndex] = devZone;
            e.Node.Tag = devZone;
            e.Node.Text = newName;
        }
        // Cancelling stops the TreeView from applying the raw, possibly untruncated label over the
        // text set above; LabelEdit goes off until the next Rename.
        e.CancelEdit = true;
        m_DM037CommMenu.LabelEdit = false;
    }

    /// <summary>
    /// Runs when a channel panel reports a change. The leaf's Name prefix is rebuilt from ucChType,
    /// the new record is put in the Tag and the parent zone's list, and the zone goes to
    /// UpdateZone. Re-selecting parent then leaf reruns AfterSelect. If the type changed, for
    /// example from 0 to 1, the new prefix routes to the type-1 panel branch instead of the type-0
    /// one.
    /// </summary>
    void OnChannelChanged(object sender, ChannelSelectedEventArgs2 e)
    {
        DBT_CHANNEL thisChannel = e.GetChannel();
        TreeNode thisTN = e.GetNode();
        TreeNode parendNode = thisTN.Parent;
        string newName = string.Empty;
        if (thisChannel.ucChType == 0)
        {
            newName = StringLoader.Lookup(-1786547173);
        }
        else if (thisChannel.ucChType == 1)
        {
            newName = StringLoader.Lookup(-1786557355);
        }
        else if (thisChannel.ucChType == 2)
        {
            newName = StringLoader.Lookup(-1786546314);
        }
        thisTN.Name = newName + StringLoader.Lookup(SeparatorKey) + thisChannel.usChId;
        thisTN.Tag = thisChannel;
        DBT_ZONE devZone = (DBT_ZONE)parendNode.Tag;
        // Every entry with this id in the zone's list is replaced, not just the first.
        for (int i = 0; i < devZone.LstChannel.Count; i++)
        {
            if (devZone.LstChannel[i].usChId == thisChannel.usChId)
            {
                devZone.LstChannel[i] = thisChannel;
            }
        }
        ZoneManager ZoneAdd = new ZoneManager();
        ZoneAdd.UpdateZone(devZone, Context);
        parendNode.Tag = devZone;
        m_DM037CommMenu.SelectedNode = parendNode;
        m_DM037CommMenu.SelectedNode = thisTN;
    }

    /// <summary>
    /// Selects the leaf for a channel chosen in the channel list. It looks for a child of the given
    /// node whose Name is built from a looked-up prefix for the channel type plus the id, and does
    /// nothing when none matches.
    /// </summary>
    void OnChannelSelected(object sender, ChannelSelectedEventArgs e)
    {
        DBT_CHANNEL thisChannel = e.GetChannel();
        TreeNode thisTN = e.GetTreeNode();
        string childName = StringLoader.Lookup(-1786535996) + thisChannel.usChId.ToString();
        if (thisChannel.ucChType == 1)
        {
            childName = StringLoader.Lookup(-1786535981) + thisChannel.usChId.ToString();
        }
        else if (thisChannel.ucChType == 2)
        {
            childName = StringLoader.Lookup(-1786536914) + thisChannel.usChId.ToString();
        }
        TreeNode childNode = GetSelectedNode(thisTN, childName);
        if (childNode != null)
        {
            m_DM037CommMenu.SelectedNode = childNode;
        }
    }

    /// <summary>
    /// Selects the zone node chosen in the zone grid. The Name is built the same way as in the zone
    /// overload of AddDevModelLevel3: the same looked-up prefix plus the zone id.
    /// </summary>
    void OnZoneSelected(object sender, ZoneNodeArgs e)
    {
        DBT_ZONE devZone = e.GetZone();
        TreeNode thisTN = e.GetNode();
        string childName = StringLoader.Lookup(-1786536228) + devZone.ucZoneId;
        TreeNode childNode = GetSelectedNode(thisTN, childName);
        if (childNode != null)
        {
            m_DM037CommMenu.SelectedNode = childNode;
        }
    }

    /// <summary>
    /// Trims preset messages to 140 characters, or 255 when HightVer is set. For example, with the
    /// flag clear, a message whose usContentLen is 200 is decoded, cut to its first 140 characters
    /// and re-encoded into a 512-length field. Every record is written back to its slot, changed or
    /// not.
    /// </summary>
    void TrimPresetSmsContents()
    {
        TextFieldCodec codec = new TextFieldCodec();
        int maxLength = 140;
        if (Context.GetRadio().HightVer)
        {
            maxLength = 255;
        }
        for (int i = 0; i < Context.GetPresetSms().Count; i++)
        {
            DBT_PRESET_SMS presetSms = Context.GetPresetSms()[i];
            if (presetSms.usContentLen > maxLength)
            {
                string content = codec.DecodeText(presetSms.strContent).Substring(0, maxLength);
                presetSms.strContent = codec.EncodeText(content, 512);
            }
            Context.GetPresetSms()[i] = presetSms;
        }
    }

    /// <summary>
    /// Channel overload. It reports whether any of the four preset slots names this channel. A slot
    /// counts only when its zone is not 255.
    /// </summary>
    bool CheckDevicePresets(ushort channelId)
    {
        bool flg = false;
        if (Context.GetGsSettings().ucPresetZone1 != 255)
        {
            if (Context.GetGsSettings().ucPresetChannel1 == channelId)
            {
                flg = true;
            }
        }
        // Slot 1 is tested on its own; slots 2 to 4 form one else-if chain. Any hit sets the flag.
        if (Context.GetGsSettings().ucPresetZone2 != 255 && Context.GetGsSettings().ucPresetChannel2 == channelId)
        {
            flg = true;
        }
        else if (Context.GetGsSettings().ucPresetZone3 != 255 && Context.GetGsSettings().ucPresetChannel3 == channelId)
        {
            flg = true;
        }
        else if (Context.GetGsSettings().ucPresetZone4 != 255 && Context.GetGsSettings().ucPresetChannel4 == channelId)
        {
            flg = true;
        }
        return flg;
    }

    /// <summary>
    /// Zone overload. It reports whether any of the four preset zone slots equals this zone id; the
    /// channel slots aren't consulted.
    /// </summary>
    bool CheckDevicePresets(byte zoneId)
    {
        bool flg = false;
        if (Context.GetGsSettings().ucPresetZone1 == zoneId)
        {
            flg = true;
        }
        else if (Context.GetGsSettings().ucPresetZone2 == zoneId)
        {
            flg = true;
        }
        else if (Context.GetGsSettings().ucPresetZone3 == zoneId)
        {
            flg = true;
        }
        else if (Context.GetGsSettings().ucPresetZone4 == zoneId)
        {
            flg = true;
        }
        return flg;
    }

    /// <summary>
    /// Finds the Panel2 control for a node. The caption panel is returned for category nodes;
    /// otherwise the first control whose Name equals the node's type prefix is returned, or null if
    /// there is none.
    /// </summary>
    public Control FindPanelControl(TreeNode node)
    {
        Control thisCO = null;
        string nodeName = JudgeNodeType(node.Name);
        foreach (Control childControl in GuideMenu.Panel2.Controls)
        {
            // The category test uses the node's full name; category names carry no id, so the full
            // name equals the prefix.
            if (childControl.Name == StringLoader.Lookup(CaptionPanelKey) && IsCommonType(node.Name))
            {
                thisCO = childControl;
                break;
            }
            if (nodeName == childControl.Name)
            {
                thisCO = childControl;
                break;
            }
        }
        return thisCO;
    }

    /// <summary>
    /// Names of category nodes that share the caption panel instead of a dedicated editor. An empty
    /// name counts too.
    /// </summary>
    bool IsCommonType(string nodename)
    {
        bool flg = false;
        string key = nodename;
        if (key == string.Empty
            || key == StringLoader.Lookup(-1786537835)
            || key == StringLoader.Lookup(-1786537765)
            || key == StringLoader.Lookup(-1786537646)
            || key == StringLoader.Lookup(-1786537548)
            || key == StringLoader.Lookup(-1786537665)
            || key == StringLoader.Lookup(-1786537572)
            || key == StringLoader.Lookup(-1786537713)
            || key == StringLoader.Lookup(-1786537534)
            || key == StringLoader.Lookup(-1786537630)
            || key == StringLoader.Lookup(-1786536385)
            || key == StringLoader.Lookup(-1786536195)
            || key == "TwoTone" || key == "FiveTone")
        {
            flg = true;
        }
        return flg;
    }

    /// <summary>
    /// Hides panels other than the one for this node; it never calls Show. For category nodes,
    /// everything but the caption panel is hidden. Otherwise a control is hidden when its Name
    /// differs from the node's type, unless that type contains the separator and the control's Name
    /// is part of it.
    /// </summary>
    public void ShowOnlyPanel(string nodeName)
    {
        string key = JudgeNodeType(nodeName);
        foreach (Control childControl in GuideMenu.Panel2.Controls)
        {
            if (IsCommonType(nodeName))
            {
                if (childControl.Name != StringLoader.Lookup(CaptionPanelKey))
                    childControl.Hide();
                continue;
            }
            if (key.IndexOf(StringLoader.Lookup(SeparatorKey), StringComparison.Ordinal) < 0 || key.IndexOf(childControl.Name, StringComparison.Ordinal) < 0)
            {
                if (key != childControl.Name)
                    childControl.Hide();
            }
        }
    }

    /// <summary>
    /// Lets panels push a new title and record onto the node with the given name. An empty name
    /// leaves the text alone. The tag is cast to the record type expected for that node type, so a
    /// tag of the wrong type throws InvalidCastException. Children of the two tone categories
    /// accept any object.
    /// </summary>
    public void SetNodeTag(string name, string nodename, object tag)
    {
        TreeNode thisTN = FindNodeByName(nodename);
        if (thisTN == null)
        {
            return;
        }
        if (!string.IsNullOrEmpty(name))
        {
            thisTN.Text = name;
        }
        string key = JudgeNodeType(nodename);
        if (key == StringLoader.Lookup(-1786558887))
            thisTN.Tag = (DBT_AALARM)tag;
        else if (key == StringLoader.Lookup(-1786551123))
            thisTN.Tag = (DBT_DALARM)tag;
        else if (key == StringLoader.Lookup(-1786527641))
            thisTN.Tag = (DBT_SCAN)tag;
        else if (key == StringLoader.Lookup(-1786523713))
            thisTN.Tag = (DBT_ROAM)tag;
        else if (key == StringLoader.Lookup(-1786552194))
            thisTN.Tag = (DBT_RX_GROUP_LIST)tag;
        else if (key == string.Empty)
            thisTN.Tag = (DBT_DCG)tag;
        else if (key == StringLoader.Lookup(-1786519540))
            thisTN.Tag = (DBT_ZONE)tag;
        else if (key == StringLoader.Lookup(-1786536145) || key == StringLoader.Lookup(-1786557355) || key == StringLoader.Lookup(-1786547173) || key == StringLoader.Lookup(-1786546314))
            thisTN.Tag = (DBT_CHANNEL)tag;
        else if (thisTN.Parent.Name == "TwoTone" || thisTN.Parent.Name == "FiveTone")
            thisTN.Tag = tag;
    }

    /// <summary>
    /// Assumes the tree has a root node; an empty tree makes Nodes[0] throw.
    /// </summary>
    public void SetRootText(string text)
    {
        m_DM037CommMenu.Nodes[0].Text = text;
    }

    /// <summary>
    /// Depth-first, pre-order search from the top-level nodes. It returns the first node whose Name
    /// equals name exactly, or null.
    /// </summary>
    TreeNode FindNodeByName(string name)
    {
        TreeNode thisTNS = null;
        foreach (TreeNode childNode in m_DM037CommMenu.Nodes)
        {
            if (childNode.Name == name)
            {
                thisTNS = childNode;
                break;
            }
            thisTNS = GetSelectedNode(childNode, name);
            if (thisTNS != null)
            {
                break;
            }
        }
        return thisTNS;
    }

    /// <summary>
    /// Recursive search beneath parendNode: each child is tested, then its subtree, before moving
    /// to the next child. The parent itself isn't tested.
    /// </summary>
    TreeNode GetSelectedNode(TreeNode parendNode, string name)
    {
        TreeNode thisTN = null;
        foreach (TreeNode childNode in parendNode.Nodes)
        {
            if (childNode.Name == name)
            {
                thisTN = childNode;
                break;
            }
            thisTN = GetSelectedNode(childNode, name);
            if (thisTN != null)
            {
                break;
            }
        }
        return thisTN;
    }

    /// <summary>
    /// Returns the part of a node name before the first separator, or the whole name if there is
    /// none. For example, a channel leaf named prefix + separator + 7 gives the prefix, while a
    /// category name comes back unchanged. A null name throws.
    /// </summary>
    string JudgeNodeType(string name)
    {
        string nodeType = string.Empty;
        int index = name.IndexOf(StringLoader.Lookup(SeparatorKey), StringComparison.Ordinal);
        if (index >= 0)
        {
            nodeType = name.Substring(0, index);
        }
        else
        {
            nodeType = name.Substring(0, name.Length);
        }
        return nodeType;
    }

    /// <summary>
    /// Moves focus to the tree and hands Context to contactManager.MarkContactsInUse.
    /// </summary>
    public void FocusTree()
    {
        this.ActiveControl = m_DM037CommMenu;
        contactManager.MarkContactsInUse(Context);
    }

    /// <summary>
    /// Returns the first Panel2 control whose Name equals the key that AfterSelect maps to
    /// RadioSettingsPanel, or null.
    /// </summary>
    public Control FindPanelByName(string name)
    {
        Control thisCO = null;
        foreach (Control childControl in GuideMenu.Panel2.Controls)
        {
            if (StringLoader.Lookup(-1786561111) == childControl.Name)
            {
                thisCO = childControl;
                break;
            }
        }
        return thisCO;
    }

    /// <summary>
    /// Disposing each control takes it out of Panel2, so index 0 moves on until the collection is
    /// empty. The tree is then rebuilt, and selecting the root creates a new root panel through
    /// AfterSelect.
    /// </summary>
    public void ReloadTree()
    {
        while (GuideMenu.Panel2.Controls.Count > 0)
            GuideMenu.Panel2.Controls[0].Dispose();   // a page left undisposed stays bound to the codeplug's lists
        RedrawTree();
        m_DM037CommMenu.SelectedNode = m_DM037CommMenu.Nodes[0];
    }

    private string GetSavedChecksum()
    {
        return savedChecksum;
    }

    private void SetSavedChecksum(string value)
    {
        savedChecksum = value;
    }

    /// <summary>
    /// Takes a new baseline; a later IsSavedForFail compares against this value.
    /// </summary>
    public void UpdateSignature()
    {
        if (Context != null)
        {
            SetSavedChecksum(manager.ComputeCodeplugChecksum(Context));
        }
    }

    /// <summary>
    /// True only when a baseline exists, Context is set and a fresh checksum differs from the
    /// baseline, meaning the codeplug has unsaved changes.
    /// </summary>
    private bool IsSavedForFail()
    {
        if (string.IsNullOrEmpty(GetSavedChecksum()))
        {
            return false;
        }
        if (Context == null)
            return false;
        return !GetSavedChecksum().Equals(manager.ComputeCodeplugChecksum(Context));
    }

    /// <summary>
    /// Offers to save unsaved changes on close. Yes saves to the current file path, No discards,
    /// and both clear the baseline so no further prompt appears. Cancel keeps the form open unless
    /// CodeplugManager.IsSimulated is set.
    /// </summary>
    void Form11_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Moving focus to the tree lets the focused panel control raise its leave and validation
        // events before the checksum is compared.
        m_DM037CommMenu.Select();
        if (IsSavedForFail())
        {
            Activate();
            DialogResult result = MessageBox.Show(this, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786536902)] + this.Text + StringLoader.Lookup(-1786536959), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            switch (result)
            {
                case DialogResult.Yes:
                    {
                        // Saves Context to the stored path, with null for the remaining two
                        // arguments.
                        RecordFileCodec.SaveRecords(GetFilePath(), Context, null, null);
                        // Clearing the baseline makes IsSavedForFail return false from now on.
                        SetSavedChecksum(string.Empty);
                        break;
                    }
                case DialogResult.No:
                    {
                        SetSavedChecksum(string.Empty);
                        break;
                    }
                case DialogResult.Cancel:
                    {
                        // In simulated mode Cancel doesn't stop the close.
                        if (!CodeplugManager.IsSimulated)
                        {
                            e.Cancel = true;
                        }
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Disposes the component container, which holds the image list, then the form itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-style layout: a split container whose tree pane is fixed at 300 pixels, a 12-point
    /// tree font with 32-pixel rows, and 53 icons from resources keyed 0 to 52 that the specs index
    /// by number. It also wires the label-edit, select, mouse-click, closing and load handlers.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DeviceTreeForm));
        this.GuideMenu = new SplitContainer();
        this.m_DM037CommMenu = new TreeView();
        this.treeImageList = new ImageList(this.components);
        ((ISupportInitialize)this.GuideMenu).BeginInit();
        this.GuideMenu.Panel1.SuspendLayout();
        this.GuideMenu.SuspendLayout();
        this.SuspendLayout();

        this.GuideMenu.BorderStyle = BorderStyle.Fixed3D;
        this.GuideMenu.Dock = DockStyle.Fill;
        this.GuideMenu.FixedPanel = FixedPanel.Panel1;
        this.GuideMenu.Location = new Point(0, 0);
        this.GuideMenu.Name = StringLoader.Lookup(-1786536938);
        this.GuideMenu.Panel1.Controls.Add(this.m_DM037CommMenu);
        this.GuideMenu.Panel2.AutoScroll = true;
        this.GuideMenu.Size = new Size(1266, 722);
        this.GuideMenu.SplitterDistance = 300;
        this.GuideMenu.TabIndex = 3;

        this.m_DM037CommMenu.AllowDrop = true;
        this.m_DM037CommMenu.Dock = DockStyle.Fill;
        this.m_DM037CommMenu.Font = new Font(StringLoader.Lookup(-1786555794), 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
        this.m_DM037CommMenu.HideSelection = false;
        this.m_DM037CommMenu.ImageIndex = 0;
        this.m_DM037CommMenu.ImageList = this.treeImageList;
        this.m_DM037CommMenu.ItemHeight = 32;
        this.m_DM037CommMenu.Location = new Point(0, 0);
        this.m_DM037CommMenu.Name = StringLoader.Lookup(-1786536864);
        this.m_DM037CommMenu.SelectedImageIndex = 0;
        this.m_DM037CommMenu.ShowNodeToolTips = true;
        this.m_DM037CommMenu.Size = new Size(296, 718);
        this.m_DM037CommMenu.TabIndex = 0;
        this.m_DM037CommMenu.AfterLabelEdit += new NodeLabelEditEventHandler(this.m_DM037CommMenu_AfterLabelEdit);
        this.m_DM037CommMenu.AfterSelect += new TreeViewEventHandler(this.m_DM037CommMenu_AfterSelect);
        this.m_DM037CommMenu.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseClick);

        this.treeImageList.ImageStream = (ImageListStreamer)resources.GetObject(StringLoader.Lookup(-1786536845));
        this.treeImageList.TransparentColor = Color.Transparent;
        this.treeImageList.Images.SetKeyName(0, StringLoader.Lookup(-1786536876));
        this.treeImageList.Images.SetKeyName(1, StringLoader.Lookup(-1786536793));
        this.treeImageList.Images.SetKeyName(2, StringLoader.Lookup(-1786536791));
        this.treeImageList.Images.SetKeyName(3, StringLoader.Lookup(-1786536776));
        this.treeImageList.Images.SetKeyName(4, StringLoader.Lookup(-1786536823));
        this.treeImageList.Images.SetKeyName(5, StringLoader.Lookup(-1786536729));
        this.treeImageList.Images.SetKeyName(6, StringLoader.Lookup(-1786536717));
        this.treeImageList.Images.SetKeyName(7, StringLoader.Lookup(-1786536766));
        this.treeImageList.Images.SetKeyName(8, StringLoader.Lookup(-1786536748));
        this.treeImageList.Images.SetKeyName(9, StringLoader.Lookup(-1786536671));
        this.treeImageList.Images.SetKeyName(10, StringLoader.Lookup(-1786536656));
        this.treeImageList.Images.SetKeyName(11, StringLoader.Lookup(-1786536702));
        this.treeImageList.Images.SetKeyName(12, StringLoader.Lookup(-1786536683));
        this.treeImageList.Images.SetKeyName(13, StringLoader.Lookup(-1786536604));
        this.treeImageList.Images.SetKeyName(14, StringLoader.Lookup(-1786536587));
        this.treeImageList.Images.SetKeyName(15, StringLoader.Lookup(-1786536637));
        this.treeImageList.Images.SetKeyName(16, StringLoader.Lookup(-1786536615));
        this.treeImageList.Images.SetKeyName(17, StringLoader.Lookup(-1786536527));
        this.treeImageList.Images.SetKeyName(18, StringLoader.Lookup(-1786536563));
        this.treeImageList.Images.SetKeyName(19, StringLoader.Lookup(-1786536548));
        this.treeImageList.Images.SetKeyName(20, StringLoader.Lookup(-1786536469));
        this.treeImageList.Images.SetKeyName(21, StringLoader.Lookup(-1786536508));
        this.treeImageList.Images.SetKeyName(22, StringLoader.Lookup(-1786536482));
        this.treeImageList.Images.SetKeyName(23, StringLoader.Lookup(-1786539476));
        this.treeImageList.Images.SetKeyName(24, StringLoader.Lookup(-1786539514));
        this.treeImageList.Images.SetKeyName(25, StringLoader.Lookup(-1786539498));
        this.treeImageList.Images.SetKeyName(26, StringLoader.Lookup(-1786539420));
        this.treeImageList.Images.SetKeyName(27, StringLoader.Lookup(-1786539407));
        this.treeImageList.Images.SetKeyName(28, StringLoader.Lookup(-1786539444));
        this.treeImageList.Images.SetKeyName(29, StringLoader.Lookup(-1786539354));
        this.treeImageList.Images.SetKeyName(30, StringLoader.Lookup(-1786539352));
        this.treeImageList.Images.SetKeyName(31, StringLoader.Lookup(-1786539385));
        this.treeImageList.Images.SetKeyName(32, StringLoader.Lookup(-1786539369));
        this.treeImageList.Images.SetKeyName(33, StringLoader.Lookup(-1786539292));
        this.treeImageList.Images.SetKeyName(34, StringLoader.Lookup(-1786539267));
        this.treeImageList.Images.SetKeyName(35, StringLoader.Lookup(-1786539307));
        this.treeImageList.Images.SetKeyName(36, StringLoader.Lookup(-1786539228));
        this.treeImageList.Images.SetKeyName(37, StringLoader.Lookup(-1786539209));
        this.treeImageList.Images.SetKeyName(38, StringLoader.Lookup(-1786539207));
        this.treeImageList.Images.SetKeyName(39, StringLoader.Lookup(-1786539242));
        this.treeImageList.Images.SetKeyName(40, StringLoader.Lookup(-1786539240));
        this.treeImageList.Images.SetKeyName(41, StringLoader.Lookup(-1786539137));
        this.treeImageList.Images.SetKeyName(42, StringLoader.Lookup(-1786539191));
        this.treeImageList.Images.SetKeyName(43, StringLoader.Lookup(-1786539104));
        this.treeImageList.Images.SetKeyName(44, StringLoader.Lookup(-1786539130));
        this.treeImageList.Images.SetKeyName(45, StringLoader.Lookup(-1786539116));
        this.treeImageList.Images.SetKeyName(46, StringLoader.Lookup(-1786539026));
        this.treeImageList.Images.SetKeyName(47, StringLoader.Lookup(-1786539023));
        this.treeImageList.Images.SetKeyName(48, StringLoader.Lookup(-1786539071));
        this.treeImageList.Images.SetKeyName(49, StringLoader.Lookup(-1786539041));
        this.treeImageList.Images.SetKeyName(50, StringLoader.Lookup(-1786539985));
        this.treeImageList.Images.SetKeyName(51, StringLoader.Lookup(-1786539974));
        this.treeImageList.Images.SetKeyName(52, StringLoader.Lookup(-1786540021));

        this.AutoScaleDimensions = new SizeF(6f, 12f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(1266, 722);
        this.Controls.Add(this.GuideMenu);
        this.Name = StringLoader.Lookup(-1786539929);
        this.Text = StringLoader.Lookup(-1786539929);
        this.FormClosing += new FormClosingEventHandler(this.Form11_FormClosing);
        this.Load += new EventHandler(this.m_DM037CommMenu_Load);
        this.GuideMenu.Panel1.ResumeLayout(false);
        ((ISupportInitialize)this.GuideMenu).EndInit();
        this.GuideMenu.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Blueprint for a category node. MenuFlags feed CreateModelLevel, ImageIndex sets both icons,
    /// Tag is copied onto the node, Key becomes the node Name and Title its Text. A ModelCode equal
    /// to the radio's model code suppresses the node.
    /// </summary>
    private struct TreeNodeSpec
    {
        /// <summary>
        /// Bit mask read by CreateModelLevel: 1 Add, 2 Add multiple, 4 Delete, 8 Copy, 16 Rename,
        /// 32 a further caption, 64 Paste.
        /// </summary>
        public byte MenuFlags;
        public int ImageIndex;
        /// <summary>
        /// Copied to the node unchanged; the encryption key-table specs use it to carry the key
        /// list itself.
        /// </summary>
        public object Tag;
        public string Key;
        public string Title;
        /// <summary>
        /// Compared with the radio's ModelCode in CreateModelLevel0; a match leaves the node out.
        /// </summary>
        public string ModelCode;

        public TreeNodeSpec(byte menuFlags, int imageIndex, object tag, string key, string title, string modelCode)
        {
            MenuFlags = menuFlags;
            ImageIndex = imageIndex;
            Tag = tag;
            Key = key;
            Title = title;
            ModelCode = modelCode;
        }
    }
}
