/*
 * Provides a string extension that reads loose true flags such as 1, True or On, plus a shared
 * list of date-time format strings.
 */
using System;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.DocuShare.Utils
{
    public static class Converter
    {
        /// <summary>
        /// Surrounding whitespace is allowed, but TRUE, yes or other numbers do not match.
        /// </summary>
        public const string TRUE_REGEX_PATTERNS = @"^\s*(1|[Tt]rue|[Oo]n)\s*$";

        public static bool TestForTrue(this string input)
        {
            // Test for true
            if (Regex.Match(input ?? "", TRUE_REGEX_PATTERNS).Success)
                return true;
            return false;
        }

        public static readonly string[] DATE_TIME_FORMATS = new [] { "yyyy-MM-ddTHH:mm:ssK", "O", "o", "R", "r" }; 
    }
}
