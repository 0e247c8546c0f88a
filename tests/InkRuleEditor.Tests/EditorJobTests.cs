using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dalderen;
using Newtonsoft.Json;
using Xunit;

namespace InkRuleEditor.Tests
{
    /// <summary>
    /// The editor's jobs, behind the licence check, on the real form: nodes are selected, controls
    /// set and buttons clicked as a user does.
    /// </summary>
    public class EditorJobTests
    {
        // An ink-rule file as users keep it in Setting\InkRule.json; absent values take their defaults.
        private const string InkRuleJson = @"{
  ""InlineMode"": ""Inline"",
  ""OutsideInkRule"": {
    ""RuleName"": ""OutsideInkRule"",
    ""InkConfig"": { ""ConnectionType"": ""OneSide_8C"", ""InkDir"": ""Outside"", ""MinCount"": 2, ""MaxCount"": 9 },
    ""SerachConfigs"": {
      ""First"": { ""ConnectionType"": ""TwoSide_8C"", ""MinCount"": 1 },
      ""Second"": { ""ConnectionType"": ""AllSide_8C"", ""Inline"": true, ""AcceptPassHole"": true, ""MinCount"": 3, ""MaxCount"": 7,
                    ""IsRectangle"": true, ""IsSquare"": false, ""IsEnabled"": true, ""ExtendCorner"": true },
      ""Third"": { ""ConnectionType"": ""OneSide_8C"", ""MinCount"": 2, ""MaxCount"": 4, ""IsSquare"": true }
    }
  },
  ""InsideInkRule"": {
    ""RuleName"": ""InsideInkRule"",
    ""InkConfig"": { ""ConnectionType"": ""TwoSide_8C"", ""InkDir"": ""Inside"", ""MaxCount"": 10 },
    ""SerachConfigs"": { ""Only"": { ""MinCount"": 8, ""AcceptPassHole"": true } }
  },
  ""WaferEdgeInkRule"": {
    ""RuleName"": ""WaferEdgeInkRule"",
    ""InkConfig"": { ""ConnectionType"": ""OneSide_8C"", ""InkDir"": ""Inside"", ""MinCount"": 4, ""MaxCount"": 4 },
    ""SerachConfigs"": {
      ""Edge"": { ""ConnectionType"": ""OneSide_8C"", ""Inline"": true, ""AcceptPassHole"": true, ""IsRectangle"": true, ""IsSquare"": true, ""MinCount"": 2, ""MaxCount"": 2 }
    }
  }
}";

        private static EditorDriver Loaded()
        {
            EditorDriver d = new EditorDriver();
            // Each driver has its own config file path; the sample JSON is written there before
            // loading.
            File.WriteAllText(d.ConfigFile, InkRuleJson);
            d.LoadBehindLicence(d.ConfigFile);
            return d;
        }

        /// <summary>
        /// Child node texts in tree order, for comparing with expected sequences.
        /// </summary>
        private static string[] Texts(TreeNode node) => node.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();

        [Fact]
        public void Load_ShowsEachRuleWithItsSearchConditionsAndInkConfig()
        {
            using (EditorDriver d = Loaded())
            {
                Assert.Equal(new[] { "OutsideInkRule", "InsideInkRule", "WaferEdgeInkRule" }, Texts(d.Node("InkRules")));
                Assert.Equal(new[] { "SearchConditions", "InkConfig" }, Texts(d.Node("InkRules", "OutsideInkRule")));
                Assert.Equal(new[] { "First", "Second", "Third" }, Texts(d.Node("InkRules", "OutsideInkRule", "SearchConditions")));
                Assert.Equal(new[] { "Only" }, Texts(d.Node("InkRules", "InsideInkRule", "SearchConditions")));
                Assert.Equal(new[] { "Edge" }, Texts(d.Node("InkRules", "WaferEdgeInkRule", "SearchConditions")));
                // The node's Tag is the config object itself, so a panel edit reaches the config
                // with no copy-back step.
                Assert.Same(d.Config.OutsideInkRule.SerachConfigs["Second"], d.Node("InkRules", "OutsideInkRule", "SearchConditions", "Second").Tag);
                Assert.Same(d.Config.WaferEdgeInkRule.InkConfig, d.Node("InkRules", "WaferEdgeInkRule", "InkConfig").Tag);
            }
        }

