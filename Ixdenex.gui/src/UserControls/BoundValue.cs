using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixdenex.bas.NetData;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// The NotifyValue&lt;int&gt; a parameter control shows: a new value or a change of the bound
    /// one runs the control's refresh, on the UI thread whatever thread the change came from.
    /// </summary>
    internal sealed class BoundValue
    {
        private readonly Control _owner;
        private readonly Action _refresh;
        private NotifyValue<int> _value;

        public BoundValue(Control owner, Action refresh)
        {
            _owner = owner;
            _refresh = refresh;
        }

        /// <summary>
        /// Rebinding lets go of the previous value and refreshes once.
        /// </summary>
        public NotifyValue<int> Value
        {
            get { return _value; }
            set
            {
                if (_value == value)
                    return;
                Release();
                _value = value;
                if (_value != null)
                    _value.PropertyChanged += Value_PropertyChanged;
                _refresh();
            }
        }

        /// <summary>
        /// Stops following the value (the owner is being disposed).
        /// </summary>
        public void Release()
        {
            if (_value != null)
                _value.PropertyChanged -= Value_PropertyChanged;
        }

        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_owner.InvokeRequired && _owner.IsHandleCreated)
                _owner.BeginInvoke(_refresh);
            else
                _refresh();
        }
    }
}
