using System.Collections.Generic;
using System.ComponentModel;

namespace Ixdenex.bas.NetData
{
    /// <summary>
    /// An observable parameter cell that links the views and the device. Every control bound to
    /// the same cell listens to PropertyChanged, so a change shows everywhere at once.
    /// </summary>
    public class NotifyValue<T> : INotifyPropertyChanged
    {
        private T _value;
        /// <summary>
        /// Valid range of the value (used by the views and controls that limit it).
        /// </summary>
        public int max = int.MaxValue;
        public int min = int.MinValue;

        public NotifyValue()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged("Value") only when the value really changes, so two cells bound
        /// to each other stop after one round.
        /// </summary>
        public T Value
        {
            get { return _value; }
            set
            {
                if (EqualityComparer<T>.Default.Equals(_value, value))
                    return;
                _value = value;
                OnPropertyChanged("Value");
            }
        }

        public int Max
        {
            get { return max; }
            set
            {
                if (max == value)
                    return;
                max = value;
                OnPropertyChanged("Max");
            }
        }

        public int Min
        {
            get { return min; }
            set
            {
                if (min == value)
                    return;
                min = value;
                OnPropertyChanged("Min");
            }
        }

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
