using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace GalmeVik.Settings
{
    /// <summary>
    /// Provides methods to find and extract placeholders from KFI strings.
    /// </summary>
    public static class KfiPlaceholders
    {
        /// <summary>
        /// Returns zero-based indexes, so &lt;&lt;F3&gt;&gt; gives 2.
        /// </summary>
        public static IEnumerable<int> ExtractFieldReferences(string value)
            => ExtractReferences(value, "[Ff]");

        public static IEnumerable<int> ExtractGroupReferences(string value)
            => ExtractReferences(value, "[Gg]");

        public static IEnumerable<int> ExtractGridInputColumnReferences(string value)
            => ExtractReferences(value, "[Gg][Ii]");

        public static IEnumerable<int> ExtractGridOutputColumnReferences(string value)
            => ExtractReferences(value, "[Gg][Oo]");


        /// <summary>
        /// Only text inside &lt;&lt; &gt;&gt; is searched; a null value or one without "&lt;&lt;"
        /// yields nothing. Each reference is its number minus one, so &lt;&lt;F1&gt;&gt; yields 0
        /// and &lt;&lt;F0&gt;&gt; yields -1.
        /// </summary>
        private static IEnumerable<int> ExtractReferences(string value, string placeholder_key_pattern)
        {
            if (value?.Contains("<<") ?? false)
            {
                // Word boundaries on both sides mean "F12" yields 11 but "XF12" or "F12A" yield
                // nothing.
                string placeholder_pattern = $@"\b({placeholder_key_pattern})(\d+)\b";

                foreach (Match match in Regex.Matches(value, @"<<[^>]+>>"))
                    foreach (Match field_ref in Regex.Matches(match.Value, placeholder_pattern))
                        yield return (int.Parse(field_ref.Groups[2].Value) - 1);
            }
        }

        /// <summary>
        /// Get a collection of placeholder name found in the specified text.
        /// </summary>
        /// <param name="text">The text to search for placeholders.</param>
        /// <param name="custom_regex">Overrides the default placeholder regex.</param>
        /// <param name="comparer">Overrides the default string comparer.</param>
        /// <returns>A collection of placeholder names.</returns>
        /// <remarks>The search is case insensitive, the returned collection will exclude duplicates.</remarks>
        public static IEnumerable<string> ExtractPlaceholderNames(
            string text, 
            Regex custom_regex = null, 
            StringComparer comparer = null)
        {
            // Only errors raised while building the query are caught, such as null text; Distinct
            // runs lazily, so errors during enumeration are not caught here.
            try
            {
                return (custom_regex ?? _placeholderRegex)
                    .Matches(text).Cast<Match>()
                    .Select(match => match.Value)
                    .Distinct(comparer ?? StringComparer.CurrentCultureIgnoreCase);
            }
            catch (Exception) { return new List<string>(0); }
        }

        private static Regex _placeholderRegex = new Regex("<<[^>]+>>",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Matches grid placeholders starting GI, GO or GT, the bare &lt;&lt;GL&gt;&gt;, and any
        /// placeholder starting with "=".
        /// </summary>
        internal static Regex GridPlaceholderRegex = new Regex("<<G[IOT][^>]+>>|<<GL>>|<<=[^>]+>>",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        internal static Regex PdfPlaceholderRegex = new Regex("<<PDF=[^>]+>>",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        internal static Regex ImageTagPlaceholderRegex = new Regex("<<TAG=[^>]+>>",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Check if the supplied input string contains any placeholders.
        /// </summary>
        /// <param name="input_text">The input to check.</param>
        /// <returns><see langword="true"/> if the input contains any placeholders, 
        /// otherwise <see langword="false"/>.</returns>
        public static bool StringContainsPlaceholders(string input_text)
        {
            return !string.IsNullOrEmpty(input_text) 
                && _placeholderRegex.IsMatch(input_text);
        }
    }
}
