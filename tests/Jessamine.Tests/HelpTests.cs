/*
 * Checks the About box text, and that Show Help opens the help file as a sheet only once. The help
 * test points the static Form1.appPath at the test output folder and restores it in finally,
 * because the other tests locate the settings file through appPath.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Jessamine.Tests
{
    [Collection("Form1")]
    public class HelpTests
    {
        [Fact]
        public void AboutShowsTheNameVersionAndWebSite()
        {
            using (Form1 form = Harness.NewForm())
            {
                string shown = null;
                // The About box's control texts are joined, then its accept button is pressed from
                // inside the dialog's message loop.
                Harness.Answer(f => { shown = string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)); f.AcceptButton.PerformClick(); });
                Harness.Click(form, "aboutJessamineToolStripMenuItem");
                Assert.Contains("Jessamine", shown);
                Assert.Contains("Version 1.0.0", shown);
                Assert.Contains("http://updates.example", shown);
            }
        }

        [Fact]
        public void ShowHelpOpensTheHelpFileAsASheetOnce()
        {
            string appPath = Form1.appPath;
            Form1.appPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            try
            {
                using (Form1 form = Harness.NewForm())
                {
                    Harness.Click(form, "showHelpToolStripMenuItem");
                    Assert.Equal("Jessamine Help", form.OpenedSheet);
                    Assert.Contains("Clipper bar", form.richTextBox.Text);
                    // A second click must reopen the existing help sheet instead of adding another
                    // one.
                    Harness.Click(form, "showHelpToolStripMenuItem");
                    Assert.Equal(new[] { "Jessamine Help" }, form.SH.GetSheetList(false));
                    Assert.Equal("Jessamine Help", form.OpenedSheet);
                }
            }
            finally
            {
                Form1.appPath = appPath;
            }
        }
    }
}
