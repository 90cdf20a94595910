using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;

namespace Ixdenex.gui.Controls
{
    /// <summary>
    /// Status label drawn as a progress bar with MyText over it: DisBackColor and BackImage as the
    /// bar, ProcessImage (or a ProBackColor → ProBackColor1 gradient) as the filled part, MyText
    /// centred in FdisColor. Double-click works with DoubleClickEnabled.
    /// </summary>
    public class MyToolStripLabel : UToolStripProgressBar
    {
        private string _myText = "";
        private Color _disBackColor = Color.FromArgb(154, 154, 157);
        private Color _fdisColor = Color.Green;
        private Color _proBackColor = Color.Green;
        private Color _proBackColor1 = Color.Green;

        /// <summary>
        /// Text drawn over the bar.
        /// </summary>
        public string MyText { get { return _myText; } set { _myText = value; Invalidate(); } }

        /// <summary>
        /// Back colour of the bar.
        /// </summary>
        public Color DisBackColor { get { return _disBackColor; } set { _disBackColor = value; Invalidate(); } }

        /// <summary>
        /// Colour of MyText.
        /// </summary>
        public Color FdisColor { get { return _fdisColor; } set { _fdisColor = value; Invalidate(); } }

        /// <summary>
        /// Start colour of the filled part when there is no ProcessImage.
        /// </summary>
        public Color ProBackColor { get { return _proBackColor; } set { _proBackColor = value; Invalidate(); } }

        /// <summary>
        /// End colour of the filled part when there is no ProcessImage.
        /// </summary>
        public Color ProBackColor1 { get { return _proBackColor1; } set { _proBackColor1 = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawBar(e.Graphics, _disBackColor, _proBackColor, _proBackColor1);
            if (!string.IsNullOrEmpty(_myText))
            {
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                using (SolidBrush b = new SolidBrush(_fdisColor))
                    e.Graphics.DrawString(_myText, Font, b, new Rectangle(Point.Empty, Size), sf);
            }
        }
    }
}
