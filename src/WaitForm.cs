/*
 * Shows a small progress window that stays owned by the main form and centred on it. Stop only
 * sets the public stop flag, so the long-running work must update progressBar1 and poll stop
 * itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jessamine
{
    /// <summary>
    /// The progress window of FontFormatting's slow paths; its button sets stop.
    /// </summary>
    public class WaitForm : Form
    {
        public ProgressBar progressBar1;
        public bool stop;

        public WaitForm(Form1 owner)
        {
            Owner = owner;
            progressBar1 = new ProgressBar();
            progressBar1.SetBounds(12, 12, 260, 23);
            Button stopButton = new Button();
            stopButton.Text = "Stop";
            stopButton.SetBounds(197, 44, 75, 23);
            stopButton.Click += delegate { stop = true; };
            Controls.AddRange(new Control[] { progressBar1, stopButton });
            Text = "Please wait...";
            ClientSize = new Size(284, 76);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            // With no control box the window has no close button in its caption.
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
