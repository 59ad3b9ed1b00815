using System;
using System.Windows.Forms;
using Xunit;

namespace Jessamine.Tests
{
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
    }
}
