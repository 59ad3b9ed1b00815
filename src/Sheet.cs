/*
 * Searches and extracts the plain text of one note sheet, whose body is kept as RTF in Text. While
 * the sheet is locked, its real content sits scrambled in Encrypted, and Text holds whatever RTF
 * the holder put there. RealText renders the RTF through a hidden RichTextBox. TextContains
 * instead scans the raw RTF by hand: it skips control words, groups and line breaks, decodes hex
 * escapes and matches the search string without regard to case.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace Jessamine
{
    /// <summary>
    /// Marked serializable because SheetHolder keeps Sheet objects in its list and is serialized
    /// whole when saved.
    /// </summary>
    [Serializable]
    class Sheet
    {
        public string Name;     //The name of the sheet
        public string Text;     //The RTF code
        public string PassHash; //Empty, if the sheet is not locked.
        /// <summary>
        /// Scrambled bytes of the sheet's RTF while it is locked; the constructors without this
        /// parameter set it to an empty array rather than null.
        /// </summary>
        public byte[] Encrypted;
        /// <summary>
        /// Cursor offset to restore when the sheet is shown again; SheetHolder clamps it against
        /// the plain-text length, not the RTF length.
        /// </summary>
        public int lastCursorPosition;
        /// <summary>
        /// Only the six-argument constructor sets this, so sheets built by the other constructors
        /// keep the default Color value.
        /// </summary>
        public System.Drawing.Color BackColor;

        public Sheet(string Name)
        {
            this.Name = Name;
            this.Text = "";
            this.PassHash = "";
            this.Encrypted = new byte[0];
            this.lastCursorPosition = 0;
        }

        public Sheet(string Name, string Text)
        {
            this.Name = Name;
            this.Text = Text;
            this.PassHash = "";
            this.Encrypted = new byte[0];
            this.lastCursorPosition = 0;
        }

        public Sheet(string Name, string Text, string PassHash, byte[] Encrypted)
        {
            this.Name = Name;
            this.Text = Text;
            this.PassHash = PassHash;
            this.Encrypted = Encrypted;
            this.lastCursorPosition = 0;
        }
        
        public Sheet(string Name, string Text, string PassHash, byte[] Encrypted, int lastCursorPosition)
        {
            this.Name = Name;
            this.Text = Text;
            this.PassHash = PassHash;
            this.Encrypted = Encrypted;
            this.lastCursorPosition = lastCursorPosition;
        }

        public Sheet(string Name, string Text, string PassHash, byte[] Encrypted, int lastCursorPosition, Color BackColor)
        {
            this.Name = Name;
            this.Text = Text;
            this.PassHash = PassHash;
            this.Encrypted = Encrypted;
            this.lastCursorPosition = lastCursorPosition;
            this.BackColor = BackColor;
        }

        /// <summary>
        /// The RichTextBox is created, fed the RTF and disposed on each call, so this is costly to
        /// call inside loops over many sheets.
        /// </summary>
        public string RealText()
        {
            using (RichTextBox rtb = new RichTextBox())
            {
                rtb.Visible = false;
                rtb.WordWrap = false;
                rtb.Rtf = this.Text;
                return rtb.Text;
            }
        }

        /// <summary>
        /// Checks whether the sheet's text contains the specified string
        /// </summary>
        /// <param name="Text">The string to search for</param>
        /// <returns>True if the Text is found in the document</returns>
        public bool TextContains(string Text)
        {
            // textPointer counts how many characters of Text are matched so far; isValid is true
            // while inside a control word or group, and characters are compared only when it is
            // false.
            int textPointer = 0;
            int depth = 0;
            bool isValid = false;
            // Starting with a backslash makes the document's leading '{' count as escaped, so the
            // outer group is never counted and body text stays at depth 0, which the space and
            // hex-escape rules below depend on.
            char last = '\\';

            int counter = 0;
            char c;
            int result;
            byte[] bytes;
            char[] character;

            string stringToSearch = this.Text;
            for (int i = 0; i < stringToSearch.Length; i++)
            {
                c = stringToSearch[i];

                // remove all unused symbols {}
                if (c == '{' && last != '\\')
                {
                    // A nested group such as the font table keeps isValid true until its closing
                    // brace brings depth back to 0, so its contents are skipped whole.
                    depth++;
                    isValid = true;
                    last = c;
                    continue;
                }
                else if (c == '}' && last != '\\')
                {
                    depth--;
                    if (depth == 0)
                    {
                        isValid = false;
                        last = c;
                        continue;
                    }
                }
                // remove all unused symbols (CrLf or Tab, and a space that ends a control word)
                else if (c == ' ' || c == '\n' || c == '\t')
                {
                    // For "\b bold" the space after \b is dropped here, while a space between
                    // words at depth 0 falls through and is compared as text.
                    if (depth == 0 && (isValid || c != ' '))
                    {
                        isValid = false;
                        last = c;
                        continue;
                    }
                }

                if (c == '\\')
                {
                    // The letters of a control word that follow are not compared, because isValid
                    // stays true until a space or group end.
                    isValid = true;
                    last = c;
                    continue;
                }
                else if (c == '\'' && isValid && last == '\\' && depth == 0)
                {
                    // A \' escape at depth 0 is followed by exactly two hex digits; counter tracks
                    // them.
                    counter = 2;
                    last = c;
                    continue;
                }
                else if (counter == 2)
                {
                    // The first hex digit is not compared; it is kept in last so the next step can
                    // pair it with the second.
                    counter--;
                    last = c;
                    continue;
                }
                else if (counter == 1)
                {
                    counter--;
                    //convert 2 characters to character
                    result = Int32.Parse(last.ToString() + c.ToString(), NumberStyles.HexNumber);
                    bytes = new byte[1];
                    bytes[0] = (byte)result;
                    character = Encoding.Default.GetString(bytes).ToCharArray();
                    c = character[0];
                    isValid = false;
                }

                // A control word between two matched letters reaches the reset below with isValid
                // true, so formatting inside a word breaks the match.
                if (isValid == false && Char.ToLower(c) == Char.ToLower(Text[textPointer]))
                {
                    textPointer++;
                    if (textPointer == Text.Length)
                    {
                        return true;
                    }
                    last = c;
                    continue;
                }
                // After a mismatch the longest matched tail, with c, that starts Text is kept,
                // e.g. "ab" is found in "aab".
                int matched = textPointer;
                textPointer = 0;
                if (matched > 0 && isValid == false)
                {
                    string seen = (Text.Substring(0, matched) + c).ToLower();
                    string lowerText = Text.ToLower();
                    // k runs from the longest candidate down, so the first suffix that prefixes
                    // Text is the longest one.
                    for (int k = matched; k > 0 && textPointer == 0; k--)
                        if (lowerText.StartsWith(seen.Substring(seen.Length - k), StringComparison.Ordinal))
                            textPointer = k;
                }

                last = c;
            }
            return false;
        }
    }
}
