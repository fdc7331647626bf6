/*
 * Splits a key such as 'Item [3]' into its leading letters-and-spaces name and its first bracketed
 * number.
 */
using System.Text.RegularExpressions;

using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.SharePoint2016.Client.Utility
{
    public class FieldValueUtility
    {
        public static int NumberFromKey(string key) => StringConverter.ForceConvertToInteger(Regex.Match(key, @"\[\d+\]").Value.Trim('[', ']'));

        public static string NameFromKey(string key) => Regex.Match(key, @"^[A-Z ]+", RegexOptions.IgnoreCase).Value;
    }
}
