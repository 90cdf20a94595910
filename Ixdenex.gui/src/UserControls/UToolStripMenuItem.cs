/*
 * A menu item that adds nothing to ToolStripMenuItem and behaves as it does.
 */
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    public class UToolStripMenuItem : ToolStripMenuItem
    {
    }
}
