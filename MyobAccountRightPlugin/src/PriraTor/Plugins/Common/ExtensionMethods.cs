#region Using Directives
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Security;
using System;
using System.Linq;
#endregion // Using Directives

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// A collection of helper functions for common types: int, decimal, double, Rectangle, SizeF & string
    /// </summary>
    internal static class ExtensionMethods
    {
        #region Methods (14)

        // Public Methods (14) 

        /// <summary>
        /// Determines whether an input number is between two target numbers, inclusive.
        /// </summary>
        internal static bool IsBetween(this int input, int value1, int value2)
        {
            return input >= Math.Min(value1, value2) &&
                   input <= Math.Max(value1, value2);
        }


        /// <summary>
        /// Determines whether an input number is between two target numbers, inclusive.
        /// </summary>
        internal static bool IsBetween(this decimal input, decimal value1, decimal value2)
        {
            return input >= Math.Min(value1, value2) &&
                   input <= Math.Max(value1, value2);
        }


        /// <summary>
        /// Determines whether an input number is between two target numbers, inclusive.
        /// </summary>
        internal static bool IsBetween(this double input, double value1, double value2)
        {
            return input >= Math.Min(value1, value2) &&
                   input <= Math.Max(value1, value2);
        }


        /// <summary>
        /// Gets the center point of a rectangle
        /// </summary>
        internal static Point Center(this Rectangle rectangle)
        {
            // Integer division rounds toward zero, so a width of 5 puts the centre 2 pixels from
            // the left edge.
            return new Point(rectangle.Left + rectangle.Width / 2,
                             rectangle.Top + rectangle.Height / 2);
        }


        // Horizontal offset is from the top left of the rectangle
        // Width offset is from the top right of the rectangle
        /// <summary>
        /// Stretches a rectangle horizontally
        /// </summary>
        internal static Rectangle StretchHorizontally(this Rectangle rectangle, int left_offset, int width_offset)
        {
            return Stretch(rectangle, left_offset, 0, width_offset, 0);
        }


        // Vertical offset is from the top left of the rectangle
        // Width offset is from the bottom left of the rectangle
        /// <summary>
        /// Stretches a rectangle vertically
        /// </summary>
        internal static Rectangle StretchVertically(this Rectangle rectangle, int top_offset, int height_offset)
        {
            return Stretch(rectangle, 0, top_offset, 0, height_offset);
        }


        /// <summary>
        /// Stretches a rectangle by the specified offsets denoted by the parameter points
        /// </summary>
        internal static Rectangle Stretch(this Rectangle rectangle, int left_offset, int top_offset, int width_offset, int height_offset)
        {
            // Calculate the offset of the left from the right
            width_offset -= left_offset;

            // Calculate the offset of the top from the bottom
            height_offset -= top_offset;

            return new Rectangle(
                rectangle.X + left_offset,
                rectangle.Y + top_offset,
                rectangle.Width + width_offset,
                rectangle.Height + height_offset
            );
        }

        /// <summary>
        /// Scales a rectangle by the specified values
        /// </summary>
        internal static void Scale(ref this Rectangle rectangle, double scale_x, double scale_y)
        {
            rectangle.Width = (int)(rectangle.Width * scale_x);
            rectangle.Height = (int)(rectangle.Height * scale_y);
        }


        /// <summary>
        /// Limits the integer value to within a specific numerical range
        /// </summary>
        internal static int LimitToRange(this int input, int range_minimum, int range_maximum)
        {
            // The minimum is checked first, so if the minimum is above the maximum, any value
            // below the minimum returns the minimum.
            if (input < range_minimum)
            {
                return range_minimum;
            }

            if (input > range_maximum)
            {
                return range_maximum;
            }

            return input;
        }


        /// <summary>
        /// Multiplies one SizeF value by another
        /// </summary>
        internal static SizeF Multiply(this SizeF value1, SizeF value2)
        {
            return new SizeF(value1.Width * value2.Width, value1.Height * value2.Height);
        }


        /// <summary>
        /// Divides one SizeF value by another
        /// </summary>
        internal static SizeF Divide(this SizeF value1, SizeF value2)
        {
            // Width and height are divided separately; a zero in value2 gives infinity or NaN, not
            // an exception.
            return new SizeF(value1.Width / value2.Width, value1.Height / value2.Height);
        }

        /// <summary>
        /// Returns a zero-length string if the object is null
        /// </summary>
        internal static string NonNull(this string value)
        {
            if (value == null)
            {
                return "";
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// Replaces a specified sub-string with another in the source string
        /// </summary>
        internal static string Replace(this string value, string find, string replace_with, StringComparison comparison, int count = -1, int start_index = 0)
        {
            // Check for argument / initial sanity e.g. needless replacements
            if (value == null ||
                string.IsNullOrEmpty(find) ||
                replace_with == null || count == 0 || start_index >= value.Length)
            {
                // Null, an empty search string, a count of 0 or a start past the end returns the
                // input unchanged.
                return value;
            }

            // Initial capacity guess: assuming a single replacement
            var max_replacements = value.Length % find.Length;
            if (count > -1 && max_replacements > count)
            {
                max_replacements = count;
            }

            var idxs = new List<int>(max_replacements + 1);

            var index = 0;
            while (index > -1 && (count == -1 || idxs.Count < count))
            {
                index = value.IndexOf(find, start_index, comparison);
                if (index > -1)
                {
                    idxs.Add(index);
                    // Searching resumes after the whole match, so matches never overlap: "aaa"
                    // with "aa" has one match.
                    start_index = index + find.Length;
                }
            }

            if (idxs.Count == 0) return value;

            // Exact length of the result. Replacing "ab" with "xyz" twice in a 10-character string
            // gives 10 + 2 × 1 = 12.
            var capacity = value.Length + idxs.Count * (replace_with.Length - find.Length);
            if (capacity == 0)
                return string.Empty;

            var sb = new StringBuilder(capacity);
            start_index = 0;

            foreach (int itemIndex in idxs)
            {
                if (itemIndex > start_index)
                {
                    sb.Append(value, start_index, itemIndex - start_index);
                }
                sb.Append(replace_with);

                start_index = itemIndex + find.Length;
            }

            // Text before start_index passes through unchanged, since the rebuild starts at 0.
            sb.Append(value, start_index, value.Length - start_index);
            return sb.ToString();
        }

        /// <summary>
        /// Converts a regular string into a SecureString object
        /// </summary>
        internal static SecureString ToSecureString(this string input_value)
        {
            // A null input gives an empty SecureString; it is left writable.
            SecureString ss = new SecureString();
            if (input_value != null)
            {
                foreach (char c in input_value)
                {
                    ss.AppendChar(c);
                }
            }

            return ss;
        }

        #endregion Methods
    }
}
