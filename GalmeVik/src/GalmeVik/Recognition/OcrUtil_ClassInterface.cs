/*
 * Declares the COM contract for text recognition helpers. RecogniseText fills recognised_text
 * through a ref string and returns VARIANT_BOOL; it takes a ref crop rectangle and a caller-chosen
 * line delimiter. The other members show field point info, test a numeric format or an engine,
 * return default OCR options, and dispose the OCR engines.
 */
using GalmeVik.Common;
using GalmeVik.Legacy;
using OcrEngines = ZenviVia.OcrEngines;
using System.Runtime.InteropServices;

namespace GalmeVik.Recognition
{
    using ExtractPdfTextModes = PriraTor.Models.ExtractPdfTextModes;
    [ComVisible(true), Guid("B108B856-32B0-4C79-9FA6-41ABFA0BB944")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface OcrUtil_ClassInterface
    {
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool RecogniseText(string source_image_path, int page_number, ref PriraTorOcrOptions ocr_options,
            ExtractPdfTextModes extract_pdf_text_mode, ref Rect crop_rectangle, string new_line_delimiter, AppContext app_context,
            ref string recognised_text);
        void DisplayPointInfo(AppContext app_context, Kfi_Class kfi_settings, int field_index);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IsPredefinedNumericFormat(string current_format);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IsOmniPageOcrEngine(OcrEngines ocr_engine);
        PriraTorOcrOptions DefaultOcrOptions();
        void DisposeOcrEngines();
    }
}
