/*
 * Stateless helpers that read nested properties by reflection, run regex replace and match, escape
 * and unescape XML text, and compare version strings and URLs. Apart from one ReplaceRegEx
 * overload forwarding to the other, the methods do not call each other. The regex and URL helpers
 * catch every exception and return a fallback (the unchanged input or false) instead of throwing.
 */
using System;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace PriraTor.Plugins.Common
{
    internal static class CommonFunctions
    {
        /// <summary>
        /// Resolves a delimited path segment by segment: for "Address.City" it reads public
        /// property Address, then recurses with "City" on that value. Returns null for a null
        /// object, an unknown property or a null intermediate value.
        /// </summary>
        internal static object GetPropertyValue(object input_object, string property_name, char[] delimiters = null)
        {
            if (input_object == null)
                return null;
            delimiters = delimiters ?? new char[] { '.' };
            var obj_parts = property_name.Split(delimiters);
            var obj_name = obj_parts[0];
            var path = property_name.Substring(obj_name.Length);
            // Trimming all leading delimiters lets "A..B" still resolve to "B".
            path = path.TrimStart(delimiters);
            var type = input_object.GetType();
            var info = type.GetProperty(obj_name);
            if (info == null)
                return null;
            var obj_value = info.GetValue(input_object, null);
            if (obj_value != null && !string.IsNullOrEmpty(path))
                return GetPropertyValue(obj_value, path, delimiters);
            return obj_value;
        }
        
        internal static string ReplaceRegEx(string expression, string regex_find, string replace_with, bool ignore_case)
        {
            return (CommonFunctions.ReplaceRegEx(expression, regex_find, replace_with, ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None));
        }
        internal static string ReplaceRegEx(string string_value, string regex_find, string replace_with, RegexOptions options)
        {
            // An invalid pattern makes Regex throw; the input is then returned unchanged.
            try
            {
                return Regex.Replace(string_value, regex_find, replace_with, options);
            }
            catch { return string_value; }
        }
        internal static bool StringContainsRegex(string string_value, string regex_find, bool ignore_case)
        {
            try
            {
                // A malformed pattern counts as no match.
                return Regex.IsMatch(string_value, regex_find, ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None);
            }
            catch { return false; }
        }

        internal static string XmlEscape(string unescaped)
        {
            XmlDocument doc = new XmlDocument();
            var node = doc.CreateElement("root");
            // Setting InnerText and reading InnerXml escapes markup characters, so "a<b" becomes
            // "a&lt;b".
            node.InnerText = unescaped;
            return node.InnerXml;
        }
        internal static string XmlUnescape(string escaped)
        {
            XmlDocument doc = new XmlDocument();
            var node = doc.CreateElement("root");
            // Parses the text as XML content, so "a&lt;b" becomes "a<b"; malformed XML throws.
            node.InnerXml = escaped;
            return node.InnerText;
        }

        internal static int CompareVersions(string version1_string, string version2_string)
        {
            if (string.IsNullOrEmpty(version1_string))
                throw new ArgumentNullException("version1_string");
            if (string.IsNullOrEmpty(version2_string))
                throw new ArgumentNullException("version2_string");
            // extract out the version numbers
            var version1 = Regex.Split(version1_string, "[^\\d]+").RemoveEmptyValues();
            var version2 = Regex.Split(version2_string, "[^\\d]+").RemoveEmptyValues();
            var version1_parts = version1.Convert<string, int>(int.Parse).ToArray();
            var version2_parts = version2.Convert<string, int>(int.Parse).ToArray();
            // now compare the parts
            int max_length = Math.Max(version1.Length(), version2.Length());
            int result = 0;
            // Missing parts count as 0, so "1.2" equals "1.2.0"; parts compare as integers, so
            // "1.10" beats "1.9".
            for (int i = 0; result == 0 && i < max_length; i++)
            {
                int v1 = i < version1_parts.Length() ? version1_parts[i] : 0;
                int v2 = i < version2_parts.Length() ? version2_parts[i] : 0;
                result = v1.CompareTo(v2);
            }
            // result = -1 if version1 < version2,  0 if version1 = version,  1 if version1 > version2
            return result;
        }
        internal static bool UrlsAreEqual(string url1, string url2, UriComponents components_to_compare = UriComponents.SchemeAndServer)
        {
            try
            {
                // If only one URL is empty, or either is not absolute, the Uri constructor throws
                // and false is returned.
                if (string.IsNullOrEmpty(url1) && string.IsNullOrEmpty(url2))
                    return true;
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
