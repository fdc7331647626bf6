using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Collections.Extensions
{
    /// <summary>
    /// Extension methods for sequences.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Returns an empty sequence in place of null.
        /// </summary>
        public static IEnumerable<T> NonNull<T>(this IEnumerable<T> values)
        {
            return values ?? Enumerable.Empty<T>();
        }

        /// <summary>
        /// Leaves out the null items of a sequence; a null sequence gives an empty one.
        /// </summary>
        public static IEnumerable<T> ExceptNulls<T>(this IEnumerable<T> values) where T : class
        {
            return values.NonNull().Where(value => value != null);
        }

        /// <summary>
        /// Counts the items of a sequence, giving 0 for null.
        /// </summary>
        public static int CountOrZero<T>(this IEnumerable<T> values)
        {
            if (values == null) return 0;
            if (values is ICollection<T> collection) return collection.Count;

            return values.Count();
        }

        /// <summary>
        /// Returns null in place of a sequence with no items.
        /// </summary>
        public static IEnumerable<T> NullIfEmpty<T>(this IEnumerable<T> values)
        {
            return values != null && values.Any() ? values : null;
        }

        /// <summary>
        /// Returns the smallest value that the selector gives for the items, or the default value when
        /// the sequence is null or has no items.
        /// </summary>
        public static TResult MinOrDefault<T, TResult>(this IEnumerable<T> values, Func<T, TResult> selector, TResult default_value)
        {
            if (values == null || !values.Any()) return default_value;

            return values.Min(selector);
        }

        /// <summary>
        /// Gives empty strings in place of the null items of a sequence; a null sequence gives an empty one.
        /// </summary>
        public static IEnumerable<string> ReplaceNullsWithEmpty(this IEnumerable<string> values)
        {
            return values.NonNull().Select(value => value ?? "");
        }

        /// <summary>
        /// Puts a quote before and after each value. Quotes already in a value are left as they are.
        /// </summary>
        /// <param name="values">The values to quote; null items are quoted as empty strings.</param>
        /// <param name="quote">The quote text.</param>
        public static IEnumerable<string> SurroundWithQuotes(this IEnumerable<string> values, string quote = "\"")
        {
            return values.NonNull().Select(value => quote + value + quote);
        }

        /// <summary>
        /// Returns true if both sequences hold the same values the same number of times, in any order;
        /// null counts as a sequence with no items.
        /// </summary>
        public static bool ContainsSameValues<T>(this IEnumerable<T> values, IEnumerable<T> other_values)
        {
            var remaining = values.NonNull().ToList();

            foreach (var value in other_values.NonNull())
            {
                if (!remaining.Remove(value)) return false;
            }

            return remaining.Count == 0;
        }

        /// <summary>
        /// Sorts text so that runs of digits compare by their value, e.g. "Job 2" before "Job 10".
        /// </summary>
        /// <param name="values">The values to sort; null gives an empty sequence and null items sort first.</param>
        /// <param name="comparison">The comparison used for the parts that are not digits.</param>
        public static IEnumerable<string> NaturalSort(this IEnumerable<string> values, StringComparison comparison = StringComparison.CurrentCultureIgnoreCase)
        {
            return values.NonNull().OrderBy(value => value, new NaturalStringComparer(comparison));
        }
    }
}
