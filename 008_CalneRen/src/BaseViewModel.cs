/*
 * Base class for view models that tell bindings about property changes. Setters go through
 * SetObservableProperty, which raises PropertyChanged only when the value really changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CalneRen
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Example: with field 5 and value 5, it returns false and raises no event. With value 6,
        /// it stores 6 first, so handlers read the new value, then raises the event and returns
        /// true. propertyName has no caller default here and must be passed in.
        /// </summary>
        protected bool SetObservableProperty<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }
            field = value;
            RaisePropertyChanged(propertyName);
            return true;
        }
    }
}
