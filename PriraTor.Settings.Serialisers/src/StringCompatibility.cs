using System;
using System.Text;

namespace PriraTor.Settings.Serialisers
{
    /// <summary>
    /// The string members with a StringComparison that .NET Core has and .NET Framework 4.8 lacks, as the
    /// serialisers call them.
    /// </summary>
    internal static class StringCompatibility
    {
        public static bool Contains(this string text, string value, StringComparison comparison_type)
        {
            return text.IndexOf(value, comparison_type) >= 0;
        }

        public static string Replace(this string text, string old_value, string new_value, StringComparison comparison_type)
        {
            var builder = new StringBuilder();
            var start = 0;
            int index;
            while (old_value.Length > 0 && (index = text.IndexOf(old_value, start, comparison_type)) >= 0)
            {
                builder.Append(text, start, index - start).Append(new_value);
                start = index + old_value.Length;
            }
            return builder.Append(text, start, text.Length - start).ToString();
        }
    }
}
