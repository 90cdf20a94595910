using System.Windows.Forms;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls.Popup;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// Base of the views shown in the toolbar's popups.
    /// </summary>
    public class PopupView : UserControl
    {
        public PopupView()
        {
            // The program's font; Mono's default one draws no Chinese on buttons.
            Font = DevManager.GlobalFont;
        }

        /// <summary>
        /// The popups have no shortcuts, so a key typed in them skips the menu-shortcut search:
        /// under Mono that search casts the top-level control to Form, which a popup is not,
        /// and every key pressed in a popup would end the program.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return false;
        }

        protected void ClosePopup()
        {
            for (Control parent = Parent; parent != null; parent = parent.Parent)
            {
                Popup popup = parent as Popup;
                if (popup != null)
                {
                    popup.Close();
                    return;
                }
            }
        }
    }
}
