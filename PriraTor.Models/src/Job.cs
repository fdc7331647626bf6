/*
 * Defines the full set of settings for one job as public properties. Default fills an object
 * initializer with starting values, and every property it leaves out keeps the C# default of
 * false, zero or null. DeepClone begins with a field-by-field copy and then replaces each list and
 * nested settings object with a new one. This lets a caller edit the copy while the source stays
 * unchanged. Nothing in the class checks values, ranges or links between related properties; any
 * such rule must be kept by the code that reads or edits a job.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Models
{
    /// <summary>
    /// Holds every setting for one job. All members are plain public properties, so DeepClone below
    /// is the only place that decides which nested objects are copied and which are shared.
    /// </summary>
    public class Job : IPrimaryObject<Job>
    {
        /// <summary>
        /// Builds a job with the factory settings. Each call returns new lists and nested settings
        /// objects, so two jobs built here share no mutable state, apart from whatever
        /// FilesToImport and the profile factories return.
        /// </summary>
        public static Job Default()
        {
            // Only non-default values are named in this initializer. Properties such as
            // AddAuditStamp, FixedPageCount, Name or KfiName therefore start as false, 0 or null.
            // The lists built here start empty rather than null, so a freshly built job can be
            // iterated without null checks. A job built any other way may still hold null lists.
            // The directory strings keep the <<JOB>> token as literal text, because nothing in
            // this class substitutes it. The batch document ids are strings, so their leading
            // zeros survive.
            var j = new Job
            {
                Meta = PrimaryMetaSettings.Default(),
                AuditStampJustify = 2,
                AuditStampPages = 1,
                AuditStampPosition1 = 2,
                AuditStampReduction = 100,
                AutoZone = true,
                AvailableKfiNames = new List<string>(),
                AvailableKfiUids = new List<string>(),
                Barcode2FixedPageCount = -1,
                Barcode2Location = "A",
                Barcode2MaskEndingColumn = 255,
                Barcode2MaskEndingColumn2 = 255,
                Barcode2MaskStartingColumn = 1,
                Barcode2MaskStartingColumn2 = 1,
                Barcode2RouteExceptionsDirectory = @"Output\<<JOB>>\Barcode2_Exceptions",
                Barcode2ScanDistance = 5,
                Barcode2Types = BarcodeTypeFlags.None,
                BarcodeFixedPageCount = -1,
                BarcodeLocatedOnPageNumber = 1,
                BarcodeLocation = "A",
                BarcodeMaskEndingColumn = 255,
                BarcodeMaskEndingColumn2 = 255,
                BarcodeMaskStartingColumn = 1,
                BarcodeMaskStartingColumn2 = 1,
                BarcodeRouteExceptionsDirectory = @"Output\<<JOB>>\Barcode1_Exceptions",
                BarcodeScanDistance = 5,
                BarcodeRouteExceptionFlags = BarcodeExceptionFlags.RouteImportFolderExceptions,
                BatchHeaderBarcodeFixedPageCount = -1,
                BatchHeaderBarcodeLocation = "A",
                BatchHeaderBarcodeMaskEndingColumn = 255,
                BatchHeaderBarcodeMaskEndingColumn2 = 255,
                BatchHeaderBarcodeMaskStartingColumn = 1,
                BatchHeaderBarcodeMaskStartingColumn2 = 1,
                BatchHeaderBarcodeRouteExceptionsDirectory = @"Output\<<JOB>>\BarcodeBH_Exceptions",
                BatchHeaderBarcodeScanDistance = 5,
                BatchHeaderBarcodeTypes = BarcodeTypeFlags.None,
                BatchHeaderLastBatchDocId = "0000",
                BatchHeaderStartBatchDocIdAt = "0001",
                ConnectorSettings = new ConnectorSettings(),
                DiscardNumberOfPages = 1,
                EdrmsBarcodeName = "_Default",
                EnableImportFileProcessing = true,
                EnableScannerProcessing = true,
                EnhancementProfiles = EnhanceProfile.DefaultList(),
                ExistingFileAction = NamingConflictActions.AutoCreateSubVersion,
                ExtractPdfText = ExtractPdfTextModes.Yes,
                FilesToImport = Constants.SUPPORTED_EXTENSIONS,
                ForceAuditPaperSize = "None",
                ImageBaseFilename = "Image_",
                ImageBaseNumber = 1,
                ImportFileConnectorProfiles = new List<ImportConnectorProfile>(),
                ImportFileEnhancementProfile = "Default",
                ImportFileTextDelimiter = ",",
                ImportFolderConnectorProfiles = new List<ImportConnectorProfile>(),
                ImportFolderEnhancementProfile = "Default",
                IncrementingBatchSuffix = "000001",
                InputRenderProfiles = new List<RenderProfile>(),
                IntegrationType = "NONE",
                JpegChrominance = 10,
                JpegLuminance = 10,
                CurrentScanProfileName = "Default",
                MarkupFontSettings = "Times New Roman;12;Regular",
                MultiPage = true,
                OcrConfidenceThreshold = 90,
                OcrDictionary = "English",
                OcrEngine = OcrEngines.ImageGearOcrEngine,
                OcrLanguage = "English",
                OcrPageSizeLessThan = "(None)",
                OutputBlankPageHorizontalPercent = 97,
                OutputBlankPageVerticalPercent = 97,
                OutputBlankPageWhitePercent = 99.95m,
                OutputIncludeSubfolders = true,
                OutputMarkupColour = "Default",
                PageNumberFormat = "_0",
                PagesToScanReplace = 1,
                PluginSettings = PluginSettings.Default(),
                PdfJpegQuality = 75,
                PdfSpecificationVersion = PdfSpecVersions.PdfSpecVersion_14,
                PollingInterval = 5,
                ProcessingSpeedStartValue = 10,
                ProfileFileType = "TIF",
                QuestionablePagePercentage = 20,
                RecognitionJobs = new List<string>(),
                RecognitionJobsUids = new List<string>(),
                RedactWordSearches = new List<RedactWordSearch>(),
                ScanProfiles = ScanProfile.DefaultList(),
                SecondsToIgnoreFile = 2,
                SelectKfiFromJobBarcode = "(None)",
                SeparatorPageSearchArea = 100,
                SeparatorPageWhitePercent = 1000,
                ShowRemainingFiles = true,
                SuppressProfileMessages = true,
                TreatUnsupportedFilesAs = PriraTorFileType.Unsupported,
                UseAutoNaming = true,
                UseAutoProfiling = true,
                UseBatchScanning = true,
                VersionCommitedIndexes = true,
                ViewerEnhancementProfile = "Default"
            };
            // The job is returned without any check. Each call runs the initializer again, so two
            // calls never hand back the same object.
            return j;
        }
        

        /// <summary>
        /// Produces a job that can be edited without affecting the source. Any new reference-type
        /// property added to the class must also be copied here, or the two jobs will share it.
        /// </summary>
        public Job DeepClone()
        {
            // MemberwiseClone copies every value-type and string property in one step, so scalar
            // settings need no per-field handling; every reference-type property left out of the
            // reassignments below would stay shared between the original and the copy.
            var t = (this.MemberwiseClone() as Job);
            // Null-conditional copying here and below means a job whose collections or nested
            // settings were never set clones without throwing, and the copy keeps those members
            // null.
            t.Meta = this.Meta?.DeepClone();
            // ToList builds a new list holding the same strings; strings are immutable, so this is
            // enough to make the two jobs independent.
            t.AvailableKfiNames = this.AvailableKfiNames?.ToList();
            // The uid list is copied separately from the names list. If exactly one of the two is
            // null in the source, the copy has the same mix of null and non-null lists.
            t.AvailableKfiUids = this.AvailableKfiUids?.ToList();
            // Unlike the other nested settings this calls Clone rather than DeepClone; how deep
            // that copy goes depends on ConnectorSettings itself, so a shared nested object there
            // would still be visible from both jobs.
            t.ConnectorSettings = this.ConnectorSettings?.Clone();
            // Each profile is cloned on its own, so editing a profile in the copy never reaches
            // the original list. A null entry stays null and a null list stays null, so the copy
            // keeps the same shape, including gaps, as the source.
            t.EnhancementProfiles = this.EnhancementProfiles?.Select(ep => ep?.DeepClone())?.ToList();
            // Each import-file connector profile goes through its own DeepClone. How deep that
            // copy reaches is set by ImportConnectorProfile, not by this method.
            t.ImportFileConnectorProfiles = this.ImportFileConnectorProfiles?.Select(ic => ic?.DeepClone())?.ToList();
            // The folder list is copied independently of the file list above. If one profile
            // object sits in both source lists, DeepClone runs twice for it, and the copy ends up
            // holding two separate objects where the source shared one.
            t.ImportFolderConnectorProfiles = this.ImportFolderConnectorProfiles?.Select(ic => ic?.DeepClone())?.ToList();
            // Default starts this list empty, so a clone of a default job gets a new empty list
            // here rather than a shared one.
            t.InputRenderProfiles = this.InputRenderProfiles?.Select(ir => ir?.DeepClone())?.ToList();
            // Default fills this from PluginSettings.Default(), and the clone replaces it with its
            // own deep copy. Plugin changes made on the copy therefore stay on the copy.
            t.PluginSettings = this.PluginSettings?.DeepClone();
            // Like the KFI lists, the recognition job names and uids are copied as two separate
            // new lists of the same strings.
            t.RecognitionJobs = this.RecognitionJobs?.ToList();
            t.RecognitionJobsUids = this.RecognitionJobsUids?.ToList();
            // Each redaction search is cloned on its own. Editing a search term in the copy leaves
            // the source job's searches as they were.
            t.RedactWordSearches = this.RedactWordSearches?.Select(rw => rw?.DeepClone())?.ToList();
            // CurrentScanProfileName is a plain string that MemberwiseClone has already copied. It
            // still picks a profile by name, and that name now resolves against the cloned list.
            t.ScanProfiles = this.ScanProfiles?.Select(sp => sp?.DeepClone())?.ToList();
            // MemberwiseClone returns an object of the same runtime type, so the as cast does not
            // yield null here. The copy keeps Name, the uids and every other string unchanged. A
            // caller that needs a separate identity must set those itself.
            return t;
        }

        /// <summary>
        /// Meta is replaced by its own deep copy in DeepClone, so the copy carries its own meta
        /// settings.
        /// </summary>
        public PrimaryMetaSettings Meta { get; set; }
        /// <summary>
        /// Default does not set this, so audit stamping starts off. The AuditStamp numbers below
        /// still receive starting values, which take effect only once stamping is switched on.
        /// </summary>
        public bool AddAuditStamp { get; set; }
        public bool AllowChangeOfKfi { get; set; }
        public bool AppendToEdrmsBarcodeHeader { get; set; }
        public string AuditComment { get; set; }
        public string AuditReportName { get; set; }
        public string AuditReportUid { get; set; }
        public string AuditStampAdvUserDefinedText { get; set; }
        public string AuditStampAdvUserDefinedWatermark { get; set; }
        public string AuditStampBarcodeName { get; set; }
        /// <summary>
        /// The justify, pages and position settings are plain ints rather than enums, so any
        /// integer can be stored. Default gives justify 2, pages 1 and the first position 2.
        /// </summary>
        public int AuditStampJustify { get; set; }
        public int AuditStampPages { get; set; }
        public int AuditStampPosition1 { get; set; }
        /// <summary>
        /// Default leaves the second stamp position at 0, unlike the first position, which it sets
        /// to 2.
        /// </summary>
        public int AuditStampPosition2 { get; set; }
        /// <summary>
        /// Default sets the reduction to 100. No lower or upper bound is applied here.
        /// </summary>
        public int AuditStampReduction { get; set; }
        public int AuditStampTextType { get; set; }
        public int AuditStampType { get; set; }
        public int AuditStampVerticalPageOffset { get; set; }
        public bool AuditStampWaterMark { get; set; }
        public bool AutoSendEmail { get; set; }
        /// <summary>
        /// Default does not set this enum, so a new job holds the enum's zero value.
        /// </summary>
        public AutoStartProfilingTypes AutoStartProfiling { get; set; }
        public bool AutoZone { get; set; }
        /// <summary>
        /// AvailableKfiNames and AvailableKfiUids are separate lists; nothing in this class keeps
        /// them the same length or in step.
        /// </summary>
        public List<string> AvailableKfiNames { get; set; }
        public List<string> AvailableKfiUids { get; set; }
        /// <summary>
        /// This Barcode2 group mirrors the first barcode group and the batch-header group, and each
        /// group has its own fields. Changing a mask, length or location in one group never alters
        /// the other two.
        /// </summary>
        public bool Barcode2DisplayExceptionMessages { get; set; }
        public string Barcode2EmailExceptionAddresses { get; set; }
        public bool Barcode2EmailExceptionMessages { get; set; }
        public string Barcode2FieldDelimiter { get; set; }
        /// <summary>
        /// Default gives all three barcode groups a fixed page count of -1. By contrast,
        /// FixedPageCount and CurrentFixedPageCount are left at 0.
        /// </summary>
        public int Barcode2FixedPageCount { get; set; }
        public string Barcode2Location { get; set; }
        /// <summary>
        /// Each group carries two masks, each with a starting and ending column. Default sets them
        /// to 1 and 255. Nothing here checks that the start is not greater than the end.
        /// </summary>
        public int Barcode2MaskEndingColumn { get; set; }
        public int Barcode2MaskEndingColumn2 { get; set; }
        public int Barcode2MaskStartingColumn { get; set; }
        public int Barcode2MaskStartingColumn2 { get; set; }
        /// <summary>
        /// The minimum and maximum lengths both start at 0, and no rule here keeps the minimum at
        /// or below the maximum.
        /// </summary>
        public int Barcode2MaximumLength { get; set; }
        public int Barcode2MinimumLength { get; set; }
        public string Barcode2ModuloValue { get; set; }
        public string Barcode2ModuloWeightingMask { get; set; }
        /// <summary>
        /// Route-exceptions stays false by default even though Default sets a directory for it. The
        /// directory is only a stored path until the flag is turned on.
        /// </summary>
        public bool Barcode2RouteExceptions { get; set; }
        public string Barcode2RouteExceptionsDirectory { get; set; }
        public int Barcode2ScanDistance { get; set; }
        public string Barcode2StartsWith { get; set; }
        /// <summary>
        /// Default sets Barcode2Types explicitly to BarcodeTypeFlags.None.
        /// </summary>
        public BarcodeTypeFlags Barcode2Types { get; set; }
        public bool BarcodeDisplayExceptionMessages { get; set; }
        public string BarcodeEmailExceptionAddresses { get; set; }
        public bool BarcodeEmailExceptionMessages { get; set; }
        public string BarcodeFieldDelimiter { get; set; }
        public int BarcodeFixedPageCount { get; set; }
        /// <summary>
        /// Only the first barcode group has a page-number setting, which Default sets to 1. The
        /// Barcode2 and batch-header groups have no matching property.
        /// </summary>
        public int BarcodeLocatedOnPageNumber { get; set; }
        public string BarcodeLocation { get; set; }
        public int BarcodeMaskEndingColumn { get; set; }
        public int BarcodeMaskEndingColumn2 { get; set; }
        public int BarcodeMaskStartingColumn { get; set; }
        public int BarcodeMaskStartingColumn2 { get; set; }
        public int BarcodeMaximumLength { get; set; }
        public int BarcodeMinimumLength { get; set; }
        public string BarcodeModuloValue { get; set; }
        public string BarcodeModuloWeightingMask { get; set; }
        /// <summary>
        /// Only the first barcode group has this flags setting, which defaults to
        /// RouteImportFolderExceptions. The separate BarcodeRouteExceptions boolean below is still
        /// false on a new job.
        /// </summary>
        public BarcodeExceptionFlags BarcodeRouteExceptionFlags { get; set; }
        public bool BarcodeRouteExceptions { get; set; }
        public string BarcodeRouteExceptionsDirectory { get; set; }
        public int BarcodeScanDistance { get; set; }
        public string BarcodeStartsWith { get; set; }
        /// <summary>
        /// Default does not assign BarcodeTypes. It therefore keeps the enum's zero value, whereas
        /// Barcode2Types and BatchHeaderBarcodeTypes are set to None by name.
        /// </summary>
        public BarcodeTypeFlags BarcodeTypes { get; set; }
        public bool BatchHeaderBarcodeDisplayExceptionMessages { get; set; }
        public string BatchHeaderBarcodeEmailExceptionAddresses { get; set; }
        public bool BatchHeaderBarcodeEmailExceptionMessages { get; set; }
        public string BatchHeaderBarcodeFieldDelimiter { get; set; }
        public int BatchHeaderBarcodeFixedPageCount { get; set; }
        public string BatchHeaderBarcodeLocation { get; set; }
        public int BatchHeaderBarcodeMaskEndingColumn { get; set; }
        public int BatchHeaderBarcodeMaskEndingColumn2 { get; set; }
        public int BatchHeaderBarcodeMaskStartingColumn { get; set; }
        public int BatchHeaderBarcodeMaskStartingColumn2 { get; set; }
        public int BatchHeaderBarcodeMaximumLength { get; set; }
        public int BatchHeaderBarcodeMinimumLength { get; set; }
        public string BatchHeaderBarcodeModuloValue { get; set; }
        public string BatchHeaderBarcodeModuloWeightingMask { get; set; }
        public bool BatchHeaderBarcodeRouteExceptions { get; set; }
        public string BatchHeaderBarcodeRouteExceptionsDirectory { get; set; }
        public int BatchHeaderBarcodeScanDistance { get; set; }
        public string BatchHeaderBarcodeStartsWith { get; set; }
        public BarcodeTypeFlags BatchHeaderBarcodeTypes { get; set; }
        public bool BatchHeaderCreateBarcodeCSVOutput { get; set; }
        public string BatchHeaderLastBarcodeValue { get; set; }
        /// <summary>
        /// Both batch document ids are strings, with Default values "0000" and "0001". No numeric
        /// parsing or width rule is applied in this class.
        /// </summary>
        public string BatchHeaderLastBatchDocId { get; set; }
        public string BatchHeaderStartBatchDocIdAt { get; set; }
        public bool BatchHeaderUseBarcodeAsFileName { get; set; }
        public bool BatchHeaderUseBarcodeAsFileName2 { get; set; }
        public bool BatchHeaderUseBarcodeAsSubDirectoryName { get; set; }
        public bool BatchHeaderUseBarcodeAsSubDirectoryName2 { get; set; }
        public bool BatchHeaderUseBarcodeMask { get; set; }
        public bool BatchHeaderUseBarcodeMask2 { get; set; }
        /// <summary>
        /// Left unset by Default, so a new job holds the enum's zero value.
        /// </summary>
        public BatchIdentifierSources BatchIdentifierSource { get; set; }
        public string BatchPrefix { get; set; }
        public bool BatchRestartBatchDocID { get; set; }
        /// <summary>
        /// The paper size here is typed as the PaperSizes enum, while ForceAuditPaperSize below is
        /// a free string.
        /// </summary>
        public PaperSizes BcrMaxPageSize { get; set; }
        public bool BrandAnnotationsAllowColour { get; set; }
        public bool BrandAnnotationsIntoImages { get; set; }
        /// <summary>
        /// The cascade limit starts at 0, and the cascaded job's name and uid start as null.
        /// </summary>
        public int CascadedJobImportDocLimit { get; set; }
        public string CascadedJobName { get; set; }
        public string CascadedJobUid { get; set; }
        public ChooseSubfolderDialogTabs ChooseSubfolderDialogTab { get; set; }
        public bool CombineDocuments { get; set; }
        public string ConnectorOutputActionId { get; set; }
        /// <summary>
        /// Default assigns a new ConnectorSettings instance, so two default jobs never share one.
        /// </summary>
        public ConnectorSettings ConnectorSettings { get; set; }
        public bool CorrectPdfOcrText { get; set; }
        public bool CreateBarcode2CSVOutput { get; set; }
        public bool CreateBarcodeCSVOutput { get; set; }
        public bool CreateOcrTextfile { get; set; }
        public bool CreateSmallerPdf { get; set; }
        /// <summary>
        /// CurrentFixedPageCount and FixedPageCount are separate ints, and nothing here keeps them
        /// equal.
        /// </summary>
        public int CurrentFixedPageCount { get; set; }
        public string CurrentScanProfileName { get; set; }
        /// <summary>
        /// The default, current and cascaded KFI references are each a loose name and uid pair.
        /// This class never checks that a name matches its uid.
        /// </summary>
        public string DefaultKfiName { get; set; }
        public string DefaultKfiUid { get; set; }
        public string DefInputDirectory { get; set; }
        public string DefOutputDirectory { get; set; }
        public bool DeleteAfterSave { get; set; }
        public bool DeleteFileAfterImporting { get; set; }
        public bool DeleteImportFileAfterProfiling { get; set; }
        public bool DisableBrandingAnnotations { get; set; }
        /// <summary>
        /// Not set by Default, so it starts at the enum's zero value.
        /// </summary>
        public DisableFeatures_Enum DisableFeatures { get; set; }
        public bool DiscardBatchHeaderPage { get; set; }
        public bool DiscardFirstPage { get; set; }
        /// <summary>
        /// The discard count defaults to 1, but DiscardFirstPage stays false.
        /// </summary>
        public int DiscardNumberOfPages { get; set; }
        public bool DiscardQuestionablePages { get; set; }
        public bool DiscardQuestionableWords { get; set; }
        public bool DisplayBatchIdentifiersAtScanBatchStart { get; set; }
        public bool DisplayEdrmsRecordNumberMessage { get; set; }
        public bool DisplayOutputDocumentCountAtJobCompletion { get; set; }
        public bool DisplaySaveDuplicatePrompt { get; set; }
        public bool DocumentRestartBatchDocID { get; set; }
        public string EdrmsBarcodeAppendedHeader { get; set; }
        public string EdrmsBarcodeName { get; set; }
        public string EdrmsBarcodeUid { get; set; }
        public string EdrmsReturnedDocIdPrefix { get; set; }
        public string EmailBody { get; set; }
        public string EmailCC { get; set; }
        public EmailClientTypes EmailClientType { get; set; }
        public bool EmailReturnReceipt { get; set; }
        public string EmailSubject { get; set; }
        public string EmailTo { get; set; }
        /// <summary>
        /// Import-file processing and scanner processing are both switched on by Default, while
        /// input queue polling stays off.
        /// </summary>
        public bool EnableImportFileProcessing { get; set; }
        public bool EnableInputQueuePolling { get; set; }
        public bool EnableMarkupToolsDuringProfiling { get; set; }
        public bool EnableScannerProcessing { get; set; }
        /// <summary>
        /// The enhancement profile list starts from EnhanceProfile.DefaultList, and the import
        /// file, import folder and viewer profile names all default to "Default"; these names are
        /// not checked against the list here.
        /// </summary>
        public List<EnhanceProfile> EnhancementProfiles { get; set; }
        /// <summary>
        /// Default sets this to AutoCreateSubVersion.
        /// </summary>
        public NamingConflictActions ExistingFileAction { get; set; }
        public ExtractPdfTextModes ExtractPdfText { get; set; }
        public bool FastOpenPdf { get; set; }
        public bool FilePropertiesDialog { get; set; }
        public string FilesToDelete { get; set; }
        /// <summary>
        /// FilesToImport takes the string held in Constants.SUPPORTED_EXTENSIONS, while
        /// FilesToDelete starts as null. MemberwiseClone copies both strings into a clone.
        /// </summary>
        public string FilesToImport { get; set; }
        public int FixedPageCount { get; set; }
        /// <summary>
        /// Default sets this string to "None".
        /// </summary>
        public string ForceAuditPaperSize { get; set; }
        public bool ForceQA { get; set; }
        public bool ForceTitleCaseFilename { get; set; }
        public bool GenerateRedactionLogFiles { get; set; }
        public bool HideDetails { get; set; }
        public bool IgnoreUploadConnector { get; set; }
        /// <summary>
        /// The base filename "Image_", a base number of 1 and a zero-fill of 0 are stored as three
        /// independent values.
        /// </summary>
        public string ImageBaseFilename { get; set; }
        public int ImageBaseNumber { get; set; }
        public int ImageBaseNumberFillZeros { get; set; }
        /// <summary>
        /// Default starts both the import-file and the import-folder connector profile lists empty.
        /// </summary>
        public List<ImportConnectorProfile> ImportFileConnectorProfiles { get; set; }
        public string ImportFileEnhancementProfile { get; set; }
        public string ImportFileTextDelimiter { get; set; }
        public List<ImportConnectorProfile> ImportFolderConnectorProfiles { get; set; }
        public string ImportFolderEnhancementProfile { get; set; }
        /// <summary>
        /// The cache limit and MaximumFolderImportDepth both default to 0. No range rule is
        /// enforced for either.
        /// </summary>
        public int ImportFolderFileCacheLimit { get; set; }
        public FileSortModes ImportFolderFileSortMode { get; set; }
        public FileSortModes ImportFolderFolderSortMode { get; set; }
        public bool ImportFromEdrms { get; set; }
        public int ImportImageFromSource { get; set; }
        public bool ImportZoneExceptions { get; set; }
        /// <summary>
        /// The suffix is a string, "000001" by default, so its six-digit width is kept as text.
        /// </summary>
        public string IncrementingBatchSuffix { get; set; }
        public List<RenderProfile> InputRenderProfiles { get; set; }
        public SourceType InputSource { get; set; }
        /// <summary>
        /// Stored as free text, "NONE" by default, with no check against a fixed set of values.
        /// </summary>
        public string IntegrationType { get; set; }
        /// <summary>
        /// Chrominance and luminance both default to 10, separately from PdfJpegQuality, which
        /// defaults to 75.
        /// </summary>
        public int JpegChrominance { get; set; }
        public int JpegLuminance { get; set; }
        public bool KeepPolling { get; set; }
        public string KfiName { get; set; }
        public string KfiUid { get; set; }
        public bool LastCombineInsertSeparators { get; set; }
        public string LastImportSubFolder { get; set; }
        public bool MaintainCreatedDate { get; set; }
        /// <summary>
        /// Font name, size and style are packed into one semicolon-separated string. This class
        /// never splits or checks it.
        /// </summary>
        public string MarkupFontSettings { get; set; }
        public int MaximumFolderImportDepth { get; set; }
        public bool MultiPage { get; set; }
        /// <summary>
        /// Name and Notes start as null, and Default never assigns them.
        /// </summary>
        public string Name { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// An int threshold of 90 by default. Nothing here limits it to a percentage range.
        /// </summary>
        public int OcrConfidenceThreshold { get; set; }
        public string OcrDictionary { get; set; }
        public bool OcrEachDocument { get; set; }
        /// <summary>
        /// The OCR start and end pages both default to 0.
        /// </summary>
        public int OcrEndPage { get; set; }
        public OcrEngines OcrEngine { get; set; }
        public string OcrLanguage { get; set; }
        /// <summary>
        /// Default sets this string to "(None)", the same text it gives SelectKfiFromJobBarcode.
        /// </summary>
        public string OcrPageSizeLessThan { get; set; }
        public RecognitionPerformanceModes OcrPerformance { get; set; }
        public int OcrStartPage { get; set; }
        public bool OpaqueAuditStamp { get; set; }
        /// <summary>
        /// The blank-page settings are decimals, so fractional values such as 99.95 are held
        /// exactly. Default gives 97, 97 and 99.95, and none is range-checked.
        /// </summary>
        public decimal OutputBlankPageHorizontalPercent { get; set; }
        public decimal OutputBlankPageVerticalPercent { get; set; }
        public decimal OutputBlankPageWhitePercent { get; set; }
        public string OutputCommitCommandLine { get; set; }
        public bool OutputCommitDocument { get; set; }
        public bool OutputCommitDontCreateImages { get; set; }
        public string OutputCommitFolder { get; set; }
        public bool OutputCommitPromptForFilename { get; set; }
        public bool OutputCopyOfDocument { get; set; }
        public bool OutputDeleteBlankColouredPages { get; set; }
        public bool OutputDeleteBlankPages { get; set; }
        /// <summary>
        /// The horizontal and vertical densities are independent ints that both start at 0.
        /// </summary>
        public int OutputDensityH { get; set; }
        public int OutputDensityV { get; set; }
        public bool OutputImportedIndexFile { get; set; }
        public bool OutputIncludeSubfolders { get; set; }
        public string OutputMarkupColour { get; set; }
        public bool OutputOriginalDocument { get; set; }
        public bool OutputOriginalDocumentOnly { get; set; }
        public string OutputOriginalFolder { get; set; }
        public bool OverrideKfiFieldProcessing { get; set; }
        /// <summary>
        /// A plain format string, "_0" by default, that this class never applies.
        /// </summary>
        public string PageNumberFormat { get; set; }
        /// <summary>
        /// PagesToScan and PagesToScanInsert start at 0, while PagesToScanReplace starts at 1.
        /// </summary>
        public int PagesToScan { get; set; }
        public int PagesToScanInsert { get; set; }
        public int PagesToScanReplace { get; set; }
        public bool PassThruPdfDocumentMetadata { get; set; }
        public bool PassThruPdfPages { get; set; }
        public int PdfJpegQuality { get; set; }
        /// <summary>
        /// The PDF passwords are plain strings, so MemberwiseClone copies them into the clone as
        /// they are.
        /// </summary>
        public string PdfOwnerPassword { get; set; }
        /// <summary>
        /// Default sets PdfSpecVersion_14.
        /// </summary>
        public PdfSpecVersions PdfSpecificationVersion { get; set; }
        public string PdfUserPassword { get; set; }
        public PluginSettings PluginSettings { get; set; }
        public bool PluginUseGlobalConnection { get; set; }
        /// <summary>
        /// The polling interval defaults to 5 and SecondsToIgnoreFile to 2. Neither is
        /// range-checked here.
        /// </summary>
        public int PollingInterval { get; set; }
        /// <summary>
        /// Stored as a string, unlike the int PagesToScan settings.
        /// </summary>
        public string PreviousADFPagesToScan { get; set; }
        public bool PrintERDMSRecordNumbersAsBarcodes { get; set; }
        /// <summary>
        /// Default sets the processing speed start value to 10, with no bounds applied here.
        /// </summary>
        public int ProcessingSpeedStartValue { get; set; }
        public string ProfileFileType { get; set; }
        public bool PromptedForInitialSubFolder { get; set; }
        public bool PromptForFixedPageCount { get; set; }
        public bool PromptForJobOutputSettings { get; set; }
        public bool PromptForNextFile { get; set; }
        public bool PromptForNextSubFolder { get; set; }
        /// <summary>
        /// An int defaulting to 20, with no range check.
        /// </summary>
        public int QuestionablePagePercentage { get; set; }
        /// <summary>
        /// RecognitionJobs and RecognitionJobsUids are two independent lists, and this class does
        /// not keep them aligned.
        /// </summary>
        public List<string> RecognitionJobs { get; set; }
        public List<string> RecognitionJobsUids { get; set; }
        public bool RecognitionRotate { get; set; }
        /// <summary>
        /// The redaction word searches are deep-cloned one by one when a job is copied.
        /// </summary>
        public List<RedactWordSearch> RedactWordSearches { get; set; }
        public bool RemoveEmptySubDirectories { get; set; }
        /// <summary>
        /// Left unset by Default, so a new job holds the enum's zero value.
        /// </summary>
        public ResetDefaultKfiEvents ResetDefaultKfiWhen { get; set; }
        public bool RetainImportFilename { get; set; }
        public bool RetainImportSubdirectory { get; set; }
        public bool RetainOriginalFilename { get; set; }
        public bool ReturnToJobForm { get; set; }
        /// <summary>
        /// Audit reporting and audit database updates both start off, while AuditReportName and
        /// AuditReportUid start as null.
        /// </summary>
        public bool RunAuditReport { get; set; }
        public bool SaveImageTwice { get; set; }
        public bool SaveScanEnhanceSettingsInPdfKeywords { get; set; }
        /// <summary>
        /// The scan profile list starts from ScanProfile.DefaultList, and CurrentScanProfileName
        /// defaults to "Default"; nothing in this class checks that the name matches a profile in
        /// the list.
        /// </summary>
        public List<ScanProfile> ScanProfiles { get; set; }
        /// <summary>
        /// Default sets 2.
        /// </summary>
        public int SecondsToIgnoreFile { get; set; }
        public string SelectKfiFromJobBarcode { get; set; }
        /// <summary>
        /// The red, green and blue replace thresholds all start at 0, and no range is enforced.
        /// </summary>
        public int SeparatorPageReplaceBlueColourThreshold { get; set; }
        public int SeparatorPageReplaceGreenColourThreshold { get; set; }
        public int SeparatorPageReplaceRedColourThreshold { get; set; }
        /// <summary>
        /// SeparatorPageSearchArea is a decimal defaulting to 100. SeparatorPageWhitePercent below
        /// is an int, which Default sets to 1000.
        /// </summary>
        public decimal SeparatorPageSearchArea { get; set; }
        public int SeparatorPageWhitePercent { get; set; }
        /// <summary>
        /// Both server counter names start as null.
        /// </summary>
        public string ServerBatchIdCounterName { get; set; }
        public string ServerDocIdCounterName { get; set; }
        public bool ShowJobTypeInKfiRouteList { get; set; }
        public bool ShowProcessingSpeedControls { get; set; }
        public bool ShowRemainingFiles { get; set; }
        public bool SuppressProfileMessages { get; set; }
        /// <summary>
        /// Default sets PriraTorFileType.Unsupported.
        /// </summary>
        public PriraTorFileType TreatUnsupportedFilesAs { get; set; }
        public bool UpdateAuditDatabase { get; set; }
        public bool UpdateImageViewerDuringImageEnhancement { get; set; }
        /// <summary>
        /// The upload name and uid are another loose pair with no link checked here.
        /// </summary>
        public string UploadName { get; set; }
        public string UploadUid { get; set; }
        public bool UseAuditStampTextAsBarcodeValue { get; set; }
        /// <summary>
        /// Auto-naming, auto-profiling and batch scanning all default to true.
        /// </summary>
        public bool UseAutoNaming { get; set; }
        public bool UseAutoProfiling { get; set; }
        /// <summary>
        /// Each barcode group has file-name, second file-name, subdirectory and second subdirectory
        /// switches, and all of them start false.
        /// </summary>
        public bool UseBarcode2AsFileName { get; set; }
        public bool UseBarcode2AsFileName2 { get; set; }
        public bool UseBarcode2AsSubDirectoryName { get; set; }
        public bool UseBarcode2AsSubDirectoryName2 { get; set; }
        public bool UseBarcode2AutoRepairImage { get; set; }
        public bool UseBarcode2Mask { get; set; }
        public bool UseBarcode2Mask2 { get; set; }
        public bool UseBarcodeAsFileName { get; set; }
        public bool UseBarcodeAsFileName2 { get; set; }
        public bool UseBarcodeAsSubDirectoryName { get; set; }
        public bool UseBarcodeAsSubDirectoryName2 { get; set; }
        public bool UseBarcodeAutoRepairImage { get; set; }
        public bool UseBarcodeMask { get; set; }
        public bool UseBarcodeMask2 { get; set; }
        public bool UseBatchHeaderBarcodeAutoRepairImage { get; set; }
        public bool UseBatchScanning { get; set; }
        /// <summary>
        /// Date naming, MD5 naming and auto-naming are separate booleans. Nothing in this class
        /// stops more than one of them from being true.
        /// </summary>
        public bool UseDateAsBaseFileName { get; set; }
        public bool UseFixedPageCount { get; set; }
        public bool UseLosslessCompression { get; set; }
        public bool UseMD5_AsFilename { get; set; }
        /// <summary>
        /// PDF/A, PDF protection and text-searchable PDF output all start false.
        /// </summary>
        public bool UsePdfA { get; set; }
        public bool UsePdfProtection { get; set; }
        public bool UseTextSearchablePdf { get; set; }
        public bool UseUncompressedColourTIFS { get; set; }
        /// <summary>
        /// The only versioning flag Default sets to true.
        /// </summary>
        public bool VersionCommitedIndexes { get; set; }
        /// <summary>
        /// Default sets the name "Default", the same as both import enhancement profiles.
        /// </summary>
        public string ViewerEnhancementProfile { get; set; }
        /// <summary>
        /// All three missing-barcode warnings start false.
        /// </summary>
        public bool WarnIfBarcode2IsMissingFromBatchStart { get; set; }
        public bool WarnIfBarcodeBHIsMissingFromBatchStart { get; set; }
        public bool WarnIfBarcodeIsMissingFromBatchStart { get; set; }
    }
}
