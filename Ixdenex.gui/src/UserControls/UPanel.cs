/*
 * Paints the panel itself, in a fixed order: a fill in UnEnabledColor when disabled, the caption
 * in its own box at the top-left, then either a raised 3-D border or four separately coloured
 * sides, and last a small triangle over the top-right corner. Every appearance setter calls
 * Invalidate, so a change shows at the next paint. Selected lightens the side colours only at
 * paint time, through Side, which the sides and the corner marker both use.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Panel with a border coloured per side, an optional caption at the top-left and a
    /// disabled colour.
    /// </summary>
    public class UPanel : Panel
    {
        /// <summary>
        /// All four sides start with the same colour, and each can be changed on its own.
        /// </summary>
        private Color _penTopColor = Color.FromArgb(24, 66, 99);
        private Color _penBottomColor = Color.FromArgb(24, 66, 99);
        private Color _penLeftColor = Color.FromArgb(24, 66, 99);
        private Color _penRightColor = Color.FromArgb(24, 66, 99);
        private float _penWidth = 1F;
        private bool _isDisplay3DBoder;
        private bool _isOpenSign;
        private bool _selected;
        /// <summary>
        /// Null is treated like the empty string, because OnPaint checks with IsNullOrEmpty.
        /// </summary>
        private string _showText = "";
        private Color _tBackColor = Color.Transparent;
        private Color _unEnabledColor = Color.DimGray;

        public UPanel()
        {
            // OnPaint does all the drawing, double buffering stops flicker, ResizeRedraw repaints
            // the whole panel on a resize so the sides follow the new edges, and a transparent
            // BackColor is allowed.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color PenTopColor { get { return _penTopColor; } set { _penTopColor = value; Invalidate(); } }
        public Color PenBottomColor { get { return _penBottomColor; } set { _penBottomColor = value; Invalidate(); } }
        public Color PenLeftColor { get { return _penLeftColor; } set { _penLeftColor = value; Invalidate(); } }
        public Color PenRightColor { get { return _penRightColor; } set { _penRightColor = value; Invalidate(); } }

        /// <summary>
        /// Border width (0 = no border).
        /// </summary>
        [DefaultValue(1F)]
        public float PenWidth { get { return _penWidth; } set { _penWidth = value; Invalidate(); } }

        /// <summary>
        /// Draw a raised 3-D border instead of the coloured sides.
        /// </summary>
        [DefaultValue(false)]
        public bool IsDisplay3DBoder { get { return _isDisplay3DBoder; } set { _isDisplay3DBoder = value; Invalidate(); } }

        /// <summary>
        /// Draw a small open marker in the top-right corner.
        /// </summary>
        [DefaultValue(false)]
        public bool IsOpenSign { get { return _isOpenSign; } set { _isOpenSign = value; Invalidate(); } }

        /// <summary>
        /// Highlights the border (lighter colours).
        /// </summary>
        [DefaultValue(false)]
        public bool Selected { get { return _selected; } set { _selected = value; Invalidate(); } }

        /// <summary>
        /// Caption drawn at the top-left ("" = none).
        /// </summary>
        [DefaultValue("")]
        public string ShowText { get { return _showText; } set { _showText = value; Invalidate(); } }

        /// <summary>
        /// Background of the caption.
        /// </summary>
        public Color TBackColor { get { return _tBackColor; } set { _tBackColor = value; Invalidate(); } }

        public Color UnEnabledColor { get { return _unEnabledColor; } set { _unEnabledColor = value; Invalidate(); } }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Without this call, a change of Enabled alone would not add or remove the disabled
            // fill.
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            // The fill covers the painted background, but the caption, border and marker are still
            // drawn over it.
            if (!Enabled)
            {
                using (SolidBrush b = new SolidBrush(_unEnabledColor))
                    g.FillRectangle(b, r);
            }

            if (!string.IsNullOrEmpty(_showText))
            {
                SizeF size = g.MeasureString(_showText, Font);
                // The box sits just inside the border. With PenWidth 1 its corner is 3 px right of
                // and 2 px below the client corner, and its size is the measured text size.
                RectangleF tr = new RectangleF(r.Left + _penWidth + 2, r.Top + _penWidth + 1, size.Width, size.Height);
                using (SolidBrush back = new SolidBrush(_tBackColor))
                    g.FillRectangle(back, tr);
                using (SolidBrush fore = new SolidBrush(ForeColor))
                    g.DrawString(_showText, Font, fore, tr.Location);
            }

            // The 3-D border ignores PenWidth and the side colours. With PenWidth 0 or less and no
            // 3-D border, no border is drawn.
            if (_isDisplay3DBoder)
                ControlPaint.DrawBorder3D(g, r, Border3DStyle.Raised);
            else if (_penWidth > 0)
                DrawSides(g, r);

            if (_isOpenSign)
            {
                // The legs are 8 px, cut to the smaller side of the panel: a 100×5 panel gives 5
                // px legs.
                int s = Math.Min(8, Math.Min(r.Width, r.Height));
                Point[] tri = { new Point(r.Right - s, r.Top), new Point(r.Right, r.Top), new Point(r.Right, r.Top + s) };
                using (SolidBrush b = new SolidBrush(Side(_penTopColor)))
                    g.FillPolygon(b, tri);
            }
            // The base call comes last, so Paint event handlers draw on top.
            base.OnPaint(e);
        }

        private void DrawSides(Graphics g, Rectangle r)
        {
            // Each line lies fully inside the panel: its centre is half a pen width from the edge.
            float h = _penWidth / 2f;
            // With PenWidth 2, h is 1, so on a 100 px wide panel the right line is centred at x 99
            // and covers pixels 98 and 99.
            float left = r.Left + h, top = r.Top + h, right = r.Right - h, bottom = r.Bottom - h;
            // Each line spans the full edge, so the corners are painted twice. Left and right are
            // drawn last, so their colours show at the corners.
            using (Pen p = new Pen(Side(_penTopColor), _penWidth))
                g.DrawLine(p, r.Left, top, r.Right, top);
            using (Pen p = new Pen(Side(_penBottomColor), _penWidth))
                g.DrawLine(p, r.Left, bottom, r.Right, bottom);
            using (Pen p = new Pen(Side(_penLeftColor), _penWidth))
                g.DrawLine(p, left, r.Top, left, r.Bottom);
            using (Pen p = new Pen(Side(_penRightColor), _penWidth))
                g.DrawLine(p, right, r.Top, right, r.Bottom);
        }

        private Color Side(Color c)
        {
            // The stored colours stay unchanged, so turning Selected off restores them.
            return _selected ? ControlPaint.Light(c) : c;
        }
    }
}
