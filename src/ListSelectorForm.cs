/*
 * One fixed-size dialog serves three uses. Each public constructor first runs the private one,
 * which sets the title and the buttons, then builds one control and places it through AddList in
 * the same 336 by 272 area: a checked list of the parent's sheets, a list of the system's code
 * pages, or a read-only box of text lines. The two choosing forms have OK and Cancel. The reading
 * form has one Close button that both Enter and Escape press. Afterwards the caller reads
 * GetSelectedStrings or CodePageNumber, and each of these works only on the form that built its
 * list.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Jessamine
{
    /// <summary>
    /// A list under a heading: checked sheets to choose, a code page to choose, or lines to read.
    /// </summary>
    public class ListSelectorForm : Form
    {
        public enum FormMode { SheetSelector, CodePageSelector }

        /// <summary>
        /// Only the field for the list that the constructor built is set; the others stay null.
        /// </summary>
        CheckedListBox sheets;
        ListBox codePages;
        /// <summary>
        /// This array is kept in the same sorted order as the items of codePages, so a list index
        /// is also an index into this array.
        /// </summary>
        EncodingInfo[] encodings;

        public ListSelectorForm(Form1 parent, FormMode mode, string title) : this(title, true)
        {
            sheets = new CheckedListBox();
            // With this set, a single click toggles a sheet's check box, and no separate click is
            // needed to select the item first.
            sheets.CheckOnClick = true;
            sheets.Items.AddRange(parent.SH.GetSheetList(true));
            AddList(sheets);
        }

        public ListSelectorForm(FormMode mode, string title) : this(title, true)
        {
            encodings = Encoding.GetEncodings();
            // The array is sorted by code page number before the items are built from it, so that
            // the list and the array stay parallel.
            Array.Sort(encodings, delegate(EncodingInfo a, EncodingInfo b) { return a.CodePage.CompareTo(b.CodePage); });
            codePages = new ListBox();
            foreach (EncodingInfo info in encodings)
                codePages.Items.Add(info.CodePage + "  " + info.Name + " (" + info.DisplayName + ")");
            // A double-click accepts the highlighted code page, just as selecting it and pressing
            // OK would.
            codePages.DoubleClick += delegate { DialogResult = DialogResult.OK; };
            AddList(codePages);
        }

        public ListSelectorForm(string heading, string[] lines) : this(heading, false)
        {
            TextBox box = new TextBox();
            box.Multiline = true;
            box.ReadOnly = true;
            box.ScrollBars = ScrollBars.Both;
            box.WordWrap = false;
            box.Lines = lines;
            AddList(box);
        }

        private ListSelectorForm(string title, bool choose)
        {
            Text = title;
            ClientSize = new Size(360, 330);
            Button ok = new Button();
            // In the reading form, Close takes the right-hand slot at x 273 that Cancel takes in
            // the choosing forms.
            ok.Text = choose ? "OK" : "Close";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(choose ? 192 : 273, 295, 75, 23);
            Controls.Add(ok);
            AcceptButton = ok;
            // At first Escape also presses OK, which lets it close the reading form; the choosing
            // forms hand Escape to Cancel below.
            CancelButton = ok;
            if (choose)
            {
                Button cancel = new Button();
                cancel.Text = "Cancel";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(273, 295, 75, 23);
                Controls.Add(cancel);
                CancelButton = cancel;
            }
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void AddList(Control list)
        {
            list.SetBounds(12, 12, 336, 272);
            Controls.Add(list);
        }

        /// <summary>
        /// The code page chosen in the list.
        /// </summary>
        public int CodePageNumber
        {
            // This reads the encoding at the list's selected index, so an item must be selected
            // first.
            get { return encodings[codePages.SelectedIndex].CodePage; }
        }

        public string[] GetSelectedStrings()
        {
            // The array is sized to the number of checked items, and the items are copied in list
            // order.
            string[] output = new string[sheets.CheckedItems.Count];
            sheets.CheckedItems.CopyTo(output, 0);
            return output;
        }
    }
}
