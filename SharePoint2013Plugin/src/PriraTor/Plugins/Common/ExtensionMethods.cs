/*
 * Small extension helpers for the plugins: range tests and clamping for numbers, geometry helpers
 * for System.Drawing rectangles and sizes, string helpers for null handling and counted substring
 * replacement, and copying a string into a SecureString. Each method stands alone and keeps no
 * state; only Scale changes its argument, while the rest return new values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security;
using System.Text;

namespace PriraTor.Plugins.Common
{
    internal static class ExtensionMethods
    {
        /// <summary>
        /// Inclusive at both ends, and the bounds may come in either order, so 5.IsBetween(10, 5)
        /// and 5.IsBetween(5, 10) are both true.
        /// </summary>
        internal static bool IsBetween(this int input, int value1, int value2)
        {
            return input >= Math.Min(value1, value2) && input <= Math.Max(value1, value2);
        }

        internal static bool IsBetween(this decimal input, decimal value1, decimal value2)
        {
            return input >= Math.Min(value1, value2) && input <= Math.Max(value1, value2);
        }

        /// <summary>
        /// A NaN input fails both comparisons, so the result is false.
        /// </summary>
        internal static bool IsBetween(this double input, double value1, double value2)
        {
            return input >= Math.Min(value1, value2) && input <= Math.Max(value1, value2);
        }

        internal static Point Center(this Rectangle rectangle)
        {
            // Integer division rounds each half size toward zero, so Left 10 with Width 5 gives X
            // 12.
            return new Point(rectangle.Left + rectangle.Width / 2, rectangle.Top + rectangle.Height / 2);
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
        /// width_offset and height_offset give how far the right and bottom edges move, so the left
        /// and top moves are taken out of the size change. Example: X 10, Width 100, left_offset 5,
        /// width_offset 20 gives X 15 and Width 115, so the right edge goes from 110 to 130.
        /// </summary>
        internal static Rectangle Stretch(this Rectangle rectangle, int left_offset, int top_offset, int width_offset, int height_offset)
        {
            width_offset -= left_offset;
            height_offset -= top_offset;

            return new Rectangle((rectangle.X + left_offset), (rectangle.Y + top_offset), (rectangle.Width + width_offset), (rectangle.Height + height_offset));
        }

        /// <summary>
        /// Scales the caller's rectangle in place; it is passed by reference.
        /// </summary>
        internal static void Scale(ref this Rectangle rectangle, double scale_x, double scale_y)
        {
            // The cast truncates toward zero, so Width 15 scaled by 0.5 becomes 7.
            rectangle.Width = (int)(rectangle.Width * scale_x);
            rectangle.Height = (int)(rectangle.Height * scale_y);
        }

        /// <summary>
        /// The bounds are checked in this order, so if range_minimum is above range_maximum, inputs
        /// below the minimum get the minimum and all other inputs get the maximum.
        /// </summary>
        internal static int LimitToRange(this int input, int range_minimum, int range_maximum)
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

        internal static SizeF Multiply(this SizeF value1, SizeF value2)
        {
            return new SizeF(value1.Width * value2.Width, value1.Height * value2.Height);
        }

        internal static SizeF Divide(this SizeF value1, SizeF value2)
        {
            // Float division by a zero width or height gives infinity or NaN instead of throwing.
            return new SizeF(value1.Width / value2.Width, value1.Height / value2.Height);
        }

        // Here, the empty string value is returned if the given string is null
        internal static string NonNull(this string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value;
        }

        /// <summary>
        /// Replaces up to count non-overlapping matches of find found at or after start_index,
        /// using the given StringComparison; count -1 means no limit. Text before start_index is
        /// copied unchanged. A null string, an empty find or a null replacement returns the input
        /// as it is.
        /// </summary>
        internal static string Replace(this string value, string find, string replace_with, StringComparison comparison, int count = -1, int start_index = 0)
        {
            if (value == null || string.IsNullOrEmpty(find) || replace_with == null)
            {
                return value;
            }

            // Nothing can change when no replacement is allowed or the search would begin past the
            // end of the string.
            if (count == 0 || start_index >= value.Length)
            {
                return value;
            }

            int size = (value.Length % find.Length);
            if (count > -1 && size > count)
            {
                size = count;
            }

            List<int> replace_positions = new List<int>(size + 1);   // Specify a capacity value to ensure only one array creation call is made

            // Get the indexes where the replacement text will need to be made
            int position = 0;
            // A count below -1 fails both parts of this test, so no positions are found and the
            // input comes back unchanged.
            while (position > -1 && (count == -1 || replace_positions.Count < count))
            {
                // Matches do not overlap: in "aaaa" with find "aa" the positions are 0 and 2.
                position = value.IndexOf(find, start_index, comparison);

                if (position > -1)
                {
                    replace_positions.Add(position);
                    start_index = (position + find.Length);            // Start the next search from the end of the last find-text match
                }
            }

            if (replace_positions.Count == 0)
            {
                return value;
            }
            
            // Each match changes the length by the difference of the two texts: "abcabc" with "b"
            // replaced by "xy" gives 6 + 2 * (2 - 1) = 8 characters, "axycaxyc".
            int new_length = (value.Length + (replace_positions.Count * (replace_with.Length - find.Length)));
            // This is zero only when every character was part of a match and the replacement is
            // empty.
            if (new_length == 0)
            {
                return string.Empty;
            }

            StringBuilder new_value = new StringBuilder(new_length);
            // Restarting at 0 copies any text that came before the original start_index.
            start_index = 0;

            // Assemble the new string
            foreach (int replace_position in replace_positions)
            {
                if (replace_position > start_index)         // If the character is before the replace position it is copied as is
                {
                    // Copy the characters from the start index up until the replace position
                    new_value.Append(value, start_index, (replace_position - start_index));
                }

                // Add the new text at the current replace position
                new_value.Append(replace_with);
                
                // Move to the next character after the find-text
                start_index = (replace_position + find.Length);
            }
            // Copies the text after the last match; nothing is appended when the last match ends
            // the string.
            new_value.Append(value, start_index, (value.Length - start_index));

            return new_value.ToString();
        }

        /// <summary>
        /// A null input yields an empty SecureString, not null; the caller owns the returned
        /// instance and should dispose it.
        /// </summary>
        internal static SecureString ToSecureString(this string input_value)
        {
            SecureString value = new SecureString();

            if (input_value != null)
            {
                foreach (char chr in input_value)
                {
                    value.AppendChar(chr);
                }
            }

            return value;
        }


    }
}
