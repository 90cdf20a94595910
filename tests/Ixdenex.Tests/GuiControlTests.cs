using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Controls.Popup;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Xunit;

namespace Ixdenex.Tests
{
    // UiLock is program-wide: tests that click gui controls share this collection so they never
    // run while another test holds the lock.
    [Collection("UiLock")]
    public class GuiControlTests
    {
        private static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void CheckedButton_BindsValueBothWaysAndUnhooksOldValue()
        {
            CheckedButton button = new CheckedButton();
            NotifyValue<bool> first = new NotifyValue<bool>();
            button.Value = first;

            Click(button);
            Assert.True(first.Value);
            Assert.True(button.Checked);

            first.Value = false;
            Assert.False(button.Checked);

            NotifyValue<bool> second = new NotifyValue<bool>(true);
            button.Value = second;
            Assert.True(button.Checked);
            first.Value = false;
            first.Value = true;
            first.Value = false;
            Assert.True(button.Checked);
        }

        [Fact]
        public void UiLock_BlocksNormalButtonButNotIgnoreLockButton()
        {
            CheckedButton normal = new CheckedButton();
            CheckedButton unlocker = new CheckedButton { IgnoreLock = true };
            int clicks = 0;
            normal.Click += (s, e) => clicks++;
            try
            {
                UiLock.IsLocked = true;
                Click(normal);
                Click(unlocker);
                Assert.False(normal.Checked);
                Assert.Equal(0, clicks);
                Assert.True(unlocker.Checked);

                UiLock.IsLocked = false;
                Click(normal);
                Assert.True(normal.Checked);
                Assert.Equal(1, clicks);
            }
            finally
            {
                UiLock.IsLocked = false;
            }
        }

        [Fact]
        public void SmartPanel_SlidesContentToAbsoluteTargetWithinStart()
        {
            // 20 strips of 66 px (1320 px) in a 500 px panel, as in MainForm's comments.
            SmartPanel panel = new SmartPanel { Size = new Size(500, 256) };
            Panel container = new Panel { Size = new Size(1320, 256) };
            for (int i = 0; i < 20; i++)
                container.Controls.Add(new Panel { Bounds = new Rectangle(i * 66, 0, 66, 256) });
            panel.Controls.Add(container);
            int slides = 0;
            panel.SlideEvent += () => slides++;

            Assert.Equal(20, panel.Controls[0].Controls[0].Controls.Count);
            panel.SlideMoveDistance(820, 0);
            Assert.Equal(-820, panel.GetScrollPosition());
            // At the last page the right edge of the content meets the panel's right edge.
            Assert.Equal(panel.Width, panel.Controls[0].Right);

            panel.SlideMoveDistance(-102, 0);
            Assert.Equal(0, panel.GetScrollPosition());
            Assert.Equal(2, slides);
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

                popup.Show(form, new Point(10, 60));
                Application.DoEvents();
                Assert.True(popup.Visible);
                Assert.Equal(120, popup.Width);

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
