using System.Windows.Forms;
using Ixdenex.app.ThemeForm;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// The program's modal message box: the text and an OK button.
    /// </summary>
    public static class MessageBoxEx2
    {
        public static DialogResult Show(string text)
        {
            using (MsgForm form = new MsgForm(text, DevManager.GlobalFont, false))
            {
                return form.ShowDialog();
            }
        }
    }
}
