/*
 * Draws the group box frame itself: two nested one-pixel rectangles in BorderColor and
 * InnerborderColor, starting at half the caption height. The caption's rectangle is cut out of the
 * clip while the lines are drawn, then the caption is drawn into that gap in ForeColor, or
 * GrayText when disabled.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.Controls
{
    /// <summary>
    /// Group box with a two-line frame: BorderColor outside, InnerborderColor just inside it.
    /// </summary>
    public class MyGroupBox : GroupBox
    {
        private Color _borderColor = Color.FromArgb(109, 117, 125);
        private Color _innerborderColor = Color.FromArgb(191, 200, 209);

        public MyGroupBox()
        {
            // UserPaint makes OnPaint draw the whole control, and ResizeRedraw repaints it so the
            // frame follows a resize.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        public Color InnerborderColor
        {
            get { return _innerborderColor; }
            set { _innerborderColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Size textSize = string.IsNullOrEmpty(Text) ? Size.Empty : TextRenderer.MeasureText(g, Text, Font);
            // The frame's top line runs through the middle of the caption; a caption 16 pixels
            // high gives top 8, and no caption gives 0.
            int top = textSize.Height / 2;
            // DrawRectangle with a one-pixel pen covers width + 1 pixels, hence the - 1; the inner
            // rectangle sits one pixel in on every side.
            Rectangle outer = new Rectangle(0, top, Width - 1, Height - top - 1);
            Rectangle inner = new Rectangle(1, top + 1, Width - 3, Height - top - 3);
            // The caption interrupts the frame lines.
            Rectangle tr = new Rectangle(8, 0, textSize.Width, textSize.Height);
            // The clip is restored before the caption is drawn, since the caption falls inside the
            // excluded rectangle.
            Region old = g.Clip;
            if (textSize.Width > 0)
                g.ExcludeClip(tr);
            using (Pen p = new Pen(_borderColor))
                g.DrawRectangle(p, outer);
            using (Pen p = new Pen(_innerborderColor))
                g.DrawRectangle(p, inner);
            g.Clip = old;
            if (textSize.Width > 0)
                TextRenderer.DrawText(g, Text, Font, tr, Enabled ? ForeColor : SystemColors.GrayText);
        }
    }
}
