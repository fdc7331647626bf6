using System.Text.RegularExpressions;

namespace PriraTor.Connectors.Sdk.Common
{
    /// <summary>
    /// Helpers that connector views call for display values.
    /// </summary>
    public static class CommonFunctions
    {
        /// <summary>
        /// A file size in the largest unit it exceeds: "512 bytes", "12 KB", "3.4 MB", "1.2 GB", "2.0 TB".
        /// </summary>
        public static string FormatFileSize(long file_size)
        {
            if (file_size > 1099511627776L)
                return (file_size / 1099511627776.0).ToString("#,##0.0") + " TB";
            if (file_size > 1073741824L)
                return (file_size / 1073741824.0).ToString("#,##0.0") + " GB";
            if (file_size > 1048576L)
                return (file_size / 1048576.0).ToString("#,##0.0") + " MB";
            if (file_size > 1024L)
                return (file_size / 1024L).ToString("#,##0") + " KB";
            return file_size.ToString("#,##0") + " bytes";
        }

        /// <summary>
        /// Whether the text holds a match of the pattern.
        /// </summary>
        public static bool StringContainsRegex(string text, string pattern, bool ignore_case)
        {
            return Regex.IsMatch(text ?? "", pattern, ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None);
        }

        /// <summary>
        /// The text with each match of the pattern replaced (the replacement may name groups: "$3-$2-$1").
        /// </summary>
        public static string ReplaceRegEx(string text, string pattern, string replacement, bool ignore_case)
        {
            return Regex.Replace(text ?? "", pattern, replacement, ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None);
        }

        /// <summary>
        /// The path itself when nothing is there yet; otherwise the first free path with the numbered suffix
        /// (e.g. "_{0}" gives "name_1.ext", "name_2.ext", ...), as the host's CommonFunctions.AddNumericSuffix (045/048 call it).
        /// </summary>
        public static string AddNumericSuffix(string path, string suffix_format)
        {
            if (!System.IO.File.Exists(path) && !System.IO.Directory.Exists(path))
                return path;
            string folder = System.IO.Path.GetDirectoryName(path) ?? "";
            string name = System.IO.Path.GetFileNameWithoutExtension(path);
            string extension = System.IO.Path.GetExtension(path);
            for (int number = 1; ; number++)
            {
                string candidate = System.IO.Path.Combine(folder, name + string.Format(suffix_format, number) + extension);
                if (!System.IO.File.Exists(candidate) && !System.IO.Directory.Exists(candidate))
                    return candidate;
            }
        }

        /// <summary>
        /// The value of the object's property; a delimited name ("Value.Length", or with '/' as the
        /// delimiter) reads nested properties. Null for a null object or a null intermediate value.
        /// </summary>
        public static object GetPropertyValue(object input_object, string property_name, char[] delimiters = null)
        {
            if (input_object == null)
                return null;

            delimiters = delimiters ?? new char[] { '.' };
            string[] parts = property_name.Split(delimiters);
            string parent_name = parts[0];
            string child_name = property_name.Substring(parent_name.Length).TrimStart(delimiters);

            object property_value = input_object.GetType().GetProperty(parent_name)?.GetValue(input_object, null);

            if (property_value != null && !string.IsNullOrEmpty(child_name))
                return GetPropertyValue(property_value, child_name, delimiters);

            return property_value;
        }

        /// <summary>097: compares two dotted version numbers (missing parts count as 0); negative when first is older.</summary>
        public static int CompareVersions(string first, string second)
        {
            int[] Parts(string version) => System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select((version ?? "").Split('.'), p => int.TryParse(p, out var n) ? n : 0));
            var a = Parts(first);
            var b = Parts(second);
            for (int i = 0; i < System.Math.Max(a.Length, b.Length); i++)
            {
                int diff = (i < a.Length ? a[i] : 0).CompareTo(i < b.Length ? b[i] : 0);
                if (diff != 0)
                    return diff;
            }
            return 0;
        }
    }
}
