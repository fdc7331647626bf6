/*
 * Holds a single value and raises Changed only when a set replaces it with a value that the type's
 * default equality comparer judges different. Reads go through Value or through an implicit
 * conversion to T.
 */
using System;
using System.Collections.Generic;

namespace PriraTor.Windows.WinForms.Controls
{
    /// <summary>
    /// A value that raises <see cref="Changed"/> when it is set to something different.
    /// </summary>
    public class ObservableProperty<T>
    {
        private T _value;

        public ObservableProperty(T initial_value = default(T))
        {
            _value = initial_value;
        }

        public event EventHandler Changed;

        public T Value
        {
            get => _value;
            set
            {
                if (EqualityComparer<T>.Default.Equals(_value, value))
                {
                    return;
                }
                // The field is written before Changed fires, so handlers that read Value see the
                // new value.
                _value = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public static implicit operator T(ObservableProperty<T> property) => property._value;
    }
}
