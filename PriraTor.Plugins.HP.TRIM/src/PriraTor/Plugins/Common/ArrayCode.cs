/*
 * Static helpers for plain arrays and for splitting delimited strings. Most of them treat a null
 * array as an empty one, through Length. Append and Delete take the array by ref and replace it
 * with the resized copy that Array.Resize creates, so another variable still holding the old array
 * does not see the change. Clone returns null for a null array instead of an empty one. Sort and
 * SplitExtended have no null check.
 */
using System;
using System.Linq;
using System.Collections.Generic;
namespace PriraTor.Plugins.Common
{
    internal static class ArrayCode
    {
        /// <summary>
        /// Counts null as zero length, so every helper that calls this treats a null array like an
        /// empty one.
        /// </summary>
        internal static int Length<T>(T[] array)
        {
            if (array == null)
            {
                return 0;
            }
            return array.Length;
        }

        /// <summary>
        /// Allocates an array of both lengths summed, then copies the first array and then the
        /// second, so either input may be null. For example, [1,2] and null give [1,2], and two
        /// nulls give an empty array.
        /// </summary>
        internal static T[] Combine<T>(T[] first_array, T[] second_array)
        {
            T[] results_array = new T[] { };
            int first_array_size = Length(first_array);
            int second_array_size = Length(second_array);
            Array.Resize(ref results_array, first_array_size + second_array_size);
            for (int idx = 0; idx < first_array_size; idx++)
            {
                results_array[idx] = first_array[idx];
            }
            for (int idx = 0; idx < second_array_size; idx++)
            {
                results_array[first_array_size + idx] = second_array[idx];
            }
            return results_array;
        }

        /// <summary>
        /// Null or empty input returns a new empty array without calling ConvertAll.
        /// </summary>
        internal static TOutput[] Convert<T, TOutput>(T[] input_array, Converter<T, TOutput> converter)
        {
            if (Length(input_array) > 0)
            {
                return Array.ConvertAll(input_array, converter);
            }
            return new TOutput[] { };
        }

        /// <summary>
        /// For a string array this non-generic overload is chosen over the generic one, so the
        /// match ignores case under the current culture and "ABC" finds "abc". A null array gives
        /// false.
        /// </summary>
        internal static bool Contains(string[] array, string value)
        {
            if (array == null)
            {
                return false;
            }
            return array.Contains(value, StringComparer.CurrentCultureIgnoreCase);
        }

        // The default equality comparer for type T
        internal static bool Contains<T>(T[] array, T value)
        {
            if (array == null)
            {
                return false;
            }
            return array.Contains(value);
        }

        // clones an array
        internal static T[] Clone<T>(T[] array) where T : ICloneable
        {
            // Unlike most helpers here, a null array comes back as null. Each element is replaced
            // by the result of its own Clone call.
            if (array == null)
            {
                return null;
            }
            return (from T item in array select (T)item.Clone()).ToArray();
        }

        // append array item
        internal static void Append<T>(ref T[] array, T new_value)
        {
            // A null array becomes a one-item array. Otherwise Resize makes a copy one slot longer
            // and the new value goes into the last slot.
            if (array == null)
            {
                array = new T[] { new_value };
            }
            else
            {
                Array.Resize(ref array, array.Length + 1);
                array[array.GetUpperBound(0)] = new_value;
            }
        }

        /// <summary>
        /// Returns the first matching position, or -1 for a null array or no match.
        /// </summary>
        internal static int IndexOf<T>(T[] array, T object_to_find)
        {
            if (array == null)
            {
                return -1;
            }
            return Array.IndexOf(array, object_to_find);
        }

        /// <summary>
        /// Shifts the later items left by one and then trims the last slot. Worked example: [a,b,c]
        /// with index 1 becomes [a,c,c] and then [a,c]. A negative index, or one at or beyond the
        /// length, leaves the array as it is, while null becomes an empty array.
        /// </summary>
        internal static void Delete<T>(ref T[] array, int index_to_delete)
        {
            if (array == null)
            {
                array = new T[] { };
            }
            else
            {
                for (int idx = index_to_delete + 1; index_to_delete >= 0 && idx < array.Length; idx++)
                {
                    array[idx - 1] = array[idx];
                }
                if (index_to_delete >= 0 && index_to_delete < array.Length)
                {
                    Array.Resize(ref array, array.Length - 1);
                }
            }
        }

        /// <summary>
        /// Removes only the first match; if nothing matches, the array is left unchanged.
        /// </summary>
        internal static void Delete<T>(ref T[] array, T object_to_find)
        {
            int index_to_delete = IndexOf(array, object_to_find);
            if (index_to_delete > -1)
            {
                Delete(ref array, index_to_delete);
            }
        }

        /// <summary>
        /// Null gives an empty array. Null and "" entries are dropped, but whitespace-only strings
        /// are kept.
        /// </summary>
        internal static string[] RemoveEmptyValues(string[] string_array)
        {
            if (string_array == null)
                return new string[] { };
            return string_array.Where(s => !String.IsNullOrEmpty(s)).ToArray();
        }

