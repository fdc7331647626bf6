/*
 * Finds a field's value in recognised text by searching for a list of terms. Discover asks
 * GetSearchTerms for the terms. These come either straight from the first column of an ODBC lookup
 * or from the profile's comma-separated TargetWordContentContains, which can first be rebuilt from
 * a lookup. GetSearchTerms writes that property on the profile it is given, so a call changes the
 * caller's profile. Discover turns each term into a regular expression, collects its matches and
 * has DiscoveryRecognition choose a primary match using the field's validation options. It keeps
 * the first primary match across terms and can replace its text with a value from a substitution
 * column.
 */
namespace GalmeVik.Recognition.Discovery
{
    using PriraTor.Collections.Extensions;
    using PriraTor.Models;
    using PriraTor.Primitives.Extensions;
    using GalmeVik.Common;
    using GalmeVik.KFI;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using AppContext = GalmeVik.Common.AppContext;

    /// <summary>
    /// Searches recognised text for each search term and collects the matches that pass validation.
    /// </summary>
    internal class DiscoverByContentSimple
    {
        /// <summary>
        /// Supplies the validation options, the ODBC lookup and the match selection used below.
        /// </summary>
        private DiscoveryRecognition _discoveryCode;

        internal DiscoverByContentSimple(DiscoveryRecognition discovery_code)
        {
            _discoveryCode = discovery_code;
        }

        /// <summary>
        /// Reports failure through Success instead of throwing. word_instance is passed on to match
        /// selection. find_all_matches keeps the search going past the first term that matches.
        /// </summary>
        internal DiscoverSearchResult Discover(KfiField field, DiscoveryProfile discovery_profile, AppContext context, ReplacePlaceholderSettings replace_settings, OcrLineList search_text_lines, int word_instance, bool find_all_matches)
        {
            var result = new DiscoverSearchResult();
            try
            {
                MireTo.DebugMessage("Started DiscoverByContentSimple", MessageSeverity.InfoDetail);

                // When no terms can be produced, no search runs and Success is false.
                if (!GetSearchTerms(field, discovery_profile, context, replace_settings, out List<string> search_terms, out List<string> substitute_with))
                {
                    MireTo.DebugMessage("DiscoveryByContentSimple: Get search terms failed", MessageSeverity.WarnNormal);
                    result.Success = false;
                    return result;
                }

                ValidationOptions vo = _discoveryCode.ValidationCode.GetValidationOptionsFromFieldSettings(field, discovery_profile, replace_settings);

                // The profile's bottom-up setting only sets the direction passed to the regex
                // search.
                SearchDirections searchDirection = discovery_profile.LocateWordsFromBottom ? SearchDirections.BottomToTop : SearchDirections.TopToBottom;

                // Trailing whitespace is always stripped from results. Replacements from the
                // profile are appended after it.
                List<string> defaultReplace = new List<string> { @"\s+$", "" };
                if (discovery_profile.UseOutputReplaceRegex)
                {
                    defaultReplace.AddRange((discovery_profile.OutputReplaceRegex.NonNull()).ReplaceNullsWithEmpty());
                }

                // Stays empty unless the profile enables its skip regex.
                var skip_text_regex = "";
                if (discovery_profile.UseSkipRegex)
                {
                    skip_text_regex = discovery_profile.SkipRegex;
                }

                // Holds only the latest term's outcome. With find_all_matches false the loop ends
                // after the first term that matches, and result.Success keeps any earlier success.
                var at_least_one_match_found = false;
                // The loop stops at the first term that matches, unless all matches are requested.
                for (int index = 0; index < search_terms.Count() && (!at_least_one_match_found | find_all_matches); index++)
                {
                    // Null lookup cells and entries from the split become empty terms, which are
                    // passed over here.
                    if (!string.IsNullOrEmpty(search_terms[index]))
                    {
                        string pattern = "";
                        // Lookup terms used as regex are taken as they are. Plain lookup terms
                        // must match exactly. Configured terms may match any word containing them.
                        if (discovery_profile.UseDiscoveryOdbcSearchStringsAsRegex)
                        {
                            pattern = search_terms[index];
                        }
                        else if (discovery_profile.PopulateDiscoverySearchStringsUsingODBC)
                        {
                            pattern = Regex.Escape(search_terms[index]);
                        }
                        else
                        {
                            // Example: the term "INV" becomes \S*INV\S*, so "INV-001" matches as
                            // one whole token. Escaping makes "1.5" match only a literal dot.
                            pattern = @"\S*" + Regex.Escape(search_terms[index]) + @"\S*";
                        }

                        DiscoverResult[] allMatches = DiscoveryRecognition.FindSearchResultsUsingRegex(
                            search_text_lines, pattern, searchDirection, skip_text_regex, defaultReplace);

                        DiscoverResult primaryMatch;
                        IEnumerable<DiscoverResult> additionalMatches;
                        // A term with no match yields false here, and its outputs are merged below
                        // as they are.
                        at_least_one_match_found = _discoveryCode.GetMatchFromContentSearchResults(
                            allMatches, vo, word_instance, out primaryMatch, out additionalMatches);

                        // The substitute is chosen by the same index as the term, so both lists
                        // must come from the same lookup rows.
                        if (at_least_one_match_found && !string.IsNullOrEmpty(discovery_profile.DiscoverySubstituteOdbcMatchWithColumn) && substitute_with != null)
                        {
                            MireTo.DebugMessage($"Substituting search term match '{primaryMatch.Text}' with '{substitute_with[index]}'", MessageSeverity.InfoNormal);
                            // Only the primary match is substituted. Additional matches keep the
                            // recognised text.
                            primaryMatch.Text = substitute_with[index];
                        }

                        result.Success = result.Success || at_least_one_match_found;
                        // The first primary match across terms is kept. Later terms only add extra
                        // matches.
                        result.PrimaryMatch = result.PrimaryMatch ?? primaryMatch;
                        // NonNull guards against a null set of additional matches.
                        result.Matches.AddRange(additionalMatches.NonNull());
                    }
                }
                MireTo.DebugMessage("Finished DiscoverByContentSimple", MessageSeverity.InfoDetail);
            }
            catch (Exception ex)
            {
                // Matches already added to the result stay in it. Only Success is reset.
                MireTo.DebugError(ex);
                result.Success = false;
            }
            return result;
        }