        [Fact]
        public void Load_WithoutTheSettingFolder_SaysFolderNotFound()
        {
            // Under the test host the start-up folder has no Setting folder.
            using (EditorDriver d = new EditorDriver())
            {
                d.Call("LoadSettingsFromFile");

                Assert.Equal("Folder not found!", d.Status);
                // A missing folder stops the load before any config is made.
                Assert.Null(d.Config);
            }
        }

        [Fact]
        public void Create_WritesTheSampleAndLoadsIt()
        {
            using (EditorDriver d = new EditorDriver())
            {
                // What Create runs behind the licence check, with the file in a temporary folder.
                d.Set("FullPathToConfigData", d.ConfigFile);
                // SaveSettingToFile writes the form's config field, so the sample from
                // CreateRuleSetup is stored there first.
                d.Set("myConfig", d.Call("CreateRuleSetup"));
                d.Call("SaveSettingToFile");
                d.LoadBehindLicence(d.ConfigFile);

                // The sample has no wafer-edge rule, so the tree lists only two rules.
                Assert.Equal(new[] { "OutsideInkRule", "InsideInkRule" }, Texts(d.Node("InkRules")));
                Assert.Equal(new[] { "SearchCondition1" }, Texts(d.Node("InkRules", "InsideInkRule", "SearchConditions")));
                Assert.Equal(InlineTypes.Inline, d.Config.InlineMode);
                Assert.Equal(8, d.Config.InsideInkRule.SerachConfigs["SearchCondition1"].MinCount);
                Assert.Equal(10, d.Config.InsideInkRule.InkConfig.MaxCount);
                Assert.Equal(InkDirections.Outside, d.Config.OutsideInkRule.InkConfig.InkDir);
            }
        }

        [Fact]
        public void Save_OnClosingTheWindow_WritesTheWholeConfigThatReadsBackTheSame()
        {
            using (EditorDriver d = Loaded())
            {
                d.Select("InkRules", "OutsideInkRule");
                d.Get<TextBox>("txbInkRuleName").Text = "Renamed";
                // Closing the window writes the file; no save button is clicked.
                d.Form.Close();

                string saved = File.ReadAllText(d.ConfigFile);
                InkRuleConfigs back = JsonConvert.DeserializeObject<InkRuleConfigs>(saved);
                // Serialising what was read back gives the saved text exactly, so the file holds
                // the whole config in the form JsonConvert writes by default.
                Assert.Equal(saved, JsonConvert.SerializeObject(back));
                Assert.Equal("Renamed", back.OutsideInkRule.RuleName);
                // Dictionary key order survives the save and the reload.
                Assert.Equal(new[] { "First", "Second", "Third" }, back.OutsideInkRule.SerachConfigs.Keys);
                Assert.True(back.OutsideInkRule.SerachConfigs["Second"].ExtendCorner);
                Assert.Equal(AdjacentTypes.OneSide_8C, back.WaferEdgeInkRule.InkConfig.ConnectionType);
            }
        }

        [Fact]
        public void Save_WithNothingLoaded_AsksToLoadOrCreate()
        {
            using (EditorDriver d = new EditorDriver())
            {
                d.Set("FullPathToConfigData", d.ConfigFile);
                d.Call("SaveSettingToFile");

                Assert.Equal("Please load/create config to save!", d.Status);
                // A refused save leaves no file at all.
                Assert.False(File.Exists(d.ConfigFile));
            }
        }

