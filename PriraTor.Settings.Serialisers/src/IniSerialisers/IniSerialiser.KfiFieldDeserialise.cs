/*
 * Loads one KFI field from an INI-style config by choosing a section and a key suffix from the
 * optional index, then overwriting each flat property of the KfiField with a value read through
 * IConfigFile. Every flat read passes a default taken from the shared static _defaultKfiField, or
 * from _defaultKfiFieldEnhancementOrder for the enhancement order. The field's nested connector,
 * search, discovery, grid, plugin and process-action settings are then rebuilt by other loaders of
 * the same partial class, each given the same section and suffix. Their DeserialiseResult values
 * are merged into one result in a fixed order. Flat keys are read first, nested settings second,
 * and the upgrade step runs last, only when the parent metadata asks for it.
 */
namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    using PriraTor.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PriraTor.Primitives.Extensions;

    public static partial class IniSerialiser
    {
        /// <summary>
        /// Fills one field from its INI section and returns the combined results of loading its
        /// nested settings. With an index, keys carry that index as a suffix ("IndexName3" for
        /// index 3); without one, keys are read unsuffixed from the KFI's default-field section.
        /// Properties are overwritten on the field passed in, and the nested objects and lists are
        /// always replaced with new instances, so nothing read earlier survives on them.
        /// </summary>
        public static DeserialiseResult Deserialise(KfiField field, int? index, string kfi_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            // Starts empty and only gathers what the nested loaders and the upgrade return. The
            // flat reads below add nothing to it, so a file with only flat keys still yields
            // whatever the nested loaders report.
            var result = new DeserialiseResult();

            // Both branches below assign section and spIndex before any read. Every key in the
            // method, and every nested loader, uses this one pair, so a change to how either is
            // chosen affects the whole field at once.
            string section;
            string spIndex;

            // A null index means the default field template for the KFI. Any non-null value means
            // a numbered field, including 0.
            if (index.HasValue)
            {
                // Only a negative index is rejected. Zero is valid and gives the suffix "0", so
                // index 0 is different from a null index, which uses no suffix at all.
                if (index < 0)
                {
                    // Thrown before anything is written, so a negative index leaves the passed-in
                    // field untouched. The message carries both the bad value and the KFI name,
                    // and the parameter name is given as "index".
                    throw new ArgumentException($"Deserialisation failed - Invalid field index of '{index.Value}' for KFI '{kfi_name}'", nameof(index));
                }

                // The index is stored on the field before any reads, so the field keeps it even if
                // a later read throws.
                field.Index = index.Value;
                // Negative values have already been rejected, so this is always plain digits with
                // no sign. For example, index 12 gives "12", and every key then ends in "12".
                spIndex = index.Value.ToString();
                // The per-field section name is built from both the index and the KFI name, so two
                // KFIs with the same field index still read from different sections.
                section = KfiFieldSectionName(index.Value, kfi_name);

                // Files from builds older than EARLIEST_KNOWN_BUILD may keep field keys in the
                // KFI's own section instead of a per-field section. The probe is on "IndexName"
                // plus the index: if the per-field section has no name for this field, every key
                // for it is read from the KFI section instead. The suffix stays the same either
                // way, so "IndexName2" is looked up in whichever section was chosen.
                if (parent_meta.BuildVersion < EARLIEST_KNOWN_BUILD && !config.SettingExists(section, "IndexName" + spIndex))
                {
                    // The fallback section is not only used for the flat keys. It is also the
                    // section passed to every nested loader and to UpgradeSettings below, so those
                    // read from the KFI section as well.
                    section = KfiSectionName(kfi_name);
                }
            }
            else
            {
                // With no index the suffix is empty, so each key name below is used exactly as
                // written.
                section = DefaultKfiFieldSectionName(kfi_name);
                // An empty suffix leaves each concatenation below as the bare key. For example,
                // "IndexName" + "" is still "IndexName".
                spIndex = "";
            }

            //Top Level
            field.AcceptNonListEntry = config.GetSetting(section, "IndexAcceptNonListEntry" + spIndex, _defaultKfiField.AcceptNonListEntry);
            field.ActivateAddZonePen = config.GetSetting(section, "ActivateAddZonePen" + spIndex, _defaultKfiField.ActivateAddZonePen);
            field.GalvelorSelectionDelimiter = config.GetSetting(section, "GalvelorSelectionDelimiter" + spIndex, _defaultKfiField.GalvelorSelectionDelimiter);
            // Key names and property names often differ, with extra prefixes such as "Index" or
            // "IndexKfi" on the key. The string literal, not the property name, is what has to
            // match existing files, so renaming a property is fine but changing a literal stops
            // older files from loading that value.
            field.AllowFieldValidationOverride = config.GetSetting(section, "IndexKfiAllowFieldValidationOverride" + spIndex, _defaultKfiField.AllowFieldValidationOverride);
            field.AllowMultipleGalvelorSelections = config.GetSetting(section, "AllowMultipleGalvelorSelections" + spIndex, _defaultKfiField.AllowMultipleGalvelorSelections);
            field.AlternativeEdrms = config.GetSetting(section, "AlternativeEdrms" + spIndex, _defaultKfiField.AlternativeEdrms);
            field.AutoCompleteDate = config.GetSetting(section, "AutoCompleteDate" + spIndex, _defaultKfiField.AutoCompleteDate);
            field.AutoDropDown = config.GetSetting(section, "AutoDropDown" + spIndex, _defaultKfiField.AutoDropDown);
            field.AutoMergeOrphans = config.GetSetting(section, "AutoMergeOrphans" + spIndex, _defaultKfiField.AutoMergeOrphans);
            // The stored key says "Zone" where the property says "Field". Keep the literal as
            // written.
            field.AutoMoveToNextField = config.GetSetting(section, "IndexKfiAutoMoveToNextZone" + spIndex, _defaultKfiField.AutoMoveToNextField);
            field.AutoPressF3 = config.GetSetting(section, "IndexKfiAutoPressF3" + spIndex, _defaultKfiField.AutoPressF3);
            // Here the key names a submit button while the property names submitting a document.
            // Again, the literal is the link to stored files.
            field.AutoSubmitDocument = config.GetSetting(section, "IndexKfiAutoPressSubmitButton" + spIndex, _defaultKfiField.AutoSubmitDocument);
            // Enum settings are stored as ints and cast back. The cast does not check that the
            // value is a defined member, so an unknown number in the file is kept as it is.
            field.BarcodeChecksumValidation = (ChecksumValidationTypes)config.GetSetting(section, "BarcodeChecksumValidation" + spIndex, (int)_defaultKfiField.BarcodeChecksumValidation);
            // From here the plain reads carry no cast. Their type comes straight from the default
            // value's type.
            field.BarcodeIndex = config.GetSetting(section, "BarcodeIndex" + spIndex, _defaultKfiField.BarcodeIndex);
            field.BarcodeLocatedAnywhere = config.GetSetting(section, "IndexBarcodeLocatedAnywhere" + spIndex, _defaultKfiField.BarcodeLocatedAnywhere);
            // The start and end columns are read as two independent keys. Nothing in this method
            // compares them, so whatever pair the file holds is kept.
            field.BarcodeMaskEndColumn = config.GetSetting(section, "BarcodeMaskEndColumn" + spIndex, _defaultKfiField.BarcodeMaskEndColumn);
            field.BarcodeMaskStartColumn = config.GetSetting(section, "BarcodeMaskStartColumn" + spIndex, _defaultKfiField.BarcodeMaskStartColumn);
            // The maximum and minimum barcode lengths are likewise read separately, with no check
            // that one bounds the other.
            field.BarcodeMaximumLength = config.GetSetting(section, "IndexBarcodeMaximumLength" + spIndex, _defaultKfiField.BarcodeMaximumLength);
            field.BarcodeMinimumLength = config.GetSetting(section, "IndexBarcodeMinimumLength" + spIndex, _defaultKfiField.BarcodeMinimumLength);
            field.BarcodeModuloValue = config.GetSetting(section, "BarcodeModuloValue" + spIndex, _defaultKfiField.BarcodeModuloValue);
            field.BarcodeModuloWeightingMask = config.GetSetting(section, "BarcodeModuloWeightingMask" + spIndex, _defaultKfiField.BarcodeModuloWeightingMask);
            field.BarcodeScanDistance = config.GetSetting(section, "BarcodeScanDistance" + spIndex, _defaultKfiField.BarcodeScanDistance);
            field.BarcodeStartsWith = config.GetSetting(section, "IndexBarcodeStartsWith" + spIndex, _defaultKfiField.BarcodeStartsWith);
            field.BatchSequenceUpdated = config.GetSetting(section, "BatchSequenceUpdated" + spIndex, _defaultKfiField.BatchSequenceUpdated);
            field.BinariseImage = config.GetSetting(section, "BinariseImage" + spIndex, _defaultKfiField.BinariseImage);
            field.BlackoutZoneOn1stOutputFile = config.GetSetting(section, "IndexBlackoutZoneOn1stOutputFile" + spIndex, _defaultKfiField.BlackoutZoneOn1stOutputFile);
            field.BlackoutZoneOn2ndOutputFile = config.GetSetting(section, "IndexBlackoutZoneOn2ndOutputFile" + spIndex, _defaultKfiField.BlackoutZoneOn2ndOutputFile);
            field.BrowseExplorerFolder = config.GetSetting(section, "IndexBrowseExplorerFolder" + spIndex, _defaultKfiField.BrowseExplorerFolder);
            field.BrowseOcrWordList = config.GetSetting(section, "BrowseOcrWordList" + spIndex, _defaultKfiField.BrowseOcrWordList);
            field.BrowseViaPlugin = config.GetSetting(section, "BrowseViaPlugin" + spIndex, _defaultKfiField.BrowseViaPlugin);
            field.CaptureOcrWords = config.GetSetting(section, "CaptureOcrWords" + spIndex, _defaultKfiField.CaptureOcrWords);
            // CharactersToRemove and InputCharactersToRemove come from two different keys,
            // "IndexKfiRemoveZoneCharacters" and "IndexKfiRemoveZoneInputCharacters". A change to
            // one does not affect the other.
            field.CharactersToRemove = config.GetSetting(section, "IndexKfiRemoveZoneCharacters" + spIndex, _defaultKfiField.CharactersToRemove);
            // Uses the same enum type as BarcodeChecksumValidation but its own key, so the
            // field-level and barcode-level settings are stored and read independently. The same
            // holds later for ModuloValue against BarcodeModuloValue.
            field.ChecksumValidation = (ChecksumValidationTypes)config.GetSetting(section, "ChecksumValidation" + spIndex, (int)_defaultKfiField.ChecksumValidation);
            // Each colour channel has three keys, Start, End and Replace, read one by one. The
            // method does not relate the start and end of a channel or check any range, so the
            // values stay as stored.
            field.ColourBlueEnd = config.GetSetting(section, "ColourBlueEnd" + spIndex, _defaultKfiField.ColourBlueEnd);
            field.ColourBlueReplace = config.GetSetting(section, "ColourBlueReplace" + spIndex, _defaultKfiField.ColourBlueReplace);
            field.ColourBlueStart = config.GetSetting(section, "ColourBlueStart" + spIndex, _defaultKfiField.ColourBlueStart);
            // Another int-backed enum cast, under the same rule as the other enum reads: the
            // stored number is kept even if ColourDropoutTypes has no member for it.
            field.ColourDropoutType = (ColourDropoutTypes)config.GetSetting(section, "ColourDropoutType" + spIndex, (int)_defaultKfiField.ColourDropoutType);
            field.ColourGreenEnd = config.GetSetting(section, "ColourGreenEnd" + spIndex, _defaultKfiField.ColourGreenEnd);
            field.ColourGreenReplace = config.GetSetting(section, "ColourGreenReplace" + spIndex, _defaultKfiField.ColourGreenReplace);
            field.ColourGreenStart = config.GetSetting(section, "ColourGreenStart" + spIndex, _defaultKfiField.ColourGreenStart);
            field.ColourRedEnd = config.GetSetting(section, "ColourRedEnd" + spIndex, _defaultKfiField.ColourRedEnd);
            field.ColourRedReplace = config.GetSetting(section, "ColourRedReplace" + spIndex, _defaultKfiField.ColourRedReplace);
            field.ColourRedStart = config.GetSetting(section, "ColourRedStart" + spIndex, _defaultKfiField.ColourRedStart);
            // The three comb-removal values are read whatever EnableZoneRemoveCombs holds, so they
            // load even when that switch is off.
            field.CombRemovalHeight = config.GetSetting(section, "CombRemovalHeight" + spIndex, _defaultKfiField.CombRemovalHeight);
            field.CombRemovalSpacing = config.GetSetting(section, "CombRemovalSpacing" + spIndex, _defaultKfiField.CombRemovalSpacing);
            field.CombRemovalThickness = config.GetSetting(section, "CombRemovalThickness" + spIndex, _defaultKfiField.CombRemovalThickness);
            // The operator and the value it compares against are stored under two keys. The
            // enabling switch, EnableComparisonValidation, is read separately further down, and
            // this method does not tie the three together.
            field.ComparisonValidationOperator = config.GetSetting(section, "ComparisonValidationOperator" + spIndex, _defaultKfiField.ComparisonValidationOperator);
            field.ComparisonValidationToFieldValue = config.GetSetting(section, "ComparisonValidationToFieldValue" + spIndex, _defaultKfiField.ComparisonValidationToFieldValue);
            field.ConnectorBrowseActionId = config.GetSetting(section, "ConnectorBrowseActionId" + spIndex, _defaultKfiField.ConnectorBrowseActionId);
            field.ConnectorValidationActionId = config.GetSetting(section, "ConnectorValidationActionId" + spIndex, _defaultKfiField.ConnectorValidationActionId);
            field.CustomCharacterFilterValues = config.GetSetting(section, "CustomCharacterFilterValues" + spIndex, _defaultKfiField.CustomCharacterFilterValues);
            field.CustomExtractCharacters = config.GetSetting(section, "CustomExtractCharacters" + spIndex, _defaultKfiField.CustomExtractCharacters);
            // DateMask and OutputDateMask are separate keys, "IndexDateMask" and "OutputDateMask",
            // so input and output date masks can differ.
            field.DateMask = config.GetSetting(section, "IndexDateMask" + spIndex, _defaultKfiField.DateMask);
            field.DefaultCursorLocation = (CursorLocations)config.GetSetting(section, "DefaultCursorLocation" + spIndex, (int)_defaultKfiField.DefaultCursorLocation);
            // Three similar names map to three unrelated keys: DefaultValue reads "IndexDefault",
            // IsDefault reads "IsDefault", and ListDefaultValue reads "IndexListDefaultValue".
            field.DefaultValue = config.GetSetting(section, "IndexDefault" + spIndex, _defaultKfiField.DefaultValue);
            field.DictionaryName = config.GetSetting(section, "DictionaryName" + spIndex, _defaultKfiField.DictionaryName);
            field.DisableDataEntry = config.GetSetting(section, "IndexKfiDisableDataEntry" + spIndex, _defaultKfiField.DisableDataEntry);
            field.DiscoveryConfidenceThreshold = config.GetSetting(section, "DiscoveryConfidenceThreshold" + spIndex, _defaultKfiField.DiscoveryConfidenceThreshold);
            // The discovery engine is stored as a number and cast, with the same lack of a
            // defined-member check as the other enum reads.
            field.DiscoveryEngine = (DiscoveryEngines)config.GetSetting(section, "DiscoveryEngine" + spIndex, (int)_defaultKfiField.DiscoveryEngine);
            field.DiscoveryLanguage = config.GetSetting(section, "DiscoveryLanguage" + spIndex, _defaultKfiField.DiscoveryLanguage);
            // The paper size is stored as a number too. An unknown number casts to a PaperSizes
            // value that matches no named member.
            field.DiscoverySkipPagesLargerThan = (PaperSizes)config.GetSetting(section, "DiscoverySkipPagesLargerThan" + spIndex, (int)_defaultKfiField.DiscoverySkipPagesLargerThan);
            field.DiscoveryUseCache = config.GetSetting(section, "DiscoveryUseCache" + spIndex, _defaultKfiField.DiscoveryUseCache);
            field.DiscoveryUseOptimisticPageSearch = config.GetSetting(section, "DiscoveryUseOptimisticPageSearch" + spIndex, _defaultKfiField.DiscoveryUseOptimisticPageSearch);
            field.DisplayAllowWrapping = config.GetSetting(section, "DisplayAllowWrapping" + spIndex, _defaultKfiField.DisplayAllowWrapping);
            // The display counts are read as stored. This method puts no lower or upper bound on
            // them, so zero or a negative number is kept.
            field.DisplayIndentCount = config.GetSetting(section, "DisplayIndentCount" + spIndex, _defaultKfiField.DisplayIndentCount);
            field.DisplayTextRowCount = config.GetSetting(section, "DisplayTextRowCount" + spIndex, _defaultKfiField.DisplayTextRowCount);
            field.EditZoneImageInSecondaryViewer = config.GetSetting(section, "EditZoneImageInSecondaryViewer" + spIndex, _defaultKfiField.EditZoneImageInSecondaryViewer);
            field.EnableComparisonValidation = config.GetSetting(section, "EnableComparisonValidation" + spIndex, _defaultKfiField.EnableComparisonValidation);
            field.EnableConditionalProcessing = config.GetSetting(section, "EnableConditionalProcessing" + spIndex, _defaultKfiField.EnableConditionalProcessing);
            field.EnableDotMatrix = config.GetSetting(section, "EnableDotMatrix" + spIndex, _defaultKfiField.EnableDotMatrix);
            // The ODBC lookup and validation switches are separate keys. Each ODBC group, for
            // lookup, validation and output, has its own DSN, user, password and statement keys
            // further down.
            field.EnableOdbcLookup = config.GetSetting(section, "IndexKfiEnableOdbcLookup" + spIndex, _defaultKfiField.EnableOdbcLookup);
            field.EnableOdbcValidation = config.GetSetting(section, "IndexKfiEnableOdbcValidation" + spIndex, _defaultKfiField.EnableOdbcValidation);
            // The key spells "ODBC" in capitals where most neighbouring keys use "Odbc". The
            // matching text key at "ODBCValidationErrorSubstitutionText" does the same. Keep both
            // spellings as written.
            field.EnableOdbcValidationErrorSubstitutionText = config.GetSetting(section, "EnableODBCValidationErrorSubstitutionText" + spIndex, _defaultKfiField.EnableOdbcValidationErrorSubstitutionText);
            field.EnableOutputOdbcStatement = config.GetSetting(section, "EnableOutputOdbcStatement" + spIndex, _defaultKfiField.EnableOutputOdbcStatement);
            field.EnablePluginValidation = config.GetSetting(section, "EnablePluginValidation" + spIndex, _defaultKfiField.EnablePluginValidation);
            field.EnablePositionIsRelativeTo = config.GetSetting(section, "EnablePositionIsRelativeTo" + spIndex, _defaultKfiField.EnablePositionIsRelativeTo);
            field.EnableZoneDeskew = config.GetSetting(section, "EnableZoneDeskew" + spIndex, _defaultKfiField.EnableZoneDeskew);
            field.EnableZoneDespeckle = config.GetSetting(section, "IndexEnableZoneDespeckle" + spIndex, _defaultKfiField.EnableZoneDespeckle);
            field.EnableZoneEnhancementThicker = config.GetSetting(section, "IndexEnableZoneEnhancementThicker" + spIndex, _defaultKfiField.EnableZoneEnhancementThicker);
            field.EnableZoneEnhancementThinner = config.GetSetting(section, "IndexEnableZoneEnhancementThinner" + spIndex, _defaultKfiField.EnableZoneEnhancementThinner);
            field.EnableZoneRemoveCombs = config.GetSetting(section, "IndexEnableZoneRemoveCombs" + spIndex, _defaultKfiField.EnableZoneRemoveCombs);
            field.EnableZoneRemoveLines = config.GetSetting(section, "IndexEnableZoneRemoveLines" + spIndex, _defaultKfiField.EnableZoneRemoveLines);
            field.EnableZoneSmoothing = config.GetSetting(section, "EnableZoneSmoothing" + spIndex, _defaultKfiField.EnableZoneSmoothing);
            // The order comes from a list setting. Empty entries are dropped, and each remaining
            // entry is parsed as an int and cast to the enum. A non-numeric entry makes int.Parse
            // throw, which stops the whole field from loading. A number that names no member still
            // casts without error.
            field.EnhancementOrder = config.GetSetting(section, "EnhancementOrder" + spIndex, _defaultKfiFieldEnhancementOrder).Where(se => !string.IsNullOrEmpty(se)).Select(se => (FieldEnhancements)int.Parse(se)).ToList();
            // Two custom-value keys, one for thicker and one for thinner enhancement, are read
            // after the order list. Their meaning is not checked against the order here.
            field.EnhancementThickerCustomValues = config.GetSetting(section, "EnhancementThickerCustomValues" + spIndex, _defaultKfiField.EnhancementThickerCustomValues);
            field.EnhancementThinnerCustomValues = config.GetSetting(section, "EnhancementThinnerCustomValues" + spIndex, _defaultKfiField.EnhancementThinnerCustomValues);
            field.EraseValueIfConfidenceLessThan = config.GetSetting(section, "EraseValueIfConfidenceLessThan" + spIndex, _defaultKfiField.EraseValueIfConfidenceLessThan);
            field.EraseValueIfLengthLessThan = config.GetSetting(section, "EraseValueIfLengthLessThan" + spIndex, _defaultKfiField.EraseValueIfLengthLessThan);
            field.ErrorSubstitutionText = config.GetSetting(section, "ErrorSubstitutionText" + spIndex, _defaultKfiField.ErrorSubstitutionText);
            // This is read through the path-specific getter, unlike the other folder and path keys
            // in this method.
            field.ExceptionFolder = config.GetPathSetting(section, "ExceptionFolder" + spIndex, _defaultKfiField.ExceptionFolder);
            // ExceptionOutputFiles is read through the plain getter and cast to KfiExceptionFiles,
            // unlike ExceptionFolder just above it.
            field.ExceptionOutputFiles = (KfiExceptionFiles)config.GetSetting(section, "ExceptionOutputFiles" + spIndex, (int)_defaultKfiField.ExceptionOutputFiles);
            field.ExpandZoneImageToWholePage = config.GetSetting(section, "IndexExpandZoneImageToWholePage" + spIndex, _defaultKfiField.ExpandZoneImageToWholePage);
            field.ExpectedFieldAnswer = config.GetSetting(section, "ExpectedFieldAnswer" + spIndex, _defaultKfiField.ExpectedFieldAnswer);
            // ExtractItem is read from "IndexExtractItem". Like all values here it is only read,
            // and how it is used is not decided in this method.
            field.ExtractItem = config.GetSetting(section, "IndexExtractItem" + spIndex, _defaultKfiField.ExtractItem);
            field.ExtractPdfText = (ExtractPdfTextModes)config.GetSetting(section, "ExtractPdfText" + spIndex, (int)_defaultKfiField.ExtractPdfText);
            // FieldSequenceNumber is a stored value separate from field.Index. The index set
            // earlier comes from the argument, not from this key.
            field.FieldSequenceNumber = config.GetSetting(section, "FieldSequenceNumber" + spIndex, _defaultKfiField.FieldSequenceNumber);
            field.FieldToAddToReusePreviousValue = config.GetSetting(section, "FieldToAddToReusePreviousValue" + spIndex, _defaultKfiField.FieldToAddToReusePreviousValue);
            field.FillZeros = config.GetSetting(section, "IndexFillZeros" + spIndex, _defaultKfiField.FillZeros);
            field.Format = config.GetSetting(section, "IndexFormat" + spIndex, _defaultKfiField.Format);
            field.GridAutoProcess = config.GetSetting(section, "GridAutoProcess" + spIndex, _defaultKfiField.GridAutoProcess);
            field.GridBottomWhitespace = config.GetSetting(section, "GridBottomWhitespace" + spIndex, _defaultKfiField.GridBottomWhitespace);
            // The grid replace-regex settings for currency, date, decimal and integer each have
            // their own key. Their matching UseGrid...CleanUp switches are read further down,
            // independently.
            field.GridCurrencyReplaceRegexes = config.GetSetting(section, "GridCurrencyReplaceRegexes" + spIndex, _defaultKfiField.GridCurrencyReplaceRegexes);
            field.GridDataFontScale = config.GetSetting(section, "GridDataFontScale" + spIndex, _defaultKfiField.GridDataFontScale);
            field.GridDataRowsInclusionMode = (GridDataInclusionModes)config.GetSetting(section, "GridDataRowsInclusionMode" + spIndex, (int)_defaultKfiField.GridDataRowsInclusionMode);
            field.GridDateReplaceRegexes = config.GetSetting(section, "GridDateReplaceRegexes" + spIndex, _defaultKfiField.GridDateReplaceRegexes);
            field.GridDecimalReplaceRegexes = config.GetSetting(section, "GridDecimalReplaceRegexes" + spIndex, _defaultKfiField.GridDecimalReplaceRegexes);
            field.GridDefaultFilterTag = config.GetSetting(section, "GridDefaultFilterTag" + spIndex, _defaultKfiField.GridDefaultFilterTag);
            field.GridDefaultPromptOutputMap = config.GetSetting(section, "GridDefaultPromptOutputMap" + spIndex, _defaultKfiField.GridDefaultPromptOutputMap);
            // The property is named a mode but cast to GridFilterSources. The enum type, not the
            // name, decides which values are meaningful.
            field.GridFilterMode = (GridFilterSources)config.GetSetting(section, "GridFilterMode" + spIndex, (int)_defaultKfiField.GridFilterMode);
            field.GridForceValidationFixes = config.GetSetting(section, "GridForceValidationFixes" + spIndex, _defaultKfiField.GridForceValidationFixes);
            field.GridHeaderKeywords = config.GetSetting(section, "GridHeaderKeywords" + spIndex, _defaultKfiField.GridHeaderKeywords);
            field.GridHighlightHighConfOcr = config.GetSetting(section, "GridHighlightHighConfOcr" + spIndex, _defaultKfiField.GridHighlightHighConfOcr);
            field.GridInputDefaultName = config.GetSetting(section, "GridInputDefaultName" + spIndex, _defaultKfiField.GridInputDefaultName);
            field.GridIntegerReplaceRegexes = config.GetSetting(section, "GridIntegerReplaceRegexes" + spIndex, _defaultKfiField.GridIntegerReplaceRegexes);
            field.GridMaxColumnCharacters = config.GetSetting(section, "GridMaxColumnCharacters" + spIndex, _defaultKfiField.GridMaxColumnCharacters);
            // Maximum and minimum page counts are read as two keys with no check between them.
            field.GridMaxPageCount = config.GetSetting(section, "GridMaxPageCount" + spIndex, _defaultKfiField.GridMaxPageCount);
            field.GridMinPageCount = config.GetSetting(section, "GridMinPageCount" + spIndex, _defaultKfiField.GridMinPageCount);
            field.GridOutputColumnDelimiter = config.GetSetting(section, "GridOutputColumnDelimiter" + spIndex, _defaultKfiField.GridOutputColumnDelimiter);
            field.GridOutputFormat = (GridFileFormats)config.GetSetting(section, "GridOutputFormat" + spIndex, (int)_defaultKfiField.GridOutputFormat);
            field.GridOutputHeaderNames = config.GetSetting(section, "GridOutputHeaderNames" + spIndex, _defaultKfiField.GridOutputHeaderNames);
            field.GridOutputRemoveRowDelimiters = config.GetSetting(section, "GridOutputRemoveRowDelimiters" + spIndex, _defaultKfiField.GridOutputRemoveRowDelimiters);
            field.GridOutputRowDelimiter = config.GetSetting(section, "GridOutputRowDelimiter" + spIndex, _defaultKfiField.GridOutputRowDelimiter);
            field.GridOutputRowsOnNewLine = config.GetSetting(section, "GridOutputRowsOnNewLine" + spIndex, _defaultKfiField.GridOutputRowsOnNewLine);
            field.GridOutputSeparateFileName = config.GetSetting(section, "GridOutputSeparateFileName" + spIndex, _defaultKfiField.GridOutputSeparateFileName);
            // Unlike ExceptionFolder, this path is read through the plain GetSetting. Any
            // path-specific handling of GetPathSetting does not apply to it.
            field.GridOutputSeparateFilePath = config.GetSetting(section, "GridOutputSeparateFilePath" + spIndex, _defaultKfiField.GridOutputSeparateFilePath);
            field.GridOutputToSeparateFile = config.GetSetting(section, "GridOutputToSeparateFile" + spIndex, _defaultKfiField.GridOutputToSeparateFile);
            field.GridProfileName = config.GetSetting(section, "GridProfileName" + spIndex, _defaultKfiField.GridProfileName);
            field.GridProfileUid = config.GetSetting(section, "GridProfileUid" + spIndex, _defaultKfiField.GridProfileUid);
            field.GridPerformAutoEnhancement = config.GetSetting(section, "GridPerformAutoEnhancement" + spIndex, _defaultKfiField.GridPerformAutoEnhancement);
            field.GridQuoteOutput = config.GetSetting(section, "GridQuoteOutput" + spIndex, _defaultKfiField.GridQuoteOutput);
            field.GridSearchArea = (DiscoveryAreas)config.GetSetting(section, "GridSearchArea" + spIndex, (int)_defaultKfiField.GridSearchArea);
            // Flag-style enums such as SecondaryOcrFlags and GridSummaryRowFlags are read as one
            // number and cast, so a combination is stored as the sum of its bits. For example,
            // bits 1 and 4 are stored as 5.
            field.GridSecondaryOcrFlags = (SecondaryOcrFlags)config.GetSetting(section, "GridSecondaryOcrFlags" + spIndex, (int)_defaultKfiField.GridSecondaryOcrFlags);
            field.GridShowNewMapPrompt = config.GetSetting(section, "GridShowNewMapPrompt" + spIndex, _defaultKfiField.GridShowNewMapPrompt);
            field.GridVisibleSummaryRows = (GridSummaryRowFlags)config.GetSetting(section, "GridVisibleSummaryRows" + spIndex, (int)_defaultKfiField.GridVisibleSummaryRows);
            field.GridWrapLongText = config.GetSetting(section, "GridWrapLongText" + spIndex, _defaultKfiField.GridWrapLongText);
            // HideFieldFromOperator and HideZoneFromOperator come from two distinct keys and are
            // kept as two settings.
            field.HideFieldFromOperator = config.GetSetting(section, "IndexHideFieldFromOperator" + spIndex, _defaultKfiField.HideFieldFromOperator);
            field.HideZoneFromOperator = config.GetSetting(section, "IndexHideZoneFromOperator" + spIndex, _defaultKfiField.HideZoneFromOperator);
            // The three hit-fill percentages are read independently. No ordering between minimum,
            // questionable and maximum is enforced here.
            field.HitFillMaximumPercentage = config.GetSetting(section, "IndexHitFillMaximumPercentage" + spIndex, _defaultKfiField.HitFillMaximumPercentage);
            field.HitFillMinimumPercentage = config.GetSetting(section, "IndexHitFillMinimumPercentage" + spIndex, _defaultKfiField.HitFillMinimumPercentage);
            field.HitFillQuestionablePercentage = config.GetSetting(section, "IndexHitFillQuestionablePercentage" + spIndex, _defaultKfiField.HitFillQuestionablePercentage);
            field.HitValue = config.GetSetting(section, "IndexHitValue" + spIndex, _defaultKfiField.HitValue);
            field.IcrConfidenceThreshold = config.GetSetting(section, "IndexIcrConfidenceThreshold" + spIndex, _defaultKfiField.IcrConfidenceThreshold);
            field.IcrEngine = (IcrEngines)config.GetSetting(section, "IcrEngine" + spIndex, (int)_defaultKfiField.IcrEngine);
            // The ICR engine type is stored under "IndexIcrOcrType", a key name that does not
            // match the property. IcrEngine, just above, uses the plain key "IcrEngine".
            field.IcrEngineType = (IcrEngineTypes)config.GetSetting(section, "IndexIcrOcrType" + spIndex, (int)_defaultKfiField.IcrEngineType);
            field.IcrFieldType = (IcrFieldTypes)config.GetSetting(section, "IcrFieldType" + spIndex, (int)_defaultKfiField.IcrFieldType);
            field.IcrFieldTypeRegex = config.GetSetting(section, "IcrFieldTypeRegex" + spIndex, _defaultKfiField.IcrFieldTypeRegex);
            // IcrLanguage reads "IcrOcrLanguage", while OcrLanguage further down reads
            // "OcrXpressLanguage". Both literals must stay as they are.
            field.IcrLanguage = config.GetSetting(section, "IcrOcrLanguage" + spIndex, _defaultKfiField.IcrLanguage);
            field.IcrMaximumCharacterHeight = config.GetSetting(section, "IcrMaximumCharacterHeight" + spIndex, _defaultKfiField.IcrMaximumCharacterHeight);
            field.IcrMinimumCharacterHeight = config.GetSetting(section, "IcrMinimumCharacterHeight" + spIndex, _defaultKfiField.IcrMinimumCharacterHeight);
            field.IcrSegmentationMultipleTextLines = config.GetSetting(section, "IcrSegmentationMultipleTextLines" + spIndex, _defaultKfiField.IcrSegmentationMultipleTextLines);
            field.IcrSegmentationSplitMergedChars = config.GetSetting(section, "IcrSegmentationSplitMergedChars" + spIndex, _defaultKfiField.IcrSegmentationSplitMergedChars);
            field.IcrSegmentationSplitOverlappingChars = config.GetSetting(section, "IcrSegmentationSplitOverlappingChars" + spIndex, _defaultKfiField.IcrSegmentationSplitOverlappingChars);
            field.IcrZoneRecSet = config.GetSetting(section, "IndexIcrZoneRecSet" + spIndex, _defaultKfiField.IcrZoneRecSet);
            field.IgnoreFieldIfPageIsMissing = config.GetSetting(section, "IgnoreFieldIfPageIsMissing" + spIndex, _defaultKfiField.IgnoreFieldIfPageIsMissing);
            field.IgnoreValidationError = config.GetSetting(section, "IgnoreValidationError" + spIndex, _defaultKfiField.IgnoreValidationError);
            // The property ImageFilename is stored under "ZoneImageFilename", next to the other
            // ZoneImage keys near the end of the list.
            field.ImageFilename = config.GetSetting(section, "ZoneImageFilename" + spIndex, _defaultKfiField.ImageFilename);
            // Two increment settings with similar names use different keys:
            // "IndexKfiIncrementPreviousValueBy" here and "IndexIncrementValueBy" a few lines
            // down.
            field.IncrementPreviousValueBy = config.GetSetting(section, "IndexKfiIncrementPreviousValueBy" + spIndex, _defaultKfiField.IncrementPreviousValueBy);
            field.IncrementSequenceAfterBatch = config.GetSetting(section, "IncrementSequenceAfterBatch" + spIndex, _defaultKfiField.IncrementSequenceAfterBatch);
            field.IncrementSequenceAfterDoc = config.GetSetting(section, "IncrementSequenceAfterDoc" + spIndex, _defaultKfiField.IncrementSequenceAfterDoc);
            field.IncrementValueBy = config.GetSetting(section, "IndexIncrementValueBy" + spIndex, _defaultKfiField.IncrementValueBy);
            field.IndexCase = config.GetSetting(section, "IndexCase" + spIndex, _defaultKfiField.IndexCase);
            field.InputCharactersToRemove = config.GetSetting(section, "IndexKfiRemoveZoneInputCharacters" + spIndex, _defaultKfiField.InputCharactersToRemove);
            field.InputReplaceRegex = config.GetSetting(section, "InputReplaceRegex" + spIndex, _defaultKfiField.InputReplaceRegex);
            field.InputValidationMask = config.GetSetting(section, "IndexKfiZoneInputValidationMask" + spIndex, _defaultKfiField.InputValidationMask);
            field.IsDate = config.GetSetting(section, "IndexIsDate" + spIndex, _defaultKfiField.IsDate);
            field.IsDefault = config.GetSetting(section, "IsDefault" + spIndex, _defaultKfiField.IsDefault);
            field.IsGrid = config.GetSetting(section, "IsGrid" + spIndex, _defaultKfiField.IsGrid);
            field.IsMandatory = config.GetSetting(section, "IndexIsMandatory" + spIndex, _defaultKfiField.IsMandatory);
            field.IsNumeric = config.GetSetting(section, "IndexIsNumeric" + spIndex, _defaultKfiField.IsNumeric);
            field.KeepLeftChars = config.GetSetting(section, "IndexKeepLeftChars" + spIndex, _defaultKfiField.KeepLeftChars);
            field.KeepLeftOf = config.GetSetting(section, "IndexKeepLeftOf" + spIndex, _defaultKfiField.KeepLeftOf);
            field.KeepRightChars = config.GetSetting(section, "IndexKeepRightChars" + spIndex, _defaultKfiField.KeepRightChars);
            field.KeepRightOf = config.GetSetting(section, "IndexKeepRightOf" + spIndex, _defaultKfiField.KeepRightOf);
            field.KfiFieldValidationString = config.GetSetting(section, "KfiFieldValidationString" + spIndex, _defaultKfiField.KfiFieldValidationString);
            // Length, MaxLength and MinLength are three separate keys. This method does not check
            // that Length falls between the other two.
            field.Length = config.GetSetting(section, "IndexLength" + spIndex, _defaultKfiField.Length);
            field.LimitExtractValueRegex = config.GetSetting(section, "LimitExtractValueRegex" + spIndex, _defaultKfiField.LimitExtractValueRegex);
            field.LineMarkAllowMultiple = config.GetSetting(section, "LineMarkAllowMultiple" + spIndex, _defaultKfiField.LineMarkAllowMultiple);
            field.LineMarkBlockLengthPercent = config.GetSetting(section, "LineMarkBlockLengthPercent" + spIndex, _defaultKfiField.LineMarkBlockLengthPercent);
            field.LineMarkDetectEndPoints = config.GetSetting(section, "LineMarkDetectEndPoints" + spIndex, _defaultKfiField.LineMarkDetectEndPoints);
            field.LineMarkMaximumFillPercent = config.GetSetting(section, "LineMarkMaximumFillPercent" + spIndex, _defaultKfiField.LineMarkMaximumFillPercent);
            field.LineMarkMinimumFillPercent = config.GetSetting(section, "LineMarkMinimumFillPercent" + spIndex, _defaultKfiField.LineMarkMinimumFillPercent);
            // The line-mark range values and value delimiter are read as plain values. Any
            // splitting by the delimiter happens outside this method.
            field.LineMarkRangeValues = config.GetSetting(section, "LineMarkRangeValues" + spIndex, _defaultKfiField.LineMarkRangeValues);
            field.LineMarkRoundingAmount = config.GetSetting(section, "LineMarkRoundingAmount" + spIndex, _defaultKfiField.LineMarkRoundingAmount);
            field.LineMarkValueDelimiter = config.GetSetting(section, "LineMarkValueDelimiter" + spIndex, _defaultKfiField.LineMarkValueDelimiter);
            field.ListDefaultValue = config.GetSetting(section, "IndexListDefaultValue" + spIndex, _defaultKfiField.ListDefaultValue);
            field.MarkupColour = config.GetSetting(section, "MarkupColour" + spIndex, _defaultKfiField.MarkupColour);
            // MarkupFontSettings is read in a single call, whatever its type, and is replaced as a
            // whole rather than merged with the field's old value.
            field.MarkupFontSettings = config.GetSetting(section, "MarkupFontSettings" + spIndex, _defaultKfiField.MarkupFontSettings);
            field.MarkupJustification = (JustificationPositions)config.GetSetting(section, "MarkupJustification" + spIndex, (int)_defaultKfiField.MarkupJustification);
            field.MarkupPage = config.GetSetting(section, "MarkupPage" + spIndex, _defaultKfiField.MarkupPage);
            field.MaskEndColumn = config.GetSetting(section, "MaskEndColumn" + spIndex, _defaultKfiField.MaskEndColumn);
            field.MaskStartColumn = config.GetSetting(section, "MaskStartColumn" + spIndex, _defaultKfiField.MaskStartColumn);
            field.MaxLength = config.GetSetting(section, "IndexMaxLength" + spIndex, _defaultKfiField.MaxLength);
            field.MicrConfidenceThreshold = config.GetSetting(section, "MicrConfidenceThreshold" + spIndex, _defaultKfiField.MicrConfidenceThreshold);
            field.MicrMaximumCharacterHeight = config.GetSetting(section, "MicrMaximumCharacterHeight" + spIndex, _defaultKfiField.MicrMaximumCharacterHeight);
            field.MicrMinimumCharacterHeight = config.GetSetting(section, "MicrMinimumCharacterHeight" + spIndex, _defaultKfiField.MicrMinimumCharacterHeight);
            field.MinLength = config.GetSetting(section, "IndexMinLength" + spIndex, _defaultKfiField.MinLength);
            field.MissValue = config.GetSetting(section, "IndexMissValue" + spIndex, _defaultKfiField.MissValue);
            // The field-level modulo keys carry a "Field" prefix, which keeps them apart from the
            // "BarcodeModulo" keys read earlier.
            field.ModuloValue = config.GetSetting(section, "FieldModuloValue" + spIndex, _defaultKfiField.ModuloValue);
            field.ModuloWeightingMask = config.GetSetting(section, "FieldModuloWeightingMask" + spIndex, _defaultKfiField.ModuloWeightingMask);
            // This is the same key that the legacy probe tests near the top. When the probe sent
            // the reads to the KFI section, the name comes from there too, and if the key is
            // missing there as well, the default from _defaultKfiField is passed for it.
            field.Name = config.GetSetting(section, "IndexName" + spIndex, _defaultKfiField.Name);
            field.NAValue = config.GetSetting(section, "NAValue" + spIndex, _defaultKfiField.NAValue);
            field.NegateZone = (NegateTypes)config.GetSetting(section, "NegateZone" + spIndex, (int)_defaultKfiField.NegateZone);
            // Multi-line values use their own getter, because a plain INI value cannot hold line
            // breaks.
            field.Notes = config.GetMultiLineSetting(section, "Notes" + spIndex, _defaultKfiField.Notes);
            field.OcrAdvancedFillingMethod = config.GetSetting(section, "OcrAdvancedFillingMethod" + spIndex, _defaultKfiField.OcrAdvancedFillingMethod);
            field.OcrCharacterSets = config.GetSetting(section, "OcrCharacterSets" + spIndex, _defaultKfiField.OcrCharacterSets);
            field.OcrConfidenceThreshold = config.GetSetting(section, "IndexOcrConfidenceThreshold" + spIndex, _defaultKfiField.OcrConfidenceThreshold);
            // Two keys, "Ocr_Engine" and "Ocr_Performance", contain an underscore that their
            // properties lack. The literal has to keep it.
            field.OcrEngine = (OcrEngines)config.GetSetting(section, "Ocr_Engine" + spIndex, (int)_defaultKfiField.OcrEngine);
            field.OcrFindText = config.GetSetting(section, "OcrFindText" + spIndex, _defaultKfiField.OcrFindText);
            field.OcrLanguage = config.GetSetting(section, "OcrXpressLanguage" + spIndex, _defaultKfiField.OcrLanguage);
            field.OcrMaximumCharacterHeight = config.GetSetting(section, "OcrMaximumCharacterHeight" + spIndex, _defaultKfiField.OcrMaximumCharacterHeight);
            field.OcrMinimumCharacterHeight = config.GetSetting(section, "OcrMinimumCharacterHeight" + spIndex, _defaultKfiField.OcrMinimumCharacterHeight);
            field.OcrPerformance = (RecognitionPerformanceModes)config.GetSetting(section, "Ocr_Performance" + spIndex, (int)_defaultKfiField.OcrPerformance);
            field.OcrReturnLargestCharacter = config.GetSetting(section, "OcrReturnLargestCharacter" + spIndex, _defaultKfiField.OcrReturnLargestCharacter);
            field.OcrRunSecondPass = config.GetSetting(section, "OcrRunSecondPass" + spIndex, _defaultKfiField.OcrRunSecondPass);
            field.OcrSearchAreaPercent = config.GetSetting(section, "OcrSearchAreaPercent" + spIndex, _defaultKfiField.OcrSearchAreaPercent);
            field.OcrSegmentationMultipleTextLines = config.GetSetting(section, "OcrSegmentationMultipleTextLines" + spIndex, _defaultKfiField.OcrSegmentationMultipleTextLines);
            field.OcrSegmentationSplitMergedChars = config.GetSetting(section, "OcrSegmentationSplitMergedChars" + spIndex, _defaultKfiField.OcrSegmentationSplitMergedChars);
            field.OcrSegmentationSplitOverlappingChars = config.GetSetting(section, "OcrSegmentationSplitOverlappingChars" + spIndex, _defaultKfiField.OcrSegmentationSplitOverlappingChars);
            field.OcrUseHighestConfidenceCharacter = config.GetSetting(section, "OcrUseHighestConfidenceCharacter" + spIndex, _defaultKfiField.OcrUseHighestConfidenceCharacter);
            field.OdbcDSN = config.GetSetting(section, "IndexKfiOdbcDSN" + spIndex, _defaultKfiField.OdbcDSN);
            field.OdbcFallbackSearch = config.GetSetting(section, "OdbcFallbackSearch" + spIndex, _defaultKfiField.OdbcFallbackSearch);
            field.OdbcFieldValue = config.GetSetting(section, "OdbcFieldValue" + spIndex, _defaultKfiField.OdbcFieldValue);
            // The lookup image-retrieval option and its validation counterpart share the
            // OdbcImageReturnTypes enum but use separate keys.
            field.OdbcImageRetrievalOption = (OdbcImageReturnTypes)config.GetSetting(section, "IndexKfiOdbcImageRetrievalOption" + spIndex, (int)_defaultKfiField.OdbcImageRetrievalOption);
            field.OdbcLookupWasRebuilt = config.GetSetting(section, "OdbcLookupWasRebuilt" + spIndex, _defaultKfiField.OdbcLookupWasRebuilt);
            field.OdbcOutputParameterName = config.GetSetting(section, "OdbcOutputParameterName" + spIndex, _defaultKfiField.OdbcOutputParameterName);
            field.OdbcOutputParameterSize = config.GetSetting(section, "OdbcOutputParameterSize" + spIndex, _defaultKfiField.OdbcOutputParameterSize);
            field.OdbcOutputParameterType = (OdbcParameterTypes)config.GetSetting(section, "OdbcOutputParameterType" + spIndex, (int)_defaultKfiField.OdbcOutputParameterType);
            // The password keys are read through the encrypted getter, so the stored value is not
            // taken as plain text.
            field.OdbcPassword = config.GetEncryptedSetting(section, "IndexKfiOdbcPassword" + spIndex, _defaultKfiField.OdbcPassword);
            // All ODBC SQL statements are read through the multi-line getter, so a statement
            // spread over several lines can be kept whole.
            field.OdbcSQLStatement = config.GetMultiLineSetting(section, "IndexKfiOdbcSQLStatement" + spIndex, _defaultKfiField.OdbcSQLStatement);
            // The key ends in "Userid" while the property ends in "UserID". The same lowercase
            // "id" appears in the output and validation user keys.
            field.OdbcUserID = config.GetSetting(section, "IndexKfiOdbcUserid" + spIndex, _defaultKfiField.OdbcUserID);
            field.OdbcValidationErrorSubstitutionText = config.GetSetting(section, "ODBCValidationErrorSubstitutionText" + spIndex, _defaultKfiField.OdbcValidationErrorSubstitutionText);
            field.OdbcViaLookup = config.GetSetting(section, "OdbcViaLookup" + spIndex, _defaultKfiField.OdbcViaLookup);
            field.OutputDateMask = config.GetSetting(section, "OutputDateMask" + spIndex, _defaultKfiField.OutputDateMask);
            field.OutputFieldFormat = config.GetSetting(section, "IndexKfiOutputFieldFormat" + spIndex, _defaultKfiField.OutputFieldFormat);
            field.OutputOdbcDSN = config.GetSetting(section, "OutputOdbcDSN" + spIndex, _defaultKfiField.OutputOdbcDSN);
            field.OutputOdbcPassword = config.GetEncryptedSetting(section, "OutputOdbcPassword" + spIndex, _defaultKfiField.OutputOdbcPassword);
            field.OutputOdbcSQLStatement = config.GetMultiLineSetting(section, "OutputOdbcSQLStatement" + spIndex, _defaultKfiField.OutputOdbcSQLStatement);
            field.OutputOdbcUserid = config.GetSetting(section, "OutputOdbcUserid" + spIndex, _defaultKfiField.OutputOdbcUserid);
            field.OutputOdbcViaLookup = config.GetSetting(section, "OutputOdbcViaLookup" + spIndex, _defaultKfiField.OutputOdbcViaLookup);
            field.OutputOriginalFileComparisonValue = config.GetSetting(section, "OutputOriginalFileComparisonValue" + spIndex, _defaultKfiField.OutputOriginalFileComparisonValue);
            field.OutputOriginalFileCondition = (FieldConditions)config.GetSetting(section, "OutputOriginalFileCondition" + spIndex, (int)_defaultKfiField.OutputOriginalFileCondition);
            // This key name begins with a lowercase letter, unlike its neighbours. It has to match
            // the stored key as it is written.
            field.OutputReplaceRegex = config.GetSetting(section, "outputReplaceRegex" + spIndex, _defaultKfiField.OutputReplaceRegex);
            // The key name and the property name differ here. The key is what ties this property
            // to files already written.
            field.OutputSQLOnFirstSinglePageOnly = config.GetSetting(section, "ExecuteOutputSQLOnFirstDocumentOnly" + spIndex, _defaultKfiField.OutputSQLOnFirstSinglePageOnly);
            field.PartnerOffset = config.GetSetting(section, "PartnerOffset" + spIndex, _defaultKfiField.PartnerOffset);
            field.PositionInFile = config.GetSetting(section, "PositionInFile" + spIndex, _defaultKfiField.PositionInFile);
            field.PositionRelativeToZone = config.GetSetting(section, "PositionRelativeToZone" + spIndex, _defaultKfiField.PositionRelativeToZone);
            field.PrefixCharacters = config.GetSetting(section, "IndexKfiZonePrefixCharacters" + spIndex, _defaultKfiField.PrefixCharacters);
            // The property PreviousValueField is stored under "IndexPrevZoneNumber".
            field.PreviousValueField = config.GetSetting(section, "IndexPrevZoneNumber" + spIndex, _defaultKfiField.PreviousValueField);
            field.ProcessZoneOnBatchHeaderPageOnly = config.GetSetting(section, "IndexKfiProcessZoneOnBatchHeaderPageOnly" + spIndex, _defaultKfiField.ProcessZoneOnBatchHeaderPageOnly);
            // RangeFrom and RangeTo are read independently, and nothing here requires From to be
            // less than or equal to To.
            field.RangeFrom = config.GetSetting(section, "IndexRangeFrom" + spIndex, _defaultKfiField.RangeFrom);
            field.RangeTo = config.GetSetting(section, "IndexRangeTo" + spIndex, _defaultKfiField.RangeTo);
            field.ReadFromGlobalVariable = config.GetSetting(section, "ReadFromGlobalVariable" + spIndex, _defaultKfiField.ReadFromGlobalVariable);
            field.ReadVariableType = (FieldVariableTypes)config.GetSetting(section, "ReadVariableType" + spIndex, (int)_defaultKfiField.ReadVariableType);
            // The lookup, output and validation rebuild settings all use OdbcLookupTypes, one key
            // each, so they can hold different values.
            field.RebuildOdbcLookupList = (OdbcLookupTypes)config.GetSetting(section, "IndexKfiRebuildOdbcLookupList" + spIndex, (int)_defaultKfiField.RebuildOdbcLookupList);
            field.RebuildOutputOdbcLookupList = (OdbcLookupTypes)config.GetSetting(section, "RebuildOutputOdbcLookupList" + spIndex, (int)_defaultKfiField.RebuildOutputOdbcLookupList);
            field.RebuildValidateOdbcLookupList = (OdbcLookupTypes)config.GetSetting(section, "IndexKfiRebuildValidateOdbcLookupList" + spIndex, (int)_defaultKfiField.RebuildValidateOdbcLookupList);
            field.RecognitionType = (RecognitionTypes)config.GetSetting(section, "RecognitionType" + spIndex, (int)_defaultKfiField.RecognitionType);
            // Built with FromLTRB, so the stored Right and Bottom are edges, not width and height.
            // For example, left 10, top 20, right 110, bottom 70 gives a 100 by 50 rectangle. If
            // right is less than left, the width comes out negative.
            field.Rectangle = System.Drawing.Rectangle.FromLTRB(
                config.GetSetting(section, "IndexZoneLeft" + spIndex, _defaultKfiField.ZoneLeft),
                config.GetSetting(section, "IndexZoneTop" + spIndex, _defaultKfiField.ZoneTop),
                config.GetSetting(section, "IndexZoneRight" + spIndex, _defaultKfiField.ZoneRight),
                config.GetSetting(section, "IndexZoneBottom" + spIndex, _defaultKfiField.ZoneBottom)
            );
            field.RemoveHLinesMinLength = config.GetSetting(section, "RemoveHLinesMinLength" + spIndex, _defaultKfiField.RemoveHLinesMinLength);
            field.RemoveLinesCharacterRepairSize = config.GetSetting(section, "RemoveLinesCharacterRepairSize" + spIndex, _defaultKfiField.RemoveLinesCharacterRepairSize);
            field.RemoveLinesMinimumAspectRatio = config.GetSetting(section, "RemoveLinesMinimumAspectRatio" + spIndex, _defaultKfiField.RemoveLinesMinimumAspectRatio);
            field.RemoveVLinesMinLength = config.GetSetting(section, "RemoveVLinesMinLength" + spIndex, _defaultKfiField.RemoveVLinesMinLength);
            // The "From" replacement text uses the multi-line getter while its "To" partner does
            // not. The key also spells "KFI" in capitals, unlike
            // "IndexKfiReplaceZoneInputStringTo".
            field.ReplaceInputStringFrom = config.GetMultiLineSetting(section, "IndexKFIReplaceZoneInputStringFrom" + spIndex, _defaultKfiField.ReplaceInputStringFrom);
            field.ReplaceInputStringTo = config.GetSetting(section, "IndexKfiReplaceZoneInputStringTo" + spIndex, _defaultKfiField.ReplaceInputStringTo);
            field.ReplaceOutputStringFrom = config.GetSetting(section, "IndexKfiReplaceZoneOutputStringFrom" + spIndex, _defaultKfiField.ReplaceOutputStringFrom);
            field.ReplaceOutputStringTo = config.GetSetting(section, "IndexKfiReplaceZoneOutputStringTo" + spIndex, _defaultKfiField.ReplaceOutputStringTo);
            field.ResizeZoneHorizontally = config.GetSetting(section, "ResizeZoneHorizontally" + spIndex, _defaultKfiField.ResizeZoneHorizontally);
            field.ResizeZoneVertically = config.GetSetting(section, "ResizeZoneVertically" + spIndex, _defaultKfiField.ResizeZoneVertically);
            // Retain reads the key "Retain", while RetainedValue reads "IndexRetain". Swapping
            // them would load each from the other's key.
            field.Retain = config.GetSetting(section, "Retain" + spIndex, _defaultKfiField.Retain);
            field.RetainedValue = config.GetSetting(section, "IndexRetain" + spIndex, _defaultKfiField.RetainedValue);
            field.ReusePreviousFieldValue = config.GetSetting(section, "IndexKfiReusePreviousFieldValue" + spIndex, _defaultKfiField.ReusePreviousFieldValue);
            field.RotateAutoBcr = config.GetSetting(section, "IndexRotateAutoBcr" + spIndex, _defaultKfiField.RotateAutoBcr);
            field.RotateZoneBy = config.GetSetting(section, "RotateZoneBy" + spIndex, _defaultKfiField.RotateZoneBy);
            // Rows-in-zone and its delimiter are read as a pair of independent keys.
            field.RowsInZone = config.GetSetting(section, "IndexKfiRowsInZone" + spIndex, _defaultKfiField.RowsInZone);
            field.RowsInZoneDelimiter = config.GetSetting(section, "IndexKfiRowsInZoneDelimiter" + spIndex, _defaultKfiField.RowsInZoneDelimiter);
            field.SendToExceptions = config.GetSetting(section, "SendToExceptions" + spIndex, _defaultKfiField.SendToExceptions);
            field.SetErrorWhenInputStringEquals = config.GetSetting(section, "SetErrorWhenInputStringEquals" + spIndex, _defaultKfiField.SetErrorWhenInputStringEquals);
            field.SetErrorWhenInputStringNotEquals = config.GetSetting(section, "SetErrorWhenInputStringNotEquals" + spIndex, _defaultKfiField.SetErrorWhenInputStringNotEquals);
            field.ShowSearchBorder = config.GetSetting(section, "ShowSearchBorder" + spIndex, _defaultKfiField.ShowSearchBorder);
            field.SortList = config.GetSetting(section, "IndexSortList" + spIndex, _defaultKfiField.SortList);
            field.SplitDelimiter = config.GetSetting(section, "IndexSplitDelimiter" + spIndex, _defaultKfiField.SplitDelimiter);
            field.SubDirectoryRange = config.GetSetting(section, "IndexSubDirectoryRange" + spIndex, _defaultKfiField.SubDirectoryRange);
            field.SuffixCharacters = config.GetSetting(section, "IndexKfiZoneSuffixCharacters" + spIndex, _defaultKfiField.SuffixCharacters);
            field.TooltipMessage = config.GetSetting(section, "IndexKfiZoneToolTipMessage" + spIndex, _defaultKfiField.TooltipMessage);
            field.TruncateDirectoryNameAfter = config.GetSetting(section, "TruncateDirectoryNameAfter" + spIndex, _defaultKfiField.TruncateDirectoryNameAfter);
            field.UpdateList = config.GetSetting(section, "IndexUpdateList" + spIndex, _defaultKfiField.UpdateList);
            field.UseAsMarkup = config.GetSetting(section, "UseAsMarkup" + spIndex, _defaultKfiField.UseAsMarkup);
            field.UseAsOmitZone = config.GetSetting(section, "UseAsOmitZone" + spIndex, _defaultKfiField.UseAsOmitZone);
            // Stored as an int and cast to KfiPdfPropertyTargets, under the same unchecked rule as
            // the other enum reads.
            field.UseAsPartOfPdfProperty = (KfiPdfPropertyTargets)config.GetSetting(section, "UseAsPartOfPdfProperty" + spIndex, (int)_defaultKfiField.UseAsPartOfPdfProperty);
            field.UseAuthorityServerGridProfile = config.GetSetting(section, "UseAuthorityServerGridProfile" + spIndex, _defaultKfiField.UseAuthorityServerGridProfile);
            field.UseBarcode = config.GetSetting(section, "IndexUseBarcode" + spIndex, _defaultKfiField.UseBarcode);
            // Keys that already end in a digit get the index appended straight after it. For
            // example, "IndexUseBarcode2" with index 3 becomes "IndexUseBarcode23".
            field.UseBarcode2 = config.GetSetting(section, "IndexUseBarcode2" + spIndex, _defaultKfiField.UseBarcode2);
            field.UseBarcodeMask = config.GetSetting(section, "IndexUseBarcodeMask" + spIndex, _defaultKfiField.UseBarcodeMask);
            field.UseBatchHeaderBarcode = config.GetSetting(section, "IndexUseBatchHeaderBarcode" + spIndex, _defaultKfiField.UseBatchHeaderBarcode);
            field.UseBatchHeaderBarcode2 = config.GetSetting(section, "IndexUseBatchHeaderBarcode2" + spIndex, _defaultKfiField.UseBatchHeaderBarcode2);
            field.UseBrowseDialogDirectoryName = config.GetSetting(section, "IndexUseBrowseDialogDirectoryName" + spIndex, _defaultKfiField.UseBrowseDialogDirectoryName);
            field.UseCurrentTime = config.GetSetting(section, "IndexUseCurrentTime" + spIndex, _defaultKfiField.UseCurrentTime);
            field.UseCustomCharacterFilter = config.GetSetting(section, "UseCustomCharacterFilter" + spIndex, _defaultKfiField.UseCustomCharacterFilter);
            field.UseDoc2Barcode = config.GetSetting(section, "IndexUseDoc2Barcode" + spIndex, _defaultKfiField.UseDoc2Barcode);
            field.UseDoc2Barcode2 = config.GetSetting(section, "IndexUseDoc2Barcode2" + spIndex, _defaultKfiField.UseDoc2Barcode2);
            field.UseDynamicEnhancement = config.GetSetting(section, "UseDynamicEnhancement" + spIndex, _defaultKfiField.UseDynamicEnhancement);
            field.UseFieldAsExceptionFilename = config.GetSetting(section, "IndexUseFieldAsExceptionFilename" + spIndex, _defaultKfiField.UseFieldAsExceptionFilename);
            field.UseFieldAsFilename = config.GetSetting(section, "IndexUseFieldAsFilename" + spIndex, _defaultKfiField.UseFieldAsFilename);
            field.UseFieldAsPageNumberOffset = config.GetSetting(section, "IndexUseFieldAsPageNumberOffset" + spIndex, _defaultKfiField.UseFieldAsPageNumberOffset);
            field.UseFieldAsRoutingText = config.GetSetting(section, "IndexUseFieldAsRoutingText" + spIndex, _defaultKfiField.UseFieldAsRoutingText);
            field.UseFieldAsSubdirectoryName = config.GetSetting(section, "IndexUseFieldAsSubDirectoryName" + spIndex, _defaultKfiField.UseFieldAsSubdirectoryName);
            field.UseFormLevelOmrZoneDefaults = config.GetSetting(section, "IndexUseFormLevelOmrZoneDefaults" + spIndex, _defaultKfiField.UseFormLevelOmrZoneDefaults);
            field.UseGridCurrencyCleanUp = config.GetSetting(section, "UseGridCurrencyCleanUp" + spIndex, _defaultKfiField.UseGridCurrencyCleanUp);
            field.UseGridDateCleanUp = config.GetSetting(section, "UseGridDateCleanUp" + spIndex, _defaultKfiField.UseGridDateCleanUp);
            field.UseGridDecimalCleanUp = config.GetSetting(section, "UseGridDecimalCleanUp" + spIndex, _defaultKfiField.UseGridDecimalCleanUp);
            field.UseGridIntegerCleanUp = config.GetSetting(section, "UseGridIntegerCleanUp" + spIndex, _defaultKfiField.UseGridIntegerCleanUp);
            field.UseInputReplaceRegex = config.GetSetting(section, "UseInputReplaceRegex" + spIndex, _defaultKfiField.UseInputReplaceRegex);
            field.UseOdbcOutputParameter = config.GetSetting(section, "UseOdbcOutputParameter" + spIndex, _defaultKfiField.UseOdbcOutputParameter);
            field.UseOutputReplaceRegex = config.GetSetting(section, "UseOutputReplaceRegex" + spIndex, _defaultKfiField.UseOutputReplaceRegex);
            field.UseTodaysDate = config.GetSetting(section, "IndexUseTodaysDate" + spIndex, _defaultKfiField.UseTodaysDate);
            field.UseZoneAsImage = config.GetSetting(section, "IndexUseZoneAsImage" + spIndex, _defaultKfiField.UseZoneAsImage);
            field.ValidateCompareFailMessage = config.GetSetting(section, "ValidateCompareFailMessage" + spIndex, _defaultKfiField.ValidateCompareFailMessage);
            field.ValidateOdbcDSN = config.GetSetting(section, "IndexKfiValidateOdbcDSN" + spIndex, _defaultKfiField.ValidateOdbcDSN);
            field.ValidateOdbcFailMessage = config.GetSetting(section, "ValidateOdbcFailMessage" + spIndex, _defaultKfiField.ValidateOdbcFailMessage);
            field.ValidateOdbcImageRetrievalOption = (OdbcImageReturnTypes)config.GetSetting(section, "IndexKfiValidateOdbcImageRetrievalOption" + spIndex, (int)_defaultKfiField.ValidateOdbcImageRetrievalOption);
            field.ValidateOdbcPassword = config.GetEncryptedSetting(section, "IndexKfiValidateOdbcPassword" + spIndex, _defaultKfiField.ValidateOdbcPassword);
            field.ValidateOdbcSQLStatement = config.GetMultiLineSetting(section, "IndexKfiValidateOdbcSQLStatement" + spIndex, _defaultKfiField.ValidateOdbcSQLStatement);
            field.ValidateOdbcUserid = config.GetSetting(section, "IndexKfiValidateOdbcUserid" + spIndex, _defaultKfiField.ValidateOdbcUserid);
            field.ValidateOdbcViaLookup = config.GetSetting(section, "ValidateOdbcViaLookup" + spIndex, _defaultKfiField.ValidateOdbcViaLookup);
            field.ViewerPositionX = config.GetSetting(section, "ViewerPositionX" + spIndex, _defaultKfiField.ViewerPositionX);
            field.ViewerPositionY = config.GetSetting(section, "ViewerPositionY" + spIndex, _defaultKfiField.ViewerPositionY);
            field.ViewerPreviousZoom = config.GetSetting(section, "ViewerPreviousZoom" + spIndex, _defaultKfiField.ViewerPreviousZoom);
            field.WindowTitle = config.GetSetting(section, "IndexKfiWindowTitle" + spIndex, _defaultKfiField.WindowTitle);
            field.WriteToGlobalVariable = config.GetSetting(section, "WriteToGlobalVariable" + spIndex, _defaultKfiField.WriteToGlobalVariable);
            field.WriteVariableType = (FieldVariableTypes)config.GetSetting(section, "WriteVariableType" + spIndex, (int)_defaultKfiField.WriteVariableType);
            field.ZoneAnchorLeft = config.GetSetting(section, "IndexZoneAnchorLeft" + spIndex, _defaultKfiField.ZoneAnchorLeft);
            field.ZoneAnchorTop = config.GetSetting(section, "IndexZoneAnchorTop" + spIndex, _defaultKfiField.ZoneAnchorTop);
            // Unlike the other enum reads, this flags value is read through a long default and
            // cast back. The stored number therefore goes through the long overload of GetSetting,
            // not the int one.
            field.ZoneBarcodeTypes = (BarcodeTypeFlags)config.GetSetting(section, "ZoneBarcodeTypes" + spIndex, (long)_defaultKfiField.ZoneBarcodeTypes);
            // ZoneCoordinates is read from its own key alongside the four edge keys behind
            // Rectangle. This method does not derive one from the other.
            field.ZoneCoordinates = config.GetSetting(section, "IndexZoneCoordinates" + spIndex, _defaultKfiField.ZoneCoordinates);
            field.ZoneDespecklePixels = config.GetSetting(section, "IndexZoneDespecklePixels" + spIndex, _defaultKfiField.ZoneDespecklePixels);
            field.ZoneImageBorderOffset = config.GetSetting(section, "ZoneImageBorderOffset" + spIndex, _defaultKfiField.ZoneImageBorderOffset);
            field.ZoneImageCustomFileName = config.GetSetting(section, "ZoneImageCustomFileName" + spIndex, _defaultKfiField.ZoneImageCustomFileName);
            field.ZoneImageMinimumFileSize = config.GetSetting(section, "ZoneImageMinimumFileSize" + spIndex, _defaultKfiField.ZoneImageMinimumFileSize);
            field.ZoneImageOutputPath = config.GetSetting(section, "ZoneImageOutputPath" + spIndex, _defaultKfiField.ZoneImageOutputPath);
            field.ZoneImageOutputType = config.GetSetting(section, "ZoneImageOutputType" + spIndex, _defaultKfiField.ZoneImageOutputType);
            field.ZoneImageViewerCaption = config.GetSetting(section, "ZoneImageViewerCaption" + spIndex, _defaultKfiField.ZoneImageViewerCaption);
            field.ZoneLocatedRelativeToCorner = config.GetSetting(section, "IndexZoneLocatedRelativeToCorner" + spIndex, _defaultKfiField.ZoneLocatedRelativeToCorner);
            field.ZoneMovementDirection = (ZoneMovementDirections)config.GetSetting(section, "ZoneMovementDirection" + spIndex, (int)_defaultKfiField.ZoneMovementDirection);
            // The move-to, zone and search-to page numbers are three separate keys, each kept as
            // stored.
            field.ZoneMoveToPageNumber = config.GetSetting(section, "IndexZoneMoveToPageNumber" + spIndex, _defaultKfiField.ZoneMoveToPageNumber);
            field.ZoneOmrBorderPercentage = config.GetSetting(section, "ZoneOmrBorderPercentage" + spIndex, _defaultKfiField.ZoneOmrBorderPercentage);
            field.ZonePageLeftMargin = config.GetSetting(section, "IndexZonePageLeftMargin" + spIndex, _defaultKfiField.ZonePageLeftMargin);
            field.ZonePageNumber = config.GetSetting(section, "IndexZonePageNumber" + spIndex, _defaultKfiField.ZonePageNumber);
            field.ZonePageTopMargin = config.GetSetting(section, "IndexZonePageTopMargin" + spIndex, _defaultKfiField.ZonePageTopMargin);
            field.ZoneRemoveLineLteWidthPixels = config.GetSetting(section, "IndexZoneRemoveLineLteWidthPixels" + spIndex, _defaultKfiField.ZoneRemoveLineLteWidthPixels);
            // The key spells out "Maximum" where the property says "Max".
            field.ZoneRemoveLineMaxPixelGapWidth = config.GetSetting(section, "ZoneRemoveLineMaximumPixelGapWidth" + spIndex, _defaultKfiField.ZoneRemoveLineMaxPixelGapWidth);
            field.ZoneSearchToPageNumber = config.GetSetting(section, "ZoneSearchToPageNumber" + spIndex, _defaultKfiField.ZoneSearchToPageNumber);
            field.ZoneShearAngle = config.GetSetting(section, "ZoneShearAngle" + spIndex, _defaultKfiField.ZoneShearAngle);
            field.ZoomDiscoveryViewer = config.GetSetting(section, "ZoomDiscoveryViewer" + spIndex, _defaultKfiField.ZoomDiscoveryViewer);
            field.ZoomInOnDynamicZone = config.GetSetting(section, "ZoomInOnDynamicZone" + spIndex, _defaultKfiField.ZoomInOnDynamicZone);

            // The nested settings load after all the flat keys, from the same section and suffix.
            // Each one gets a new object that is assigned to the field first and then filled, and
            // its result is merged into this method's result.
            result.CombineWith(DeserialiseConnectorSettings(field.ConnectorSettings = new ConnectorSettings(), spIndex, section, parent_meta, config));
            // This overload is picked by the DbSearch parameter type, so it is a different method
            // from this one even though it shares the name.
            result.CombineWith(Deserialise(field.DbSearch = new DbSearch(), spIndex, section, parent_meta, config));
            // The list assigned here is empty before the call. Any discovery profiles the field
            // holds afterwards are the ones the overload adds from the config.
            result.CombineWith(Deserialise(field.DiscoveryProfiles = new List<DiscoveryProfile>(), spIndex, section, parent_meta, config));
            result.CombineWith(Deserialise(field.GridInputDocuments = new List<GridInputDocument>(), spIndex, section, parent_meta, config));
            // Grid output documents are the only nested settings that also need the KFI name.
            result.CombineWith(Deserialise(field.GridOutputDocuments = new List<GridOutputDocument>(), spIndex, section, parent_meta, kfi_name, config));
            // Plugin settings get a fresh instance in the same way as the others, so values from
            // an earlier load of this field are not carried over.
            result.CombineWith(Deserialise(field.PluginSettings = new PluginSettings(), spIndex, section, parent_meta, config));
            // Process actions are the last nested settings loaded, so their result is the last one
            // merged before any upgrade result.
            result.CombineWith(Deserialise(field.ProcessActions = new List<FieldProcessAction>(), spIndex, section, parent_meta, config));
            
            // The upgrade runs last, after every value is loaded, so it works on the field as
            // read, including its nested settings. It is given the original nullable index along
            // with the suffix.
            if (parent_meta.NeedsUpgrade)
            {
                // UpgradeSettings receives the section chosen above, which for older builds may be
                // the KFI section rather than the per-field one. It also gets the raw index, null
                // for the default field, so it can tell the two cases apart without parsing the
                // suffix.
                result.CombineWith(UpgradeSettings(field, index, spIndex, kfi_name, section, parent_meta, config));
            }

            // If any read or nested loader throws, nothing is returned and the field keeps
            // whatever was assigned before the failure.
            return result;
        }
    }
}
