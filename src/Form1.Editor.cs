/*
 * Holds the main form's editor handlers. They reorder sheets so that SheetList and SH.Sheets stay
 * index-aligned. They manage the filter box, whose italic font marks the "Filter" placeholder
 * rather than real text, and rebuild the sheet list either at once or through filterWorker. They
 * also run the text box's clipboard, quick-font, statistics, zoom and link commands. Key handling
 * is split in two steps: KeyDown records firstIndex, decides suppress and fills tempFont, and
 * KeyPress then consumes suppress and reapplies tempFont. UpdateEnables switches the editing tools
 * together whenever the text box is enabled or disabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jessamine.Calculator;
using System.Diagnostics;
using System.Resources;
using Microsoft.Win32;


namespace Jessamine
{
    public partial class Form1 : Form
    {
        private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // && binds tighter than ||, so this reads: sorted, or a real (non-italic) filter text
            // is present. In either case the visible rows need not be in SH.Sheets order, and the
            // swap below uses the same index in both lists, so the move is refused with a beep.
            if (SheetList.Sorted || filter.Font.Italic == false && filter.TextLength != 0)
            {
                System.Media.SystemSounds.Beep.Play();
                return;
            }
            int index = SheetList.SelectedIndex;
            if (index > 0)
            {
                // The flag is raised while the two items are rewritten and lowered before
                // SelectedIndex is set, so only the final selection change runs with it off.
                dontReload = true;
                // Reversing a range of two swaps adjacent entries. For example, index 3 reverses
                // entries 2 and 3, which moves the selected sheet up one place.
                SH.Sheets.Reverse(index - 1, 2);
                string neighbour = (string)SheetList.Items[index - 1];
                SheetList.Items[index - 1] = SheetList.Items[index];
                SheetList.Items[index] = neighbour;
                SH.SaveME = true;
                dontReload = false;
                // Selecting index - 1 keeps the moved sheet selected at its new position.
                SheetList.SelectedIndex = index - 1;
            }
        }
        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SheetList.Sorted || filter.Font.Italic == false && filter.TextLength != 0)
            {
                System.Media.SystemSounds.Beep.Play();
                return;
            }
            int index = SheetList.SelectedIndex;
            if (index > -1 && index < SheetList.Items.Count - 1)
            {
                dontReload = true;
                // Swaps Sheets[index] with Sheets[index + 1]. The guard above keeps index + 1
                // within the list, and skips the move when nothing is selected (index -1).
                SH.Sheets.Reverse(index, 2);
                string neighbour = (string)SheetList.Items[index + 1];
                SheetList.Items[index + 1] = SheetList.Items[index];
                SheetList.Items[index] = neighbour;
                SH.SaveME = true;
                dontReload = false;
                SheetList.SelectedIndex = index + 1;
            }
        }
        private void toTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same guard as the single-step moves, because the insert and remove below also rely
            // on equal indices in both lists.
            if (SheetList.Sorted || filter.Font.Italic == false && filter.TextLength != 0)
            {
                System.Media.SystemSounds.Beep.Play();
                return;
            }
            // With exactly two sheets, moving to the top is the same as one step up. That handler
            // also does nothing when the first item is already selected.
            if (SheetList.Items.Count == 2)
            {
                moveUpToolStripMenuItem.PerformClick();
                return;
            }
            int index = SheetList.SelectedIndex;
            if (index == -1)
                return;
            dontReload = true;
            // Inserting the copy at 0 shifts the original down by one, so it is removed at index +
            // 1. For example, index 3 is copied to 0 and the original, now at 4, is removed. With
            // index 0 the list ends up unchanged.
            SheetList.Items.Insert(0, SheetList.Items[index]);
            SheetList.Items.RemoveAt(index + 1);
            SH.Sheets.Insert(0, SH.Sheets[index]);
            SH.Sheets.RemoveAt(index + 1);
            SH.SaveME = true;
            dontReload = false;
            SheetList.SelectedIndex = 0;
        }
        private void toBottomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SheetList.Sorted || filter.Font.Italic == false && filter.TextLength != 0)
            {
                System.Media.SystemSounds.Beep.Play();
                return;
            }
            if (SheetList.Items.Count == 2)
            {
                moveDownToolStripMenuItem.PerformClick();
                return;
            }
            int index = SheetList.SelectedIndex;
            if (index == -1)
                return;
            dontReload = true;
            // The copy goes after every existing item, so the original stays at index and is
            // removed there. For example, with 5 items and index 1, the copy lands at 5, index 1
            // is removed and the sheet ends at 4.
            SheetList.Items.Insert(SheetList.Items.Count, SheetList.Items[index]);
            SheetList.Items.RemoveAt(index);
            SH.Sheets.Insert(SH.Sheets.Count, SH.Sheets[index]);
            SH.Sheets.RemoveAt(index);
            SH.SaveME = true;
            dontReload = false;
            SheetList.SelectedIndex = SheetList.Items.Count - 1;
        }
        private void sortByAlphabetToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Turning Sorted off does not restore the former item order in a ListBox, so the list
            // is rebuilt from SH instead.
            SheetList.Sorted = sortByAlphabetToolStripMenuItem.Checked;
            if (!SheetList.Sorted)
                SheetListRefresh();
            else
                SheetList.SelectedItem = OpenedSheet; // Mono keeps the old index after sorting
        }

        private void filter_TextChanged(object sender, EventArgs e)
        {
            // TextChanged also fires while the placeholder is put in or taken out; the italic
            // check ignores those cases. A refresh runs when there is filter text, or when the
            // list is filtered and the text has just been emptied to bring back the full list.
            if (filter.Font.Italic == false)
                if (SheetListNotFiltered == false || filter.TextLength != 0)
                    SheetListRefresh();
        }
        private void filter_Enter(object sender, EventArgs e)
        {
            SaveIfOpened();
            // The font is made regular before the text is cleared. The resulting TextChanged
            // therefore counts as a real, empty filter and refreshes the list only if it was
            // filtered.
            if (filter.Font.Style == FontStyle.Italic)
            {
                filter.Font = new Font(filter.Font, FontStyle.Regular);
                filter.TextAlign = HorizontalAlignment.Left;
                filter.Text = "";
            }
        }
        private void filter_Leave(object sender, EventArgs e)
        {
            if (filter.Font.Italic == false)
            {
                // Trimming can itself fire TextChanged. If only whitespace was typed, this empties
                // the filter and restores the full list before the placeholder returns.
                filter.Text = filter.Text.Trim();
                if (filter.Text.Length == 0)
                {
                    // The font becomes italic before "Filter" is written, so filter_TextChanged
                    // ignores the placeholder text.
                    filter.Font = new Font(filter.Font, FontStyle.Italic);
                    filter.TextAlign = HorizontalAlignment.Center;
                    filter.Text = "Filter";
                }
            }
        }

        private void SheetListRefresh()
        {
            // Pumps window messages until SH has been assigned, so the list is never read from a
            // null SH.
            while (SH == null)
                Application.DoEvents();
            // An empty or placeholder filter rebuilds the full list synchronously, re-selects the
            // open sheet, records the unfiltered state and updates the sheets shown in the
            // find/replace form.
            if (filter.Text.Trim().Length == 0 || filter.Font.Italic == true)
            {
                string[] String = SH.GetSheetList(false);
                SheetList.Items.Clear();
                SheetList.Items.AddRange(String);
                SheetList.SelectedItem = OpenedSheet;
                SheetListNotFiltered = true;
                findReplaceForm.RefreshSheets();
            }
            else
            {
                // RunWorkerAsync throws while the worker is still busy. A running pass is
                // therefore asked to cancel, and messages are pumped until it has stopped before
                // the new filter pass starts.
                if (filterWorker.IsBusy)
                    filterWorker.CancelAsync();
                while (filterWorker.IsBusy)
                    Application.DoEvents();
                filterWorker.RunWorkerAsync();
            }
        }

        private void textBoxMenu_Opening(object sender, CancelEventArgs e)
        {
            // Menu states are recomputed on every opening. SelectionFont is null when the
            // selection mixes fonts, which disables adding a quick font.
            undoToolStripMenuItem1.Enabled = richTextBox.CanUndo;
            if (Clipboard.ContainsText())
                pasteUnformattedToolStripMenuItem.Enabled = true;
            else
                pasteUnformattedToolStripMenuItem.Enabled = false;
            addToQuickFontsToolStripMenuItem.Enabled = richTextBox.SelectionFont != null;
        }

        private void undoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            richTextBox.Undo();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copyToolStripMenuItem1.PerformClick();
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.Cut();
        }
        private void copyAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The whole formatted content is copied into the second box RTB and cut from there.
            // The full text reaches the clipboard without moving the visible selection or removing
            // anything from the sheet.
            RTB.Rtf = richTextBox.Rtf;
            RTB.SelectAll();
            RTB.Cut();
        }

        private void cutAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RTB.Rtf = richTextBox.Rtf;
            RTB.SelectAll();
            RTB.Cut();
            // Same clipboard step as copy-all; afterwards the sheet itself is emptied.
            richTextBox.Text = "";
        }

        private void clearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectAll();
            richTextBox.SelectedRtf = "";
        }

        private void selectAllToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            richTextBox.SelectAll();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.Paste();
        }

        private void pasteUnformattedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.Paste(DataFormats.GetFormat("Text"));
        }

        private void addToQuickFontsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddQuickFont(copyColorWithQuickFont);
        }

        private void pickDontPickColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddQuickFont(!copyColorWithQuickFont);
        }

        private void AddQuickFont(bool pickColor)
        {
            // When requested, the pick-selected item is clicked first, so the colour side is
            // handled before the font is stored.
            if (pickColor)
                pickSelectedToolStripMenuItem.PerformClick();
            try
            {
                // The last two quickFormat items are not font entries, so only the first Count - 2
                // are searched. Entry i's text matches QuickFonts[i], and both lists are kept in
                // that parallel order.
                for (int i = 0; i < quickFormat.Items.Count - 2; i++)
                    if ((string)quickFormat.Items[i] == FontToString(richTextBox.SelectionFont))
                    {
                        // A font already in the list is moved to the front of both lists rather
                        // than added twice. Entries above it shift down by one in QuickFonts, just
                        // as the insert-then-remove does in the items.
                        quickFormat.Items.Insert(0, quickFormat.Items[i]);
                        quickFormat.Items.RemoveAt(i + 1);
                        Font E = QuickFonts[i];
                        for (int j = i; j > 0; j--)
                            QuickFonts[j] = QuickFonts[j - 1];
                        QuickFonts[0] = E;
                        return;
                    }
                quickFormat.Items.Insert(0, FontToString(richTextBox.SelectionFont));
                // The list is capped at MaxQuickFonts font entries plus the two fixed ones. For
                // example, with MaxQuickFonts 5 the insert makes 8 items, and index 5, the oldest
                // font just before the fixed entries, is removed.
                while (quickFormat.Items.Count > MaxQuickFonts + 2)
                    quickFormat.Items.RemoveAt(MaxQuickFonts);
                // QuickFonts shifts right from its end, so the last slot's font is overwritten and
                // slot 0 is freed for the new font.
                for (int i = MaxQuickFonts - 1; i > 0; i--)
                    QuickFonts[i] = QuickFonts[i - 1];
                QuickFonts[0] = richTextBox.SelectionFont;
                quickFormat.SelectedIndex = 0;
            }
            catch { }
        }

        private void applyFirstQuickFontsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ApplyQuickFont(copyColorWithQuickFont);
        }

        private void withWithoutColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ApplyQuickFont(!copyColorWithQuickFont);
        }

        private void ApplyQuickFont(bool withColor)
        {
            try
            {
                // More than two items means at least one real quick font exists ahead of the fixed
                // entries. The font also goes into tempFont so that KeyPress keeps applying it
                // while typing.
                if (quickFormat.Items.Count > 2)
                {
                    tempFont.FontFace = QuickFonts[0];
                    richTextBox.SelectionFont = QuickFonts[0];
                }
                if (withColor)
                {
                    tempFont.FontColor = colorChanger.ForeColor;
                    richTextBox.SelectionColor = colorChanger.ForeColor;
                }
            }
            catch { }
        }

        private void changeBackgroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            // customColors carries the dialog's custom colour slots from one opening to the next;
            // it is stored even when the dialog is cancelled.
            cd.CustomColors = customColors;
            cd.Color = richTextBox.BackColor;
            if (cd.ShowDialog(this) == DialogResult.OK)
                richTextBox.BackColor = cd.Color;
            customColors = cd.CustomColors;
            // SaveME is set whatever the dialog result is.
            SH.SaveME = true;
        }

        private void textInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string WordCount;
            // Each statistic is computed from the selection when there is one, otherwise from the
            // whole text; the caption says which.
            if (richTextBox.SelectionLength > 0)
                WordCount = Words(richTextBox.SelectedText).ToString();
            else
                WordCount = Words(richTextBox.Text).ToString();

            string CWS;
            if (richTextBox.SelectionLength > 0)
                CWS = CharactersWithoutSpaces(richTextBox.SelectedText).ToString();
            else
                CWS = CharactersWithoutSpaces(richTextBox.Text).ToString();

            int AllLines;
            string LWB;
            if (richTextBox.SelectionLength > 0)
                LWB = LinesWithoutBlanks(richTextBox.SelectedText, out AllLines).ToString();
            else
                LWB = LinesWithoutBlanks(richTextBox.Text, out AllLines).ToString();

            MessageBox.Show(this, "Words:\t\t\t\t" + WordCount +
                                "\t" +
                                "\nLines without blanks:\t\t" + LWB +
                                "\t" +
                                "\n    All lines:\t\t\t" + AllLines +
                                "\t" +
                                "\nCharacters without whitespaces:\t" + CWS +
                                "\t" +
                                "\n    All characters:\t\t\t" + (richTextBox.SelectionLength > 0 ? richTextBox.SelectedText.Length : richTextBox.TextLength) +
                                "\t", "Text Info" + (richTextBox.SelectionLength > 0 ? " (for selection)" : ""), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void calculatorDefinitionsInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string heading = "Calculator Definition List";
            // ListDefinitions returns one newline-separated text, which is split so each
            // definition becomes its own row in the selector.
            string information = Calculator.Calculator.ListDefinitions(getSection());
            new ListSelectorForm(heading, information.Split(new char[] { '\n' })).ShowDialog(this);
        }

        private void richTextBox_MouseMove(object sender, MouseEventArgs e)
        {
            // Acts only when the status strip is hidden and the option is on. A pointer within
            // twice the scroll bar width of the right edge calls FillSplitContainer(false);
            // anywhere else calls it with true.
            if (!statusStrip1.Visible)
                if (hideScrollBarInTextOnly)
                    if (e.X > richTextBox.Width - SystemInformation.VerticalScrollBarWidth * 2)
                        FillSplitContainer(false);
                    else
                        FillSplitContainer(true);
        }

        private void richTextBox1_MouseDown(object sender, MouseEventArgs e)
        {
            int mouseIndex = richTextBox.GetCharIndexFromPosition(new Point(e.X, e.Y));
            // MouseDown fires for every button. A click outside the current selection first
            // collapses it to a caret at the click point, so a right-click menu acts there. A
            // click inside the selection leaves it intact for the menu.
            if (mouseIndex >= 0 && mouseIndex < richTextBox.Text.Length - 1)
                if (mouseIndex < richTextBox.SelectionStart || mouseIndex > richTextBox.SelectionStart + richTextBox.SelectionLength)
                {
                    richTextBox.SelectionStart = mouseIndex;
                    richTextBox.SelectionLength = 0;
                }
        }

        private void richTextBox1_MouseUp(object sender, MouseEventArgs e)
        {
            QuickFontDropDownClosed = false;
        }

        private void richTextBox1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (Control.ModifierKeys == (Keys.Control))
            {
                // Text bounds keep zoom between 10 % and 500 %, though a step away from either
                // bound is still allowed. Each notch changes it by 10 points, so a ZoomFactor of
                // 1.2 becomes "130 %".
                if (zoom.Text != "10 %" || e.Delta > 0)
                    if (zoom.Text != "500 %" || e.Delta < 0)
                    {
                        int ZoomValue = 0;
                        if (e.Delta > 0)
                            ZoomValue = 10;
                        else
                            ZoomValue = -10;
                        // noZoom is raised while the zoom box text is written from here and
                        // lowered right after.
                        noZoom = true;
                        zoom.Text = (richTextBox.ZoomFactor * 100 + ZoomValue).ToString() + " %";
                        noZoom = false;
                    }
            }
        }

        private void richTextBox1_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Links open only with Ctrl held. A plain click shows a tooltip hint instead, and an
            // error from opening is shown as a message.
            if (Control.ModifierKeys == Keys.Control)
                try
                {
                    OpenAddress(e.LinkText);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            else
                toolTip1.Show("CTRL+Click to open a link!", richTextBox);
        }

        private void richTextBox1_SelectionChanged(object sender, EventArgs e)
        {
            if (!noSelectedChange)
            {
                try
                {
                    // With only a caret, and the position tooltip on, the line label's click is
                    // triggered; any exception from it is ignored so the toolbars are still
                    // updated.
                    if (richTextBox.SelectionLength == 0 && positionToolTip)
                        lineLabel.PerformClick();
                }
                catch { }
                updateFontAndFormatToolbars();
            }
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            undoButton.Enabled = richTextBox.CanUndo;
            redoButton.Enabled = richTextBox.CanRedo;
            // The title gets a single '*' while there are undoable edits. It is removed only when
            // SH.SaveME is false, so unsaved sheet-list changes keep the mark after undo.
            if (richTextBox.CanUndo && richTextBox.Modified)
            {
                if (Text[0] != '*')
                    Text = "*" + Text;
            }
            else
                if (!SH.SaveME)
                    Text = Text.TrimStart('*');
        }

        /// <summary>
        /// One switch for every editing, printing and sheet command, used to enable or disable them
        /// all together with the text box.
        /// </summary>
        private void UpdateEnables(bool b)
        {
            foreach (ToolStripItem i in fontTools.Items)
                i.Enabled = b;
            foreach (ToolStripItem i in formatTools.Items)
                i.Enabled = b;
            foreach (ToolStripItem i in clipperBar.Items)
                i.Enabled = b;

            lockCalcMode.Enabled = b;
            doMath.Enabled = b;
            doMath2.Enabled = b;
            addSquare.Enabled = b;
            addRoot.Enabled = b;
            addPI.Enabled = b;
            insertBraces.Enabled = b;
            functionDropDownButton.Enabled = b;
            sortAscending.Enabled = b;
            sortDescending.Enabled = b;
            randomNumber.Enabled = b;
            copyToolStripButton.Enabled = b;
            cutToolStripButton.Enabled = b;
            pasteToolStripButton.Enabled = b;
            printToolStripButton.Enabled = b;
            wordWrapToolStripMenuItem.Enabled = b;
            convertSelectedToToolStripMenuItem.Enabled = b;
            fontToolStripMenuItem.Enabled = b;
            boldToolStripMenuItem.Enabled = b;
            italicToolStripMenuItem.Enabled = b;
            underlineToolStripMenuItem.Enabled = b;
            strikeoutToolStripMenuItem.Enabled = b;
            fontColorToolStripMenuItem.Enabled = b;
            biggerFontToolStripMenuItem.Enabled = b;
            smallerFontToolStripMenuItem.Enabled = b;
            alignToolStripMenuItem.Enabled = b;
            indentToolStripMenuItem.Enabled = b;
            listingToolStripMenuItem.Enabled = b;
            pasteToolStripMenuItem1.Enabled = b;
            copyToolStripMenuItem1.Enabled = b;
            cutToolStripMenuItem1.Enabled = b;
            selectAllToolStripMenuItem.Enabled = b;
            insertDatetimeToolStripMenuItem.Enabled = b;
            insertSymbolsToolStripMenuItem.Enabled = b;
            printToolStripMenuItem.Enabled = b;
            printPreviewToolStripMenuItem.Enabled = b;
            pageSetupToolStripMenuItem.Enabled = b;
            deleteSheetToolStripMenuItem1.Enabled = b;
            deleteMultipleToolStripMenuItem.Enabled = b;
            encryptSheetToolStripMenuItem.Enabled = b;
            encryptSheetToolStripMenuItem1.Enabled = b;
            decryptSheetCompletelyToolStripMenuItem.Enabled = b;
            decryptSheetCompletelyToolStripMenuItem1.Enabled = b;
            decryptSheetForNowToolStripMenuItem.Enabled = b;
            decryptSheetToolStripMenuItem.Enabled = b;
            renameSheetToolStripMenuItem.Enabled = b;
        }
        private void richTextBox1_EnabledChanged(object sender, EventArgs e)
        {
            if (richTextBox.Enabled)
            {
                // While the box is disabled the line/column timer stops and both labels show
                // dashes instead of a stale position.
                setLineColTimer.Start();
                UpdateEnables(true);
            }
            else
            {
                setLineColTimer.Stop();
                lineLabel.Text = "Line: -/-";
                columnLabel.Text = "Col: -";
                UpdateEnables(false);
            }
        }



        // Mono gives the keyboard to a toolbar when one of its buttons is clicked from code while
        // its box is still marked as used; the keyboard goes back to the sheet.
        private void toolbar_GotFocus(object sender, EventArgs e)
        {
            richTextBox.Focus();
        }

        private void richTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // firstIndex holds the start of the caret's line for every later step and for
            // getNextListSign. suppress is reset on each key, then set by any branch that handles
            // the key itself.
            firstIndex = firstIndexOfCurrentLine();
            suppress = false;

            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // When Enter is pressed on a non-empty line, the current font and colour go
                    // into tempFont so that KeyPress carries them onto the new line. If the lookup
                    // fails, tempFont is cleared.
                    if (richTextBox.Lines[richTextBox.GetLineFromCharIndex(firstIndex)].Length > 0)
                    {
                        tempFont.FontFace = richTextBox.SelectionFont;
                        tempFont.FontColor = richTextBox.SelectionColor;
                    }
                }
                catch
                { tempFont.FontFace = null; }

                // In locked calculator mode, Enter without Ctrl evaluates the line before the
                // newline is added.
                if (lockCalcMode.Checked && (e.Modifiers & Keys.Control) != Keys.Control)
                    doMath.PerformClick();

                // Plain Enter with no selection is done here. Shift+Enter, or Enter with text
                // selected, is left to the control's default handling.
                if (richTextBox.SelectionLength == 0 && Control.ModifierKeys != Keys.Shift)
                {
                    int i = firstIndex;
                    string s = "\n"; char c;

                    if (autoIndent)
                    {
                        if (useSpaces)
                            c = ' ';
                        else
                            c = '\t';
                        try
                        {
                            // Copies the current line's leading run of indent characters. For
                            // example, a line "\t\tx" with tabs gives s = "\n\t\t". Reaching the
                            // end of the text throws and simply ends the loop.
                            while (richTextBox.Text[i++] == c)
                                s += c;
                        }
                        catch { }
                    }

                    if (numberingButton.Checked)
                        s += getNextListSign();

                    Font TempFont = richTextBox.SelectionFont;
                    // With an empty selection, appending to SelectedText inserts s at the caret.
                    // The font read before the insert is applied again afterwards.
                    richTextBox.SelectedText += s;
                    richTextBox.SelectionFont = TempFont;
                    // SuppressKeyPress stops the control from adding its own newline. suppress
                    // also makes KeyPress mark the character handled.
                    e.SuppressKeyPress = true;
                    suppress = true;
                }
            }
            else
            {
                try
                {
                    // Any other key typed on a non-empty line drops tempFont, so KeyPress stops
                    // forcing the remembered font. On an empty line the font chosen before Enter
                    // stays in force.
                    if (richTextBox.Lines[richTextBox.GetLineFromCharIndex(firstIndex)].Length > 0)
                    {
                        tempFont.FontFace = null;
                    }
                }
                catch
                { tempFont.FontFace = null; }
            }

            if (e.KeyCode == Keys.LWin && lockCalcMode.Checked && ((e.Modifiers & Keys.Control) == Keys.Control))
            {
                doMath.PerformClick();
                suppress = true;
            }

            // Ctrl+Insert and Shift+Delete, the older copy and cut shortcuts, also send the
            // selected RTF to clipboardFetch.
            if ((e.KeyCode == Keys.Insert) && (e.Modifiers & Keys.Control) == (Keys.Control) ||
                (e.KeyCode == Keys.Delete) && (e.Modifiers & Keys.Shift) == (Keys.Shift))
                clipboardFetch(richTextBox.SelectedRtf);

            if (e.KeyCode == Keys.Tab)
            {
                // In paragraph-indent mode, Tab at the start of a line or over a selection changes
                // SelectionIndent by indentSize, and Shift+Tab reduces it. Ctrl+Alt+Tab skips this
                // branch.
                if (useIndent && !(e.Control && e.Alt) &&
                    (richTextBox.SelectionStart == firstIndex || richTextBox.SelectionLength > 0))
                {
                    if (!e.Shift)
                        richTextBox.SelectionIndent += indentSize;
                    else
                        richTextBox.SelectionIndent -= indentSize;
                }
                else if (richTextBox.SelectionLength == 0)
                {
                    int current_index = richTextBox.SelectionStart;
                    if (useSpaces)
                    {
                        if (!e.Shift)
                            richTextBox.SelectedText = tabSpaces;
                        else
                            try
                            {
                                // Shift+Tab removes one indent unit only if exactly that text sits
                                // right before the caret; otherwise the caret is put back. Near
                                // the start of the text the negative start throws, and the catch
                                // restores the caret.
                                richTextBox.Select(richTextBox.SelectionStart - tabSpaces.Length, tabSpaces.Length);
                                if (richTextBox.SelectedText == (tabSpaces))
                                    richTextBox.SelectedText = "";
                                else
                                    richTextBox.Select(current_index, 0);
                            }
                            catch
                            {
                                richTextBox.Select(current_index, 0);
                            }
                    }
                    else
                    {
                        if (!e.Shift)
                            richTextBox.SelectedText = "\t";
                        else
                            try
                            {
                                richTextBox.Select(richTextBox.SelectionStart - 1, 1);
                                if (richTextBox.SelectedText == "\t")
                                    richTextBox.SelectedText = "";
                                else
                                    richTextBox.Select(current_index, 0);
                            }
                            catch
                            {
                                richTextBox.Select(current_index, 0);
                            }
                    }
                }
                else
                {
                    int idx = richTextBox.SelectionStart;
                    int len = richTextBox.SelectionLength;
                    // The selection is widened back to the start of its first line so that every
                    // covered line gets the prefix.
                    richTextBox.Select(firstIndex, idx + len - firstIndex);

                    if (useSpaces)
                    {
                        int i = tabSpaces.Length;
                        // A trailing newline is dropped from the selection so the line after it is
                        // not indented. i adds one unit per line: with 4 spaces and 3 lines (2
                        // newlines), i = 4 + 8 = 12.
                        if (richTextBox.SelectedText[richTextBox.SelectionLength - 1] == '\n')
                            richTextBox.SelectionLength -= 1;
                        foreach (char c in richTextBox.SelectedText)
                            if (c == '\n')
                                i += tabSpaces.Length;
                        if (!e.Shift)
                        {
                            richTextBox.SelectedText = tabSpaces + richTextBox.SelectedText.Replace("\n", "\n" + tabSpaces);
                            // The reselection starts at firstIndex and spans the original
                            // selection plus the i inserted characters, so the same lines stay
                            // selected for another Tab.
                            richTextBox.Select(firstIndex, len + i + idx - firstIndex);
                        }
                        else
                            try
                            {
                                // Outdenting proceeds only when the first line starts with a full
                                // unit. Each unit after a newline is removed, the leading one is
                                // cut off by Substring, and the new length subtracts the same i.
                                if (richTextBox.SelectedText.Substring(0, tabSpaces.Length) == tabSpaces)
                                {
                                    richTextBox.SelectedText = richTextBox.SelectedText.Replace("\n" + tabSpaces, "\n").Substring(tabSpaces.Length);
                                    richTextBox.Select(firstIndex, len - i + idx - firstIndex);
                                }
                                else
                                    richTextBox.Select(idx, len);
                            }
                            catch
                            {
                                richTextBox.Select(idx, len);
                            }
                    }
                    else
                    {
                        // Same steps as the space branch, with a one-character tab unit, so i is
                        // the number of lines.
                        int i = 1;
                        if (richTextBox.SelectedText[richTextBox.SelectionLength - 1] == '\n')
                            richTextBox.SelectionLength -= 1;
                        foreach (char c in richTextBox.SelectedText)
                            if (c == '\n')
                                i++;
                        if (!e.Shift)
                        {
                            richTextBox.SelectedText = "\t" + richTextBox.SelectedText.Replace("\n", "\n\t");
                            richTextBox.Select(firstIndex, len + i + idx - firstIndex);
                        }
                        else if (richTextBox.SelectedText[0] == '\t')
                        {
                            richTextBox.SelectedText = richTextBox.SelectedText.Replace("\n\t", "\n").Substring(1);
                            richTextBox.Select(firstIndex, len - i + idx - firstIndex);
                        }
                        else
                            richTextBox.Select(idx, len);
                    }
                }
                e.SuppressKeyPress = true;
                suppress = true;
            }

            try
            {
            // Backspace at the start of a paragraph with indent and no selection reduces
            // SelectionIndent by one step instead of deleting a character.
            if (e.KeyCode == Keys.Back && useIndent && !(e.Control && e.Alt) && 
                richTextBox.SelectionStart == firstIndex && richTextBox.SelectionIndent > 0 && richTextBox.SelectionLength == 0)
                {
                    richTextBox.SelectionIndent -= indentSize;
                    e.SuppressKeyPress = true;
                    suppress = true;
                }
            }
            catch { }

            // Insert without modifiers only switches the status label between "INS" and "OVR".
            if ((Keys.Insert == e.KeyCode) && 0 == Control.ModifierKeys)
                if (insertState.Text == "INS")
                    insertState.Text = "OVR";
                else
                    insertState.Text = "INS";
        }

        private void richTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Completes the suppression decided in KeyDown, then clears the flag for the next key.
            if (suppress)
                e.Handled = true;
            suppress = false;
            if (numberingButton.Checked)
                try
                {
                    // If the character before the caret is a newline when a key is typed,
                    // numbering is switched off. At the very start of the text the index is -1 and
                    // the exception is ignored.
                    if (richTextBox.Text[richTextBox.SelectionStart - 1] == '\n')
                        numberingButton.Checked = false;
                }
                catch { }
            richTextBox.Refresh();
            if (tempFont.FontFace != null)
            {
                // A remembered font and colour are reapplied to the caret, so typing continues in
                // the format recorded at Enter or chosen from a quick font.
                richTextBox.SelectionFont = tempFont.FontFace;
                richTextBox.SelectionColor = tempFont.FontColor;
            }
        }

        private int firstIndexOfCurrentLine()
        {
            try
            {
                // LastIndexOf gives -1 when the caret is on the first line, and + 1 turns that
                // into 0. For "ab\ncd" with the caret at 4, the newline at 2 gives 3.
                return richTextBox.Text.Substring(0, richTextBox.SelectionStart).LastIndexOf('\n') + 1;
            }
            catch
            {
                return 0;
            }
        }

        private int lastIndexOfCurrentLine()
        {
            // Returns the index of the line's last character, or TextLength - 1 on the final line.
            // For "ab\ncd" with the caret at 1, the newline is 1 past the caret, giving 1 + 1 - 1
            // = 1. On an empty line the result is one before the caret.
            int tempIndex = richTextBox.Text.Substring(richTextBox.SelectionStart).IndexOf('\n');
            if (tempIndex > -1)
                return tempIndex + richTextBox.SelectionStart - 1;
            else
                return richTextBox.TextLength - 1;
        }

        private string getNextListSign()
        {
            if (listChar.TextLength == 0)
                return "";
            // A leading '#' in listChar means automatic numbering, and the rest of listChar is the
            // suffix. Any other listChar is used literally as a bullet, so "-" gives "- ".
            if (listChar.Text[0] == '#')
            {
                string temp = "";
                if (listChar.TextLength > 1)
                    temp = listChar.Text.Substring(1);
                int i = firstIndex;
                try
                {
                    // Leading spaces and tabs are skipped to find the number on the current line.
                    // Running past the end of the text starts the list at 1.
                    while (richTextBox.Text[i] == ' ' || richTextBox.Text[i] == '\t')
                        i++;
                }
                catch
                {
                    return "1" + temp + " ";
                }
                if (!Char.IsDigit(richTextBox.Text[i]))
                    return "1" + temp + " ";
                string num = "";
                try
                {
                    // Reads the line's digits and adds one: with "#." and a line "  7. item" the
                    // result is "8. ". Digits beyond int range make Convert throw, and the list
                    // restarts at "1".
                    while (Char.IsDigit(richTextBox.Text[i]))
                        num += richTextBox.Text[i++];
                }
                catch { }
                try
                {
                    return (Convert.ToInt32(num) + 1).ToString() + temp + " ";
                }
                catch
                {
                    return "1" + temp + " ";
                }
            }
            else
                return listChar.Text + " ";
        }

        private bool isLineNumbered()
        {
            int i = firstIndexOfCurrentLine();
            try
            {
                // True only when the first non-blank character of the caret's line is a digit; a
                // line that is blank up to the end of the text gives false.
                while (richTextBox.Text[i] == ' ' || richTextBox.Text[i] == '\t')
                    i++;
            }
            catch
            {
                return false;
            }
            if (!Char.IsDigit(richTextBox.Text[i]))
                return false;
            return true;
        }

        private int CharactersWithoutSpaces(string text)
        {
            int Count = 0;
            // Counts every character except space, tab, CR and LF.
            foreach (char C in text)
                if (C != ' ' && C != '\t' && C != '\n' && C != '\r')
                    Count += 1;
            return Count;
        }

        private int Words(string text)
        {
            // Splitting on whitespace and common punctuation leaves empty pieces between adjacent
            // separators; only non-empty pieces count. For example, "Hi, you." gives "Hi", "",
            // "you", "" and so 2 words.
            string[] Words = text.Split(new char[] { ' ', '\n', '\t', '.', ',', '?', '!', ':', ';' });
            int count = 0;
            foreach (string Word in Words)
                if (Word.Length > 0)
                    count++;
            return count;
        }

        private int LinesWithoutBlanks(string text, out int AllLines)
        {
            string[] Lines = text.Split(new char[] { '\n' });
            int count = 0;
            foreach (string Line in Lines)
                if (Line.Trim().Length > 0)
                    count++;
            // AllLines counts the pieces between '\n' characters, so empty text counts as 1 line
            // and a trailing newline adds an empty final line.
            AllLines = Lines.Length;
            return count;
        }

        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            openFilesToolStripMenuItem.PerformClick();
        }

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            // A jotter made of one sheet that came from exactly one import is saved back through
            // SaveImported; otherwise the whole jotter is saved.
            if (SH.GetNumberOfSheets() == 1 && imports.Count == 1)
                SaveImported();
            else
                saveJotterToolStripMenuItem.PerformClick();
        }
        private void cutToolStripButton_Click(object sender, EventArgs e)
        {
            richTextBox.Cut();
        }

        private void copyToolStripButton_Click(object sender, EventArgs e)
        {
            copyToolStripMenuItem1.PerformClick();
        }

        private void pasteToolStripButton_Click(object sender, EventArgs e)
        {
            richTextBox.Paste();
        }

        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            newSheetToolStripMenuItem.PerformClick();
        }

        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            printToolStripMenuItem.PerformClick();
        }

        private void undoButton_Click(object sender, EventArgs e)
        {
            richTextBox.Undo();
        }

        private void redoButton_Click(object sender, EventArgs e)
        {
            richTextBox.Redo();
        }

        private void helpToolStripButton_Click(object sender, EventArgs e)
        {
            showHelpToolStripMenuItem.PerformClick();
        }

        private void alwaysOnTopButton_Click(object sender, EventArgs e)
        {
            // Both the toolbar button and the menu item follow the form's new TopMost state.
            TopMost = !TopMost;
            alwaysOnTopButton.Checked = TopMost;
            alwaysOnTopToolStripMenuItem.Checked = TopMost;
        }

        private void optionsToolStripButton_Click(object sender, EventArgs e)
        {
            optionsToolStripMenuItem.PerformClick();
        }
        private void FormatButtonClicked(FontStyle fontStyle)
        {
            int start = richTextBox.SelectionStart, len = richTextBox.SelectionLength;
            // Compares the selection's end against the end of the text and sets the length to
            // TextLength - SelectionStart.
            if (richTextBox.SelectionStart + richTextBox.SelectionLength == richTextBox.TextLength)
                richTextBox.SelectionLength = richTextBox.TextLength - richTextBox.SelectionStart;
            try
            {
                // Trailing newlines are removed from the selection before styling. An empty
                // selection makes the index -1, and the catch ends the loop.
                while (richTextBox.SelectedText[richTextBox.SelectionLength - 1] == '\n')
                    richTextBox.SelectionLength -= 1;
            }
            catch { }
            if (richTextBox.SelectionLength != 0)
            {
                // Unless both Ctrl and Alt are held, the selected RTF is rewritten by
                // ChangeFontFormat. Holding both announces safe mode and uses ChangeFontFormatSafe
                // instead.
                if ((Control.ModifierKeys & Keys.Control) != (Keys.Control) || (Control.ModifierKeys & Keys.Alt) != (Keys.Alt))
                    richTextBox.SelectedRtf = FontFormatting.ChangeFontFormat(this, richTextBox.SelectedRtf, fontStyle);
                else
                {
                    MessageBox.Show(this, "Applying font style in safe mode", "Safe mode", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    richTextBox.SelectedRtf = FontFormatting.ChangeFontFormatSafe(this, richTextBox.SelectedRtf, fontStyle);
                }
            }
            else
                try
                {
                    // With nothing selected, the caret's typing font has the style toggled by XOR:
                    // Bold|Italic ^ Bold gives Italic. A null SelectionFont throws, and the catch
                    // skips the change.
                    richTextBox.SelectionFont = new Font(richTextBox.SelectionFont, richTextBox.SelectionFont.Style ^ fontStyle);
                    updateFontAndFormatToolbars();
                }
                catch { }
            // The selection saved at the start is restored, undoing the trimming and any selection
            // change made while rewriting.
            richTextBox.Select(start, len);
        }
    }
}
