using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace InkRuleEditor.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_OpensTheWindow_RefusesTheLicence_AndCloses()
        {
            // The licence box is answered OK; behind lists the window titles open beneath it.
            string box = EditorDriver.AnswerBox(DialogResult.OK, () => typeof(Frm_InkRuleEditor).Assembly.EntryPoint.Invoke(null, null), out string[] behind);

            Assert.Equal(new[] { "Ink Rule Editor" }, behind);
            Assert.Equal("License Error: \"Wafer Mapping - Wafer Edge Ink\" license feature is not available!", box);
            // After the refusal every editor form is disposed.
            Assert.All(Application.OpenForms.OfType<Frm_InkRuleEditor>(), f => Assert.True(f.IsDisposed));
        }
    }
}
