/*
 * Connects the editor's formatting toolbar and its inline calculator to the rich text box. The
 * format handlers apply font, color, alignment and bullets to the current selection, then read the
 * result back from the control to set the toolbar toggles. updateFontAndFormatToolbars stores a
 * label and an RTF snapshot of the selection in the last quick-format entry, so choosing that
 * entry restores the earlier formatting. For math, doMath_Click takes the selection or the current
 * line and hands it to callCalculator. callCalculator splits off '#' comments and '=' sides and
 * evaluates the formula with getSection, getAngleMode and getNumberFormat before writing the
 * result back. The fields noSelectedChange, QuickFontDropDownClosed and selectedText are shared
 * across these handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using RichTextBoxPrintCtrl;
using Jessamine.Calculator;
using System.Drawing.Printing;

namespace Jessamine
{
    public partial class Form1 : Form
    {
        #region Format Actions

        private void boldButton_Click(object sender, EventArgs e)
        {
            FormatButtonClicked(FontStyle.Bold);
        }

        private void underlineButton_Click(object sender, EventArgs e)
        {
            FormatButtonClicked(FontStyle.Underline);
        }

        private void italicButton_Click(object sender, EventArgs e)
        {
            FormatButtonClicked(FontStyle.Italic);
        }

        /// <summary>
        /// The toolbar button runs the menu item's Click handler through PerformClick, so both
        /// entry points share one code path.
        /// </summary>
        private void fontButton_Click(object sender, EventArgs e)
        {
            fontToolStripMenuItem.PerformClick();
        }

        private void quickFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection is applied only once the drop-down has closed (Mono raises this event
            // before closing it, while it is still dropped down), and only when the user picked
            // it in the box. While the user browses with the keyboard, KeyDown clears
            // QuickFontDropDownClosed and KeyUp applies the font instead.
            if ((QuickFontDropDownClosed || quickFormat.DroppedDown) && quickFormat.Focused)
            {
                try
                {
                    QuickFontDropDownClosed = false;
                    // The entry just before the last one can never stay selected; landing on it
                    // moves on to the last entry, the saved-format entry. KeyDown skips the same
                    // index.
                    if (quickFormat.SelectedIndex == quickFormat.Items.Count - 2)
                        quickFormat.SelectedIndex++;
                    if(quickFormat.SelectedIndex == quickFormat.Items.Count - 1)
                    {
                        // The last entry holds the RTF that updateFontAndFormatToolbars captured
                        // in selectedText, so choosing it puts back the selection's original
                        // formatting. Assigning SelectedRtf replaces the selection and moves the
                        // caret, so the start and length are saved first and restored afterward.
                        // noSelectedChange stays raised for the whole rewrite.
                        noSelectedChange = true;
                        int l = richTextBox.SelectionStart, n = richTextBox.SelectionLength;
                        richTextBox.SelectedRtf = selectedText;
                        richTextBox.SelectionStart = l;
                        richTextBox.SelectionLength = n;
                        noSelectedChange = false;
                    }
                    else
                    {
                        // Any other index maps directly into QuickFonts, so QuickFonts must stay
                        // in the same order as the combo box items.
                        tempFont.FontFace = QuickFonts[quickFormat.SelectedIndex];
                        richTextBox.SelectionFont = QuickFonts[quickFormat.SelectedIndex];
                    }
                }
                catch { }
                // Moves the chosen font to the front. For example, picking index 3 shifts fonts
                // 0..2 down one slot and puts the picked font at 0. The item is inserted at 0, so
                // its old copy is now at index 4 (selected + 1), and that copy is removed. Index 0
                // is excluded because it is already first, and the last entry is excluded so the
                // saved-format entry stays at the end.
                if (SelectedToTop)
                {
                    if (quickFormat.SelectedIndex != 0 && quickFormat.SelectedIndex != quickFormat.Items.Count - 1)
                    {
                        int selected = quickFormat.SelectedIndex;
                        Font fn = QuickFonts[selected];
                        for (int i = selected; i > 0; i--)
                            QuickFonts[i] = QuickFonts[i - 1];
                        QuickFonts[0] = fn;
                        quickFormat.Items.Insert(0, quickFormat.Items[selected]);
                        quickFormat.Items.RemoveAt(selected + 1);
                        quickFormat.SelectedIndex = 0;
                    }
                }
            }

            // SelectionFont is null when the selection mixes fonts, so the try block swallows the
            // resulting exception and the toggles keep their previous state.
            try
            {
                boldButton.Checked = richTextBox.SelectionFont.Bold;
                italicButton.Checked = richTextBox.SelectionFont.Italic;
                underlineButton.Checked = richTextBox.SelectionFont.Underline;
            }
            catch { }
        }

        private void quickFormat_DropDownClosed(object sender, EventArgs e)
        {
            QuickFontDropDownClosed = true;
        }
        /// <summary>
        /// Starts true so the first mouse pick is applied. DropDownClosed sets it, and
        /// SelectedIndexChanged and KeyDown clear it.
        /// </summary>
        bool QuickFontDropDownClosed = true;

        private void quickFormat_KeyDown(object sender, KeyEventArgs e)
        {
            QuickFontDropDownClosed = false;

            // Up and Down step over the entry just before the last one. With 5 items, Down at
            // index 2 jumps to 4 and Up at 4 jumps back to 2. The key press is suppressed so the
            // combo box does not also move by one.
            if (e.KeyCode == Keys.Down && quickFormat.SelectedIndex == quickFormat.Items.Count - 3)
            {
                quickFormat.SelectedIndex = quickFormat.Items.Count - 1;
                e.SuppressKeyPress = true;
            }
            if(e.KeyCode == Keys.Up && quickFormat.SelectedIndex == quickFormat.Items.Count - 1)
            {
                quickFormat.SelectedIndex = quickFormat.Items.Count - 3;
                e.SuppressKeyPress = true;
            }
            // Left and Right are swallowed so they cannot change the selected font.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
                e.SuppressKeyPress = true;
        }

        private void quickFormat_KeyUp(object sender, KeyEventArgs e)
        {
            // Applies the highlighted entry on every key release, in the same two ways
            // SelectedIndexChanged does: restore the saved RTF for the last entry, or apply the
            // font from QuickFonts.
            if (quickFormat.SelectedIndex == quickFormat.Items.Count - 1)
            {
                noSelectedChange = true;
                int l = richTextBox.SelectionStart, n = richTextBox.SelectionLength;
                richTextBox.SelectedRtf = selectedText;
                richTextBox.SelectionStart = l;
                richTextBox.SelectionLength = n;
                noSelectedChange = false;
            }
            else
            {
                richTextBox.SelectionFont = QuickFonts[quickFormat.SelectedIndex];
            }

            try
            {
                boldButton.Checked = richTextBox.SelectionFont.Bold;
                italicButton.Checked = richTextBox.SelectionFont.Italic;
                underlineButton.Checked = richTextBox.SelectionFont.Underline;
            }
            catch { }
        }

        /// <summary>
        /// Builds the label for the last quick-format entry. Bold 12-point Arial gives "Arial; 12pt
        /// [B - -]", and strikeout adds " S" before the closing bracket. The size is formatted with
        /// the current culture.
        /// </summary>
        public string FontToString(Font f)
        {
            string output = f.Name + "; ";
            output += f.SizeInPoints.ToString() + "pt [";
            if (f.Bold)
                output += "B ";
            else output += "- ";
            if (f.Italic)
                output += "I ";
            else output += "- ";
            if (f.Underline)
                output += "U";
            else output += "-";
            if (f.Strikeout)
                output += " S";
            return output + "]";
        }
        private void colorChanger_ButtonClick(object sender, EventArgs e)
        {
            ApplyColor();
        }

        /// <summary>
        /// Pushes the button's current color into tempFont and into the selection, so typing and
        /// the selected text both get the color.
        /// </summary>
        private void ApplyColor()
        {
            tempFont.FontColor = colorChanger.ForeColor;
            richTextBox.SelectionColor = colorChanger.ForeColor;
        }

        private void blackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            colorChanger.ForeColor = Color.Black;
            ApplyColor();
        }

        private void redToolStripMenuItem_Click(object sender, EventArgs e)
        {
            colorChanger.ForeColor = Color.Red;
            ApplyColor();
        }

        private void greenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            colorChanger.ForeColor = Color.Green;
            ApplyColor();
        }

        private void blueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            colorChanger.ForeColor = Color.Blue;
            ApplyColor();
        }

        /// <summary>
        /// customColors is copied back even after Cancel, so custom colors defined in the dialog
        /// stay available the next time it opens.
        /// </summary>
        private void otherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog CD = new ColorDialog();
            CD.CustomColors = customColors;
            CD.Color = colorChanger.ForeColor;
            if (CD.ShowDialog(this) == DialogResult.OK)
            {
                colorChanger.ForeColor = CD.Color;
                ApplyColor();
            }
            customColors = CD.CustomColors;
        }

        /// <summary>
        /// Only loads the selection's color into the button and applies nothing. A later click on
        /// the button applies it. Errors from the selection are ignored.
        /// </summary>
        private void pickSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                colorChanger.ForeColor = richTextBox.SelectionColor;
            }
            catch { }
        }

        /// <summary>
        /// While true, changes to the zoom box text are ignored and the zoom factor is left as it
        /// is.
        /// </summary>
        bool noZoom = false;

        private void zoom_TextChanged(object sender, EventArgs e)
        {
            if (!noZoom)
            {
                try
                {
                    // Spaces and '%' are trimmed from both ends before parsing, so "150 %" becomes
                    // 1.5. Values of zero or below are skipped, and text that cannot be parsed is
                    // dropped by the catch.
                    float zm = (float)Convert.ToDouble(zoom.Text.Trim(new char[] { ' ', '%' }))/100f;
                    if (zm > 0)
                        richTextBox.ZoomFactor = zm;
                }
                catch { }
            }
        }

        private void leftAlignment_Click(object sender, EventArgs e)
        {
            // After setting the alignment, all four buttons are set from the value read back from
            // the control, so exactly the button matching the actual alignment ends up checked.
            // The other three alignment handlers follow the same pattern.
            richTextBox.SelectionAlignment = TextAlign.Left;
            try
            {
                leftAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Left;
                centerAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Center;
                rightAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Right;
                justifyAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Justify;
            }
            catch { }
        }

        private void centerAlignment_Click(object sender, EventArgs e)
        {
            richTextBox.SelectionAlignment = TextAlign.Center;
            try
            {
                leftAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Left;
                centerAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Center;
                rightAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Right;
                justifyAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Justify;
            }
            catch { }
        }

        private void rightAlignment_Click(object sender, EventArgs e)
        {
            richTextBox.SelectionAlignment = TextAlign.Right;
            try
            {
                leftAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Left;
                centerAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Center;
                rightAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Right;
                justifyAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Justify;
            }
            catch { }
        }

        private void justifyAlignment_Click(object sender, EventArgs e)
        {
            richTextBox.SelectionAlignment = TextAlign.Justify;
            try
            {
                leftAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Left;
                centerAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Center;
                rightAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Right;
                justifyAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Justify;
            }
            catch { }
        }

        private void listingButton_Click(object sender, EventArgs e)
        {
            // Toggles bullets for the selection and keeps the toolbar button and the menu item
            // checked in step with the control's value.
            richTextBox.SelectionBullet = !richTextBox.SelectionBullet;
            try
            {
                listingButton.Checked = richTextBox.SelectionBullet;
                listingToolStripMenuItem.Checked = richTextBox.SelectionBullet;
            }
            catch { }
        }

        private void numberingButton_Click(object sender, EventArgs e)
        {
            // The current line's start is stored in firstIndex before isLineNumbered and
            // getNextListSign run. A list sign is inserted at the caret only when numbering is on
            // and the line does not already have one.
            firstIndex = firstIndexOfCurrentLine();
            if (numberingButton.Checked && !isLineNumbered())
                richTextBox.SelectedText = getNextListSign();
        }

        #endregion //Format Actions

        
        private void resetToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets listChar back to the text "#.".
            listChar.Text = "#.";
        }

        /// <summary>
        /// This shall be called every time the cursor is moved to update the toolbars.
        /// </summary>
        private void updateFontAndFormatToolbars()
        {
            // toolbarUpdating blocks re-entry, since Application.DoEvents below can process events
            // that call this method again.
            if(!toolbarUpdating)
            {
                toolbarUpdating = true;
                // Waits until every mouse button is released, pumping messages meanwhile, so a
                // drag selection is finished before its font is read.
                while ((int)MouseButtons != 0)
                    Application.DoEvents();
                if (richTextBox.SelectionFont != null)
                {
                    try
                    {
                        boldButton.Checked = richTextBox.SelectionFont.Bold;
                        italicButton.Checked = richTextBox.SelectionFont.Italic;
                        underlineButton.Checked = richTextBox.SelectionFont.Underline;

                        // The last combo entry becomes the font label of the selection, and
                        // selecting it keeps the box showing the caret's font. selectedText keeps
                        // the matching RTF so SelectedIndexChanged and KeyUp can restore it.
                        quickFormat.Items[quickFormat.Items.Count - 1] = FontToString(richTextBox.SelectionFont);
                        quickFormat.SelectedIndex = quickFormat.Items.Count - 1;
                        selectedText = richTextBox.SelectedRtf;
                    }
                    catch { }
                }
                else
                {//Multiple fonts are selected
                    quickFormat.Items[quickFormat.Items.Count - 1] = "Multiple fonts";
                    quickFormat.SelectedIndex = quickFormat.Items.Count - 1;
                    selectedText = richTextBox.SelectedRtf;
                }
                try
                {
                    leftAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Left;
                    centerAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Center;
                    rightAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Right;
                    justifyAlignment.Checked = richTextBox.SelectionAlignment == TextAlign.Justify;
                    listingButton.Checked = richTextBox.SelectionBullet;
                    listingToolStripMenuItem.Checked = richTextBox.SelectionBullet;
                }
                catch { }
                toolbarUpdating = false;
            }
        }

        private void wordWrapButton_Click(object sender, EventArgs e)
        {
            wordWrapToolStripMenuItem.PerformClick();
        }

        private void findButton_Click(object sender, EventArgs e)
        {
            findAndReplaceToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// This function will return the calculator paragraph in which the cursor is
        /// plus the parts from {} brackets (section definitions)
        /// </summary>
        /// <returns>calculator paragraphs at cursor + section at cursor</returns>
        private string getSection()
        {
            // The result is calculatorDefinitions followed by one braced block. The block holds
            // the text before and after the current line, with the current line itself left out,
            // so the line being calculated is not part of its own context. Closed brace blocks on
            // either side are removed, while the block that encloses the caret is kept.
            return calculatorDefinitions + "\n{\n" + CutInvisibleBlocksUp(richTextBox.Text.Substring(0, firstIndexOfCurrentLine()))
                + CutInvisibleBlocksDown(richTextBox.Text.Substring(lastIndexOfCurrentLine() + 1)) + "\n}";
        }

        /// <summary>
        /// Remove the parts in curly braces in the given string
        /// </summary>
        /// <param name="s">given string</param>
        /// <returns>the given string without the parts in curly braces</returns>
        private string CutInvisibleBlocksUp(string s)
        {
            StringBuilder n = new StringBuilder();
            int depth = 0;
            // Scans backward, so a '}' opens a hidden block and the matching '{' closes it. For
            // example, "x=1\n{\ny=2\n}\n{\nz=3\n" becomes "x=1\n\n{\nz=3\n": the closed y block is
            // dropped. The unmatched '{' of the caret's own block is kept, together with its
            // contents.
            for (int i = s.Length - 1; i > -1; i--)
            {
                if (s[i] == '}')
                    depth++;
                else if (s[i] == '{' && depth > 0)
                    depth--;
                else if (depth == 0)
                    n.Insert(0, s[i]);
            }
            return n.ToString();
        }

        /// <summary>
        /// Remove the parts in curly braces in the given string
        /// </summary>
        /// <param name="s">given string</param>
        /// <returns>the given string without the parts in curly braces</returns>
        private string CutInvisibleBlocksDown(string s)
        {
            StringBuilder n = new StringBuilder();
            int depth = 0;
            // Mirror of CutInvisibleBlocksUp going forward: a '{' opens a hidden block, and an
            // unmatched '}' closing the caret's own block is kept. Nested braces are tracked by
            // depth, so only text at depth 0 survives.
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '{')
                    depth++;
                else if (s[i] == '}' && depth > 0)
                    depth--;
                else if (depth == 0)
                    n.Append(s[i]);
            }
            return n.ToString();
        }

        private Jessamine.Calculator.Calculator.AngleModes getAngleMode()
        {
            // The button text is compared without regard to case. Any text other than deg, rad or
            // grad falls back to degrees.
            switch(degRadBtn.Text.ToLower())
            {
                case "deg":
                    {
                        return Calculator.Calculator.AngleModes.Deg;
                    }
                case "rad":
                    {
                        return Calculator.Calculator.AngleModes.Rad;
                    }
                case "grad":
                    {
                        return Calculator.Calculator.AngleModes.Grad;
                    }
                default:
                    {
                        return Calculator.Calculator.AngleModes.Deg;
                    }
            }
        }

        private string getNumberFormat()
        {
            StringBuilder decimalsString = new StringBuilder();
            StringBuilder f = new StringBuilder();
            // Builds a String.Format pattern from the decimals box. Digits gather into a count.
            // Each '!' turns the count so far into that many required '0' places. Any count left
            // at the end becomes optional '#' places. Example: with grouping on, "2!3" gives
            // "{0:#,0.00###}". An empty box gives "{0:#0.}" or "{0:#,0.}".
            f.Append("{0:#");
            if (groupNumbersEnabled)
                f.Append(",0");
            else
                f.Append('0');
            f.Append('.');
            // Characters other than digits and '!' are ignored, so "2x!" behaves like "2!". A
            // count still pending after the loop is converted the same way and can throw for
            // values above Int16.MaxValue.
            for (int i = 0; i < decimals.Text.Length; i++)
            {
                if (Char.IsDigit(decimals.Text[i]))
                    decimalsString.Append(decimals.Text[i]);
                if (decimals.Text[i] == '!')
                {
                    // A '!' with no digits before it, or a count above Int16.MaxValue, throws
                    // here. Callers such as callCalculator pass that exception on to their error
                    // box.
                    int dc = Convert.ToInt16(decimalsString.ToString());
                    for (int j = 0; j < dc; j++)
                        f.Append('0');
                    decimalsString.Remove(0, decimalsString.Length);
                }
            }
            if (decimalsString.Length == 0)
            {
                f.Append('}');
                return f.ToString();
            }
            else
            {
                int dc = Convert.ToInt16(decimalsString.ToString());
                for (int i = 0; i < dc; i++)
                    f.Append('#');
                f.Append('}');
                return f.ToString();
            }
        }

        /// <summary>
        /// Call the calculator via selection
        /// Throws an exception on invalid syntax of the input
        /// </summary>
        private void callCalculator(bool overwrite)
        {
            string selected = richTextBox.SelectedText;
            // Silently skips the selection and moves the caret to its end in two cases. The first
            // is when the part before the first '#', with its leading braces removed, is empty, as
            // for blank lines, comment-only lines and brace lines. The second is when the
            // selection contains '['.
            if (selected.Split(new char[] { '#' })[0].Trim().TrimStart(new char[] { '{', '}' }).Length == 0 || richTextBox.SelectedText.Contains("["))
            {
                richTextBox.Select(richTextBox.SelectionStart + richTextBox.SelectionLength, 0);
                return;
            }
            if (richTextBox.SelectedText.Contains("}") || richTextBox.SelectedText.Contains("{"))
                throw new Exception("Don't put any section markers (\"{\", \"}\") on the line(s) you're calculating!");
            
            // The text after the first '#' is treated as a comment. Trailing whitespace of the
            // formula part is collected by scanning backward, then every '#' piece is re-appended.
            // For "2+3  # note", eol becomes "  # note", which is added after the result.
            string[] comments = richTextBox.SelectedText.Split(new char[] { '#' });
            StringBuilder eol = new StringBuilder();
            //Iterate through comments[0] to get the comment extension at the end of the line (which should be appended to the answer)
            for (int i = comments[0].Length - 1; i >= 0; i--)
            {
                if (!Char.IsWhiteSpace(comments[0][i]))
                    break;
                eol.Append(comments[0][i]);
            }
            for (int i = 1; i < comments.Length; i++)
            {
                eol.Append('#');
                eol.Append(comments[i]);
            }

            // Splitting on '=' puts the formula's left side in element 0. An earlier result sits
            // after the first '=' and is not carried over. For example, recalculating "2*3 = 5"
            // evaluates "2*3 " and writes "2*3 = 6".
            comments = comments[0].Split(new char[] { '=' });
            if (comments[0].Trim().Length == 0)
            {//Do not calculate lines that begin with '='
                richTextBox.Select(richTextBox.SelectionStart + richTextBox.SelectionLength, 0);
                return;
            }
            if (comments[0].Length == 0)
                throw new Exception("Syntax error in the mathematical formula\n(There is nothing on the left side of the first = sign!)");
            
            string variable = comments[0].Trim();
            bool storeUnderVariableName = false;
            string q;
            // A left side that starts with a letter and has no '(' or operator is read as a
            // variable name, and the text between the first and second '=' is evaluated instead.
            // So "r = 2*3" evaluates " 2*3", while "Sin(1) =" evaluates the left side.
            if (comments.Length > 1 && Char.IsLetter(variable[0]) && !(variable.Contains("(") || variable.Contains("+") || variable.Contains("-")
                || variable.Contains("/") || variable.Contains("*") || variable.Contains("^") || variable.Contains("!")))
            {
                storeUnderVariableName = true;
                if (variable.ToLower() == "pi" || variable.ToLower() == "e")
                    throw new Exception("\"" + variable + "\" is a built-in constant! Cannot override.\nTo get its value use parenthesis: (" + variable + ") = ");
                q = comments[1];
            }
            else
                q = comments[0];

            // When the evaluated text already ends in a space, only "= " is added, so "2*3 "
            // produces "2*3 = 6" instead of a doubled space.
            string spacePlus = " = ";
            if (q.Length > 0 && q[q.Length - 1] == ' ')
                spacePlus = "= ";
            q = q.Trim();

            // An empty formula returns without changing the text or moving the caret.
            if (q == "")
                return;

            // Calculation errors from Calculator.Calculate and format errors from getNumberFormat
            // propagate to the click handlers, which show them in a message box.
            q = String.Format(getNumberFormat(), Calculator.Calculator.Calculate(q, getSection(), getAngleMode())) + eol.ToString();

            // Overwrite mode replaces the whole selection with just the formatted result and its
            // comment.
            if (overwrite)
            {
                richTextBox.SelectedText = q;
                return;
            }
            // For an assignment whose right side is already the computed number, as in "r = 5",
            // only the caret moves. If the right side is a formula that does not parse as a
            // number, as in "r = 2*3", the catch writes "r = 2*3 = 6".
            if(storeUnderVariableName && comments.Length >= 2)
            {
                try
                {
                    if (Convert.ToDouble(comments[1]) == Convert.ToDouble(q.Split(new char[] { '#' })[0]))
                        richTextBox.Select(richTextBox.SelectionStart + richTextBox.SelectionLength, 0);
                    else
                        richTextBox.SelectedText = comments[0] + "=" + comments[1] + spacePlus + q;
                }
                catch { richTextBox.SelectedText = comments[0] + "=" + comments[1] + spacePlus + q; }
            }
            else
                richTextBox.SelectedText = comments[0] + spacePlus + q;
        }

        private void doMath_Click(object sender, EventArgs e)
        {
            noSelectedChange = true;
            // With nothing selected, the whole current line is selected first, from its first
            // index to its last index inclusive. noSelectedChange stays raised while the
            // calculation rewrites the text.
            if (richTextBox.SelectionLength > 0)
            {
                try { callCalculator(false); }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Cannot do math", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    richTextBox.Focus();
                }
            }
            else
            {
                try
                {
                    int first = firstIndexOfCurrentLine();
                    richTextBox.Select(first, lastIndexOfCurrentLine() - first + 1);
                    callCalculator(false);
                }
                catch (Exception ex)
                {
                    // On failure the caret is moved to the end of the selection, so the line is
                    // left unchanged and unselected. The message adds a tip when the open sheet is
                    // the calculator sheet.
                    richTextBox.SelectionStart += richTextBox.SelectionLength;
                    richTextBox.SelectionLength = 0;

                    if ((string)SheetList.SelectedItem != CalcName)
                        MessageBox.Show(this, ex.Message, "Cannot do math", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    else
                        MessageBox.Show(this, ex.Message + "\n\nUse # to write comments or CTRL+Enter for new line\nwithout trying to calculate in calculator mode!", "Cannot do math", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    richTextBox.Focus();
                }
            }
            noSelectedChange = false;
        }

        private void doMath2_Click(object sender, EventArgs e)
        {
            noSelectedChange = true;
            // Overwrite mode works only on an explicit selection. With nothing selected this
            // handler changes nothing.
            if (richTextBox.SelectionLength > 0)
            {
                try
                {
                    callCalculator(true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Cannot do math", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    richTextBox.Focus();
                }
            }
            noSelectedChange = false;
        }

        private void addSquare_Click(object sender, EventArgs e)
        {
            // A selection is wrapped in parentheses first, so "x+1" becomes "(x+1)^2". With no
            // selection, "^2" is inserted at the caret.
            if (richTextBox.SelectionLength > 0)
                richTextBox.SelectedText = "(" + richTextBox.SelectedText + ")^2";
            else
                richTextBox.SelectedText += "^2";
        }

        private void addRoot_Click(object sender, EventArgs e)
        {
            if (richTextBox.SelectionLength > 0)
                richTextBox.SelectedText = "(" + richTextBox.SelectedText + ")^(1/2)";
            else
                richTextBox.SelectedText += "^(1/2)";
        }

        private void addPI_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "pi";
        }

        private void addCalculatorSheet_Click(object sender, EventArgs e)
        {
            try
            {
                int selPos = SheetList.SelectedIndex;

                // If the SH call throws, the catch selects the existing calculator entry and moves
                // the caret to the end of the text, adding a newline when the text does not
                // already end with one.
                SH.AddSheet(CalcName);
                SheetList.Items.Add(CalcName);
                SheetList.SelectedItem = CalcName;
                richTextBox.Focus();
            }
            catch 
            {
                SheetList.SelectedItem = CalcName;
                richTextBox.SelectionStart = richTextBox.TextLength;
                if(richTextBox.TextLength > 0 && richTextBox.Text[richTextBox.SelectionStart - 1] != '\n')
                    richTextBox.SelectedText = "\n";
                richTextBox.Focus();
            }
        }

        private void lockCalcMode_Click(object sender, EventArgs e)
        {
            // The lock can be toggled only when the calculator sheet is not the open sheet.
            if ((string)SheetList.SelectedItem != CalcName)
                lockCalcMode.Checked = !lockCalcMode.Checked;
        }

        private void lockCalcMode_CheckedChanged(object sender, EventArgs e)
        {
            // When unlocked, the back color goes back to the color SH reports for OpenedSheet.
            if (lockCalcMode.Checked)
                richTextBox.BackColor = calcBackColor;
            else
                richTextBox.BackColor = SH.GetSheetColor(OpenedSheet);
        }

        private void insertBraces_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "{\n" + richTextBox.SelectedText + "\n}";
            // After the insert the caret sits after the closing "}". Moving it back two characters
            // places it before "\n}", at the end of the wrapped text.
            richTextBox.SelectionStart -= 2;
        }

        private void degreesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These three items only set the button text that getAngleMode reads at calculation
            // time.
            degRadBtn.Text = "DEG";
        }

        private void radianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            degRadBtn.Text = "RAD";
        }

        private void gradToolStripMenuItem_Click(object sender, EventArgs e)
        {
            degRadBtn.Text = "GRAD";
        }

        private void sortAscending_Click(object sender, EventArgs e)
        {
            try
            {
                // The sorted text replaces the selection. Failures leave the selection unchanged
                // and show the exception's message.
                richTextBox.SelectedText = Calculator.Calculator.Sort(richTextBox.SelectedText, Calculator.Calculator.SortModes.Ascending);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void sortDescending_Click(object sender, EventArgs e)
        {
            try
            {
                richTextBox.SelectedText = Calculator.Calculator.Sort(richTextBox.SelectedText, Calculator.Calculator.SortModes.Descending);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void randomNumber_ButtonClick(object sender, EventArgs e)
        {
            // In integer mode the value is from 0 up to maxRandom minus one. In real mode a value
            // in [0, 1) is formatted with the decimals pattern. A space follows either value.
            rnd = new Random();
            if (integerToolStripMenuItem.Checked)
                richTextBox.SelectedText = rnd.Next(maxRandom) + " ";
            else
                richTextBox.SelectedText = String.Format(getNumberFormat(), rnd.NextDouble()) + " ";
        }

        private void integerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two menu items are kept mutually exclusive by checking one and unchecking the
            // other.
            integerToolStripMenuItem.Checked = true;
            realToolStripMenuItem.Checked = false;
        }

        private void realToolStripMenuItem_Click(object sender, EventArgs e)
        {
            integerToolStripMenuItem.Checked = false;
            realToolStripMenuItem.Checked = true;
        }

        private void sinxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Wraps the selection in a function call and moves the caret back one character,
            // before ")". With no selection the caret lands between the empty parentheses, ready
            // for the argument. The other single-argument items below work the same way.
            richTextBox.SelectedText = "Sin(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void cosxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Cos(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void tanxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Tan(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void aSinxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "ASin(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void aCosxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "ACos(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void aTanxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "ATan(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void sinhxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Sinh(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void coshxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Cosh(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void tanhxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Tanh(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void aSinhxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "ASinh(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void aCoshxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "ACosh(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void aTanhxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "ATanh(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void logxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Log(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void lnxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Ln(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void logxbaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The ';' separates a second argument. After the caret moves back one it sits between
            // ';' and ')', so the base can be typed next, as in "Log(100;|)".
            richTextBox.SelectedText = "Log(" + richTextBox.SelectedText + ";)";
            richTextBox.SelectionStart -= 1;
        }

        private void degxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Deg(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void radxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Rad(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void gradxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Grad(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void roundxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Round(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void roundxdecimalsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // As with the log base, the caret ends after ';' so the number of decimals can be
            // typed.
            richTextBox.SelectedText = "Round(" + richTextBox.SelectedText + ";)";
            richTextBox.SelectionStart -= 1;
        }

        private void floorxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Floor(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void ceilingxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Ceiling(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void randomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Takes no argument, so the caret stays after the closing parenthesis and any
            // selection is replaced.
            richTextBox.SelectedText = "Random()";
        }

        private void randomMaxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Random(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void randomMinMaxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selection becomes the first argument, and the caret is left after ';' for the
            // second argument.
            richTextBox.SelectedText = "Random(" + richTextBox.SelectedText + ";)";
            richTextBox.SelectionStart -= 1;
        }

        private void sqrtxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Sqrt(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void cbrtxCubeRootToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Cbrt(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void expxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Exp(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void absxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox.SelectedText = "Abs(" + richTextBox.SelectedText + ")";
            richTextBox.SelectionStart -= 1;
        }

        private void minxyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selection becomes the first argument of Min, and the caret is placed after ';'
            // for the second value.
            richTextBox.SelectedText = "Min(" + richTextBox.SelectedText + ";)";
            richTextBox.SelectionStart -= 1;
        }
    }
}//namespace Jessamine
