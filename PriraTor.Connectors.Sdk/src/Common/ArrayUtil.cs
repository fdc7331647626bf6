using System;
using System.Linq;

namespace PriraTor.Connectors.Sdk.Common
{
    /// <summary>
    /// Array helpers connectors call as Sdk.Common.ArrayUtil (045/048, and 051, 075, 081, 086, 087, 097 name it too); the
    /// members 045 calls, with the behaviour of the host's own copies (GalmeVik.Common ArrayUtil/ArrayCode).
    /// </summary>
    public static class ArrayUtil
    {
        /// <summary>Whether an element equals value under the comparison; false for a null array.</summary>
        public static bool Contains(string[] array, string value, StringComparison comparison_type)
        {
            return array != null && array.Any(item => string.Equals(item, value, comparison_type));
        }

        /// <summary>
        /// Each element with every occurrence of find_text replaced (start_at and replace_count are taken but, as in the host's
        /// copy, not applied); an empty array for null.
        /// </summary>
        public static string[] ReplaceAcrossArray(string[] string_array, string find_text, string replace_with, int start_at = -1, int replace_count = -1,
                                                  StringComparison comparison_type = StringComparison.CurrentCultureIgnoreCase)
        {
            if (string_array == null)
                return new string[] { };

            return string_array.Select(s => s.Replace(find_text, replace_with, comparison_type)).ToArray();
        }

        /// <summary>
        /// The comma-separated whole numbers of the text, e.g. "120,80,200"; null for null or empty text or when any
        /// element is not a number.
        /// </summary>
        public static int[] SplitLongArray(string string_of_longs)
        {
            if (string.IsNullOrEmpty(string_of_longs))
                return null;

            var parts = string_of_longs.Split(',');
            var values = new int[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                if (!int.TryParse(parts[i], out values[i]))
                    return null;
            }
            return values;
        }

        /// <summary>The array's length; 0 for a null array (016).</summary>
        public static int Length(Array array)
        {
            return array == null ? 0 : array.Length;
        }

        /// <summary>Each element trimmed; an empty array for null (016).</summary>
        public static string[] Trim(this string[] string_array)
        {
            return string_array == null ? new string[0] : string_array.Select(s => s?.Trim()).ToArray();
        }

        /// <summary>The elements that are neither null nor empty; an empty array for null (016).</summary>
        public static string[] RemoveEmptyValues(this string[] string_array)
        {
            return string_array == null ? new string[0] : string_array.Where(s => !string.IsNullOrEmpty(s)).ToArray();
        }

        // 097: ordinal containment, a copy, two arrays joined, and an element appended in place.
        public static bool Contains(string[] array, string value) => Contains(array, value, StringComparison.Ordinal);

        public static T[] Clone<T>(T[] array) => array == null ? null : (T[])array.Clone();

        public static T[] Combine<T>(T[] first, T[] second) => (first ?? new T[0]).Concat(second ?? new T[0]).ToArray();

        public static void Append<T>(ref T[] array, T item) => array = Combine(array, new[] { item });

        // 051: a delimited list as the host splits and joins it (GalmeVik.Common ArrayCode).
        /// <summary>
        /// Splits at the delimiter, except inside double quotes, into at most limit parts (-1: no limit); remove_quotes
        /// drops the quotes around a part and un-doubles the quotes inside it.
        /// </summary>
        public static string[] SplitExtended(this string input_string, string delimiter, bool remove_quotes = true, int limit = -1, StringComparison comparison = StringComparison.CurrentCultureIgnoreCase)
        {
            var parts = new System.Collections.Generic.List<string>();
            if (string.IsNullOrEmpty(input_string))
                return parts.ToArray();
            var part = new System.Text.StringBuilder();
            var in_quotes = false;
            for (var i = 0; i < input_string.Length; i++)
            {
                if (input_string[i] == '"')
                    in_quotes = !in_quotes;
                if (!in_quotes && (limit < 0 || parts.Count + 1 < limit) && string.Compare(input_string, i, delimiter, 0, delimiter.Length, comparison) == 0)
                {
                    parts.Add(part.ToString());
                    part.Clear();
                    i += delimiter.Length - 1;
                    continue;
                }
                part.Append(input_string[i]);
            }
            parts.Add(part.ToString());
            return remove_quotes ? parts.Select(p => p.Length > 1 && p.StartsWith("\"") && p.EndsWith("\"") ? p.Substring(1, p.Length - 2).Replace("\"\"", "\"") : p).ToArray() : parts.ToArray();
        }

        /// <summary>Each value in quotes, its own quotes doubled; values as they are when quote is empty.</summary>
        public static string[] QuoteValues(this System.Collections.Generic.IEnumerable<string> values, string quote = "\"")
        {
            if (values == null)
                return new string[0];
            return string.IsNullOrEmpty(quote) ? values.ToArray() : values.Select(s => quote + s.Replace(quote, quote + quote) + quote).ToArray();
        }

        /// <summary>The elements at the given indexes (a list box's selected indices), in that order (086, 087).</summary>
        public static T[] GetItemsAtIndexes<T>(this T[] array, System.Collections.IEnumerable indexes)
        {
            return indexes.Cast<int>().Select(index => array[index]).ToArray();
        }
    }
}
