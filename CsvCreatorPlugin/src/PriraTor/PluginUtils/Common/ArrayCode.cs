using System;
using System.Linq;


namespace PriraTor.PluginUtils.Common
{
	public static class ArrayCode
	{
		/// <summary>
		/// Gets the length of the array.
		/// </summary>
		/// <param name="array">The array to get the length of.</param>
		/// <returns>The length of the array.</returns>
		public static int Length<T>(this T[] array)
		{
			if (array == null)
				return 0;

			return array.Length;
		}

		/// <summary>
		/// Combines two arrays together, first a new array is created,
		/// and the input arrays are copied into it in order, and the new array is returned.
		/// </summary>
		/// <param name="first_array">First input array.</param>
		/// <param name="second_array">Second input array.</param>
		/// <returns>The two input arrays combined into a single array.</returns>
		public static T[] Combine<T>(T[] first_array, T[] second_array)
		{
			T[] combined_array = new T[0];

			int first_length = first_array.Length();
			int second_length = second_array.Length();

			Array.Resize(ref combined_array, first_length + second_length);

			for (int i = 0; i < first_length; i++)
			{
				combined_array[i] = first_array[i];
			}

			for (int i = 0; i < second_length; i++)
			{
				combined_array[first_length + i] = second_array[i];
			}

			return combined_array;
		}

		/// <summary>
		/// A null or empty input gives an empty array, never null.
		/// </summary>
		public static TOutput[] Convert<T, TOutput>(this T[] input_array, Converter<T, TOutput> converter)
		{
			if (input_array.Length() > 0)
			{
				return Array.ConvertAll<T, TOutput>(input_array, converter);
			}
			else
			{
				return new TOutput[0];
			}
		}


		/// <summary>
		/// Determines whether the specified array contains the specified value.
		/// </summary>
		/// <param name="array">The array.</param>
		/// <param name="value">The value.</param>
		/// <returns>
		///   <c>true</c> if the specified array contains the specified value; otherwise, <c>false</c>.
		/// </returns>
		public static bool Contains(string[] array, string value)
		{
			if (array == null)
				return false;

			// String matching here ignores case under the current culture, unlike the generic
			// overload.
			return array.Contains(value, StringComparer.CurrentCultureIgnoreCase);
		}

		/// <summary>
		/// Determines whether the specified array contains the specified value.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="array">The array.</param>
		/// <param name="value">The value.</param>
		/// <returns>
		///   <c>true</c> if the specified array contains the specified value; otherwise, <c>false</c>.
		/// </returns>
		public static bool Contains<T>(T[] array, T value)
		{
			if (array == null)
				return false;

			return array.Contains(value);
		}

		/// <summary>
		/// Creates a new array instance that has the same number of elements and the same element values as the input array.
		/// </summary>
		/// <typeparam name="T">Array input item type.</typeparam>
		/// <param name="array">The source array to make a copy of.</param>
		/// <returns>A copy of the input array.</returns>
		public static T[] Clone<T>(T[] array) where T : ICloneable
		{
			if (array == null)
				return null;

			return array.Select(item => (T)item.Clone()).ToArray();
		}

