using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Documents.Models;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Recognition.Discovery
{
    /// <summary>
    /// Finds a discovery field's value in a page's OCR lines: runs the profile's search type, and
    /// holds the regex search, match selection, validation and ODBC lookup that the search types
    /// share.
    /// </summary>
    internal class DiscoveryRecognition
    {
        private readonly bool _logResults;

        internal DiscoveryRecognition(bool log_results)
        {
            _logResults = log_results;
            ValidationCode = new DiscoveryValidationUtil(this);
        }

        internal DiscoveryValidationUtil ValidationCode { get; }

        /// <summary>
        /// Runs the discovery profile's search type over the OCR lines. Design mode uses the
        /// profile's design-time word instance, otherwise the runtime one.
        /// </summary>
        internal DiscoverSearchResult FindRequestedOCRWord(Kfi kfi, KfiField field, DiscoveryProfile profile, int profile_index,
            AppContext context, ReplacePlaceholderSettings replace_settings, DocumentKfi kfi_processing_info,
            OcrLineList search_text_lines, bool design_mode, bool find_all_matches)
        {
            if (_logResults)
                MireTo.DebugMessage(string.Format("Discovery profile {0} ({1}): {2} search", profile_index, profile.Name, profile.SearchType), MessageSeverity.InfoDetail);

            int word_instance = design_mode ? profile.TargetWordInstanceNumberDesign : profile.TargetWordInstanceNumberRuntime;
            DiscoverSearchResult result;
            switch (profile.SearchType)
            {
                case DiscoverySearchTypes.SimpleSearch:
                    result = new DiscoverByContentSimple(this).Discover(field, profile, context, replace_settings, search_text_lines, word_instance, find_all_matches);
                    break;
                case DiscoverySearchTypes.SearchTerms:
                    result = new DiscoveryBySearchTerms(this).Discover(field, profile, replace_settings, search_text_lines, find_all_matches);
                    break;
                default:
                    MireTo.DebugMessage("Discovery search type not handled: " + profile.SearchType, MessageSeverity.WarnNormal);
                    result = new DiscoverSearchResult { Success = false };
                    break;
            }

            if (_logResults && result != null && result.PrimaryMatch != null)
                MireTo.DebugMessage("Discovery primary match = " + result.PrimaryMatch.Text, MessageSeverity.InfoDetail);
            return result;
        }

        /// <summary>
        /// Finds every match of find_regex in each line, taking lines in the given direction.
        /// A match whose text matches skip_regex is left out. replace_regex holds pairs of
        /// pattern and replacement, applied in turn to each match's text.
        /// </summary>
        internal static DiscoverResult[] FindSearchResultsUsingRegex(OcrLineList search_text_lines, string find_regex, SearchDirections search_direction, string skip_regex, List<string> replace_regex = null)
        {
            if (search_text_lines == null || string.IsNullOrEmpty(find_regex))
                return new DiscoverResult[0];

            var page_words = search_text_lines.Words;
            var results = new List<DiscoverResult>();
            IEnumerable<OcrWordList> lines = search_direction == SearchDirections.Up ? Enumerable.Reverse(search_text_lines) : search_text_lines;
            foreach (var line in lines)
            {
                // Word start positions within the line text (words joined by single spaces).
                var starts = new List<int>();
                int position = 0;
                foreach (var word in line)
                {
                    starts.Add(position);
                    position += (word.Text ?? "").Length + 1;
                }
                string line_text = line.Text;

                foreach (Match match in Regex.Matches(line_text, find_regex, RegexOptions.IgnoreCase))
                {
                    if (match.Length == 0)
                        continue;
                    if (!string.IsNullOrEmpty(skip_regex) && Regex.IsMatch(match.Value, skip_regex, RegexOptions.IgnoreCase))
                        continue;

                    int match_end = match.Index + match.Length;
                    var words = new List<RecognitionWord>();
                    for (int i = 0; i < line.Count; i++)
                    {
                        int word_end = starts[i] + (line[i].Text ?? "").Length;
                        if (starts[i] < match_end && word_end > match.Index)
                            words.Add(line[i]);
                    }
                    if (words.Count == 0)
                        continue;

                    string text = match.Value;
                    if (replace_regex != null)
                    {
                        for (int i = 0; i + 1 < replace_regex.Count; i += 2)
                            if (!string.IsNullOrEmpty(replace_regex[i]))
                                text = Regex.Replace(text, replace_regex[i], replace_regex[i + 1] ?? "");
                    }

                    results.Add(new DiscoverResult(words.ToArray(), text, page_words.IndexOf(words[0])));
                }
            }
            return results.ToArray();
        }

        /// <summary>
        /// Keeps the search results that pass validation. The primary match is the word_instance'th
        /// valid result (counting from 1; 0 or less takes the first); the valid results from there
        /// on are returned as the matches. Returns whether a primary match was found.
        /// </summary>
        internal bool GetMatchFromContentSearchResults(DiscoverResult[] search_results, ValidationOptions validation_options, int word_instance,
            out DiscoverResult primary_match, out IEnumerable<DiscoverResult> matches)
        {
            var valid = (search_results ?? new DiscoverResult[0]).Where(result => ValidationCode.ValidateSearchResult(result, validation_options)).ToList();
            int index = Math.Max(word_instance, 1) - 1;
            primary_match = index < valid.Count ? valid[index] : null;
            matches = primary_match != null ? valid.Skip(index).ToList() : new List<DiscoverResult>();
            return primary_match != null;
        }

        /// <summary>
        /// Runs a discovery profile's ODBC lookup for the field.
        /// </summary>
        internal DbQueryResult PerformOdbcLookup(KfiField field, OdbcLookupSettings settings, AppContext context)
        {
            return KfiUtil.ExecuteFieldOdbcLookup(settings, field, "", "", context);
        }
    }
}
