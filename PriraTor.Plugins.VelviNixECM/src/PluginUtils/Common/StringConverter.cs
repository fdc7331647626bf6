using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PriraTor.PluginUtils.Common
{
    /// <summary>
    /// Strict converters throw a plain Exception carrying the input text on failure; parsing
    /// follows the current culture except for dates and GUIDs.
    /// </summary>
    public class StringConverter
    {

        /// <summary>
        /// Convert the supplied string to decimal
        /// </summary>
        /// <param name="input_string"></param>
        /// <exception cref="Exception">throws an exception if the string can't be converted</exception>
        /// <returns></returns>
        public static decimal ConvertToCurrency(string input_string)
        {
            decimal output ;
            // NumberStyles.Currency also accepts the culture's currency symbol and parenthesised
            // negatives, e.g. "(1,234.50)" gives -1234.50 in an en-US culture.
            if (!decimal.TryParse(input_string, NumberStyles.Currency, CultureInfo.CurrentCulture.NumberFormat, out output))
            {
                throw new System.Exception ("Unable to convert string to currency: " + input_string);
            }
            return output;
        }

        /// <summary>
        /// Convert the supplied string to an integer
        /// </summary>
        /// <param name="input_string"></param>
        /// <exception cref="Exception">throws an exception if the string can't be converted</exception>
        /// <returns></returns>
        public static int ConvertToInteger(string input_string)
        {
            int output;
            // NumberStyles.Number allows thousands separators and a decimal point, but "12.5"
            // still fails because an int cannot hold the fraction.
            if (!int.TryParse(input_string, NumberStyles.Number, CultureInfo.CurrentCulture.NumberFormat, out output ))
            {
                throw new System.Exception("Unable to convert string to integer: " + input_string);
            }
            return output;
        }

        /// <summary>
        /// Convert the supplied string to an integer, or return the supplied default value
        /// </summary>
        /// <remarks>
        /// Careful! This function swallows errors and substitutes
        /// the supplied default value
        ///
        /// </remarks>
        /// <param name="input_string"></param>
        /// <param name="force_invalid_values_to"></param>
        /// <returns></returns>
        public static int ForceConvertToInteger(string input_string, int force_invalid_values_to)
        {
            // Any failure from the strict parse, including null input, becomes the supplied
            // default.
            try
            {
                return ConvertToInteger(input_string);
            }
            catch
            {
                return force_invalid_values_to;
            }
           
        }

        /// <summary>
        /// Convert the supplied string to decimal
        /// </summary>
        /// <param name="input_string"></param>
        /// <exception cref="Exception">throws an exception if the string can't be converted</exception>
        /// <returns></returns>
        public static decimal ConvertToDecimal(string input_string)
        {
            decimal output;
            // Unlike ConvertToCurrency, a currency symbol here makes the parse fail.
            if (!decimal.TryParse(input_string, NumberStyles.Number, CultureInfo.CurrentCulture.NumberFormat, out output))
            {
                throw new System.Exception("Unable to convert string to decimal: " + input_string);
            }
            return output;
        }


        /// <summary>
        /// Convert the supplied string to guid
        /// </summary>
        /// <param name="input_string"></param>
        /// <exception cref="Exception">throws an exception if the string can't be converted</exception>
        /// <returns></returns>
        public static System.Guid ConvertToGuid(string input_string)
        {
            System.Guid output;
            if (!System.Guid.TryParse(input_string, out output))
            {
                throw new System.Exception("Unable to convert string to guid: " + input_string);
            }
            return output;
        }


        /// <summary>
        /// Convert the supplied string to date (not datetime)
        /// </summary>
        /// <param name="input_string"></param>
        /// <exception cref="Exception">throws an exception if the string can't be converted</exception>
        /// <returns></returns>
        public static DateTime ConvertToDate(string input_string)
        {
            DateTime output;
            // Uses the current culture, so "03/04/2020" may be March or April; any time part is
            // kept, not cut off.
            if (!DateTime.TryParse(input_string, out output))
            {
                throw new System.Exception("Unable to convert string to date: " + input_string );
            }
            return output;
        }

        /// <summary>
        /// Converts the supplied text to boolean
        /// </summary>
        /// <remarks>This function is lenient, returning true if the input contains
        /// '1', 'T' or 'Y' (case insensitive), else false
        /// </remarks>
        /// <param name="input_string"></param>
        /// <returns></returns>
        public static bool ConvertToBoolean(string input_string)
        {
            // Matches anywhere in the text, so "Yes", "true" and "10" give true, but so does "Not
            // sure"; null and empty give false.
            return Regex.IsMatch( input_string ?? "", "[YT1]", RegexOptions.IgnoreCase ); 
        }
    }
}
