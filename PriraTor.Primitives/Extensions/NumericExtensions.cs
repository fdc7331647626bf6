using System;

namespace PriraTor.Primitives.Extensions
{
    /// <summary>
    /// Extension methods for numbers.
    /// </summary>
    public static class NumericExtensions
    {
        /// <summary>
        /// Limits a value to a range.
        /// </summary>
        /// <param name="value">The value to limit.</param>
        /// <param name="minimum">The lowest value allowed.</param>
        /// <param name="maximum">The highest value allowed; when it is below minimum, minimum wins.</param>
        /// <returns>value, or the bound it passed.</returns>
        public static int Clamp(this int value, int minimum, int maximum)
        {
            return Math.Max(minimum, Math.Min(value, maximum));
        }

        /// <summary>
        /// Limits a value to a range.
        /// </summary>
        /// <param name="value">The value to limit.</param>
        /// <param name="minimum">The lowest value allowed.</param>
        /// <param name="maximum">The highest value allowed; when it is below minimum, minimum wins.</param>
        /// <returns>value, or the bound it passed.</returns>
        public static double Clamp(this double value, double minimum, double maximum)
        {
            return Math.Max(minimum, Math.Min(value, maximum));
        }

        /// <summary>
        /// IsBetween integer extension.
        /// </summary>
        /// <param name="input">integer to test</param>
        /// <param name="value1">first boundary value (normally the lower boundary)</param>
        /// <param name="value2">second boundary value (normally the higher boundary)</param>
        /// <returns>True if 'input' is between the two range boundaries, false otherwise. Note: includes upper and lower boundary values</returns>
        public static bool IsBetween(this int input, int value1, int value2)
        {
            // Bounds may come in either order: 5.IsBetween(10, 1) is true.
            return input >= Math.Min(value1, value2) && input <= Math.Max(value1, value2);
        }

        /// <summary>
        /// Returns true if the value lies within minimum and maximum, both included. Unlike IsBetween
        /// the bounds are not swapped, so a minimum above the maximum matches nothing.
        /// </summary>
        public static bool IsBetweenMinMax(this int value, int minimum, int maximum)
        {
            return value >= minimum && value <= maximum;
        }

        /// <summary>
        /// Puts the count before a noun, in its plural form unless the count is one, e.g.
        /// 1.PluraliseWithNumber("page") gives "1 page" and 3.PluraliseWithNumber("page") gives "3 pages".
        /// </summary>
        /// <param name="count">The number of things.</param>
        /// <param name="noun">The noun, without its ending.</param>
        /// <param name="singular_suffix">The ending added for one.</param>
        /// <param name="plural_suffix">The ending added for any other count.</param>
        public static string PluraliseWithNumber(this int count, string noun, string singular_suffix = "", string plural_suffix = "s")
        {
            return count + " " + noun + (count == 1 ? singular_suffix : plural_suffix);
        }
    }
}
