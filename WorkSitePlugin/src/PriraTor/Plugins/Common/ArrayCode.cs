using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// Array helper routines
    /// </summary>
    internal static class ArrayCode
    {
        /// <summary>
        /// Calculate the length of an array
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <returns>The number of elements in the array</returns>
        internal static int Length<T>(T[] array)
        {
            if (array == null)
                return 0;
            else
                return array.Length;
        }

        /// <summary>
        /// Combine two arrays of the sme same
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="first_array"></param>
        /// <param name="second_array"></param>
        /// <returns></returns>
        internal static T[] Combine<T>(T[] first_array, T[] second_array)
        {
            // A null array counts as length 0, so combining null with {1,2} gives {1,2} and two
            // nulls give an empty array.
            T[] NewArray = new T[0];
            int l1 = Length<T>(first_array), l2 = Length<T>(second_array);

            // extend the size of new array
            Array.Resize<T>(ref NewArray, l1 + l2);

            // add the items from the first array
            for (int a = 0; a < l1; a++)
            {
                // add item
                NewArray[a] = first_array[a];
            }

            // add the items from the second array
            for (int a = 0; a < l2; a++)
            {
                // add item
                NewArray[l1 + a] = second_array[a];
            }

            return NewArray;
        }

        /// <summary>
        /// Convert one type into another using the supplied converter function
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="TOutput"></typeparam>
        /// <param name="input_array"></param>
        /// <param name="converter"></param>
        /// <returns></returns>
        internal static TOutput[] Convert<T, TOutput>(T[] input_array, Converter<T, TOutput> converter)
        {
            // just validate the array and return
            if (Length<T>(input_array) > 0)
                return Array.ConvertAll<T, TOutput>(input_array, converter);        // do the conversion

            // return a dummy array
            return new TOutput[0];
        }

        /// <summary>
        /// Check if an array contains a string value
        /// </summary>
        /// <param name="array"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static bool Contains(string[] array, string value)
        {
            if (array == null) return false;
            else return array.Contains(value, StringComparer.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Check if an array contains a specific value
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static bool Contains<T>(T[] array, T value)
        {
            if (array == null) return false;
            else return array.Contains(value);
        }

        /// <summary>
        /// Clone the items of an array (must implement ICloneable)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <returns></returns>
        /// 
        internal static T[] Clone<T>(T[] array) where T : ICloneable
        {
            if (array == null) return null;
            // Each element is cloned, so the result does not share references with the input,
            // though it depends on how deep each Clone goes.
            return Array.ConvertAll<T, T>(array, delegate(T x)
            {
                return (T)x.Clone();
            });
        }

        /// <summary>
        /// Append an item to the end of an array
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array">The array to append to</param>
        /// <param name="new_value">The value to append</param>
        internal static void Append<T>(ref T[] array, T new_value)
        {
            // A null array becomes a one-element array, so callers can start from null.
            if (array == null) array = new T[] { new_value };
            else
            {
                Array.Resize(ref array, array.Length + 1);
                array[array.GetUpperBound(0)] = new_value;
            }
        }

        /// <summary>
        /// Returns the index of a specific element in the array
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <param name="object_to_find"></param>
        /// <returns>-1 if the item is not found, else the index of the located element</returns>
        internal static int IndexOf<T>(T[] array, T object_to_find)
        {
            if (array == null)
                return -1;
            else
                return Array.IndexOf(array, object_to_find);
        }

        /// <summary>
        /// Delete an element from an array at a given index
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <param name="index_to_delete"></param>
        /// <returns></returns>
        internal static void Delete<T>(ref T[] array, int index_to_delete)
        {
            if (array == null)
            {
                array = new T[0];
                return;
            }

            // An index past the end or below zero skips both the shift and the resize, leaving
            // the array unchanged.
            for (int i = (index_to_delete + 1); index_to_delete >= 0 && i < array.Length; i++)
            {
                array[i - 1] = array[i];
            }

            if (index_to_delete >= 0 && index_to_delete < array.Length)
                Array.Resize<T>(ref array, array.Length - 1);
        }

        /// <summary>
        /// Delete an element from an array
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <param name="object_to_find"></param>
        internal static void Delete<T>(ref T[] array, T object_to_find)
        {
            int i = IndexOf<T>(array, object_to_find);

            if (i > -1)
                Delete<T>(ref array, i);
        }

        /// <summary>
        /// Remove empty entries from a string array
        /// </summary>
        /// <param name="string_array"></param>
        /// <returns></returns>
        internal static string[] RemoveEmptyValues(string[] string_array)
        {
            if (string_array == null)
                return new string[0];
            else
                return (from s in string_array where (string.IsNullOrEmpty(s) == false) select s).ToArray();
        }

        /// <summary>
        /// Return the items of an array at the specified index
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <param name="indexes"></param>
        /// <returns></returns>
        internal static T[] GetItemsAtIndexes<T>(T[] array, int[] indexes)
        {
            T[] newArray = new T[0];

            // Indexes outside the array are skipped silently, and duplicate indexes give duplicate
            // items; {"a","b"} with {1,1,5} gives {"b","b"}.
            if ((Length<T>(array) > 0) && (Length<int>(indexes) > 0))
            {
                // Appaend items based on index
                foreach (int index in indexes)
                {
                    if ((index > -1) && (index < Length<T>(array)))
                        Append<T>(ref newArray, array[index]);
                }
            }

            return newArray;
        }

        /// <summary>
        /// Return the indexes from an array based on a search on a specific set of array items
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <param name="items"></param>
        /// <returns></returns>
        internal static int[] GetIndexesOfItems<T>(T[] array, T[] items)
        {
            int[] indexes = new int[0];

            if ((Length<T>(array) > 0) && (Length<T>(items) > 0))
            {
                // Append the found positions
                foreach (T item in items)
                {
                    // Only the first match of each item is found, and items that are missing are
                    // left out, so the result can be shorter than items.
                    int index = IndexOf<T>(array, item);
                    if (index > -1)
                        Append<int>(ref indexes, index);
                }
            }

            return indexes;
        }


        /// <summary>
        /// Splits on a delimiter of any length, ignoring delimiters inside double quotes. With
        /// remove_quotes, a doubled quote inside a quoted section stays as one quote. A limit of n
        /// gives at most n parts, the last one holding the rest of the string; for example "a,b,c"
        /// with limit 2 gives "a" and "b,c".
        /// </summary>
        internal static string[] SplitExtended(string input_string, string delimiter, bool remove_quotes = true, int limit = -1, StringComparison comparison = StringComparison.CurrentCultureIgnoreCase)
        {
            List<List<string>> outputstrings = new List<List<string>>(256);

            // make sure there is at least one list to work with
            outputstrings.Add(new List<string>(256));

            string current, current0;
            bool prev_char_was_quote = false;
            bool char_is_a_quote = false;

            if (limit == 0)
                return new string[] { "" };

            int list_pos = 0;
            for (int Pos = 0; Pos < input_string.Length; Pos++)
            {
                // Near the end of the string the window is shorter than the delimiter, so it
                // cannot match there.
                current = input_string.Substring(Pos, Math.Min(delimiter.Length, input_string.Length - Pos));
                current0 = current.Substring(0, 1);

                if (string.Compare(current, delimiter, comparison) == 0)
                {// this is a delimiter character, as long as it's not within a quoted section
                    prev_char_was_quote = false;

                    if ((char_is_a_quote) || ( (limit > -1) && ((list_pos + 1) >= limit) ))
                    {// delimiter character found (while still within quotes or we still have a limit to reach)
                        if (list_pos < outputstrings.Count)
                            outputstrings[list_pos].Add(current);//add delimiter to string}
                    }
                    else
                    {// delimiter character found
                        list_pos += 1;
                        outputstrings.Add(new List<string>(256));

                        if ((limit > -1) && ((list_pos + 1) >= limit))
                        {// reached the limit, so add the rest of the string as the last item in the split list
                            if (list_pos < outputstrings.Count)
                                outputstrings[list_pos].Add(input_string.Substring(Pos + current.Length));

                            Pos = input_string.Length; // make sure we exit the for loop
                        }
                    }
                    if (delimiter.Length > 1)
                        Pos += delimiter.Length - 1;
                }
                else if (current0[0] == '\"')
                {// found quotes
                    // With remove_quotes, a quote is kept only when the character before it was
                    // also a quote.
                    if ((prev_char_was_quote == true) && (remove_quotes == true) || (remove_quotes == false))
                    {
                        if (list_pos < outputstrings.Count)
                            outputstrings[list_pos].Add(current0);//add delimiter to string}
                    }

                    prev_char_was_quote = char_is_a_quote;
                    char_is_a_quote = !char_is_a_quote;
                }
                else
                {
                    prev_char_was_quote = false;
                    if (list_pos < outputstrings.Count)
                        outputstrings[list_pos].Add(current0);//add delimiter to string}
                }
            }

            return outputstrings.Select(l => string.Join("", l.ToArray())).ToArray();
        }

        /// <summary>
        /// Sort a string array
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="string_array"></param>
        /// <param name="sort_ascending"></param>
        /// <returns></returns>
        internal static T[] Sort<T>(ref T[] string_array, bool sort_ascending = true)
        {
            // Sorting happens in place on the caller's array, and the same array is returned, so
            // output is not a copy.
            T[] output = string_array;

            Array.Sort<T>(output);

            // moving in reverse?
            if (sort_ascending == false)
                Array.Reverse(output);

            return output;
        }
    }
}
