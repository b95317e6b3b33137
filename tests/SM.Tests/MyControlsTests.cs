using System.Windows.Forms;
using MyControls.Class;
using Xunit;

namespace SM.Tests
{
    public class MyControlsTests
    {
        [Fact]
        public void ShowButton_PutsCaptionedButtonsOnPanel()
        {
            var pnl = new Panel();
            Button[] buttons = new ControlClass().ShowButton(pnl, 3, null, new object[] { "Add", "Edit", "Delete" });
            Assert.Equal(3, pnl.Controls.Count);
            Assert.Equal("Edit", buttons[2].Text);
            Assert.Equal(2, buttons[2].Tag);
            Assert.Equal(10, buttons[1].Top);
            Assert.Equal(42, buttons[2].Top);
        }
    }
}
