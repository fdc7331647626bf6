/*
 * Helpers for plain arrays that accept null, most of them treating it as empty: Length gives 0,
 * Contains false and IndexOf -1, while Clone passes null through. Append and Delete take the array
 * by ref because Array.Resize replaces it with a new instance. The index and lookup helpers are
 * built on Length, IndexOf and Append. SplitExtended is a quote-aware string splitter, and Sort
 * orders an array in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Plugins.Common
{
    internal static class ArrayCode
    {
        internal static int Length<T>(T[] array)
        {
            if (array == null)
            {
                return 0;
            }

            return array.Length;
        }

        /// <summary>
        /// A null array counts as empty, and the result is always a new array, e.g. [1,2] and null
        /// give a new [1,2].
        /// </summary>
        internal static T[] Combine<T>(T[] first_array, T[] second_array)
        {
            T[] combined_array = new T[0];

            int first_array_length = Length(first_array);
            int second_array_length = Length(second_array);

            Array.Resize(ref combined_array, first_array_length +  second_array_length);
            
            for(int i = 0; i < first_array_length; i++)
            {
                combined_array[i] = first_array[i];
            }

            for (int i = 0; i < second_array_length; i++)
            {
                combined_array[first_array_length + i] = second_array[i];
            }

            return combined_array;
        }

        /// <summary>
        /// Null or empty input gives a new empty array instead of being passed to ConvertAll.
        /// </summary>
        internal static TOutput[] Convert<T, TOutput>(T[] input_array, Converter<T, TOutput> converter)
        {
            if (Length(input_array) > 0)
            {
                return Array.ConvertAll(input_array, converter);
            }
            else
            {
                return new TOutput[0];
            }
        }

        /// <summary>
        /// String arrays bind to this overload rather than the generic one, so matching ignores
        /// case under the current culture: "ABC" is found in ["abc"].
        /// </summary>
        internal static bool Contains(string[] array, string value)
        {
            if (array == null)
            {
                return false;
            }

            return array.Contains(value, StringComparer.CurrentCultureIgnoreCase);
        }

        internal static bool Contains<T>(T[] array, T value)
        {
            if (array == null)
            {
                return false;
            }

            return array.Contains(value);
        }

        /// <summary>
        /// Clones each element through ICloneable, so the elements are not shared with the source
        /// array.
        /// </summary>
        internal static T[] Clone<T>(T[] array) where T : ICloneable
        {
            if (array == null)
            {
                return null;
            }

            return array.Select(item => (T) item.Clone()).ToArray();
        }

        /// <summary>
        /// A null array becomes a one-element array; otherwise Resize copies into an array one
        /// longer and the value goes into the last slot.
        /// </summary>
        internal static void Append<T>(ref T[] array, T new_value)
        {
            if (array == null)
            {
                array = new T[] { new_value };
                return;
            }
            Array.Resize(ref array, array.Length + 1);
            array[array.GetUpperBound(0)] = new_value;
        }

        internal static int IndexOf<T>(T[] array, T object_to_find)
        {
            if (array == null)
            {
                return -1;
            }

            return Array.IndexOf(array, object_to_find);
        }

        /// <summary>
        /// Shifts later elements left over the deleted slot, then drops the last slot. Example:
        /// [a,b,c] with index 1 becomes [a,c,c] and then [a,c]. A negative or too-large index
        /// leaves the array unchanged, and a null array becomes empty.
        /// </summary>
        internal static void Delete<T>(ref T[] array, int index_to_delete)
        {
            if (array == null)
            {
                array = new T[0];
                return;
            }

            for (int i = index_to_delete + 1; index_to_delete >= 0 && i < array.Length; i++)
            {
                array[i - 1] = array[i];
            }

            if (index_to_delete >= 0 && index_to_delete < array.Length)
            {
                Array.Resize(ref array, array.Length - 1);
            }
        }

        /// <summary>
        /// Removes only the first occurrence found by IndexOf.
        /// </summary>
        internal static void Delete<T>(ref T[] array, T object_to_find)
        {
            var index = IndexOf(array, object_to_find);

            if (index > -1)
            {
                Delete(ref array, index);
            }
        }

        /// <summary>
        /// Drops both null and "" entries but keeps whitespace strings such as " ".
        /// </summary>
        internal static string[] RemoveEmptyValues(string[] string_array)
        {
            if (string_array == null)
            {
                return new string[0];
            }

            return string_array.Where(s => (!string.IsNullOrEmpty(s))).ToArray();
        }

        /// <summary>
        /// Out-of-range indexes are skipped, while order and repeats are kept: [x,y,z] with indexes
        /// [2,5,0,2] gives [z,x,z].
        /// </summary>
        internal static T[] GetItemsAtIndexes<T>(T[] array, int[] indexes)
        {
            T[] output_array = new T[0];

            if (Length(array) > 0 && Length(indexes) > 0)
            {
                foreach (int index in indexes)
                {
                    if (index > -1 && index < Length(array))
                    {
                        Append(ref output_array, array[index]);
                    }
                }
            }

            return output_array;
        }

        /// <summary>
        /// Items that are not found are skipped. When an item occurs more than once in the array,
        /// only its first index is recorded.
        /// </summary>
        internal static int[] GetIndexesOfItems<T>(T[] array, T[] items)
        {
            int[] foundIndexes = new int[0];
            if (Length(array) > 0 && Length(items) > 0)
            {
                foreach (T item in items)
                {
                    int index = IndexOf(array, item);
                    if (index > -1)
                    {
                        Append(ref foundIndexes, index);
                    }
                }
            }

            return foundIndexes;
        }

        /// <summary>
        /// Splits on delimiter, matched with the given comparison (by default case-insensitive),
        /// without splitting inside double quotes. `a,"b,c"` with "," gives ["a","b,c"]. With
        /// remove_quotes on, a doubled quote inside quotes yields one literal quote, so `"x""y"`
        /// gives `x"y`. A positive limit caps the number of pieces, a limit of 0 yields [""], and
        /// -1 means no cap.
        /// </summary>
        internal static string[] SplitExtended(string input_string,
                                                      string delimiter,
                                                      bool remove_quotes = true,
                                                      int limit = -1,
                                                      StringComparison comparison = StringComparison.CurrentCultureIgnoreCase)
        {
            List<List<string>> outputStringList = new List<List<string>>(256);
            outputStringList.Add(new List<string>(256));

            bool levelEscaped = false;
            bool levelQuote = false;

            if (limit != 0)
            {
                for (int i = 0, index = 0; i < input_string.Length; i++)
                {
                    // Near the end the window can be shorter than the delimiter; the comparison
                    // then fails and the character is treated as text.
                    string test_string = input_string.Substring(i, Math.Min(delimiter.Length, input_string.Length - i));
                    string char_string = test_string.Substring(0, 1);

                    if (string.Compare(test_string, delimiter, comparison) == 0)
                    {
                        levelEscaped = false;
                        // A delimiter inside quotes is kept as text. With limit 1 this branch also
                        // applies, so the whole input comes back as one piece with its delimiters.
                        if (levelQuote || (limit > -1 && index + 1 >= limit))
                        {
                            if (index < outputStringList.Count)
                            {
                                outputStringList[index].Add(test_string);
                            }
                        }
                        else
                        {
                            index++;
                            outputStringList.Add(new List<string>(256));
                            // Once the cap is reached the rest of the input is appended raw,
                            // without quote processing, and the loop ends. Example: "a,b,c" with
                            // limit 2 gives ["a","b,c"].
                            if (limit > -1 && index + 1 >= limit)
                            {
                                if (index < outputStringList.Count)
                                {
                                    outputStringList[index].Add(input_string.Substring(i + delimiter.Length));
                                }
                                i = input_string.Length;
                            }
                        }
                        // Skips the remaining characters of a multi-character delimiter, whether
                        // it split the input or was kept as text.
                        if (delimiter.Length > 1)
                        {
                            i += (delimiter.Length - 1);
                        }
                    }
                    else if (char_string[0] == '\"')
                    {
                        if ((levelEscaped && remove_quotes != false) || (!remove_quotes))
                        {
                            if (index < outputStringList.Count)
                            {
                                outputStringList[index].Add(char_string);
                            }
                        }
                        // The quote state toggles on each quote. levelEscaped is true only right
                        // after a closing quote, which is how the next quote in a doubled pair is
                        // kept.
                        levelEscaped = levelQuote;
                        levelQuote = !levelQuote;
                    }
                    else
                    {
                        levelEscaped = false;
                        if (index < outputStringList.Count)
                        {
                            outputStringList[index].Add(char_string);
                        }
                    }
                }
            }

            // Each piece's character list is joined. Adjacent delimiters therefore produce empty
            // strings, e.g. "a,,b" gives ["a","","b"].
            return outputStringList.Select(l => string.Join("", l.ToArray())).ToArray();
        }

        /// <summary>
        /// outputArray is the caller's array, so the sort and reverse happen in place and the same
        /// reference is returned. Descending order is produced by reversing the ascending result.
        /// </summary>
        internal static T[] Sort<T>(ref T[] string_array, bool sort_ascending = true)
        {
            T[] outputArray = string_array;

            Array.Sort(outputArray);
            if (!sort_ascending)
            {
                Array.Reverse(outputArray);
            }

            return outputArray;
        }
    }
}
