/*
 * Parses strings into currency, integer, decimal, GUID, date and boolean values. On failure the
 * parsers throw a plain Exception whose message quotes the input. The forced-integer and boolean
 * helpers instead return a value for bad input.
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
            decimal return_value;
            // NumberStyles.Currency with the current culture accepts that culture's currency
            // symbol, group separators and parenthesised negatives, so under en-US "$1,234.50"
            // gives 1234.50.
            if (!decimal.TryParse(input_string, NumberStyles.Currency, CultureInfo.CurrentCulture.NumberFormat, out return_value))
            {
                throw new Exception("Unable to convert string to currency: " + input_string);
            }
            return return_value;
        }

        internal static int ConvertToInteger(string input_string)
        {
            int return_val;
            // NumberStyles.Number allows group separators and a sign, so under en-US "1,234" gives
            // 1234.
            if (!int.TryParse(input_string, NumberStyles.Number, CultureInfo.CurrentCulture.NumberFormat, out return_val))
            {
                throw new Exception("Unable to convert string to integer: " + input_string);
            }
            return return_val;
        }

        internal static int ForceConvertToInteger(string input_string, int force_invalid_values_to)
        {
            try
            {
                return ConvertToInteger(input_string);
            }
            catch
            {
                // Any failure, including null input, yields the caller's fallback value instead of
                // an exception.
                return force_invalid_values_to;
            }
        }

        internal static decimal ConvertToDecimal(string input_string)
        {
            decimal return_val;
            if (!decimal.TryParse(input_string, NumberStyles.Number, CultureInfo.CurrentCulture.NumberFormat, out return_val))
            {
                throw new Exception("Unable to convert string to decimal: " + input_string);
            }
            return return_val;
        }

        internal static Guid ConvertToGuid(string input_string)
        {
            Guid return_guid;
            if (!Guid.TryParse(input_string, out return_guid))
            {
                throw new Exception("Unable to convert string to guid: " + input_string);
            }
            return return_guid;
        }

        internal static DateTime ConvertToDate(string input_string)
        {
            DateTime return_date;
            if (!DateTime.TryParse(input_string, out return_date))
            {
                throw new Exception("Unable to convert string to date: " + input_string);
            }
            return return_date;
        }

        internal static bool ConvertToBoolean(string input_string)
        {
            // Case-insensitive whole-string match of y, yes, t, true or 1; null is treated as
            // empty. Anything else gives false, such as "no" or " yes" with a leading space.
            return Regex.IsMatch(input_string ?? "", "^(y(es)?|t(rue)?|1)$", RegexOptions.IgnoreCase);
        }
    }
}
