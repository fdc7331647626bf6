/*
 * Parses strings into currency, integers, decimals, GUIDs, dates and booleans, reading numbers and
 * dates under the current culture. Most methods throw a plain Exception naming the input when
 * parsing fails. ForceConvertToInteger catches that and returns a fallback, and ConvertToBoolean
 * returns false rather than failing.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PriraTor.Plugins.Common
{
    class StringConverter
    {
        internal static decimal ConvertToCurrency(string input_string)
        {
            decimal output;
            // NumberStyles.Currency also accepts the culture's currency symbol, group separators
            // and parenthesised negatives.
            if (!decimal.TryParse(input_string, NumberStyles.Currency, CultureInfo.CurrentCulture.NumberFormat, out output)) throw new Exception("Unable to convert string to currency: " + input_string);
            return output;
        }

        internal static int ConvertToInteger(string input_string)
        {
            int output;
            // NumberStyles.Number accepts group separators and a decimal point, but only zero
            // fractional digits fit an int, so "1.5" fails.
            if (!int.TryParse(input_string, NumberStyles.Number, CultureInfo.CurrentCulture.NumberFormat, out output)) throw new Exception("Unable to convert string to integer: " + input_string);
            return output;
        }

        internal static int ForceConvertToInteger(string input_string, int force_invalid_values_to)
        {
            // Any failure, including null input, gives the fallback value.
            try { return ConvertToInteger(input_string); }
            catch { return force_invalid_values_to; }
        }

        internal static decimal ConvertToDecimal(string input_string)
        {
            decimal output;
            if (!decimal.TryParse(input_string, NumberStyles.Number, CultureInfo.CurrentCulture.NumberFormat, out output)) throw new Exception("Unable to convert string to decimal: " + input_string);
            return output;
        }

        internal static Guid ConvertToGuid(string input_string)
        {
            Guid output;
            if (!Guid.TryParse(input_string, out output)) throw new Exception("Unable to convert string to guid: " + input_string);
            return output;
        }

        internal static DateTime ConvertToDate(string input_string)
        {
            DateTime output;
            if (!DateTime.TryParse(input_string, out output)) throw new Exception("Unable to convert string to date: " + input_string);
            return output;
        }

        internal static bool ConvertToBoolean(string input_string)
        {
            //simple boolean checker - anything is considered false, unless the string is one of the following (case-insensitive) : Y, YES, T, TRUE or 1
            return Regex.IsMatch(input_string ?? "", @"^(y(es)?|t(rue)?|1)$", RegexOptions.IgnoreCase);
        }
    }
}
