/*
 * Keeps OCR engine instances on one COM-visible object so that callers can recognise text, measure
 * image rotation and query OCR settings while reusing engines across calls. The three engine
 * fields start null and are created on demand. The rotation methods build the engine held in
 * _imageGearOcr on first use. Text recognition passes all three fields by ref to
 * Ocr.RecogniseTextUsingImageGear, so that call can create or replace them. Engines live until
 * DisposeOcrEngines or Dispose releases and nulls them, and the next call then creates fresh ones.
 */
using System;
using System.Drawing;
using System.Linq;
using Drarivan.ImagXpressSdk;
using GalmeVik.Common;
using GalmeVik.Legacy;
using OcrEngines = ZenviVia.OcrEngines;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Recognition
{
    using ExtractPdfTextModes = PriraTor.Models.ExtractPdfTextModes;
    /// <summary>
    /// Provides OCR services using the available OCR engines.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("5A4C4BCC-443B-4C54-ACFA-1E33B004C19F")]
    public sealed class OcrUtil_Class : OcrUtil_ClassInterface, IDisposable
    {
        /// <summary>
        /// Engine instances shared by every method of this object; null means not yet created or
        /// already disposed.
        /// </summary>
        private ImageGearOcr _imageGearOcr;
        private InternalOcr _internalOcr;
        private OmniPageOcr _omniPageOcr;

        /// <summary>
        /// COM-facing overload: it converts the Rect crop with ToRectangle and delegates to the
        /// internal overload, writing that overload's out text into recognised_text.
        /// </summary>
        public bool RecogniseText(string source_image_path, int page_number, ref PriraTorOcrOptions ocr_options, ExtractPdfTextModes extract_pdf_text_mode,
            ref Rect crop_rectangle, string new_line_delimiter, AppContext context, ref string recognised_text)
        {
            return RecogniseText(source_image_path, page_number, ocr_options, extract_pdf_text_mode, crop_rectangle.ToRectangle(), new_line_delimiter, context, out recognised_text);
        }

        internal bool RecogniseText(string source_image_path, int page_number, PriraTorOcrOptions ocr_options, PriraTor.Models.ExtractPdfTextModes extract_pdf_text_mode,
            Rectangle crop_rectangle, string new_line_delimiter, AppContext context, out string recognised_text)
        {

            // The engine fields go by ref, so any engine created or reset inside the call stays on
            // this object for later calls.
            return Ocr.RecogniseTextUsingImageGear(source_image_path, page_number, ocr_options, extract_pdf_text_mode, crop_rectangle, new_line_delimiter, context, ref _imageGearOcr,
                ref _internalOcr, ref _omniPageOcr, out recognised_text);
        }

        internal decimal GetImageCopyRotation(string ocr_library_folder, ImagXpress imagxpress, ImageX image_copy)
        {
            try
            {
                // ocr_library_folder is used only when the engine is first created; later calls
                // reuse the existing engine whatever folder they pass.
                if (_imageGearOcr == null)
                {
                    _imageGearOcr = new ImageGearOcr(ocr_library_folder);
                }
                return Convert.ToDecimal(_imageGearOcr.GetImageCopyRotation(imagxpress, image_copy));
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
                // Any failure disposes every engine, not just this one, so the next call of any
                // method starts with new instances; the result here is then 0.
                DisposeOcrEngines();
                return 0;
            }
        }

        internal double GetImageRotation(string ocr_library_folder, ImagXpress imagxpress, ImageX image, bool use_enhanced_detection)
        {
            try
            {
                if (_imageGearOcr == null)
                {
                    _imageGearOcr = new ImageGearOcr(ocr_library_folder);
                }
                return _imageGearOcr.GetImageRotation(imagxpress, image, use_enhanced_detection);
            }
            catch (Exception exception)
            {
                // Same recovery as GetImageCopyRotation: log, drop all engines and report 0.
                MireTo.DebugError(exception);
                DisposeOcrEngines();
                return 0;
            }
        }

        void OcrUtil_ClassInterface.DisplayPointInfo(AppContext app_context, Kfi_Class kfi_settings, int field_index)
        {
            PointRecognition.DisplayPointInfo(app_context, kfi_settings.Model, field_index);
        }

        bool OcrUtil_ClassInterface.IsPredefinedNumericFormat(string current_format)
        {
            // Plain membership test; any format not in Ocr.PREDEFINED_NUMERIC_FORMATS counts as
            // non-predefined.
            return Ocr.PREDEFINED_NUMERIC_FORMATS.Contains(current_format);
        }

        public void DisposeOcrEngines()
        {
            // Each engine is checked, disposed and nulled on its own, so a repeated call or one
            // where only some engines exist does nothing for the absent ones.
            if (_imageGearOcr != null)
            {
                _imageGearOcr.Dispose();
                _imageGearOcr = null;
            }
            if (_internalOcr != null)
            {
                _internalOcr.Dispose();
                _internalOcr = null;
            }
            if (_omniPageOcr != null)
            {
                _omniPageOcr.Dispose();
                _omniPageOcr = null;
            }
        }

        public void Dispose()
        {
            DisposeOcrEngines();
        }

        bool OcrUtil_ClassInterface.IsOmniPageOcrEngine(OcrEngines ocr_engine)
        {
            // The cast converts by numeric value between the two OcrEngines enums, so their
            // members must share values.
            return Ocr.IsOmniPageOcrEngine((PriraTor.Models.OcrEngines)ocr_engine);
        }

        PriraTorOcrOptions OcrUtil_ClassInterface.DefaultOcrOptions()
        {
            return PriraTorOcrOptions.Default();
        }
    }
}
