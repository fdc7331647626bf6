/*
 * Static helpers for plain arrays: a null-tolerant length, searches over string arrays and
 * two-dimensional arrays, a maximum over a two-dimensional array, and methods that grow or shrink
 * an array in place. Length is what lets the other methods treat a null array as empty. Append,
 * Delete and Insert take the array by ref because Array.Resize and the null cases put a new array
 * in the caller's variable. When they catch an exception, they pass it to MireTo.DebugError and
 * return false. Clean and NaturalSortArray pass their arguments on to ArrayCode unchanged.
 */
using System;
using System.Linq;

namespace GalmeVik.Common
{
    internal static class ArrayUtil
    {
        /// <summary>
        /// The same as ArrayCode.Clean: every entry as a string, with nulls kept as empty
        /// strings or removed.
        /// </summary>
        internal static string[] Clean(Array array, bool remove_nulls = false)
        {
            return ArrayCode.Clean(array, remove_nulls);
        }

        internal static string[] NaturalSortArray(string[] string_array, StringComparison comparison = StringComparison.CurrentCultureIgnoreCase, bool sort_ascending = true)
        {
            return ArrayCode.NaturalSortArray(string_array, comparison, sort_ascending);
        }

        /// <summary>
        /// A null array counts as length zero, so callers can loop over it without checking for
        /// null first.
        /// </summary>
        internal static int Length(Array array)
        {
            if (array == null)
            {
                return 0;
            }

            return array.Length;
        }

        internal static int IndexOf(string[] array, string value, StringComparison comparison_type = StringComparison.CurrentCultureIgnoreCase, int default_index = -1)
        {
            try
            {
                // A null value never matches, even against null entries, so the search falls
                // through to default_index.
                if (value != null)
                {
                    for (var counter = 0; counter < Length(array); counter++)
                    {
                        if (array[counter] != null && array[counter].Equals(value, comparison_type))
                        {
                            return counter;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return default_index;
        }
        
        /// <summary>
        /// Scans row by row, with the first dimension outermost, and honours non-zero lower bounds.
        /// The Point holds the first index in X and the second in Y. Object.Equals is used, so a
        /// null find_value matches the first null element.
        /// </summary>
        internal static System.Drawing.Point IndexOf<T>(T[,] array, T find_value, System.Drawing.Point not_found_index)
        {
            if (array == null)
            {
                return not_found_index;
            }

            for (var outer = array.GetLowerBound(0); outer <= array.GetUpperBound(0); outer++)
            {
                for (var inner = array.GetLowerBound(1); inner <= array.GetUpperBound(1); inner++)
                {
                    if (Equals(array[outer, inner], find_value))
                    {
                        return new System.Drawing.Point(outer, inner);
                    }
                }
            }

            return not_found_index;
        }
        
        internal static bool Contains(string[] array, string value)
        {
            // The default comparison is invariant-culture and ignores case, unlike IndexOf, which
            // defaults to the current culture.
            return Contains(array, value, StringComparison.InvariantCultureIgnoreCase);
        }

        internal static bool Contains(string[] array, string value, StringComparison comparison_type)
        {
            try
            {
                // A null array gives false, and so does a null value, because no non-null item
                // equals null.
                if (array != null)
                {
                    // Null elements are skipped, so a later element can still match.
                    return Array.Exists(array, item => item != null && item.Equals(value, comparison_type));
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        internal static bool Append<T>(ref T[] array, T new_value)
        {
            try
            {
                // A null array becomes a one-element array, so appending to null yields just the
                // new value.
                if (array == null)
                {
                    array = new T[1];
                }
                else
                {
                    Array.Resize(ref array, array.Length + 1);
                }

                // After resizing, the upper bound is the new empty slot; for example, {a,b} plus x
                // becomes {a,b,x}.
                array[array.GetUpperBound(0)] = new_value;
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        internal static bool Delete<T>(ref T[] array, int index_to_delete)
        {
            try
            {
                // A null array is replaced with an empty one and still counts as success.
                if (array == null)
                {
                    array = new T[0];
                    return true;
                }

                // An index outside the array leaves it untouched, but the method still returns
                // true.
                if (array.Length > index_to_delete && index_to_delete >= 0)
                {
                    /* Move items above index_to_delete down 1 */
                    for (var counter = index_to_delete + 1; counter < array.Length; counter++)
                    {
                        array[counter - 1] = array[counter];
                    }

                    // After the shift, the last slot duplicates its neighbour and is cut off; for
                    // example, deleting index 1 from {a,b,c} gives {a,c,c} and then {a,c}.
                    Array.Resize(ref array, array.Length - 1);
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        internal static bool Insert<T>(ref T[] array, T value, int index)
        {
            try
            {
                // An empty array, like a null one, is replaced rather than resized.
                if (Length(array) > 0)
                {
                    Array.Resize(ref array, Length(array) + 1);
                }
                else
                {
                    array = new T[1];
                }

                // Here -1, or an index at or past the new last slot, means append; for example,
                // {a,b} with index 2 gives {a,b,x}, and with index 0 the shift gives {a,a,b} and
                // then {x,a,b}.
                if (index == -1 || index >= array.GetUpperBound(0))
                {
                    array[array.GetUpperBound(0)] = value;
                }
                else
                {
                    /* Move items at index to the end of the list 1 up */
                    for (var counter = array.GetUpperBound(0); counter > index; counter--)
                    {
                        array[counter] = array[counter - 1];
                    }

                    array[index] = value;
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Drops null and "" entries but keeps whitespace-only strings; a null input gives an empty
        /// array.
        /// </summary>
        internal static string[] RemoveEmptyValues(string[] string_array)
        {
            if (string_array == null)
            {
                return new string[0];
            }

            return (from s in string_array
                    where !string.IsNullOrEmpty(s)
                    select s)
                    .ToArray();
        }

        internal static T MaxValue<T>(T[,] array, T default_value) where T : IComparable
        {
            // An array with no elements in either dimension returns default_value.
            if (array == null || array.GetLength(0) == 0 || array.GetLength(1) == 0)
            {
                return default_value;
            }

            T largest = default_value;
            for (int outer = array.GetLowerBound(0); outer <= array.GetUpperBound(0); outer++)
            {
                for (int inner = array.GetLowerBound(1); inner <= array.GetUpperBound(1); inner++)
                {
                    // When the lower bounds are zero, element [0,0] replaces default_value as the
                    // starting point, so the default cannot win over real data. Null elements
                    // after it are skipped; for example, {{3,7},{5,1}} gives 7.
                    if (outer == 0 && inner == 0)
                    {
                        largest = array[outer, inner];
                    }
                    else if (array[outer, inner] != null && array[outer, inner].CompareTo(largest) > 0)
                    {
                        largest = array[outer, inner];
                    }
                }
            }

            return largest;
        }
    }
}
