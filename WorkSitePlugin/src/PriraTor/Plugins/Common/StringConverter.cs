using System;
using System.Text.RegularExpressions;
using System.Globalization;

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// Contains helper methods to convert a given string into the correct structural equivalent
    /// </summary>
    class StringConverter
    {
        #region public and internal methods

        /// <summary>
        /// Convert a given string into a decimal object
        /// </summary>
        /// <param name="input_string"></param>
        /// <returns></returns>
        internal static decimal ConvertToCurrency(string input_string)
        {
            decimal value;

            // NumberStyles.Currency accepts the current culture's currency symbol, grouping and
            // parentheses for negatives, so "$1,234.50" parses in an en-US culture.
            bool ok = decimal.TryParse(
                                input_string,
                                NumberStyles.Currency,
                                System.Globalization.CultureInfo.CurrentCulture.NumberFormat,
                                out value
                                );

            if (!ok)
                throw new Exception("Unable to convert string to currency: " + input_string);

            return value;
        }

        /// <summary>
        /// Convert a given string into an integer object
        /// </summary>
        /// <param name="input_string"></param>
        /// <returns></returns>
        internal static int ConvertToInteger(string input_string)
        {
            int value;

            // NumberStyles.Number allows grouping and a decimal point, but int parsing still fails
            // on a nonzero fraction, so "1,200" gives 1200 and "1.5" throws.
            bool ok = int.TryParse(
                                input_string,
                                NumberStyles.Number,
                                System.Globalization.CultureInfo.CurrentCulture.NumberFormat,
                                out value
                                );

            if (!ok)
                throw new Exception("Unable to convert string to integer: " + input_string);

            return value;
        }

        /// <summary>
        /// Convert a given string into an integer object and cast to specific value if the input string fails conversion
        /// </summary>
        /// <param name="input_string"></param>
        /// <returns></returns>
        internal static int ForceConvertToInteger(string input_string, int force_invalid_values_to)
        {
            try
            {
                // An empty or null input also fails conversion and returns the fallback value.
                return ConvertToInteger(input_string);
            }
            catch
            {
                return force_invalid_values_to;
            }
        }

        /// <summary>
        /// Convert a given string into a decimal object
        /// </summary>
        /// <param name="input_string"></param>
        /// <returns></returns>
        internal static decimal ConvertToDecimal(string input_string)
        {
            decimal value;

            bool ok = decimal.TryParse(
                                input_string,
                                NumberStyles.Number,
                                System.Globalization.CultureInfo.CurrentCulture.NumberFormat,
                                out value
                                );

            if (!ok)
                throw new Exception("Unable to convert string to decimal: " + input_string);

            return value;
        }

        /// <summary>
        /// Convert a given string into a Guid object
        /// </summary>
        /// <param name="input_string"></param>
        /// <returns></returns>
        internal static Guid ConvertToGuid(string input_string)
        {
            Guid value;
            bool ok = Guid.TryParse(input_string, out value);

            if (!ok)
                throw new Exception("Unable to convert string to guid: " + input_string);

            return value;
        }

        /// <summary>
        /// Convert a given string into a DateTime object
        /// </summary>
        /// <param name="input_string"></param>
        /// <returns></returns>
        internal static DateTime ConvertToDate(string input_string)
        {
            DateTime value;
            // Parsing follows the current culture, so "03/04/2020" is 4 March under en-US and 3
            // April under en-GB.
            bool ok = DateTime.TryParse(input_string, out value);

            if (!ok)
                throw new Exception("Unable to convert string to date: " + input_string);

            return value;
        }

        /// <summary>
        /// Convert a given string into a bool object
        /// </summary>
        /// <param name="input_string"></param>
        /// <returns></returns>
        internal static bool ConvertToBoolean(string input_string)
        {
            // Matches only the whole value and ignores case, so "Y", "true" and "1" give true,
            // while "yes " with a trailing space, "on" and null give false.
            string regexPattern = "^(y(es)?|t(rue)?|1)$";                   // english specific regex
            return Regex.IsMatch(input_string ?? "", regexPattern, RegexOptions.IgnoreCase);
        }

        #endregion
    }
}
