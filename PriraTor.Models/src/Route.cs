/*
 * Route holds the settings for one processing route as plain properties: numbers, strings, enums
 * and flags, plus lists of nested profile, rule and string objects. Default() builds a complete
 * starting route, taking its meta, PDF actions and rule list from the Default helpers of those
 * types. Any property Default() leaves unset keeps its C# default: null for strings, zero for
 * numbers and enums, and false for flags. DeepClone first makes a shallow MemberwiseClone, then
 * replaces every reference-typed member with a fresh copy, so the clone and the source share no
 * mutable object.
 */
using System.Collections.Generic;
using System.Linq;
using PriraTor.Collections;
using PriraTor.Collections.Extensions;

namespace PriraTor.Models
{
	/// <summary>
	/// A processing route; Default() builds a complete working route, and DeepClone copies every
	/// list and nested object so clones can be edited apart from the source.
	/// </summary>
	public class Route : IPrimaryObject<Route>
	{
		/// <summary>
		/// A route built with new Route() instead of this method has null lists, a null Meta and
		/// null PdfRouteActions, so callers that add to those members should start from Default().
		/// </summary>
		public static Route Default()
		{
			// Every list is created empty here so code that adds to a new route never meets a null
			// list.
			return new Route()
			{
				Meta = PrimaryMetaSettings.Default(),
				AutoCropBorderMinimumFillPercent = 70M,
				BarcodeFixedPageCount = -1,
				BarcodeLocatedOnPageNumber = 1,
				BarcodeLocation = "A",
				BarcodeMaskEndingColumn = 255,
				BarcodeMaskStartingColumn = 1,
				BarcodeScanDistance = 5,
				BarcodeTypes = BarcodeTypeFlags.Unknown,
                BatchHeaderLastBatchDocID = "0001",
                BatchHeaderStartBatchDocIDAt = "0001",
                BlankPageHorizontalAreaPercent = 97M,
				BlankPageVerticalAreaPercent = 97M,
				BlankPageWhitePercent = 99.9M,
				DespeckleBitonalImagesOnly = true,
				DeskewType = DeskewTypes.NormalImages,
				ExtractPdfText = ExtractPdfTextModes.Yes,
				FilesToImport = Constants.SUPPORTED_EXTENSIONS,
				FixedPageCount = 1,
				HaltOnError = true,
				ImportFileTextDelimiter = ",",
				ImportFolderConnectorProfiles = new List<ImportConnectorProfile>(),
				ImportRedactWordSearches = new List<RedactWordSearch>(),
				IncrementingBatchSuffix = "000001",
				InputRenderProfiles = new List<RenderProfile>(),
				JpegChrominance = 10,
				JpegLuminance = 10,
				KfiExceptionOutput = KfiExceptionFiles.IndexWithZoneExceptions,
				KfiExceptionsRule = "(none)",
				CurrentRuleName = "UNMATCHED",
				MoveFilesLargerThanSizeInKB = 1000,
				OcrConfidenceThreshold = 90,
				OcrEngine = OcrEngines.ImageGearOcrEngine,
				OcrLanguage = "English",
				PdfJpegQuality = 75,
				PdfRouteActions = PriraTor.Models.PdfRouteActions.Default(),
				PollingInterval = 5, 
				QuestionablePagePercentage = 20,
				RecognitionRoutes = new List<string>(),
				RecognitionRouteUids = new List<string>(),
				ReorderPages = PageOrderTypes.NoOrderType,
				RotateFirstPageCount = 1,
				RouteSchedules = new List<string>(),
				RoutingRules = RouteRule.DefaultList(),
				RoutingType = PriraTor.Models.RoutingModes.RouteUsingOcr,
				SecondsToIgnoreFile = 2,
				SeparatorPageWhitePercent = 1000,
                SeparatorType = 3,
				TreatUnsupportedFilesAs = PriraTorFileType.Unsupported,
                UploadExceptionsRule =  "(none)"
		};
}

