/*
 * Checks that the main window opens titled "Jessamine" and how a command-line path decides between
 * a sheet list and a lone file. For the second, Start compiles a small probe program beside the
 * Form1 assembly and runs it under mono with the given arguments. The probe opens the form, prints
 * the sorted sheets, whether the sheet list is collapsed, and the lone file, joined by "|", then
 * exits. The test reads that line from the probe's standard output.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.CSharp;
using Xunit;

namespace Jessamine.Tests
{
    /// <summary>
    /// Tests in this collection run one after another rather than in parallel.
    /// </summary>
    [Collection("Form1")]
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithANewJotter()
        {
            using (Form1 form = new Form1())
            {
                Assert.Equal("Jessamine", form.Text);
            }
        }

        /// <summary>
        /// Runs the program's start with the given command line: Form1 reads its own process's
        /// arguments, so a small program starts it as Program.Main does and, once it is shown,
        /// prints its sheets, whether the sheet list is collapsed and the lone text file.
        /// </summary>
        static string Start(params string[] args)
        {
            // The probe goes in the directory the Form1 assembly was loaded from, found by turning
            // its CodeBase URI into a local path.
            string probe = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath), "StartProbe.exe");
            // Removes any Jessamine.settings in that directory before each run:
            // ".../StartProbe.exe" becomes ".../StartProbe" and then ".../Jessamine.settings".
            File.Delete(Path.ChangeExtension(probe, null).Replace("StartProbe", "Jessamine.settings"));
            CompilerParameters options = new CompilerParameters(new[] { "System.dll", "System.Windows.Forms.dll", typeof(Form1).Assembly.Location }, probe);
            options.GenerateExecutable = true;
            CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromSource(options, @"
                using System; using System.Reflection; using System.Windows.Forms;
                static class Probe
                {
                    [STAThread]
                    static void Main()
                    {
                        Jessamine.Form1 form = new Jessamine.Form1();
                        BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
                        typeof(Jessamine.Form1).GetField(""firstRun"", flags).SetValue(form, false);
                        form.CheckUpdates = false;
                        form.Shown += delegate
                        {
                            object split = typeof(Jessamine.Form1).GetField(""splitContainer1"", flags).GetValue(form);
                            string[] sheets = form.SH.GetSheetList(false);
                            Array.Sort(sheets);
                            Console.Write(string.Join("" "", sheets) + ""|"" + ((SplitContainer)split).Panel1Collapsed
                                + ""|"" + typeof(Jessamine.Form1).GetField(""OneTextFile"", flags).GetValue(form));
                            Environment.Exit(0);
                        };
                        Application.Run(form);
                    }
                }");
            // A build error shows up here as a non-empty error collection, before anything is run.
            Assert.Empty(built.Errors);
            // Each argument is wrapped in quotes, so Start(dir) runs: mono "probe" "dir".
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + probe + "\" \"" + string.Join("\" \"", args) + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            // ReadToEnd returns once the probe closes its output, which happens when its Shown
            // handler calls Environment.Exit.
            using (Process run = Process.Start(start))
                return run.StandardOutput.ReadToEnd();
        }

        [Fact]
        public void AFolderGivenAloneIsImportedAsSheetsNotAsALoneFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), "jessamine-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "c.txt"), "c");
            File.WriteAllText(Path.Combine(dir, "d.rtf"), @"{\rtf1 d\par}");
            File.WriteAllText(Path.Combine(dir, "e.log"), "e");
            // The folder yields sheets c and d but not e.log, the sheet list stays open, and
            // nothing is printed for the lone file.
            Assert.Equal("c d|False|", Start(dir));
            // A single file yields one sheet and a collapsed list, with the file's full path as
            // the lone file.
            Assert.Equal("c|True|" + Path.Combine(dir, "c.txt"), Start(Path.Combine(dir, "c.txt")));
        }
    }
}
