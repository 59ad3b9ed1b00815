/*
 * Checks that the settings written when Form1 closes are read back by the next form, and that an
 * unreadable settings file gives the defaults. Each test deletes the settings file at the end so
 * that later forms start from the defaults.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Jessamine.Tests
{
    [Collection("Form1")]
    public class SettingsTests
    {
        [Fact]
        public void WhatTheUserSetIsBackAfterARestart()
        {
            Harness.DeleteSettings();
            using (Form1 form = Harness.NewForm())
            {
                // Word wrap starts checked, as the defaults test shows, so this one click turns it
                // off.
                Harness.Click(form, "wordWrapToolStripMenuItem");
                form.Size = new Size(640, 480);
                form.indentSize = 40;
                form.defaultFont = new Font(FontFamily.GenericMonospace, 12f);
                // The closing handler is called directly because the form was never shown; it is
                // the step that writes the settings.
                Harness.Call(form, "Form1_FormClosing", form, new FormClosingEventArgs(CloseReason.UserClosing, false));
            }
            using (Form1 form = Harness.NewForm())
            {
                Assert.False(Harness.Field<ToolStripMenuItem>(form, "wordWrapToolStripMenuItem").Checked);
                Assert.Equal(new Size(640, 480), form.Size);
                Assert.Equal(40, form.indentSize);
                Assert.Equal(12f, form.defaultFont.Size);
            }
            Harness.DeleteSettings();
        }

        [Fact]
        public void AFileThatIsNoSettingsFileGivesTheDefaults()
        {
            // Content that is not a settings file must fall back to the defaults: word wrap on and
            // an indent of 25.
            File.WriteAllText(Harness.SettingsFile, "not a settings file");
            using (Form1 form = Harness.NewForm())
            {
                Assert.True(Harness.Field<ToolStripMenuItem>(form, "wordWrapToolStripMenuItem").Checked);
                Assert.Equal(25, form.indentSize);
            }
            Harness.DeleteSettings();
        }
    }
}
