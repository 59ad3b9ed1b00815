/*
 * Checks the sheet list commands: moving, sorting, filtering, separators, renaming and the Options
 * dialog. The list box selection, the SheetHolder order and OpenedSheet must stay in step. The
 * move items' Enabled state follows the open sheet's place in the list.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Jessamine.Tests
{
    [Collection("Form1")]
    public class SheetListTests
    {
        static bool Enabled(Form1 form, string item)
        {
            // The menu items are private fields, so they are read through reflection.
            return Harness.Field<ToolStripMenuItem>(form, item).Enabled;
        }

        [Fact]
        public void AMovedSheetStaysOpenAndTheMoveItemsFollowItsPlace()
        {
            using (Form1 form = SheetTests.FormWithSheets("One", "Two", "Three", "Four"))
            {
                form.SheetList.SelectedItem = "One";
                // One moves from first to last and stays open and selected. At the bottom, Move
                // Down and To Bottom are disabled and the upward items are enabled.
                Harness.Click(form, "toBottomToolStripMenuItem");
                Assert.Equal(new[] { "Two", "Three", "Four", "One" }, form.SH.GetSheetList(false));
                Assert.Equal("One", form.OpenedSheet);
                Assert.Equal("One", form.SheetList.SelectedItem);
                Assert.True(Enabled(form, "moveUpToolStripMenuItem") && Enabled(form, "toTopToolStripMenuItem"));
                Assert.False(Enabled(form, "moveDownToolStripMenuItem") || Enabled(form, "toBottomToolStripMenuItem"));
                // One step up from the end puts One before Four and enables Move Down again.
                Harness.Click(form, "moveUpToolStripMenuItem");
                Assert.Equal(new[] { "Two", "Three", "One", "Four" }, form.SH.GetSheetList(false));
                Assert.True(Enabled(form, "moveDownToolStripMenuItem"));

                form.SheetList.SelectedIndex = -1;
                // With nothing selected, the handler is called directly. The test then requires
                // only that selecting Four still opens it, so the call must not throw or leave the
                // list broken.
                Harness.Call(form, "moveDownToolStripMenuItem_Click", form, System.EventArgs.Empty);
                form.SheetList.SelectedItem = "Four";
                Assert.Equal("Four", form.OpenedSheet);
            }
        }

        [Fact]
        public void SortingAndFilteringKeepTheOpenSheetHighlighted()
        {
            using (Form1 form = SheetTests.FormWithSheets("Delta", "Alpha", "Charlie"))
            {
                form.SheetList.SelectedItem = "Alpha";
                // Appends to Alpha's text, so only Alpha contains "brave world".
                form.richTextBox.SelectedText = " brave world of bookkeeping";
                Harness.Click(form, "sortByAlphabetToolStripMenuItem");
                Assert.Equal("Alpha", form.SheetList.SelectedItem);
                // A second click sorts the already sorted list again, and Alpha must still be
                // highlighted.
                Harness.Click(form, "sortByAlphabetToolStripMenuItem");
                Assert.Equal("Alpha", form.SheetList.SelectedItem);

                // filter_Enter is called first, as focusing the box would, before the typed text
                // starts the background filter.
                Harness.Call(form, "filter_Enter", form.filter, System.EventArgs.Empty);
                form.filter.Text = "brave world";
                BackgroundWorker worker = Harness.Field<BackgroundWorker>(form, "filterWorker");
                // Pumps messages until the filter worker is idle and the list no longer shows all
                // three sheets, so the worker's completion can run on this thread.
                while (worker.IsBusy || form.SheetList.Items.Count == 3)
                    Application.DoEvents();
                Assert.Equal(new object[] { "Alpha" }, form.SheetList.Items.Cast<object>().ToArray());
                Assert.Equal("Alpha", form.SheetList.SelectedItem);
                // "keep" occurs only inside "bookkeeping" in Alpha, so GetFilteredList matches
                // substrings. The worker is passed by ref.
                Assert.Equal(new[] { "Alpha" }, form.SH.GetFilteredList("keep", ref worker));
            }
        }

        [Fact]
        public void ASeparatorIsOpenedWhereItIsInsertedAndThrownAway()
        {
            using (Form1 form = SheetTests.FormWithSheets("One", "Two"))
            {
                Harness.Click(form, "insertSeparatorToolStripMenuItem");
                // The inserted separator becomes the open sheet and its name contains
                // SheetHolder.separator. Deleting it leaves only One and Two.
                Assert.Contains(SheetHolder.separator, form.OpenedSheet);
                Harness.Click(form, "deleteSeparatorToolStripMenuItem");
                Assert.Equal(new[] { "One", "Two" }, form.SH.GetSheetList(false));
            }
        }

        [Fact]
        public void RenameTakesTheNewNameAndEscapeKeepsTheOld()
        {
            using (Form1 form = SheetTests.FormWithSheets("One"))
            {
                TextBox renamer = Harness.Field<TextBox>(form, "renamer");
                renamer.Text = "Kept";
                // The rename box's text is set and its key handler called directly: Escape drops
                // the typed name, and Return below applies it.
                Harness.Call(form, "renamer_KeyDown", renamer, new KeyEventArgs(Keys.Escape));
                Assert.Equal("One", form.OpenedSheet);
                renamer.Text = "Renamed";
                Harness.Call(form, "renamer_KeyDown", renamer, new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { "Renamed" }, form.SH.GetSheetList(false));
                Assert.Equal("Renamed", form.SheetList.SelectedItem);
            }
        }

        [Fact]
        public void OptionsTakeEffectAndAreKept()
        {
            Harness.DeleteSettings();
            using (Form1 form = Harness.NewForm())
            {
                Harness.Answer(f =>
                {
                    // The modal form is the OptionsForm, whose controls are reached as fields.
                    OptionsForm options = (OptionsForm)f;
                    options.indentSize.Value = 40;
                    options.groupNumbers.Checked = false;
                    f.DialogResult = DialogResult.OK;
                });
                Harness.Click(form, "optionsToolStripMenuItem");
                Assert.Equal(40, form.indentSize);
                Assert.False(form.groupNumbersEnabled);
                // Closing writes the options, so the next form must read back 40 and the unchecked
                // grouping.
                Harness.Call(form, "Form1_FormClosing", form, new FormClosingEventArgs(CloseReason.UserClosing, false));
            }
            using (Form1 form = Harness.NewForm())
            {
                Assert.Equal(40, form.indentSize);
                Assert.False(form.groupNumbersEnabled);
            }
            Harness.DeleteSettings();
        }
    }
}
