/*
 * Checks creating, naming and password-locking sheets. FormWithSheets, which the other test
 * classes also use, builds a form with one sheet per name, each holding "text of " plus its name,
 * and leaves the last sheet open. Every click that opens a dialog comes after Harness.Answer has
 * queued the replies, because the dialog blocks until it is answered.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Jessamine.Tests
{
    [Collection("Form1")]
    public class SheetTests
    {
        internal static Form1 FormWithSheets(params string[] names)
        {
            Form1 form = Harness.NewForm();
            foreach (string name in names)
            {
                // Type fills every top-level text box of the name dialog with the name and then
                // presses OK.
                Harness.Answer(Harness.Type(name, DialogResult.OK));
                Harness.Click(form, "newSheetToolStripMenuItem");
                // The text is inserted at the caret of the newly opened sheet.
                form.richTextBox.SelectedText = "text of " + name;
            }
            return form;
        }

        [Fact]
        public void NewSheetTakesTheTypedNameAndCancelCreatesNone()
        {
            using (Form1 form = FormWithSheets("Shopping"))
            {
                Assert.Equal("Shopping", form.OpenedSheet);
                Assert.Equal(new[] { "Shopping" }, form.SH.GetSheetList(false));
                // Cancel after typing a name must leave the single existing sheet as it is.
                Harness.Answer(Harness.Type("Other", DialogResult.Cancel));
                Harness.Click(form, "newSheetToolStripMenuItem");
                Assert.Equal(1, form.SH.GetNumberOfSheets());
            }
        }

        [Fact]
        public void ABraceThatEndsASheetIsKeptOverASwitch()
        {
            using (Form1 form = FormWithSheets("One", "Two"))
            {
                form.richTextBox.SelectedText = " {b}";
                form.SheetList.SelectedItem = "One";
                // The text now ends in a closing brace. Switching away and back saves and reloads
                // the sheet, and the brace must survive the round trip.
                form.SheetList.SelectedItem = "Two";
                Assert.Equal("text of Two {b}", form.richTextBox.Text);
            }
        }

        [Fact]
        public void ANameInUseIsRefused()
        {
            using (Form1 form = FormWithSheets("Shopping"))
            {
                // The second OK dismisses the message refusing the duplicate name.
                Harness.Answer(Harness.Type("Shopping", DialogResult.OK), Harness.Press(DialogResult.OK));
                Harness.Click(form, "newSheetToolStripMenuItem");
                Assert.Equal(1, form.SH.GetNumberOfSheets());
            }
        }

        [Fact]
        public void ASheetLockedWithAPasswordOpensOnlyWithIt()
        {
            string jotter = Path.Combine(Path.GetTempPath(), "locked.jotter");
            // Deleted first so that a file left by an earlier run is not opened.
            File.Delete(jotter);
            using (Form1 form = FormWithSheets("Secret"))
            {
                Harness.Answer(Harness.Type("abcd", DialogResult.OK));
                Harness.Click(form, "encryptSheetToolStripMenuItem");
                Assert.True(form.SH.IsEncrypted("Secret"));
                Assert.DoesNotContain("text of Secret", form.richTextBox.Text);

                // A wrong password is followed by Cancel on the next prompt, so the sheet stays
                // locked.
                Harness.Answer(Harness.Type("wrong", DialogResult.OK), Harness.Press(DialogResult.Cancel));
                Harness.Click(form, "decryptSheetToolStripMenuItem");
                Assert.DoesNotContain("text of Secret", form.richTextBox.Text);

                Harness.Answer(Harness.Type("abcd", DialogResult.OK));
                Harness.Click(form, "decryptSheetToolStripMenuItem");
                Assert.Contains("text of Secret", form.richTextBox.Text);

                // Yes confirms removing the password for good.
                Harness.Answer(Harness.Press(DialogResult.Yes));
                Harness.Click(form, "decryptSheetCompletelyToolStripMenuItem");
                Assert.False(form.SH.IsEncrypted("Secret"));
                form.FileName = jotter;
                Harness.Save(form);
                // Saving and reopening the jotter checks that the unlock was stored, not just
                // shown.
                Harness.Call(form, "openJotter", jotter);
                Assert.False(form.SH.IsEncrypted("Secret"));
                Assert.Contains("text of Secret", form.richTextBox.Text);
            }
        }

        [Fact]
        public void APasswordOfFewerThanFourCharactersIsRefused()
        {
            using (Form1 form = FormWithSheets("Secret"))
            {
                // "abc" has three characters. The second OK answers the refusal, and the sheet
                // stays unlocked.
                Harness.Answer(Harness.Type("abc", DialogResult.OK), Harness.Press(DialogResult.OK));
                Harness.Click(form, "encryptSheetToolStripMenuItem");
                Assert.False(form.SH.IsEncrypted("Secret"));
            }
        }
    }
}
