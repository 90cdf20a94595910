/*
 * Draws a vertical fader and turns left-button drags into raw values written to the bound Value.
 * YOf maps a raw value to a thumb-centre y, and RawAt maps a y back to a raw value on the drag
 * grid. Both use the travel from Travel and the factor from RangeFactor, so painting and dragging
 * agree on positions. A drag starts in OnMouseDown, which stores the grab offset, continues in
 * OnMouseMove while _dragging is set, and ends in OnMouseUp. PaintContent draws the track, then
 * the scale labels, then the thumb on top.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Vertical fader bound to a NotifyValue&lt;int&gt;. MinValue/MaxValue are in display units
    /// (dB) while Value and DividedPoints are raw (hundredths): the raw range is
    /// [MinValue·k, MaxValue·k] with k from ValueText.RangeScale (1 when the points already lie in
    /// the range). Labels show point / k; a drag writes values on a grid of k / 10^ValueDecimalOffset
    /// (0.1 dB for hundredths and 1 decimal).
    /// </summary>
    public class LevelTrackBar : ScaleControlBase
    {
        /// <summary>
        /// Never null: the setter swaps null for an empty array, so RangeFactor and painting can
        /// enumerate it without a check.
        /// </summary>
        private int[] _dividedPoints = new int[0];
        private int _minValue = -72;
        private int _maxValue = 12;
        private int _currentValue;
        private int _valueDecimalOffset;
        private Image _buttonImage;
        private Rectangle _backImage;
        private bool _dragging;
        /// <summary>
        /// Pixels between the pointer and the thumb centre at mouse-down; subtracted from every
        /// later pointer y so the thumb does not jump under the pointer.
        /// </summary>
        private int _grabOffset;

        /// <summary>
        /// Scale points, raw units.
        /// </summary>
        public int[] DividedPoints
        {
            get { return _dividedPoints; }
            set { _dividedPoints = value ?? new int[0]; Invalidate(); }
        }

        public int MinValue
        {
            get { return _minValue; }
            set { _minValue = value; Invalidate(); }
        }

        public int MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; Invalidate(); }
        }

        /// <summary>
        /// Raw value shown while no Value is bound.
        /// </summary>
        public int CurrentValue
        {
            get { return _currentValue; }
            set { _currentValue = value; Invalidate(); }
        }

        public int CurrentValidValue { get; set; }

        /// <summary>
        /// Decimals a drag keeps, in display units.
        /// </summary>
        public int ValueDecimalOffset
        {
            get { return _valueDecimalOffset; }
            set { _valueDecimalOffset = value; }
        }

        /// <summary>
        /// Only Vertical is laid out (the only one the views use).
        /// </summary>
        public Orientation Orientation { get; set; } = Orientation.Vertical;

        /// <summary>
        /// The thumb.
        /// </summary>
        public Image ButtonImage
        {
            get { return _buttonImage; }
            set { _buttonImage = value; Invalidate(); }
        }

        /// <summary>
        /// Size of the track drawn when there is no BackgroundImage.
        /// </summary>
        public Rectangle BackImage
        {
            get { return _backImage; }
            set { _backImage = value; Invalidate(); }
        }

        public bool IsButtonRec { get; set; }

        public bool IsOnButtonLocation { get; set; }

        public bool IsShowGroupPoint { get; set; }

        public bool IsUseBackImageLine { get; set; }

        /// <summary>
        /// Recomputed on each use from the current limits and points, so changing any of them needs
        /// no reset.
        /// </summary>
        private int RangeFactor
        {
            get { return ValueText.RangeScale(_minValue, _maxValue, _dividedPoints.Select(p => (float)p)); }
        }

        /// <summary>
        /// The thumb is the image size shrunk to fit the bar, or without an image the full bar
        /// width and at most 10 px high.
        /// </summary>
        private Size ThumbSize(Rectangle bar)
        {
            if (_buttonImage != null)
                return new Size(Math.Min(_buttonImage.Width, bar.Width), Math.Min(_buttonImage.Height, bar.Height));
            return new Size(bar.Width, Math.Min(10, bar.Height));
        }

        private Rectangle Bar
        {
            get
            {
                Rectangle bar, marks;
                SplitScale(out bar, out marks);
                return bar;
            }
        }

        /// <summary>
        /// Thumb-centre y of the lowest and the highest value.
        /// </summary>
        private void Travel(Rectangle bar, out float bottom, out float top)
        {
            // Insetting both ends by half the thumb height keeps the whole thumb inside the bar at
            // either limit.
            int th = ThumbSize(bar).Height;
            top = bar.Top + th / 2f;
            bottom = bar.Bottom - th / 2f;
        }

        private float YOf(long raw, Rectangle bar)
        {
            float bottom, top;
            Travel(bar, out bottom, out top);
            int k = RangeFactor;
            double lo = (double)_minValue * k;
            double span = ((double)_maxValue - _minValue) * k;
            // Fraction of the range measured from the bottom, clamped so out-of-range values pin
            // to an end; an empty or inverted range puts every value at the bottom. Example: min
            // -72, max 12 and k 100 give lo -7200 and span 8400, so raw 0 sits at 7200 / 8400 ≈
            // 0.86 of the travel.
            double f = span <= 0 ? 0 : Math.Max(0, Math.Min(1, (raw - lo) / span));
            return (float)(bottom - f * (bottom - top));
        }

        private int RawAt(float y, Rectangle bar)
        {
            float bottom, top;
            Travel(bar, out bottom, out top);
            int k = RangeFactor;
            long lo = (long)_minValue * k;
            long hi = (long)_maxValue * k;
            // Inverse of YOf: the fraction of travel above the bottom, clamped to 0..1; with no
            // travel every y reads as the lowest value.
            double f = bottom <= top ? 0 : Math.Max(0, Math.Min(1, (bottom - y) / (bottom - top)));
            // Grid step in raw units; with k 100 and 1 decimal it is 10 (0.1 dB). The floor of 1
            // covers an offset finer than k can hold, such as k 100 with 3 decimals.
            long grid = Math.Max(1, (long)(k / ValueText.Pow10(Math.Max(_valueDecimalOffset, 0))));
            // Example with the numbers above: halfway up gives -7200 + 0.5 · 8400 = -3000, which
            // stays -3000 on a grid of 10, that is -30 dB.
            long raw = (long)Math.Round((lo + f * (hi - lo)) / grid) * grid;
            // Rounding to the grid can step past a limit, so the value is clamped again, with the
            // long bounds narrowed to int range.
            return ValueText.Clamp(raw, (int)Math.Max(lo, int.MinValue), (int)Math.Min(hi, int.MaxValue));
        }

        private int ShownValue
        {
            get { return Value != null ? Value.Value : _currentValue; }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Without a bound Value there is nothing to write, so no drag starts.
            if (IsInputLocked || !Enabled || e.Button != MouseButtons.Left || Value == null)
                return;
            Rectangle bar = Bar;
            float y = YOf(ShownValue, bar);
            int th = ThumbSize(bar).Height;
            // Grabbing the thumb keeps it under the pointer; a click on the track moves it there.
            _grabOffset = Math.Abs(e.Y - y) <= th / 2f ? (int)Math.Round(e.Y - y) : 0;
            _dragging = true;
            // The value is written at once, so a click with no movement still sets it.
            Value.Value = RawAt(e.Y - _grabOffset, bar);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // There is no button check: the drag lasts from mouse-down until OnMouseUp clears
            // _dragging.
            if (!_dragging || IsInputLocked || Value == null)
                return;
            Value.Value = RawAt(e.Y - _grabOffset, Bar);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Cleared for any button, so releasing any mouse button ends the drag.
            _dragging = false;
            base.OnMouseUp(e);
        }

        protected override void PaintContent(Graphics g)
        {
            Rectangle bar, marks;
            SplitScale(out bar, out marks);
            if (bar.Width <= 0 || bar.Height <= 0)
                return;
            float bottom, top;
            Travel(bar, out bottom, out top);

            if (BackgroundImage == null)
            {
                // Without a set BackImage size, the track is 4 px wide and spans the travel
                // between the two thumb-centre limits.
                int tw = _backImage.Width > 0 ? Math.Min(_backImage.Width, bar.Width) : 4;
                int th = _backImage.Height > 0 ? Math.Min(_backImage.Height, bar.Height) : (int)(bottom - top);
                Rectangle track = new Rectangle(bar.Left + (bar.Width - tw) / 2, bar.Top + (bar.Height - th) / 2, tw, th);
                using (Brush b = new SolidBrush(Color.FromArgb(20, 20, 20)))
                    g.FillRectangle(b, track);
            }

            int k = RangeFactor;
            // Distinct draws a repeated point only once.
            foreach (int p in _dividedPoints.Distinct())
            {
                // Decimal division keeps the label exact, and invariant culture fixes '.' as the
                // separator; for example, -1250 with k 100 shows "-12.5".
                string label = ((decimal)p / k).ToString("0.##", CultureInfo.InvariantCulture);
                ScaleMarks.Draw(g, MarkAlign, bar, marks, YOf(p, bar), label, Font, ForeColor);
            }

            // The thumb is drawn last so it covers the track and the marks.
            Size thumb = ThumbSize(bar);
            float y = YOf(ShownValue, bar);
            Rectangle dest = new Rectangle(bar.Left + (bar.Width - thumb.Width) / 2, (int)Math.Round(y - thumb.Height / 2f), thumb.Width, thumb.Height);
            if (_buttonImage != null)
            {
                g.DrawImage(_buttonImage, dest);
            }
            else
            {
                // Without an image, a grey fill marks a disabled fader.
                using (Brush b = new SolidBrush(Enabled ? Color.Silver : Color.Gray))
                    g.FillRectangle(b, dest);
            }
        }
    }
}
