/*
 * Small extension helpers for numbers, System.Drawing rectangles and sizes, and strings. Each is a
 * standalone static method that works only on its arguments and shares no state. The two
 * one-direction stretch methods pass through the general Stretch method. The string Replace first
 * collects match positions and then builds the result in a single pass.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Security;

namespace PriraTor.Plugins.Common
{
	/// <summary>
	/// Extension methods.
	/// </summary>
	static class ExtensionMethods
	{

		#region Int32 See: http://extensionoverflow.com

		/// <summary>
		/// Inclusive range test that accepts the bounds in either order, so 5.IsBetween(10, 1) is
		/// true because the bounds are normalised to 1 and 10.
		/// </summary>
		internal static bool IsBetween(this Int32 input, Int32 value1, Int32 value2)
		{
			return (input >= Math.Min(value1, value2) && input <= Math.Max(value1, value2));
		}

		#endregion

		#region Decimal See: http://extensionoverflow.com

		internal static bool IsBetween(this Decimal input, Decimal value1, Decimal value2)
		{
			return (input >= Math.Min(value1, value2) && input <= Math.Max(value1, value2));
		}

		#endregion

		#region Double See: http://extensionoverflow.com

		/// <summary>
		/// A NaN input or bound makes the comparisons false, so the result is false.
		/// </summary>
		internal static bool IsBetween(this Double input, Double value1, Double value2)
		{
			return (input >= Math.Min(value1, value2) && input <= Math.Max(value1, value2));
		}
		#endregion

		#region Rectangle http://extensionoverflow.com/extensions/Add-CenterPoint-To-System.Drawing.Rectangle.html

		/// <summary>
		/// Integer division rounds the half-size down, so a rectangle at Left 0 with Width 5 gives
		/// a centre X of 2.
		/// </summary>
		internal static Point Center(this Rectangle rectangle)
		{
			return new Point(
				rectangle.Left + (rectangle.Width / 2),
				rectangle.Top + (rectangle.Height / 2));
		}
		#endregion

		#region Rectangle see: http://extensionoverflow.com/extensions/Add-Stretch-To-System.Drawing.Rectangle.html 
		internal static Rectangle StretchHorizontally(this Rectangle rectangle, Int32 left_offset, Int32 width_offset)
		{
			return Stretch(rectangle, left_offset, 0, width_offset, 0);
		}
		#endregion

		#region Rectangle see: http://extensionoverflow.com/extensions/Add-Stretch-To-System.Drawing.Rectangle.html 
		internal static Rectangle StretchVertically(this Rectangle rectangle, Int32 top_offset, Int32 height_offset)
		{
			return Stretch(rectangle, 0, top_offset, 0, height_offset);
		}
		#endregion

		#region Rectangle see: http://extensionoverflow.com/extensions/Add-Stretch-To-System.Drawing.Rectangle.html 
		/// <summary>
		/// width_offset moves the right edge rather than the width: for X 10 and Width 100,
		/// Stretch(5, 0, 20, 0) gives X 15 and Width 115, so the right edge goes from 110 to 130;
		/// height_offset moves the bottom edge in the same way.
		/// </summary>
		internal static Rectangle Stretch(this Rectangle rectangle, Int32 left_offset, Int32 top_offset, Int32 width_offset, Int32 height_offset)
		{
			width_offset -= left_offset;
			height_offset -= top_offset;

			return new Rectangle(rectangle.X + left_offset,rectangle.Y + top_offset, rectangle.Width + width_offset, rectangle.Height + height_offset);
		}
		#endregion

		#region Rectangle: http://extensionoverflow.com/extensions/Add-Scale-To-System.Drawing.Rectangle.html
		/// <summary>
		/// Takes the rectangle by reference and changes the caller's value in place; X and Y stay
		/// put, and the cast truncates, so Width 15 scaled by 0.5 becomes 7.
		/// </summary>
		internal static void Scale(ref this Rectangle rectangle, Double scale_x, double scale_y)
		{
			rectangle.Width = (Int32)(rectangle.Width * scale_x);
			rectangle.Height = (Int32)(rectangle.Height * scale_y);
		}
		#endregion

		#region Int32 see: http://extensionoverflow.com/extensions/Add-LimitToRange-To-System.Int32.html
		/// <summary>
		/// The minimum is checked first, so if range_minimum exceeds range_maximum, an input below
		/// the minimum returns the minimum.
		/// </summary>
		internal static Int32 LimitToRange(this Int32 input, Int32 range_minimum, Int32 range_maximum)
		{
			if (input < range_minimum)
			{
				return range_minimum;
			}
			else if (input > range_maximum)
			{
				return range_maximum;
			}

			return input;
		}
		#endregion

		#region SizeF: see: http://extensionoverflow.com/extensions/Add-Multiply-To-System.Drawing.SizeF.html
		internal static SizeF Multiply(this SizeF value1, SizeF value2)
		{
			return new SizeF(value1.Width * value2.Width, value1.Height * value2.Height);
		}
		#endregion

		#region SizeF: see http://extensionoverflow.com/extensions/Add-Divide-To-System.Drawing.SizeF.html
		/// <summary>
		/// Floating-point division does not throw on a zero width or height; that component becomes
		/// infinity or NaN.
		/// </summary>
		internal static SizeF Divide(this SizeF value1, SizeF value2)
		{
			return new SizeF(value1.Width / value2.Width, value1.Height / value2.Height);
		}
		#endregion

		#region String: Returns an empty string in place of null.
		/// <summary>
		/// Returns the value, or an empty string when the value is null.
		/// </summary>
		/// <returns>The non null string.</returns>
		/// <param name="value">Value.</param>
		internal static String NonNull(this String value)
		{
			if (value == null)
			{
				return "";
			}

			return value;
		}
		#endregion

		#region String: Replaces all instances of value1 with value2.
		/// <summary>
		/// Replaces all instances of value1 with value2.
		/// </summary>
		/// <returns>The new string.</returns>
		/// <param name="value">Value.</param>
		/// <param name="find">Original character/string to replace.</param>
		/// <param name="replace_with">New character/string.</param>
		/// <param name="comparison">Comparison type.</param>
		/// <param name="count">Option number of occurances to replace with. Defaults to all.</param>
		/// <param name="start_index">Optional first occurance to replace from.</param>
		internal static String Replace(this String value, String find, String replace_with, StringComparison comparison, int count = -1, int start_index = 0)
		{
			// Parameter validation
			if (string.IsNullOrEmpty(find) || value == null || replace_with == null)
			{
				return value;
			}

			// A zero count or a start index at or past the end returns the string unchanged.
			if (count == 0 || start_index >= value.Length)
			{
				return value;
			}

			int buffer_size = (value.Length % find.Length);

			if (count > -1 && buffer_size > count)
			{
				buffer_size = count;
			}

			var indexes = new System.Collections.Generic.List<int>(buffer_size + 1);
			int index = 0;
			// Collects match positions from left to right until none remain or count is reached;
			// advancing start_index by find.Length keeps matches from overlapping, so "aaa" with
			// find "aa" yields only index 0.
			while (index > -1 && (count == -1 || indexes.Count < count))
			{
				index = value.IndexOf(find, start_index, comparison);
				if (index > -1)
				{
					indexes.Add(index);
				}
				start_index = index + find.Length;
			}

			if (indexes.Count == 0)
			{
				return value;
			}

			// Exact output length, used to size the builder: "aXbXc" with find "X", replace "--"
			// and count 1 gives indexes [1], total 6 and the result "a--bXc".
			var total = value.Length + (indexes.Count * (replace_with.Length - find.Length));
			if (total == 0)
			{
				return string.Empty;
			}

			var sb = new StringBuilder(total);
			start_index = 0;
			// Copies the text between matches and then the replacement, leaving the tail after the
			// last match for the final append.
			foreach (int i in indexes)
			{
				if (i > start_index)
				{
					sb.Append(value, start_index, i - start_index);
				}
				sb.Append(replace_with);
				start_index = i + find.Length;
			}

			sb.Append(value, start_index, value.Length - start_index);

			return sb.ToString();
		}
		#endregion

		#region String to SecureString: see: http://stackoverflow.com/questions/818704/how-to-convert-securestring-to-ystem-string

		/// <summary>
		/// A null input gives an empty SecureString instead of throwing.
		/// </summary>
		internal static SecureString ToSecureString(this String input_value)
		{
			var result = new SecureString();

			if (input_value != null)
			{
				foreach (Char c in input_value)
				{
					result.AppendChar(c);
				}
			}

			return result;
		}
		#endregion
	}
}
