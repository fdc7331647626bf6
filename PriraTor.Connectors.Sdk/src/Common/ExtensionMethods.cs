using System;
using System.Text;

namespace PriraTor.Connectors.Sdk.Common
{
    /// <summary>
    /// String helpers connectors import with `using static PriraTor.Connectors.Sdk.Common.ExtensionMethods;` (045, 080).
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// Replaces every occurrence of find, matched with the given comparison (net48's string.Replace has no such
        /// overload). A null value, a null or empty find, or a null replacement gives the input unchanged.
        /// </summary>
        public static string Replace(this string value, string find, string replace_with, StringComparison comparison)
        {
            if (value == null || string.IsNullOrEmpty(find) || replace_with == null)
                return value;

            var sb = new StringBuilder(value.Length);
            var copied_index = 0;
            var found_index = value.IndexOf(find, comparison);

            while (found_index >= 0)
            {
                sb.Append(value, copied_index, found_index - copied_index);
                sb.Append(replace_with);
                copied_index = found_index + find.Length;
                found_index = copied_index < value.Length ? value.IndexOf(find, copied_index, comparison) : -1;
            }

            sb.Append(value, copied_index, value.Length - copied_index);
            return sb.ToString();
        }

        /// <summary>
        /// Whether an element equals value under the comparison (045 calls it on its allowed-extension lists).
        /// A null array throws, as a call on it would.
        /// </summary>
        public static bool Contains(this string[] array, string value, StringComparison comparison)
        {
            if (array == null)
                throw new ArgumentNullException(nameof(array));
            foreach (var item in array)
            {
                if (string.Equals(item, value, comparison))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Splits text at each delimiter that the escape character does not precede; the escape character makes the
        /// next character literal, so "a~/b/c" with '/' and '~' gives "a/b" and "c" (065).
        /// </summary>
        public static System.Collections.Generic.IEnumerable<string> SplitStringWithEscaping(this string text, char delimiter, char escape)
        {
            var parts = new System.Collections.Generic.List<string>();
            var part = new StringBuilder();
            for (int i = 0; i < (text ?? "").Length; i++)
            {
                char c = text[i];
                if (c == escape && i + 1 < text.Length)
                    part.Append(text[++i]);
                else if (c == delimiter)
                {
                    parts.Add(part.ToString());
                    part.Clear();
                }
                else
                    part.Append(c);
            }
            parts.Add(part.ToString());
            return parts;
        }

        /// <summary>
        /// Sizes each column of the list view to fit its header and contents (065).
        /// </summary>
        public static void FillColumns(this System.Windows.Forms.ListView list_view)
        {
            foreach (System.Windows.Forms.ColumnHeader column in list_view.Columns)
            {
                column.Width = -2;
            }
        }
    }
}
