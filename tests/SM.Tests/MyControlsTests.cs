/*
 * Exercises the MyControls button helper and two custom text boxes without showing any window.
 * Buttons are laid out on a bare Panel, and the boxes' protected focus and key handlers are called
 * directly.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MyControls.Class;
using SM.UserComponents;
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
            // These indexes count captions from 1: buttons[2] holds the second caption with Tag 2.
            // Tops step by 32 from 10, so the second button sits at 42.
            Assert.Equal("Edit", buttons[2].Text);
            Assert.Equal(2, buttons[2].Tag);
            Assert.Equal(10, buttons[1].Top);
            Assert.Equal(42, buttons[2].Top);
        }

        [Fact]
        public void MobileAndDateBoxes_KeepWhatIsTyped()
        {
            // OnLostFocus and OnKeyUp are protected members of Control, so they are looked up on
            // Control and invoked by reflection.
            const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;
            // a number typed with a space keeps its digits on leaving the box
            ClsMobileNo mobile = new ClsMobileNo { Text = "98450 12345" };
            typeof(Control).GetMethod("OnLostFocus", Own).Invoke(mobile, new object[] { EventArgs.Empty });
            Assert.Equal("9845012345", mobile.Text);

            // the separator added after the day can be taken out again with Backspace
            MethodInfo keyUp = typeof(Control).GetMethod("OnKeyUp", Own);
            comDOb dob = new comDOb { Text = "12" };
            // After two day digits, the key-up handler appends the separator; the Back key must
            // not add it again.
            keyUp.Invoke(dob, new object[] { new KeyEventArgs(Keys.D2) });
            Assert.Equal("12/", dob.Text);
            dob.Text = "12";
            keyUp.Invoke(dob, new object[] { new KeyEventArgs(Keys.Back) });
            Assert.Equal("12", dob.Text);
        }
    }
}
