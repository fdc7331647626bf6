/*
 * Expands brace placeholders in a text with values taken from a chain of index records.
 * ReplaceText hands each brace match to EvaluatePlaceholderMatch, which parses an optional level
 * number and a field name, walks down to that level, and returns either the index URL or the
 * matching field value. Both constructor arguments are required.
 */
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.VelviNix.Ecm.Common
{
    internal class IndexPlaceholderReplacer
    {
        private readonly ILogger _logger;
        private readonly IndexInfo _indexInfo;

        public IndexPlaceholderReplacer(ILogger logger, IndexInfo index_info)
        {
            _logger = logger ?? throw new ArgumentNullException("logger");
            _indexInfo = index_info ?? throw new ArgumentNullException("index_info");
        }

        public string ReplaceText(string input_string)
        {
            // The pattern matches an opening brace, one or more characters that are not a closing
            // brace, and a closing brace. So '{}' is left as it is, and '{a{b}' is matched as a
            // whole.
            return Regex.Replace(input_string.NonNull(), @"\{[^\}]+\}", new MatchEvaluator(EvaluatePlaceholderMatch));
        }

        private string EvaluatePlaceholderMatch(Match match)
        {
            // Parse placeholder to retrieve level and field type
            _logger.LogDebugMessage(LogLevel.Trace, $"Splitting level and field placeholder: {match.Value}");
            var (index_level, field_type) = ParsePlaceholderText(match.Value);
            // find index matching the level number in the config
            _logger.LogDebugMessage(LogLevel.Debug, $"Getting first index at level: {index_level}");
            var target_index = GetFirstIndexAtLevel(index_level);
            // get the requested attribute from the index info (either fields or the URL)
            return GetIndexField(target_index, field_type);
        }

        /// <summary>
        /// Level 1 is the root itself, and each further level is the first sub-item of the one
        /// above, so level 3 is root.SubItems[0].SubItems[0]. A level of zero or below, or one
        /// deeper than the chain, throws, and the exception leaves ReplaceText without a result.
        /// </summary>
        private IndexInfo GetFirstIndexAtLevel(int index_level)
        {
            IndexInfo target_index = _indexInfo;
            var target_depth = 1;

            while (target_index != null)
            {
                if (target_depth == index_level) {
                    return target_index;
                }

                target_index = target_index.SubItems?.FirstOrDefault();
                target_depth++;
            }

            throw new Exception($"No index found at level: {index_level}");
        }

        private static (int level, string field) ParsePlaceholderText(string placeholder_text)
        {
            // Extremely arbitrary, but must have a default
            var index_level = 1;
            // Default to assuming that a level is being added to the URL
            var short_field_name = "URL";

            // '{2:Name}' gives level 2 and field 'Name', and '{Name}' gives the default level 1.
            // For '{2:}' the level group cannot be used because the field needs at least one
            // character, so the field becomes '2:' at level 1.
            var match = Regex.Match(placeholder_text.NonNull(), @"^{((?<level>\d+):)?(?<field>.+)}$");
            if (match.Success)
            {
                index_level = Utilities.ForceConvertToInt32(match.Groups["level"].Value, index_level);
                short_field_name = match.Groups["field"].Value;
            }

            return (index_level, short_field_name);
        }

        private string GetIndexField(IndexInfo index_info, string short_field_name)
        {
            // The name 'URL', in any case, always returns the index URL, so a field whose short
            // name is URL cannot be reached. An unknown name yields an empty string after a
            // warning.
            if (string.Equals(short_field_name, "URL", System.StringComparison.CurrentCultureIgnoreCase))
            {
                _logger.LogDebugMessage(LogLevel.Debug, "Returning index URL");
                return index_info.Url;
            }

            var target_field = index_info.Fields.FirstOrDefault(i => string.Equals(i.ShortName, short_field_name, System.StringComparison.CurrentCultureIgnoreCase));
            if (target_field != null)
            {
                _logger.LogDebugMessage(LogLevel.Debug, "Returning index field value");
                return target_field.Value;
            }

            _logger.LogDebugMessage(LogLevel.Warning, $"Short field name not found: {short_field_name}");
            return "";
        }
    }
}
