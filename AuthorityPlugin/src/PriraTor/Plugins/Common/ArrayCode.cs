/*
 * Static helpers for plain arrays that mostly treat a null array as empty, returning 0, false, -1
 * or a new empty array rather than throwing; Clone and Sort are the exceptions. Append and Delete
 * take the array by ref and replace it with a resized copy, so callers must keep using the updated
 * reference. GetItemsAtIndexes and GetIndexesOfItems build their output through Append.
 * SplitExtended is a quote-aware splitter that scans the input one character at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Plugins.Common
{
    static class ArrayCode
    {
        internal static int Length<T>(T[] array)
        {
            if (array == null) return 0;
            return array.Length;
        }

        /// <summary>
        /// Either input may be null. The result holds the first array's items followed by the
        /// second's, and two nulls give an empty array.
        /// </summary>
        internal static T[] Combine<T>(T[] first_array, T[] second_array)
        {
            T[] combined_array = new T[0];

            int first_length = Length(first_array);
            int second_length = Length(second_array);

            Array.Resize<T>(ref combined_array, first_length + second_length);

            //then copy all of the values into the combined array

            for (int count = 0; count < first_length; count++) combined_array[count] = first_array[count];
            for (int count = 0; count < second_length; count++) combined_array[first_length + count] = second_array[count];

            return combined_array;
        }

        //used to convert an array from one type to another
        internal static TOutput[] Convert<T, TOutput>(T[] input_array, Converter<T, TOutput> converter)
        {
            if (Length(input_array) > 0) return Array.ConvertAll(input_array, converter);
            return new TOutput[0];
        }

        /// <summary>
        /// For string arrays the compiler picks this overload over the generic one, so string
        /// lookups here ignore case under the current culture.
        /// </summary>
        internal static bool Contains(string[] array, string value)
        {
            if (array == null) return false;

            return array.Contains(value, StringComparer.CurrentCultureIgnoreCase);
        }

        internal static bool Contains<T>(T[] array, T value)
        {
            if (array == null) return false;

            return array.Contains(value);
        }

        /// <summary>
        /// Clones each item; a null item throws when Clone is called on it.
        /// </summary>
        internal static T[] Clone<T>(T[] array) where T : ICloneable
        {
            if (array == null) return null;

            return array.Select(item => (T)item.Clone()).ToArray();
        }

        internal static void Append<T>(ref T[] array, T new_value)
        {
            if (array == null) array = new[] { new_value };
            else
            {
                // Array.Resize allocates a new array, so each append copies the whole array, and
                // other references to the old array never see the new value.
                Array.Resize<T>(ref array, array.Length + 1);
                array[array.GetUpperBound(0)] = new_value;
            }
        }

        internal static int IndexOf<T>(T[] array, T object_to_find)
        {
            if (array == null) return -1;
            return Array.IndexOf(array, object_to_find);
        }

        internal static void Delete<T>(ref T[] array, int index_to_delete)
        {
            if (array == null) array = new T[0];
            else
            {
                // Shifts every item after the index down by one before trimming the last slot.
                // Deleting index 1 from [a,b,c] gives [a,c,c], then [a,c]. A negative or
                // out-of-range index leaves the array untouched.
                for (int count = index_to_delete + 1; index_to_delete >= 0 && count < array.Length; count++) array[count - 1] = array[count];

                if (index_to_delete >= 0 && index_to_delete < array.Length)
                {
                    Array.Resize<T>(ref array, array.Length - 1);
                }
            }
        }

        internal static void Delete<T>(ref T[] array, T object_to_find)
        {
            // Only the first occurrence is removed.
            int index_to_delete = IndexOf(array, object_to_find);
            if (index_to_delete > -1)
            {
                Delete(ref array, index_to_delete);
            }
        }

        internal static string[] RemoveEmptyValues(string[] string_array)
        {
            if (string_array == null) return new string[0];
            return string_array.Where(s => !String.IsNullOrEmpty(s)).ToArray();
        }

        internal static T[] GetItemsAtIndexes<T>(T[] array, int[] indexes)
        {
            T[] output = new T[0];
            if (Length(array) > 0 && Length(indexes) > 0)
            {
                foreach (int idx in indexes)
                {
                    // Out-of-range indexes are skipped; output follows the order of indexes and
                    // repeats items for duplicate indexes. For example, [a,b,c] with {2,5,0} gives
                    // [c,a].
                    if (idx > -1 && idx < Length(array)) Append(ref output, array[idx]);
                }
            }

            return output;
        }

        internal static int[] GetIndexesOfItems<T>(T[] array, T[] items)
        {
            int[] output = new int[0];
            if (Length(array) > 0 && Length(items) > 0)
            {
                int idx;
                foreach (T item in items)
                {
                    idx = IndexOf(array, item);
                    // Each item contributes the index of its first occurrence; items not found are
                    // skipped.
                    if (idx > -1) Append(ref output, idx);
                }
            }

            return output;
        }

        /// <summary>
        /// A limit of -1 means no limit. A limit of 0 returns a single empty string, as does empty
        /// input.
        /// </summary>
        internal static string[] SplitExtended(string input_string, string delimiter, bool remove_quotes = true, int limit = -1, StringComparison comparison = StringComparison.CurrentCultureIgnoreCase)
        {
            List<List<string>> builder = new List<List<string>>(256);
            builder.Add(new List<string>(256));

            string substr;
            string substr_first_char;
            bool previous = false;
            bool quoted = false;

            if (limit != 0)
            {
                int i = 0, j = 0;
                for (; i < input_string.Length; ++i)
                {
                    // Near the end the slice can be shorter than the delimiter, so it cannot match
                    // there.
                    substr = input_string.Substring(i, Math.Min(delimiter.Length, input_string.Length - i));
                    substr_first_char = substr.Substring(0, 1);

                    if (String.Compare(substr, delimiter, comparison) == 0)
                    {
                        previous = false;
                        // A delimiter inside quotes is kept as text. Once the piece count reaches
                        // limit, the rest of the input is stored raw, quotes included: "a,b,c"
                        // with "," and limit 2 gives ["a","b,c"].
                        if ((quoted == false) && ((limit <= -1) || (((j + 1) < limit))))
                        {
                            ++j;
                            builder.Add(new List<string>(256));
                            if ((limit > -1) && (j + 1 >= limit))
                            {
                                if (j < builder.Count) builder[j].Add(input_string.Substring(Math.Min(i + delimiter.Length, input_string.Length)));
                                i = input_string.Length;
                            }
                        }
                        else
                        {
                            if (j < builder.Count) builder[j].Add(substr);
                        }
                        // Skips the remaining characters of a multi-character delimiter.
                        if (delimiter.Length > 1) i += (delimiter.Length - 1);
                    }
                    else if (substr_first_char[0] == '"')
                    {
                        // With remove_quotes on, lone quotes are dropped, but a quote that
                        // directly follows a closing quote is kept and reopens quoting. So
                        // "x""y",z split on "," gives [x"y, z].
                        if ((previous == true) && (remove_quotes == true) || (remove_quotes == false))
                        {
                            if (j < builder.Count) builder[j].Add(substr_first_char);
                        }
                        previous = quoted;
                        quoted = !quoted;
                    }
                    else
                    {
                        previous = false;
                        if (j < builder.Count) builder[j].Add(substr_first_char);
                    }
                }
            }
            return builder.Select(l => string.Join("", l.ToArray())).ToArray();
        }

        internal static T[] Sort<T>(ref T[] string_array, bool sort_ascending = true)
        {
            // output_array is the same object as the input, so the caller's array is sorted in
            // place. Descending order is an ascending sort followed by a reversal.
            T[] output_array = string_array;
            Array.Sort(output_array);
            if (!sort_ascending) Array.Reverse(output_array);
            return output_array;
        }
    }
}
