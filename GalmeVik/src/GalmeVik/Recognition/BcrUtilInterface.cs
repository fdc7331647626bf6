/*
 * Declares the COM contract for barcode work on scanned files: searching a file for document,
 * separator and batch barcodes, building a PageBarcode_Type from search settings, and two
 * yes-or-no checks. FindDocumentWithBarcode returns results through ref parameters as well as its
 * VARIANT_BOOL return value. C# requires every ref argument to be assigned before the call, so
 * callers must pass initialised barcode records, a rotation value and a removed-pages flag.
 */
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.Legacy;
using GalmeVik.ProcessingInfo;
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Recognition
{
    using BarcodeTypeFlags = PriraTor.Models.BarcodeTypeFlags;
    using PaperSizes = PriraTor.Models.PaperSizes;
    using ChecksumValidationTypes = PriraTor.Models.ChecksumValidationTypes;
    using DocumentSources = PriraTor.Models.DocumentSources;
    [ComVisible(true), Guid("E61EF363-F70C-4ED0-BA2D-EA0497F369F5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface BcrUtilInterface
    {
        /// <summary>
        /// barcode_rotation is passed by ref as CURRENCY, so a value written back keeps only four
        /// decimal places; for example, 90.5 is carried as 905000 ten-thousandths. removed_pages is
        /// also passed by ref, which lets the call report page removal back to its caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool FindDocumentWithBarcode(Job_Class settings_file, string file_path, ref PageBarcode_Type document1_barcode, 
            [MarshalAs(UnmanagedType.VariantBool)] bool auto_rotate, 
            [MarshalAs(UnmanagedType.VariantBool)] bool find_separators, 
            [MarshalAs(UnmanagedType.VariantBool)] bool find_batch_header, 
            [MarshalAs(UnmanagedType.Currency)] ref decimal barcode_rotation, 
            bool batch_barcode_restarts_batchdocid, int page_count, int barcode_count, 
            [MarshalAs(UnmanagedType.VariantBool)] bool find_doc2, 
            ref PageBarcode_Type document2_barcode, 
            ref PageBarcode_Type batch_barcode, int batch_header_page_offset, 
            [MarshalAs(UnmanagedType.VariantBool)] bool route_exceptions, string exceptions_folder, 
            ref PriraTorImagingOptions exception_imaging_options, 
            [MarshalAs(UnmanagedType.VariantBool)] bool display_exception_messages, 
            GalmeVik.ProcessingInfo.DocumentBatch current_batch,
            [MarshalAs(UnmanagedType.VariantBool)] ref bool removed_pages, 
            DocumentBarcodeGlobals barcode_globals, 
            [MarshalAs(UnmanagedType.VariantBool)] bool email_exceptions, 
            string exception_addresses,
            string parent_name, string child_name, ReplacePlaceholderSettings replace_settings,
            IntPtr owner_hwnd, ProgressManager progress_manager,
            LegacyPageSets page_sets, PaperSizes max_page_size, Common.AppContext app_context, IMainViewer main_viewer);
        /// <summary>
        /// Every search setting is a separate argument, so adding a setting changes this signature
        /// and breaks COM callers bound to the slot. The two mask ranges each come with their own
        /// on/off flag.
        /// </summary>
        PageBarcode_Type NewPageBarcode(BarcodeTypeFlags barcode_types, string barcode_location, 
            [MarshalAs(UnmanagedType.VariantBool)] bool allow_deskew, string starts_with, 
            int minimum_length, int maximum_length, 
            [MarshalAs(UnmanagedType.VariantBool)] bool use_mask, int mask_start, int mask_end, 
            [MarshalAs(UnmanagedType.VariantBool)] bool use_mask2, int mask2_start, int mask2_end, 
            int fixed_page_count, ChecksumValidationTypes checksum_validation, string modulo_value, 
            string modulo_weighting_mask, [MarshalAs(UnmanagedType.VariantBool)] bool auto_repair_image, 
            int scan_distance);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool JobBarcodeExceptionRoutingEnabled(Job_Class current_job, DocumentSources document_source);

        /// <summary>
        /// Returns VARIANT_BOOL like the other checks; which flag values count as real is decided
        /// by the implementing class, not by this contract.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool BarcodeTypeIsRealBarcode(BarcodeTypeFlags barcode_type);
    }
}
