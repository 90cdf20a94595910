using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Strip item that shows a progress bar: ProcessImage over BackImage up to (Value - MinValue) / (MaxValue - MinValue).
    /// </summary>
    public class UToolStripProgressBar : ToolStripItem
    {
        private float _value;
        private float _minValue;
        private float _maxValue = 100F;
        private Image _backImage;
        private Image _processImage;

        [DefaultValue(0F)]
        public float Value { get { return _value; } set { _value = value; Invalidate(); } }

        [DefaultValue(0F)]
        public float MinValue { get { return _minValue; } set { _minValue = value; Invalidate(); } }

        [DefaultValue(100F)]
        public float MaxValue { get { return _maxValue; } set { _maxValue = value; Invalidate(); } }

        /// <summary>
        /// Picture of the empty bar.
        /// </summary>
        public Image BackImage { get { return _backImage; } set { _backImage = value; Invalidate(); } }

        /// <summary>
        /// Picture of the filled part.
        /// </summary>
        public Image ProcessImage { get { return _processImage; } set { _processImage = value; Invalidate(); } }

        protected override Size DefaultSize
        {
            get { return new Size(100, 20); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawBar(e.Graphics, Color.Empty, SystemColors.Highlight, SystemColors.Highlight);
            base.OnPaint(e);
        }

        /// <summary>
        /// Draws the bar on backColor (Color.Empty: none); without a ProcessImage the filled part
        /// is a fill1 → fill2 gradient.
        /// </summary>
        protected void DrawBar(Graphics g, Color backColor, Color fill1, Color fill2)
        {
            ProgressPainter.Draw(g, new Rectangle(Point.Empty, Size), backColor, _backImage,
                ProgressPainter.Fraction(_value, _minValue, _maxValue), _processImage, fill1, fill2);
        }
    }
}