        /// <summary>
        /// The result follows the order of indexes, skips any index outside the array and repeats
        /// duplicates. For example, [x,y,z] with [2,5,0,0] gives [z,x,x].
        /// </summary>
        internal static T[] GetItemsAtIndexes<T>(T[] array, int[] indexes)
        {
            T[] result = new T[] { };
            if (Length(array) > 0 && Length(indexes) > 0)
            {
                foreach (int index in indexes)
                {
                    if (index > -1 && index < Length(array))
                    {
                        Append(ref result, array[index]);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Gives the first-match position of each item, in the order of items. Items that are not
        /// found are skipped, so the result can be shorter than items.
        /// </summary>
        internal static int[] GetIndexesOfItems<T>(T[] array, T[] items)
        {
            int[] result = new int[] { };
            if (Length(array) > 0 && Length(items) > 0)
            {
                foreach (T item in items)
                {
                    int index = IndexOf(array, item);
                    if (index > -1)
                    {
                        Append(ref result, index);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Splits on delimiter but ignores delimiters inside double quotes. With remove_quotes set,
        /// the quote marks are dropped, and a quote right after a closing quote is kept as a
        /// literal. For example, a,"b,c",d gives a | b,c | d. A positive limit caps the number of
        /// pieces, and the last piece holds the rest: a,b,c with limit 2 gives a | b,c. Limit 0, or
        /// empty input, gives a single empty string.
        /// </summary>
        internal static string[] SplitExtended(string input_string,
            string delimiter, bool remove_quotes = true, int limit = -1,
            StringComparison comparison = StringComparison.CurrentCultureIgnoreCase)
        {
            // static const HACK_STOPPER - 256 is a value we will not normally exceed and avoids the performance hit
            // from List resizing as it is built
            const int HACK_STOPPER = 256;
            List<List<string>> array_list = new List<List<string>>(HACK_STOPPER);
            array_list.Add(new List<string>(HACK_STOPPER));
            bool last_char_was_quote = false;
            bool inside_quote = false;
            if (limit != 0)
            {
                for (int idx = 0, string_idx = 0; idx < input_string.Length; idx++)
                {
                    // Takes delimiter-length text starting at idx, which is shorter near the end,
                    // to test for a delimiter. Its first character decides the quote and
                    // plain-text cases.
                    string substring = input_string.Substring(idx, Math.Min(delimiter.Length, input_string.Length - idx));
                    string char_val = substring.Substring(0, 1);
                    if (String.Compare(substring, delimiter, comparison) == 0)
                    {
                        last_char_was_quote = false;
                        // A delimiter inside quotes, or one found after the piece limit is
                        // reached, is kept as ordinary text in the current piece. With limit 1
                        // this makes the whole string one piece.
                        if (inside_quote ||
                            (limit > -1 && (string_idx + 1) >= limit))
                        {
                            // HACK: stop it from indexing out of bounds
                            if (string_idx < array_list.Count)
                            {
                                array_list[string_idx].Add(substring);
                            }
                        }
                        else
                        {
                            string_idx++;
                            array_list.Add(new List<string>(HACK_STOPPER));
                            // On reaching the last allowed piece, everything after this delimiter
                            // becomes that piece, and idx jumps to the end to stop the loop.
                            if (limit > -1 && (string_idx + 1) >= limit)
                            {
                                // HACK: stop it from indexing out of bounds
                                if (string_idx < array_list.Count)
                                {
                                    array_list[string_idx].Add(input_string.Substring(idx + delimiter.Length));
                                }
                                idx = input_string.Length;
                            }
                        }
                        // Skips the rest of a multi-character delimiter so its characters are not
                        // scanned again.
                        if (delimiter.Length > 1)
                        {
                            idx += delimiter.Length - 1;
                        }
                    }
                    else if (char_val[0] == '\"')
                    {
                        // A quote is kept unless quotes are being removed and the previous
                        // character was not a closing quote.
                        if (!(!last_char_was_quote && remove_quotes))
                        {
                            // HACK: stop it from indexing out of bounds
                            if (string_idx < array_list.Count)
                            {
                                array_list[string_idx].Add(char_val);
                            }
                        }
                        // last_char_was_quote is set only when this quote closes a quoted run.
                        // That is what lets a doubled quote inside quotes survive as one literal
                        // quote, and the quoted run then continues.
                        last_char_was_quote = inside_quote;
                        inside_quote = !inside_quote;
                    }
                    else
                    {
                        last_char_was_quote = false;
                        // HACK: stop it from indexing out of bounds
                        if (string_idx < array_list.Count)
                        {
                            array_list[string_idx].Add(char_val);
                        }
                    }
                }
            }
            // Joins each piece's characters back into one string. Every piece list exists, so no
            // entry is null.
            return (from List<string> l in array_list select String.Join("", l.ToArray())).ToArray();
        }

        /// <summary>
        /// Sorts in place with the default comparer, then reverses the array for descending order.
        /// The returned array is the same instance that was passed in.
        /// </summary>
        internal static T[] Sort<T>(ref T[] string_array, bool sort_ascending = true)
        {
            Array.Sort(string_array);
            if (!sort_ascending)
            {
                Array.Reverse(string_array);
            }
            return string_array;
        }
    }
}
