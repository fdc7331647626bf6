#pragma warning disable CS1591

using System.Collections.Generic;

namespace PriraTor.Models
{
    public partial class KfiField
    {
        public bool AcceptNonListEntry { get; set; }
        public bool ActivateAddZonePen { get; set; }
        public string GalvelorSelectionDelimiter { get; set; }
        public bool AllowFieldValidationOverride { get; set; }
        public bool AllowMultipleGalvelorSelections { get; set; }
        public string AlternativeEdrms { get; set; }
        public bool AutoCompleteDate { get; set; }
        /// <summary>
        /// Default sets AutoDropDown true. Most other bools in this list start false, because
        /// Default leaves them out; the ones it sets true are AutoDropDown, DiscoveryUseCache,
        /// GridPerformAutoEnhancement, GridWrapLongText, OutputSQLOnFirstSinglePageOnly,
        /// ZoneCoordinates, the four UseGrid…CleanUp flags and the two Use…ReplaceRegex flags.
        /// </summary>
        public bool AutoDropDown { get; set; }
        public bool AutoMergeOrphans { get; set; }
        public bool AutoMoveToNextField { get; set; }
        public bool AutoPressF3 { get; set; }
        public bool AutoSubmitDocument { get; set; }
        /// <summary>
        /// BarcodeChecksumValidation and ChecksumValidation are separate settings. Default gives
        /// both ModnChecksum, but changing one never changes the other.
        /// </summary>
        public ChecksumValidationTypes BarcodeChecksumValidation { get; set; }
        public int BarcodeIndex { get; set; }
        public bool BarcodeLocatedAnywhere { get; set; }
        /// <summary>
        /// BarcodeMaskStartColumn and BarcodeMaskEndColumn default to 1 and 255, the same range as
        /// MaskStartColumn and MaskEndColumn. The setters accept any pair, including a start that
        /// comes after the end.
        /// </summary>
        public int BarcodeMaskEndColumn { get; set; }
        public int BarcodeMaskStartColumn { get; set; }
        /// <summary>
        /// Unlike MinLength and MaxLength, the barcode length limits get no value in Default, so a
        /// new default field has both at 0.
        /// </summary>
        public int BarcodeMaximumLength { get; set; }
        public int BarcodeMinimumLength { get; set; }
        public string BarcodeModuloValue { get; set; }
        public string BarcodeModuloWeightingMask { get; set; }
        public int BarcodeScanDistance { get; set; }
        public string BarcodeStartsWith { get; set; }
        public bool BatchSequenceUpdated { get; set; }
        public bool BinariseImage { get; set; }
        public bool BlackoutZoneOn1stOutputFile { get; set; }
        public bool BlackoutZoneOn2ndOutputFile { get; set; }
        public bool BrowseExplorerFolder { get; set; }
        public bool BrowseOcrWordList { get; set; }
        public bool BrowseViaPlugin { get; set; }
        public bool CaptureOcrWords { get; set; }
        public string CharactersToRemove { get; set; }
        public ChecksumValidationTypes ChecksumValidation { get; set; }
        /// <summary>
        /// Each colour channel has a Start, an End and a Replace value. Default sets Start to 1 and
        /// End to 175 for red, green and blue and leaves each Replace at 0.
        /// </summary>
        public int ColourBlueEnd { get; set; }
        public int ColourBlueReplace { get; set; }
        public int ColourBlueStart { get; set; }
        public ColourDropoutTypes ColourDropoutType { get; set; }
        public int ColourGreenEnd { get; set; }
        public int ColourGreenReplace { get; set; }
        public int ColourGreenStart { get; set; }
        public int ColourRedEnd { get; set; }
        public int ColourRedReplace { get; set; }
        public int ColourRedStart { get; set; }
        public int CombRemovalHeight { get; set; }
        public int CombRemovalSpacing { get; set; }
        public int CombRemovalThickness { get; set; }
        public string ComparisonValidationOperator { get; set; }
        public string ComparisonValidationToFieldValue { get; set; }
        public string ConnectorBrowseActionId { get; set; }
        /// <summary>
        /// Default assigns a new ConnectorSettings, and DeepClone copies it with Clone. It is
        /// non-null on a default field, but DeepClone also copes with it being null.
        /// </summary>
        public ConnectorSettings ConnectorSettings { get; set; }
        public string ConnectorValidationActionId { get; set; }
        public string CustomCharacterFilterValues { get; set; }
        public string CustomExtractCharacters { get; set; }
        public string DateMask { get; set; }
        /// <summary>
        /// Default fills DbSearch from DbSearch.Default(), and DeepClone replaces it with a deep
        /// copy rather than sharing it.
        /// </summary>
        public DbSearch DbSearch { get; set; }
        public string DefaultValue { get; set; }
        public CursorLocations DefaultCursorLocation { get; set; }
        public string DictionaryName { get; set; }
        public bool DisableDataEntry { get; set; }
        public int DiscoveryConfidenceThreshold { get; set; }
        public DiscoveryEngines DiscoveryEngine { get; set; }
        public string DiscoveryLanguage { get; set; }
        /// <summary>
        /// Starts as an empty list on a default field. DeepClone clones each profile separately and
        /// keeps null entries as null.
        /// </summary>
        public List<DiscoveryProfile> DiscoveryProfiles { get; set; }
        public PaperSizes DiscoverySkipPagesLargerThan { get; set; }
        public bool DiscoveryUseCache { get; set; }
        public bool DiscoveryUseOptimisticPageSearch { get; set; }
        public bool DisplayAllowWrapping { get; set; }
        public int DisplayIndentCount { get; set; }
        public int DisplayTextRowCount { get; set; }
        public bool EditZoneImageInSecondaryViewer { get; set; }
        public bool EnableComparisonValidation { get; set; }
        public bool EnableConditionalProcessing { get; set; }
        public bool EnableDotMatrix { get; set; }
        public bool EnableOdbcLookup { get; set; }
        public bool EnableOdbcValidation { get; set; }
        public bool EnableOdbcValidationErrorSubstitutionText { get; set; }
        public bool EnableOutputOdbcStatement { get; set; }
        public bool EnablePluginValidation { get; set; }
        public bool EnablePositionIsRelativeTo { get; set; }
        public bool EnableZoneDeskew { get; set; }
        public bool EnableZoneDespeckle { get; set; }
        public bool EnableZoneEnhancementThicker { get; set; }
        public bool EnableZoneEnhancementThinner { get; set; }
        public bool EnableZoneRemoveCombs { get; set; }
        public bool EnableZoneRemoveLines { get; set; }
        public bool EnableZoneSmoothing { get; set; }
        /// <summary>
        /// Default fills this list with 14 FieldEnhancements values. DeepClone copies the list, so
        /// reordering it on a clone leaves the source's order intact.
        /// </summary>
        public List<FieldEnhancements> EnhancementOrder { get; set; }
        /// <summary>
        /// Kept as text, defaulting to "1,1" for both the thicker and the thinner setting; this
        /// type does not parse or check the string.
        /// </summary>
        public string EnhancementThickerCustomValues { get; set; }
        public string EnhancementThinnerCustomValues { get; set; }
        public int EraseValueIfConfidenceLessThan { get; set; }
        public int EraseValueIfLengthLessThan { get; set; }
        public string ErrorSubstitutionText { get; set; }
        public string ExceptionFolder { get; set; }
        public KfiExceptionFiles ExceptionOutputFiles { get; set; }
        public bool ExpandZoneImageToWholePage { get; set; }
        public string ExpectedFieldAnswer { get; set; }
        public int ExtractItem { get; set; }
        public ExtractPdfTextModes ExtractPdfText { get; set; }
        public int FieldSequenceNumber { get; set; }
        public int FieldToAddToReusePreviousValue { get; set; }
        public int FillZeros { get; set; }
        public string Format { get; set; }
        public bool GridAutoProcess { get; set; }
        /// <summary>
        /// A decimal, defaulting to 2.2, so the fractional part is held exactly rather than as a
        /// binary floating value.
        /// </summary>
        public decimal GridBottomWhitespace { get; set; }
        /// <summary>
        /// Default leaves this and the other three Grid…ReplaceRegexes lists empty while setting
        /// their four UseGrid…CleanUp flags true. Each list is copied by DeepClone.
        /// </summary>
        public List<string> GridCurrencyReplaceRegexes { get; set; }
        public int GridDataFontScale { get; set; }
        public GridDataInclusionModes GridDataRowsInclusionMode { get; set; }
        public List<string> GridDateReplaceRegexes { get; set; }
        public List<string> GridDecimalReplaceRegexes { get; set; }
        public string GridDefaultFilterTag { get; set; }
        /// <summary>
        /// Defaults to -1 rather than 0.
        /// </summary>
        public int GridDefaultPromptOutputMap { get; set; }
        public GridFilterSources GridFilterMode { get; set; }
        public bool GridForceValidationFixes { get; set; }
        public List<string> GridHeaderKeywords { get; set; }
        public bool GridHighlightHighConfOcr { get; set; }
        public string GridInputDefaultName { get; set; }
        public List<GridInputDocument> GridInputDocuments { get; set; }
        public List<string> GridIntegerReplaceRegexes { get; set; }
        public int GridMaxColumnCharacters { get; set; }
        public int GridMaxPageCount { get; set; }
        public int GridMinPageCount { get; set; }
        /// <summary>
        /// Both grid delimiters are strings, so they may hold more than one character. They default
        /// to "," between columns and "~" between rows.
        /// </summary>
        public string GridOutputColumnDelimiter { get; set; }
        public List<GridOutputDocument> GridOutputDocuments { get; set; }
        public GridFileFormats GridOutputFormat { get; set; }
        public bool GridOutputHeaderNames { get; set; }
        public bool GridOutputRemoveRowDelimiters { get; set; }
        public string GridOutputRowDelimiter { get; set; }
        public bool GridOutputRowsOnNewLine { get; set; }
        public string GridOutputSeparateFileName { get; set; }
        public string GridOutputSeparateFilePath { get; set; }
        public bool GridOutputToSeparateFile { get; set; }
        public bool GridPerformAutoEnhancement { get; set; }
        public string GridProfileName { get; set; }
        public string GridProfileUid { get; set; }
        public bool GridQuoteOutput { get; set; }
        public DiscoveryAreas GridSearchArea { get; set; }
        public SecondaryOcrFlags GridSecondaryOcrFlags { get; set; }
        public bool GridShowNewMapPrompt { get; set; }
        /// <summary>
        /// A flags value. Default combines OutputTo, ShowTotals, Check and Difference with bitwise
        /// OR, so testing for one flag needs a mask, not an equality check.
        /// </summary>
        public GridSummaryRowFlags GridVisibleSummaryRows { get; set; }
        public bool GridWrapLongText { get; set; }
        public bool HideFieldFromOperator { get; set; }
        public bool HideZoneFromOperator { get; set; }
        /// <summary>
        /// Decimal percentages. Default sets the maximum to 100, the minimum to 5 and the
        /// questionable value to 1; none of them is checked against the others.
        /// </summary>
        public decimal HitFillMaximumPercentage { get; set; }
        public decimal HitFillMinimumPercentage { get; set; }
        public decimal HitFillQuestionablePercentage { get; set; }
        public string HitValue { get; set; }
        /// <summary>
        /// Default sets 90 for the ICR, MICR, OCR and discovery confidence thresholds alike. Each
        /// is a separate int, so raising one leaves the rest unchanged.
        /// </summary>
        public int IcrConfidenceThreshold { get; set; }
        public IcrEngines IcrEngine { get; set; }
        public IcrEngineTypes IcrEngineType { get; set; }
        public IcrFieldTypes IcrFieldType { get; set; }
        public string IcrFieldTypeRegex { get; set; }
        public string IcrLanguage { get; set; }
        public int IcrMaximumCharacterHeight { get; set; }
        public int IcrMinimumCharacterHeight { get; set; }
        public bool IcrSegmentationMultipleTextLines { get; set; }
        public bool IcrSegmentationSplitMergedChars { get; set; }
        public bool IcrSegmentationSplitOverlappingChars { get; set; }
        public int IcrZoneRecSet { get; set; }
        public bool IgnoreFieldIfPageIsMissing { get; set; }
        public bool IgnoreValidationError { get; set; }
        public int ImageFilename { get; set; }
        public int IncrementPreviousValueBy { get; set; }
        public bool IncrementSequenceAfterBatch { get; set; }
        public bool IncrementSequenceAfterDoc { get; set; }
        public int IncrementValueBy { get; set; }
        public int Index { get; set; }
        public int IndexCase { get; set; }
        public string InputCharactersToRemove { get; set; }
        /// <summary>
        /// Default sets this to an empty list with UseInputReplaceRegex true. OutputReplaceRegex
        /// and UseOutputReplaceRegex follow the same pattern.
        /// </summary>
        public List<string> InputReplaceRegex { get; set; }
        public string InputValidationMask { get; set; }
        public bool IsDate { get; set; }
        public bool IsDefault { get; set; }
        public bool IsGrid { get; set; }
        public bool IsMandatory { get; set; }
        public bool IsNumeric { get; set; }
        public int KeepLeftChars { get; set; }
        public string KeepLeftOf { get; set; }
        public int KeepRightChars { get; set; }
        public string KeepRightOf { get; set; }
        public string KfiFieldValidationString { get; set; }
        public int Length { get; set; }
        public string LimitExtractValueRegex { get; set; }
        public bool LineMarkAllowMultiple { get; set; }
        /// <summary>
        /// The LineMark percentages are decimals that Default never sets, so they start at 0.
        /// </summary>
        public decimal LineMarkBlockLengthPercent { get; set; }
        public bool LineMarkDetectEndPoints { get; set; }
        public decimal LineMarkMaximumFillPercent { get; set; }
        public decimal LineMarkMinimumFillPercent { get; set; }
        public string LineMarkRangeValues { get; set; }
        public int LineMarkRoundingAmount { get; set; }
        public string LineMarkValueDelimiter { get; set; }
        public string ListDefaultValue { get; set; }
        public string MarkupColour { get; set; }
        public string MarkupFontSettings { get; set; }
        public JustificationPositions MarkupJustification { get; set; }
        /// <summary>
        /// Defaults to -1, unlike ZonePageNumber, which defaults to 1.
        /// </summary>
        public int MarkupPage { get; set; }
        public int MaskEndColumn { get; set; }
        public int MaskStartColumn { get; set; }
        /// <summary>
        /// MaxLength and MinLength default to 255 and 1. Length is a separate int that Default
        /// leaves at 0.
        /// </summary>
        public int MaxLength { get; set; }
        public int MicrConfidenceThreshold { get; set; }
        public int MicrMaximumCharacterHeight { get; set; }
        public int MicrMinimumCharacterHeight { get; set; }
        public int MinLength { get; set; }
        public string MissValue { get; set; }
        public string ModuloValue { get; set; }
        public string ModuloWeightingMask { get; set; }
        public string Name { get; set; }
        public string NAValue { get; set; }
        public NegateTypes NegateZone { get; set; }
        public string Notes { get; set; }
        public int OcrAdvancedFillingMethod { get; set; }
        public int OcrCharacterSets { get; set; }
        public int OcrConfidenceThreshold { get; set; }
        public OcrEngines OcrEngine { get; set; }
        public string OcrFindText { get; set; }
        public string OcrLanguage { get; set; }
        /// <summary>
        /// Unlike the ICR and MICR heights, the OCR character heights get no value in Default, so
        /// both start at 0.
        /// </summary>
        public int OcrMaximumCharacterHeight { get; set; }
        public int OcrMinimumCharacterHeight { get; set; }
        public RecognitionPerformanceModes OcrPerformance { get; set; }
        public bool OcrReturnLargestCharacter { get; set; }
        public bool OcrRunSecondPass { get; set; }
        /// <summary>
        /// Defaults to 400.
        /// </summary>
        public int OcrSearchAreaPercent { get; set; }
        public bool OcrSegmentationMultipleTextLines { get; set; }
        public bool OcrSegmentationSplitMergedChars { get; set; }
        public bool OcrSegmentationSplitOverlappingChars { get; set; }
        public bool OcrUseHighestConfidenceCharacter { get; set; }
        public string OdbcDSN { get; set; }
        public string OdbcFallbackSearch { get; set; }
        public string OdbcFieldValue { get; set; }
        public OdbcImageReturnTypes OdbcImageRetrievalOption { get; set; }
        public bool OdbcLookupWasRebuilt { get; set; }
        public string OdbcOutputParameterName { get; set; }
        public int OdbcOutputParameterSize { get; set; }
        public OdbcParameterTypes OdbcOutputParameterType { get; set; }
        public string OdbcPassword { get; set; }
        public string OdbcSQLStatement { get; set; }
        public string OdbcUserID { get; set; }
        public string OdbcValidationErrorSubstitutionText { get; set; }
        public bool OdbcViaLookup { get; set; }
        public string OutputDateMask { get; set; }
        public string OutputFieldFormat { get; set; }
        public string OutputOdbcDSN { get; set; }
        public string OutputOdbcPassword { get; set; }
        public string OutputOdbcSQLStatement { get; set; }
        public string OutputOdbcUserid { get; set; }
        public bool OutputOdbcViaLookup { get; set; }
        public string OutputOriginalFileComparisonValue { get; set; }
        public FieldConditions OutputOriginalFileCondition { get; set; }
        public List<string> OutputReplaceRegex { get; set; }
        public bool OutputSQLOnFirstSinglePageOnly { get; set; }
        public int PartnerOffset { get; set; }
        /// <summary>
        /// Default fills this from PluginSettings.Default(), and DeepClone replaces it with a deep
        /// copy.
        /// </summary>
        public PluginSettings PluginSettings { get; set; }
        public string PositionInFile { get; set; }
        public int PositionRelativeToZone { get; set; }
        public string PrefixCharacters { get; set; }
        public int PreviousValueField { get; set; }
        /// <summary>
        /// Starts empty on a default field. DeepClone clones each action separately and keeps null
        /// entries as null.
        /// </summary>
        public List<FieldProcessAction> ProcessActions { get; set; }
        public bool ProcessZoneOnBatchHeaderPageOnly { get; set; }
        public string RangeFrom { get; set; }
        public string RangeTo { get; set; }
        public int ReadFromGlobalVariable { get; set; }
        public FieldVariableTypes ReadVariableType { get; set; }
        public OdbcLookupTypes RebuildOdbcLookupList { get; set; }
        public OdbcLookupTypes RebuildOutputOdbcLookupList { get; set; }
        public OdbcLookupTypes RebuildValidateOdbcLookupList { get; set; }
        public RecognitionTypes RecognitionType { get; set; }
        /// <summary>
        /// System.Drawing.Rectangle is a struct. A copy made by MemberwiseClone, or by reading this
        /// property, is independent of the source, and changing the returned value does not write
        /// back. To move the zone, assign a whole new Rectangle. The four Zone edge properties read
        /// from it.
        /// </summary>
        public System.Drawing.Rectangle Rectangle { get; set; }
        public int RemoveHLinesMinLength { get; set; }
        public int RemoveLinesCharacterRepairSize { get; set; }
        public int RemoveLinesMinimumAspectRatio { get; set; }
        public int RemoveVLinesMinLength { get; set; }
        public string ReplaceInputStringFrom { get; set; }
        public string ReplaceInputStringTo { get; set; }
        public string ReplaceOutputStringFrom { get; set; }
        public string ReplaceOutputStringTo { get; set; }
        public int ResizeZoneHorizontally { get; set; }
        public int ResizeZoneVertically { get; set; }
        public bool Retain { get; set; }
        public string RetainedValue { get; set; }
        public bool ReusePreviousFieldValue { get; set; }
        public bool RotateAutoBcr { get; set; }
        public int RotateZoneBy { get; set; }
        public int RowsInZone { get; set; }
        public string RowsInZoneDelimiter { get; set; }
        public bool SendToExceptions { get; set; }
        public string SetErrorWhenInputStringEquals { get; set; }
        public string SetErrorWhenInputStringNotEquals { get; set; }
        public bool ShowSearchBorder { get; set; }
        public bool SortList { get; set; }
        /// <summary>
        /// Defaults to a single backslash.
        /// </summary>
        public string SplitDelimiter { get; set; }
        public string SubDirectoryRange { get; set; }
        public string SuffixCharacters { get; set; }
        public string TooltipMessage { get; set; }
        public int TruncateDirectoryNameAfter { get; set; }
        public bool UpdateList { get; set; }
        public bool UseAsMarkup { get; set; }
        public bool UseAsOmitZone { get; set; }
        public KfiPdfPropertyTargets UseAsPartOfPdfProperty { get; set; }
        public bool UseAuthorityServerGridProfile { get; set; }
        public bool UseBarcode { get; set; }
        public bool UseBarcode2 { get; set; }
        public bool UseBarcodeMask { get; set; }
        public bool UseBatchHeaderBarcode { get; set; }
        public bool UseBatchHeaderBarcode2 { get; set; }
        public bool UseBrowseDialogDirectoryName { get; set; }
        public bool UseCurrentTime { get; set; }
        public bool UseCustomCharacterFilter { get; set; }
        public bool UseDoc2Barcode { get; set; }
        public bool UseDoc2Barcode2 { get; set; }
        public bool UseDynamicEnhancement { get; set; }
        public bool UseFieldAsExceptionFilename { get; set; }
        public bool UseFieldAsFilename { get; set; }
        public bool UseFieldAsPageNumberOffset { get; set; }
        public bool UseFieldAsRoutingText { get; set; }
        public bool UseFieldAsSubdirectoryName { get; set; }
        public bool UseFormLevelOmrZoneDefaults { get; set; }
        public bool UseGridCurrencyCleanUp { get; set; }
        public bool UseGridDateCleanUp { get; set; }
        public bool UseGridDecimalCleanUp { get; set; }
        public bool UseGridIntegerCleanUp { get; set; }
        public bool UseInputReplaceRegex { get; set; }
        public bool UseOdbcOutputParameter { get; set; }
        public bool UseOutputReplaceRegex { get; set; }
        public bool UseTodaysDate { get; set; }
        public bool UseZoneAsImage { get; set; }
        public string ValidateCompareFailMessage { get; set; }
        public string ValidateOdbcDSN { get; set; }
        public string ValidateOdbcFailMessage { get; set; }
        public OdbcImageReturnTypes ValidateOdbcImageRetrievalOption { get; set; }
        public string ValidateOdbcPassword { get; set; }
        public string ValidateOdbcSQLStatement { get; set; }
        public string ValidateOdbcUserid { get; set; }
        public bool ValidateOdbcViaLookup { get; set; }
        /// <summary>
        /// The viewer position defaults to -1 on both axes. ViewerPreviousZoom is a double that
        /// defaults to 1.
        /// </summary>
        public int ViewerPositionX { get; set; }
        public int ViewerPositionY { get; set; }
        public double ViewerPreviousZoom { get; set; }
        public string WindowTitle { get; set; }
        public int WriteToGlobalVariable { get; set; }
        public FieldVariableTypes WriteVariableType { get; set; }
        public int ZoneAnchorLeft { get; set; }
        public int ZoneAnchorTop { get; set; }
        public BarcodeTypeFlags ZoneBarcodeTypes { get; set; }
        /// <summary>
        /// Computed from Rectangle with no setter, as Y plus Height. For Rectangle(10, 20, 100,
        /// 50), ZoneBottom is 20 + 50 = 70.
        /// </summary>
        public int ZoneBottom => Rectangle.Bottom;
        public bool ZoneCoordinates { get; set; }
        public int ZoneDespecklePixels { get; set; }
        public int ZoneImageBorderOffset { get; set; }
        public string ZoneImageCustomFileName { get; set; }
        public int ZoneImageMinimumFileSize { get; set; }
        public string ZoneImageOutputPath { get; set; }
        public string ZoneImageOutputType { get; set; }
        public string ZoneImageViewerCaption { get; set; }
        /// <summary>
        /// Equals Rectangle.X, so it is 10 for Rectangle(10, 20, 100, 50).
        /// </summary>
        public int ZoneLeft => Rectangle.Left;
        public bool ZoneLocatedRelativeToCorner { get; set; }
        public ZoneMovementDirections ZoneMovementDirection { get; set; }
        public int ZoneMoveToPageNumber { get; set; }
        public int ZoneOmrBorderPercentage { get; set; }
        public int ZonePageLeftMargin { get; set; }
        /// <summary>
        /// Defaults to 1.
        /// </summary>
        public int ZonePageNumber { get; set; }
        public int ZonePageTopMargin { get; set; }
        /// <summary>
        /// Default sets this to 6 and ZoneRemoveLineMaxPixelGapWidth to 1.
        /// </summary>
        public int ZoneRemoveLineLteWidthPixels { get; set; }
        public int ZoneRemoveLineMaxPixelGapWidth { get; set; }
        /// <summary>
        /// Computed as X plus Width. For Rectangle(10, 20, 100, 50), ZoneRight is 10 + 100 = 110.
        /// </summary>
        public int ZoneRight => Rectangle.Right;
        public int ZoneSearchToPageNumber { get; set; }
        public int ZoneShearAngle { get; set; }
        /// <summary>
        /// Equals Rectangle.Y, so it is 20 for Rectangle(10, 20, 100, 50). None of the four edges
        /// can be set directly.
        /// </summary>
        public int ZoneTop => Rectangle.Top;
        public bool ZoomDiscoveryViewer { get; set; }
        /// <summary>
        /// A plain bool with no value in Default, so it starts false.
        /// </summary>
        public bool ZoomInOnDynamicZone { get; set; }
    }
}
