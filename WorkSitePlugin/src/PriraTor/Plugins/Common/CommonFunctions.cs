using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Linq;

namespace PriraTor.Plugins.Common
{
	/// <summary>
	/// File system code.
	/// </summary>
	static class FileSystemCode
	{
		#region Deleting a file safely
		/// <summary>
		/// Safes the delete file.
		/// </summary>
		/// <returns><c>true</c>, if file was safe deleted, <c>false</c> otherwise.</returns>
		/// <param name="file_to_delete">File to delete.</param>
		internal static Boolean SafeDeleteFile(String file_to_delete)
		{
			Boolean success = true;

			try
			{
				// A missing file counts as success; only an exception while deleting returns
				// false.
				if (File.Exists(file_to_delete))
				{
					PluginLogger.LogInfoNormal("Deleting file: " + file_to_delete);
					File.Delete(file_to_delete);
				}
			}
			catch (Exception e_ex)
			{
				PluginLogger.LogException(e_ex);
				success = false;
			}

			return success;
		}
		#endregion

		#region Generate unique file in folder
		/// <summary>
		/// Generates a unique temp file name that does not currently exist.
		/// Uses: <see cref="System.IO.Path"/>
		/// </summary>
		/// <returns>The temp file path.</returns>
		/// <param name="folder_path">Folder path. If empty will default to a user local temp file</param>
		/// <param name="extension">File extension. Defaults to .tmp</param>
		internal static String GenerateTempFilePath(String folder_path = "", String extension = "tmp")
		{
			if (string.IsNullOrEmpty(folder_path))
			{
				folder_path = Path.GetTempPath();
			}

			String file_name = Path.ChangeExtension(Path.GetRandomFileName(), extension);
			String result = Path.Combine(folder_path, file_name);

			// GetRandomFileName can repeat, so names are drawn until one is not taken; the file is
			// not created, so another process could still take the name before it is used.
			while (File.Exists(result))
			{
				file_name = Path.ChangeExtension(Path.GetRandomFileName(), extension);
				result = Path.Combine(folder_path, file_name);
			}

			return result;
		}
		#endregion
	}

	/// <summary>
	/// Common functions.
	/// </summary>
	static class CommonFunctions
	{
		#region Get PropertyValue
		/// <summary>
		/// Gets the property value.
		/// The PropertyName is a string in the form of a nested object path, 
		/// i.e. passing Preview.TapPoint will return the TapPoint property object obtained from the object returned by the Preview property.
		/// </summary>
		/// <returns>The property value.</returns>
		/// <param name="input_object">Object containing the property.</param>
		/// <param name="property_name">Property name.</param>
		/// <param name="delimiters">List of characters used to split the property name into its components.</param>
		internal static object GetPropertyValue(object input_object, String property_name, char[] delimiters = null)
		{
			if (input_object == null)
			{
				return null;
			}

			if (delimiters == null)
			{
				delimiters = new char[]{ '.' };
			}

			String[] properies = property_name.Split(delimiters);
			String FirstName = properies[0];
			// The remainder is cut by length, not rebuilt from the split, so for
			// "Preview.TapPoint" it is ".TapPoint" and the trim below leaves "TapPoint".
			String nLastName = property_name.Substring(FirstName.Length);

			// Remove Leading Periods
			nLastName = nLastName.TrimStart(delimiters);

			// Use Reflection to get Class Type.
			Type type = input_object.GetType();

			// Get First Properties Info Item
			PropertyInfo property_info = type.GetProperty(FirstName);
			if (property_info == null)
				return null;

			// Get property value
			object property_value = property_info.GetValue(input_object, null);

			// A null value part way along the path is returned as null instead of following the
			// rest of the path.
			if (property_value != null && string.IsNullOrEmpty(nLastName) == false)
			{
				// Use Recursion to get Complete PropertyInfo Item
				return GetPropertyValue(property_value, nLastName, delimiters);
			}
			else
			{
				// Simply return Value
				return property_value;
			}
		}
		#endregion

		#region Replace using Regular Expression;
		/// <summary>
		/// Replaces the RegEx.
		/// </summary>
		/// <returns>The RegEx.</returns>
		/// <param name="expression">Expression.</param>
		/// <param name="regex_find">RegEx find.</param>
		/// <param name="replace_with">Replace with.</param>
		/// <param name="ignore_case">Whether to ignore case <c>true</c> or not <c>false</c></param>
		internal static String ReplaceRegEx(String expression, String regex_find, String replace_with, bool ignore_case)
		{
			return ReplaceRegEx(expression, regex_find, replace_with, (ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None));
		}

