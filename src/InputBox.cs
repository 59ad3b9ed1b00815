/*
 * Asks for one line of text in a fixed-size modal dialog with OK and Cancel. The public text field
 * is updated on every edit of the box, so the caller reads it after ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jessamine
{
    /// <summary>
    /// A one-line question: after OK, text holds what was typed.
    /// </summary>
    public class InputBox : Form
    {
        public string text;

        /// <summary>
        /// The one-argument form starts the box empty.
        /// </summary>
        public InputBox(string prompt) : this(prompt, "")
        {
        }

        public InputBox(string prompt, string defaultText)
        {
            // text starts as the default so that pressing OK without typing still yields it; the
            // handler below is attached after box.Text is set, so it never sees that first value.
            text = defaultText;
            Label label = new Label();
            label.Text = prompt;
            label.SetBounds(9, 9, 270, 16);
            TextBox box = new TextBox();
            box.Text = defaultText;
            box.SetBounds(12, 30, 270, 20);
            // text follows the box even when the dialog is cancelled, so callers must check the
            // DialogResult before using it.
            box.TextChanged += delegate { text = box.Text; };
            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(126, 60, 75, 23);
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(207, 60, 75, 23);
            Controls.AddRange(new Control[] { label, box, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(294, 92);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