		/// <summary>
		/// MemberwiseClone alone would leave the clone sharing Meta, PdfRouteActions and every list
		/// with this route; each of those is replaced below.
		/// </summary>
		public Route DeepClone()
		{
			// MemberwiseClone already copies every value-type and string property, so only
			// reference-typed members need work after this line.
			var clone = (MemberwiseClone() as Route);

			// A null Meta is kept as null rather than replaced with a default one.
			clone.Meta = (Meta != null) ? Meta.DeepClone() : null;

			// Each item is cloned, not only the list, so changes to a profile in the clone do not
			// reach this route. A null list stays null.
			clone.ImportFolderConnectorProfiles = ImportFolderConnectorProfiles?.Select(connector_profile => connector_profile.DeepClone()).ToList();
			// These lists must not hold null entries, because each entry's DeepClone is called
			// directly and a null entry would throw NullReferenceException.
			clone.ImportRedactWordSearches = ImportRedactWordSearches?.Select(redact_word_search => redact_word_search.DeepClone()).ToList();
			clone.InputRenderProfiles = InputRenderProfiles?.Select(render_profile => render_profile.DeepClone()).ToList();

			// PdfRouteActions is copied through its own DeepClone, so any nested state it keeps is
			// handled there and not here.
			clone.PdfRouteActions = (this.PdfRouteActions != null) ? this.PdfRouteActions.DeepClone() : null;
			// Lists of strings only need a new list, since strings cannot be changed in place.
			clone.RecognitionRoutes = RecognitionRoutes?.ToList();
			// RecognitionRoutes and RecognitionRouteUids are copied as two separate lists, so the
			// clone keeps the same entries in the same order as the source.
			clone.RecognitionRouteUids = RecognitionRouteUids?.ToList();
			clone.RouteSchedules = RouteSchedules?.ToList();
			// Rules hold lists and arrays of their own, so each rule is copied through
			// RouteRule.DeepClone.
			clone.RoutingRules = RoutingRules?.Select(rule => rule.DeepClone()).ToList();
			
			// Any new reference-typed property added to Route must also be copied above, or the
			// clone will share it with the source.
			return (clone);
		}

		/// <summary>
		/// Default() gives each new route its own PrimaryMetaSettings.Default() instance, so no two
		/// default routes share one meta object.
		/// </summary>
		public PrimaryMetaSettings Meta { get; set; }

		public string AuditPath { get;set; }
		
		/// <summary>
		/// Default() sets this to 70; decimal keeps the value exact, as with the other percentage
		/// values set there.
		/// </summary>
		public decimal AutoCropBorderMinimumFillPercent { get;set; }
		
		public bool BackupAuditImages { get;set; }
		
		public bool BackupOcrOutputText { get;set; }
		
		public bool BarcodeDisplayExceptionMessages { get;set; }
		
		public string BarcodeEmailExceptionAddresses { get;set; }
		
		public bool BarcodeEmailExceptionMessages { get;set; }
		
		public string BarcodeFieldDelimiter { get;set; }
		
		/// <summary>
		/// Default() sets this to -1, while FixedPageCount starts at 1, so code reading this value
		/// must allow it to be negative.
		/// </summary>
		public int BarcodeFixedPageCount { get;set; }
		
		public int BarcodeLocatedOnPageNumber { get;set; }
		
		public string BarcodeLocation { get;set; }
		
		/// <summary>
		/// Default() sets this to 255 and BarcodeMaskStartingColumn to 1, so a new route's mask
		/// spans columns 1 through 255; UseBarcodeMask starts false.
		/// </summary>
		public int BarcodeMaskEndingColumn { get;set; }
		
		public int BarcodeMaskStartingColumn { get;set; }
		
		/// <summary>
		/// Default() does not set BarcodeMaximumLength or BarcodeMinimumLength, so both start at 0.
		/// </summary>
		public int BarcodeMaximumLength { get;set; }
		
		public int BarcodeMinimumLength { get;set; }
		
		public string BarcodeModuloValue { get;set; }
		
		public string BarcodeModuloWeightingMask { get;set; }
		
		public bool BarcodeRouteExceptions { get;set; }
		
		public string BarcodeRouteExceptionsDirectory { get;set; }
		
		public int BarcodeScanDistance { get;set; }
		
		public string BarcodeStartsWith { get;set; }
		
		public BarcodeTypeFlags BarcodeTypes { get;set; }
		
		/// <summary>
		/// Batch document IDs are stored as strings so leading zeros survive; "0001" held as an int
		/// would become 1.
		/// </summary>
		public string BatchHeaderLastBatchDocID { get;set; }
		
