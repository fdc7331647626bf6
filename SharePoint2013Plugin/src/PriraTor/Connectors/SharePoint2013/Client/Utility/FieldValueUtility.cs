/*
 * Splits keys like "Initiation Parameter [3]" into the leading name text and the bracketed number.
 */
using System.Text.RegularExpressions;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.SharePoint2013.Client.Utility
{
    public class FieldValueUtility
    {
        public static int NumberFromKey(string key)
        {
            // "[3]" becomes "3" and then 3; a key with no bracketed digits passes an empty string,
            // with 0 as the fallback argument.
            return StringConverter.ForceConvertToInteger(Regex.Match(key, @"\[\d+\]").Value.Trim(new[] { '[', ']' }), 0);
        }

        public static string NameFromKey(string key)
        {
            // Keeps only leading letters and spaces, so "Initiation Parameter [1]" gives
            // "Initiation Parameter " with its trailing space.
            return Regex.Match(key, @"^[A-Z ]+", RegexOptions.IgnoreCase).Value;
        }
    }
}
