/*
 * Static helpers for nested property lookup by reflection, regex replace and match, XML text
 * escaping, numeric version comparison and URL comparison. Several of them turn failures into a
 * fallback value (null, the input string or false) instead of throwing. CompareVersions throws on
 * empty input, and XmlUnescape lets XML parse errors through. None of the helpers keep state
 * between calls.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;

namespace PriraTor.Plugins.Common {

    internal static class CommonFunctions
    {
        #region Miscellaneous

        /// <summary>
        /// Gets the value of a specified parent or child property using reflection.
        /// </summary>
        /// <param name="input_object">The object within which to look for the property, maybe null. In which case this function returns null.</param>
        /// <param name="property_name">Specifies the property that is to be retrieved, child properties can be specified using '.', i.e. Prop1.Prop2.Prop3</param>
        /// <param name="delimiters">The delimiters with which the property name is split, if null defaults to '.'.</param>
        /// <returns>The value of property, maybe a nullref if it is null.</returns>
        internal static object GetPropertyValue(object input_object, string property_name, char[] delimiters = null)
        {
            if (input_object == null)
            {
                return null;
            }
            delimiters = delimiters != null ? delimiters : new char[] { '.' };

            // For example, "Address.City" with the default delimiters splits into "Address" and
            // "City". The name is "Address", the remainder ".City" is trimmed to "City", and the
            // value of Address is then searched for City. A missing property or a null value at
            // any step yields null.
            string[] names = property_name.Split(delimiters);
            string name = names[0];
            string remainder = property_name.Substring(name.Length);

            remainder = remainder.TrimStart(delimiters);

            Type type = input_object.GetType();
            // GetProperty finds only public properties and matches the name case-sensitively.
            PropertyInfo pi = type.GetProperty(name);
            if (pi == null)
                return null;
            object val = pi.GetValue(input_object, null);

            if (val != null && !string.IsNullOrEmpty(remainder))
            {
                return GetPropertyValue(val, remainder, delimiters);
            }
            return val;
        }

        internal static string ReplaceRegEx(string expression, string regex_find, string replace_with, bool ignore_case)
        {
            return ReplaceRegEx(expression, regex_find, replace_with, (ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None));
        }

        internal static string ReplaceRegEx(string string_value, string regex_find, string replace_with, RegexOptions options)
        {
            try
            {
                // An invalid pattern or null input is caught, and the original string is returned
                // unchanged. A caller therefore cannot tell "no match" apart from "bad pattern".
                return Regex.Replace(string_value, regex_find, replace_with, options);
            }
            catch
            {
                return string_value;
            }
        }

        internal static bool StringContainsRegex(string string_value, string regex_find, bool ignore_case)
        {
            try
            {
                // Errors such as an invalid pattern return false, exactly as a non-match does.
                return Regex.IsMatch(string_value, regex_find, (ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None));
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region XML

        internal static string XmlEscape(string unescaped)
        {
            // Setting InnerText and then reading InnerXml makes XmlDocument escape markup
            // characters. For example, "a<b & c" becomes "a&lt;b &amp; c".
            XmlDocument doc = new XmlDocument();
            XmlNode node = doc.CreateElement("root");
            node.InnerText = unescaped;
            return node.InnerXml;
        }

        internal static string XmlUnescape(string escaped)
        {
            XmlDocument doc = new XmlDocument();
            XmlNode node = doc.CreateElement("root");
            // This parses escaped as XML content, so "a&lt;b" yields "a<b". Text that is not
            // well-formed XML throws an XmlException to the caller.
            node.InnerXml = escaped;
            return node.InnerText;
        }

        #endregion

        /// <summary>
        /// Returns a negative, zero or positive value as version1 is lower than, equal to or higher
        /// than version2. Null or empty input throws ArgumentNullException.
        /// </summary>
        internal static int CompareVersions(string version1_string, string version2_string)
        {
            if (string.IsNullOrEmpty(version1_string))
            {
                throw new ArgumentNullException("version1_string");
            }
            if (string.IsNullOrEmpty(version2_string))
            {
                throw new ArgumentNullException("version2_string");
            }

            // Every run of non-digit characters acts as a separator, so "v2.10-beta3" gives the
            // numbers 2, 10 and 3. A digit run too large for int makes int.Parse throw.
            string[] version1_split = ArrayCode.RemoveEmptyValues(Regex.Split(version1_string, @"[^\d]+"));
            string[] version2_split = ArrayCode.RemoveEmptyValues(Regex.Split(version2_string, @"[^\d]+"));
            int[] version1_ints = ArrayCode.Convert<string, int>(version1_split, int.Parse).ToArray();
            int[] version2_ints = ArrayCode.Convert<string, int>(version2_split, int.Parse).ToArray();

            int max_index = Math.Max(ArrayCode.Length(version1_split), ArrayCode.Length(version2_split));
            int result = 0;

            // Missing parts count as 0, and the loop stops at the first difference. "1.2" against
            // "1.2.0" gives 0, and "1.10" against "1.9" gives a positive result because 10 > 9.
            for (int i = 0; result == 0 && i < max_index; i++)
            {
                int i1 = (i < ArrayCode.Length(version1_ints) ? version1_ints[i] : 0);
                int i2 = (i < ArrayCode.Length(version2_ints) ? version2_ints[i] : 0);

                result = i1.CompareTo(i2);
            }

            return result;
        }

        internal static bool UrlsAreEqual(string url1, string url2, UriComponents components_to_compare = UriComponents.SchemeAndServer)
        {
            try
            {
                // Two null or empty URLs count as equal. If only one is empty, or either is not an
                // absolute URI, building the Uri throws and the catch returns false.
                if (string.IsNullOrEmpty(url1) && string.IsNullOrEmpty(url2))
                {
                    return true;
                }

                Uri uri1 = new Uri(url1);
                Uri uri2 = new Uri(url2);

                // By default only the scheme, host and port are compared, ignoring case, so URLs
                // that differ only in path or query compare equal.
                return (Uri.Compare(uri1, uri2, components_to_compare, UriFormat.UriEscaped, StringComparison.CurrentCultureIgnoreCase) == 0);
            }
            catch
            {
                return false;
            }
        }
    }
}
