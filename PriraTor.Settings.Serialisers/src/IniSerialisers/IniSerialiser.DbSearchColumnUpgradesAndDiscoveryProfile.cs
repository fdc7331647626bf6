/*
 * Turns legacy DB search column settings, stored as parallel comma-separated lists, into
 * DbSearchColumn objects, and writes a DiscoveryProfile's fields as individual INI keys.
 * UpgradeSettings only acts when the parent meta's build version is below EARLIEST_KNOWN_BUILD. In
 * that case it reads the old keys, aligns the lists by position, appends one column per name to
 * the caller's list, and then deletes the old keys from the config. Serialise builds a key prefix
 * from the profile's index. It then passes each field to the config with the matching value from
 * the shared _defaultDiscoveryProfile alongside it, so both values always reach the config file in
 * the same form.
 */
using PriraTor.Collections;
using PriraTor.Models;
using PriraTor.Settings;
using PriraTor.Settings.Serialisers;
using PriraTor.Settings.Serialisers.Logging;
using NodaTime;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        #region | static methods |

        /// <summary>
        /// Appends upgraded columns to the caller's list rather than returning them, so any columns
        /// already in the list stay and the new ones follow them. parent_suffix is appended to
        /// every old key name, which lets the same routine serve several owners within one section.
        /// The returned result is the freshly created instance, with nothing added to it.
        /// </summary>
        static DeserialiseResult UpgradeSettings(
          List<DbSearchColumn> columns,
          string parent_suffix,
          string section_name,
          PrimaryMetaSettings parent_meta,
          IConfigFile config
        )
        {
            var result = new DeserialiseResult();

            // The trace is written on every call, before the version check, so it also appears
            // when no upgrade is needed.
            _log.Trace(string.Format(
                "Checking if any DB Search Column setting upgrades need to be applied. Upgrading from {0} to {1}",
                FormatBuildVersion(parent_meta.BuildVersion),
                PrimaryMetaSettings.CurrentBuildVersion
            ));

            // Newer configs skip the whole branch, so their old-format keys, if any, are neither
            // read nor removed.
            if (parent_meta.BuildVersion < EARLIEST_KNOWN_BUILD)
            {
                // The column names list drives the column count, so without it nothing is built.
                // The removals below still run either way.
                if (config.SettingExists(section_name, "DB_ColumnNames" + parent_suffix))
                {
                    // String.Split always returns at least one element, so a present but empty
                    // value yields one column with an empty name.
                    var names = config.GetSetting(section_name, "DB_ColumnNames" + parent_suffix, "").Split(',');
                    // Case values are stored as integers. An entry that doesn't parse becomes
                    // DbCaseTypes.None instead of failing the upgrade.
                    var cases = config
                        .GetSetting(section_name, "DB_SearchableColumnsCase" + parent_suffix, "")
                        .Split(',')
                        .Select(cc => int.TryParse(cc, out int c) ? (DbCaseTypes)c : DbCaseTypes.None)
                        .ToList();
                    // Type entries that don't parse fall back to DbDataTypes.Document.
                    var types = config
                        .GetSetting(section_name, "DB_ColumnTypes" + parent_suffix, "")
                        .Split(',')
                        .Select(ct => int.TryParse(ct, out int t) ? (DbDataTypes)t : DbDataTypes.Document)
                        .ToList();
                    // Previous searches are kept as raw strings, one per column position.
                    var previous_searches = config
                        .GetSetting(section_name, "DB_ColumnDefaults" + parent_suffix, "")
                        .Split(',')
                        .ToList();
                    // Operators are read through the list-valued overload, with an empty list as
                    // the default, rather than split here.
                    var previous_operators = config
                        .GetSetting(section_name, "DB_OperatorDefaults" + parent_suffix, new List<string>());

                    // Each per-column list is padded to the name count so that the indexing in the
                    // loop below can't run past its end. For example, 3 names with cases "1" gives
                    // cases [(DbCaseTypes)1, None, None]. Lists longer than the name list keep
                    // their extra entries, but the loop never reads them.
                    if (cases.Count < names.Length)
                    {
                        cases.AddRange(Enumerable.Repeat(DbCaseTypes.None, names.Length - cases.Count));
                    }
                    if (types.Count < names.Length)
                    {
                        types.AddRange(Enumerable.Repeat(DbDataTypes.Document, names.Length - types.Count));
                    }
                    if (previous_searches.Count < names.Length)
                    {
                        previous_searches.AddRange(Enumerable.Repeat("", names.Length - previous_searches.Count));
                    }
                    if (previous_operators.Count < names.Length)
                    {
                        previous_operators.AddRange(Enumerable.Repeat("", names.Length - previous_operators.Count));
                    }

                    // These three settings hold column positions, not per-column values. An entry
                    // that isn't a number counts as index 0, so "2,x" becomes [2, 0].
                    var allowed_indices = config
                        .GetSetting(section_name, "DB_SearchableColumns" + parent_suffix, "")
                        .Split(',')
                        .Select(n => int.TryParse(n, out int i) ? i : 0)
                        .ToList();
                    // Same parsing as the searchable indices: display positions, with unparsable
                    // entries read as 0.
                    var display_indices = config
                        .GetSetting(section_name, "DB_DisplayColumns" + parent_suffix, "")
                        .Split(',')
                        .Select(n => int.TryParse(n, out int i) ? i : 0)
                        .ToList();
                    // Same parsing again, for the positions of columns to include in output.
                    var return_indices = config
                        .GetSetting(section_name, "DB_ReturnColumns" + parent_suffix, "")
                        .Split(',')
                        .Select(n => int.TryParse(n, out int i) ? i : 0)
                        .ToList();

                    // Position i ties every list together. names[i], cases[i] and the rest
                    // describe the same column, and membership of i in an index list sets that
                    // column's flag.
                    for (int i = 0; i < names.Length; i++)
                    {
                        // Starts from the model's defaults so that any property the old format
                        // lacks keeps its default value.
                        var column = DbSearchColumn.Default();
                        column.Name = names[i];
                        column.ColumnCase = cases[i];
                        column.ColumnType = types[i];
                        column.PreviousSearch = previous_searches[i];
                        column.PreviousOperator = previous_operators[i];
                        // Membership test by position. With allowed indices [0, 2], columns 0 and
                        // 2 become searchable and column 1 doesn't. Duplicate indices have no
                        // extra effect.
                        column.AllowSearching = allowed_indices.Contains(i);
                        column.ShowInResults = display_indices.Contains(i);
                        column.IncludeInOutput = return_indices.Contains(i);

                        // Columns are appended in the order of the old names list, which keeps
                        // their original ordering.
                        columns.Add(column);
                    }
                }

                // All eight old keys are removed whenever the build is old, even if DB_ColumnNames
                // was absent. That way a later save won't carry the legacy format forward.
                config.RemoveSetting(section_name, "DB_ColumnNames" + parent_suffix);
                config.RemoveSetting(section_name, "DB_SearchableColumnsCase" + parent_suffix);
                config.RemoveSetting(section_name, "DB_ColumnTypes" + parent_suffix);
                config.RemoveSetting(section_name, "DB_ColumnDefaults" + parent_suffix);
                config.RemoveSetting(section_name, "DB_OperatorDefaults" + parent_suffix);
                config.RemoveSetting(section_name, "DB_SearchableColumns" + parent_suffix);
                config.RemoveSetting(section_name, "DB_DisplayColumns" + parent_suffix);
                config.RemoveSetting(section_name, "DB_ReturnColumns" + parent_suffix);
            }

            // No errors or warnings are recorded on this path, so the caller always receives an
            // empty result.
            return result;
        }

        /// <summary>
        /// Forms the per-profile key prefix by appending the index and a dot to the parent prefix.
        /// For example, parent "DiscoveryProfiles." with index 2 gives "DiscoveryProfiles.2.".
        /// </summary>
        static string DiscoveryProfileSettingPrefix(int index, string parent_prefix)
        {
            return string.Format("{0}{1}.", parent_prefix, index);
        }
        /// <summary>
        /// Builds the prefix for the profile collection from a fixed word, the parent prefix and a
        /// trailing dot. For example, "_A" gives "DiscoveryProfiles_A.".
        /// </summary>
        static string DiscoveryProfilesSettingPrefix(string parent_prefix)
        {
            return "DiscoveryProfiles" + parent_prefix + ".";
        }

        /// <summary>
        /// Writes one profile into section_name under keys of the form prefix plus field name. Each
        /// field goes through SaveChangedSetting with the matching default-profile value first and
        /// the profile's value second. The index must differ between profiles sharing a parent
        /// prefix, or their keys collide.
        /// </summary>
        public static SerialiseResult Serialise(
          DiscoveryProfile discovery_profile, 
          int index, 
          string parent_prefix, 
          string section_name, 
          IConfigFile config
        )
        {
            // Nothing is added to this result below, so it returns exactly as created.
            var result = new SerialiseResult();

            // Every key below starts with this prefix. For example, index 0 under "P" writes
            // "P0.Name", "P0.Enabled" and so on.
            var prefix = DiscoveryProfileSettingPrefix(index, parent_prefix);

            // Enum fields are converted to int on both sides, so they are stored and compared as
            // numbers rather than as enum names.
            config.SaveChangedSetting(section_name, prefix + "ActionType", (int)_defaultDiscoveryProfile.ActionType, (int)discovery_profile.ActionType);
            config.SaveChangedSetting(section_name, prefix + "BusinessNumberValidationType", (int)_defaultDiscoveryProfile.BusinessNumberValidationType, (int)discovery_profile.BusinessNumberValidationType);
            config.SaveChangedSetting(section_name, prefix + "ComparisonType", (int)_defaultDiscoveryProfile.ComparisonType, (int)discovery_profile.ComparisonType);
            // The custom search area has no direct scalar form, so both the default and the
            // current profile go through the same helper. That way the two values reach the config
            // in a matching string form.
            var old_discovery_custom_search_area = SerialiseDiscoveryCustomSearchArea(_defaultDiscoveryProfile);
            var new_discovery_custom_search_area = SerialiseDiscoveryCustomSearchArea(discovery_profile);
            config.SaveChangedSetting(section_name, prefix + "DiscoveryCustomSearchArea", old_discovery_custom_search_area, new_discovery_custom_search_area);
            // Date and numeric fields are passed through unchanged, with the default profile's
            // value as the baseline.
            config.SaveChangedSetting(section_name, prefix + "DiscoveryDateFrom", _defaultDiscoveryProfile.DiscoveryDateFrom, discovery_profile.DiscoveryDateFrom);
            config.SaveChangedSetting(section_name, prefix + "DiscoveryDateTo", _defaultDiscoveryProfile.DiscoveryDateTo, discovery_profile.DiscoveryDateTo);
            config.SaveChangedSetting(section_name, prefix + "DiscoveryInvoiceItemTaxRatePercentage", _defaultDiscoveryProfile.DiscoveryInvoiceItemTaxRatePercentage, discovery_profile.DiscoveryInvoiceItemTaxRatePercentage);
            config.SaveChangedSetting(section_name, prefix + "DiscoveryInvoiceItemType", (int)_defaultDiscoveryProfile.DiscoveryInvoiceItemType, (int)discovery_profile.DiscoveryInvoiceItemType);
            config.SaveChangedSetting(section_name, prefix + "DiscoveryOdbcDSN", _defaultDiscoveryProfile.DiscoveryOdbcDSN, discovery_profile.DiscoveryOdbcDSN);
            config.SaveChangedSetting(section_name, prefix + "DiscoveryOdbcPassword", _defaultDiscoveryProfile.DiscoveryOdbcPassword, discovery_profile.DiscoveryOdbcPassword);
            // Only the profile's SQL statement goes through EscapeText; the default value beside
            // it is passed as is. The same holds for TargetWordContentContains and
            // TargetWordFindRegex below.
            config.SaveChangedSetting(section_name, prefix + "DiscoveryOdbcSQLStatement", _defaultDiscoveryProfile.DiscoveryOdbcSQLStatement, EscapeText(discovery_profile.DiscoveryOdbcSQLStatement));
            config.SaveChangedSetting(section_name, prefix + "DiscoveryOdbcUserid", _defaultDiscoveryProfile.DiscoveryOdbcUserid, discovery_profile.DiscoveryOdbcUserid);
            config.SaveChangedSetting(section_name, prefix + "DiscoveryOdbcViaLookup", _defaultDiscoveryProfile.DiscoveryOdbcViaLookup, discovery_profile.DiscoveryOdbcViaLookup);
            config.SaveChangedSetting(section_name, prefix + "DiscoverySearchArea", (int)_defaultDiscoveryProfile.DiscoverySearchArea, (int)discovery_profile.DiscoverySearchArea);
            config.SaveChangedSetting(section_name, prefix + "DiscoverySubstituteOdbcMatchWithColumn", _defaultDiscoveryProfile.DiscoverySubstituteOdbcMatchWithColumn, discovery_profile.DiscoverySubstituteOdbcMatchWithColumn);
            // Simple flags such as Enabled are passed directly as booleans, with no conversion.
            config.SaveChangedSetting(section_name, prefix + "Enabled", _defaultDiscoveryProfile.Enabled, discovery_profile.Enabled);
            config.SaveChangedSetting(section_name, prefix + "InputReplaceRegex", _defaultDiscoveryProfile.InputReplaceRegex, discovery_profile.InputReplaceRegex);
            config.SaveChangedSetting(section_name, prefix + "LeftOperand", _defaultDiscoveryProfile.LeftOperand, discovery_profile.LeftOperand);
            config.SaveChangedSetting(section_name, prefix + "LocateWordsFromBottom", _defaultDiscoveryProfile.LocateWordsFromBottom, discovery_profile.LocateWordsFromBottom);
            config.SaveChangedSetting(section_name, prefix + "MinimumNumberOfGapCharacters", _defaultDiscoveryProfile.MinimumNumberOfGapCharacters, discovery_profile.MinimumNumberOfGapCharacters);
            config.SaveChangedSetting(section_name, prefix + "Name", _defaultDiscoveryProfile.Name, discovery_profile.Name);
            config.SaveChangedSetting(section_name, prefix + "NumericRangeValidationMaximum", _defaultDiscoveryProfile.NumericRangeValidationMaximum, discovery_profile.NumericRangeValidationMaximum);
            config.SaveChangedSetting(section_name, prefix + "NumericRangeValidationMinimum", _defaultDiscoveryProfile.NumericRangeValidationMinimum, discovery_profile.NumericRangeValidationMinimum);
            config.SaveChangedSetting(section_name, prefix + "OutputReplaceRegex", _defaultDiscoveryProfile.OutputReplaceRegex, discovery_profile.OutputReplaceRegex);
            config.SaveChangedSetting(section_name, prefix + "PartialSearchMatch", _defaultDiscoveryProfile.PartialSearchMatch, discovery_profile.PartialSearchMatch);
            config.SaveChangedSetting(section_name, prefix + "PopulateDiscoverySearchStringsUsingODBC", _defaultDiscoveryProfile.PopulateDiscoverySearchStringsUsingODBC, discovery_profile.PopulateDiscoverySearchStringsUsingODBC);
            // This field is an enum like ActionType, so both sides are cast to int.
            config.SaveChangedSetting(section_name, prefix + "RebuildDiscoveryOdbcLookupList", (int)_defaultDiscoveryProfile.RebuildDiscoveryOdbcLookupList, (int)discovery_profile.RebuildDiscoveryOdbcLookupList);
            config.SaveChangedSetting(section_name, prefix + "RemoveWordsMatching", _defaultDiscoveryProfile.RemoveWordsMatching, discovery_profile.RemoveWordsMatching);
            config.SaveChangedSetting(section_name, prefix + "ResultIncludesFoundSearchTerms", _defaultDiscoveryProfile.ResultIncludesFoundSearchTerms, discovery_profile.ResultIncludesFoundSearchTerms);
            config.SaveChangedSetting(section_name, prefix + "ResultWordsStopAtGap", _defaultDiscoveryProfile.ResultWordsStopAtGap, discovery_profile.ResultWordsStopAtGap);
            config.SaveChangedSetting(section_name, prefix + "RightOperand", _defaultDiscoveryProfile.RightOperand, discovery_profile.RightOperand);
            config.SaveChangedSetting(section_name, prefix + "SearchTerms", _defaultDiscoveryProfile.SearchTerms, discovery_profile.SearchTerms);
            config.SaveChangedSetting(section_name, prefix + "SearchType", (int)_defaultDiscoveryProfile.SearchType, (int)discovery_profile.SearchType);
            // SkipRegex is the only field here written through the multi-line save, so its value
            // goes to the config in multi-line form rather than as a single-line setting.
            config.SaveChangedMultiLineSetting(section_name, prefix + "SkipRegex", _defaultDiscoveryProfile.SkipRegex, discovery_profile.SkipRegex);
            config.SaveChangedSetting(section_name, prefix + "SkipWordsContainingStrings", _defaultDiscoveryProfile.SkipWordsContainingStrings, discovery_profile.SkipWordsContainingStrings);
            config.SaveChangedSetting(section_name, prefix + "TargetReturnLineCount", _defaultDiscoveryProfile.TargetReturnLineCount, discovery_profile.TargetReturnLineCount);
            config.SaveChangedSetting(section_name, prefix + "TargetReturnType", _defaultDiscoveryProfile.TargetReturnType, discovery_profile.TargetReturnType);
            config.SaveChangedSetting(section_name, prefix + "TargetReturnWordCount", _defaultDiscoveryProfile.TargetReturnWordCount, discovery_profile.TargetReturnWordCount);
            config.SaveChangedSetting(section_name, prefix + "TargetWordContains", _defaultDiscoveryProfile.TargetWordContains, discovery_profile.TargetWordContains);
            // Escaped like the SQL statement. TargetWordDataType, just below, is converted to int
            // instead.
            config.SaveChangedSetting(section_name, prefix + "TargetWordContentContains", _defaultDiscoveryProfile.TargetWordContentContains, EscapeText(discovery_profile.TargetWordContentContains));
            config.SaveChangedSetting(section_name, prefix + "TargetWordDataType", (int)_defaultDiscoveryProfile.TargetWordDataType, (int)discovery_profile.TargetWordDataType);
            config.SaveChangedSetting(section_name, prefix + "TargetWordFindRegex", _defaultDiscoveryProfile.TargetWordFindRegex, EscapeText(discovery_profile.TargetWordFindRegex));
            config.SaveChangedSetting(section_name, prefix + "TargetWordInstanceNumberDesign", _defaultDiscoveryProfile.TargetWordInstanceNumberDesign, discovery_profile.TargetWordInstanceNumberDesign);
            config.SaveChangedSetting(section_name, prefix + "TargetWordInstanceNumberRuntime", _defaultDiscoveryProfile.TargetWordInstanceNumberRuntime, discovery_profile.TargetWordInstanceNumberRuntime);
            config.SaveChangedSetting(section_name, prefix + "WordInstanceSearchSpansPages", _defaultDiscoveryProfile.WordInstanceSearchSpansPages, discovery_profile.WordInstanceSearchSpansPages);
            config.SaveChangedSetting(section_name, prefix + "TargetWordMaximumHeight", _defaultDiscoveryProfile.TargetWordMaximumHeight, discovery_profile.TargetWordMaximumHeight);
            config.SaveChangedSetting(section_name, prefix + "TargetWordMaximumLength", _defaultDiscoveryProfile.TargetWordMaximumLength, discovery_profile.TargetWordMaximumLength);
            config.SaveChangedSetting(section_name, prefix + "TargetWordMinimumHeight", _defaultDiscoveryProfile.TargetWordMinimumHeight, discovery_profile.TargetWordMinimumHeight);
            config.SaveChangedSetting(section_name, prefix + "TargetWordMinimumLength", _defaultDiscoveryProfile.TargetWordMinimumLength, discovery_profile.TargetWordMinimumLength);
            config.SaveChangedSetting(section_name, prefix + "TargetWordSearchDirection", (int)_defaultDiscoveryProfile.TargetWordSearchDirection, (int)discovery_profile.TargetWordSearchDirection);
            config.SaveChangedSetting(section_name, prefix + "TargetWordUseFindRegex", _defaultDiscoveryProfile.TargetWordUseFindRegex, discovery_profile.TargetWordUseFindRegex);
            config.SaveChangedSetting(section_name, prefix + "TargetWordValidationRegex", _defaultDiscoveryProfile.TargetWordValidationRegex, discovery_profile.TargetWordValidationRegex);
            config.SaveChangedSetting(section_name, prefix + "UseDiscoveryOdbcSearchStringsAsRegex", _defaultDiscoveryProfile.UseDiscoveryOdbcSearchStringsAsRegex, discovery_profile.UseDiscoveryOdbcSearchStringsAsRegex);
            config.SaveChangedSetting(section_name, prefix + "UseInputReplaceRegex", _defaultDiscoveryProfile.UseInputReplaceRegex, discovery_profile.UseInputReplaceRegex);
            config.SaveChangedSetting(section_name, prefix + "UseOcrTextForLeftOperand", _defaultDiscoveryProfile.UseOcrTextForLeftOperand, discovery_profile.UseOcrTextForLeftOperand);
            config.SaveChangedSetting(section_name, prefix + "UseOutputReplaceRegex", _defaultDiscoveryProfile.UseOutputReplaceRegex, discovery_profile.UseOutputReplaceRegex);
            config.SaveChangedSetting(section_name, prefix + "UseSearchTermsAsRegex", _defaultDiscoveryProfile.UseSearchTermsAsRegex, discovery_profile.UseSearchTermsAsRegex);
            config.SaveChangedSetting(section_name, prefix + "UseSkipRegex", _defaultDiscoveryProfile.UseSkipRegex, discovery_profile.UseSkipRegex);
            config.SaveChangedSetting(section_name, prefix + "WordPositionDataTypeOption", (int)_defaultDiscoveryProfile.WordPositionDataTypeOption, (int)discovery_profile.WordPositionDataTypeOption);
            config.SaveChangedSetting(section_name, prefix + "WordPositionMaxLength", _defaultDiscoveryProfile.WordPositionMaxLength, discovery_profile.WordPositionMaxLength);
            config.SaveChangedSetting(section_name, prefix + "WordPositionMinLength", _defaultDiscoveryProfile.WordPositionMinLength, discovery_profile.WordPositionMinLength);
            config.SaveChangedSetting(section_name, prefix + "WordPositionSearchNumberLimit", _defaultDiscoveryProfile.WordPositionSearchNumberLimit, discovery_profile.WordPositionSearchNumberLimit);
            config.SaveChangedSetting(section_name, prefix + "WordPositionYOption", _defaultDiscoveryProfile.WordPositionYOption, discovery_profile.WordPositionYOption);

            // Every field write happens before this return, so the result reflects none of the
            // individual saves.
            return result;
        }

        #endregion
    }
}
