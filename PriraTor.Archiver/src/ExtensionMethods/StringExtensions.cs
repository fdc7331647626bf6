using System.Linq;

namespace PriraTor.ExtensionMethods {
    public static class StringExtensions {
        /// <summary>
        /// Truncate a string by length instead of from a separator.
        /// </summary>
        /// <param name="str"></param>
        /// <param name="startIndex"></param>
        /// <param name="length"></param>
        /// <returns>Truncated string or if null, an empty string.</returns>
        public static string SubstringEx(this string str, int startIndex, int length) {
            // Null gives an empty string rather than throwing.
            if (str == null) {
                return "";
            }
            // When fewer than length characters remain, the rest is returned: ("archive", 2, 3)
            // gives "chi", and ("archive", 2, 10) gives "chive".
            if (str.Length > length + startIndex) {
                return str.Substring(startIndex, length);
            } else {
                return str.Substring(startIndex);
            }
        }
    }
}
