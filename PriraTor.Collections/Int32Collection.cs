using System;
using System.Collections.Generic;
using System.Globalization;

namespace PriraTor.Collections
{
    /// <summary>
    /// Helpers for lists of whole numbers held as delimited text, e.g. "10,20,110,70".
    /// </summary>
    public static class Int32Collection
    {
        private static readonly char[] DEFAULT_SEPARATORS = new[] { ',' };

        /// <summary>
        /// Splits delimited text into whole numbers.
        /// </summary>
        /// <param name="value">The text to split; null or empty gives an empty array.</param>
        /// <param name="trim_values">Whether white space around each value is removed before it is parsed ("48, 50" gives 48 and 50).</param>
        /// <param name="skip_invalid_values">Whether values that are not whole numbers (empty ones included) are left out; otherwise they throw a FormatException.</param>
        /// <param name="separators">The separators; null or empty means a comma.</param>
        /// <param name="max_count">The most numbers to return; -1 means no limit.</param>
        /// <returns>The numbers in the order they appear.</returns>
        public static int[] Split(string value, bool trim_values = true, bool skip_invalid_values = true, char[] separators = null, int max_count = -1)
        {
            var numbers = new List<int>();

            if (string.IsNullOrEmpty(value) || max_count == 0)
                return numbers.ToArray();

            foreach (var part in value.Split(separators == null || separators.Length == 0 ? DEFAULT_SEPARATORS : separators))
            {
                var text = trim_values ? part.Trim() : part;

                if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int number))
                    numbers.Add(number);
                else if (!skip_invalid_values)
                    throw new FormatException($"'{text}' is not a whole number");

                if (max_count > 0 && numbers.Count >= max_count)
                    break;
            }

            return numbers.ToArray();
        }
    }
}
