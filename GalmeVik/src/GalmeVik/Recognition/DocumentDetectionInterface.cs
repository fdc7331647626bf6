/*
 * Declares barcode-based document detection for COM. One call finds a document in a file using the
 * settings, the KFI code, the page code and the batch. It takes the barcode globals, three barcode
 * slots, the find options, the rotation and a removed-pages flag by ref. Another call reads the
 * barcodes from one page image. Dispose is declared directly so COM clients can call it.
 */
using ZenviVia;
using GalmeVik.Common;
using GalmeVik.Interop;
using GalmeVik.PDF;
using GalmeVik.ProcessingInfo;
using GalmeVik.KFI;
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Recognition
{
    [Guid("8BD076C3-D149-4284-956F-BD908B9CAAB9")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]

    public interface DocumentDetectionInterface
    {
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool FindDocumentWithBarcode(PriraTorSettings_Class settings_file,
                                                KfiCodeInterface kfi_code,
                                                ReplacePlaceholderSettings replace_settings,
                                                PageCodeInterface page_code_interface,
                                                string file_path,
                                                DocumentBatch current_batch,
                                                ref DocumentBarcodeGlobals barcode_globals,
                                                ref PageBarcode_Type barcode1,
                                                ref PageBarcode_Type barcode2,
                                                ref PageBarcode_Type batch_barcode,
                                                ref FindDocumentWithBarcodeOptions find_options,
                                                [MarshalAs(UnmanagedType.Currency)] ref Decimal barcode_rotation, 
                                                [MarshalAs(UnmanagedType.VariantBool)] ref bool removed_pages,
                                                IProgressable progress_handler);

        /// <summary>
        /// Returns a BSTR. The image arrives as a raw handle with separate horizontal and vertical
        /// resize factors, and multi_barcode_error is a by-ref VARIANT_BOOL that the callee can
        /// set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBarcodesFromPage(IntPtr image_hdib, Int32 page_number, Double horizontal_resize_factor, Double vertical_resize_factor, 
                                          ref PageBarcode_Type document1_barcode, ref PageBarcode_Type document2_barcode,
                                          ref PageBarcode_Type batch_barcode, [MarshalAs(UnmanagedType.VariantBool)]bool find_batch_header, [MarshalAs(UnmanagedType.VariantBool)] bool find_doc2, Int32 barcode_count, 
                                          [MarshalAs(UnmanagedType.VariantBool)] ref bool multi_barcode_error, 
                                          ref DocumentBarcodeGlobals barcode_globals);
        void Dispose();
    }
   
}
