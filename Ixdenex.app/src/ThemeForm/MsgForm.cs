using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;

namespace Ixdenex.app.ThemeForm
{
    /// <summary>
    /// A modal message with OK and Cancel (or OK alone); ShowDialog returns DialogResult.OK when
    /// the user confirms.
    /// </summary>
    public class MsgForm : Form
    {
        /// <summary>
        /// Nothing here closes the form explicitly: the buttons' DialogResult values end ShowDialog
        /// with OK or Cancel.
        /// </summary>
        public MsgForm(string text, Font font, bool withCancel = true)
        {
            Font = font;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(340, 140);
            Text = "";

            Label message = new Label
            {
                Name = "lblMessage",
                Text = text,
                Location = new Point(12, 12),
                Size = new Size(316, 80),
                TextAlign = ContentAlignment.MiddleCenter
            };
            Button ok = new Button
            {
                Name = "btnOk",
                Text = Resources.MessageBoxOKButtonTitle,
                DialogResult = DialogResult.OK,
                Size = new Size(90, 28)
            };
            Button cancel = new Button
            {
                Name = "btnCancel",
                Text = Resources.MessageBoxCancelButtonTitle,
                DialogResult = DialogResult.Cancel,
                Size = new Size(90, 28),
                Visible = withCancel
            };
            // OK alone sits in the middle; with Cancel both share the bottom row.
            ok.Location = withCancel ? new Point(70, 100) : new Point(125, 100);
            cancel.Location = new Point(180, 100);
            Controls.Add(message);
            Controls.Add(ok);
            // Cancel is always added and only hidden, so its layout never changes the control
            // order.
            Controls.Add(cancel);
            AcceptButton = ok;
            // Without Cancel, Escape and the close box press OK, so ShowDialog returns OK even
            // when the user dismisses the message.
            CancelButton = withCancel ? cancel : ok;
        }
    }
}
