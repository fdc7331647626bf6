/*
 * Stateless static helpers. They read a property along a delimited path by reflection, run regex
 * replace and match that absorb bad patterns, escape and unescape XML text, compare version
 * strings and compare URLs. The regex and URL helpers turn exceptions into a neutral result
 * instead of throwing.
 */
using System;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Linq;

namespace PriraTor.Plugins.Common
{
    internal static class CommonFunctions
    {
        /// <summary>
        /// Walks the path one segment at a time: 'Address.City' reads Address from the input
        /// object, then recurses on that value with 'City'. Returns null when the input is null, a
        /// segment names no public property, or an intermediate value is null. Repeated delimiters
        /// are trimmed, so 'a..b' still reads a, then b.
        /// </summary>
        internal static object GetPropertyValue(object input_object, string property_name, char[] delimiters = null)
        {
            if (input_object == null)
                return null;

            delimiters = delimiters ?? new char[] { '.' };
            var property_names = property_name.Split(delimiters);
            var nested_property_name = property_names[0];
            var nested_object_path = property_name.Substring(nested_property_name.Length);
            nested_object_path = nested_object_path.TrimStart(delimiters);

            Type type = input_object.GetType();
            PropertyInfo info = type.GetProperty(nested_property_name);
            if (info == null)
                return null;
            object value = info.GetValue(input_object, null);

            if (value != null && !string.IsNullOrEmpty(nested_object_path))
            {
                return GetPropertyValue(value, nested_object_path, delimiters);
            }

            return value;
        }

        internal static string ReplaceRegEx(string expression, string regex_find, string replace_with, bool ignore_case)
        {
            return ReplaceRegEx(expression, regex_find, replace_with, ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None);
        }
        /// <summary>
        /// Any exception, such as one from an invalid pattern or a null input, returns the input
        /// unchanged.
        /// </summary>
        internal static string ReplaceRegEx(string string_value, string regex_find, string replace_with, RegexOptions options)
        {
            try
            {
                return Regex.Replace(string_value, regex_find, replace_with, options);
            }
            catch
            {
                return string_value;
            }
        }

        /// <summary>
        /// Returns false both for no match and for any exception, so a malformed pattern looks the
        /// same as a pattern that does not match.
        /// </summary>
        internal static bool StringContainsRegex(string string_value, string regex_find, bool ignore_case)
        {
            try
            {
                return Regex.IsMatch(string_value, regex_find, ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Setting InnerText and reading InnerXml turns characters such as '&lt;' and '&amp;' into
        /// entity references, so 'a&lt;b' becomes 'a&amp;lt;b'.
        /// </summary>
        internal static string XmlEscape(string unescaped)
        {
            var doc = new XmlDocument();
            var node = doc.CreateElement("root");
            node.InnerText = unescaped;
            return node.InnerXml;
        }
        /// <summary>
        /// Parses the input as element content, so 'a&amp;lt;b' gives 'a&lt;b'. Malformed markup
        /// makes InnerXml throw, and that exception is not caught here.
        /// </summary>
        internal static string XmlUnescape(string escaped)
        {
            var doc = new XmlDocument();
            var node = doc.CreateElement("root");
            node.InnerXml = escaped;
            return node.InnerText;
        }

        internal static string XmlGetValue(XElement element, string default_value = "")
        {
            if (element == null) return default_value;
            try
            {
                return element.Value;
            }
            catch
            {
                return default_value;
            }
        }

        /// <summary>
        /// http://www.dotnetperls.com/version-compare
        /// </summary>
        internal static int CompareVersions(string version1_string, string version2_string)
        {
            // Compares only the digit groups of each string, since runs of non-digits split them.
            // The side with fewer groups is padded with zeros. For example, '1.10' against '1.9'
            // compares 1 with 1, then 10 with 9, giving a positive result; '1.2' against '1.2.0'
            // gives 0. A digit group too large for int makes int.Parse throw.
            if (string.IsNullOrEmpty(version1_string))
                throw new ArgumentNullException("version1_string");
            if (string.IsNullOrEmpty(version2_string))
                throw new ArgumentNullException("version2_string");

            var split1 = ArrayCode.RemoveEmptyValues(Regex.Split(version1_string, "[^\\d]+"));
            var split2 = ArrayCode.RemoveEmptyValues(Regex.Split(version2_string, "[^\\d]+"));

            var parts1 = ArrayCode.Convert(split1, new System.Converter<string, int>(int.Parse)).ToArray();
            var parts2 = ArrayCode.Convert(split2, new System.Converter<string, int>(int.Parse)).ToArray();

            // The loop covers the longer list and stops at the first group that differs.
            int segment_count = Math.Max(ArrayCode.Length(split1), ArrayCode.Length(split2));
            int comparison_result = 0;

            for (int i = 0; comparison_result == 0 && i < segment_count; i++)
            {
                int part1 = (i < ArrayCode.Length(parts1)) ? parts1[i] : 0;
                int part2 = (i < ArrayCode.Length(parts2)) ? parts2[i] : 0;

                comparison_result = part1.CompareTo(part2);
            }

            return comparison_result;
        }

        /// <summary>
        /// By default compares only scheme, host and port, ignoring case. Two null or empty strings
        /// count as equal. If only one is empty, or either is not an absolute URI, the Uri
        /// constructor throws and the result is false.
        /// </summary>
        internal static bool UrlsAreEqual(string url1, string url2, UriComponents components_to_compare = UriComponents.SchemeAndServer)
        {
            try
            {
                if (string.IsNullOrEmpty(url1) && string.IsNullOrEmpty(url2)) return true;
                var uri1 = new Uri(url1);
                var uri2 = new Uri(url2);
                return Uri.Compare(uri1, uri2, components_to_compare, UriFormat.UriEscaped, StringComparison.CurrentCultureIgnoreCase) == 0;
            }
            catch
            {
                return false;
            }
        }
    }
}