        [Fact]
        public void SelectingANode_ShowsItsPanelFilledFromTheConfig()
        {
            using (EditorDriver d = Loaded())
            {
                d.Select("InkRules");
                Assert.True(d.Shown("panInlineModeEditor"));
                Assert.Equal("Inline", d.Get<ComboBox>("cobInlineMode").Text);

                d.Select("InkRules", "InsideInkRule");
                Assert.True(d.Shown("panInkRuleNameEditor"));
                Assert.False(d.Shown("panInlineModeEditor"));
                Assert.Equal("InsideInkRule", d.Get<TextBox>("txbInkRuleName").Text);

                d.Select("InkRules", "OutsideInkRule", "SearchConditions");
                Assert.True(d.Get<Button>("btnAddSearchCondition").Enabled);
                Assert.False(d.Shown("panInkRuleNameEditor"));

                d.Select("InkRules", "OutsideInkRule", "SearchConditions", "Second");
                Assert.True(d.Shown("panSearchRuleConfigEditor"));
                Assert.False(d.Get<Button>("btnAddSearchCondition").Enabled);
                // The label shows the one-based position among the sibling conditions, then their
                // count.
                Assert.Equal("2 / 3", d.Get<Label>("lbSearchRuleOrderInfo").Text);
                Assert.True(d.Get<Button>("btnSearchCondUp").Enabled && d.Get<Button>("btnSearchCondNext").Enabled && d.Get<Button>("btnDelSearchCondition").Enabled);
                Assert.Equal("Second", d.Get<TextBox>("txbSearchName").Text);
                Assert.Equal("AllSide_8C", d.Get<ComboBox>("cobSearchTypes").Text);
                Assert.Equal("3", d.Get<TextBox>("txbSearchMinCount").Text);
                Assert.Equal("7", d.Get<TextBox>("txbSearchMaxCount").Text);
                Assert.True(d.Get<CheckBox>("chbSearchInline").Checked && d.Get<CheckBox>("chbSearchAcceptPassHole").Checked && d.Get<CheckBox>("chbRectangle").Checked);
                Assert.True(d.Get<CheckBox>("chbEnabled").Checked && d.Get<CheckBox>("chbExtendCorner").Checked);
                Assert.False(d.Get<CheckBox>("chbSquare").Checked);
                Assert.True(d.Get<ComboBox>("cobSearchTypes").Enabled && d.Get<TextBox>("txbSearchMaxCount").Enabled);

                d.Select("InkRules", "InsideInkRule", "SearchConditions", "Only");
                Assert.Equal("1 / 1", d.Get<Label>("lbSearchRuleOrderInfo").Text);
                // A lone condition has nowhere to move, so Up and Next are both off while Delete
                // stays on.
                Assert.False(d.Get<Button>("btnSearchCondUp").Enabled || d.Get<Button>("btnSearchCondNext").Enabled);
                Assert.True(d.Get<Button>("btnDelSearchCondition").Enabled);

                d.Select("InkRules", "OutsideInkRule", "InkConfig");
                Assert.True(d.Shown("panInkRuleEditor"));
                Assert.False(d.Shown("panSearchRuleConfigEditor"));
                // When the selection is not a search condition, the order label shows "--".
                Assert.Equal("--", d.Get<Label>("lbSearchRuleOrderInfo").Text);
                Assert.Equal("Outside", d.Get<ComboBox>("cobInkDirs").Text);
                Assert.Equal("OneSide_8C", d.Get<ComboBox>("cobInkTypes").Text);
                Assert.Equal("2", d.Get<TextBox>("txbInkMinCount").Text);
                Assert.Equal("9", d.Get<TextBox>("txbInkMaxCount").Text);
                Assert.True(d.Get<ComboBox>("cobInkTypes").Enabled && d.Get<TextBox>("txbInkMaxCount").Enabled);
            }
        }

