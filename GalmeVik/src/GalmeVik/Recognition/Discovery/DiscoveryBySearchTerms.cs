/*
 * Finds a field's value in OCR text lines by matching the discovery profile's search terms and
 * then, if the profile asks for it, collecting the words next to each match. Discover builds a
 * find regex and a skip regex and gets candidate matches from
 * DiscoveryRecognition.FindSearchResultsUsingRegex. Each candidate is then either accepted as is
 * or handed to the Above, Below or on-line helpers. Those helpers all end in GetTargetWordsOnLine,
 * which walks along one line until a word limit or a wide gap stops it. The collected text is
 * cleansed and then checked by the owner's ValidationCode, and the first accepted result becomes
 * PrimaryMatch.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Linq;
using PriraTor.Models;
using GalmeVik.Common;
using PriraTor.Primitives.Extensions;
using PriraTor.Collections.Extensions;

namespace GalmeVik.Recognition.Discovery
{
    /// <summary>
    /// Performs discovery using search terms to locate targets.
    /// A DiscoveryRecognition class owns this object.
    /// </summary>
    internal class DiscoveryBySearchTerms
    {
        /// <summary>
        /// Owner object, used only for its ValidationCode, which supplies validation options and
        /// checks each target-word result.
        /// </summary>
        private DiscoveryRecognition _discoveryCode;

        internal DiscoveryBySearchTerms(DiscoveryRecognition discovery_code)
        {
            _discoveryCode = discovery_code;
        }
        /// <summary>
        /// Discovers a field value using search settings. The returned DiscoverSearchResult
        /// reports through its Success property whether the search succeeded.
        /// </summary>
        /// <param name="field">A field to discover.</param>
        /// <param name="discovery_profile">The discovery profile used to find the field.</param>
        /// <param name="search_text_lines">Text lines containing words to be searched.</param>
        /// <param name="find_all_matches">Whether to find all of the word matches or just the first.</param>
        /// <returns>A DiscoverSearchResult object containing the search results.</returns>
        internal DiscoverSearchResult Discover(KfiField field, DiscoveryProfile discovery_profile, Common.ReplacePlaceholderSettings replace_settings, OcrLineList search_text_lines, bool find_all_matches)
        {
            // This object is returned on every path, including after an exception, so callers must
            // read Success rather than rely on an exception.
            DiscoverSearchResult discover_result = new DiscoverSearchResult();
            MireTo.DebugMessage("Started DiscoverBySearchTermsRegex", MessageSeverity.InfoDetail);
            try
            {
                string find_regex = "";
                string skip_regex = "";

                // In regex mode SearchTerms is used verbatim, with no escaping and no whole-word
                // wrapping.
                if (discovery_profile.UseSearchTermsAsRegex)
                {
                    find_regex = discovery_profile.SearchTerms;
                }
                else
                {
                    //turn the field search terms into a regex string so we can find one of the search words inside an OCR text line.

                    string[] search_terms = discovery_profile.SearchTerms.NonNull().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Example: "Invoice No, Total" splits into "Invoice No" and " Total". Each is
                    // trimmed and escaped, and Regex.Escape's "\ " is turned back into a plain
                    // space, so the terms stay "Invoice No" and "Total".
                    for (int i = 0; i < search_terms.Length; i++)
                    {
                        //any spaces in the search term are escaped inside the regex string.
                        search_terms[i] = Regex.Escape(search_terms[i].Trim()).Replace(@"\ ", @" ");
                        // The replacement wraps each space-led sub-word that does not start the
                        // term in an optional group. "Invoice No Date" becomes "Invoice( No)?(
                        // Date)?", so "Invoice" alone also matches.
                        if (discovery_profile.PartialSearchMatch)
                        {
                            //the regex string is modified to make the sub-words optional, so that if it finds any words within the desired results, the result will still validate when passed to the validation filter.
                            search_terms[i] = Regex.Replace(search_terms[i], @"(?<!^)( [^, ]+)", @"($1)?");
                        }
                    }
                    // The lookarounds require whitespace or a text edge on both sides, so only
                    // whole words match. With terms "Invoice No" and "Total" the regex is
                    // (?<=(^|\s))(Invoice No|Total)(?=(\s|$)), which matches "Grand Total due" but
                    // not "Subtotal".
                    find_regex = @"(?<=(^|\s))(" + string.Join("|", search_terms) + ")(?=(\\s|$))";
                }

                if (discovery_profile.UseSkipRegex)
                {
                    skip_regex = discovery_profile.SkipRegex;
                }

                MireTo.DebugMessage("Search Terms Find Regex = " + find_regex, MessageSeverity.InfoDetail);
                MireTo.DebugMessage("Search Terms Skip Regex = " + skip_regex, MessageSeverity.InfoDetail);

                // The direction is passed to FindSearchResultsUsingRegex. The order of the results
                // it returns matters, because the loop below keeps the first success as
                // PrimaryMatch and, without find_all_matches, stops there.
                SearchDirections search_direction = discovery_profile.LocateWordsFromBottom ? SearchDirections.Up : SearchDirections.Down;

                DiscoverResult[] results = DiscoveryRecognition.FindSearchResultsUsingRegex(search_text_lines, find_regex, search_direction, skip_regex);
                ValidationOptions validation_options = _discoveryCode.ValidationCode.GetValidationOptionsFromFieldSettings(field, discovery_profile, replace_settings);

                // When the profile lists TargetWordContains, it replaces the MustContain set taken
                // from the field settings. It is split on spaces, so " USD  EUR " gives "USD" and
                // "EUR".
                if (!string.IsNullOrWhiteSpace(discovery_profile.TargetWordContains))
                {
                    string must_contain = discovery_profile.TargetWordContains.Trim();
                    validation_options.MustContain = must_contain.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                }

                // Built once and shared by every search result and direction.
                FindTargetWordOptions find_options = GetFindTargetWordOptionsForField(discovery_profile);

                if (results != null && results.Length > 0)
                {
                    // Without find_all_matches the loop ends as soon as one result succeeds. A
                    // success inside the direction loop breaks out of it, so each search result
                    // adds at most one target-word match.
                    for (int i = 0; i < results.Length && (discover_result.Success == false || find_all_matches) ; i++)
                    {
                        DiscoverResult search_result = results[i];
                        MireTo.DebugMessage(string.Format("Processing search result found at word index {0}, search result text = {1}", search_result.FoundAtWord, search_result.Text), MessageSeverity.InfoDetail);
                        // A count of zero means the matched term itself is the answer. That path
                        // skips the skip-string check, text cleansing and validation, and the zero
                        // limit never reaches GetTargetWordsOnLine.
                        if (discovery_profile.TargetReturnWordCount == 0)
                        {
                            MireTo.DebugMessage("Using search term: '" + search_result.Text + "'", MessageSeverity.InfoDetail);
                            // The ?? keeps the first accepted result as PrimaryMatch, while
                            // Matches collects every accepted one.
                            discover_result.PrimaryMatch = discover_result.PrimaryMatch ?? search_result;
                            discover_result.Matches.Add(search_result);
                            discover_result.Success = true;
                        }
                        else
                        {
                            // Directions are tried in the fixed order Above, Below, Left, Right,
                            // and the first one that yields a validated result wins for this
                            // search term.
                            List<TargetWordSearchDirections> search_direction_flags = GetTargetWordSearchDirections(discovery_profile.TargetWordSearchDirection);
                            foreach(TargetWordSearchDirections search_direction_flag in search_direction_flags)
                            {
                                OcrWordList target_words = null;
                                switch (search_direction_flag)
                                {
                                    case TargetWordSearchDirections.Above:
                                        target_words = FindTargetWordsAboveTerm(search_text_lines, search_result, find_options);
                                        break;
                                    case TargetWordSearchDirections.Below:
                                        target_words = FindTargetWordsBelowTerm(search_text_lines, search_result, find_options);
                                        break;
                                    default:
                                        target_words = FindTargetWordsOnTermLine(search_text_lines, search_result, find_options, search_direction_flag);
                                        break;
                                }
                                // A skip-string hit rejects only this direction, and the next
                                // flagged direction is still tried. A null word list returns false
                                // here and falls through to the null check.
                                if (TargetWordContainsSkipString(discovery_profile.SkipWordsContainingStrings, target_words))
                                {
                                    MireTo.DebugMessage("Target word contains skip string", MessageSeverity.InfoDetail);
                                }
                                else if (target_words != null)
                                {
                                    // Cleansing happens before validation, so the validator sees
                                    // the cleansed text. DiscoverResult then looks for that text
                                    // inside the words' joined text. If removal changed it so it
                                    // no longer matches, the result's area and confidence cover
                                    // the whole word list.
                                    string discovered_text = CleanseSearchResultText(discovery_profile, target_words.Text);
                                    // When search-term words are included they sit at position 0
                                    // for Above, Below and Right, so FoundAtWord then points at
                                    // the term, not the value.
                                    int found_at_word_index = search_text_lines.Words.IndexOf(target_words[0]);
                                    DiscoverResult target_word_result = new DiscoverResult(target_words.ToArray(), discovered_text, found_at_word_index);
                                    MireTo.DebugMessage(string.Format("Validating search result found at word index {0}, search result text = {1}", target_word_result.FoundAtWord, target_word_result.Text), MessageSeverity.InfoDetail);
                                    if (_discoveryCode.ValidationCode.ValidateSearchResult(target_word_result, validation_options))
                                    {
                                        MireTo.DebugMessage("Keeping validated search result", MessageSeverity.InfoDetail);
                                        discover_result.PrimaryMatch = discover_result.PrimaryMatch ?? target_word_result;
                                        discover_result.Matches.Add(target_word_result);
                                        discover_result.Success = true;
                                        // Leaves only the direction loop. The outer loop continues
                                        // only when find_all_matches is set.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Failure is reported, but any matches already added stay in Matches and
                // PrimaryMatch.
                MireTo.DebugError(ee);
                discover_result.Success = false;
            }
            MireTo.DebugMessage("Finished DiscoverBySearchTermsRegex", MessageSeverity.InfoDetail);
            return discover_result;
        }

        /// <summary>
        /// Returns true at the first comma-separated entry found anywhere in the joined target
        /// text. Both sides are lowercased, so the test ignores case.
        /// </summary>
        private static bool TargetWordContainsSkipString(string skip_strings, OcrWordList target_words)
        {
            if (target_words == null)
            {
                return false;
            }
            var skip_string_array = (skip_strings ?? "").Split(',').RemoveEmptyValues();
            string target_text = target_words.Text.ToLower();
            foreach (var skip_string in skip_string_array)
            {
                if (target_text.Contains(skip_string.ToLower()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Looks only on the search term's own line. Right starts at the word after the term's last
        /// word and Left at the word before its first word, so a term at the line's edge yields
        /// null. Any other direction value leaves no start word and also returns null.
        /// </summary>
        private OcrWordList FindTargetWordsOnTermLine(OcrLineList search_text_lines, DiscoverResult search_term, FindTargetWordOptions find_options, TargetWordSearchDirections search_direction)
        {
            bool search_forward = true;
            RecognitionWord closest_target_word = null;
            OcrWordList search_line = null;
            switch (search_direction)
            {
                case TargetWordSearchDirections.Right:
                    RecognitionWord last_search_term_word = search_term.MatchedWords[search_term.MatchedWords.Count - 1];
                    search_line = search_text_lines.GetLineByWord(last_search_term_word);
                    int word_index_right = search_line.IndexOf(last_search_term_word) + 1;
                    if (word_index_right < search_line.Count)
                    {
                        closest_target_word = search_line[word_index_right];
                        search_forward = true;
                    }
                    break;
                case TargetWordSearchDirections.Left:
                    RecognitionWord first_search_term_word = search_term.MatchedWords[0];
                    search_line = search_text_lines.GetLineByWord(first_search_term_word);
                    int word_index_left = search_line.IndexOf(first_search_term_word) - 1;
                    if (word_index_left >= 0)
                    {
                        closest_target_word = search_line[word_index_left];
                        // The backward walk takes words leftward. GetTargetWordsOnLine re-sorts
                        // them into left-to-right order before returning.
                        search_forward = false;
                    }
                    break;
            }

            if (closest_target_word == null)
            {
                return null;
            }
            OcrWordList found_target_words = GetTargetWordsOnLine(search_line, closest_target_word, search_forward, find_options.TargetWordLimit, find_options.MaxGapCharacters);
            // The term words go on the side that keeps reading order: in front of words found to
            // the right, behind words found to the left.
            if (find_options.IncludeSearchTermWords)
            {
                if (search_forward)
                {
                    found_target_words.InsertRange(0, search_term.MatchedWords);
                }
                else
                {
                    found_target_words.AddRange(search_term.MatchedWords);
                }
            }
            return found_target_words;
        }
        /// <summary>
        /// Expands a combined flag value into single directions in a fixed order. Above|Right gives
        /// [Above, Right], which sets the order Discover tries them.
        /// </summary>
        private static List<TargetWordSearchDirections> GetTargetWordSearchDirections(TargetWordSearchDirections search_direction_flags)
        {
            List<TargetWordSearchDirections> found_search_directions = new List<TargetWordSearchDirections>();
            if (search_direction_flags.HasFlag(TargetWordSearchDirections.Above)) found_search_directions.Add(TargetWordSearchDirections.Above);
            if (search_direction_flags.HasFlag(TargetWordSearchDirections.Below)) found_search_directions.Add(TargetWordSearchDirections.Below);
            if (search_direction_flags.HasFlag(TargetWordSearchDirections.Left)) found_search_directions.Add(TargetWordSearchDirections.Left);
            if (search_direction_flags.HasFlag(TargetWordSearchDirections.Right)) found_search_directions.Add(TargetWordSearchDirections.Right);
            return found_search_directions;
        }


        private OcrWordList FindTargetWordsAboveTerm(OcrLineList search_text_lines, DiscoverResult search_term, FindTargetWordOptions find_options)
        {
            // Find a region located just above the term
            Rectangle target_area = search_term.Area;
            // The region spans up to five term heights directly above the term and is clipped at
            // the image top. For Top=200 and Height=12 it covers Y 140–200. For Top=40 the height
            // is min(40,60)=40 and Y is 0. X and Width stay those of the term.
            target_area.Height = Math.Min(search_term.Area.Top, search_term.Area.Height * 5);
            target_area.Y = Math.Max(0, search_term.Area.Top - target_area.Height);

            // Find the nearest target above.
            RecognitionWord closest_target_word = search_text_lines.Words.Where(word => word.Area.IntersectsWith(target_area)).OrderBy(word => Math.Abs(target_area.Bottom - word.Area.Bottom) + Math.Abs(target_area.Left - word.Left)).FirstOrDefault();
            if (closest_target_word == null)
            {
                return null;
            }
            OcrWordList search_line = search_text_lines.GetLineByWord(closest_target_word);
            int closest_target_word_index = search_line.IndexOf(closest_target_word);
            // When the closest word has a word on each side, the word before it is used instead
            // unless a stop gap separates them. This captures a value that begins slightly left of
            // the term, but only one step back.
            if (closest_target_word_index > 0 && closest_target_word_index < (search_line.Count - 1))
            {
                RecognitionWord closer_target_word = search_line[closest_target_word_index - 1];
                if (!DetectStopGapBetweenWords(closest_target_word, closer_target_word, find_options.MaxGapCharacters))
                {
                    closest_target_word = closer_target_word;
                }
            }
            OcrWordList found_target_words = GetTargetWordsOnLine(search_line, closest_target_word, true, find_options.TargetWordLimit, find_options.MaxGapCharacters);
            if (find_options.IncludeSearchTermWords)
            {
                found_target_words.InsertRange(0, search_term.MatchedWords);
            }
            return found_target_words;
        }
        private OcrWordList FindTargetWordsBelowTerm(OcrLineList search_text_lines, DiscoverResult search_term, FindTargetWordOptions find_options)
        {
            // Find a region located just below the term
            Rectangle target_area = search_term.Area;
            // Same idea as above, but the region starts at the term's bottom and extends five term
            // heights with no clipping. Ordering uses top edges, favouring the line just below.
            target_area.Height = search_term.Area.Height * 5;
            target_area.Y = search_term.Area.Bottom;

            // Find the nearest target below.
            RecognitionWord closest_target_word = search_text_lines.Words.Where(word => word.Area.IntersectsWith(target_area)).OrderBy(word => Math.Abs(target_area.Top - word.Top) + Math.Abs(target_area.Left - word.Left)).FirstOrDefault();
            if (closest_target_word == null)
            {
                return null;
            }
            OcrWordList search_line = search_text_lines.GetLineByWord(closest_target_word);
            int closest_target_word_index = search_line.IndexOf(closest_target_word);
            if (closest_target_word_index > 0 && closest_target_word_index < (search_line.Count - 1))
            {
                RecognitionWord closer_target_word = search_line[closest_target_word_index - 1];
                if (!DetectStopGapBetweenWords(closest_target_word, closer_target_word, find_options.MaxGapCharacters))
                {
                    closest_target_word = closer_target_word;
                }
            }
            OcrWordList found_target_words = GetTargetWordsOnLine(search_line, closest_target_word, true, find_options.TargetWordLimit, find_options.MaxGapCharacters);
            if (find_options.IncludeSearchTermWords)
            {
                found_target_words.InsertRange(0, search_term.MatchedWords);
            }
            return found_target_words;
        }
        

        /// <summary>
        /// When ResultWordsStopAtGap is off, MaxGapCharacters keeps the struct default of 0, which
        /// DetectStopGapBetweenWords treats as never a gap.
        /// </summary>
        private static FindTargetWordOptions GetFindTargetWordOptionsForField(DiscoveryProfile discovery_profile)
        {
            FindTargetWordOptions opts = new FindTargetWordOptions();
            opts.IncludeSearchTermWords = discovery_profile.ResultIncludesFoundSearchTerms;
            opts.TargetWordLimit = discovery_profile.TargetReturnWordCount;
            if (discovery_profile.ResultWordsStopAtGap)
            {
                opts.MaxGapCharacters = (int)discovery_profile.MinimumNumberOfGapCharacters;
            }
            return opts;
        }
        /// <summary>
        /// Horizontal gap between the right edge of the leftmost word and the left edge of the
        /// other. For boxes 100–150 and 170–200 it returns 20, and it goes negative when the boxes
        /// overlap.
        /// </summary>
        private static int DistanceBetweenWords(RecognitionWord word1, RecognitionWord word2)
        {
            if (word1.Area.Left < word2.Area.Left)
            {
                // word1 comes before word2
                return word2.Area.Left - word1.Area.Right;
            }
            else
            {
                // word1 comes after word2
                return word1.Area.Left - word2.Area.Right;
            }
        }
        /// <summary>
        /// Character width is estimated from word1 alone as Width/Text.Length. A 60 px, 6-letter
        /// word gives 10 px, so a limit of 2 characters allows 20 px, and a 25 px gap stops the
        /// walk.
        /// </summary>
        private static bool DetectStopGapBetweenWords(RecognitionWord word1, RecognitionWord word2, int max_gap_characters)
        {
            if (max_gap_characters == 0) return false;
            double char_width = (double)word1.Width / word1.Text.Length;
            double max_gap_width = Math.Round((double)max_gap_characters * char_width, 2);
            return DistanceBetweenWords(word1, word2) > max_gap_width;
        }
        /// <summary>
        /// Walks from the start word in one direction and always adds the current word before
        /// checking. It stops when the next word lies beyond the gap limit or the count reaches a
        /// positive limit. With limit 2, walking forward from index 3 on a six-word line collects
        /// indices 3 and 4. A limit of 0 means no count limit.
        /// </summary>
        private static OcrWordList GetTargetWordsOnLine(OcrWordList search_line, RecognitionWord first_target_word, bool search_forward, int target_word_limit, int char_gap_limit)
        {
            OcrWordList found_target_words = new OcrWordList();
            int start_index = search_line.IndexOf(first_target_word);
            int direction = search_forward ? 1 : -1;
            bool limit_or_gap_reached = false;
            for (int i = start_index; i >= 0 && i < search_line.Count && !limit_or_gap_reached; i += direction)
            {
                RecognitionWord current_word = search_line[i];
                int next_index = (i + direction);
                found_target_words.Add(current_word);
                if ((next_index >= 0 && next_index < search_line.Count && DetectStopGapBetweenWords(current_word, search_line[next_index], char_gap_limit)) ||
                    (target_word_limit > 0 && found_target_words.Count >= target_word_limit))
                {
                    limit_or_gap_reached = true;
                }
            }
            // Sorting makes backward walks come out in reading order too.
            found_target_words.SortLeftToRight();
            return found_target_words;
        }

        /// <summary>
        /// Removal is a plain, case-insensitive substring replace per comma-separated entry, not a
        /// regex, and entries are not trimmed. "No.,#" therefore strips "no." and "#" anywhere,
        /// even inside words. The regex replacements run afterwards on the already reduced text.
        /// </summary>
        private static string CleanseSearchResultText(DiscoveryProfile discovery_profile, string input_text)
        {
            //Remove unwanted words.
            if (!string.IsNullOrWhiteSpace(discovery_profile.RemoveWordsMatching))
            {
                foreach (var remove_word in discovery_profile.RemoveWordsMatching.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    input_text = input_text.Replace(remove_word, "", StringComparison.InvariantCultureIgnoreCase);
                }
            }
			//Regex replace values to be cleansed before they are passed to the validation criteria.

			if (discovery_profile.UseOutputReplaceRegex)
			{
			    input_text = RegexUtil.Replace(input_text, discovery_profile.OutputReplaceRegex.NonNull().ReplaceNullsWithEmpty().ToList(), RegexOptions.IgnoreCase);
			}

            return input_text;
        }

        /// <summary>
        /// Options copied from the profile for the target-word helpers. A value of 0 turns off gap
        /// stopping for MaxGapCharacters and the count limit for TargetWordLimit.
        /// </summary>
        private struct FindTargetWordOptions
        {
            internal int TargetWordLimit;
            internal bool IncludeSearchTermWords;
            internal int MaxGapCharacters;
        }
    }
}