		/// <summary>
		/// Replaces the RegEx.
		/// </summary>
		/// <returns>The RegEx.</returns>
		/// <param name="expression">Expression.</param>
		/// <param name="regex_find">RegEx find.</param>
		/// <param name="replace_with">Replace with.</param>
		/// <param name="options">Options.</param>
		internal static String ReplaceRegEx(String string_value, String regex_find, String replace_with, RegexOptions options)
		{
			try
			{				
				// Any exception, including a bad pattern or null input, returns the input
				// unchanged.
				return Regex.Replace(string_value, regex_find, replace_with, options);
			}
			catch
			{
				return string_value;
			}
		}
		#endregion

		#region String Contains Regular Expression;
		/// <summary>
		/// Strings the contains RegEx.
		/// </summary>
		/// <returns><c>true</c>, if contains RegEx was stringed bad, <c>false</c> otherwise.</returns>
		/// <param name="string_value">String value.</param>
		/// <param name="regex_find">RegEx find.</param>
		/// <param name="ignore_case">If set to <c>true</c> ignore case.</param>
		internal static bool StringContainsRegex(String string_value, String regex_find, bool ignore_case)
		{
			try
			{				
				// A bad pattern or null input counts as no match.
				return Regex.IsMatch(string_value, regex_find, (ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None));
			}
			catch
			{
				return false;
			}
		}
		#endregion

		#region XML Encoding
		internal static String XmlEscape(String unescaped)
		{
			XmlDocument doc = new XmlDocument();
			XmlNode node = doc.CreateElement("root");
			node.InnerText = unescaped;
			// Setting InnerText and reading InnerXml lets the XML writer do the escaping, for
			// example "a<b" becomes "a&lt;b".
			return node.InnerXml;
		}

		internal static String XmlUnescape(String escaped)
		{
			XmlDocument doc = new XmlDocument();
			XmlNode node = doc.CreateElement("root");
			// Input that is not a well formed XML fragment throws here.
			node.InnerXml = escaped;
			return node.InnerText;
		}
		#endregion

		#region XML Get Value
		internal static String XmlGetValue(this XElement element, String default_value = "")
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
		#endregion

		#region See: https://stackoverflow.com/questions/12244051/how-to-compare-software-versions-in-c-sharp/12244097
		internal static Int32 CompareVersions(String version1_string, String version2_string)
		{
			// Handle null case for Version 1 same as Microsoft
			if (string.IsNullOrEmpty(version1_string))
			{
				throw new ArgumentNullException("version1_string");
			}

			// Handle null case for Version 2 same as Microsoft
			if (string.IsNullOrEmpty(version2_string))
			{
				throw new ArgumentNullException("version2_string");
			}

			// Any run of non digits acts as a separator, so "1.2-beta3" gives the parts 1, 2 and
			// 3.
			String[] version1 = ArrayCode.RemoveEmptyValues(Regex.Split(version1_string, "[^\\d]+")); // split into [^\d]+
			String[] version2 = ArrayCode.RemoveEmptyValues(Regex.Split(version2_string, "[^\\d]+")); ; // split into [^\d]+

			// A part too large for Int32 makes int.Parse throw.
			Int32[] Values1 = ArrayCode.Convert<String, Int32>(version1, int.Parse).ToArray(); // Convert all into integer
			Int32[] Values2 = ArrayCode.Convert<String, Int32>(version2, int.Parse).ToArray(); // Convert all into integer

			int max_versions = Math.Max(ArrayCode.Length(version1), ArrayCode.Length(version2));
			int return_value = 0;

			// Missing parts count as zero, so "1.2" and "1.2.0" compare equal; the first differing
			// part decides the result.
			for (int i = 0; return_value == 0 && i < max_versions; i++)
			{
				int value1 = (i < ArrayCode.Length(Values1)) ? Values1[i] : 0;
				int value2 = (i < ArrayCode.Length(Values2)) ? Values2[i] : 0;

				return_value = value1.CompareTo(value2);
			}

			if (return_value != 0)
				return return_value;
			else
			{
				return 0; // Both are same
			}
		}
		#endregion
		#region Compare two Uri's see: https://stackoverflow.com/questions/306176/c-sharp-how-to-test-if-two-urls-are-equivalent

		internal static Boolean UrlsAreEqual(String url1, String url2, UriComponents components_to_compare = UriComponents.SchemeAndServer)
		{
			try
			{

				// Two empty URLs count as equal; one empty and one not fails in the Uri
				// constructor and returns false.
				if (string.IsNullOrEmpty(url1) && string.IsNullOrEmpty(url2))
					return true;

				Uri uri1 = new Uri(url1);
				Uri uri2 = new Uri(url2);

				return 0 == Uri.Compare(uri1, uri2, components_to_compare, UriFormat.UriEscaped, StringComparison.CurrentCultureIgnoreCase);
			}
			catch 
			{
				//Error converting either URL to URI
				return false;
			}
		}
		#endregion
	}
}
