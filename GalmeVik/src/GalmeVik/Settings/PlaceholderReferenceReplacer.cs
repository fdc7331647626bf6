/*
 * Rewrites numbered references inside <<...>> placeholders after items have been reordered or
 * removed, using a map from old zero-based index to new index where -1 marks a removed item. The
 * constructor builds regexes only for the changed indexes, written as 1-based numbers after the
 * key pattern. Each placeholder block is found first, then the numbers inside it are remapped, or
 * wrapped as "(Deleted ...)" when the item was removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace GalmeVik.Settings
{
    public class PlaceholderReferenceReplacer
    {
        private IList<int> _referenceMap;
        private string _placeholderPattern;
        private string _removePlaceholderInnerPattern;

        /// <summary>
        /// Character classes matching the key letter in either case, for use as
        /// placeholder_key_pattern.
        /// </summary>
        public static string FieldKeyPattern { get; } = @"[Ff]";

        public static string GroupKeyPattern { get; } = @"[Hh]";

        public PlaceholderReferenceReplacer(string placeholder_key_pattern, IList<int> changed_indexes, IList<int> reference_map)
        {
            // With key "[Ff]" and changed_indexes [0,2] this is \b([Ff])(1|3)\b; the word
            // boundaries keep "F10" from matching as F1 and "xF1" from matching at all.
            _placeholderPattern = $@"\b({placeholder_key_pattern})(" + 
                string.Join(@"|", changed_indexes.Select(ci => (ci + 1).ToString())) + @")\b";

            var remove_indexes = changed_indexes.Where(ci => reference_map[ci] == -1).ToList();
            // Null when no changed index maps to -1, which turns off the removal step.
            _removePlaceholderInnerPattern = remove_indexes.Any() ? 
                $@"<<({placeholder_key_pattern})(" + string.Join(@"|", remove_indexes.Select(ci => (ci + 1).ToString())) + @")[^>]*>>" : null;

            _referenceMap = reference_map ?? throw new ArgumentNullException(nameof(reference_map));
        }

        public int ReplaceIndexReference(int value)
        {
            // Any negative input is normalised to -1, meaning no reference.
            if (value <= -1)
            {
                return -1;
            }

            return _referenceMap[value];
        }

        public int ReplaceNumberReference(int value)
        {
            // For 1-based numbers: 3 maps through index 2 and back, and 0 or a removed item comes
            // back as 0.
            return ReplaceIndexReference(value - 1) + 1;
        }

        public string ReplacePlaceholderReferences(string value)
        {
            if (string.IsNullOrEmpty(value) || !value.Contains(@"<<"))
            {
                return value;
            }

            return Regex.Replace(value, @"<<[^>]+>>", ReplaceUpdatedPlaceholders);
        }

        public void ReplacePlaceholderReferences(IDictionary<string, string> values)
        {
            if (values == null || !values.Any())
            {
                return;
            }

            // Keys are copied first so the dictionary is not modified while its key collection is
            // being enumerated.
            foreach (var key in values.Keys.ToArray())
            {
                values[key] = ReplacePlaceholderReferences(values[key]);
            }
        }

        public string ReplacePlaceholderReferencesRemovingDeleted(string value, string quote_char, string field_separator)
        {
            if (string.IsNullOrEmpty(value) || !value.Contains(@"<<"))
            {
                return value;
            }

            if (!string.IsNullOrEmpty(_removePlaceholderInnerPattern))
            {
                var remove_pattern = _removePlaceholderInnerPattern;

                if (!string.IsNullOrEmpty(quote_char))
                {
                    remove_pattern = $@"({Regex.Escape(quote_char)})?{remove_pattern}({Regex.Escape(quote_char)})?";
                }

                if (!string.IsNullOrEmpty(field_separator))
                {
                    // The separator-before form is tried first, then separator-after, then the
                    // bare placeholder, so with ',' and '"' the text a,"<<F3>>",b becomes a,b.
                    remove_pattern = $@"{Regex.Escape(field_separator)}{remove_pattern}|{remove_pattern}{Regex.Escape(field_separator)}|{remove_pattern}";
                }

                value = Regex.Replace(value, remove_pattern, "");
            }

            return Regex.Replace(value, @"<<[^>]+>>", ReplaceUpdatedPlaceholders);
        }

        private string ReplaceUpdatedPlaceholders(Match m)
        {
            return Regex.Replace(m.Value, _placeholderPattern, ReplaceUpdatedPlaceholder);
        }

        private string ReplaceUpdatedPlaceholder(Match m)
        {
            // Group 2 is the 1-based number; with map [1,0,-1], "F1" becomes "F2" and "F3" becomes
            // "(Deleted F3)" inside its brackets.
            int mapped_index = _referenceMap[int.Parse(m.Groups[2].Value) - 1];

            if (mapped_index > -1)
            {
                return string.Format("{0}{1}", m.Groups[1].Value, (mapped_index + 1));
            }

            return "(Deleted " + m.Value + ")";
        }
    }
}
