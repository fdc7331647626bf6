/*
 * Null-tolerant helpers for arrays and strings, used by the taxonomy client and the rest of the
 * plugin. Null arrays generally count as empty, but Clone returns null for null and Delete turns a
 * null array into an empty one. Append and Delete take the array by ref and swap in a resized
 * copy, so other references to the old array still see its old contents. GetItemsAtIndexes and
 * GetIndexesOfItems build their results by calling Length, IndexOf and Append. SplitExtended walks
 * a string one position at a time, tracking quote state to decide whether a delimiter ends a part.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Plugins.Common
{
    // ------------------------------------------------------------------------
    internal static class ArrayCode
    {
        // ------------------------------------------------------------
        internal static int Length<T>(T[] array)
        {
            // A null array counts as length zero, which lets every other helper treat null and
            // empty alike.
            if (array == null)
                return 0;

            return array.Length;
        }

        // ------------------------------------------------------------
        internal static T[] Combine<T>(T[] first_array, T[] second_array)
        {
            T[] ret_val = new T[] { };
            // Both lengths go through Length, so either input may be null and simply adds nothing
            // to the result.
            int first_length  = Length(first_array);
            int second_length = Length(second_array);

            // The empty array is grown to the combined size; first_array's items fill the front
            // and second_array's follow at offset first_length.
            Array.Resize(ref ret_val, first_length + second_length);

            for (int index = 0; index < first_length; index++)
                ret_val[index] = first_array[index];

            for (int index = 0; index < second_length; index++)
                ret_val[first_length + index] = second_array[index];

            return ret_val;
        }

        // ------------------------------------------------------------
        internal static TOutput[] Convert<T, TOutput>(T[] input_array, Converter<T, TOutput> converter)
        {
            // Array.ConvertAll is called only for a non-empty input, so a null input also gives a
            // new empty array rather than null.
            if (Length(input_array) > 0)
                return Array.ConvertAll(input_array, converter);

            return new TOutput[] { };
        }

        // ------------------------------------------------------------
        internal static bool Contains(string[] array, string value)
        {
            if (array == null)
                return false;

            // Matching ignores case under the current culture, so "Abc" is found in { "aBC" }; the
            // generic overload below uses default equality instead.
            return array.Contains(value, StringComparer.CurrentCultureIgnoreCase);
        }

        // ------------------------------------------------------------
        internal static bool Contains<T>(T[] array, T value)
        {
            if (array == null)
                return false;

            return array.Contains(value);
        }

        // ------------------------------------------------------------
        internal static T[] Clone<T>(T[] array) where T : ICloneable
        {
            // Each item is cloned through ICloneable, so the result does not share items with the
            // source; null stays null instead of becoming empty.
            if (array == null)
                return null;

            return array.Select(item => (T) item.Clone()).ToArray();
        }

        // ------------------------------------------------------------
        internal static void Append<T>(ref T[] array, T new_value)
        {
            if (array == null)
            {
                array = new T[] { new_value };
                return;
            }

            // Array.Resize copies into a new array one slot longer, so adding n items one at a
            // time copies the contents n times.
            Array.Resize(ref array, array.Length + 1);
            array[array.GetUpperBound(0)] = new_value;
        }

        // ------------------------------------------------------------
        internal static int IndexOf<T>(T[] array, T object_to_find)
        {
            if (array == null)
                return -1;

            return Array.IndexOf(array, object_to_find);
        }

        // ------------------------------------------------------------
        internal static void Delete<T>(ref T[] array, int index_to_delete)
        {
            if (array == null)
            {
                array = new T[] { };
                return;
            }

            // Items after the index move one slot left, and the last slot is then dropped by the
            // resize. For { a, b, c } with index 1, c moves into slot 1 and the result is { a, c
            // }.
            for (int index = index_to_delete + 1; index_to_delete >= 0 && index < array.Length; index++)
                array[index - 1] = array[index];

            // An index below zero or past the end leaves the array unchanged.
            if (index_to_delete >= 0 && index_to_delete < array.Length)
                Array.Resize(ref array, array.Length - 1);
        }

        // ------------------------------------------------------------
        internal static void Delete<T>(ref T[] array, T object_to_find)
        {
            // Only the first match, as found by Array.IndexOf, is removed; later duplicates stay.
            int found_index = IndexOf(array, object_to_find);
            if (found_index > -1)
                Delete(ref array, found_index);
        }

        // ------------------------------------------------------------
        internal static string[] RemoveEmptyValues(string[] string_array)
        {
            if (string_array == null)
                return new string[] { };

            return string_array.Where(value => !string.IsNullOrEmpty(value)).ToArray();
        }

        // ------------------------------------------------------------
        internal static T[] GetItemsAtIndexes<T>(T[] array, int[] indexes)
        {
            T[] ret_val = new T[] { };

            if (Length(array) > 0 && Length(indexes) > 0)
            {
                // Indexes keep their given order and may repeat, and out-of-range ones are
                // skipped. For { a, b, c } and indexes { 2, 5, 0, 2 } the result is { c, a, c }.
                foreach (int index in indexes)
                {
                    if (index > -1 && index < Length(array))
                        Append(ref ret_val, array[index]);
                }
            }

            return ret_val;
        }

        // ------------------------------------------------------------
        internal static int[] GetIndexesOfItems<T>(T[] array, T[] items)
        {
            int[] ret_val = new int[] { };

            if (Length(array) > 0 && Length(items) > 0)
            {
                foreach (T item in items)
                {
                    // When an item occurs more than once in array, only its first index is
                    // reported. Items that are not found add nothing, so the result can be shorter
                    // than items.
                    int found_index = IndexOf(array, item);
                    if (found_index > -1)
                        Append(ref ret_val, found_index);
                }
            }

            return ret_val;
        }

        // ------------------------------------------------------------
        /// <summary>
        /// Splits a string on a delimiter, honouring quoted sections
        /// and an optional limit on the number of parts.
        /// </summary>
        internal static string[] SplitExtended(string input_string, string delimiter, bool remove_quotes = true, int limit = -1, StringComparison comparison = StringComparison.CurrentCultureIgnoreCase)
        {
            List<List<string>> parts = new List<List<string>>(256);
            parts.Add(new List<string>(256));

            bool previous_was_quote = false;
            bool in_quotes          = false;

            // A limit of zero skips the scan and returns a single empty string.
            if (limit != 0)
            {
                int part_index = 0;

                for (int position = 0; position < input_string.Length; position++)
                {
                    // Near the end, candidate is shorter than the delimiter and can only be a
                    // delimiter match if the comparison treats them as equal.
                    string candidate = input_string.Substring(position,
                        Math.Min(delimiter.Length, input_string.Length - position));
                    string current_char = candidate.Substring(0, 1);

                    // Delimiter matching uses the given comparison, which by default ignores case
                    // under the current culture.
                    if (string.Compare(candidate, delimiter, comparison) == 0)
                    {
                        previous_was_quote = false;

                        // A delimiter inside quotes, or one found once the last allowed part is
                        // reached, is kept as text in the current part.
                        if (in_quotes || (limit > -1 && part_index + 1 >= limit))
                        {
                            if (part_index < parts.Count)
                                parts[part_index].Add(candidate);
                        }
                        else
                        {
                            part_index++;
                            parts.Add(new List<string>(256));

                            // When the new part is the last one the limit allows, the rest of the
                            // input is copied into it whole and the scan ends. For "a,b,c" split
                            // on "," with limit 2, the result is { "a", "b,c" }.
                            if (limit > -1 && part_index + 1 >= limit)
                            {
                                if (part_index < parts.Count)
                                    parts[part_index].Add(input_string.Substring(position + delimiter.Length));

                                position = input_string.Length;
                            }
                        }

                        // This skips the remaining characters of a multi-character delimiter so
                        // they are not scanned again.
                        if (delimiter.Length > 1)
                            position += delimiter.Length - 1;
                    }
                    else if (current_char[0] == '"')
                    {
                        // With remove_quotes, a quote is kept only when it directly follows a
                        // closing quote, so a doubled quote inside quotes gives one literal quote.
                        // For a,"b,c",d the result is { a, "b,c" with no quotes, d }.
                        if ((previous_was_quote && remove_quotes) || !remove_quotes)
                        {
                            if (part_index < parts.Count)
                                parts[part_index].Add(current_char);
                        }

                        // previous_was_quote is set only when this quote closes a quoted section,
                        // so the next quote can be recognised as the second half of a pair.
                        previous_was_quote = in_quotes;
                        in_quotes = !in_quotes;
                    }
                    else
                    {
                        previous_was_quote = false;

                        if (part_index < parts.Count)
                            parts[part_index].Add(current_char);
                    }
                }
            }

            return parts.Select(part => string.Join("", part.ToArray())).ToArray();
        }

        // ------------------------------------------------------------
        internal static T[] Sort<T>(ref T[] string_array, bool sort_ascending = true)
        {
            T[] sorted = string_array;
            // The caller's array is sorted in place, and the same reference is returned, reversed
            // afterwards for descending order.
            Array.Sort(sorted);

            if (!sort_ascending)
                Array.Reverse(sorted);

            return sorted;
        }
    }
}
