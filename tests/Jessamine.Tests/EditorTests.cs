/*
 * Provides FormWithSheet, which all the Form1 test classes use to get a form with a fresh sheet
 * holding given text. It also tests the alignment buttons and printing. Printing is checked by
 * sending the sheet to a PostScript file and parsing what was drawn, and by recording on each
 * PrintPage whether a preview or a printer asked for it.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RichTextBoxPrintCtrl;
using Xunit;

namespace Jessamine.Tests
{
    [Collection("Form1")]
    public class EditorTests
    {
        internal static Form1 FormWithSheet(string text)
        {
            Form1 form = Harness.NewForm();
            // The answer is queued before the click so that the New Sheet name prompt gets "Notes"
            // and OK.
            Harness.Answer(Harness.Type("Notes", DialogResult.OK));
            Harness.Click(form, "newSheetToolStripMenuItem");
            form.richTextBox.SelectedText = text;
            return form;
        }

        [Fact]
        public void AlignButtonsSetAndShowTheParagraphsAlignment()
        {
            using (Form1 form = FormWithSheet("first\nsecond"))
            {
                // "first\n" is 6 characters, so offset 8 lies in "second", and alignment applies
                // to that paragraph only.
                form.richTextBox.Select(8, 0);
                Harness.Click(form, "centerAlignment");
                Assert.Equal(TextAlign.Center, form.richTextBox.SelectionAlignment);
                Assert.True(Harness.Field<ToolStripButton>(form, "centerAlignment").Checked);
                Harness.Click(form, "rightAlignment");
                Assert.True(Harness.Field<ToolStripButton>(form, "rightAlignment").Checked);
                Assert.False(Harness.Field<ToolStripButton>(form, "centerAlignment").Checked);
                form.richTextBox.Select(0, 0);
                // Moving the caret back to the first paragraph must update the buttons, and that
                // paragraph is still left-aligned.
                Assert.True(Harness.Field<ToolStripButton>(form, "leftAlignment").Checked);
            }
        }

        [Fact]
        public void PrintingDrawsEveryLineOnceInsideTheMargins()
        {
            StringBuilder text = new StringBuilder();
            // 120 lines "001" to "120" need more than one page, which the boxes.Count > 1 check
            // below confirms.
            for (int i = 1; i <= 120; i++)
                text.Append(i.ToString("000") + "\n");
            string file = Path.Combine(Path.GetTempPath(), "jessamine-print.ps");
            // The old file is deleted first so that a leftover from an earlier run cannot satisfy
            // the checks.
            File.Delete(file);
            using (Form1 form = FormWithSheet(text.ToString()))
            {
                PrintDocument doc = Harness.Field<PrintDocument>(form, "printDoc");
                doc.PrinterSettings.PrintToFile = true;
                doc.PrinterSettings.PrintFileName = file;
                doc.Print();
                // The PostScript that Mono writes: a [(0)-30(0)-31(1)]TJ per drawn line, and the
                // box around each page's ink, in points from the bottom left of the page.
                string ps = File.ReadAllText(file);
                StringBuilder drawn = new StringBuilder();
                foreach (Match line in Regex.Matches(ps, @"\[(.*)\]TJ|\((.*)\)Tj"))
                    drawn.Append(Regex.Replace(line.Value, @"\)[^(]*\(|^\[?\(|\).*$", "") + "\n");
                // Every line must be drawn exactly once and in order across the pages, with none
                // dropped or repeated at a page break.
                Assert.Equal(text.ToString(), drawn.ToString());
                MatchCollection boxes = Regex.Matches(ps, @"%%PageBoundingBox: \d+ (\d+) \d+ (\d+)");
                Assert.True(boxes.Count > 1);
                int height = int.Parse(Regex.Match(ps, @"%%DocumentMedia: \S+ \d+ (\d+)").Groups[1].Value);
                Margins margins = doc.DefaultPageSettings.Margins;
                foreach (Match box in boxes)
                {
                    // Margins are in hundredths of an inch, and × 0.72 turns them into points; a
                    // 100 margin is 72 points. One point of slack is allowed, and the ink must lie
                    // between the bottom margin and the page height less the top margin.
                    Assert.True(int.Parse(box.Groups[1].Value) >= margins.Bottom * 0.72 - 1);
                    Assert.True(int.Parse(box.Groups[2].Value) <= height - margins.Top * 0.72 + 1);
                }
            }
        }

        [Fact]
        public void PrintAndPrintPreviewEachKeepWorkingAfterTheOther()
        {
            using (Form1 form = FormWithSheet("one\ntwo"))
            {
                PrintDocument doc = Harness.Field<PrintDocument>(form, "printDoc");
                StringBuilder pages = new StringBuilder();
                doc.PrintPage += delegate { pages.Append(doc.PrintController.IsPreview ? "preview " : "printer "); };
                // The three dialogs are answered in order: OK, then Cancel, then OK.
                Action<Form> ok = f => ((Button)f.AcceptButton).PerformClick();
                Harness.Answer(ok, Harness.Press(DialogResult.Cancel), ok);
                Harness.Click(form, "printToolStripMenuItem");
                Harness.Click(form, "printPreviewToolStripMenuItem");
                Harness.Click(form, "printToolStripMenuItem");
                // The expected pattern is a printer page, one or more preview pages, and then a
                // printer page again.
                Assert.Matches("^printer (preview )+printer $", pages.ToString());
            }
        }
    }
}
