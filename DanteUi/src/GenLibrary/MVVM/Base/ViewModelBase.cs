using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace GenLibrary.MVVM.Base
{
    /// <summary>
    /// Base of the view models: raises PropertyChanged with the name taken from a property
    /// expression, as in OnPropertyChanged(() => Name).
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged<T>(Expression<Func<T>> property)
        {
            var name = ((MemberExpression)property.Body).Member.Name;
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