        /// <summary>
        /// Returns false when no terms can be produced. Otherwise it fills search_terms, and fills
        /// substitute_with only when a substitution column is found.
        /// </summary>
        private bool GetSearchTerms(
            KfiField field, 
            DiscoveryProfile discovery_profile,
            AppContext context,
            ReplacePlaceholderSettings replace_settings,
            out List<string> search_terms,
            out List<string> substitute_with)
        {
            // Both start null, so every early false return leaves them null.
            search_terms = null;
            substitute_with = null;

            // Execute discovery field odbc search strings lookup
            if (discovery_profile.PopulateDiscoverySearchStringsUsingODBC)
            {
                // Using terms as regex, or pairing each term with a substitute from the same row,
                // needs the raw first-column values, so the comma-joined property is bypassed.
                if (discovery_profile.UseDiscoveryOdbcSearchStringsAsRegex || 
                   !string.IsNullOrEmpty(discovery_profile.DiscoverySubstituteOdbcMatchWithColumn))
                {
                    // Search strings will be the first column of the odbc search            
                    discovery_profile.TargetWordContentContains = "";
                    var substitute_with_column = discovery_profile.DiscoverySubstituteOdbcMatchWithColumn;
                    var settings = KfiOdbc.CreateDiscoveryOdbcSettings(discovery_profile, true, replace_settings);
                    using (var result = _discoveryCode.PerformOdbcLookup(field, settings, context))
                    {
                        // Returning true here skips the configured-terms parsing below, which
                        // would otherwise overwrite the lookup terms.
                        if (result.RowsAffected > 0)
                        {
                            MireTo.DebugMessage("Using first column of ODBC search results as search terms", MessageSeverity.InfoDetail);
                            // FirstOrDefault gives null for a row with no columns, and Discover
                            // skips such terms.
                            search_terms = result.TextResults?
                                .Select(column_values => column_values.FirstOrDefault())
                                .ToList();

                            if (!string.IsNullOrEmpty(substitute_with_column))
                            {
                                // IndexOf gives -1 when the column name is absent, and the whole
                                // search is then rejected.
                                var column_index = result.ColumnNames.ToList().IndexOf(substitute_with_column);
                                if (column_index > -1)
                                {
                                    MireTo.DebugMessage($"Getting substitution values from column '{substitute_with_column}'", MessageSeverity.InfoDetail);
                                    // ElementAt throws when a row has fewer columns. That
                                    // exception is caught by Discover's outer handler and reported
                                    // as a failure.
                                    substitute_with = result.TextResults?
                                        .Select(column_values => column_values.ElementAt(column_index))
                                        .ToList();
                                }
                                else
                                {
                                    MireTo.DebugMessage($"Could not find substitution column '{substitute_with_column}' in ODBC search results", MessageSeverity.WarnNormal);
                                    return false;
                                }
                            }
                            // substitute_with stays null when no substitution column is
                            // configured.
                            return true;
                        }
                        else
                        {
                            MireTo.DebugMessage("Discovery field ODBC search strings lookup failed to return any rows", MessageSeverity.InfoDetail);
                            return false;
                        }
                    }
                }
                else
                {
                    // Only these lookup types rebuild the configured terms. For any other type,
                    // the profile's own TargetWordContentContains is used unchanged below.
                    if (discovery_profile.RebuildDiscoveryOdbcLookupList == OdbcLookupTypes.RegularExpression
                        || discovery_profile.RebuildDiscoveryOdbcLookupList == OdbcLookupTypes.SecondPassLookup)
                    {
                        // Cleared before the lookup, so the configured terms are lost from the
                        // profile even when the lookup returns no rows.
                        discovery_profile.TargetWordContentContains = "";
                        var settings = KfiOdbc.CreateDiscoveryOdbcSettings(discovery_profile, true, replace_settings);
                        using (var result = _discoveryCode.PerformOdbcLookup(field, settings, context))
                        {
                            if (result.RowsAffected > 0)
                            {
                                IEnumerable<string> TargetWords = result.FlattenedResults;

                                // Lookup values are quoted and comma-joined so that the shared
                                // split below keeps commas inside values together.
                                discovery_profile.TargetWordContentContains = string.Join(","
                                    , TargetWords.ReplaceNullsWithEmpty().SurroundWithQuotes("\""));

                                // Newlines are removed here only for the log message.
                                var search_string = discovery_profile.TargetWordContentContains.Replace(Environment.NewLine, "");
                                MireTo.DebugMessage("Discovery field ODBC search strings lookup = " + search_string, MessageSeverity.InfoDetail);
                            }
                            else
                            {
                                MireTo.DebugMessage("Discovery field ODBC search strings lookup failed to return any rows", MessageSeverity.InfoDetail);
                                return false;
                            }
                        }
                    }
                }
            }

            // Text that is only whitespace counts as no search criteria.
            if (!string.IsNullOrWhiteSpace(discovery_profile.TargetWordContentContains))
            {
                // Newlines are removed before splitting, so an entry that spans lines becomes a
                // single term.
                var search_string = discovery_profile.TargetWordContentContains.Replace(Environment.NewLine, "");
                // Quoted entries may contain commas. Null entries become empty and are skipped
                // during the search.
                search_terms = search_string.SplitExtended(",", true, surround_with_char: '"').ReplaceNullsWithEmpty().ToList();
            }
            else
            {
                MireTo.DebugMessage("No search criteria found", MessageSeverity.WarnNormal);
                return false;
            }

            // search_terms is set and substitute_with stays null on this path.
            return true;
        }
    }
}
