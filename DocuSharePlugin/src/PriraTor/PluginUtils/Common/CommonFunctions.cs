using System;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;

namespace PriraTor.PluginUtils.Common {
	public static class CommonFunctions {
		/// <summary>
		/// Gets the value of a nested property in a string like "CurrentBatch.CurrentDocument.DocumentText" 
		/// Returns null if no object is specified
		/// </summary>
		public static object GetPropertyValue(object input_object, string property_name, char[] delimiters = null) {
			if (input_object == null)
				return null;

			delimiters = delimiters ?? (new char[]{'.'});

			// The property name is split on the first delimiter; the remainder is resolved
			// recursively on the value found.
			string[] property = property_name.Split(delimiters);
			string prop1 = property[0]; // Get the property name at the zero position
			string prop2 = property_name.Substring(prop1.Length);
			prop2 = prop2.TrimStart(delimiters);

			// 1. Get the type information
			Type class_type = input_object.GetType();

			// 2. Get the property information based on the type
			PropertyInfo property_info = class_type.GetProperty(prop1);
			if (property_info == null)
				return null;

			// 3. Get the value of the property object as referenced by object
			// Return the value as an 'object' type - you can cast later
			object retVal = property_info.GetValue(input_object, null);

			// If the value is null or there are no more nested properties then return the value
			if (retVal != null && !String.IsNullOrEmpty(prop2)) {
				return GetPropertyValue(retVal, prop2, delimiters);
			} else {
				return retVal;
			}
		}

		/// <summary>
		/// Improved Regex.Replace which catches exceptions and returns original string with no modifications if a problem occurs
		/// </summary>
		public static string ReplaceRegEx(string expression, string regex_find, string replace_with, bool ignore_case) {
			return ReplaceRegEx(expression, regex_find, replace_with, ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None);
		}

		/// <summary>
		/// Improved Regex.Replace which catches exceptions and returns original string with no modifications if a problem occurs
		/// </summary>
		public static string ReplaceRegEx(string string_value, string regex_find, string replace_with, RegexOptions options) {
			// An invalid pattern or null input yields the input unchanged rather than an
			// exception.
			try {
				return Regex.Replace(string_value, regex_find, replace_with, options);
			} catch {
				return string_value;
			}
		}

		/// <summary>
		/// Improved IsMatch which catches exceptions and returns false if a problem occurs
		/// </summary>
		public static bool StringContainsRegex(string string_value, string regex_find, bool ignore_case) {
			try {
				return Regex.IsMatch(string_value, regex_find, ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None);
			} catch {
				return false;
			}
		}

		/// <summary>
		/// Escapes characters that are invalid or not allowed in XML documents
		/// </summary>
		public static string XmlEscape(string unescaped) {
			// Round-trips the text through an XML element so that the framework performs the
			// escaping, for example a<b becomes a&lt;b.
			XmlDocument doc = new XmlDocument();
			XmlNode node = doc.CreateElement("root");
			node.InnerText = unescaped;
			return node.InnerXml;
		}

		/// <summary>
		/// Converts characters that are invalid or not allowed in XML documents back into the original characters
		/// </summary>
		public static string XmlUnescape(string escaped) {
			XmlDocument doc = new XmlDocument();
			XmlNode node = doc.CreateElement("root");
			node.InnerXml = escaped;
			return node.InnerText;
		}

		/// <summary>
		/// Takes two version number strings like "3.0.13234" and "3.1.11234" and returns a negative number
		/// if the first version is less than the second one, or a positive number if the first version is 
		/// greater than the second. If both are equal then zero is returned.
		/// </summary>
		public static int CompareVersions(string version1_string, string version2_string) {
			if (String.IsNullOrEmpty(version1_string))
				throw new ArgumentNullException("version1_string");

			if (String.IsNullOrEmpty(version2_string))
				throw new ArgumentNullException("version2_string");

			// Every run of non-digits counts as a separator, so 3.1-beta2 compares as 3.1.2.
			var version1 = ArrayCode.RemoveEmptyValues(Regex.Split(version1_string, @"[^\d]+"));
			var version2 = ArrayCode.RemoveEmptyValues(Regex.Split(version2_string, @"[^\d]+"));

			// int.Parse throws OverflowException for a number part that is too large for an int.
			var version1_numbers = ArrayCode.Convert(version1, int.Parse);
			var version2_numbers = ArrayCode.Convert(version2, int.Parse);

			int maximum_number_of_items = Math.Max(ArrayCode.Length(version1), ArrayCode.Length(version2));
			
			int result = 0;
			for (int i = 0; result == 0 && i < maximum_number_of_items; i++) {
				// Missing parts count as zero, so 3.1 and 3.1.0 compare as equal.
				int v1 = (i < ArrayCode.Length(version1_numbers)) ? version1_numbers[i] : 0;
				int v2 = (i < ArrayCode.Length(version2_numbers)) ? version2_numbers[i] : 0;

				result = v1.CompareTo(v2);
			}

			return result;
		}

		/// <summary>
		/// Compares two URLs and returns true if they are equal
		/// The argument 'components_to_compare' limits which parts of the URL are compared. E.g 'UriComponents.SchemeAndServer' will compare only the scheme and server but not the path or query string
		/// </summary>
		[Obsolete("Use WebUtil.UrlsAreEqual instead")]
		public static bool UrlsAreEqual(string url1, string url2, UriComponents components_to_compare = UriComponents.SchemeAndServer) {
			return WebUtil.UrlsAreEqual(url1, url2, components_to_compare);
		}
	}
}
