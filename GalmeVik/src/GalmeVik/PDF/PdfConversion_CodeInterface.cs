/*
 * Offers PDF work to COM clients: rendering PDF pages into TIFF, turning TIFF into PDF or text
 * outputs, size-based splitting, reading document properties and appending one PDF to another.
 * DefaultPdfProperties and DefaultOcrOptions return starting values that callers can adjust and
 * then pass by ref into RenderTiffToPdfOrTextFormat.
 */
using Drarivan.PdfXpressSdk;
using ImageGear.Formats;
using ZenviVia;
using GalmeVik.Common;
using GalmeVik.ProcessingInfo;
using System;
using GalmeVik.Interop;
using System.Runtime.InteropServices;
using System.Collections.Specialized;
using GalmeVik.Recognition;
using GalmeVik.Imaging;
using PriraTor;

namespace GalmeVik.PDF
{
    [Guid("34E724CF-E5C0-45E2-A915-F4033279D8B9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface PdfConversion_CodeInterface
    {
        void Initialise(PriraTorSettings_Class settings_file);
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool RenderPdfToTiff(string source_file, string target_file, int import_resolution_min, int import_resolution_max, PdfImportColourTypes colour_conversion, IProgressable progress_status, [MarshalAs(UnmanagedType.VariantBool)] ref bool user_cancelled);
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool RenderTiffToPdfOrTextFormat(string source_file_path, string target_file_path, Recognition.OcrOutputTypes target_file_types, ref PdfProperties pdf_properties, ref Imaging.PriraTorImagingOptions imaging_options, ref PriraTorOcrOptions ocr_options, ref ExtraPdfWord[] extra_words, int parent_hwnd, IProgressable progress_handler);
        PdfProperties DefaultPdfProperties();
        PriraTorOcrOptions DefaultOcrOptions();
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SplitPdfsBasedOnSize(ref SplitPdfOptions split_options);
        StringDictionary GetAllPdfProperties(string pdf_document_path);
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool AppendToPdf(string source_pdf_path, string target_pdf_path, [MarshalAs(UnmanagedType.VariantBool)]bool prepend_pdf, [MarshalAs(UnmanagedType.VariantBool)]bool suppress_dialogs);
    }
}
