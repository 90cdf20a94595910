/*
 * Clicks two gui controls directly. The first test checks CheckedButton's two-way binding to a
 * NotifyValue<bool>, including that it lets go of the old value when a new one is assigned. The
 * second checks Popup's close rule, which ignores an app click over the control that opened it.
 */
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Controls.Popup;
using Ixdenex.gui.UserControls;
using Xunit;
using static Ixdenex.Tests.Reflect;

namespace Ixdenex.Tests
{
    // UiLock is program-wide: tests that click gui controls share this collection so they never
    // run while another test holds the lock.
    [Collection("UiLock")]
    public class GuiControlTests
    {
        [Fact]
        public void CheckedButton_BindsValueBothWaysAndUnhooksOldValue()
        {
            CheckedButton button = new CheckedButton();
            NotifyValue<bool> first = new NotifyValue<bool>();
            button.Value = first;

            // A click writes true into the bound value, and the button shows it; a change made on
            // the value flows back to the button.
            Click(button);
            Assert.True(first.Value);
            Assert.True(button.Checked);

            first.Value = false;
            Assert.False(button.Checked);

            // A newly assigned value takes effect at once. The later toggles of the old value must
            // not reach the button, so it stays checked.
            NotifyValue<bool> second = new NotifyValue<bool> { Value = true };
            button.Value = second;
            Assert.True(button.Checked);
            first.Value = false;
            first.Value = true;
            first.Value = false;
            Assert.True(button.Checked);
        }

        [Fact]
        public void Popup_ClosesOnOutsideClickButNotOnItsOpener()
        {
            using (Form form = new Form { Size = new Size(400, 300), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) })
            {
                Button opener = new Button { Bounds = new Rectangle(10, 10, 80, 30) };
                form.Controls.Add(opener);
                form.Show();
                Popup popup = new Popup(new Panel { Size = new Size(120, 80) }) { ClickSender = opener };

                // The popup takes the size of the panel it wraps, 120 wide.
                popup.Show(form, new Point(10, 60));
                Application.DoEvents();
                Assert.True(popup.Visible);
                Assert.Equal(120, popup.Width);

                // The real cursor is moved, because Close decides by where the pointer is. Over
                // the opener an AppClicked close is ignored, while the same call with the cursor
                // elsewhere on the form hides the popup.
                Cursor.Position = opener.PointToScreen(new Point(5, 5));
                popup.Close(ToolStripDropDownCloseReason.AppClicked);
                Assert.True(popup.Visible);

                Cursor.Position = form.PointToScreen(new Point(300, 250));
                popup.Close(ToolStripDropDownCloseReason.AppClicked);
                Assert.False(popup.Visible);
            }
        }
    }
}
