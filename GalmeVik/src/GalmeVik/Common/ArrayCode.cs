using PriraTor.Primitives.Extensions;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Drawing;
using GalmeVik.Extensions;

namespace GalmeVik.Common {
    internal static class ArrayCode {

        #region Array Functions

        // creates an array of integers, containing integer values from start_at until length
        internal static Int32[] Range(Int32 start_at, Int32 length) {
            length = Math.Max(0, length);
            Int32[] returned_array = new int[length];
            for(int i = 0; i < length; i++) {
                returned_array[i] = start_at + i;
            }
            return returned_array;
        }

        /// <summary>
        /// Any unparsable or null entry makes the whole result empty, not partial.
        /// </summary>
        internal static Int32[] ConvertToInt32Array(String[] string_values) {
            try {
                // convert the array
                Int32[] int32_array = Array.ConvertAll(string_values, new Converter<string, int>(Int32.Parse));

                // return the converted array
                return int32_array;
            } catch (Exception ) { }

            // return empty array instead
            return new Int32[0];
        }

        /// <summary>
        /// The safe read-only <see cref="Array"/> Length property.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <returns>
        /// The <see cref="Int32"/>.
        /// If the array is null, Length will return 0.
        /// </returns>
        internal static int Length(Array array) {
            return array == null ? 0 : array.Length;
        }

        /// <summary>
        /// The safe read-only <see cref="Array"/> Length property.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <returns>
        /// The <see cref="Int64"/>.
        /// If the array is null, Length will return 0.
        /// </returns>
        internal static long LongLength(Array array) {
            return array == null ? 0 : array.LongLength;
        }

        /// <summary>
        /// Gets a string array with the difference of the input array compared to the compare to array.
        /// </summary>
        /// <param name="input_array"></param>
        /// <param name="compare_to_array"></param>
        /// <param name="comparison_type"></param>
        /// <returns></returns>
        internal static string[] GetDifferencesInArrays(string[] input_array, string[] compare_to_array, StringComparison comparison_type = StringComparison.CurrentCultureIgnoreCase) {
            // With an empty or null input, the compare array itself is returned, not a copy.
            if (Length(input_array) == 0) {
                if (compare_to_array != null) {
                    return compare_to_array;
                }
                return new string[0];
            }

            // Returns the input array instance itself when there is nothing to compare against.
            if (Length(compare_to_array) == 0) {
                return input_array;
            }

            // Keeps input order and duplicates: input {a, b, a} against {b} gives {a, a}.
            String[] return_array = new String[0];

            // look for any values in the input array that are missing from the compare to array
            for (int i = 0; i < input_array.Length; i++) {
                // find the position of the input array item in the compare to array
                if (!ArrayCode.Contains(compare_to_array, input_array[i], comparison_type)) {
                    ArrayCode.Append<string>(ref return_array, input_array[i]);
                }
            }

            return return_array;
        }

        /// <summary>
        /// Searches for a string and returns the first found index.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="value"></param>
        /// <param name="comparison_type"></param>
        /// <param name="default_index"></param>
        /// <returns>-1 if not found</returns>
        internal static int IndexOf(string[] array, string value, StringComparison comparison_type = StringComparison.CurrentCultureIgnoreCase, int default_index = -1) {
            try {
                if (value != null) {
                    for (int i = 0; i < ArrayCode.Length(array); i++) {
                        if ((array[i] != null) && array[i].Equals(value, comparison_type)) {
                            return i;
                        }
                    }
                }
            } catch (Exception ex) {
                MireTo.DebugError(ex);
            }
            return default_index;
        }

        /// <summary>
        /// Finds the first index in the two dimensional array that has the matching value, or the default value specified.
        /// Returns keys as a Point class.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <param name="find_value"></param>
        /// <param name="not_found_index"></param>
        /// <returns></returns>
        internal static Point IndexOf<T>(T[,] array, T find_value, Point not_found_index) {
            // Walks row by row using the real lower bounds, so non-zero-based arrays are handled;
            // the Point holds the first and second index.
            if (array != null) {
                for (int i1 = array.GetLowerBound(0); i1 <= array.GetUpperBound(0); i1++) {
                    for (int i2 = array.GetLowerBound(1); i2 <= array.GetUpperBound(1); i2++) {
                        if (object.Equals(array[i1, i2], find_value)) {
                            return new Point(i1, i2);
                        }
                    }
                }
            }
            return not_found_index;
        }

