/*
 * Expands "{path}" or "{path(format)}" placeholders in a template with property values read from
 * an object. Each match is split into a slash-separated property path and an optional format, then
 * resolved by GetFormattedObjectPropertyValue. Decimals and doubles are formatted, defaulting to
 * "0.00"; every other value uses its own ToString.
 */
using System;
using System.Text.RegularExpressions;

using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.IxlevanAuthority.Utils
{
    internal class ObjectPlaceholderReplacer
    {
        public static string Replace(IContextBase context, string value_format, object query_object)
        {
            MatchEvaluator MyMatchEvaluator = delegate(Match match)
            {
                string Text = match.Groups[1].Value;
                string UserFormat = "";

                // Example: "{Amount(0.0)}" gives Text "Amount" and UserFormat "0.0". The format is
                // split off only when the closing parenthesis ends the placeholder.
                if (Text.Contains("("))
                {
                    UserFormat = Regex.Replace(Text, "^.*?\\(([^\\)]+)\\)$", "$1");
                    Text = Regex.Replace(Text, "^(.*?)\\([^\\)]+\\)$", "$1");
                }

                return GetFormattedObjectPropertyValue(context, query_object, Text, UserFormat);
            };

            // Example: "Total: {Order/Amount}" with a decimal 12.5 gives "Total: 12.50", using the
            // current culture's decimal separator.
            string result_value = Regex.Replace(value_format.NonNull(), @"\{([^\}]+)\}", MyMatchEvaluator, RegexOptions.IgnoreCase);

            return result_value;
        }

        public static string GetPropertyName(string property_name)
        {
            // Everything before the first "(", e.g. "Amount(0.00)" gives "Amount".
            string ReturnField = Regex.Match(property_name, @"^[^\(]+").Value;

            return ReturnField;
        }

        public static string GetUserFormat(string property_name)
        {
            // Text inside a trailing pair of parentheses, e.g. "Amount(0.00)" gives "0.00". It is
            // empty when there is none.
            string UserFormat = Regex.Match(property_name, @"(?<=\()[^\)]+(?=\)$)").Value;

            return UserFormat;
        }

        public static string GetFormattedObjectPropertyValue(IContextBase context, object input_object, string property_name, string user_format)
        {
            object PropertyValue = null;

            try
            {
                // The property path is split on '/', matching the slash form used in placeholders.
                PropertyValue = CommonFunctions.GetPropertyValue(input_object, property_name, new char[] { '/' });

                if (PropertyValue != null)
                {
                    //If the value was a decimal
                    if (PropertyValue is decimal)
                    {
                        decimal Value = (decimal)PropertyValue;
                        if (string.IsNullOrEmpty(user_format)) user_format = "0.00";

                        //format the value.
                        PropertyValue = Value.ToString(user_format);
                    }
                    else if (PropertyValue is double) //else if the value was a double.
                    {
                        double Value = (double)PropertyValue;
                        if (string.IsNullOrEmpty(user_format)) user_format = "0.00";

                        //format the value.
                        PropertyValue = Value.ToString(user_format);
                    }
                }
            }
            catch (Exception ex) { context.LogException(LogLevel.Warning, ex); }

            return (PropertyValue == null ? null : PropertyValue.ToString());
        }
    }
}
