using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.PluginUtils.Common
{
    /// <summary>
    /// Provides a set of methods for manipulating arrays
    /// </summary>
    public static class ArrayCode
    {
        #region Methods
        /// <summary>
        /// Gets the number of elements in an array
        /// </summary>
        /// <typeparam name="T">Object type of input array</typeparam>
        /// <param name="array">The array to check</param>
        /// <returns>The number of elements</returns>
        public static int Length<T>(T[] array)
        {
            // A null array is treated as empty. The other helpers rely on this so that they accept
            // null arrays.
            if (array == null)
            {
                return 0;
            }
            else
            {
                return array.Length;
            }
        }

        /// <summary>
        /// Combines two arrays of the same type into a single array and overwrite the first one
        /// </summary>
        /// <typeparam name="T">Type of the arrays to combine</typeparam>
        /// <param name="first_array">The array to be combined</param>
        /// <param name="second_array">The first array to be combined</param>
        /// <returns>An array containing the elements of the two arrays</returns>
        public static T[] Combine<T>(T[] first_array, T[] second_array)
        {
            // Always builds a new array and leaves both inputs unchanged. Null inputs count as
            // empty.
            T[] array_result = new T[0];

            int first_length = ArrayCode.Length(first_array);
            int second_length = ArrayCode.Length(second_array);

            // Example: lengths 2 and 3 give a result of 5, and the second array's elements start
            // at index 2.
            Array.Resize(ref array_result, first_length + second_length);

            for (int index = 0; index < first_length; ++index)
            {
                array_result[index] = first_array[index];
            }

            for (int index = 0; index < second_length; ++index)
            {
                array_result[first_length + index] = second_array[index];
            }

            return array_result;
        }

        /// <summary>
        /// Converts an array of type T to an array of type TOutput
        /// </summary>
        /// <typeparam name="T">Input array type</typeparam>
        /// <typeparam name="TOutput">Output array type</typeparam>
        /// <param name="input_array">Input array to convert</param>
        /// <param name="converter">Delegate for converting an array of type T to an array of type TOutput</param>
        /// <returns>An array of TOutput containing the converted elements of type T input array</returns>
        public static TOutput[] Convert<T, TOutput>(T[] input_array, Converter<T, TOutput> converter)
        {
            // Null or empty input gives a new empty array, never null.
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
        /// Determines whether an array contains a specified on case insensitve value
        /// </summary>
        /// <param name="array">Array to search in</param>
        /// <param name="value">Value to check for</param>
        /// <returns>True if the array contains the value, otherwise false</returns>
        public static bool Contains(string[] array, string value)
        {
            if (array == null)
            {
                return false;
            }

            // The comparison is case-insensitive under the current culture, so "ABC" matches
            // "abc".
            return array.Contains(value, StringComparer.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Determines whether an array contains a specified on case insensitve value
        /// </summary>
        /// <param name="array">Array to search in</param>
        /// <param name="value">Value to check for</param>
        /// <returns>True if the array contains the value, otherwise false</returns>
        public static bool Contains<T>(T[] array, T value)
        {
            if (array == null)
            {
                return false;
            }

            // Uses the default equality comparer of T, so strings are compared case-sensitively
            // here.
            return array.Contains(value);
        }

        /// <summary>
        /// Clones the specified array
        /// </summary>
        /// <typeparam name="T">Type of objects in the array</typeparam>
        /// <param name="array">Array to clone</param>
        /// <returns>Synchronized cloned array</returns>
        public static T[] Clone<T>(T[] array) where T : ICloneable
        {
            if (array == null)
            {
                return null;
            }
            // Each element is cloned through ICloneable. A null element throws
            // NullReferenceException.
            return array.Select(item => (T)item.Clone()).ToArray();
        }

        /// <summary>
        /// Append an element to the end of an array
        /// </summary>
        /// <typeparam name="T">Type of array to modify</typeparam>
        /// <param name="array">Array to modify</param>
        /// <param name="new_value">New element to append</param>
        public static void Append<T>(ref T[] array, T new_value)
        {
            if (array == null)
            {
                // A null array becomes a one-element array through the ref parameter.
                array = new T[] { new_value };
            }
            else
            {
                // Reallocates the array on every call, so repeated appends cost O(n) each.
                Array.Resize<T>(ref array, array.Length + 1);
                array[array.GetUpperBound(0)] = new_value;
            }
        }

        /// <summary>
        /// Search for the specified value and return the zero-based index of the first occurrence within the array
        /// </summary>
        /// <typeparam name="T">Type of array to search in</typeparam>
        /// <param name="array">Array to search in</param>
        /// <param name="object_to_find">Value to find</param>
        /// <returns>The index of the first occurrence, otherwise retrun -1</returns>
        public static int IndexOf<T>(T[] array, T object_to_find)
        {
            if (array == null)
            {
                return -1;
            }

            return Array.IndexOf<T>(array, object_to_find);
        }


        /// <summary>
        /// Deletes an element at the specified index and reduces the size of the array
        /// </summary>
        /// <typeparam name="T">Type of array to modify</typeparam>
        /// <param name="array">Array to modify</param>
        /// <param name="index_to_delete">Index of the element to delete</param>
        public static void Delete<T>(ref T[] array, int index_to_delete)
        {
            if (array == null)
            {
                array = new T[0];
            }
            else
            {
                // Elements after the index are shifted left, and then the last slot is dropped.
                // Example: deleting index 1 from [a,b,c] gives [a,c].
                for (int i = index_to_delete + 1; index_to_delete >= 0 && i < array.Length; ++i)
                {
                    array[i - 1] = array[i];
                }

                if (index_to_delete >= 0 && index_to_delete < array.Length)
                {
                    Array.Resize<T>(ref array, array.Length - 1);
                }

            }
        }

        /// <summary>
        /// Deletes an element that contains the specified value and reduces the size of the array
        /// </summary>
        /// <typeparam name="T">Type of array to modify</typeparam>
        /// <param name="array">Array to modify</param>
        /// <param name="object_to_find">Value of the element to delete</param>
        public static void Delete<T>(ref T[] array, T object_to_find)
        {
            // Only the first occurrence of the value is removed.
            int index_to_delete = ArrayCode.IndexOf(array, object_to_find);
            if (index_to_delete > -1)
            {
                ArrayCode.Delete(ref array, index_to_delete);
            }
        }

        /// <summary>
        /// Removes any empty values from an array.
        /// </summary>
        /// <param name="string_array">Array to remove values from</param>
        /// <returns>Array containing elements with values</returns>
        public static string[] RemoveEmptyValues(string[] string_array)
        {
            if (string_array == null)
            {
                return new string[0];
            }
            // Only null and empty strings are dropped. Whitespace-only strings are kept.
            return string_array.Where(s => !string.IsNullOrEmpty(s)).ToArray();
        }

        /// <summary>
        /// Returns an array of items with the specified indexes from the source array
        /// </summary>
        /// <typeparam name="T">Type of array</typeparam>
        /// <param name="array">Source array to select items from</param>
        /// <param name="indexes">Indexes of the items in the array to return</param>
        /// <returns>New array containing the items at the specified indexes in the source array</returns>
        public static T[] GetItemsAtIndexes<T>(T[] array, int[] indexes)
        {
            T[] items_at_indexes = new T[0];
            // Result order follows the indexes array. Out-of-range indexes are skipped, and a
            // repeated index repeats its item.
            if (Length<T>(array) > 0 && Length<int>(indexes) > 0)
            {
                foreach (var index in indexes)
                {
                    if (index > -1 && index < Length<T>(array))
                    {
                        ArrayCode.Append(ref items_at_indexes, array[index]);
                    }
                }
            }
            return items_at_indexes;
        }

        /// <summary>
        /// Returns a list of indexes for the specified items in the source array
        /// </summary>
        /// <typeparam name="T">Type of array</typeparam>
        /// <param name="array">Source array to retrieve indexes from</param>
        /// <param name="items">Items to get indexes of in the source array</param>
        /// <returns>Array of indexes containing the indexes of the specifed items in the source array</returns>
        public static int[] GetIndexesOfItems<T>(T[] array, T[] items)
        {
            int[] indexes = new int[0];
            if (Length<T>(array) > 0 && Length<T>(items) > 0)
            {
                foreach (T item in items)
                {
                    // Each item maps to the index of its first occurrence, so items that are equal
                    // give the same index. Items that are not found are skipped.
                    int item_index = IndexOf<T>(array, item);
                    if (item_index > -1)
                    {
                        ArrayCode.Append(ref indexes, item_index);
                    }
                }
            }

            return indexes;
        }

        /// <summary>
        /// Split the input string by the delimiter, optionally allow escape sequences and control number of split results
        /// </summary>
        /// <param name="input_string">Input string to split</param>
        /// <param name="delimiter">Delimiter to split on</param>
        /// <param name="remove_quotes">Remove quotes from split result strings, true removes any quotes</param>
        /// <param name="limit">Number of results to return, -1 is for unlimited</param>
        /// <param name="comparison">String comparison for delimiters and quotes</param>
        /// <returns></returns>
        public static string[] SplitExtended(string input_string, string delimiter, bool remove_quotes = true, int limit = -1, StringComparison comparison = StringComparison.CurrentCultureIgnoreCase)
        {
            // Each output field is built from a list of single characters and multi-character
            // delimiter matches. Example with delimiter ",": the input a,"b,c",d gives [a, b,c, d]
            // once the quotes are removed.
            var output_list = new List<List<string>>(256);
            output_list.Add(new List<string>(256));
            bool escape_character = false;
            bool in_quotes = false;

            // A limit of 0 skips parsing and returns a single empty string.
            if (limit != 0)
            {
                int index = 0;
                int output_index = 0;
                while (index < input_string.Length)
                {
                    string chars = input_string.Substring(index, Math.Min(delimiter.Length, input_string.Length - index));
                    string this_char = chars.Substring(0, 1);

                    if (String.Compare(chars, delimiter, comparison) == 0)
                    {
                        escape_character = false;

                        // Delimiters inside quotes are kept as text. Once the field limit is
                        // reached, they are no longer split on either.
                        if (in_quotes || (limit > -1 && output_index + 1 >= limit))
                        {
                            if (output_index < output_list.Count)
                            {
                                output_list[output_index].Add(chars);
                            }

                        }
                        else
                        {
                            output_index++;
                            output_list.Add(new List<string>(256));
                            // When the last allowed field starts, the rest of the input is copied
                            // raw and the loop ends. Example: "a,b,c" with limit 2 gives
                            // ["a","b,c"], and any quotes in that remainder are left as they are.
                            if (limit > -1 && output_index + 1 >= limit)
                            {
                                if (output_index < output_list.Count)
                                {
                                    output_list[output_index].Add(input_string.Substring(Math.Min(index + delimiter.Length, input_string.Length)));
                                }
                                index = input_string.Length; //EXIT
                            }
                        }

                        if (delimiter.Length > 1)
                        {
                            // Skips the rest of a multi-character delimiter. The index++ at the
                            // end of the loop then moves past its final character.
                            index = index + (delimiter.Length - 1);
                        }
                    }
                    else if (this_char[0] == '"')
                    {
                        // A doubled quote inside a quoted section emits one literal quote when
                        // quotes are being removed. Example: "x""y" gives x"y.
                        if ((escape_character && remove_quotes != false) || !remove_quotes)
                        {
                            if (output_index < output_list.Count)
                            {
                                output_list[output_index].Add(this_char);
                            }
                        }
                        escape_character = in_quotes;
                        in_quotes = !in_quotes;
                    }
                    else
                    {
                        escape_character = false;

                        if (output_index < output_list.Count)
                        {
                            output_list[output_index].Add(this_char);
                        }
                    }
                    index++;
                }
            }

            // Each character list is joined into one output string, in order.
            return output_list.Select(l => string.Join("", l.ToArray())).ToArray();
        }

        /// <summary>
        /// Sorts the elements in a string array
        /// </summary>
        /// <param name="string_array">Array to sort</param>
        /// <param name="sort_ascending">Whether to sort in ascending order</param>
        /// <returns>The updated array</returns>
        public static T[] Sort<T>(ref T[] string_array, bool sort_ascending = true)
        {
            // Sorts the caller's array in place and returns that same array, not a copy.
            T[] sorted_array = string_array;
            Array.Sort(sorted_array);
            if (!sort_ascending)
            {
                Array.Reverse(sorted_array);
            }
            return sorted_array;
        }
        #endregion
    }
}
