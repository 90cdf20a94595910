using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// Base of the main window: a form in the theme's back colour with a one-pixel border painted
    /// around its client area.
    /// </summary>
    public class MyThemeForm : Form
    {
        private Color _myBorderColor = Color.White;

        /// <summary>
        /// The theme's back colour; it becomes the form's BackColor.
        /// </summary>
        public Color MyBackColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color MyBorderColor
        {
            get { return _myBorderColor; }
            set
            {
                _myBorderColor = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(_myBorderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            // The border follows the new size.
            Invalidate();
        }
    }
}
