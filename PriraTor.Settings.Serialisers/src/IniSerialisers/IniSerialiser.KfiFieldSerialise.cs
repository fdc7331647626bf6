/*
 * Turns one KfiField into entries of an INI-style config. A section name and a key suffix are
 * worked out from the optional field index first, then a long, fixed run of SaveChanged* calls
 * hands each setting to the config, passing the matching value from _defaultKfiField next to the
 * field's own value. Most settings go through the general saver, while passwords, multi-line text
 * and one folder path have savers of their own, and some values are cast to int, or in one case to
 * long, before saving. After the scalar settings, seven nested collections are written by separate
 * serialisers into the same section with the same suffix, and their results are merged into the
 * returned SerialiseResult.
 */
using System;
using System.Linq;
using PriraTor.Models;


namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        /// <summary>
        /// Writes one field's settings into the given config. The section is chosen by index, and
        /// every key gets the index as a suffix so that several fields can share a section without
        /// their keys clashing. With index 3, the Name setting is written under "IndexName3". With
        /// a null index the section is the default field section and the key is plain "IndexName".
        /// Only values that differ from _defaultKfiField are written, so a field left entirely at
        /// its defaults adds no scalar keys.
        /// </summary>
        public static SerialiseResult Serialise(KfiField field, int? index, string kfi_name, IConfigFile config)
        {
            // Only the sub-setting serialisers at the end add to this result. The scalar
            // SaveChanged* calls below do not report into it.
            var res = new SerialiseResult();

            // Both strings are worked out once and then used by every write below, the nested
            // serialisers included, so all of a field's settings land in one section under one
            // suffix. Nothing reads the field itself until the first SaveChangedSetting call. A
            // null field therefore throws a NullReferenceException while that call's arguments are
            // evaluated, after the index check and before any key is written.
            string field_section_name;
            // The suffix is appended to each key name as plain text with no separator, so the name
            // and the index run together: "IndexLength" with index 12 becomes "IndexLength12".
            string index_text;
            // A null index and an index of 0 take different paths. Null selects the default
            // section with an empty suffix, while 0 selects the section for index 0 with the
            // suffix "0", so "IndexName" is then written as "IndexName0".
            if (index.HasValue)
            {
                // Zero is a valid index. Only negative values are rejected, and this happens
                // before anything is written, so a bad index leaves the config untouched.
                if (index.Value < 0) throw new ArgumentException($"Serialisation failed - Invalid field index of '{index.Value}' for KFI '{kfi_name}'",nameof(index));

                // int.ToString() gives plain decimal digits with no padding, and no sign because
                // negatives were rejected above: 7 gives "7" and 42 gives "42". A padded form such
                // as "07" would be a different key text.
                index_text = index.Value.ToString();
                // Both the index and kfi_name are passed, so the section can vary with either one.
                // Apart from this call, kfi_name is used only in the exception text above and in
                // the default-section branch below.
                field_section_name = KfiFieldSectionName(index.Value, kfi_name);
            }
            else
            {
                // Only kfi_name decides the section here. With the empty suffix, two calls with a
                // null index for the same KFI name but different fields would hand over the same
                // section and the same key names.
                field_section_name = DefaultKfiFieldSectionName(kfi_name);
                // The suffix is empty here, so every key written below is its bare name, for
                // example "IndexLength" rather than "IndexLength0".
                index_text = "";
            }

            // Only values that differ from the hard-coded default values are written
            config.SaveChangedSetting(field_section_name, "IndexAcceptNonListEntry" + index_text, _defaultKfiField.AcceptNonListEntry, field.AcceptNonListEntry);
            // Keys built with nameof follow the property name. Renaming such a property therefore
            // changes the key written to the file.
            config.SaveChangedSetting(field_section_name, nameof(field.ActivateAddZonePen) + index_text, _defaultKfiField.ActivateAddZonePen, field.ActivateAddZonePen);
            // nameof yields only the final member name, so with index 2 this key is
            // "GalvelorSelectionDelimiter2", with no "Index" prefix.
            config.SaveChangedSetting(field_section_name, nameof(field.GalvelorSelectionDelimiter) + index_text, _defaultKfiField.GalvelorSelectionDelimiter, field.GalvelorSelectionDelimiter);
            // The key puts "IndexKfi" before the property name AllowFieldValidationOverride. Keys
            // in this method fall into several prefix styles ("Index", "IndexKfi", none, and a few
            // others). Each key text has to stay exactly as written, because entries already saved
            // under the old text would no longer match a changed key.
            config.SaveChangedSetting(field_section_name, "IndexKfiAllowFieldValidationOverride" + index_text, _defaultKfiField.AllowFieldValidationOverride, field.AllowFieldValidationOverride);
            // Every call passes its arguments in the same order: section, key, the default from
            // _defaultKfiField, then the field's value. Swapping the last two would still compile
            // when the types match, so keep this order when adding a setting.
            config.SaveChangedSetting(field_section_name, nameof(field.AllowMultipleGalvelorSelections) + index_text, _defaultKfiField.AllowMultipleGalvelorSelections, field.AllowMultipleGalvelorSelections);
            // _defaultKfiField is only read in this method, so every field and every index is
            // compared against the same set of defaults.
            config.SaveChangedSetting(field_section_name, nameof(field.AlternativeEdrms) + index_text, _defaultKfiField.AlternativeEdrms, field.AlternativeEdrms);
            // These values are passed without a cast, so each reaches the saver in the type its
            // property declares. Only the calls that show an (int) or (long) cast convert the
            // value first.
            config.SaveChangedSetting(field_section_name, nameof(field.AutoCompleteDate) + index_text, _defaultKfiField.AutoCompleteDate, field.AutoCompleteDate);
            config.SaveChangedSetting(field_section_name, nameof(field.AutoDropDown) + index_text, _defaultKfiField.AutoDropDown, field.AutoDropDown);
            config.SaveChangedSetting(field_section_name, nameof(field.AutoMergeOrphans) + index_text, _defaultKfiField.AutoMergeOrphans, field.AutoMergeOrphans);
            // The key literal names "Zone" while the property is AutoMoveToNextField. Many keys
            // below are fixed strings that do not match their property names, so renaming the
            // property does not change the key, but editing the string does.
            config.SaveChangedSetting(field_section_name, "IndexKfiAutoMoveToNextZone" + index_text, _defaultKfiField.AutoMoveToNextField, field.AutoMoveToNextField);
            // The key keeps the "IndexKfi" prefix while the property is plain AutoPressF3. With
            // index 5 the key is "IndexKfiAutoPressF35", with the suffix joined straight onto the
            // "F3".
            config.SaveChangedSetting(field_section_name, "IndexKfiAutoPressF3" + index_text, _defaultKfiField.AutoPressF3, field.AutoPressF3);
            // The key speaks of pressing a submit button, while the value comes from
            // AutoSubmitDocument. Only this line links the two, so renaming the property leaves
            // the key as it is.
            config.SaveChangedSetting(field_section_name, "IndexKfiAutoPressSubmitButton" + index_text, _defaultKfiField.AutoSubmitDocument, field.AutoSubmitDocument);
            // Enums are saved as their integer values, and both sides are cast, so the
            // changed-check compares integers. Renumbering or reordering an enum's members changes
            // what existing saved values mean. The same applies to every (int) cast in this
            // method.
            config.SaveChangedSetting(field_section_name, nameof(field.BarcodeChecksumValidation) + index_text, (int)_defaultKfiField.BarcodeChecksumValidation, (int)field.BarcodeChecksumValidation);
            // BarcodeIndex is passed uncast, unlike the cast barcode checksum setting just above,
            // so it reaches the saver in its own declared type.
            config.SaveChangedSetting(field_section_name, nameof(field.BarcodeIndex) + index_text, _defaultKfiField.BarcodeIndex, field.BarcodeIndex);
            // BarcodeLocatedAnywhere uses a fixed "Index" key, while its neighbours
            // BarcodeMaskEndColumn and BarcodeMaskStartColumn use nameof keys. The key style
            // changes from line to line, so check each key on its own rather than assuming it from
            // the neighbouring lines.
            config.SaveChangedSetting(field_section_name, "IndexBarcodeLocatedAnywhere" + index_text, _defaultKfiField.BarcodeLocatedAnywhere, field.BarcodeLocatedAnywhere);
            config.SaveChangedSetting(field_section_name, nameof(field.BarcodeMaskEndColumn) + index_text, _defaultKfiField.BarcodeMaskEndColumn, field.BarcodeMaskEndColumn);
            config.SaveChangedSetting(field_section_name, nameof(field.BarcodeMaskStartColumn) + index_text, _defaultKfiField.BarcodeMaskStartColumn, field.BarcodeMaskStartColumn);
            // The maximum and minimum barcode lengths are written independently, each compared
            // with its own default. Nothing here checks that the minimum is not above the maximum,
            // so whatever pair the field holds is passed as given.
            config.SaveChangedSetting(field_section_name, "IndexBarcodeMaximumLength" + index_text, _defaultKfiField.BarcodeMaximumLength, field.BarcodeMaximumLength);
            config.SaveChangedSetting(field_section_name, "IndexBarcodeMinimumLength" + index_text, _defaultKfiField.BarcodeMinimumLength, field.BarcodeMinimumLength);
            config.SaveChangedSetting(field_section_name, nameof(field.BarcodeModuloValue) + index_text, _defaultKfiField.BarcodeModuloValue, field.BarcodeModuloValue);
            config.SaveChangedSetting(field_section_name, nameof(field.BarcodeModuloWeightingMask) + index_text, _defaultKfiField.BarcodeModuloWeightingMask, field.BarcodeModuloWeightingMask);
            config.SaveChangedSetting(field_section_name, nameof(field.BarcodeScanDistance) + index_text, _defaultKfiField.BarcodeScanDistance, field.BarcodeScanDistance);
            config.SaveChangedSetting(field_section_name, "IndexBarcodeStartsWith" + index_text, _defaultKfiField.BarcodeStartsWith, field.BarcodeStartsWith);
            config.SaveChangedSetting(field_section_name, nameof(field.BatchSequenceUpdated) + index_text, _defaultKfiField.BatchSequenceUpdated, field.BatchSequenceUpdated);
            config.SaveChangedSetting(field_section_name, nameof(field.BinariseImage) + index_text, _defaultKfiField.BinariseImage, field.BinariseImage);
            config.SaveChangedSetting(field_section_name, "IndexBlackoutZoneOn1stOutputFile" + index_text, _defaultKfiField.BlackoutZoneOn1stOutputFile, field.BlackoutZoneOn1stOutputFile);
            config.SaveChangedSetting(field_section_name, "IndexBlackoutZoneOn2ndOutputFile" + index_text, _defaultKfiField.BlackoutZoneOn2ndOutputFile, field.BlackoutZoneOn2ndOutputFile);
            config.SaveChangedSetting(field_section_name, "IndexBrowseExplorerFolder" + index_text, _defaultKfiField.BrowseExplorerFolder, field.BrowseExplorerFolder);
            config.SaveChangedSetting(field_section_name, nameof(field.BrowseOcrWordList) + index_text, _defaultKfiField.BrowseOcrWordList, field.BrowseOcrWordList);
            config.SaveChangedSetting(field_section_name, nameof(field.BrowseViaPlugin) + index_text, _defaultKfiField.BrowseViaPlugin, field.BrowseViaPlugin);
            config.SaveChangedSetting(field_section_name, nameof(field.CaptureOcrWords) + index_text, _defaultKfiField.CaptureOcrWords, field.CaptureOcrWords);
            // The key speaks of removing zone characters, while the property is
            // CharactersToRemove. The input-side InputCharactersToRemove is saved later under
            // "IndexKfiRemoveZoneInputCharacters", so the two keys differ only by the word
            // "Input".
            config.SaveChangedSetting(field_section_name, "IndexKfiRemoveZoneCharacters" + index_text, _defaultKfiField.CharactersToRemove, field.CharactersToRemove);
            // ChecksumValidation here and BarcodeChecksumValidation above are cast and saved
            // separately under their own keys, and each is compared with its own default.
            config.SaveChangedSetting(field_section_name, nameof(field.ChecksumValidation) + index_text, (int)_defaultKfiField.ChecksumValidation, (int)field.ChecksumValidation);
            // There are nine colour dropout values: start, end and replace for each of red, green
            // and blue. Each is written under its own nameof key and passed without a cast, while
            // ColourDropoutType among them is cast to int.
            config.SaveChangedSetting(field_section_name, nameof(field.ColourBlueEnd) + index_text, _defaultKfiField.ColourBlueEnd, field.ColourBlueEnd);
            config.SaveChangedSetting(field_section_name, nameof(field.ColourBlueReplace) + index_text, _defaultKfiField.ColourBlueReplace, field.ColourBlueReplace);
            config.SaveChangedSetting(field_section_name, nameof(field.ColourBlueStart) + index_text, _defaultKfiField.ColourBlueStart, field.ColourBlueStart);
            config.SaveChangedSetting(field_section_name, nameof(field.ColourDropoutType) + index_text, (int)_defaultKfiField.ColourDropoutType, (int)field.ColourDropoutType);
            config.SaveChangedSetting(field_section_name, nameof(field.ColourGreenEnd) + index_text, _defaultKfiField.ColourGreenEnd, field.ColourGreenEnd);
            config.SaveChangedSetting(field_section_name, nameof(field.ColourGreenReplace) + index_text, _defaultKfiField.ColourGreenReplace, field.ColourGreenReplace);
            config.SaveChangedSetting(field_section_name, nameof(field.ColourGreenStart) + index_text, _defaultKfiField.ColourGreenStart, field.ColourGreenStart);
            config.SaveChangedSetting(field_section_name, nameof(field.ColourRedEnd) + index_text, _defaultKfiField.ColourRedEnd, field.ColourRedEnd);
            config.SaveChangedSetting(field_section_name, nameof(field.ColourRedReplace) + index_text, _defaultKfiField.ColourRedReplace, field.ColourRedReplace);
            config.SaveChangedSetting(field_section_name, nameof(field.ColourRedStart) + index_text, _defaultKfiField.ColourRedStart, field.ColourRedStart);
            // The three comb-removal numbers are passed to the saver whatever
            // EnableZoneRemoveCombs holds. Each is compared only with its own default, and nothing
            // here links it to the enable flag.
            config.SaveChangedSetting(field_section_name, nameof(field.CombRemovalHeight) + index_text, _defaultKfiField.CombRemovalHeight, field.CombRemovalHeight);
            config.SaveChangedSetting(field_section_name, nameof(field.CombRemovalSpacing) + index_text, _defaultKfiField.CombRemovalSpacing, field.CombRemovalSpacing);
            config.SaveChangedSetting(field_section_name, nameof(field.CombRemovalThickness) + index_text, _defaultKfiField.CombRemovalThickness, field.CombRemovalThickness);
            // ComparisonValidationOperator is passed without a cast, so it reaches the saver in
            // its own type, unlike the settings that are converted to int first.
            config.SaveChangedSetting(field_section_name, nameof(field.ComparisonValidationOperator) + index_text, _defaultKfiField.ComparisonValidationOperator, field.ComparisonValidationOperator);
            config.SaveChangedSetting(field_section_name, nameof(field.ComparisonValidationToFieldValue) + index_text, _defaultKfiField.ComparisonValidationToFieldValue, field.ComparisonValidationToFieldValue);
            // The connector action ids are saved here as scalar keys. The ConnectorSettings
            // collection is written separately at the end by SerialiseConnectorSettings, into the
            // same section.
            config.SaveChangedSetting(field_section_name, nameof(field.ConnectorBrowseActionId) + index_text, _defaultKfiField.ConnectorBrowseActionId, field.ConnectorBrowseActionId);
            config.SaveChangedSetting(field_section_name, nameof(field.ConnectorValidationActionId) + index_text, _defaultKfiField.ConnectorValidationActionId, field.ConnectorValidationActionId);
            config.SaveChangedSetting(field_section_name, nameof(field.CustomCharacterFilterValues) + index_text, _defaultKfiField.CustomCharacterFilterValues, field.CustomCharacterFilterValues);
            config.SaveChangedSetting(field_section_name, nameof(field.CustomExtractCharacters) + index_text, _defaultKfiField.CustomExtractCharacters, field.CustomExtractCharacters);
            // DateMask and the later OutputDateMask are separate settings with separate keys,
            // "IndexDateMask" and "OutputDateMask".
            config.SaveChangedSetting(field_section_name, "IndexDateMask" + index_text, _defaultKfiField.DateMask, field.DateMask);
            config.SaveChangedSetting(field_section_name, nameof(field.DefaultCursorLocation) + index_text, (int)_defaultKfiField.DefaultCursorLocation, (int)field.DefaultCursorLocation);
            // The field's default value goes under "IndexDefault", which is a different key from
            // the IsDefault flag saved under "IsDefault" further down. With index 4 the two keys
            // are "IndexDefault4" and "IsDefault4".
            config.SaveChangedSetting(field_section_name, "IndexDefault" + index_text, _defaultKfiField.DefaultValue, field.DefaultValue);
            config.SaveChangedSetting(field_section_name, nameof(field.DictionaryName) + index_text, _defaultKfiField.DictionaryName, field.DictionaryName);
            config.SaveChangedSetting(field_section_name, "IndexKfiDisableDataEntry" + index_text, _defaultKfiField.DisableDataEntry, field.DisableDataEntry);
            // The discovery settings are written as a block. The threshold and language are passed
            // uncast, the engine and the skip-pages setting are cast to int, and two flags follow.
            // The DiscoveryProfiles collection is written separately at the end.
            config.SaveChangedSetting(field_section_name, nameof(field.DiscoveryConfidenceThreshold) + index_text, _defaultKfiField.DiscoveryConfidenceThreshold, field.DiscoveryConfidenceThreshold);
            config.SaveChangedSetting(field_section_name, nameof(field.DiscoveryEngine) + index_text, (int)_defaultKfiField.DiscoveryEngine, (int)field.DiscoveryEngine);
            config.SaveChangedSetting(field_section_name, nameof(field.DiscoveryLanguage) + index_text, _defaultKfiField.DiscoveryLanguage, field.DiscoveryLanguage);
            config.SaveChangedSetting(field_section_name, nameof(field.DiscoverySkipPagesLargerThan) + index_text, (int)_defaultKfiField.DiscoverySkipPagesLargerThan, (int)field.DiscoverySkipPagesLargerThan);
            config.SaveChangedSetting(field_section_name, nameof(field.DiscoveryUseCache) + index_text, _defaultKfiField.DiscoveryUseCache, field.DiscoveryUseCache);
            config.SaveChangedSetting(field_section_name, nameof(field.DiscoveryUseOptimisticPageSearch) + index_text, _defaultKfiField.DiscoveryUseOptimisticPageSearch, field.DiscoveryUseOptimisticPageSearch);
            config.SaveChangedSetting(field_section_name, nameof(field.DisplayAllowWrapping) + index_text, _defaultKfiField.DisplayAllowWrapping, field.DisplayAllowWrapping);
            config.SaveChangedSetting(field_section_name, nameof(field.DisplayIndentCount) + index_text, _defaultKfiField.DisplayIndentCount, field.DisplayIndentCount);
            config.SaveChangedSetting(field_section_name, nameof(field.DisplayTextRowCount) + index_text, _defaultKfiField.DisplayTextRowCount, field.DisplayTextRowCount);
            config.SaveChangedSetting(field_section_name, nameof(field.EditZoneImageInSecondaryViewer) + index_text, _defaultKfiField.EditZoneImageInSecondaryViewer, field.EditZoneImageInSecondaryViewer);
            config.SaveChangedSetting(field_section_name, nameof(field.EnableComparisonValidation) + index_text, _defaultKfiField.EnableComparisonValidation, field.EnableComparisonValidation);
            config.SaveChangedSetting(field_section_name, nameof(field.EnableConditionalProcessing) + index_text, _defaultKfiField.EnableConditionalProcessing, field.EnableConditionalProcessing);
            config.SaveChangedSetting(field_section_name, nameof(field.EnableDotMatrix) + index_text, _defaultKfiField.EnableDotMatrix, field.EnableDotMatrix);
            // The ODBC lookup and ODBC validation switches keep the "IndexKfi" prefix.
            // EnableOutputOdbcStatement, a few lines down, takes its key from nameof instead.
            config.SaveChangedSetting(field_section_name, "IndexKfiEnableOdbcLookup" + index_text, _defaultKfiField.EnableOdbcLookup, field.EnableOdbcLookup);
            config.SaveChangedSetting(field_section_name, "IndexKfiEnableOdbcValidation" + index_text, _defaultKfiField.EnableOdbcValidation, field.EnableOdbcValidation);
            // The ODBC part of this key is upper case and the key has no "Index" prefix, unlike
            // the nearby ODBC keys. Keep it exactly as written.
            config.SaveChangedSetting(field_section_name, "EnableODBCValidationErrorSubstitutionText" + index_text, _defaultKfiField.EnableOdbcValidationErrorSubstitutionText, field.EnableOdbcValidationErrorSubstitutionText);
            config.SaveChangedSetting(field_section_name, nameof(field.EnableOutputOdbcStatement) + index_text, _defaultKfiField.EnableOutputOdbcStatement, field.EnableOutputOdbcStatement);
            config.SaveChangedSetting(field_section_name, nameof(field.EnablePluginValidation) + index_text, _defaultKfiField.EnablePluginValidation, field.EnablePluginValidation);
            config.SaveChangedSetting(field_section_name, nameof(field.EnablePositionIsRelativeTo) + index_text, _defaultKfiField.EnablePositionIsRelativeTo, field.EnablePositionIsRelativeTo);
            config.SaveChangedSetting(field_section_name, nameof(field.EnableZoneDeskew) + index_text, _defaultKfiField.EnableZoneDeskew, field.EnableZoneDeskew);
            // ExtractPdfText is cast to int and sits between the deskew and despeckle settings.
            // Its place in this run decides only when it is handed to the config, not the key it
            // is stored under.
            config.SaveChangedSetting(field_section_name, nameof(field.ExtractPdfText) + index_text, (int)_defaultKfiField.ExtractPdfText, (int)field.ExtractPdfText);
            config.SaveChangedSetting(field_section_name, "IndexEnableZoneDespeckle" + index_text, _defaultKfiField.EnableZoneDespeckle, field.EnableZoneDespeckle);
            config.SaveChangedSetting(field_section_name, "IndexEnableZoneEnhancementThicker" + index_text, _defaultKfiField.EnableZoneEnhancementThicker, field.EnableZoneEnhancementThicker);
            config.SaveChangedSetting(field_section_name, "IndexEnableZoneEnhancementThinner" + index_text, _defaultKfiField.EnableZoneEnhancementThinner, field.EnableZoneEnhancementThinner);
            config.SaveChangedSetting(field_section_name, "IndexEnableZoneRemoveCombs" + index_text, _defaultKfiField.EnableZoneRemoveCombs, field.EnableZoneRemoveCombs);
            config.SaveChangedSetting(field_section_name, "IndexEnableZoneRemoveLines" + index_text, _defaultKfiField.EnableZoneRemoveLines, field.EnableZoneRemoveLines);
            config.SaveChangedSetting(field_section_name, nameof(field.EnableZoneSmoothing) + index_text, _defaultKfiField.EnableZoneSmoothing, field.EnableZoneSmoothing);
            // The list of enum values is stored as the integer text of each entry, so an order of
            // [2, 0] becomes "2", "0". It is compared against the prepared string list
            // _defaultKfiFieldEnhancementOrder rather than a _defaultKfiField property. A null
            // EnhancementOrder passes null through the ?. operator instead of throwing.
            config.SaveChangedSetting(field_section_name, nameof(field.EnhancementOrder) + index_text, _defaultKfiFieldEnhancementOrder, field.EnhancementOrder?.Select(e => ((int)e).ToString()).ToList());
            // The thicker and thinner custom values are passed whatever
            // EnableZoneEnhancementThicker and EnableZoneEnhancementThinner hold. Each is compared
            // only with its own default.
            config.SaveChangedSetting(field_section_name, nameof(field.EnhancementThickerCustomValues) + index_text, _defaultKfiField.EnhancementThickerCustomValues, field.EnhancementThickerCustomValues);
            config.SaveChangedSetting(field_section_name, nameof(field.EnhancementThinnerCustomValues) + index_text, _defaultKfiField.EnhancementThinnerCustomValues, field.EnhancementThinnerCustomValues);
            config.SaveChangedSetting(field_section_name, nameof(field.EraseValueIfConfidenceLessThan) + index_text, _defaultKfiField.EraseValueIfConfidenceLessThan, field.EraseValueIfConfidenceLessThan);
            config.SaveChangedSetting(field_section_name, nameof(field.EraseValueIfLengthLessThan) + index_text, _defaultKfiField.EraseValueIfLengthLessThan, field.EraseValueIfLengthLessThan);
            config.SaveChangedSetting(field_section_name, nameof(field.ErrorSubstitutionText) + index_text, _defaultKfiField.ErrorSubstitutionText, field.ErrorSubstitutionText);
            // Path values go through the path-specific saver rather than the general one.
            config.SaveChangedPathSetting(field_section_name, nameof(field.ExceptionFolder) + index_text, _defaultKfiField.ExceptionFolder, field.ExceptionFolder);
            // ExceptionOutputFiles is cast to int and goes through the general saver, while
            // ExceptionFolder just above goes through the path saver. The two exception settings
            // therefore reach the config through different savers.
            config.SaveChangedSetting(field_section_name, nameof(field.ExceptionOutputFiles) + index_text, (int)_defaultKfiField.ExceptionOutputFiles, (int)field.ExceptionOutputFiles);
            config.SaveChangedSetting(field_section_name, "IndexExpandZoneImageToWholePage" + index_text, _defaultKfiField.ExpandZoneImageToWholePage, field.ExpandZoneImageToWholePage);
            config.SaveChangedSetting(field_section_name, nameof(field.ExpectedFieldAnswer) + index_text, _defaultKfiField.ExpectedFieldAnswer, field.ExpectedFieldAnswer);
            config.SaveChangedSetting(field_section_name, "IndexExtractItem" + index_text, _defaultKfiField.ExtractItem, field.ExtractItem);
            // FieldSequenceNumber is saved as an ordinary per-field value under the field's
            // suffix. Nothing here compares it with the index that chose the section and the
            // suffix.
            config.SaveChangedSetting(field_section_name, nameof(field.FieldSequenceNumber) + index_text, _defaultKfiField.FieldSequenceNumber, field.FieldSequenceNumber);
            // FieldToAddToReusePreviousValue takes a nameof key, while ReusePreviousFieldValue is
            // saved later under "IndexKfiReusePreviousFieldValue". Related settings do not share
            // one naming style.
            config.SaveChangedSetting(field_section_name, nameof(field.FieldToAddToReusePreviousValue) + index_text, _defaultKfiField.FieldToAddToReusePreviousValue, field.FieldToAddToReusePreviousValue);
            config.SaveChangedSetting(field_section_name, "IndexFillZeros" + index_text, _defaultKfiField.FillZeros, field.FillZeros);
            config.SaveChangedSetting(field_section_name, "IndexFormat" + index_text, _defaultKfiField.Format, field.Format);
            // The Grid settings from here to GridWrapLongText all take nameof keys. Six of them
            // are cast to int: GridDataRowsInclusionMode, GridFilterMode, GridOutputFormat,
            // GridSearchArea, GridSecondaryOcrFlags and GridVisibleSummaryRows.
            config.SaveChangedSetting(field_section_name, nameof(field.GridAutoProcess) + index_text, _defaultKfiField.GridAutoProcess, field.GridAutoProcess);
            config.SaveChangedSetting(field_section_name, nameof(field.GridBottomWhitespace) + index_text, _defaultKfiField.GridBottomWhitespace, field.GridBottomWhitespace);
            // The four replace-regex lists (currency, date, decimal and integer) are passed
            // whatever the matching UseGrid...CleanUp flags hold. Those flags are written
            // separately near the end.
            config.SaveChangedSetting(field_section_name, nameof(field.GridCurrencyReplaceRegexes) + index_text, _defaultKfiField.GridCurrencyReplaceRegexes, field.GridCurrencyReplaceRegexes);
            config.SaveChangedSetting(field_section_name, nameof(field.GridDataFontScale) + index_text, _defaultKfiField.GridDataFontScale, field.GridDataFontScale);
            config.SaveChangedSetting(field_section_name, nameof(field.GridDataRowsInclusionMode) + index_text, (int)_defaultKfiField.GridDataRowsInclusionMode, (int)field.GridDataRowsInclusionMode);
            config.SaveChangedSetting(field_section_name, nameof(field.GridDateReplaceRegexes) + index_text, _defaultKfiField.GridDateReplaceRegexes, field.GridDateReplaceRegexes);
            config.SaveChangedSetting(field_section_name, nameof(field.GridDecimalReplaceRegexes) + index_text, _defaultKfiField.GridDecimalReplaceRegexes, field.GridDecimalReplaceRegexes);
            config.SaveChangedSetting(field_section_name, nameof(field.GridDefaultFilterTag) + index_text, _defaultKfiField.GridDefaultFilterTag, field.GridDefaultFilterTag);
            config.SaveChangedSetting(field_section_name, nameof(field.GridDefaultPromptOutputMap) + index_text, _defaultKfiField.GridDefaultPromptOutputMap, field.GridDefaultPromptOutputMap);
            config.SaveChangedSetting(field_section_name, nameof(field.GridFilterMode) + index_text, (int)_defaultKfiField.GridFilterMode, (int)field.GridFilterMode);
            config.SaveChangedSetting(field_section_name, nameof(field.GridForceValidationFixes) + index_text, _defaultKfiField.GridForceValidationFixes, field.GridForceValidationFixes);
            config.SaveChangedSetting(field_section_name, nameof(field.GridHeaderKeywords) + index_text, _defaultKfiField.GridHeaderKeywords, field.GridHeaderKeywords);
            config.SaveChangedSetting(field_section_name, nameof(field.GridHighlightHighConfOcr) + index_text, _defaultKfiField.GridHighlightHighConfOcr, field.GridHighlightHighConfOcr);
            config.SaveChangedSetting(field_section_name, nameof(field.GridInputDefaultName) + index_text, _defaultKfiField.GridInputDefaultName, field.GridInputDefaultName);
            config.SaveChangedSetting(field_section_name, nameof(field.GridIntegerReplaceRegexes) + index_text, _defaultKfiField.GridIntegerReplaceRegexes, field.GridIntegerReplaceRegexes);
            config.SaveChangedSetting(field_section_name, nameof(field.GridMaxColumnCharacters) + index_text, _defaultKfiField.GridMaxColumnCharacters, field.GridMaxColumnCharacters);
            // The maximum and minimum grid page counts are each compared with their own default
            // and passed independently, with no check that they form a valid range.
            config.SaveChangedSetting(field_section_name, nameof(field.GridMaxPageCount) + index_text, _defaultKfiField.GridMaxPageCount, field.GridMaxPageCount);
            config.SaveChangedSetting(field_section_name, nameof(field.GridMinPageCount) + index_text, _defaultKfiField.GridMinPageCount, field.GridMinPageCount);
            config.SaveChangedSetting(field_section_name, nameof(field.GridOutputColumnDelimiter) + index_text, _defaultKfiField.GridOutputColumnDelimiter, field.GridOutputColumnDelimiter);
            config.SaveChangedSetting(field_section_name, nameof(field.GridOutputFormat) + index_text, (int)_defaultKfiField.GridOutputFormat, (int)field.GridOutputFormat);
            config.SaveChangedSetting(field_section_name, nameof(field.GridOutputHeaderNames) + index_text, _defaultKfiField.GridOutputHeaderNames, field.GridOutputHeaderNames);
            config.SaveChangedSetting(field_section_name, nameof(field.GridOutputRemoveRowDelimiters) + index_text, _defaultKfiField.GridOutputRemoveRowDelimiters, field.GridOutputRemoveRowDelimiters);
            config.SaveChangedSetting(field_section_name, nameof(field.GridOutputRowDelimiter) + index_text, _defaultKfiField.GridOutputRowDelimiter, field.GridOutputRowDelimiter);
            config.SaveChangedSetting(field_section_name, nameof(field.GridOutputRowsOnNewLine) + index_text, _defaultKfiField.GridOutputRowsOnNewLine, field.GridOutputRowsOnNewLine);
            // GridOutputSeparateFileName and GridOutputSeparateFilePath both go through
            // SaveChangedSetting, not the path saver used for ExceptionFolder.
            config.SaveChangedSetting(field_section_name, nameof(field.GridOutputSeparateFileName) + index_text, _defaultKfiField.GridOutputSeparateFileName, field.GridOutputSeparateFileName);
            config.SaveChangedSetting(field_section_name, nameof(field.GridOutputSeparateFilePath) + index_text, _defaultKfiField.GridOutputSeparateFilePath, field.GridOutputSeparateFilePath);
            config.SaveChangedSetting(field_section_name, nameof(field.GridOutputToSeparateFile) + index_text, _defaultKfiField.GridOutputToSeparateFile, field.GridOutputToSeparateFile);
            config.SaveChangedSetting(field_section_name, nameof(field.GridProfileName) + index_text, _defaultKfiField.GridProfileName, field.GridProfileName);
            config.SaveChangedSetting(field_section_name, nameof(field.GridProfileUid) + index_text, _defaultKfiField.GridProfileUid, field.GridProfileUid);
            config.SaveChangedSetting(field_section_name, nameof(field.GridPerformAutoEnhancement) + index_text, _defaultKfiField.GridPerformAutoEnhancement, field.GridPerformAutoEnhancement);
            config.SaveChangedSetting(field_section_name, nameof(field.GridQuoteOutput) + index_text, _defaultKfiField.GridQuoteOutput, field.GridQuoteOutput);
            config.SaveChangedSetting(field_section_name, nameof(field.GridSearchArea) + index_text, (int)_defaultKfiField.GridSearchArea, (int)field.GridSearchArea);
            config.SaveChangedSetting(field_section_name, nameof(field.GridSecondaryOcrFlags) + index_text, (int)_defaultKfiField.GridSecondaryOcrFlags, (int)field.GridSecondaryOcrFlags);
            config.SaveChangedSetting(field_section_name, nameof(field.GridShowNewMapPrompt) + index_text, _defaultKfiField.GridShowNewMapPrompt, field.GridShowNewMapPrompt);
            config.SaveChangedSetting(field_section_name, nameof(field.GridVisibleSummaryRows) + index_text, (int)_defaultKfiField.GridVisibleSummaryRows, (int)field.GridVisibleSummaryRows);
            config.SaveChangedSetting(field_section_name, nameof(field.GridWrapLongText) + index_text, _defaultKfiField.GridWrapLongText, field.GridWrapLongText);
            // There are two separate hide settings, one for the field and one for the zone, and
            // each has its own "Index" key.
            config.SaveChangedSetting(field_section_name, "IndexHideFieldFromOperator" + index_text, _defaultKfiField.HideFieldFromOperator, field.HideFieldFromOperator);
            config.SaveChangedSetting(field_section_name, "IndexHideZoneFromOperator" + index_text, _defaultKfiField.HideZoneFromOperator, field.HideZoneFromOperator);
            // The three hit-fill percentages are passed independently, each compared only with its
            // own default. Nothing here requires the minimum, questionable and maximum values to
            // come in any order.
            config.SaveChangedSetting(field_section_name, "IndexHitFillMaximumPercentage" + index_text, _defaultKfiField.HitFillMaximumPercentage, field.HitFillMaximumPercentage);
            config.SaveChangedSetting(field_section_name, "IndexHitFillMinimumPercentage" + index_text, _defaultKfiField.HitFillMinimumPercentage, field.HitFillMinimumPercentage);
            config.SaveChangedSetting(field_section_name, "IndexHitFillQuestionablePercentage" + index_text, _defaultKfiField.HitFillQuestionablePercentage, field.HitFillQuestionablePercentage);
            config.SaveChangedSetting(field_section_name, "IndexHitValue" + index_text, _defaultKfiField.HitValue, field.HitValue);
            // The ICR block mixes key styles. It uses "IndexIcrConfidenceThreshold", nameof keys
            // for IcrEngine and IcrFieldType, "IndexIcrOcrType" for IcrEngineType, and
            // "IcrOcrLanguage" with no prefix for IcrLanguage.
            config.SaveChangedSetting(field_section_name, "IndexIcrConfidenceThreshold" + index_text, _defaultKfiField.IcrConfidenceThreshold, field.IcrConfidenceThreshold);
            config.SaveChangedSetting(field_section_name, nameof(field.IcrEngine) + index_text, (int)_defaultKfiField.IcrEngine, (int)field.IcrEngine);
            // The key names an OCR type while the value is IcrEngineType. With index 1 the two
            // engine settings go to "IcrEngine1" and "IndexIcrOcrType1", and both are cast to int.
            config.SaveChangedSetting(field_section_name, "IndexIcrOcrType" + index_text, (int)_defaultKfiField.IcrEngineType, (int)field.IcrEngineType);
            config.SaveChangedSetting(field_section_name, nameof(field.IcrFieldType) + index_text, (int)_defaultKfiField.IcrFieldType, (int)field.IcrFieldType);
            config.SaveChangedSetting(field_section_name, nameof(field.IcrFieldTypeRegex) + index_text, _defaultKfiField.IcrFieldTypeRegex, field.IcrFieldTypeRegex);
            // This key and OcrXpressLanguage are fixed strings that differ from the IcrLanguage
            // and OcrLanguage properties.
            config.SaveChangedSetting(field_section_name, "IcrOcrLanguage" + index_text, _defaultKfiField.IcrLanguage, field.IcrLanguage);
            // Character height limits appear here for ICR and further down for MICR and OCR. Each
            // is a separate minimum and maximum pair with nameof keys, and none of the pairs is
            // range-checked here.
            config.SaveChangedSetting(field_section_name, nameof(field.IcrMaximumCharacterHeight) + index_text, _defaultKfiField.IcrMaximumCharacterHeight, field.IcrMaximumCharacterHeight);
            config.SaveChangedSetting(field_section_name, nameof(field.IcrMinimumCharacterHeight) + index_text, _defaultKfiField.IcrMinimumCharacterHeight, field.IcrMinimumCharacterHeight);
            // The three ICR segmentation flags have OCR twins further down whose names differ only
            // by the Icr or Ocr prefix, so their keys also differ only by that prefix.
            config.SaveChangedSetting(field_section_name, nameof(field.IcrSegmentationMultipleTextLines) + index_text, _defaultKfiField.IcrSegmentationMultipleTextLines, field.IcrSegmentationMultipleTextLines);
            config.SaveChangedSetting(field_section_name, nameof(field.IcrSegmentationSplitMergedChars) + index_text, _defaultKfiField.IcrSegmentationSplitMergedChars, field.IcrSegmentationSplitMergedChars);
            config.SaveChangedSetting(field_section_name, nameof(field.IcrSegmentationSplitOverlappingChars) + index_text, _defaultKfiField.IcrSegmentationSplitOverlappingChars, field.IcrSegmentationSplitOverlappingChars);
            config.SaveChangedSetting(field_section_name, "IndexIcrZoneRecSet" + index_text, _defaultKfiField.IcrZoneRecSet, field.IcrZoneRecSet);
            config.SaveChangedSetting(field_section_name, nameof(field.IgnoreFieldIfPageIsMissing) + index_text, _defaultKfiField.IgnoreFieldIfPageIsMissing, field.IgnoreFieldIfPageIsMissing);
            config.SaveChangedSetting(field_section_name, nameof(field.IgnoreValidationError) + index_text, _defaultKfiField.IgnoreValidationError, field.IgnoreValidationError);
            // The key "ZoneImageFilename" adds the word Zone and has no "Index" prefix, while the
            // property is ImageFilename. Other ZoneImage keys near the end come from nameof, so
            // this is the only ZoneImage key not taken from its property name.
            config.SaveChangedSetting(field_section_name, "ZoneImageFilename" + index_text, _defaultKfiField.ImageFilename, field.ImageFilename);
            // Two increment settings with similar names are kept apart by key.
            // IncrementPreviousValueBy goes under "IndexKfiIncrementPreviousValueBy", and
            // IncrementValueBy, three lines down, goes under "IndexIncrementValueBy".
            config.SaveChangedSetting(field_section_name, "IndexKfiIncrementPreviousValueBy" + index_text, _defaultKfiField.IncrementPreviousValueBy, field.IncrementPreviousValueBy);
            config.SaveChangedSetting(field_section_name, nameof(field.IncrementSequenceAfterBatch) + index_text, _defaultKfiField.IncrementSequenceAfterBatch, field.IncrementSequenceAfterBatch);
            config.SaveChangedSetting(field_section_name, nameof(field.IncrementSequenceAfterDoc) + index_text, _defaultKfiField.IncrementSequenceAfterDoc, field.IncrementSequenceAfterDoc);
            config.SaveChangedSetting(field_section_name, "IndexIncrementValueBy" + index_text, _defaultKfiField.IncrementValueBy, field.IncrementValueBy);
            // nameof(field.IndexCase) yields "IndexCase". It looks like one of the fixed "Index"
            // keys but follows the property name, so renaming IndexCase changes this key, while
            // the fixed keys stay as they are.
            config.SaveChangedSetting(field_section_name, nameof(field.IndexCase) + index_text, _defaultKfiField.IndexCase, field.IndexCase);
            // The input-side text settings use "IndexKfi" keys that contain the word "Zone":
            // characters to remove here, and the validation mask under
            // "IndexKfiZoneInputValidationMask". InputReplaceRegex, between them, uses its
            // property name.
            config.SaveChangedSetting(field_section_name, "IndexKfiRemoveZoneInputCharacters" + index_text, _defaultKfiField.InputCharactersToRemove, field.InputCharactersToRemove);
            config.SaveChangedSetting(field_section_name, nameof(field.InputReplaceRegex) + index_text, _defaultKfiField.InputReplaceRegex, field.InputReplaceRegex);
            config.SaveChangedSetting(field_section_name, "IndexKfiZoneInputValidationMask" + index_text, _defaultKfiField.InputValidationMask, field.InputValidationMask);
            config.SaveChangedSetting(field_section_name, "IndexIsDate" + index_text, _defaultKfiField.IsDate, field.IsDate);
            config.SaveChangedSetting(field_section_name, nameof(field.IsDefault) + index_text, _defaultKfiField.IsDefault, field.IsDefault);
            // IsGrid is saved as its own flag. The Grid settings above are passed to the saver
            // whatever it holds.
            config.SaveChangedSetting(field_section_name, nameof(field.IsGrid) + index_text, _defaultKfiField.IsGrid, field.IsGrid);
            config.SaveChangedSetting(field_section_name, "IndexIsMandatory" + index_text, _defaultKfiField.IsMandatory, field.IsMandatory);
            config.SaveChangedSetting(field_section_name, "IndexIsNumeric" + index_text, _defaultKfiField.IsNumeric, field.IsNumeric);
            // The four keep-left and keep-right settings are written independently, each under an
            // "Index" key. If the field holds values for both sides, both are passed.
            config.SaveChangedSetting(field_section_name, "IndexKeepLeftChars" + index_text, _defaultKfiField.KeepLeftChars, field.KeepLeftChars);
            config.SaveChangedSetting(field_section_name, "IndexKeepLeftOf" + index_text, _defaultKfiField.KeepLeftOf, field.KeepLeftOf);
            config.SaveChangedSetting(field_section_name, "IndexKeepRightChars" + index_text, _defaultKfiField.KeepRightChars, field.KeepRightChars);
            config.SaveChangedSetting(field_section_name, "IndexKeepRightOf" + index_text, _defaultKfiField.KeepRightOf, field.KeepRightOf);
            config.SaveChangedSetting(field_section_name, nameof(field.KfiFieldValidationString) + index_text, _defaultKfiField.KfiFieldValidationString, field.KfiFieldValidationString);
            // Length, MaxLength and MinLength are three separate settings under "IndexLength",
            // "IndexMaxLength" and "IndexMinLength", and none of them is checked against the
            // others here.
            config.SaveChangedSetting(field_section_name, "IndexLength" + index_text, _defaultKfiField.Length, field.Length);
            config.SaveChangedSetting(field_section_name, nameof(field.LimitExtractValueRegex) + index_text, _defaultKfiField.LimitExtractValueRegex, field.LimitExtractValueRegex);
            config.SaveChangedSetting(field_section_name, nameof(field.LineMarkAllowMultiple) + index_text, _defaultKfiField.LineMarkAllowMultiple, field.LineMarkAllowMultiple);
            config.SaveChangedSetting(field_section_name, nameof(field.LineMarkBlockLengthPercent) + index_text, _defaultKfiField.LineMarkBlockLengthPercent, field.LineMarkBlockLengthPercent);
            config.SaveChangedSetting(field_section_name, nameof(field.LineMarkDetectEndPoints) + index_text, _defaultKfiField.LineMarkDetectEndPoints, field.LineMarkDetectEndPoints);
            config.SaveChangedSetting(field_section_name, nameof(field.LineMarkMaximumFillPercent) + index_text, _defaultKfiField.LineMarkMaximumFillPercent, field.LineMarkMaximumFillPercent);
            config.SaveChangedSetting(field_section_name, nameof(field.LineMarkMinimumFillPercent) + index_text, _defaultKfiField.LineMarkMinimumFillPercent, field.LineMarkMinimumFillPercent);
            config.SaveChangedSetting(field_section_name, nameof(field.LineMarkRangeValues) + index_text, _defaultKfiField.LineMarkRangeValues, field.LineMarkRangeValues);
            config.SaveChangedSetting(field_section_name, nameof(field.LineMarkRoundingAmount) + index_text, _defaultKfiField.LineMarkRoundingAmount, field.LineMarkRoundingAmount);
            config.SaveChangedSetting(field_section_name, nameof(field.LineMarkValueDelimiter) + index_text, _defaultKfiField.LineMarkValueDelimiter, field.LineMarkValueDelimiter);
            config.SaveChangedSetting(field_section_name, "IndexListDefaultValue" + index_text, _defaultKfiField.ListDefaultValue, field.ListDefaultValue);
            // The markup colour, font settings and page are passed uncast, while
            // MarkupJustification is cast to int. All four go under nameof keys, as does
            // UseAsMarkup near the end.
            config.SaveChangedSetting(field_section_name, nameof(field.MarkupColour) + index_text, _defaultKfiField.MarkupColour, field.MarkupColour);
            config.SaveChangedSetting(field_section_name, nameof(field.MarkupFontSettings) + index_text, _defaultKfiField.MarkupFontSettings, field.MarkupFontSettings);
            config.SaveChangedSetting(field_section_name, nameof(field.MarkupJustification) + index_text, (int)_defaultKfiField.MarkupJustification, (int)field.MarkupJustification);
            config.SaveChangedSetting(field_section_name, nameof(field.MarkupPage) + index_text, _defaultKfiField.MarkupPage, field.MarkupPage);
            config.SaveChangedSetting(field_section_name, nameof(field.MaskEndColumn) + index_text, _defaultKfiField.MaskEndColumn, field.MaskEndColumn);
            config.SaveChangedSetting(field_section_name, nameof(field.MaskStartColumn) + index_text, _defaultKfiField.MaskStartColumn, field.MaskStartColumn);
            config.SaveChangedSetting(field_section_name, "IndexMaxLength" + index_text, _defaultKfiField.MaxLength, field.MaxLength);
            config.SaveChangedSetting(field_section_name, nameof(field.MicrConfidenceThreshold) + index_text, _defaultKfiField.MicrConfidenceThreshold, field.MicrConfidenceThreshold);
            config.SaveChangedSetting(field_section_name, nameof(field.MicrMaximumCharacterHeight) + index_text, _defaultKfiField.MicrMaximumCharacterHeight, field.MicrMaximumCharacterHeight);
            config.SaveChangedSetting(field_section_name, nameof(field.MicrMinimumCharacterHeight) + index_text, _defaultKfiField.MicrMinimumCharacterHeight, field.MicrMinimumCharacterHeight);
            config.SaveChangedSetting(field_section_name, "IndexMinLength" + index_text, _defaultKfiField.MinLength, field.MinLength);
            config.SaveChangedSetting(field_section_name, "IndexMissValue" + index_text, _defaultKfiField.MissValue, field.MissValue);
            // The "Field" prefix keeps these keys apart from BarcodeModuloValue and
            // BarcodeModuloWeightingMask, which are written under their property names.
            config.SaveChangedSetting(field_section_name, "FieldModuloValue" + index_text, _defaultKfiField.ModuloValue, field.ModuloValue);
            config.SaveChangedSetting(field_section_name, "FieldModuloWeightingMask" + index_text, _defaultKfiField.ModuloWeightingMask, field.ModuloWeightingMask);
            // Name is not part of the section or of the key. It is stored as a value under
            // "IndexName" like any other setting, so renaming a field changes only this value.
            config.SaveChangedSetting(field_section_name, "IndexName" + index_text, _defaultKfiField.Name, field.Name);
            // nameof(field.NAValue) yields "NAValue", with the capitals of the property, so with
            // index 0 the key is "NAValue0".
            config.SaveChangedSetting(field_section_name, nameof(field.NAValue) + index_text, _defaultKfiField.NAValue, field.NAValue);
            config.SaveChangedSetting(field_section_name, nameof(field.NegateZone) + index_text, (int)_defaultKfiField.NegateZone, (int)field.NegateZone);
            // Free text that may span several lines goes through the multi-line saver. The SQL
            // statements and ReplaceInputStringFrom use it too.
            config.SaveChangedMultiLineSetting(field_section_name, nameof(field.Notes) + index_text, _defaultKfiField.Notes, field.Notes);
            // The OCR block mixes key styles. It uses nameof keys, "IndexOcrConfidenceThreshold",
            // the underscored "Ocr_Engine" and "Ocr_Performance", and "OcrXpressLanguage" for
            // OcrLanguage.
            config.SaveChangedSetting(field_section_name, nameof(field.OcrAdvancedFillingMethod) + index_text, _defaultKfiField.OcrAdvancedFillingMethod, field.OcrAdvancedFillingMethod);
            config.SaveChangedSetting(field_section_name, nameof(field.OcrCharacterSets) + index_text, _defaultKfiField.OcrCharacterSets, field.OcrCharacterSets);
            config.SaveChangedSetting(field_section_name, "IndexOcrConfidenceThreshold" + index_text, _defaultKfiField.OcrConfidenceThreshold, field.OcrConfidenceThreshold);
            // The underscore is part of the key, so with index 2 it is "Ocr_Engine2". OcrEngine is
            // cast to int, like IcrEngine.
            config.SaveChangedSetting(field_section_name, "Ocr_Engine" + index_text, (int)_defaultKfiField.OcrEngine, (int)field.OcrEngine);
            config.SaveChangedSetting(field_section_name, nameof(field.OcrFindText) + index_text, _defaultKfiField.OcrFindText, field.OcrFindText);
            config.SaveChangedSetting(field_section_name, "OcrXpressLanguage" + index_text, _defaultKfiField.OcrLanguage, field.OcrLanguage);
            config.SaveChangedSetting(field_section_name, nameof(field.OcrMaximumCharacterHeight) + index_text, _defaultKfiField.OcrMaximumCharacterHeight, field.OcrMaximumCharacterHeight);
            config.SaveChangedSetting(field_section_name, nameof(field.OcrMinimumCharacterHeight) + index_text, _defaultKfiField.OcrMinimumCharacterHeight, field.OcrMinimumCharacterHeight);
            config.SaveChangedSetting(field_section_name, "Ocr_Performance" + index_text, (int)_defaultKfiField.OcrPerformance, (int)field.OcrPerformance);
            config.SaveChangedSetting(field_section_name, nameof(field.OcrReturnLargestCharacter) + index_text, _defaultKfiField.OcrReturnLargestCharacter, field.OcrReturnLargestCharacter);
            config.SaveChangedSetting(field_section_name, nameof(field.OcrRunSecondPass) + index_text, _defaultKfiField.OcrRunSecondPass, field.OcrRunSecondPass);
            config.SaveChangedSetting(field_section_name, nameof(field.OcrSearchAreaPercent) + index_text, _defaultKfiField.OcrSearchAreaPercent, field.OcrSearchAreaPercent);
            config.SaveChangedSetting(field_section_name, nameof(field.OcrSegmentationMultipleTextLines) + index_text, _defaultKfiField.OcrSegmentationMultipleTextLines, field.OcrSegmentationMultipleTextLines);
            config.SaveChangedSetting(field_section_name, nameof(field.OcrSegmentationSplitMergedChars) + index_text, _defaultKfiField.OcrSegmentationSplitMergedChars, field.OcrSegmentationSplitMergedChars);
            config.SaveChangedSetting(field_section_name, nameof(field.OcrSegmentationSplitOverlappingChars) + index_text, _defaultKfiField.OcrSegmentationSplitOverlappingChars, field.OcrSegmentationSplitOverlappingChars);
            config.SaveChangedSetting(field_section_name, nameof(field.OcrUseHighestConfidenceCharacter) + index_text, _defaultKfiField.OcrUseHighestConfidenceCharacter, field.OcrUseHighestConfidenceCharacter);
            // The lookup ODBC settings use "IndexKfi" keys for the DSN, image retrieval option,
            // password, SQL statement and user id. OdbcFallbackSearch, OdbcFieldValue,
            // OdbcLookupWasRebuilt, the output parameter settings and OdbcViaLookup use nameof
            // keys instead.
            config.SaveChangedSetting(field_section_name, "IndexKfiOdbcDSN" + index_text, _defaultKfiField.OdbcDSN, field.OdbcDSN);
            config.SaveChangedSetting(field_section_name, nameof(field.OdbcFallbackSearch) + index_text, _defaultKfiField.OdbcFallbackSearch, field.OdbcFallbackSearch);
            config.SaveChangedSetting(field_section_name, nameof(field.OdbcFieldValue) + index_text, _defaultKfiField.OdbcFieldValue, field.OdbcFieldValue);
            // The image retrieval option is cast to int. Its validation counterpart,
            // ValidateOdbcImageRetrievalOption, is cast the same way under
            // "IndexKfiValidateOdbcImageRetrievalOption".
            config.SaveChangedSetting(field_section_name, "IndexKfiOdbcImageRetrievalOption" + index_text, (int)_defaultKfiField.OdbcImageRetrievalOption, (int)field.OdbcImageRetrievalOption);
            // OdbcLookupWasRebuilt is saved as an ordinary setting, separately from the
            // RebuildOdbcLookupList value that is cast to int further down.
            config.SaveChangedSetting(field_section_name, nameof(field.OdbcLookupWasRebuilt) + index_text, _defaultKfiField.OdbcLookupWasRebuilt, field.OdbcLookupWasRebuilt);
            config.SaveChangedSetting(field_section_name, nameof(field.OdbcOutputParameterName) + index_text, _defaultKfiField.OdbcOutputParameterName, field.OdbcOutputParameterName);
            // The output parameter name, size and type are passed whatever UseOdbcOutputParameter
            // holds, and that flag is written near the end. Of the three, only
            // OdbcOutputParameterType is cast to int.
            config.SaveChangedSetting(field_section_name, nameof(field.OdbcOutputParameterSize) + index_text, _defaultKfiField.OdbcOutputParameterSize, field.OdbcOutputParameterSize);
            config.SaveChangedSetting(field_section_name, nameof(field.OdbcOutputParameterType) + index_text, (int)_defaultKfiField.OdbcOutputParameterType, (int)field.OdbcOutputParameterType);
            // Passwords go through the encrypted saver rather than the plain one. The same holds
            // for OutputOdbcPassword and ValidateOdbcPassword.
            config.SaveChangedEncryptedSetting(field_section_name, "IndexKfiOdbcPassword" + index_text, _defaultKfiField.OdbcPassword, field.OdbcPassword);
            // The lookup SQL statement goes through the multi-line saver, and so do the output and
            // validation SQL statements.
            config.SaveChangedMultiLineSetting(field_section_name, "IndexKfiOdbcSQLStatement" + index_text, _defaultKfiField.OdbcSQLStatement, field.OdbcSQLStatement);
            // The key ends in "Userid" while the property is OdbcUserID. The output and validation
            // user id keys use the same "Userid" spelling.
            config.SaveChangedSetting(field_section_name, "IndexKfiOdbcUserid" + index_text, _defaultKfiField.OdbcUserID, field.OdbcUserID);
            // This key is spelled differently from the OdbcValidationErrorSubstitutionText
            // property and carries no "IndexKfi" prefix. Keep it exactly as written.
            config.SaveChangedSetting(field_section_name, "ODBCValidationErrorSubstitutionText" + index_text, _defaultKfiField.OdbcValidationErrorSubstitutionText, field.OdbcValidationErrorSubstitutionText);
            config.SaveChangedSetting(field_section_name, nameof(field.OdbcViaLookup) + index_text, _defaultKfiField.OdbcViaLookup, field.OdbcViaLookup);
            // The output ODBC settings (DSN, password, SQL statement, user id and lookup flag) all
            // take nameof keys without "IndexKfi", unlike the lookup and validation ODBC settings.
            // The password still goes through the encrypted saver and the SQL statement through
            // the multi-line one.
            config.SaveChangedSetting(field_section_name, nameof(field.OutputDateMask) + index_text, _defaultKfiField.OutputDateMask, field.OutputDateMask);
            config.SaveChangedSetting(field_section_name, "IndexKfiOutputFieldFormat" + index_text, _defaultKfiField.OutputFieldFormat, field.OutputFieldFormat);
            config.SaveChangedSetting(field_section_name, nameof(field.OutputOdbcDSN) + index_text, _defaultKfiField.OutputOdbcDSN, field.OutputOdbcDSN);
            config.SaveChangedEncryptedSetting(field_section_name, nameof(field.OutputOdbcPassword) + index_text, _defaultKfiField.OutputOdbcPassword, field.OutputOdbcPassword);
            config.SaveChangedMultiLineSetting(field_section_name, nameof(field.OutputOdbcSQLStatement) + index_text, _defaultKfiField.OutputOdbcSQLStatement, field.OutputOdbcSQLStatement);
            config.SaveChangedSetting(field_section_name, nameof(field.OutputOdbcUserid) + index_text, _defaultKfiField.OutputOdbcUserid, field.OutputOdbcUserid);
            config.SaveChangedSetting(field_section_name, nameof(field.OutputOdbcViaLookup) + index_text, _defaultKfiField.OutputOdbcViaLookup, field.OutputOdbcViaLookup);
            // The original-file comparison value is passed as it is, and the condition is cast to
            // int. Each is compared with its own default, so either can be passed without the
            // other.
            config.SaveChangedSetting(field_section_name, nameof(field.OutputOriginalFileComparisonValue) + index_text, _defaultKfiField.OutputOriginalFileComparisonValue, field.OutputOriginalFileComparisonValue);
            config.SaveChangedSetting(field_section_name, nameof(field.OutputOriginalFileCondition) + index_text, (int)_defaultKfiField.OutputOriginalFileCondition, (int)field.OutputOriginalFileCondition);
            // The key starts with a lower-case letter, unlike its neighbours. Keep the exact
            // spelling.
            config.SaveChangedSetting(field_section_name, "outputReplaceRegex" + index_text, _defaultKfiField.OutputReplaceRegex, field.OutputReplaceRegex);
            // The key mentions the first document while the property mentions the first single
            // page. They are paired this way only by this line.
            config.SaveChangedSetting(field_section_name, "ExecuteOutputSQLOnFirstDocumentOnly" + index_text, _defaultKfiField.OutputSQLOnFirstSinglePageOnly, field.OutputSQLOnFirstSinglePageOnly);
            // PartnerOffset, PositionInFile and PositionRelativeToZone use nameof keys.
            // PositionRelativeToZone is passed whatever EnablePositionIsRelativeTo holds.
            config.SaveChangedSetting(field_section_name, nameof(field.PartnerOffset) + index_text, _defaultKfiField.PartnerOffset, field.PartnerOffset);
            config.SaveChangedSetting(field_section_name, nameof(field.PositionInFile) + index_text, _defaultKfiField.PositionInFile, field.PositionInFile);
            config.SaveChangedSetting(field_section_name, nameof(field.PositionRelativeToZone) + index_text, _defaultKfiField.PositionRelativeToZone, field.PositionRelativeToZone);
            config.SaveChangedSetting(field_section_name, "IndexKfiZonePrefixCharacters" + index_text, _defaultKfiField.PrefixCharacters, field.PrefixCharacters);
            // The key "IndexPrevZoneNumber" stores PreviousValueField, and only this line pairs
            // the two.
            config.SaveChangedSetting(field_section_name, "IndexPrevZoneNumber" + index_text, _defaultKfiField.PreviousValueField, field.PreviousValueField);
            config.SaveChangedSetting(field_section_name, "IndexKfiProcessZoneOnBatchHeaderPageOnly" + index_text, _defaultKfiField.ProcessZoneOnBatchHeaderPageOnly, field.ProcessZoneOnBatchHeaderPageOnly);
            // RangeFrom and RangeTo are stored as two keys, with no check that From is not greater
            // than To.
            config.SaveChangedSetting(field_section_name, "IndexRangeFrom" + index_text, _defaultKfiField.RangeFrom, field.RangeFrom);
            config.SaveChangedSetting(field_section_name, "IndexRangeTo" + index_text, _defaultKfiField.RangeTo, field.RangeTo);
            // The global variable settings come as a name and a type for reading here, and the
            // same pair for writing near the end. In each pair the type is cast to int.
            config.SaveChangedSetting(field_section_name, nameof(field.ReadFromGlobalVariable) + index_text, _defaultKfiField.ReadFromGlobalVariable, field.ReadFromGlobalVariable);
            config.SaveChangedSetting(field_section_name, nameof(field.ReadVariableType) + index_text, (int)_defaultKfiField.ReadVariableType, (int)field.ReadVariableType);
            // The three rebuild-list settings are all cast to int, but only the output one takes
            // its key from nameof. The lookup and validate ones keep "IndexKfi" keys.
            config.SaveChangedSetting(field_section_name, "IndexKfiRebuildOdbcLookupList" + index_text, (int)_defaultKfiField.RebuildOdbcLookupList, (int)field.RebuildOdbcLookupList);
            config.SaveChangedSetting(field_section_name, nameof(field.RebuildOutputOdbcLookupList) + index_text, (int)_defaultKfiField.RebuildOutputOdbcLookupList, (int)field.RebuildOutputOdbcLookupList);
            config.SaveChangedSetting(field_section_name, "IndexKfiRebuildValidateOdbcLookupList" + index_text, (int)_defaultKfiField.RebuildValidateOdbcLookupList, (int)field.RebuildValidateOdbcLookupList);
            config.SaveChangedSetting(field_section_name, nameof(field.RecognitionType) + index_text, (int)_defaultKfiField.RecognitionType, (int)field.RecognitionType);
            // The removal lengths for horizontal and vertical lines, the repair size and the
            // aspect ratio are passed whatever EnableZoneRemoveLines holds, each compared with its
            // own default.
            config.SaveChangedSetting(field_section_name, nameof(field.RemoveHLinesMinLength) + index_text, _defaultKfiField.RemoveHLinesMinLength, field.RemoveHLinesMinLength);
            config.SaveChangedSetting(field_section_name, nameof(field.RemoveLinesCharacterRepairSize) + index_text, _defaultKfiField.RemoveLinesCharacterRepairSize, field.RemoveLinesCharacterRepairSize);
            config.SaveChangedSetting(field_section_name, nameof(field.RemoveLinesMinimumAspectRatio) + index_text, _defaultKfiField.RemoveLinesMinimumAspectRatio, field.RemoveLinesMinimumAspectRatio);
            config.SaveChangedSetting(field_section_name, nameof(field.RemoveVLinesMinLength) + index_text, _defaultKfiField.RemoveVLinesMinLength, field.RemoveVLinesMinLength);
            // Only the "From" half of this input replacement pair uses the multi-line saver. The
            // "To" half on the next line uses the plain one.
            config.SaveChangedMultiLineSetting(field_section_name, "IndexKFIReplaceZoneInputStringFrom" + index_text, _defaultKfiField.ReplaceInputStringFrom, field.ReplaceInputStringFrom);
            // The output replacement pair that follows uses the plain saver for both halves,
            // unlike the input pair.
            config.SaveChangedSetting(field_section_name, "IndexKfiReplaceZoneInputStringTo" + index_text, _defaultKfiField.ReplaceInputStringTo, field.ReplaceInputStringTo);
            config.SaveChangedSetting(field_section_name, "IndexKfiReplaceZoneOutputStringFrom" + index_text, _defaultKfiField.ReplaceOutputStringFrom, field.ReplaceOutputStringFrom);
            config.SaveChangedSetting(field_section_name, "IndexKfiReplaceZoneOutputStringTo" + index_text, _defaultKfiField.ReplaceOutputStringTo, field.ReplaceOutputStringTo);
            config.SaveChangedSetting(field_section_name, nameof(field.ResizeZoneHorizontally) + index_text, _defaultKfiField.ResizeZoneHorizontally, field.ResizeZoneHorizontally);
            config.SaveChangedSetting(field_section_name, nameof(field.ResizeZoneVertically) + index_text, _defaultKfiField.ResizeZoneVertically, field.ResizeZoneVertically);
            // Retain and RetainedValue are separate settings. Retain goes under the key "Retain"
            // and RetainedValue under "IndexRetain" on the next line, so the two must not be
            // swapped.
            config.SaveChangedSetting(field_section_name, nameof(field.Retain) + index_text, _defaultKfiField.Retain, field.Retain);
            config.SaveChangedSetting(field_section_name, "IndexRetain" + index_text, _defaultKfiField.RetainedValue, field.RetainedValue);
            config.SaveChangedSetting(field_section_name, "IndexKfiReusePreviousFieldValue" + index_text, _defaultKfiField.ReusePreviousFieldValue, field.ReusePreviousFieldValue);
            // RotateAutoBcr uses an "Index" key, while RotateZoneBy on the next line uses nameof.
            // They are separate settings.
            config.SaveChangedSetting(field_section_name, "IndexRotateAutoBcr" + index_text, _defaultKfiField.RotateAutoBcr, field.RotateAutoBcr);
            config.SaveChangedSetting(field_section_name, nameof(field.RotateZoneBy) + index_text, _defaultKfiField.RotateZoneBy, field.RotateZoneBy);
            // RowsInZone and its delimiter share the start "IndexKfiRowsInZone", so with index 3
            // the keys are "IndexKfiRowsInZone3" and "IndexKfiRowsInZoneDelimiter3".
            config.SaveChangedSetting(field_section_name, "IndexKfiRowsInZone" + index_text, _defaultKfiField.RowsInZone, field.RowsInZone);
            config.SaveChangedSetting(field_section_name, "IndexKfiRowsInZoneDelimiter" + index_text, _defaultKfiField.RowsInZoneDelimiter, field.RowsInZoneDelimiter);
            config.SaveChangedSetting(field_section_name, nameof(field.SendToExceptions) + index_text, _defaultKfiField.SendToExceptions, field.SendToExceptions);
            // The equals and not-equals error strings are passed independently. If the field holds
            // both, both reach the saver.
            config.SaveChangedSetting(field_section_name, nameof(field.SetErrorWhenInputStringEquals) + index_text, _defaultKfiField.SetErrorWhenInputStringEquals, field.SetErrorWhenInputStringEquals);
            config.SaveChangedSetting(field_section_name, nameof(field.SetErrorWhenInputStringNotEquals) + index_text, _defaultKfiField.SetErrorWhenInputStringNotEquals, field.SetErrorWhenInputStringNotEquals);
            config.SaveChangedSetting(field_section_name, nameof(field.ShowSearchBorder) + index_text, _defaultKfiField.ShowSearchBorder, field.ShowSearchBorder);
            config.SaveChangedSetting(field_section_name, "IndexSortList" + index_text, _defaultKfiField.SortList, field.SortList);
            config.SaveChangedSetting(field_section_name, "IndexSplitDelimiter" + index_text, _defaultKfiField.SplitDelimiter, field.SplitDelimiter);
            config.SaveChangedSetting(field_section_name, "IndexSubDirectoryRange" + index_text, _defaultKfiField.SubDirectoryRange, field.SubDirectoryRange);
            config.SaveChangedSetting(field_section_name, "IndexKfiZoneSuffixCharacters" + index_text, _defaultKfiField.SuffixCharacters, field.SuffixCharacters);
            // The key spells ToolTip with a capital T in Tip, while the property is
            // TooltipMessage. Keep the key text exactly as written.
            config.SaveChangedSetting(field_section_name, "IndexKfiZoneToolTipMessage" + index_text, _defaultKfiField.TooltipMessage, field.TooltipMessage);
            config.SaveChangedSetting(field_section_name, nameof(field.TruncateDirectoryNameAfter) + index_text, _defaultKfiField.TruncateDirectoryNameAfter, field.TruncateDirectoryNameAfter);
            config.SaveChangedSetting(field_section_name, "IndexUpdateList" + index_text, _defaultKfiField.UpdateList, field.UpdateList);
            config.SaveChangedSetting(field_section_name, nameof(field.UseAsMarkup) + index_text, _defaultKfiField.UseAsMarkup, field.UseAsMarkup);
            config.SaveChangedSetting(field_section_name, nameof(field.UseAsOmitZone) + index_text, _defaultKfiField.UseAsOmitZone, field.UseAsOmitZone);
            config.SaveChangedSetting(field_section_name, nameof(field.UseAsPartOfPdfProperty) + index_text, (int)_defaultKfiField.UseAsPartOfPdfProperty, (int)field.UseAsPartOfPdfProperty);
            config.SaveChangedSetting(field_section_name, nameof(field.UseAuthorityServerGridProfile) + index_text, _defaultKfiField.UseAuthorityServerGridProfile, field.UseAuthorityServerGridProfile);
            // The barcode use flags come with "2" variants, and the digit is part of the key, so
            // with index 1 UseBarcode2 is written as "IndexUseBarcode21".
            config.SaveChangedSetting(field_section_name, "IndexUseBarcode" + index_text, _defaultKfiField.UseBarcode, field.UseBarcode);
            config.SaveChangedSetting(field_section_name, "IndexUseBarcode2" + index_text, _defaultKfiField.UseBarcode2, field.UseBarcode2);
            config.SaveChangedSetting(field_section_name, "IndexUseBarcodeMask" + index_text, _defaultKfiField.UseBarcodeMask, field.UseBarcodeMask);
            config.SaveChangedSetting(field_section_name, "IndexUseBatchHeaderBarcode" + index_text, _defaultKfiField.UseBatchHeaderBarcode, field.UseBatchHeaderBarcode);
            config.SaveChangedSetting(field_section_name, "IndexUseBatchHeaderBarcode2" + index_text, _defaultKfiField.UseBatchHeaderBarcode2, field.UseBatchHeaderBarcode2);
            config.SaveChangedSetting(field_section_name, "IndexUseBrowseDialogDirectoryName" + index_text, _defaultKfiField.UseBrowseDialogDirectoryName, field.UseBrowseDialogDirectoryName);
            config.SaveChangedSetting(field_section_name, "IndexUseCurrentTime" + index_text, _defaultKfiField.UseCurrentTime, field.UseCurrentTime);
            config.SaveChangedSetting(field_section_name, nameof(field.UseCustomCharacterFilter) + index_text, _defaultKfiField.UseCustomCharacterFilter, field.UseCustomCharacterFilter);
            config.SaveChangedSetting(field_section_name, "IndexUseDoc2Barcode" + index_text, _defaultKfiField.UseDoc2Barcode, field.UseDoc2Barcode);
            config.SaveChangedSetting(field_section_name, "IndexUseDoc2Barcode2" + index_text, _defaultKfiField.UseDoc2Barcode2, field.UseDoc2Barcode2);
            config.SaveChangedSetting(field_section_name, nameof(field.UseDynamicEnhancement) + index_text, _defaultKfiField.UseDynamicEnhancement, field.UseDynamicEnhancement);
            // The UseFieldAs flags are separate switches, each with its own "Index" key. More than
            // one can be set, and all are passed to the saver.
            config.SaveChangedSetting(field_section_name, "IndexUseFieldAsExceptionFilename" + index_text, _defaultKfiField.UseFieldAsExceptionFilename, field.UseFieldAsExceptionFilename);
            config.SaveChangedSetting(field_section_name, "IndexUseFieldAsFilename" + index_text, _defaultKfiField.UseFieldAsFilename, field.UseFieldAsFilename);
            config.SaveChangedSetting(field_section_name, "IndexUseFieldAsPageNumberOffset" + index_text, _defaultKfiField.UseFieldAsPageNumberOffset, field.UseFieldAsPageNumberOffset);
            config.SaveChangedSetting(field_section_name, "IndexUseFieldAsRoutingText" + index_text, _defaultKfiField.UseFieldAsRoutingText, field.UseFieldAsRoutingText);
            // The key capitalises Directory ("SubDirectoryName"), while the property is
            // UseFieldAsSubdirectoryName. Keep the key text exactly as written.
            config.SaveChangedSetting(field_section_name, "IndexUseFieldAsSubDirectoryName" + index_text, _defaultKfiField.UseFieldAsSubdirectoryName, field.UseFieldAsSubdirectoryName);
            config.SaveChangedSetting(field_section_name, "IndexUseFormLevelOmrZoneDefaults" + index_text, _defaultKfiField.UseFormLevelOmrZoneDefaults, field.UseFormLevelOmrZoneDefaults);
            config.SaveChangedSetting(field_section_name, nameof(field.UseGridCurrencyCleanUp) + index_text, _defaultKfiField.UseGridCurrencyCleanUp, field.UseGridCurrencyCleanUp);
            config.SaveChangedSetting(field_section_name, nameof(field.UseGridDateCleanUp) + index_text, _defaultKfiField.UseGridDateCleanUp, field.UseGridDateCleanUp);
            config.SaveChangedSetting(field_section_name, nameof(field.UseGridDecimalCleanUp) + index_text, _defaultKfiField.UseGridDecimalCleanUp, field.UseGridDecimalCleanUp);
            config.SaveChangedSetting(field_section_name, nameof(field.UseGridIntegerCleanUp) + index_text, _defaultKfiField.UseGridIntegerCleanUp, field.UseGridIntegerCleanUp);
            config.SaveChangedSetting(field_section_name, nameof(field.UseInputReplaceRegex) + index_text, _defaultKfiField.UseInputReplaceRegex, field.UseInputReplaceRegex);
            config.SaveChangedSetting(field_section_name, nameof(field.UseOdbcOutputParameter) + index_text, _defaultKfiField.UseOdbcOutputParameter, field.UseOdbcOutputParameter);
            config.SaveChangedSetting(field_section_name, nameof(field.UseOutputReplaceRegex) + index_text, _defaultKfiField.UseOutputReplaceRegex, field.UseOutputReplaceRegex);
            config.SaveChangedSetting(field_section_name, "IndexUseTodaysDate" + index_text, _defaultKfiField.UseTodaysDate, field.UseTodaysDate);
            config.SaveChangedSetting(field_section_name, "IndexUseZoneAsImage" + index_text, _defaultKfiField.UseZoneAsImage, field.UseZoneAsImage);
            // In the validation block, the compare fail message, the ODBC fail message and the
            // lookup flag use nameof keys. The validation DSN, image retrieval option, password,
            // SQL statement and user id use "IndexKfiValidateOdbc" keys, with the password going
            // through the encrypted saver and the SQL statement through the multi-line one.
            config.SaveChangedSetting(field_section_name, nameof(field.ValidateCompareFailMessage) + index_text, _defaultKfiField.ValidateCompareFailMessage, field.ValidateCompareFailMessage);
            config.SaveChangedSetting(field_section_name, "IndexKfiValidateOdbcDSN" + index_text, _defaultKfiField.ValidateOdbcDSN, field.ValidateOdbcDSN);
            config.SaveChangedSetting(field_section_name, nameof(field.ValidateOdbcFailMessage) + index_text, _defaultKfiField.ValidateOdbcFailMessage, field.ValidateOdbcFailMessage);
            config.SaveChangedSetting(field_section_name, "IndexKfiValidateOdbcImageRetrievalOption" + index_text, (int)_defaultKfiField.ValidateOdbcImageRetrievalOption, (int)field.ValidateOdbcImageRetrievalOption);
            config.SaveChangedEncryptedSetting(field_section_name, "IndexKfiValidateOdbcPassword" + index_text, _defaultKfiField.ValidateOdbcPassword, field.ValidateOdbcPassword);
            config.SaveChangedMultiLineSetting(field_section_name, "IndexKfiValidateOdbcSQLStatement" + index_text, _defaultKfiField.ValidateOdbcSQLStatement, field.ValidateOdbcSQLStatement);
            config.SaveChangedSetting(field_section_name, "IndexKfiValidateOdbcUserid" + index_text, _defaultKfiField.ValidateOdbcUserid, field.ValidateOdbcUserid);
            config.SaveChangedSetting(field_section_name, nameof(field.ValidateOdbcViaLookup) + index_text, _defaultKfiField.ValidateOdbcViaLookup, field.ValidateOdbcViaLookup);
            // The viewer position and previous zoom are stored per field like any other setting,
            // so each field keeps its own viewer values under its own suffix.
            config.SaveChangedSetting(field_section_name, nameof(field.ViewerPositionX) + index_text, _defaultKfiField.ViewerPositionX, field.ViewerPositionX);
            config.SaveChangedSetting(field_section_name, nameof(field.ViewerPositionY) + index_text, _defaultKfiField.ViewerPositionY, field.ViewerPositionY);
            config.SaveChangedSetting(field_section_name, nameof(field.ViewerPreviousZoom) + index_text, _defaultKfiField.ViewerPreviousZoom, field.ViewerPreviousZoom);
            config.SaveChangedSetting(field_section_name, "IndexKfiWindowTitle" + index_text, _defaultKfiField.WindowTitle, field.WindowTitle);
            config.SaveChangedSetting(field_section_name, nameof(field.WriteToGlobalVariable) + index_text, _defaultKfiField.WriteToGlobalVariable, field.WriteToGlobalVariable);
            config.SaveChangedSetting(field_section_name, nameof(field.WriteVariableType) + index_text, (int)_defaultKfiField.WriteVariableType, (int)field.WriteVariableType);
            // Zone geometry is written as separate keys for the anchor, the four edges, the
            // coordinates and the margins. ZoneCoordinates is passed alongside ZoneLeft, ZoneTop,
            // ZoneRight and ZoneBottom, and nothing here ties them together.
            config.SaveChangedSetting(field_section_name, "IndexZoneAnchorLeft" + index_text, _defaultKfiField.ZoneAnchorLeft, field.ZoneAnchorLeft);
            config.SaveChangedSetting(field_section_name, "IndexZoneAnchorTop" + index_text, _defaultKfiField.ZoneAnchorTop, field.ZoneAnchorTop);
            // This is the only cast to long in the method. A long keeps all 64 bits of the value,
            // while an int cast would drop any bits above bit 31.
            config.SaveChangedSetting(field_section_name, nameof(field.ZoneBarcodeTypes) + index_text, (long)_defaultKfiField.ZoneBarcodeTypes, (long)field.ZoneBarcodeTypes);
            config.SaveChangedSetting(field_section_name, "IndexZoneBottom" + index_text, _defaultKfiField.ZoneBottom, field.ZoneBottom);
            config.SaveChangedSetting(field_section_name, "IndexZoneCoordinates" + index_text, _defaultKfiField.ZoneCoordinates, field.ZoneCoordinates);
            config.SaveChangedSetting(field_section_name, "IndexZoneDespecklePixels" + index_text, _defaultKfiField.ZoneDespecklePixels, field.ZoneDespecklePixels);
            config.SaveChangedSetting(field_section_name, nameof(field.ZoneImageBorderOffset) + index_text, _defaultKfiField.ZoneImageBorderOffset, field.ZoneImageBorderOffset);
            config.SaveChangedSetting(field_section_name, nameof(field.ZoneImageCustomFileName) + index_text, _defaultKfiField.ZoneImageCustomFileName, field.ZoneImageCustomFileName);
            config.SaveChangedSetting(field_section_name, nameof(field.ZoneImageMinimumFileSize) + index_text, _defaultKfiField.ZoneImageMinimumFileSize, field.ZoneImageMinimumFileSize);
            config.SaveChangedSetting(field_section_name, nameof(field.ZoneImageOutputPath) + index_text, _defaultKfiField.ZoneImageOutputPath, field.ZoneImageOutputPath);
            config.SaveChangedSetting(field_section_name, nameof(field.ZoneImageOutputType) + index_text, _defaultKfiField.ZoneImageOutputType, field.ZoneImageOutputType);
            config.SaveChangedSetting(field_section_name, nameof(field.ZoneImageViewerCaption) + index_text, _defaultKfiField.ZoneImageViewerCaption, field.ZoneImageViewerCaption);
            config.SaveChangedSetting(field_section_name, "IndexZoneLeft" + index_text, _defaultKfiField.ZoneLeft, field.ZoneLeft);
            config.SaveChangedSetting(field_section_name, "IndexZoneLocatedRelativeToCorner" + index_text, _defaultKfiField.ZoneLocatedRelativeToCorner, field.ZoneLocatedRelativeToCorner);
            config.SaveChangedSetting(field_section_name, nameof(field.ZoneMovementDirection) + index_text, (int)_defaultKfiField.ZoneMovementDirection, (int)field.ZoneMovementDirection);
            config.SaveChangedSetting(field_section_name, "IndexZoneMoveToPageNumber" + index_text, _defaultKfiField.ZoneMoveToPageNumber, field.ZoneMoveToPageNumber);
            config.SaveChangedSetting(field_section_name, nameof(field.ZoneOmrBorderPercentage) + index_text, _defaultKfiField.ZoneOmrBorderPercentage, field.ZoneOmrBorderPercentage);
            config.SaveChangedSetting(field_section_name, "IndexZonePageLeftMargin" + index_text, _defaultKfiField.ZonePageLeftMargin, field.ZonePageLeftMargin);
            // ZoneMoveToPageNumber, ZonePageNumber and ZoneSearchToPageNumber are three separate
            // page settings, and each is compared with its own default.
            config.SaveChangedSetting(field_section_name, "IndexZonePageNumber" + index_text, _defaultKfiField.ZonePageNumber, field.ZonePageNumber);
            config.SaveChangedSetting(field_section_name, "IndexZonePageTopMargin" + index_text, _defaultKfiField.ZonePageTopMargin, field.ZonePageTopMargin);
            config.SaveChangedSetting(field_section_name, "IndexZoneRemoveLineLteWidthPixels" + index_text, _defaultKfiField.ZoneRemoveLineLteWidthPixels, field.ZoneRemoveLineLteWidthPixels);
            // The key spells out "Maximum" and has no "Index" prefix, while the property shortens
            // it to Max. With index 2 the key is "ZoneRemoveLineMaximumPixelGapWidth2".
            config.SaveChangedSetting(field_section_name, "ZoneRemoveLineMaximumPixelGapWidth" + index_text, _defaultKfiField.ZoneRemoveLineMaxPixelGapWidth, field.ZoneRemoveLineMaxPixelGapWidth);
            config.SaveChangedSetting(field_section_name, "IndexZoneRight" + index_text, _defaultKfiField.ZoneRight, field.ZoneRight);
            config.SaveChangedSetting(field_section_name, nameof(field.ZoneSearchToPageNumber) + index_text, _defaultKfiField.ZoneSearchToPageNumber, field.ZoneSearchToPageNumber);
            config.SaveChangedSetting(field_section_name, nameof(field.ZoneShearAngle) + index_text, _defaultKfiField.ZoneShearAngle, field.ZoneShearAngle);
            config.SaveChangedSetting(field_section_name, "IndexZoneTop" + index_text, _defaultKfiField.ZoneTop, field.ZoneTop);
            config.SaveChangedSetting(field_section_name, nameof(field.ZoomDiscoveryViewer) + index_text, _defaultKfiField.ZoomDiscoveryViewer, field.ZoomDiscoveryViewer);
            // This is the last scalar setting. Every write before it went straight into config,
            // and none of them is recorded in res.
            config.SaveChangedSetting(field_section_name, nameof(field.ZoomInOnDynamicZone) + index_text, _defaultKfiField.ZoomInOnDynamicZone, field.ZoomInOnDynamicZone);

            // Write out the seperate key-value pair settings (in DbSearch, ConnectorSettings, PluginSettings, DiscoveryProfiles, GridInputDocument, GridOutputDocument and ProcessActions)
            res.CombineWith(SerialiseConnectorSettings(field.ConnectorSettings, index_text, field_section_name, config));
            // The sub-settings use the same section and the same index suffix as the scalar keys.
            // Each result is merged into res, so the caller sees the combined outcome of all of
            // them.
            res.CombineWith(Serialise(field.DbSearch, index_text, field_section_name, config));
            // These Serialise calls pass a string as the second argument. This method takes int?
            // there, so overload resolution picks other overloads and the calls do not recurse
            // into this one. index_text is passed rather than index, so for a null index the
            // nested writers also see the empty suffix.
            res.CombineWith(Serialise(field.DiscoveryProfiles, index_text, field_section_name, config));
            // The grid input documents and the grid output documents are written by separate
            // calls, input first. Both go into the same section as the scalar grid settings above.
            res.CombineWith(Serialise(field.GridInputDocuments, index_text, field_section_name, config));
            res.CombineWith(Serialise(field.GridOutputDocuments, index_text, field_section_name, config));
            // The nested writes run in this order: ConnectorSettings, DbSearch, DiscoveryProfiles,
            // GridInputDocuments, GridOutputDocuments, PluginSettings, ProcessActions. If one of
            // them throws, the scalar keys and the earlier nested writes remain in config and no
            // result is returned.
            res.CombineWith(Serialise(field.PluginSettings, index_text, field_section_name, config));
            // ProcessActions is the last write. Its result is merged like the others, so res ends
            // up holding what all seven nested serialisers reported.
            res.CombineWith(Serialise(field.ProcessActions, index_text, field_section_name, config));
            // The caller gets only the merged result of the nested serialisers. A field whose
            // scalar settings changed but whose collections reported nothing returns the same
            // result as a field left at its defaults, because the scalar writes add nothing to
            // res.
            return res;
        }
    }
}
