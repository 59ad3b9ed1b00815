/*
 * Exercises Form1's file handling from start to finish: importing text, RTF and other files as
 * sheets, importing a folder, saving a single opened file, exporting sheets through the export
 * dialog, and saving and reopening jotters, including a damaged one. Each test builds a form
 * through Harness and calls private handlers by name through reflection. Any modal dialog is
 * answered by Harness.Answer, which is queued before the click that opens the dialog. Files are
 * written into a fresh folder under the temp path, so one test's output does not reach another.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Jessamine.Tests
{
    /// <summary>
    /// xUnit runs tests in the same collection one after another, not in parallel. This matters
    /// because they share the static Form1.appPath and the settings file placed under it.
    /// </summary>
    [Collection("Form1")]
    public class FileTests
    {
        static string Dir()
        {
            // A new GUID in "N" form (32 hex digits, no dashes) gives each call its own folder, so
            // files left by earlier runs do not collide.
            string dir = Path.Combine(Path.GetTempPath(), "jessamine-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static void Open(Form1 form, params string[] files)
        {
            // The string array is wrapped in an object array so reflection passes it as the single
            // files argument. Passed bare, it would itself become the params array, one argument
            // per file.
            Harness.Call(form, "openFiles", new object[] { files });
        }

        [Fact]
        public void ATextFileComesInAsItsTextAndAnRtfFileFormatted()
        {
            string dir = Dir();
            // The braces and backslash check that a .txt file is not parsed as RTF. The CRLF
            // endings are expected back as bare \n, because RichTextBox text uses \n.
            File.WriteAllText(Path.Combine(dir, "plain.txt"), "first {line}\r\nsecond \\ line\r\n");
            File.WriteAllText(Path.Combine(dir, "rich.rtf"), @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0 normal {\b bold}\par second\par}");
            File.WriteAllBytes(Path.Combine(dir, "art.nfo"), new byte[] { 0xC9, 0xCD, (byte)'1', (byte)'+', (byte)'1' });
            using (Form1 form = Harness.NewForm())
            {
                // Two files opened together become two sheets, named after the files without
                // extensions, in the order given. The last one stays open, which is why the RTF
                // text is checked first.
                Open(form, Path.Combine(dir, "plain.txt"), Path.Combine(dir, "rich.rtf"));
                Assert.Equal(new[] { "plain", "rich" }, form.SH.GetSheetList(false));
                Assert.Equal("normal bold\nsecond", form.richTextBox.Text);
                // Selecting an item in the sheet list switches the editor to that sheet.
                form.SheetList.SelectedItem = "plain";
                Assert.Equal("first {line}\nsecond \\ line\n", form.richTextBox.Text);
                // The .nfo file holds raw bytes, not ASCII text; the next assertion pins the
                // characters the import must turn them into.
                Open(form, Path.Combine(dir, "art.nfo"));
                Assert.Equal("\u2554\u25501+1", form.richTextBox.Text);
            }
        }

        [Fact]
        public void ADroppedFolderImportsItsFiles()
        {
            string dir = Dir();
            File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
            File.WriteAllText(Path.Combine(dir, "b.txt"), "b");
            using (Form1 form = Harness.NewForm())
            {
                // A folder path imports each file in it as its own sheet. Only the set of names is
                // asserted, not their order, hence the sort.
                Open(form, dir);
                Assert.Equal(new[] { "a", "b" }, form.SH.GetSheetList(false).OrderBy(n => n).ToArray());
            }
        }

        [Fact]
        public void OneOpenFileIsSavedBackInItsLineEndings()
        {
            string file = Path.Combine(Dir(), "note.txt");
            File.WriteAllText(file, "one\r\ntwo\r\n");
            using (Form1 form = Harness.NewForm())
            {
                Open(form, file);
                // Moving the caret to the end makes the next line append. "one\r\ntwo\r\n" shows
                // as one\ntwo\n in the box, gains "three", and must be written back with each \n
                // turned into \r\n again.
                form.richTextBox.Select(form.richTextBox.TextLength, 0);
                form.richTextBox.SelectedText = "three";
                Harness.Click(form, "saveToolStripButton");
                Assert.Equal("one\r\ntwo\r\nthree", File.ReadAllText(file));
            }
        }

        [Fact]
        public void ExportWritesEachCheckedSheetInTheChosenEncodingAndLineEnding()
        {
            string dir = Dir();
            // FormWithSheets leaves Two open with the text "text of Two", so the next line appends
            // to Two only.
            using (Form1 form = SheetTests.FormWithSheets("One", "Two"))
            {
                form.richTextBox.SelectedText = "\nsecond line é";
                // Presets the export dialog's options: the folder with a trailing separator, the
                // extension "txt" and UTF-16 (Encoding.Unicode).
                form.exportOptions = new ExportSheetOptions(dir + Path.DirectorySeparatorChar, "txt", Encoding.Unicode, true);
                // Both answers serve the one export dialog, one per timer tick: the first ticks
                // every sheet, the second presses OK.
                Harness.Answer(f =>
                {
                    CheckedListBox list = (CheckedListBox)f.Controls.Find("sheetList", true)[0];
                    for (int i = 0; i < list.Items.Count; i++)
                        list.SetItemChecked(i, true);
                }, f => ((Button)f.Controls.Find("OK", true)[0]).PerformClick());
                Harness.Click(form, "exportSheetToFileToolStripMenuItem");
                Assert.Equal("text of One", File.ReadAllText(Path.Combine(dir, "One.txt"), Encoding.Unicode));
                // Reading back with Encoding.Unicode checks the encoding; the expected bare \n
                // shows the line break was written as LF.
                Assert.Equal("text of Two\nsecond line é", File.ReadAllText(Path.Combine(dir, "Two.txt"), Encoding.Unicode));

                // The open sheet alone, first to a drive root, then typed into a folder with a dot.
                string rootError = null;
                // The first answer does nothing, so the path edits and the OK press come on later
                // ticks, after the dialog is fully open.
                Harness.Answer(f => { }, f =>
                {
                    TextBox path = (TextBox)f.Controls.Find("savePath", true)[0];
                    path.Text = Path.GetPathRoot(dir);
                    // The error is read while the path is a bare drive root. The test expects it
                    // to be empty, so a root counts as a valid export folder.
                    rootError = Harness.Field<ErrorProvider>(f, "errorProvider1").GetError(path);
                    // The folder "v1.0" holds a dot and the typed path ends in a bare name. The
                    // file must land as Two.rtf inside that folder, so the dot in the folder name
                    // is not taken as an extension.
                    path.Text = Path.Combine(dir, "v1.0", "Two");
                    f.Controls.Find("ext", true)[0].Text = "rtf";
                }, f => ((Button)f.Controls.Find("OK", true)[0]).PerformClick());
                Harness.Click(form, "exportSheetToFileToolStripMenuItem");
                Assert.Equal("", rootError);
                Assert.True(File.Exists(Path.Combine(dir, "v1.0", "Two.rtf")));
            }
        }

        [Fact]
        public void AJotterKeepsItsSheetsOrderAndColours()
        {
            string jotter = Path.Combine(Dir(), "notes.jotter");
            using (Form1 form = SheetTests.FormWithSheets("One", "Two", "Three"))
            {
                form.richTextBox.BackColor = System.Drawing.Color.LightBlue;
                // The open sheet, Three, is coloured and then moved to the top. The reopened order
                // Three, One, Two and its colour show that both were saved.
                Harness.Click(form, "toTopToolStripMenuItem");
                form.FileName = jotter;
                Harness.Save(form);
                // New Jotter empties the sheet list, so the checks below can only pass from what
                // openJotter reads back.
                Harness.Click(form, "newJotterToolStripMenuItem");
                Assert.Equal(0, form.SH.GetNumberOfSheets());
                Harness.Call(form, "openJotter", jotter);
                Assert.Equal(new[] { "Three", "One", "Two" }, form.SH.GetSheetList(false));
                Assert.Equal(System.Drawing.Color.LightBlue.ToArgb(), form.SH.GetSheetColor("Three").ToArgb());
            }
        }

        [Fact]
        public void ADamagedJotterOpensItsBackup()
        {
            string jotter = Path.Combine(Dir(), "notes.jotter");
            using (Form1 form = SheetTests.FormWithSheets("One"))
            {
                form.FileName = jotter;
                Harness.Save(form);
                // Two saves are made so that a backup of the jotter exists beside it before the
                // file is damaged.
                Harness.Save(form);
                // The form keeps a reader open on the saved jotter in its fileLock field; closing
                // it lets the test overwrite the file.
                Harness.Field<BinaryReader>(form, "fileLock").Close();
                File.WriteAllText(jotter, "damaged");
                // OK answers the message shown when the damaged jotter cannot be read; the sheet
                // then comes from the backup.
                Harness.Answer(Harness.Press(DialogResult.OK));
                Harness.Call(form, "openJotter", jotter);
                Assert.Equal(new[] { "One" }, form.SH.GetSheetList(false));
                // Opening with FileShare.None throws if any handle on the damaged jotter is still
                // open, so this checks that the fallback released it.
                File.Open(jotter, FileMode.Open, FileAccess.Read, FileShare.None).Close();
            }
        }
    }
}
