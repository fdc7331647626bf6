#region Using Directives
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Reflection;
using System.Text;
using System.Xml;
using System;
using System.Linq;
using System.Xml.Linq;
#endregion // Using Directives

namespace PriraTor.Plugins.Common
{
    internal static class CommonFunctions
    {
        #region Methods (9)

        // Public Methods (9) 

        /// <summary>
        /// Walks the entire list of nested properties using dot delimited syntax to retrieve the object at the destination
        /// </summary>
        /// <param name="input_object">The object containing all the property objects</param>
        /// <param name="property_name">The fully qualified property name to retrieve</param>
        /// <param name="delimiters">The characters that split the property names</param>
        internal static object GetPropertyValue(object input_object, string property_name, char[] delimiters = null)
        {
            if (input_object == null)
            {
                return null;
            }

            // The default separator is a dot, so "Customer.Address.City" walks three properties.
            char[] list_delimiters = delimiters ?? new[] { '.' };

            //--- Create an array of properties using the 
            var sub_properties = property_name.Split(list_delimiters);

            var sub_string = sub_properties[0];
            // The rest of the path after the first name; leading separators are trimmed so the
            // next call starts at a property name.
            var sub_property_name = property_name.Substring(sub_string.Length);
            sub_property_name = sub_property_name.TrimStart(list_delimiters);

            //--- Get the property to search
            var the_type = input_object.GetType();
            // An unknown property name gives null here, so null is returned.
            var the_property = the_type.GetProperty(sub_string);
            if (the_property == null)
                return null;

            //--- Get the property object
            var the_result = the_property.GetValue(input_object, null);
            // Walking stops at the first null value, so a null partway along returns null instead
            // of throwing.
            if (the_result != null && !string.IsNullOrEmpty(sub_property_name))
            {
                //--- Get the property of the property
                return GetPropertyValue(the_result, sub_property_name, list_delimiters);
            }
            else
            {
                return the_result;
            }

        }

        /// <summary>
        /// Performs a regular expression replace.
        /// </summary>
        internal static string ReplaceRegEx(string expression, string regex_find, string replace_with, bool ignore_case)
        {
            return ReplaceRegEx(expression, regex_find, replace_with, ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None);
        }

        /// <summary>
        /// Performs a regular expression replace.
        /// </summary>
        internal static string ReplaceRegEx(string string_value, string regex_find, string replace_with, RegexOptions options)
        {
            try
            {
                return Regex.Replace(string_value, regex_find, replace_with, options);
            }
            catch
            {
                // An invalid pattern or a null input returns the input unchanged instead of
                // throwing.
                return string_value;
            }
        }

        /// <summary>
        /// Indicates whether a regular expression is a match to the specified  string value.
        /// </summary>
        internal static bool StringContainsRegex(string string_value, string regex_find, bool ignore_case)
        {
            try
            {
                return Regex.IsMatch(string_value, regex_find, ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None);
            }
            catch
            {
                // An invalid pattern or a null input counts as no match.
                return false;
            }
        }

        /// <summary>
        /// Return the equivalent escaped xml string
        /// </summary>
        internal static string XmlEscape(string unescaped)
        {
            XmlDocument doc = new XmlDocument();
            XmlNode node = doc.CreateElement("root");
            // Setting InnerText and reading InnerXml escapes &, < and >.
            node.InnerText = unescaped;
            return node.InnerXml;
        }

        /// <summary>
        /// Return the equivalent unescaped xml string
        /// </summary>
        internal static string XmlUnescape(string escaped)
        {
            XmlDocument doc = new XmlDocument();
            XmlNode node = doc.CreateElement("root");
            // Input that is not well-formed XML throws XmlException here.
            node.InnerXml = escaped;
            return node.InnerText;
        }

        /// <summary>
        /// Safely retrieves the string value from an XElement
        /// </summary>
        internal static string XmlGetValue(XElement element, string default_value = "")
        {
            if (element == null)
            {
                return default_value;
            }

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
        /// Version comparator: Returns -1 when version1_string is less than version2_string, 1 when greater and 0 when equal
        /// From: http://stackoverflow.com/questions/7568147/compare-version-numbers-without-using-split-function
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

            // Any run of non-digits is a separator, so "3.5-beta2" gives 3, 5, 2; suffix letters
            // are dropped, not compared.
            var version1 = ArrayCode.RemoveEmptyValues(Regex.Split(version1_string, @"[^\d]+")); //"3.5.7.5"
            var version2 = ArrayCode.RemoveEmptyValues(Regex.Split(version2_string, @"[^\d]+"));//"3.6.1.2"

            // A part too large for int throws OverflowException.
            var version1Ints = ArrayCode.Convert<string, int>(version1, int.Parse).ToArray(); //3.5.7.5
            var version2Ints = ArrayCode.Convert<string, int>(version2, int.Parse).ToArray(); //3.6.1.2

            var maxLengthOfVersion = Math.Max(ArrayCode.Length(version1), ArrayCode.Length(version2));
            var result = 0;

            // Missing parts count as 0, so "1.2" equals "1.2.0" and "1.2" is less than "1.2.1".
            // The result is -1, 0 or 1.
            for (var i = 0; result == 0 && i < maxLengthOfVersion; i++)
            {
                var v1 = i < ArrayCode.Length(version1Ints) ? version1Ints[i] : 0;
                var v2 = i < ArrayCode.Length(version2Ints) ? version2Ints[i] : 0;
                result = v1.CompareTo(v2);
            }

            return result;
        }

        /// <summary>
        /// Compares two Urls by the designated UriComponents instance
        /// </summary>
        internal static bool UrlsAreEqual(string url1, string url2, UriComponents components_to_compare = UriComponents.SchemeAndServer)
        {
            try
            {
                // Two empty or null URLs count as equal; only one of them empty causes Uri to
                // throw, which returns false.
                if (string.IsNullOrEmpty(url1) && string.IsNullOrEmpty(url2))
                {
                    return true;
                }

                var uri1 = new Uri(url1);
                var uri2 = new Uri(url2);

                // By default only scheme, host and port are compared, so different paths on the
                // same server count as equal.
                return Uri.Compare(uri1, uri2, components_to_compare, UriFormat.UriEscaped, StringComparison.CurrentCultureIgnoreCase) == 0;
            }
            catch
            {
                return false;
            }
        }

        #endregion Methods
    }
}
