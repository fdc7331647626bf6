/*
 * Clears one field's stored configuration from an INI section by removing every key made of a base
 * setting name plus the given suffix, then hands the grouped parts of the field to sibling
 * removers in the partial IniSerialiser class. Control runs straight down: a long fixed run of
 * config.RemoveSetting calls, then seven helper calls whose RemoveObjectResult values are merged
 * into one result and returned. The only shared state is the IConfigFile passed in, which every
 * call edits in place. Nothing is caught, so an exception from any call stops the run, leaving the
 * keys before it removed and those after it in place.
 */
using System;
using PriraTor.Collections;
using Microsoft.Win32;


// ReSharper disable once CheckNamespace
namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        /// <summary>
        /// Deletes every stored setting that belongs to one index field and returns a summary of
        /// what the nested removals reported. Each key is the base setting name with the field's
        /// suffix appended, so the same method serves every field in the section. For example, a
        /// suffix of "3" turns "IndexName" into "IndexName3" in section_name. Keys are built by
        /// plain concatenation, so a suffix that is itself a prefix of another suffix would only be
        /// a problem if key names overlapped; here every key is removed by its exact name.
        /// </summary>
        private static RemoveObjectResult RemoveKfiField(string suffix, string section_name, IConfigFile config)
        {
            // Starts empty. The plain RemoveSetting calls below add nothing to it; only the nested
            // removal helpers at the end contribute to what is reported.
            var removeObjectResult = new RemoveObjectResult();

            // Flat settings are removed one key at a time. The list has to name every per-field
            // key the serialiser can write, because any key left out stays in the file under this
            // suffix. It would then be picked up by whatever field later reuses the same suffix.
            // Removing a key that is not present is expected for most fields, since a field only
            // stores the settings that apply to it.
            config.RemoveSetting(section_name, $"IndexAcceptNonListEntry{suffix}");
            // Every key name is interpolated at call time from a fixed base and the suffix, so
            // with suffix "7" this line targets ActivateAddZonePen7 alone. Any value RemoveSetting
            // returns is not looked at, so a missing key and a removed one lead to the same next
            // step here.
            config.RemoveSetting(section_name, $"ActivateAddZonePen{suffix}");
            // GalvelorSelectionDelimiter and AllowMultipleGalvelorSelections a few lines down are
            // two separate keys, and both calls are needed to clear the field's Galvelor selection
            // settings.
            config.RemoveSetting(section_name, $"GalvelorSelectionDelimiter{suffix}");
            
            // Key names do not follow one pattern. Some start with "Index", some with "IndexKfi",
            // some with neither, and some use different casing. Each name must match exactly what
            // the writer uses, so do not normalise them here without changing the writer too.
            config.RemoveSetting(section_name, $"IndexKfiAllowFieldValidationOverride{suffix}");
            config.RemoveSetting(section_name, $"AllowMultipleGalvelorSelections{suffix}");
            config.RemoveSetting(section_name, $"AlternativeEdrms{suffix}");
            config.RemoveSetting(section_name, $"AutoCompleteDate{suffix}");
            config.RemoveSetting(section_name, $"AutoDropDown{suffix}");
            config.RemoveSetting(section_name, $"AutoMergeOrphans{suffix}");
            // The three IndexKfiAuto keys share a prefix but each is named in full, so each needs
            // its own call; dropping one line would leave that single flag behind under this
            // suffix.
            config.RemoveSetting(section_name, $"IndexKfiAutoMoveToNextZone{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiAutoPressF3{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiAutoPressSubmitButton{suffix}");
            // Barcode settings. The Index-prefixed and unprefixed names are separate keys and both
            // must be removed.
            config.RemoveSetting(section_name, $"BarcodeChecksumValidation{suffix}");
            // BarcodeIndex carries Index at the end rather than the start; with suffix "3" it
            // becomes BarcodeIndex3, a name apart from the IndexBarcode keys on the nearby lines.
            config.RemoveSetting(section_name, $"BarcodeIndex{suffix}");
            config.RemoveSetting(section_name, $"IndexBarcodeLocatedAnywhere{suffix}");
            // BarcodeMaskEndColumn and BarcodeMaskStartColumn are separate from the unprefixed
            // MaskEndColumn and MaskStartColumn in the markup group, so both pairs are listed.
            config.RemoveSetting(section_name, $"BarcodeMaskEndColumn{suffix}");
            config.RemoveSetting(section_name, $"BarcodeMaskStartColumn{suffix}");
            // IndexBarcodeMaximumLength and IndexBarcodeMinimumLength are distinct from
            // IndexMaxLength and IndexMinLength further down, which use the short Max and Min
            // forms; each spelling is its own key.
            config.RemoveSetting(section_name, $"IndexBarcodeMaximumLength{suffix}");
            config.RemoveSetting(section_name, $"IndexBarcodeMinimumLength{suffix}");
            // BarcodeModuloValue and BarcodeModuloWeightingMask have FieldModuloValue and
            // FieldModuloWeightingMask as counterparts near IndexName; the two pairs differ only
            // by prefix and all four keys are removed.
            config.RemoveSetting(section_name, $"BarcodeModuloValue{suffix}");
            config.RemoveSetting(section_name, $"BarcodeModuloWeightingMask{suffix}");
            config.RemoveSetting(section_name, $"BarcodeScanDistance{suffix}");
            config.RemoveSetting(section_name, $"IndexBarcodeStartsWith{suffix}");
            config.RemoveSetting(section_name, $"BatchSequenceUpdated{suffix}");
            config.RemoveSetting(section_name, $"BinariseImage{suffix}");
            // The 1st and 2nd output file flags are separate keys; with suffix "3" they become
            // IndexBlackoutZoneOn1stOutputFile3 and IndexBlackoutZoneOn2ndOutputFile3, so the
            // ordinal inside the name and the suffix digit stay apart.
            config.RemoveSetting(section_name, $"IndexBlackoutZoneOn1stOutputFile{suffix}");
            config.RemoveSetting(section_name, $"IndexBlackoutZoneOn2ndOutputFile{suffix}");
            config.RemoveSetting(section_name, $"IndexBrowseExplorerFolder{suffix}");
            config.RemoveSetting(section_name, $"BrowseOcrWordList{suffix}");
            config.RemoveSetting(section_name, $"BrowseViaPlugin{suffix}");
            config.RemoveSetting(section_name, $"CaptureOcrWords{suffix}");
            // IndexKfiRemoveZoneCharacters is a different key from
            // IndexKfiRemoveZoneInputCharacters in the input group; the word Input is all that
            // separates the two names.
            config.RemoveSetting(section_name, $"IndexKfiRemoveZoneCharacters{suffix}");
            
            // Colour dropout and comb removal ranges are stored as separate start, end and replace
            // keys for each channel, so each key is removed on its own.
            config.RemoveSetting(section_name, $"ChecksumValidation{suffix}");
            // Each of the Blue, Green and Red channels has Start, End and Replace keys, nine calls
            // across these lines, with ColourDropoutType as a tenth key in the same group.
            config.RemoveSetting(section_name, $"ColourBlueEnd{suffix}");
            config.RemoveSetting(section_name, $"ColourBlueReplace{suffix}");
            config.RemoveSetting(section_name, $"ColourBlueStart{suffix}");
            config.RemoveSetting(section_name, $"ColourDropoutType{suffix}");
            config.RemoveSetting(section_name, $"ColourGreenEnd{suffix}");
            config.RemoveSetting(section_name, $"ColourGreenReplace{suffix}");
            config.RemoveSetting(section_name, $"ColourGreenStart{suffix}");
            config.RemoveSetting(section_name, $"ColourRedEnd{suffix}");
            config.RemoveSetting(section_name, $"ColourRedReplace{suffix}");
            config.RemoveSetting(section_name, $"ColourRedStart{suffix}");
            // The three comb removal parameters are removed here, while the flag
            // IndexEnableZoneRemoveCombs sits with the other zone enhancement flags; both the flag
            // and its parameters have to go.
            config.RemoveSetting(section_name, $"CombRemovalHeight{suffix}");
            config.RemoveSetting(section_name, $"CombRemovalSpacing{suffix}");
            config.RemoveSetting(section_name, $"CombRemovalThickness{suffix}");
            // Comparison validation is spread over four keys: the operator and target value here,
            // EnableComparisonValidation in the enable group and ValidateCompareFailMessage among
            // the validate keys. Removing only some would leave part of the rule stored under this
            // suffix.
            config.RemoveSetting(section_name, $"ComparisonValidationOperator{suffix}");
            config.RemoveSetting(section_name, $"ComparisonValidationToFieldValue{suffix}");
            // Only the connector action ids are flat keys; the rest of the field's connector
            // settings are removed by RemoveConnectorSettings after the flat list.
            config.RemoveSetting(section_name, $"ConnectorBrowseActionId{suffix}");
            config.RemoveSetting(section_name, $"ConnectorValidationActionId{suffix}");
            // CustomCharacterFilterValues pairs with UseCustomCharacterFilter, removed among the
            // Use keys; the two are separate keys and each has its own call.
            config.RemoveSetting(section_name, $"CustomCharacterFilterValues{suffix}");
            config.RemoveSetting(section_name, $"CustomExtractCharacters{suffix}");
            
            // Date, default, discovery, display and enable flags. Several of these have
            // near-duplicates with different prefixes elsewhere in the list, and each is a
            // distinct key.
            config.RemoveSetting(section_name, $"IndexDateMask{suffix}");
            // IndexDefault is a different key from IsDefault and IndexListDefaultValue removed
            // later; three names that all mention a default each need their own call.
            config.RemoveSetting(section_name, $"IndexDefault{suffix}");
            config.RemoveSetting(section_name, $"DefaultCursorLocation{suffix}");
            config.RemoveSetting(section_name, $"DictionaryName{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiDisableDataEntry{suffix}");
            // These five flat Discovery keys are separate from the discovery profiles, which
            // RemoveAllDiscoveryProfiles clears after the flat list.
            config.RemoveSetting(section_name, $"DiscoveryConfidenceThreshold{suffix}");
            config.RemoveSetting(section_name, $"DiscoveryEngine{suffix}");
            config.RemoveSetting(section_name, $"DiscoveryLanguage{suffix}");
            config.RemoveSetting(section_name, $"DiscoveryUseCache{suffix}");
            config.RemoveSetting(section_name, $"DiscoveryUseOptimisticPageSearch{suffix}");
            config.RemoveSetting(section_name, $"DisplayAllowWrapping{suffix}");
            config.RemoveSetting(section_name, $"DisplayIndentCount{suffix}");
            config.RemoveSetting(section_name, $"DisplayTextRowCount{suffix}");
            config.RemoveSetting(section_name, $"EditZoneImageInSecondaryViewer{suffix}");
            config.RemoveSetting(section_name, $"EnableComparisonValidation{suffix}");
            config.RemoveSetting(section_name, $"EnableConditionalProcessing{suffix}");
            config.RemoveSetting(section_name, $"EnableDotMatrix{suffix}");
            // The ODBC lookup and validation enable flags are removed here; the DSN, user id,
            // password and SQL statement keys that go with them are in the ODBC group and in the
            // IndexKfiValidateOdbc run near the end.
            config.RemoveSetting(section_name, $"IndexKfiEnableOdbcLookup{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiEnableOdbcValidation{suffix}");
            // This key differs from the one removed later under the name
            // ODBCValidationErrorSubstitutionText only by its "Enable" prefix, so both lines are
            // required.
            config.RemoveSetting(section_name, $"EnableODBCValidationErrorSubstitutionText{suffix}");
            // EnableOutputOdbcStatement goes with the OutputOdbc DSN, user id, password and SQL
            // statement keys removed in the ODBC group; the flag and those keys are separate
            // names.
            config.RemoveSetting(section_name, $"EnableOutputOdbcStatement{suffix}");
            // EnablePluginValidation pairs with the three PluginValidationProperty keys in the
            // plugin group; all four are flat keys, apart from the plugin settings group cleared
            // by RemovePluginSettings.
            config.RemoveSetting(section_name, $"EnablePluginValidation{suffix}");
            // EnablePositionIsRelativeTo and PositionRelativeToZone, further down, are two keys;
            // each is removed by its own call.
            config.RemoveSetting(section_name, $"EnablePositionIsRelativeTo{suffix}");
            config.RemoveSetting(section_name, $"EnableZoneDeskew{suffix}");
            // The zone enhancement switches here have their parameters elsewhere in the list, such
            // as IndexZoneDespecklePixels in the zone geometry group and the EnhancementThicker
            // and EnhancementThinner custom values just below, so each switch and each parameter
            // needs its own call.
            config.RemoveSetting(section_name, $"IndexEnableZoneDespeckle{suffix}");
            config.RemoveSetting(section_name, $"IndexEnableZoneEnhancementThicker{suffix}");
            config.RemoveSetting(section_name, $"IndexEnableZoneEnhancementThinner{suffix}");
            config.RemoveSetting(section_name, $"IndexEnableZoneRemoveCombs{suffix}");
            config.RemoveSetting(section_name, $"IndexEnableZoneRemoveLines{suffix}");
            config.RemoveSetting(section_name, $"EnableZoneSmoothing{suffix}");
            config.RemoveSetting(section_name, $"EnhancementOrder{suffix}");
            config.RemoveSetting(section_name, $"EnhancementThickerCustomValues{suffix}");
            config.RemoveSetting(section_name, $"EnhancementThinnerCustomValues{suffix}");
            // The confidence and length erase thresholds are two separate keys, both removed.
            config.RemoveSetting(section_name, $"EraseValueIfConfidenceLessThan{suffix}");
            config.RemoveSetting(section_name, $"EraseValueIfLengthLessThan{suffix}");
            config.RemoveSetting(section_name, $"ErrorSubstitutionText{suffix}");
            config.RemoveSetting(section_name, $"ExceptionFolder{suffix}");
            config.RemoveSetting(section_name, $"ExceptionOutputFiles{suffix}");
            config.RemoveSetting(section_name, $"IndexExpandZoneImageToWholePage{suffix}");
            config.RemoveSetting(section_name, $"ExpectedFieldAnswer{suffix}");
            config.RemoveSetting(section_name, $"IndexExtractItem{suffix}");
            config.RemoveSetting(section_name, $"ExtractPdfText{suffix}");
            config.RemoveSetting(section_name, $"FieldSequenceNumber{suffix}");
            // FieldToAddToReusePreviousValue and IndexKfiReusePreviousFieldValue, removed further
            // down, are separate keys despite their overlapping words.
            config.RemoveSetting(section_name, $"FieldToAddToReusePreviousValue{suffix}");
            config.RemoveSetting(section_name, $"IndexFillZeros{suffix}");
            config.RemoveSetting(section_name, $"IndexFormat{suffix}");
            
            // Grid settings are all flat keys carrying the field suffix. Grid input and output
            // documents are held separately and are removed by the helpers at the end.
            config.RemoveSetting(section_name, $"GridAutoProcess{suffix}");
            config.RemoveSetting(section_name, $"GridBottomWhitespace{suffix}");
            // The four Grid ReplaceRegexes keys for Currency, Date, Decimal and Integer match the
            // four UseGrid CleanUp flags removed among the Use keys; both sets are flat keys
            // carrying the suffix.
            config.RemoveSetting(section_name, $"GridCurrencyReplaceRegexes{suffix}");
            config.RemoveSetting(section_name, $"GridDataFontScale{suffix}");
            config.RemoveSetting(section_name, $"GridDataRowsInclusionMode{suffix}");
            config.RemoveSetting(section_name, $"GridDateReplaceRegexes{suffix}");
            config.RemoveSetting(section_name, $"GridDecimalReplaceRegexes{suffix}");
            config.RemoveSetting(section_name, $"GridDefaultFilterTag{suffix}");
            config.RemoveSetting(section_name, $"GridDefaultPromptOutputMap{suffix}");
            config.RemoveSetting(section_name, $"GridFilterMode{suffix}");
            config.RemoveSetting(section_name, $"GridForceValidationFixes{suffix}");
            config.RemoveSetting(section_name, $"GridHeaderKeywords{suffix}");
            config.RemoveSetting(section_name, $"GridHighlightHighConfOcr{suffix}");
            config.RemoveSetting(section_name, $"GridInputDefaultName{suffix}");
            config.RemoveSetting(section_name, $"GridIntegerReplaceRegexes{suffix}");
            config.RemoveSetting(section_name, $"GridMaxColumnCharacters{suffix}");
            // Minimum and maximum page counts are stored as two keys, so both calls are needed to
            // clear the page range.
            config.RemoveSetting(section_name, $"GridMaxPageCount{suffix}");
            config.RemoveSetting(section_name, $"GridMinPageCount{suffix}");
            config.RemoveSetting(section_name, $"GridOutputColumnDelimiter{suffix}");
            config.RemoveSetting(section_name, $"GridOutputFormat{suffix}");
            config.RemoveSetting(section_name, $"GridOutputHeaderNames{suffix}");
            config.RemoveSetting(section_name, $"GridOutputRemoveRowDelimiters{suffix}");
            config.RemoveSetting(section_name, $"GridOutputRowDelimiter{suffix}");
            config.RemoveSetting(section_name, $"GridOutputRowsOnNewLine{suffix}");
            // GridOutputSeparateFileName, GridOutputSeparateFilePath and GridOutputToSeparateFile
            // are three keys; with suffix "2" they become GridOutputSeparateFileName2,
            // GridOutputSeparateFilePath2 and GridOutputToSeparateFile2.
            config.RemoveSetting(section_name, $"GridOutputSeparateFileName{suffix}");
            config.RemoveSetting(section_name, $"GridOutputSeparateFilePath{suffix}");
            config.RemoveSetting(section_name, $"GridOutputToSeparateFile{suffix}");
            config.RemoveSetting(section_name, $"GridPerformAutoEnhancement{suffix}");
            config.RemoveSetting(section_name, $"GridQuoteOutput{suffix}");
            config.RemoveSetting(section_name, $"GridSearchArea{suffix}");
            config.RemoveSetting(section_name, $"GridSecondaryOcrFlags{suffix}");
            config.RemoveSetting(section_name, $"GridShowNewMapPrompt{suffix}");
            config.RemoveSetting(section_name, $"GridVisibleSummaryRows{suffix}");
            config.RemoveSetting(section_name, $"GridWrapLongText{suffix}");
            
            // ICR, increment and input handling settings.
            config.RemoveSetting(section_name, $"IndexHideFieldFromOperator{suffix}");
            // IndexHideFieldFromOperator and IndexHideZoneFromOperator are separate flags and both
            // are removed.
            config.RemoveSetting(section_name, $"IndexHideZoneFromOperator{suffix}");
            // The maximum, minimum and questionable hit fill percentages are three keys;
            // IndexHitValue here and IndexMissValue later are separate again.
            config.RemoveSetting(section_name, $"IndexHitFillMaximumPercentage{suffix}");
            config.RemoveSetting(section_name, $"IndexHitFillMinimumPercentage{suffix}");
            config.RemoveSetting(section_name, $"IndexHitFillQuestionablePercentage{suffix}");
            config.RemoveSetting(section_name, $"IndexHitValue{suffix}");
            // ICR keys mix prefixes: IndexIcrConfidenceThreshold, IndexIcrOcrType and
            // IndexIcrZoneRecSet carry Index while the other Icr keys do not, and each is removed
            // by the exact name listed.
            config.RemoveSetting(section_name, $"IndexIcrConfidenceThreshold{suffix}");
            config.RemoveSetting(section_name, $"IcrEngine{suffix}");
            config.RemoveSetting(section_name, $"IndexIcrOcrType{suffix}");
            config.RemoveSetting(section_name, $"IcrFieldType{suffix}");
            config.RemoveSetting(section_name, $"IcrFieldTypeRegex{suffix}");
            // IcrOcrLanguage, OcrXpressLanguage in the OCR group and DiscoveryLanguage earlier are
            // three language keys, each removed under its own name.
            config.RemoveSetting(section_name, $"IcrOcrLanguage{suffix}");
            config.RemoveSetting(section_name, $"IcrMaximumCharacterHeight{suffix}");
            config.RemoveSetting(section_name, $"IcrMinimumCharacterHeight{suffix}");
            config.RemoveSetting(section_name, $"IcrSegmentationMultipleTextLines{suffix}");
            config.RemoveSetting(section_name, $"IcrSegmentationSplitMergedChars{suffix}");
            config.RemoveSetting(section_name, $"IcrSegmentationSplitOverlappingChars{suffix}");
            config.RemoveSetting(section_name, $"IndexIcrZoneRecSet{suffix}");
            config.RemoveSetting(section_name, $"IgnoreFieldIfPageIsMissing{suffix}");
            config.RemoveSetting(section_name, $"IgnoreValidationError{suffix}");
            // ZoneImageFilename sits here rather than with the other ZoneImage keys near the zone
            // geometry group; its place in the list does not change which key is removed.
            config.RemoveSetting(section_name, $"ZoneImageFilename{suffix}");
            // IndexKfiIncrementPreviousValueBy and IndexIncrementValueBy are two distinct
            // increment keys, and the two IncrementSequenceAfter keys between them make four in
            // all.
            config.RemoveSetting(section_name, $"IndexKfiIncrementPreviousValueBy{suffix}");
            config.RemoveSetting(section_name, $"IncrementSequenceAfterBatch{suffix}");
            config.RemoveSetting(section_name, $"IncrementSequenceAfterDoc{suffix}");
            config.RemoveSetting(section_name, $"IndexIncrementValueBy{suffix}");
            config.RemoveSetting(section_name, $"IndexCase{suffix}");
            // Input handling spans IndexKfiRemoveZoneInputCharacters, InputReplaceRegex and
            // IndexKfiZoneInputValidationMask; UseInputReplaceRegex, which pairs with the regex,
            // is removed among the Use keys.
            config.RemoveSetting(section_name, $"IndexKfiRemoveZoneInputCharacters{suffix}");
            config.RemoveSetting(section_name, $"InputReplaceRegex{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiZoneInputValidationMask{suffix}");
            config.RemoveSetting(section_name, $"IndexIsDate{suffix}");

            // IsDefault and IsGrid are unprefixed keys, separate from the Index-prefixed flags
            // that follow.
            config.RemoveSetting(section_name, $"IsDefault{suffix}");
            config.RemoveSetting(section_name, $"IsGrid{suffix}");
            config.RemoveSetting(section_name, $"IndexIsMandatory{suffix}");
            config.RemoveSetting(section_name, $"IndexIsNumeric{suffix}");
            // Left and right keeps each have a Chars key and an Of key, four calls in all.
            config.RemoveSetting(section_name, $"IndexKeepLeftChars{suffix}");
            config.RemoveSetting(section_name, $"IndexKeepLeftOf{suffix}");
            config.RemoveSetting(section_name, $"IndexKeepRightChars{suffix}");
            config.RemoveSetting(section_name, $"IndexKeepRightOf{suffix}");
            // KfiFieldValidationString has Kfi without the Index prefix, unlike most Kfi keys
            // here, and is removed under that exact form.
            config.RemoveSetting(section_name, $"KfiFieldValidationString{suffix}");
            config.RemoveSetting(section_name, $"IndexLength{suffix}");
            config.RemoveSetting(section_name, $"LimitExtractValueRegex{suffix}");
            // The eight LineMark keys from here on go with UseLineMarkRecognition, which is
            // removed among the Use keys.
            config.RemoveSetting(section_name, $"LineMarkAllowMultiple{suffix}");
            config.RemoveSetting(section_name, $"LineMarkBlockLengthPercent{suffix}");
            config.RemoveSetting(section_name, $"LineMarkDetectEndPoints{suffix}");
            config.RemoveSetting(section_name, $"LineMarkMaximumFillPercent{suffix}");
            config.RemoveSetting(section_name, $"LineMarkMinimumFillPercent{suffix}");
            config.RemoveSetting(section_name, $"LineMarkRangeValues{suffix}");
            config.RemoveSetting(section_name, $"LineMarkRoundingAmount{suffix}");
            config.RemoveSetting(section_name, $"LineMarkValueDelimiter{suffix}");
            config.RemoveSetting(section_name, $"IndexListDefaultValue{suffix}");
            
            // Markup, mask, MICR and length settings. IndexName is removed along with everything
            // else, so nothing keyed by this suffix keeps the field's name.
            config.RemoveSetting(section_name, $"MarkupColour{suffix}");
            // The four Markup keys go with the UseAsMarkup flag removed later; all five are
            // separate keys.
            config.RemoveSetting(section_name, $"MarkupFontSettings{suffix}");
            config.RemoveSetting(section_name, $"MarkupJustification{suffix}");
            config.RemoveSetting(section_name, $"MarkupPage{suffix}");
            config.RemoveSetting(section_name, $"MaskEndColumn{suffix}");
            config.RemoveSetting(section_name, $"MaskStartColumn{suffix}");
            config.RemoveSetting(section_name, $"IndexMaxLength{suffix}");
            config.RemoveSetting(section_name, $"MicrConfidenceThreshold{suffix}");
            config.RemoveSetting(section_name, $"MicrMaximumCharacterHeight{suffix}");
            config.RemoveSetting(section_name, $"MicrMinimumCharacterHeight{suffix}");
            config.RemoveSetting(section_name, $"IndexMinLength{suffix}");
            config.RemoveSetting(section_name, $"IndexMissValue{suffix}");
            config.RemoveSetting(section_name, $"FieldModuloValue{suffix}");
            config.RemoveSetting(section_name, $"FieldModuloWeightingMask{suffix}");
            config.RemoveSetting(section_name, $"IndexName{suffix}");

            // OCR engine settings. Ocr_Engine and Ocr_Performance keep their underscores because
            // they must match the stored key names exactly.
            config.RemoveSetting(section_name, $"NAValue{suffix}");
            config.RemoveSetting(section_name, $"NegateZone{suffix}");
            config.RemoveSetting(section_name, $"Notes{suffix}");
            // IndexOcrConfidenceThreshold carries the Index prefix while the other Ocr keys in
            // this group do not, so the prefix cannot be assumed when adding a key here.
            config.RemoveSetting(section_name, $"OcrAdvancedFillingMethod{suffix}");
            config.RemoveSetting(section_name, $"OcrCharacterSets{suffix}");
            config.RemoveSetting(section_name, $"IndexOcrConfidenceThreshold{suffix}");
            config.RemoveSetting(section_name, $"Ocr_Engine{suffix}");
            config.RemoveSetting(section_name, $"OcrFindText{suffix}");
            config.RemoveSetting(section_name, $"OcrXpressLanguage{suffix}");
            // The OCR character height limits mirror the Icr and Micr height keys; all six height
            // keys are separate names and all are in this list.
            config.RemoveSetting(section_name, $"OcrMaximumCharacterHeight{suffix}");
            config.RemoveSetting(section_name, $"OcrMinimumCharacterHeight{suffix}");
            config.RemoveSetting(section_name, $"Ocr_Performance{suffix}");
            config.RemoveSetting(section_name, $"OcrReturnLargestCharacter{suffix}");
            config.RemoveSetting(section_name, $"OcrRunSecondPass{suffix}");
            config.RemoveSetting(section_name, $"OcrSearchAreaPercent{suffix}");
            // The three OcrSegmentation keys mirror the three IcrSegmentation keys, differing only
            // by their Ocr or Icr start.
            config.RemoveSetting(section_name, $"OcrSegmentationMultipleTextLines{suffix}");
            config.RemoveSetting(section_name, $"OcrSegmentationSplitMergedChars{suffix}");
            config.RemoveSetting(section_name, $"OcrSegmentationSplitOverlappingChars{suffix}");
            config.RemoveSetting(section_name, $"OcrUseHighestConfidenceCharacter{suffix}");
            
            // ODBC lookup, output and validation settings, including stored user ids and
            // passwords, are removed so they do not remain in the file once the field is gone.
            config.RemoveSetting(section_name, $"IndexKfiOdbcDSN{suffix}");
            // OdbcFallbackSearch, OdbcFieldValue and OdbcViaLookup carry no IndexKfi prefix, while
            // the lookup DSN, password, SQL statement and user id keys do; both kinds are removed.
            config.RemoveSetting(section_name, $"OdbcFallbackSearch{suffix}");
            config.RemoveSetting(section_name, $"OdbcFieldValue{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiOdbcImageRetrievalOption{suffix}");
            config.RemoveSetting(section_name, $"OdbcLookupWasRebuilt{suffix}");
            // The output parameter name, size and type form one set that goes with
            // UseOdbcOutputParameter, removed among the Use keys.
            config.RemoveSetting(section_name, $"OdbcOutputParameterName{suffix}");
            config.RemoveSetting(section_name, $"OdbcOutputParameterSize{suffix}");
            config.RemoveSetting(section_name, $"OdbcOutputParameterType{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiOdbcPassword{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiOdbcSQLStatement{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiOdbcUserid{suffix}");
            config.RemoveSetting(section_name, $"ODBCValidationErrorSubstitutionText{suffix}");
            config.RemoveSetting(section_name, $"OdbcViaLookup{suffix}");
            config.RemoveSetting(section_name, $"OutputDateMask{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiOutputFieldFormat{suffix}");
            // The output ODBC keys use the OutputOdbc prefix; with suffix "4" the first becomes
            // OutputOdbcDSN4, which is a different key from IndexKfiOdbcDSN4 removed above.
            config.RemoveSetting(section_name, $"OutputOdbcDSN{suffix}");
            config.RemoveSetting(section_name, $"OutputOdbcPassword{suffix}");
            config.RemoveSetting(section_name, $"OutputOdbcSQLStatement{suffix}");
            config.RemoveSetting(section_name, $"OutputOdbcUserid{suffix}");
            config.RemoveSetting(section_name, $"OutputOdbcViaLookup{suffix}");
            // The OutputOriginalFile comparison value and condition are two separate names.
            config.RemoveSetting(section_name, $"OutputOriginalFileComparisonValue{suffix}");
            config.RemoveSetting(section_name, $"OutputOriginalFileCondition{suffix}");
            // The lowercase first letter is part of the stored key name, as written.
            config.RemoveSetting(section_name, $"outputReplaceRegex{suffix}");
            config.RemoveSetting(section_name, $"ExecuteOutputSQLOnFirstDocumentOnly{suffix}");

            // Plugin property keys come in Names, Value and Values forms, and each form is a
            // distinct key that must be removed.
            config.RemoveSetting(section_name, $"PartnerOffset{suffix}");
            // Each of the three plugin property sets, plain, System and Validation, has Names,
            // Value and Values keys, nine flat keys in all; these are separate from what
            // RemovePluginSettings clears.
            config.RemoveSetting(section_name, $"PluginPropertyNames{suffix}");
            config.RemoveSetting(section_name, $"PluginPropertyValue{suffix}");
            config.RemoveSetting(section_name, $"PluginPropertyValues{suffix}");
            config.RemoveSetting(section_name, $"PluginSystemPropertyNames{suffix}");
            config.RemoveSetting(section_name, $"PluginSystemPropertyValue{suffix}");
            config.RemoveSetting(section_name, $"PluginSystemPropertyValues{suffix}");
            config.RemoveSetting(section_name, $"PluginValidationPropertyNames{suffix}");
            config.RemoveSetting(section_name, $"PluginValidationPropertyValue{suffix}");
            config.RemoveSetting(section_name, $"PluginValidationPropertyValues{suffix}");
            config.RemoveSetting(section_name, $"PositionInFile{suffix}");
            config.RemoveSetting(section_name, $"PositionRelativeToZone{suffix}");
            // IndexKfiZonePrefixCharacters has a partner, IndexKfiZoneSuffixCharacters, in the
            // validation group; the Suffix in that name is part of the base and comes before the
            // suffix argument, as in IndexKfiZoneSuffixCharacters3.
            config.RemoveSetting(section_name, $"IndexKfiZonePrefixCharacters{suffix}");
            config.RemoveSetting(section_name, $"IndexPrevZoneNumber{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiProcessZoneOnBatchHeaderPageOnly{suffix}");
            // IndexRangeFrom and IndexRangeTo are the two ends of a range and are stored as
            // separate keys.
            config.RemoveSetting(section_name, $"IndexRangeFrom{suffix}");
            config.RemoveSetting(section_name, $"IndexRangeTo{suffix}");
            // ReadFromGlobalVariable and ReadVariableType have Write counterparts in the viewer
            // group; the four keys are removed separately.
            config.RemoveSetting(section_name, $"ReadFromGlobalVariable{suffix}");
            config.RemoveSetting(section_name, $"ReadVariableType{suffix}");
            // Three rebuild flags for the lookup, output lookup and validate lookup lists sit
            // together; only the output one lacks the IndexKfi prefix.
            config.RemoveSetting(section_name, $"IndexKfiRebuildOdbcLookupList{suffix}");
            config.RemoveSetting(section_name, $"RebuildOutputOdbcLookupList{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiRebuildValidateOdbcLookupList{suffix}");
            config.RemoveSetting(section_name, $"RecognitionType{suffix}");
            // The line removal parameters here go with IndexEnableZoneRemoveLines and with
            // IndexZoneRemoveLineLteWidthPixels and ZoneRemoveLineMaximumPixelGapWidth in the zone
            // group.
            config.RemoveSetting(section_name, $"RemoveHLinesMinLength{suffix}");
            config.RemoveSetting(section_name, $"RemoveLinesCharacterRepairSize{suffix}");
            config.RemoveSetting(section_name, $"RemoveLinesMinimumAspectRatio{suffix}");
            config.RemoveSetting(section_name, $"RemoveVLinesMinLength{suffix}");
            // Only this key spells KFI in capitals; the next three use Kfi, and each is removed
            // with the casing as written.
            config.RemoveSetting(section_name, $"IndexKFIReplaceZoneInputStringFrom{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiReplaceZoneInputStringTo{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiReplaceZoneOutputStringFrom{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiReplaceZoneOutputStringTo{suffix}");
            config.RemoveSetting(section_name, $"ResizeZoneHorizontally{suffix}");
            config.RemoveSetting(section_name, $"ResizeZoneVertically{suffix}");
            // Retain and IndexRetain are both removed because they are separate keys.
            config.RemoveSetting(section_name, $"Retain{suffix}");
            config.RemoveSetting(section_name, $"IndexRetain{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiReusePreviousFieldValue{suffix}");
            // IndexRotateAutoBcr and RotateZoneBy are separate rotation keys.
            config.RemoveSetting(section_name, $"IndexRotateAutoBcr{suffix}");
            config.RemoveSetting(section_name, $"RotateZoneBy{suffix}");
            // IndexKfiRowsInZone and IndexKfiRowsInZoneDelimiter are two keys, each with its own
            // call.
            config.RemoveSetting(section_name, $"IndexKfiRowsInZone{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiRowsInZoneDelimiter{suffix}");
            // Flags that decide how the field is used, plus validation settings.
            config.RemoveSetting(section_name, $"SendToExceptions{suffix}");
            // The Equals and NotEquals error conditions are two keys, both removed.
            config.RemoveSetting(section_name, $"SetErrorWhenInputStringEquals{suffix}");
            config.RemoveSetting(section_name, $"SetErrorWhenInputStringNotEquals{suffix}");
            config.RemoveSetting(section_name, $"ShowSearchBorder{suffix}");
            config.RemoveSetting(section_name, $"IndexSortList{suffix}");
            config.RemoveSetting(section_name, $"IndexSplitDelimiter{suffix}");
            config.RemoveSetting(section_name, $"IndexSubDirectoryRange{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiZoneSuffixCharacters{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiZoneToolTipMessage{suffix}");
            config.RemoveSetting(section_name, $"TruncateDirectoryNameAfter{suffix}");
            config.RemoveSetting(section_name, $"IndexUpdateList{suffix}");
            config.RemoveSetting(section_name, $"UseAsMarkup{suffix}");
            config.RemoveSetting(section_name, $"UseAsOmitZone{suffix}");
            config.RemoveSetting(section_name, $"UseAsPartOfPdfProperty{suffix}");
            // The 2 at the end of IndexUseBarcode2, IndexUseBatchHeaderBarcode2 and
            // IndexUseDoc2Barcode2 is part of the base name, so with suffix "4" the key is
            // IndexUseBarcode24; the plain and 2 forms of each are removed.
            config.RemoveSetting(section_name, $"IndexUseBarcode{suffix}");
            config.RemoveSetting(section_name, $"IndexUseBarcode2{suffix}");
            config.RemoveSetting(section_name, $"IndexUseBarcodeMask{suffix}");
            config.RemoveSetting(section_name, $"IndexUseBatchHeaderBarcode{suffix}");
            config.RemoveSetting(section_name, $"IndexUseBatchHeaderBarcode2{suffix}");
            config.RemoveSetting(section_name, $"IndexUseBrowseDialogDirectoryName{suffix}");
            config.RemoveSetting(section_name, $"IndexUseCurrentTime{suffix}");
            config.RemoveSetting(section_name, $"UseCustomCharacterFilter{suffix}");
            config.RemoveSetting(section_name, $"UseDiscover{suffix}");
            config.RemoveSetting(section_name, $"IndexUseDoc2Barcode{suffix}");
            config.RemoveSetting(section_name, $"IndexUseDoc2Barcode2{suffix}");
            config.RemoveSetting(section_name, $"UseDynamicEnhancement{suffix}");
            // The five IndexUseFieldAs keys are separate flags and are removed one by one.
            config.RemoveSetting(section_name, $"IndexUseFieldAsExceptionFilename{suffix}");
            config.RemoveSetting(section_name, $"IndexUseFieldAsFilename{suffix}");
            config.RemoveSetting(section_name, $"IndexUseFieldAsPageNumberOffset{suffix}");
            config.RemoveSetting(section_name, $"IndexUseFieldAsRoutingText{suffix}");
            config.RemoveSetting(section_name, $"IndexUseFieldAsSubDirectoryName{suffix}");
            config.RemoveSetting(section_name, $"IndexUseFormLevelOmrZoneDefaults{suffix}");
            config.RemoveSetting(section_name, $"UseGridCurrencyCleanUp{suffix}");
            config.RemoveSetting(section_name, $"UseGridDateCleanUp{suffix}");
            config.RemoveSetting(section_name, $"UseGridDecimalCleanUp{suffix}");
            config.RemoveSetting(section_name, $"UseGridIntegerCleanUp{suffix}");
            config.RemoveSetting(section_name, $"UseInputReplaceRegex{suffix}");
            config.RemoveSetting(section_name, $"UseLineMarkRecognition{suffix}");
            config.RemoveSetting(section_name, $"UseOdbcOutputParameter{suffix}");
            config.RemoveSetting(section_name, $"UseOutputReplaceRegex{suffix}");
            config.RemoveSetting(section_name, $"IndexUseTodaysDate{suffix}");
            // The zone-as flags cover Bcr, Icr, image, Micr, Ocr and Omr; UseZoneAsMicrZone alone
            // lacks the Index prefix.
            config.RemoveSetting(section_name, $"IndexUseZoneAsBcrZone{suffix}");
            config.RemoveSetting(section_name, $"IndexUseZoneAsIcrZone{suffix}");
            config.RemoveSetting(section_name, $"IndexUseZoneAsImage{suffix}");
            config.RemoveSetting(section_name, $"UseZoneAsMicrZone{suffix}");
            config.RemoveSetting(section_name, $"IndexUseZoneAsOcrZone{suffix}");
            config.RemoveSetting(section_name, $"IndexUseZoneAsOmrZone{suffix}");
            config.RemoveSetting(section_name, $"ValidateCompareFailMessage{suffix}");
            // The IndexKfiValidateOdbc keys mirror the lookup keys in the ODBC group with Validate
            // inserted; ValidateOdbcFailMessage and ValidateOdbcViaLookup carry no IndexKfi
            // prefix.
            config.RemoveSetting(section_name, $"IndexKfiValidateOdbcDSN{suffix}");
            config.RemoveSetting(section_name, $"ValidateOdbcFailMessage{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiValidateOdbcImageRetrievalOption{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiValidateOdbcPassword{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiValidateOdbcSQLStatement{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiValidateOdbcUserid{suffix}");
            config.RemoveSetting(section_name, $"ValidateOdbcViaLookup{suffix}");
            // Viewer state and zone geometry. Every edge and anchor coordinate is its own key.
            config.RemoveSetting(section_name, $"ViewerPositionX{suffix}");
            // Viewer position X, Y and previous zoom are separate keys.
            config.RemoveSetting(section_name, $"ViewerPositionY{suffix}");
            config.RemoveSetting(section_name, $"ViewerPreviousZoom{suffix}");
            config.RemoveSetting(section_name, $"IndexKfiWindowTitle{suffix}");
            config.RemoveSetting(section_name, $"WriteToGlobalVariable{suffix}");
            config.RemoveSetting(section_name, $"WriteVariableType{suffix}");
            // The anchor keys, the four edges IndexZoneLeft, IndexZoneTop, IndexZoneRight and
            // IndexZoneBottom, and IndexZoneCoordinates are all removed, so no zone geometry key
            // stays behind for this suffix.
            config.RemoveSetting(section_name, $"IndexZoneAnchorLeft{suffix}");
            config.RemoveSetting(section_name, $"IndexZoneAnchorTop{suffix}");
            config.RemoveSetting(section_name, $"ZoneBarcodeTypes{suffix}");
            config.RemoveSetting(section_name, $"IndexZoneBottom{suffix}");
            config.RemoveSetting(section_name, $"IndexZoneCoordinates{suffix}");
            config.RemoveSetting(section_name, $"IndexZoneDespecklePixels{suffix}");
            config.RemoveSetting(section_name, $"ZoneImageBorderOffset{suffix}");
            config.RemoveSetting(section_name, $"ZoneImageCustomFileName{suffix}");
            config.RemoveSetting(section_name, $"ZoneImageMinimumFileSize{suffix}");
            config.RemoveSetting(section_name, $"ZoneImageOutputPath{suffix}");
            config.RemoveSetting(section_name, $"ZoneImageOutputType{suffix}");
            config.RemoveSetting(section_name, $"ZoneImageViewerCaption{suffix}");
            config.RemoveSetting(section_name, $"IndexZoneLeft{suffix}");
            config.RemoveSetting(section_name, $"IndexZoneLocatedRelativeToCorner{suffix}");
            config.RemoveSetting(section_name, $"ZoneMovementDirection{suffix}");
            // IndexZoneMoveToPageNumber, IndexZonePageNumber and ZoneSearchToPageNumber are three
            // page number keys, each removed by its own call.
            config.RemoveSetting(section_name, $"IndexZoneMoveToPageNumber{suffix}");
            config.RemoveSetting(section_name, $"ZoneOmrBorderPercentage{suffix}");
            // The left and top page margins are two keys.
            config.RemoveSetting(section_name, $"IndexZonePageLeftMargin{suffix}");
            config.RemoveSetting(section_name, $"IndexZonePageNumber{suffix}");
            config.RemoveSetting(section_name, $"IndexZonePageTopMargin{suffix}");
            config.RemoveSetting(section_name, $"IndexZoneRemoveLineLteWidthPixels{suffix}");
            config.RemoveSetting(section_name, $"ZoneRemoveLineMaximumPixelGapWidth{suffix}");
            config.RemoveSetting(section_name, $"IndexZoneRight{suffix}");
            config.RemoveSetting(section_name, $"ZoneSearchToPageNumber{suffix}");
            config.RemoveSetting(section_name, $"ZoneShearAngle{suffix}");
            config.RemoveSetting(section_name, $"IndexZoneTop{suffix}");
            config.RemoveSetting(section_name, $"ZoomDiscoveryViewer{suffix}");
            config.RemoveSetting(section_name, $"ZoomInOnDynamicZone{suffix}");
            // Grid profile keys. They sit last among the flat keys but are removed the same way as
            // the rest.
            config.RemoveSetting(section_name, $"UseAuthorityServerGridProfile{suffix}");
            // GridProfileName and GridProfileUid both go, along with UseAuthorityServerGridProfile
            // above, so no profile reference stays under this suffix.
            config.RemoveSetting(section_name, $"GridProfileName{suffix}");
            config.RemoveSetting(section_name, $"GridProfileUid{suffix}");
            
            // Connector, database search, discovery profile, grid document, plugin and field
            // process action settings are stored as their own groups or lists, so each has its own
            // remover. Their results are merged into this result, which makes the returned value a
            // report on these nested objects. These calls only remove keys, so running them after
            // the flat removals does not depend on any flat key still being present.
            removeObjectResult.CombineWith(RemoveConnectorSettings(suffix, section_name, config));
            // Each helper gets the same suffix, section name and config, so all seven act on the
            // same field; their results are merged into removeObjectResult through CombineWith in
            // the order of the calls.
            removeObjectResult.CombineWith(RemoveDbSearch(suffix, section_name, config));
            // Discovery profiles are removed here, after the five flat Discovery keys earlier, so
            // the field's discovery settings are cleared in two places.
            removeObjectResult.CombineWith(RemoveAllDiscoveryProfiles(suffix, section_name, config));
            // Grid input and output documents have one remover each; both run even though the
            // field's flat IsGrid key was just removed, since nothing here checks it.
            removeObjectResult.CombineWith(RemoveAllGridInputDocuments(suffix, section_name, config));
            removeObjectResult.CombineWith(RemoveAllGridOutputDocuments(suffix, section_name, config));
            removeObjectResult.CombineWith(RemovePluginSettings(suffix, section_name, config));
            // Field process actions are the last group; if any helper throws, the helpers after it
            // do not run and removeObjectResult is never returned.
            removeObjectResult.CombineWith(RemoveAllFieldProcessActions(suffix, section_name, config));
            
            // Returns the combined result from the nested removals. The flat removals above are
            // never reflected in it.
            return removeObjectResult;
        }
    }
}
