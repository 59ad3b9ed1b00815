/*
 * Drives Form1's edit commands through Harness, which works by the names of the form's menu items,
 * handlers and fields, and then checks the sheet's text. Each test builds its own form and sheet
 * with EditorTests.FormWithSheet and disposes it at the end.
 */
using System.Windows.Forms;
using Xunit;

namespace Jessamine.Tests
{
    [Collection("Form1")]
    public class EditTests
    {
        [Fact]
        public void CopyAndPasteBringBackTheSelection()
        {
            using (Form1 form = EditorTests.FormWithSheet("alpha {b}"))
            {
                // Offsets 6–8 are "{b}". Braces are special in RTF, so copying and pasting them
                // checks that they come back as plain characters.
                form.richTextBox.Select(6, 3);
                Harness.Click(form, "copyToolStripMenuItem1");
                Assert.Equal("alpha {b}", form.richTextBox.Text);
                form.richTextBox.Select(0, 0);
                Harness.Click(form, "pasteToolStripMenuItem1");
                Assert.Equal("{b}alpha {b}", form.richTextBox.Text);
                form.richTextBox.Select(0, 0);
                Harness.Click(form, "pasteUnformattedToolStripMenuItem");
                // The unformatted paste inserts the same three characters ahead of the earlier
                // paste.
                Assert.Equal("{b}{b}alpha {b}", form.richTextBox.Text);
            }
        }

        [Fact]
        public void EnterOnAnEmptiedLastLineStartsANewLine()
        {
            using (Form1 form = EditorTests.FormWithSheet("one\nx"))
            {
                // This selects the "x" on the last line; deleting it leaves that line empty before
                // Return is sent to the key handler directly.
                form.richTextBox.Select(4, 1);
                form.richTextBox.SelectedText = "";
                Harness.Call(form, "richTextBox1_KeyDown", form.richTextBox, new KeyEventArgs(Keys.Return));
                Assert.Equal("one\n\n", form.richTextBox.Text);
            }
        }

        /// <summary>
        /// A toolbar box stays marked as used after the sheet is clicked; Enter in calculator
        /// mode and Format > Bold then click that toolbar's buttons from code.
        /// </summary>
        [Fact]
        public void KeysAndMenusThatClickAToolbarButtonLeaveTheKeyboardInTheSheet()
        {
            using (Form1 form = EditorTests.FormWithSheet("10/3"))
            {
                // CreateDelegate binds the form's own Form1_Shown method, and the result is equal
                // to the subscribed handler, so -= removes it and Show runs none of it.
                form.Shown -= (System.EventHandler)System.Delegate.CreateDelegate(typeof(System.EventHandler), form, "Form1_Shown");
                form.Show();
                // This turns calculator mode on, so that Return computes the current line.
                Harness.Click(form, "lockCalcMode");
                Harness.Field<ToolStripComboBox>(form, "decimals").Select();
                form.richTextBox.Focus();
                Harness.Call(form, "richTextBox1_KeyDown", form.richTextBox, new KeyEventArgs(Keys.Return));
                // 10/3 is written after the line with its decimals, for example "10/3 = 3.33…", so
                // only the start is checked.
                Assert.StartsWith("10/3 = 3.3", form.richTextBox.Text);
                Assert.True(form.richTextBox.Focused);
                Harness.Field<ToolStripComboBox>(form, "quickFormat").Select();
                form.richTextBox.Select(0, 4);
                // Bold is applied to "10/3" while the quickFormat box is marked as used; focus
                // must still come back to the sheet.
                Harness.Click(form, "boldToolStripMenuItem");
                Assert.True(form.richTextBox.Focused);
            }
        }

        [Fact]
        public void CopyingNothingPastesNothing()
        {
            // On an empty sheet the copy has nothing selected, so the paste afterwards must leave
            // the sheet empty.
            using (Form1 form = EditorTests.FormWithSheet(""))
            {
                Harness.Click(form, "copyToolStripMenuItem1");
                Harness.Click(form, "pasteToolStripMenuItem1");
                Assert.Equal("", form.richTextBox.Text);
            }
        }

        [Fact]
        public void CutAllPutsTheTextOnTheClipboardAndClearAllEmptiesTheSheet()
        {
            using (Form1 form = EditorTests.FormWithSheet("alpha beta"))
            {
                Harness.Click(form, "cutAllToolStripMenuItem");
                Assert.Equal("", form.richTextBox.Text);
                // This is the plain Paste item, not pasteToolStripMenuItem1; it brings back
                // everything that Cut All removed.
                Harness.Click(form, "pasteToolStripMenuItem");
                Assert.Equal("alpha beta", form.richTextBox.Text);
                Harness.Click(form, "clearAllToolStripMenuItem");
                Assert.Equal("", form.richTextBox.Text);
            }
        }

        [Fact]
        public void AClipperSlotIsSetPastedAndEmptied()
        {
            using (Form1 form = EditorTests.FormWithSheet("alpha beta"))
            {
                form.richTextBox.Select(0, 5);
                // clipperClick is set to 1 again before each clipper command. The check at the end
                // reads the tooltip of the clipper2 button.
                Harness.SetField(form, "clipperClick", 1);
                Harness.Click(form, "setToolStripMenuItem");
                form.richTextBox.Select(form.richTextBox.TextLength, 0);
                Harness.SetField(form, "clipperClick", 1);
                Harness.Click(form, "pasteToolStripMenuItem2");
                Harness.SetField(form, "clipperClick", 1);
                Harness.Click(form, "pasteUnformattedToolStripMenuItem2");
                // "alpha" is stored, then pasted at the end twice, once with formatting and once
                // without.
                Assert.Equal("alpha betaalphaalpha", form.richTextBox.Text);
                Harness.SetField(form, "clipperClick", 1);
                Harness.Click(form, "emptyToolStripMenuItem");
                ToolStripButton slot = Harness.Field<ToolStripButton>(form, "clipper2");
                // The tooltip is read after the mouse-enter handler has run for that button, once
                // the slot has been emptied.
                Harness.Call(form, "clipperButton_MouseEnter", slot, System.EventArgs.Empty);
                Assert.Equal("- Empty slot -", slot.ToolTipText);
            }
        }

        [Fact]
        public void TheRtfCodeViewShowsTheCodeAndAppliesItsEdits()
        {
            using (Form1 form = EditorTests.FormWithSheet("a {b} c"))
            {
                // The first toggle replaces the sheet's text with its RTF code. The second toggle
                // loads the edited code back, and the sheet store must hold the change too.
                Harness.Click(form, "showRTFCodeToolStripMenuItem");
                Assert.StartsWith("{\\rtf", form.richTextBox.Text);
                form.richTextBox.Text = form.richTextBox.Text.Replace(" c", " d");
                Harness.Click(form, "showRTFCodeToolStripMenuItem");
                Assert.Equal("a {b} d", form.richTextBox.Text);
                Assert.Contains("d", form.SH.GetSheet(form.OpenedSheet));
            }
        }

        [Fact]
        public void RemoveEmptyLinesKeepsTheOtherLineBreaks()
        {
            using (Form1 form = EditorTests.FormWithSheet("a\n\nb\n\n\nc"))
            {
                form.richTextBox.Select(0, 0);
                Harness.Click(form, "removeEmptyLinesToolStripMenuItem");
                // Each run of empty lines collapses to a single line break, so the three lines
                // stay separate.
                Assert.Equal("a\nb\nc", form.richTextBox.Text);
            }
        }
    }
}
