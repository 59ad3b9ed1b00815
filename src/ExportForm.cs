/*
 * Runs the export dialog. The user checks sheets and picks a destination path, an extension, an
 * encoding and a newline style, and OK writes these back into the owning form's export options.
 * When the dialog is shown it loads the sheet list and the last saved options from the parent.
 * After that, a 50 ms timer watches how many sheets are checked. With one sheet the path names a
 * file built from the sheet's name and extension; with several sheets it is a folder ending in a
 * separator. The path box and the extension box rewrite each other through their TextChanged
 * handlers, and an invalid path sets an error that stops the dialog from closing with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Text;


namespace Jessamine
{
    public partial class ExportForm : Form
    {
        /// <summary>
        /// The main form. This dialog reads its sheet holder, its export options and its
        /// imported-file lookups, and OK_Click overwrites its exportOptions.
        /// </summary>
        Form1 parent;
        /// <summary>
        /// The checked-sheet count seen at the previous timer tick. It starts at 0, so the first
        /// tick after Shown checks the open sheet fills in that sheet's details.
        /// </summary>
        public int checks;

        public ExportForm(Form1 parent)
        {
            InitializeComponent();
            this.parent = parent;
            // Right-aligns the "new folders" note with the right edge of the path box, whatever
            // the note's width.
            dirNotExist.Left = savePath.Right - dirNotExist.Width;
            this.Icon = GetResource.Icon(this, "Jessamine.ico");
        }

        private void ExportForm_Shown(object sender, EventArgs e)
        {
            //Fill the sheetlist
            sheetList.Items.AddRange(parent.SH.GetSheetList(true));
            
            // Pre-checks the sheet open in the main form, unless its name is empty or contains
            // SheetHolder.separator.
            if(parent.OpenedSheet != "" && !parent.OpenedSheet.Contains(SheetHolder.separator))
            {
                sheetList.SelectedItem = parent.OpenedSheet;
                sheetList.SetItemChecked(sheetList.SelectedIndex, true);
            }

            //Fill the path, extension etc...
            if (parent.exportOptions.savePath.Contains("."))
            {
                //Set the path if it's a file
                savePath.Text = parent.exportOptions.savePath.Substring(0, parent.exportOptions.savePath.LastIndexOf(Path.DirectorySeparatorChar)+1);
            }
            else
            {
                //Set the path if it's a folder
                savePath.Text = parent.exportOptions.savePath;
            }
            // Makes a relative stored path absolute against the current directory. For example,
            // "out" with current directory C:\work becomes C:\work\out.
            if(!Path.IsPathRooted(savePath.Text))
            {
                savePath.Text = Environment.CurrentDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + savePath.Text.TrimStart(Path.DirectorySeparatorChar);
            }
            // The path must end in a separator, because the timer later appends "sheet.ext"
            // directly to this text.
            if(savePath.Text[savePath.TextLength-1] != Path.DirectorySeparatorChar)
                savePath.Text += Path.DirectorySeparatorChar;
            
            // ANSI at index 0 is the fallback; each following test overrides it when the stored
            // encoding matches, so these indices must follow the order of enc's items and of the
            // switch in OK_Click.
            enc.SelectedIndex = 0;
            if (parent.exportOptions.encoding.Equals(Encoding.UTF7))
                enc.SelectedIndex = 1;
            if (parent.exportOptions.encoding.Equals(Encoding.UTF8))
                enc.SelectedIndex = 2;
            if (parent.exportOptions.encoding.Equals(Encoding.Unicode))
                enc.SelectedIndex = 3;
            if (parent.exportOptions.encoding.Equals(Encoding.BigEndianUnicode))
                enc.SelectedIndex = 4;
            if (parent.exportOptions.encoding.Equals(Encoding.UTF32))
                enc.SelectedIndex = 5;

            if (parent.exportOptions.unixNewLine)
                unixNewLine.Checked = true;

            // Setting ext.Text fires ext_TextChanged, which runs ChangeExtension over the path.
            ext.Text = parent.exportOptions.defaultExtension;
        }
        private void browseButton_Click(object sender, EventArgs e)
        {
            // browseButton is enabled only while at least one sheet is checked, so the else branch
            // serves two or more sheets, which need a folder instead of a file.
            if (sheetList.CheckedIndices.Count == 1)
            {
                SaveFileDialog sf = new SaveFileDialog();
                sf.Filter = "All Supported Files|*.rtf;*.txt;*.log;*.nfo;*.bat;*.ini;" +
                    "*.cfg;*.xml;*.c;*.cpp;*.h;*.java;*.js;*.cs;*.html;*.htm;*.php;" +
                    "*.php?;*.cvs;*.vbs;*.bas;*.pas;*.pl;*.pm;*.py;*.pyc;*.pyo;*.rb;" +
                    "*.sh;*.jotter" +
                    "|Rich Text Files (*.rtf)|*.rtf" +
                    "|Plain Text Files (*.txt; *.log; *.nfo; *.bat; *.ini; *.cfg; *.xml)|" +
                    "*.txt;*.log;*.nfo;*.bat;*.ini;*.cfg;*.xml" +
                    "|Source Files (*.c; *.cpp; *.java; *.html; *.php; *.pl; *.py; *.rb; *.sh ...)|" +
                    "*.c;*.cpp;*.h;*.java;*.js;*.cs;*.html;*.htm;*.php;*.php?;*.cvs;*.vbs;*.bas;" +
                    "*.pas;*.pl;*.pm;*.py;*.pyc;*.pyo;*.rb;*.sh" +
                    "|Jotters (*.jotter)|*.jotter|All Files (*.*)|*.*";
                sf.Title = "Save To";
                // The dialog only picks a path and writes nothing, so no overwrite warning is
                // shown.
                sf.OverwritePrompt = false;
                sf.FileName = savePath.Text;
                if (sf.ShowDialog(this) == DialogResult.OK)
                {
                    savePath.Text = sf.FileName;
                    if (parent.IsFolder(sf.FileName))
                    {
                        //Is a folder, append the extension
                        savePath.Text += ext.Text;
                    }
                    else
                    {
                        //The user set a filename:
                        //Show that filename, and use the chosen extesion
                        ext.Text = Path.GetExtension(savePath.Text).TrimStart('.');
                        
                    }
                }
            }
            else
            {
                FolderBrowserDialog fb = new FolderBrowserDialog();
                fb.Description = "Select a folder for the exported sheets!";
                fb.SelectedPath = savePath.Text;
                if (fb.ShowDialog(this) == DialogResult.OK)
                {
                    savePath.Text = fb.SelectedPath;
                    // Keeps folder paths ending in a separator, which the timer and
                    // savePath_TextChanged rely on.
                    if (savePath.Text[savePath.TextLength - 1] != Path.DirectorySeparatorChar)
                        savePath.Text += Path.DirectorySeparatorChar;
                }
            }
        }
        private void OK_Click(object sender, EventArgs e)
        {
            // The options are stored first; ExportForm_FormClosing can still keep the dialog open
            // if the path box shows an error.
            parent.exportOptions.defaultExtension = ext.Text;
            parent.exportOptions.savePath = savePath.Text;
            parent.exportOptions.unixNewLine = unixNewLine.Checked;

            // The index follows enc's item order: 0 ANSI, 1 UTF-7, 2 UTF-8, 3 UTF-16, 4 big-endian
            // UTF-16, 5 UTF-32. Any other value, including -1 for no selection, falls back to
            // Encoding.Default.
            switch (enc.SelectedIndex)
            {
                case 0:
                    parent.exportOptions.encoding = Encoding.Default;
                    break;
                case 1:
                    parent.exportOptions.encoding = Encoding.UTF7;
                    break;
                case 2:
                    parent.exportOptions.encoding = Encoding.UTF8;
                    break;
                case 3:
                    parent.exportOptions.encoding = Encoding.Unicode;
                    break;
                case 4:
                    parent.exportOptions.encoding = Encoding.BigEndianUnicode;
                    break;
                case 5:
                    parent.exportOptions.encoding = Encoding.UTF32;
                    break;

                default:
                    parent.exportOptions.encoding = Encoding.Default;
                    break;
            }

            this.Close();
        }
        /// <summary>
        /// Polls the checked count instead of handling check events. It reconfigures the dialog
        /// only when the count differs from the one recorded on the previous tick.
        /// </summary>
        private void uiUpdateTimer_Tick(object sender, EventArgs e)
        {
            //If something is changed
            if (sheetList.CheckedIndices.Count != checks)
            {
                if (sheetList.CheckedIndices.Count > 0)
                {
                    OK.Enabled = true;
                    browseButton.Enabled = true;
                    // With a single sheet, the encoding, extension and path it was imported with
                    // are offered again.
                    if (sheetList.CheckedIndices.Count == 1)
                    {
                        OK.Text = "Export Sheet To File";
                        // Resets to ANSI first, so a sheet whose imported encoding matches none of
                        // the listed ones shows the default.
                        enc.SelectedIndex = 0;

                        // Learn the previous Encoding
                        Encoding importedEncoding = parent.GetImportedEncoding((string)sheetList.CheckedItems[0]);
                        if (importedEncoding.Equals(Encoding.UTF7))
                            enc.SelectedIndex = 1;
                        if (importedEncoding.Equals(Encoding.UTF8))
                            enc.SelectedIndex = 2;
                        if (importedEncoding.Equals(Encoding.Unicode))
                            enc.SelectedIndex = 3;
                        if (importedEncoding.Equals(Encoding.BigEndianUnicode))
                            enc.SelectedIndex = 4;
                        if (importedEncoding.Equals(Encoding.UTF32))
                            enc.SelectedIndex = 5;

                        // Learn the previous extension and filepath!
                        string oldExt = parent.GetImportedExtension((string)sheetList.CheckedItems[0]);
                        // When the lookup returns ":None", the current extension is kept.
                        if (oldExt != ":None")
                            ext.Text = parent.GetImportedExtension((string)sheetList.CheckedItems[0]);

                        string oldSavePath = parent.GetImportedFilepath((string)sheetList.CheckedItems[0]);
                        // With no stored file path, the sheet name and extension are appended to
                        // the folder. For example, "C:\out\" with sheet "notes" and ext "rtf"
                        // gives "C:\out\notes.rtf".
                        if (oldSavePath != "")
                        {
                            savePath.Text = oldSavePath;
                        }
                        else
                        {
                            savePath.Text += (string)sheetList.CheckedItems[0] + "." + ext.Text;
                        }
                    }
                    else
                    {
                        OK.Text = "Export Sheets To Files";
                        // Two or more sheets: the path is cut back to its folder, keeping the
                        // final separator, so "C:\out\notes.rtf" becomes "C:\out\".
                        savePath.Text = savePath.Text.Substring(0,
                            savePath.Text.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    }
                }
                else
                {
                    // With nothing checked, export and browsing are disabled and the path is cut
                    // back to its folder the same way.
                    OK.Enabled = false;
                    browseButton.Enabled = false;
                    savePath.Text = savePath.Text.Substring(0,
                        savePath.Text.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                }
            }

            // Recorded on every tick, so the next tick compares against this count.
            checks = sheetList.CheckedIndices.Count;
        }
        private void savePath_TextChanged(object sender, EventArgs e)
        {
            // In single-sheet mode the path names a file, so its extension (without the dot)
            // drives the ext box, whose handler then reapplies that same extension to the path.
            if (sheetList.CheckedIndices.Count == 1)
            {
                //Get the file extension
                ext.Text = Path.GetExtension(savePath.Text).TrimStart('.');
            }
            else
            {
                // The caret position is saved because the edits below replace Text. Each such
                // assignment re-enters this handler, which finds the path already ending in one
                // separator and leaves it alone.
                int cursor = savePath.SelectionStart;
                //Fix path (if the user removes the directory characters)
                if (savePath.TextLength == 0 || savePath.Text[savePath.TextLength - 1] != Path.DirectorySeparatorChar)
                    savePath.Text += Path.DirectorySeparatorChar;

                //Fix "\\" error
                if (savePath.TextLength > 1 && savePath.Text.Substring(savePath.TextLength - 2, 2) == "\\\\")
                {
                    // Drops the doubled separator, so "C:\out\\" becomes "C:\out\". The test
                    // compares two literal backslashes, not DirectorySeparatorChar.
                    savePath.Text = savePath.Text.Substring(0, savePath.TextLength - 1);
                }

                try
                {
                    savePath.Select(cursor, 0);
                }
                catch
                {
                    //Cursor is too high, move to the end!
                    savePath.Select(savePath.TextLength, 0);
                }
            }

            //Check the directory
            try
            {
                // Shows the "new folders" note only when a non-empty directory part does not
                // exist (a drive root has none); GetDirectoryName throws on invalid paths, which
                // the catch reports as an error.
                if (!Directory.Exists(Path.GetDirectoryName(savePath.Text)) && (Path.GetDirectoryName(savePath.Text) ?? "").Length != 0)
                {
                    dirNotExist.Show();
                }
                else
                {
                    dirNotExist.Hide();
                }
                // Clears any earlier error once the path parses.
                errorProvider1.Clear();
            }
            catch
            {
                // On an invalid path both the note and the error icon are shown, and the error
                // then blocks an OK close in ExportForm_FormClosing.
                dirNotExist.Show();
                errorProvider1.SetError(savePath, "Invalid path!");
            }
            // When the text was set by code rather than typed, the caret moves to the end of the
            // path.
            if (!savePath.Focused)
                savePath.Select(savePath.TextLength, 0);
        }
        /// <summary>
        /// Path and extension feed each other: this rewrites the path, and savePath_TextChanged may
        /// then set ext from the new path.
        /// </summary>
        private void ext_TextChanged(object sender, EventArgs e)
        {
            //Change the extension in the savePath
            savePath.Text = ChangeExtension(savePath.Text, ext.Text);
        }
        /// <summary>
        /// Replaces everything after the file name's last dot, or adds one, e.g. ("a\b.txt","rtf")
        /// gives a\b.rtf and ("a.d\b","rtf") gives a.d\b.rtf; folders are returned unchanged.
        /// </summary>
        private string ChangeExtension(string FilePath, string NewExt)
        {
            // Paths that the parent's IsFolder reports as folders get no extension.
            if (!parent.IsFolder(FilePath))
            {
                int dotPoint = FilePath.LastIndexOf('.');
                // A dot before the last separator belongs to a folder name, not to the file name,
                // so the file is treated as having no extension.
                if (dotPoint == -1 || dotPoint < FilePath.LastIndexOf(Path.DirectorySeparatorChar))
                {
                    FilePath += ".";
                    dotPoint = FilePath.Length - 1;
                }
                return FilePath.Substring(0, dotPoint + 1) + NewExt;
            }
            return FilePath;
        }

        /// <summary>
        /// Returns the names of the checked sheets in list order. The array is empty when nothing
        /// is checked.
        /// </summary>
        public string[] GetSelectedStrings()
        {
            string[] output = new string[sheetList.CheckedIndices.Count];
            int i = 0;

            foreach (int item in sheetList.CheckedIndices)
            {
                output[i++] = sheetList.Items[item].ToString();
            }

            return output;
        }

        /// <summary>
        /// The timer's next tick sees the new checked count and switches the dialog to single- or
        /// multi-sheet mode.
        /// </summary>
        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < sheetList.Items.Count; i++)
            {
                sheetList.SetItemChecked(i, true);
            }
        }
        private void deselectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < sheetList.Items.Count; i++)
            {
                sheetList.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Shows the full path, which may be wider than the box, as a tip about 80 pixels left of
        /// and 25 above the cursor. The screen point is converted to client coordinates because
        /// ToolTip.Show places the tip relative to savePath.
        /// </summary>
        private void savePath_MouseHover(object sender, EventArgs e)
        {
            Point location = Control.MousePosition;
            location = new Point(location.X - 80, Control.MousePosition.Y -25);
            location = savePath.PointToClient(location);
            toolTip1.Show(savePath.Text, (IWin32Window)savePath, location, toolTip1.AutoPopDelay);
        }
        private void savePath_MouseLeave(object sender, EventArgs e)
        {
            // RemoveAll clears every tip held by toolTip1, which also hides the path tip.
            toolTip1.RemoveAll();
        }

        /// <summary>
        /// Only an OK close is blocked while the path box has an error; Cancel and Escape still
        /// close the dialog.
        /// </summary>
        private void ExportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (errorProvider1.GetError(savePath) != "" &&
                this.DialogResult == DialogResult.OK)
                e.Cancel = true;
        }
    }
}
