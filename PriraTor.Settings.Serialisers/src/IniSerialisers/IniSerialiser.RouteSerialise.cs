/*
 * Writes the settings of one route into a single section of an INI-style config file. The public
 * Serialise derives the section name from the route's name and writes scalar settings itself
 * through the SaveChangedSetting family of IConfigFile helpers. Each helper call receives the
 * value of the same property on the shared _defaultRoute instance alongside the route's value.
 * Nested parts are handed to other Serialise overloads of this partial class: meta data, import
 * folder connector profiles, redaction word searches, input render profiles and routing rules.
 * Only those nested calls produce SerialiseResult values, which are merged into one result and
 * returned.
 */
using PriraTor.Models;
using System.Collections.Generic;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
	public static partial class IniSerialiser
	{
		/// <summary>
		/// Both arguments must be non-null, because route.Name and every route property are read
		/// without checks and every write goes through config. Any value the scalar setting calls
		/// return is discarded, so the returned result reflects only the five nested Serialise
		/// calls.
		/// </summary>
		public static SerialiseResult Serialise(Models.Route route, IConfigFile config)
		{
			// Starts empty and collects the nested results through CombineWith, in the order the
			// nested calls are made below.
			var serialiseResult = new SerialiseResult();

			// The section name is computed once and reused for every scalar write. The same name
			// is also passed to every nested Serialise call, so the nested calls receive the same
			// section name as the scalar settings.
			var routeSectionName = RouteSectionName(route.Name);

			// Meta is serialised before any scalar setting, and its result is the first one merged
			// into serialiseResult.
			serialiseResult.CombineWith(Serialise(route.Meta, routeSectionName, config));

			// Path-valued properties go through SaveChangedPathSetting instead of
			// SaveChangedSetting. This call uses static-call form, with config passed explicitly
			// as the first argument; the other four arguments keep the same order as the scalar
			// calls.
			IConfigFileExtensions.SaveChangedPathSetting(config, routeSectionName, "AuditPath", _defaultRoute.AuditPath, route.AuditPath);
			// Every scalar line has the same four arguments: the section, the key as it is stored,
			// the default taken from _defaultRoute, and the route's current value. Whether
			// anything is written is left to the helper. The key string, not the property name,
			// addresses the stored entry, so editing an existing key string makes the value go to
			// a different entry.
			config.SaveChangedSetting(routeSectionName, "AutoCropBorderMinimumFillPercent", _defaultRoute.AutoCropBorderMinimumFillPercent, route.AutoCropBorderMinimumFillPercent);
			config.SaveChangedSetting(routeSectionName, "BackupAuditImages", _defaultRoute.BackupAuditImages, route.BackupAuditImages);
			config.SaveChangedSetting(routeSectionName, "BackupOcrOutputText", _defaultRoute.BackupOcrOutputText, route.BackupOcrOutputText);
			config.SaveChangedSetting(routeSectionName, "BarcodeDisplayExceptionMessages", _defaultRoute.BarcodeDisplayExceptionMessages, route.BarcodeDisplayExceptionMessages);
			config.SaveChangedSetting(routeSectionName, "BarcodeEmailExceptionAddresses", _defaultRoute.BarcodeEmailExceptionAddresses, route.BarcodeEmailExceptionAddresses);
			config.SaveChangedSetting(routeSectionName, "BarcodeEmailExceptionMessages", _defaultRoute.BarcodeEmailExceptionMessages, route.BarcodeEmailExceptionMessages);
			config.SaveChangedSetting(routeSectionName, "BarcodeFieldDelimiter", _defaultRoute.BarcodeFieldDelimiter, route.BarcodeFieldDelimiter);
			config.SaveChangedSetting(routeSectionName, "BarcodeFixedPageCount", _defaultRoute.BarcodeFixedPageCount, route.BarcodeFixedPageCount);
			config.SaveChangedSetting(routeSectionName, "BarcodeLocatedOnPageNumber", _defaultRoute.BarcodeLocatedOnPageNumber, route.BarcodeLocatedOnPageNumber);
			config.SaveChangedSetting(routeSectionName, "BarcodeLocation", _defaultRoute.BarcodeLocation, route.BarcodeLocation);
			config.SaveChangedSetting(routeSectionName, "BarcodeMaskEndingColumn", _defaultRoute.BarcodeMaskEndingColumn, route.BarcodeMaskEndingColumn);
			config.SaveChangedSetting(routeSectionName, "BarcodeMaskStartingColumn", _defaultRoute.BarcodeMaskStartingColumn, route.BarcodeMaskStartingColumn);
			config.SaveChangedSetting(routeSectionName, "BarcodeMaximumLength", _defaultRoute.BarcodeMaximumLength, route.BarcodeMaximumLength);
			config.SaveChangedSetting(routeSectionName, "BarcodeMinimumLength", _defaultRoute.BarcodeMinimumLength, route.BarcodeMinimumLength);
			config.SaveChangedSetting(routeSectionName, "BarcodeModuloValue", _defaultRoute.BarcodeModuloValue, route.BarcodeModuloValue);
			config.SaveChangedSetting(routeSectionName, "BarcodeModuloWeightingMask", _defaultRoute.BarcodeModuloWeightingMask, route.BarcodeModuloWeightingMask);
			config.SaveChangedSetting(routeSectionName, "BarcodeRouteExceptions", _defaultRoute.BarcodeRouteExceptions, route.BarcodeRouteExceptions);
			IConfigFileExtensions.SaveChangedPathSetting(config, routeSectionName, "BarcodeRouteExceptionsDirectory", _defaultRoute.BarcodeRouteExceptionsDirectory, route.BarcodeRouteExceptionsDirectory);
			config.SaveChangedSetting(routeSectionName, "BarcodeScanDistance", _defaultRoute.BarcodeScanDistance, route.BarcodeScanDistance);
			config.SaveChangedSetting(routeSectionName, "BarcodeStartsWith", _defaultRoute.BarcodeStartsWith, route.BarcodeStartsWith);
			// BarcodeTypes is cast to long rather than int, so the long overload of
			// SaveChangedSetting receives a 64-bit number. Changing this cast changes which
			// overload handles the value.
			config.SaveChangedSetting(routeSectionName, "BarcodeTypes", (long)_defaultRoute.BarcodeTypes, (long)route.BarcodeTypes);
			config.SaveChangedSetting(routeSectionName, "BatchHeaderLastBatchDocID", _defaultRoute.BatchHeaderLastBatchDocID, route.BatchHeaderLastBatchDocID);
			config.SaveChangedSetting(routeSectionName, "BatchHeaderStartBatchDocIDAt", _defaultRoute.BatchHeaderStartBatchDocIDAt, route.BatchHeaderStartBatchDocIDAt);
			// Enum-typed settings are cast to their underlying number before saving, so a number
			// is passed rather than the member name. For example, a member with underlying value 2
			// is passed as 2 for both default and current value. Renumbering or reordering such an
			// enum's members would therefore change what numbers already stored stand for.
			config.SaveChangedSetting(routeSectionName, "BatchIdentifierSource", (int)_defaultRoute.BatchIdentifierSource, (int)route.BatchIdentifierSource);
			config.SaveChangedSetting(routeSectionName, "BatchPrefix", _defaultRoute.BatchPrefix, route.BatchPrefix);
			config.SaveChangedSetting(routeSectionName, "BcrMaxPageSize", (int)_defaultRoute.BcrMaxPageSize, (int)route.BcrMaxPageSize);
			config.SaveChangedSetting(routeSectionName, "BlankPageHorizontalAreaPercent", _defaultRoute.BlankPageHorizontalAreaPercent, route.BlankPageHorizontalAreaPercent);
			config.SaveChangedSetting(routeSectionName, "BlankPageVerticalAreaPercent", _defaultRoute.BlankPageVerticalAreaPercent, route.BlankPageVerticalAreaPercent);
			config.SaveChangedSetting(routeSectionName, "BlankPageWhitePercent", _defaultRoute.BlankPageWhitePercent, route.BlankPageWhitePercent);
			config.SaveChangedSetting(routeSectionName, "CascadedRouteImportDocLimit", _defaultRoute.CascadedRouteImportDocLimit, route.CascadedRouteImportDocLimit);
			// A linked route is kept as two independent keys, one for its name and one for its
			// uid. The same pairing appears for KfiName/KfiUid, UploadName/UploadUid and
			// RecognitionRoutes/RecognitionRouteUids, and each key of a pair is compared with its
			// own default.
			config.SaveChangedSetting(routeSectionName, "CascadedRouteName", _defaultRoute.CascadedRouteName, route.CascadedRouteName);
			config.SaveChangedSetting(routeSectionName, "CascadedRouteUid", _defaultRoute.CascadedRouteUid, route.CascadedRouteUid);
			config.SaveChangedSetting(routeSectionName, "CreateBarcodeCSVOutput", _defaultRoute.CreateBarcodeCSVOutput, route.CreateBarcodeCSVOutput);
			config.SaveChangedSetting(routeSectionName, "CropBorder", _defaultRoute.CropBorder, route.CropBorder);
			config.SaveChangedSetting(routeSectionName, "CropBorderPixels", _defaultRoute.CropBorderPixels, route.CropBorderPixels);
			config.SaveChangedSetting(routeSectionName, "DarkenImage", _defaultRoute.DarkenImage, route.DarkenImage);
			config.SaveChangedSetting(routeSectionName, "DeleteBlankPages", _defaultRoute.DeleteBlankPages, route.DeleteBlankPages);
			config.SaveChangedSetting(routeSectionName, "DeskewType", (int)_defaultRoute.DeskewType, (int)route.DeskewType);
			config.SaveChangedSetting(routeSectionName, "Despeckle1", _defaultRoute.Despeckle1, route.Despeckle1);
			config.SaveChangedSetting(routeSectionName, "Despeckle3", _defaultRoute.Despeckle3, route.Despeckle3);
			config.SaveChangedSetting(routeSectionName, "DespeckleBitonalImagesOnly", _defaultRoute.DespeckleBitonalImagesOnly, route.DespeckleBitonalImagesOnly);
			config.SaveChangedSetting(routeSectionName, "DiscardFirstPage", _defaultRoute.DiscardFirstPage, route.DiscardFirstPage);
			config.SaveChangedSetting(routeSectionName, "DiscardQuestionablePages", _defaultRoute.DiscardQuestionablePages, route.DiscardQuestionablePages);
			config.SaveChangedSetting(routeSectionName, "DiscardQuestionableWords", _defaultRoute.DiscardQuestionableWords, route.DiscardQuestionableWords);
			config.SaveChangedSetting(routeSectionName, "EnableAuditLog", _defaultRoute.EnableAuditLog, route.EnableAuditLog);
			IConfigFileExtensions.SaveChangedPathSetting(config, routeSectionName, "ErrorPath", _defaultRoute.ErrorPath, route.ErrorPath);
			config.SaveChangedSetting(routeSectionName, "ExtractPdfText", (int)_defaultRoute.ExtractPdfText, (int)route.ExtractPdfText);
			config.SaveChangedSetting(routeSectionName, "FilesToDelete", _defaultRoute.FilesToDelete, route.FilesToDelete);
			config.SaveChangedSetting(routeSectionName, "FilesToImport", _defaultRoute.FilesToImport, route.FilesToImport);
			config.SaveChangedSetting(routeSectionName, "FixedPageCount", _defaultRoute.FixedPageCount, route.FixedPageCount);
			config.SaveChangedSetting(routeSectionName, "ForceTIFOnly", _defaultRoute.ForceTIFOnly, route.ForceTIFOnly);
			config.SaveChangedSetting(routeSectionName, "GeneralExceptionsRule", _defaultRoute.GeneralExceptionsRule, route.GeneralExceptionsRule);
			config.SaveChangedSetting(routeSectionName, "HaltOnError", _defaultRoute.HaltOnError, route.HaltOnError);
			config.SaveChangedSetting(routeSectionName, "ImportFileTextDelimiter", _defaultRoute.ImportFileTextDelimiter, route.ImportFileTextDelimiter);
			// Unlike the other collection overloads, this one also receives the key
			// "ImportFolderConnectors" besides the section name. The profiles themselves are
			// written by that overload, and its result is merged here.
			serialiseResult.CombineWith(Serialise(route.ImportFolderConnectorProfiles, routeSectionName, "ImportFolderConnectors", config));
			config.SaveChangedSetting(routeSectionName, "ImportFolderFileCacheLimit", _defaultRoute.ImportFolderFileCacheLimit, route.ImportFolderFileCacheLimit);
			config.SaveChangedSetting(routeSectionName, "ImportFolderFileSortMode", (int)_defaultRoute.ImportFolderFileSortMode, (int)route.ImportFolderFileSortMode);
			config.SaveChangedSetting(routeSectionName, "ImportFolderFolderSortMode", (int)_defaultRoute.ImportFolderFolderSortMode, (int)route.ImportFolderFolderSortMode);
			// Redaction word searches go to their own overload, which takes only the section name
			// and config; its result is the second collection result merged.
			serialiseResult.CombineWith(Serialise(route.ImportRedactWordSearches, routeSectionName, config));
			config.SaveChangedSetting(routeSectionName, "ImportUnsupportedFileAction", (int)_defaultRoute.ImportUnsupportedFileAction, (int)route.ImportUnsupportedFileAction);
			config.SaveChangedSetting(routeSectionName, "ImproveBlankColouredPageDeletion", _defaultRoute.ImproveBlankColouredPageDeletion, route.ImproveBlankColouredPageDeletion);
			config.SaveChangedSetting(routeSectionName, "IncrementingBatchSuffix", _defaultRoute.IncrementingBatchSuffix, route.IncrementingBatchSuffix);
			// Input render profiles are serialised at this point, between IncrementingBatchSuffix
			// and InputSource, and their result is merged like the others.
			serialiseResult.CombineWith(Serialise(route.InputRenderProfiles, routeSectionName, config));
			config.SaveChangedSetting(routeSectionName, "InputSource", (int)_defaultRoute.InputSource, (int)route.InputSource);
			config.SaveChangedSetting(routeSectionName, "JpegChrominance", _defaultRoute.JpegChrominance, route.JpegChrominance);
			config.SaveChangedSetting(routeSectionName, "JpegLuminance", _defaultRoute.JpegLuminance, route.JpegLuminance);
			config.SaveChangedSetting(routeSectionName, "KfiExceptionOutput", (int)_defaultRoute.KfiExceptionOutput, (int)route.KfiExceptionOutput);
			config.SaveChangedSetting(routeSectionName, "KfiExceptionsRule", _defaultRoute.KfiExceptionsRule, route.KfiExceptionsRule);
			// The stored key differs from the property: KfiName is saved under
			// "RoutingTemplateName".
			config.SaveChangedSetting(routeSectionName, "RoutingTemplateName", _defaultRoute.KfiName, route.KfiName);
			config.SaveChangedSetting(routeSectionName, "KfiUid", _defaultRoute.KfiUid, route.KfiUid);
			config.SaveChangedSetting(routeSectionName, "LastRouteTab", _defaultRoute.LastRouteTab, route.LastRouteTab);
			// CurrentRuleName is saved under "LastRoutingRule", not under a key named after the
			// property.
			config.SaveChangedSetting(routeSectionName, "LastRoutingRule", _defaultRoute.CurrentRuleName, route.CurrentRuleName);
			// LastSubDirectory is treated as a path and so goes through the path helper rather
			// than the plain one.
			IConfigFileExtensions.SaveChangedPathSetting(config, routeSectionName, "LastSubDirectory", _defaultRoute.LastSubDirectory, route.LastSubDirectory);
			config.SaveChangedSetting(routeSectionName, "MaintainCreatedDate", _defaultRoute.MaintainCreatedDate, route.MaintainCreatedDate);
			config.SaveChangedSetting(routeSectionName, "MaximumFolderImportDepth", _defaultRoute.MaximumFolderImportDepth, route.MaximumFolderImportDepth);
			config.SaveChangedSetting(routeSectionName, "MoveFilesLargerThanSizeInKB", _defaultRoute.MoveFilesLargerThanSizeInKB, route.MoveFilesLargerThanSizeInKB);
			config.SaveChangedSetting(routeSectionName, "MoveLargeFiles", _defaultRoute.MoveLargeFiles, route.MoveLargeFiles);
			IConfigFileExtensions.SaveChangedPathSetting(config, routeSectionName, "MoveLargeFilesTo", _defaultRoute.MoveLargeFilesTo, route.MoveLargeFilesTo);
			// Notes is the only setting here written through SaveChangedMultiLineSetting, the
			// multi-line variant of the helper.
			config.SaveChangedMultiLineSetting(routeSectionName, "Notes", _defaultRoute.Notes, route.Notes);
			config.SaveChangedSetting(routeSectionName, "OcrConfidenceThreshold", _defaultRoute.OcrConfidenceThreshold, route.OcrConfidenceThreshold);
			// The OCR engine, language and performance settings are stored under keys that do not
			// match their property names. Engine and performance are also enums cast to int.
			config.SaveChangedSetting(routeSectionName, "Ocr_Engine", (int)_defaultRoute.OcrEngine, (int)route.OcrEngine);
			config.SaveChangedSetting(routeSectionName, "OcrXpressLanguage", _defaultRoute.OcrLanguage, route.OcrLanguage);
			config.SaveChangedSetting(routeSectionName, "Ocr_Performance", (int)_defaultRoute.OcrPerformance, (int)route.OcrPerformance);
			config.SaveChangedSetting(routeSectionName, "OutputDensityH", _defaultRoute.OutputDensityH, route.OutputDensityH);
			config.SaveChangedSetting(routeSectionName, "OutputDensityV", _defaultRoute.OutputDensityV, route.OutputDensityV);
			config.SaveChangedSetting(routeSectionName, "OverrideKfiFieldProcessing", _defaultRoute.OverrideKfiFieldProcessing, route.OverrideKfiFieldProcessing);
			config.SaveChangedSetting(routeSectionName, "PdfJpegQuality", _defaultRoute.PdfJpegQuality, route.PdfJpegQuality);
			// The four PdfRouteActions rules are flattened into dotted keys inside the route's own
			// section. On the route side, ?. means a null PdfRouteActions passes null as each
			// current value. The default side reads _defaultRoute.PdfRouteActions directly, so
			// that object must be non-null or a NullReferenceException is thrown here.
			config.SaveChangedSetting(routeSectionName, "PdfRouteActions.RuleWhenRequiresOcr", _defaultRoute.PdfRouteActions.RuleWhenRequiresOcr, route.PdfRouteActions?.RuleWhenRequiresOcr);
			config.SaveChangedSetting(routeSectionName, "PdfRouteActions.RuleWhenAlreadyHasText", _defaultRoute.PdfRouteActions.RuleWhenAlreadyHasText, route.PdfRouteActions?.RuleWhenAlreadyHasText);
			config.SaveChangedSetting(routeSectionName, "PdfRouteActions.RuleWhenPasswordProtected", _defaultRoute.PdfRouteActions.RuleWhenPasswordProtected, route.PdfRouteActions?.RuleWhenPasswordProtected);
			config.SaveChangedSetting(routeSectionName, "PdfRouteActions.RuleWhenHasError", _defaultRoute.PdfRouteActions.RuleWhenHasError, route.PdfRouteActions?.RuleWhenHasError);
			config.SaveChangedSetting(routeSectionName, "PdfUseJbig2", _defaultRoute.PdfUseJbig2, route.PdfUseJbig2);
			config.SaveChangedSetting(routeSectionName, "PollingInterval", _defaultRoute.PollingInterval, route.PollingInterval);
			config.SaveChangedSetting(routeSectionName, "PrintEachDocument", _defaultRoute.PrintEachDocument, route.PrintEachDocument);
			config.SaveChangedSetting(routeSectionName, "QuestionablePagePercentage", _defaultRoute.QuestionablePagePercentage, route.QuestionablePagePercentage);
			config.SaveChangedSetting(routeSectionName, "RecognitionRotate", _defaultRoute.RecognitionRotate, route.RecognitionRotate);
			config.SaveChangedSetting(routeSectionName, "RecognitionRoutes", _defaultRoute.RecognitionRoutes, route.RecognitionRoutes);
			config.SaveChangedSetting(routeSectionName, "RecognitionRouteUids", _defaultRoute.RecognitionRouteUids, route.RecognitionRouteUids);
			config.SaveChangedSetting(routeSectionName, "RemoveExtraSeparators", _defaultRoute.RemoveExtraSeparators, route.RemoveExtraSeparators);
			config.SaveChangedSetting(routeSectionName, "RemoveSubDirs", _defaultRoute.RemoveSubDirs, route.RemoveSubDirs);
			// ReorderPages, like the other enum-typed settings, is stored as its int value.
			config.SaveChangedSetting(routeSectionName, "ReorderPages", (int)_defaultRoute.ReorderPages, (int)route.ReorderPages);
			config.SaveChangedSetting(routeSectionName, "ResizeImages", _defaultRoute.ResizeImages, route.ResizeImages);
			config.SaveChangedSetting(routeSectionName, "ResizeImagesUsingValue", _defaultRoute.ResizeImagesUsingValue, route.ResizeImagesUsingValue);
			config.SaveChangedSetting(routeSectionName, "RotateFirstPageCount", _defaultRoute.RotateFirstPageCount, route.RotateFirstPageCount);
			config.SaveChangedSetting(routeSectionName, "RotatePagesRange", (int)_defaultRoute.RotatePagesRange, (int)route.RotatePagesRange);
			config.SaveChangedSetting(routeSectionName, "RotationMethod", (int)_defaultRoute.RotationMethod, (int)route.RotationMethod);
			config.SaveChangedSetting(routeSectionName, "RouteKfiIndexFile", _defaultRoute.RouteKfiIndexFile, route.RouteKfiIndexFile);
			config.SaveChangedSetting(routeSectionName, "RouteScheduleMode", (int)_defaultRoute.RouteScheduleMode, (int)route.RouteScheduleMode);
			config.SaveChangedSetting(routeSectionName, "RouteSchedules", _defaultRoute.RouteSchedules, route.RouteSchedules);
			IConfigFileExtensions.SaveChangedPathSetting(config, routeSectionName, "RoutingImportedTextFileName", _defaultRoute.RoutingImportedTextFileName, route.RoutingImportedTextFileName);
			// Routing rules are the last nested serialisation, so their result is the last merged
			// into serialiseResult before the remaining scalar keys are written.
			serialiseResult.CombineWith(Serialise(route.RoutingRules, routeSectionName, config));
			config.SaveChangedSetting(routeSectionName, "RoutingType", (int)_defaultRoute.RoutingType, (int)route.RoutingType);
			config.SaveChangedSetting(routeSectionName, "SecondsToIgnoreFile", _defaultRoute.SecondsToIgnoreFile, route.SecondsToIgnoreFile);
			config.SaveChangedSetting(routeSectionName, "SentLimitWarning", _defaultRoute.SentLimitWarning, route.SentLimitWarning);
			// The key string is spelled differently from the property name
			// SeparatorPageWhitePercent. The key is what addresses the stored entry, so changing
			// it to match the property would write to a different key.
			config.SaveChangedSetting(routeSectionName, "SeperatorPageWhitePercent", _defaultRoute.SeparatorPageWhitePercent, route.SeparatorPageWhitePercent);
			config.SaveChangedSetting(routeSectionName, "SeparatorType", _defaultRoute.SeparatorType, route.SeparatorType);
			// ServerBatchIdCounterName and ServerDocIdCounterName are stored under keys using "ID"
			// rather than "Id".
			config.SaveChangedSetting(routeSectionName, "ServerBatchIDCounterName", _defaultRoute.ServerBatchIdCounterName, route.ServerBatchIdCounterName);
			config.SaveChangedSetting(routeSectionName, "ServerDocIDCounterName", _defaultRoute.ServerDocIdCounterName, route.ServerDocIdCounterName);
			// The three source paths are separate keys, each written through the path helper and
			// each checked against its own default on _defaultRoute.
			IConfigFileExtensions.SaveChangedPathSetting(config, routeSectionName, "SourcePath", _defaultRoute.SourcePath, route.SourcePath);
			IConfigFileExtensions.SaveChangedPathSetting(config, routeSectionName, "SourcePath2", _defaultRoute.SourcePath2, route.SourcePath2);
			IConfigFileExtensions.SaveChangedPathSetting(config, routeSectionName, "SourcePath3", _defaultRoute.SourcePath3, route.SourcePath3);
			// TreatUnsupportedFilesAs is an enum stored as its int value, separately from
			// ImportUnsupportedFileAction written earlier.
			config.SaveChangedSetting(routeSectionName, "TreatUnsupportedFilesAs", (int)_defaultRoute.TreatUnsupportedFilesAs, (int)route.TreatUnsupportedFilesAs);
			config.SaveChangedSetting(routeSectionName, "UpdateAuditDatabase", _defaultRoute.UpdateAuditDatabase, route.UpdateAuditDatabase);
			config.SaveChangedSetting(routeSectionName, "UploadExceptionsRule", _defaultRoute.UploadExceptionsRule, route.UploadExceptionsRule);
			config.SaveChangedSetting(routeSectionName, "UploadName", _defaultRoute.UploadName, route.UploadName);
			config.SaveChangedSetting(routeSectionName, "UploadUid", _defaultRoute.UploadUid, route.UploadUid);
			config.SaveChangedSetting(routeSectionName, "UseAutoRotateEnhanced", _defaultRoute.UseAutoRotateEnhanced, route.UseAutoRotateEnhanced);
			config.SaveChangedSetting(routeSectionName, "UseBarcodeAsFileName", _defaultRoute.UseBarcodeAsFileName, route.UseBarcodeAsFileName);
			config.SaveChangedSetting(routeSectionName, "UseBarcodeAutoRepairImage", _defaultRoute.UseBarcodeAutoRepairImage, route.UseBarcodeAutoRepairImage);
			config.SaveChangedSetting(routeSectionName, "UseBarcodeMask", _defaultRoute.UseBarcodeMask, route.UseBarcodeMask);
			config.SaveChangedSetting(routeSectionName, "UseOPSilentMode", _defaultRoute.UseOPSilentMode, route.UseOPSilentMode);
			config.SaveChangedSetting(routeSectionName, "UseUncompressedColourPages", _defaultRoute.UseUncompressedColourPages, route.UseUncompressedColourPages);

			// Holds only what the nested serialisers reported; the scalar writes above leave no
			// trace in this result.
			return serialiseResult;
		}
	}
}
