/*
 * Builds the About dialog in code: a label with the program name, the version and Form1.WebSite,
 * and a single OK button that closes it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Jessamine
{
    /// <summary>
    /// Help > About: the program's name, its version and its web site.
    /// </summary>
    public class AboutBox1 : Form
    {
        public AboutBox1()
        {
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            Label label = new Label();
            label.Text = "Jessamine\n\nVersion " + v.Major + "." + v.Minor + "." + v.Build + "\n\n" + Form1.WebSite;
            label.SetBounds(12, 12, 260, 80);
            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(197, 100, 75, 23);
            Controls.AddRange(new Control[] { label, ok });
            // OK is both the accept and the cancel button, so Enter and Escape both close the
            // dialog with OK.
            AcceptButton = ok;
            CancelButton = ok;
            Text = "About Jessamine";
            ClientSize = new Size(284, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
