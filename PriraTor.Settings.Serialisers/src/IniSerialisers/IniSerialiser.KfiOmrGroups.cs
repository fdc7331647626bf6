/*
 * Reads, writes, upgrades and deletes OMR group settings in an INI-style config file, and writes a
 * KfiPoint's settings in the same way. Each group's values are stored as keys with the group's
 * index appended, inside a "<parent>_Groups" section that also holds a count key. The list-level
 * Serialise first removes groups beyond the new count, then writes the count and each group. The
 * list-level Deserialise reads the count, creates that many groups, fills each one, and then runs
 * the legacy upgrades. A group's process actions share its index suffix and section, so they are
 * written, read and removed alongside it.
 */
using PriraTor.Models;
using PriraTor.Settings.Serialisers.Logging;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        /// <summary>
        /// Every group key lives in a section derived from the parent's name, so a parent of
        /// "Form1" gives "Form1_Groups"; the list methods and RemoveAllKfiOmrGroups all depend on
        /// this name matching.
        /// </summary>
        private static string KfiOmrGroupsSectionName(string parent_section_name) => $"{parent_section_name}_Groups";

        /// <summary>
        /// Writes one group's values under keys built from the property name plus the index, so
        /// index 3 gives "ConfirmHits3", "OmrName3" and so on. Each call passes the value from
        /// _defaultKfiOmrGroup as well as the group's current value. Deserialise must read these
        /// same key names back.
        /// </summary>
        public static SerialiseResult Serialise(KfiOmrGroup omr_group, int index, string section_name, IConfigFile config)
        {
            var result = new SerialiseResult();

            var index_key = index.ToString();
            config.SaveChangedSetting(section_name, $"ConfirmHits{index_key}", _defaultKfiOmrGroup.ConfirmHits, omr_group.ConfirmHits);
            config.SaveChangedSetting(section_name, $"ExpectedGroupAnswer{index_key}", _defaultKfiOmrGroup.ExpectedGroupAnswer, omr_group.ExpectedGroupAnswer);
            config.SaveChangedSetting(section_name, $"GroupZoneBottom{index_key}", _defaultKfiOmrGroup.GroupZoneBottom, omr_group.GroupZoneBottom);
            config.SaveChangedSetting(section_name, $"GroupZoneLeft{index_key}", _defaultKfiOmrGroup.GroupZoneLeft, omr_group.GroupZoneLeft);
            config.SaveChangedSetting(section_name, $"GroupZonePageNumber{index_key}", _defaultKfiOmrGroup.GroupZonePageNumber, omr_group.GroupZonePageNumber);
            config.SaveChangedSetting(section_name, $"GroupZoneRight{index_key}", _defaultKfiOmrGroup.GroupZoneRight, omr_group.GroupZoneRight);
            config.SaveChangedSetting(section_name, $"GroupZoneTop{index_key}", _defaultKfiOmrGroup.GroupZoneTop, omr_group.GroupZoneTop);
            // Members is joined with "," using the config's culture, and its default is an empty
            // string rather than a value from the default group; Deserialise splits it on the same
            // character with the same culture.
            config.SaveChangedSetting(section_name, $"OMRGroupMembers{index_key}", "", SerialiseListToString(omr_group.Members, ",", config.CultureInfo));
            config.SaveChangedSetting(section_name, $"OmrName{index_key}", _defaultKfiOmrGroup.Name, omr_group.Name);
            config.SaveChangedSetting(section_name, $"ReplaceGroupOutputWithNAValues{index_key}", _defaultKfiOmrGroup.ReplaceGroupOutputWithNAValues, omr_group.ReplaceGroupOutputWithNAValues);
            config.SaveChangedSetting(section_name, $"ValidHits{index_key}", _defaultKfiOmrGroup.ValidHits, omr_group.ValidHits);
            // The enum is stored as its integer value, and Deserialise casts the stored integer
            // back to GroupValueValidations.
            config.SaveChangedSetting(section_name, $"ValueValidation{index_key}", (int)_defaultKfiOmrGroup.ValueValidation, (int)omr_group.ValueValidation);

            // Process actions are written to the same section with the same index key, so they
            // stay paired with this group; RemoveKfiOmrGroup clears them by that key too.
            result.CombineWith(Serialise(omr_group.ProcessActions, index_key, section_name, config));
           
            return result;
        }

        /// <summary>
        /// Fills the group object it is given in place, reading the keys Serialise wrote for this
        /// index; any missing key falls back to the matching value from _defaultKfiOmrGroup. The
        /// process-action list is always replaced with a new list before it is read.
        /// </summary>
        public static DeserialiseResult Deserialise(KfiOmrGroup omr_group, int index, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();

            var index_key = index.ToString();
            omr_group.ConfirmHits = config.GetSetting(section_name, $"ConfirmHits{index_key}", _defaultKfiOmrGroup.ConfirmHits);
            omr_group.ExpectedGroupAnswer = config.GetSetting(section_name, $"ExpectedGroupAnswer{index_key}", _defaultKfiOmrGroup.ExpectedGroupAnswer);
            omr_group.GroupZonePageNumber = config.GetSetting(section_name, $"GroupZonePageNumber{index_key}", _defaultKfiOmrGroup.GroupZonePageNumber);
            // A missing members key gives an empty string, which is parsed with the same ","
            // separator and culture used when it was written.
            omr_group.Members = DeserialiseInt32ListFromString(config.GetSetting(section_name, $"OMRGroupMembers{index_key}", ""), ',', config.CultureInfo);
            omr_group.Name = config.GetSetting(section_name, $"OmrName{index_key}", _defaultKfiOmrGroup.Name);
            // The four zone edges are stored as separate keys but read back into one Rectangle;
            // for example, left 10, top 20, right 110 and bottom 70 give a rectangle 100 wide and
            // 50 high at (10, 20).
            omr_group.Rectangle = Rectangle.FromLTRB(config.GetSetting(section_name, $"GroupZoneLeft{index_key}", _defaultKfiOmrGroup.GroupZoneLeft), config.GetSetting(section_name, $"GroupZoneTop{index_key}", _defaultKfiOmrGroup.GroupZoneTop), config.GetSetting(section_name, $"GroupZoneRight{index_key}", _defaultKfiOmrGroup.GroupZoneRight), config.GetSetting(section_name, $"GroupZoneBottom{index_key}", _defaultKfiOmrGroup.GroupZoneBottom));
            omr_group.ReplaceGroupOutputWithNAValues = config.GetSetting(section_name, $"ReplaceGroupOutputWithNAValues{index_key}", _defaultKfiOmrGroup.ReplaceGroupOutputWithNAValues);
            omr_group.ValidHits = config.GetSetting(section_name, $"ValidHits{index_key}", _defaultKfiOmrGroup.ValidHits);
            omr_group.ValueValidation = (GroupValueValidations)config.GetSetting(section_name, $"ValueValidation{index_key}", (int)_defaultKfiOmrGroup.ValueValidation);

            // The upgrade runs after deserialising the ProcessActions so it can override anything that may be in there
            result.CombineWith(Deserialise(omr_group.ProcessActions = new List<FieldProcessAction>(), index_key, section_name, parent_meta, config));

            // This runs only when the parent metadata asks for an upgrade. By then, the
            // current-style keys have already been loaded, so the upgrade changes values only
            // where legacy keys are found.
            if (parent_meta.NeedsUpgrade)
            {
                result.CombineWith(UpgradeSettings(omr_group, index, section_name, parent_meta, config));
            }

            return result;
        }

        /*
         * Used to handle legacy OMR Group setting keys when upgrading from previous versions
         */

        private static DeserialiseResult UpgradeSettings(KfiOmrGroup omr_group, int index, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            // Converts legacy keys for one group, but only for settings older than
            // EARLIEST_KNOWN_BUILD. Legacy min/max hits become a ValidHits string, and a legacy
            // ignore rule becomes a Block process action. The legacy keys are then removed from
            // the config.
            var result = new DeserialiseResult();

            var index_key = index.ToString();
            _log.Trace($"Checking if any OMR Group setting upgrades need to be applied. Upgrading from {FormatBuildVersion(parent_meta.BuildVersion)} to {PrimaryMetaSettings.CurrentBuildVersion}");
            if (parent_meta.BuildVersion < EARLIEST_KNOWN_BUILD)
            {
                //       OmrMinHits and OmrMaxHits were removed in favour of a single ValidHits for inidividual group settings (field handled separately)
                if (!config.SettingExists(section_name, $"ValidHits{index_key}") && config.SettingExists(section_name, $"OmrMinHits{index_key}"))
                {
                    // If min and max are equal, ValidHits becomes a single number, so 2 and 2 give
                    // "2"; otherwise it becomes a range, so 1 and 3 give "1-3". A missing key
                    // reads as 1.
                    if (config.GetSetting(section_name, $"OmrMinHits{index_key}", 1) == config.GetSetting(section_name, $"OmrMaxHits{index_key}", 1))
                    {
                        omr_group.ValidHits = config.GetSetting(section_name, $"OmrMinHits{index_key}", 1).ToString();
                    }
                    else
                    {
                        omr_group.ValidHits = $"{config.GetSetting(section_name, $"OmrMinHits{index_key}", 1).ToString()}-{config.GetSetting(section_name, $"OmrMaxHits{index_key}", 1).ToString()}";
                    }
                }
                // Both legacy hit keys are removed whenever the build is old enough, including
                // when ValidHits already existed and no conversion was done.
                config.RemoveSetting(section_name, $"OmrMinHits{index_key}");
                config.RemoveSetting(section_name, $"OmrMaxHits{index_key}");

                //       Ignore conditions were changed to process actions
                if (config.SettingExists(section_name, $"IgnoreBasedOnField{index_key}"))
                {
                    _log.Trace($"Upgrading OMR Group #{index} ignore settings");
                    var ignore_field = config.GetSetting(section_name, $"IgnoreBasedOnField{index_key}", 0);
                    var ignore_if_blank = config.GetSetting(section_name, $"IgnoreWhenFieldIsBlank{index_key}", false);
                    // The actions just read by Deserialise are discarded, so the converted ignore
                    // rule takes their place. This is why the upgrade has to run after the process
                    // actions are read.
                    omr_group.ProcessActions.Clear();
                    // The stored field number counts from 1, with 0 meaning no field, while
                    // LeftSourceIndex counts from 0, so field 3 becomes index 2. When the field is
                    // 0, no action is added, but the list still ends up empty.
                    if (ignore_field > 0)
                    {
                        var action = FieldProcessAction.Default();
                        action.ActionType = FieldActionTypes.Block;
                        action.LeftSourceIndex = ignore_field - 1;
                        action.LeftStaticValue = "";
                        // A rule that ignored the group when the field was blank becomes an Equals
                        // comparison; any other rule becomes NotEquals.
                        action.ComparisonType = ignore_if_blank ? ProcessActionComparisons.Equals : ProcessActionComparisons.NotEquals;
                        action.RightSourceIndex = -1;
                        action.RightStaticValue = "";
                        omr_group.ProcessActions.Add(action);
                    }
                    // The legacy ignore keys are removed only after they have been converted, and
                    // only when IgnoreBasedOnField was present.
                    config.RemoveSetting(section_name, $"IgnoreBasedOnField{index_key}");
                    config.RemoveSetting(section_name, $"IgnoreWhenFieldIsBlank{index_key}");
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes the twelve current-style keys for one index, together with that index's process
        /// actions. The returned result holds whatever the process-action removal reports.
        /// </summary>
        public static RemoveObjectResult RemoveKfiOmrGroup(int index, string section_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();

            var index_key = index.ToString();
            config.RemoveSetting(section_name, $"ConfirmHits{index_key}");
            config.RemoveSetting(section_name, $"ExpectedGroupAnswer{index_key}");
            config.RemoveSetting(section_name, $"GroupZoneBottom{index_key}");
            config.RemoveSetting(section_name, $"GroupZoneLeft{index_key}");
            config.RemoveSetting(section_name, $"GroupZonePageNumber{index_key}");
            config.RemoveSetting(section_name, $"GroupZoneRight{index_key}");
            config.RemoveSetting(section_name, $"GroupZoneTop{index_key}");
            config.RemoveSetting(section_name, $"OMRGroupMembers{index_key}");
            config.RemoveSetting(section_name, $"OmrName{index_key}");
            config.RemoveSetting(section_name, $"ReplaceGroupOutputWithNAValues{index_key}");
            config.RemoveSetting(section_name, $"ValidHits{index_key}");
            config.RemoveSetting(section_name, $"ValueValidation{index_key}");

            result.CombineWith(RemoveAllFieldProcessActions(index_key, section_name, config));

            return result;
        }

        /// <summary>
        /// Saves the whole list into the "_Groups" section. A null list is treated as empty, so
        /// every stored group is removed and the count is set to 0.
        /// </summary>
        public static SerialiseResult Serialise(List<KfiOmrGroup> omr_groups, string parent_section_name, IConfigFile config)
        {
            var result = new SerialiseResult();

            var count_key = KFI_OMR_COUNT_KEY;
            var section_name = KfiOmrGroupsSectionName(parent_section_name);
            // Delete existing upper limit keys
            var old_count = config.GetSetting(section_name, count_key, 0);
            var current_count = omr_groups?.Count ?? 0;
            // Removes indexes from the old count down to the new one, so a stored count of 5 and a
            // new count of 3 removes index 4 and then index 3. Without this step, stale keys would
            // remain past the new count.
            while (old_count > current_count)
            {
                old_count--;

                var remove_result = RemoveKfiOmrGroup(old_count, section_name, config);
                // Only the error messages from the removal are copied into the serialise result.
                result.ErrorMessages.AddRange(remove_result.ErrorMessages);
            }

            // The count is written before the groups, with 0 as its default value.
            config.SaveChangedSetting(section_name, count_key, 0, current_count);
            // Each group is written at its position in the list, so position i and key suffix i
            // always match.
            for (var current_index = 0; current_index < (omr_groups?.Count ?? 0); current_index++)
            {
                result.CombineWith(Serialise(omr_groups[current_index], current_index, section_name, config));
            }

            return result;
        }

        /// <summary>
        /// Appends one new group per stored count and then reads every entry in the list by its
        /// position. Entries already in the list are therefore read from index 0 upward, and the
        /// caller must pass an empty list for positions to match the stored indexes.
        /// </summary>
        public static DeserialiseResult Deserialise(List<KfiOmrGroup> omr_groups, string parent_section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();

            var count_key = KFI_OMR_COUNT_KEY;
            var section_name = KfiOmrGroupsSectionName(parent_section_name);
            var count = config.GetSetting(section_name, count_key, 0);
            // A missing count key reads as 0, so no groups are added, and the loop below does
            // nothing unless the list already held entries.
            omr_groups.AddRange(Enumerable.Range(0, count).Select(i => new KfiOmrGroup()));

            for (var counter = 0; counter < omr_groups.Count; counter++)
            {
                result.CombineWith(Deserialise(omr_groups[counter], counter, section_name, parent_meta, config));
            }

            // Each group's own upgrade has already run inside its Deserialise call; this
            // list-level upgrade handles the legacy layout, where groups were stored directly in
            // the parent section.
            if (parent_meta.NeedsUpgrade)
            {
                result.CombineWith(UpgradeSettings(omr_groups, parent_section_name, parent_meta, config));
            }

            return result;
        }

        /// <summary>
        /// Deleting the whole "_Groups" section clears the count and every indexed key at once,
        /// without reading the count first. Legacy keys stored in the parent section are left
        /// untouched.
        /// </summary>
        public static RemoveObjectResult RemoveAllKfiOmrGroups(string parent_section_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();

            var section_name = KfiOmrGroupsSectionName(parent_section_name);

            config.DeleteSection(section_name);
            return result;
        }

        /*
         * Used to handle legacy OMR Group count and nested group setting keys from v3.2ish
         */

        private static DeserialiseResult UpgradeSettings(List<KfiOmrGroup> omr_groups, string parent_section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            // Handles legacy layouts in which group keys and their count lived in the parent
            // section, but only when the "_Groups" section has no count key. It loads those groups
            // into the list and then deletes the legacy keys from the parent section.
            var result = new DeserialiseResult();

            var section_name = KfiOmrGroupsSectionName(parent_section_name);
            _log.Trace($"Checking if any OMR Groups setting upgrades need to be applied. Upgrading from {FormatBuildVersion(parent_meta.BuildVersion)} to {PrimaryMetaSettings.CurrentBuildVersion}");
            if (parent_meta.BuildVersion < EARLIEST_KNOWN_BUILD)
            {
                // Check if settings are decrementing count style, append them if they are
                var old_count = 0;
                // If the new section already has a count key, old_count stays 0, so nothing is
                // loaded and the removal loop below does nothing; only the parent's count key is
                // removed.
                if (!config.SettingExists(section_name, KFI_OMR_COUNT_KEY))
                {
                    // Check if we're upgrading v3.2 or older settings, otherwise we're probably part the way through a v3.3.x/v3.4.x conversion run and need the count to clean up invalid old values
                    if (config.SettingExists(parent_section_name, KFI_OMR_COUNT_KEY))
                    {
                        old_count = config.GetSetting(parent_section_name, KFI_OMR_COUNT_KEY, 0);
                    }
                    else
                    {
                        // With no legacy count key, the count is found by probing
                        // OmrGroupMembers0, OmrGroupMembers1 and so on, stopping at the first
                        // index whose key is missing.
                        for (var test_index = 0; config.SettingExists(parent_section_name, $"OmrGroupMembers{test_index}"); test_index++)
                        {
                            // Values that are empty once quote characters are removed are skipped.
                            // For example, members0 "1,2", members1 "\"\"" and members2 "3" give
                            // old_count 3, because the last non-empty entry is at index 2.
                            old_count = string.IsNullOrEmpty(config.GetSetting(parent_section_name, $"OmrGroupMembers{test_index}", "").Replace("\"", "")) ? old_count : test_index + 1;
                        }
                    }

                    // When this branch runs, the list-level Deserialise found no count key, so it
                    // added no groups of its own.
                    omr_groups.AddRange(Enumerable.Range(0, old_count).Select(i => new KfiOmrGroup()));
                    for (var counter = 0; counter < omr_groups.Count; counter++)
                    {
                        // Groups are read from the parent section, where the legacy keys live.
                        // Because an upgrade is pending, each of these calls also runs the
                        // per-group upgrade against that section.
                        result.CombineWith(Deserialise(omr_groups[counter], counter, parent_section_name, parent_meta, config));
                    }
                }

                // Delete old count setting key
                config.RemoveSetting(parent_section_name, KFI_OMR_COUNT_KEY);

                // Legacy keys are deleted from index old_count - 1 down to 0, after their values
                // are already held in the list. Nothing in this method writes the groups to the
                // "_Groups" section; that happens only when the list is serialised.
                var remove_index = old_count;
                while (remove_index > 0)
                {
                    remove_index--;

                    var remove_result = RemoveKfiOmrGroup(remove_index, parent_section_name, config);
                    // As with Serialise, only the error messages from each removal are copied into
                    // the result.
                    result.ErrorMessages.AddRange(remove_result.ErrorMessages);
                }
            }

            return result;
        }

        /// <summary>
        /// Writes a KfiPoint's settings as index-suffixed keys, passing the matching value from
        /// _defaultKfiPoint with each one. Enums are stored as numbers, the password goes through
        /// the encrypted save, and the SQL statement goes through the multi-line save. Some key
        /// names differ from their property names, such as OcrXpressLanguage, Ocr_Performance,
        /// OdbcUserid and ZoneRemoveLineMaximumPixelGapWidth. These names must stay as they are, so
        /// the same keys are used for reading and writing.
        /// </summary>
        public static SerialiseResult Serialise(KfiPoint kfi_point, int index, string section_name, IConfigFile config)
        {
            var result = new SerialiseResult();

            var index_key = index.ToString();
            config.SaveChangedSetting(section_name, $"BarcodeMaskEndingColumn{index_key}", _defaultKfiPoint.BarcodeMaskEndingColumn, kfi_point.BarcodeMaskEndingColumn);
            config.SaveChangedSetting(section_name, $"BarcodeMaskStartingColumn{index_key}", _defaultKfiPoint.BarcodeMaskStartingColumn, kfi_point.BarcodeMaskStartingColumn);
            config.SaveChangedSetting(section_name, $"BarcodeMaximumLength{index_key}", _defaultKfiPoint.BarcodeMaximumLength, kfi_point.BarcodeMaximumLength);
            config.SaveChangedSetting(section_name, $"BarcodeMinimumLength{index_key}", _defaultKfiPoint.BarcodeMinimumLength, kfi_point.BarcodeMinimumLength);
            config.SaveChangedSetting(section_name, $"BarcodeModuloValue{index_key}", _defaultKfiPoint.BarcodeModuloValue, kfi_point.BarcodeModuloValue);
            config.SaveChangedSetting(section_name, $"BarcodeModuloWeightingMask{index_key}", _defaultKfiPoint.BarcodeModuloWeightingMask, kfi_point.BarcodeModuloWeightingMask);
            config.SaveChangedSetting(section_name, $"BarcodeScanDistance{index_key}", _defaultKfiPoint.BarcodeScanDistance, kfi_point.BarcodeScanDistance);
            config.SaveChangedSetting(section_name, $"BarcodeStartsWith{index_key}", _defaultKfiPoint.BarcodeStartsWith, kfi_point.BarcodeStartsWith);
            // BarcodeTypes is stored as a long, while the other enums in this method are stored as
            // int.
            config.SaveChangedSetting(section_name, $"BarcodeTypes{index_key}", (long)_defaultKfiPoint.BarcodeTypes, (long)kfi_point.BarcodeTypes);
            config.SaveChangedSetting(section_name, $"Bottom{index_key}", _defaultKfiPoint.Bottom, kfi_point.Bottom);
            config.SaveChangedSetting(section_name, $"ColourBlueEnd{index_key}", _defaultKfiPoint.ColourBlueEnd, kfi_point.ColourBlueEnd);
            config.SaveChangedSetting(section_name, $"ColourBlueReplace{index_key}", _defaultKfiPoint.ColourBlueReplace, kfi_point.ColourBlueReplace);
            config.SaveChangedSetting(section_name, $"ColourBlueStart{index_key}", _defaultKfiPoint.ColourBlueStart, kfi_point.ColourBlueStart);
            config.SaveChangedSetting(section_name, $"ColourDropoutType{index_key}", (int)_defaultKfiPoint.ColourDropoutType, (int)kfi_point.ColourDropoutType);
            config.SaveChangedSetting(section_name, $"ColourGreenEnd{index_key}", _defaultKfiPoint.ColourGreenEnd, kfi_point.ColourGreenEnd);
            config.SaveChangedSetting(section_name, $"ColourGreenReplace{index_key}", _defaultKfiPoint.ColourGreenReplace, kfi_point.ColourGreenReplace);
            config.SaveChangedSetting(section_name, $"ColourGreenStart{index_key}", _defaultKfiPoint.ColourGreenStart, kfi_point.ColourGreenStart);
            config.SaveChangedSetting(section_name, $"ColourRedEnd{index_key}", _defaultKfiPoint.ColourRedEnd, kfi_point.ColourRedEnd);
            config.SaveChangedSetting(section_name, $"ColourRedReplace{index_key}", _defaultKfiPoint.ColourRedReplace, kfi_point.ColourRedReplace);
            config.SaveChangedSetting(section_name, $"ColourRedStart{index_key}", _defaultKfiPoint.ColourRedStart, kfi_point.ColourRedStart);
            config.SaveChangedSetting(section_name, $"Deskew{index_key}", _defaultKfiPoint.Deskew, kfi_point.Deskew);
            config.SaveChangedSetting(section_name, $"Despeckle{index_key}", _defaultKfiPoint.Despeckle, kfi_point.Despeckle);
            config.SaveChangedSetting(section_name, $"DespecklePixels{index_key}", _defaultKfiPoint.DespecklePixels, kfi_point.DespecklePixels);
            config.SaveChangedSetting(section_name, $"EnableOdbcLookup{index_key}", _defaultKfiPoint.EnableOdbcLookup, kfi_point.EnableOdbcLookup);
            config.SaveChangedSetting(section_name, $"EnhanceOcrLineDetection{index_key}", _defaultKfiPoint.EnhanceOcrLineDetection, kfi_point.EnhanceOcrLineDetection);
            config.SaveChangedSetting(section_name, $"FoundText{index_key}", _defaultKfiPoint.FoundText, kfi_point.FoundText);
            config.SaveChangedSetting(section_name, $"Left{index_key}", _defaultKfiPoint.Left, kfi_point.Left);
            config.SaveChangedSetting(section_name, $"MatchPercentageRequired{index_key}", _defaultKfiPoint.MatchPercentageRequired, kfi_point.MatchPercentageRequired);
            config.SaveChangedSetting(section_name, $"MinimumShapeConfidence{index_key}", _defaultKfiPoint.MinimumShapeConfidence, kfi_point.MinimumShapeConfidence);
            config.SaveChangedSetting(section_name, $"Negate{index_key}", _defaultKfiPoint.Negate, kfi_point.Negate);
            config.SaveChangedSetting(section_name, $"OcrXpressLanguage{index_key}", _defaultKfiPoint.OcrLanguage, kfi_point.OcrLanguage);
            config.SaveChangedSetting(section_name, $"Ocr_Performance{index_key}", (int)_defaultKfiPoint.OcrPerformance, (int)kfi_point.OcrPerformance);
            config.SaveChangedSetting(section_name, $"OdbcDSN{index_key}", _defaultKfiPoint.OdbcDSN, kfi_point.OdbcDSN);
            // The password uses the encrypted save, with the default value passed in the same way
            // as for the plain settings.
            config.SaveChangedEncryptedSetting(section_name, $"OdbcPassword{index_key}", _defaultKfiPoint.OdbcPassword, kfi_point.OdbcPassword);
            // The SQL statement uses the multi-line save, since its value is not limited to one
            // line.
            config.SaveChangedMultiLineSetting(section_name, $"OdbcSQLStatement{index_key}", _defaultKfiPoint.OdbcSQLStatement, kfi_point.OdbcSQLStatement);
            config.SaveChangedSetting(section_name, $"OdbcUserid{index_key}", _defaultKfiPoint.OdbcUserID, kfi_point.OdbcUserID);
            config.SaveChangedSetting(section_name, $"OdbcViaLookup{index_key}", _defaultKfiPoint.OdbcViaLookup, kfi_point.OdbcViaLookup);
            config.SaveChangedSetting(section_name, $"PointEnabled{index_key}", _defaultKfiPoint.PointEnabled, kfi_point.PointEnabled);
            config.SaveChangedSetting(section_name, $"PosX{index_key}", _defaultKfiPoint.PosX, kfi_point.PosX);
            config.SaveChangedSetting(section_name, $"PosY{index_key}", _defaultKfiPoint.PosY, kfi_point.PosY);
            config.SaveChangedSetting(section_name, $"RecognitionType{index_key}", (int)_defaultKfiPoint.RecognitionType, (int)kfi_point.RecognitionType);
            config.SaveChangedSetting(section_name, $"RegisteredShapeHeight{index_key}", _defaultKfiPoint.RegisteredShapeHeight, kfi_point.RegisteredShapeHeight);
            config.SaveChangedSetting(section_name, $"RegisteredShapeWidth{index_key}", _defaultKfiPoint.RegisteredShapeWidth, kfi_point.RegisteredShapeWidth);
            config.SaveChangedSetting(section_name, $"RemoveLines{index_key}", _defaultKfiPoint.RemoveLines, kfi_point.RemoveLines);
            config.SaveChangedSetting(section_name, $"RemoveLinesCharacterRepairSize{index_key}", _defaultKfiPoint.RemoveLinesCharacterRepairSize, kfi_point.RemoveLinesCharacterRepairSize);
            config.SaveChangedSetting(section_name, $"RemoveLinesLongerThan{index_key}", _defaultKfiPoint.RemoveLinesLongerThan, kfi_point.RemoveLinesLongerThan);
            config.SaveChangedSetting(section_name, $"RemoveLinesMinimumAspectRatio{index_key}", _defaultKfiPoint.RemoveLinesMinimumAspectRatio, kfi_point.RemoveLinesMinimumAspectRatio);
            config.SaveChangedSetting(section_name, $"RemoveLinesThinnerThan{index_key}", _defaultKfiPoint.RemoveLinesThinnerThan, kfi_point.RemoveLinesThinnerThan);
            config.SaveChangedSetting(section_name, $"ResizeHorizontally{index_key}", _defaultKfiPoint.ResizeHorizontally, kfi_point.ResizeHorizontally);
            config.SaveChangedSetting(section_name, $"ResizeVertically{index_key}", _defaultKfiPoint.ResizeVertically, kfi_point.ResizeVertically);
            config.SaveChangedSetting(section_name, $"Right{index_key}", _defaultKfiPoint.Right, kfi_point.Right);
            config.SaveChangedSetting(section_name, $"Rotation{index_key}", (int)_defaultKfiPoint.Rotation, (int)kfi_point.Rotation);
            config.SaveChangedSetting(section_name, $"SearchAreaPercent{index_key}", _defaultKfiPoint.SearchAreaPercent, kfi_point.SearchAreaPercent);
            config.SaveChangedSetting(section_name, $"SearchText{index_key}", _defaultKfiPoint.SearchText, kfi_point.SearchText);
            config.SaveChangedSetting(section_name, $"SmoothObjects{index_key}", _defaultKfiPoint.SmoothObjects, kfi_point.SmoothObjects);
            config.SaveChangedSetting(section_name, $"TemplateShapeArray{index_key}", _defaultKfiPoint.TemplateShapeArray, kfi_point.TemplateShapeArray);
            config.SaveChangedSetting(section_name, $"ThickenLines{index_key}", _defaultKfiPoint.ThickenLines, kfi_point.ThickenLines);
            config.SaveChangedSetting(section_name, $"ThinLines{index_key}", _defaultKfiPoint.ThinLines, kfi_point.ThinLines);
            config.SaveChangedSetting(section_name, $"Top{index_key}", _defaultKfiPoint.Top, kfi_point.Top);
            config.SaveChangedSetting(section_name, $"UseBarcodeMask{index_key}", _defaultKfiPoint.UseBarcodeMask, kfi_point.UseBarcodeMask);
            config.SaveChangedSetting(section_name, $"UseForRecognition{index_key}", _defaultKfiPoint.UseForRecognition, kfi_point.UseForRecognition);
            config.SaveChangedSetting(section_name, $"UseSearchTextAsRegex{index_key}", _defaultKfiPoint.UseSearchTextAsRegex, kfi_point.UseSearchTextAsRegex);
            config.SaveChangedSetting(section_name, $"ZoneRemoveLineMaximumPixelGapWidth{index_key}", _defaultKfiPoint.ZoneRemoveLineMaxPixelGapWidth, kfi_point.ZoneRemoveLineMaxPixelGapWidth);

            // Nothing in this method adds to the result, so the caller always gets an empty
            // SerialiseResult.
            return result;
        }
    }
}
