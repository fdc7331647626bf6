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
    }
}
