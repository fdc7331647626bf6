using System;
using System.Globalization;

namespace PriraTor.Primitives.Extensions
{
    /// <summary>
    /// Extension methods for values of any type.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// Returns the value's text, or an empty string for null (and for a value whose ToString gives null).
        /// </summary>
        public static string ObjectToNonNullString(this object value)
        {
            return value?.ToString() ?? "";
        }

        /// <summary>
        /// Converts a value to the type of the default value, e.g. a property grid's text "1.5" to the
        /// double 1.5; a null value or one that can't be converted gives the default value.
        /// </summary>
        /// <typeparam name="T">The type wanted.</typeparam>
        /// <param name="value">The value to convert; text is read with the current culture.</param>
        /// <param name="default_value">The value returned when the conversion fails.</param>
        public static T ConvertType<T>(this object value, T default_value)
        {
            if (value is T typed_value) return typed_value;
            if (value == null) return default_value;

            try
            {
                var target_type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);

                if (target_type.IsEnum)
                    return (T)Enum.Parse(target_type, value.ToString(), true);

                return (T)Convert.ChangeType(value, target_type, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                return default_value;
            }
        }
    }
}