        /// <summary>
        /// String array contains function
        /// </summary>
        /// <param name="array"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static bool Contains(string[] array, string value) {
            return ArrayCode.Contains(array, value, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// String array contains function
        /// </summary>
        /// <param name="array"></param>
        /// <param name="value"></param>
        /// <param name="comparison_type"></param>
        /// <returns></returns>
        internal static bool Contains(string[] array, string value, StringComparison comparison_type) {
            try {
                if (array != null) {
                    return Array.Exists(array, item => item != null && item.Equals(value, comparison_type));
                }
            } catch (Exception ex) {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Checks if the array contains the specified value.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static bool Contains<T>(T[] array, T value) {
            return ArrayCode.Contains<T>(array, value, null);
        }

        /// <summary>
        /// Checks if the array contains the specified value.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <param name="value"></param>
        /// <param name="comparer">Optional different comparison method</param>
        /// <returns></returns>
        internal static bool Contains<T>(T[] array, T value, IComparer<T> comparer) {
            try {
                if (array != null) {
                    if (comparer != null) {
                        return Array.Exists(array, item => comparer.Compare(item, value) == 0);
                    }
                    return Array.Exists(array, item => item.Equals(value));
                }
            } catch (Exception ex) {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Deletes the first instance of the string from the array.
        /// Note: This function will keep array element order.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static bool DeleteValue<T>(ref T[] array, T value) {
            try {
                Int32 index = Array.IndexOf(array, value);
                if (index > -1) {
                    ArrayCode.Delete<T>(ref array, index);
                }
                return true;
            } catch (Exception ex) {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Deletes the first instance of the string and comparison type specified from the array.
        /// This will keep the original order of the array.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="value"></param>
        /// <param name="comparison_type"></param>
        /// <returns></returns>
        internal static bool DeleteValue(ref string[] array, string value, StringComparison comparison_type) {
            try {
                Int32 index = ArrayCode.IndexOf(array, value, comparison_type);
                if (index > -1) {
                    ArrayCode.Delete<string>(ref array, index);
                }
                return true;
            } catch (Exception ex) {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Appends the new value onto the end of the array
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <param name="new_value"></param>
        /// <returns></returns>
        internal static bool Append<T>(ref T[] array, T new_value) {
            try {
                if (array == null) {
                    array = new T[1];
                } else {
                    Array.Resize<T>(ref array, array.Length + 1);
                }

                array[array.GetUpperBound(0)] = new_value;
                return true;
            } catch (Exception ex) {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Finds the index of the minimum int32 value.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="not_found_index"></param>
        /// <returns></returns>
        internal static Int32 FindMinInt32(Int32[] array, Int32 not_found_index) {
            Int32 min_index = not_found_index;
            Int32 number;
            Int32 i;
            if (ArrayCode.Length(array) > 0) {
                number = array[0];
                min_index = 0;

                for (i = 1; i < array.Length; i++) {
                    // The i == 0 test never holds since the loop starts at 1.
                    if ((array[i] < number) || (i == 0)) {
                        number = array[i];
                        min_index = i;
                    }
                }
            }
            return min_index;
        }

        /// <summary>
        /// Finds the maximum int32 value index.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="not_found_index"></param>
        /// <returns></returns>
        internal static Int32 FindMaxInt32Index(Int32[] array, Int32 not_found_index) {
            Int32 max_index = not_found_index;
            Int32 number = 0;

            if (ArrayCode.Length(array) > 0) {
                number = array[0];
                max_index = 0;

                for (int i = 1; i < array.Length; i++) {
                    if ((array[i] > number) || (i == 0)) {
                        number = array[i];
                        max_index = i;
                    }
                }
            }
            return max_index;
        }

        /// <summary>
        /// Finds the maximum int32 value.
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        internal static Int32 FindMaxInt32Value(Int32[] array) {
            Int32 number = 0;

            if (ArrayCode.Length(array) > 0) {
                number = array[0];

                for (int i = 1; i < array.Length; i++) {
                    if ((array[i] > number) || (i == 0)) {
                        number = array[i];
                    }
                }
            }
            return number;
        }

        /// <summary>
        /// Combines the specified arrays into a new array.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="first_array"></param>
        /// <param name="second_array"></param>
        /// <returns></returns>
        internal static T[] Combine<T>(T[] first_array, T[] second_array) {
            try {
                // create a new array
                T[] output_array = new T[0];

                // get the array size
                Int32 first_array_length = ArrayCode.Length(first_array);
                Int32 second_array_length = ArrayCode.Length(second_array);

                // resize to fit
                Array.Resize(ref output_array, first_array_length + second_array_length);

                // copy the contents
                for (int i = 0; i < first_array_length; i++) {
                    output_array[i] = first_array[i];
                }
                for (int i = 0; i < second_array_length; i++) {
                    output_array[first_array_length + i] = second_array[i];
                }

                // return the new array
                return output_array;

            } catch (Exception ex) {
                // and return null if an exception occurs
                MireTo.DebugError(ex);
                return null;
            }
        }

        /// <summary>
        /// Deletes the array element at the index_to_delete, elements to the right of the index will be
        /// shunted left by 1.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <param name="index_to_delete"></param>
        /// <returns></returns>
        internal static bool Delete<T>(ref T[] array, Int32 index_to_delete) {
            try {
                if (array == null) {
                    array = new T[0];
                    return true;
                }

                if (array.Length > index_to_delete && index_to_delete >= 0) {
                    for (int i = index_to_delete + 1; i < array.Length; i++) {
                        array[i - 1] = array[i];
                    }
                    Array.Resize(ref array, array.Length - 1);
                }
                return true;
            } catch (Exception ex) {
                // and return false if an exception occurs
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Resizes the array to a new size, and adding the new values specified
        /// </summary>
        /// <param name="array">Array to redimension</param>
        /// <param name="new_size">new size. If the array is bigger than the new size, nothing will happen</param>
        /// <param name="fill_value">default value of usable memory in the newly resized array</param>
        /// <returns></returns>
        internal static bool ResizeWithValue(ref String[] array, Int32 new_size, String fill_value) {
            try {
                if (array == null) {
                    array = new String[0];
                }

                if (new_size > array.Length) {
                    // For an empty array the upper bound is -1, so filling starts at index 0.
                    int start_position = array.GetUpperBound(0);
                    Array.Resize(ref array, new_size);
                    for (int i = start_position + 1; i <= array.GetUpperBound(0); i++) {
                        array[i] = fill_value;
                    }
                }
                return true;
            } catch (Exception ex) {
                // and return false if an exception occurs
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Resizes the array to a new size, and adding the new values specified
        /// </summary>
        /// <typeparam name="T">Type of array: string/int32</typeparam>
        /// <param name="array">Array to redimension</param>
        /// <param name="new_size">new size. If the array is bigger than the new size, nothing will happen</param>
        /// <param name="fill_value">default value of usable memory in the newly resized array</param>
        /// <returns></returns>
        internal static bool ResizeWithValue<T>(ref T[] array, Int32 new_size, T fill_value) {
            try {
                // find the length of the array, if null, length is 0
                Int32 original_length = ArrayCode.Length(array);

                // A null array is always created, even when new_size is 0, so callers get a
                // non-null array.
                if (new_size > original_length || array == null) {
                    if (array != null) {
                        // resize the array if not null
                        Array.Resize<T>(ref array, new_size);
                    } else {
                        // otherwise initialise the new array to the new array size
                        array = new T[new_size];
                    }

                    // fill the new section of the array with the default fill_value
                    for (Int32 i = original_length; i < new_size; i++) {
                        array[i] = fill_value;
                    }
                }

                return true;
            } catch (Exception ex) {
                // and return false if an exception occurs
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Simple array cleaner. Returns blank array if null, or returns the existing array as an Int32 array if not null.
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        internal static Int32[] CleanLongArray(Array array) {
            if (array == null) {
                return new Int32[0];
            } else {
                return (Int32[])array;
            }
        }

        /// <summary>
        /// Array secure cleaner. Returns blank array if null.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="remove_nulls">Specify true to remove null values from the array.</param>
        /// <returns></returns>
        internal static string[] Clean(string[] array, bool remove_nulls = false) {
            if (array == null) {
                return new string[] { };
            } else {
                if (remove_nulls) {
                    return array.Where(s => s != null).ToArray();
                } else {
                    return array.Select(s => s.NonNull()).ToArray();
                }
            }
        }

        /// <summary>
        /// Simple array cleaner. Returns blank array if null.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="remove_nulls">Specify true to remove null values from the array.</param>
        /// <returns></returns>
        internal static string[] Clean(Array array, bool remove_nulls = false) {
            // Throws when the array is not a string array.
            return Clean((String[])array, remove_nulls);
        }

        /// <summary>
        /// Sorting is case-insensitive and any failure yields an empty array.
        /// </summary>
        internal static String[] CleanAndSort(Array array) {
            try {
                String[] string_array = Clean(array);
                Array.Sort(string_array, new System.Collections.CaseInsensitiveComparer());
                return string_array;
            } catch (Exception ) { }
            return new string[0];
        }

        /// <summary>
        /// Two nulls are equal; element equality uses the type's default comparer.
        /// </summary>
        public static bool ArraysAreEqual<T>(T[] array1, T[] array2) {
            if (object.ReferenceEquals(array1, array2)) {
                return true;
            }
            if(array1 == null || array2 == null) {
                return false;
            }
            if (array1.Length != array2.Length) {
                return false;
            }
            var comparer = EqualityComparer<T>.Default;
            for (int i = 0; i < array1.Length; ++i) {
                if (!comparer.Equals(array1[i], array2[i])) return false;
            }
            return true;
        }

        /// <summary>
        /// Splits a string by specified delimiter up to length. Ignores and removes quoted delimiters in string.
        /// </summary>
        /// <param name="input_string"></param>
        /// <param name="delimiter"></param>
        /// <param name="remove_quotes">If true, will remove quotes around the values in the array.</param>
        /// <param name="limit">can be up to int.MaxValue</param>
        /// <param name="comparison"></param>
        /// <returns></returns>
        internal static string[] SplitExtended(string input_string, char delimiter, bool remove_quotes = true, int limit = -1, StringComparison comparison = StringComparison.CurrentCulture) {
            return StringExtensions.SplitExtended(input_string, delimiter.ToString(), remove_quotes, limit, comparison).ToArray();
        }

        /// <summary>
        /// Double quote all the values in the array, and assumes all values need quoting.
        /// </summary>
        /// <param name="values"></param>
        /// <param name="quote">String to use for the quote character.</param>
        /// <returns></returns>
        internal static String[] QuoteValues(String[] values, String quote = "\"") {
            if (values == null) {
                return new string[0];
            }
            return QuoteValues((IEnumerable<String>)values, quote).ToArray();
        }

        /// <summary>
        /// Double quote all the values in the array, and assumes all values need quoting.
        /// </summary>
        /// <param name="values"></param>
        /// <param name="quote">String to use for the quote character.</param>
        /// <returns></returns>
        internal static IEnumerable<String> QuoteValues(IEnumerable<String> values, String quote = "\"") {
            if (values == null) {
                return new List<string>(0);
            }
            if (string.IsNullOrEmpty(quote)) {
                return new List<string>(values);
            }
            String escaped_quote = quote + quote;
            return values.Select(s => quote + s.Replace(quote, escaped_quote) + quote);
        }

        /// <summary>
        /// Insert the value into the array at the specified index.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="value"></param>
        /// <param name="index"></param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        internal static bool Insert<T>(ref T[] array, T value, Int32 index) {
            try {
                if (Length(array) > 0) {
                    Array.Resize(ref array, Length(array) + 1);
                }
                    else {
                    array = new T[1];
                }
                // After the resize the upper bound is the old length, so an index equal to the old
                // length appends.
                if (index == -1 || index >= array.GetUpperBound(0)) {
                    // append to the end of the array
                    array[array.GetUpperBound(0)] = value;
                } else {
                    // shift the highest values up one to make room
                    for (int i = array.GetUpperBound(0); i > index; i--) {
                        array[i] = array[i - 1];
                    }
                    array[index] = value;
                }
                return true;
            } catch (Exception ex) {
                MireTo.DebugError(ex);
            }
            return false;
        }

        internal static Object Clone(Array array) {
            if(array == null) {
                return array;
            }
            return array.Clone();
        }

        /// <summary>
        /// Each element is cloned through ICloneable; a null element throws.
        /// </summary>
        internal static T[] DeepClone<T>(T[] array) where T : ICloneable {
            if(array == null) {
                return array;
            }
            return array.Select(i => (T)i.Clone()).ToArray();
        }

        /// <summary>
        /// Splits a long array string with specified parameters, and returns a cleaned long array.
        /// </summary>
        /// <param name="string_of_longs"></param>
        /// <returns></returns>
        internal static Int32[] SplitLongArray(string string_of_longs) {
            return SplitLongArray(string_of_longs, false, false, new char[] { ',' }, -1);
        }

        /// <summary>
        /// Splits a long array string with specified parameters, and returns a cleaned long array.
        /// </summary>
        /// <param name="string_of_longs"></param>
        /// <param name="remove_spaces"></param>
        /// <param name="ignore_invalid_values"></param>
        /// <param name="delimiter_characters"></param>
        /// <param name="element_limit"></param>
        /// <returns></returns>
        internal static Int32[] SplitLongArray(string string_of_longs, bool remove_spaces, bool ignore_invalid_values, char[] delimiter_characters, Int32 element_limit) {
            string[] return_array_string;
            Int32[] return_array = null;
            bool int32_parse_error = false;

            if ((string_of_longs != null) && (string_of_longs.Length > 0)) {
                // split the array
                if (remove_spaces) {
                    if (element_limit == -1) {
                        return_array_string = string_of_longs.Split(delimiter_characters, StringSplitOptions.RemoveEmptyEntries);
                    } else {
                        return_array_string = string_of_longs.Split(delimiter_characters, element_limit, StringSplitOptions.RemoveEmptyEntries);
                    }
                } else {
                    if (element_limit == -1) {
                        return_array_string = string_of_longs.Split(delimiter_characters);
                    } else {
                        return_array_string = string_of_longs.Split(delimiter_characters, element_limit);
                    }
                }

                // convert to a long array
                int i = 0;
                int number;
                while (i < return_array_string.Length) {
                    if (!Int32.TryParse(return_array_string[i], out number)) {
                        int32_parse_error = true;
                        if (!ignore_invalid_values) {
                            break;
                        } else {
                            // Blanked entries are removed below, so "1,x,3" with
                            // ignore_invalid_values gives 1, 3.
                            return_array_string[i] = "";
                        }
                    }
                    i++;
                }

                // clean the array of any error values
                if (ignore_invalid_values) {
                    if (int32_parse_error) {
                        return_array_string = ArrayCode.RemoveEmptyValues(return_array_string);
                        int32_parse_error = false;
                    }
                }

                // convert to long array
                if (!int32_parse_error) {
                    if (return_array_string.Length > 0) {
                        // A single element is parsed again so a lone value that slipped through is
                        // not converted.
                        if (return_array_string.Length != 1 || Int32.TryParse(return_array_string[0], out number)) {
                            return_array = new int[return_array_string.Length];
                            for (i = 0; i < return_array_string.Length; i++) {
                                return_array[i] = Int32.Parse(return_array_string[i]);
                            }
                        }
                    }
                }
            }
            return return_array;
        }

        /// <summary>
        /// Turns "1,3-5" into 1, 3, 4: single positive numbers are taken as they are, and ranges
        /// exclude their upper end.
        /// </summary>
        internal static Int32[] IntegerRangeToLongArray(string integer_range) {
            if (integer_range == null) {
                return new Int32[0];
            }
            List<Int32> result_array = new List<Int32>(integer_range.Length);

            // clean incoming string array
            var delimiter_characters = new char[] { ',' };
            string[] s = ArrayCode.Clean(integer_range.NonNull().Split(delimiter_characters), true);
            s = ArrayCode.Trim(s);

            for (int i = 0; s != null && i < s.Length; i++) {
                // Anything not a positive number is handled as a range, including zero and
                // negatives.
                if (CommonFunctions.isPositiveInt32(s[i])) {
                    result_array.Add(Int32.Parse(s[i]));

                } else {
                    delimiter_characters = new char[] { '-' };

                    // remove any spaces in the string
                    string temp_string = s[i].Replace(" ", "");

                    // split the string
                    Int32[] values = ArrayCode.SplitLongArray(temp_string, false, false, delimiter_characters, 2);
                    if (values == null || values.Length < 2) {
                        continue;
                    }

                    // swap the longs if in the wrong order
                    if (values[0] > values[1]) {
                        CommonFunctions.Swap(ref values[0], ref values[1]);
                    }

                    // create the array list
                    for (int j = values[0]; j < values[1]; j++) {
                        result_array.Add(j);
                    }
                }
            }
            return result_array.ToArray();
        }

        internal static string[] Trim(string[] string_array) {
            if(string_array == null) {
                return new string[] { };
            }

            return string_array.Select(s => s.Trim()).ToArray();
        }

        /// <summary>
        /// The split point is clamped to the string, so SplitAt("abc", 5) gives "abc" and "".
        /// </summary>
        internal static string[] SplitAt(this string string_value, Int32 split_after_char) {
            string[] string_parts;

            string_parts = new string[2];
            if (split_after_char > string_value.Length) {
                split_after_char = string_value.Length;
            } else if (split_after_char < 0) {
                split_after_char = 0;
            }
            string_parts[0] = string_value.Substring(0, split_after_char);
            string_parts[1] = string_value.Substring(split_after_char);
            return string_parts;
        }

        /// <summary>
        /// Finds if two arrays intersect, and if so, returns the duplicated values.
        /// Note: This function is not completely thread safe. The same return array should not
        /// be used for more than one instance of this function at a time, otherwise the results
        /// will be appended to the same array. If this is not required, either clear the results
        /// after use, or don't pass the array at all.
        /// </summary>
        /// <param name="long_array_1"></param>
        /// <param name="long_array_2"></param>
        /// <param name="duplicate_values"></param>
        /// <returns></returns>
        internal static bool LongArraysIntersect(ref Int32[] long_array_1, ref Int32[] long_array_2, ref Int32[] duplicate_values) {
            Int32 i;
            bool returned_val = false;

            // check that both arrays contain values
            if (ArrayCode.Length(long_array_1) > 0 && ArrayCode.Length(long_array_2) > 0) {

                // iterate through the arrays, comparing them to each other to ensure no intersection
                for (i = long_array_1.GetLowerBound(0); i <= long_array_1.GetUpperBound(0); i++) {
                    if (ArrayCode.Contains<Int32>(long_array_2, long_array_1[i])) {
                        returned_val = true;
                        ArrayCode.Append<Int32>(ref duplicate_values, long_array_1[i]);
                    }
                }
            }
            return returned_val;
        }

        /// <summary>
        /// Both ranges are expanded fully before comparing, so large ranges cost memory and time.
        /// </summary>
        internal static bool IntegerRangesIntersect(string integer_range_1, string integer_range_2, ref Int32[] duplicate_values) {
            Int32[] long_array_1 = IntegerRangeToLongArray(integer_range_1);
            Int32[] long_array_2 = IntegerRangeToLongArray(integer_range_2);
            return LongArraysIntersect(ref long_array_1, ref long_array_2, ref duplicate_values);
        }

        /// <summary>
        /// Wrapper function for an array string where if it is null, the returned value will be
        /// a new array of length 0.
        /// </summary>
        /// <param name="string_array"></param>
        /// <returns></returns>
        internal static string[] RemoveEmptyValues(string[] string_array) {
            if(string_array == null) {
                return new string[] { };
            }

            return string_array.Where(s => !String.IsNullOrEmpty(s)).ToArray();
        }

        /// <summary>
        /// Removes every element that compares equal, keeping the order of the rest.
        /// </summary>
        internal static string[] DeleteAllValues(string[] string_array, string remove_value, StringComparison comparison_type = StringComparison.CurrentCultureIgnoreCase) {
            if(string_array == null) {
                return new string[] { };
            }

            return string_array.Where(s => string.Compare(s, remove_value, comparison_type) != 0).ToArray();
        }

        internal static string[] ReplaceAcrossArray(string[] string_array, string find_text, string replace_with, Int32 start_at = -1, Int32 replace_count = -1, StringComparison comparison_type = StringComparison.CurrentCultureIgnoreCase) {
            if(string_array == null) {
                return new string[] { };
            }

            return string_array.Select(s => s.Replace(find_text, replace_with, comparison_type, -1, 0)).ToArray();
        }

        /// <summary>
        /// Joins the values of the string array together into one delimiter-separated string.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="delimiter"></param>
        /// <returns></returns>
        internal static string Join<T>(T[] array, string delimiter = ",") {
            try {
                string[] processed_array = new string[Length(array)];

                if (Length(array) > 0) {
                    for (int i = 0; i < array.Length; i++) {
                        // first convert to string
                        processed_array[i] = array[i].ToString();
                    }
                }
                return String.Join(delimiter, processed_array);

            } catch (Exception ex) {
                MireTo.DebugError(ex);
                return null;
            }
        }

        /// <summary>
        /// Sorts a string array. But be aware that numbers are compared by first digit and then by total value. 
        /// So for example: if you have a folder with over 10 files called file1, file2 ... file11 ... file20
        /// these will be sorted with file10 and file11 and preceding file1.
        /// </summary>
        /// <param name="string_array"></param>
        /// <param name="sort_ascending"></param>
        /// <returns></returns>
        internal static String[] Sort(ref String[] string_array, bool sort_ascending = true) {
            String[] sorted = string_array;
            Array.Sort<String>(sorted);
            if (!sort_ascending) {
                Array.Reverse(sorted);
            }
            return sorted;
        }
                
        /// <summary>
        /// Two empty arrays compare as false since no element is visited; mismatched lengths or
        /// nulls are false too.
        /// </summary>
        internal static bool Compare(string[] array_1, string[] array_2, StringComparison compare_method) {
            bool returned_value = false;

            if (array_1 != null && array_2 != null && array_1.Length == array_2.Length) {

                // iterate the arrays to compare their values
                for (int i = 0; i < array_1.Length; i++) {
                    returned_value = String.Compare(array_1[i], array_2[i], compare_method) == 0;
                    if (!returned_value) {
                        break;
                    }
                }
            }
            return returned_value;
        }

        internal static string[] NaturalSortArray(string[] string_array, StringComparison comparison = StringComparison.CurrentCultureIgnoreCase, bool sort_ascending = true) {
            // Sorts a copy so the caller's array is left untouched.
            string[] sorted = (string[])string_array.Clone();
            Array.Sort(sorted, new NaturalComparer(comparison, sort_ascending));
            return sorted;
        }

        internal static string[] RemoveDuplicates(string[] array, StringComparison comparison = StringComparison.CurrentCultureIgnoreCase) {
            return RemoveDuplicates<string>(array, new NaturalComparer(comparison, false));
        }

        /// <summary>
        /// Keeps the first occurrence of each value; returns null for a null or empty array.
        /// </summary>
        internal static T[] RemoveDuplicates<T>(T[] array, IComparer<T> comparer = null) {
            T[] returned_array = null;
            if (array != null) {
                foreach (var item in array) {
                    if (!Contains(returned_array, item, comparer)) {
                        Append(ref returned_array, item);
                    }
                }
            }
            return returned_array;
        }

        internal static int Count<T>(T[,] array, Predicate<T> match) {
            if (Length(array) == 0) { return 0; }
            return Count(array, array.GetLowerBound(0), array.GetLowerBound(1), array.GetUpperBound(0), array.GetUpperBound(1), match);
        }

        /// <summary>
        /// Bounds are inclusive; the corners are not checked against the array bounds.
        /// </summary>
        internal static int Count<T>(T[,] array, int x1, int y1, int x2, int y2, Predicate<T> match) {
            if (array == null || array.GetLength(0) == 0 || array.GetLength(1) == 0) {
                return 0;
            }
            int count = 0;
            for (int x = x1; x <= x2; ++x) {
                for (int y = y1; y <= y2; ++y) {
                    if (match(array[x, y])) { ++count; }
                }
            }
            return count;
        }

        internal static T MaxValue<T>(T[,] array, T default_value) where T : IComparable {
            if (array == null || array.GetLength(0) == 0 || array.GetLength(1) == 0) {
                return default_value;
            }

            T result = default_value;
            for (int x = array.GetLowerBound(0); x <= array.GetUpperBound(0); ++x) {
                for (int y = array.GetLowerBound(1); y <= array.GetUpperBound(1); ++y) {
                    // The element at index 0,0 seeds the result; for arrays not based at 0 the
                    // default value seeds it.
                    if (x == 0 && y == 0) {
                        result = array[x, y];
                    } else if (array[x, y] != null && array[x, y].CompareTo(result) > 0) {
                        result = array[x, y];
                    }
                }
            }
            return result;
        }

#endregion

    }
}
