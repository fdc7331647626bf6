/*
 * Declares a COM-visible, IUnknown-based interface through which unmanaged or late-bound clients
 * read and write a flat set of shared flags, counters, strings and enum values, plus one method.
 * It holds no logic of its own: the implementing class owns the state, and every access from COM
 * goes through the accessor slots declared here. Most members are read-write pairs, and each
 * boolean is pinned to VARIANT_BOOL in both directions so its size and truth values stay fixed for
 * callers.
 */
using System.Runtime.InteropServices;
using GalmeVik.KFI;

namespace GalmeVik.Common
{
    /// <summary>
    /// COM clients bind to this interface by its GUID and IUnknown vtable order, so members must
    /// never be reordered, inserted or removed without breaking callers.
    /// </summary>
    [Guid("5ABF4D09-156A-4B7F-977D-A8C00592861F")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    // ReSharper disable once InconsistentNaming 
    public interface LegacyGlobalsInterface
    {
        // ReSharper restore InconsistentNaming

        bool FindDocuments { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        /// <summary>
        /// Both the getter return and the setter parameter carry the VariantBool attribute, so a
        /// client passes a 16-bit VARIANT_BOOL where true is -1 and false is 0; any new boolean
        /// member needs both attributes to match the others.
        /// </summary>
        bool FindSeparators { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool Changed { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool SomethingChanged { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool ImageChanged { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool SavedAs { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool SavedAllAs { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool ProcessingBatchHeader { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        /// <summary>
        /// Int and string members use default marshalling: int as a 32-bit integer, string as a
        /// BSTR through this IUnknown interface.
        /// </summary>
        string LastAppendToFileName { get; set; }
        /// <summary>
        /// An int here is signed, so nothing in the interface stops a client from writing a
        /// negative count or offset; any range checks belong to the implementing class.
        /// </summary>
        int DeletedBlankPagesCount { get; set; }
        int PageNumberOffset { get; set; }
        bool KfiGroupError { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        int GroupWithError { get; set; }
        int LastKfiGroupDisplayed { get; set; }
        bool IsLoadingKfi { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool IsSettingUpKfi { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        int IndexValidation { get; set; }
        int LastKfiIndex { get; set; }
        int LastZoneIndex { get; set; }
        bool OmrRecognitionError { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool StopAutoProcessing { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        /// <summary>
        /// The interface accepts any 32-bit value for this angle and does not restrict it to
        /// particular steps.
        /// </summary>
        int BarcodeLastRotationAngle { get; set; }
        bool LastPageWasBlackSeparator { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        int DupBlackSepRemovedCount { get; set; }
        /// <summary>
        /// Enum-typed members cross COM as their underlying integer values.
        /// </summary>
        KfiActions KfiAction { get; set; }

        bool SkipKfiSetupForJob { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool PerformingProfilingAction { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool ClosedByProfile { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

        /// <summary>
        /// The single method sits between properties and takes its own vtable slot, just as each
        /// accessor does. Moving it, or turning any read-write property into a read-only one,
        /// shifts the slot of every member after it.
        /// </summary>
        void ClearPdfDocumentProperties();
        int OutputDocumentCount { get; set; }
        bool CancelledByUser { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool KfiSuccess { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool SkipUploadDueToJobAutoRedirect { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool IsInitialisingKfi { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool IsSelectingKfi { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool CheckingGroups { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool IsProcessingLocked { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool CalledFromAdminMenu { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool ProcessingKeyEvent { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        /// <summary>
        /// A null string crosses to COM as a null BSTR. A BSTR received on set is copied into a new
        /// managed string, so the implementer never holds the client's buffer.
        /// </summary>
        string OriginalFilename { get; set; }
        bool ExitingPriraTor { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        /// <summary>
        /// Enum values are not checked on the way in, so a client can store an integer that matches
        /// no named member of DocumentRedirectTriggers.
        /// </summary>
        DocumentRedirectTriggers DocumentRedirectTrigger { get; set; }
        bool IsProcessingKfiField { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool IsProcessingKfiFields { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool IsBrowsingFieldValue { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        /// <summary>
        /// Read-only for COM clients; no setter is exposed.
        /// </summary>
        bool LockKfiProcessing { [return: MarshalAs(UnmanagedType.VariantBool)] get; }
        bool SubmittingDocument { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool OverrideValidation { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool UsingManualRecognition { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool ScanningMode { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        /// <summary>
        /// The same holds for DocumentAction_Enum, and renumbering its members changes what
        /// existing clients read and write through this slot.
        /// </summary>
        DocumentAction_Enum DocumentAction { get; set; }
        bool JobButtonsWereVisible { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

        bool RecheckScannerCapabilities { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        /// <summary>
        /// These strings are plain BSTR get/set pairs, so both an empty string and null can reach
        /// the implementer, which may need to tell them apart.
        /// </summary>
        string PreviousOpenFolder { get; set; }
        string PreviousSaveFolder { get; set; }
        bool AutoAppending { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        string ScannerName { get; set; }
        /// <summary>
        /// This is the last slot, and new members can be added only after it if clients built
        /// against the current layout are to stay undisturbed.
        /// </summary>
        bool ShowingJobButtons { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

    }
}
