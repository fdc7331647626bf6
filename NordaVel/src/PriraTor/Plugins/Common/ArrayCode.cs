using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Plugins.Common
{
	/// <summary>
	/// Utilities for helping create and provide functionality for arrays. Useful for Plugin logic.
	/// </summary>
	internal static class ArrayCode
	{
		/// <summary>Takes an array an does a null safe length check</summary>
		/// <typeparam name="T">Type of object in the array</typeparam>
		/// <param name="array">The object array to check length on</param>
		/// <returns>The length of the array or 0 if it is null</returns>
		internal static Int32 Length<T>(T[] array)
		{
			if (array == null)
			{
				return 0;
			}

			return array.Length;
		}

		/// <summary>Combines to arrays together without destroying source arrays</summary>
		/// <typeparam name="T">Type of arrays you want to combine</typeparam>
		/// <param name="first_array">First array you want to combine</param>
		/// <param name="second_array">Second array that will be added on to the end of the first array</param>
		/// <returns>The newly combined array</returns>
		internal static T[] Combine<T>(T[] first_array, T[] second_array)
		{
			T[] combined_array = new T[0];

			Int32 first_array_length = Length(first_array);
			Int32 second_array_length = Length(second_array);

			// Null inputs count as length 0, so combining null with {1,2} gives a new {1,2}.
			Array.Resize(ref combined_array, first_array_length + second_array_length);

			for (Int32 i1 = 0; i1 < first_array_length; i1++)
			{
				combined_array[i1] = first_array[i1];
			}

			for (Int32 i2 = 0; i2 < second_array_length; i2++)
			{
				combined_array[first_array_length + i2] = second_array[i2];
			}

			return combined_array;
		}

		/// <summary>Converts class array into a different type basted on the cast of the converter function used.</summary>
		/// <typeparam name="T">Type of object in the current array</typeparam>
		/// <typeparam name="TOutput">Type of object we are converting to</typeparam>
		/// <param name="input_array">The input array</param>
		/// <param name="converter">The function used to convert the input array to the new array</param>
		/// <returns>A new array of new type</returns>
		internal static TOutput[] Convert<T, TOutput>(T[] input_array, Converter<T, TOutput> converter)
		{
			if (Length(input_array) > 0)
			{
				// A null or empty input gives a new empty array instead of null.
				return Array.ConvertAll(input_array, converter);
			}

			return new TOutput[0];
		}

		internal static Boolean Contains(String[] array, String value)
		{
			if (array == null)
			{
				return false;
			}

			// Compares with current-culture, case-insensitive rules, so "ABC" matches "abc".
			return array.Contains(value, StringComparer.CurrentCultureIgnoreCase);
		}

		internal static Boolean Contains<T>(T[] array, T value)
		{
			if (array == null)
			{
				return false;
			}

			return array.Contains(value);
		}

		internal static T[] Clone<T>(T[] array) where T : ICloneable
		{
			if (array == null)
			{
				return null;
			}

			// Deep-copies each element through ICloneable; a null element throws.
			return array.Select(item => (T)item.Clone()).ToArray();
		}

		/// <summary>Adds an item to an existing array by resizing the array and appening new item at end of array</summary>
		/// <typeparam name="T">Type of object in the array</typeparam>
		/// <param name="array">The array you want to change</param>
		/// <param name="new_value">The item you want to add to the end of the array</param>
		internal static void Append<T>(ref T[] array, T new_value)
		{
			if (array == null)
			{
				// A null array becomes a one-item array holding the new value.
				array = new T[]{new_value};
				return;
			}

			Array.Resize(ref array, array.Length + 1);
			array[array.GetUpperBound(0)] = new_value;
		}

		internal static Int32 IndexOf<T>(T[] array, T object_to_find)
		{
			if (array == null)
			{
				return -1;
			}

			return Array.IndexOf(array, object_to_find);
		}

		/// <summary>Deletes an index and then resizes the array by one.</summary>
		internal static void Delete<T>(ref T[] array, Int32 index_to_delete)
		{
			// A null array becomes empty; an index out of range leaves the array unchanged.
			if (array == null)
			{
				array = new T[0];
				return;
			}

			if ((index_to_delete >= 0) && (index_to_delete < array.Length))
			{
				// Shifts later items down one place so the last slot can be cut off; {a,b,c} minus
				// index 1 gives {a,c}.
				for (Int32 i = index_to_delete + 1; i < array.Length; i++)
				{
					array[i - 1] = array[i];
				}

				Array.Resize(ref array, array.Length - 1);
			}
		}

		/// <summary>
		/// Removes only the first match found by IndexOf.
		/// </summary>
		internal static void Delete<T>(ref T[] array, T object_to_find)
		{
			Int32 index = IndexOf(array, object_to_find);

			if (index > -1)
			{
				Delete(ref array, index);
			}
		}

		internal static String[] RemoveEmptyValues(String[] string_array)
		{
			if (string_array == null)
			{
				return new String[0];
			}

			return string_array.Where(s => !String.IsNullOrEmpty(s)).ToArray();
		}

		/// <summary>Returns an array that contains items at the indexes in the "indexes" array</summary>
		/// <typeparam name="T">The type of array to return</typeparam>
		/// <param name="array">The array of actual items</param>
		/// <param name="indexes">Indexes of the items in the returned array</param>
		/// <returns>A new array with items at the indexes</returns>
		internal static T[] GetItemsAtIndexes<T>(T[] array, Int32[] indexes)
		{
			T[] new_items = new T[0];

			if ((Length(array) > 0) && (Length(indexes) > 0))
			{
				foreach (Int32 index in indexes)
				{
					// Out-of-range indexes are skipped, and repeated indexes give repeated items.
					if ((index > -1) && (index < Length(array)))
					{
						Append(ref new_items, array[index]);
					}
				}
			}

			return new_items;
		}

		internal static Int32[] GetIndexesOfItems<T>(T[] array, T[] items)
		{
			Int32[] indexes = new Int32[0];

			if ((Length(array) > 0) && (Length(items) > 0))
			{
				Int32 index;

				// Items missing from the array add no index, so the result can be shorter than
				// items.
				foreach (T item in items)
				{
					index = IndexOf(array, item);

					if (index > -1)
					{
						Append(ref indexes, index);
					}
				}
			}

			return indexes;
		}

		/// <summary>Search an string for a delimiter (as a whole string and brak up the string into an array of strings)</summary>
		/// <param name="input_string">The full string to search and split</param>
		/// <param name="delimiter">The delimiter to search and split the string on</param>
		/// <param name="remove_quotes">Removes quotes around individual values</param>
		/// <param name="limit">The limit of items to split. (-1 = no limit, 0 = zero limit, 1...n the limit)</param>
		/// <param name="comparison">The string comparison type to use to search the delimiter</param>
		/// <returns>A string array containing the values split by the delimiter</returns>
		internal static String[] SplitExtended(String input_string, String delimiter, Boolean remove_quotes = true, Int32 limit = -1, StringComparison comparison = StringComparison.CurrentCultureIgnoreCase)
		{
			// The first bucket exists from the start, so an empty input or a limit of 0 gives one
			// empty string.
			List<List<String>> splits = new List<List<String>> {new List<String>()};

			if (limit != 0)
			{
				Boolean is_start_of_item = false, inside_quote = false;
				Int32 split_count = 0;

				// Scans one character at a time, testing whether the delimiter starts here; a null
				// input or delimiter throws.
				for (Int32 start = 0; start < input_string.Length; start++)
				{
					String text = input_string.Substring(start, Math.Min(delimiter.Length, input_string.Length - start));
					String letter = text.Substring(0, 1);

					if (String.Compare(text, delimiter, comparison) == 0)
					{
						is_start_of_item = false;

						// Delimiters inside quotes, or past the limit, stay as part of the current
						// value.
						if (inside_quote || ((limit > -1) && ((split_count + 1) >= limit)))
						{
							if (split_count < splits.Count)
								splits[split_count].Add(text);
						}
						else
						{
							split_count++;
							splits.Add(new List<String>());

							// Once the limit is reached the rest of the string is the last item;
							// with limit 2, "a,b,c" gives {"a","b,c"}.
							if ((limit > -1) && ((split_count + 1) >= limit))
							{
								if (split_count < splits.Count)
									splits[split_count].Add(input_string.Substring(start + text.Length));

								start = input_string.Length;
							}
						}

						if (delimiter.Length > 1)
						{
							// Skips the rest of a multi-character delimiter; the loop increment
							// covers its first character.
							start += (delimiter.Length - 1);
						}
					}
					else if (letter[0] == '"')
					{
						// With remove_quotes, only the opening quote after a closing quote is
						// kept, so a doubled quote inside quotes becomes one literal quote.
						if ((is_start_of_item && (remove_quotes != false)) || ((remove_quotes == false)))
						{
							if (split_count < splits.Count)
								splits[split_count].Add(letter);
						}

						is_start_of_item = inside_quote;
						inside_quote = !inside_quote;
					}
					else
					{
						is_start_of_item = false;

						if (split_count < splits.Count)
							splits[split_count].Add(letter);
					}
				}
			}

			return (splits.Select(l => String.Join("", l.ToArray())).ToArray());
		}

		/// <summary>Sorts a string array</summary>
		/// <typeparam name="T">Type of string arrays</typeparam>
		/// <param name="string_array">The array you want to sort</param>
		/// <param name="sort_ascending">Sorts the array ascending (if false it sorts descending)</param>
		internal static T[] Sort<T>(ref T[] string_array, Boolean sort_ascending = true)
		{
			// Sorts the caller's array in place; the returned array is that same array, not a
			// copy.
			T[] sorted_array = string_array;
			Array.Sort(sorted_array);

			if (!sort_ascending)
			{
				Array.Reverse(sorted_array);
			}

			return sorted_array;
		}
	}
}
