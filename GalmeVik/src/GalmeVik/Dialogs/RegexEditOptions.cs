/*
 * Bundles regex editing settings into one object: a mode, sample text, whether regex matching is
 * on and a line ending, plus either a replace list or a single find pattern.
 */
using System.Collections.Generic;

namespace GalmeVik.Dialogs {
    internal class RegexEditOptions {
        public RegexModes Mode { get; set; }
        public LineEndings LineEnding { get; set; }
        public string SampleInput { get; set; }
        public bool UseRegexChecked { get; set; }
        public List<string> ReplaceRegexPairs { get; set; }
        public string FindRegex { get; set; }
        public bool SearchBackwards { get; set; }

        /// <summary>
        /// Replace form: FindRegex stays null and SearchBackwards stays false.
        /// </summary>
        public RegexEditOptions(RegexModes mode, string sample_input, bool use_regex_checked, List<string> replace_regex_pairs, LineEndings line_ending) {
            Mode = mode;
            SampleInput = sample_input;
            UseRegexChecked = use_regex_checked;
            ReplaceRegexPairs = replace_regex_pairs;
            LineEnding = line_ending;
        }

        /// <summary>
        /// Find form: ReplaceRegexPairs stays null, and callers that omit the optional arguments
        /// get a forward search with CRLF line endings.
        /// </summary>
        public RegexEditOptions(RegexModes mode, string sample_input, bool use_regex_checked, string find_regex, bool search_backwards = false, LineEndings line_ending = LineEndings.CRLF) {
            Mode = mode;
            SampleInput = sample_input;
            UseRegexChecked = use_regex_checked;
            FindRegex = find_regex;
            SearchBackwards = search_backwards;
            LineEnding = line_ending;
        }
    }
}
