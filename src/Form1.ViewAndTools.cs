/*
 * Event handlers behind the main form's View, Format, Tools and Help menus, its status bar and its
 * toolbars. They toggle parts of the layout, encrypt and decrypt the opened sheet through the
 * sheet holder SH, open the help sheet, run the clock, and insert dates and times. They also run
 * the save, load and filter background workers and manage five clipper slots of stored RTF. Much
 * shared state lives in the form: SH, OpenedSheet, OpenedPassword, the scratch box RTB (used to
 * turn RTF into plain text and to measure lines), the clipper array, and clipperClick, whose value
 * -1 means no slot is chosen. The clipper context menu needs this order of calls: MouseDown
 * records the slot, Opening cancels when none is recorded, and Closed or the item handlers reset
 * it to -1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace Jessamine {
    public partial class Form1 : Form {

        /// <summary>
        /// Checked is read as the state after the click, so a checked item means "enter code view".
        /// SaveME is set before anything can fail, so the jotter counts as changed even when the
        /// code turns out to be invalid.
        /// </summary>
        private void showRTFCodeToolStripMenuItem_Click(object sender, EventArgs e) {
            SH.SaveME = true;

            try {
                if (showRTFCodeToolStripMenuItem.Checked) { //If checking showRTFCodeToolStripMenuItem -> saving the sheet, showing its RTF code
                    // The formatted sheet is stored before the editor's content is replaced by its
                    // code, so SH keeps the last valid version to fall back on.
                    SH.SetSheet(OpenedSheet, richTextBox.Rtf, OpenedPassword, CurrentPosition(), richTextBox.BackColor);
                    // The code is placed in the editor as plain text and styled (Mono's RTF
                    // writer leaves some braces of it unescaped, so it does not go through RTF).
                    richTextBox.Select(0, 1);
                    // The colour of the first character is read and then applied to the whole code
                    // text, and the font is reset to the control's own font, so the code shows in
                    // one plain style.
                    Color color = richTextBox.SelectionColor;
                    // Assigning the RTF string to Text shows the raw code instead of rendering it.
                    richTextBox.Text = richTextBox.Rtf;
                    richTextBox.SelectAll();
                    richTextBox.SelectionColor = color;
                    richTextBox.SelectionFont = richTextBox.Font;
                } else {
                    // The edited text is parsed back as RTF; invalid code throws here and skips
                    // the SetSheet call, so only code that parses is ever stored.
                    richTextBox.Rtf = richTextBox.Text; //If unchecking showRTFCodeToolStripMenuItem -> applying the RTF code, refreshes the (normal) sheet holder
                    SH.SetSheet(OpenedSheet, richTextBox.Rtf, OpenedPassword, CurrentPosition(), richTextBox.BackColor);
                }
            } catch { //If error occurs -> refresh the sheet
                // ReloadSheet restores the sheet from SH, which still holds the version stored
                // when code view was entered, so the edits made in code view are dropped.
                MessageBox.Show(this, "Invalid RTF code.\nChanges not saved.", "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ReloadSheet();
            }
        }

        /// <summary>
        /// Runs each time the Format menu opens, so the enabled state and the check marks always
        /// reflect the current editor and selection.
        /// </summary>
        private void formatToolStripMenuItem_DropDownOpening(object sender, EventArgs e) {
            if (richTextBox.Enabled) { //disable/enable showRTFCodeToolStripMenuItem -> should not show the SelectionFont property
                showRTFCodeToolStripMenuItem.Enabled = true;
            } else {
                showRTFCodeToolStripMenuItem.Enabled = false;
                // When the editor is disabled, the code view item is also unchecked so that it
                // does not stay marked.
                showRTFCodeToolStripMenuItem.Checked = false;
            }

            //Checking the format
            try {
                // SelectionFont can be null when the selection mixes fonts; the empty catch then
                // leaves the previous check marks as they were.
                boldToolStripMenuItem.Checked = richTextBox.SelectionFont.Bold;
                italicToolStripMenuItem.Checked = richTextBox.SelectionFont.Italic;
                underlineToolStripMenuItem.Checked = richTextBox.SelectionFont.Underline;
                strikeoutToolStripMenuItem.Checked = richTextBox.SelectionFont.Strikeout;
            } catch { }
        }

        /// <summary>
        /// A ToolStripItem belongs to only one collection, so inserting the shared toolbar items
        /// here moves them out of toolbarMenu; toolbarMenu_Opening moves them back. Each item goes
        /// in at index 0, so the array order is reversed: for [a, b, c], the menu starts c, b, a.
        /// </summary>
        private void viewToolStripMenuItem_DropDownOpening(object sender, EventArgs e) { //Insering back the ToolStrips into "viewToolStripMenuItem"
            for (int i = 0; i < toolbars.Length; i++) {
                viewToolStripMenuItem.DropDownItems.Insert(0, toolbars[i]);                    
            }
        }

        /// <summary>
        /// The clock label and its timer both follow the check mark, so a hidden clock does not
        /// keep ticking.
        /// </summary>
        private void showClockToolStripMenuItem_Click(object sender, EventArgs e) {
            timeMenu.Visible = showClockToolStripMenuItem.Checked;
            timer.Enabled = showClockToolStripMenuItem.Checked;
        }

        private void alwaysOnTopToolStripMenuItem_Click(object sender, EventArgs e) {
            alwaysOnTopButton.PerformClick();
        }

        private void toggleSheetlistToolStripMenuItem_Click(object sender, EventArgs e) {
            // XOR with true flips the collapsed state on each click.
            splitContainer1.Panel1Collapsed ^= true;
        }

        private void fullScreenToolStripMenuItem_Click(object sender, EventArgs e) {
            // The border style is used as the mode flag: Sizable means the window is not yet in
            // fullscreen mode.
            if (FormBorderStyle == FormBorderStyle.Sizable) { //Enabling fullscreen mode
                isFullscreen = true;
                // The window is restored to Normal first, so the size and location saved below are
                // the normal bounds and not the maximized ones.
                if (WindowState != FormWindowState.Normal) {
                    WindowState = FormWindowState.Normal;
                }

                // These saved bounds are what the else branch puts back when fullscreen mode is
                // left.
                formSize = this.Size;
                formLocation = this.Location;

                FormBorderStyle = FormBorderStyle.None;
                Location = new Point(0, 0);
                // The window covers the bounds of the primary screen, whichever screen it was on
                // before.
                Size = new Size(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height);
            } else { //Disabling fullscreen mode
                isFullscreen = false;
                FormBorderStyle = FormBorderStyle.Sizable;
                Location = formLocation;
                Size = formSize;
            }
        }

        private void textOnlyToolStripMenuItem_Click(object sender, EventArgs e) {
            // Ctrl+click hides or shows only the toolbar panel; the text-only check mark and the
            // other panels stay unchanged.
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control) { //If Control is pressed down -> only toggling the ToolbarPanel
                toolStripContainer1.TopToolStripPanelVisible ^= true;
            } else { //Simple toggle
                // The status strip's visibility serves as the text-only mode flag: visible means
                // the mode is off and is now being turned on.
                if (statusStrip1.Visible) {
                    // The toolbar positions are saved in a fixed order before the panel is hidden:
                    // 0 font, 1 format, 2 calculator, 3 clipper.
                    ToolBarLoc[0] = fontTools.Location;
                    ToolBarLoc[1] = formatTools.Location;
                    ToolBarLoc[2] = calculatorTools.Location;
                    ToolBarLoc[3] = clipperBar.Location;

                    splitContainer1.Panel1Collapsed = true;
                    statusStrip1.Hide();
                    rtbPanel.BorderStyle = BorderStyle.None;
                    toolStripContainer1.TopToolStripPanelVisible = false;
                    richTextBox.Focus();
                } else {
                    splitContainer1.Panel1Collapsed = false;
                    statusStrip1.Show();
                    rtbPanel.BorderStyle = BorderStyle.Fixed3D;
                    toolStripContainer1.TopToolStripPanelVisible = true;
                    // Mono makes the text box anew for the new border, and the keyboard goes
                    // nowhere until it is focused again.
                    richTextBox.Focus();
                }
                // The check mark is derived from the status strip, so it matches whichever branch
                // ran.
                textOnlyToolStripMenuItem.Checked = !statusStrip1.Visible;
            }

            // Runs after all three paths, including the Ctrl toggle.
            FillSplitContainer(false);
        }

        /// <summary>
        /// The opened sheet is saved into SH first, so encryption works on the current editor
        /// content.
        /// </summary>
        private void encryptSheetToolStripMenuItem_Click(object sender, EventArgs e) {
            OneTextFile = "";
            //Saving opened sheet
            SaveIfOpened();

            //Encrypting sheet
            if (SH.IsEncrypted(OpenedSheet)) {
                MessageBox.Show(this, "This sheet is already encrpyted!", "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } else {
                using (InputBox ib = new InputBox("Password:")) {
                    ib.Text = "Encrypt sheet";
                    if (ib.ShowDialog(this) == DialogResult.OK) {
                        try {
                            // Any exception from encrypting or reloading is shown as a warning,
                            // and the title is then left unmarked.
                            SH.EncryptSheet(OpenedSheet, ib.text);
                            ReloadSheet();

                            SH.SaveME = true;

                            // A leading '*' in the title marks unsaved changes;
                            // saveWorker_RunWorkerCompleted strips it after a successful save.
                            if (this.Text[0] != '*') {
                                this.Text = '*' + this.Text;
                            }
                        } catch (Exception ex) {
                            MessageBox.Show(this, ex.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decrypts the sheet into the editor only, without removing its protection; the password
        /// is remembered in OpenedPassword.
        /// </summary>
        private void decryptSheetToolStripMenuItem_Click(object sender, EventArgs e) {
            //Decrypting sheet

            if (SH.IsEncrypted(OpenedSheet)) {
                // The loop repeats only when the user answers Retry after a wrong password; OK
                // with the right password, Cancel, or closing the dialog all end it.
                bool retry = true;
                while (retry) {
                    retry = false;

                    using (InputBox ib = new InputBox("Password:")) {
                        ib.Text = "Password For \"" + OpenedSheet + "\" Sheet";
                        if (ib.ShowDialog(this) == DialogResult.OK) {
                            // The password is checked before DecryptSheet is called, so a wrong
                            // one never reaches the decryption.
                            if (SH.RightPass(OpenedSheet, ib.text) == true) {
                                Color back;
                                // DecryptSheet returns the RTF and, through its out parameter, the
                                // sheet's stored background colour, which is applied next.
                                richTextBox.Rtf = SH.DecryptSheet(OpenedSheet, ib.text, out back);
                                richTextBox.BackColor = back;
                                // With autoPosition on, the caret goes to the stored sheet
                                // position; any exception is ignored, so the sheet still shows
                                // even when the position cannot be applied.
                                if (autoPosition) {
                                    try {
                                        richTextBox.Select(SH.GetSheetPosition(OpenedSheet), 0);
                                        richTextBox.ScrollToCaret();
                                    } catch { }
                                }
                                // The remembered password is later passed to SetSheet with the
                                // sheet, and decryptSheetCompletely uses it to skip its prompt.
                                OpenedPassword = ib.text;
                            } else {
                                if (MessageBox.Show(this, "Wrong Password!", "Oops!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning) == DialogResult.Retry) {
                                    retry = true;
                                }
                            }
                        } else {
                            // Cancelling the prompt forgets any password remembered before.
                            OpenedPassword = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The opened sheet is saved first. Nothing is removed unless the sheet is encrypted and
        /// the user confirms with Yes.
        /// </summary>
        private void decryptSheetCompletelyToolStripMenuItem_Click(object sender, EventArgs e) {
            //Saving opened sheet
            SaveIfOpened();

            //Decrypting sheet completely
            if (SH.IsEncrypted(OpenedSheet) &&
                MessageBox.Show(this, "Do you really want to disable password protection of this sheet?", "Disable protection", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                // An empty OpenedPassword means the sheet was not decrypted for now, so the
                // password has to be asked for; otherwise the remembered one is used without a
                // prompt.
                if (OpenedPassword == "") {
                    bool retry = true;
                    while (retry) {
                        retry = false;

                        using (InputBox ib = new InputBox("Password:")) {
                            ib.Text = "Decrypt \"" + OpenedSheet + "\" Completely";
                            if (ib.ShowDialog(this) == DialogResult.OK) {
                                // The same Retry loop as in decryptSheetToolStripMenuItem_Click:
                                // only a right password removes the protection.
                                if (SH.RightPass(OpenedSheet, ib.text)) {
                                    SH.DecryptSheetCompletely(OpenedSheet, ib.text);
                                    ReloadSheet();
                                    if (autoPosition) {
                                        try {
                                            richTextBox.Select(SH.GetSheetPosition(OpenedSheet), 0);
                                            richTextBox.ScrollToCaret();
                                        } catch { }
                                    }

                                    SH.SaveME = true;

                                    if (this.Text[0] != '*') {
                                        this.Text = '*' + this.Text;
                                    }
                                } else {
                                    if (MessageBox.Show(this, "Wrong Password!", "Oops!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning) == DialogResult.Retry) {
                                        retry = true;
                                    }
                                }
                            }
                        }
                    }
                } else {
                    // This branch uses the remembered password directly and then clears it, since
                    // the sheet no longer needs one.
                    SH.DecryptSheetCompletely(OpenedSheet, OpenedPassword);
                    ReloadSheet();

                    SH.SaveME = true;

                    OpenedPassword = "";
                }
            }
        }

        /// <summary>
        /// The context menu entries forward to the main menu items with PerformClick, so each
        /// action is handled in one place.
        /// </summary>
        private void encryptSheetToolStripMenuItem1_Click(object sender, EventArgs e) {
            encryptSheetToolStripMenuItem.PerformClick();
        }

        private void decryptSheetForNowToolStripMenuItem_Click(object sender, EventArgs e) {
            decryptSheetToolStripMenuItem.PerformClick();
        }

        private void decryptSheetCompletelyToolStripMenuItem1_Click(object sender, EventArgs e) {
            decryptSheetCompletelyToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// Saves the opened sheet and turns off locked calculator mode, then loads the help RTF
        /// file from appPath into a new sheet at the end of the list.
        /// </summary>
        private void showHelpToolStripMenuItem_Click(object sender, EventArgs e) {
            SaveIfOpened(); //Saving opened sheet
            lockCalcMode.Checked = false; //Turning off locked calcMode

            try {
                // OpenedSheet is cleared first, so if loading fails and no help sheet is listed,
                // no sheet stays marked as opened.
                OpenedSheet = "";
                string sheetName = "Jessamine Help";
                string helpPath = appPath + sheetName + ".rtf";
                // The same index, the current item count, is used for SH and for SheetList, so the
                // new sheet is appended to both and their order stays aligned.
                int insertPos = SheetList.Items.Count;

                richTextBox.BackColor = Color.White;
                richTextBox.LoadFile(helpPath);

                //Troubleshooting - creating sheet from the help file
                SH.AddSheet(insertPos, sheetName);
                // The help sheet is stored with no password, caret position 0 and a white
                // background, matching the editor state set above.
                SH.SetSheet(sheetName, richTextBox.Rtf, "", 0, Color.White);
                OpenedSheet = sheetName;

                richTextBox.Enabled = true;

                SheetList.Items.Insert(insertPos, sheetName); //ToolStripSheetsComboBox
                SheetList.SelectedIndex = insertPos;

                //Enabling jotter manipulating items in the main menu
                deleteSheetToolStripMenuItem1.Enabled = true;
                deleteMultipleToolStripMenuItem.Enabled = true;
            } catch (Exception err) {
                // When any step fails and a sheet of that name is already listed, that sheet is
                // selected instead of showing the error.
                if (SheetList.Items.Contains("Jessamine Help")) {
                    OpenedSheet = "Jessamine Help";
                    SheetList.SelectedItem = OpenedSheet;
                    richTextBox.Enabled = true;
                } else {
                    MessageBox.Show(this, err.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void aboutJessamineToolStripMenuItem_Click(object sender, EventArgs e) {
            using (AboutBox1 ab = new AboutBox1())
                ab.ShowDialog(this);
        }

        /// <summary>
        /// Moves the shared toolbar items back from the View menu into this context menu, again
        /// reversing the array order.
        /// </summary>
        private void toolbarMenu_Opening(object sender, CancelEventArgs e) {  //Inserting back the toolbars into "toolbarMenu"
            for (int i = 0; i < toolbars.Length; i++) {
                toolbarMenu.Items.Insert(0, toolbars[i]);
            }
            // Leaves the menu free to open.
            e.Cancel = false;
        }

        /// <summary>
        /// Each toolbar's visibility follows its own check item, whether it was checked from the
        /// View menu or from the context menu.
        /// </summary>
        private void fontToolbarToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            fontTools.Visible = fontToolbarToolStripMenuItem.Checked;
        }

        private void formattingToolbarToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            formatTools.Visible = formattingToolbarToolStripMenuItem.Checked;
        }

        private void calculatorToolbarToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            calculatorTools.Visible = calculatorToolbarToolStripMenuItem.Checked;
        }

        private void clipperBarToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            clipperBar.Visible = clipperBarToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Only the minute is zero-padded: 9:05 shows as "9:05", not "09:05".
        /// </summary>
        private void timer_Tick(object sender, EventArgs e) {
            timeMenu.Text = DateTime.Now.Hour.ToString() + ":" + twoDigit(DateTime.Now.Minute);
        }

        /// <summary>
        /// Pads one-digit numbers with a leading zero: 5 gives "05", while 12 stays "12".
        /// </summary>
        private string twoDigit(int i) {
            string number = i.ToString();
            if (number.Length == 1) {
                return "0" + number;
            } else {
                return number;
            }
        }

        /// <summary>
        /// Does the same as unchecking the clock item: it hides the label, clears the check mark
        /// and stops the timer.
        /// </summary>
        private void turnOffClockToolStripMenuItem_Click(object sender, EventArgs e) {
            timeMenu.Visible = false;
            showClockToolStripMenuItem.Checked = false;
            timer.Stop();
        }

        /// <summary>
        /// Each insert replaces the current selection, or types at the caret, using the current
        /// culture's date and time formats.
        /// </summary>
        private void insertTimeToolStripMenuItem_Click(object sender, EventArgs e) {
            richTextBox.SelectedText = DateTime.Now.ToShortTimeString();
        }

        private void insertDateToolStripMenuItem_Click(object sender, EventArgs e) {
            richTextBox.SelectedText = DateTime.Now.ToShortDateString();
        }

        private void insertDatetimeToolStripMenuItem1_Click(object sender, EventArgs e) {
            richTextBox.SelectedText = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
        }

        private void insertLongTimeToolStripMenuItem_Click(object sender, EventArgs e) {
            richTextBox.SelectedText = DateTime.Now.ToLongTimeString();
        }

        private void insertLongDateToolStripMenuItem_Click(object sender, EventArgs e) {
            richTextBox.SelectedText = DateTime.Now.ToLongDateString();
        }

        private void insertLongDateTimeToolStripMenuItem_Click(object sender, EventArgs e) {
            richTextBox.SelectedText = DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString();
        }

        /// <summary>
        /// The tooltip is placed 10 pixels right of and below the cursor, then converted to
        /// menuStrip1 client coordinates, because Show takes a point relative to that control.
        /// </summary>
        private void timeMenu_MouseHover(object sender, EventArgs e) {
            Point loc = Control.MousePosition; //Showing ToolTip relatively
            loc = new Point(loc.X + 10, Control.MousePosition.Y + 10);
            loc = menuStrip1.PointToClient(loc);

            string day = "";
            // DayOfWeek.ToString() gives the English enum name. When the culture's long date lacks
            // that name, the localized day name is added on its own line; DayNames is indexed by
            // the DayOfWeek value, Sunday being 0.
            if (!DateTime.Now.ToLongDateString().Contains(DateTime.Now.DayOfWeek.ToString())) {
                day = "\n" + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.DayNames[System.Convert.ToInt32(DateTime.Now.DayOfWeek)];
            }

            toolTip1.Show(DateTime.Now.ToLongTimeString() + "\n" + DateTime.Now.ToLongDateString() + day, menuStrip1, loc, toolTip1.AutoPopDelay);
        }

        private void timeMenu_MouseLeave(object sender, EventArgs e) {
            toolTip1.RemoveAll();
        }
        
        /// <summary>
        /// The old file lock is closed first so that Save can write the file, and Save hands back a
        /// new lock through its out parameter. A failed Close, for example with no lock held yet,
        /// is ignored.
        /// </summary>
        private void saveWorker_DoWork(object sender, DoWorkEventArgs e) {
            DateTime start = DateTime.Now;
            statusLabel.Text = "Saving jotter...";

            try {
                fileLock.Close();
            } catch { }

            try {
                // Errors are not shown here but kept in Error, which saveWorker_RunWorkerCompleted
                // reads; Error is reset before each save.
                Error = "";
                SH.Save(FileName, out fileLock);
            } catch (Exception err) {
                Error = err.Message;
            }

            TimeSpan interval = DateTime.Now - start;
            // The time is rounded to two decimals: 1.2345 seconds shows as "1.23".
            statusLabel.Text = "File saved in " + Math.Round(interval.TotalSeconds, 2).ToString() + " seconds.";
        }

        /// <summary>
        /// Only a save without error clears the changed flags. TrimStart removes every leading '*'
        /// from the title.
        /// </summary>
        private void saveWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (Error == "") {
                SH.SaveME = false;
                richTextBox.Modified = false;
                this.Text = this.Text.TrimStart('*');
            } else {
                MessageBox.Show(this, Error, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mirrors the save worker: the lock is closed, the jotter is loaded with a new lock, and
        /// the time is reported.
        /// </summary>
        private void loadWorker_DoWork(object sender, DoWorkEventArgs e) {
            loadWorkerIsBusy = true; //Not needed again!!!

            DateTime start = DateTime.Now;
            statusLabel.Text = "Loading jotter...";

            try {
                fileLock.Close();
            } catch { }

            try {
                SH = SheetHolder.Load(FileName,false, out fileLock);
                Error = "";
                TimeSpan interval = DateTime.Now - start;
                statusLabel.Text = "File loaded in " + Math.Round(interval.TotalSeconds, 2).ToString() + " seconds.";
            } catch (Exception err) {
                // On failure SH is replaced by an empty holder, so later code still has an object
                // to work with; the message waits in Error.
                SH = new SheetHolder();
                Error = err.Message; //This will be shown later
                loadWorkerIsBusy = false; //To able to fix errors in the sheet
            }
        }

        private void loadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // The list is filled from SH after the worker ends; on a failed load the empty holder
            // adds no items.
            SheetList.Items.AddRange(SH.GetSheetList(false)); //Filling the lable with the list of Sheets
            loadWorkerIsBusy = false;

            //If there is only one sheet: select it and avoid mis-use of Jessamine!
            if (SH.GetNumberOfSheets() == 1) {
                SheetList.SelectedIndex = 0;
                splitContainer1.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// The worker passes itself to GetFilteredList, and the result goes into filteredList for
        /// the completion handler.
        /// </summary>
        private void filterWorker_DoWork(object sender, DoWorkEventArgs e) {
            filteredList = SH.GetFilteredList(filter.Text.Trim(), ref filterWorker);
        }

        private void filterWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // A run that ended with cancellation pending leaves the list as it was.
            if (filterWorker.CancellationPending) {return;}

            //Normal filtering done!
            SheetList.Items.Clear();
            SheetList.Items.AddRange(filteredList);

            try {
                // The opened sheet is selected again if it is still in the filtered list;
                // exceptions are ignored.
                SheetList.SelectedItem = OpenedSheet;
            } catch { }

            //Can't be greedy... if not nearer search is done
            SheetListNotFiltered = false;

            //Updating FNR
            findReplaceForm.RefreshSheets();

            //Trying to catch another change
            if (!SheetListNotFiltered) {
                // SheetListNotFiltered is checked only after findReplaceForm.RefreshSheets. When
                // it is still false and the filter box is empty or its font is italic, the full
                // list is refreshed.
                if (filter.TextLength == 0 || filter.Font.Italic) {SheetListRefresh();}
            }
        }

        /// <summary>
        /// The check item and the CheckUpdates field mirror each other: the menu reads the field on
        /// opening, and the click writes it back.
        /// </summary>
        private void versionToolStripMenuItem_DropDownOpening(object sender, EventArgs e) {
            checkForUpdatesOnStartupToolStripMenuItem.Checked = CheckUpdates;
        }

        private void checkForUpdatesOnStartupToolStripMenuItem_Click(object sender, EventArgs e) {
            CheckUpdates = checkForUpdatesOnStartupToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Runs the check on the UI thread and passes Exiting by reference. Old, New and Same each
        /// get their own message, while any other result shows nothing.
        /// </summary>
        private void checkForUpdatesNowToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                VersionCheck.VersionCheckResult result = VersionCheck.VersionChecker.Check(VersionURI, version, ref Exiting);
                
                if (result == VersionCheck.VersionCheckResult.Old) {
                    DialogResult dr = MessageBox.Show(this,"There is a new version available! Do you want to go to the website now?\nhttp://notes-app.example", "New version available!", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (dr == DialogResult.Yes) {
                        OpenAddress(WebSite);
                    }
                }

                if (result == VersionCheck.VersionCheckResult.New) {
                    MessageBox.Show(this, "You have a newer version than the latest on the website.\nBe careful! This may be an error.", "Latest version on the website is older?", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                if (result == VersionCheck.VersionCheckResult.Same) {
                    MessageBox.Show(this, "You have the latest version of Jessamine.", "No update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } catch {
                // Any exception, whether from the network or from the check itself, ends in this
                // one general message.
                MessageBox.Show(this, "An error occured during the version check. Check your internet connection!\n(But the error can also be on the server side.)", "Cannot determine latest version", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void FilePathLabel_MouseHover(object sender, EventArgs e) {
            // Nothing is shown without a file name. A relative FileName is shown with appPath
            // prepended, so the tooltip always gives the full path.
            if (FileName.Length != 0) {
                //Showing tooltip with the sheet preview
                Point loc = Control.MousePosition; //Showing ToolTip relatively
                // The tooltip sits 50 pixels left of and 25 pixels above the cursor, given in
                // statusStrip1 coordinates.
                loc = new Point(loc.X - 50, Control.MousePosition.Y - 25);
                loc = statusStrip1.PointToClient(loc);

                if (System.IO.Path.IsPathRooted(FileName)) {
                    toolTip1.Show(FileName, statusStrip1, loc, toolTip1.AutoPopDelay);
                } else {
                    toolTip1.Show(appPath + FileName, statusStrip1, loc, toolTip1.AutoPopDelay);
                }
            }
        }

        private void FilePathLabel_MouseLeave(object sender, EventArgs e) {
            toolTip1.RemoveAll();
        }

        /// <summary>
        /// Hovering over either the line label or the column label clicks the line label, so both
        /// show the same position tooltip.
        /// </summary>
        private void lineLabel_MouseHover(object sender, EventArgs e) {
            lineLabel.PerformClick();
        }

        private void columnLabel_MouseHover(object sender, EventArgs e) {
            lineLabel.PerformClick();
        }

        /// <summary>
        /// Nothing happens while the editor is disabled. positionToolTip is set here and cleared by
        /// both MouseLeave handlers.
        /// </summary>
        private void lineLabel_Click(object sender, EventArgs e) {
            if (richTextBox.Enabled) { //Showing the column and the line of the caret
                positionToolTip = true;
                Point loc;
                string toolTipText = "";

                //Line caleldation needs a RTB that is sized to let the richTextBox breaks its line when needed
                int numLines;
                // With WordWrap on, a second block is added, headed "Position Without WordWrap"
                // and computed in the scratch box RTB, which is given the editor's size, text and
                // caret.
                if (richTextBox.WordWrap) { //Checking the sizing of the richTextBox (breaking lines by itself or due to wordwrap!)
                    loc = Control.MousePosition; //Showing ToolTip relatively --> See mouse position
                    loc = new Point(loc.X - 55, Control.MousePosition.Y - 90);
                    toolTipText += "Position Without WordWrap\n" + "    ------------------------\n";

                    //Size the text boxes to compare the lines (this depends on the WordWrap setting too!)
                    RTB.Size = richTextBox.Size;
                    RTB.Text = richTextBox.Text;
                    RTB.SelectionStart = richTextBox.SelectionStart;

                    numLines = RTB.GetLineFromCharIndex(RTB.Text.Length - 1) + 1;
                    if (RTB.Lines.Length > 0 && RTB.Lines[RTB.Lines.Length - 1].Length == 0) {numLines++;} //Number of lines

                    // The column is the caret index minus the first index of its line, plus one:
                    // caret 5 on a line starting at 3 gives Col 3.
                    toolTipText += "Line:\t" + (RTB.GetLineFromCharIndex(RTB.SelectionStart) + 1) + "/" + numLines + "\nCol:\t" +
                                                    (RTB.SelectionStart - RTB.GetFirstCharIndexOfCurrentLine() + 1) + "\n" +
                                                    "    ------------------------\n";

                    // The scratch box is cleared so it does not keep a copy of the sheet text.
                    RTB.Clear();
                } else { //Normal behavior
                    loc = Control.MousePosition; //Showing ToolTip relatively
                    loc = new Point(loc.X - 50, Control.MousePosition.Y - 20);
                }

                //Adding WordWrap/ No WordWrap text to the RTB
                toolTipText += "Character: " + (richTextBox.SelectionStart + 1) + "/" + richTextBox.TextLength;

                //Converting ToolTip to StatusStrip
                loc = statusStrip1.PointToClient(loc);

                //Shos ToolTip
                toolTip1.Show(toolTipText, statusStrip1, loc, toolTip1.AutoPopDelay);
            }
        }

        private void lineLabel_MouseLeave(object sender, EventArgs e) {
            positionToolTip = false; 
            toolTip1.RemoveAll();            
        }

        private void columnLabel_MouseLeave(object sender, EventArgs e) {
            positionToolTip = false;
            toolTip1.RemoveAll();
        }

        /// <summary>
        /// A polling timer. It quits when the caret has not moved or an update is still running;
        /// the lineColUpdating guard matters because the DoEvents calls below can let Tick fire
        /// again in the middle of an update.
        /// </summary>
        private void setLineColTimer_Tick(object sender, EventArgs e) {
            if (lineColUpdating || richTextBox.SelectionStart == lastSelectionStart) {return;} //If not selected another caret position, or the operation is in progress -> quit.

            lineColUpdating = true;
            DateTime start = DateTime.Now; //Start time of update operation

            lastSelectionStart = richTextBox.SelectionStart;

            Application.DoEvents();
            // Despite its name, numLines holds the caret's 1-based line, while linesLines holds
            // the total number of lines.
            int numLines = richTextBox.GetLineFromCharIndex(richTextBox.SelectionStart) + 1;
            Application.DoEvents();
            int linesLines = richTextBox.GetLineFromCharIndex(richTextBox.Text.Length - 1) + 1;
            Application.DoEvents();
            int numCol = richTextBox.SelectionStart - richTextBox.GetFirstCharIndexOfCurrentLine() + 1;
            Application.DoEvents();

            try {
                // When the text ends with an empty line, one more line is counted. Empty text
                // leaves Lines empty, and the resulting index exception is swallowed.
                if (richTextBox.Lines[richTextBox.Lines.Length - 1].Length == 0) {linesLines++;} //Number of lines
            } catch { } //length==0 -> IndexOutOfRange exception
           
            lineLabel.Text = "Line: " + (numLines) + "/" + (linesLines);
            columnLabel.Text = "Col: " + numCol;

            //This should define how long delay is before the next postion tracking starts. Using 2 times of the previus update time+20 ms
            setLineColTimer.Interval = (int)((DateTime.Now - start).TotalMilliseconds * 2 + 20);

            lineColUpdating = false;
        }

        /// <summary>
        /// The button name picks slot 0 to 4. The slot's RTF is loaded into RTB to get its plain
        /// text, and an unknown name leaves RTB with its previous content.
        /// </summary>
        private void clipperButton_MouseEnter(object sender, EventArgs e) {
            //Wirting the clipper slot preview to tooltip
            switch (((ToolStripButton)sender).Name) {
                case "clipper1": RTB.Rtf = clipper[0]; break;
                case "clipper2": RTB.Rtf = clipper[1]; break;
                case "clipper3": RTB.Rtf = clipper[2]; break;
                case "clipper4": RTB.Rtf = clipper[3]; break;
                case "clipper5": RTB.Rtf = clipper[4]; break;
            }

            string text = RTB.Text;
            if (text.Length > 0) {
                // The preview shows at most the first four lines, split on '\n'. Each is indented
                // five spaces and cut to 50 characters plus "..." when longer, so a 60-character
                // line shows its first 50.
                string[] commands = text.Split('\n');
                text = "";
                for (int i = 0; i < 4 && i < commands.Length; i++) { //Showing only the first 4 lines. Without WordWrap!
                    if (commands[i].Length > 50) {
                        text += "     " + commands[i].Substring(0, 50) + "...\n";
                    } else {
                        text += "     " + commands[i] + "\n";
                    }
                }
                ((ToolStripButton)sender).ToolTipText = "Contains:\n" + text.Trim('\n');
            } else {
                ((ToolStripButton)sender).ToolTipText = "- Empty slot -";
            }
        }
        private void unformatted_MouseEnter(object sender, EventArgs e) {
            ((ToolStripButton)sender).ToolTipText = "If selected, the text from the clipper will be inserted\nwithout formatting on click. (And with formatting while\npressing ALT when clicking.)";
        }
        private void fetchClipboard_MouseEnter(object sender, EventArgs e) {
            ((ToolStripButton)sender).ToolTipText = fetchClipboard.Text;
        }

        /// <summary>
        /// Ctrl+click stores the selection's RTF in the slot; a plain click pastes the slot's
        /// content over the selection.
        /// </summary>
        private void clipperButton_Click(object sender, EventArgs e) {
            int i = 0;
            switch (((ToolStripButton)sender).Name) {
                case "clipper1": i = 0; break;
                case "clipper2": i = 1; break;
                case "clipper3": i = 2; break;
                case "clipper4": i = 3; break;
                case "clipper5": i = 4; break;
            }

            if ((Control.ModifierKeys & Keys.Control) == Keys.Control) { //Setting clipper slot selected text
                clipper[i] = richTextBox.SelectedRtf;
            } else { //Pasting text from the slot
                // The == comparison binds before ^, so this reads as "Alt pressed" XOR
                // "unformatted checked". With unformatted checked and no Alt, the text is pasted
                // plain; Alt flips that. Plain text is obtained by passing the RTF through RTB.
                if ((Control.ModifierKeys & Keys.Alt) == Keys.Alt ^ unformatted.Checked) {
                    RTB.Rtf = clipper[i];
                    richTextBox.SelectedText = RTB.Text;
                } else {
                    richTextBox.SelectedRtf = clipper[i];
                }
            }
        }

        /// <summary>
        /// A right-click records the slot index in clipperClick before the context menu opens, and
        /// the menu items use that index.
        /// </summary>
        private void clipper_MouseDown(object sender, MouseEventArgs e) {
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right) {
                switch (((ToolStripButton)sender).Name) {
                    case "clipper1": clipperClick = 0; break;
                    case "clipper2": clipperClick = 1; break;
                    case "clipper3": clipperClick = 2; break;
                    case "clipper4": clipperClick = 3; break;
                    case "clipper5": clipperClick = 4; break;
                }
            }
        }

        private void clipperMenu_Opening(object sender, CancelEventArgs e) {
            ClipperMenuItemClicked = false;

            // Without a recorded slot, the menu is cancelled, but the title below is still set.
            if (clipperClick == -1) {
                e.Cancel = true;
            }

            // The menu title is 1-based: slot 0 shows "Clipper 1". The slot button's preview
            // tooltip is copied onto the title item.
            clipperToolStripMenuItem.Text = "Clipper " + (clipperClick + 1).ToString();
            switch (clipperClick) { //Adding tooltip of the clipper
                case 0: clipperToolStripMenuItem.ToolTipText = clipper1.ToolTipText; break;
                case 1: clipperToolStripMenuItem.ToolTipText = clipper2.ToolTipText; break;
                case 2: clipperToolStripMenuItem.ToolTipText = clipper3.ToolTipText; break;
                case 3: clipperToolStripMenuItem.ToolTipText = clipper4.ToolTipText; break;
                case 4: clipperToolStripMenuItem.ToolTipText = clipper5.ToolTipText; break;
            }
        }

        private void clipperMenu_Closed(object sender, ToolStripDropDownClosedEventArgs e) {
            // clipperClick is kept when an item was clicked, so that item's handler still finds
            // the slot; each handler resets it to -1 itself.
            if (!ClipperMenuItemClicked) {
                clipperClick = -1;
            }
        }

        private void clipperMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            ClipperMenuItemClicked = true;
        }

        /// <summary>
        /// Each item handler works on the slot recorded by clipper_MouseDown and then sets
        /// clipperClick back to -1.
        /// </summary>
        private void setToolStripMenuItem_Click(object sender, EventArgs e) {
            clipper[clipperClick] = richTextBox.SelectedRtf;

            clipperClick = -1;
        }

        private void pasteToolStripMenuItem2_Click(object sender, EventArgs e) {
            richTextBox.SelectedRtf = clipper[clipperClick];

            clipperClick = -1;
        }

        private void pasteUnformattedToolStripMenuItem2_Click(object sender, EventArgs e) {
            RTB.Rtf = clipper[clipperClick];
            richTextBox.SelectedText = RTB.Text;

            clipperClick = -1;
        }

        private void emptyToolStripMenuItem_Click(object sender, EventArgs e) {
            // An empty string marks the slot as empty, so its preview shows "- Empty slot -".
            clipper[clipperClick] = "";

            clipperClick = -1;
        }
    }
}
