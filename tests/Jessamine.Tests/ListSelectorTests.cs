/*
 * Checks three commands that show a list dialog: deleting several checked sheets, reading an
 * opened file again in a chosen ANSI code page, and listing calculator definitions. Each answer
 * finds the dialog's first control of the needed type, works on it, then sets DialogResult to
 * close the dialog.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Jessamine.Tests
{
    [Collection("Form1")]
    public class ListSelectorTests
    {
        static Control Find<T>(Form f)
        {
            // First throws if the dialog has no such control among its top-level controls.
            return f.Controls.Cast<Control>().First(c => c is T);
        }

        [Fact]
        public void ThrowAwayMultipleSheetsDeletesExactlyTheCheckedOnes()
        {
            using (Form1 form = SheetTests.FormWithSheets("One", "Two", "Three"))
            {
                Harness.Answer(f =>
                {
                    CheckedListBox list = (CheckedListBox)Find<CheckedListBox>(f);
                    list.SetItemChecked(0, true);
                    // Ticking items 0 and 2 of One, Two and Three deletes One and Three.
                    list.SetItemChecked(2, true);
                    f.DialogResult = DialogResult.OK;
                });
                Harness.Click(form, "deleteMultipleToolStripMenuItem");
                Assert.Equal(new[] { "Two" }, form.SH.GetSheetList(false));

                // Cancel after ticking an item must delete nothing.
                Harness.Answer(f => { ((CheckedListBox)Find<CheckedListBox>(f)).SetItemChecked(0, true); f.DialogResult = DialogResult.Cancel; });
                Harness.Click(form, "deleteMultipleToolStripMenuItem");
                Assert.Equal(new[] { "Two" }, form.SH.GetSheetList(false));
            }
        }

        [Fact]
        public void AChosenCodePageReadsTheFileAgain()
        {
            string file = Path.Combine(Path.GetTempPath(), "czech.txt");
            // The bytes are written in Windows code page 1250, so the default import reads
            // different text, as the next assertion requires.
            File.WriteAllBytes(file, Encoding.GetEncoding(1250).GetBytes("Příliš žluťoučký kůň"));
            using (Form1 form = Harness.NewForm())
            {
                Harness.Call(form, "openFiles", new object[] { new[] { file } });
                Assert.NotEqual("Příliš žluťoučký kůň", form.richTextBox.Text);
                Harness.Answer(f =>
                {
                    ListBox list = (ListBox)Find<ListBox>(f);
                    // The item is matched by its leading "1250 ", so the code-page number picks
                    // it, not its position in the list.
                    list.SelectedIndex = list.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith("1250 "));
                    f.DialogResult = DialogResult.OK;
                });
                Harness.Click(form, "selectANSICodepageToolStripMenuItem");
                Assert.Equal("Příliš žluťoučký kůň", form.richTextBox.Text);
            }
        }

        [Fact]
        public void CalculatorDefinitionsInfoListsTheDefinitionsAboveTheCaret()
        {
            using (Form1 form = SheetTests.FormWithSheets("Calc"))
            {
                form.richTextBox.Text = "a = 5\nf[x] = x^2+1\n";
                // The caret goes after both definitions so that both lie above it.
                form.richTextBox.Select(form.richTextBox.TextLength, 0);
                string listed = null;
                Harness.Answer(f => { listed = string.Join("\n", ((TextBox)Find<TextBox>(f)).Lines); f.DialogResult = DialogResult.OK; });
                Harness.Click(form, "calculatorDefinitionsInfoToolStripMenuItem");
                Assert.Contains("a", listed);
                Assert.Contains("f", listed);
            }
        }
    }
}
