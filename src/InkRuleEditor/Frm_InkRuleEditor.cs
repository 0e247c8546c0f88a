/*
 * Windows Forms editor for an ink rule configuration stored as JSON at Setting\InkRule.json under
 * the application's startup path. On load it fixes the button strips, binds enum name lists to the
 * combo boxes and reads the file into myConfig, then mirrors that object graph as a tree: each
 * node's Name marks its kind and most nodes' Tag holds the live model object. Selecting a node
 * records it in the sel* fields and shows one edit panel filled from the Tag, and that panel's
 * change handlers write straight back into the same object through selTag, so there is no separate
 * apply step. The wafer-edge rule gets extra locks on both panels, and the whole graph is written
 * back to the same file on Save, on sample creation and when the form closes. A NEDA check guards
 * loading, creating and saving, and the form is closed when that check reports an error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dalderen;
using System.IO;
using Newtonsoft.Json;

namespace InkRuleEditor
{
    public partial class Frm_InkRuleEditor : Form
    {
        #region Private Member Variables

        // Main data of Ink Rule Configs & Search Conditions
        private InkRuleConfigs myConfig = null;

        // Full path to Inkrule.JSON data file
        private string FullPathToConfigData = "";

        // List source to Inline mode
        private List<string> InlineTypeList = new List<string>() { InlineTypes.NotInline.ToString(), InlineTypes.Inline.ToString() };

        // List of Adjacent Types
        private List<string> AdjacentTypeList = new List<string>() { 
            AdjacentTypes.TwoSide_8C.ToString(),
            AdjacentTypes.OneSide_8C.ToString(), 
            AdjacentTypes.AllSide_8C.ToString() };

        // List of Ink direction types
        private List<string> InkDirs = new List<string>() { InkDirections.Inside.ToString(), InkDirections.Outside.ToString() };

        // Selected Tree node
        private TreeNode selTreeNode = null;

        // Tag value of Selected Tree node
        private object selTag = null;

        // Name of Selected Tree node
        private string selTreeNodeName = "";

        // Parent Name of Selected Tree node
        private string selParentNodeName = "";

        /// <summary>
        /// Zero-based index of the selected search condition among its siblings; set only when a
        /// SearchConditionName node is selected and reset to -1 by HideAllEditPanel.
        /// </summary>
        private int selOrder = -1;
        /// <summary>
        /// Sibling count of the selected search condition, taken from its parent node when it is
        /// selected; it is not reset by HideAllEditPanel.
        /// </summary>
        private int selTotalItems = -1;

        #endregion

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public Frm_InkRuleEditor()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 设置窗体中的大点上下的
        /// </summary>
        protected void SetButtonPanelHeight()
        {
            // 35 matches the Panel1MinSize of both containers, so the Load/Save/Create and
            // Up/Next/Delete strips sit at their minimum height; the size-changed handler calls
            // this again so resizing the form keeps them there.
            splitContainer3.SplitterDistance = 35;
            splitContainer6.SplitterDistance = 35;
        }

        /// <summary>
        /// 隐藏所有的编辑面板
        /// </summary>
        protected void HideAllEditPanel()
        {
            // Disabling Up, Next and Delete also disables Add, because the helper always turns Add
            // off; the SearchConditions case in the tree handler turns Add back on after this
            // call.
            this.EnableDisableSearchConditionButtons(false);

            panInkRuleEditor.Visible = false;
            panInlineModeEditor.Visible = false;
            panInkRuleNameEditor.Visible = false;
            panSearchRuleConfigEditor.Visible = false;
            lbSearchRuleOrderInfo.Text = "--";

            // After this, selOrder is -1 for every node kind except a search condition, which sets
            // it again.
            this.selOrder = -1;
        }

        /// <summary>
        /// 禁用下面的按钮
        /// </summary>
        protected void EnableDisableSearchConditionButtons(bool ToEnable = false)
        {
            // Add is cleared whatever ToEnable is: it only makes sense with a SearchConditions
            // node selected, and that case enables it separately.
            btnAddSearchCondition.Enabled = false;

            btnSearchCondUp.Enabled = ToEnable;
            btnSearchCondNext.Enabled = ToEnable;
            btnDelSearchCondition.Enabled = ToEnable;
        }

        private void SetupDataSources()
        {

            // Each combo shows enum names as strings; the change handlers turn the selected text
            // back into the enum with Enum.Parse, so the strings must stay exact enum member
            // names.
            this.cobInlineMode.DataSource = this.InlineTypeList;

            this.cobSearchTypes.DataSource = this.AdjacentTypeList;

            // The ink type combo gets its own copy of the list. Two combo boxes bound to the same
            // list object share one position in the form's BindingContext, so picking a type in
            // one would also change the other.
            this.cobInkTypes.DataSource = this.AdjacentTypeList.ToList();

            this.cobInkDirs.DataSource = this.InkDirs;

        }

        /// <summary>
        /// Rebuilds the whole tree from the config. The root is named MainInkNode and its Tag is
        /// the config. Each present rule becomes an InkRule node whose Text is a fixed label, not
        /// RuleName. Under it go a SearchConditions node with no Tag, holding one
        /// SearchConditionName node per dictionary key in enumeration order, and an InkConfig node
        /// tagged with the ink condition.
        /// </summary>
        private void UpdateTreeNode(InkRuleConfigs o)
        {

            // Clearing first lets Load, and Create's reload, run more than once without stacking
            // copies of the tree.
            this.treeView1.Nodes.Clear();

            TreeNode node = new TreeNode();

            node.Text = "InkRules";

            node.Name = "MainInkNode";

            node.Tag = o;

            this.treeView1.Nodes.Add(node);

            if (o.OutsideInkRule != null)
            {

                TreeNode node2 = new TreeNode();

                node2.Text = "OutsideInkRule";

                // Every rule node shares the Name InkRule, which the selection handler uses as its
                // kind, while the Text "OutsideInkRule" is what selParentNodeName receives for
                // nodes below it.
                node2.Name = "InkRule";

                node2.Tag = o.OutsideInkRule;

                node.Nodes.Add(node2);

                // Search condition
                if (o.OutsideInkRule.SerachConfigs.Count > 0)
                {
                    // For the outside and inside rules the SearchConditions node exists only when
                    // the dictionary already has entries; a rule loaded with zero conditions
                    // therefore shows no node from which Add can be used.
                    TreeNode node3 = new TreeNode();
                    node3.Text = "SearchConditions";
                    node3.Name = "SearchConditions";
                    node2.Nodes.Add(node3);

                    foreach (string i in o.OutsideInkRule.SerachConfigs.Keys)
                    {
                        SearchCondition s = o.OutsideInkRule.SerachConfigs[i];
                        TreeNode node4 = new TreeNode();
                        // The dictionary key is the node text; rename and delete later find the
                        // entry again through this text, so node text and key must stay equal.
                        node4.Text = i;
                        node4.Name = "SearchConditionName";
                        // The Tag is the condition object held in the dictionary, which is what
                        // lets the edit handlers change the model directly through selTag.
                        node4.Tag = s;
                        node3.Nodes.Add(node4);
                    }
                }

                // Inline ink condition.
                if (o.OutsideInkRule.InkConfig != null)
                {
                    InkCondition i = o.OutsideInkRule.InkConfig;

                    TreeNode node5 = new TreeNode();
                    node5.Text = "InkConfig";
                    node5.Name = "InkConfig";
                    node5.Tag = i;
                    node2.Nodes.Add(node5);
                }
            }

            // Inside ink 
            if (o.InsideInkRule != null)
            {

                TreeNode node2 = new TreeNode();

                node2.Text = "InsideInkRule";

                node2.Name = "InkRule";

                node2.Tag = o.InsideInkRule;

                node.Nodes.Add(node2);

                // Search condition
                if (o.InsideInkRule.SerachConfigs.Count > 0)
                {
                    TreeNode node3 = new TreeNode();
                    node3.Text = "SearchConditions";
                    node3.Name = "SearchConditions";
                    node2.Nodes.Add(node3);

                    foreach (string i in o.InsideInkRule.SerachConfigs.Keys)
                    {
                        SearchCondition s = o.InsideInkRule.SerachConfigs[i];
                        TreeNode node4 = new TreeNode();
                        node4.Text = i;
                        node4.Name = "SearchConditionName";
                        node4.Tag = s;
                        node3.Nodes.Add(node4);
                    }
                }

                // Inline ink condition.
                if (o.InsideInkRule.InkConfig != null)
                {
                    InkCondition i = o.InsideInkRule.InkConfig;

                    TreeNode node5 = new TreeNode();
                    node5.Text = "InkConfig";
                    node5.Name = "InkConfig";
                    node5.Tag = i;
                    node2.Nodes.Add(node5);
                }
            }

            // Wafer edge ink
            if (o.WaferEdgeInkRule != null)
            {

                TreeNode node2 = new TreeNode();

                node2.Text = "WaferEdgeInkRule";

                node2.Name = "InkRule";

                node2.Tag = o.WaferEdgeInkRule;

                node.Nodes.Add(node2);

                // Unlike the other two rules, the wafer-edge rule always gets a SearchConditions
                // node, even when empty, so a first condition can be added to it.
                TreeNode node3 = new TreeNode();
                node3.Text = "SearchConditions";
                node3.Name = "SearchConditions";
                node2.Nodes.Add(node3);

                // Search condition
                if (o.WaferEdgeInkRule.SerachConfigs.Count > 0)
                {

                    foreach (string i in o.WaferEdgeInkRule.SerachConfigs.Keys)
                    {
                        SearchCondition s = o.WaferEdgeInkRule.SerachConfigs[i];
                        TreeNode node4 = new TreeNode();
                        node4.Text = i;
                        node4.Name = "SearchConditionName";
                        node4.Tag = s;
                        node3.Nodes.Add(node4);
                    }
                }

                // Inline ink condition.
                if (o.WaferEdgeInkRule.InkConfig != null)
                {
                    InkCondition i = o.WaferEdgeInkRule.InkConfig;

                    TreeNode node5 = new TreeNode();
                    node5.Text = "InkConfig";
                    node5.Name = "InkConfig";
                    node5.Tag = i;
                    node2.Nodes.Add(node5);
                }
            }
        }

        private void LoadSettingsFromFile()
        {
            // Path is built as StartupPath without any trailing backslash plus \Setting, for
            // example C:\App\ becomes C:\App\Setting.
            string configDir = (Application.StartupPath.TrimEnd(new char[] { '\\' })) + "\\Setting";
            if (Directory.Exists(configDir))
            {
                string configJSON = configDir + "\\InkRule.json";
                if (File.Exists(configJSON))
                {

                    // The path is stored before parsing, so a later Save or Close writes to this
                    // file even when its content could not be parsed.
                    this.FullPathToConfigData = configJSON;

                    string txt = File.ReadAllText(configJSON);

                    try
                    {
                        // Any exception from Json.NET while parsing is treated like a parse that
                        // produced null, and both lead to the "File can't be parsed!" status.
                        this.myConfig = JsonConvert.DeserializeObject<InkRuleConfigs>(txt);
                    }
                    catch (Exception)
                    {
                        this.myConfig = null;
                    }

                    if (this.myConfig != null)
                    {
                        // The license check runs only after a successful parse; if it fails, the
                        // tree stays empty and the form is closed.
                        if (IsLicenseValid())
                        {
                            this.UpdateTreeNode(this.myConfig);
                        }
                        else
                        {
                            string fName = GetFeatureName();
                            MessageBox.Show(fName + " license feature is not available!", "License Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Close();
                        }
                    }
                    else
                    {
                        slbCurFilePath.Text = "File can't be parsed!";
                    }
                }
                else
                {
                    slbCurFilePath.Text = "File not found!";
                }
            }
            else
            {
                slbCurFilePath.Text = "Folder not found!";
            }
        }

        /// <summary>
        /// Plain cast used on node Tags. A null Tag gives null for the model classes, and a Tag of
        /// another type throws InvalidCastException, so each caller depends on the selected node's
        /// kind.
        /// </summary>
        private T CastObject<T>(object o)
        {
            return (T)o;
        }

        private void SaveSettingToFile()
        {

            // Both a target path and a config are needed. A path alone comes from a file that
            // failed to parse, and a config cannot exist without a path, because Load and Create
            // set the path first.
            if (!string.IsNullOrEmpty(this.FullPathToConfigData) && this.myConfig != null)
            {
                // The whole graph is serialized with Json.NET default settings and replaces the
                // file content completely, including every edit already written into the objects
                // by the change handlers.
                string json = JsonConvert.SerializeObject(this.myConfig);

                File.WriteAllText(this.FullPathToConfigData, json);
            }
            else
            {
                this.slbCurFilePath.Text = "Please load/create config to save!";
            }
        }

        /// <summary>
        /// Create a sample ink rule setup.
        /// </summary>
        /// <returns>InkRuleConfigs</returns>
        protected InkRuleConfigs CreateRuleSetup()
        {
            InkRuleConfigs configData = new InkRuleConfigs();
            configData.InlineMode = InlineTypes.Inline;

            // The null checks cover an InkRuleConfigs constructor that leaves the rules unset.
            if (configData.OutsideInkRule == null)
            {
                configData.OutsideInkRule = new InkRule();
            }

            configData.OutsideInkRule.RuleName = "OutsideInkRule";
            configData.OutsideInkRule.InkConfig = new InkCondition() { ConnectionType = AdjacentTypes.TwoSide_8C, InkDir = InkDirections.Outside };
            configData.OutsideInkRule.SerachConfigs.Add("SearchCondition1", new SearchCondition() { ConnectionType = AdjacentTypes.TwoSide_8C, Inline = true, AcceptPassHole = false, MinCount = 5, MaxCount = 0 });

            if (configData.InsideInkRule == null)
            {
                configData.InsideInkRule = new InkRule();
            }

            configData.InsideInkRule.RuleName = "InsideInkRule";
            configData.InsideInkRule.InkConfig = new InkCondition() { ConnectionType = AdjacentTypes.TwoSide_8C, MaxCount = 10, MinCount = 0, InkDir = InkDirections.Inside };
            configData.InsideInkRule.SerachConfigs.Add("SearchCondition1", new SearchCondition() { ConnectionType = AdjacentTypes.TwoSide_8C, Inline = false, AcceptPassHole = true, MinCount = 8, MaxCount = 0 });



            return configData;
        }


        /// <summary>
        /// This and the three checks below are identical: each builds a new NEDA and reports
        /// success when its ErrorFlag is false. They differ only in which caller uses them.
        /// </summary>
        private bool IsLicenseValid()
        {
            NEDA l = new NEDA();

            return !l.ErrorFlag;
        }

        private bool IsValidForSearchCondition()
        {
            NEDA l = new NEDA();

            return !l.ErrorFlag;
        }

        private bool IsValidForAdjacentTypeEnumItems()
        {
            NEDA l = new NEDA();

            return !l.ErrorFlag;
        }

        private bool IsValidForDirInkRule()
        {
            NEDA l = new NEDA();

            return !l.ErrorFlag;
        }

        /// <summary>
        /// Quoted feature name that is put in front of every license warning message.
        /// </summary>
        private string GetFeatureName()
        {

            return "\"Wafer Mapping - Wafer Edge Ink\"";
        }
        /// <summary>
        /// Load handler. Order matters: the combo data sources are bound before the file is loaded,
        /// so the items already exist when a tree selection later sets a combo's Text to an enum
        /// name.
        /// </summary>
        private void SetUpFrmInkRuleEditor(object sender, EventArgs e)
        {
            bool isValid = this.IsValidForDirInkRule();

            if (!isValid)
            {
                MessageBox.Show(this.GetFeatureName() + " license feature is not available!", "License Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }


            this.SetButtonPanelHeight();

            this.SetupDataSources();

            this.LoadSettingsFromFile();
        }

        private void FrmInkRuleEditor_SizeChanged(object sender, EventArgs e)
        {
            this.SetButtonPanelHeight();
        }

        private void FrmInkRuleEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing always attempts a save, so edits made in the panels are written to the file
            // even if Save was never pressed.
            this.SaveSettingToFile();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                // The selected node and its Tag are stored before any control is filled below.
                // Filling a control fires its change handler, which then writes the shown value
                // back into this same object.
                this.selTreeNode = treeView1.SelectedNode;

                this.selTag = this.selTreeNode.Tag;

                this.selTreeNodeName = this.selTreeNode.Name;

                this.selParentNodeName = ""; // Name of the ink rule the node belongs to.

                // Finds the owning rule's label. For InkConfig or SearchConditions nodes the
                // parent is the InkRule node; for a SearchConditionName node the grandparent is.
                // The root and rule nodes fail the depth or name tests and keep "". Example:
                // selecting a condition under WaferEdgeInkRule gives "WaferEdgeInkRule".
                if (this.selTreeNode.Parent != null)
                {
                    if (this.selTreeNode.Parent.Parent != null)
                    {
                        if (this.selTreeNode.Parent.Name == "InkRule" || this.selTreeNode.Parent.Parent.Name == "InkRule")
                        {
                            if (this.selTreeNode.Parent.Name == "InkRule")
                                this.selParentNodeName = this.selTreeNode.Parent.Text;

                            if (this.selTreeNode.Parent.Parent.Name == "InkRule")
                                this.selParentNodeName = this.selTreeNode.Parent.Parent.Text;
                        }
                    }
                }

                // The node Name chooses which single edit panel is shown; each case first hides
                // all panels and resets the buttons.
                switch (this.selTreeNodeName)
                {
                    case "MainInkNode":

                        this.HideAllEditPanel();

                        this.panInlineModeEditor.Visible = true;

                        InkRuleConfigs c1 = this.CastObject<InkRuleConfigs>(this.selTag);

                        if (c1 != null)
                            this.cobInlineMode.Text = c1.InlineMode.ToString();

                        break;

                    case "InkRule":

                        this.HideAllEditPanel();

                        this.panInkRuleNameEditor.Visible = true;

                        InkRule r = this.CastObject<InkRule>(this.selTag);

                        if (r != null)
                            this.txbInkRuleName.Text = r.RuleName;

                        break;

                    case "SearchConditionName":

                        this.HideAllEditPanel();

                        this.panSearchRuleConfigEditor.Visible = true;

                        // Order is the node's position among its siblings, shown one-based.
                        // Example: the second of three conditions shows "2 / 3" and stores
                        // selOrder 1.
                        int maxOrderNo = this.selTreeNode.Parent.Nodes.Count;
                        int orderNo = this.selTreeNode.Index;

                        this.lbSearchRuleOrderInfo.Text = (orderNo + 1).ToString() + " / " + maxOrderNo.ToString();
                        this.selOrder = orderNo;
                        this.selTotalItems = maxOrderNo;

                        this.EnableDisableSearchConditionButtons(true);

                        // With only one condition there is nowhere to move, so Up and Next are
                        // turned off again while Delete stays enabled.
                        if (maxOrderNo <= 1)
                        {
                            btnSearchCondUp.Enabled = false;
                            btnSearchCondNext.Enabled = false;
                        }

                        SearchCondition s = this.CastObject<SearchCondition>(this.selTag);

                        if (s != null)
                        {
                            // Setting the name fires the rename handler, but the name is already a
                            // key in the dictionary, so that handler returns without re-keying.
                            txbSearchName.Text = this.selTreeNode.Text;
                            cobSearchTypes.Text = s.ConnectionType.ToString();
                            txbSearchMinCount.Text = s.MinCount.ToString();
                            txbSearchMaxCount.Text = s.MaxCount.ToString();
                            chbSearchAcceptPassHole.Checked = s.AcceptPassHole;
                            chbEnabled.Checked = s.IsEnabled;
                            chbSearchInline.Checked = s.Inline;
                            chbSquare.Checked = s.IsSquare;
                            chbExtendCorner.Checked = s.ExtendCorner;
                            chbRectangle.Checked = s.IsRectangle;

                            // Extend Corner is editable only when at least one of Inline, Square
                            // or Rectangle is set. The checkbox handlers keep the same rule while
                            // the user edits; this recomputes it for the freshly loaded values.
                            if (s.Inline == false && s.IsSquare == false && s.IsRectangle == false)
                            {
                                chbExtendCorner.Enabled = false;
                            }
                            else
                            {
                                chbExtendCorner.Enabled = true;
                            }
                        }

                        // Run after the fill: the wafer-edge rule forces TwoSide_8C and clears Inline,
                        // AcceptPassHole, Rectangle and Square; setting the values here also fires
                        // their change handlers, which write them into the selected condition.
                        if (selParentNodeName == "WaferEdgeInkRule")
                        {
                            // Max count is disabled because, for the wafer edge, the min-count
                            // handler copies its value into it.
                            txbSearchMaxCount.Enabled = false;
                            cobSearchTypes.Text = "TwoSide_8C";
                            cobSearchTypes.Enabled = false;
                            chbSearchInline.Enabled = false;
                            chbSearchInline.Checked = false;
                            chbSearchAcceptPassHole.Enabled = false;
                            chbSearchAcceptPassHole.Checked = false;
                            chbRectangle.Enabled = false;
                            chbRectangle.Checked = false;
                            chbSquare.Enabled = false;
                            chbSquare.Checked = false;
                        }
                        else
                        {
                            // Restores every control locked by the wafer-edge branch, since the
                            // same panel is reused for conditions of all three rules.
                            txbSearchMaxCount.Enabled = true;
                            cobSearchTypes.Enabled = true;
                            chbSearchInline.Enabled = true;
                            chbSearchAcceptPassHole.Enabled = true;
                            chbRectangle.Enabled = true;
                            chbSquare.Enabled = true;
                        }

                        break;

                    case "SearchConditions":

                        this.HideAllEditPanel();

                        this.btnAddSearchCondition.Enabled = true;

                        // For the wafer edge, Add is allowed only while no condition exists, so
                        // Add gives this rule at most one search condition.
                        if (selParentNodeName == "WaferEdgeInkRule" && selTreeNode.Nodes.Count > 0)
                        {
                            btnAddSearchCondition.Enabled = false;
                        }

                        break;

                    case "InkConfig":

                        this.HideAllEditPanel();

                        this.panInkRuleEditor.Visible = true;

                        // The InkConfig node always carries an InkCondition Tag, so this cast
                        // matches the node kind chosen by the switch.
                        InkCondition i = this.CastObject<InkCondition>(this.selTag);
                        if (i != null)
                        {
                            this.cobInkDirs.Text = i.InkDir.ToString();
                            this.cobInkTypes.Text = i.ConnectionType.ToString();
                            this.txbInkMinCount.Text = i.MinCount.ToString();
                            this.txbInkMaxCount.Text = i.MaxCount.ToString();
                        }

                        // As with search conditions, and after the fill, the wafer-edge ink condition
                        // is fixed to TwoSide_8C and its max count is driven from the min count.
                        if (selParentNodeName == "WaferEdgeInkRule")
                        {
                            txbInkMaxCount.Enabled = false;
                            cobInkTypes.Text = "TwoSide_8C";
                            cobInkTypes.Enabled = false;
                        }
                        else
                        {
                            txbInkMaxCount.Enabled = true;
                            cobInkTypes.Enabled = true;
                        }

                        break;
                    default:

                        // Any other kind, including a selected node with an unexpected Name, just
                        // hides every panel.
                        this.HideAllEditPanel();
                        break;
                }
            }
        }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {

            bool isValid = this.IsValidForSearchCondition();

            if (!isValid)
            {
                MessageBox.Show(this.GetFeatureName() + " license feature is not available!", "License Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }

            // The status message is shown only when a config exists, although the save itself also
            // needs a stored file path.
            if (this.myConfig != null)
            {
                this.SaveSettingToFile();
                this.slbCurFilePath.Text = "All the Search Configuration Settings are saved successfully!";
            }
            else
            {
                this.slbCurFilePath.Text = "Please load/create config to save!";
            }
        }

        private void btnLoadConfig_Click(object sender, EventArgs e)
        {
            // Reloads from disk. The tree is rebuilt only when the file parses and the license
            // check passes; otherwise the status label explains why.
            this.LoadSettingsFromFile();
        }

        private void btnCreateSample_Click(object sender, EventArgs e)
        {

            bool isValid = this.IsValidForAdjacentTypeEnumItems();

            if (!isValid)
            {
                MessageBox.Show(this.GetFeatureName() + " license feature is not available!", "License Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }

            // Create works only while no config is in memory. When the file existed but failed to
            // parse, this path writes the sample over it.
            if (this.myConfig == null)
            {
                string configDir = (Application.StartupPath.TrimEnd(new char[] { '\\' })) + "\\Setting";
                if (Directory.Exists(configDir))
                {
                    this.FullPathToConfigData = configDir + "\\InkRule.json";
                    this.myConfig = this.CreateRuleSetup();
                    this.SaveSettingToFile();
                    // Reading the file back instead of showing the sample directly sends it
                    // through the same parse, license check and tree rebuild as a normal load.
                    this.LoadSettingsFromFile();
                }
                else
                {
                    this.slbCurFilePath.Text = "Folder not found!";
                }
            }
            else
            {
                this.slbCurFilePath.Text = "Already loaded a config, can't create samples!";
            }
        }

        private void cobInlineMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.selTag != null)
            {
                // The selected node must be the root for this cast to hold, since selTag is
                // written as an InkRuleConfigs.
                this.CastObject<InkRuleConfigs>(this.selTag).InlineMode = (InlineTypes)Enum.Parse(typeof(InlineTypes), this.cobInlineMode.Text);
            }
        }

        private void txbInkRuleName_TextChanged(object sender, EventArgs e)
        {
            if (this.selTag != null)
            {
                InkRule r = this.CastObject<InkRule>(this.selTag);

                // Only the model is renamed; the tree keeps its fixed rule labels, so
                // selParentNodeName comparisons are not affected by this text.
                r.RuleName = txbInkRuleName.Text.Trim();

            }
        }

        private void cobInlineMode_Enter(object sender, EventArgs e)
        {
            // The picture on the right shows a help image for the control that receives focus; the
            // Enter handlers below swap it the same way.
            this.pictureBox1.Image = InkRuleEditor.Properties.Resources.SearchRule_InlineMode;
        }

        private void txbSearchName_TextChanged(object sender, EventArgs e)
        {

            // Renaming re-keys the dictionary: the old key is removed and the condition re-added
            // under the trimmed new name. Blank text is ignored so an empty key is never stored; a
            // name already used by a sibling is not taken, so the condition keeps its key.
            if (this.selTag != null && !string.IsNullOrEmpty(txbSearchName.Text.Trim()))
            {
                // A SearchConditionName node sits under SearchConditions, which sits under the
                // InkRule node whose Tag owns the dictionary.
                TreeNode node2 = this.selTreeNode.Parent.Parent;

                InkRule r = this.CastObject<InkRule>(node2.Tag);

                if (r.SerachConfigs.ContainsKey(txbSearchName.Text.Trim()))
                    return;

                // Example: changing SearchCondition1 to SearchCondition12 removes key
                // SearchCondition1, sets the node text and adds SearchCondition12 with the same
                // object. Typing re-keys on every keystroke that gives a name not yet used.
                r.SerachConfigs.Remove(this.selTreeNode.Text);

                this.selTreeNode.Text = txbSearchName.Text.Trim();
                r.SerachConfigs.Add(this.selTreeNode.Text, this.CastObject<SearchCondition>(this.selTag));
            }
        }

        private void cobSearchTypes_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (this.selTag != null)
            {
                this.CastObject<SearchCondition>(this.selTag).ConnectionType = (AdjacentTypes)Enum.Parse(typeof(AdjacentTypes), this.cobSearchTypes.Text);
            }
        }

        private void txbSearchMinCount_TextChanged(object sender, EventArgs e)
        {

            if (this.selTag != null)
            {
                try
                {
                    // Empty or non-numeric text throws here. The catch reports it in the status
                    // bar and leaves MinCount at its last good value.
                    int min = Int32.Parse(txbSearchMinCount.Text.Trim());
                    this.CastObject<SearchCondition>(this.selTag).MinCount = min;

                    if (this.selParentNodeName == "WaferEdgeInkRule")
                    {
                        // Wafer edge only: min and max are kept equal. Setting the max box fires
                        // its handler, so typing 7 stores MinCount 7 and MaxCount 7.
                        this.txbSearchMaxCount.Text = this.txbSearchMinCount.Text.Trim();
                    }
                }
                catch (Exception)
                {
                    this.slbCurFilePath.Text = "Error in Input, please enter integer only in input!";
                }
            }
        }

        private void txbSearchMaxCount_TextChanged(object sender, EventArgs e)
        {
            if (this.selTag != null)
            {
                try
                {
                    int max = Int32.Parse(txbSearchMaxCount.Text.Trim());
                    this.CastObject<SearchCondition>(this.selTag).MaxCount = max;
                }
                catch (Exception)
                {
                    this.slbCurFilePath.Text = "Error in Input, please enter integer only in input!";
                }
            }
        }

        private void chbSearchAcceptPassHole_CheckedChanged(object sender, EventArgs e)
        {
            if (this.selTag != null)
            {
                this.CastObject<SearchCondition>(this.selTag).AcceptPassHole = chbSearchAcceptPassHole.Checked;

            }
        }

        private void chbSearchInline_CheckedChanged(object sender, EventArgs e)
        {
            if (this.selTag != null)
            {
                this.CastObject<SearchCondition>(this.selTag).Inline = chbSearchInline.Checked;
            }

            // Keeps Extend Corner editable only when Inline, Square or Rectangle is checked.
            // Disabling it does not clear its stored value. The Rectangle and Square handlers
            // repeat this test.
            if (chbSquare.Checked == false && chbSearchInline.Checked == false && chbRectangle.Checked == false)
            {
                chbExtendCorner.Enabled = false;
            }
            else
            {
                chbExtendCorner.Enabled = true;
            }
        }

        private void chbRectangle_CheckedChanged(object sender, EventArgs e)
        {
            if (this.selTag != null)
            {
                this.CastObject<SearchCondition>(this.selTag).IsRectangle = chbRectangle.Checked;
            }

            if (chbSquare.Checked == false && chbSearchInline.Checked == false && chbRectangle.Checked == false)
            {
                chbExtendCorner.Enabled = false;
            }
            else
            {
                chbExtendCorner.Enabled = true;
            }
        }

        private void chbEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (this.selTag != null)
            {
                this.CastObject<SearchCondition>(this.selTag).IsEnabled = chbEnabled.Checked;
            }
        }

        private void chbExtendCorner_CheckedChanged(object sender, EventArgs e)
        {
            if (this.selTag != null)
            {
                this.CastObject<SearchCondition>(this.selTag).ExtendCorner = chbExtendCorner.Checked;
            }
        }

        private void chbSquare_CheckedChanged(object sender, EventArgs e)
        {
            if (this.selTag != null)
            {
                this.CastObject<SearchCondition>(this.selTag).IsSquare = chbSquare.Checked;
            }

            if (chbSquare.Checked == false && chbSearchInline.Checked == false && chbRectangle.Checked == false)
            {
                chbExtendCorner.Enabled = false;
            }
            else
            {
                chbExtendCorner.Enabled = true;
            }
        }

        private void btnDelSearchCondition_Click(object sender, EventArgs e)
        {
            if (this.selTag != null)
            {
                // Delete is enabled only with a SearchConditionName node selected, so selTreeNode
                // is a condition node and its text is the dictionary key removed below.
                DialogResult res = MessageBox.Show("Delete the current rule: " + this.selTreeNode.Text + " ?", "Confirm",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (res == DialogResult.Yes)
                {
                    TreeNode node2 = this.selTreeNode.Parent.Parent;

                    InkRule r = this.CastObject<InkRule>(node2.Tag);

                    r.SerachConfigs.Remove(this.selTreeNode.Text);

                    // Key and node are removed together so the tree and the dictionary keep
                    // matching; the SearchConditions node stays even when it becomes empty.
                    this.selTreeNode.Parent.Nodes.Remove(this.selTreeNode);
                }
            }
        }

        private void btnAddSearchCondition_Click(object sender, EventArgs e)
        {
            // An added condition is "NewSearchCondition", or "NewSearchCondition2", 3, ... while that
            // name is taken, so a second Add before renaming the first never repeats a key.
            string name = "NewSearchCondition";

            SearchCondition searchCond = new SearchCondition()
            {
                ConnectionType = AdjacentTypes.TwoSide_8C,
                AcceptPassHole = false,
                Inline = true,
                MinCount = 5,
                MaxCount = 0
            };

            // Add is enabled only with a SearchConditions node selected, so selTreeNode is that
            // node and its parent is the rule.
            TreeNode inkRuleNode = this.selTreeNode.Parent;
            InkRule r = this.CastObject<InkRule>(inkRuleNode.Tag);
            // Example: with NewSearchCondition and NewSearchCondition2 already present, i=2 is
            // taken and i=3 is free, giving NewSearchCondition3.
            for (int i = 2; r.SerachConfigs.ContainsKey(name); i++)
                name = "NewSearchCondition" + i;
            r.SerachConfigs.Add(name, searchCond);

            TreeNode node3 = new TreeNode()
            {
                Tag = searchCond,
                Name = "SearchConditionName",
                Text = name
            };

            this.selTreeNode.Nodes.Add(node3);

            // Selecting the new node raises AfterSelect, which opens the search-condition panel on
            // it and updates the order label.
            this.treeView1.SelectedNode = node3;
        }

        /// <summary>
        /// Up and Next only move the selection between sibling conditions. They do not reorder the
        /// dictionary, and the new selection refreshes the panel and the "n / m" label through
        /// AfterSelect.
        /// </summary>
        private void btnSearchCondUp_Click(object sender, EventArgs e)
        {


            TreeNode nodeCond = this.selTreeNode.Parent;

            int order = this.selTreeNode.Index;

            if (order > 0)
            {
                this.treeView1.SelectedNode = nodeCond.Nodes[order - 1];
            }
            else
            {
                this.slbCurFilePath.Text = "Already the top of current link!";
            }

        }

        private void btnSearchCondNext_Click(object sender, EventArgs e)
        {

            TreeNode nodeCond = this.selTreeNode.Parent;

            int order = this.selTreeNode.Index;

            // The last index is Count - 1; at that position the status bar reports the end instead
            // of moving.
            if (order < (nodeCond.Nodes.Count - 1))
            {
                this.treeView1.SelectedNode = nodeCond.Nodes[order + 1];
            }
            else
            {
                this.slbCurFilePath.Text = "Already the tail of current link!";
            }
        }

        private void cobInkDirs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.selTag != null)
            {
                // Enum.Parse needs the combo text to be an InkDirections name, which the bound
                // list provides.
                this.CastObject<InkCondition>(this.selTag).InkDir = (InkDirections)Enum.Parse(typeof(InkDirections), this.cobInkDirs.Text);
            }
        }

        private void cobInkTypes_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (this.selTag != null)
            {
                this.CastObject<InkCondition>(this.selTag).ConnectionType = (AdjacentTypes)Enum.Parse(typeof(AdjacentTypes), this.cobInkTypes.Text);
            }

        }

        private void txbInkMinCount_TextChanged(object sender, EventArgs e)
        {
            if (this.selTag != null)
            {
                try
                {
                    int min = Int32.Parse(txbInkMinCount.Text.Trim());
                    this.CastObject<InkCondition>(this.selTag).MinCount = min;

                    if (this.selParentNodeName == "WaferEdgeInkRule")
                    {
                        // Same wafer-edge coupling as for search conditions: the min value is
                        // copied into the max box, whose handler then stores MaxCount.
                        this.txbInkMaxCount.Text = this.txbInkMinCount.Text.Trim();
                    }
                }
                catch (Exception)
                {
                    this.slbCurFilePath.Text = "Error in Input, please enter integer only in input!";
                }
            }
        }

        private void txbInkMaxCount_TextChanged(object sender, EventArgs e)
        {

            if (this.selTag != null)
            {
                try
                {
                    int max = Int32.Parse(txbInkMaxCount.Text.Trim());
                    this.CastObject<InkCondition>(this.selTag).MaxCount = max;
                }
                catch (Exception)
                {
                    this.slbCurFilePath.Text = "Error in Input, please enter integer only in input!";
                }
            }
        }

        private void chbSearchAcceptPassHole_Enter(object sender, EventArgs e)
        {
            this.pictureBox1.Image = InkRuleEditor.Properties.Resources.SearchRule_AdjacentNotInline;
        }

        private void cobSearchTypes_Enter(object sender, EventArgs e)
        {
            // The help image depends on the Inline checkbox: not inline shows the adjacency
            // picture and inline shows the inline-mode picture.
            if (chbSearchInline.Checked == false)
                this.pictureBox1.Image = InkRuleEditor.Properties.Resources.SearchRule_AdjacentNotInline;
            else
                this.pictureBox1.Image = InkRuleEditor.Properties.Resources.SearchRule_InlineMode;
        }

        private void chbSearchInline_Enter(object sender, EventArgs e)
        {
            this.pictureBox1.Image = InkRuleEditor.Properties.Resources.Inline;
        }

        private void cobInkTypes_Enter(object sender, EventArgs e)
        {
            this.pictureBox1.Image = InkRuleEditor.Properties.Resources.InkRule_AdjacentType;
        }
    }
}
