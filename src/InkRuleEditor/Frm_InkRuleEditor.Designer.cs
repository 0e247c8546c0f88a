namespace InkRuleEditor
{
    partial class Frm_InkRuleEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_InkRuleEditor));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.slbCurFilePath = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.btnSaveConfig = new System.Windows.Forms.Button();
            this.btnCreateSample = new System.Windows.Forms.Button();
            this.btnLoadConfig = new System.Windows.Forms.Button();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.btnAddSearchCondition = new System.Windows.Forms.Button();
            this.btnSearchCondNext = new System.Windows.Forms.Button();
            this.lbSearchRuleOrderInfo = new System.Windows.Forms.Label();
            this.btnSearchCondUp = new System.Windows.Forms.Button();
            this.btnDelSearchCondition = new System.Windows.Forms.Button();
            this.panInkRuleEditor = new System.Windows.Forms.Panel();
            this.lbInkMaxHint = new System.Windows.Forms.Label();
            this.lbInkDirs = new System.Windows.Forms.Label();
            this.cobInkDirs = new System.Windows.Forms.ComboBox();
            this.lbInkMaxCount = new System.Windows.Forms.Label();
            this.txbInkMaxCount = new System.Windows.Forms.TextBox();
            this.lbInkMinCount = new System.Windows.Forms.Label();
            this.txbInkMinCount = new System.Windows.Forms.TextBox();
            this.lbInkTypes = new System.Windows.Forms.Label();
            this.cobInkTypes = new System.Windows.Forms.ComboBox();
            this.panSearchRuleConfigEditor = new System.Windows.Forms.Panel();
            this.chbExtendCorner = new System.Windows.Forms.CheckBox();
            this.chbEnabled = new System.Windows.Forms.CheckBox();
            this.chbSquare = new System.Windows.Forms.CheckBox();
            this.chbRectangle = new System.Windows.Forms.CheckBox();
            this.lbSearchMaxHint = new System.Windows.Forms.Label();
            this.lbSearchName = new System.Windows.Forms.Label();
            this.txbSearchName = new System.Windows.Forms.TextBox();
            this.chbSearchAcceptPassHole = new System.Windows.Forms.CheckBox();
            this.chbSearchInline = new System.Windows.Forms.CheckBox();
            this.lbSearchMaxCount = new System.Windows.Forms.Label();
            this.txbSearchMaxCount = new System.Windows.Forms.TextBox();
            this.lbSearchMinCount = new System.Windows.Forms.Label();
            this.txbSearchMinCount = new System.Windows.Forms.TextBox();
            this.lbSearchTypes = new System.Windows.Forms.Label();
            this.cobSearchTypes = new System.Windows.Forms.ComboBox();
            this.panInkRuleNameEditor = new System.Windows.Forms.Panel();
            this.txbInkRuleName = new System.Windows.Forms.TextBox();
            this.lbInkRuleName = new System.Windows.Forms.Label();
            this.panInlineModeEditor = new System.Windows.Forms.Panel();
            this.lbInlineMode = new System.Windows.Forms.Label();
            this.cobInlineMode = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.panInkRuleEditor.SuspendLayout();
            this.panSearchRuleConfigEditor.SuspendLayout();
            this.panInkRuleNameEditor.SuspendLayout();
            this.panInlineModeEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slbCurFilePath});
            this.statusStrip1.Location = new System.Drawing.Point(0, 510);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(995, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // slbCurFilePath
            // 
            this.slbCurFilePath.Name = "slbCurFilePath";
            this.slbCurFilePath.Size = new System.Drawing.Size(44, 17);
            this.slbCurFilePath.Text = "Ready";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(995, 510);
            this.splitContainer1.SplitterDistance = 203;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 1;
            // 
            // splitContainer3
            // 
            this.splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.btnSaveConfig);
            this.splitContainer3.Panel1.Controls.Add(this.btnCreateSample);
            this.splitContainer3.Panel1.Controls.Add(this.btnLoadConfig);
            this.splitContainer3.Panel1MinSize = 35;
            this.splitContainer3.Panel2.Controls.Add(this.treeView1);
            this.splitContainer3.Size = new System.Drawing.Size(203, 510);
            this.splitContainer3.SplitterDistance = 43;
            this.splitContainer3.TabIndex = 0;
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSaveConfig.Location = new System.Drawing.Point(59, 0);
            this.btnSaveConfig.Margin = new System.Windows.Forms.Padding(10);
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.Size = new System.Drawing.Size(51, 39);
            this.btnSaveConfig.TabIndex = 11;
            this.btnSaveConfig.Text = "Save";
            this.btnSaveConfig.UseVisualStyleBackColor = true;
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // btnCreateSample
            // 
            this.btnCreateSample.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCreateSample.Location = new System.Drawing.Point(143, 0);
            this.btnCreateSample.Margin = new System.Windows.Forms.Padding(10);
            this.btnCreateSample.Name = "btnCreateSample";
            this.btnCreateSample.Size = new System.Drawing.Size(56, 39);
            this.btnCreateSample.TabIndex = 1;
            this.btnCreateSample.Text = "Create";
            this.btnCreateSample.UseVisualStyleBackColor = true;
            this.btnCreateSample.Click += new System.EventHandler(this.btnCreateSample_Click);
            // 
            // btnLoadConfig
            // 
            this.btnLoadConfig.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnLoadConfig.Location = new System.Drawing.Point(0, 0);
            this.btnLoadConfig.Margin = new System.Windows.Forms.Padding(10);
            this.btnLoadConfig.Name = "btnLoadConfig";
            this.btnLoadConfig.Size = new System.Drawing.Size(59, 39);
            this.btnLoadConfig.TabIndex = 0;
            this.btnLoadConfig.Text = "Load";
            this.btnLoadConfig.UseVisualStyleBackColor = true;
            this.btnLoadConfig.Click += new System.EventHandler(this.btnLoadConfig_Click);
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(199, 459);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer6);
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer2.Size = new System.Drawing.Size(787, 510);
            this.splitContainer2.SplitterDistance = 532;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer6
            // 
            this.splitContainer6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer6.Panel1.Controls.Add(this.btnAddSearchCondition);
            this.splitContainer6.Panel1.Controls.Add(this.btnSearchCondNext);
            this.splitContainer6.Panel1.Controls.Add(this.lbSearchRuleOrderInfo);
            this.splitContainer6.Panel1.Controls.Add(this.btnSearchCondUp);
            this.splitContainer6.Panel1.Controls.Add(this.btnDelSearchCondition);
            this.splitContainer6.Panel1MinSize = 35;
            this.splitContainer6.Panel2.Controls.Add(this.panInkRuleEditor);
            this.splitContainer6.Panel2.Controls.Add(this.panSearchRuleConfigEditor);
            this.splitContainer6.Panel2.Controls.Add(this.panInkRuleNameEditor);
            this.splitContainer6.Panel2.Controls.Add(this.panInlineModeEditor);
            this.splitContainer6.Size = new System.Drawing.Size(532, 510);
            this.splitContainer6.SplitterDistance = 43;
            this.splitContainer6.TabIndex = 0;
            // 
            // btnAddSearchCondition
            // 
            this.btnAddSearchCondition.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddSearchCondition.Enabled = false;
            this.btnAddSearchCondition.Location = new System.Drawing.Point(144, 0);
            this.btnAddSearchCondition.Margin = new System.Windows.Forms.Padding(10);
            this.btnAddSearchCondition.Name = "btnAddSearchCondition";
            this.btnAddSearchCondition.Size = new System.Drawing.Size(51, 39);
            this.btnAddSearchCondition.TabIndex = 10;
            this.btnAddSearchCondition.Text = "Add";
            this.btnAddSearchCondition.UseVisualStyleBackColor = true;
            this.btnAddSearchCondition.Click += new System.EventHandler(this.btnAddSearchCondition_Click);
            // 
            // btnSearchCondNext
            // 
            this.btnSearchCondNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSearchCondNext.Enabled = false;
            this.btnSearchCondNext.Location = new System.Drawing.Point(93, 0);
            this.btnSearchCondNext.Margin = new System.Windows.Forms.Padding(10);
            this.btnSearchCondNext.Name = "btnSearchCondNext";
            this.btnSearchCondNext.Size = new System.Drawing.Size(51, 39);
            this.btnSearchCondNext.TabIndex = 9;
            this.btnSearchCondNext.Text = "Next";
            this.btnSearchCondNext.UseVisualStyleBackColor = true;
            this.btnSearchCondNext.Click += new System.EventHandler(this.btnSearchCondNext_Click);
            // 
            // lbSearchRuleOrderInfo
            // 
            this.lbSearchRuleOrderInfo.AutoSize = true;
            this.lbSearchRuleOrderInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbSearchRuleOrderInfo.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSearchRuleOrderInfo.Location = new System.Drawing.Point(51, 0);
            this.lbSearchRuleOrderInfo.Name = "lbSearchRuleOrderInfo";
            this.lbSearchRuleOrderInfo.Size = new System.Drawing.Size(42, 28);
            this.lbSearchRuleOrderInfo.TabIndex = 8;
            this.lbSearchRuleOrderInfo.Text = "--";
            // 
            // btnSearchCondUp
            // 
            this.btnSearchCondUp.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSearchCondUp.Enabled = false;
            this.btnSearchCondUp.Location = new System.Drawing.Point(0, 0);
            this.btnSearchCondUp.Margin = new System.Windows.Forms.Padding(10);
            this.btnSearchCondUp.Name = "btnSearchCondUp";
            this.btnSearchCondUp.Size = new System.Drawing.Size(51, 39);
            this.btnSearchCondUp.TabIndex = 4;
            this.btnSearchCondUp.Text = "Up";
            this.btnSearchCondUp.UseVisualStyleBackColor = true;
            this.btnSearchCondUp.Click += new System.EventHandler(this.btnSearchCondUp_Click);
            // 
            // btnDelSearchCondition
            // 
            this.btnDelSearchCondition.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDelSearchCondition.Enabled = false;
            this.btnDelSearchCondition.Location = new System.Drawing.Point(477, 0);
            this.btnDelSearchCondition.Margin = new System.Windows.Forms.Padding(10);
            this.btnDelSearchCondition.Name = "btnDelSearchCondition";
            this.btnDelSearchCondition.Size = new System.Drawing.Size(51, 39);
            this.btnDelSearchCondition.TabIndex = 3;
            this.btnDelSearchCondition.Text = "Delete";
            this.btnDelSearchCondition.UseVisualStyleBackColor = true;
            this.btnDelSearchCondition.Click += new System.EventHandler(this.btnDelSearchCondition_Click);
            // 
            // panInkRuleEditor
            // 
            this.panInkRuleEditor.Controls.Add(this.lbInkMaxHint);
            this.panInkRuleEditor.Controls.Add(this.lbInkDirs);
            this.panInkRuleEditor.Controls.Add(this.cobInkDirs);
            this.panInkRuleEditor.Controls.Add(this.lbInkMaxCount);
            this.panInkRuleEditor.Controls.Add(this.txbInkMaxCount);
            this.panInkRuleEditor.Controls.Add(this.lbInkMinCount);
            this.panInkRuleEditor.Controls.Add(this.txbInkMinCount);
            this.panInkRuleEditor.Controls.Add(this.lbInkTypes);
            this.panInkRuleEditor.Controls.Add(this.cobInkTypes);
            this.panInkRuleEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.panInkRuleEditor.Location = new System.Drawing.Point(0, 166);
            this.panInkRuleEditor.Name = "panInkRuleEditor";
            this.panInkRuleEditor.Size = new System.Drawing.Size(528, 80);
            this.panInkRuleEditor.TabIndex = 3;
            this.panInkRuleEditor.Visible = false;
            // 
            // lbInkMaxHint
            // 
            this.lbInkMaxHint.AutoSize = true;
            this.lbInkMaxHint.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbInkMaxHint.Location = new System.Drawing.Point(416, 45);
            this.lbInkMaxHint.Name = "lbInkMaxHint";
            this.lbInkMaxHint.Size = new System.Drawing.Size(60, 15);
            this.lbInkMaxHint.TabIndex = 23;
            this.lbInkMaxHint.Text = "(0 = any)";
            // 
            // lbInkDirs
            // 
            this.lbInkDirs.AutoSize = true;
            this.lbInkDirs.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbInkDirs.Location = new System.Drawing.Point(8, 16);
            this.lbInkDirs.Name = "lbInkDirs";
            this.lbInkDirs.Size = new System.Drawing.Size(77, 15);
            this.lbInkDirs.TabIndex = 22;
            this.lbInkDirs.Text = "Ink Direction:";
            // 
            // cobInkDirs
            // 
            this.cobInkDirs.FormattingEnabled = true;
            this.cobInkDirs.Location = new System.Drawing.Point(96, 13);
            this.cobInkDirs.Name = "cobInkDirs";
            this.cobInkDirs.Size = new System.Drawing.Size(110, 23);
            this.cobInkDirs.TabIndex = 21;
            this.cobInkDirs.SelectedIndexChanged += new System.EventHandler(this.cobInkDirs_SelectedIndexChanged);
            // 
            // lbInkMaxCount
            // 
            this.lbInkMaxCount.AutoSize = true;
            this.lbInkMaxCount.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbInkMaxCount.Location = new System.Drawing.Point(223, 45);
            this.lbInkMaxCount.Name = "lbInkMaxCount";
            this.lbInkMaxCount.Size = new System.Drawing.Size(69, 15);
            this.lbInkMaxCount.TabIndex = 20;
            this.lbInkMaxCount.Text = "Max Count:";
            // 
            // txbInkMaxCount
            // 
            this.txbInkMaxCount.Location = new System.Drawing.Point(301, 42);
            this.txbInkMaxCount.Name = "txbInkMaxCount";
            this.txbInkMaxCount.Size = new System.Drawing.Size(110, 23);
            this.txbInkMaxCount.TabIndex = 19;
            this.txbInkMaxCount.Text = "0";
            this.txbInkMaxCount.TextChanged += new System.EventHandler(this.txbInkMaxCount_TextChanged);
            // 
            // lbInkMinCount
            // 
            this.lbInkMinCount.AutoSize = true;
            this.lbInkMinCount.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbInkMinCount.Location = new System.Drawing.Point(8, 44);
            this.lbInkMinCount.Name = "lbInkMinCount";
            this.lbInkMinCount.Size = new System.Drawing.Size(67, 15);
            this.lbInkMinCount.TabIndex = 18;
            this.lbInkMinCount.Text = "Min Count:";
            // 
            // txbInkMinCount
            // 
            this.txbInkMinCount.Location = new System.Drawing.Point(95, 41);
            this.txbInkMinCount.Name = "txbInkMinCount";
            this.txbInkMinCount.Size = new System.Drawing.Size(110, 23);
            this.txbInkMinCount.TabIndex = 17;
            this.txbInkMinCount.Text = "0";
            this.txbInkMinCount.TextChanged += new System.EventHandler(this.txbInkMinCount_TextChanged);
            // 
            // lbInkTypes
            // 
            this.lbInkTypes.AutoSize = true;
            this.lbInkTypes.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbInkTypes.Location = new System.Drawing.Point(213, 16);
            this.lbInkTypes.Name = "lbInkTypes";
            this.lbInkTypes.Size = new System.Drawing.Size(84, 15);
            this.lbInkTypes.TabIndex = 16;
            this.lbInkTypes.Text = "Adjacent Type:";
            // 
            // cobInkTypes
            // 
            this.cobInkTypes.FormattingEnabled = true;
            this.cobInkTypes.Location = new System.Drawing.Point(301, 13);
            this.cobInkTypes.Name = "cobInkTypes";
            this.cobInkTypes.Size = new System.Drawing.Size(110, 23);
            this.cobInkTypes.TabIndex = 15;
            this.cobInkTypes.SelectedIndexChanged += new System.EventHandler(this.cobInkTypes_SelectedIndexChanged);
            this.cobInkTypes.Enter += new System.EventHandler(this.cobInkTypes_Enter);
            // 
            // panSearchRuleConfigEditor
            // 
            this.panSearchRuleConfigEditor.Controls.Add(this.chbExtendCorner);
            this.panSearchRuleConfigEditor.Controls.Add(this.chbEnabled);
            this.panSearchRuleConfigEditor.Controls.Add(this.chbSquare);
            this.panSearchRuleConfigEditor.Controls.Add(this.chbRectangle);
            this.panSearchRuleConfigEditor.Controls.Add(this.lbSearchMaxHint);
            this.panSearchRuleConfigEditor.Controls.Add(this.lbSearchName);
            this.panSearchRuleConfigEditor.Controls.Add(this.txbSearchName);
            this.panSearchRuleConfigEditor.Controls.Add(this.chbSearchAcceptPassHole);
            this.panSearchRuleConfigEditor.Controls.Add(this.chbSearchInline);
            this.panSearchRuleConfigEditor.Controls.Add(this.lbSearchMaxCount);
            this.panSearchRuleConfigEditor.Controls.Add(this.txbSearchMaxCount);
            this.panSearchRuleConfigEditor.Controls.Add(this.lbSearchMinCount);
            this.panSearchRuleConfigEditor.Controls.Add(this.txbSearchMinCount);
            this.panSearchRuleConfigEditor.Controls.Add(this.lbSearchTypes);
            this.panSearchRuleConfigEditor.Controls.Add(this.cobSearchTypes);
            this.panSearchRuleConfigEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.panSearchRuleConfigEditor.Location = new System.Drawing.Point(0, 65);
            this.panSearchRuleConfigEditor.Name = "panSearchRuleConfigEditor";
            this.panSearchRuleConfigEditor.Size = new System.Drawing.Size(528, 101);
            this.panSearchRuleConfigEditor.TabIndex = 2;
            this.panSearchRuleConfigEditor.Visible = false;
            // 
            // chbExtendCorner
            // 
            this.chbExtendCorner.AutoSize = true;
            this.chbExtendCorner.Enabled = false;
            this.chbExtendCorner.Location = new System.Drawing.Point(416, 70);
            this.chbExtendCorner.Name = "chbExtendCorner";
            this.chbExtendCorner.Size = new System.Drawing.Size(101, 19);
            this.chbExtendCorner.TabIndex = 25;
            this.chbExtendCorner.Text = "Extend Corner";
            this.chbExtendCorner.UseVisualStyleBackColor = true;
            this.chbExtendCorner.CheckedChanged += new System.EventHandler(this.chbExtendCorner_CheckedChanged);
            // 
            // chbEnabled
            // 
            this.chbEnabled.AutoSize = true;
            this.chbEnabled.Location = new System.Drawing.Point(9, 68);
            this.chbEnabled.Name = "chbEnabled";
            this.chbEnabled.Size = new System.Drawing.Size(61, 19);
            this.chbEnabled.TabIndex = 24;
            this.chbEnabled.Text = "Enabled";
            this.chbEnabled.UseVisualStyleBackColor = true;
            this.chbEnabled.CheckedChanged += new System.EventHandler(this.chbEnabled_CheckedChanged);
            // 
            // chbSquare
            // 
            this.chbSquare.AutoSize = true;
            this.chbSquare.Location = new System.Drawing.Point(348, 70);
            this.chbSquare.Name = "chbSquare";
            this.chbSquare.Size = new System.Drawing.Size(62, 19);
            this.chbSquare.TabIndex = 23;
            this.chbSquare.Text = "Square";
            this.chbSquare.UseVisualStyleBackColor = true;
            this.chbSquare.CheckedChanged += new System.EventHandler(this.chbSquare_CheckedChanged);
            // 
            // chbRectangle
            // 
            this.chbRectangle.AutoSize = true;
            this.chbRectangle.Location = new System.Drawing.Point(264, 69);
            this.chbRectangle.Name = "chbRectangle";
            this.chbRectangle.Size = new System.Drawing.Size(78, 19);
            this.chbRectangle.TabIndex = 22;
            this.chbRectangle.Text = "Rectangle";
            this.chbRectangle.UseVisualStyleBackColor = true;
            this.chbRectangle.CheckedChanged += new System.EventHandler(this.chbRectangle_CheckedChanged);
            // 
            // lbSearchMaxHint
            // 
            this.lbSearchMaxHint.AutoSize = true;
            this.lbSearchMaxHint.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbSearchMaxHint.Location = new System.Drawing.Point(427, 39);
            this.lbSearchMaxHint.Name = "lbSearchMaxHint";
            this.lbSearchMaxHint.Size = new System.Drawing.Size(60, 15);
            this.lbSearchMaxHint.TabIndex = 21;
            this.lbSearchMaxHint.Text = "(0 = any)";
            // 
            // lbSearchName
            // 
            this.lbSearchName.AutoSize = true;
            this.lbSearchName.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbSearchName.Location = new System.Drawing.Point(32, 10);
            this.lbSearchName.Name = "lbSearchName";
            this.lbSearchName.Size = new System.Drawing.Size(42, 15);
            this.lbSearchName.TabIndex = 20;
            this.lbSearchName.Text = "Name:";
            // 
            // txbSearchName
            // 
            this.txbSearchName.BackColor = System.Drawing.SystemColors.Control;
            this.txbSearchName.Location = new System.Drawing.Point(83, 7);
            this.txbSearchName.Name = "txbSearchName";
            this.txbSearchName.Size = new System.Drawing.Size(122, 23);
            this.txbSearchName.TabIndex = 19;
            this.txbSearchName.TextChanged += new System.EventHandler(this.txbSearchName_TextChanged);
            // 
            // chbSearchAcceptPassHole
            // 
            this.chbSearchAcceptPassHole.AutoSize = true;
            this.chbSearchAcceptPassHole.Location = new System.Drawing.Point(73, 68);
            this.chbSearchAcceptPassHole.Name = "chbSearchAcceptPassHole";
            this.chbSearchAcceptPassHole.Size = new System.Drawing.Size(123, 19);
            this.chbSearchAcceptPassHole.TabIndex = 18;
            this.chbSearchAcceptPassHole.Text = "Accept Pass Hole";
            this.chbSearchAcceptPassHole.UseVisualStyleBackColor = true;
            this.chbSearchAcceptPassHole.CheckedChanged += new System.EventHandler(this.chbSearchAcceptPassHole_CheckedChanged);
            this.chbSearchAcceptPassHole.Enter += new System.EventHandler(this.chbSearchAcceptPassHole_Enter);
            // 
            // chbSearchInline
            // 
            this.chbSearchInline.AutoSize = true;
            this.chbSearchInline.Location = new System.Drawing.Point(202, 69);
            this.chbSearchInline.Name = "chbSearchInline";
            this.chbSearchInline.Size = new System.Drawing.Size(55, 19);
            this.chbSearchInline.TabIndex = 17;
            this.chbSearchInline.Text = "Inline";
            this.chbSearchInline.UseVisualStyleBackColor = true;
            this.chbSearchInline.CheckedChanged += new System.EventHandler(this.chbSearchInline_CheckedChanged);
            this.chbSearchInline.Enter += new System.EventHandler(this.chbSearchInline_Enter);
            // 
            // lbSearchMaxCount
            // 
            this.lbSearchMaxCount.AutoSize = true;
            this.lbSearchMaxCount.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbSearchMaxCount.Location = new System.Drawing.Point(237, 39);
            this.lbSearchMaxCount.Name = "lbSearchMaxCount";
            this.lbSearchMaxCount.Size = new System.Drawing.Size(69, 15);
            this.lbSearchMaxCount.TabIndex = 15;
            this.lbSearchMaxCount.Text = "Max Count:";
            // 
            // txbSearchMaxCount
            // 
            this.txbSearchMaxCount.Location = new System.Drawing.Point(312, 36);
            this.txbSearchMaxCount.Name = "txbSearchMaxCount";
            this.txbSearchMaxCount.Size = new System.Drawing.Size(115, 23);
            this.txbSearchMaxCount.TabIndex = 14;
            this.txbSearchMaxCount.Text = "0";
            this.txbSearchMaxCount.TextChanged += new System.EventHandler(this.txbSearchMaxCount_TextChanged);
            // 
            // lbSearchMinCount
            // 
            this.lbSearchMinCount.AutoSize = true;
            this.lbSearchMinCount.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbSearchMinCount.Location = new System.Drawing.Point(7, 38);
            this.lbSearchMinCount.Name = "lbSearchMinCount";
            this.lbSearchMinCount.Size = new System.Drawing.Size(67, 15);
            this.lbSearchMinCount.TabIndex = 13;
            this.lbSearchMinCount.Text = "Min Count:";
            // 
            // txbSearchMinCount
            // 
            this.txbSearchMinCount.Location = new System.Drawing.Point(83, 35);
            this.txbSearchMinCount.Name = "txbSearchMinCount";
            this.txbSearchMinCount.Size = new System.Drawing.Size(121, 23);
            this.txbSearchMinCount.TabIndex = 12;
            this.txbSearchMinCount.Text = "0";
            this.txbSearchMinCount.TextChanged += new System.EventHandler(this.txbSearchMinCount_TextChanged);
            // 
            // lbSearchTypes
            // 
            this.lbSearchTypes.AutoSize = true;
            this.lbSearchTypes.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbSearchTypes.Location = new System.Drawing.Point(224, 10);
            this.lbSearchTypes.Name = "lbSearchTypes";
            this.lbSearchTypes.Size = new System.Drawing.Size(84, 15);
            this.lbSearchTypes.TabIndex = 10;
            this.lbSearchTypes.Text = "Adjacent Type:";
            // 
            // cobSearchTypes
            // 
            this.cobSearchTypes.FormattingEnabled = true;
            this.cobSearchTypes.Location = new System.Drawing.Point(312, 7);
            this.cobSearchTypes.Name = "cobSearchTypes";
            this.cobSearchTypes.Size = new System.Drawing.Size(115, 23);
            this.cobSearchTypes.TabIndex = 1;
            this.cobSearchTypes.SelectedIndexChanged += new System.EventHandler(this.cobSearchTypes_SelectedIndexChanged);
            this.cobSearchTypes.Enter += new System.EventHandler(this.cobSearchTypes_Enter);
            // 
            // panInkRuleNameEditor
            // 
            this.panInkRuleNameEditor.Controls.Add(this.txbInkRuleName);
            this.panInkRuleNameEditor.Controls.Add(this.lbInkRuleName);
            this.panInkRuleNameEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.panInkRuleNameEditor.Location = new System.Drawing.Point(0, 32);
            this.panInkRuleNameEditor.Name = "panInkRuleNameEditor";
            this.panInkRuleNameEditor.Size = new System.Drawing.Size(528, 33);
            this.panInkRuleNameEditor.TabIndex = 1;
            this.panInkRuleNameEditor.Visible = false;
            // 
            // txbInkRuleName
            // 
            this.txbInkRuleName.Location = new System.Drawing.Point(83, 4);
            this.txbInkRuleName.Name = "txbInkRuleName";
            this.txbInkRuleName.Size = new System.Drawing.Size(161, 23);
            this.txbInkRuleName.TabIndex = 11;
            this.txbInkRuleName.TextChanged += new System.EventHandler(this.txbInkRuleName_TextChanged);
            // 
            // lbInkRuleName
            // 
            this.lbInkRuleName.AutoSize = true;
            this.lbInkRuleName.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbInkRuleName.Location = new System.Drawing.Point(7, 8);
            this.lbInkRuleName.Name = "lbInkRuleName";
            this.lbInkRuleName.Size = new System.Drawing.Size(68, 15);
            this.lbInkRuleName.TabIndex = 10;
            this.lbInkRuleName.Text = "Rule Name:";
            // 
            // panInlineModeEditor
            // 
            this.panInlineModeEditor.Controls.Add(this.lbInlineMode);
            this.panInlineModeEditor.Controls.Add(this.cobInlineMode);
            this.panInlineModeEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.panInlineModeEditor.Location = new System.Drawing.Point(0, 0);
            this.panInlineModeEditor.Name = "panInlineModeEditor";
            this.panInlineModeEditor.Size = new System.Drawing.Size(528, 32);
            this.panInlineModeEditor.TabIndex = 0;
            this.panInlineModeEditor.Visible = false;
            // 
            // lbInlineMode
            // 
            this.lbInlineMode.AutoSize = true;
            this.lbInlineMode.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbInlineMode.Location = new System.Drawing.Point(7, 8);
            this.lbInlineMode.Name = "lbInlineMode";
            this.lbInlineMode.Size = new System.Drawing.Size(73, 15);
            this.lbInlineMode.TabIndex = 9;
            this.lbInlineMode.Text = "Inline Mode:";
            // 
            // cobInlineMode
            // 
            this.cobInlineMode.FormattingEnabled = true;
            this.cobInlineMode.Location = new System.Drawing.Point(83, 4);
            this.cobInlineMode.Name = "cobInlineMode";
            this.cobInlineMode.Size = new System.Drawing.Size(161, 23);
            this.cobInlineMode.TabIndex = 0;
            this.cobInlineMode.SelectedIndexChanged += new System.EventHandler(this.cobInlineMode_SelectedIndexChanged);
            this.cobInlineMode.Enter += new System.EventHandler(this.cobInlineMode_Enter);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = InkRuleEditor.Properties.Resources.AdjacentType;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(247, 506);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // Frm_InkRuleEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 532);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Frm_InkRuleEditor";
            this.Text = "Ink Rule Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmInkRuleEditor_FormClosing);
            this.Load += new System.EventHandler(this.SetUpFrmInkRuleEditor);
            this.SizeChanged += new System.EventHandler(this.FrmInkRuleEditor_SizeChanged);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel1.PerformLayout();
            this.splitContainer6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.panInkRuleEditor.ResumeLayout(false);
            this.panInkRuleEditor.PerformLayout();
            this.panSearchRuleConfigEditor.ResumeLayout(false);
            this.panSearchRuleConfigEditor.PerformLayout();
            this.panInkRuleNameEditor.ResumeLayout(false);
            this.panInkRuleNameEditor.PerformLayout();
            this.panInlineModeEditor.ResumeLayout(false);
            this.panInlineModeEditor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel slbCurFilePath;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Button btnCreateSample;
        private System.Windows.Forms.Button btnLoadConfig;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.Button btnDelSearchCondition;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Button btnSearchCondUp;
        private System.Windows.Forms.Panel panInlineModeEditor;
        private System.Windows.Forms.Panel panInkRuleEditor;
        private System.Windows.Forms.Panel panSearchRuleConfigEditor;
        private System.Windows.Forms.Panel panInkRuleNameEditor;
        private System.Windows.Forms.Button btnSearchCondNext;
        private System.Windows.Forms.Label lbSearchRuleOrderInfo;
        private System.Windows.Forms.ComboBox cobInlineMode;
        private System.Windows.Forms.Label lbInlineMode;
        private System.Windows.Forms.Label lbInkRuleName;
        private System.Windows.Forms.TextBox txbInkRuleName;
        private System.Windows.Forms.Label lbSearchTypes;
        private System.Windows.Forms.ComboBox cobSearchTypes;
        private System.Windows.Forms.CheckBox chbSearchAcceptPassHole;
        private System.Windows.Forms.CheckBox chbSearchInline;
        private System.Windows.Forms.Label lbSearchMaxCount;
        private System.Windows.Forms.TextBox txbSearchMaxCount;
        private System.Windows.Forms.Label lbSearchMinCount;
        private System.Windows.Forms.TextBox txbSearchMinCount;
        private System.Windows.Forms.Label lbInkMaxCount;
        private System.Windows.Forms.TextBox txbInkMaxCount;
        private System.Windows.Forms.Label lbInkMinCount;
        private System.Windows.Forms.TextBox txbInkMinCount;
        private System.Windows.Forms.Label lbInkTypes;
        private System.Windows.Forms.ComboBox cobInkTypes;
        private System.Windows.Forms.Label lbInkDirs;
        private System.Windows.Forms.ComboBox cobInkDirs;
        private System.Windows.Forms.Label lbSearchName;
        private System.Windows.Forms.TextBox txbSearchName;
        private System.Windows.Forms.Label lbInkMaxHint;
        private System.Windows.Forms.Label lbSearchMaxHint;
        private System.Windows.Forms.Button btnSaveConfig;
        private System.Windows.Forms.Button btnAddSearchCondition;
        private System.Windows.Forms.CheckBox chbSquare;
        private System.Windows.Forms.CheckBox chbRectangle;
        private System.Windows.Forms.CheckBox chbEnabled;
        private System.Windows.Forms.CheckBox chbExtendCorner;
    }
}
