/*
 * Part of the main form. It opens a web address in a way that also works under Mono, shows help
 * for the clipper bar, and pushes new strings into the clipper slots. It also declares the record
 * kept for each imported file and the folder the program runs from.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;


namespace Jessamine
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Opens a web address. Mono's shell execute finds xdg-open but reports a failure without
        /// running it, so there xdg-open is started with the address.
        /// </summary>
        static void OpenAddress(string address)
        {
            if (RichTextBoxPrintCtrl.RichTextBoxPrintCtrl.mono)
                System.Diagnostics.Process.Start("xdg-open", address);
            else
                System.Diagnostics.Process.Start(address);
        }

        private void whatIsThisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "You can assign text snippets to each slot, then you can insert them to\n" +
                "the current sheet with a single click. These texts are saved to the\n" +
                "settings file, so they remain the same even after a restart!\n\n" +
                "CTRL+Click is to set the clipper to the selected text.\n" +
                "ALT+Click inserts with the alternative paste mode. (Formatted/Unformatted)", "The Clipper Bar", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Sets clipperClick back to -1 once the help box is dismissed.
            clipperClick = -1;
        }
        /// <summary>
        /// The new string goes to slot 0 and slots 0 to 3 each move down one, so slot 4's old value
        /// is dropped. The loop runs from the top so each value is copied before it is overwritten.
        /// </summary>
        private void clipboardFetch(string s)
        {
            for (int i = 3; i > -1; i--)
            {
                clipper[i + 1] = clipper[i];
            }

            clipper[0] = s;
        }

        #region Variables
        /// <summary>
        /// One imported sheet: its name, the file path it was imported from, that file's encoding,
        /// and whether it used Unix newlines.
        /// </summary>
        struct importedFiles
        {
            public string sheet;
            public string file;
            public Encoding enc;
            public bool unixNewLine;

            public importedFiles(string sheetName, string filePath, bool uNL, Encoding encoding)
            {
                sheet = sheetName;
                file = filePath;
                enc = encoding;
                unixNewLine = uNL;
            }
        }

        /// <summary>
        /// The executable's folder, keeping the trailing separator, so C:\App\app.exe gives
        /// C:\App\.
        /// </summary>
        public static string appPath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(Path.DirectorySeparatorChar) + 1);
        #endregion
    }
}
