using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixdenex.bas.NetData;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Rotary knob bound to a NotifyValue&lt;int&gt;. Dragging up/down or turning the wheel writes
    /// Value; a change of Value turns the knob. The range is Value.min/Value.max where those are
    /// set, else the stops given to InitTurnKnob; otherwise the top is MaxValue and the bottom is
    /// StepCount·StepValue below the top.
    /// </summary>
    public class TurnKnob : GuiControlBase
    {
        // The pointer sweeps 270 degrees, from lower left (minimum) to lower right (maximum).
        private const float StartAngle = -135f;
        private const float SweepAngle = 270f;
        // A vertical drag of this many pixels goes over the whole range.
        private const int DragPixels = 150;

        private readonly ToolTip _toolTip = new ToolTip();
        private NotifyValue<int> _value;
        private int[] _stops;
        private int _stepCount = 60;
        private int _stepValue = 4;
        private int _myStepValue = 1;
        private int _maxValue;
        private int _decimalOffset;
        private Image _turnKnobImage;
        private Image _turnKnobBackGroundImage;
        private Image _unEnableKnobImage;
        private bool _dragging;
        private int _dragStartY;
        private float _dragStartFraction;

        public TurnKnob()
        {
            Value = new NotifyValue<int>();
        }

        /// <summary>
        /// The bound value; never null (a knob starts with its own cell).
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NotifyValue<int> Value
        {
            get { return _value; }
            set
            {
                if (value == null)
                    value = new NotifyValue<int>();
                if (_value == value)
                    return;
                if (_value != null)
                    _value.PropertyChanged -= Value_PropertyChanged;
                _value = value;
                _value.PropertyChanged += Value_PropertyChanged;
                ShowValue();
            }
        }

        /// <summary>
        /// Number of steps of StepValue that make up the range below its top.
        /// </summary>
        public int StepCount
        {
            get { return _stepCount; }
            set { _stepCount = value; Invalidate(); }
        }

        /// <summary>
        /// How far one wheel notch turns the value.
        /// </summary>
        public int StepValue
        {
            get { return _stepValue; }
            set { _stepValue = value; Invalidate(); }
        }

        /// <summary>
        /// Step of the value when IsStepChangeVale: turned values are min + k·MyStepValue.
        /// </summary>
        public int MyStepValue
        {
            get { return _myStepValue; }
            set { _myStepValue = value; }
        }

        /// <summary>
        /// Top of the range when Value.max is not set.
        /// </summary>
        public int MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; Invalidate(); }
        }

        /// <summary>
        /// With CustomVaule &gt; 0, one wheel notch turns the value by CustomVaule.
        /// </summary>
        public bool IsCustom { get; set; }

        public int CustomVaule { get; set; }

        public bool IsCustChangeValue { get; set; }

        /// <summary>
        /// Turned values snap to the MyStepValue grid.
        /// </summary>
        public bool IsStepChangeVale { get; set; }

        /// <summary>
        /// Implied decimals of the value, for the tooltip that shows it.
        /// </summary>
        public int DecimalOffset
        {
            get { return _decimalOffset; }
            set { _decimalOffset = value; UpdateToolTip(); }
        }

        public int CurrentValue { get; set; }

        /// <summary>
        /// The knob, drawn rotated to the value.
        /// </summary>
        public Image TurnKnobImage
        {
            get { return _turnKnobImage; }
            set { _turnKnobImage = value; Invalidate(); }
        }

        public Image TurnKnobBackGroundImage
        {
            get { return _turnKnobBackGroundImage; }
            set { _turnKnobBackGroundImage = value; Invalidate(); }
        }

        public Image UnEnableKnobImage
        {
            get { return _unEnableKnobImage; }
            set { _unEnableKnobImage = value; Invalidate(); }
        }

        /// <summary>
        /// With stops the knob moves only through those values (ascending); without them it moves
        /// over its range. step is MyStepValue, snap is IsStepChangeVale.
        /// </summary>
        public void InitTurnKnob(int[] stops, int step = 1, bool snap = false)
        {
            _stops = stops != null && stops.Length > 0 ? (int[])stops.Clone() : null;
            _myStepValue = step;
            IsStepChangeVale = snap;
            ChangeLocation();
        }

        /// <summary>
        /// Redraws the knob after its range or steps changed.
        /// </summary>
        public void ChangeLocation()
        {
            ShowValue();
        }

        private int RangeMax
        {
            get
            {
                if (_value.max != int.MaxValue)
                    return _value.max;
                return _stops != null ? _stops[_stops.Length - 1] : _maxValue;
            }
        }

        private int RangeMin
        {
            get
            {
                if (_value.min != int.MinValue)
                    return _value.min;
                return _stops != null ? _stops[0] : RangeMax - _stepCount * _stepValue;
            }
        }

        private int NearestStop(int value)
        {
            int best = 0;
            for (int i = 1; i < _stops.Length; i++)
            {
                if (Math.Abs((long)_stops[i] - value) < Math.Abs((long)_stops[best] - value))
                    best = i;
            }
            return best;
        }

        /// <summary>
        /// Position of a value on the sweep, 0..1.
        /// </summary>
        private float FractionOf(int value)
        {
            if (_stops != null)
                return _stops.Length < 2 ? 0f : (float)NearestStop(value) / (_stops.Length - 1);
            long span = (long)RangeMax - RangeMin;
            if (span <= 0)
                return 0f;
            return Math.Max(0f, Math.Min(1f, (float)(((long)value - RangeMin) / (double)span)));
        }

        private int ValueAt(float fraction)
        {
            fraction = Math.Max(0f, Math.Min(1f, fraction));
            if (_stops != null)
                return _stops[(int)Math.Round(fraction * (_stops.Length - 1))];
            return Limit(RangeMin + (long)Math.Round(fraction * ((double)RangeMax - RangeMin)));
        }

        /// <summary>
        /// Snaps to the step grid (when IsStepChangeVale) and keeps the value in range.
        /// </summary>
        private int Limit(long value)
        {
            int min = RangeMin;
            int max = RangeMax;
            if (max < min)
                max = min;
            if (IsStepChangeVale && _myStepValue > 1)
                value = min + (long)Math.Round((value - min) / (double)_myStepValue) * _myStepValue;
            if (value > max && IsStepChangeVale && _myStepValue > 1)
                value -= _myStepValue;
            return ValueText.Clamp(value, min, max);
        }

        private void TurnBy(int notches)
        {
            if (_stops != null)
            {
                int index = Math.Max(0, Math.Min(_stops.Length - 1, NearestStop(_value.Value) + notches));
                _value.Value = _stops[index];
                return;
            }
            int step = IsCustom && CustomVaule > 0 ? CustomVaule : (IsStepChangeVale ? _myStepValue : _stepValue);
            _value.Value = Limit(_value.Value + (long)notches * Math.Max(step, 1));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (IsInputLocked || !Enabled || e.Button != MouseButtons.Left)
                return;
            Focus();
            _dragging = true;
            _dragStartY = e.Y;
            _dragStartFraction = FractionOf(_value.Value);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!_dragging || IsInputLocked)
                return;
            _value.Value = ValueAt(_dragStartFraction + (_dragStartY - e.Y) / (float)DragPixels);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _dragging = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (IsInputLocked || !Enabled || e.Delta == 0)
                return;
            TurnBy(e.Delta > 0 ? Math.Max(1, e.Delta / 120) : Math.Min(-1, e.Delta / 120));
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            _dragging = false;
            Invalidate();
        }

        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RunOnUi(ShowValue);
        }

        private void ShowValue()
        {
            UpdateToolTip();
            Invalidate();
        }

        private void UpdateToolTip()
        {
            if (_value == null)
                return;
            string text = ((MyText ?? "") + " " + ValueText.Format(_value.Value, _decimalOffset)).Trim();
            _toolTip.SetToolTip(this, text);
        }

        protected override void PaintContent(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            if (_turnKnobBackGroundImage != null)
                g.DrawImage(_turnKnobBackGroundImage, ClientRectangle);

            int side = Math.Min(ClientSize.Width, ClientSize.Height);
            if (side <= 0)
                return;
            float cx = ClientSize.Width / 2f;
            float cy = ClientSize.Height / 2f;
            float angle = StartAngle + SweepAngle * FractionOf(_value.Value);
            Image knob = Enabled ? _turnKnobImage : (_unEnableKnobImage ?? _turnKnobImage);

            GraphicsState state = g.Save();
            g.TranslateTransform(cx, cy);
            g.RotateTransform(angle);
            if (knob != null)
            {
                g.DrawImage(knob, -side / 2f, -side / 2f, side, side);
            }
            else
            {
                // No picture: a plain disc with a pointer line.
                float r = side / 2f - 2;
                using (Brush b = new SolidBrush(Enabled ? Color.FromArgb(90, 98, 106) : Color.FromArgb(60, 60, 60)))
                    g.FillEllipse(b, -r, -r, 2 * r, 2 * r);
                using (Pen p = new Pen(Enabled ? ForeColor : Color.Gray, 2))
                    g.DrawLine(p, 0, 0, 0, -r + 2);
            }
            g.Restore(state);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_value != null)
                    _value.PropertyChanged -= Value_PropertyChanged;
                _toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
