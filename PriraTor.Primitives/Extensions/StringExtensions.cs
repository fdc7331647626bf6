using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace PriraTor.Primitives.Extensions
{
    /// <summary>
    /// Extension methods for strings.
    /// </summary>
    public static class StringExtensions
    {
        #region Null and empty handling

        /// <summary>
        /// Returns an empty string in place of null.
        /// </summary>
        /// <param name="value">The input string.</param>
        /// <returns>The input string, or an empty string if it is null.</returns>
        public static string NonNull(this string value)
        {
            return value ?? "";
        }

        /// <summary>
        /// Returns true if the string is neither null nor empty.
        /// </summary>
        public static bool NotEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// Cuts the string at its first null character, as found at the end of text read from a
        /// native buffer; a string without one is returned whole, and null gives an empty string.
        /// </summary>
        /// <param name="value">The input string.</param>
        /// <returns>The text before the first null character.</returns>
        public static string TrimToNull(this string value)
        {
            if (value == null) return "";

            var null_index = value.IndexOf('\0');

            return null_index < 0 ? value : value.Substring(0, null_index);
        }

        #endregion

        #region Searching

        /// <summary>
        /// Returns a value indicating whether a specified string occurs within this string, using the
        /// specified comparison rules. A null value contains nothing.
        /// </summary>
        /// <param name="value">The string to search.</param>
        /// <param name="find">The string to seek.</param>
        /// <param name="comparison">The comparison rules used when searching.</param>
        /// <returns>True if find occurs within value, or find is empty.</returns>
        public static bool Contains(this string value, string find, StringComparison comparison)
        {
            if (find == null) throw new ArgumentNullException(nameof(find));
            if (value == null) return false;

            return value.IndexOf(find, comparison) >= 0;
        }

        /// <summary>
        /// Returns a value indicating whether any of the specified strings occurs within this string.
        /// </summary>
        /// <param name="value">The string to search; null contains nothing.</param>
        /// <param name="find_values">The strings to seek; null entries are skipped.</param>
        /// <param name="comparison">The comparison rules used when searching.</param>
        /// <returns>True if at least one of find_values occurs within value.</returns>
        public static bool ContainsAny(this string value, IEnumerable<string> find_values, StringComparison comparison)
        {
            if (value == null || find_values == null) return false;

            return find_values.Any(find => find != null && value.IndexOf(find, comparison) >= 0);
        }

        #endregion

        #region Replacing

        /// <summary>
        /// Returns a new string in which occurrences of a specified string in the current instance are
        /// replaced with another specified string, using the specified comparison rules when finding.
        /// </summary>
        /// <param name="value">The current input string.</param>
        /// <param name="find">The string to be replaced.</param>
        /// <param name="replace_with">The string to replace the occurrences of find.</param>
        /// <param name="comparison">The comparison rules used when finding.</param>
        /// <param name="count">The most occurrences to replace; -1 means all of them.</param>
        /// <param name="start_index">The position to start finding at; text before it is never replaced.</param>
        /// <returns>The string with the occurrences replaced. A null value, a null or empty find, or a null
        /// replacement returns the input unchanged.</returns>
        public static string Replace(this string value, string find, string replace_with, StringComparison comparison, int count = -1, int start_index = 0)
        {
            if (value == null || string.IsNullOrEmpty(find) || replace_with == null) return value;
            if (count == 0 || start_index >= value.Length) return value;

            var found_index = value.IndexOf(find, Math.Max(0, start_index), comparison);

            if (found_index < 0) return value;

            var sb                  = new StringBuilder(value.Length);
            var copied_index        = 0;
            var replaced_count      = 0;

            // Searching resumes after each match, so matches never overlap: "aaa" with find "aa"
            // matches once.
            while (found_index >= 0 && (count < 0 || replaced_count < count))
            {
                sb.Append(value, copied_index, found_index - copied_index);
                sb.Append(replace_with);
                replaced_count++;
                copied_index        = found_index + find.Length;
                found_index         = copied_index < value.Length ? value.IndexOf(find, copied_index, comparison) : -1;
            }

            sb.Append(value, copied_index, value.Length - copied_index);

            return sb.ToString();
        }

        /// <summary>
        /// Replaces the prefix of a string, if the string starts with it (ordinal comparison).
        /// </summary>
        /// <param name="value">The input string.</param>
        /// <param name="prefix">The leading text to replace.</param>
        /// <param name="replace_with">The text to put in its place.</param>
        /// <returns>The string with its prefix replaced, or the input unchanged.</returns>
        public static string ReplaceLeading(this string value, string prefix, string replace_with)
        {
            if (value == null || string.IsNullOrEmpty(prefix) || !value.StartsWith(prefix, StringComparison.Ordinal))
                return value;

            return replace_with + value.Substring(prefix.Length);
        }

        /// <summary>
        /// Removes the given text from both ends of a string when it starts with prefix and ends with
        /// suffix, e.g. "(select 1)" with "(" and ")" gives "select 1". Otherwise the input is returned
        /// unchanged.
        /// </summary>
        public static string StripSurroundingText(this string value, string prefix, string suffix)
        {
            prefix = prefix ?? "";
            suffix = suffix ?? "";

            if (value == null || value.Length < prefix.Length + suffix.Length)
                return value;

            if (!value.StartsWith(prefix, StringComparison.Ordinal) || !value.EndsWith(suffix, StringComparison.Ordinal))
                return value;

            return value.Substring(prefix.Length, value.Length - prefix.Length - suffix.Length);
        }

        /// <summary>
        /// Puts a quote before and after the value. Quotes already in the value are left as they are.
        /// </summary>
        /// <param name="value">The value to quote; null is quoted as an empty string.</param>
        /// <param name="quote">The quote text.</param>
        /// <returns>The quoted value.</returns>
        public static string SurroundWithQuotes(this string value, string quote = "\"")
        {
            return quote + value + quote;
        }

        #endregion

        #region Substrings and splitting

        /// <summary>
        /// Retrieves a substring without throwing: a start beyond the end gives an empty string and a
        /// length running past the end gives the rest of the string. Null gives an empty string.
        /// </summary>
        /// <param name="value">The input string.</param>
        /// <param name="start_index">The zero-based starting character position; negative counts as 0.</param>
        /// <returns>The characters from start_index to the end.</returns>
        public static string SafeSubstring(this string value, int start_index)
        {
            return value.SafeSubstring(start_index, int.MaxValue);
        }

        /// <summary>
        /// Retrieves a substring without throwing: a start beyond the end gives an empty string and a
        /// length running past the end gives the rest of the string. Null gives an empty string.
        /// </summary>
        /// <param name="value">The input string.</param>
        /// <param name="start_index">The zero-based starting character position; negative counts as 0.</param>
        /// <param name="length">The number of characters wanted; negative counts as 0.</param>
        /// <returns>At most length characters from start_index.</returns>
        public static string SafeSubstring(this string value, int start_index, int length)
        {
            if (value == null) return "";

            start_index = Math.Max(0, start_index);

            if (start_index >= value.Length || length <= 0) return "";

            return value.Substring(start_index, (int)Math.Min((long)length, value.Length - start_index));
        }

        /// <summary>
        /// Splits text into lines at "\r\n", "\n" or "\r". Null gives no lines.
        /// </summary>
        public static string[] SplitLines(this string value)
        {
            if (value == null) return new string[0];

            return value.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
        }

        /// <summary>
        /// Splits a string on a delimiter, keeping delimiters that are inside quotes as text, e.g. the
        /// line a,"b,c",d splits into a, b,c and d.
        /// </summary>
        /// <param name="value">The string to split.</param>
        /// <param name="delimiter">The delimiter, of one or more characters.</param>
        /// <param name="remove_quotes">Whether quote characters are dropped from the parts; a doubled quote inside quotes still yields one quote.</param>
        /// <param name="limit">The most parts to return, the last holding the rest of the string; -1 means no limit.</param>
        /// <param name="comparison">The comparison used to match the delimiter.</param>
        /// <param name="surround_with_char">The quote character.</param>
        /// <returns>The parts; an empty string gives one empty part.</returns>
        public static IEnumerable<string> SplitExtended(this string value, string delimiter, bool remove_quotes = true, int limit = -1, StringComparison comparison = StringComparison.CurrentCultureIgnoreCase, char surround_with_char = '"')
        {
            // The initial capacity is capped at 256 so very long input does not preallocate large
            // buffers.
            var length              = Math.Min(value.Length, 256);
            var parts               = new List<StringBuilder>(length) { new StringBuilder(length) };

            // A limit of 0 returns one empty part; -1 means no limit.
            if (limit != 0)
            {
                var escaped             = false;
                var in_quotes           = false;
                var part_index          = 0;

                for (int idx = 0; idx < value.Length; idx++)
                {
                    var sub_value           = value.Substring(idx, Math.Min(delimiter.Length, value.Length - idx));
                    var sub_value_1         = sub_value.Substring(0, 1);

                    if (string.Compare(sub_value, delimiter, comparison) == 0)      // Is delimiter
                    {
                        escaped                 = false;

                        // Delimiters inside quotes, or once the limit is reached, are kept as
                        // text.
                        if (in_quotes || (limit > -1 && part_index + 1 >= limit))
                        {
                            parts[part_index].Append(sub_value);
                        }
                        else
                        {
                            part_index++;
                            parts.Add(new StringBuilder(length));

                            if (limit > -1 && part_index + 1 >= limit)
                            {
                                // The final part takes the rest of the input after the delimiter.
                                parts[part_index].Append(value.Substring(idx + delimiter.Length));

                                idx        = value.Length;          // hack to force exit of loop
                            }
                        }

                        if (delimiter.Length > 1)       // skip optional quotes mid delimiter
                        {
                            idx        += delimiter.Length - 1;
                        }
                    }
                    else if (sub_value_1[0] == surround_with_char)                  // Is unescaped quote
                    {
                        // With remove_quotes a quote is kept only when it directly follows a
                        // closing quote, so "" inside a quoted field yields one quote.
                        if ((escaped && remove_quotes) || !remove_quotes)
                        {
                            parts[part_index].Append(sub_value_1);
                        }

                        // A quote that closes a quoted run marks the next quote as escaped.
                        escaped                 = in_quotes;
                        in_quotes               = !in_quotes;
                    }
                    else                                                            // Is any other character
                    {
                        escaped                 = false;

                        parts[part_index].Append(sub_value_1);
                    }
                }
            }

            return parts.Select(sb => sb.ToString()).ToList();
        }

        /// <summary>
        /// Splits a string on a delimiter, keeping delimiters inside enclosed items as text.
        /// </summary>
        /// <param name="value">The string to split.</param>
        /// <param name="delimiter">The delimiter, of one or more characters.</param>
        /// <param name="parse_enclosed_items">Whether the enclosing characters are dropped from the parts.</param>
        /// <param name="comparison">The comparison used to match the delimiter.</param>
        /// <param name="enclosing_char">The character that encloses items.</param>
        /// <returns>The parts.</returns>
        public static IEnumerable<string> SplitExtended(this string value, string delimiter, bool parse_enclosed_items, StringComparison comparison, char enclosing_char)
        {
            return value.SplitExtended(delimiter, parse_enclosed_items, -1, comparison, enclosing_char);
        }

        #endregion

        #region Conversion

        /// <summary>
        /// Converts a string to an int, giving the default value when it is not a whole number.
        /// </summary>
        /// <param name="value">The text to convert; white space around it is ignored.</param>
        /// <param name="default_value">The value returned when the text can't be converted.</param>
        public static int ForceConvertToInt32(this string value, int default_value = 0)
        {
            return int.TryParse(value?.Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out int result) ? result : default_value;
        }

        /// <summary>
        /// Converts a string to a double, giving the default value when it is not a number.
        /// </summary>
        /// <param name="value">The text to convert; white space around it is ignored.</param>
        /// <param name="default_value">The value returned when the text can't be converted.</param>
        public static double ForceConvertToDouble(this string value, double default_value = 0)
        {
            return double.TryParse(value?.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out double result) ? result : default_value;
        }

        /// <summary>
        /// Converts a string to a decimal, giving the default value when it is not a number.
        /// </summary>
        /// <param name="value">The text to convert; white space around it is ignored.</param>
        /// <param name="default_value">The value returned when the text can't be converted.</param>
        public static decimal ForceConvertToDecimal(this string value, decimal default_value = 0)
        {
            return decimal.TryParse(value?.Trim(), NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture, out decimal result) ? result : default_value;
        }

        /// <summary>
        /// Returns true if the text is a whole number that fits an int.
        /// </summary>
        public static bool isInt32(this string value)
        {
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out _);
        }

        /// <summary>
        /// Returns true if the text is a whole number greater than zero that fits an int.
        /// </summary>
        public static bool isPositiveInt32(this string value)
        {
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out int result) && result > 0;
        }

        #endregion
    }
}
