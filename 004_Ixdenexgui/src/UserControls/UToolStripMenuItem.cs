using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>Menu item of the main menu (a ToolStripMenuItem the program's menus are built from).</summary>
    public class UToolStripMenuItem : ToolStripMenuItem
    {
    }
}