        [Fact]
        public void WaferEdgeRule_SelectedFirst_ForcesTwoSideAndClearsAndLocksTheFlags()
        {
            using (EditorDriver d = Loaded())
            {
                // Captured before the node is selected, because selecting the wafer-edge condition
                // rewrites this object. The file gave it OneSide_8C and all four flags set.
                SearchCondition edge = d.Config.WaferEdgeInkRule.SerachConfigs["Edge"];

                d.Select("InkRules", "WaferEdgeInkRule", "SearchConditions", "Edge");
                // The forced values are in the config as soon as the node is selected, with no
                // field edited and nothing saved.
                Assert.Equal(AdjacentTypes.TwoSide_8C, edge.ConnectionType);
                Assert.False(edge.Inline || edge.AcceptPassHole || edge.IsRectangle || edge.IsSquare);
                Assert.Equal("TwoSide_8C", d.Get<ComboBox>("cobSearchTypes").Text);
                foreach (string locked in new[] { "cobSearchTypes", "chbSearchInline", "chbSearchAcceptPassHole", "chbRectangle", "chbSquare", "txbSearchMaxCount" })
                {
                    Assert.False(d.Get<Control>(locked).Enabled, locked);
                }

                // The ink condition is treated the same way: OneSide_8C from the file becomes
                // TwoSide_8C once its node is selected.
                d.Select("InkRules", "WaferEdgeInkRule", "InkConfig");
                Assert.Equal(AdjacentTypes.TwoSide_8C, d.Config.WaferEdgeInkRule.InkConfig.ConnectionType);
                Assert.Equal("TwoSide_8C", d.Get<ComboBox>("cobInkTypes").Text);
                Assert.False(d.Get<ComboBox>("cobInkTypes").Enabled || d.Get<TextBox>("txbInkMaxCount").Enabled);
            }
        }

        [Fact]
        public void InlineMode_WritesTheConfig()
        {
            using (EditorDriver d = Loaded())
            {
                d.Select("InkRules");
                // A change of selection writes the config at once; nothing is saved.
                d.Get<ComboBox>("cobInlineMode").SelectedItem = "NotInline";

                Assert.Equal(InlineTypes.NotInline, d.Config.InlineMode);
            }
        }

        [Fact]
        public void RuleName_WritesTheTrimmedName()
        {
            using (EditorDriver d = Loaded())
            {
                d.Select("InkRules", "InsideInkRule");
                d.Get<TextBox>("txbInkRuleName").Text = "  Inner ring  ";

                // Only the ends are trimmed; the inner space stays.
                Assert.Equal("Inner ring", d.Config.InsideInkRule.RuleName);
            }
        }

        [Fact]
        public void SearchConditionFields_WriteTheSelectedCondition()
        {
            using (EditorDriver d = Loaded())
            {
                d.Select("InkRules", "OutsideInkRule", "SearchConditions", "First");
                d.Get<ComboBox>("cobSearchTypes").SelectedItem = "AllSide_8C";
                // Spaces around the number are trimmed before parsing, so " 6 " is stored as 6.
                d.Get<TextBox>("txbSearchMinCount").Text = " 6 ";
                d.Get<TextBox>("txbSearchMaxCount").Text = "12";
                d.Get<CheckBox>("chbSearchAcceptPassHole").Checked = true;
                d.Get<CheckBox>("chbSearchInline").Checked = true;
                d.Get<CheckBox>("chbRectangle").Checked = true;
                d.Get<CheckBox>("chbSquare").Checked = true;
                d.Get<CheckBox>("chbEnabled").Checked = true;
                d.Get<CheckBox>("chbExtendCorner").Checked = true;

                SearchCondition s = d.Config.OutsideInkRule.SerachConfigs["First"];
                Assert.Equal(AdjacentTypes.AllSide_8C, s.ConnectionType);
                Assert.Equal(6, s.MinCount);
                Assert.Equal(12, s.MaxCount);
                Assert.True(s.AcceptPassHole && s.Inline && s.IsRectangle && s.IsSquare && s.IsEnabled && s.ExtendCorner);
            }
        }

