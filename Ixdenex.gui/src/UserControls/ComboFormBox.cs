using System.Drawing;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Picture-skinned list box of the designer set. The input view creates one but never shows
    /// it, so it only keeps its settings.
    /// </summary>
    public class ComboFormBox : GuiControlBase
    {
        public Image CheckedBackPic { get; set; }

        public Image UnCheckedBackPic { get; set; }

        public Image UnEnablePic { get; set; }

        public object DataSource { get; set; }

        public object DorpDownSelectItem { get; set; }

        public Color ListBackColor { get; set; }

        public int ListItemHeight { get; set; }
    }
}
