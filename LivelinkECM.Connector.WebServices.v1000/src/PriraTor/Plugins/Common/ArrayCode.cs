using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Plugins.Common
{
    internal static class ArrayCode
    {
        internal static int Length<T>(T[] array)
        {
            if(array == null)
                return 0;
            else
                return array.Length;
        }

        internal static T[] Combine<T>(T[] first_array, T[] second_array)
        {
            var output = new T[0];
            var first_length = Length(first_array);
            var second_length = Length(second_array);

            // Resizing an empty array to the combined length gives a single allocation; a null
            // input counts as length zero.
            Array.Resize(ref output, first_length + second_length);

            for(var i=0; i<first_length; i++)
                output[i] = first_array[i];

            for(var i=0; i<second_length; i++)
                output[first_length + i] = second_array[i];

            return output;
        }

        internal static TOutput[] Convert<T,TOutput>(T[] input_array, Converter<T,TOutput> converter)
        {
            //ConvertAll doesn't accept a NULL array, so cater for this input first
            if(Length(input_array) > 0)
                return Array.ConvertAll(input_array, converter);
            else
                return new TOutput[0];
        }

        internal static bool Contains(string[] array, string value)
        {
            if(array == null)
                return false;

            // String values are compared ignoring case under the current culture, unlike the
            // generic overload, which uses default equality.
            return array.Contains(value, StringComparer.CurrentCultureIgnoreCase);
        }

        internal static bool Contains<T>(T[] array, T value)
        {
            if(array == null)
                return false;

            return array.Contains(value);
        }

        internal static T[] Clone<T>(T[] array) where T : ICloneable
        {
            if(array == null)
                return null;

            // Each element is cloned, so the new array does not share its items with the original.
            return array.Select(item => (T)item.Clone()).ToArray();
        }

        internal static void Append<T>(ref T[] array, T new_value)
        {
            if(array == null)
            {
                array = new[] { new_value };
            }
            else
            {
                Array.Resize(ref array, array.Length + 1);
                array[array.GetUpperBound(0)] = new_value;
            }
        }

        internal static int IndexOf<T>(T[] array, T object_to_find)
        {
            if(array == null)
                return -1;

            return Array.IndexOf(array, object_to_find);
        }

        internal static void Delete<T>(ref T[] array, int index_to_delete)
        {
            if(array == null)
            {
                array = new T[0];
            }
            else
            {
                //Copy each subsuquent object to the current index
                for(int i = index_to_delete + 1; index_to_delete >= 0 && i < array.Length; i++)
                    array[i - 1] = array[i];

                //Only delete if there was actually something to delete!
                if(index_to_delete >= 0 && index_to_delete < array.Length)
                    Array.Resize<T>(ref array, array.Length - 1);
            }
        }

        internal static void Delete<T>(ref T[] array, T object_to_find)
        {
            var index_to_delete = IndexOf(array, object_to_find);

            if(index_to_delete > -1)
                Delete(ref array, index_to_delete);
        }

        internal static string[] RemoveEmptyValues(string[] string_array)
        {
            if(string_array == null)
                return new string[0];
            else
                return string_array.Where(s => !string.IsNullOrEmpty(s)).ToArray();
        }

        internal static T[] GetItemsAtIndexes<T>(T[] array, int[] indexes)
        {
            var output_items = new T[0];

            if(Length(array) > 0 && Length(indexes) > 0)
            {
                foreach(var index in indexes)
                {
                    // Out-of-range indexes are skipped silently, so the output can be shorter than
                    // the index list.
                    if(index > -1 && index < Length(array))
                        Append(ref output_items, array[index]);
                }
            }

            return output_items;
        }

        internal static int[] GetIndexesOfItems<T>(T[] array, T[] items)
        {
            var output_indexes = new int[0];

            if(Length(array) > 0 && Length(items) > 0)
            {
                foreach(var item in items)
                {
                    // Only the first match of each item is found, so duplicate items give the same
                    // index more than once, and missing items add nothing.
                    var index = IndexOf(array, item);

                    if(index > -1)
                        Append(ref output_indexes, index);
                }
            }

            return output_indexes;
        }

        internal static string[] SplitExtended(string input_string, string delimiter, bool remove_quotes=true, int limit=-1, StringComparison comparison=StringComparison.CurrentCultureIgnoreCase)
        {
            #region Initialize
            // Each list collects the pieces of one output value; the lists are joined into strings
            // only at the end, so the result always has at least one element, even for an empty
            // input or a zero limit.
            var output_lists = new List<List<string>>(capacity: 256);
            output_lists.Add(new List<string>(capacity: 256));
            string current_string;
            string current_chr;
            bool completed_quote = false;
            bool in_quoted_string=false;

            // A zero limit returns a single empty string without reading the input.
            if(limit == 0)
                goto ReturnOutput;
            #endregion

            #region Loop through each character looking for the delimiter
            var array_index = 0;
            for(int i = 0; i < input_string.Length; i++)
            {
                //Grab the anticipated delimiter (this means the delimiter can be multiple characters)
                current_string = input_string.Substring(i, Math.Min(delimiter.Length, input_string.Length - i));

                //Grab just the first character (so we can debug it)
                current_chr = current_string.Substring(0, 1);

                //See if the current character denotes a delimiter
                if(string.Compare(current_string, delimiter, comparison) == 0)
                {
                    completed_quote = false;

                    //If we are in a quoted string, or if we have passed the limit, then just include the delimiter as a normal character
                    if(in_quoted_string || (limit > -1 && array_index + 1 >= limit))
                    {
                        if(array_index < output_lists.Count)
                            output_lists[array_index].Add(current_string);
                    }
                    else //Otherwise, begin creating incrementing our output indexer
                    {
                        //Extend the array of lists
                        array_index++;
                        output_lists.Add(new List<string>(capacity: 256));

                        //If we have already reached the required number of outputs then include the remainder of the text in the list and exit
                        if(limit > -1 && array_index + 1 >= limit)
                        {
                            //We need to make sure we don't go over the top!
                            if(array_index < output_lists.Count)
                                output_lists[array_index].Add(input_string.Substring(Math.Min(i + delimiter.Length, input_string.Length)));

                            //Force loop exit
                            i = input_string.Length;
                        }
                    }

                    //Allow multi-character delimiters
                    if(delimiter.Length > 1)
                        i += delimiter.Length - 1;
                }
                else if(current_chr[0] == '"')
                {
                    //If we have just completed a double quoted entry, then include the quote in the output
                    if((completed_quote && remove_quotes) || !remove_quotes)
                    {
                        if(array_index < output_lists.Count)
                            output_lists[array_index].Add(current_chr);
                    }

                    //Toggle on/off the in double quotes flag (e.g so "," is ignored, but does not stop processing the value)
                    completed_quote = in_quoted_string;
                    in_quoted_string = !in_quoted_string;
                }
                else
                {
                    completed_quote = false;

                    //Otherwise just include the character
                    if(array_index < output_lists.Count)
                        output_lists[array_index].Add(current_chr);
                }
            }
            #endregion

            #region Return the output
            ReturnOutput:

            return (from l in output_lists select string.Join("", l.ToArray())).ToArray();
            #endregion
        }

        internal static T[] Sort<T>(ref T[] string_array, bool sort_ascending = true)
        {
            var arr_sorted = string_array;
            // The array is sorted in place and the same instance is returned, so the caller's
            // array is reordered as well.
            Array.Sort(arr_sorted);
            if(!sort_ascending)
                Array.Reverse(arr_sorted);
            return arr_sorted;
        }
   }
}
