/*
 * Exposes a job's settings to COM clients through a vtable-only (IUnknown) interface, so only
 * early-bound clients can call it. Nearly every member is a read-only getter. Eight properties can
 * also be written: the two fixed page counts, UseFixedPageCount, IntegrationType, KfiName, KfiUid,
 * ShowRemainingFiles and ViewerEnhancementProfile. Five methods take the caller's AppContext and
 * return a string.
 */
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Legacy
{
    using PaperSizes = PriraTor.Models.PaperSizes;
    using RecognitionTypes = PriraTor.Models.RecognitionTypes;
    using ScanProfile_Class = ZenviVia.ScanProfile_Class;
    using ResetDefaultKfiEvents = PriraTor.Models.ResetDefaultKfiEvents;
    using ExtractPdfTextModes = PriraTor.Models.ExtractPdfTextModes;
    using EnhanceProfile_Class = ZenviVia.EnhanceProfile_Class;
    using BarcodeTypeFlags = PriraTor.Models.BarcodeTypeFlags;
    using BarcodeExceptionFlags = PriraTor.Models.BarcodeExceptionFlags;
    /// <summary>
    /// COM interface of Job_Class; its members are the ones that class implements explicitly.
    /// </summary>
    [ComVisible(true), Guid("946823EB-4322-575E-9742-70050E345902")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface Job_ClassInterface
    {
        /// <summary>
        /// COM clients reach members by their slot in declaration order, and each get or set
        /// accessor takes its own slot. Inserting, removing or reordering members, or adding a
        /// setter, breaks clients built against the current layout.
        /// </summary>
        string Name { get; }
        string AuditReportName { get; }
        /// <summary>
        /// The Barcode2, Barcode and BatchHeader groups repeat the mask, length, modulo, scan
        /// distance and type settings, but not identically. Only Barcode and BatchHeader carry
        /// display and email exception settings. BatchHeader has a bool RouteExceptions where
        /// Barcode has BarcodeExceptionFlags, and Barcode2 has neither.
        /// </summary>
        int Barcode2FixedPageCount { get; }
        string Barcode2Location { get; }
        int Barcode2MaskEndingColumn { get; }
        int Barcode2MaskEndingColumn2 { get; }
        int Barcode2MaskStartingColumn { get; }
        int Barcode2MaskStartingColumn2 { get; }
        int Barcode2MaximumLength { get; }
        int Barcode2MinimumLength { get; }
        string Barcode2ModuloValue { get; }
        string Barcode2ModuloWeightingMask { get; }
        int Barcode2ScanDistance { get; }
        string Barcode2StartsWith { get; }
        BarcodeTypeFlags Barcode2Types { get; }
        bool BarcodeDisplayExceptionMessages { get; }
        string BarcodeEmailExceptionAddresses { get; }
        bool BarcodeEmailExceptionMessages { get; }
        int BarcodeFixedPageCount { get; }
        string BarcodeLocation { get; }
        int BarcodeMaskEndingColumn { get; }
        int BarcodeMaskEndingColumn2 { get; }
        int BarcodeMaskStartingColumn { get; }
        int BarcodeMaskStartingColumn2 { get; }
        int BarcodeMaximumLength { get; }
        int BarcodeMinimumLength { get; }
        string BarcodeModuloValue { get; }
        string BarcodeModuloWeightingMask { get; }
        BarcodeExceptionFlags BarcodeRouteExceptionFlags { get; }
        /// <summary>
        /// Unlike the properties, these exception-directory getters take the caller's AppContext,
        /// so the string returned can depend on the context passed as well as on the job.
        /// </summary>
        string GetBarcodeRouteExceptionsDirectory(Common.AppContext app_context);
        string GetBarcode2RouteExceptionsDirectory(Common.AppContext app_context);
        int BarcodeScanDistance { get; }
        string BarcodeStartsWith { get; }
        BarcodeTypeFlags BarcodeTypes { get; }
        bool BatchHeaderBarcodeDisplayExceptionMessages { get; }
        string BatchHeaderBarcodeEmailExceptionAddresses { get; }
        bool BatchHeaderBarcodeEmailExceptionMessages { get; }
        int BatchHeaderBarcodeFixedPageCount { get; }
        string BatchHeaderBarcodeLocation { get; }
        int BatchHeaderBarcodeMaskEndingColumn { get; }
        int BatchHeaderBarcodeMaskEndingColumn2 { get; }
        int BatchHeaderBarcodeMaskStartingColumn { get; }
        int BatchHeaderBarcodeMaskStartingColumn2 { get; }
        int BatchHeaderBarcodeMaximumLength { get; }
        int BatchHeaderBarcodeMinimumLength { get; }
        string BatchHeaderBarcodeModuloValue { get; }
        string BatchHeaderBarcodeModuloWeightingMask { get; }
        bool BatchHeaderBarcodeRouteExceptions { get; }
        string GetBatchHeaderBarcodeRouteExceptionsDirectory(Common.AppContext app_context);
        int BatchHeaderBarcodeScanDistance { get; }
        string BatchHeaderBarcodeStartsWith { get; }
        BarcodeTypeFlags BatchHeaderBarcodeTypes { get; }
        string BatchHeaderLastBarcodeValue { get; }
        string BatchHeaderLastBatchDocID { get; }
        bool BatchHeaderUseBarcodeMask { get; }
        bool BatchHeaderUseBarcodeMask2 { get; }
        bool BatchRestartBatchDocID { get; }
        PaperSizes BcrMaxPageSize { get; }
        bool BrandAnnotationsAllowColour { get; }
        bool BrandAnnotationsIntoImages { get; }
        bool CombineDocuments { get; }
        /// <summary>
        /// This is the first settable member. A client may write it separately from FixedPageCount
        /// and UseFixedPageCount below, and nothing in this interface ties the three together.
        /// </summary>
        int CurrentFixedPageCount { get; set; }
        EnhanceProfile_Class CurrentImportFileEnhancementProfile { get; }
        ScanProfile_Class CurrentScanProfile { get; }
        bool DisableBrandingAnnotations { get; }
        bool DisableDelete { get; }
        bool DisablePrint { get; }
        bool DisableSave { get; }
        bool DiscardFirstPage { get; }
        int DiscardNumberOfPages { get; }
        bool DisplayOutputDocumentCountAtJobCompletion { get; }
        bool EnableInputQueuePolling { get; }
        bool EnableMarkupToolsDuringProfiling { get; }
        ExtractPdfTextModes ExtractPdfText { get; }
        int FixedPageCount { get; set; }
        bool ForceQA { get; }
        bool GenerateRedactionLogFiles { get; }
        string ImportFileEnhancementProfile { get; }
        bool ImportZoneExceptions { get; }
        string IntegrationType { get; set; }
        /// <summary>
        /// KfiName and KfiUid are separate writable strings. A client that sets one through this
        /// interface does not change the other.
        /// </summary>
        string KfiName { get; set; }
        string KfiUid { get; set; }
        string OcrLanguage { get; }
        ResetDefaultKfiEvents ResetDefaultKfiWhen { get; }
        bool RunAuditReport { get; }
        bool SaveImageTwice { get; }
        bool ShowRemainingFiles { get; set; }
        bool UseAutoProfiling { get; }
        bool UseBarcode2AutoRepairImage { get; }
        bool UseBarcode2Mask { get; }
        bool UseBarcode2Mask2 { get; }
        bool UseBarcodeAutoRepairImage { get; }
        bool UseBarcodeMask { get; }
        bool UseBarcodeMask2 { get; }
        bool UseBatchHeaderBarcodeAutoRepairImage { get; }
        bool UseBatchScanning { get; }
        bool UseFixedPageCount { get; set; }
        bool UseLosslessCompression { get; }
        bool UseTextSearchablePdf { get; }
        bool UseUncompressedColourTIFS { get; }
        string ViewerEnhancementProfile { get; set; }
        bool WarnIfBarcodeBHIsMissingFromBatchStart { get; }
        bool WarnIfBarcodeIsMissingFromBatchStart { get; }
        /// <summary>
        /// These last two methods also take the AppContext. New members added after them leave
        /// every existing slot number unchanged.
        /// </summary>
        string WorkflowFolder(Common.AppContext app_context);
        string WorkflowOriginalFolder(Common.AppContext app_context);
    }
}
