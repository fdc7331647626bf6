using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.Sdk.Common
{
    public static class CommonExtensions
    {
        /// <summary>
        /// The string, or "" for null.
        /// </summary>
        public static string NonNull(this string value)
        {
            return value ?? "";
        }

        /// <summary>
        /// The sequence, or an empty one for null.
        /// </summary>
        public static IEnumerable<T> NonNull<T>(this IEnumerable<T> items)
        {
            return items ?? Enumerable.Empty<T>();
        }

        /// <summary>
        /// StringConverter.ForceConvertToInteger: the whole number the text holds, or default_value.
        /// </summary>
        public static int ForceConvertToInteger(this string value, int default_value)
        {
            return StringConverter.ForceConvertToInteger(value, default_value);
        }

        public static int ConvertToInteger(this string value)
        {
            return StringConverter.ConvertToInteger(value);
        }

        public static decimal ConvertToCurrency(this string value)
        {
            return StringConverter.ConvertToCurrency(value);
        }

        public static decimal ConvertToDecimal(this string value)
        {
            return StringConverter.ConvertToDecimal(value);
        }

        public static DateTime ConvertToDate(this string value)
        {
            return StringConverter.ConvertToDate(value);
        }

        public static bool ConvertToBoolean(this string value)
        {
            return StringConverter.ConvertToBoolean(value);
        }

        /// <summary>097: a list, or an empty one for null.</summary>
        public static IList<T> NonNull<T>(this IList<T> items) => items ?? new List<T>();
    }
}
