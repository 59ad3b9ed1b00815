/*
 * Checks font editing in the rich text box: growing and shrinking each font run, toggling bold,
 * bolding a selection made by dragging, the quick-fonts box, and the RTF rewriting helpers in
 * FontFormatting. Most tests start from TwoFonts, whose two runs differ in family, size and style.
 * A change that flattened the selection to one font would therefore show up in the per-character
 * checks done through FontAt.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Jessamine.Tests
{
    [Collection("Form1")]
    public class FontTests
    {
        /// <summary>
        /// A sheet "hello world" with "hello" in a bold font and "world" in a larger one.
        /// </summary>
        static Form1 TwoFonts()
        {
            Form1 form = EditorTests.FormWithSheet("hello world");
            form.richTextBox.Select(0, 5);
            form.richTextBox.SelectionFont = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold);
            form.richTextBox.Select(6, 5);
            form.richTextBox.SelectionFont = new Font(FontFamily.GenericSerif, 14f);
            return form;
        }

        static Font FontAt(Form1 form, int index)
        {
            // Selecting one character makes SelectionFont report that character's font. This moves
            // the selection, so callers reselect before the next command.
            form.richTextBox.Select(index, 1);
            return form.richTextBox.SelectionFont;
        }

        [Fact]
        public void BiggerAndSmallerFontChangeEachRunOfTheSelection()
        {
            using (Form1 form = TwoFonts())
            {
                form.richTextBox.SelectAll();
                // Bigger changes each run on its own: 10 becomes 11 and 14 becomes 15, rather than
                // both taking a single size.
                Harness.Click(form, "biggerFontToolStripMenuItem");
                Assert.Equal("hello world", form.richTextBox.Text);
                Assert.Equal(11f, FontAt(form, 0).Size);
                Assert.Equal(15f, FontAt(form, 6).Size);
                Assert.False(form.richTextBox.ReadOnly);
                form.richTextBox.SelectAll();
                Harness.Click(form, "smallerFontToolStripMenuItem");
                Assert.Equal(10f, FontAt(form, 0).Size);
                Assert.Equal(14f, FontAt(form, 6).Size);
            }
        }

        [Fact]
        public void BoldTogglesOnTheSelectionAndNothingElseChanges()
        {
            using (Form1 form = TwoFonts())
            {
                // Only "world" (indexes 6 to 10) is selected; bold must be added while its
                // 14-point size stays.
                form.richTextBox.Select(6, 5);
                Harness.Click(form, "boldButton");
                Assert.Equal("hello world", form.richTextBox.Text);
                Assert.True(FontAt(form, 6).Bold);
                Assert.Equal(14f, FontAt(form, 6).Size);
                // The selection is made again because FontAt left only one character selected.
                form.richTextBox.Select(6, 5);
                Harness.Click(form, "boldButton");
                Assert.Equal("hello world", form.richTextBox.Text);
                Assert.False(FontAt(form, 6).Bold);
            }
        }

        [Fact]
        public void BoldAppliesToASelectionDraggedBackFromTheEnd()
        {
            using (Form1 form = EditorTests.FormWithSheet("hello world"))
            {
                // The screen points of the last and first characters are used to fake a
                // right-to-left drag that starts 20 pixels past the end of the text.
                System.Drawing.Point end = form.richTextBox.GetPositionFromCharIndex(10), start = form.richTextBox.GetPositionFromCharIndex(0);
                // The protected mouse handlers are called through reflection with the left button
                // down. Capture keeps the moves going to the box, as in a real drag.
                Harness.Call(form.richTextBox, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, end.X + 20, end.Y + 3, 0));
                form.richTextBox.Capture = true;
                Harness.Call(form.richTextBox, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, start.X, start.Y + 3, 0));
                Harness.Call(form.richTextBox, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, start.X, start.Y + 3, 0));
                // A drag from past the end back to the start selects all 11 characters.
                Assert.Equal(11, form.richTextBox.SelectionLength);
                Harness.Click(form, "boldToolStripMenuItem");
                Assert.True(FontAt(form, 0).Bold && FontAt(form, 10).Bold);
            }
        }

        [Fact]
        public void EscapeInTheQuickFontsBoxOnAnEmptyLastLineChangesNothing()
        {
            using (Form1 form = EditorTests.FormWithSheet("hello\n"))
            {
                // Index 6 is the empty last line after the newline in "hello\n".
                form.richTextBox.Select(6, 0);
                ToolStripComboBox box = Harness.Field<ToolStripComboBox>(form, "quickFormat");
                Harness.Call(form, "quickFormat_KeyUp", box, new KeyEventArgs(Keys.Escape));
                Assert.Equal("hello\n", form.richTextBox.Text);
            }
        }

        [Fact]
        public void SafeModeBoldKeepsTheText()
        {
            using (Form1 form = TwoFonts())
            {
                form.richTextBox.SelectAll();
                // The safe variant rewrites the selected RTF to italic. TrimEnd allows for a
                // trailing newline the replacement may leave.
                form.richTextBox.SelectedRtf = FontFormatting.ChangeFontFormatSafe(form, form.richTextBox.SelectedRtf, FontStyle.Italic);
                Assert.Equal("hello world", form.richTextBox.Text.TrimEnd('\n'));
                Assert.True(FontAt(form, 0).Italic && FontAt(form, 6).Italic);
                Assert.False(form.richTextBox.ReadOnly);
            }
        }

        [Fact]
        public void BoldKeepsTheTextOfASelectionEndingAParagraphOrHeldInAGroup()
        {
            using (Form1 form = EditorTests.FormWithSheet(""))
            {
                string head = @"{\rtf1\ansi\deff0{\fonttbl{\f0\fnil Arial;}}" + "\r\n";
                // In the first input the text ends with \par before the closing brace; in the
                // second the text sits in its own group after a destination group. In both, bold
                // must reach the last character (index 4) without losing any text.
                foreach (string rtf in new[] { head + @"\pard\f0\fs20 hello\par" + "\r\n}\r\n", head + @"{\*\generator x;}{\i hello}}" })
                {
                    form.richTextBox.Rtf = FontFormatting.ChangeFontFormat(form, rtf, FontStyle.Bold);
                    Assert.Equal("hello", form.richTextBox.Text);
                    Assert.True(FontAt(form, 4).Bold);
                }
            }
        }

        [Fact]
        public void AQuickFontIsKeptAfterARestartAndApplied()
        {
            using (Form1 form = TwoFonts())
            {
                form.richTextBox.Select(0, 5);
                // Adds the bold 10-point font of "hello" as a quick font.
                Harness.Click(form, "addToQuickFontsToolStripMenuItem");
                Harness.Answer(Harness.Press(DialogResult.No));
                // No answers the prompt shown while closing. Calling the closing handler directly
                // writes the settings, because the form was never shown.
                Harness.Call(form, "Form1_FormClosing", form, new FormClosingEventArgs(CloseReason.UserClosing, false));
            }
            using (Form1 form = TwoFonts())
            {
                ToolStripComboBox box = Harness.Field<ToolStripComboBox>(form, "quickFormat");
                // The count of three after the restart includes the quick font added before it, so
                // the font was kept in the settings.
                Assert.Equal(3, box.Items.Count);
                form.richTextBox.Select(6, 5);
                Harness.Click(form, "applyFirstQuickFontsToolStripMenuItem");
                Assert.True(FontAt(form, 6).Bold);
                Assert.Equal("hello world", form.richTextBox.Text);
            }
            // Deleting the settings file keeps the saved quick font from reaching later tests.
            Harness.DeleteSettings();
        }
    }
}
