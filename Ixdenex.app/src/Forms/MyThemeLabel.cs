using System.Windows.Forms;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// A label of the themed dialogs; the dialogs set its colours.
    /// </summary>
    public class MyThemeLabel : Label
    {
    }
}
