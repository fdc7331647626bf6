/*
 * Loads one route's settings from an already opened ini config into a Route object, then migrates
 * settings written by older builds. Deserialise reads the route's section key by key, passing the
 * matching _defaultRoute property as each key's fallback. It hands the meta block and the
 * connector, redaction, render profile and routing rule lists to other Deserialise overloads and
 * merges their results into one DeserialiseResult. Only after every value is read, and only when
 * route.Meta reports NeedsUpgrade, does it call UpgradeSettings. That method walks a series of
 * build-version thresholds, overwriting route properties from legacy keys and removing those keys
 * from the config, so loading an old route also edits the config.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Models;
using PriraTor.Settings.Serialisers.Logging;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    /// <summary>
    /// Provides methods for writing/reading properties to a .ini file
    /// </summary>
    public static partial class IniSerialiser
    {
        #region Methods

        /// <summary>
        /// Deserialise loads an ini settings file's data for a given route name
        /// </summary>
        /// <param name="route">The route to populate</param>
        /// <param name="route_name">The route to load</param>
        /// <param name="config">The already opened/loaded settings config</param>
        public static DeserialiseResult Deserialise(Route route, string route_name, IConfigFile config)
        {
            // Collects messages only from the nested Deserialise overloads through CombineWith;
            // the many scalar reads below never add to it.
            var result = new DeserialiseResult();

            // Every key below is read from this one section, whose name is derived from route_name
            // rather than stored in the file.
            var section_name = RouteSectionName(route_name);
            // The name comes from the caller's argument, not from any key in the section.
            route.Name = route_name;

            #region General Settings
            // A fresh meta object replaces whatever the route held before. It must be filled
            // before the list overloads further down, because each of them is passed route.Meta,
            // and before the upgrade check at the end, which reads it.
            route.Meta = new PrimaryMetaSettings();
            result.CombineWith(Deserialise(route.Meta, section_name, config));
            // The third argument of each read is the fallback, taken from the matching property of
            // _defaultRoute, so a missing key leaves the route with the default value.
            route.AuditPath = config.GetPathSetting(section_name, "AuditPath", _defaultRoute.AuditPath);
            route.AutoCropBorderMinimumFillPercent = config.GetSetting(section_name, "AutoCropBorderMinimumFillPercent", _defaultRoute.AutoCropBorderMinimumFillPercent);
            route.BackupAuditImages = config.GetSetting(section_name, "BackupAuditImages", _defaultRoute.BackupAuditImages);
            route.BackupOcrOutputText = config.GetSetting(section_name, "BackupOcrOutputText", _defaultRoute.BackupOcrOutputText);
            route.BarcodeDisplayExceptionMessages = config.GetSetting(section_name, "BarcodeDisplayExceptionMessages", _defaultRoute.BarcodeDisplayExceptionMessages);
            route.BarcodeEmailExceptionAddresses = config.GetSetting(section_name, "BarcodeEmailExceptionAddresses", _defaultRoute.BarcodeEmailExceptionAddresses);
            route.BarcodeEmailExceptionMessages = config.GetSetting(section_name, "BarcodeEmailExceptionMessages", _defaultRoute.BarcodeEmailExceptionMessages);
            route.BarcodeFieldDelimiter = config.GetSetting(section_name, "BarcodeFieldDelimiter", _defaultRoute.BarcodeFieldDelimiter);
            route.BarcodeFixedPageCount = config.GetSetting(section_name, "BarcodeFixedPageCount", _defaultRoute.BarcodeFixedPageCount);
            route.BarcodeLocatedOnPageNumber = config.GetSetting(section_name, "BarcodeLocatedOnPageNumber", _defaultRoute.BarcodeLocatedOnPageNumber);
            route.BarcodeLocation = config.GetSetting(section_name, "BarcodeLocation", _defaultRoute.BarcodeLocation);
            route.BarcodeMaskEndingColumn = config.GetSetting(section_name, "BarcodeMaskEndingColumn", _defaultRoute.BarcodeMaskEndingColumn);
            route.BarcodeMaskStartingColumn = config.GetSetting(section_name, "BarcodeMaskStartingColumn", _defaultRoute.BarcodeMaskStartingColumn);
            route.BarcodeMaximumLength = config.GetSetting(section_name, "BarcodeMaximumLength", _defaultRoute.BarcodeMaximumLength);
            route.BarcodeMinimumLength = config.GetSetting(section_name, "BarcodeMinimumLength", _defaultRoute.BarcodeMinimumLength);
            route.BarcodeModuloValue = config.GetSetting(section_name, "BarcodeModuloValue", _defaultRoute.BarcodeModuloValue);
            route.BarcodeModuloWeightingMask = config.GetSetting(section_name, "BarcodeModuloWeightingMask", _defaultRoute.BarcodeModuloWeightingMask);
            route.BarcodeRouteExceptions = config.GetSetting(section_name, "BarcodeRouteExceptions", _defaultRoute.BarcodeRouteExceptions);
            route.BarcodeRouteExceptionsDirectory = config.GetPathSetting(section_name, "BarcodeRouteExceptionsDirectory", _defaultRoute.BarcodeRouteExceptionsDirectory);
            route.BarcodeScanDistance = config.GetSetting(section_name, "BarcodeScanDistance", _defaultRoute.BarcodeScanDistance);
            route.BarcodeStartsWith = config.GetSetting(section_name, "BarcodeStartsWith", _defaultRoute.BarcodeStartsWith);
            // Flag enums are read through a long default so the numeric overload is chosen, and
            // the number is cast back to BarcodeTypeFlags. For an old build, UpgradeSettings may
            // overwrite this from the legacy BarcodeType key.
            route.BarcodeTypes = (BarcodeTypeFlags)config.GetSetting(section_name, "BarcodeTypes", (long)_defaultRoute.BarcodeTypes);
            route.BatchHeaderLastBatchDocID = config.GetSetting(section_name, "BatchHeaderLastBatchDocID", _defaultRoute.BatchHeaderLastBatchDocID);
            route.BatchHeaderStartBatchDocIDAt = config.GetSetting(section_name, "BatchHeaderStartBatchDocIDAt", _defaultRoute.BatchHeaderStartBatchDocIDAt);
            // Plain enums go through int the same way. An old route whose GenerateBatchIdentifiers
            // key is true is switched to Generate by UpgradeSettings.
            route.BatchIdentifierSource = (BatchIdentifierSources)config.GetSetting(section_name, "BatchIdentifierSource", (int)_defaultRoute.BatchIdentifierSource);
            route.BatchPrefix = config.GetSetting(section_name, "BatchPrefix", _defaultRoute.BatchPrefix);
            route.BcrMaxPageSize = (PaperSizes)config.GetSetting(section_name, "BcrMaxPageSize", (int)_defaultRoute.BcrMaxPageSize);
            route.BlankPageHorizontalAreaPercent = config.GetSetting(section_name, "BlankPageHorizontalAreaPercent", _defaultRoute.BlankPageHorizontalAreaPercent);
            route.BlankPageVerticalAreaPercent = config.GetSetting(section_name, "BlankPageVerticalAreaPercent", _defaultRoute.BlankPageVerticalAreaPercent);
            route.BlankPageWhitePercent = config.GetSetting(section_name, "BlankPageWhitePercent", _defaultRoute.BlankPageWhitePercent);
            route.CascadedRouteImportDocLimit = config.GetSetting(section_name, "CascadedRouteImportDocLimit", _defaultRoute.CascadedRouteImportDocLimit);
            // For builds older than 3304, UpgradeSettings turns a value of "(none)" into null.
            route.CascadedRouteName = config.GetSetting(section_name, "CascadedRouteName", _defaultRoute.CascadedRouteName);
            route.CascadedRouteUid = config.GetSetting(section_name, "CascadedRouteUid", _defaultRoute.CascadedRouteUid);
            route.CreateBarcodeCSVOutput = config.GetSetting(section_name, "CreateBarcodeCSVOutput", _defaultRoute.CreateBarcodeCSVOutput);
            route.CropBorder = config.GetSetting(section_name, "CropBorder", _defaultRoute.CropBorder);
            route.CropBorderPixels = config.GetSetting(section_name, "CropBorderPixels", _defaultRoute.CropBorderPixels);
            route.DarkenImage = config.GetSetting(section_name, "DarkenImage", _defaultRoute.DarkenImage);
            route.DeleteBlankPages = config.GetSetting(section_name, "DeleteBlankPages", _defaultRoute.DeleteBlankPages);
            // For builds older than 3297, this value is replaced by one derived from the legacy
            // Deskew key, so whatever is read here is discarded for those routes.
            route.DeskewType = (DeskewTypes)config.GetSetting(section_name, "DeskewType", (int)_defaultRoute.DeskewType);
            route.Despeckle1 = config.GetSetting(section_name, "Despeckle1", _defaultRoute.Despeckle1);
            route.Despeckle3 = config.GetSetting(section_name, "Despeckle3", _defaultRoute.Despeckle3);
            route.DespeckleBitonalImagesOnly = config.GetSetting(section_name, "DespeckleBitonalImagesOnly", _defaultRoute.DespeckleBitonalImagesOnly);
            route.DiscardFirstPage = config.GetSetting(section_name, "DiscardFirstPage", _defaultRoute.DiscardFirstPage);
            route.DiscardQuestionablePages = config.GetSetting(section_name, "DiscardQuestionablePages", _defaultRoute.DiscardQuestionablePages);
            route.DiscardQuestionableWords = config.GetSetting(section_name, "DiscardQuestionableWords", _defaultRoute.DiscardQuestionableWords);
            route.EnableAuditLog = config.GetSetting(section_name, "EnableAuditLog", _defaultRoute.EnableAuditLog);
            route.ErrorPath = config.GetPathSetting(section_name, "ErrorPath", _defaultRoute.ErrorPath);
            // For builds older than 3278, UpgradeSettings may force this to
            // AlwaysExtractRenderText based on routing type, KfiName and the routing rules.
            route.ExtractPdfText = (ExtractPdfTextModes)config.GetSetting(section_name, "ExtractPdfText", (int)_defaultRoute.ExtractPdfText);
            route.FilesToDelete = config.GetSetting(section_name, "FilesToDelete", _defaultRoute.FilesToDelete);
            route.FilesToImport = config.GetSetting(section_name, "FilesToImport", _defaultRoute.FilesToImport);
            route.FixedPageCount = config.GetSetting(section_name, "FixedPageCount", _defaultRoute.FixedPageCount);
            route.ForceTIFOnly = config.GetSetting(section_name, "ForceTIFOnly", _defaultRoute.ForceTIFOnly);
            route.GeneralExceptionsRule = config.GetSetting(section_name, "GeneralExceptionsRule", _defaultRoute.GeneralExceptionsRule);
            route.HaltOnError = config.GetSetting(section_name, "HaltOnError", _defaultRoute.HaltOnError);
            route.ImportFileTextDelimiter = config.GetSetting(section_name, "ImportFileTextDelimiter", _defaultRoute.ImportFileTextDelimiter);
            #endregion

            #region Import Folder Connectors
            // The assignment inside the argument creates an empty list, stores it on the route and
            // hands that same list to the overload to fill. UpgradeSettings later iterates this
            // list for builds older than 3335 and 3371, so it must not be left null.
            result.CombineWith(Deserialise(route.ImportFolderConnectorProfiles = new List<ImportConnectorProfile>(), section_name,
                "ImportFolderConnectors", route.Meta, config)); // source
            #endregion

            #region Folder Import Settings
            // These three values stay as read; no upgrade step below touches them.
            route.ImportFolderFileCacheLimit = config.GetSetting(section_name, "ImportFolderFileCacheLimit", _defaultRoute.ImportFolderFileCacheLimit);
            route.ImportFolderFileSortMode = (FileSortModes)config.GetSetting(section_name, "ImportFolderFileSortMode", (int)_defaultRoute.ImportFolderFileSortMode);
            route.ImportFolderFolderSortMode = (FileSortModes)config.GetSetting(section_name, "ImportFolderFolderSortMode", (int)_defaultRoute.ImportFolderFolderSortMode);
            #endregion

            #region Import Redaction
            // The same assign-and-pass pattern as the connectors: the overload fills the new list
            // that the route now holds.
            result.CombineWith(Deserialise(route.ImportRedactWordSearches = new List<RedactWordSearch>(), section_name, route.Meta, config));
            #endregion

            #region Import Unsupported Files
            route.ImportUnsupportedFileAction = (UnsupportedFileActions)config.GetSetting(section_name, "ImportUnsupportedFileAction", (int)_defaultRoute.ImportUnsupportedFileAction);
            #endregion

            #region Render Profiles
            route.ImproveBlankColouredPageDeletion = config.GetSetting(section_name, "ImproveBlankColouredPageDeletion", _defaultRoute.ImproveBlankColouredPageDeletion);
            route.IncrementingBatchSuffix = config.GetSetting(section_name, "IncrementingBatchSuffix", _defaultRoute.IncrementingBatchSuffix);
            // Render profiles are loaded here as read. For old builds, UpgradeSettings may also
            // add to them from legacy output settings through CopyLegacySettingsToRenderProfiles.
            result.CombineWith(Deserialise(route.InputRenderProfiles = new List<RenderProfile>(), section_name, route.Meta, config)); // source
            #endregion

            route.InputSource = (SourceType)config.GetSetting(section_name, "InputSource", (int)_defaultRoute.InputSource);

            #region Jpeg
            route.JpegChrominance = config.GetSetting(section_name, "JpegChrominance", _defaultRoute.JpegChrominance);
            route.JpegLuminance = config.GetSetting(section_name, "JpegLuminance", _defaultRoute.JpegLuminance);
            #endregion

            #region Outputs
            // Several keys in this block do not match their property names. Renaming a key string
            // would make existing files silently fall back to the default.
            route.KfiExceptionOutput = (KfiExceptionFiles)config.GetSetting(section_name, "KfiExceptionOutput", (int)_defaultRoute.KfiExceptionOutput);
            route.KfiExceptionsRule = config.GetSetting(section_name, "KfiExceptionsRule", _defaultRoute.KfiExceptionsRule);
            // KfiName is stored under the RoutingTemplateName key. UpgradeSettings checks it for
            // emptiness in the 3278 step.
            route.KfiName = config.GetSetting(section_name, "RoutingTemplateName", _defaultRoute.KfiName);
            route.KfiUid = config.GetSetting(section_name, "KfiUid", _defaultRoute.KfiUid);
            route.LastRouteTab = config.GetSetting(section_name, "LastRouteTab", _defaultRoute.LastRouteTab);
            // CurrentRuleName is stored under the LastRoutingRule key.
            route.CurrentRuleName = config.GetSetting(section_name, "LastRoutingRule", _defaultRoute.CurrentRuleName);
            route.LastSubDirectory = config.GetPathSetting(section_name, "LastSubDirectory", _defaultRoute.LastSubDirectory);
            route.MaintainCreatedDate = config.GetSetting(section_name, "MaintainCreatedDate", _defaultRoute.MaintainCreatedDate);
            // For builds before EARLIEST_KNOWN_BUILD, this is replaced from the legacy
            // ProcessSubDirs flag when that key exists.
            route.MaximumFolderImportDepth = config.GetSetting(section_name, "MaximumFolderImportDepth", _defaultRoute.MaximumFolderImportDepth);
            #endregion
            
            #region Large File Handling
            route.MoveFilesLargerThanSizeInKB = config.GetSetting(section_name, "MoveFilesLargerThanSizeInKB", _defaultRoute.MoveFilesLargerThanSizeInKB);
            route.MoveLargeFiles = config.GetSetting(section_name, "MoveLargeFiles", _defaultRoute.MoveLargeFiles);
            route.MoveLargeFilesTo = config.GetPathSetting(section_name, "MoveLargeFilesTo", _defaultRoute.MoveLargeFilesTo);
            // Notes is read with the multi-line getter, unlike the single-line reads around it.
            route.Notes = config.GetMultiLineSetting(section_name, "Notes", _defaultRoute.Notes);
            #endregion

            #region OCR
            route.OcrConfidenceThreshold = config.GetSetting(section_name, "OcrConfidenceThreshold", _defaultRoute.OcrConfidenceThreshold);
            // The key is Ocr_Engine. UpgradeSettings tests whether this exact key exists to decide
            // whether to derive the engine from the legacy UseOcrEngine1/UseOP* flags.
            route.OcrEngine = (OcrEngines)config.GetSetting(section_name, "Ocr_Engine", (int)_defaultRoute.OcrEngine);
            // The language is stored under a key whose name differs from the property.
            route.OcrLanguage = config.GetSetting(section_name, "OcrXpressLanguage", _defaultRoute.OcrLanguage);
            route.OcrPerformance = (RecognitionPerformanceModes)config.GetSetting(section_name, "Ocr_Performance", (int)_defaultRoute.OcrPerformance);
            #endregion

            #region Output Density
            route.OutputDensityH = config.GetSetting(section_name, "OutputDensityH", _defaultRoute.OutputDensityH);
            route.OutputDensityV = config.GetSetting(section_name, "OutputDensityV", _defaultRoute.OutputDensityV);
            #endregion

            route.OverrideKfiFieldProcessing = config.GetSetting(section_name, "OverrideKfiFieldProcessing", _defaultRoute.OverrideKfiFieldProcessing);

            #region PDF Actions
            route.PdfJpegQuality = config.GetSetting(section_name, "PdfJpegQuality", _defaultRoute.PdfJpegQuality);
            // A new PdfRouteActions object replaces any existing one. Its four values use dotted
            // keys in the same section and fall back to the nested defaults on
            // _defaultRoute.PdfRouteActions.
            route.PdfRouteActions = new PdfRouteActions
            {
                RuleWhenRequiresOcr = config.GetSetting(section_name, "PdfRouteActions.RuleWhenRequiresOcr", _defaultRoute.PdfRouteActions.RuleWhenRequiresOcr),
                RuleWhenAlreadyHasText = config.GetSetting(section_name, "PdfRouteActions.RuleWhenAlreadyHasText", _defaultRoute.PdfRouteActions.RuleWhenAlreadyHasText),
                RuleWhenPasswordProtected = config.GetSetting(section_name, "PdfRouteActions.RuleWhenPasswordProtected", _defaultRoute.PdfRouteActions.RuleWhenPasswordProtected),
                RuleWhenHasError = config.GetSetting(section_name, "PdfRouteActions.RuleWhenHasError", _defaultRoute.PdfRouteActions.RuleWhenHasError)
            };
            route.PdfUseJbig2 = config.GetSetting(section_name, "PdfUseJbig2", _defaultRoute.PdfUseJbig2);
            #endregion
            
            #region Polling Interval
            route.PollingInterval = config.GetSetting(section_name, "PollingInterval", _defaultRoute.PollingInterval);
            #endregion
            
            #region Printing
            route.PrintEachDocument = config.GetSetting(section_name, "PrintEachDocument", _defaultRoute.PrintEachDocument);
            #endregion

            route.QuestionablePagePercentage = config.GetSetting(section_name, "QuestionablePagePercentage", _defaultRoute.QuestionablePagePercentage);

            #region BCR Recognition Settings
            route.RecognitionRotate = config.GetSetting(section_name, "RecognitionRotate", _defaultRoute.RecognitionRotate);
            route.RecognitionRoutes = config.GetSetting(section_name, "RecognitionRoutes", _defaultRoute.RecognitionRoutes);
            route.RecognitionRouteUids = config.GetSetting(section_name, "RecognitionRouteUids", _defaultRoute.RecognitionRouteUids);
            #endregion
            
            #region General Settings
            route.RemoveExtraSeparators = config.GetSetting(section_name, "RemoveExtraSeparators", _defaultRoute.RemoveExtraSeparators);
            route.RemoveSubDirs = config.GetSetting(section_name, "RemoveSubDirs", _defaultRoute.RemoveSubDirs);
            route.ReorderPages = (PageOrderTypes)config.GetSetting(section_name, "ReorderPages", (int)_defaultRoute.ReorderPages);
            #endregion

            #region Image Resizing
            route.ResizeImages = config.GetSetting(section_name, "ResizeImages", _defaultRoute.ResizeImages);
            route.ResizeImagesUsingValue = config.GetSetting(section_name, "ResizeImagesUsingValue", _defaultRoute.ResizeImagesUsingValue);
            #endregion

            #region Image Rotation
            route.RotateFirstPageCount = config.GetSetting(section_name, "RotateFirstPageCount", _defaultRoute.RotateFirstPageCount);
            route.RotatePagesRange = (EnhancePagesRanges)config.GetSetting(section_name, "RotatePagesRange", (int)_defaultRoute.RotatePagesRange);
            // If the RotationMethod key is absent on an old build, UpgradeSettings derives this
            // from the legacy rotate flags, overwriting the default read here.
            route.RotationMethod = (RotationMethods)config.GetSetting(section_name, "RotationMethod", (int)_defaultRoute.RotationMethod);
            #endregion

            #region Kofax Routing
            route.RouteKfiIndexFile = config.GetSetting(section_name, "RouteKfiIndexFile", 
                _defaultRoute.RouteKfiIndexFile);
            #endregion

            #region Route Schedules
            route.RouteScheduleMode = (RouteScheduleTimeModes)config.GetSetting(section_name, "RouteScheduleMode",
                (int)_defaultRoute.RouteScheduleMode);
            route.RouteSchedules = config.GetSetting(section_name, "RouteSchedules", _defaultRoute.RouteSchedules);
            #endregion

            #region Text File Import
            route.RoutingImportedTextFileName = config.GetPathSetting(section_name, "RoutingImportedTextFileName", _defaultRoute.RoutingImportedTextFileName);
            #endregion

            #region Routing Rules
            // Routing rules must be loaded before UpgradeSettings runs, because the 3278, 3293 and
            // 3306 steps query and modify this list.
            result.CombineWith(Deserialise(route.RoutingRules = new List<RouteRule>(), section_name, route.Meta, config));
            #endregion

            // If the RoutingType key is absent on an old build, UpgradeSettings derives this from
            // UseBCRForRouting and UseTemplateForRouting instead.
            route.RoutingType = (RoutingModes)config.GetSetting(section_name, "RoutingType", (int)_defaultRoute.RoutingType);
            route.SecondsToIgnoreFile = config.GetSetting(section_name, "SecondsToIgnoreFile", _defaultRoute.SecondsToIgnoreFile);
            route.SentLimitWarning = config.GetSetting(section_name, "SentLimitWarning", _defaultRoute.SentLimitWarning);
            // The key is spelled SeperatorPageWhitePercent while the property is
            // SeparatorPageWhitePercent. Existing files depend on the key spelling.
            route.SeparatorPageWhitePercent = config.GetSetting(section_name, "SeperatorPageWhitePercent", _defaultRoute.SeparatorPageWhitePercent);
            route.SeparatorType = config.GetSetting(section_name, "SeparatorType", _defaultRoute.SeparatorType);
            // The keys use "ID" casing while the properties use "Id". For builds before 3307, a
            // value of exactly "(none)" is cleared to null.
            route.ServerBatchIdCounterName = config.GetSetting(section_name, "ServerBatchIDCounterName", _defaultRoute.ServerBatchIdCounterName);
            route.ServerDocIdCounterName = config.GetSetting(section_name, "ServerDocIDCounterName", _defaultRoute.ServerDocIdCounterName);
            route.SourcePath = config.GetPathSetting(section_name, "SourcePath", _defaultRoute.SourcePath);
            route.SourcePath2 = config.GetPathSetting(section_name, "SourcePath2", _defaultRoute.SourcePath2);
            route.SourcePath3 = config.GetPathSetting(section_name, "SourcePath3", _defaultRoute.SourcePath3);
            route.TreatUnsupportedFilesAs = (PriraTorFileType)config.GetSetting(section_name, "TreatUnsupportedFilesAs", (int)_defaultRoute.TreatUnsupportedFilesAs);
            route.UpdateAuditDatabase = config.GetSetting(section_name, "UpdateAuditDatabase", _defaultRoute.UpdateAuditDatabase);
            // For builds before 3293, this name is matched against routing rule names to flag a
            // rule for index file output.
            route.UploadExceptionsRule = config.GetSetting(section_name, "UploadExceptionsRule", _defaultRoute.UploadExceptionsRule);
            route.UploadName = config.GetSetting(section_name, "UploadName", _defaultRoute.UploadName);
            route.UploadUid = config.GetSetting(section_name, "UploadUid", _defaultRoute.UploadUid);

            #region Optical Processing
            route.UseAutoRotateEnhanced = config.GetSetting(section_name, "UseAutoRotateEnhanced", _defaultRoute.UseAutoRotateEnhanced);
            #endregion
            
            #region Barcode Usage
            route.UseBarcodeAsFileName = config.GetSetting(section_name, "UseBarcodeAsFileName", _defaultRoute.UseBarcodeAsFileName);
            route.UseBarcodeAutoRepairImage = config.GetSetting(section_name, "UseBarcodeAutoRepairImage", _defaultRoute.UseBarcodeAutoRepairImage);
            route.UseBarcodeMask = config.GetSetting(section_name, "UseBarcodeMask", _defaultRoute.UseBarcodeMask);
            #endregion
            
            route.UseOPSilentMode = config.GetSetting(section_name, "UseOPSilentMode", _defaultRoute.UseOPSilentMode);

            #region Output Format
            route.UseUncompressedColourPages = config.GetSetting(section_name, "UseUncompressedColourPages", _defaultRoute.UseUncompressedColourPages);
            #endregion

            // on up-grade of each route
            if (route.Meta.NeedsUpgrade)
            {
                // Upgrades run last so they overwrite the plain reads above rather than being
                // overwritten by them, and so they can inspect the already loaded rules and
                // connectors.
                result.CombineWith(UpgradeSettings(route, section_name, config));
                // Called after UpgradeSettings, so every version check inside it sees route.Meta
                // as it was read from the file.
                route.Meta.Upgrade();
            }

            return result;
        }

        /// <summary>
        /// Applies version-gated migrations to a freshly loaded route. Each block runs when
        /// route.Meta.BuildVersion is below its threshold, and the blocks are independent ifs, so a
        /// very old route passes through every step in sequence. Legacy keys are read from config
        /// and then removed, so the config itself is edited and a second pass finds nothing to
        /// convert.
        /// </summary>
        private static DeserialiseResult UpgradeSettings(Route route, string section_name, IConfigFile config)
        {
            var result = new DeserialiseResult();
            // Everything inside this block applies only to routes saved before
            // EARLIEST_KNOWN_BUILD.
            if (route.Meta.BuildVersion < EARLIEST_KNOWN_BUILD)
            {
                #region Barcode Upgrades

                // The existence check guards the read, so the "UNKNOWN" fallback is not used for a
                // present key. The single legacy type name is mapped to flags by
                // BarcodeTypeFromName.
                if (config.SettingExists(section_name, "BarcodeType"))
                {
                    route.BarcodeTypes =
                        BarcodeTypeFromName(config.GetSetting(section_name, "BarcodeType", "UNKNOWN"));
                    config.RemoveSetting(section_name, "BarcodeType");
                }
                #endregion

                #region Import Folder Upgrades
                // Converts the legacy boolean into a depth. For example, ProcessSubDirs=true gives
                // MaximumFolderImportDepth 1, and false gives 0; when the key is absent, the value
                // read earlier stays.
                if (config.SettingExists(section_name, "ProcessSubDirs"))
                {
                    if (config.GetSetting(section_name, "ProcessSubDirs", false))
                        route.MaximumFolderImportDepth = 1;
                    else
                        route.MaximumFolderImportDepth = 0;
                    // Removing the key means a later load of the same config skips this
                    // conversion.
                    config.RemoveSetting(section_name, "ProcessSubDirs");
                }
                #endregion

                #region Optical Processing Upgrades
                // Only derives a method when the new key is missing. The flags are tested in order
                // and the first true one wins; for example, RotateRight90=false and Rotate180=true
                // yields Rotate180. With no flag set, the method becomes None.
                if (!config.SettingExists(section_name, "RotationMethod"))
                {
                    if (config.GetSetting(section_name, "RotateRight90", false))
                    {
                        route.RotationMethod = RotationMethods.Rotate90Clockwise;
                    }
                    else if (config.GetSetting(section_name, "Rotate180", false))
                    {
                        route.RotationMethod = RotationMethods.Rotate180;
                    }
                    else if (config.GetSetting(section_name, "RotateLeft90", false))
                    {
                        route.RotationMethod = RotationMethods.Rotate90AntiClockwise;
                    }
                    else if (config.GetSetting(section_name, "RotateImage", false))
                    {
                        route.RotationMethod = RotationMethods.Auto;
                    }
                    else if (config.GetSetting(section_name, "RotateAutoBCR", false))
                    {
                        route.RotationMethod = RotationMethods.OSD;
                    }
                    else
                    {
                        route.RotationMethod = RotationMethods.None;
                    }
                }
                // These five removals run whether or not RotationMethod existed, so stale legacy
                // flags are dropped in both cases.
                config.RemoveSetting(section_name, "RotateRight90");
                config.RemoveSetting(section_name, "Rotate180");
                config.RemoveSetting(section_name, "RotateLeft90");
                config.RemoveSetting(section_name, "RotateImage");
                config.RemoveSetting(section_name, "RotateAutoBCR");
                #endregion

                #region Routing Mode Upgrades
                // Only when RoutingType is missing: UseBCRForRouting wins over
                // UseTemplateForRouting, and with neither set the route gets NoRules.
                if (!config.SettingExists(section_name, "RoutingType"))
                {
                    if (config.GetSetting(section_name, "UseBCRForRouting", false))
                    {
                        route.RoutingType = RoutingModes.BcrText;
                    }
                    else if (config.GetSetting(section_name, "UseTemplateForRouting", false))
                    {
                        route.RoutingType = RoutingModes.Template;
                    }
                    else
                    {
                        route.RoutingType = RoutingModes.NoRules;
                    }
                }
                // The legacy routing keys are removed even when RoutingType already existed.
                config.RemoveSetting(section_name, "UseBCRForRouting");
                config.RemoveSetting(section_name, "UseOCRForRouting");
                config.RemoveSetting(section_name, "UseTemplateForRouting");
                #endregion

                #region OCR Engine Upgrades
                // Only when Ocr_Engine is missing: the flags are tried in listed order, and when
                // none is set the route falls back to the same engine as the first flag.
                if (!config.SettingExists(section_name, "Ocr_Engine"))
                {
                    if (config.GetSetting(section_name, "UseOcrEngine1", false))
                    {
                        route.OcrEngine = OcrEngines.OCRxpress;
                    }
                    else if (config.GetSetting(section_name, "UseOP12", false))
                    {
                        route.OcrEngine = OcrEngines.OcXpress12;
                    }
                    else if (config.GetSetting(section_name, "UseOP14", false))
                    {
                        route.OcrEngine = OcrEngines.OcXpress14;
                    }
                    else if (config.GetSetting(section_name, "UseOP15", false))
                    {
                        route.OcrEngine = OcrEngines.OcXpress15;
                    }
                    else if (config.GetSetting(section_name, "UseOP16", false))
                    {
                        route.OcrEngine = OcrEngines.OcXpress16;
                    }
                    else
                    {
                        route.OcrEngine = OcrEngines.OCRxpress;
                    }
                }
                // The legacy engine flags are removed regardless of which branch ran above.
                config.RemoveSetting(section_name, "UseOcrEngine1");
                config.RemoveSetting(section_name, "UseOP12");
                config.RemoveSetting(section_name, "UseOP14");
                config.RemoveSetting(section_name, "UseOP15");
                config.RemoveSetting(section_name, "UseOP16");
                #endregion

                #region Output Profiles Upgrade

                // Its boolean result gates the whole connector chain below. Each later conversion
                // runs only while every earlier step has reported true.
                var legacy_converted = CopyLegacySettingsToRenderProfiles(route, section_name, config);

                #endregion

                #region Import Folder Connectors Upgrade
                // A step whose trigger keys are absent is skipped and leaves legacy_converted
                // unchanged, so the chain continues. A step that returns false stops every later
                // step, including the cleanup.
                if (legacy_converted)
                {
                    // if there are settings in the connectors...
                    if (config.SettingExists(section_name, "FtpImportEnabled0") ||
                        config.SettingExists(section_name, "ImportFtpFiles") ||
                        config.SettingExists(section_name, "FtpImportServer0"))
                    {
                        //...do connector conversion
                        legacy_converted = UpgradeLegacyFtpImportSettings(route, section_name, config);
                    }
                }

                // POP3 conversion is triggered by either of these two keys and runs only if the
                // FTP step did not report failure.
                if (legacy_converted)
                {
                    // if there are settings in the connectors...
                    if (config.SettingExists(section_name, "DownloadEmails1") ||
                        
                        config.SettingExists(section_name, "POP3Server1"))
                    {
                        //...do connector conversion
                        legacy_converted = UpgradeLegacyPop3ImportSettings(route, section_name, config);
                    }
                }

                // IMAP conversion is triggered by ImportFromImap or ImapServer and depends on the
                // same chained flag.
                if (legacy_converted)
                {
                    // if there are settings in the connectors...
                    if (config.SettingExists(section_name, "ImportFromImap") ||
                        config.SettingExists(section_name, "ImapServer"))
                    {
                        //...do connector conversion
                        legacy_converted = UpgradeLegacyImapImportSettings(route, section_name, config);
                    }
                }

                // The run-command conversion needs both a true flag so far and the
                // ImportFolderRunCommand key.
                if (legacy_converted &&
                    config.SettingExists(section_name, "ImportFolderRunCommand"))
                    legacy_converted = UpgradeLegacyRunCommandImportSettings(route, section_name, config);

                // Legacy email import keys are removed only when every attempted conversion
                // returned true. Otherwise they stay in the config.
                if (legacy_converted)
                {
                    // all legacy settings converted to new connector settings. now clean up the legacy settings

                    legacy_converted = RemoveLegacyRouteEmailImportSettings(section_name, config);
                }
                #endregion
            }

            // For builds before 3192, a true GenerateBatchIdentifiers overrides the
            // BatchIdentifierSource read earlier. A false or missing flag leaves it as read, and
            // the key is removed in both cases.
            if (route.Meta.BuildVersion < 3192)
            {
                if (config.GetSetting(section_name, "GenerateBatchIdentifiers", false))
                {
                    route.BatchIdentifierSource = BatchIdentifierSources.Generate;
                }
                config.RemoveSetting(section_name, "GenerateBatchIdentifiers");
            }

            // For builds before 3278, three conditions each force text extraction: NoRules
            // routing, a non-empty KfiName, or, when ForceTIFOnly is off, any rule producing
            // text-searchable PDF. RoutingRules is never null here because Deserialise assigned a
            // new list before calling.
            if (route.Meta.BuildVersion < 3278)
            {
                if (route.RoutingType == RoutingModes.NoRules ||
                    !string.IsNullOrEmpty(route.KfiName) ||
                    (!route.ForceTIFOnly &&
                     route.RoutingRules.Any(rule => rule.OutputFileType == OutputFileTypes.Pdf && rule.UseTextSearchablePdf)))
                {
                    // if routing type might use KFI/BCR output, set to always extract text
                    route.ExtractPdfText = ExtractPdfTextModes.AlwaysExtractRenderText;
                }
            }

            // Exceptions Upgrades
            if (route.Meta.BuildVersion < 3293
                && !string.Equals(route.UploadExceptionsRule, "(none)", StringComparison.CurrentCultureIgnoreCase)
                && !string.Equals(route.UploadExceptionsRule, "UNMATCHED", StringComparison.CurrentCultureIgnoreCase))
            {
                // if there was an upload rule configured (that doesn't refer to a rule that doesn't have an upload task),
                // mark the rule with the matching upload name as one that should upload its index file
                var upload_rule = route.RoutingRules?
                    .FirstOrDefault(rule => string.Equals(rule.Name, route.UploadExceptionsRule,
                        StringComparison.CurrentCultureIgnoreCase));
                // upload_rule is null when no rule name matches, compared case-insensitively under
                // the current culture, or when RoutingRules is null. In that case nothing is
                // flagged. For example, UploadExceptionsRule "Invoices" would match a rule named
                // "invoices".
                if (upload_rule != null)
                {
                    // Only the first matching rule is flagged, because FirstOrDefault stops at it.
                    upload_rule.OutputImportedIndexFile = true;
                }
            }


            // deskew upgrades
            if (route.Meta.BuildVersion < 3297)
            {
                // The fallback is true, so an old route with no Deskew key at all gets
                // AllDocuments rather than None.
                if (config.GetSetting(section_name, "Deskew", true))
                {
                    route.DeskewType = DeskewTypes.AllDocuments;
                }
                else
                {
                    route.DeskewType = DeskewTypes.None;
                }
                // The boolean key is dropped once DeskewType holds the converted value.
                config.RemoveSetting(section_name, "Deskew");
            }

            // For builds before 3304, "(none)" in any letter case becomes null.
            if (route.Meta.BuildVersion < 3304)
            {
                // cascade route name may now be used for upload tasks (uploading to cascaded route).
                // a missing or blank cascade route should now be blank (not a route name that doesn't
                // actually exist, or can't be loaded)
                if (string.Equals(route.CascadedRouteName, "(none)", StringComparison.OrdinalIgnoreCase))
                {
                    route.CascadedRouteName = null;
                }
            }

            // For builds before 3306, only BcrFile routes are touched, and only the first routing
            // rule. An empty rule list gives null and nothing changes.
            if (route.Meta.BuildVersion < 3306)
            {
                if (route.RoutingType == RoutingModes.BcrFile)
                {
                    // enable recreate import sub-directories on routing rule 1 for routes that were VFR with folder structures
                    var default_rule = route.RoutingRules.FirstOrDefault();
                    if (default_rule != null)
                    {
                        default_rule.RecreateImportSubDirectories = true;
                    }
                }
            }

            // Ordinal comparison here is case-sensitive, unlike the 3304 step, so only the exact
            // text "(none)" is cleared.
            if (route.Meta.BuildVersion < 3307)
            {
                if (string.Equals(route.ServerBatchIdCounterName, "(none)", StringComparison.Ordinal))
                {
                    route.ServerBatchIdCounterName = null;
                }
                if (string.Equals(route.ServerDocIdCounterName, "(none)", StringComparison.Ordinal))
                {
                    route.ServerDocIdCounterName = null;
                }
            }

            // For builds before 3335, each IMAP connector, matched case-insensitively by
            // ConnectorId, is migrated from the old attachment flag to the SearchResultFilter key.
            if (route.Meta.BuildVersion < 3335)
            {
                foreach (var import_folder_connector in route.ImportFolderConnectorProfiles)
                {
                    if (string.Equals(import_folder_connector.ConnectorId, "Imap", StringComparison.OrdinalIgnoreCase))
                    {
                        // if attachment search was enabled, make sure results are filtered for attachments
                        if (string.Equals(GetConnectorKey(import_folder_connector.ConnectorSettings, import_folder_connector.ConnectorId, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "FilterEmailsByAttachments", ""), "true", StringComparison.InvariantCultureIgnoreCase))
                        {
                            _log.Trace("Setting Imap search result filter = 'Has Attachments'");
                            SetConnectorKey(import_folder_connector.ConnectorSettings, import_folder_connector.ConnectorId, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "SearchResultFilter", "", "Has Attachments");
                        }
                        // remove old (deprecated) attachment search setting
                        RemoveConnectorKey(import_folder_connector.ConnectorSettings, import_folder_connector.ConnectorId, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "FilterEmailsByAttachments");
                    }
                }
            }
            // For builds before 3371, the ClientSecret of the listed connector ids is rewritten
            // through config.EncryptValue.
            if (route.Meta.BuildVersion < 3371)
            {
                // ensure import connector secrets are stored encrypted
                foreach (var import_folder_connector in route.ImportFolderConnectorProfiles)
                {
                    // Lowercasing makes the id match case-insensitive. A null ConnectorId gives
                    // null, which matches no case, so that connector is skipped.
                    switch (import_folder_connector.ConnectorId?.ToLowerInvariant())
                    {
                        case "box":
                        case "dropbox":
                        case "google.drive":
                        case "microsoft.office365.outlook":
                        case "microsoft.onedrive":
                            // A missing ClientSecret is read as the empty string, and that empty
                            // string is what gets passed to EncryptValue.
                            string client_secret = GetConnectorKey(import_folder_connector.ConnectorSettings, import_folder_connector.ConnectorId, CONNECTION_SETTINGS_CATEGORY, "ClientSecret", "");
                            _log.Trace($"Changing {import_folder_connector.ConnectorId} Client Secret from cleartext to encrypted");
                            // The encrypted form is written back under the same ClientSecret key
                            // in the connector's connection settings category.
                            SetConnectorKey(import_folder_connector.ConnectorSettings, import_folder_connector.ConnectorId, CONNECTION_SETTINGS_CATEGORY, "ClientSecret", "", config.EncryptValue(client_secret));
                            break;
                    }
                }
            }
            // The returned result is merged into the caller's result by Deserialise.
            return result;
        }
        #endregion
    }
}
