/*
 * Wraps .NET Regex calls so that errors are logged through MireTo and become fallback values (the
 * unchanged input, false, an empty string or list, or null) rather than exceptions. Replacement
 * rules travel as one flat list alternating pattern and replacement, and can be joined into one
 * comma-separated string and split back. Word search collects case-insensitive matches, drops any
 * that overlap a skip pattern's matches, and records each match's word position by counting
 * whitespace. FindFirstMatchingWordUsingRegex then picks the first or last survivor.
 */
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives;
using PriraTor.Primitives.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace GalmeVik.Common
{
    internal static class RegexUtil
    {
        internal const string INTEGER_REGEX = @"^-?\d+$";
        /// <summary>
        /// Accepts both 1,234.56 and 1.234,56 grouping with an optional $ or £ prefix; the decimal
        /// part must be exactly two digits.
        /// </summary>
        internal const string CURRENCY_REGEX = @"^\(?([$£] *)?\d+(,\d\d\d)*\.\d\d\)$|^\(?([$£] *)?\d+(\.\d\d\d)*,\d\d\)$|^[+-]?([$£] *)?\d+(,\d\d\d)*\.\d\d$|^[+-]?([$£] *)?\d+(\.\d\d\d)*,\d\d$";
        internal const string DECIMAL_REGEX = @"^[+-]?\d+(,\d\d\d)*(\.\d+)?$|^[+-]?\d+(\.\d\d\d)*(,\d+)?$";
        internal const string DATE_REGEX = @"^([12]\d|3[01]|0[1-9])(1[012]|0[1-9])(\d{4}|'?\d{2})$|^(1[012]|0[1-9])([12]\d|3[01]|0[1-9])(\d{4}|'?\d{2})$|^([12]\d|3[01]|0?[1-9]) ?(st|nd|rd|th)?( ?[-/\\\. ] ?)(1[012]|0?[1-9]|Jan[a-z]*|Feb[a-z]*|Mar[a-z]*|Apr[a-z]*|May|June?|July?|Aug[a-z]*|Sep[a-z]*|Oct[a-z]*|Nov[a-z]*|Dec[a-z]*)( ?[-/\\\., ] ?)(\d{4}|'?\d{2})$|^(1[012]|0?[1-9]|Jan[a-z]*|Feb[a-z]*|Mar[a-z]*|Apr[a-z]*|May|June?|July?|Aug[a-z]*|Sep[a-z]*|Oct[a-z]*|Nov[a-z]*|Dec[a-z]*)( ?[-/\\\., ] ?)([12]\d|3[01]|0?[1-9]),? ?(st|nd|rd|th)?( ?[-/\\\. ] ?)(\d{4}|'?\d{2})$";

        /// <summary>
        /// Pairs are read two at a time, each applied to the previous result, so later patterns see
        /// earlier replacements. An empty pattern skips its pair. Any exception, including an odd
        /// count reaching past the last index, discards every replacement and returns the original
        /// input.
        /// </summary>
        internal static string Replace(string input, IList<string> regex_replace_pairs, RegexOptions options)
        {
            try
            {
                if (regex_replace_pairs == null) { return input; }

                var output = input;

                for (int i = 0; i < regex_replace_pairs.Count; i += 2)
                {
                    var regex = regex_replace_pairs[i];
                    if (!string.IsNullOrEmpty(regex))
                    {
                        output = Regex.Replace(output, regex, regex_replace_pairs[i + 1].NonNull(), options);
                    }
                }

                return output;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return input;
            }
        }

        /// <summary>
        /// Fewer than two entries cannot form a pair and yield an empty string; otherwise each
        /// entry is quoted and joined with commas.
        /// </summary>
        internal static string RegexPairsToString(IEnumerable<string> regex_pairs)
        {
            if (regex_pairs == null || regex_pairs.Count() < 2) { return ""; }
            return string.Join(",", regex_pairs.SurroundWithQuotes("\""));
        }

        /// <summary>
        /// Splits on commas with '"' passed as the quote character. As in RegexPairsToString, fewer
        /// than two pieces gives an empty list.
        /// </summary>
        internal static IEnumerable<string> RegexPairsFromString(string regex_string)
        {
            if (string.IsNullOrWhiteSpace(regex_string)) { return new List<string>(0); }

            var regex_pairs = regex_string.SplitExtended(",", true, -1, StringComparison.CurrentCulture, '"');
            if (regex_pairs.Count() < 2) { return new List<string>(0); }

            return regex_pairs;
        }

        /// <summary>
        /// An invalid pattern or null input is logged and reported as no match.
        /// </summary>
        internal static bool IsMatch(string input, string pattern, RegexOptions options)
        {
            try
            {
                return Regex.IsMatch(input, pattern, options);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string both when nothing matches and when the search itself failed,
        /// since FindWordsUsingRegex returns an empty list on error.
        /// </summary>
        internal static string FindFirstMatchingWordUsingRegex(string input_text, string find_regex, string skip_regex, bool search_backwards)
        {
            var matched_words = FindWordsUsingRegex(input_text, find_regex, skip_regex);
            for (var i = 0; i < matched_words.Count; i++)
            {
                MireTo.DebugMessage($"regex_matches({i}) {matched_words[i].Text} was found at OCR word {matched_words[i].FoundAtIndex}", MessageSeverity.InfoDetail);
            }

            if (matched_words.Count > 0)
            {
                if (search_backwards)
                {
                    return matched_words.Last().Text;
                }
                else
                {
                    return matched_words.First().Text;
                }
            }

            return "";
        }

        /// <summary>
        /// Both patterns ignore case. Any exception is logged and produces an empty list, never a
        /// partial one.
        /// </summary>
        internal static List<WordMatch> FindWordsUsingRegex(string search_text, string find_regex, string skip_regex)
        {
            try
            {
                MireTo.DebugMessage($"Searching for words using regex '{find_regex}'", MessageSeverity.InfoDetail);

                var matches = Regex.Matches(search_text, find_regex, RegexOptions.IgnoreCase);
                MatchCollection skip_matches = null;

                if (!string.IsNullOrWhiteSpace(skip_regex))
                {
                    skip_matches = Regex.Matches(search_text, skip_regex, RegexOptions.IgnoreCase);
                }

                var regex_word_matches = new List<WordMatch>(matches.Count);

                foreach (Match match in matches)
                {
                    var word_match = new WordMatch();
                    word_match.Text = match.Value;
                    // Word index equals the whitespace count before the match: in "total due
                    // 12.50", "12.50" starts at 10 and is preceded by two spaces, so FoundAtIndex
                    // is 2.
                    word_match.FoundAtIndex = Math.Max(0, search_text.Substring(0, match.Index).Count(char.IsWhiteSpace));
                    word_match.WordCount = word_match.Text.Count(char.IsWhiteSpace) + 1;

                    if (skip_matches != null)
                    {
                        foreach (Match skip_match in skip_matches)
                        {
                            // End indices are inclusive; Math.Max keeps a zero-length match's end
                            // at its start.
                            var end_index = skip_match.Index + Math.Max(0, skip_match.Length - 1);
                            var find_end_index = match.Index + Math.Max(0, match.Length - 1);

                            // A match is dropped when its start or end falls inside a skip match.
                            // With skip "abc" at 5 (end 7) and a four-character match at 6 (end
                            // 9), the start 6 lies in 5..7, so it is dropped.
                            if ((match.Index <= end_index && match.Index >= skip_match.Index) || (find_end_index <= end_index && find_end_index >= skip_match.Index))
                            {
                                word_match = null;
                                break;
                            }
                        }
                    }

                    if (word_match != null)
                    {
                        regex_word_matches.Add(word_match);
                    }
                }

                return regex_word_matches;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return new List<WordMatch>(0);
        }

        internal static string GetRegexMatch(string search_text, string regex_pattern, bool ignore_case)
        {
            try
            {
                // Match.Value is an empty string when nothing matches, so no-match and error both
                // return "".
                var match = Regex.Match(search_text.NonNull(), regex_pattern.NonNull(), ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None);
                return match.Value;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return "";
            }
        }

        /// <summary>
        /// Uses default options. An invalid pattern is logged as a warning and, like other errors,
        /// returns null, so callers must check the result.
        /// </summary>
        internal static Regex FromPattern(string pattern)
        {
            try
            {
                return new Regex(pattern);
            }
            catch (ArgumentException ex)
            {
                MireTo.DebugMessage("Creating regex failed - " + ex.Message, MessageSeverity.WarnNormal);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return null;
        }
    }
    public class WordMatch
    {
        internal string Text { get; set; }
        internal int FoundAtIndex { get; set; }
        internal int WordCount { get; set; }
    }
}