        [Fact]
        public void SearchConditionName_ReKeysTheConditionAndIgnoresBlankText()
        {
            using (EditorDriver d = Loaded())
            {
                SearchCondition second = d.Config.OutsideInkRule.SerachConfigs["Second"];
                d.Select("InkRules", "OutsideInkRule", "SearchConditions", "Second");
                TextBox name = d.Get<TextBox>("txbSearchName");

                // Renaming moves the same object to the trimmed key and renames the node in place,
                // keeping it second.
                name.Text = " Corner ";
                Assert.Same(second, d.Config.OutsideInkRule.SerachConfigs["Corner"]);
                Assert.False(d.Config.OutsideInkRule.SerachConfigs.ContainsKey("Second"));
                Assert.Equal(new[] { "First", "Corner", "Third" }, Texts(d.Node("InkRules", "OutsideInkRule", "SearchConditions")));

                // Whitespace-only text is ignored: the key stays "Corner" and no entry is added.
                name.Text = "   ";
                Assert.Same(second, d.Config.OutsideInkRule.SerachConfigs["Corner"]);
                Assert.Equal(3, d.Config.OutsideInkRule.SerachConfigs.Count);

                // On the way to "Firsts" the text is a sibling's name for a moment: no key is taken from it.
                SearchCondition first = d.Config.OutsideInkRule.SerachConfigs["First"];
                name.Text = "First";
                name.Text = "Firsts";
                // The sibling keeps its own object. The renamed condition ends up under "Firsts",
                // and its node stays second in line.
                Assert.Same(first, d.Config.OutsideInkRule.SerachConfigs["First"]);
                Assert.Same(second, d.Config.OutsideInkRule.SerachConfigs["Firsts"]);
                Assert.Equal(new[] { "First", "Firsts", "Third" }, Texts(d.Node("InkRules", "OutsideInkRule", "SearchConditions")));
            }
        }

        [Fact]
        public void CountBoxes_TakeIntegersOnly()
        {
            using (EditorDriver d = Loaded())
            {
                d.Select("InkRules", "OutsideInkRule", "SearchConditions", "Second");
                d.Get<TextBox>("txbSearchMinCount").Text = "3.5";
                Assert.Equal("Error in Input, please enter integer only in input!", d.Status);
                // The rejected text leaves the stored value at 3, as in the file.
                Assert.Equal(3, d.Config.OutsideInkRule.SerachConfigs["Second"].MinCount);

                d.Select("InkRules", "OutsideInkRule", "InkConfig");
                // The status is cleared first, so the next assert proves this input set the
                // message again rather than it being left over from the decimal above.
                d.Get<ToolStripStatusLabel>("slbCurFilePath").Text = "";
                d.Get<TextBox>("txbInkMaxCount").Text = "many";
                Assert.Equal("Error in Input, please enter integer only in input!", d.Status);
                Assert.Equal(9, d.Config.OutsideInkRule.InkConfig.MaxCount);
            }
        }

        [Fact]
        public void ExtendCorner_IsEnabledOnlyWhileInlineSquareOrRectangleIsSet()
        {
            using (EditorDriver d = Loaded())
            {
                // The file sets none of Inline, Square or Rectangle on "First", so Extend Corner
                // starts disabled.
                d.Select("InkRules", "OutsideInkRule", "SearchConditions", "First");
                CheckBox extend = d.Get<CheckBox>("chbExtendCorner");
                Assert.False(extend.Enabled);

                foreach (string flag in new[] { "chbSearchInline", "chbSquare", "chbRectangle" })
                {
                    d.Get<CheckBox>(flag).Checked = true;
                    Assert.True(extend.Enabled, flag);
                    d.Get<CheckBox>(flag).Checked = false;
                    Assert.False(extend.Enabled, flag);
                }

                d.Select("InkRules", "OutsideInkRule", "SearchConditions", "Third");
                // "Third" is square in the file, so selecting it enables Extend Corner without any
                // click.
                Assert.True(extend.Enabled);
            }
        }

