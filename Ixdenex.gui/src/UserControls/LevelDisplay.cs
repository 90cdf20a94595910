using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Ixdenex.bas.NetData;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Vertical level meter of a NotifyValue&lt;int&gt; (raw units, e.g. hundredths of dB): the
    /// bar fills from the bottom, or from the top when IsUpToDown (gain reduction), and the scale
    /// labels each DividedPoint as raw / 10^ValueDecimalOffset. MinValue/MaxValue may be given in
    /// display units while the points are raw (see ValueText.RangeScale). Values may change on
    /// any thread.
    /// </summary>
    public class LevelDisplay : ScaleControlBase
    {
        private float[] _dividedPoints = new float[0];
        private float _minValue = -48;
        private float _maxValue;
        private float _currentValue;
        private int _valueDecimalOffset;
        private bool _isUpToDown;
        private Image _downToUpImage;
        private Image _upToDownImage;
        private Image _meterBackImage;

        /// <summary>
        /// Scale points, raw units.
        /// </summary>
        public float[] DividedPoints
        {
            get { return _dividedPoints; }
            set { _dividedPoints = value ?? new float[0]; Invalidate(); }
        }

        public float MinValue
        {
            get { return _minValue; }
            set { _minValue = value; Invalidate(); }
        }

        public float MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; Invalidate(); }
        }

        /// <summary>
        /// Raw value shown while no Value is bound.
        /// </summary>
        public float CurrentValue
        {
            get { return _currentValue; }
            set { _currentValue = value; Invalidate(); }
        }

        public float MinMeterValue { get; set; }

        public bool IsLimitMeterValue { get; set; }

        /// <summary>
        /// Decimals of the raw unit: labels show raw / 10^ValueDecimalOffset.
        /// </summary>
        public int ValueDecimalOffset
        {
            get { return _valueDecimalOffset; }
            set { _valueDecimalOffset = value; Invalidate(); }
        }

        /// <summary>
        /// The bar hangs from the top (gain reduction).
        /// </summary>
        public bool IsUpToDown
        {
            get { return _isUpToDown; }
            set { _isUpToDown = value; Invalidate(); }
        }

        public Image DownToUpImage
        {
            get { return _downToUpImage; }
            set { _downToUpImage = value; Invalidate(); }
        }

        public Image UpToDownImage
        {
            get { return _upToDownImage; }
            set { _upToDownImage = value; Invalidate(); }
        }

        public Image MeterBackImage
        {
            get { return _meterBackImage; }
            set { _meterBackImage = value; Invalidate(); }
        }

        protected override void PaintContent(Graphics g)
        {
            Rectangle bar, marks;
            SplitScale(out bar, out marks);
            if (bar.Width <= 0 || bar.Height <= 0)
                return;

            int k = ValueText.RangeScale(_minValue, _maxValue, _dividedPoints);
            float lo = _minValue * k;
            float hi = _maxValue * k;
            float span = hi - lo;
            Func<float, float> fraction = v => span <= 0 ? 0f : Math.Max(0f, Math.Min(1f, (v - lo) / span));
            NotifyValue<int> value = Value;
            float raw = value != null ? value.Value : _currentValue;
            float f = fraction(raw);

            if (_meterBackImage != null)
                g.DrawImage(_meterBackImage, bar);
            else
                using (Brush b = new SolidBrush(Color.FromArgb(30, 30, 30)))
                    g.FillRectangle(b, bar);

            // The filled part: from the bottom up to the value, or from the top down to it.
            Image fill = _isUpToDown ? _upToDownImage : _downToUpImage;
            float part = _isUpToDown ? 1f - f : f;
            int h = (int)Math.Round(bar.Height * part);
            if (h > 0)
            {
                Rectangle dest = _isUpToDown
                    ? new Rectangle(bar.Left, bar.Top, bar.Width, h)
                    : new Rectangle(bar.Left, bar.Bottom - h, bar.Width, h);
                if (fill != null)
                {
                    float srcH = fill.Height * part;
                    RectangleF src = _isUpToDown
                        ? new RectangleF(0, 0, fill.Width, srcH)
                        : new RectangleF(0, fill.Height - srcH, fill.Width, srcH);
                    g.DrawImage(fill, dest, src, GraphicsUnit.Pixel);
                }
                else
                {
                    using (Brush b = new SolidBrush(_isUpToDown ? Color.Orange : Color.LimeGreen))
                        g.FillRectangle(b, dest);
                }
            }

            decimal div = ValueText.Pow10(Math.Max(_valueDecimalOffset, 0));
            foreach (float p in _dividedPoints.Distinct())
            {
                float y = bar.Bottom - 1 - fraction(p) * (bar.Height - 1);
                string label = ((decimal)p / div).ToString("0.##", CultureInfo.InvariantCulture);
                ScaleMarks.Draw(g, MarkAlign, bar, marks, y, label, Font, ForeColor);
            }
        }
    }
}
