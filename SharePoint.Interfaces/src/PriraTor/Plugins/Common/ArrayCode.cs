/*
 * Generic array helpers that treat a null array as empty in most operations, so callers need no
 * null checks of their own. They cover length, joining, conversion, membership tests, cloning,
 * growing and shrinking, index lookups and a quote-aware string splitter. Length and IndexOf are
 * the building blocks the other helpers call. Append and Delete replace the caller's array through
 * ref, because an array's size cannot change in place.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace PriraTor.Plugins.Common
{
    internal static class ArrayCode
    {
        /// <summary>
        /// Returns 0 for null, so the other helpers can count a null input as zero length.
        /// </summary>
        internal static int Length<T>(T[] array)
        {
            if (array == null)
                return 0;
            return array.Length;
        }

        /// <summary>
        /// Copies the first array and then the second into a new array. Either input may be null
        /// and counts as empty, so two nulls give an empty array rather than null.
        /// </summary>
        internal static T[] Combine<T>(T[] first_array, T[] second_array)
        {
            T[] combined_array = new T[0];
            int first_length = Length(first_array);
            int second_length = Length(second_array);
            Array.Resize(ref combined_array, first_length + second_length);
            for (int x = 0; x < first_length; x++)
                combined_array[x] = first_array[x];
            for (int x = 0; x < second_length; x++)
                combined_array[first_length + x] = second_array[x];
            return combined_array;
        }

        /// <summary>
        /// Null or empty input gives a new empty array, so Array.ConvertAll is never handed null.
        /// </summary>
        internal static TOutput[] Convert<T, TOutput>(T[] input_array, Converter<T, TOutput> converter)
        {
            if (Length(input_array) > 0)
                return Array.ConvertAll(input_array, converter);
            return new TOutput[0];
        }

        /// <summary>
        /// Matches by current culture ignoring case, so "Doc" finds "DOC". The generic overload
        /// below uses default equality instead.
        /// </summary>
        internal static bool Contains(string[] array, string value)
        {
            if (array == null)
                return false;
            return array.Contains(value, StringComparer.CurrentCultureIgnoreCase);
        }

        internal static bool Contains<T>(T[] array, T value)
        {
            if (array == null)
                return false;
            return array.Contains(value);
        }

        /// <summary>
        /// Clones every element through ICloneable into a new array. Null input gives null here,
        /// not an empty array.
        /// </summary>
        internal static T[] Clone<T>(T[] array) where T : ICloneable
        {
            if (array == null)
                return null;
            return array.Select((item) => (T)item.Clone()).ToArray();
        }

        /// <summary>
        /// Array.Resize allocates a new array, so the caller's reference is replaced through ref.
        /// Each call copies the whole array.
        /// </summary>
        internal static void Append<T>(ref T[] array, T new_value)
        {
            if (array == null)
                array = new T[] { new_value };
            else
            {
                Array.Resize(ref array, array.Length + 1);
                array[array.GetUpperBound(0)] = new_value;
            }
        }

        internal static int IndexOf<T>(T[] array, T object_to_find)
        {
            if (array == null)
                return -1;
            return Array.IndexOf(array, object_to_find);
        }

        /// <summary>
        /// Trace: [a,b,c] with index 1 shifts c down to give [a,c,c], then resizes to [a,c]. A null
        /// array becomes an empty one.
        /// </summary>
        internal static void Delete<T>(ref T[] array, int index_to_delete)
        {
            if (array == null)
            {
                array = new T[0];
                return;
            }
            // The guard stops the shift for negative indexes, and an index at or past the end
            // never enters the loop.
            for (int x = index_to_delete + 1; index_to_delete >= 0 && x < array.Length; x++)
                array[x - 1] = array[x];
            // Only an in-range index shrinks the array, so an out-of-range index leaves it
            // unchanged.
            if (index_to_delete >= 0 && index_to_delete < array.Length)
                Array.Resize(ref array, array.Length - 1);
        }

        /// <summary>
        /// Removes only the first element equal to the value; a missing value changes nothing.
        /// </summary>
        internal static void Delete<T>(ref T[] array, T object_to_find)
        {
            int index = IndexOf(array, object_to_find);
            if (index > -1)
                Delete(ref array, index);
        }

        /// <summary>
        /// Drops null and empty strings but keeps whitespace-only ones.
        /// </summary>
        internal static string[] RemoveEmptyValues(string[] string_array)
        {
            if (string_array == null)
                return new string[0];
            return string_array.Where((s) => !String.IsNullOrEmpty(s)).ToArray();
        }

        /// <summary>
        /// Keeps the order and any repeats of the indexes and skips out-of-range ones. For example,
        /// [a,b,c] with indexes [2,5,0,2] gives [c,a,c].
        /// </summary>
        internal static T[] GetItemsAtIndexes<T>(T[] array, int[] indexes)
        {
            T[] items = new T[0];
            if (Length(array) > 0 && Length(indexes) > 0)
            {
                foreach (int index in indexes)
                {
                    if (index > -1 && index < Length(array))
                        Append(ref items, array[index]);
                }
            }
            return items;
        }

        /// <summary>
        /// Maps each item to the index of its first match and skips items not found, so the result
        /// can be shorter than items.
        /// </summary>
        internal static int[] GetIndexesOfItems<T>(T[] array, T[] items)
        {
            int[] indexes = new int[0];
            if (Length(array) > 0 && Length(items) > 0)
            {
                foreach(T item in items)
                {
                    int index = IndexOf(array, item);
                    if(index > -1)
                        Append(ref indexes, index);
                }
            }
            return indexes;
        }

        /// <summary>
        /// Splits on a delimiter matched with the given comparison, which is case-insensitive by
        /// default. Delimiters inside double quotes are ignored, so "x,y",z split on commas gives
        /// x,y and z. limit caps the number of segments, and -1 means no cap.
        /// </summary>
        internal static string[] SplitExtended(string input_string, string delimiter, bool remove_quotes = true, int limit = -1, StringComparison comparison = StringComparison.CurrentCultureIgnoreCase)
        {
            List<List<string>> segments_list = new List<List<string>>(256);
            segments_list.Add(new List<string>(256));
            bool last_was_escape = false;
            bool in_quotes = false;
            string s, t;
            if (limit != 0)
            {
                int x = 0;
                int counter = 0;
                for (; x < input_string.Length; x++)
                {
                    // Takes a window the delimiter's length starting at x. Near the end the window
                    // is shorter and cannot match.
                    s = input_string.Substring(x, Math.Min(delimiter.Length, input_string.Length - x));
                    t = s.Substring(0, 1);
                    if (string.Compare(s, delimiter, comparison) == 0)
                    {
                        last_was_escape = false;
                        // A delimiter inside quotes, or one found after limit-1 splits, is kept as
                        // ordinary text.
                        if (in_quotes || (limit > -1 && counter + 1 >= limit))
                        {
                            if (counter < segments_list.Count)
                                segments_list[counter].Add(s);
                        }
                        else
                        {
                            counter++;
                            segments_list.Add(new List<string>(256));
                            // Once the limit is reached, the rest of the input becomes the last
                            // segment and the loop ends. For example, "a,b,c" with limit 2 gives
                            // "a" and "b,c".
                            if (limit > -1 && counter + 1 >= limit)
                            {
                                if (counter < segments_list.Count)
                                    segments_list[counter].Add(input_string.Substring(x + delimiter.Length));
                                x = input_string.Length;
                            }
                        }
                        // Skips the rest of a multi-character delimiter so its characters are not
                        // read again.
                        if (delimiter.Length > 1)
                            x += delimiter.Length - 1;
                    }
                    else if (t[0] == '"')
                    {
                        // With remove_quotes, a quote is kept only right after a closing quote. So
                        // a doubled quote inside quotes yields one literal quote: "a""b" gives
                        // a"b.
                        if ((last_was_escape && remove_quotes != false) || !remove_quotes)
                        {
                            if (counter < segments_list.Count)
                                segments_list[counter].Add(t);
                        }
                        // Becomes true only when this quote closes a quoted run.
                        last_was_escape = in_quotes;
                        in_quotes = !in_quotes;
                    }
                    else
                    {
                        last_was_escape = false;
                        if (counter < segments_list.Count)
                            segments_list[counter].Add(t);
                    }
                }
            } // if (limit != 0)          

            // Joins each segment's characters. With limit 0 the loop is skipped and the result is
            // one empty string.
            return segments_list.Select((l) => string.Join("", l.ToArray())).ToArray();
        }

        /// <summary>
        /// Sorts the passed array in place and returns that same instance; descending order is
        /// produced by reversing after the sort.
        /// </summary>
        internal static T[] Sort<T>(ref T[] string_array, bool sort_ascending = true)
        {
            T[] array = string_array;

            Array.Sort(array);
            if (!sort_ascending)
                Array.Reverse(array);
            return array;
        }
    }
}
