using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;

namespace PriraTor.PluginUtils.Common
{
	/// <summary>
	/// Provides common utility methods that are not available in any of the other PluginUtils classes.
	/// </summary>
	public static class CommonFunctions
	{
		/// <summary>
		/// Returns the value of the named generic object's property.
		/// </summary>
		/// <param name="input_object">Generic object to get the property value from.</param>
		/// <param name="property_name">The name of the property.</param>
		/// <param name="delimiters">The delimiters to split the property name by to obtain sub-properties.</param>
		/// <returns>The value of the named object property.</returns>
		/// <remarks>Property name can be dot-syntax delimited for the purposes of finding nested properties ie. Value.Length.</remarks>
		public static object GetPropertyValue(object input_object, string property_name, char[] delimiters = null)
		{
			// The object is null, so just early-out.
			if (input_object == null)
				return null;

			// Do not pass in delimiters if it is null, as it will return an array of length 0.
			delimiters = delimiters ?? new char[] { '.' };

			// Split the property name to check for nested properties ie. Value.Length.
			string[] parts = property_name.Split(delimiters);

			// Get the root part of the property name.
			string parent_name = parts[0];

			// Get the nested sub-property name to search. This has the delimiters stripped from it.
			string child_name  = property_name.Substring(parent_name.Length);
			// Delimiters are trimmed so that "Value.Length" leaves "Length" for the recursive
			// call.
			child_name = child_name.TrimStart(delimiters);

			// Use reflection to find the property on the object.
			Type type = input_object.GetType();
			// An unknown property name gives null here, so null is returned.
			PropertyInfo property_info = type.GetProperty(parent_name);
			if (property_info == null)
				return null;

			// Get the value of the parent property.
			object property_value = property_info.GetValue(input_object, null);
			
			// Recursively process nested properties.
			if (property_value != null && !string.IsNullOrEmpty(child_name))
			{
				// Recursion ends early when an intermediate value is null, so "A.B" returns null
				// if A is null.
				return GetPropertyValue(property_value, child_name, delimiters);
			}
			else
			{
				return property_value;
			}
		}

		/// <summary>
		/// Returns the input string with the match(es) of the specified
		/// regular expression with replacement text
		/// </summary>
		/// <param name="expression">The expression to replace the pattern in</param>
		/// <param name="regex_find">Regular expression to find</param>
		/// <param name="replace_with">Replacement text</param>
		/// <param name="ignore_case">True to ignore case during a search, false to make the search case sensitive</param>
		/// <returns>Resulting string after having the regular expression match replaced</returns>
		public static string ReplaceRegEx(string expression, string regex_find, string replace_with, bool ignore_case)
		{
			return ReplaceRegEx(expression, regex_find, replace_with, ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None);
		}

		/// <summary>
		/// Returns the input string with the match(es) of the specified
		/// regular expression with replacement text
		/// </summary>
		/// <param name="string_value">The expression to replace the pattern in</param>
		/// <param name="regex_find">Regular expression to find</param>
		/// <param name="replace_with">Replacement text</param>
		/// <param name="options">System.Text.RegularExpressions.RegexOptions</param>
		/// <returns>Resulting string after having the regular expression match replaced</returns>
		public static string ReplaceRegEx(string string_value, string regex_find, string replace_with, RegexOptions options)
		{
			// An invalid pattern or null input returns the input unchanged instead of throwing.
			try { return Regex.Replace(string_value, regex_find, replace_with, options); }
			catch { return string_value; }
		}


		/// <summary>
		/// Quick match to find if a string contains a regular expression match
		/// </summary>
		/// <param name="string_value">Input string value</param>
		/// <param name="regex_find">Regular expression to find</param>
		/// <param name="ignore_case">True to ignore case during a search, false to make the search case sensitive</param>
		/// <returns>True if string_value contains a match to the regular expression, false otherwise</returns>
		public static bool StringContainsRegex(string string_value, string regex_find, bool ignore_case)
		{
			// An invalid pattern or null input counts as no match.
			try { return Regex.IsMatch(string_value, regex_find, ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None); }
			catch { return false; }
		}