		public string BatchHeaderStartBatchDocIDAt { get;set; }
		
		public BatchIdentifierSources BatchIdentifierSource { get;set; }
		
		public string BatchPrefix { get;set; }
		
		public PaperSizes BcrMaxPageSize { get;set; }
		
		/// <summary>
		/// Default() sets both blank-page area values to 97 and BlankPageWhitePercent to 99.9; as
		/// decimals these keep their exact values.
		/// </summary>
		public decimal BlankPageHorizontalAreaPercent { get;set; }
		
		public decimal BlankPageVerticalAreaPercent { get;set; }
		
		public decimal BlankPageWhitePercent { get;set; }
		
		public int CascadedRouteImportDocLimit { get;set; }
		
		public string CascadedRouteName { get;set; }
		
		public string CascadedRouteUid { get;set; }
		
		public bool CreateBarcodeCSVOutput { get;set; }
		
		public bool CropBorder { get;set; }
		
		public int CropBorderPixels { get;set; }
		
		public bool DarkenImage { get;set; }
		
		public bool DeleteBlankPages { get;set; }
		
		public DeskewTypes DeskewType { get;set; }
		
		public bool Despeckle1 { get;set; }
		
		public bool Despeckle3 { get;set; }
		
		public bool DespeckleBitonalImagesOnly { get;set; }
		
		public bool DiscardFirstPage { get;set; }
		
		public bool DiscardQuestionablePages { get;set; }
		
		public bool DiscardQuestionableWords { get;set; }
		
		public bool EnableAuditLog { get;set; }
		
		public string ErrorPath { get;set; }
		
		public ExtractPdfTextModes ExtractPdfText { get;set; }
		
		public string FilesToDelete { get;set; }
		
		/// <summary>
		/// Default() fills this from Constants.SUPPORTED_EXTENSIONS; a route made without Default()
		/// has it null.
		/// </summary>
		public string FilesToImport { get;set; }
		
		public int FixedPageCount { get;set; }
		
		public bool ForceTIFOnly { get;set; }
		
		/// <summary>
		/// Default() does not set GeneralExceptionsRule, so it starts null, whereas
		/// KfiExceptionsRule and UploadExceptionsRule start as the string "(none)".
		/// </summary>
		public string GeneralExceptionsRule { get;set; }
		
		public bool HaltOnError { get;set; }
		
		/// <summary>
		/// Default() sets this to a comma.
		/// </summary>
		public string ImportFileTextDelimiter { get;set; }
		
		public int ImportFolderFileCacheLimit { get;set; }
		
		public List<ImportConnectorProfile> ImportFolderConnectorProfiles { get;set; }
		
		public FileSortModes ImportFolderFileSortMode { get;set; }
		
		public FileSortModes ImportFolderFolderSortMode { get;set; }
		
		public List<RedactWordSearch> ImportRedactWordSearches { get;set; }
		
		public UnsupportedFileActions ImportUnsupportedFileAction { get;set; }
		
		public bool ImproveBlankColouredPageDeletion { get;set; }
		
		/// <summary>
		/// Kept as a string so its six-digit, zero-padded default "000001" keeps its width.
		/// </summary>
		public string IncrementingBatchSuffix { get;set; }
		
		public List<RenderProfile> InputRenderProfiles { get;set; }
		
		public SourceType InputSource { get;set; }
		
		/// <summary>
		/// Default() sets both JPEG values to 10, and PdfJpegQuality starts at 75.
		/// </summary>
		public int JpegChrominance { get;set; }
		
		public int JpegLuminance { get;set; }
		
		public KfiExceptionFiles KfiExceptionOutput { get;set; }
		
		public string KfiExceptionsRule { get;set; }

		/// <summary>
		/// KFI file
		/// </summary>
		public string KfiName { get;set; }
		
		public string KfiUid { get;set; }
		
		public int LastRouteTab { get;set; }

		/// <summary>
		/// Name of the rule currently in use; the default "UNMATCHED" is the name given to the
		/// single rule from RouteRule.DefaultList.
		/// </summary>
		public string CurrentRuleName { get;set; }

		public string LastSubDirectory { get;set; }
		
		public bool MaintainCreatedDate { get;set; }
		
