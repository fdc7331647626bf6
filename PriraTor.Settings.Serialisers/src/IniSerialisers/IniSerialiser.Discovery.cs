/*
 * Reads, writes and removes discovery profile settings in a sectioned config. Each profile
 * property lives under its own key, built from a prefix derived from the profile's list position,
 * except the custom search area, which packs four edges into one key. Reading falls back to the
 * matching value of _defaultDiscoveryProfile whenever a key is absent, and enum properties are
 * stored and read as their integer values. The list methods keep a Count key beside the indexed
 * keys. Writing first deletes stored profiles beyond the new length, from the highest index down,
 * then saves the count and each profile, while reading creates as many profiles as the count and
 * fills each by position. When the parent meta settings call for an upgrade, profiles read from
 * older builds have doubled-backslash-n sequences in their regex settings rewritten into real line
 * feed characters.
 */
using PriraTor.Models;
using PriraTor.Settings.Serialisers.Logging;
using PriraTor.Primitives.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        /// <summary>
        /// Fills an existing profile from the keys stored for list position index. A missing key
        /// yields the value held by _defaultDiscoveryProfile, so a sparse or empty section still
        /// produces a complete profile. The returned result only gathers what the custom search
        /// area parse and the upgrade step report; plain property reads add nothing to it.
        /// </summary>
        public static DeserialiseResult Deserialise(DiscoveryProfile discovery_profile, int index, string parent_prefix, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            DeserialiseResult deserialise_result = new DeserialiseResult();

            // The same prefix rule is used by RemoveDiscoveryProfile, so reading and removing a
            // given index address the same set of keys.
            string prefix = DiscoveryProfileSettingPrefix(index, parent_prefix);
            // Enum settings are read as int with the default enum value cast to int, then cast
            // back. A C# enum cast does not check the value, so a stored integer with no named
            // member is kept as read.
            discovery_profile.ActionType = (DiscoveryActionTypes)config.GetSetting(section_name, prefix + "ActionType", (int)_defaultDiscoveryProfile.ActionType);
            discovery_profile.BusinessNumberValidationType = (BusinessNumberValidationTypes)config.GetSetting(section_name, prefix + "BusinessNumberValidationType", (int)_defaultDiscoveryProfile.BusinessNumberValidationType);
            discovery_profile.ComparisonType = (DiscoveryComparisonsTypes)config.GetSetting(section_name, prefix + "ComparisonType", (int)_defaultDiscoveryProfile.ComparisonType);

            // The default for the area key is the default profile's area in the same
            // comma-separated text form. A missing key therefore parses through the four-element
            // branch and yields the default edges.
            string search_area = SerialiseDiscoveryCustomSearchArea(_defaultDiscoveryProfile);
            deserialise_result.CombineWith(
                DeserialiseDiscoveryCustomSearchArea(discovery_profile, config.GetSetting(section_name, prefix + "DiscoveryCustomSearchArea", search_area)));

            discovery_profile.DiscoveryDateFrom = config.GetSetting(section_name, prefix + "DiscoveryDateFrom", _defaultDiscoveryProfile.DiscoveryDateFrom);
            discovery_profile.DiscoveryDateTo = config.GetSetting(section_name, prefix + "DiscoveryDateTo", _defaultDiscoveryProfile.DiscoveryDateTo);
            discovery_profile.DiscoveryInvoiceItemTaxRatePercentage = config.GetSetting(section_name, prefix + "DiscoveryInvoiceItemTaxRatePercentage", _defaultDiscoveryProfile.DiscoveryInvoiceItemTaxRatePercentage);
            discovery_profile.DiscoveryInvoiceItemType = (InvoiceItemTypes)config.GetSetting(section_name, prefix + "DiscoveryInvoiceItemType", (int)_defaultDiscoveryProfile.DiscoveryInvoiceItemType);
            discovery_profile.DiscoveryOdbcDSN = config.GetSetting(section_name, prefix + "DiscoveryOdbcDSN", _defaultDiscoveryProfile.DiscoveryOdbcDSN);
            discovery_profile.DiscoveryOdbcPassword = config.GetSetting(section_name, prefix + "DiscoveryOdbcPassword", _defaultDiscoveryProfile.DiscoveryOdbcPassword);
            // This value, TargetWordContentContains and TargetWordFindRegex pass through
            // UnescapeText after reading, unlike the other strings. A default taken from
            // _defaultDiscoveryProfile goes through UnescapeText as well.
            discovery_profile.DiscoveryOdbcSQLStatement = UnescapeText(config.GetSetting(section_name, prefix + "DiscoveryOdbcSQLStatement", _defaultDiscoveryProfile.DiscoveryOdbcSQLStatement));
            discovery_profile.DiscoveryOdbcUserid = config.GetSetting(section_name, prefix + "DiscoveryOdbcUserid", _defaultDiscoveryProfile.DiscoveryOdbcUserid);
            discovery_profile.DiscoveryOdbcViaLookup = config.GetSetting(section_name, prefix + "DiscoveryOdbcViaLookup", _defaultDiscoveryProfile.DiscoveryOdbcViaLookup);
            discovery_profile.DiscoverySearchArea = (DiscoveryAreas)config.GetSetting(section_name, prefix + "DiscoverySearchArea", (int)_defaultDiscoveryProfile.DiscoverySearchArea);
            discovery_profile.DiscoverySubstituteOdbcMatchWithColumn = config.GetSetting(section_name, prefix + "DiscoverySubstituteOdbcMatchWithColumn", _defaultDiscoveryProfile.DiscoverySubstituteOdbcMatchWithColumn);
            discovery_profile.Enabled = config.GetSetting(section_name, prefix + "Enabled", _defaultDiscoveryProfile.Enabled);
            discovery_profile.InputReplaceRegex = config.GetSetting(section_name, prefix + "InputReplaceRegex", _defaultDiscoveryProfile.InputReplaceRegex);
            discovery_profile.LeftOperand = config.GetSetting(section_name, prefix + "LeftOperand", _defaultDiscoveryProfile.LeftOperand);
            discovery_profile.LocateWordsFromBottom = config.GetSetting(section_name, prefix + "LocateWordsFromBottom", _defaultDiscoveryProfile.LocateWordsFromBottom);
            discovery_profile.MinimumNumberOfGapCharacters = config.GetSetting(section_name, prefix + "MinimumNumberOfGapCharacters", _defaultDiscoveryProfile.MinimumNumberOfGapCharacters);
            discovery_profile.Name = config.GetSetting(section_name, prefix + "Name", _defaultDiscoveryProfile.Name);
            discovery_profile.NumericRangeValidationMaximum = config.GetSetting(section_name, prefix + "NumericRangeValidationMaximum", _defaultDiscoveryProfile.NumericRangeValidationMaximum);
            discovery_profile.NumericRangeValidationMinimum = config.GetSetting(section_name, prefix + "NumericRangeValidationMinimum", _defaultDiscoveryProfile.NumericRangeValidationMinimum);
            discovery_profile.OutputReplaceRegex = config.GetSetting(section_name, prefix + "OutputReplaceRegex", _defaultDiscoveryProfile.OutputReplaceRegex);
            discovery_profile.PartialSearchMatch = config.GetSetting(section_name, prefix + "PartialSearchMatch", _defaultDiscoveryProfile.PartialSearchMatch);
            discovery_profile.PopulateDiscoverySearchStringsUsingODBC = config.GetSetting(section_name, prefix + "PopulateDiscoverySearchStringsUsingODBC", _defaultDiscoveryProfile.PopulateDiscoverySearchStringsUsingODBC);
            discovery_profile.RebuildDiscoveryOdbcLookupList = (OdbcLookupTypes)config.GetSetting(section_name, prefix + "RebuildDiscoveryOdbcLookupList", (int)_defaultDiscoveryProfile.RebuildDiscoveryOdbcLookupList);
            discovery_profile.RemoveWordsMatching = config.GetSetting(section_name, prefix + "RemoveWordsMatching", _defaultDiscoveryProfile.RemoveWordsMatching);
            discovery_profile.ResultIncludesFoundSearchTerms = config.GetSetting(section_name, prefix + "ResultIncludesFoundSearchTerms", _defaultDiscoveryProfile.ResultIncludesFoundSearchTerms);
            discovery_profile.ResultWordsStopAtGap = config.GetSetting(section_name, prefix + "ResultWordsStopAtGap", _defaultDiscoveryProfile.ResultWordsStopAtGap);
            discovery_profile.RightOperand = config.GetSetting(section_name, prefix + "RightOperand", _defaultDiscoveryProfile.RightOperand);
            discovery_profile.SearchTerms = config.GetSetting(section_name, prefix + "SearchTerms", _defaultDiscoveryProfile.SearchTerms);
            discovery_profile.SearchType = (DiscoverySearchTypes)config.GetSetting(section_name, prefix + "SearchType", (int)_defaultDiscoveryProfile.SearchType);
            // SkipRegex is the one setting read through GetMultiLineSetting rather than
            // GetSetting.
            discovery_profile.SkipRegex = config.GetMultiLineSetting(section_name, prefix + "SkipRegex", _defaultDiscoveryProfile.SkipRegex);
            discovery_profile.SkipWordsContainingStrings = config.GetSetting(section_name, prefix + "SkipWordsContainingStrings", _defaultDiscoveryProfile.SkipWordsContainingStrings);
            discovery_profile.TargetReturnLineCount = config.GetSetting(section_name, prefix + "TargetReturnLineCount", _defaultDiscoveryProfile.TargetReturnLineCount);
            discovery_profile.TargetReturnType = config.GetSetting(section_name, prefix + "TargetReturnType", _defaultDiscoveryProfile.TargetReturnType);
            discovery_profile.TargetReturnWordCount = config.GetSetting(section_name, prefix + "TargetReturnWordCount", _defaultDiscoveryProfile.TargetReturnWordCount);
            discovery_profile.TargetWordContains = config.GetSetting(section_name, prefix + "TargetWordContains", _defaultDiscoveryProfile.TargetWordContains);
            discovery_profile.TargetWordContentContains = UnescapeText(config.GetSetting(section_name, prefix + "TargetWordContentContains", _defaultDiscoveryProfile.TargetWordContentContains));
            discovery_profile.TargetWordDataType = (TargetWordDataTypes)config.GetSetting(section_name, prefix + "TargetWordDataType", (int)_defaultDiscoveryProfile.TargetWordDataType);
            discovery_profile.TargetWordFindRegex = UnescapeText(config.GetSetting(section_name, prefix + "TargetWordFindRegex", _defaultDiscoveryProfile.TargetWordFindRegex));
            discovery_profile.TargetWordInstanceNumberDesign = config.GetSetting(section_name, prefix + "TargetWordInstanceNumberDesign", _defaultDiscoveryProfile.TargetWordInstanceNumberDesign);
            discovery_profile.TargetWordInstanceNumberRuntime = config.GetSetting(section_name, prefix + "TargetWordInstanceNumberRuntime", _defaultDiscoveryProfile.TargetWordInstanceNumberRuntime);
            discovery_profile.WordInstanceSearchSpansPages = config.GetSetting(section_name, prefix + "WordInstanceSearchSpansPages", _defaultDiscoveryProfile.WordInstanceSearchSpansPages);
            discovery_profile.TargetWordMaximumHeight = config.GetSetting(section_name, prefix + "TargetWordMaximumHeight", _defaultDiscoveryProfile.TargetWordMaximumHeight);
            discovery_profile.TargetWordMaximumLength = config.GetSetting(section_name, prefix + "TargetWordMaximumLength", _defaultDiscoveryProfile.TargetWordMaximumLength);
            discovery_profile.TargetWordMinimumHeight = config.GetSetting(section_name, prefix + "TargetWordMinimumHeight", _defaultDiscoveryProfile.TargetWordMinimumHeight);
            discovery_profile.TargetWordMinimumLength = config.GetSetting(section_name, prefix + "TargetWordMinimumLength", _defaultDiscoveryProfile.TargetWordMinimumLength);
            discovery_profile.TargetWordSearchDirection = (TargetWordSearchDirections)config.GetSetting(section_name, prefix + "TargetWordSearchDirection", (int)_defaultDiscoveryProfile.TargetWordSearchDirection);
            discovery_profile.TargetWordUseFindRegex = config.GetSetting(section_name, prefix + "TargetWordUseFindRegex", _defaultDiscoveryProfile.TargetWordUseFindRegex);
            discovery_profile.TargetWordValidationRegex = config.GetSetting(section_name, prefix + "TargetWordValidationRegex", _defaultDiscoveryProfile.TargetWordValidationRegex);
            discovery_profile.UseDiscoveryOdbcSearchStringsAsRegex = config.GetSetting(section_name, prefix + "UseDiscoveryOdbcSearchStringsAsRegex", _defaultDiscoveryProfile.UseDiscoveryOdbcSearchStringsAsRegex);
            discovery_profile.UseInputReplaceRegex = config.GetSetting(section_name, prefix + "UseInputReplaceRegex", _defaultDiscoveryProfile.UseInputReplaceRegex);
            discovery_profile.UseOcrTextForLeftOperand = config.GetSetting(section_name, prefix + "UseOcrTextForLeftOperand", _defaultDiscoveryProfile.UseOcrTextForLeftOperand);
            discovery_profile.UseOutputReplaceRegex = config.GetSetting(section_name, prefix + "UseOutputReplaceRegex", _defaultDiscoveryProfile.UseOutputReplaceRegex);
            discovery_profile.UseSearchTermsAsRegex = config.GetSetting(section_name, prefix + "UseSearchTermsAsRegex", _defaultDiscoveryProfile.UseSearchTermsAsRegex);
            discovery_profile.UseSkipRegex = config.GetSetting(section_name, prefix + "UseSkipRegex", _defaultDiscoveryProfile.UseSkipRegex);
            discovery_profile.WordPositionDataTypeOption = (TargetDataTypes)config.GetSetting(section_name, prefix + "WordPositionDataTypeOption", (int)_defaultDiscoveryProfile.WordPositionDataTypeOption);
            discovery_profile.WordPositionMaxLength = config.GetSetting(section_name, prefix + "WordPositionMaxLength", _defaultDiscoveryProfile.WordPositionMaxLength);
            discovery_profile.WordPositionMinLength = config.GetSetting(section_name, prefix + "WordPositionMinLength", _defaultDiscoveryProfile.WordPositionMinLength);
            discovery_profile.WordPositionSearchNumberLimit = config.GetSetting(section_name, prefix + "WordPositionSearchNumberLimit", _defaultDiscoveryProfile.WordPositionSearchNumberLimit);
            discovery_profile.WordPositionYOption = config.GetSetting(section_name, prefix + "WordPositionYOption", _defaultDiscoveryProfile.WordPositionYOption);

            // The upgrade must run after every field is set. It rewrites values read above and
            // tests UseSearchTermsAsRegex, so running it earlier would let those later reads
            // overwrite the upgraded text.
            if(parent_meta.NeedsUpgrade)
            {
                deserialise_result.CombineWith(
                    UpgradeSettings(discovery_profile, index, section_name, parent_meta, config));
            }

            return deserialise_result;
        }

        /// <summary>
        /// Stores the area as "left,top,right,bottom" using the invariant number format. For
        /// example, 10,20,300,400. The parse side splits on ',' with the invariant culture, so the
        /// two must stay in step.
        /// </summary>
        private static string SerialiseDiscoveryCustomSearchArea(DiscoveryProfile discovery_profile)
        {
            return discovery_profile.DiscoveryCustomSearchAreaLeft.ToString(System.Globalization.CultureInfo.InvariantCulture) + ","
                + discovery_profile.DiscoveryCustomSearchAreaTop.ToString(System.Globalization.CultureInfo.InvariantCulture) + ","
                + discovery_profile.DiscoveryCustomSearchAreaRight.ToString(System.Globalization.CultureInfo.InvariantCulture) + ","
                + discovery_profile.DiscoveryCustomSearchAreaBottom.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Parses the stored text into the four area edges, in the fixed order Left, Top, Right,
        /// Bottom. For example, "5,10,200,300" gives Left 5, Top 10, Right 200 and Bottom 300. Any
        /// other outcome resets all four edges to the default profile's values. An empty list does
        /// this silently, while a wrong element count or a parse exception logs a warning first. No
        /// path adds an error to the returned result.
        /// </summary>
        private static DeserialiseResult DeserialiseDiscoveryCustomSearchArea(DiscoveryProfile discovery_profile, string search_area)
        {
            DeserialiseResult deserialise_result = new DeserialiseResult();

            try
            {
                // The invariant culture makes "1.5" parse the same on every machine locale,
                // matching the writer's format. It also keeps a comma decimal separator from
                // clashing with the comma list separator.
                List<decimal> search_area_dimensions = DeserialiseDecimalListFromString(search_area, ',', System.Globalization.CultureInfo.InvariantCulture);
                // Only exactly four values are accepted; "10,20,300" yields three and falls
                // through to the reset below.
                if (search_area_dimensions.Count == 4)
                {
                    discovery_profile.DiscoveryCustomSearchAreaLeft = search_area_dimensions[0];
                    discovery_profile.DiscoveryCustomSearchAreaTop = search_area_dimensions[1];
                    discovery_profile.DiscoveryCustomSearchAreaRight = search_area_dimensions[2];
                    discovery_profile.DiscoveryCustomSearchAreaBottom = search_area_dimensions[3];
                    return deserialise_result;
                }
                else if (search_area_dimensions.Count != 0)
                {
                    _log.Warn($"DiscoveryCustomSearchArea of '{search_area}' is invalid as it has {search_area_dimensions.Count} elements. Clearing the setting");
                }
            }
            catch (Exception)
            {
                _log.Warn($"DiscoveryCustomSearchArea has an invalid value of '{search_area}'. Clearing the setting");
            }

            // This reset is reached on an empty list, a wrong count or an exception. The early
            // return in the four-element branch is the only path that skips it.
            discovery_profile.DiscoveryCustomSearchAreaLeft = _defaultDiscoveryProfile.DiscoveryCustomSearchAreaLeft;
            discovery_profile.DiscoveryCustomSearchAreaTop = _defaultDiscoveryProfile.DiscoveryCustomSearchAreaTop;
            discovery_profile.DiscoveryCustomSearchAreaRight = _defaultDiscoveryProfile.DiscoveryCustomSearchAreaRight;
            discovery_profile.DiscoveryCustomSearchAreaBottom = _defaultDiscoveryProfile.DiscoveryCustomSearchAreaBottom;
            return deserialise_result;
        }

        /// <summary>
        /// Applies in-place rewrites to one profile that was read from settings saved by an older
        /// build. Only a BuildVersion below 3181 causes any change; otherwise it only writes the
        /// trace line and returns an empty result.
        /// </summary>
        private static DeserialiseResult UpgradeSettings(DiscoveryProfile discovery_profile, int index, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            DeserialiseResult deserialise_result = new DeserialiseResult();

            _log.Trace($"Checking if any Discovery Profile setting upgrades need to be applied. Upgrading from {FormatBuildVersion(parent_meta.BuildVersion)} to {PrimaryMetaSettings.CurrentBuildVersion}");

            // A profile saved with build 3180 is rewritten, while one saved with 3181 or later is
            // left exactly as read.
            if (parent_meta.BuildVersion < 3181)
            {
                // For Discovery Profiles, the items that need upgrading are Find Regex, Skip Regex, the replace regexes and Search Terms
                _log.Trace("Upgrading new line character in regexes to \\n");

                // These act on values already unescaped by the reader, so the rewrite sees
                // TargetWordFindRegex after UnescapeText was applied.
                discovery_profile.TargetWordFindRegex = UpgradeLegacyNewLineRegex(discovery_profile.TargetWordFindRegex);
                discovery_profile.SkipRegex = UpgradeLegacyNewLineRegex(discovery_profile.SkipRegex);

                // A null replace list gives a count of 0, so the loop is skipped. Stepping by 2
                // rewrites only entries 0, 2, 4 and so on, leaving odd entries untouched; in a
                // list of five, entries 0, 2 and 4 change.
                int replace_regex_count = discovery_profile.InputReplaceRegex?.Count ?? 0;
                for (int i = 0; i < replace_regex_count; i += 2)
                {
                    discovery_profile.InputReplaceRegex[i] = UpgradeLegacyNewLineRegex(discovery_profile.InputReplaceRegex[i]);
                }

                // The counter variable is reused for the output list, which follows the same null
                // handling and even-entry stepping.
                replace_regex_count = discovery_profile.OutputReplaceRegex?.Count ?? 0;
                for (int i = 0; i < replace_regex_count; i += 2)
                {
                    discovery_profile.OutputReplaceRegex[i] = UpgradeLegacyNewLineRegex(discovery_profile.OutputReplaceRegex[i]);
                }

                // If searching with search string as a regex, always upgrade these strings to be safe
                if (discovery_profile.UseSearchTermsAsRegex)
                {
                    // When UseSearchTermsAsRegex is false the terms stay exactly as read. A
                    // literal doubled backslash followed by n in plain search text therefore
                    // survives the upgrade.
                    discovery_profile.SearchTerms = UpgradeLegacyNewLineRegex(discovery_profile.SearchTerms);
                }
            }

            return deserialise_result;
        }

        /// <summary>
        /// Turns each doubled backslash followed by n or N into a single real line feed. It also
        /// swallows one following space or \s token, plus one ?, * or + after that token. Any other
        /// doubled backslash collapses to one backslash, and a single backslash before anything
        /// else is copied unchanged. For example, a\\n\s*b becomes a, line feed, b, and x\\dy
        /// becomes x\dy. Null, empty or failing input is returned unchanged.
        /// </summary>
        private static string UpgradeLegacyNewLineRegex(string legacy_regex)
        {
            try
            {
                // If nothing to upgrade, exit early
                if(string.IsNullOrEmpty(legacy_regex) || !legacy_regex.Contains(@"\n", StringComparison.CurrentCultureIgnoreCase))
                {
                    return legacy_regex;
                }

                // The early check looks for one backslash followed by n in either case. Every
                // doubled-backslash-n sequence contains that pair, so any text the loop below
                // could change gets past the check.
                StringBuilder new_regex = new StringBuilder();

                for(int index = 0; index < legacy_regex.Length; index++)
                {
                    char character = legacy_regex[index];

                    if(character == '\\')
                    {
                        // On a doubled backslash, index moves onto the second one. Whichever
                        // branch follows, the pair is consumed once and never copied twice.
                        if(index + 1 < legacy_regex.Length && legacy_regex[index + 1] == '\\')
                        {
                            index++; // Look ahead two characters
                            // A doubled backslash at the very end, or one followed by anything
                            // other than n or N, falls through to append a single backslash. A
                            // trailing \\ thus becomes \, and \\d becomes \d.
                            if (index + 1 < legacy_regex.Length)
                            {
                                if (legacy_regex[index + 1] == 'n' || legacy_regex[index + 1] == 'N')
                                {
                                    index++; // Look ahead three characters to skip 'n' or 'N'.

                                    // Check for some common regex repeaters. Deal with these by replacing the 'n' as well, as the \s is redundant in this case
                                    if (index + 1 < legacy_regex.Length && (legacy_regex[index + 1] == ' '))
                                    {
                                        // After the n, a space is swallowed along with one
                                        // repeater after it. For example, \\n ? consumes the space
                                        // and the ?, leaving only the line feed in the output.
                                        index++; // Compensate for the above forward look ahead otherwise we'd miss checking the item after the space

                                        if (index + 1 < legacy_regex.Length && ((legacy_regex[index + 1] == '?') || (legacy_regex[index + 1] == '*') || (legacy_regex[index + 1] == '+')))
                                        {
                                            index++; // Includes repeaters for ' '
                                        }
                                    }
                                    else if(index + 2 < legacy_regex.Length && legacy_regex[index + 1] == '\\' && legacy_regex[index + 2] == 's')
                                    {
                                        // Here the two characters of \s are consumed, plus one
                                        // repeater if present. So \\n\s+ becomes a lone line feed,
                                        // and the text after it is copied normally.
                                        index += 2; // Compensate for the above forward look ahead otherwise we'd miss checking the item after the space

                                        if (index + 1 < legacy_regex.Length && ((legacy_regex[index + 1] == '?') || (legacy_regex[index + 1] == '*') || (legacy_regex[index + 1] == '+')))
                                        {
                                            index++; // Includes repeaters for '\s'
                                        }
                                    }

                                    // Replace two backslashes and an n with a single line feed
                                    new_regex.Append('\n');
                                    // Skipping to the next iteration avoids the single-backslash
                                    // append below. The loop's own increment then moves past the
                                    // last consumed character.
                                    continue;
                                }
                            }
                            
                            // If we haven't caught matched the last character in the chain to an 'n', just add a backslash
                            new_regex.Append('\\');
                        }
                        else
                        {
                            // A lone backslash is copied by itself, and the following character is
                            // handled as ordinary text on the next iteration, so \s stays \s.
                            new_regex.Append(character);
                        }
                    }
                    else
                    {
                        new_regex.Append(character);
                    }
                }

                return new_regex.ToString();
            }
            catch(Exception ex)
            {
                // Any exception is logged with its message, and the original argument is returned.
                // The partly built text is discarded rather than handed back.
                _log.ErrorException(ex.Message, ex);
                return legacy_regex; // Can't do anything about it, but we can return the legacy regex, there's a slight possibility it may still have some valid content
            } 
        }

        #region Remove

        /// <summary>
        /// Deletes the keys stored for one profile position, using the same prefix rule as the
        /// single-profile reader. It does not touch the list's Count key. Both callers here remove
        /// only from the highest index down and then set or remove the count themselves. The
        /// returned result gains nothing from this method's own code.
        /// </summary>
        public static RemoveObjectResult RemoveDiscoveryProfile(int index, string parent_prefix, string section_name, IConfigFile config)
        {
            RemoveObjectResult remove_result = new RemoveObjectResult();

            string prefix = DiscoveryProfileSettingPrefix(index, parent_prefix);
            config.RemoveSetting(section_name, prefix + "ActionType");
            config.RemoveSetting(section_name, prefix + "BusinessNumberValidationType");
            config.RemoveSetting(section_name, prefix + "ComparisonType");
            config.RemoveSetting(section_name, prefix + "DiscoveryCustomSearchArea");
            config.RemoveSetting(section_name, prefix + "DiscoveryDateFrom");
            config.RemoveSetting(section_name, prefix + "DiscoveryDateTo");
            config.RemoveSetting(section_name, prefix + "DiscoveryInvoiceItemTaxRatePercentage");
            config.RemoveSetting(section_name, prefix + "DiscoveryInvoiceItemType");
            config.RemoveSetting(section_name, prefix + "DiscoveryOdbcDSN");
            config.RemoveSetting(section_name, prefix + "DiscoveryOdbcPassword");
            config.RemoveSetting(section_name, prefix + "DiscoveryOdbcSQLStatement");
            config.RemoveSetting(section_name, prefix + "DiscoveryOdbcUserid");
            config.RemoveSetting(section_name, prefix + "DiscoveryOdbcViaLookup");
            config.RemoveSetting(section_name, prefix + "DiscoverySearchArea");
            config.RemoveSetting(section_name, prefix + "DiscoverySubstituteOdbcMatchWithColumn");
            config.RemoveSetting(section_name, prefix + "Enabled");
            config.RemoveSetting(section_name, prefix + "InputReplaceRegex");
            config.RemoveSetting(section_name, prefix + "LeftOperand");
            config.RemoveSetting(section_name, prefix + "LocateWordsFromBottom");
            config.RemoveSetting(section_name, prefix + "MinimumNumberOfGapCharacters");
            config.RemoveSetting(section_name, prefix + "Name");
            config.RemoveSetting(section_name, prefix + "NumericRangeValidationMaximum");
            config.RemoveSetting(section_name, prefix + "NumericRangeValidationMinimum");
            config.RemoveSetting(section_name, prefix + "OutputReplaceRegex");
            config.RemoveSetting(section_name, prefix + "PartialSearchMatch");
            config.RemoveSetting(section_name, prefix + "PopulateDiscoverySearchStringsUsingODBC");
            config.RemoveSetting(section_name, prefix + "RebuildDiscoveryOdbcLookupList");
            config.RemoveSetting(section_name, prefix + "RemoveWordsMatching");
            config.RemoveSetting(section_name, prefix + "ResultIncludesFoundSearchTerms");
            config.RemoveSetting(section_name, prefix + "ResultWordsStopAtGap");
            config.RemoveSetting(section_name, prefix + "RightOperand");
            config.RemoveSetting(section_name, prefix + "SearchTerms");
            config.RemoveSetting(section_name, prefix + "SearchType");
            config.RemoveSetting(section_name, prefix + "SkipRegex");
            config.RemoveSetting(section_name, prefix + "SkipWordsContainingStrings");
            config.RemoveSetting(section_name, prefix + "TargetReturnLineCount");
            config.RemoveSetting(section_name, prefix + "TargetReturnType");
            config.RemoveSetting(section_name, prefix + "TargetReturnWordCount");
            config.RemoveSetting(section_name, prefix + "TargetWordContains");
            config.RemoveSetting(section_name, prefix + "TargetWordContentContains");
            config.RemoveSetting(section_name, prefix + "TargetWordDataType");
            config.RemoveSetting(section_name, prefix + "TargetWordFindRegex");
            config.RemoveSetting(section_name, prefix + "TargetWordInstanceNumberDesign");
            config.RemoveSetting(section_name, prefix + "TargetWordInstanceNumberRuntime");
            config.RemoveSetting(section_name, prefix + "TargetWordMaximumHeight");
            config.RemoveSetting(section_name, prefix + "TargetWordMaximumLength");
            config.RemoveSetting(section_name, prefix + "TargetWordMinimumHeight");
            config.RemoveSetting(section_name, prefix + "TargetWordMinimumLength");
            config.RemoveSetting(section_name, prefix + "TargetWordSearchDirection");
            config.RemoveSetting(section_name, prefix + "TargetWordUseFindRegex");
            config.RemoveSetting(section_name, prefix + "TargetWordValidationRegex");
            config.RemoveSetting(section_name, prefix + "UseDiscoveryOdbcSearchStringsAsRegex");
            config.RemoveSetting(section_name, prefix + "UseInputReplaceRegex");
            config.RemoveSetting(section_name, prefix + "UseOcrTextForLeftOperand");
            config.RemoveSetting(section_name, prefix + "UseOutputReplaceRegex");
            config.RemoveSetting(section_name, prefix + "UseSearchTermsAsRegex");
            config.RemoveSetting(section_name, prefix + "UseSkipRegex");
            config.RemoveSetting(section_name, prefix + "WordPositionDataTypeOption");
            config.RemoveSetting(section_name, prefix + "WordPositionMaxLength");
            config.RemoveSetting(section_name, prefix + "WordPositionMinLength");
            config.RemoveSetting(section_name, prefix + "WordPositionSearchNumberLimit");
            config.RemoveSetting(section_name, prefix + "WordPositionYOption");
            return remove_result;
        }

        #endregion

        #region List

        /// <summary>
        /// Writes a whole list so that the stored profiles end up matching it in length and
        /// content. Stored positions past the new length are removed first, then the count and each
        /// profile are written by position.
        /// </summary>
        public static SerialiseResult Serialise(List<DiscoveryProfile> discovery_profiles, string parent_suffix, string section_name, IConfigFile config)
        {
            SerialiseResult serialise_result = new SerialiseResult();

            string prefix = DiscoveryProfilesSettingPrefix(parent_suffix);
            string count_name = prefix + "Count";
            // The stored count defaults to 0 when the key is absent, so a first write removes
            // nothing.
            int old_profile_count = config.GetSetting(section_name, count_name, 0);
            // A null list counts as empty. Every stored profile is then removed, the count is
            // saved as 0, and the write loop never indexes the null list.
            int new_profile_count = discovery_profiles?.Count ?? 0;

            // Trims from the top. With 5 stored and 3 new, indexes 4 and 3 are removed, and
            // indexes 0 to 2 are overwritten below.
            while (old_profile_count > new_profile_count)
            {
                old_profile_count--; // Compensate for zero-based index
                RemoveObjectResult remove_result = RemoveDiscoveryProfile(old_profile_count, prefix, section_name, config);
                // Only the error messages of each removal are carried into the returned result.
                serialise_result.ErrorMessages.AddRange(remove_result.ErrorMessages);
            }
            // The count is saved only after trimming, so it never exceeds the number of profiles
            // whose keys remain.
            config.SaveChangedSetting(section_name, count_name, 0, new_profile_count);

            for (int i = 0; i < new_profile_count; i++)
            {
                // Each profile is written at its list position under the list prefix, overwriting
                // whatever was stored at that index.
                serialise_result.CombineWith(Serialise(discovery_profiles[i], i, prefix, section_name, config));
            }

            return serialise_result;
        }

        /// <summary>
        /// Builds profiles from the stored Count key and fills them by position, passing the parent
        /// meta settings down so each profile can be upgraded.
        /// </summary>
        public static DeserialiseResult Deserialise(List<DiscoveryProfile> discovery_profiles, string parent_suffix, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            DeserialiseResult deserialise_result = new DeserialiseResult();

            string prefix = DiscoveryProfilesSettingPrefix(parent_suffix);
            string count_name = prefix + "Count";
            int discovery_profile_count = config.GetSetting(section_name, count_name, 0);

            // Enumerable.Range throws for a negative stored count. The fill loop below covers the
            // list's full length, so passing an empty list with a stored count of 3 yields
            // profiles read from indexes 0, 1 and 2.
            discovery_profiles.AddRange(Enumerable.Range(0, discovery_profile_count).Select(i => new DiscoveryProfile()));
            for (int i = 0; i < discovery_profiles.Count; i++)
            {
                // Because parent_meta is passed through, each call also runs the per-profile
                // upgrade whenever NeedsUpgrade is set.
                deserialise_result.CombineWith(Deserialise(discovery_profiles[i], i, prefix, section_name, parent_meta, config));
            }

            // Upgrading of the all discovery criteria should be done after settings have been deserialised
            if(parent_meta.NeedsUpgrade)
            {
                // This overload takes the whole list and the parent suffix, and runs once after
                // every profile has been filled.
                deserialise_result.CombineWith(
                    UpgradeSettings(discovery_profiles, parent_suffix, section_name, parent_meta, config));
            }

            return deserialise_result;
        }

        /// <summary>
        /// Removes every stored profile position and then the Count key, leaving no keys for the
        /// list under this prefix.
        /// </summary>
        public static RemoveObjectResult RemoveAllDiscoveryProfiles(string parent_suffix, string section_name, IConfigFile config)
        {
            RemoveObjectResult remove_result = new RemoveObjectResult();

            string prefix = DiscoveryProfilesSettingPrefix(parent_suffix);
            string count_name = prefix + "Count";
            int old_profile_count = config.GetSetting(section_name, count_name, 0);
            // A count of 3 removes indexes 2, 1 and 0 in that order. A missing or zero count skips
            // the loop entirely.
            while (old_profile_count > 0)
            {
                old_profile_count--; // Compensate for zero-based index
                remove_result.CombineWith(
                    RemoveDiscoveryProfile(old_profile_count, prefix, section_name, config));
            }
            // The count key goes last, once the indexed keys are gone. A later list read then
            // defaults the count to 0 and creates no profiles.
            config.RemoveSetting(section_name, count_name);

            return remove_result;
        }

        #endregion
    }
}
