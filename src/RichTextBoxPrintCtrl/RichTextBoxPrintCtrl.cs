using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RichTextBoxPrintCtrl
{
    /// <summary>
    /// The editor: a RichTextBox with four paragraph alignments and page-by-page printing.
    /// </summary>
    public class RichTextBoxPrintCtrl : RichTextBox
    {
        /// <summary>
        /// Left, Right and Center are the base's alignments of the same name (TextAlign counts
        /// from 1, HorizontalAlignment from 0). The base has no justified layout, so Justify lays
        /// the paragraph out from the left.
        /// </summary>
        public new TextAlign SelectionAlignment
        {
            get { return (TextAlign)((int)base.SelectionAlignment + 1); }
            set { base.SelectionAlignment = value == TextAlign.Justify ? HorizontalAlignment.Left : (HorizontalAlignment)((int)value - 1); }
        }

        internal static readonly bool mono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// The RTF of the text. Mono writes each character past ASCII as \' with its whole code
        /// in hex, while its reader takes two digits, so those are written as \uN here, and it
        /// leaves a closing brace at the end of the text unescaped, so that is escaped here.
        /// Windows takes the last \par as the end of the text, while Mono's reader makes a new
        /// line of it, so there it is dropped before reading.
        /// </summary>
        public new string Rtf
        {
            get
            {
                if (!mono)
                    return base.Rtf;
                string text = Text;
                int next = 0;
                return Regex.Replace(LastBraceEscaped(base.Rtf), @"\\'[0-9A-F]+", m =>
                {
                    while (next < text.Length && text[next] < 128)
                        next++;
                    if (next == text.Length)
                        return m.Value;
                    int code = text[next++];
                    return "\\u" + code + "?" + m.Value.Substring(2 + code.ToString("X").Length);
                });
            }
            set { base.Rtf = WithoutLastPar(value); }
        }

        /// <summary>
        /// The RTF of the selection, its last brace escaped as in Rtf; Mono ends every selection's
        /// RTF with \par, so there the last one is dropped before inserting, and the caret is put
        /// after the inserted text. Mono throws placing the caret after RTF with no text on an
        /// empty last line; the text is right by then.
        /// </summary>
        public new string SelectedRtf
        {
            get { return mono ? LastBraceEscaped(base.SelectedRtf) : base.SelectedRtf; }
            set
            {
                if (!mono)
                {
                    base.SelectedRtf = value;
                    return;
                }
                int start = SelectionStart, rest = TextLength - SelectionLength;
                if (value == "")
                    SelectedText = ""; // Mono throws on empty RTF
                else
                    try
                    {
                        base.SelectedRtf = WithoutLastPar(value);
                    }
                    catch (NullReferenceException) { }
                Select(start + TextLength - rest, 0);
            }
        }

        /// <summary>
        /// Cuts the selection to the clipboard; Mono's puts its own RTF there, whose last brace is
        /// left unescaped, so there the text and this class's RTF are put there.
        /// </summary>
        public new void Cut()
        {
            if (!mono)
            {
                base.Cut();
                return;
            }
            DataObject data = new DataObject(DataFormats.Text, SelectedText);
            data.SetData(DataFormats.Rtf, SelectedRtf);
            Clipboard.SetDataObject(data);
            SelectedText = "";
        }

        /// <summary>
        /// Pastes the clipboard; Mono's Paste takes the last \par of copied RTF as a new line, so
        /// there the RTF is inserted as the selection's.
        /// </summary>
        public new void Paste()
        {
            if (mono && Clipboard.ContainsText(TextDataFormat.Rtf))
                SelectedRtf = Clipboard.GetText(TextDataFormat.Rtf);
            else
                base.Paste();
        }

        /// <summary>
        /// Pastes the clipboard in the given format; Mono's pastes nothing, so there the text is
        /// inserted (the one format that Jessamine asks for).
        /// </summary>
        public new void Paste(DataFormats.Format clipFormat)
        {
            if (mono)
                SelectedText = Clipboard.GetText();
            else
                base.Paste(clipFormat);
        }

        /// <summary>
        /// Selects the whole text (Mono's SelectAll selects nothing in a hidden box, or after the
        /// selection has passed the end of the text).
        /// </summary>
        public new void SelectAll()
        {
            Select(0, TextLength);
        }

        /// <summary>
        /// The length of the selection; setting it keeps the selection's start, as on Windows
        /// (Mono counts from where the selection began, its end when it was made backwards).
        /// </summary>
        public new int SelectionLength
        {
            get { return base.SelectionLength; }
            set { Select(SelectionStart, value); }
        }

        /// <summary>
        /// The font of the selection, or null where it is not one font. Mono throws where the
        /// caret stands at the end of the text; there it is not known either, and writing that
        /// null back leaves the font as it is.
        /// </summary>
        public new Font SelectionFont
        {
            get
            {
                try
                {
                    return base.SelectionFont;
                }
                catch (NullReferenceException)
                {
                    return null;
                }
            }
            set
            {
                if (value != null || !mono)
                    base.SelectionFont = value;
            }
        }

        /// <summary>
        /// The Find methods select the match they return, as on Windows (Mono's do not).
        /// </summary>
        public new int Find(string str, RichTextBoxFinds options)
        {
            return Selected(base.Find(str, options), str);
        }

        public new int Find(string str, int start, RichTextBoxFinds options)
        {
            return Selected(base.Find(str, start, options), str);
        }

        public new int Find(string str, int start, int end, RichTextBoxFinds options)
        {
            return Selected(base.Find(str, start, end, options), str);
        }

        int Selected(int index, string str)
        {
            if (index >= 0)
                Select(index, str.Length);
            return index;
        }

        static string WithoutLastPar(string rtf)
        {
            return mono ? Regex.Replace(rtf, @"(?<!\\)\\par\s*}\s*$", "}") : rtf;
        }

        /// <summary>
        /// Escapes a brace that ends the text and that Mono's writer left unescaped (one after an
        /// even number of backslashes, before the last \par or the closing brace).
        /// </summary>
        static string LastBraceEscaped(string rtf)
        {
            return Regex.Replace(rtf, @"(?<=[^\\](\\\\)*)}(?=(\\par\s*)?}\s*$)", @"\}");
        }

        /// <summary>
        /// Loads an RTF file; Mono's LoadFile, like its Rtf, reads the last \par as a new line, so
        /// there the file is set as the Rtf.
        /// </summary>
        public new void LoadFile(string path)
        {
            if (mono)
                Rtf = File.ReadAllText(path);
            else
                base.LoadFile(path);
        }

        /// <summary>
        /// Draws the whole lines of the text from charFrom that fit within the page's margins and
        /// returns the index of the first character that did not fit, or charTo when all did.
        /// The caller has already scaled the Graphics by ZoomFactor, so the margins are scaled
        /// back here. On a printer's own page (not a preview's) Mono draws text in points where
        /// the page unit is 1/100 inch, so there the text is scaled by 72/100 to be drawn as
        /// measured, unclipped (Mono clips it to the unscaled area). Mono hands every page the
        /// same Graphics, so there its transform is reset for the next page.
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            string text = Text.Substring(charFrom, charTo - charFrom);
            Rectangle m = e.MarginBounds;
            RectangleF area = new RectangleF(m.X / ZoomFactor, m.Y / ZoomFactor, m.Width / ZoomFactor, m.Height / ZoomFactor);
            int fitted, lines;
            using (StringFormat format = new StringFormat(StringFormatFlags.LineLimit | StringFormatFlags.NoClip))
            using (Brush brush = new SolidBrush(ForeColor))
            {
                e.Graphics.MeasureString(text, Font, area.Size, format, out fitted, out lines);
                if (mono && e.Graphics.DpiY == e.PageSettings.PrinterResolution.Y)
                    e.Graphics.ScaleTransform(0.72f, 0.72f);
                e.Graphics.DrawString(text.Substring(0, fitted), Font, brush, area, format);
            }
            if (mono)
                e.Graphics.ResetTransform();
            return charFrom + fitted;
        }
    }
}
