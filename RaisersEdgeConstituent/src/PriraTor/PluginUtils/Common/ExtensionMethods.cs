using System;
using System.Drawing;

namespace PriraTor.PluginUtils.Common
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Determines whether input value is between two specified values.
        /// </summary>
        /// <param name="input">Input value to determine between</param>
        /// <param name="value1">One of the values to determine between</param>
        /// <param name="value2">The other of the values to determine between</param>
        /// <returns>True if the input value is between the two specified values, otherwise false</returns>
        public static bool IsBetween(this int input, int value1, int value2)
        {
            // The bounds may be given in either order and are inclusive. Example: 5.IsBetween(10,
            // 1) is true.
            return input >= Math.Min(value1, value2) && input <= Math.Max(value1, value2);
        }

        /// <summary>
        /// Determines whether input value is between two specified values.
        /// </summary>
        /// <param name="input">Input value to determine between</param>
        /// <param name="value1">One of the values to determine between</param>
        /// <param name="value2">The other of the values to determine between</param>
        /// <returns>True if the input value is between the two specified values, otherwise false</returns>
        public static bool IsBetween(this decimal input, decimal value1, decimal value2)
        {
            return input >= Math.Min(value1, value2) && input <= Math.Max(value1, value2);
        }

        /// <summary>
        /// Determines whether input value is between two specified values.
        /// </summary>
        /// <param name="input">Input value to determine between</param>
        /// <param name="value1">One of the values to determine between</param>
        /// <param name="value2">The other of the values to determine between</param>
        /// <returns>True if the input value is between the two specified values, otherwise false</returns>
        public static bool IsBetween(this double input, double value1, double value2)
        {
            return input >= Math.Min(value1, value2) && input <= Math.Max(value1, value2);
        }

        /// <summary>
        /// Calculates the Point located in the center of the rectangle
        /// </summary>
        /// <param name="rectangle">Rectangle to get the center point of</param>
        /// <returns>Point located in the center of the rectangle</returns>
        public static Point Center(this Rectangle rectangle)
        {
            // Integer division rounds down. Example: Left 0 and Width 5 give X 2.
            return new Point(rectangle.Left + (rectangle.Width / 2), rectangle.Top + (rectangle.Height / 2));
        }

        /// <summary>
        /// Offsets the horizontal position and size of the rectangle while maintaining the vertical position and size
        /// </summary>
        /// <param name="rectangle">Input rectangle to adjust the horizontal position and size of</param>
        /// <param name="left_offset">Number of pixels to adjust the horizontal position</param>
        /// <param name="width_offset">Number of pixels to adjust the width</param>
        /// <returns></returns>
        public static Rectangle StretchHorizontally(this Rectangle rectangle, int left_offset, int width_offset)
        {
            return Stretch(rectangle, left_offset, 0, width_offset, 0);
        }

        /// <summary>
        /// Offsets the vertical position and size of the rectangle while maintaining the horizontal position and size
        /// </summary>
        /// <param name="rectangle">Input rectangle to adjust the vertical position and size of</param>
        /// <param name="top_offset">Number of pixels to adjust the vertical position</param>
        /// <param name="height_offset">Number of pixels to adjust the height</param>
        /// <returns></returns>
        public static Rectangle StretchVertically(this Rectangle rectangle, int top_offset, int height_offset)
        {
            return Stretch(rectangle, 0, top_offset, 0, height_offset);
        }

        /// <summary>
        /// Offsets the position and size of the rectangle
        /// </summary>
        /// <param name="rectangle">Input rectangle to adjust the position and size of</param>
        /// <param name="left_offset">Number of pixels to adjust the horizontal position</param>
        /// <param name="top_offset">Number of pixels to adjust the vertical position</param>
        /// <param name="width_offset">Number of pixels to adjust the width</param>
        /// <param name="height_offset">Number of pixels to adjust the height</param>
        /// <returns></returns>
        public static Rectangle Stretch(this Rectangle rectangle, int left_offset, int top_offset, int width_offset, int height_offset)
        {
            // The width and height offsets move the right and bottom edges. Example: left_offset
            // 10 with width_offset 0 moves X by 10 and shrinks Width by 10, so the right edge
            // stays put.
            width_offset -= left_offset;
            height_offset -= top_offset;

            return new Rectangle(rectangle.X + left_offset, rectangle.Y + top_offset, rectangle.Width + width_offset, rectangle.Height + height_offset);
        }

        public static void Scale(ref this Rectangle rectangle, double scale_x, double scale_y)
        {
            rectangle.Width = (int)(rectangle.Width * scale_x);
            rectangle.Height = (int)(rectangle.Height * scale_y);
        }

        /// <summary>
        /// Limits the value to within the specified range
        /// </summary>
        /// <param name="input">Value to limit to within the range</param>
        /// <param name="range_minimum">Lower boundary of the range</param>
        /// <param name="range_maximum">Upper boundary of the range</param>
        /// <returns>The lower boundary if input is below it, the upper boundary if input is above it, otherwise the input</returns>
        public static int LimitToRange(this int input, int range_minimum, int range_maximum)
        {
            // Expects range_minimum to be no greater than range_maximum.
            if (input < range_minimum)
            {
                return range_minimum;
            }
            else if (input > range_maximum)
            {
                return range_maximum;
            }
            else
            {
                return input;
            }
        }

        /// <summary>
        /// Multiplies the components of the two sizes together
        /// </summary>
        /// <param name="value1">First size to multiply</param>
        /// <param name="value2">Second size to multiply</param>
        /// <returns>A new size whose components are the components of the first size multiplied by the components of the second size</returns>
        public static SizeF Multiply(this SizeF value1, SizeF value2)
        {
            return new SizeF(value1.Width * value2.Width, value1.Height * value2.Height);
        }

        /// <summary>
        /// Divides the components of the two sizes together
        /// </summary>
        /// <param name="value1">First size to divide</param>
        /// <param name="value2">Second size to divide by</param>
        /// <returns>A new size whose components are the components of the first size divided by the components of the second size</returns>
        public static SizeF Divide(this SizeF value1, SizeF value2)
        {
            // A zero component in value2 gives Infinity or NaN under float rules. It does not
            // throw.
            return new SizeF(value1.Width / value2.Width, value1.Height / value2.Height);
        }

        /// <summary>
        /// Converts null strings to empty strings whilst allowing non null strings to be chained with method calls
        /// </summary>
        /// <param name="value">String to check for nulls</param>
        /// <returns>Input string if not null, otherwise an empty string</returns>
        public static string NonNull(this string value)
        {
            if (value == null)
            {
                return "";
            }

            return value;
        }

        /// <summary>
        /// Returns a new string in which the first find value has been replaced with replace_with indefinitely until no find values are found
        /// </summary>
        /// <param name="value">String to search for characters to replace</param>
        /// <param name="find">String of character(s) to find in string</param>
        /// <param name="replace_with">String of characters to replace with</param>
        /// <param name="comparison">String comparison to find string</param>
        /// <param name="count">Number of times to search for find string in string</param>
        /// <param name="start_index">Zero based index to start finding the find string in the string</param>
        /// <returns>Returns a new string with the first occurrence of find replaced with replace_with</returns>
        public static string Replace(this string value, string find, string replace_with, StringComparison comparison, int count = -1, int start_index = 0)
        {
            // A null value, null replacement or empty find string returns the input as it is.
            if (value == null || string.IsNullOrEmpty(find) || replace_with == null)
            {
                return value;
            }

            // A count of 0, or a start_index at or past the end, returns the input unchanged. A
            // count of -1 means no limit.
            if (count == 0 || start_index >= value.Length)
            {
                return value;
            }

            //Preallocate the list
            int list_start_size = (value.Length % find.Length);
            if (count > -1 && list_start_size > count)
            {
                list_start_size = count;
            }

            var lstOccurance = new System.Collections.Generic.List<int>(list_start_size + 1);

            int i = 0;
            while (i > -1 && (count == -1 || lstOccurance.Count < count))
            {
                // Matches never overlap, because the search resumes after each match. Example:
                // "aaaa" with find "aa" matches at 0 and 2.
                i = value.IndexOf(find, start_index, comparison);
                if (i > -1)
                {                   
                    lstOccurance.Add(i);
                    start_index = i + find.Length;
                }
            }

            if (lstOccurance.Count == 0)
            {
                return value;
            }

            // Exact result length. Example: length 10, two matches, "ab" replaced with "xyz" gives
            // 10 + 2*(3-2) = 12.
            int StringSize = value.Length + (lstOccurance.Count * (replace_with.Length - find.Length));
            if (StringSize == 0)
            {
                return string.Empty;
            }

            var sbReplace = new System.Text.StringBuilder(StringSize);

            start_index = 0;
            foreach (int Offset in lstOccurance)
            {
                // Adjacent matches leave no gap to copy, so only the replacement is appended.
                if (Offset > start_index)
                {
                    sbReplace.Append(value, start_index, Offset - start_index);
                }
                sbReplace.Append(replace_with);
                start_index = Offset + find.Length;                
            }

            // Copies the tail after the last match. Text before start_index is kept as well.
            sbReplace.Append(value, start_index, value.Length - start_index);

            return sbReplace.ToString();
        }

        public static System.Security.SecureString ToSecureString(this string input_value)
        {
            // The caller owns the returned SecureString and should dispose it. Null input gives an
            // empty one.
            var secureString = new System.Security.SecureString();
            if (input_value != null)
            {
                foreach (char c in input_value)
                {
                    secureString.AppendChar(c);
                }
            }
            return secureString;
        }
    }
}
