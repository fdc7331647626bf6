using System;
using System.Drawing;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace PriraTor.PluginUtils.Common {
	public static class ExtensionMethods {
		public static bool IsBetween(this int input, int value1, int value2) {
			// The bounds may be given in either order and both ends are included.
			return input >= Math.Min(value1, value2) && input <= Math.Max(value1, value2);
		}

		public static bool IsBetween(this decimal input, decimal value1, decimal value2) {
			return input >= Math.Min(value1, value2) && input <= Math.Max(value1, value2);
		}

		public static bool IsBetween(this double input, double value1, double value2) {
			return input >= Math.Min(value1, value2) && input <= Math.Max(value1, value2);
		}

		/// <summary>
		/// Returns the x, y coordinates of the center of the rectangle
		/// </summary>
		public static Point Center(this Rectangle rectangle) {
			return new Point(rectangle.Left + (rectangle.Width/2), rectangle.Top + (rectangle.Height/2));
		}

		/// <summary>
		/// Returns a new rectangle with the specified modifications applied to the left and right edges
		/// </summary>
		public static Rectangle StretchHorizontally(this Rectangle rectangle, int left_offset, int width_offset) {
			return Stretch(rectangle, left_offset, 0, width_offset, 0);
		}

		/// <summary>
		/// Returns a new rectangle with the specified modifications applied to the top and bottom edges
		/// </summary>
		public static Rectangle StretchVertically(this Rectangle rectangle, int top_offset, int height_offset) {
			return Stretch(rectangle, 0, top_offset, 0, height_offset);
		}

		/// <summary>
		/// Returns a new rectangle with the specified modifications applied to the left, top, right and bottom edges
		/// </summary>
		public static Rectangle Stretch(this Rectangle rectangle, int left_offset, int top_offset, int width_offset, int height_offset) {
			// The width and height offsets are treated as moves of the right and bottom edges; for
			// example, left 5 and width 5 shifts the rectangle right by 5 and keeps its width.
			width_offset = width_offset - left_offset;
			height_offset = height_offset - top_offset;

			return new Rectangle(rectangle.X + left_offset, rectangle.Y + top_offset, rectangle.Width + width_offset, rectangle.Height + height_offset);
		}

		public static void Scale(ref this Rectangle rectangle, double scale_x, double scale_y) {
			rectangle.Width = (int)(rectangle.Width * scale_x);
			rectangle.Height = (int)(rectangle.Height * scale_y);
		}

		public static int LimitToRange(this int input, int range_minimum, int range_maximum) {
			if (input < range_minimum)
				return range_minimum;

			if (input > range_maximum)
				return range_maximum;

			return input;
		}

		public static SizeF Multiply(this SizeF value1, SizeF value2) {
			return new SizeF(value1.Width * value2.Width, value1.Height * value2.Height);
		}

		public static SizeF Divide(this SizeF value1, SizeF value2) {
			return new SizeF(value1.Width / value2.Width, value1.Height / value2.Height);
		}

		/// <summary>
		/// Converts a null string reference to an empty string
		/// </summary>
		public static string NonNull(this string value) {
			if (value == null)
				return "";

			return value;
		}
		
		/// <summary>
		/// Improved string.Replace(). Accepts a StringComparison and provides improved performance over Regex.Replace()
		/// </summary>
		public static string Replace(this string value, string find, string replace_with, StringComparison comparison, int count = -1, int start_index = 0) {
			if (value == null || String.IsNullOrEmpty(find) || replace_with == null)
				return value;

			// A count of -1 means replace every occurrence; 0 returns the input unchanged.
			if (count == 0 || start_index >= value.Length)
				return value;

			// Create a list to hold places to replace
			var findLength = value.Length % find.Length;
			if (count > -1 && findLength > count) {
				findLength = count;
			}
			var replaceIndices = new System.Collections.Generic.List<int>(findLength + 1);

			// Compute the indices in the original string to be replaced
			int index = 0;
			// start_index moves past each match, so matches never overlap; replacing aa in aaa
			// changes only the first two characters.
			while (index > -1 && (count == -1 || replaceIndices.Count < count)) {
				index = value.IndexOf(find, start_index, comparison);
				if (index > -1) {
					replaceIndices.Add(index);
					start_index = index + find.Length;
				}
			}
			if (replaceIndices.Count == 0)
				return value;

			int newLength = value.Length + (replaceIndices.Count) * (replace_with.Length - find.Length);
			if (newLength == 0)
				return String.Empty;

			// Allocate a StringBuilder large enough to hold the new string
			StringBuilder stringBuilder = new StringBuilder(newLength);

			// Do the replacements
			start_index = 0;
			foreach (int i in replaceIndices) {
				if (i > start_index)
					stringBuilder.Append(value, start_index, i - start_index);
				stringBuilder.Append(replace_with);
				start_index = i + find.Length;
			}
			stringBuilder.Append(value, start_index, value.Length - start_index);
			return stringBuilder.ToString();
		}

		public static SecureString ToSecureString(this string input_value) {
			SecureString return_value = new SecureString();
			if (input_value != null)
				foreach (char c in input_value)
					return_value.AppendChar(c);

			return return_value;
		}
		
		public static void FillColumns(this ListView list_view) {
			foreach (ColumnHeader column in list_view.Columns) {
				// Setting the width to -2 sizes each column to fit its header and contents.
				column.Width = -2; // -2 sizes the column automatically
			}
		}
	}
}
