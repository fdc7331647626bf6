using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;

namespace PriraTor.Plugins.Common
{
	/// <summary>
	/// Extension methods - added onto base .NET types.
	/// </summary>
	internal static class ExtensionMethods
	{
		#region Numeric Extensions

		/// <summary>
		/// IsBetween integer extension.
		/// </summary>
		/// <param name="input">integer to test</param>
		/// <param name="value1">first boundary value (normally the lower boudary)</param>
		/// <param name="value2">second boundary value (normally the higher boundary)</param>
		/// <returns>True if 'input' is between the two range boundaries, false otherwise. Note: includes upper and lower boundary values</returns>
		internal static bool IsBetween(this int input, int value1, int value2)
		{
			// Bounds may come in either order: 5.IsBetween(10, 1) is true.
			return input >= Math.Min(value1, value2) && input <= Math.Max(value1, value2);
		}

		/// <summary>
		/// IsBetween decimal extension.
		/// </summary>
		/// <param name="input">decimal to test</param>
		/// <param name="value1">first boundary value (normally the lower boudary)</param>
		/// <param name="value2">second boundary value (normally the higher boundary)</param>
		/// <returns>True if 'input' is between the two range boundaries, false otherwise. Note: includes upper and lower boundary values</returns>
		internal static bool IsBetween(this decimal input, decimal value1, decimal value2)
		{
			return input >= Math.Min(value1, value2) && input <= Math.Max(value1, value2);
		}

		/// <summary>
		/// IsBetween double extension.
		/// </summary>
		/// <param name="input">double to test</param>
		/// <param name="value1">first boundary value (normally the lower boudary)</param>
		/// <param name="value2">second boundary value (normally the higher boundary)</param>
		/// <returns>True if 'input' is between the two range boundaries, false otherwise. Note: includes upper and lower boundary values</returns>
		internal static bool IsBetween(this double input, double value1, double value2)
		{
			// A NaN input or bound makes every comparison false, so the result is false.
			return input >= Math.Min(value1, value2) && input <= Math.Max(value1, value2);
		}

		#endregion

		#region Rectangle Extensions

		/// <summary>
		/// Gets the Rectangle Center Point.
		/// </summary>
		/// <param name="rectangle">Rectangle to test</param>
		/// <returns>Rectangle Center Point</returns>
		internal static Point Center(this Rectangle rectangle)
		{
			// Integer division truncates: Left 0 and Width 5 give X 2.
			return new Point(rectangle.Left + (rectangle.Width / 2), rectangle.Top + (rectangle.Height / 2));
		}

		/// <summary>
		/// Stretches the rectangle horizontally.
		/// </summary>
		/// <param name="rectangle">The rectangle to stretch</param>
		/// <param name="left_offset">The X position of the left edge relative to the rectangle origin.</param>
		/// <param name="width_offset">The X position of the right edge relative to the rectangle origin.</param>
		/// <returns>The stretched rectangle.</returns>
		internal static Rectangle StretchHorizontally(this Rectangle rectangle, int left_offset, int width_offset)
		{
			return rectangle.Stretch(left_offset, 0, width_offset, 0);
		}

		/// <summary>
		/// Stretches the rectangle vertically.
		/// </summary>
		/// <param name="rectangle">The rectangle to stretch</param>
		/// <param name="top_offset">The Y position of the top edge relative to the rectangle origin.</param>
		/// <param name="height_offset">The Y position of the bottom edge relative to the rectangle origin.</param>
		/// <returns>The stretched rectangle.</returns>
		internal static Rectangle StretchVertically(this Rectangle rectangle, int top_offset, int height_offset)
		{
			return rectangle.Stretch(0, top_offset, 0, height_offset);
		}

		/// <summary>
		/// Stretches the rectangle.
		/// </summary>
		/// <param name="rectangle">The rectangle to stretch.</param>
		/// <param name="left_offset">The X position of the left edge relative to the rectangle origin.</param>
		/// <param name="top_offset">The Y position of the top edge relative to the rectangle origin.</param>
		/// <param name="width_offset">The X position of the right edge relative to the rectangle origin.</param>
		/// <param name="height_offset">The Y position of the bottom edge relative to the rectangle origin.</param>
		/// <returns>The stretched rectangle.</returns>
		internal static Rectangle Stretch(this Rectangle rectangle, int left_offset, int top_offset, int width_offset, int height_offset)
		{
			//
			// Adjust right/bottom for stretch
			//

			width_offset -= left_offset;
			// Each offset moves one edge, so the size changes by right minus left: X 10, Width
			// 100, offsets 5 and 20 give X 15, Width 115, and the right edge moves from 110 to
			// 130.
			height_offset -= top_offset;

			return new Rectangle(rectangle.X + left_offset, rectangle.Y + top_offset, rectangle.Width + width_offset, rectangle.Height + height_offset);
		}

		/// <summary>
		/// Scales the rectangle size relative to its current size.
		/// </summary>
		/// <param name="rectangle">The Rectangle to scale.</param>
		/// <param name="scale_x">The relative horizontal scale.</param>
		/// <param name="scale_y">The relative vertical scale.</param>
		internal static void Scale(ref this Rectangle rectangle, double scale_x, double scale_y)
		{
			//
			// Descale the screen coordinates back to the original image scale
			//  NOTE: Width and Height have to be set separately to force a Rectangle update event.
			//  Any scaling that results in a fractional value, puts the system in a tailspin.
			//

			rectangle.Width = (int)(rectangle.Width * scale_x);

			// The cast truncates toward zero: Height 5 scaled by 1.5 gives 7.
			rectangle.Height = (int)(rectangle.Height * scale_y);
		}

