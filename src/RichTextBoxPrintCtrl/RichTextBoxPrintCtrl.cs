using System;
using System.Drawing;
using System.Drawing.Printing;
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

        static readonly bool mono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// The RTF of the text. Mono writes each character past ASCII as \' with its whole code
        /// in hex, while its reader takes two digits, so those are written as \uN here. Windows
        /// takes the last \par as the end of the text, while Mono's reader makes a new line of
        /// it, so there it is dropped before reading.
        /// </summary>
        public new string Rtf
        {
            get
            {
                if (!mono)
                    return base.Rtf;
                string text = Text;
                int next = 0;
                return Regex.Replace(base.Rtf, @"\\'[0-9A-F]+", m =>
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
        /// The RTF of the selection; Mono ends every selection's RTF with \par, so there the last
        /// one is dropped before inserting.
        /// </summary>
        public new string SelectedRtf
        {
            get { return base.SelectedRtf; }
            set { base.SelectedRtf = WithoutLastPar(value); }
        }

        static string WithoutLastPar(string rtf)
        {
            return mono ? Regex.Replace(rtf, @"(?<!\\)\\par\s*}\s*$", "}") : rtf;
        }

        /// <summary>
        /// Draws the text from charFrom within the page's margins and returns the index of the
        /// first character that did not fit, or charTo when all did. The caller has already
        /// scaled the Graphics by ZoomFactor, so the margins are scaled back here.
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            string text = Text.Substring(charFrom, charTo - charFrom);
            Rectangle m = e.MarginBounds;
            RectangleF area = new RectangleF(m.X / ZoomFactor, m.Y / ZoomFactor, m.Width / ZoomFactor, m.Height / ZoomFactor);
            int fitted, lines;
            e.Graphics.MeasureString(text, Font, area.Size, StringFormat.GenericDefault, out fitted, out lines);
            using (Brush brush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(text.Substring(0, fitted), Font, brush, area);
            return charFrom + fitted;
        }
    }
}