		/// <summary>
		/// Appends the specified item to the end of the input array.
		/// If the array is null, a new array will be created.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="array">The input array to be appended to.</param>
		/// <param name="new_value">The new item to append.</param>
		public static void Append<T>(ref T[] array, T new_value)
		{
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
		/// Searches for the specified item and returns the index of its first occurrence.
		/// If the item cannot be found then -1 is returned.
		/// </summary>
		/// <param name="array">The input array to be searched.</param>
		/// <param name="object_to_find">Object to locate in the input array.</param>
		/// <returns>The zero-based index of the first occurrence, or -1 if the object cannot be found.</returns>
		public static int IndexOf<T>(T[] array, T object_to_find)
		{
			if (array == null)
				return -1;

			return Array.IndexOf(array, object_to_find);
		}

		/// <summary>
		/// Deletes the item at the specified index from the input array.
		/// If the index is out of range, the array is unchanged.
		/// </summary>
		/// <typeparam name="T">Array item type.</typeparam>
		/// <param name="array">The input array.</param>
		/// <param name="index_to_delete">Index to be deleted.</param>
		public static void Delete<T>(ref T[] array, int index_to_delete)
		{
			if (array == null)
			{
				array = new T[0];
				return;
			}

			// A negative index leaves the array unchanged; an index at or beyond the end also
			// leaves it unchanged, because the shift loop does not run and the resize is skipped.
			if (index_to_delete < 0)
				return;

			for (int i = index_to_delete + 1; i < array.Length; i++)
			{
				array[i - 1] = array[i];
			}

			// The resize drops the last slot, which after the shift holds a duplicate of the final
			// item.
			if (index_to_delete >= 0 && index_to_delete < array.Length)
				Array.Resize(ref array, array.Length - 1);
		}

		/// <summary>
		/// Deletes the input item from the input array.
		/// If IndexOf() returns -1 for the input item, the array is unchanged.
		/// </summary>
		/// <typeparam name="T">Array item type.</typeparam>
		/// <param name="array">The input array.</param>
		/// <param name="object_to_find">Object to be deleted (and located) in the input array.</param>
		public static void Delete<T>(ref T[] array, T object_to_find)
		{
			int index_to_delete = IndexOf(array, object_to_find);

			if (index_to_delete > -1)
				Delete(ref array, index_to_delete);
		}

		/// <summary>
		/// Removes any null or empty items from the array of strings.
		/// </summary>
		/// <param name="string_array">The array of strings.</param>
		/// <returns>The array without null or empty items.</returns>
		public static string[] RemoveEmptyValues(this string[] string_array)
		{
			if (string_array == null)
				return new string[0];

			return string_array.Where(s => !string.IsNullOrEmpty(s)).ToArray();
		}

		/// <summary>
		/// Indexes out of range are skipped and duplicates are kept, so {0,0} returns the first
		/// item twice.
		/// </summary>
		public static T[] GetItemsAtIndexes<T>(this T[] array, int[] indexes)
		{
			T[] items = new T[0];

			if (array.Length() > 0 && indexes.Length() > 0)
			{
				foreach (var index in indexes)
				{
					if (index > -1 && index < array.Length())
					{
						Append(ref items, array[index]);
					}
				}
			}

			return items;
		}



		/// <summary>
		/// Performs the reverse operation of GetItemsAtIndexes. Given an array of items, and an array of those items to
		/// retrieve the index values of, the function will return the array of zero-based index values.
		/// </summary>
		/// <typeparam name="T">Generic array type</typeparam>
		/// <param name="array">The array.</param>
		/// <param name="items">The array of items to get the indexes of.</param>
		/// <returns>An array of zero-based index values for the specified items in the given array.</returns>
		public static int[] GetIndexesOfItems<T>(T[] array, T[] items)
		{
			int[] indexes = new int[0];

			if (array.Length() > 0 && items.Length() > 0)
			{
				foreach (var item in items)
				{
					var index = ArrayCode.IndexOf(array, item);

					if (index > -1)
					{
						Append(ref indexes, index);
					}
				}
			}
			
			return indexes;
		}

		/// <summary>
		/// Splits the specified in put string into an array.
		/// Unlike the standard .Split function from the string class, the delimiter can be a string. The function will not
		/// split based on delimiters contained within double-quotes ("). Double-quotes can be included in a field value as long
		/// as they are embedded in a string encapsulated within double-quotes. The optional remove_quotes parameter can be used
		/// to determine whether the splitted fields have return enclosing double-quotes removed.
		/// </summary>
		/// <param name="input_string">The string to split into an array.</param>
		/// <param name="delimiter">The delimiter string to split by.</param>
		/// <param name="remove_quotes">
		/// This optional parameter determines whether double-quotes are removed (if they exist)
		/// around all value fields in the result array. If this parameter is true, which is the default, then
		/// double-quotes are removed, otherwise they are not.</param>
		/// <param name="limit">The maximum number of substrings to return. If specified the string parameter is split into an array that contains, at most, this number of substrings.</param>
		/// <param name="comparison">The comparison to use when evaluating the delimiter string.</param>
		/// <returns>
		/// Returns a string array containing all the splitted items from the string parameter. Each element of delimiter
		/// defines a separate delimiter string. If no delimiters are found in the input, a one-element array containing the original value is returned.
		/// </returns>
		public static string[] SplitExtended(string input_string, string delimiter, bool remove_quotes = true, int limit = -1, StringComparison comparison = StringComparison.CurrentCultureIgnoreCase)
		{
			// Declare output list
			System.Collections.Generic.List<System.Collections.Generic.List<string>> output_array = new System.Collections.Generic.List<System.Collections.Generic.List<string>>(256);
			// Each inner list collects the characters of one field; the index splitedCount selects
			// the field being built.
			output_array.Add(new System.Collections.Generic.List<string>(256));

			bool previous_quote = false;
			bool previous_quote_removal = false;
			int splitedCount = 0;

			// A limit of 0 returns one empty field without scanning the input.
			if (limit != 0)
			{
				for (int i = 0; i < input_string.Length; i++)
				{
					// Get the next characters, up to the size of the delimiter
					string input_string_next = input_string.Substring(i, System.Math.Min(delimiter.Length, input_string.Length - i));
					string inputString_substring_1 = input_string_next.Substring(0, 1);

					// Check for delimiter string and split
					if (String.Compare(input_string_next, delimiter, comparison) == 0)
					{
						previous_quote = false;

						// A delimiter inside quotes, or one met after the limit has been reached,
						// is written into the field as text rather than splitting it.
						if (previous_quote_removal || (limit > -1) && (splitedCount + 1 >= limit))
						{
							// We are now splitting on the first quote, the next quote will reset the flag, so if we are simply splitting into fields with no quote 
							// removal just write in the character

							// Added the if statement over the top to check for 0 length if the array is destroyed in the previous quote check before adding a 
							// character to the stream to prevent an array out of bounds exception
							if (splitedCount < output_array.Count)
							{
								output_array[splitedCount].Add(input_string_next);
							}
						}
						else
						{
							// A delimiter has been found and previous_quote_removal is false so we are going to split
							splitedCount += 1;

							// Add and new array of characters to our list
							output_array.Add(new System.Collections.Generic.List<string>(256));

							if ((limit > -1) && (splitedCount + 1 >= limit))
							{
								if (splitedCount < output_array.Count)
								{
									// When the limit is reached, the rest of the input is taken as
									// the last field, unparsed, and the loop ends.
									output_array[splitedCount].Add(input_string.Substring(i + input_string_next.Length));
								}

								i = input_string.Length;
							}
						}

						if (delimiter.Length > 1)
						{
							// Skips the rest of a multi-character delimiter; the loop increment
							// covers its first character.
							i += delimiter.Length - 1;
						}
					}
					else if (inputString_substring_1[0] == '"')
					{
						// Remove any double quotes inside the value always
						if ((previous_quote && remove_quotes == true) || !remove_quotes)
						{
							if (splitedCount < output_array.Count)
							{
								output_array[splitedCount].Add(inputString_substring_1);
							}
						}

						// The quote state flips on each quote; previous_quote records that the
						// last character closed a quoted run.
						previous_quote = previous_quote_removal;
						previous_quote_removal = !previous_quote_removal;
					}
					else
					{
						// We are just writing a character so if the previous character was a double quote then we are in the wrong string split so cancel.
						previous_quote = false;

						// Added the if statement over the top to check for 0 length if the array is destroyed in the previous quote check before adding a 
						// character to the stream to prevent an array out of bounds exception
						if (splitedCount < output_array.Count)
						{
							output_array[splitedCount].Add(inputString_substring_1);
						}
					}

				}
			}

			// Convert our list of lists into an array of strings
			return output_array.Select(l => string.Join("", l.ToArray())).ToArray();
		}


		/// <summary>
		/// Sorts the array in ascending or descending order.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="string_array">The array to sort.</param>
		/// <param name="sort_ascending">The sort order.</param>
		/// <returns>Returns the sorted array.</returns>
		public static T[] Sort<T>(ref T[] string_array, bool sort_ascending = true)
		{
			T[] sorted_array = string_array;

			Array.Sort(sorted_array);

			if (!sort_ascending)
				Array.Reverse(sorted_array);

			return sorted_array;
		}

		/// <summary>
		/// Trims leading and trailing spaces from each item of the string array and returns a new array
		/// </summary>
		public static string[] Trim(string[] string_array)
		{
			// Throws NullReferenceException if any element is null.
			return (string_array != null) ? string_array.Select(s => s.Trim()).ToArray() : new string[0];
		}
	}
}
