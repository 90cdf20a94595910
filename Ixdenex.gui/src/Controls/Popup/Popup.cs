using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.Controls.Popup
{
    /// <summary>
    /// Shows a control as a drop-down at a point of a parent control (Show(parent, location)).
    /// It closes when the user clicks elsewhere, except on ClickSender, the control that opened it.
    /// </summary>
    public class Popup : ToolStripDropDown
    {
        private readonly ToolStripControlHost _host;

        public Popup(Control content)
        {
            Content = content;
            AutoSize = false;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            _host = new ToolStripControlHost(content)
            {
                AutoSize = false,
                Margin = Padding.Empty,
                Padding = Padding.Empty
            };
            Items.Add(_host);
            FitContent();
            content.SizeChanged += (s, e) => FitContent();
        }

        public Control Content { get; }

        /// <summary>
        /// The control (or strip item) that opened the popup; a click on it does not close the popup.
        /// </summary>
        public object ClickSender { get; set; }

        protected override void OnOpened(System.EventArgs e)
        {
            base.OnOpened(e);
            // Gives the hosted control the keyboard, so its text boxes take typing at once.
            Content.Focus();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Under Mono the open popup sees every key before the focused control: it would close
            // on Enter or Left and take Tab. Keys typed in the content go to the content (a login
            // on Enter, Tab to the next box); Esc still closes.
            if (keyData != Keys.Escape && Content.ContainsFocus)
                return false;
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnClosing(ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason == ToolStripDropDownCloseReason.AppClicked && IsOverSender(Cursor.Position))
                e.Cancel = true;
            base.OnClosing(e);
        }

        private bool IsOverSender(Point screen)
        {
            Control control = ClickSender as Control;
            if (control != null)
                return control.Visible && control.RectangleToScreen(control.ClientRectangle).Contains(screen);
            ToolStripItem item = ClickSender as ToolStripItem;
            if (item?.Owner != null)
                return item.Visible && item.Owner.RectangleToScreen(item.Bounds).Contains(screen);
            return false;
        }

        private void FitContent()
        {
            _host.Size = Content.Size;
            Size = Content.Size;
        }
    }
}
