/*
 * Handles the sheet list side of the main form: clicking, renaming, deleting, drag-reordering and
 * opening sheets, plus importing files and folders, opening jotter files and exporting sheets to
 * disk. Sheet content lives in SH, while SheetList mirrors SH's sheet order for display and
 * richTextBox shows the one sheet named by OpenedSheet. Most paths call SaveIfOpened before
 * anything replaces the editor, so edits are written back to SH first. The shared dontReload flag
 * lets code change the list selection without listBox1_SelectedIndexChanged opening a sheet.
 * Background load and save workers are waited on by pumping Application.DoEvents until they are no
 * longer busy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Jessamine {
    public partial class Form1 : Form {
        /// <summary>
        /// A click on the item that was already the last clicked one starts clickTimer;
        /// ClickedIndex2 holds the previous click's index, so two single clicks on the same
        /// selected sheet are needed before the timer runs.
        /// </summary>
        private void listBox1_Click(object sender, EventArgs e) {
            if (ClickedIndex2 == SheetList.SelectedIndex && SheetList.SelectedIndex > -1) {
                clickTimer.Start();
            }
            ClickedIndex2 = SheetList.SelectedIndex;
        }
        
        private void listBox1_Leave(object sender, EventArgs e) {
            // Resetting to -1 means that, after focus leaves the list, the first click on return
            // never counts as the second click that starts clickTimer.
            ClickedIndex2 = -1;
        }
        
        /// <summary>
        /// Enter commits the rename, Escape cancels it, and both suppress the key press so the text
        /// box does not handle the key.
        /// </summary>
        private void renamer_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                // Before any rename, the single-file path is cleared and the opened sheet's import
                // record is dropped, so its link to a file on disk is removed even if the name
                // ends up unchanged.
                OneTextFile = "";
                DeleteImported(OpenedSheet);
                // Compared case-sensitively after trimming; an unchanged name only closes the
                // editor box.
                if (String.Compare(renamer.Text.Trim(), (string)SheetList.SelectedItem, false) == 0) {
                    renamer.Hide();
                }
                else {
                    try {
                        // A name that is empty after trimming does nothing, and the rename box
                        // stays open.
                        if (renamer.Text.Trim() != "") {
                            SH.RenameSheet((string)SheetList.SelectedItem, renamer.Text.Trim());
                            // OpenedSheet takes the new name before the list item changes, so a
                            // selection-change event compares against the new name rather than the
                            // old one.
                            OpenedSheet = renamer.Text.Trim();
                            // Replacing a list item can raise a selection change; dontReload stops
                            // that event from clearing or reopening the sheet.
                            dontReload = true;
                            SheetList.Items[SheetList.SelectedIndex] = renamer.Text.Trim();
                            dontReload = false;
                            renamer.Hide();
                            findReplaceForm.RefreshSheets();
                        }
                    }
                    catch (Exception badEx) {
                        // A failed rename, such as SH rejecting the name, leaves the box open and
                        // the list unchanged.
                        MessageBox.Show(this, badEx.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                e.SuppressKeyPress = true;
            }
            
            if (e.KeyCode == Keys.Escape) {
                renamer.Hide();
                e.SuppressKeyPress = true;
            }
        }
        
        private void renamer_Leave(object sender, EventArgs e) {
            renamer.Hide();
        }
        
        /// <summary>
        /// Removes a sheet from SH and from SheetList, then keeps a selection near where it was. If
        /// SH fails, the error is shown but the list entry is still removed.
        /// </summary>
        private void delSheet(string name) {
            try {
                DeleteImported(name);
                SH.DelSheet(name);
                // Clearing OpenedSheet stops a later SaveIfOpened from writing to the deleted
                // sheet.
                if (OpenedSheet == name) OpenedSheet = "";
            }
            catch (Exception badEx) {
                MessageBox.Show(this, badEx.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            int index = SheetList.Items.IndexOf(name);
            bool selected = (index == SheetList.SelectedIndex);
            SheetList.Items.RemoveAt(index);
            // Selection is only moved when the removed item was the selected one. With three items
            // and the selected last one (index 2) deleted, the count drops to 2, so index 1 is
            // selected; deleting index 0 instead selects the new item at index 0.
            if (SheetList.Items.Count > 0) {
                if (selected) {
                    if (index < SheetList.Items.Count) {
                        SheetList.SelectedIndex = index;
                    }
                    else {
                        SheetList.SelectedIndex = index - 1;
                    }
                }
            }
        }
        
        private void deleteSheetToolStripMenuItem1_Click(object sender, EventArgs e) {
            clickTimer.Stop();
            renamer.Hide();
            // Deletion happens only after a Yes answer; clickTimer is stopped and the rename box
            // hidden first, so a pending rename does not act on the sheet being removed.
            if (MessageBox.Show(this, "Are you sure you want to trow away\nthe \"" + (string)SheetList.SelectedItem + "\" sheet?", "Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                delSheet(OpenedSheet);
                findReplaceForm.RefreshSheets();
            }
        }
        
        /// <summary>
        /// Lets the user pick several sheets in ListSelectorForm and deletes them all; Cancel or an
        /// empty selection returns before anything is changed.
        /// </summary>
        private void deleteMultipleToolStripMenuItem_Click(object sender, EventArgs e) {
            string[] toDelete;
            using (ListSelectorForm multiSelector = new ListSelectorForm(this, ListSelectorForm.FormMode.SheetSelector, "Select sheets to throw away")) {
                if (multiSelector.ShowDialog(this) == DialogResult.Cancel) {
                    return;
                }
                toDelete = multiSelector.GetSelectedStrings();
                if (toDelete.Length == 0) {
                    return;
                }
            }
            // dontReload stays set during the loop so each removal's selection shift does not open
            // intermediate sheets.
            dontReload = true;
            foreach (string Name in toDelete) {
                delSheet(Name);
            }
            // Setting the selection to -1 and back with dontReload cleared forces one
            // SelectedIndexChanged pass, which opens whatever sheet now sits at the selection, or
            // clears the editor if nothing is selected.
            int index = SheetList.SelectedIndex;
            SheetList.SelectedIndex = -1;
            dontReload = false;
            SheetList.SelectedIndex = index;
            findReplaceForm.RefreshSheets();
        }
        
        private void openFilesToolStripMenuItem_Click(object sender, EventArgs e) {
            if (od.ShowDialog(this) == DialogResult.OK) {
                openFiles(od.FileNames);
            }
        }
        
        /// <summary>
        /// Writes each sheet chosen in ExportForm to disk, as RTF or plain text depending on
        /// exportOptions.defaultExtension, with RTB used as a scratch control to turn each sheet's
        /// RTF into text.
        /// </summary>
        private void ExportSheetToFileToolStripMenuItem_Click(object sender, EventArgs e) {
            // The opened sheet's unsaved edits are stored in SH first, so the export reads its
            // current content.
            SaveIfOpened();
            ExportForm exportForm = new ExportForm(this);
            if (exportForm.ShowDialog(this) == DialogResult.OK) {
                DateTime start = DateTime.Now;
                string savepath;
                int exportCount = 0;
                string pass;
                bool passOK;
                foreach (string Name in exportForm.GetSelectedStrings()) {
                    // With one selected sheet, exportOptions.savePath is the full target file;
                    // with more, it is a folder prefix. For example a prefix of "out/", sheet
                    // "Notes" and extension "txt" give "out/Notes.txt".
                    if (exportForm.checks == 1) {
                        savepath = exportOptions.savePath;
                    }
                    else {
                        savepath = exportOptions.savePath + Name + "." + exportOptions.defaultExtension;
                    }
                    // An existing file is overwritten only on Yes; No skips just this sheet and
                    // the loop moves on.
                    if (File.Exists(savepath) && MessageBox.Show(this, "\"" + savepath + "\"\n(No = Skip file)", "Overwrite existing file?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) {
                        continue;
                    }
                    // A missing parent folder is created; an empty directory part means a bare
                    // file name, so nothing is created for it.
                    if (!Directory.Exists(Path.GetDirectoryName(savepath)) && Path.GetDirectoryName(savepath).Length != 0) {
                        Directory.CreateDirectory(Path.GetDirectoryName(savepath));
                    }
                    if (SH.IsEncrypted(Name)) {
                        // A password is asked for unless this is the opened sheet and its password
                        // is already known, in which case the editor's decrypted content is used
                        // as it is.
                        if (Name != OpenedSheet || OpenedPassword == "") {
                            pass = "";
                            passOK = true;
                            // passOK acts as a repeat flag: the prompt repeats only when a wrong
                            // password is followed by Retry. A cancelled prompt or Cancel after a
                            // wrong password leaves pass empty.
                            while (passOK) {
                                passOK = false;
                                using (InputBox passBox = new InputBox("Password:")) {
                                    passBox.Text = "Password For \"" + Name + "\" Sheet";
                                    if (passBox.ShowDialog(this) == DialogResult.OK) {
                                        if (SH.RightPass(Name, passBox.text)) {
                                            pass = passBox.text;
                                            Color tempBackColor;
                                            RTB.Rtf = SH.DecryptSheet(Name, pass, out tempBackColor);
                                            RTB.BackColor = tempBackColor;
                                        }
                                        else if (MessageBox.Show(this, "Wrong Password!", "Oops!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation) == DialogResult.Retry) {
                                            passOK = true;
                                        }
                                    }
                                }
                            }
                            // An empty pass means no correct password was given, so this sheet is
                            // skipped with a notice.
                            if (pass == "") {
                                MessageBox.Show(this, "Skipping \"" + Name + "\" sheet.", "Incorrect Password", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                continue;
                            }
                        }
                        else {
                            RTB.Rtf = richTextBox.Rtf;
                        }
                    }
                    else {
                        RTB.Rtf = SH.GetSheet(Name);
                    }
                    try {
                        StreamWriter writer = new StreamWriter(File.Open(savepath, FileMode.Create), exportOptions.encoding);
                        // Only the extension "rtf" writes RTF markup; every other extension writes
                        // the plain text of RTB.
                        if (exportOptions.defaultExtension == "rtf") {
                            writer.Write(RTB.Rtf);
                            writer.Dispose();
                        }
                        else {
                            string theText;
                            // RichTextBox text uses bare "\n" line breaks, so without the
                            // unixNewLine option "a\nb" is written as "a\r\nb".
                            if (!exportOptions.unixNewLine) {
                                theText = RTB.Text.Replace("\n", "\r\n");
                            }
                            else {
                                theText = RTB.Text;
                            }
                            writer.Write(theText);
                            writer.Dispose();
                        }
                        // The sheet's import record is replaced by one pointing at the exported
                        // file, with the newline style and encoding just used.
                        DeleteImported(Name);
                        imports.Add(new importedFiles(Name, savepath, exportOptions.unixNewLine, exportOptions.encoding));
                        // In a one-sheet jotter the export acts as Save File As: OneTextFile
                        // points at the new file, the modified flag is cleared and the leading '*'
                        // is removed from the window title.
                        if (SH.GetNumberOfSheets() == 1) {
                            OneTextFile = savepath;
                            richTextBox.Modified = false;
                            this.Text = this.Text.TrimStart('*');
                            this.statusLabel.Text = Path.GetFileName(OneTextFile) + " is saved.";
                        }
                        exportCount++;
                        if (exportForm.checks == 1) {
                            TimeSpan duration = DateTime.Now - start;
                            statusLabel.Text = Name + " exported in " + Math.Round(duration.TotalSeconds, 2).ToString() + " seconds.";
                        }
                    }
                    catch (Exception badEx) {
                        MessageBox.Show(this, badEx.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                // With several sheets the status shows the count and total time; a single export
                // has already reported its own time inside the loop, so only the zero case is
                // handled here.
                if (exportForm.checks > 1) {
                    if (exportCount > 0) {
                        TimeSpan duration = DateTime.Now - start;
                        statusLabel.Text = exportCount + " sheets exported in " + Math.Round(duration.TotalSeconds, 2).ToString() + " seconds.";
                    }
                    else {
                        statusLabel.Text = "No sheets were exported.";
                    }
                }
                else if (exportCount == 0) {
                    statusLabel.Text = "No sheets were exported.";
                }
            }
            exportForm.Dispose();
        }
        
        /// <summary>
        /// Drops are only offered a Copy effect when the dragged data includes the "FileDrop"
        /// format, so only files and folders from the shell are accepted.
        /// </summary>
        private void listBox1_DragOver(object sender, DragEventArgs e) {
            bool ok = false;
            string[] Formats = e.Data.GetFormats();
            foreach (string Str in Formats) {
                if (Str == "FileDrop") ok = true;
            }
            if (ok) {
                e.Effect = DragDropEffects.Copy;
            }
            else {
                e.Effect = DragDropEffects.None;
            }
        }
        
        /// <summary>
        /// Treats a path as a folder if it exists as a directory or if its directory name equals
        /// the path with trailing separators removed. Any exception, such as from a malformed path,
        /// yields false.
        /// </summary>
        public bool IsFolder(string path) {
            try {
                return Directory.Exists(path) || Path.GetDirectoryName(path) == path.TrimEnd(Path.DirectorySeparatorChar);
            }
            catch {
                return false;
            }
        }
        
        private void listBox1_DragDrop(object sender, DragEventArgs e) {
            SaveIfOpened();
            // SaveIfOpened is called here and again inside openFiles; the second call stores
            // nothing new unless the editor changed in between.
            openFiles((string[])e.Data.GetData("FileDrop"));
        }
        
        /// <summary>
        /// Two passes over the dropped or chosen paths. The first looks for a jotter file
        /// (".jotter", or ".jotter.bak" after confirmation), and the first one found replaces the
        /// whole jotter while every other path is ignored. If none is found, the second pass
        /// imports each path as a sheet.
        /// </summary>
        private void openFiles(string[] files) {
            SaveIfOpened();
            foreach (string file in files) {
                bool load = false;
                if (GetExtension(file) == "jotter") {
                    load = true;
                }
                else if (file.Length > 4 && GetExtension(file) == "bak") {
                    if (GetExtension(file.Remove(file.Length - 4)) == "jotter") {
                        if (MessageBox.Show(this, "If you open this backup jotter it will replace the latest version.\nAre you sure you want to open it?", "Opening a Backup Jotter", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                            load = true;
                        }
                        else {
                            // Declining the backup prompt ends the whole call, so none of the
                            // other paths are imported either.
                            return;
                        }
                    }
                }
                if (load) {
                    // SaveJotter gets a synthetic closing event so the usual save-before-close
                    // prompt runs; if the user cancels there, the current jotter is kept.
                    FormClosingEventArgs evaa = new FormClosingEventArgs(CloseReason.None,false);
                    SaveJotter(ref evaa);
                    if (evaa.Cancel) {
                        return;
                    }
                    openJotter(file);
                    // openJotter already waits for the load worker; this loop only covers a worker
                    // still reported as busy afterwards.
                    while (loadWorkerIsBusy || loadWorker.IsBusy) {
                        Application.DoEvents();
                    }
                    return;
                }
            }
            foreach (string file in files) {
                // Only files directly inside a folder are looked at, not subfolders, and only
                // ".txt" and ".rtf" files are imported from it. A path given directly is imported
                // whatever its extension.
                if (IsFolder(file)) {
                    foreach (string subfile in Directory.GetFiles(file)) {
                        if (GetExtension(subfile) == "txt" || GetExtension(subfile) == "rtf") {
                            try {
                                // Each failure is reported on its own and the loop continues with
                                // the next file.
                                importFile(subfile, Encoding.Default, true);
                            }
                            catch (Exception badEx) {
                                MessageBox.Show(this, badEx.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                    }
                }
                else {
                    try {
                        importFile(file, Encoding.Default, true);
                    }
                    catch (Exception badEx) {
                        MessageBox.Show(this, badEx.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            findReplaceForm.RefreshSheets();
        }
        
        /// <summary>
        /// Clears the form and SH-facing state, loads the jotter at JotterPath on loadWorker and
        /// waits for it, then reports load errors or a newer jotter version.
        /// </summary>
        private void openJotter(string JotterPath) {
            this.Text            = title;
            OpenedSheet          = "";
            imports.Clear();
            SheetList.Items.Clear();
            richTextBox.Clear();
            richTextBox.Enabled = false;
            if (!Path.IsPathRooted(JotterPath)) {
                // Relative paths are joined to appPath by plain string concatenation.
                FileName = appPath + JotterPath;
            }
            else {
                FileName = JotterPath;
            }
            loadWorker.RunWorkerAsync();
            // RunWorkerAsync returns at once; pumping DoEvents until both busy flags clear keeps
            // the window responsive while making this method finish only after the load ends.
            while (loadWorkerIsBusy || loadWorker.IsBusy) {
                Application.DoEvents();
            }
            splitContainer1.Panel1Collapsed = false;
            // After a ".bak" backup is loaded, FileName drops that suffix so it names the main
            // jotter file.
            if (FileName.Substring(FileName.Length - 4) == ".bak") {
                FileName = FileName.Remove(FileName.Length - 4);
            }
            // Long paths are shortened to their last 42 characters after "...": a 60-character
            // path shows "..." plus characters 18 through 59.
            if (FileName.Length > 45) {
                FilePathLabel.Text = "Using sheets form: \"..." + FileName.Substring(FileName.Length - 42) + "\"";
            }
            else {
                FilePathLabel.Text = "Using sheets form: \"" + FileName + "\"";
            }
            // A non-empty Error after loading resets the form to a new, unsaved, empty jotter.
            if (Error != "") {
                MessageBox.Show(this, Error, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                OpenedSheet = "";
                richTextBox.Clear();
                richTextBox.Enabled = false;
                SheetList.Items.Clear();
                SH.Sheets.Clear();
                FileName = "";
                statusLabel.Text = "Ready";
                FilePathLabel.Text = "This jotter hasn't been saved yet.";
                SH.SaveME = false;
            }
            if (SH.JotterVersion > JotterVersion) {
                MessageBox.Show(this, "This jotter was created with a newer version of Jessamine.\nSome things may not work (properly).", "Caution!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        
        /// <summary>
        /// Loads FilePath into richTextBox as RTF or as text, warns in place of the content for
        /// some binary types, adds it to SH as a new last sheet with a unique name, and selects it.
        /// Exceptions go back to the caller after the previously selected sheet has been reopened.
        /// </summary>
        private void importFile(string FilePath, Encoding enc, bool guessEncoding) {
            DateTime start = DateTime.Now;
            // OpenedSheet is cleared because the editor is about to be overwritten; it also makes
            // the later selection change open the new sheet instead of returning early.
            OpenedSheet = "";
            statusLabel.Text = "Importing file...";
            Application.DoEvents();
            
            string mainSheetName = Path.GetFileNameWithoutExtension(FilePath);
            bool doLoadFile = false;
            // The new sheet is always appended after the existing entries.
            int insertPosition = SheetList.Items.Count;
            
            richTextBox.BackColor = textBackColor;
            richTextBox.ForeColor = textColor;
            richTextBox.Font      = defaultFont;
            bool customNewline = false;
            
            try {
                // Mono's LoadFile takes any file as RTF, so a file that is not RTF goes to the
                // plain-text branch here.
                if (!File.ReadAllText(FilePath).StartsWith("{\\rtf")) {
                    throw new FormatException();
                }
                // If LoadFile throws, control also reaches the plain-text branch below.
                richTextBox.LoadFile(FilePath);
                doLoadFile = true;
            }
            catch {
                try {
                    if (guessEncoding) {
                        // A byte-order mark, if present, decides the encoding; otherwise the
                        // passed encoding is replaced with Encoding.Default whenever guessing is
                        // on.
                        enc = GetFileEncoding(FilePath);
                    }
                    // Extensions listed in asciiTypes override any guess with code page 437, a
                    // fixed-pitch asciiFont and word wrap turned off.
                    bool ascii = ContainString(asciiTypes, GetExtension(FilePath));
                    if (ascii) {
                        enc = Encoding.GetEncoding(437);
                    }
                    StreamReader reader = new StreamReader(FilePath, enc, false);
                    richTextBox.Enabled = true;
                    richTextBox.Clear();
                    if (ascii) {
                        try {
                            richTextBox.Font = asciiFont;
                        }
                        catch {
                        }
                    }
                    string theText = reader.ReadToEnd();
                    // Text that has "\n" but never "\r\n" is flagged, and the flag is stored with
                    // the import record as the file's newline style.
                    if (theText.Contains("\n")) {
                        if (!theText.Contains("\r\n")) {
                            customNewline = true;
                        }
                    }
                    richTextBox.Text = theText;
                    if (ascii) {
                        if (richTextBox.WordWrap == true) {
                            wordWrapButton.PerformClick();
                        }
                    }
                    reader.Close();
                    doLoadFile = true;
                }
                catch (Exception fileEx) {
                    // Toggling the selection to -1 and back reopens the previously selected sheet,
                    // since OpenedSheet no longer matches it and richTextBox has been cleared.
                    int index = SheetList.SelectedIndex;
                    SheetList.SelectedIndex = -1;
                    SheetList.SelectedIndex = index;
                    throw fileEx;
                }
            }
            if (doLoadFile) {
                try {
                    // Each check pairs an extension with the exact leading text the editor got,
                    // and replaces that content with a bold red notice instead of the file's
                    // content.
                    if (GetExtension(FilePath) == "lnk" && richTextBox.Text == "L") {
                        richTextBox.Text = "This is a shortcut file!";
                        richTextBox.Font = new Font(richTextBox.Font, FontStyle.Bold);
                        richTextBox.ForeColor = Color.Red;
                    }
                    if (GetExtension(FilePath) == "exe" && richTextBox.Text == "MZ\x0090") {
                        richTextBox.Text = "This is an executable!";
                        richTextBox.Font = new Font(richTextBox.Font, FontStyle.Bold);
                        richTextBox.ForeColor = Color.Red;
                    }
                    if (GetExtension(FilePath) == "dll" && richTextBox.Text == "MZ\x0090") {
                        richTextBox.Text = "This is a dynamic link library!";
                        richTextBox.Font = new Font(richTextBox.Font, FontStyle.Bold);
                        richTextBox.ForeColor = Color.Red;
                    }
                    if (GetExtension(FilePath) == "doc" && richTextBox.Text == "\x00D0\x00CF\x0011") {
                        richTextBox.Text = "Word Documents (*.doc) are not yet supported!";
                        richTextBox.Font = new Font(richTextBox.Font, FontStyle.Bold);
                        richTextBox.ForeColor = Color.Red;
                    }
                    if (GetExtension(FilePath) == "pdf" && richTextBox.Text.Substring(0, 4) == "%PDF") {
                        richTextBox.Text = "PDF Documents (*.pdf) are not supported!";
                        richTextBox.Font = new Font(richTextBox.Font, FontStyle.Bold);
                        richTextBox.ForeColor = Color.Red;
                    }
                    if (GetExtension(FilePath) == "xls" && richTextBox.Text.Substring(0, 4) == "\x00D0\x00CF\x0011\x00E0") {
                        richTextBox.Text = "Excel Documents (*.xls) are not supported!";
                        richTextBox.Font = new Font(richTextBox.Font, FontStyle.Bold);
                        richTextBox.ForeColor = Color.Red;
                    }
                    bool loadOK = false;
                    string newName = mainSheetName;
                    int i = 2;
                    Exception lastEx = new Exception();
                    // On a name clash the suffixes "(2)" to "(9)" are tried: for "a", the names
                    // are "a", "a(2)" up to "a(9)", nine tries in all; the failure on "a(9)" makes
                    // i 10, and the last exception is rethrown.
                    while (!loadOK) {
                        try {
                            SH.AddSheet(insertPosition, newName);
                            loadOK = true;
                        }
                        catch (Exception badEx) {
                            if (i > 9) {
                                lastEx = badEx;
                                break;
                            }
                            newName = mainSheetName + "(" + (i++) + ")";
                        }
                    }
                    if (!loadOK) {
                        throw lastEx;
                    }
                    // The sheet is stored unencrypted with an empty password and the default
                    // background color.
                    SH.SetSheet(newName, richTextBox.Rtf, "", CurrentPosition(), textBackColor);
                    richTextBox.Enabled = true;
                    lockCalcMode.Checked = false;
                    SheetList.Items.Insert(insertPosition, newName);
                    imports.Add(new importedFiles(newName, FilePath, customNewline, enc));
                    // Selecting the new entry runs listBox1_SelectedIndexChanged, which opens the
                    // sheet and sets OpenedSheet used in the status and title below.
                    SheetList.SelectedIndex = insertPosition;
                    // A single sheet switches the UI into single-file mode with Save File
                    // commands; otherwise the sheet list panel is shown.
                    if (SH.GetNumberOfSheets() == 1) {
                        saveFileToolStripMenuItem.Visible = true;
                        exportSheetToolStripMenuItem.Text = "Save File As...";
                        saveToolStripButton.Text = "Save File";
                        SH.SaveME = false;
                    }
                    else {
                        splitContainer1.Panel1Collapsed = false;
                    }
                    deleteSheetToolStripMenuItem1.Enabled = true;
                    deleteMultipleToolStripMenuItem.Enabled = true;
                    TimeSpan duration = DateTime.Now - start;
                    statusLabel.Text = OpenedSheet + " imported in " + Math.Round(duration.TotalSeconds, 2).ToString() + " seconds.";
                    this.Text = title + " - " + OpenedSheet;
                }
                catch (Exception badEx) {
                    int index = SheetList.SelectedIndex;
                    SheetList.SelectedIndex = -1;
                    SheetList.SelectedIndex = index;
                    throw badEx;
                }
            }
        }
        
        /// <summary>
        /// Returns the extension lower-cased without its dot: "A.TXT" gives "txt", and a path with
        /// no extension gives "".
        /// </summary>
        private string GetExtension(string path) {
            return Path.GetExtension(path).TrimStart('.').ToLower();
        }
        
        /// <summary>
        /// Detects the encoding of a file from its byte-order mark, or returns Encoding.Default
        /// when no known mark matches or reading fails.
        /// </summary>
        public static Encoding GetFileEncoding(string FileName) {
            Encoding result = null;
            FileInfo fileinfo = new FileInfo(FileName);
            FileStream fs = null;
            try {
                fs = fileinfo.OpenRead();

                // UTF-32 is tried before UTF-16 little-endian because the little-endian UTF-32
                // mark begins with the same two bytes as the UTF-16 one, so the reverse order
                // would report UTF-16 for UTF-32 files.
                Encoding[] UnicodeEncodings = {
                    System.Text.Encoding.UTF32,
                    System.Text.Encoding.BigEndianUnicode,
                    System.Text.Encoding.Unicode,
                    System.Text.Encoding.UTF8,
                };

                for (int i = 0; result == null && i < UnicodeEncodings.Length; i++) {
                    // Each candidate is compared from the start of the stream again; ReadByte
                    // returns -1 past the end, so a file shorter than a mark never matches it.
                    fs.Position = 0;

                    byte[] preamble = UnicodeEncodings[i].GetPreamble();
                    bool PreamblesAreEqual = true;
                    for (int j = 0; PreamblesAreEqual && j < preamble.Length; j++) {
                        PreamblesAreEqual = preamble[j] == fs.ReadByte();
                    }
                    if (PreamblesAreEqual) {
                        result = UnicodeEncodings[i];
                    }
                }
            }
            catch (IOException) {
            }
            if (fs != null) {
                fs.Close();
            }
            if (result == null) {
                result = Encoding.Default;
            }
            return result;
        }
        
        /// <summary>
        /// Linear exact-match search; a null array raises an exception that is swallowed, so the
        /// result is false.
        /// </summary>
        private bool ContainString(string[] array, string s) {
            try {
                foreach (string operand in array) {
                    if (operand == s) {
                        return true;
                    }
                }
            }
            catch {
            }
            return false;
        }
        
        /// <summary>
        /// Writes the opened sheet back to SH when it has changes, or only its scroll position when
        /// autoPosition is on; separators and the empty name are never written.
        /// </summary>
        private void SaveIfOpened() {
            if (OpenedSheet != "") {
                if ((richTextBox.CanUndo && richTextBox.Modified) || SH.SaveME) {
                    try {
                        // In RTF-code view the editor shows markup as text, so it is parsed back
                        // into RTF before saving.
                        if (showRTFCodeToolStripMenuItem.Checked) {
                            richTextBox.Rtf = richTextBox.Text;
                        }
                    }
                    catch {
                        // Invalid markup is not saved: the list selection is set back to the
                        // opened sheet without reloading it, so the user can correct the code.
                        MessageBox.Show(this, "Invalid RTF code.", "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dontReload = true;
                        SheetList.SelectedItem = OpenedSheet;
                        dontReload = false;
                        return;
                    }
                    SH.SetSheet(OpenedSheet, richTextBox.Rtf, OpenedPassword, CurrentPosition(), richTextBox.BackColor);
                }
                else if (autoPosition) {
                    SH.SetSheetPosition(OpenedSheet, CurrentPosition());
                }
            }
        }
        
        private int CurrentPosition() {
            // The character under the point (0, 2), near the top-left of the editor, is used as
            // the stored scroll position.
            return richTextBox.GetCharIndexFromPosition(new Point(0,2));
        }
        
        /// <summary>
        /// Makes Name the opened sheet: syncs the list selection silently, saves the previous
        /// sheet, then either blanks the editor for a separator or loads the sheet's RTF,
        /// background, position and zoom. Any failure is shown as a message.
        /// </summary>
        private void OpenSheet(string Name) {
            
            if ((string)SheetList.SelectedItem != Name) {
                dontReload = true;
                try {
                    SheetList.SelectedItem = Name;
                }
                catch {
                    SheetList.SelectedIndex = -1;
                }
                dontReload = false;
            }
            clickTimer.Stop();
            lockCalcMode.Checked = false;
            numberingButton.Checked = false;
            try {
                // Saving must happen before OpenedSheet changes, or the previous sheet's edits
                // would be stored under the new name.
                SaveIfOpened();
                OpenedPassword          = "";
                showRTFCodeToolStripMenuItem.Checked = false;
                OpenedSheet = Name;
                // Entries whose name contains SheetHolder.separator have no content; the editor is
                // disabled and only the separator delete command is enabled.
                if (OpenedSheet.Contains(SheetHolder.separator)) {
                    richTextBox.Clear();
                    richTextBox.Enabled = false;
                    deleteSeparatorToolStripMenuItem.Enabled = true;
                    if (SH.SaveME) {
                        this.Text = '*' + title;
                    }
                    else {
                        this.Text = title;
                    }
                }
                else {
                    deleteSeparatorToolStripMenuItem.Enabled = false;
                    richTextBox.Enabled = true;
                    richTextBox.WordWrap = wordWrapToolStripMenuItem.Checked;
                    int tempPosition;
                    Color tempBackColor;
                    richTextBox.Rtf = SH.GetSheet(Name, out tempPosition, out tempBackColor);
                    richTextBox.BackColor = tempBackColor;
                    // Stored positions are restored only for unencrypted sheets; a position
                    // outside the text raises an exception that is ignored.
                    if (!SH.IsEncrypted(Name) && autoPosition) {
                        try {
                            richTextBox.Select(tempPosition, 0);
                            richTextBox.ScrollToCaret();
                        }
                        catch {
                        }
                    }
                    string userZoom = zoom.Text;
                    // Text such as " 150%" has spaces and '%' trimmed, then 150 / 100 gives 1.5.
                    // Resetting to 1 first means a zero or negative value leaves the zoom at 1;
                    // text that is not a number throws and reaches the catch below.
                    float zoomFactor = (float)Convert.ToDouble(userZoom.Trim(new char[2]{' ','%'})) / 100f;
                    richTextBox.ZoomFactor = 1f;
                    if (zoomFactor > 0f) {
                        richTextBox.ZoomFactor = zoomFactor;
                    }
                    // The sheet named CalcName turns lockCalcMode on, after it was turned off for
                    // every sheet at the top of this method.
                    if (Name == CalcName) {
                        lockCalcMode.Checked = true;
                    }

                    if (SH.SaveME) {
                        this.Text = '*' + title + " - " + OpenedSheet;
                    }
                    else {
                        this.Text = title + " - " + OpenedSheet;
                    }
                }
                updateFontAndFormatToolbars();
                lastSelectionStart = -1;
            }
            catch (Exception badEx) {
                MessageBox.Show(this, badEx.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        
        /// <summary>
        /// Reloads the opened sheet's content, background and position from SH without saving the
        /// editor first, so unsaved edits are dropped.
        /// </summary>
        private void ReloadSheet() {
            int tempPosition;
            Color tempBackColor;
            richTextBox.Rtf = SH.GetSheet(OpenedSheet, out tempPosition, out tempBackColor);
            richTextBox.BackColor = tempBackColor;
            if (!SH.IsEncrypted(OpenedSheet) && autoPosition) {
                try {
                    richTextBox.Select(tempPosition, 0);
                    richTextBox.ScrollToCaret();
                }
                catch {
                }
            }
        }
        
        /// <summary>
        /// Updates the enabled move and delete commands and the single-file or jotter mode, then
        /// opens the newly selected sheet unless dontReload is set.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e) {
            // With nothing selected and no silent change in progress, the editor is cleared and
            // every sheet command is disabled.
            if (SheetList.SelectedIndex == -1 && !dontReload) {
                richTextBox.Enabled = false;
                deleteSheetToolStripMenuItem1.Enabled = false;
                deleteMultipleToolStripMenuItem.Enabled = false;
                toBottomToolStripMenuItem.Enabled = false;
                moveDownToolStripMenuItem.Enabled = false;
                toTopToolStripMenuItem.Enabled = false;
                moveUpToolStripMenuItem.Enabled = false;
                richTextBox.Clear();
                this.Text = title;
                return;
            }
            int index = SheetList.SelectedIndex;
            // Up commands need an item above and down commands an item below: with three items at
            // index 2, only the up commands are enabled.
            if (index > 0) {
                toTopToolStripMenuItem.Enabled = true;
                moveUpToolStripMenuItem.Enabled = true;
            }
            else {
                toTopToolStripMenuItem.Enabled = false;
                moveUpToolStripMenuItem.Enabled = false;
            }
            if (index < SheetList.Items.Count - 1) {
                toBottomToolStripMenuItem.Enabled = true;
                moveDownToolStripMenuItem.Enabled = true;
            }
            else {
                toBottomToolStripMenuItem.Enabled = false;
                moveDownToolStripMenuItem.Enabled = false;
            }
            // Reselecting the sheet that is already open only refreshes the commands above.
            if (OpenedSheet == (string)SheetList.SelectedItem) {
                return;
            }
            if (SH.GetNumberOfSheets() == 1) {
                OneTextFile = GetImportedFilepath((string)SheetList.SelectedItem);
                saveFileToolStripMenuItem.Visible = true;
                exportSheetToolStripMenuItem.Text = "Save File As...";
                saveToolStripButton.Text = "Save File";
                SH.SaveME = false;
            }
            else {
                OneTextFile = "";
                saveFileToolStripMenuItem.Visible = false;
                exportSheetToolStripMenuItem.Text = "Export Sheet(s)...";
                saveToolStripButton.Text = "Save Jotter";
                if (SH.GetNumberOfSheets() != 0) {
                    splitContainer1.Panel1Collapsed = false;
                }
            }
            // A pending save or load is waited on before a sheet is opened, so the editor is not
            // loaded while the workers may be working on SH.
            while (saveWorker.IsBusy || loadWorkerIsBusy || loadWorker.IsBusy) {
                Application.DoEvents();
            }
            if (!dontReload) {
                OpenSheet((string)SheetList.SelectedItem);
            }
        }
        
        private void listBox1_MouseUp(object sender, MouseEventArgs e) {
            // IndexFromPoint gives a negative value over empty space, so a mouse-up there changes
            // nothing.
            int index = SheetList.IndexFromPoint(e.X,e.Y);
            if (index >= 0 && index < SheetList.Items.Count)
            {
                SheetList.SelectedIndex = index;
            }
        }
        
        private void insertSeparatorToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // The separator goes before the selected item, or at the top when nothing is
                // selected.
                int index = Math.Max(SheetList.SelectedIndex, 0);
                string sep = SH.NextDefaultSheetName(SheetHolder.separator);
                SH.AddSheet(index, sep);
                SheetList.Items.Insert(index, sep);
                // Mono keeps the selected index on the new item without a change event, so the
                // selection is cleared first and the separator is then opened as a change.
                dontReload = true;
                SheetList.SelectedIndex = -1;
                dontReload = false;
                SheetList.SelectedItem = sep;
            }
            catch (Exception badEx) {
                MessageBox.Show(this, badEx.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        
        private void deleteSeparatorToolStripMenuItem_Click(object sender, EventArgs e) {
            delSheet(OpenedSheet);
        }
        
        private void listBox1_KeyDown(object sender, KeyEventArgs e) {
            // Delete without modifier keys removes the opened entry only when it is a separator,
            // since that command is enabled only then.
            if (e.KeyCode == Keys.Delete && e.Modifiers == 0 && deleteSeparatorToolStripMenuItem.Enabled) {
                deleteSeparatorToolStripMenuItem.PerformClick();
            }
        }
        
        private void listBox1_MouseDown(object sender, MouseEventArgs e) {
            // The index at mouse-down is the drag source for reordering in listBox1_MouseMove.
            ClickedIndex = SheetList.SelectedIndex;
            if (e.Button == MouseButtons.Right) {
                // Stopping clickTimer on a right click keeps a pending rename from starting while
                // the context menu is used.
                clickTimer.Stop();
            }
        }
        
        /// <summary>
        /// Reorders by dragging: while the left button is held and the selection has moved off
        /// ClickedIndex, the item is moved to the selected index in both SheetList and SH.Sheets.
        /// </summary>
        private void listBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int index = SheetList.SelectedIndex;
                if (SheetList.SelectedIndex != ClickedIndex && ClickedIndex != -1)
                {
                    // Reordering is refused with a beep when the list is sorted or filtered by a
                    // non-italic, non-empty filter text, since list positions would then no longer
                    // match SH.Sheets.
                    if (SheetList.Sorted || (!filter.Font.Italic && filter.TextLength != 0))
                    {
                        System.Media.SystemSounds.Beep.Play();
                        ClickedIndex = SheetList.SelectedIndex;
                        return;
                    }
                    // A drag cancels the click-to-rename sequence and suppresses sheet reloading
                    // while items move.
                    ClickedIndex2 = -1;
                    dontReload = true;
                    string temp = (string)SheetList.Items[ClickedIndex];
                    // Moving up from 3 to 1: a copy of SH.Sheets[3] is inserted at 1, the original
                    // shifts to 4 and is removed there.
                    if (ClickedIndex > index) {
                        SheetList.Items.RemoveAt(ClickedIndex);
                        SheetList.Items.Insert(index, temp);
                        SH.Sheets.Insert(index, SH.Sheets[ClickedIndex]);
                        SH.Sheets.RemoveAt(ClickedIndex + 1);
                    }
                    else {
                        SheetList.Items.RemoveAt(ClickedIndex);
                        SheetList.Items.Insert(index, temp);
                        SH.Sheets.Insert(index + 1, SH.Sheets[ClickedIndex]);
                        SH.Sheets.RemoveAt(ClickedIndex);
                    }
                    // The moved item becomes the new drag source so the drag can go on step by
                    // step; SaveME marks the jotter as changed.
                    ClickedIndex = index;
                    SH.SaveME = true;
                    dontReload = false;
                }
            }
        }
    }
}
