using System;
using System.Collections.Generic;

namespace PriraTor.Collections
{
    /// <summary>
    /// Compares strings so that runs of digits compare by their value, e.g. "Job 2" before "Job 10";
    /// other text compares with the given comparison.
    /// </summary>
    internal class NaturalStringComparer : IComparer<string>
    {
        private readonly StringComparison _comparison;

        public NaturalStringComparer(StringComparison comparison)
        {
            _comparison = comparison;
        }

        public int Compare(string x, string y)
        {
            if (ReferenceEquals(x, y)) return 0;
            if (x == null) return -1;
            if (y == null) return 1;

            int x_index = 0, y_index = 0;

            while (x_index < x.Length && y_index < y.Length)
            {
                var x_part = NextPart(x, ref x_index);
                var y_part = NextPart(y, ref y_index);

                int result;
                if (char.IsDigit(x_part[0]) && char.IsDigit(y_part[0]))
                {
                    // Leading zeros are ignored when comparing values, so the longer number is the
                    // bigger one; equal values with different zeros fall back to the text.
                    var x_digits = x_part.TrimStart('0');
                    var y_digits = y_part.TrimStart('0');
                    result = x_digits.Length.CompareTo(y_digits.Length);
                    if (result == 0) result = string.CompareOrdinal(x_digits, y_digits);
                    if (result == 0) result = x_part.Length.CompareTo(y_part.Length);
                }
                else
                {
                    result = string.Compare(x_part, y_part, _comparison);
                }

                if (result != 0) return result;
            }

            return (x.Length - x_index).CompareTo(y.Length - y_index);
        }

        private static string NextPart(string value, ref int index)
        {
            var start = index;
            var is_digit = char.IsDigit(value[index]);

            while (index < value.Length && char.IsDigit(value[index]) == is_digit)
                index++;

            return value.Substring(start, index - start);
        }
    }
}
