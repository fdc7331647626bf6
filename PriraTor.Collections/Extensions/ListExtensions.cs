using System;
using System.Collections.Generic;

namespace PriraTor.Collections.Extensions
{
    /// <summary>
    /// Extension methods for lists and arrays.
    /// </summary>
    public static class ListExtensions
    {
        /// <summary>
        /// Returns a new empty list in place of null.
        /// </summary>
        public static List<T> NonNull<T>(this List<T> values)
        {
            return values ?? new List<T>();
        }

        /// <summary>
        /// Returns an empty array in place of null.
        /// </summary>
        public static T[] NonNull<T>(this T[] values)
        {
            return values ?? new T[0];
        }

        /// <summary>
        /// Exchanges the items at two positions of a list.
        /// </summary>
        public static void Swap<T>(this IList<T> values, int index1, int index2)
        {
            var value = values[index1];
            values[index1] = values[index2];
            values[index2] = value;
        }

        /// <summary>
        /// Leaves out the null and empty values of an array; null gives an empty array.
        /// </summary>
        public static string[] RemoveEmptyValues(this string[] values)
        {
            return Array.FindAll(values.NonNull(), value => !string.IsNullOrEmpty(value));
        }
    }
}
