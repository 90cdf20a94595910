using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Number box bound to a NotifyValue&lt;int&gt;. It shows the value with DecimalOffset implied
    /// decimals (1234 with 2 shows "12.34"), negated when ShowInvert. Enter or leaving the box
    /// parses the text and writes it back, limited to [Value.min, Value.max]. It wraps a TextBox,
    /// so the box itself may have a transparent back colour and a background image.
    /// </summary>
    public class MyTextBox : UserControl
    {
        private readonly TextBox _textBox;
        private readonly BoundValue _binding;
        private int _decimalOffset;
        private bool _showInvert;

        public MyTextBox()
        {
            _binding = new BoundValue(this, ShowValue);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            _textBox = new TextBox { BorderStyle = BorderStyle.None, Location = new Point(2, 2) };
            _textBox.KeyDown += TextBox_KeyDown;
            _textBox.KeyPress += TextBox_KeyPress;
            _textBox.Leave += TextBox_Leave;
            Controls.Add(_textBox);
            UpdateTextBoxColors();
        }

        #region common gui control set

        public ushort ControlId { get; set; }

        public ushort LinkControlId { get; set; }

        public bool IsExternalPaint { get; set; }

        public bool IsSetp { get; set; }

        public string MyText { get; set; }

        #endregion

        /// <summary>
        /// The bound value; null shows an empty box.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NotifyValue<int> Value
        {
            get { return _binding.Value; }
            set { _binding.Value = value; }
        }

        /// <summary>
        /// Implied decimals of the raw value.
        /// </summary>
        public int DecimalOffset
        {
            get { return _decimalOffset; }
            set { _decimalOffset = value; ShowValue(); }
        }

        /// <summary>
        /// Shows (and reads) the value negated.
        /// </summary>
        public bool ShowInvert
        {
            get { return _showInvert; }
            set { _showInvert = value; ShowValue(); }
        }

        /// <summary>
        /// Only a number can be typed.
        /// </summary>
        public bool IsNumberText { get; set; }

        /// <summary>
        /// A decimal point can be typed (with IsNumberText).
        /// </summary>
        public bool IsFloat { get; set; }

        /// <summary>
        /// A minus sign can be typed (with IsNumberText).
        /// </summary>
        public bool IsNegative { get; set; }

        public bool IsRestricted { get; set; }

        public bool IsLimiter { get; set; }

        public bool IsDisRealValue { get; set; }

        public float MaxVal { get; set; }

        public float MinVal { get; set; }

        public string MyPattern { get; set; }

        public string RegexString { get; set; }

        public object CurrentValue { get; set; }

        public bool ReadOnly
        {
            get { return _textBox.ReadOnly; }
            set { _textBox.ReadOnly = value; UpdateTextBoxColors(); }
        }

        /// <summary>
        /// Longest text that can be typed; 0 = no limit.
        /// </summary>
        public int MaxLength
        {
            get { return _textBox.MaxLength == short.MaxValue ? 0 : _textBox.MaxLength; }
            set { _textBox.MaxLength = value <= 0 ? short.MaxValue : value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return _textBox.TextAlign; }
            set { _textBox.TextAlign = value; }
        }

        public int SelectionStart
        {
            get { return _textBox.SelectionStart; }
            set { _textBox.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return _textBox.SelectionLength; }
            set { _textBox.SelectionLength = value; }
        }

        /// <summary>
        /// Space kept free right of the text (for subclasses' buttons).
        /// </summary>
        protected virtual int TextRightMargin
        {
            get { return 2; }
        }

        /// <summary>
        /// Parses the typed text and writes it into Value, limited to its range.
        /// </summary>
        private void Commit()
        {
            long raw;
            if (Value != null && !_textBox.ReadOnly && !UiLock.IsLocked
                && ValueText.TryParse(_textBox.Text, _decimalOffset, out raw))
            {
                Value.Value = ValueText.Clamp(_showInvert ? -raw : raw, Value.min, Value.max);
            }
            // The text is rewritten even when the value did not change (a limited or invalid entry).
            ShowValue();
        }

        private void ShowValue()
        {
            if (Value == null)
            {
                _textBox.Text = "";
                return;
            }
            long raw = Value.Value;
            _textBox.Text = ValueText.Format(_showInvert ? -raw : raw, _decimalOffset);
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                Commit();
            }
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar))
                return;
            if (UiLock.IsLocked)
            {
                e.Handled = true;
                return;
            }
            if (IsNumberText)
            {
                bool ok = char.IsDigit(e.KeyChar)
                    || (IsFloat && e.KeyChar == '.')
                    || (IsNegative && e.KeyChar == '-');
                e.Handled = !ok;
            }
        }

        private void TextBox_Leave(object sender, EventArgs e)
        {
            Commit();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int h = _textBox.PreferredHeight;
            _textBox.SetBounds(2, Math.Max(0, (ClientSize.Height - h) / 2),
                Math.Max(1, ClientSize.Width - 2 - TextRightMargin), h);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            UpdateTextBoxColors();
        }

        protected override void OnParentBackColorChanged(EventArgs e)
        {
            base.OnParentBackColorChanged(e);
            UpdateTextBoxColors();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            UpdateTextBoxColors();
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            _textBox.ForeColor = ForeColor;
        }

        /// <summary>
        /// A TextBox cannot be transparent: it takes the first solid colour behind it.
        /// </summary>
        private void UpdateTextBoxColors()
        {
            Control c = this;
            Color back = BackColor;
            while (back.A < 255 && c.Parent != null)
            {
                c = c.Parent;
                back = c.BackColor;
            }
            _textBox.BackColor = back.A < 255 ? Color.Black : back;
            _textBox.ForeColor = ForeColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _binding.Release();
            base.Dispose(disposing);
        }
    }
}
