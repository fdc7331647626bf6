/*
 * Turns settings written by builds older than EARLIEST_KNOWN_BUILD, where discovery options sit as
 * flat keys in one INI section, into DiscoveryProfile objects, and separately writes an
 * EnhanceProfile back to an INI section. UpgradeSettings reads a few legacy mode keys to decide
 * which profiles to create. For each profile it calls the matching Copy helpers, which pull the
 * legacy keys into the new object. Once every profile is built, it deletes the legacy keys from
 * the config. All of these helpers share the static _log, _defaultDiscoveryProfile and
 * _defaultEnhanceProfile members of the partial IniSerialiser class.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Serialisers.Logging;
using NodaTime.Text;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        #region Upgrade Settings

        /// <summary>
        /// Adds zero to five new profiles to discovery_profiles, in a fixed order: invoice item,
        /// content search, simple search, term search, position search. Every legacy key is read as
        /// its base name plus parent_suffix, so with a suffix of "3" the search terms come from
        /// "SearchTerms3" in section_name. The config object is changed as well, because the legacy
        /// keys are removed from it.
        /// </summary>
        private static DeserialiseResult UpgradeSettings(List<DiscoveryProfile> discovery_profiles, string parent_suffix, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            // The result is returned just as it is created here; none of the upgrade steps below
            // add anything to it.
            var r = new DeserialiseResult();

            // The stored build goes through FormatBuildVersion, while the current build is written
            // straight into the string.
            _log.Trace($"Checking if any Discovery Profiles setting upgrades need to be applied. Upgrading from {FormatBuildVersion(parent_meta.BuildVersion)} to {PrimaryMetaSettings.CurrentBuildVersion}");

            #region Build < 3174

            // For files at or above EARLIEST_KNOWN_BUILD the whole block is skipped:
            // discovery_profiles and config are left alone and an empty result comes back.
            if (parent_meta.BuildVersion < EARLIEST_KNOWN_BUILD)
            {
                // Only a stored value of exactly 1 creates the invoice item profile. It has no
                // fallback on other keys and is always created enabled.
                if (config.GetSetting(section_name, "DiscoveryInvoiceItemMode" + parent_suffix, 0) == 1)
                {
                    _log.Trace("Adding discovery profile for legacy invoice item search settings");
                    // Each profile starts from a fresh DiscoveryProfile.Default(), so any field
                    // the Copy helpers don't set keeps its default value, and no two profiles
                    // share state.
                    var new_discover_profile = DiscoveryProfile.Default();
                    new_discover_profile.Name = "Invoice Item";
                    new_discover_profile.SearchType = DiscoverySearchTypes.InvoiceItem;
                    new_discover_profile.Enabled = true;

                    // The helpers run in order: search area first, then the type-specific
                    // settings, then validation. None of their keys overlap, so the order doesn't
                    // change the result.
                    CopyLegacySearchAreaSettings(new_discover_profile, parent_suffix, section_name, config);
                    CopyLegacyInvoiceItemSearchSettings(new_discover_profile, parent_suffix, section_name, config);
                    CopyLegacyValidationSettings(new_discover_profile, parent_suffix, section_name, config);

                    discovery_profiles.Add(new_discover_profile);
                }

                if (config.GetSetting(section_name, "TargetWordStringSearchOption" + parent_suffix, 0) == 2 ||
                    config.GetSetting(section_name, "TargetWordFindRegex" + parent_suffix, "") != "")
                {
                    _log.Trace("Adding discovery profile for legacy content search settings");
                    var new_discover_profile = DiscoveryProfile.Default();
                    new_discover_profile.Name = "Content Search";
                    new_discover_profile.SearchType = DiscoverySearchTypes.ContentSearch;
                    // Enabled is true only when the content search option is the one selected
                    // (value 2). A profile kept only because of a stored regex stays disabled.
                    new_discover_profile.Enabled = config.GetSetting(section_name, "TargetWordStringSearchOption" + parent_suffix, 0) == 2;

                    CopyLegacySearchAreaSettings(new_discover_profile, parent_suffix, section_name, config);
                    CopyLegacyContentSearchSettings(new_discover_profile, parent_suffix, section_name, config);
                    CopyLegacyValidationSettings(new_discover_profile, parent_suffix, section_name, config);

                    discovery_profiles.Add(new_discover_profile);
                }

                // This uses the same rule as the content search block, but with option value 1 or
                // stored contains-text. Since both checks read the same option key, one section
                // can produce both a Content Search and a Simple Search profile. At most one of
                // them can be enabled.
                if (config.GetSetting(section_name, "TargetWordStringSearchOption" + parent_suffix, 0) == 1 ||
                    config.GetSetting(section_name, "TargetWordContentContains" + parent_suffix, "") != "")
                {
                    _log.Trace("Adding discovery profile for legacy simple search settings");
                    var new_discover_profile = DiscoveryProfile.Default();
                    new_discover_profile.Name = "Simple Search";
                    new_discover_profile.SearchType = DiscoverySearchTypes.SimpleSearch;
                    // Enabled needs option value 1. A profile created only because
                    // TargetWordContentContains holds text is added disabled.
                    new_discover_profile.Enabled = config.GetSetting(section_name, "TargetWordStringSearchOption" + parent_suffix, 0) == 1;

                    CopyLegacySearchAreaSettings(new_discover_profile, parent_suffix, section_name, config);
                    CopyLegacySimpleSearchSettings(new_discover_profile, parent_suffix, section_name, config);
                    CopyLegacyValidationSettings(new_discover_profile, parent_suffix, section_name, config);

                    discovery_profiles.Add(new_discover_profile);
                }

                // The term search rule reads a separate option key, TargetWordTargetSearchOption.
                // So it can be enabled alongside a content or simple search profile. Stored search
                // terms alone create it in a disabled state.
                if (config.GetSetting(section_name, "TargetWordTargetSearchOption" + parent_suffix, 0) == 1 ||
                    config.GetSetting(section_name, "SearchTerms" + parent_suffix, "") != "")
                {
                    _log.Trace("Adding discovery profile for legacy search term settings");
                    var new_discover_profile = DiscoveryProfile.Default();
                    new_discover_profile.Name = "Term Search";
                    new_discover_profile.SearchType = DiscoverySearchTypes.SearchTerms;
                    // The profile is enabled only when TargetWordTargetSearchOption is 1. Stored
                    // terms alone don't enable it.
                    new_discover_profile.Enabled = config.GetSetting(section_name, "TargetWordTargetSearchOption" + parent_suffix, 0) == 1;

                    CopyLegacySearchAreaSettings(new_discover_profile, parent_suffix, section_name, config);
                    CopyLegacyTermSearchSettings(new_discover_profile, parent_suffix, section_name, config);
                    CopyLegacyValidationSettings(new_discover_profile, parent_suffix, section_name, config);

                    discovery_profiles.Add(new_discover_profile);
                }

                // Position search has no fallback key: it is created only when
                // PositionSearchOption is 1, and it is then always enabled.
                if (config.GetSetting(section_name, "PositionSearchOption" + parent_suffix, 0) == 1)
                {
                    _log.Trace("Adding discovery profile for legacy position search settings");
                    var new_discover_profile = DiscoveryProfile.Default();
                    new_discover_profile.Name = "Position Search";
                    new_discover_profile.SearchType = DiscoverySearchTypes.PositionSearch;
                    new_discover_profile.Enabled = true;

                    CopyLegacySearchAreaSettings(new_discover_profile, parent_suffix, section_name, config);
                    CopyLegacyPositionSearchSettings(new_discover_profile, parent_suffix, section_name, config);
                    CopyLegacyValidationSettings(new_discover_profile, parent_suffix, section_name, config);

                    discovery_profiles.Add(new_discover_profile);
                }

                // Remove all settings making them irrelevant
                config.RemoveSetting(section_name, "BusinessNumberValidationType" + parent_suffix);
                // The removals come after every Copy helper has run. Removing any key earlier
                // would make the helpers fall back to their defaults. The keys are removed whether
                // or not a profile was created from them, so an upgraded file no longer holds the
                // legacy layout.
                config.RemoveSetting(section_name, "DiscoveryCustomSearchArea" + parent_suffix);
                config.RemoveSetting(section_name, "PartialSearchMatch" + parent_suffix);
                config.RemoveSetting(section_name, "ResultWordsStopAtGap" + parent_suffix);
                config.RemoveSetting(section_name, "LocateWordsFromBottom" + parent_suffix);
                config.RemoveSetting(section_name, "MinimumNumberOfGapCharacters" + parent_suffix);
                config.RemoveSetting(section_name, "ResultIncludesFoundSearchTerms" + parent_suffix);
                config.RemoveSetting(section_name, "TargetReturnWordCount" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordInstanceNumberDesign" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordInstanceNumberRuntime" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordMinimumLength" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordMaximumLength" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordMinimumHeight" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordMaximumHeight" + parent_suffix);
                config.RemoveSetting(section_name, "TargetReturnLineCount" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordContains" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordContentContains" + parent_suffix);
                config.RemoveSetting(section_name, "RemoveWordsMatching" + parent_suffix);
                config.RemoveSetting(section_name, "SkipWordsContainingStrings" + parent_suffix);
                config.RemoveSetting(section_name, "PositionSearchOption" + parent_suffix);
                config.RemoveSetting(section_name, "WordPositionYOption" + parent_suffix);
                config.RemoveSetting(section_name, "WordPositionSearchNumberLimit" + parent_suffix);
                config.RemoveSetting(section_name, "WordPositionDataTypeOption" + parent_suffix);
                config.RemoveSetting(section_name, "WordPositionMinLength" + parent_suffix);
                config.RemoveSetting(section_name, "WordPositionMaxLength" + parent_suffix);
                config.RemoveSetting(section_name, "DiscoveryDateFrom" + parent_suffix);
                config.RemoveSetting(section_name, "DiscoveryDateTo" + parent_suffix);
                config.RemoveSetting(section_name, "DiscoveryInvoiceItemMode" + parent_suffix);
                config.RemoveSetting(section_name, "DiscoveryInvoiceItemType" + parent_suffix);
                config.RemoveSetting(section_name, "DiscoveryInvoiceItemTaxRatePercentage" + parent_suffix);
                config.RemoveSetting(section_name, "DiscoveryOdbcDSN" + parent_suffix);
                config.RemoveSetting(section_name, "DiscoveryOdbcPassword" + parent_suffix);
                config.RemoveSetting(section_name, "DiscoveryOdbcSQLStatement" + parent_suffix);
                config.RemoveSetting(section_name, "DiscoveryOdbcUserid" + parent_suffix);
                config.RemoveSetting(section_name, "DiscoveryOdbcViaLookup" + parent_suffix);
                config.RemoveSetting(section_name, "RebuildDiscoveryOdbcLookupList" + parent_suffix);
                config.RemoveSetting(section_name, "UseDiscoveryOdbcSearchStringsAsRegex" + parent_suffix);
                config.RemoveSetting(section_name, "DiscoverySubstituteOdbcMatchWithColumn" + parent_suffix);
                config.RemoveSetting(section_name, "SearchZoneSize" + parent_suffix);
                config.RemoveSetting(section_name, "SearchTerms" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordStringSearchOption" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordTargetSearchOption" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordInputReplaceRegex" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordFindRegex" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordSkipRegex" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordUseInputReplaceRegex" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordOutputReplaceRegex" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordUseFindRegex" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordUseSkipRegex" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordUseOutputReplaceRegex" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordSearchDirection" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordDataType" + parent_suffix);
                config.RemoveSetting(section_name, "TargetReturnType" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordValidationRegex" + parent_suffix);
                config.RemoveSetting(section_name, "PopulateDiscoverySearchStringsUsingODBC" + parent_suffix);
                config.RemoveSetting(section_name, "TargetLineLocation" + parent_suffix);
                config.RemoveSetting(section_name, "TargetWordLocation" + parent_suffix);
            }

            #endregion

            // No step in this method writes to the result, so callers get back an empty
            // DeserialiseResult.
            return r;
        }

        /// <summary>
        /// Fills the custom search area and the search zone. Like every Copy helper here, it
        /// catches and logs any exception, so a bad value leaves the fields set before the failure
        /// in place, keeps defaults for the rest, and still lets the caller add the profile.
        /// </summary>
        private static void CopyLegacySearchAreaSettings(DiscoveryProfile discovery_profile, string parent_suffix, string section_name, IConfigFile config)
        {
            try
            {
                // The default profile's area is serialised to use as the fallback string. A
                // missing key therefore deserialises to the same area the default profile has.
                var default_discovery_profile_custom_search_area_serialised = SerialiseDiscoveryCustomSearchArea(_defaultDiscoveryProfile);

                DeserialiseDiscoveryCustomSearchArea(
                    discovery_profile,
                    config.GetSetting(section_name, "DiscoveryCustomSearchArea" + parent_suffix, default_discovery_profile_custom_search_area_serialised));
                // The stored integer is cast straight to DiscoveryAreas with no range check, and a
                // missing key gives area value 0.
                discovery_profile.DiscoverySearchArea = (DiscoveryAreas) config.GetSetting(section_name, "SearchZoneSize" + parent_suffix, 0);
            }
            catch (Exception ex)
            {
                // Only the exception message and the exception are logged. The upgrade carries on
                // with the next helper.
                _log.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the simple search text and the ODBC lookup options. These options are set only on
        /// the Simple Search profile.
        /// </summary>
        private static void CopyLegacySimpleSearchSettings(DiscoveryProfile discovery_profile, string parent_suffix, string section_name, IConfigFile config)
        {
            try
            {
                // The literal escape sequence stored in the INI value is turned into
                // Environment.NewLine, so multi-line contains-text comes back with real line
                // breaks.
                discovery_profile.TargetWordContentContains = config.GetSetting(section_name, "TargetWordContentContains" + parent_suffix, "")?.Replace("\\0x13", System.Environment.NewLine);
                discovery_profile.PopulateDiscoverySearchStringsUsingODBC = config.GetSetting(section_name, "PopulateDiscoverySearchStringsUsingODBC" + parent_suffix, false);
                discovery_profile.DiscoveryOdbcDSN = config.GetSetting(section_name, "DiscoveryOdbcDSN" + parent_suffix, "");
                // The password goes through GetEncryptedSetting, not GetSetting, so it is read the
                // same way it was stored, through the encrypted accessor.
                discovery_profile.DiscoveryOdbcPassword = config.GetEncryptedSetting(section_name, "DiscoveryOdbcPassword" + parent_suffix, "");
                // The SQL statement uses a different escape sequence from the contains-text, and
                // each is swapped for Environment.NewLine.
                discovery_profile.DiscoveryOdbcSQLStatement = config.GetSetting(section_name, "DiscoveryOdbcSQLStatement" + parent_suffix, "")?.Replace("\\013", System.Environment.NewLine);
                discovery_profile.DiscoveryOdbcUserid = config.GetSetting(section_name, "DiscoveryOdbcUserid" + parent_suffix, "");
                discovery_profile.DiscoveryOdbcViaLookup = config.GetSetting(section_name, "DiscoveryOdbcViaLookup" + parent_suffix, false);
                // The integer is cast to OdbcLookupTypes with no validation, and a missing key
                // gives 0.
                discovery_profile.RebuildDiscoveryOdbcLookupList = (OdbcLookupTypes)config.GetSetting(section_name, "RebuildDiscoveryOdbcLookupList" + parent_suffix, 0);
                discovery_profile.DiscoverySubstituteOdbcMatchWithColumn = config.GetSetting(section_name, "DiscoverySubstituteOdbcMatchWithColumn" + parent_suffix, "");
                discovery_profile.UseDiscoveryOdbcSearchStringsAsRegex = config.GetSetting(section_name, "UseDiscoveryOdbcSearchStringsAsRegex" + parent_suffix, false);
            }
            catch (Exception ex)
            {
                _log.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the find, input and output replace, and skip regex options, plus instance numbers
        /// and bottom-up location, for the Content Search profile.
        /// </summary>
        private static void CopyLegacyContentSearchSettings(DiscoveryProfile discovery_profile, string parent_suffix, string section_name, IConfigFile config)
        {
            try
            {
                // Some legacy key names differ from the profile property names, for example
                // TargetWordUseInputReplaceRegex maps to UseInputReplaceRegex. So renaming keys
                // has to keep the strings here in step with the removal list.
                discovery_profile.TargetWordUseFindRegex = config.GetSetting(section_name, "TargetWordUseFindRegex" + parent_suffix, false);
                discovery_profile.TargetWordFindRegex = config.GetSetting(section_name, "TargetWordFindRegex" + parent_suffix, "")?.Replace("\\0x13", System.Environment.NewLine);
                discovery_profile.UseInputReplaceRegex = config.GetSetting(section_name, "TargetWordUseInputReplaceRegex" + parent_suffix, false);
                // Both replace-regex settings are read as lists of strings, with an empty list as
                // the default. They are not read as single strings.
                discovery_profile.InputReplaceRegex = config.GetSetting(section_name, "TargetWordInputReplaceRegex" + parent_suffix, new List<string>());
                discovery_profile.UseOutputReplaceRegex = config.GetSetting(section_name, "TargetWordUseOutputReplaceRegex" + parent_suffix, false);
                discovery_profile.OutputReplaceRegex = config.GetSetting(section_name, "TargetWordOutputReplaceRegex" + parent_suffix, new List<string>());
                discovery_profile.UseSkipRegex = config.GetSetting(section_name, "TargetWordUseSkipRegex" + parent_suffix, false);
                // The skip regex is read with GetMultiLineSetting, unlike the find regex, which
                // uses manual newline replacement.
                discovery_profile.SkipRegex = config.GetMultiLineSetting(section_name, "TargetWordSkipRegex" + parent_suffix, "");
                discovery_profile.TargetWordInstanceNumberDesign = config.GetSetting(section_name, "TargetWordInstanceNumberDesign" + parent_suffix, 0);
                discovery_profile.TargetWordInstanceNumberRuntime = config.GetSetting(section_name, "TargetWordInstanceNumberRuntime" + parent_suffix, 0);
                discovery_profile.LocateWordsFromBottom = config.GetSetting(section_name, "LocateWordsFromBottom" + parent_suffix, false);
            }
            catch (Exception ex)
            {
                _log.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the term search options. It then parses the SearchTerms value, which can carry a
        /// regex and a skip regex in one string. Finally it lets the legacy line and word location
        /// keys override the search direction.
        /// </summary>
        private static void CopyLegacyTermSearchSettings(DiscoveryProfile discovery_profile, string parent_suffix, string section_name, IConfigFile config)
        {
            try
            {
                // A missing key defaults to direction value 3. This default can still be replaced
                // by the location keys handled at the end of this method.
                discovery_profile.TargetWordSearchDirection = (TargetWordSearchDirections)config.GetSetting(section_name, "TargetWordSearchDirection" + parent_suffix, 3);
                discovery_profile.TargetReturnLineCount = config.GetSetting(section_name, "TargetReturnLineCount" + parent_suffix, 1);
                discovery_profile.TargetReturnType = config.GetSetting(section_name, "TargetReturnType" + parent_suffix, 0);
                discovery_profile.TargetReturnWordCount = config.GetSetting(section_name, "TargetReturnWordCount" + parent_suffix, 1);
                discovery_profile.TargetWordContains = config.GetSetting(section_name, "TargetWordContains" + parent_suffix, "");
                discovery_profile.RemoveWordsMatching = config.GetSetting(section_name, "RemoveWordsMatching" + parent_suffix, "");
                discovery_profile.ResultIncludesFoundSearchTerms = config.GetSetting(section_name, "ResultIncludesFoundSearchTerms" + parent_suffix, false);
                discovery_profile.ResultWordsStopAtGap = config.GetSetting(section_name, "ResultWordsStopAtGap" + parent_suffix, false);
                // The default gap width is 3 characters when the key is missing.
                discovery_profile.MinimumNumberOfGapCharacters = config.GetSetting(section_name, "MinimumNumberOfGapCharacters" + parent_suffix, 3);
                discovery_profile.PartialSearchMatch = config.GetSetting(section_name, "PartialSearchMatch" + parent_suffix, false);
                discovery_profile.SkipWordsContainingStrings = config.GetSetting(section_name, "SkipWordsContainingStrings" + parent_suffix, "");

                // The raw value is kept so that the same string can be checked for both the regex
                // prefix and the skip marker.
                var search_terms = config.GetSetting(section_name, "SearchTerms" + parent_suffix, "");
                // The prefix check ignores case, so "REGEX=" also counts. Without the prefix, the
                // value is copied unchanged and treated as plain terms.
                if (search_terms.StartsWith("regex=", StringComparison.InvariantCultureIgnoreCase))
                {
                    discovery_profile.UseSearchTermsAsRegex = true;
                    // Example: "regex=INV\d+||skip=TOTAL" gives "INV\d+". The lazy group stops at
                    // the first "||skip=", and the optional tail swallows the rest. Because "."
                    // doesn't match a newline without RegexOptions.Singleline, a value spanning
                    // lines doesn't match, and Replace then returns it unchanged, prefix included.
                    discovery_profile.SearchTerms = Regex.Replace(search_terms,
                        "^regex=(.*?)(\\|\\|skip=.*)?$", "$1", RegexOptions.IgnoreCase);

                    // The marker check also ignores case, in line with the IgnoreCase option on
                    // both patterns, so "||SKIP=" is found as well.
                    if (search_terms.Contains("||skip=", StringComparison.InvariantCultureIgnoreCase))
                    {
                        discovery_profile.UseSkipRegex = true;
                        // For the same example, everything after the first "||skip=" is kept,
                        // which gives "TOTAL". The skip regex set here belongs to the term search
                        // profile, so it doesn't clash with the content search profile's skip
                        // settings.
                        discovery_profile.SkipRegex = Regex.Replace(search_terms,
                            "^.*?\\|\\|skip=(.*)$", "$1", RegexOptions.IgnoreCase);
                    }
                }
                else
                {
                    // UseSearchTermsAsRegex is set explicitly in both branches, so the result
                    // doesn't depend on the default profile's value.
                    discovery_profile.UseSearchTermsAsRegex = false;
                    discovery_profile.SearchTerms = search_terms;
                }

                // The location keys are checked by existence, not by value, so a stored 0 still
                // counts and overrides the direction read above. The existence check looks for
                // the same "TargetWordLocation" key that the value below is read from.
                if (config.SettingExists(section_name, "TargetLineLocation" + parent_suffix) ||
                    config.SettingExists(section_name, "TargetWordLocation" + parent_suffix))
                {
                    // A key that is missing reads as 0. So if only TargetWordLocation is stored as
                    // 1, the line location is 0 and the direction becomes LeftDown.
                    var target_line_location = config.GetSetting(section_name, "TargetLineLocation" + parent_suffix, 0);
                    var target_word_location = config.GetSetting(section_name, "TargetWordLocation" + parent_suffix, 0);

                    // A line location outside 0 to 3 matches no case and leaves the direction read
                    // from TargetWordSearchDirection.
                    switch (target_line_location)
                    {
                        // Line location 0 is the only case that looks at the word location. A word
                        // location outside 0 to 2 again leaves the earlier direction in place.
                        case 0:
                            switch (target_word_location)
                            {
                                case 0:
                                    discovery_profile.TargetWordSearchDirection = TargetWordSearchDirections.LeftUp;
                                    break;

                                case 1:
                                    discovery_profile.TargetWordSearchDirection = TargetWordSearchDirections.LeftDown;
                                    break;

                                case 2:
                                    discovery_profile.TargetWordSearchDirection = TargetWordSearchDirections.LeftNext;
                                    break;
                            }
                            break;

                        // For line locations 1 to 3 the word location is ignored.
                        case 1:
                            discovery_profile.TargetWordSearchDirection = TargetWordSearchDirections.RightNext;
                            break;

                        case 2:
                            discovery_profile.TargetWordSearchDirection = TargetWordSearchDirections.Up;
                            break;

                        case 3:
                            discovery_profile.TargetWordSearchDirection = TargetWordSearchDirections.Down;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the word position options for the Position Search profile. The enum value is cast
        /// without validation.
        /// </summary>
        private static void CopyLegacyPositionSearchSettings(DiscoveryProfile discovery_profile, string parent_suffix, string section_name, IConfigFile config)
        {
            try
            {
                // A missing data type key defaults to value 3. The length and limit keys default
                // to 0.
                discovery_profile.WordPositionDataTypeOption = (TargetDataTypes)config.GetSetting(section_name, "WordPositionDataTypeOption" + parent_suffix, 3);
                discovery_profile.WordPositionMaxLength = config.GetSetting(section_name, "WordPositionMaxLength" + parent_suffix, 0);
                discovery_profile.WordPositionMinLength = config.GetSetting(section_name, "WordPositionMinLength" + parent_suffix, 0);
                discovery_profile.WordPositionSearchNumberLimit = config.GetSetting(section_name, "WordPositionSearchNumberLimit" + parent_suffix, 0);
                discovery_profile.WordPositionYOption = config.GetSetting(section_name, "WordPositionYOption" + parent_suffix, 0);
            }
            catch (Exception ex)
            {
                _log.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the tax rate and item type for the Invoice Item profile.
        /// </summary>
        private static void CopyLegacyInvoiceItemSearchSettings(DiscoveryProfile discovery_profile, string parent_suffix, string section_name, IConfigFile config)
        {
            try
            {
                // The tax rate is read as a decimal, with 10 as the default when the key is
                // missing.
                discovery_profile.DiscoveryInvoiceItemTaxRatePercentage = config.GetSetting(section_name, "DiscoveryInvoiceItemTaxRatePercentage" + parent_suffix, 10m);
                // The stored integer is cast to InvoiceItemTypes with no range check.
                discovery_profile.DiscoveryInvoiceItemType = (InvoiceItemTypes)config.GetSetting(section_name, "DiscoveryInvoiceItemType" + parent_suffix, 0);
            }
            catch (Exception ex)
            {
                _log.ErrorException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the data type, business number and date range checks, validation regex, and size
        /// limits. Every upgraded profile type gets this same set.
        /// </summary>
        private static void CopyLegacyValidationSettings(DiscoveryProfile discovery_profile, string parent_suffix, string section_name, IConfigFile config)
        {
            try
            {
                // Both enum settings default to 0 and are cast without validation.
                discovery_profile.TargetWordDataType = (TargetWordDataTypes)config.GetSetting(section_name, "TargetWordDataType" + parent_suffix, 0);
                discovery_profile.BusinessNumberValidationType = (BusinessNumberValidationTypes)config.GetSetting(section_name, "BusinessNumberValidationType" + parent_suffix, 0);
                // The date bounds are copied as raw strings. They are not parsed here, so any
                // format stored in the legacy file carries over as written.
                discovery_profile.DiscoveryDateFrom = config.GetSetting(section_name, "DiscoveryDateFrom" + parent_suffix, "");
                discovery_profile.DiscoveryDateTo = config.GetSetting(section_name, "DiscoveryDateTo" + parent_suffix, "");
                discovery_profile.TargetWordValidationRegex = config.GetSetting(section_name, "TargetWordValidationRegex" + parent_suffix, "");
                discovery_profile.TargetWordMaximumHeight = config.GetSetting(section_name, "TargetWordMaximumHeight" + parent_suffix, 0);
                discovery_profile.TargetWordMaximumLength = config.GetSetting(section_name, "TargetWordMaximumLength" + parent_suffix, 0);
                discovery_profile.TargetWordMinimumHeight = config.GetSetting(section_name, "TargetWordMinimumHeight" + parent_suffix, 0);
                discovery_profile.TargetWordMinimumLength = config.GetSetting(section_name, "TargetWordMinimumLength" + parent_suffix, 0);
            }
            catch (Exception ex)
            {
                _log.ErrorException(ex.Message, ex);
            }
        }

        #endregion

        #region Enhance Profile

        /// <summary>
        /// Every enhance profile of one parent shares a single section. For example, parent "Main"
        /// gives "EnhancementProfiles_Main", and profiles are told apart only by the index suffix
        /// on each key.
        /// </summary>
        private static string EnhanceProfileSettingsSection(string parent_name)
        {
            return "EnhancementProfiles_" + parent_name;
        }

        /// <summary>
        /// Writes one profile's settings under keys suffixed with its index. Each call pairs the
        /// default profile's value with this profile's value, so SaveChangedSetting can compare
        /// them. The result is returned as created, since nothing here sets it.
        /// </summary>
        public static SerialiseResult Serialise(EnhanceProfile profile, int index, string parent_name, IConfigFile config)
        {
            var r = new SerialiseResult();

            var settings_section = EnhanceProfileSettingsSection(parent_name);

            // The suffix is just the index as text. Index 2 writes "AdjustBrightness2", so two
            // profiles saved with the same index under one parent write to the same keys.
            var suffix = $"{index}";
            config.SaveChangedSetting(settings_section, "AdjustBrightness" + suffix, _defaultEnhanceProfile.AdjustBrightness, profile.AdjustBrightness);
            config.SaveChangedSetting(settings_section, "AutoBinariseThreshold" + suffix, _defaultEnhanceProfile.AutoBinariseThreshold, profile.AutoBinariseThreshold);
            config.SaveChangedSetting(settings_section, "AutoCropBorderMinimumFillPercent" + suffix, _defaultEnhanceProfile.AutoCropBorderMinimumFillPercent, profile.AutoCropBorderMinimumFillPercent);
            config.SaveChangedSetting(settings_section, "AutoNegate" + suffix, _defaultEnhanceProfile.AutoNegate, profile.AutoNegate);
            config.SaveChangedSetting(settings_section, "AutoNegateBlackThresholdPercentage" + suffix, _defaultEnhanceProfile.AutoNegateBlackThresholdPercentage, profile.AutoNegateBlackThresholdPercentage);
            // Enums are stored as their integer values, so the numbering of these enum members is
            // part of the file format.
            config.SaveChangedSetting(settings_section, "Binarise" + suffix, (int) _defaultEnhanceProfile.BinariseImage, (int) profile.BinariseImage);
            config.SaveChangedSetting(settings_section, "BlankPageHorizontalAreaPercent" + suffix, _defaultEnhanceProfile.BlankPageHorizontalAreaPercent, profile.BlankPageHorizontalAreaPercent);
            config.SaveChangedSetting(settings_section, "BlankPageVerticalAreaPercent" + suffix, _defaultEnhanceProfile.BlankPageVerticalAreaPercent, profile.BlankPageVerticalAreaPercent);
            config.SaveChangedSetting(settings_section, "BlankPageWhitePercent" + suffix, _defaultEnhanceProfile.BlankPageWhitePercent, profile.BlankPageWhitePercent);
            // The column splits are compared against an empty string, not against the default
            // profile, and are joined with "," using the config's culture.
            config.SaveChangedSetting(settings_section, "ColumnSplits" + suffix, "", SerialiseListToString(profile.ColumnSplits, ",", config.CultureInfo));
            config.SaveChangedSetting(settings_section, "CropBorder" + suffix, _defaultEnhanceProfile.CropBorder, profile.CropBorder);
            config.SaveChangedSetting(settings_section, "CropBorderPixels" + suffix, _defaultEnhanceProfile.CropBorderPixels, profile.CropBorderPixels);
            config.SaveChangedSetting(settings_section, "DeleteBlankPages" + suffix, _defaultEnhanceProfile.DeleteBlankPages, profile.DeleteBlankPages);
            config.SaveChangedSetting(settings_section, "DeskewType" + suffix, (int)_defaultEnhanceProfile.DeskewType, (int)profile.DeskewType);
            config.SaveChangedSetting(settings_section, "Despeckle1" + suffix, _defaultEnhanceProfile.Despeckle1, profile.Despeckle1);
            config.SaveChangedSetting(settings_section, "Despeckle3" + suffix, _defaultEnhanceProfile.Despeckle3, profile.Despeckle3);
            config.SaveChangedSetting(settings_section, "DespeckleBitonalImagesOnly" + suffix, _defaultEnhanceProfile.DespeckleBitonalImagesOnly, profile.DespeckleBitonalImagesOnly);
            config.SaveChangedSetting(settings_section, "EraseBorder" + suffix, _defaultEnhanceProfile.EraseBorder, profile.EraseBorder);
            config.SaveChangedSetting(settings_section, "EraseBorderPixels" + suffix, _defaultEnhanceProfile.EraseBorderPixels, profile.EraseBorderPixels);
            config.SaveChangedSetting(settings_section, "ImproveBlankColouredPageDeletion" + suffix, _defaultEnhanceProfile.ImproveBlankColouredPageDeletion, profile.ImproveBlankColouredPageDeletion);
            config.SaveChangedSetting(settings_section, "Mirror" + suffix, _defaultEnhanceProfile.Mirror, profile.Mirror);
            config.SaveChangedSetting(settings_section, "Negate" + suffix, _defaultEnhanceProfile.Negate, profile.Negate);
            config.SaveChangedSetting(settings_section, "PageOrder" + suffix, (int) _defaultEnhanceProfile.PageOrder, (int) profile.PageOrder);
            config.SaveChangedSetting(settings_section, "RemoveExtraSeparators" + suffix, _defaultEnhanceProfile.RemoveExtraSeparators, profile.RemoveExtraSeparators);
            config.SaveChangedSetting(settings_section, "RescaleDPI" + suffix, _defaultEnhanceProfile.RescaleDPI, profile.RescaleDPI);
            config.SaveChangedSetting(settings_section, "RescaleDPIHorizontal" + suffix, _defaultEnhanceProfile.RescaleDPIHorizontal, profile.RescaleDPIHorizontal);
            config.SaveChangedSetting(settings_section, "RescaleDPIVertical" + suffix, _defaultEnhanceProfile.RescaleDPIVertical, profile.RescaleDPIVertical);
            config.SaveChangedSetting(settings_section, "Resize" + suffix, _defaultEnhanceProfile.Resize, profile.Resize);
            config.SaveChangedSetting(settings_section, "ResizeImageHeight" + suffix, _defaultEnhanceProfile.ResizeImageHeight, profile.ResizeImageHeight);
            config.SaveChangedSetting(settings_section, "ResizeImageLockRatio" + suffix, _defaultEnhanceProfile.ResizeImageLockRatio, profile.ResizeImageLockRatio);
            config.SaveChangedSetting(settings_section, "ResizeImageMode" + suffix, (int) _defaultEnhanceProfile.ResizeImageMode, (int) profile.ResizeImageMode);
            config.SaveChangedSetting(settings_section, "ResizeImagePaperSize" + suffix, (int) _defaultEnhanceProfile.ResizeImagePaperSize, (int) profile.ResizeImagePaperSize);
            config.SaveChangedSetting(settings_section, "ResizeImageWidth" + suffix, _defaultEnhanceProfile.ResizeImageWidth, profile.ResizeImageWidth);
            config.SaveChangedSetting(settings_section, "RotateFirstPageCount" + suffix, _defaultEnhanceProfile.RotateFirstPageCount, profile.RotateFirstPageCount);
            config.SaveChangedSetting(settings_section, "RotatePagesAdvanced" + suffix, (int) _defaultEnhanceProfile.RotatePagesAdvanced, (int) profile.RotatePagesAdvanced);
            config.SaveChangedSetting(settings_section, "RotationMethod" + suffix, (int) _defaultEnhanceProfile.RotationMethod, (int) profile.RotationMethod);
            // Row splits follow the same rule as the column splits: an empty-string baseline,
            // comma separators, and the config culture.
            config.SaveChangedSetting(settings_section, "RowSplits" + suffix, "", SerialiseListToString(profile.RowSplits, ",", config.CultureInfo));
            config.SaveChangedSetting(settings_section, "SplitImage" + suffix, _defaultEnhanceProfile.SplitImage, profile.SplitImage);
            config.SaveChangedSetting(settings_section, "UseAutoRotateEnhanced" + suffix, _defaultEnhanceProfile.UseAutoRotateEnhanced, profile.UseAutoRotateEnhanced);

            // No step adds to the result.
            return r;
        }

        #endregion
    }
}
