using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PriraTor.UI.Wpf.Framework
{
    /// <summary>
    /// Base of view models: raises <see cref="PropertyChanged"/> when a property is set to a different value.
    /// </summary>
    public abstract class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sets a reference-typed backing field; true (and PropertyChanged raised) when the value changed.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string property_name = null) where T : class
        {
            if (Equals(field, value))
            {
                return false;
            }
            field = value;
            NotifyPropertyChanged(property_name);
            return true;
        }

        /// <summary>
        /// Sets a value-typed backing field; true (and PropertyChanged raised) when the value changed.
        /// </summary>
        protected bool SetValueProperty<T>(ref T field, T value, [CallerMemberName] string property_name = null) where T : struct
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }
            field = value;
            NotifyPropertyChanged(property_name);
            return true;
        }

        protected void NotifyPropertyChanged([CallerMemberName] string property_name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property_name));
        }
    }
}
