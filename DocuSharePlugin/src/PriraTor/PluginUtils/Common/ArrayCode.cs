using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.PluginUtils.Common {
	public static class ArrayCode {
		public static int Length<T>(T[] array) {
			return (array == null) ? 0 : array.Length;
		}

		public static T[] Combine<T>(T[] first_array, T[] second_array) {
			// Null inputs count as empty; for example, combining {1,2} with null gives {1,2}.
			T[] new_array = new T[0];
			int first_array_length = Length(first_array);
			int second_array_length = Length(second_array);

			Array.Resize(ref new_array, first_array_length + second_array_length);

			for (int i = 0; i < first_array_length; i++)
				new_array[i] = first_array[i];

			for (int i = 0; i < second_array_length; i++)
				new_array[first_array_length + i] = second_array[i];

			return new_array;
		}

		/// <summary>
		/// Wrapper around Array.ConvertAll() which returns a zero size array if the source array is null or of zero size
		/// </summary>
		public static TOutput[] Convert<T,TOutput>(T[] input_array, Converter<T, TOutput> converter) {
			return (Length(input_array) > 0) ? Array.ConvertAll(input_array, converter) : new TOutput[0];
		}

		public static bool Contains(string[] array, string value) {
			// This overload matches strings ignoring case under the current culture, whereas the
			// generic overload uses default equality.
			return (array != null) ? array.Contains(value, StringComparer.CurrentCultureIgnoreCase) : false;
		}

		public static bool Contains<T>(T[] array, T value) {
			return (array != null) ? array.Contains(value) : false;
		}

		/// <summary>
		/// Performs a deep copy through ICloneable and returns null for null input.
		/// </summary>
		public static T[] Clone<T>(T[] array) where T : ICloneable {
			T[] array_out = null;

			if (array != null) {
				array_out = array.Select(item => (T)item.Clone()).ToArray();
			} else {
				return null;
			}

			return array_out;
		}

		/// <summary>
		/// Appends a new value to the end of an existing array
		/// </summary>
		public static void Append<T>(ref T[] array, T new_value) {
			if (array == null) {
				array = new T[]{new_value};
			} else {
				Array.Resize(ref array, array.Length + 1);
				array[array.GetUpperBound(0)] = new_value;
			}
		}

		/// <summary>
		/// Attempts to return the index of an item in an array
		/// Returns -1 if item is not found
		/// </summary>
		public static int IndexOf<T>(T[] array, T object_to_find) {
			return (array != null) ? Array.IndexOf(array, object_to_find) : -1;
		}

		/// <summary>
		/// Resizes an array to remove the item at a specified index
		/// </summary>
		public static void Delete<T>(ref T[] array, int index_to_delete) {
			if (array == null) {
				array = new T[0];
				return;
			}

			// An index below zero or past the end leaves the array unchanged.
			for (int i = index_to_delete+1; index_to_delete >= 0 && i < array.Length; i++)
				array[i-1] = array[i];

			if (index_to_delete >= 0 && index_to_delete < array.Length)
				Array.Resize(ref array, array.Length - 1);
		}

		/// <summary>
		/// Resizes an array to remove the first instance of a specified object
		/// </summary>
		public static void Delete<T>(ref T[] array, T object_to_find) {
			int index_to_delete = IndexOf(array, object_to_find);
			if (index_to_delete > -1)
				Delete(ref array, index_to_delete);
		}

		/// <summary>
		/// Removes all empty string values from an array of strings
		/// </summary>
		public static string[] RemoveEmptyValues(string[] string_array) {
			return (string_array != null) ? string_array.Where(s => !String.IsNullOrEmpty(s)).ToArray() : new string[0];
		}

		/// <summary>
		/// Takes an array of items and an array of indexes pointing to items in the source array and returns a new array containing those items
		/// </summary>
		public static T[] GetItemsAtIndexes<T>(T[] array, int[] indexes) {
			T[] items = new T[0];

			if (Length(array) > 0 && Length(indexes) > 0) {
				foreach (int index in indexes) {
					// Out-of-range indexes are skipped silently; duplicate indexes yield duplicate
					// items, in the order the indexes are given.
					if (index > -1 && index < Length(array))
						Append(ref items, array[index]);
				}
			}

			return items;
		}

		/// <summary>
		/// Takes an array of items to look through and an array of items to find and returns an array of the indexes of the items to find.
		/// Example usage: GetIndexesOfItems<string>(ListView1.Columns.OfType<DataGridViewColumn>().Select(x => x.DataPropertyName).ToArray(), new string[]{"field1", "field2", "field3"})
		/// </summary>
		public static int[] GetIndexesOfItems<T>(T[] array, T[] items) {
			int[] indexes = new int[0];

			if (Length(array) > 0 && Length(items) > 0) {
				foreach (var item_to_find in items) {
					int index = IndexOf(array, item_to_find);
					if (index > -1)
						Append(ref indexes, index);
				}
			}

			return indexes;
		}

		/// <summary>
		/// Splits a string around the specified string delimiter but ignores any delimiters in the input string that are surrounded by quotes
		/// </summary>
		public static string[] SplitExtended(string input_string, string delimiter, bool remove_quotes = true, int limit = -1, StringComparison comparison = StringComparison.CurrentCultureIgnoreCase) {
			// split_values always holds at least one entry, so empty input returns one empty
			// string and limit 0 does the same.
			List<List<string>> split_values = new List<List<string>>(256);
			split_values.Add(new List<string>(256));

			bool previous_value_is_quote = false;
			bool last_char_is_quote = false;

			if (limit != 0) {
				var delimiter_length = delimiter.Length;

				int index_out = 0;
				for (int i = 0; i < input_string.Length; i++) {
					string s = input_string.Substring(i, Math.Min(delimiter_length, input_string.Length - i));
					string c = s.Substring(0,1);

					// s can be shorter than the delimiter near the end of the input, so it cannot
					// match there.
					if (String.Compare(s, delimiter, comparison) == 0) {
						previous_value_is_quote = false;

						// If the delimiter is inside a quote or the limit has been reached then keep it as part of the value, otherwise start a new value
						if (last_char_is_quote || (limit > -1 && (index_out + 1) >= limit)) {
							if (index_out < split_values.Count)
								split_values[index_out].Add(s);
						} else {
							index_out++;
							split_values.Add(new List<string>(256));

							// If this is the last item then copy the rest of the input string to the last output index
							if ((limit > -1) && (index_out + 1) >= limit) {
								if (index_out < split_values.Count)
									split_values[index_out].Add(input_string.Substring(i + delimiter_length));
								i = input_string.Length;
							}
						}

						// Skip the next index of the input string by as much as the current token length when delimiter token length ANY value > 1
						if (delimiter_length > 1)
							i += delimiter_length - 1;
					} else if (c[0] == '"') {
						// We've found a quote character so build the next value
						if ((previous_value_is_quote && remove_quotes != false) || remove_quotes == false) {
							if (index_out < split_values.Count)
								split_values[index_out].Add(c);
						}

						previous_value_is_quote = last_char_is_quote;
						last_char_is_quote = !last_char_is_quote;
					} else {
						previous_value_is_quote = false;
						if (index_out < split_values.Count)
							split_values[index_out].Add(c);
					}
				}
			}

			return split_values.Select(l => string.Join("", l.ToArray())).ToArray();
		}

		/// <summary>
		/// Sorts an array of strings and returns the sorted array
		/// </summary>
		public static T[] Sort<T>(ref T[] string_array, bool sort_ascending=true) {
			// Sorts the array passed in, in place, and returns that same reference rather than a
			// copy.
			var sorted_array = string_array;
			Array.Sort(sorted_array);

			if (!sort_ascending)
				Array.Reverse(sorted_array);

			return sorted_array;
		}

		/// <summary>
		/// Trims leading and trailing spaces from each item of the string array and returns a new array
		/// </summary>
		public static string[] Trim(string[] string_array) {
			// Throws NullReferenceException if any element is null.
			return (string_array != null) ? string_array.Select(s => s.Trim()).ToArray() : new string[0];
		}
	}
}