        [Fact]
        public void InkConditionFields_WriteTheSelectedInkCondition()
        {
            using (EditorDriver d = Loaded())
            {
                d.Select("InkRules", "OutsideInkRule", "InkConfig");
                d.Get<ComboBox>("cobInkDirs").SelectedItem = "Inside";
                d.Get<ComboBox>("cobInkTypes").SelectedItem = "AllSide_8C";
                d.Get<TextBox>("txbInkMinCount").Text = "1";
                d.Get<TextBox>("txbInkMaxCount").Text = " 5 ";

                InkCondition i = d.Config.OutsideInkRule.InkConfig;
                Assert.Equal(InkDirections.Inside, i.InkDir);
                Assert.Equal(AdjacentTypes.AllSide_8C, i.ConnectionType);
                Assert.Equal(1, i.MinCount);
                Assert.Equal(5, i.MaxCount);
            }
        }

        [Fact]
        public void WaferEdgeRule_MaxCountFollowsMinCount()
        {
            using (EditorDriver d = Loaded())
            {
                d.Select("InkRules", "WaferEdgeInkRule", "SearchConditions", "Edge");
                // On the wafer-edge rule Max is locked and follows Min, both in the box and in the
                // config.
                d.Get<TextBox>("txbSearchMinCount").Text = "6";
                Assert.Equal("6", d.Get<TextBox>("txbSearchMaxCount").Text);
                Assert.Equal(6, d.Config.WaferEdgeInkRule.SerachConfigs["Edge"].MaxCount);

                d.Select("InkRules", "WaferEdgeInkRule", "InkConfig");
                d.Get<TextBox>("txbInkMinCount").Text = "3";
                Assert.Equal("3", d.Get<TextBox>("txbInkMaxCount").Text);
                Assert.Equal(3, d.Config.WaferEdgeInkRule.InkConfig.MaxCount);

                // Elsewhere Max stays as it is.
                d.Select("InkRules", "OutsideInkRule", "InkConfig");
                d.Get<TextBox>("txbInkMinCount").Text = "3";
                Assert.Equal(9, d.Config.OutsideInkRule.InkConfig.MaxCount);
            }
        }

        [Fact]
        public void Add_AddsANewSearchConditionToTheRuleAndTheTree_AndSelectsIt()
        {
            using (EditorDriver d = Loaded())
            {
                d.Select("InkRules", "OutsideInkRule", "SearchConditions");
                d.Click("btnAddSearchCondition");

                SearchCondition added = d.Config.OutsideInkRule.SerachConfigs["NewSearchCondition"];
                Assert.Equal(AdjacentTypes.TwoSide_8C, added.ConnectionType);
                Assert.True(added.Inline);
                Assert.False(added.AcceptPassHole);
                Assert.Equal(5, added.MinCount);
                // A new condition starts with MaxCount 0.
                Assert.Equal(0, added.MaxCount);
                TreeNode node = d.Node("InkRules", "OutsideInkRule", "SearchConditions", "NewSearchCondition");
                Assert.Same(added, node.Tag);
                Assert.Same(node, d.Get<TreeView>("treeView1").SelectedNode);
                // The new node goes after the three from the file and becomes the selection, hence
                // 4 of 4.
                Assert.Equal("4 / 4", d.Get<Label>("lbSearchRuleOrderInfo").Text);

                d.Select("InkRules", "OutsideInkRule", "SearchConditions");
                d.Click("btnAddSearchCondition");
                // A second add does not overwrite the first. The new condition takes the name with
                // a 2 suffix and is appended after it.
                Assert.Same(added, d.Config.OutsideInkRule.SerachConfigs["NewSearchCondition"]);
                Assert.Equal(new[] { "First", "Second", "Third", "NewSearchCondition", "NewSearchCondition2" },
                        Texts(d.Node("InkRules", "OutsideInkRule", "SearchConditions")));
                Assert.Same(d.Config.OutsideInkRule.SerachConfigs["NewSearchCondition2"], d.Get<TreeView>("treeView1").SelectedNode.Tag);
            }
        }

