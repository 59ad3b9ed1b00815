using System;
using System.Windows.Forms;

namespace Jessamine
{
    static class Program
    {
        /// <summary>
        /// Form1 reads its own command line: files to open, and -calc.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
