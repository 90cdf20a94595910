using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;

namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// Ties NotifyValues to radio button groups and to each other. Each binding is registered per
    /// (value, button) or per (a, b, bToA, aToB), so an unbinding with the same arguments removes
    /// exactly what the binding added. Bindings never touch Enabled.
    /// </summary>
    public static class NotifyValueBinding
    {
        private class RadioBinding
        {
            public PropertyChangedEventHandler ValueHandler;
            public EventHandler ClickHandler;
        }

        private class ValueBinding
        {
            public PropertyChangedEventHandler AHandler;
            public PropertyChangedEventHandler BHandler;
        }

        private static readonly Dictionary<Tuple<object, RadioCheckButton>, RadioBinding> Radios =
            new Dictionary<Tuple<object, RadioCheckButton>, RadioBinding>();

        private static readonly Dictionary<Tuple<object, object, Delegate, Delegate>, ValueBinding> Values =
            new Dictionary<Tuple<object, object, Delegate, Delegate>, ValueBinding>();

        /// <summary>
        /// A button shows checked iff v.Value equals its DesiredValue; a click writes its
        /// DesiredValue into v.
        /// </summary>
        public static void BindingRadio<T>(NotifyValue<T> v, params RadioCheckButton[] b)
        {
            Bind(v, false, default(T), b);
        }

        /// <summary>
        /// As above; while v.Value matches no button, the button of defaultValue shows checked.
        /// </summary>
        public static void BindingRadio<T>(NotifyValue<T> v, T defaultValue, params RadioCheckButton[] b)
        {
            Bind(v, true, defaultValue, b);
        }

        public static void UnBindingRadio<T>(NotifyValue<T> v, params RadioCheckButton[] b)
        {
            if (v == null || b == null)
                return;
            foreach (RadioCheckButton button in b)
            {
                Tuple<object, RadioCheckButton> key = Tuple.Create((object)v, button);
                RadioBinding binding;
                if (button == null || !Radios.TryGetValue(key, out binding))
                    continue;
                v.PropertyChanged -= binding.ValueHandler;
                button.Click -= binding.ClickHandler;
                Radios.Remove(key);
            }
        }

        private static void Bind<T>(NotifyValue<T> v, bool hasDefault, T defaultValue, RadioCheckButton[] group)
        {
            if (v == null || group == null)
                return;
            // A repeated binding replaces the old one instead of adding a second handler.
            UnBindingRadio(v, group);
            foreach (RadioCheckButton button in group)
            {
                if (button == null)
                    continue;
                RadioCheckButton target = button;
                RadioBinding binding = new RadioBinding();
                binding.ValueHandler = (s, e) =>
                {
                    if (IsValueChange(e))
                        OnUi(target, () => ShowChecked(v, hasDefault, defaultValue, group, target));
                };
                binding.ClickHandler = (s, e) =>
                {
                    // DesiredValue is read now: it may be set after the binding.
                    if (target.DesiredValue is T)
                        v.Value = (T)target.DesiredValue;
                    // Also when the value did not change, so the group looks right again.
                    foreach (RadioCheckButton other in group)
                    {
                        if (other != null)
                            ShowChecked(v, hasDefault, defaultValue, group, other);
                    }
                };
                v.PropertyChanged += binding.ValueHandler;
                target.Click += binding.ClickHandler;
                Radios[Tuple.Create((object)v, target)] = binding;
                ShowChecked(v, hasDefault, defaultValue, group, target);
            }
        }

        private static void ShowChecked<T>(NotifyValue<T> v, bool hasDefault, T defaultValue, RadioCheckButton[] group, RadioCheckButton button)
        {
            object current = v.Value;
            if (hasDefault && Array.TrueForAll(group, x => x == null || !Equals(current, x.DesiredValue)))
                current = defaultValue;
            button.Checked = Equals(current, button.DesiredValue);
        }

        /// <summary>
        /// When b changes, a.Value = bToA(a.Value, b.Value); when a changes, b.Value =
        /// aToB(a.Value, b.Value). Nothing is pushed at bind time. A change does not bounce back
        /// into the value it came from, but does go on to other values bound to the same b.
        /// </summary>
        public static void BindingValue<TA, TB>(NotifyValue<TA> a, NotifyValue<TB> b, Func<TA, TB, TA> bToA, Func<TA, TB, TB> aToB)
        {
            if (a == null || b == null || bToA == null || aToB == null)
                return;
            UnBindingValue(a, b, bToA, aToB);
            bool busy = false;
            ValueBinding binding = new ValueBinding();
            binding.AHandler = (s, e) =>
            {
                if (busy || !IsValueChange(e))
                    return;
                busy = true;
                try
                {
                    b.Value = aToB(a.Value, b.Value);
                }
                finally
                {
                    busy = false;
                }
            };
            binding.BHandler = (s, e) =>
            {
                if (busy || !IsValueChange(e))
                    return;
                busy = true;
                try
                {
                    a.Value = bToA(a.Value, b.Value);
                }
                finally
                {
                    busy = false;
                }
            };
            a.PropertyChanged += binding.AHandler;
            b.PropertyChanged += binding.BHandler;
            Values[Tuple.Create((object)a, (object)b, (Delegate)bToA, (Delegate)aToB)] = binding;
        }

        /// <summary>
        /// Removes the binding made with the same four arguments (same delegate instances).
        /// </summary>
        public static void UnBindingValue<TA, TB>(NotifyValue<TA> a, NotifyValue<TB> b, Func<TA, TB, TA> bToA, Func<TA, TB, TB> aToB)
        {
            if (a == null || b == null || bToA == null || aToB == null)
                return;
            Tuple<object, object, Delegate, Delegate> key = Tuple.Create((object)a, (object)b, (Delegate)bToA, (Delegate)aToB);
            ValueBinding binding;
            if (!Values.TryGetValue(key, out binding))
                return;
            a.PropertyChanged -= binding.AHandler;
            b.PropertyChanged -= binding.BHandler;
            Values.Remove(key);
        }

        private static bool IsValueChange(PropertyChangedEventArgs e)
        {
            return e == null || string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == "Value";
        }

        private static void OnUi(Control control, Action action)
        {
            if (control.InvokeRequired && control.IsHandleCreated)
                control.BeginInvoke(action);
            else
                action();
        }
    }
}
