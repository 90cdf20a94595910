using System;
using System.ComponentModel;
using System.Drawing;
using Ixdenex.bas.NetData;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Toggle button. Bound to a NotifyValue&lt;bool&gt; through Value, a click toggles the value
    /// and a value change (from anywhere) sets Checked; unbound, a click toggles Checked.
    /// </summary>
    public class CheckedButton : PicButtonBase
    {
        private NotifyValue<bool> _value;
        private bool _isMouseIn;

        /// <summary>
        /// The bound value; reassigning unhooks the previous one.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NotifyValue<bool> Value
        {
            get { return _value; }
            set
            {
                if (ReferenceEquals(_value, value))
                    return;
                if (_value != null)
                    _value.PropertyChanged -= Value_PropertyChanged;
                _value = value;
                if (_value != null)
                {
                    _value.PropertyChanged += Value_PropertyChanged;
                    Checked = _value.Value;
                }
            }
        }

        /// <summary>
        /// Default colour (kept for the designer).
        /// </summary>
        public Color DefalutColor { get; set; } = Color.Red;

        /// <summary>
        /// Fill colour under the mouse when IsChangeMvColor is on.
        /// </summary>
        public Color EnterColor { get; set; } = Color.Gray;

        /// <summary>
        /// Fill with EnterColor while the mouse is over the button.
        /// </summary>
        [DefaultValue(false)]
        public bool IsChangeMvColor { get; set; }

        protected override Color StateColor
        {
            get
            {
                if (IsChangeMvColor && _isMouseIn && Enabled && !IsInputLocked)
                    return EnterColor;
                return base.StateColor;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (IsInputLocked)
                return;
            if (_value != null)
                _value.Value = !_value.Value;
            else
                Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _isMouseIn = true;
            if (IsChangeMvColor)
                Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _isMouseIn = false;
            if (IsChangeMvColor)
                Invalidate();
            base.OnMouseLeave(e);
        }

        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyValue<bool> v = sender as NotifyValue<bool>;
            if (e.PropertyName != "Value" || v == null)
                return;
            RunOnUi(() =>
            {
                if (ReferenceEquals(v, _value))
                    Checked = v.Value;
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Value = null;
            base.Dispose(disposing);
        }
    }
}