		/// <summary>
		/// Use the XmlDocument class to escape a string for use in an XML document
		/// </summary>
		/// <param name="unescaped">The string to escape</param>
		/// <returns>The escaped string.</returns>
		public static string XmlEscape(string unescaped)
		{
			XmlDocument doc = new XmlDocument();

			XmlNode node = doc.CreateElement("root");

			// Setting InnerText and reading InnerXml escapes characters such as &, < and >.
			node.InnerText = unescaped;

			return node.InnerXml;
		}

		/// <summary>
		/// Use the XmlDocument class to unescape string data from an XML document
		/// </summary>
		/// <param name="escaped">The data to unescape</param>
		/// <returns>The unescaped string.</returns>
		public static string XmlUnescape(string escaped)
		{
			XmlDocument doc = new XmlDocument();

			XmlNode node = doc.CreateElement("root");

			// Malformed markup makes the InnerXml setter throw an XmlException.
			node.InnerXml = escaped;

			return node.InnerText;
		}

		/// <summary>
		/// Compares two version strings. Returns -1 if the first one is older, 1 if the first one is newer, or 0 if they are the same.
		/// </summary>
		/// <param name="version1_string">The first version.</param>
		/// <param name="version2_string">The second version.</param>
		public static int CompareVersions(string version1_string, string version2_string)
		{
			if (string.IsNullOrEmpty(version1_string))
				throw new ArgumentNullException("version1_string");
			if (string.IsNullOrEmpty(version2_string))
				throw new ArgumentNullException("version2_string");

			// Remove any trailing non-digits, including the version's RC identifier
			var version1_parts = ArrayCode.RemoveEmptyValues(Regex.Split(version1_string, "[^\\d]+"));
			var version2_parts = ArrayCode.RemoveEmptyValues(Regex.Split(version2_string, "[^\\d]+"));

			// Convert the parts into integers
			var int1_parts = ArrayCode.Convert(version1_parts, int.Parse).ToArray();
			var int2_parts = ArrayCode.Convert(version2_parts, int.Parse).ToArray();

			// What is the maximum range to iterate to?
			int total = Math.Max(version1_parts.Length(), version2_parts.Length());

			// Start the result as a tie
			int result = 0;

			// For each part, lets see which one is higher
			for (int i = 0; result == 0 && i < total; i++)
			{
				// If there is a part, use, otherwise use 0
				int int1 = (i < int1_parts.Length()) ? int1_parts[i] : 0;
				int int2 = (i < int2_parts.Length()) ? int2_parts[i] : 0;

				// Compare
				result = int1.CompareTo(int2);
			}

			return result;
		}

		/// <summary>
		/// Determines if two URLs are the same on a specified combination of components.
		/// </summary>
		/// <param name="url1">An absolute URL to be compared with the second URL.</param>
		/// <param name="url2">An absolute URL to be compared with the first URL.</param>
		/// <param name="components_to_compare">The UriComponents to compare.</param>
		public static bool UrlsAreEqual(string url1, string url2, UriComponents components_to_compare = UriComponents.SchemeAndServer)
		{
			try
			{
				// Two empty URLs count as equal; a single empty or invalid URL makes the Uri
				// constructor throw, which returns false.
				if (string.IsNullOrEmpty(url1) && string.IsNullOrEmpty(url2))
					return true;

				Uri uri1 = new Uri(url1);
				Uri uri2 = new Uri(url2);

				// By default only the scheme, host and port are compared, ignoring case.
				return Uri.Compare(uri1, uri2, components_to_compare, UriFormat.UriEscaped, StringComparison.CurrentCultureIgnoreCase) == 0;
			}
			catch
			{
				return false;
			}
		}   
	}
}
