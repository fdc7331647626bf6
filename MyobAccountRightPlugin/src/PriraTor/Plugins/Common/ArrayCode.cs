#region Using Directives
using System.Collections.Generic;
using System.Linq;
using System;
#endregion // Using Directives

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// This code handles various array type routines, including concatenation, converting to another type, and removing and false items.
    /// </summary>
    internal static class ArrayCode
    {
        #region Methods (15)

        // Public Methods (15) 

        /// <summary>
        /// Calculates the length of the string array
        /// </summary>
        internal static int Length<T>(T[] array)
        {
            // A null array counts as empty, so callers can pass null wherever a length is needed.
            if (array == null)
            {
                return 0;
            }

            return array.Length;
        }

        /// <summary>
        /// Combines two string arrays
        /// </summary>
        internal static T[] Combine<T>(T[] first_array, T[] second_array)
        {
            T[] combined = new T[0];

            // Null inputs count as zero length, so combining null with an array returns a copy of
            // that array, and two nulls give an empty array.
            int first_length = ArrayCode.Length(first_array);
            int second_length = ArrayCode.Length(second_array);

            Array.Resize<T>(ref combined, first_length + second_length);

            for (int i = 0; i < first_length; i++)
            {
                combined[i] = first_array[i];
            }

            for (int i = 0; i < second_length; i++)
            {
                combined[first_length + i] = second_array[i];
            }

            return combined;
        }

        /// <summary>
        /// Converts a string array to another type
        /// </summary>
        internal static TOutput[] Convert<T, TOutput>(T[] input_array, Converter<T, TOutput> converter)
        {
            // A null or empty input gives an empty array, never null, so the converter is not
            // called at all.
            if (ArrayCode.Length(input_array) > 0)
            {
                return Array.ConvertAll(input_array, converter);
            }
            else
            {
                return new TOutput[0];
            }
        }

        /// <summary>
        /// Indiciates whether the string array contains a value
        /// </summary>
        internal static bool Contains(string[] array, string value)
        {
            if (array == null)
            {
                return false;
            }
            else
            {
                // The string overload matches ignoring case under the current culture, unlike the
                // generic overload, which uses default equality.
                return array.Contains(value, StringComparer.CurrentCultureIgnoreCase);
            }
        }

        /// <summary>
        /// Indiciates whether the array contains a value
        /// </summary>
        internal static bool Contains<T>(T[] array, T value)
        {
            if (array == null)
            {
                return false;
            }

            return array.Contains(value);
        }

        /// <summary>
        /// Clone an array
        /// </summary>
        internal static T[] Clone<T>(T[] array) where T : ICloneable
        {
            if (array == null)
            {
                return null;
            }

            // Each element is cloned, so the result shares no element instances with the input; a
            // null element throws.
            return array.Select(item => (T)item.Clone()).ToArray();
        }

        /// <summary>
        /// Appends a new value to the end of a string array
        /// </summary>
        internal static void Append<T>(ref T[] array, T new_value)
        {
            // A null array becomes a one-item array, so callers can build a list from null with
            // repeated appends.
            if (array == null)
            {
                array = new T[] { new_value };
            }
            else
            {
                // Each append reallocates and copies, so building n items this way costs O(n²)
                // copying.
                Array.Resize<T>(ref array, array.Length + 1);
                array[array.GetUpperBound(0)] = new_value;
            }
        }

        /// <summary>
        /// Gets the array index of the string to find
        /// </summary>
        internal static int IndexOf<T>(T[] array, T object_to_find)
        {
            if (array == null)
            {
                return -1;
            }

            int index = Array.IndexOf(array, object_to_find);

            return index;
        }

        /// <summary>
        /// Removes an item from an array of strings
        /// </summary>
        internal static void Delete<T>(ref T[] array, int index_to_delete)
        {
            // A null array is replaced with an empty one, so the caller's reference is never null
            // afterwards.
            if (array == null)
            {
                array = new T[0];
                return;
            }

            // Items after the index are shifted down one place before the array is shrunk; with a
            // negative index nothing is shrunk.
            for (int i = index_to_delete + 1; index_to_delete >= 0 && i < array.Length; i++)
            {
                array[i - 1] = array[i];
            }

            //--- Prevent inadvertant deletes from indexes and empty arrays
            if (index_to_delete >= 0 && index_to_delete < array.Length)
            {
                Array.Resize(ref array, array.Length - 1);
            }
        }

        /// <summary>
        /// Removes an item from an array of strings
        /// </summary>
        internal static void Delete<T>(ref T[] array, T object_to_find)
        {
            //--- Get the index of the item to find
            int index_to_delete = ArrayCode.IndexOf<T>(array, object_to_find);

            //--- Delete the item only if it was found
            if (index_to_delete > -1)
            {
                // Only the first match is removed; later duplicates stay in the array.
                ArrayCode.Delete<T>(ref array, index_to_delete);
            }
        }

        /// <summary>
        /// Removes all null or empty strings from the array
        /// </summary>
        internal static string[] RemoveEmptyValues(string[] string_array)
        {
            if (string_array == null)
            {
                return new string[0];
            }

            // Strings holding only whitespace are kept; only null and zero-length strings are
            // removed.
            return string_array.Where(s => !string.IsNullOrEmpty(s)).ToArray();
        }

        /// <summary>
        /// Takes the indexes of the array items and returns the items that are located at the index positions
        /// </summary>
        internal static T[] GetItemsAtIndexes<T>(T[] array, int[] indexes)
        {
            T[] matched_items = new T[0];

            if (ArrayCode.Length(array) > 0 && ArrayCode.Length(indexes) > 0)
            {
                // Output follows the order of the index list, and a repeated index gives a
                // repeated item; indexes out of range are skipped.
                foreach (int index in indexes)
                {
                    if (index > -1 && index < ArrayCode.Length(array))
                    {
                        ArrayCode.Append(ref matched_items, array[index]);
                    }
                }
            }

            return matched_items;
        }

        /// <summary>
        /// Take a collection of items and returns the indexes that are located in the specified array
        /// </summary>
        internal static int[] GetIndexesOfItems<T>(T[] array, T[] items)
        {
            int[] indexes = new int[0];

            if (ArrayCode.Length(array) > 0 && ArrayCode.Length(items) > 0)
            {
                int item_index;
                foreach (T item in items)
                {
                    // Each item maps to its first position only, so duplicate items give the same
                    // index again; items not found are left out.
                    item_index = ArrayCode.IndexOf(array, item);
                    if (item_index > -1)
                    {
                        ArrayCode.Append(ref indexes, item_index);
                    }
                }

            }

            return indexes;
        }

        /// <summary>
        /// Splits a delimited string into chunks, with the ability to remove enclosing quotes and maximum item limits.
        /// </summary>
        internal static string[] SplitExtended(string input_string, string delimiter, bool remove_quotes = true, int limit = -1, StringComparison comparison = StringComparison.CurrentCultureIgnoreCase)
        {
            //--- Keep track of the opening/closing quote pairs
            List<List<string>> string_items = new List<List<string>>(256);
            // Each inner list collects the characters of one field; the list at position
            // item_index is the field being built.
            string_items.Add(new List<string>(256));

            string string_value;
            string character;
            var quoted = false;
            var skip_character = false;

            // A limit of 0 returns a single empty field, and -1 means no limit. With a limit of 2,
            // "a,b,c" gives "a" and "b,c".
            if (limit != 0)
            {
                int current_index = 0, item_index = 0;

                for (; current_index < input_string.Length; current_index++)
                {
                    // The window is cut short at the end of the input, so a multi-character
                    // delimiter cannot match past the last character.
                    string_value = input_string.Substring(current_index, Math.Min(delimiter.Length, input_string.Length - current_index));
                    character = string_value.Substring(0, 1);

                    if ((string.Compare(string_value, delimiter, comparison) == 0)) // Found the delimiter
                    {
                        skip_character = false;

                        //--- If the delimiter is encountered, then just add it to the collection as well.
                        if (quoted || (limit > -1 && item_index + 1 >= limit))
                        {
                            if (item_index < string_items.Count)
                            {
                                string_items[item_index].Add(string_value);
                            }
                        }
                        else
                        {
                            item_index++;
                            string_items.Add(new List<string>(256));

                            //--- If limit reached, the stuff the rest into the last item and drop out of the loop.
                            if (limit > -1 && item_index + 1 >= limit)
                            {
                                if (item_index < string_items.Count)
                                {
                                    // The rest of the line is copied raw from just past the
                                    // delimiter, so quotes in it are not processed.
                                    string_items[item_index].Add(input_string.Substring(current_index + delimiter.Length));
                                }
                                // Setting the index to the length ends the loop after this pass.
                                current_index = input_string.Length;
                            }

                        }
                        if (delimiter.Length > 1)
                        {
                            // Skips the rest of a multi-character delimiter so it is not read
                            // again as field text.
                            current_index += delimiter.Length - 1;
                        }
                    }
                    else if (character[0] == '"')
                    {
                        //--- If the last character was also an opening/closing quote, and the remove_quotes flag it set, then add the previous character
                        if (skip_character && remove_quotes != false || !remove_quotes)
                        {
                            if (item_index < string_items.Count)
                            {
                                string_items[item_index].Add(character);
                            }
                        }

                        // Remembers that this quote closed a quoted run, so a quote straight after
                        // it counts as an escaped quote.
                        skip_character = quoted;
                        quoted = !quoted;

                    }
                    else
                    {
                        skip_character = false;
                        if (item_index < string_items.Count)
                        {
                            string_items[item_index].Add(character);
                        }
                    }

                }
            }

            //--- Return the results split by delimiter
            return string_items.Select(l => string.Join("", l.ToArray())).ToArray();
        }

        /// <summary>
        /// Sorts an array 'in-place', using the QuickSort algorithm
        /// </summary>
        internal static T[] Sort<T>(ref T[] string_array, bool sort_ascending = true)
        {
            T[] array = string_array;

            // Array.Sort works on the caller's array itself, so the returned array and the ref
            // argument are the same instance.
            Array.Sort(array);

            if (!sort_ascending)
            {
                // Descending order is ascending order reversed, so equal items also end up in
                // reversed order.
                Array.Reverse(array);
            }

            return array;
        }

        #endregion Methods
    }
}
