/*
 * Lets other components drive the main form through COM: title and scanner panel, mouse pointer,
 * page navigation, undo snapshots and change tracking, annotation handling, job buttons and
 * redaction. Every bool crosses as a VARIANT_BOOL, and the interface is vtable-only, so late-bound
 * callers can't reach it.
 */
using System;
using System.Runtime.InteropServices;
using ZenviVia;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("E9559862-AACF-4857-9892-372AB44E3F6D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMain_Form_Interface
    {
        void SetScannerNamePanel();

        void SetFormTitle(string title);

        void SetIgnoreAnnotationEvents([MarshalAs(UnmanagedType.VariantBool)]bool ignore_events);

        void SetMbChanged([MarshalAs(UnmanagedType.VariantBool)] bool mb_changed);

        void SaveAnyChanges();

        void RemoveLastUndoSnapshot();

        string GetCurrentFilePath();
        /// <summary>
        /// Path, page number and page count are read separately, each as its own call.
        /// </summary>
        Int32 GetCurrentPageNumber();
        Int32 GetPageCount();
        /// <summary>
        /// use_offset goes through as a flag beside the page number; how it shifts the page is up
        /// to the implementing form.
        /// </summary>
        void JumpToPage(Int32 page_number, [MarshalAs(UnmanagedType.VariantBool)] bool use_offset);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool DocumentIsLoaded();

        void SetMousePointerToCross();
        void SetMousePointerToHourglass();

        void SetDocumentAction(DocumentAction_Enum document_action);
        void FixDocumentAction();
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ShowUI();

        void MainFormEnableJobButtonTimer();

        void ClearUndoCache();

        int MnViewedPage { get; set; }

        void DisplayJobButtons();

        Int32 BarcodeLastRotationAngle { get; set; }

        void SetNotateXpressVisible([MarshalAs(UnmanagedType.VariantBool)] bool set_visible);

        /// <summary>
        /// The rectangle goes by reference, and the colour travels as a plain int.
        /// </summary>
        void AddRedactionAnnotations(ref ZenviVia.rect redaction_area, string reason_code, int redaction_colour);
    }
}
