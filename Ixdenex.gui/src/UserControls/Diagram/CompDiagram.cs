/*
 * Draws a compressor transfer curve over a labelled dB grid. The tick arrays set by FeqrXPoints or
 * InitCoordRange give each axis its range through their minimum and maximum. CompParam hooks the
 * change events of the threshold and ratio, and those events only invalidate the control. OnPaint
 * then reads both values again, so nothing is cached, and disposing clears CompParam to unhook the
 * events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.bas.DspParams;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Compressor transfer curve: output level over input level in dB. Below the threshold the
    /// output equals the input; above it the output rises by 1/ratio per dB. Threshold comes from
    /// CompParam.CThresHold (tenths of dB) and ratio from CompParam.CRatio (tenths, as the
    /// compressor view shows it); the curve is redrawn when either changes.
    /// </summary>
    public class CompDiagram : Control
    {
        private Comp_t _compParam;
        /// <summary>
        /// Tick values per axis. Their minimum and maximum are the axis range, and an empty array
        /// makes OnPaint draw nothing.
        /// </summary>
        private float[] _xPoints = new float[0];
        private float[] _yPoints = new float[0];
        private Color _gridBackColor = Color.Black;
        private Image _gridBackImage;
        private Color _gridColor = Color.DimGray;
        private int _gridNotMarkWidth = 10;
        private Padding _gridPadding;
        private Color _lineColor = Color.White;
        private AnchorStyles _markAround = AnchorStyles.Bottom | AnchorStyles.Left;
        private Padding _markPadding = new Padding(30, 20, 30, 20);

        public CompDiagram()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// The compressor whose threshold and ratio are drawn; null draws the grid only.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Comp_t CompParam
        {
            get { return _compParam; }
            set
            {
                // Returns early on an equal value so the handlers are never added twice.
                if (_compParam == value)
                    return;
                // Unhooks the old compressor first, or its changes would keep invalidating this
                // control.
                if (_compParam != null)
                {
                    _compParam.CThresHold.PropertyChanged -= Param_PropertyChanged;
                    _compParam.CRatio.PropertyChanged -= Param_PropertyChanged;
                }
                _compParam = value;
                if (_compParam != null)
                {
                    _compParam.CThresHold.PropertyChanged += Param_PropertyChanged;
                    _compParam.CRatio.PropertyChanged += Param_PropertyChanged;
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Tick values of the input axis (dB); the y axis uses them too until InitCoordRange.
        /// </summary>
        public float[] FeqrXPoints
        {
            get { return _xPoints; }
            set
            {
                // Null becomes an empty array, so OnPaint's length check protects Min and Max,
                // which throw on an empty sequence.
                _xPoints = value ?? new float[0];
                // Both axes share this array, so input and output get the same ticks.
                _yPoints = _xPoints;
                Invalidate();
            }
        }

        public Color GridBackColor
        {
            get { return _gridBackColor; }
            set { _gridBackColor = value; Invalidate(); }
        }

        public Image GridBackImage
        {
            get { return _gridBackImage; }
            set { _gridBackImage = value; Invalidate(); }
        }

        public Color GridColor
        {
            get { return _gridColor; }
            set { _gridColor = value; Invalidate(); }
        }

        /// <summary>
        /// Margin of the sides that carry no labels.
        /// </summary>
        public int GridNotMarkWidth
        {
            get { return _gridNotMarkWidth; }
            set { _gridNotMarkWidth = value; Invalidate(); }
        }

        /// <summary>
        /// Space inside the margins around the grid.
        /// </summary>
        public Padding GridPadding
        {
            get { return _gridPadding; }
            set { _gridPadding = value; Invalidate(); }
        }

        /// <summary>
        /// Colour of the curve and the labels.
        /// </summary>
        public Color LineColor
        {
            get { return _lineColor; }
            set { _lineColor = value; Invalidate(); }
        }

        /// <summary>
        /// Sides that carry the scale labels.
        /// </summary>
        public AnchorStyles MarkAround
        {
            get { return _markAround; }
            set { _markAround = value; Invalidate(); }
        }

        /// <summary>
        /// Margin of the sides that carry labels.
        /// </summary>
        public Padding MarkPadding
        {
            get { return _markPadding; }
            set { _markPadding = value; Invalidate(); }
        }

        /// <summary>
        /// Sets both axes: input from xMin to xMax every xStep, output from yMax to yMin every yStep.
        /// </summary>
        public void InitCoordRange(int xMin, int xMax, int xStep, int yMax, int yMin, int yStep)
        {
            _xPoints = Ticks(xMin, xMax, xStep);
            // yMax is the start, so yStep must be negative for inner ticks. A yStep of -10 from 0
            // to -60 gives 0, -10 and so on down to -60, while a yStep of 10 gives only 0 and -60.
            _yPoints = Ticks(yMax, yMin, yStep);
            Invalidate();
        }

        /// <summary>
        /// Ticks(0, 25, 10) gives 0, 10, 20, 25, because to is appended when the steps skip it.
        /// </summary>
        private static float[] Ticks(int from, int to, int step)
        {
            List<float> ticks = new List<float>();
            // A zero step, or one pointing away from to, would loop forever, so only the two ends
            // are returned.
            if (step == 0 || Math.Sign(to - from) * Math.Sign(step) < 0)
            {
                ticks.Add(from);
                ticks.Add(to);
                return ticks.ToArray();
            }
            // A long counter cannot wrap past the int range. The loop always adds from first, so
            // the check below never sees an empty list.
            for (long v = from; step > 0 ? v <= to : v >= to; v += step)
                ticks.Add(v);
            if (ticks[ticks.Count - 1] != to)
                ticks.Add(to);
            return ticks.ToArray();
        }

        /// <summary>
        /// Events may come from another thread, in which case Invalidate is posted to the UI
        /// thread.
        /// </summary>
        private void Param_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (InvokeRequired && IsHandleCreated)
                BeginInvoke(new Action(Invalidate));
            else
                Invalidate();
        }

        private int SideMargin(AnchorStyles side, int marked)
        {
            return (_markAround & side) != 0 ? marked : _gridNotMarkWidth;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Example with defaults, zero GridPadding and a 200 by 150 client: margins of 30, 10,
            // 10 and 20 give a 160 by 120 grid at (30, 10).
            int left = SideMargin(AnchorStyles.Left, _markPadding.Left) + _gridPadding.Left;
            int top = SideMargin(AnchorStyles.Top, _markPadding.Top) + _gridPadding.Top;
            int right = SideMargin(AnchorStyles.Right, _markPadding.Right) + _gridPadding.Right;
            int bottom = SideMargin(AnchorStyles.Bottom, _markPadding.Bottom) + _gridPadding.Bottom;
            Rectangle grid = new Rectangle(left, top, ClientSize.Width - left - right, ClientSize.Height - top - bottom);
            // Too little room or no ticks leaves even the background unpainted.
            if (grid.Width <= 1 || grid.Height <= 1 || _xPoints.Length == 0 || _yPoints.Length == 0)
                return;

            float xMin = _xPoints.Min(), xMax = _xPoints.Max();
            float yMin = _yPoints.Min(), yMax = _yPoints.Max();
            // The lowest tick maps to the first column or bottom row and the highest to the last,
            // with y inverted. A single-valued axis goes to its edge instead of dividing by zero.
            // Example: x ticks from -60 to 0 on that grid give px(-30) = 30 + 0.5 * 159 = 109.5.
            Func<float, float> px = x => xMax == xMin ? grid.Left : grid.Left + (x - xMin) / (xMax - xMin) * (grid.Width - 1);
            Func<float, float> py = y => yMax == yMin ? grid.Bottom : grid.Bottom - 1 - (y - yMin) / (yMax - yMin) * (grid.Height - 1);

            using (Brush b = new SolidBrush(_gridBackColor))
                g.FillRectangle(b, grid);
            if (_gridBackImage != null)
                g.DrawImage(_gridBackImage, grid);

            using (Pen pen = new Pen(_gridColor))
            using (Brush text = new SolidBrush(_lineColor))
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                foreach (float x in _xPoints)
                {
                    float sx = px(x);
                    g.DrawLine(pen, sx, grid.Top, sx, grid.Bottom - 1);
                    // At most one decimal, with a dot in any culture: -12.5 stays "-12.5" and -10
                    // gives "-10".
                    string label = x.ToString("0.#", CultureInfo.InvariantCulture);
                    if ((_markAround & AnchorStyles.Bottom) != 0)
                        g.DrawString(label, Font, text, new RectangleF(sx - 20, grid.Bottom, 40, bottom), center);
                    if ((_markAround & AnchorStyles.Top) != 0)
                        g.DrawString(label, Font, text, new RectangleF(sx - 20, 0, 40, top), center);
                }
                foreach (float y in _yPoints)
                {
                    float sy = py(y);
                    g.DrawLine(pen, grid.Left, sy, grid.Right - 1, sy);
                    string label = y.ToString("0.#", CultureInfo.InvariantCulture);
                    if ((_markAround & AnchorStyles.Left) != 0)
                        g.DrawString(label, Font, text, new RectangleF(0, sy - 8, left, 16), center);
                    if ((_markAround & AnchorStyles.Right) != 0)
                        g.DrawString(label, Font, text, new RectangleF(grid.Right, sy - 8, right, 16), center);
                }
            }

            if (_compParam == null)
                return;
            // Both values are in tenths: a CThresHold of -200 is -20 dB and a CRatio of 40 is 4:1.
            // The floor of 1 turns lower ratios, 0 included, into a 1:1 line and avoids dividing
            // by zero.
            float threshold = _compParam.CThresHold.Value / 10f;
            float ratio = Math.Max(1f, _compParam.CRatio.Value / 10f);
            Func<float, float> output = x => x <= threshold ? x : threshold + (x - threshold) / ratio;
            // The curve is straight on both sides of the threshold, so three points suffice: the
            // left end, the knee if it lies inside the x range, and the right end. For x from -60
            // to 0, a threshold of -20 dB and 4:1, the points are (-60, -60), (-20, -20) and (0,
            // -15).
            List<PointF> points = new List<PointF> { new PointF(px(xMin), py(output(xMin))) };
            if (threshold > xMin && threshold < xMax)
                points.Add(new PointF(px(threshold), py(threshold)));
            points.Add(new PointF(px(xMax), py(output(xMax))));

            GraphicsState state = g.Save();
            // Clipping keeps parts of the curve beyond the y range off the labels, and Restore
            // resets the clip and smoothing afterwards.
            g.SetClip(grid);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen line = new Pen(_lineColor, 2))
                g.DrawLines(line, points.ToArray());
            g.Restore(state);
        }

        protected override void Dispose(bool disposing)
        {
            // Going through the property unhooks the compressor's events.
            if (disposing)
                CompParam = null;
            base.Dispose(disposing);
        }
    }
}
