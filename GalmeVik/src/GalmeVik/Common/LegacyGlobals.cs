/*
 * Holds session-wide processing state as plain auto-properties that callers read and write; the
 * class itself never sets them or checks how they combine. The only derived value is
 * LockKfiProcessing, computed from two KFI field flags on each read. PdfDocumentProperties starts
 * as a fresh PdfProperties and is replaced, not altered, by ClearPdfDocumentProperties, so code
 * outside the assembly can reset it but cannot read it.
 */
using System.Runtime.InteropServices;
using GalmeVik.KFI;
using GalmeVik.PDF;

namespace GalmeVik.Common
{
    /// <summary>
    /// Session-wide processing flags and counters, reached by COM callers through
    /// LegacyGlobalsInterface and by the application through AppContext.Globals.
    /// </summary>
    [Guid("0C6F3A52-8E41-4B8D-9A2E-5F7D1B3C6A94")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class LegacyGlobals : LegacyGlobalsInterface
    {
        public bool FindDocuments { get; set; }
        public bool FindSeparators { get; set; }
        /// <summary>
        /// Changed and SomethingChanged are separate settings; setting one leaves the other as it
        /// was.
        /// </summary>
        public bool Changed { get; set; }
        public bool SomethingChanged { get; set; }
        public bool ImageChanged { get; set; }
        public bool SavedAs { get; set; }
        public bool SavedAllAs { get; set; }
        public bool ProcessingBatchHeader { get; set; }
        /// <summary>
        /// Like the other string properties here, starts as null until a caller assigns it.
        /// </summary>
        public string LastAppendToFileName { get; set; }
        /// <summary>
        /// Like the other counters here, starts at 0 and is never reset or incremented by this
        /// class.
        /// </summary>
        public int DeletedBlankPagesCount { get; set; }
        public int PageNumberOffset { get; set; }
        public bool KfiGroupError { get; set; }
        public int GroupWithError { get; set; }
        public int LastKfiGroupDisplayed { get; set; }
        public bool IsLoadingKfi { get; set; }
        public bool IsSettingUpKfi { get; set; }
        public int IndexValidation { get; set; }
        public int LastKfiIndex { get; set; }
        public int LastZoneIndex { get; set; }
        public bool OmrRecognitionError { get; set; }
        public bool StopAutoProcessing { get; set; }
        public int BarcodeLastRotationAngle { get; set; }
        public bool LastPageWasBlackSeparator { get; set; }
        public int DupBlackSepRemovedCount { get; set; }
        /// <summary>
        /// Enum-typed properties start at the enum's zero value.
        /// </summary>
        public KfiActions KfiAction { get; set; }
        public bool SkipKfiSetupForJob { get; set; }
        public bool PerformingProfilingAction { get; set; }
        public bool ClosedByProfile { get; set; }
        public int OutputDocumentCount { get; set; }
        public bool CancelledByUser { get; set; }
        public bool KfiSuccess { get; set; }
        public bool SkipUploadDueToJobAutoRedirect { get; set; }
        public bool IsInitialisingKfi { get; set; }
        public bool IsSelectingKfi { get; set; }
        public bool CheckingGroups { get; set; }
        public bool IsProcessingLocked { get; set; }
        public bool CalledFromAdminMenu { get; set; }
        public bool ProcessingKeyEvent { get; set; }
        public string OriginalFilename { get; set; }
        public bool ExitingPriraTor { get; set; }
        public DocumentRedirectTriggers DocumentRedirectTrigger { get; set; }
        public bool IsProcessingKfiField { get; set; }
        public bool IsProcessingKfiFields { get; set; }
        public bool IsBrowsingFieldValue { get; set; }
        /// <summary>
        /// Has no setter and is worked out on each read: true if either flag is set, so with
        /// IsProcessingKfiField false and IsProcessingKfiFields true it returns true; only both
        /// false gives false.
        /// </summary>
        public bool LockKfiProcessing => IsProcessingKfiField || IsProcessingKfiFields;
        public bool SubmittingDocument { get; set; }
        public bool OverrideValidation { get; set; }
        public bool UsingManualRecognition { get; set; }
        public bool ScanningMode { get; set; }
        public DocumentAction_Enum DocumentAction { get; set; }
        public bool JobButtonsWereVisible { get; set; }
        public bool RecheckScannerCapabilities { get; set; }
        public string PreviousOpenFolder { get; set; }
        public string PreviousSaveFolder { get; set; }
        public bool AutoAppending { get; set; }
        public string ScannerName { get; set; }
        public bool ShowingJobButtons { get; set; }

        /// <summary>
        /// The PDF properties of the document being processed, kept until cleared for the next one.
        /// </summary>
        internal PdfProperties PdfDocumentProperties { get; private set; } = new PdfProperties();

        /// <summary>
        /// Swaps in a new instance rather than clearing fields, so any reference to the previous
        /// PdfProperties taken before this call keeps its old values and no longer tracks the
        /// property.
        /// </summary>
        public void ClearPdfDocumentProperties()
        {
            PdfDocumentProperties = new PdfProperties();
        }
    }
}