		public int MaximumFolderImportDepth { get;set; }
		
		public int MoveFilesLargerThanSizeInKB { get;set; }
		
		public bool MoveLargeFiles { get;set; }
		
		public string MoveLargeFilesTo { get;set; }
		
		public string Name { get;set; }
		
		public string Notes { get;set; }
		
		public int OcrConfidenceThreshold { get;set; }
		
		public OcrEngines OcrEngine { get;set; }
		
		public string OcrLanguage { get;set; }
		
		public RecognitionPerformanceModes OcrPerformance { get;set; }
		
		public int OutputDensityH { get;set; }
		
		public int OutputDensityV { get;set; }
		
		public bool OverrideKfiFieldProcessing { get;set; }
		
		public int PdfJpegQuality { get; set; }
		
		/// <summary>
		/// Default() fills this from PdfRouteActions.Default(); DeepClone copies it, or keeps null
		/// when it is null.
		/// </summary>
		public PdfRouteActions PdfRouteActions { get;set; }
		
		public bool PdfUseJbig2 { get;set; }
		
		/// <summary>
		/// Default() sets this to 5 and SecondsToIgnoreFile to 2.
		/// </summary>
		public int PollingInterval { get;set; }
		
		public bool PrintEachDocument { get;set; }
		
		public int QuestionablePagePercentage { get;set; }
		
		public bool RecognitionRotate { get;set; }
		
		/// <summary>
		/// Default() starts this list and RecognitionRouteUids empty; DeepClone copies each as a
		/// new list of the same strings.
		/// </summary>
		public List<string> RecognitionRoutes { get;set; }
		
		public List<string> RecognitionRouteUids { get;set; }
		
		public bool RemoveExtraSeparators { get;set; }
		
		public bool RemoveSubDirs { get;set; }
		
		public PageOrderTypes ReorderPages { get;set; }
		
		public bool ResizeImages { get;set; }
		
		public string ResizeImagesUsingValue { get;set; }
		
		public int RotateFirstPageCount { get;set; }
		
		public EnhancePagesRanges RotatePagesRange { get;set; }
		
		public RotationMethods RotationMethod { get;set; }
		
		public bool RouteKfiIndexFile { get;set; }
		
		public RouteScheduleTimeModes RouteScheduleMode { get;set; }
		
		/// <summary>
		/// Default() starts this list empty; DeepClone gives the clone its own copy.
		/// </summary>
		public List<string> RouteSchedules { get;set; }
		
		public string RoutingImportedTextFileName { get;set; }
		
		/// <summary>
		/// Default() fills this from RouteRule.DefaultList(), which returns a new list on every
		/// call, and DeepClone copies each rule through RouteRule.DeepClone, so entries must not be
		/// null.
		/// </summary>
		public List<RouteRule> RoutingRules { get;set; }

		public RoutingModes RoutingType { get;set; }
		
		public int SecondsToIgnoreFile { get;set; }
		
		public bool SentLimitWarning { get;set; }
		
		/// <summary>
		/// Default() sets this to 1000 and SeparatorType to 3.
		/// </summary>
		public int SeparatorPageWhitePercent { get;set; }
		
		public int SeparatorType { get;set; }
		
		public string ServerBatchIdCounterName { get;set; }
		
		public string ServerDocIdCounterName { get;set; }
		
		public string SourcePath { get;set; }
		
		public string SourcePath2 { get;set; }
		
		public string SourcePath3 { get;set; }
		
		/// <summary>
		/// Default() sets this to PriraTorFileType.Unsupported.
		/// </summary>
		public PriraTorFileType TreatUnsupportedFilesAs { get;set; }
		
		public bool UpdateAuditDatabase { get;set; }
		
		public string UploadExceptionsRule { get;set; }
		
		public string UploadName { get;set; }
		
		public string UploadUid { get;set; }
		
		public bool UseAutoRotateEnhanced { get;set; }
		
		public bool UseBarcodeAsFileName { get;set; }
		
		public bool UseBarcodeAutoRepairImage { get;set; }
		
		public bool UseBarcodeMask { get;set; }
		
		public bool UseOPSilentMode { get;set; }
		
		public bool UseUncompressedColourPages { get;set; }
	} // Route
} // End of PriraTor.Models namespace..."