        [Fact]
        public void Add_OnTheWaferEdgeRule_OnlyWhileItHasNoCondition()
        {
            using (EditorDriver d = Loaded())
            {
                d.Select("InkRules", "WaferEdgeInkRule", "SearchConditions");
                // The wafer-edge rule already has its one condition from the file, so Add is off.
                Assert.False(d.Get<Button>("btnAddSearchCondition").Enabled);

                d.Config.WaferEdgeInkRule.SerachConfigs.Clear();
                // Clearing the dictionary does not touch the tree, so the tree is rebuilt from the
                // config before the node is selected again.
                d.Call("UpdateTreeNode", d.Config);
                d.Select("InkRules", "WaferEdgeInkRule", "SearchConditions");
                Assert.True(d.Get<Button>("btnAddSearchCondition").Enabled);

                d.Click("btnAddSearchCondition");
                Assert.Equal(new[] { "NewSearchCondition" }, d.Config.WaferEdgeInkRule.SerachConfigs.Keys);
                d.Select("InkRules", "WaferEdgeInkRule", "SearchConditions");
                // With one condition again, Add is off again.
                Assert.False(d.Get<Button>("btnAddSearchCondition").Enabled);
            }
        }

        [Fact]
        public void Delete_AsksFirst_NoKeepsTheCondition_YesRemovesIt()
        {
            using (EditorDriver d = Loaded())
            {
                d.Select("InkRules", "OutsideInkRule", "SearchConditions", "Second");

                string asked = EditorDriver.AnswerBox(DialogResult.No, () => d.Click("btnDelSearchCondition"));
                // The prompt names the selected condition. No leaves both the config and the tree
                // unchanged.
                Assert.Equal("Confirm: Delete the current rule: Second ?", asked);
                Assert.Equal(new[] { "First", "Second", "Third" }, d.Config.OutsideInkRule.SerachConfigs.Keys);
                Assert.Equal(new[] { "First", "Second", "Third" }, Texts(d.Node("InkRules", "OutsideInkRule", "SearchConditions")));

                EditorDriver.AnswerBox(DialogResult.Yes, () => d.Click("btnDelSearchCondition"));
                Assert.Equal(new[] { "First", "Third" }, d.Config.OutsideInkRule.SerachConfigs.Keys);
                Assert.Equal(new[] { "First", "Third" }, Texts(d.Node("InkRules", "OutsideInkRule", "SearchConditions")));
            }
        }

        [Fact]
        public void UpAndNext_MoveAmongTheConditions_AndStopAtTheEnds()
        {
            using (EditorDriver d = Loaded())
            {
                TreeView tree = d.Get<TreeView>("treeView1");
                d.Select("InkRules", "OutsideInkRule", "SearchConditions", "Second");

                d.Click("btnSearchCondNext");
                Assert.Equal("Third", tree.SelectedNode.Text);
                Assert.Equal("3 / 3", d.Get<Label>("lbSearchRuleOrderInfo").Text);
                d.Click("btnSearchCondNext");
                Assert.Equal("Third", tree.SelectedNode.Text);
                // Next on the last condition keeps the selection and reports this in the status
                // bar.
                Assert.Equal("Already the tail of current link!", d.Status);

                d.Click("btnSearchCondUp");
                d.Click("btnSearchCondUp");
                // Two steps up from "Third" reach "First".
                Assert.Equal("First", tree.SelectedNode.Text);
                d.Click("btnSearchCondUp");
                Assert.Equal("First", tree.SelectedNode.Text);
                Assert.Equal("Already the top of current link!", d.Status);
            }
        }
    }
}
