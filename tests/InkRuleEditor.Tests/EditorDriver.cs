using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dalderen;

// The tests share one display and one set of WinForms globals, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace InkRuleEditor.Tests
{
    /// <summary>
    /// Drives the real editor form behind the licence check. The form gets its handle without being
    /// shown, so its Load event, whose first step is the check, never runs; a test calls what that
    /// handler runs next. Private members are reached by reflection.
    /// </summary>
    internal sealed class EditorDriver : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public readonly Frm_InkRuleEditor Form = new Frm_InkRuleEditor();

        private readonly string folder = Path.Combine(Path.GetTempPath(), "InkRuleTests-" + Guid.NewGuid().ToString("N"));

        public EditorDriver()
        {
            _ = this.Form.Handle;
            _ = this.Get<TreeView>("treeView1").Handle;
            this.Call("SetupDataSources");
            Directory.CreateDirectory(this.folder);
            this.ConfigFile = Path.Combine(this.folder, "InkRule.json");
        }

        /// <summary>A file in a temporary folder, standing where Setting\InkRule.json would.</summary>
        public string ConfigFile { get; }

        public InkRuleConfigs Config => this.Get<InkRuleConfigs>("myConfig");

        public string Status => this.Get<ToolStripStatusLabel>("slbCurFilePath").Text;

        public T Get<T>(string field) => (T)typeof(Frm_InkRuleEditor).GetField(field, Private).GetValue(this.Form);

        public void Set(string field, object value) => typeof(Frm_InkRuleEditor).GetField(field, Private).SetValue(this.Form, value);

        public object Call(string method, params object[] args) => typeof(Frm_InkRuleEditor).GetMethod(method, Private).Invoke(this.Form, args);

        /// <summary>What Load does once the file parsed and the licence check passed.</summary>
        public void LoadBehindLicence(string path)
        {
            this.Set("FullPathToConfigData", path);
            this.Set("myConfig", Newtonsoft.Json.JsonConvert.DeserializeObject(File.ReadAllText(path), typeof(InkRuleConfigs)));
            this.Call("UpdateTreeNode", this.Config);
        }

        /// <summary>The tree node reached by following the node texts from the root.</summary>
        public TreeNode Node(params string[] texts)
        {
            TreeNodeCollection nodes = this.Get<TreeView>("treeView1").Nodes;
            TreeNode node = null;
            foreach (string text in texts)
            {
                node = nodes.Cast<TreeNode>().Single(n => n.Text == text);
                nodes = node.Nodes;
            }

            return node;
        }

        public void Select(params string[] texts) => this.Get<TreeView>("treeView1").SelectedNode = this.Node(texts);

        /// <summary>Raises the button's Click as a user's click does; the form is not shown, so PerformClick would not.</summary>
        public void Click(string button) => typeof(Control).GetMethod("OnClick", Private).Invoke(this.Get<Button>(button), new object[] { EventArgs.Empty });

        /// <summary>The control's own Visible flag (Mono's field), which a hidden form does not mask.</summary>
        public bool Shown(string control) => (bool)typeof(Control).GetField("is_visible", Private).GetValue(this.Get<Control>(control));

        /// <summary>Runs the action, answers the first modal box it opens, and returns "caption: text".</summary>
        public static string AnswerBox(DialogResult answer, Action action) => AnswerBox(answer, action, out string[] behind);

        /// <summary>The same, also giving the captions of the other windows open behind the box.</summary>
        public static string AnswerBox(DialogResult answer, Action action, out string[] behind)
        {
            string seen = null;
            string[] others = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (box != null)
                    {
                        timer.Stop();
                        seen = box.Text + ": " + box.GetType().GetField("msgbox_text", Private)?.GetValue(box);
                        others = Application.OpenForms.Cast<Form>().Where(f => f != box && f.Visible).Select(f => f.Text).ToArray();
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }

            behind = others;
            return seen;
        }

        public void Dispose()
        {
            this.Form.Dispose();
            Directory.Delete(this.folder, true);
        }
    }
}
