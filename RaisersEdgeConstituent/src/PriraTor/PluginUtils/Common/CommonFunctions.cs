/*
 * Static helpers for plugin code: reading a nested public property by a delimited path through
 * reflection, regex replace and match that swallow errors, XML text escaping through a throwaway
 * XmlDocument node, numeric version comparison and URL equality on chosen URI parts. The methods
 * share no state and can be called in any order.
 */
using System;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;

namespace PriraTor.PluginUtils.Common
{
    public static class CommonFunctions
    {
        #region Methods     
        /// <summary>
        /// Gets the value of a specified property of an arbitrary object
        /// </summary>
        /// <param name="input_object">Object to get property value of</param>
        /// <param name="property_name">Name of property to retrieve the value of</param>
        /// <returns>Value of the specified property</returns>
        public static object GetPropertyValue(object input_object, string property_name, char[] delimiters = null)
        {
            if (input_object == null) return null;
            delimiters = delimiters ?? new char[] { '.' };

            // Only the first segment is used at this level; the rest of the original string, with
            // its leading delimiters trimmed, is passed down. For "Address.City" the top name is
            // "Address" and lower_levels becomes "City".
            string[] property_names = property_name.Split(delimiters);
            string top_level_name = property_names[0];
            string lower_levels = property_name.Substring(top_level_name.Length);
            lower_levels = lower_levels.TrimStart(delimiters);


            Type property_type = input_object.GetType();
            // The name must be a public instance property. Otherwise GetProperty returns null and
            // so does this.
            PropertyInfo top_level_property = property_type.GetProperty(top_level_name);
            if (top_level_property == null)
                return null;

            object lower_level_object = top_level_property.GetValue(input_object, null);
            // Recursion stops when a property in the path is null or no segments remain, so a null
            // intermediate value yields null rather than an exception.
            if (lower_level_object != null && !string.IsNullOrEmpty(lower_levels))
            {
                return GetPropertyValue(lower_level_object, lower_levels, delimiters);

            }
            else
            {
                return lower_level_object;
            }

        }

        public static string ReplaceRegEx(string expression, string regex_find, string replace_with, bool ignore_case)
        {
            return ReplaceRegEx(expression, regex_find, replace_with, ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None);
        }

        public static string ReplaceRegEx(string string_value, string regex_find, string replace_with, RegexOptions options)
        {
            // Any exception from Regex, such as an invalid pattern, returns the input unchanged,
            // so callers cannot tell a failed pattern from one that matched nothing.
            try
            {
                return Regex.Replace(string_value, regex_find, replace_with, options);
            }
            catch
            {
                return string_value;
            }
        }

        public static bool StringContainsRegex(string string_value, string regex_find, bool ignore_case)
        {
            // An invalid pattern or other Regex failure reports false, the same as no match.
            try
            {
                return Regex.IsMatch(string_value, regex_find, ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None);
            }
            catch
            {
                return false;
            }
        }

        public static string XmlEscape(string unescaped)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode node = xmlDoc.CreateElement("root");
            // Setting InnerText stores the value as plain text, so reading InnerXml gives it with
            // markup characters as entities, e.g. "a<b" becomes "a&lt;b".
            node.InnerText = unescaped;
            return node.InnerXml;
        }

        public static string XmlUnescape(string escaped)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode node = xmlDoc.CreateElement("root");
            // The input is parsed as XML content; malformed markup throws from the InnerXml
            // setter, and any elements in it are reduced to their text.
            node.InnerXml = escaped;
            return node.InnerText;
        }

        /// <summary>
        /// Compares strings.
        /// Result is negative if version1 is less than version2.
        /// Result is zero if version1 equals version2.
        /// Result is positive if version1 is greater than version2.
        /// </summary>
        /// <param name="version1_string">First version string</param>
        /// <param name="version2_string">Second version string</param>
        /// <returns>Value indicating the comparison</returns>
        public static int CompareVersions(string version1_string, string version2_string)
        {
            if (string.IsNullOrEmpty(version1_string)) throw new ArgumentNullException("version1_string");
            if (string.IsNullOrEmpty(version2_string)) throw new ArgumentNullException("version2_string");

            // Splitting on runs of non-digits keeps only the numbers; a leading non-digit yields
            // an empty first part, which RemoveEmptyValues drops. "v1.10b2" gives 1, 10, 2.
            string[] version1_parts = ArrayCode.RemoveEmptyValues(Regex.Split(version1_string, @"[^\d]+"));
            string[] version2_parts = ArrayCode.RemoveEmptyValues(Regex.Split(version2_string, @"[^\d]+"));
            // int.Parse throws OverflowException for a numeric part larger than Int32.MaxValue.
            var version1_numbers = ArrayCode.Convert<string, int>(version1_parts, int.Parse).ToArray();
            var version2_numbers = ArrayCode.Convert<string, int>(version2_parts, int.Parse).ToArray();

            // Missing trailing parts count as zero and the loop stops at the first unequal part:
            // "1.2" against "1.2.0" compares 1=1, 2=2, 0=0 and returns 0, while "1.10" against
            // "1.9" returns positive at 10 versus 9.
            int limit = Math.Max(ArrayCode.Length(version1_parts), ArrayCode.Length(version2_parts));
            int compare_result = 0;

            for (int index = 0; (compare_result == 0) && (index < limit); ++index)
            {
                int version1_number = ((index < ArrayCode.Length(version1_numbers)) ? version1_numbers[index] : 0);
                int version2_number = ((index < ArrayCode.Length(version2_numbers)) ? version2_numbers[index] : 0);

                compare_result = version1_number.CompareTo(version2_number);
            }
            return compare_result;
        }

        public static bool UrlsAreEqual(string url1, string url2, UriComponents components_to_compare = UriComponents.SchemeAndServer)
        {
            try
            {
                // Both empty counts as equal; if only one is empty or either is not an absolute
                // URI, the Uri constructor throws and the catch returns false.
                if (string.IsNullOrEmpty(url1) && string.IsNullOrEmpty(url2))
                {
                    return true;
                }
                else
                {
                    Uri uri1 = new Uri(url1);
                    Uri uri2 = new Uri(url2);
                    return (Uri.Compare(uri1, uri2, components_to_compare, UriFormat.UriEscaped, StringComparison.CurrentCultureIgnoreCase) == 0);
                }
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}
