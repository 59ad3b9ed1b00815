/*
 * Runs the main window's Function, File, Edit and Format menu commands against richTextBox, the
 * editor for the sheet named by OpenedSheet. Many items only call PerformClick on a toolbar button
 * or another menu item, so both share one handler. Work on sheets other than the opened one
 * (replace-all, multi-sheet find) loads each sheet's RTF into RTB and searches or edits it there.
 * Results go back into richTextBox for the opened sheet, or through SH.SetSheet for any other.
 * Flags such as operationRunning, noSelectedChange and dontReload are set true for the length of
 * one step and reset after it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Jessamine
{
    public partial class Form1 : Form
    {
        #region Function Menu

        /// <summary>
        /// Wraps the selection in a two-argument call template and moves the caret back one place.
        /// Selecting "a" gives "Max(a;)" with the caret between ';' and ')', ready for the second
        /// argument.
        /// </summary>
        private void maxxyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText =  "Max(" + richTextBox.SelectedText + ";)";
            // Assigning SelectedText leaves the caret after the inserted text, so stepping back
            // one puts it just inside the closing parenthesis.
            richTextBox.SelectionStart -= 1;
        }

        private void divRemxyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "DivRem(" + richTextBox.SelectedText + ";)";
            richTextBox.SelectionStart -= 1;
        }

        /// <summary>
        /// One-argument form of the same template: selecting "x" gives "Sign(x)" with the caret
        /// before ')'. With nothing selected it inserts "Sign()" with the caret between the
        /// parentheses.
        /// </summary>
        private void signxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText =  "Sign(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void sumabcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Sum(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void prodabcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Prod(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        #endregion

        #region File Menu

        private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The Encoding submenu is enabled only while GetImportedFilepath returns a non-empty
            // path for the opened sheet.
            if (GetImportedFilepath(OpenedSheet) != "")
            {
                encodingToolStripMenuItem.Enabled = true;
            }
            else
            {
                encodingToolStripMenuItem.Enabled = false;
            }
        }

        private void newSheetToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            newSheetToolStripMenuItem.PerformClick();
        }

        private void saveFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveImported();
        }
        
        private void exportSheetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exportSheetToFileToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// Clears every encoding check, then checks at most one item whose encoding equals the
        /// opened sheet's. An encoding picked through the ANSI code page selector that matches none
        /// of these leaves every item unchecked.
        /// </summary>
        private void encodingToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            computerDefaultToolStripMenuItem.Checked = false;
            uTF7ToolStripMenuItem.Checked = false;
            uTF8ToolStripMenuItem.Checked = false;
            uTF16LittleEndianToolStripMenuItem.Checked = false;
            uTF16BigEndianToolStripMenuItem.Checked = false;
            uTF32ToolStripMenuItem.Checked = false;
            System.Text.Encoding e2 = GetImportedEncoding(OpenedSheet);
            if (e2.Equals(System.Text.Encoding.Default))
            {
                computerDefaultToolStripMenuItem.Checked = true;
            }
            else if (e2.Equals(System.Text.Encoding.UTF7))
            {
                uTF7ToolStripMenuItem.Checked = true;
            }
            else if (e2.Equals(System.Text.Encoding.UTF8))
            {
                uTF8ToolStripMenuItem.Checked = true;
            }
            else if (e2.Equals(System.Text.Encoding.Unicode))
            {
                uTF16LittleEndianToolStripMenuItem.Checked = true;
            }
            else if (e2.Equals(System.Text.Encoding.BigEndianUnicode))
            {
                uTF16BigEndianToolStripMenuItem.Checked = true;
            }
            else if (e2.Equals(System.Text.Encoding.UTF32))
            {
                uTF32ToolStripMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// Reloads the opened sheet's imported file with a new encoding. It drops the sheet and its
        /// list entry, then imports the file again with enc. Nothing happens when the stored path
        /// no longer names an existing file.
        /// </summary>
        private void ChangeEncoding(System.Text.Encoding enc)
        {
            string filePath = GetImportedFilepath(OpenedSheet);
            if (File.Exists(filePath))
            {
                try
                {
                    try
                    {
                        // An error from removing the sheet is ignored so the list entry can still
                        // be removed and the file re-imported.
                        SH.DelSheet(OpenedSheet);
                    }
                    catch { }
                    // importFile is called with the sidebar's collapsed state saved before it and
                    // put back after it, so the user's layout survives the reload.
                    bool sidebarWasHidden = splitContainer1.Panel1Collapsed;
                    // dontReload is true only while the list entry is removed, so whatever reads
                    // it sees that one removal and not the import that follows.
                    dontReload = true;
                    int i = SheetList.SelectedIndex;
                    SheetList.Items.RemoveAt(i);
                    dontReload = false;
                    importFile(filePath, enc, false);
                    splitContainer1.Panel1Collapsed = sidebarWasHidden;
                }
                catch (Exception ex)
                {
                    // A failed reload shows the message instead of throwing out of the menu
                    // handler.
                    MessageBox.Show(this, ex.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // This runs whether or not the reload above succeeded, recording enc against
                // whatever sheet OpenedSheet names at that point.
                ChangeImportedEncoding(OpenedSheet, enc);
            }
        }

        private void computerDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeEncoding(System.Text.Encoding.Default);
        }

        private void selectANSICodepageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selector supplies a code page number. GetEncoding throws for a number it does
            // not support, and the catch below reports that.
            ListSelectorForm  listSelectorForm = new ListSelectorForm(ListSelectorForm.FormMode.CodePageSelector, "Select ANSI CodePage");
            if (listSelectorForm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    ChangeEncoding(System.Text.Encoding.GetEncoding(listSelectorForm.CodePageNumber));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // on both the OK and cancel paths.
            listSelectorForm.Dispose();
        }

        private void uTF7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeEncoding(System.Text.Encoding.UTF7);
        }

        private void uTF8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeEncoding(System.Text.Encoding.UTF8);
        }

        private void uTF16LittleEndianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeEncoding(System.Text.Encoding.Unicode);
        }

        private void uTF16BigEndianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeEncoding(System.Text.Encoding.BigEndianUnicode);
        }

        private void uTF32ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeEncoding(System.Text.Encoding.UTF32);
        }

        /// <summary>
        /// Starts an empty jotter only after SaveJotter has had its chance. If SaveJotter sets
        /// Cancel on the event args, everything stays as it was.
        /// </summary>
        private void newJotterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormClosingEventArgs arg = new FormClosingEventArgs(CloseReason.None, false);
            SaveJotter(ref arg);
            if (arg.Cancel == true)
            {
                return;
            }
            // Clears the opened sheet name, editor, sheet list, SH.Sheets, imports and file name
            // together, then resets the status and path labels to the unsaved state.
            OpenedSheet = "";
            richTextBox.Clear();
            richTextBox.Enabled = false;
            SheetList.Items.Clear();
            SH.Sheets.Clear();
            imports.Clear();
            FileName = "";
            statusLabel.Text = "Ready";
            FilePathLabel.Text = "This jotter hasn't been saved yet.";
            SH.SaveME = false;
        }

        private void openFilesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            openFilesToolStripMenuItem.PerformClick();
        }

        private void saveJotterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SH.SaveME is set true before Save runs. The new-jotter handler sets it back to
            // false.
            SH.SaveME = true;
            // A FormClosingEventArgs with CloseReason.None lets Save and SaveAs share the
            // signature used when the form closes.
            FormClosingEventArgs arg = new FormClosingEventArgs(CloseReason.None, false);
            Save(ref arg);
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormClosingEventArgs arg = new FormClosingEventArgs(CloseReason.None, false);
            SaveAs(ref arg);
        }

        private void printDoc_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Each print job starts from character 0. Without this reset, a second job would
            // resume where the last one stopped.
            checkPrint = 0;
        }

        /// <summary>
        /// Prints one page per call. It scales drawing by the editor's zoom, prints from checkPrint
        /// to the end of the text, and stores the returned position for the next page. For a
        /// 5000-character text whose first page ends at 2100, HasMorePages is true and the next
        /// call starts at 2100.
        /// </summary>
        private void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.Graphics.ScaleTransform(richTextBox.ZoomFactor, richTextBox.ZoomFactor);
            // Print each page of the document, when there are more pages, prepare and print next page
            checkPrint = richTextBox.Print(checkPrint, richTextBox.TextLength, e);
            if (checkPrint < richTextBox.TextLength)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        private void pageSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pageSetupDlg.ShowDialog(this);
        }

        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Open print preview with the current document
            printPreviewDlg.Document.DocumentName = this.OpenedSheet;
            printPreviewDlg.PrintPreviewControl.UseAntiAlias = true;
            printPreviewDlg.PrintPreviewControl.Zoom = 1;
            printPreviewDlg.WindowState = FormWindowState.Maximized;
            printPreviewDlg.Icon = this.Icon;
            printPreviewDlg.Text = "Print Preview of \"" + this.OpenedSheet + "\" Sheet.";
            // Mono's preview and print dialogs leave their own print controllers on the document,
            // so the one before is put back after each.
            System.Drawing.Printing.PrintController controller = printDoc.PrintController;
            printPreviewDlg.ShowDialog(this);
            printDoc.PrintController = controller;
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Drawing.Printing.PrintController controller = printDoc.PrintController;
            // The document prints only when the print dialog returns OK. The controller is put
            // back either way.
            if (printDlg.ShowDialog(this) == DialogResult.OK)
            {
                printDoc.Print();
            }
            printDoc.PrintController = controller;
        }

        /// <summary>
        /// Copies every setting from the options form into the form's fields and controls, but only
        /// when the dialog returns OK. The form is disposed by the using block on both paths.
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OptionsForm opt = new OptionsForm(this))
            {
                if (opt.ShowDialog(this) == DialogResult.OK)
                {
                    // "Last Used" is stored as an empty alwaysOpenThis. Any other entry is kept as
                    // the jotter to open at start.
                    if (opt.startupJotter.Text == "Last Used")
                    {
                        alwaysOpenThis = "";
                    }
                    else
                    {
                        alwaysOpenThis = opt.startupJotter.Text;
                    }
                    alwaysOpenNew = opt.newJotterOnStartup.Checked;
                    // alwaysOpenAJotter holds the inverse of the "empty jotter on file open" box.
                    alwaysOpenAJotter = !opt.emptyJotterOnFileOpen.Checked;

                    CheckUpdates = opt.checkVersion.Checked;

                    autoIndent = opt.autoIndent.Checked;
                    useIndent = opt.useIndent.Checked;
                    useSpaces = opt.useSpaces.Checked;

                    // tabSpaces is rebuilt as tabSize spaces. A tab size of 4 gives "    ", and 0
                    // gives "".
                    tabSpaces = "";
                    for (int i = 0; i < opt.tabSize.Value; i++)
                    {
                        tabSpaces += " ";
                    }

                    indentSize = (int)opt.indentSize.Value;

                    // Setting true first means the following assignment of the option's value
                    // always changes the property.
                    richTextBox.AutoWordSelection = true;
                    richTextBox.AutoWordSelection = opt.autoWordSelection.Checked;

                    // Setting a RichTextBox's Font restyles all of its text. Saving the RTF to RTB
                    // first and restoring it after keeps per-run formatting while the box takes
                    // defaultFont.
                    if (richTextBox.Font != defaultFont)
                    {
                        RTB.Rtf = richTextBox.Rtf;
                        richTextBox.Font = defaultFont;
                        richTextBox.Rtf = RTB.Rtf;
                    }

                    textColor = opt.textColor.BackColor;
                    textBackColor = opt.sampleText.BackColor;
                    SheetList.ForeColor = opt.listColor.BackColor;
                    SheetList.BackColor = opt.sampleText2.BackColor;
                    SheetList.Font = sheetlistFont;
                    filter.ForeColor = SheetList.ForeColor;
                    filter.BackColor = SheetList.BackColor;
                    splitContainer2.BackColor = SheetList.BackColor;

                    // Resizes the quick-font array only when the limit changed. Fonts are copied
                    // by index up to the new size. Going from 5 to 3 keeps the first three, and
                    // going from 3 to 5 leaves slots 3 and 4 null.
                    if (MaxQuickFonts != (int)opt.MaxQuickFonts.Value)
                    {
                        MaxQuickFonts = (int)opt.MaxQuickFonts.Value;
                        Font[] temp = QuickFonts;
                        QuickFonts = new Font[MaxQuickFonts];
                        for (int i = 0; i < MaxQuickFonts; i++ )
                        {
                            // Slots that the old array does not reach stay null.
                            if (i < temp.Length)
                            {
                                QuickFonts[i] = temp[i];
                            }
                        }
                        // Removes entries at index MaxQuickFonts until the count is MaxQuickFonts
                        // + 2, which keeps the last two entries. With a limit of 3 and 7 entries,
                        // index 3 is removed twice, leaving 5. Raising the limit adds no entries
                        // here.
                        while (quickFormat.Items.Count > MaxQuickFonts + 2)
                        {
                            quickFormat.Items.RemoveAt(MaxQuickFonts);
                        }
                    }
                    SelectedToTop = opt.SelectedToTop.Checked;
                    AutoFontToQuickFonts = opt.AutoFontToQuickFonts.Checked;
                    copyColorWithQuickFont = opt.copyColorWithQuickFont.Checked;
                    groupNumbersEnabled = opt.groupNumbers.Checked;
                    calcBackColor = opt.calcColor.BackColor;
                    // The new calculator background is applied at once only while calculator mode
                    // is locked on.
                    if (lockCalcMode.Checked)
                    {
                        richTextBox.BackColor = calcBackColor;
                    }
                    fontSizeIncrement = (float)opt.fontSizeIncrement.Value;
                    autoPosition = opt.autoPosition.Checked;
                    hideScrollBarInTextOnly = opt.hideScrollBarInTextOnly.Checked;

                    // Splits the comma-separated list and trims each part, so "txt, log" becomes
                    // "txt" and "log". An empty box yields one empty entry.
                    asciiTypes = opt.asciiTypesBox.Text.Split(',');
                    for (int i = 0; i < asciiTypes.Length; i++)
                    {
                        asciiTypes[i] = asciiTypes[i].Trim();
                    }
                    calculatorDefinitions = opt.calculatorDef.Text.Trim();
                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        #endregion

        #region Edit Menu

        private void editToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Undo and Redo are enabled from the editor's own CanUndo and CanRedo each time the
            // menu opens.
            undoToolStripMenuItem.Enabled = richTextBox.CanUndo;
            redoToolStripMenuItem.Enabled = richTextBox.CanRedo;
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.Undo();
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.Redo();
        }

        private void cutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // When fetchClipboard is checked, clipboardFetch receives the selected RTF before the
            // cut takes it out of the editor.
            if (fetchClipboard.Checked)
            {
                clipboardFetch(richTextBox.SelectedRtf);
            }
            richTextBox.Cut();
        }

        private void copyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (fetchClipboard.Checked)
            {
                clipboardFetch(richTextBox.SelectedRtf);
            }
            // Copies by loading the selection's RTF into RTB, then selecting and cutting all of it
            // there. The clipboard gets that content, and the editor's own text and selection are
            // not touched.
            RTB.Rtf = richTextBox.SelectedRtf;
            RTB.SelectAll();
            RTB.Cut();
        }

        private void pasteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            richTextBox.Paste();
        }

        private void pasteUnformattedToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Pasting in the plain "Text" format drops the clipboard's formatting.
            richTextBox.Paste(DataFormats.GetFormat("Text"));
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectAll();
        }

        private void insertSymbolsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A failure to start the program is shown as a message rather than thrown.
            try
            {
                System.Diagnostics.Process.Start("charmap");
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void insertDatetimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            insertDatetimeToolStripMenuItem1.PerformClick();
        }

        private void findAndReplaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The find form is shown modeless, owned by this window, the first time. Later it only
            // gets focus.
            if (!findReplaceForm.Visible)
            {
                findReplaceForm.Show(this);
            }
            else
            {
                findReplaceForm.Focus();
            }
        }

        /// <summary>
        /// Replaces every match in each sheet checked in the find form and reports the total. Each
        /// sheet's RTF is loaded into RTB, edited there, and written back only if it had at least
        /// one replacement.
        /// </summary>
        private void findReplaceForm_ReplaceAll(string text, string replace, RichTextBoxFinds options)
        {
            int count = 0;
            foreach (string sheet in findReplaceForm.GetCheckedSheets())
            {
                int sheetCount = 0;
                string password = "";
                if (SH.IsEncrypted(sheet))
                {
                    // When the opened encrypted sheet already has a known password, its current
                    // editor contents are used and no prompt appears.
                    if (sheet == OpenedSheet && OpenedPassword != "")
                    {
                        RTB.Rtf = richTextBox.Rtf;
                    }
                    else
                    {
                        // Prompts until the right password is given or the user stops. A wrong
                        // password offers Retry, which loops. Cancelling either box leaves
                        // password empty, and that sheet is skipped.
                        bool tryAgain = true;
                        while (tryAgain)
                        {
                            tryAgain = false;
                            InputBox  inputbox = new InputBox("Password:");
                            try
                            {
                                inputbox.Text = "Password For \"" + sheet + "\" Sheet";
                                if (inputbox.ShowDialog(this) == DialogResult.OK)
                                {
                                    if (SH.RightPass(sheet, inputbox.text))
                                    {
                                        password = inputbox.text;
                                        Color col;
                                        // The decrypted back color is kept on RTB so it can be
                                        // saved back with the sheet.
                                        RTB.Rtf = SH.DecryptSheet(sheet, password, out col);
                                        RTB.BackColor = col;
                                        if (sheet == OpenedSheet)
                                        {
                                            // Entering the opened sheet's password here also
                                            // stores it as OpenedPassword.
                                            OpenedPassword = password;
                                        }
                                    }
                                    else if (MessageBox.Show(this, "Wrong Password!", "Oops!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning) == DialogResult.Retry)
                                    {
                                        tryAgain = true;
                                    }
                                }
                            }
                            finally
                            {
                                if (inputbox != null)
                                    ((IDisposable)inputbox).Dispose();
                            }
                        }
                        if (password == "")
                        {
                            continue;
                        }
                    }
                }
                else
                {
                    if (sheet == OpenedSheet)
                    {
                        RTB.Rtf = richTextBox.Rtf;
                    }
                    else
                    {
                        // Unencrypted sheets that are not open are read from SH along with their
                        // back color.
                        RTB.Rtf = SH.GetSheet(sheet);
                        RTB.BackColor = SH.GetSheetColor(sheet);
                    }
                }
                try
                {
                    // Starting at -replace.Length makes the first search begin at 0. For text
                    // "cat", replacement "dog" and contents "cat cat", matches are found at 0 and
                    // then at 4. The next search starts at 7 and returns -1, ending the loop.
                    int index = -replace.Length;
                    do
                    {
                        // Each search starts right after the previous replacement, so a
                        // replacement that holds the search text is not matched again.
                        index = RTB.Find(text, index + replace.Length, options);
                        if (index > -1)
                        {
                            RTB.SelectedText = replace;
                            count++;
                            sheetCount++;
                        }
                    } while (index > -1);
                }
                catch { }
                // The opened sheet is written back into the editor. Other sheets go to SH.SetSheet
                // with the password used to open them, which is empty for unencrypted sheets.
                if (sheetCount > 0)
                {
                    if (sheet == OpenedSheet)
                    {
                        // Selecting all and assigning SelectedRtf replaces the whole text in one
                        // edit.
                        richTextBox.SelectAll();
                        richTextBox.SelectedRtf = RTB.Rtf;
                    }
                    else
                    {
                        SH.SetSheet(sheet, RTB.Rtf, password, RTB.BackColor);
                    }
                }
            }
            // A total of zero across all sheets gives the "could not find" warning.
            if (count > 0)
            {
                MessageBox.Show(this, "Replaced " + count + " occurances.", "Replace All", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(this, "Could not find the specified text.", "Replace All", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Searches forward from the end of the selection, or backward before its start. When the
        /// opened sheet has no further match, Find takes over to look in other sheets or from the
        /// start.
        /// </summary>
        private void findReplaceForm_Find(string text, RichTextBoxFinds options)
        {
            if ((options & RichTextBoxFinds.Reverse) != RichTextBoxFinds.Reverse)// if find normal direction
            {
                // The range runs from the end of the current selection to the end of the text, so
                // the match already selected is not found again.
                if (richTextBox.Find(text, richTextBox.SelectionStart + richTextBox.SelectionLength, richTextBox.TextLength, options) < 0)
                {
                    Find(true, text, options);
                }
                else
                {
                    findReplaceForm.Found();
                }
            }
            else// if find reverse direction
            {
                // At position 0 there is nothing before the caret, so Find(false) is called
                // without searching.
                if (richTextBox.SelectionStart == 0 || richTextBox.Find(text, 0, richTextBox.SelectionStart, options) < 0)
                {
                    Find(false, text, options);
                }
                else
                {
                    findReplaceForm.Found();
                }
            }
        }

        /// <summary>
        /// With the find form expanded, walks the sheets from GetNextSheet, searching each in RTB.
        /// It stops on a match or when the walk returns to the first sheet it took, then opens the
        /// matching sheet and selects the match. Otherwise it searches only the editor's whole
        /// text.
        /// </summary>
        private void Find(bool forward, string text, RichTextBoxFinds options)
        {
            if (findReplaceForm.Expanded)
            {
                string sheetName = findReplaceForm.GetNextSheet(forward, this.OpenedSheet);
                // The first sheet visited is kept so the loop can tell when GetNextSheet has come
                // back to it.
                string sheetNameSave = sheetName;
                bool found = false;
                do
                {
                    if (sheetName == OpenedSheet)
                    {
                        RTB.Rtf = richTextBox.Rtf;
                    }
                    else
                    {
                        RTB.Rtf = SH.GetSheet(sheetName);
                    }

                    if (RTB.Find(text, options) >= 0)
                    {
                        found = true;
                    }
                    else
                    {
                        sheetName = findReplaceForm.GetNextSheet(forward, sheetName);
                    }
                } while (sheetNameSave != sheetName && !found);
                if (!found)
                {
                    richTextBox.SelectionLength = 0;
                    findReplaceForm.NotFound();
                }
                else
                {
                    // The match was found in RTB, so its start and length are applied to the
                    // editor after OpenSheet loads that sheet.
                    this.OpenSheet(sheetName);
                    richTextBox.Select(RTB.SelectionStart, RTB.SelectionLength);
                    findReplaceForm.Found();
                }
            }
            else
            {
                // Find without a start position searches from the beginning, so a forward search
                // that ran off the end picks up the first match.
                if (richTextBox.Find(text, options) < 0)
                {
                    richTextBox.SelectionLength = 0;
                    findReplaceForm.NotFound();
                }
                else
                {
                    findReplaceForm.Found();
                }
            }
        }

        private void findReplaceForm_Replace(string text)
        {
            // Replaces only when something is selected, normally the match the last find selected.
            if (richTextBox.SelectionLength > 0)
            {
                richTextBox.SelectedText = text;
            }
        }

        /// <summary>
        /// Searches again as the search text changes. The search starts at SelectionStart, not
        /// after the selection, so a match can grow in place. If "ca" is selected at 10 and "t" is
        /// typed, "cat" at 10 still matches.
        /// </summary>
        private void findReplaceForm_FindChanged(string text, RichTextBoxFinds options)
        {
            if (findReplaceForm.OpenedSheetIsChecked())
            {
                if (richTextBox.Find(text, richTextBox.SelectionStart, options) < 0)
                {
                    Find(true, text, options);
                }
                else
                {
                    findReplaceForm.Found();
                }
            }
            else
            {
                Find(true, text, options);
            }
        }

        /// <summary>
        /// Drops blank paragraphs from the selection's RTF, or from the whole document when nothing
        /// is selected. It joins \par markers onto their lines, splits on '\n', and keeps the lines
        /// that NotEmptyLine accepts.
        /// </summary>
        private void removeEmptyLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] lines;
            if (richTextBox.SelectionLength == 0)
            {
                lines = JoinPars(richTextBox.Rtf).Split('\n');
                // With no selection, all text is selected so the rebuilt RTF replaces the whole
                // document.
                richTextBox.Select(0, richTextBox.TextLength);
            }
            else
            {
                lines = JoinPars(richTextBox.SelectedRtf).Split('\n');
            }
            System.Text.StringBuilder stringbuilder = new System.Text.StringBuilder();
            for (int i = 0; i < lines.Length; i++)
            {
                if (NotEmptyLine(lines[i]))
                {
                    // Every kept line but the last gets a line break, so no break is added at the
                    // end.
                    if (i < lines.Length - 1)
                    {
                        stringbuilder.AppendLine(lines[i]);
                    }
                    else
                    {
                        stringbuilder.Append(lines[i]);
                    }
                }
            }
            richTextBox.SelectedRtf = stringbuilder.ToString();
        }

        /// <summary>
        /// Mono writes a line's \par at the start of the next RTF line, Windows at the end of its
        /// own; this puts it at the end.
        /// </summary>
        private static string JoinPars(string rtf)
        {
            // The lookbehind skips a "\n\par" that follows a line ending in \par, so an empty
            // paragraph stays on a line of its own. "Hello\n\par World" becomes "Hello\par World",
            // while "\par\n\par" is left alone.
            return System.Text.RegularExpressions.Regex.Replace(rtf, @"(?<!\\par\r?)\n\\par", "\\par");
        }

        /// <summary>
        /// Treats a trimmed RTF line as having text when its first character is not a backslash, or
        /// when a character after a space or apostrophe is not a backslash. "\par" returns false.
        /// "\b Hello" returns true at 'H'. "\'e9" returns true because the escape's apostrophe is
        /// followed by 'e'. A line starting with '{' counts as text, and an empty line returns
        /// false.
        /// </summary>
        private bool NotEmptyLine(string line)
        {
            line = line.Trim();
            bool hasWS = true;
            for (int i = 0; i < line.Length; i++)
            {
                if (hasWS && line[i] != '\\')
                {
                    return true;
                }

                hasWS = false;
                
                if (!hasWS && (line[i] == ' ' || line[i] == '\''))
                {
                    hasWS = true;
                }
            }
            return false;
        }

        private void wordwrappingToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // WordWrap follows the menu item's Checked state, and the CheckedChanged handler
            // mirrors it onto the toolbar button.
            richTextBox.WordWrap = wordWrapToolStripMenuItem.Checked;
        }

        private void wordwrappingToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            wordWrapButton.Checked = wordWrapToolStripMenuItem.Checked;
        }

        private void uppercaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // noSelectedChange stays true while the text is replaced and reselected. The old start
            // and length are reselected because assigning SelectedText collapses the selection.
            noSelectedChange = true;
            int index = richTextBox.SelectionStart,
                length = richTextBox.SelectionLength;
            richTextBox.SelectedText = richTextBox.SelectedText.ToUpper();
            richTextBox.Select(index, length);
            noSelectedChange = false;
        }

        private void lowercaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            noSelectedChange = true;
            int index = richTextBox.SelectionStart,
                length = richTextBox.SelectionLength;
            richTextBox.SelectedText = richTextBox.SelectedText.ToLower();
            richTextBox.Select(index, length); 
            noSelectedChange = false;
        }

        /// <summary>
        /// Swaps the case of each character. Characters that are not upper case go through ToUpper,
        /// which leaves digits and punctuation unchanged.
        /// </summary>
        private void invertedCaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            noSelectedChange = true;
            int index = richTextBox.SelectionStart,
                length = richTextBox.SelectionLength;
            System.Text.StringBuilder stringbuilder = new System.Text.StringBuilder();
            Char temp;
            foreach (Char ch in richTextBox.SelectedText)
            {
                temp = ch;
                if (Char.IsUpper(temp))
                {
                    stringbuilder.Append(Char.ToLower(temp));
                }
                else
                {
                    stringbuilder.Append(Char.ToUpper(temp));
                }
            }
            richTextBox.SelectedText = stringbuilder.ToString();
            richTextBox.Select(index, length);
            noSelectedChange = false;
        }

        /// <summary>
        /// Upper-cases a character unless the one before it is a letter, digit or apostrophe. The
        /// first character counts as following a space. "o'neil's DOG" becomes "O'neil's Dog".
        /// </summary>
        private void titleCaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            noSelectedChange = true;
            int index = richTextBox.SelectionStart,
                length = richTextBox.SelectionLength;
            System.Text.StringBuilder stringbuilder = new System.Text.StringBuilder();
            Char last = ' ',
                temp;
            foreach (Char ch in richTextBox.SelectedText)
            {
                temp = ch;
                if (Char.IsLetterOrDigit(last) || last == '\'')
                {
                    stringbuilder.Append(Char.ToLower(temp));
                }
                else
                {
                    stringbuilder.Append(Char.ToUpper(temp));
                }
                last = temp;
            }
            richTextBox.SelectedText = stringbuilder.ToString();
            richTextBox.Select(index, length);
            noSelectedChange = false;
        }

        /// <summary>
        /// Upper-cases the first letter of the selection and the first letter after each '.', '!',
        /// '?' or newline, and lower-cases everything else. "hello. WORLD" becomes "Hello. World".
        /// </summary>
        private void sentenceCaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            noSelectedChange = true;
            int index = richTextBox.SelectionStart,
                length = richTextBox.SelectionLength;
            System.Text.StringBuilder stringbuilder = new System.Text.StringBuilder();
            bool findNextAlpha = true;
            Char last, 
                temp;
            foreach (Char ch in richTextBox.SelectedText)
            {
                temp = ch;
                if (findNextAlpha && Char.IsLetter(temp))
                {
                    stringbuilder.Append(Char.ToUpper(temp));
                    findNextAlpha = false;
                }
                else
                {
                    stringbuilder.Append(Char.ToLower(temp));
                }
                last = temp;
                if (last == '.' || last == '!' || last == '?' || last == '\n')
                {
                    findNextAlpha = true;
                }
            }
            richTextBox.SelectedText = stringbuilder.ToString();
            richTextBox.Select(index, length);
            noSelectedChange = false;
        }
        #endregion

        #region Format Menu

        private void fontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts from the selection's font. On OK the chosen font goes to
            // tempFont.FontFace and the selection. The toolbar refresh runs here only when the
            // font is not also added to the quick fonts.
            fd.Font = richTextBox.SelectionFont;
            if (fd.ShowDialog(this) == DialogResult.OK)
            {
                tempFont.FontFace = fd.Font;
                richTextBox.SelectionFont = fd.Font;
                if (AutoFontToQuickFonts)
                {
                    addToQuickFontsToolStripMenuItem.PerformClick();
                }
                else
                {
                    updateFontAndFormatToolbars();
                }
            }
        }

        private void boldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            boldButton.PerformClick();
        }
        
        private void italicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            italicButton.PerformClick();
        }

        private void underlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            underlineButton.PerformClick();
        }

        /// <summary>
        /// Strikeout has no toolbar button, so FormatButtonClicked is called directly.
        /// </summary>
        private void strikeoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormatButtonClicked(FontStyle.Strikeout);
        }

        /// <summary>
        /// Grows the font by fontSizeIncrement. operationRunning makes a second call return at once
        /// while one is still running.
        /// </summary>
        private void biggerFontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (operationRunning)
            {
                return;
            }
            operationRunning = true;
            if(richTextBox.SelectionLength != 0)
            {
                int index = richTextBox.SelectionStart,
                length = richTextBox.SelectionLength;
                try
                {
                    // Trailing newlines are taken off the selection before resizing, so "abc\n\n"
                    // becomes "abc". If only newlines are selected, indexing at -1 throws, and the
                    // catch below skips the resize.
                    while (richTextBox.SelectedText[richTextBox.SelectionLength - 1] == '\n')
                    {
                        richTextBox.SelectionLength -= 1;
                    }
                    richTextBox.SelectedRtf = FontFormatting.ChangeFontSize(this, richTextBox.SelectedRtf, fontSizeIncrement);
                }
                catch { }
                // The original range is reselected, so the trimmed newlines are part of the
                // selection again.
                richTextBox.Select(index, length);
            }
            else
            {
                try
                {
                    // With nothing selected, the typing font is rebuilt at the new size. Any
                    // exception from building it is dropped, leaving the font unchanged.
                    richTextBox.SelectionFont = new Font(richTextBox.SelectionFont.FontFamily, richTextBox.SelectionFont.Size + fontSizeIncrement, richTextBox.SelectionFont.Style);
                }
                catch { }
                updateFontAndFormatToolbars();
            }
            operationRunning = false;
        }

        /// <summary>
        /// Mirror of the bigger-font handler with a negative increment. Size 10 with an increment
        /// of 2 becomes 8. A size at or below zero makes the Font constructor throw, which the
        /// catch ignores.
        /// </summary>
        private void smallerFontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (operationRunning)
            {
                return;
            }
            operationRunning = true;
            if (richTextBox.SelectionLength != 0)
            {
                int index = richTextBox.SelectionStart,
                length = richTextBox.SelectionLength;
                try
                {
                    while (richTextBox.SelectedText[richTextBox.SelectionLength - 1] == '\n')
                    {
                        richTextBox.SelectionLength -= 1;
                    }
                    richTextBox.SelectedRtf = FontFormatting.ChangeFontSize(this, richTextBox.SelectedRtf, -fontSizeIncrement);
                }
                catch { }
                richTextBox.Select(index, length);
            }
            else
            {
                try
                {
                    richTextBox.SelectionFont = new Font(richTextBox.SelectionFont.FontFamily, richTextBox.SelectionFont.Size - fontSizeIncrement, richTextBox.SelectionFont.Style);
                }
                catch { }
                updateFontAndFormatToolbars();
            }
            operationRunning = false;
        }

        private void blackToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            blackToolStripMenuItem.PerformClick();
        }

        private void redToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            redToolStripMenuItem.PerformClick();
        }

        private void greenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            greenToolStripMenuItem.PerformClick();
        }

        private void blueToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            blueToolStripMenuItem.PerformClick();
        }

        private void otherToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            otherToolStripMenuItem.PerformClick();
        }

        private void pickSelectedToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            pickSelectedToolStripMenuItem.PerformClick();
        }

        private void lastUsedToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            colorChanger.PerformButtonClick();
        }

        private void fontColorToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The last-used item takes colorChanger's ForeColor, so the menu shows the color it
            // will apply.
            lastUsedToolStripMenuItem1.ForeColor = colorChanger.ForeColor;
        }

        private void alignToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The menu checks are copied from the alignment toolbar buttons each time the submenu
            // opens.
            leftToolStripMenuItem.Checked = leftAlignment.Checked;
            centerToolStripMenuItem.Checked = centerAlignment.Checked;
            rightToolStripMenuItem.Checked = rightAlignment.Checked;
            justifyToolStripMenuItem.Checked = justifyAlignment.Checked;
        }

        private void leftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            leftAlignment.PerformClick();
        }

        private void justifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            justifyAlignment.PerformClick();
        }

        private void centerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            centerAlignment.PerformClick();
        }

        private void rightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rightAlignment.PerformClick();
        }

        /// <summary>
        /// Moves indentSize from the first-line indent to the hanging indent. With indentSize 20,
        /// indent 40 and hanging 0 become 20 and 20.
        /// </summary>
        private void increaseHangingIndentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectionIndent -= indentSize;
            richTextBox.SelectionHangingIndent += indentSize;
        }

        /// <summary>
        /// Reverse of the step above. Indent 20 and hanging 20 become 40 and 0.
        /// </summary>
        private void decreaseHangingIndentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectionHangingIndent -= indentSize;
            richTextBox.SelectionIndent += indentSize;
        }

        private void increaseIndentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectionIndent += indentSize;
        }

        private void decreaseIndentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectionIndent -= indentSize;
        }

        private void increaseRightIndentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An exception from the assignment is dropped, leaving the right indent as it was.
            try
            {
                richTextBox.SelectionRightIndent += indentSize;
            }
            catch { }
        }

        private void decreaseRightIndentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                richTextBox.SelectionRightIndent -= indentSize;
            }
            catch { }
        }

        private void listingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listingButton.PerformClick();
        }

        private void highlightURLsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // URL detection follows the menu item's Checked state.
            richTextBox.DetectUrls = highlightURLsToolStripMenuItem.Checked;
        }
        
        #endregion
    }
}
