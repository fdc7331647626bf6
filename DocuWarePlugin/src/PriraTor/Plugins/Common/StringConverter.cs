/*
 * Converts strings to typed values using the current culture's number format. Each converter
 * throws a plain Exception whose message includes the input when parsing fails, and
 * ForceConvertToInteger turns any such failure into a caller-supplied fallback.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PriraTor.Plugins.Common
{
    internal class StringConverter
    {
        internal static decimal ConvertToCurrency(string input_string)
        {
            decimal converted_value;

            // Currency style also accepts a currency symbol, group separators and parentheses for
            // negative values.
            if (!Decimal.TryParse(input_string, NumberStyles.Currency, CultureInfo.CurrentCulture.NumberFormat, out converted_value))
            {
                throw new Exception("Unable to convert string to currency: " + input_string);
            }

            return converted_value;
        }

        internal static int ConvertToInteger(string input_string)
        {
            int converted_value;

            // Number style accepts group separators and a decimal point, but int parsing succeeds
            // only when the fractional digits are zero: in a culture with comma groups and a dot
            // decimal, "1,234.00" gives 1234 while "1.5" fails.
            if (!int.TryParse(input_string, NumberStyles.Number, CultureInfo.CurrentCulture.NumberFormat, out converted_value))
            {
                throw new Exception("Unable to convert string to integer: " + input_string);
            }

            return converted_value;
        }

        /// <summary>
        /// Example: "abc" with a fallback of -1 gives -1; null also fails to parse and gives the
        /// fallback.
        /// </summary>
        internal static int ForceConvertToInteger(string  input_string, int force_invalid_values_to)
        {
            try
            {
                return ConvertToInteger(input_string);
            }
            catch
            {
                return force_invalid_values_to;
            }
        }

        internal static decimal ConvertToDecimal(string input_string)
        {
            decimal converted_value;

            if (!decimal.TryParse(input_string, NumberStyles.Number, CultureInfo.CurrentCulture.NumberFormat, out converted_value))
            {
                throw new Exception("Unable to convert string to decimal: " + input_string);
            }

            return converted_value;
        }

        internal static Guid ConvertToGuid(string input_string)
        {
            Guid converted_value;

            if (!Guid.TryParse(input_string, out converted_value))
            {
                throw new Exception("Unable to convert string to guid: " + input_string);
            }

            return converted_value;
        }

        internal static DateTime ConvertToDate(string input_string)
        {
            DateTime converted_value;

            // Uses the current culture's date formats.
            if (!DateTime.TryParse(input_string, out converted_value))
            {
                throw new Exception("Unable to convert string to date: " + input_string);
            }

            return converted_value;
        }

        internal static bool ConvertToBoolean(string input_string)
        {
            // True when the text contains a Y, T or 1 anywhere, in either case: "yes", "t" and "1"
            // give true, while "no", "0" and null give false.
            return Regex.IsMatch(input_string ?? "", @"[YT1]",
                                                            RegexOptions.IgnoreCase);
        }
    }
}