		/// <summary>
		/// LimitToRange integer extension.
		/// </summary>
		/// <param name="input">integer to test</param>
		/// <param name="range_minimum">minimum allowed value</param>
		/// <param name="range_maximum">maximum allowed value</param>
		/// <returns>'input' value, orlimited to the extremes of the range provided (rangeMinimum or rangeMaximum).</returns>
		internal static int LimitToRange(this int input, int range_minimum, int range_maximum)
		{
			// With the minimum above the maximum, the result is always one of the bounds.
			if (input < range_minimum) return range_minimum;
			if (input > range_maximum) return range_maximum;
			return input;
		}

		#endregion

		#region SizeF Extensions

		/// <summary>
		/// Returns the Product of two SizeF instances using SizeF.Width and SizeF.Height as values.
		/// </summary>
		/// <param name="value1">The first SizeF instance.</param>
		/// <param name="value2">The second SizeF instance.</param>
		/// <returns>The Product of the two instances.</returns>
		internal static SizeF Multiply(this SizeF value1, SizeF value2)
		{
			// Component-wise product: (2,3) times (4,5) gives (8,15).
			return new SizeF(value1.Width * value2.Width, value1.Height * value2.Height);
		}

		/// <summary>
		/// Returns the Divisor of two SizeF instances using SizeF.Width and SizeF.Height as values.
		/// </summary>
		/// <param name="value1">The first SizeF instance.</param>
		/// <param name="value2">The second SizeF instance.</param>
		/// <returns>The Divisor of the two instances.</returns>
		internal static SizeF Divide(this SizeF value1, SizeF value2)
		{
			// Float division does not throw; a zero width or height gives infinity or NaN.
			return new SizeF(value1.Width / value2.Width, value1.Height / value2.Height);
		}

		#endregion

		/// <summary>
		/// null-coalesce operator for string types - returns empty string if input string is null.
		/// </summary>
		/// <param name="value">input string</param>
		/// <returns>empty string if input is null</returns>
		internal static string NonNull(this string value)
		{
			if (value == null) return "";
			return value;
		}

		/// <summary>
		/// Returns a new string in which all occurrences of a specified string in the current instance are replaced with another specified string.
		/// </summary>
		/// <param name="value">The current input string</param>
		/// <param name="find">The string to be replaced.</param>
		/// <param name="replace_with">The string to replace all occurrences of find.</param>
		/// <param name="comparison">string comparison used when finding</param>
		/// <param name="count">maximum number of instances to find</param>
		/// <param name="start_index">starting index of find</param>
		/// <returns></returns>
		internal static string Replace(this string value, string find, string replace_with, StringComparison comparison, int count = -1, int start_index = 0)
		{
			// A null value, null or empty find, or null replacement returns the input unchanged
			// instead of throwing.
			if (value == null || string.IsNullOrEmpty(find) || replace_with == null) return value;
			// count -1 means no limit and 0 means no replacement. Text before start_index is never
			// replaced, and start_index must not be negative.
			if (count == 0 || start_index >= value.Length) return value;
			int buffer_size = value.Length % find.Length;
			if (count > -1 && buffer_size > count) buffer_size = count;
			List<int> found_occurence_list = new List<int>(buffer_size + 1);
			int found_index = 0;
			// First pass records match positions only; the string is built afterwards.
			while (found_index > -1 && (count == -1 || found_occurence_list.Count < count))
			{
				found_index = value.IndexOf(find, start_index, comparison);
				if (found_index > -1)
				{
					found_occurence_list.Add(found_index);
					// Searching resumes after each match, so matches never overlap: "aaa" with
					// find "aa" matches once.
					start_index = found_index + find.Length;
				}
			}
			if (found_occurence_list.Count == 0) return value;
			// "abcab" with find "ab" and replace "x" gives 5 + 2 × (1 − 2) = 3 characters, "xcx".
			int return_string_length = value.Length + found_occurence_list.Count * (replace_with.Length - find.Length);
			if (return_string_length == 0) return string.Empty;
			StringBuilder sb = new StringBuilder(return_string_length);
			start_index = 0;
			foreach (int occurence in found_occurence_list)
			{
				// start_index was reset to 0, so text before the original start index is copied
				// through as is.
				if (occurence > start_index) sb.Append(value, start_index, occurence - start_index);
				sb.Append(replace_with);
				start_index = occurence + find.Length;
			}
			sb.Append(value, start_index, value.Length - start_index);
			return sb.ToString();
		}

		/// <summary>
		/// Converts a string value into a SecureString.
		/// </summary>
		/// <param name="input_value">The string to convert</param>
		/// <returns>the input string converted to a SecureString type.</returns>
		internal static System.Security.SecureString ToSecureString(this string input_value)
		{
			// The caller owns and should dispose the result. It is not made read-only, and null
			// input gives an empty one.
			System.Security.SecureString answer = new System.Security.SecureString();
			if (input_value != null) foreach (char c in input_value) answer.AppendChar(c);
			return answer;
		}
	}
}
