/*
 * Small extension helpers for numbers, rectangles, sizes and strings, each standing alone with no
 * shared state. The range checks accept their two bounds in either order and include both ends.
 * The rectangle helpers return new values, except Scale, which changes the caller's rectangle
 * through ref. The string Replace finds non-overlapping matches under a chosen StringComparison
 * and rebuilds the string in one pass.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security;
using System.Text;

namespace PriraTor.Plugins.Common
{
	internal static class ExtensionMethods
	{
		#region Numeric Extension Methods

		/// <summary>
		/// Example: 5.IsBetween(10, 1) is true because the bounds are ordered with Min and Max
		/// first; 10 itself also counts as inside.
		/// </summary>
		internal static bool IsBetween(this int input, int value1, int value2)
		{
			// IF input is greater than or equals minumum,
			// AND is less than or equals the maximum
			// THEN we are between
			return (input >= Math.Min(value1, value2) &&  // minimum
					!(input > Math.Max(value1, value2))); // maximum
		}

		internal static bool IsBetween(this decimal input, decimal value1, decimal value2)
		{
			// IF input is greater than or equals minumum,
			// AND input is less than or equals the maximum
			// THEN we are between
			return (input >= Math.Min(value1, value2) &&  // minimum
					(input <= Math.Max(value1, value2))); // maximum
		}


		/// <summary>
		/// A NaN input or bound makes every comparison false, so the result is false.
		/// </summary>
		internal static bool IsBetween(this double input, double value1, double value2)
		{
			// IF input is greater than or equals minumum,
			// AND input is less than or equals the maximum
			// THEN we are between
			return (input >= Math.Min(value1, value2) &&  // minimum
					(input <= Math.Max(value1, value2))); // maximum
		}

		#endregion
		#region Rectangle Extension Methods

		/// <summary>
		/// Integer division rounds toward zero: Left 0 and Width 5 give an X of 2.
		/// </summary>
		internal static Point Center(this Rectangle rectangle)
		{
			return new Point(rectangle.Left + (rectangle.Width / 2),
							 rectangle.Top + (rectangle.Height / 2));
		}

		internal static Rectangle StretchHorizontally(this Rectangle rectangle, int left_offset, int width_offset)
		{
			return Stretch(rectangle, left_offset, 0, width_offset, 0);
		}

		internal static Rectangle StretchVertically(this Rectangle rectangle, int top_offset, int height_offset)
		{
			return Stretch(rectangle, 0, top_offset, 0, height_offset);
		}


		/// <summary>
		/// width_offset and height_offset move the right and bottom edges. X 10 and Width 20,
		/// stretched by left 2 and width 5, give X 12 and Width 23, so the right edge goes from 30
		/// to 35.
		/// </summary>
		internal static Rectangle Stretch(this Rectangle rectangle, int left_offset, int top_offset, int width_offset, int height_offset)
		{
			width_offset -= left_offset;
			height_offset -= top_offset;

			return new Rectangle(rectangle.X + left_offset,
								 rectangle.Y + top_offset,
								 rectangle.Width + width_offset,
								 rectangle.Height + height_offset);
		}

		/// <summary>
		/// Changes the caller's rectangle in place through ref. Only the size is scaled, truncated
		/// toward zero, and X and Y stay put.
		/// </summary>
		internal static void Scale(ref this Rectangle rectangle, double scale_x, double scale_y)
		{
			rectangle.Width = (int)(rectangle.Width * scale_x);
			rectangle.Height = (int)(rectangle.Height * scale_y);
		}

		#endregion
		#region Int Extension Methods

		/// <summary>
		/// Clamps input to the range, testing the minimum first: 12.LimitToRange(0, 10) gives 10.
		/// </summary>
		internal static int LimitToRange(this int input, int range_minimum, int range_maximum)
		{
			if (input < range_minimum)
				return range_minimum;
			else if (input > range_maximum)
				return range_maximum;
			else
				return input;
		}

		#endregion
		#region SizeF Extension Methods

		internal static SizeF Multiply(this SizeF value1, SizeF value2)
		{
			return new SizeF(value1.Width * value2.Width,
							 value1.Height * value2.Height);
		}

		/// <summary>
		/// Divides component by component; a zero Width or Height in value2 gives infinity or NaN
		/// under float rules rather than an exception.
		/// </summary>
		internal static SizeF Divide(this SizeF value1, SizeF value2)
		{
			return new SizeF(value1.Width / value2.Width,
							 value1.Height / value2.Height);
		}

		#endregion
		#region String Extension Methods

		internal static string NonNull(this string value)
		{
			if (value == null)
			{
				return string.Empty;
			}

			return value;
		}

		/// <summary>
		/// Returns value unchanged when it is null, find is null or empty, replace_with is null,
		/// count is 0, or start_index is past the end. A count of -1 means every match, and any
		/// other negative count finds none. Text before start_index is kept as it is.
		/// </summary>
		internal static string Replace(
			this string value, string find, string replace_with, StringComparison comparison,
			int count = -1, int start_index = 0)
		{
			if ((value == null) || (string.IsNullOrEmpty(find)) || (replace_with == null))
			{
				return value;
			}

			if ((count == 0) || (start_index >= value.Length))
			{
				return value;
			}

			// This value only sets the list's starting capacity and does not limit which matches
			// are found.
			var index_map_length = (value.Length % find.Length);
			if ((count > -1) && (index_map_length > count))
			{
				index_map_length = count;
			}

			List<int> index_map = new List<int>(index_map_length + 1);
			var matching_string_index = 0;

			// Each search resumes just after the previous match, so matches never overlap: "aaa"
			// with find "aa" matches once, at index 0.
			while ((matching_string_index > -1) && ((count == -1) || (index_map.Count < count)))
			{
				matching_string_index = value.IndexOf(find, start_index, comparison);
				if (matching_string_index > -1)
				{
					index_map.Add(matching_string_index);
					start_index = matching_string_index + find.Length;
				}
			}

			if (index_map.Count == 0)
			{
				return value;
			}

			// Example: "aXbxc" with find "x", replacement "--" and OrdinalIgnoreCase matches at 1
			// and 3, so the length is 5 + 2 * 1 = 7 and the result is "a--b--c".
			var generated_value_length = value.Length + (index_map.Count * (replace_with.Length - find.Length));
			if (generated_value_length == 0)
			{
				return string.Empty;
			}

			StringBuilder generated_value_builder = new StringBuilder(generated_value_length);
			start_index = 0;

			// Copies the text between the previous match's end and this match, then the
			// replacement; the tail after the last match is added after the loop.
			foreach (int map_index in index_map)
			{
				if (map_index > start_index)
				{
					generated_value_builder.Append(value, start_index, map_index - start_index);
				}

				generated_value_builder.Append(replace_with);
				start_index = map_index + find.Length;
			}

			generated_value_builder.Append(value, start_index, value.Length - start_index);

			return generated_value_builder.ToString();
		}

		/// <summary>
		/// A null input gives an empty SecureString. The returned object is disposable and belongs
		/// to the caller.
		/// </summary>
		internal static SecureString ToSecureString(this string input_value)
		{
			var result = new SecureString();

			if (input_value != null)
			{
				foreach (var c in input_value)
				{
					result.AppendChar(c);
				}
			}

			return result;
		}

		#endregion
	}
}
