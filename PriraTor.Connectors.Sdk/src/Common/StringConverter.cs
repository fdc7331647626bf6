using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.Sdk.Common
{
    /// <summary>
    /// Conversions of field and setting text (current culture). The strict ones throw an Exception
    /// naming the text when it cannot be converted.
    /// </summary>
    public static class StringConverter
    {
        /// <summary>
        /// Also accepts the culture's currency symbol and parenthesised negatives.
        /// </summary>
        public static decimal ConvertToCurrency(string input_string)
        {
            if (!decimal.TryParse(input_string, NumberStyles.Currency, CultureInfo.CurrentCulture.NumberFormat, out var output))
            {
                throw new Exception("Unable to convert string to currency: " + input_string);
            }

            return output;
        }

        /// <summary>
        /// Allows thousands separators; a fraction fails.
        /// </summary>
        public static int ConvertToInteger(string input_string)
        {
            if (!int.TryParse(input_string, NumberStyles.Number, CultureInfo.CurrentCulture.NumberFormat, out var output))
            {
                throw new Exception("Unable to convert string to integer: " + input_string);
            }

            return output;
        }

        /// <summary>
        /// ConvertToInteger, with force_invalid_values_to for any text it refuses (null included).
        /// </summary>
        public static int ForceConvertToInteger(string input_string, int force_invalid_values_to)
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

        /// <summary>ForceConvertToInteger with 0 for any text it refuses (087).</summary>
        public static int ForceConvertToInteger(string input_string)
        {
            return ForceConvertToInteger(input_string, 0);
        }

        public static decimal ConvertToDecimal(string input_string)
        {
            if (!decimal.TryParse(input_string, NumberStyles.Number, CultureInfo.CurrentCulture.NumberFormat, out var output))
            {
                throw new Exception("Unable to convert string to decimal: " + input_string);
            }

            return output;
        }

        /// <summary>
        /// A date in the current culture's formats; any time part is kept.
        /// </summary>
        public static DateTime ConvertToDate(string input_string)
        {
            if (!DateTime.TryParse(input_string, out var output))
            {
                throw new Exception("Unable to convert string to date: " + input_string);
            }

            return output;
        }

        /// <summary>
        /// Lenient: true when the text holds 'Y', 'T' or '1' anywhere (ignoring case), else false.
        /// </summary>
        public static bool ConvertToBoolean(string input_string)
        {
            return Regex.IsMatch(input_string ?? "", "[YT1]", RegexOptions.IgnoreCase);
        }
    }
}
