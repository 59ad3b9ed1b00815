/*
 * Checks the find, replace and replace-all handlers that Form1 wires to its find-and-replace
 * window, calling them by name with the options that window would pass. A search starts from the
 * current selection, and replace acts on the match the previous find left selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Jessamine.Tests
{
    [Collection("Form1")]
    public class FindReplaceTests
    {
        static void Find(Form1 form, string text, RichTextBoxFinds options)
        {
            // The handler is called directly, so the find window never needs to be shown.
            Harness.Call(form, "findReplaceForm_Find", text, options);
        }

        [Fact]
        public void FindNextAndPreviousSelectTheMatches()
        {
            using (Form1 form = EditorTests.FormWithSheet("one Two two\ntwofold two"))
            {
                form.richTextBox.Select(0, 0);
                // In "one Two two\ntwofold two", a MatchCase search from 0 skips "Two" at 4 and
                // selects "two" at 8.
                Find(form, "two", RichTextBoxFinds.MatchCase);
                Assert.Equal(8, form.richTextBox.SelectionStart);
                Assert.Equal("two", form.richTextBox.SelectedText);
                // WholeWord skips the "two" inside "twofold" at 12 and reaches the final word at
                // 20.
                Find(form, "two", RichTextBoxFinds.MatchCase | RichTextBoxFinds.WholeWord);
                Assert.Equal(20, form.richTextBox.SelectionStart);
                // Reverse searches back from 20 without WholeWord, so it stops at "twofold" (12)
                // and then at 8.
                Find(form, "two", RichTextBoxFinds.Reverse);
                Assert.Equal(12, form.richTextBox.SelectionStart);
                Find(form, "two", RichTextBoxFinds.Reverse);
                Assert.Equal(8, form.richTextBox.SelectionStart);
                // Only the match selected at 8 is replaced.
                Harness.Call(form, "findReplaceForm_Replace", "2");
                Assert.Equal("one Two 2\ntwofold two", form.richTextBox.Text);
            }
        }

        [Fact]
        public void ReplaceAllEndsWhenTheReplacementHoldsTheSearchText()
        {
            using (Form1 form = EditorTests.FormWithSheet("a b a"))
            {
                Harness.Answer(Harness.Press(DialogResult.OK));
                // The replacement "aa" contains "a". The result "aa b aa" shows each original
                // match was replaced once, so the search resumes after the inserted text. OK
                // dismisses the message shown at the end.
                Harness.Call(form, "findReplaceForm_ReplaceAll", "a", "aa", RichTextBoxFinds.None);
                Assert.Equal("aa b aa", form.richTextBox.Text);
            }
        }

        [Fact]
        public void ReplaceAllAcrossSheetsKeepsTheirColours()
        {
            using (Form1 form = SheetTests.FormWithSheets("One", "Two", "Three"))
            {
                form.SheetList.SelectedItem = "One";
                form.richTextBox.BackColor = Color.LightBlue;
                form.SheetList.SelectedItem = "Two";
                form.richTextBox.BackColor = Color.Pink;
                FindReplace findReplace = Harness.Field<FindReplace>(form, "findReplaceForm");
                findReplace.RefreshSheets();
                findReplace.Expanded = true;
                // The find window's sheet list is refreshed, expanded and fully selected, so
                // replace-all covers every sheet, not only the open one.
                Harness.Call(findReplace, "selectAllToolStripMenuItem_Click", null, EventArgs.Empty);
                Harness.Answer(Harness.Press(DialogResult.OK));
                Harness.Call(form, "findReplaceForm_ReplaceAll", "text of", "page", RichTextBoxFinds.None);
                Assert.Equal("page Two", form.richTextBox.Text);
                form.SheetList.SelectedItem = "One";
                Assert.Equal("page One", form.richTextBox.Text);
                // Sheet One was not open during the replace, and its stored colour must survive
                // the rewrite.
                Assert.Equal(Color.LightBlue.ToArgb(), form.SH.GetSheetColor("One").ToArgb());
                form.SheetList.SelectedItem = "Three";
                Assert.Equal("page Three", form.richTextBox.Text);
            }
        }
    }
}
