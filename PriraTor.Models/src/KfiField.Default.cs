/*
 * Supplies a KfiField's starting configuration and a way to copy one. Default builds a fresh
 * instance through an object initializer that sets a chosen subset of properties; every other
 * property keeps its type's default. DeepClone starts from a field-by-field copy, then replaces
 * the lists and nested settings objects it names with new ones, so the copy and its source no
 * longer share those containers. Neither method keeps state between calls, so each call yields an
 * independent object.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models
{
    public partial class KfiField
    {
        /// <summary>
        /// Each call allocates new lists and new nested settings objects, so two defaults never
        /// share a mutable container. Properties missing from the initializer keep their CLR
        /// defaults: bools are false, numbers are 0, strings such as Name, Notes or DateMask are
        /// null, and Rectangle is empty. All twelve List properties are assigned here, so on a
        /// default instance none of them is null and items can be added straight away.
        /// </summary>
        public static KfiField Default()
        {
            // Paired bounds are set as ranges. Mask columns run from 1 to 255 for both the plain
            // and the barcode mask, lengths from 1 to 255, and each colour channel from 1 to 175.
            // ICR and MICR character heights run from 1 to 200. Several ints are set to -1
            // (GridDefaultPromptOutputMap, MarkupPage, ViewerPositionX/Y,
            // RemoveLinesCharacterRepairSize), so they differ from an unset 0. EnhancementOrder
            // holds 14 values in a fixed sequence. GridVisibleSummaryRows ORs four flags into one
            // value. SplitDelimiter is a single backslash written as a verbatim string.
            return new KfiField
            {
                AutoDropDown = true,
                BarcodeChecksumValidation = ChecksumValidationTypes.ModnChecksum,
                BarcodeMaskEndColumn = 255,
                BarcodeMaskStartColumn = 1,
                BarcodeScanDistance = 5,
                ChecksumValidation = ChecksumValidationTypes.ModnChecksum,
                ColourBlueEnd = 175,
                ColourBlueStart = 1,
                ColourGreenEnd = 175,
                ColourGreenStart = 1,
                ColourRedEnd = 175,
                ColourRedStart = 1,
                CombRemovalHeight = 15,
                CombRemovalSpacing = 60,
                CombRemovalThickness = 5,
                ComparisonValidationOperator = "=",
                ConnectorSettings = new ConnectorSettings(),
                DbSearch = DbSearch.Default(),
                DictionaryName = "None",
                DiscoveryConfidenceThreshold = 90,
                DiscoveryEngine = DiscoveryEngines.ImageGear,
                DiscoveryLanguage = "English",
                DiscoveryProfiles = new List<DiscoveryProfile>(),
                DiscoverySkipPagesLargerThan = PaperSizes.None,
                DiscoveryUseCache = true,
                EnhancementOrder =
                    new List<FieldEnhancements>
                    {
                        FieldEnhancements.Binarise,
                        FieldEnhancements.Rotate,
                        FieldEnhancements.RemoveCombs,
                        FieldEnhancements.RemoveLines,
                        FieldEnhancements.Resize,
                        FieldEnhancements.Negate,
                        FieldEnhancements.DotMatrix,
                        FieldEnhancements.Smooth,
                        FieldEnhancements.DynamicThinkenThin,
                        FieldEnhancements.Thicken,
                        FieldEnhancements.Thin,
                        FieldEnhancements.Despeckle,
                        FieldEnhancements.Deskew,
                        FieldEnhancements.Shear
                    },
                EnhancementThickerCustomValues = "1,1",
                EnhancementThinnerCustomValues = "1,1",
                ExceptionOutputFiles = KfiExceptionFiles.IndexWithZoneExceptions,
                ExtractPdfText = ExtractPdfTextModes.Yes,
                GridBottomWhitespace = 2.2m,
                GridCurrencyReplaceRegexes = new List<string>(),
                GridDataFontScale = 133,
                GridDataRowsInclusionMode = GridDataInclusionModes.ExcludeByDefault,
                GridDateReplaceRegexes = new List<string>(),
                GridDecimalReplaceRegexes = new List<string>(),
                GridDefaultPromptOutputMap = -1,
                GridHeaderKeywords = new List<string>(),
                GridInputDocuments = new List<GridInputDocument>(),
                GridIntegerReplaceRegexes = new List<string>(),
                GridMinPageCount = 1,
                GridOutputColumnDelimiter = ",",
                GridOutputDocuments = new List<GridOutputDocument>(),
                GridOutputRowDelimiter = "~",
                GridPerformAutoEnhancement = true,
                GridVisibleSummaryRows = GridSummaryRowFlags.OutputTo |
                                         GridSummaryRowFlags.ShowTotals |
                                         GridSummaryRowFlags.Check |
                                         GridSummaryRowFlags.Difference,
                GridWrapLongText = true,
                HitFillMaximumPercentage = 100,
                HitFillMinimumPercentage = 5,
                HitFillQuestionablePercentage = 1,
                HitValue = "1",
                IcrConfidenceThreshold = 90,
                IcrLanguage = "English",
                IcrMaximumCharacterHeight = 200,
                IcrMinimumCharacterHeight = 1,
                IcrZoneRecSet = 255,
                InputReplaceRegex = new List<string>(),
                MarkupColour = "Black",
                MarkupFontSettings = "Times New Roman;12;Regular",
                MarkupPage = -1,
                MaskEndColumn = 255,
                MaskStartColumn = 1,
                MaxLength = 255,
                MicrConfidenceThreshold = 90,
                MicrMaximumCharacterHeight = 200,
                MicrMinimumCharacterHeight = 1,
                MinLength = 1,
                OcrCharacterSets = 31,
                OcrConfidenceThreshold = 90,
                OcrEngine = OcrEngines.ImageGearOcrEngine,
                OcrLanguage = "English",
                OcrSearchAreaPercent = 400,
                OutputFieldFormat = "None",
                OutputReplaceRegex = new List<string>(),
                OutputSQLOnFirstSinglePageOnly = true,
                PluginSettings = PriraTor.Models.PluginSettings.Default(),
                ProcessActions = new List<FieldProcessAction>(),
                RemoveHLinesMinLength = 64,
                RemoveLinesCharacterRepairSize = -1,
                RemoveLinesMinimumAspectRatio = 10,
                RemoveVLinesMinLength = 64,
                SplitDelimiter = @"\",
                UseGridCurrencyCleanUp = true,
                UseGridDateCleanUp = true,
                UseGridDecimalCleanUp = true,
                UseGridIntegerCleanUp = true,
                UseInputReplaceRegex = true,
                UseOutputReplaceRegex = true,
                ViewerPositionX = -1,
                ViewerPositionY = -1,
                ViewerPreviousZoom = 1,
                ZoneCoordinates = true,
                ZoneDespecklePixels = 1,
                ZoneImageOutputType = "TIF",
                ZoneMovementDirection = ZoneMovementDirections.BothDirections,
                ZonePageNumber = 1,
                ZoneRemoveLineLteWidthPixels = 6,
                ZoneRemoveLineMaxPixelGapWidth = 1
            };
        }

        /// <summary>
        /// Returns a copy whose lists and nested settings can be edited without touching this
        /// instance. Members that MemberwiseClone already copies need no extra step: bools,
        /// numbers, the Rectangle struct and strings. Strings cannot be changed in place, so
        /// sharing one between copies cannot carry an edit across.
        /// </summary>
        public KfiField DeepClone()
        {
            // MemberwiseClone copies every field as it stands, so at this point each reference
            // member still points at the source's object; the assignments below break that
            // sharing. The cast cannot yield null, because MemberwiseClone returns an object of
            // this instance's own runtime type.
            var cloned = MemberwiseClone() as KfiField;

            // Each replacement uses ?., so a member that is null on the source stays null on the
            // copy instead of throwing. ConnectorSettings goes through Clone, while DbSearch and
            // PluginSettings go through DeepClone; how deep Clone copies is decided by
            // ConnectorSettings itself.
            cloned.ConnectorSettings = ConnectorSettings?.Clone();
            cloned.DbSearch = DbSearch?.DeepClone();
            // Lists of objects are rebuilt element by element. A new list is created, each element
            // is deep-cloned and a null element is kept as null. For example, a source list [p1,
            // null] becomes a new list [copy of p1, null].
            cloned.DiscoveryProfiles = DiscoveryProfiles?.Select(dp => dp?.DeepClone())?.ToList();
            // Lists of enhancement values and of strings only get a new list through ToList, and
            // the elements themselves are not cloned. Adding, removing or reordering items in one
            // list still leaves the other untouched.
            cloned.EnhancementOrder = EnhancementOrder?.ToList();
            cloned.GridCurrencyReplaceRegexes = GridCurrencyReplaceRegexes?.ToList();
            cloned.GridDateReplaceRegexes = GridDateReplaceRegexes?.ToList();
            cloned.GridDecimalReplaceRegexes = GridDecimalReplaceRegexes?.ToList();
            cloned.GridHeaderKeywords = GridHeaderKeywords?.ToList();
            // Uses the same per-element pattern as DiscoveryProfiles. Without the inner DeepClone
            // the new list would still hold the source's GridInputDocument objects, and editing
            // one of them would change both fields.
            cloned.GridInputDocuments = GridInputDocuments?.Select(gd => gd?.DeepClone()).ToList();
            cloned.GridIntegerReplaceRegexes = GridIntegerReplaceRegexes?.ToList();
            cloned.GridOutputDocuments = GridOutputDocuments?.Select(gd => gd?.DeepClone()).ToList();
            cloned.InputReplaceRegex = InputReplaceRegex?.ToList();
            cloned.OutputReplaceRegex = OutputReplaceRegex?.ToList();
            cloned.PluginSettings = PluginSettings?.DeepClone();
            // ProcessActions is the last of twelve lists and three settings objects replaced here.
            // Any reference-typed property not named in this block stays shared with the source.
            cloned.ProcessActions = ProcessActions?.Select(pa => pa?.DeepClone()).ToList();

            return cloned;
        }
    }
}
