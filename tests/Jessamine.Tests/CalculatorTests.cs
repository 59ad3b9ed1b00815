/*
 * Tests the calculator in two ways: directly through Calculator.Calculate and Sort, and through
 * Form1's doMath command on a sheet made by EditorTests.FormWithSheet. Being in the "Form1"
 * collection keeps these tests from running in parallel with the other form tests.
 */
using System.Windows.Forms;
using Jessamine.Calculator;
using Xunit;

namespace Jessamine.Tests
{
    [Collection("Form1")]
    public class CalculatorTests
    {
        /// <summary>
        /// The empty second argument gives no definitions, and the angle mode is degrees.
        /// </summary>
        static double Calc(string formula)
        {
            return Calculator.Calculator.Calculate(formula, "", Calculator.Calculator.AngleModes.Deg);
        }

        [Fact]
        public void CalculateWritesTheResultAfterTheLine()
        {
            using (Form1 form = EditorTests.FormWithSheet("a = 5\nf[x] = x^2+1\n2+3*4\nf(3)+a"))
            {
                // "a = 5\n" covers offsets 0–5 and "f[x] = x^2+1\n" covers 6–18, so offset 21 lies
                // inside "2+3*4", the line that receives " = 14".
                form.richTextBox.Select(21, 0);
                Harness.Click(form, "doMath");
                Assert.Equal("a = 5\nf[x] = x^2+1\n2+3*4 = 14\nf(3)+a", form.richTextBox.Text);
                form.richTextBox.Select(form.richTextBox.TextLength, 0);
                Harness.Click(form, "doMath");
                // The last line uses the definitions above it: f(3) = 3^2+1 = 10, plus a = 5,
                // gives 15.
                Assert.EndsWith("f(3)+a = 15", form.richTextBox.Text);
            }
        }

        [Fact]
        public void ANumberBeforeAParenthesisMultipliesIt()
        {
            Assert.Equal(14, Calc("2(3+4)"));
            // The implied product binds like an ordinary * from left to right: (1/2)*(3+4) = 3.5,
            // not 1/14.
            Assert.Equal(3.5, Calc("1/2(3+4)"));
            Assert.Equal(24, Calc("2(3*4)"));
            // The trailing 10 compares the two values to 10 decimal places.
            Assert.Equal(1.0 / 12, Calc("1/(3*4)"), 10);
        }

        [Fact]
        public void AFunctionsArgumentMayNameItsParameters()
        {
            // The arguments are separated by semicolons. x takes y's defined value 5 and the
            // parameter y takes 1, so 5-1 = 4.
            Assert.Equal(4, Calculator.Calculator.Calculate("f(y;1)", "y = 5\nf[x;y] = x-y", Calculator.Calculator.AngleModes.Deg));
        }

        [Fact]
        public void SignsAndRemainders()
        {
            Assert.Equal(5, Calc("+5"));
            Assert.Equal(-1, Calc("-5+4"));
            // Both expected values are remainders: 8 mod 3 = 2 and 7 mod 2 = 1.
            Assert.Equal(2, Calc("DivRem(8;3)"));
            Assert.Equal(1, Calc("DivRem(7;2)"));
            // In Deg mode, sin(30) is the sine of 30 degrees, which is 0.5.
            Assert.Equal(0.5, Calc("sin(30)"), 10);
        }

        [Fact]
        public void WithoutNumberGroupingZeroAndFractionsKeepTheirLeadingDigit()
        {
            using (Form1 form = EditorTests.FormWithSheet("1-1\n1/2"))
            {
                // Number grouping is turned off to check that the results 0 and 0.5 still keep
                // their leading digit.
                form.groupNumbersEnabled = false;
                form.richTextBox.Select(0, 0);
                Harness.Click(form, "doMath");
                form.richTextBox.Select(form.richTextBox.TextLength, 0);
                Harness.Click(form, "doMath");
                Assert.Equal("1-1 = 0\n1/2 = 0.5", form.richTextBox.Text);
            }
        }

        [Fact]
        public void TheCustomListSignFollowsTheCurrentLine()
        {
            using (Form1 form = EditorTests.FormWithSheet("5. foo\nbar"))
            {
                // "5. foo\n" is 7 characters, so offset 7 is the start of "bar". The button is
                // checked first and its handler is then called directly, leaving it as a click
                // would.
                Harness.SetField(form, "firstIndex", 0);
                form.richTextBox.Select(7, 0);
                ToolStripButton numbering = Harness.Field<ToolStripButton>(form, "numberingButton");
                numbering.Checked = true;
                Harness.Call(form, "numberingButton_Click", numbering, System.EventArgs.Empty);
                Assert.Equal("5. foo\n1. bar", form.richTextBox.Text);
            }
        }

        [Fact]
        public void SortingOrdersTheNumbers()
        {
            Assert.Equal("1 2 3", Calculator.Calculator.Sort("3 1 2", Calculator.Calculator.SortModes.Ascending));
            // With a dash among the separators, the expected result joins every sorted pair with "
            // - ".
            Assert.Equal("1 - 2 - 3", Calculator.Calculator.Sort("3 - 1 2", Calculator.Calculator.SortModes.Ascending));
        }
    }
}
