/*
 * Toggles bold, italic, underline or strikeout, and changes font size, on RTF text held by a rich
 * text box. ChangeFontFormat edits the RTF string itself. It decides from the first and last
 * characters whether to add or remove the style, strips the style's control words with removeTags,
 * and reinserts an opening word at points from findInsertionPoint. ChangeFontFormatSafe and
 * ChangeFontSize instead load the RTF into a hidden control and rewrite the font run by run. They
 * show a WaitForm with progress after half a second and process window messages between runs. If
 * the wait form's stop flag is set, the style toggle falls back to ChangeFontFormat and the size
 * change applies one font to all text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace Jessamine
{
    class FontFormatting
    {
        #region Helpers
        /// <summary>
        /// returns all the positions at which font formattings should be closed and opened
        /// </summary>
        /// <param name="richText">Rtf text</param>
        /// <returns>positions at which the formatting change should occur</returns>
        private static int[] findInsertionPoint(string richText)
        {
            // Tracks unescaped brace depth and records each run of top-level text: its start goes
            // in depthChanger and its length in depthChangeEnd. For "ab{c}de" the starts are 0 and
            // 5 and both lengths are 2.
            int depth = 0;
            ArrayList depthChanger = new ArrayList();
            depthChanger.Add(0); //only way to create a list with 0 items in first?
            ArrayList depthChangeEnd = new ArrayList();
            // Counts the top-level characters of the current run; -1 means the run is already
            // recorded. It rises back to 0 on the brace that closes a group, so counting starts
            // with the next character.
            int tempEnd = 0;
            for (int i = 0; i < richText.Length; i++)
            {
                //if the current depth is greater than 0 and this was not an escaped brace this character will not be added to the string
                if (richText[i] == '{')
                {
                    if (i > 0)
                    {
                        if (richText[i - 1] != '\\') //unescaped brace
                        {
                            depth++;
                            // Only the first opening brace after a top-level run records its
                            // length; nested opening braces find tempEnd at -1.
                            if (tempEnd > -1)
                            {
                                depthChangeEnd.Add(tempEnd);
                                tempEnd = -1;
                            }
                        }
                    }
                    else
                    {
                        depth++;
                        if (tempEnd > -1)
                        {
                            depthChangeEnd.Add(tempEnd);
                            tempEnd = -1;
                        }
                    }
                }
                if (richText[i] == '}')
                {
                    if (i > 0)
                    {
                        if (richText[i - 1] != '\\') //unescaped brace
                        {
                            depth--;
                            if (depth == 0)
                            {
                                // A new run starts just after the brace that brings depth back to
                                // 0.
                                depthChanger.Add(i + 1);
                            }
                        }
                    }
                    else
                    {
                        depth--;
                        if (depth == 0)
                        {
                            depthChanger.Add(i + 1);
                        }
                    }
                }
                if (depth == 0)
                {
                    tempEnd++;
                }
            }
            // Records the last run when the text ends at depth 0.
            if (tempEnd > -1)
                depthChangeEnd.Add(tempEnd);

            ArrayList results = new ArrayList();
            int temps = -1;

            for (int i = 0; i < depthChanger.Count; i++)
            {
                // Runs of one character or fewer skip the search. temps then keeps the previous
                // run's value, which the duplicate check drops, or stays -1 for the first run and
                // adds nothing.
                if ((int)depthChangeEnd[i] > 1)
                {
                    //look at least for a font designator '\f'
                    temps = richText.IndexOf(@"\f", (int)depthChanger[i], (int)depthChangeEnd[i]);
                    // temps > 0 guards the look-behind. A match preceded by a backslash is an
                    // escaped backslash followed by a letter f, so the search resumes after it and
                    // falls back to the run start when nothing else turns up.
                    if (temps > 0)
                    {
                        while (richText[temps-1] == '\\')
                        {
                            depthChanger[i] = temps + 1;
                            temps = richText.IndexOf(@"\f", (int)depthChanger[i], (int)depthChangeEnd[i]);
                            if (temps == -1)
                            {
                                temps = (int)depthChanger[i];
                                break;
                            }
                        }
                    }
                    if (temps == -1)
                    {
                        temps = (int)depthChanger[i];
                    }
                }
                // Each kept point is a run's first unescaped \f or the run start; equal
                // consecutive points are stored once.
                if (temps != -1)
                {
                    if (results.Count > 0)
                    {
                        if (temps != (int)results[results.Count - 1])
                            results.Add(temps);
                    }
                    else
                        results.Add(temps);
                }
            }

            int[] retVal = new int[results.Count];
            for (int i = 0; i < results.Count; i++)
                retVal[i] = (int)results[i];

            return retVal;
        }

        /// <summary>
        /// Removes tags if they were already there
        /// </summary>
        /// <param name="richText">Rtf to work with</param>
        /// <param name="openTag">Tag to look for as an opener</param>
        /// <param name="closeTag">Tag to look for as a closer</param>
        /// <returns>String with all tags removed</returns>
        private static string removeTags(string richText, string openTag, string closeTag)
        {
            // True after a space, newline or digit, and false after a backslash that starts a
            // control word. While it is false, a removed tag is replaced by one space so the
            // earlier control word still ends there. Example: "\par\b text" with tag \b becomes
            // "\par text", not "\partext".
            bool noPrecedingWS = true;

            // A tag matches only when a space or backslash follows it, so a longer control word
            // that begins with the tag, such as \bin for \b, is left alone.
            string upTag = openTag + " ";
            string upTagBeforeControl = openTag + @"\";

            string downTag = closeTag + " ";
            string downTagBeforeControl = closeTag + @"\";


            StringBuilder sb = new StringBuilder();

            int i = 0;
            while (i < richText.Length)
            {

                // Substring throws when fewer characters remain than the pattern is long. The
                // empty catch treats that as no match and moves on to the next check.
                try
                {
                    if (richText.Substring(i, downTag.Length) == downTag)
                    {
                        if (i > 0)
                        {
                            // A backslash before the tag means the tag's own backslash is escaped
                            // text, so the characters are copied unchanged.
                            if (richText[i - 1] == '\\')
                            {
                                sb.Append(downTag);
                                i += downTag.Length;
                                continue;
                            }
                        }

                        if (noPrecedingWS == false)
                            sb.Append(" "); //needed incase of \fcs which will turn into \fs unless space is added

                        i += downTag.Length;
                        continue;
                    }
                }
                catch { }

                try
                {
                    if (richText.Substring(i, downTagBeforeControl.Length) == downTagBeforeControl)
                    {
                        if (i > 0)
                        {
                            if (richText[i - 1] == '\\')
                            {
                                sb.Append(downTagBeforeControl);
                                i += downTagBeforeControl.Length;
                                continue;
                            }
                        }

                        // The tag is dropped but its trailing backslash is kept, because that
                        // backslash starts the next control word.
                        sb.Append(@"\");
                        i += downTagBeforeControl.Length;
                        continue;
                    }
                }
                catch { }

                try
                {
                    if (richText.Substring(i, upTag.Length) == upTag)
                    {
                        if (i > 0)
                        {
                            if (richText[i - 1] == '\\')
                            {
                                sb.Append(upTag);
                                i += upTag.Length;
                                continue;
                            }
                        }

                        if (noPrecedingWS == false)
                            sb.Append(" "); //needed incase of \fcs which will turn into \fs unless space is added

                        i += upTag.Length;
                        continue;
                    }
                }
                catch { }

                try
                {
                    if (richText.Substring(i, upTagBeforeControl.Length) == upTagBeforeControl)
                    {
                        if (i > 0)
                        {
                            if (richText[i - 1] == '\\')
                            {
                                sb.Append(upTagBeforeControl);
                                i += upTagBeforeControl.Length;
                                continue;
                            }
                        }

                        sb.Append(@"\");
                        i += upTagBeforeControl.Length;
                        continue;
                    }
                }
                catch { }

                // Characters that match no tag are copied and update noPrecedingWS. The catch
                // covers reading one past the last character.
                sb.Append(richText[i]);
                try
                {
                    if (richText[i] == '\\' && richText[i + 1] != '\\')
                    {
                        noPrecedingWS = false;
                    }
                    if (richText[i] == ' ' || richText[i] == '\n' || Char.IsDigit(richText[i]))
                    {
                        noPrecedingWS = true;
                    }
                }
                catch { }

                i++;
            }

            return sb.ToString();
        }
        #endregion

        #region Font changing
        /// <summary>
        /// Enables/Disables Bolding in a safe way (but little slower)
        /// </summary>
        /// <param name="form">Reference to the Form1</param>
        /// <param name="RichText">The Rtf which uses the RichTextBox</param>
        /// <param name="style">FontStyle to change</param>
        /// <returns>Returns the final Rtf string</returns>
        public static string ChangeFontFormat(Form form, string RichText, FontStyle style)
        {
            bool invert;

            // The hidden box is used only to read the style at the first and last characters;
            // after that the string is edited directly.
            using (RichTextBox rich = new RichTextBox())
            {
                rich.Rtf = RichText;
                rich.Visible = false;
                rich.DetectUrls = false;
                rich.WordWrap = false;

                rich.Select(0, 1);

                try
                {
                    // The style counts as present when OR-ing it in leaves the font style
                    // unchanged. invert ends up true, meaning add, unless both the first and last
                    // characters already carry it, in which case the style is removed. Any
                    // exception while reading also means add.
                    invert = !((rich.SelectionFont.Style | style) == rich.SelectionFont.Style);
                    if (!invert)
                    {
                        rich.Select(rich.TextLength - 1, 1); //try to determine the style from the end of text
                        invert = !((rich.SelectionFont.Style | style) == rich.SelectionFont.Style);
                    }
                }
                catch
                {
                    invert = true;
                }

                #region Trimming to avoid terribly long enters
                // Strips a trailing \par with the closing brace and line breaks. The Mono form has
                // a single brace put back in their place.
                if (RichText.Substring(RichText.Length - 9) == "\\par\r\n}\r\n")
                    RichText = RichText.Substring(0, RichText.Length - 9);
                else if (RichText.EndsWith("\\par\n}\n")) // Mono ends every selection so
                    RichText = RichText.Substring(0, RichText.Length - 7) + "}";

                // Then trims line breaks at the end and, if the last character is an unescaped
                // closing brace, removes it. Both return paths append a closing brace again.
                for (int a = RichText.Length - 1; a > 0; a--)
                {
                    if (RichText[a] == '\n' || RichText[a] == '\r')
                    {
                        // Removing the last character keeps a equal to the new last index, so a
                        // and the end of the string move together.
                        RichText = RichText.Remove(RichText.Length - 1);
                    }
                    else if (RichText[a] == '}')
                    {
                        if (RichText[a - 1] == '\\')
                            break;
                        else
                        {
                            RichText = RichText.Remove(RichText.Length - 1);
                            break;
                        }
                    }
                    else
                        break;
                }
                #endregion

            }

            string start;
            string end;
            // Maps the style to its RTF on and off control words; any other style gets empty tags.
            switch (style)
            {
                case FontStyle.Bold:
                    start = @"\b";
                    end = @"\b0";
                    break;
                case FontStyle.Italic:
                    start = @"\i";
                    end = @"\i0";
                    break;
                case FontStyle.Underline:
                    start = @"\ul";
                    end = @"\ulnone";
                    break;
                case FontStyle.Strikeout:
                    start = @"\strike";
                    end = @"\strike0";
                    break;
                default:
                    start = "";
                    end = "";
                    break;
            }


            // The body is taken to begin after the last ";}" in the text, as at the end of a
            // header table, skipping any closing braces right after it. For "{\rtf1{\fonttbl{\f0
            // Arial;}}\f0 hi" the header ends after "}}" and the body is "\f0 hi". With no ";}" at
            // all, the body starts at index 1.
            int bodyStart = RichText.LastIndexOf(";}") + 2;

            for (; RichText[bodyStart] == '}'; bodyStart++) ;

            string rtfStart = RichText.Substring(0, bodyStart);
            string rtfEnd = RichText.Substring(bodyStart, RichText.Length - bodyStart);

            if (invert)
            {

                // Existing on and off words are removed first, so the result holds only the new
                // pair.
                rtfEnd = removeTags(rtfEnd, start, end); //removing starts and ends in the Rtf tags

                int[] insertionPoint = findInsertionPoint(rtfEnd);

                // With no insertion points, the whole body is wrapped in one on/off pair.
                if (insertionPoint.Length == 0 || insertionPoint[0] == -1)
                {
                    return (rtfStart + start + " " + rtfEnd + end + " }");
                }

                StringBuilder sb = new StringBuilder(rtfStart);

                int s;
                // Copies the body up to each insertion point and puts the on word there. In the
                // example above the single point 0 gives "\b \f0 hi\b0 }" after the header when
                // the style is bold.
                for (int i = 0; i < insertionPoint.Length; i++)
                {
                    if (i == 0)
                        s = 0;
                    else
                        s = insertionPoint[i - 1];

                    sb.Append(rtfEnd.Substring(s, insertionPoint[i] - s));
                    sb.Append(start + " ");
                }
                // Adds the rest of the body after the last point, then the off word and the
                // document's closing brace.
                sb.Append(rtfEnd.Substring(insertionPoint[insertionPoint.Length - 1]));
                sb.Append(end + " }");

                return sb.ToString();
            }
            else
            {
                // When removing, deleting the style's words from the body turns the style off, and
                // only the closing brace is restored.
                rtfEnd = removeTags(rtfEnd, start, end); //removing starts and ends in the Rtf tags

                return rtfStart + rtfEnd + "}";
            }

        }

        /// <summary>
        /// Enables/Disables Bolding in a safe way (but slower)
        /// </summary>
        /// <param name="form">Reference to the Form1</param>
        /// <param name="RichText">The Rtf which uses the RichTextBox</param>
        /// <param name="fontStyle">FontStyle to change</param>
        /// <returns>Returns the final Rtf string</returns>
        public static string ChangeFontFormatSafe(Form1 form, string RichText, FontStyle fontStyle)
        {
            form.ControlsEnabled(2);

            // The wait form is created here but shown only once the loop has run for more than
            // half a second.
            WaitForm wait = new WaitForm(form);

            DateTime now = DateTime.Now;

            // Pending window messages are processed here and again after every run of the loop
            // below.
            Application.DoEvents();

            RichTextBoxPrintCtrl.RichTextBoxPrintCtrl txt = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();

            txt.Visible = false;
            txt.DetectUrls = false;
            txt.WordWrap = false;
            txt.Rtf = RichText;

            txt.Select(0, 1);

            bool invert;

            // Same add-or-remove decision as in ChangeFontFormat, based on the first and last
            // characters.
            try
            {
                invert = !((txt.SelectionFont.Style | fontStyle) == txt.SelectionFont.Style);
                if (!invert)
                {
                    txt.Select(txt.TextLength - 1, 1); //try to determine the style from the end of text
                    invert = !((txt.SelectionFont.Style | fontStyle) == txt.SelectionFont.Style);
                }
            }
            catch
            {
                invert = true;
            }

            txt.SelectAll();

            // Walks the text in runs of characters sharing one Font. Characters that already match
            // the goal are passed one at a time.
            while (txt.SelectionStart < txt.TextLength)
            {
                int z = txt.SelectionStart;

                txt.SelectionLength = 1;

                Font fnt = txt.SelectionFont;

                //do not do anything if the needed style has already been applied
                if (((txt.SelectionFont.Style | fontStyle) == txt.SelectionFont.Style) != invert)
                {
                    // Advances SelectionStart while the probed font still equals fnt, stopping at
                    // the end of the text or after 4000 characters. The next pass resumes there
                    // with the same font.
                    while (txt.SelectionStart < txt.TextLength && fnt.Equals(txt.SelectionFont) && txt.SelectionStart - z < 4000)
                        txt.SelectionStart += 1;

                    txt.Select(z, txt.SelectionStart - z);
                    try
                    {
                        // XOR flips the style bit. For a single style flag this reaches the wanted
                        // state, since only characters whose state differs from the goal get here.
                        // A failure leaves the run unchanged.
                        txt.SelectionFont = new Font(fnt, fnt.Style ^ fontStyle);
                    }
                    catch { }
                }

                // Moves past the changed run, or by one character when the run was skipped.
                txt.SelectionStart += txt.SelectionLength;


                // After half a second the wait form is shown once. Progress is the share of text
                // passed, from 0 to 100.
                if ((DateTime.Now - now).TotalSeconds > .5 && !wait.Visible)
                {
                    form.ControlsEnabled(0);
                    wait.Show(form);
                }
                wait.progressBar1.Value = (int)Math.Round((double)txt.SelectionStart / txt.TextLength * 100);

                Application.DoEvents();

                // On stop the partial edits are discarded, and the unchanged input RTF goes to the
                // string-based method instead.
                if (wait.stop)
                {
                    form.ControlsEnabled(1);
                    wait.Dispose();
                    txt.Dispose();

                    return ChangeFontFormat(form, RichText, fontStyle); //try the other method of changing fonts
                }

            }

            txt.SelectAll();

            form.ControlsEnabled(1);

            wait.Dispose();

            // With the whole text selected, SelectedRtf is the full edited document.
            RichText = txt.SelectedRtf;
            txt.Dispose();
            return RichText;
        }

        /// <summary>
        /// Incrementally changes the size of the font in a safe(but slower) way
        /// </summary>
        /// <param name="form">Reference to the Form1</param>
        /// <param name="RichText">The Rtf which uses the RichTextBox</param>
        /// <param name="sizeIncrement">Increment or decrement value (float)</param>
        /// <returns>Returns the final Rtf string</returns>
        public static string ChangeFontSize(Form1 form, string RichText, float sizeIncrement)
        {
            form.ControlsEnabled(2);

            WaitForm wait = new WaitForm(form);

            Application.DoEvents();

            DateTime now = DateTime.Now;

            // The text is edited inside a hidden control and read back as RTF at the end.
            RichTextBoxPrintCtrl.RichTextBoxPrintCtrl txt = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();

            txt.Visible = false;
            txt.DetectUrls = false;
            txt.WordWrap = false;
            txt.Rtf = RichText;

            txt.SelectionStart = 0;

            // Each run of one Font, capped at 4000 characters, keeps its family and style and
            // takes its size plus sizeIncrement. For example, 12 with -2 gives 10.
            while (txt.SelectionStart < txt.TextLength)
            {
                int z = txt.SelectionStart;

                txt.SelectionLength = 1;

                Font fnt = txt.SelectionFont;

                while (txt.SelectionStart < txt.TextLength && fnt.Equals(txt.SelectionFont) && txt.SelectionStart - z < 4000)
                    txt.SelectionStart += 1;

                txt.Select(z, txt.SelectionStart - z);
                // Font throws for a size of zero or less, and the catch then leaves that run at
                // its old size.
                try
                {
                    txt.SelectionFont = new Font(fnt.FontFamily, fnt.Size + sizeIncrement, fnt.Style);
                }
                catch { }

                txt.SelectionStart += txt.SelectionLength;

                if ((DateTime.Now - now).TotalSeconds > .5 && !wait.Visible)
                {
                    form.ControlsEnabled(0);
                    wait.Show(form);
                }

                wait.progressBar1.Value = (int)Math.Round((double)txt.SelectionStart / txt.TextLength * 100);

                Application.DoEvents();

                // On stop the original RTF is reloaded. The whole text then gets the first
                // character's family and style at its size plus the increment, so mixed fonts and
                // sizes are lost.
                if (wait.stop)
                {
                    txt.Rtf = RichText;

                    txt.Select(0, 1);
                    fnt = txt.SelectionFont;
                    txt.SelectAll();
                    txt.SelectionFont = new Font(fnt.FontFamily, fnt.Size + sizeIncrement, fnt.Style);

                    form.ControlsEnabled(1);

                    wait.Dispose();

                    RichText = txt.SelectedRtf;
                    txt.Dispose();
                    return RichText;
                }
            }

            // Without a stop, the whole edited text is selected so that SelectedRtf returns the
            // full document.
            txt.SelectAll();

            form.ControlsEnabled(1);

            wait.Dispose();

            RichText = txt.SelectedRtf;
            txt.Dispose();
            return RichText;
        }
        #endregion
    }
}
