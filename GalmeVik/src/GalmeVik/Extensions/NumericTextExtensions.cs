using System.Globalization;

namespace GalmeVik.Extensions
{
    static class NumericTextExtensions
    {
        /// <summary>
        /// Rewrites numeric text with the given number of decimal places (e.g. "5" becomes "5.00"
        /// with 2); text that is not a number becomes the default value.
        /// </summary>
        internal static string FormatStringNumericValue(this string value, int decimal_places = 0, string default_value = "0")
        {
            if (decimal.TryParse(value?.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out decimal number))
            {
                return number.ToString("F" + decimal_places, CultureInfo.CurrentCulture);
            }
            return default_value;
        }
    }
}
