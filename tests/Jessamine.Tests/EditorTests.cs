using System;
using System.Drawing.Printing;
using System.Text;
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
                form.richTextBox.Select(8, 0);
                Harness.Click(form, "centerAlignment");
                Assert.Equal(TextAlign.Center, form.richTextBox.SelectionAlignment);
                Assert.True(Harness.Field<ToolStripButton>(form, "centerAlignment").Checked);
                Harness.Click(form, "rightAlignment");
                Assert.True(Harness.Field<ToolStripButton>(form, "rightAlignment").Checked);
                Assert.False(Harness.Field<ToolStripButton>(form, "centerAlignment").Checked);
                form.richTextBox.Select(0, 0);
                Assert.True(Harness.Field<ToolStripButton>(form, "leftAlignment").Checked);
            }
        }

        [Fact]
        public void PrintingLaysALongSheetOverSeveralPages()
        {
            StringBuilder text = new StringBuilder();
            for (int i = 1; i <= 200; i++)
                text.Append("Line number " + i + "\n");
            using (Form1 form = FormWithSheet(text.ToString()))
            {
                PrintDocument doc = Harness.Field<PrintDocument>(form, "printDoc");
                PreviewPrintController preview = new PreviewPrintController();
                doc.PrintController = preview;
                doc.Print();
                Assert.True(preview.GetPreviewPageInfo().Length > 1);
                Assert.Equal(form.richTextBox.TextLength, Harness.Field<int>(form, "checkPrint"));
            }
        }
    }
}
