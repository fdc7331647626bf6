/*
 * Reads a field's value from one rectangular zone of a page image, using MICR, OCR, ICR, barcode,
 * OMR, line-mark or Discovery recognition. Each single-zone reader follows the same sequence:
 * LoadZoneImageFromFile crops the page into an ImageX that the caller owns,
 * FieldImageUtil.ApplyEnhancements cleans it up and reports a scale, the chosen engine runs, and
 * the outcome is copied into a FieldRecognitionResult. Every reader returns a success flag, turns
 * exceptions into false, and disposes the zone image in a finally block. The shared
 * ImageProcessor_Class holds the working image between steps, so calls on one processor must not
 * overlap.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using PriraTor.Collections;
using PriraTor.Collections.Extensions;
using PriraTor.Documents.Models;
using PriraTor.Drawing.Extensions;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Xml;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.PDF;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition.Discovery;
using NodaTime.Text;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// Stateless apart from the lazily created Recogniform engine, so every value a caller needs
    /// comes back through the out FieldRecognitionResult or is written into the DocumentKfi
    /// processing info. Any method may load, replace or dispose the image held by the
    /// ImageProcessor_Class passed to it.
    /// </summary>
    internal static class FieldRecognition_Class
    {
        // static recogniform icr instance, to limit the cost of contsructing and initialising
        // WARNING: as this is static, be careful to not pass it through to other threads!!!
        private static RecogniformIcr _recogniformIcr;

        /// <summary>
        /// Crops the zone_rectangle area of one page into a standalone ImageX and gives ownership
        /// to the caller, who must dispose zone_image. It returns false with zone_image left null
        /// only when loading, rotating or releasing throws. Every caller in this class passes
        /// rotate_image as false.
        /// </summary>
        internal static bool LoadZoneImageFromFile(ImageProcessor_Class image_processor, KfiField field, string image_path, int page_number, Rectangle field_zone_rect, bool rotate_image, out ImageX zone_image)
        {
            var success = true;
            zone_image = null;

            try
            {
                MireTo.DebugMessage("Loading field zone image from file " + image_path, MessageSeverity.InfoDetail);
                // The processor loads only the zone rectangle, not the whole page, so any later
                // coordinates are relative to the zone's top-left corner.
                image_processor.LoadImage(image_path, page_number, field_zone_rect);
                if (rotate_image) FieldImageUtil.ApplyFieldRotation(field, image_processor);

                MireTo.DebugMessage("Releasing image from ImageProcessor", MessageSeverity.InfoDetail);
                // After ReleaseImage the processor no longer holds the image. From here on, the
                // out parameter is the only reference to it.
                zone_image = image_processor.ReleaseImage();

                success = true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                success = false;
                // On failure the processor's working image is disposed so that a partly loaded
                // page does not stay in it for the next caller.
                image_processor.DisposeImage();
            }

            return success;
        }

        /// <summary>
        /// Combines the template-to-image resolution ratio with the enhancement scale. For example,
        /// a 300 DPI template page, a 200 DPI image and an image_scale of 2 give a width factor of
        /// 1.5 × 2 = 3. An axis keeps factor 1 when the template page is missing or either
        /// resolution is not positive. Only the MICR path uses this method.
        /// </summary>
        private static SizeF GetZoneImageResizeFactor(Kfi kfi_settings, KfiField field_settings, SizeF image_scale, ImageInfo image_info)
        {
            SizeF resize = new SizeF(1.0f, 1.0f);

            if (kfi_settings.TemplatePageExists(field_settings.ZonePageNumber))
            {
                KfiTemplatePage kfi_template_page = kfi_settings.TemplatePageByNumber(field_settings.ZonePageNumber);
                if (kfi_template_page.HorizontalResolution > 0 && image_info.ResolutionX > 0)
                    resize.Width = (float)(kfi_template_page.HorizontalResolution / image_info.ResolutionX);
                if (kfi_template_page.VerticalResolution > 0 && image_info.ResolutionY > 0)
                    resize.Height = (float)(kfi_template_page.VerticalResolution / image_info.ResolutionY);
            }

            // SizeF.IsEmpty is true only when both dimensions are zero. An empty scale therefore
            // leaves the resolution ratio unchanged instead of zeroing it.
            if (!image_scale.IsEmpty)
            {
                resize.Width *= image_scale.Width;
                resize.Height *= image_scale.Height;
            }

            return resize;
        }

        /// <summary>
        /// Runs MICR on the enhanced zone and returns the recognised lines joined by single spaces.
        /// Confidence starts at -1, so a call that fails before recognition leaves a below-zero
        /// value. The result areas are the whole zone, because the engine result supplies no word
        /// positions.
        /// </summary>
        internal static bool GetFieldValueUsingMICR(ImageProcessor_Class image_processor, DocumentKfi kfi_processing_info, Kfi kfi_settings, KfiField field_settings, string image_path, int page_number, Rectangle zone_rectangle, out FieldRecognitionResult recognition_result)
        {
            var recognise_text = false;
            ImageX kfi_zone_image = null;
            recognition_result = FieldRecognitionResult.Empty;
            recognition_result.PageNumber = page_number;
            recognition_result.Confidence = -1;

            try
            {
                DocumentKfiPage kfi_page_info = kfi_processing_info.Pages.GetOrCreate(page_number);

                if (LoadZoneImageFromFile(image_processor, field_settings, image_path, page_number, zone_rectangle, false, out kfi_zone_image))
                {
                    // ApplyEnhancements assigns image_scale through an out parameter, so this
                    // starting value is always overwritten.
                    SizeF image_scale = new SizeF(1f, 1f);

                    if (FieldImageUtil.ApplyEnhancements(
                        image_processor,
                        kfi_settings,
                        field_settings,
                        zone_rectangle,
                        kfi_processing_info,
                        kfi_page_info,
                        ref kfi_zone_image,
                        out image_scale,
                        DynamicEnhancements.None))
                    {
                        ImageInfo source_image_info = ImageUtil.GetImageInfo(kfi_zone_image);
                        // The height limits below are multiplied by this factor. For example, a
                        // configured minimum of 20 with a vertical factor of 1.5 becomes 30. The
                        // int cast truncates, so 20 × 1.45 = 29.0 gives 29.
                        SizeF resize = GetZoneImageResizeFactor(kfi_settings, field_settings, image_scale, source_image_info);

                        var micr_options = new MicrRecognitionOptions();
                        // Both height limits are scaled by the vertical factor, so they stay
                        // consistent when the resolutions differ per axis.
                        micr_options.MinimumCharacterHeight = (int)(field_settings.MicrMinimumCharacterHeight * resize.Height);
                        micr_options.MaximumCharacterHeight = (int)(field_settings.MicrMaximumCharacterHeight * resize.Height);

                        using (var micr = new MicrRecognition())
                        {
                            MicrRecognitionResult micr_result = new MicrRecognitionResult();
                            // The HDIB passed to the engine is a separate native handle, and the
                            // finally releases it even when recognition throws.
                            IntPtr zone_image_hdib = kfi_zone_image.ToHdib(true);
                            bool micr_recognised;
                            try { micr_recognised = micr.PerformRecognition(zone_image_hdib.ToInt32(), micr_options, ref micr_result); }
                            finally { Drarivan.ImagXpressSdk.ImageX.DisposeHdib(zone_image_hdib); }
                            if (micr_recognised)
                            {
                                // A positive RowsInZone caps how many MICR lines are kept. For
                                // example, three lines with RowsInZone 2 keep the first two, while
                                // 0 keeps every line.
                                if (field_settings.RowsInZone > 0 && micr_result.TextLines.Length > field_settings.RowsInZone)
                                {
                                    Array.Resize(ref micr_result.TextLines, field_settings.RowsInZone);
                                }

                                recognition_result.Text = string.Join(" ", micr_result.TextLines);
                                recognition_result.SearchArea = zone_rectangle;
                                recognition_result.Area = zone_rectangle;
                                // The engine's confidence replaces the -1 set earlier only on this
                                // successful branch.
                                recognition_result.Confidence = micr_result.Confidence;
                                recognise_text = true;
                            }
                            else
                            {
                                MireTo.DebugError("MICR recognition failed");
                                recognise_text = false;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                recognise_text = false;
            }
            finally
            {
                // Disposes whatever image the enhancement step left in kfi_zone_image, because
                // ApplyEnhancements takes it by ref and may replace it.
                if (kfi_zone_image != null) { kfi_zone_image.Dispose(); kfi_zone_image = null; }
            }
            return recognise_text;
        }

        /// <summary>
        /// Chooses the OCR backend: Eze goes to the internal engine, ImageGear to ImageGear, and
        /// every other OcrEngines value to OmniPage. Only the ImageGear path uses context and
        /// design_mode, and only the OmniPage path uses context for its data folder.
        /// </summary>
        internal static bool GetFieldValueUsingOcr(ImageProcessor_Class image_processor, AppContext context, DocumentKfi kfi_processing_info, Kfi kfi_settings, KfiField field_settings, string image_path, int page_number, Rectangle zone_rectangle, bool design_mode, out FieldRecognitionResult recognition_result, OcrEngines ocr_engine)
        {
            bool result = false;
            switch (ocr_engine)
            {
                case OcrEngines.Eze:
                    result = GetFieldValueUsingInternalOCR(image_processor, kfi_processing_info, kfi_settings, field_settings, image_path, page_number, zone_rectangle, out recognition_result);
                    break;
                case OcrEngines.ImageGear:
                    result = GetFieldValueUsingImageGear(image_processor, context, kfi_processing_info, kfi_settings, field_settings, image_path, page_number, zone_rectangle, design_mode, out recognition_result);
                    break;
                default:
                    result = GetFieldValueUsingOmniPage(image_processor, kfi_processing_info, kfi_settings, field_settings, image_path, page_number, zone_rectangle, context, out recognition_result);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Runs the internal OCR engine on the enhanced zone. With OcrFindText set, it returns just
        /// the first word containing that text. Without it, it returns every letter, flattened line
        /// by line using the field's row settings.
        /// </summary>
        private static bool GetFieldValueUsingInternalOCR(ImageProcessor_Class image_processor, DocumentKfi kfi_processing_info, Kfi kfi_settings, KfiField field_settings, string image_path, int page_number, Rectangle zone_rectangle, out FieldRecognitionResult recognition_result)
        {
            bool recognise_text = false;
            ImageX kfi_zone_image = null;
            recognition_result = FieldRecognitionResult.Empty;
            recognition_result.PageNumber = page_number;

            try
            {
                DocumentKfiPage kfi_page_info = kfi_processing_info.Pages.GetOrCreate(page_number);

                if (LoadZoneImageFromFile(image_processor, field_settings, image_path, page_number, zone_rectangle, false, out kfi_zone_image))
                {
                    SizeF image_scale = new SizeF(1f, 1f);

                    if (FieldImageUtil.ApplyEnhancements(
                        image_processor,
                        kfi_settings,
                        field_settings,
                        zone_rectangle,
                        kfi_processing_info,
                        kfi_page_info,
                        ref kfi_zone_image,
                        out image_scale,
                        DynamicEnhancements.None))
                    {

                        using (var oceanic_ocr = new InternalOcr())
                        {
                            // The dictionary name picks a language enum, and that language selects
                            // a dictionary file in the application dictionary folder. Both must be
                            // set before recognition.
                            var language = InternalOcr.DictionaryNameToEnum(field_settings.DictionaryName);
                            string dictionary_file = InternalOcr.GetDictionaryFilePath(language, ApplicationInstance.WDC_DictionaryFolder);
                            MireTo.DebugMessage($"Dictionary={dictionary_file}", MessageSeverity.InfoDetail);
                            oceanic_ocr.SetLanguage(language, dictionary_file);

                            IntPtr zone_image_hdib = kfi_zone_image.ToHdib(true);
                            RecognitionWord[] recognition_words = null;
                            try { oceanic_ocr.PerformRecognition(zone_image_hdib.ToInt32(), out recognition_words); }
                            finally { Drarivan.ImagXpressSdk.ImageX.DisposeHdib(zone_image_hdib); }

                            // A blank or whitespace-only OcrFindText selects the whole-zone branch
                            // below, so a value of spaces never triggers a search.
                            if (!string.IsNullOrWhiteSpace(field_settings.OcrFindText))
                            {
                                // The word positions are adjusted using the zone's page location
                                // and the enhancement scale, so the found word's Area is reported
                                // in page terms.
                                Ocr.OffsetAndScaleRecognitionWords(recognition_words, zone_rectangle.Location, image_scale);

                                var search_for = field_settings.OcrFindText.Trim();
                                RecognitionWord found_word = null;
                                bool found = FindMatchInRecognitionWords(search_for, recognition_words, out found_word);

                                if (found)
                                {
                                    recognition_result.Text = found_word.Text;
                                    recognition_result.RecognitionLetters = found_word.Letters.ToList();
                                    recognition_result.SearchArea = zone_rectangle;
                                    recognition_result.Area = found_word.Area;
                                    recognition_result.Confidence = found_word.Confidence;
                                    recognition_result.MatchFound = true;
                                    recognise_text = true;
                                }
                                else
                                {
                                    MireTo.DebugMessage(
                                        $"Unable to find word {field_settings.OcrFindText} in OCR results", MessageSeverity.WarnNormal);
                                    recognise_text = false;
                                }
                            }
                            else
                            {
                                // This branch applies no offset, so letter areas stay as the
                                // engine and flattening produced them.
                                var letters = ReturnLinesFromRecognitionWords(recognition_words, ImageUtil.GetImageInfo(kfi_zone_image), field_settings);

                                recognition_result.Text = new string(letters.Select(letter => letter.Character).ToArray());
                                recognition_result.RecognitionLetters = letters;
                                // The weakest letter sets the field confidence. With no letters at
                                // all, the confidence falls back to 100 and the text is empty.
                                recognition_result.Confidence = letters.MinOrDefault(letter => letter.Confidence, 100);
                                recognition_result.SearchArea = zone_rectangle;
                                recognition_result.Area = GeometryUtil.GetBounds(letters.Select(letter => letter.Area));
                                recognise_text = true;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                recognise_text = false;
            }
            finally
            {
                if (kfi_zone_image != null) { kfi_zone_image.Dispose(); kfi_zone_image = null; }
            }
            return recognise_text;
        }

        /// <summary>
        /// Saves the enhanced zone as a temporary TIFF and has OmniPage convert it to text. It then
        /// turns line breaks into RowsInZoneDelimiter and removes trailing delimiters. OmniPage
        /// gives no per-character data here, so Area is the whole zone and Confidence is fixed at
        /// 100.
        /// </summary>
        private static bool GetFieldValueUsingOmniPage(ImageProcessor_Class image_processor, DocumentKfi kfi_processing_info, Kfi kfi_settings, KfiField field_settings, string image_path, int page_number, Rectangle zone_rectangle, AppContext context, out FieldRecognitionResult recognition_result)
        {
            bool recognise_text = false;
            ImageX kfi_zone_image = null;
            string zone_filepath = "";
            recognition_result = FieldRecognitionResult.Empty;
            recognition_result.PageNumber = page_number;

            try
            {
                DocumentKfiPage kfi_page_info = kfi_processing_info.Pages.GetOrCreate(page_number);

                if (LoadZoneImageFromFile(image_processor, field_settings, image_path, page_number, zone_rectangle, false, out kfi_zone_image))
                {
                    SizeF image_scale = new SizeF(1f, 1f);

                    if (FieldImageUtil.ApplyEnhancements(
                        image_processor,
                        kfi_settings,
                        field_settings,
                        zone_rectangle,
                        kfi_processing_info,
                        kfi_page_info,
                        ref kfi_zone_image,
                        out image_scale,
                        DynamicEnhancements.None))
                    {
                        // The temporary path is deleted straight away so that any file already at
                        // that path does not affect the save.
                        zone_filepath = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                        FileUtil.SafeDelete(zone_filepath);

                        // The image is handed to the processor so that it can save it. When
                        // LoadImage accepts it, the local is nulled, so the finally below does not
                        // dispose the same image twice.
                        if (image_processor.LoadImage(kfi_zone_image)) kfi_zone_image = null; // ImageProcessor now disposes the image...
                        image_processor.SaveImage(zone_filepath);

                        var omni_ocr_option = new OmniPageRecognitionOptions();
                        // The OmniPage call uses the current process's main window as its parent
                        // and runs in silent mode. It asks only for the OCR output type, with text
                        // correction switched off.
                        omni_ocr_option.ParentWindowHandle = Process.GetCurrentProcess().MainWindowHandle;
                        omni_ocr_option.TargetFileTypes = OmniPageOutputTypes.OCR;
                        omni_ocr_option.OcrEngine = Ocr.GetValidOcrEngine(field_settings.OcrEngine);
                        omni_ocr_option.OcrLanguage = field_settings.OcrLanguage;
                        omni_ocr_option.CorrectOcrText = false;
                        omni_ocr_option.UseSilentMode = true;
                        omni_ocr_option.AutoZoneImage = 1;

                        string result_text = "";

                        using (var omni_ocr = new OmniPageOcr(context.CommonDataFolder))
                        {
                            // result_text stays empty when conversion fails, and recognise_text
                            // carries the engine's own success value.
                            recognise_text = omni_ocr.TiffToText(zone_filepath, "", omni_ocr_option, out result_text);

                            if (recognise_text)
                            {
                                // Remove carriage returns and replace new line characters with the row delimiter
                                result_text = result_text.Replace("\r", ""); // remove all carriage returns (just in case)
                                // Worked example: "A\r\nB\r\nC\n" becomes "A\nB\nC\n" once
                                // carriage returns are removed. With RowsInZone 0 and delimiter
                                // ";", it becomes "A;B;C;". With RowsInZone 2, it is first cut to
                                // "A\nB" and then becomes "A;B".
                                if (field_settings.RowsInZone == 0)  // if unlimited just replace the NL
                                {
                                    result_text = result_text.Replace("\n", field_settings.RowsInZoneDelimiter);
                                    result_text = result_text.Trim();
                                }
                                else
                                {
                                    // Splitting on "\n" and keeping the first rows, then rejoining
                                    // with "\n", means the delimiter replacement on the next line
                                    // still sees the original line breaks.
                                    result_text = ExtractRowsFromZone(result_text, "\n", field_settings.RowsInZone);
                                    result_text = result_text.Replace("\n", field_settings.RowsInZoneDelimiter);
                                    result_text = result_text.Trim();
                                }

                                // remove any trailing characters that match the delimiter
                                if (!string.IsNullOrEmpty(field_settings.RowsInZoneDelimiter))
                                {
                                    // Regex.Escape makes delimiters such as "|" or "." match
                                    // literally, and the trailing "+$" removes any run at the end.
                                    // For example, "A;B;C;;" becomes "A;B;C". A regex failure is
                                    // logged, and the text is left as it was.
                                    var find_escaped_delimiter = $@"{Regex.Escape(field_settings.RowsInZoneDelimiter)}+$";
                                    try { result_text = Regex.Replace(result_text, find_escaped_delimiter, "", RegexOptions.IgnoreCase); }
                                    catch (Exception e) { MireTo.DebugError(e); }
                                }
                            }
                        }

                        // These fields are filled whenever enhancement succeeded, even if OmniPage
                        // failed. In that case Text is empty and the method still returns false.
                        recognition_result.Text = result_text;
                        recognition_result.SearchArea = zone_rectangle;
                        recognition_result.Area = zone_rectangle;
                        recognition_result.Confidence = 100;
                    }
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                recognise_text = false;
            }
            finally
            {
                // The temporary TIFF is deleted on every path, and the processor's image is
                // disposed because the zone image may have been handed to it above.
                FileUtil.SafeDelete(zone_filepath);

                image_processor.DisposeImage(); // So processor knows
                if (kfi_zone_image != null) { kfi_zone_image.Dispose(); kfi_zone_image = null; }
            }
            return recognise_text;
        }

        /// <summary>
        /// Keeps at most row_limit pieces of input_text split on line_terminator. For example,
        /// "a\nb\nc" with a limit of 2 gives "a\nb", while "a" with a limit of 5 stays "a" because
        /// Math.Min keeps the actual piece count.
        /// </summary>
        private static string ExtractRowsFromZone(string input_text, string line_terminator, int row_limit)
        {
            string[] cArray = input_text.Split(new string[] { line_terminator }, StringSplitOptions.None);
            // GetUpperBound(0) + 1 is the array length. Resizing to a smaller length drops the
            // trailing rows.
            Array.Resize(ref cArray, Math.Min(cArray.GetUpperBound(0) + 1, row_limit));
            return string.Join(line_terminator, cArray);
        }

        /// <summary>
        /// Runs ImageGear OCR on the enhanced zone, with optional merging of text extracted from
        /// the PDF page outside design mode. The find-text and whole-zone branches mirror the
        /// internal OCR path. This path also applies height limits derived from the template
        /// resolution and records resize factors on the field's processing info.
        /// </summary>
        private static bool GetFieldValueUsingImageGear(ImageProcessor_Class image_processor, AppContext context, DocumentKfi kfi_processing_info,
                                                        Kfi kfi_settings, KfiField field_settings, string image_path, int page_number,
                                                        Rectangle zone_rectangle, bool design_mode, out FieldRecognitionResult recognition_result)
        {
            bool recognise_text = false;
            ImageX kfi_zone_image = null;
            recognition_result = FieldRecognitionResult.Empty;
            recognition_result.PageNumber = page_number;

            try
            {
                DocumentKfiPage kfi_page_info = kfi_processing_info.Pages.GetOrCreate(page_number);
                // The field's processing record is created if needed because SetFieldResizeFactor
                // writes ZoneHRResize and ZoneVRResize into it.
                DocumentKfiField kfi_field_info = kfi_processing_info.Fields.GetOrCreate(field_settings.Index);

                if (LoadZoneImageFromFile(image_processor, field_settings, image_path, page_number, zone_rectangle, false, out kfi_zone_image))
                {
                    // ApplyEnhancements overwrites this value through its out parameter.
                    SizeF image_scale = SizeF.Empty;

                    if (FieldImageUtil.ApplyEnhancements(
                        image_processor,
                        kfi_settings,
                        field_settings,
                        zone_rectangle,
                        kfi_processing_info,
                        kfi_page_info,
                        ref kfi_zone_image,
                        out image_scale,
                        DynamicEnhancements.None))
                    {
                        using (var image_gear = new ImageGearOcr(ApplicationInstance.OcrLibFolder))
                        {
                            image_gear.LogRecognitionText = true;
                            image_gear.DecompSingleColumnModeEnabled = true;
                            image_gear.LocateZones = true;

                            var recognition_options = new ImageGearRecognitionOptions();
                            recognition_options.CharacterSetLanguage = field_settings.OcrLanguage;
                            recognition_options.CharacterSets = (ImageGearCharacterSet)field_settings.OcrCharacterSets;
                            recognition_options.FillingMethod = (ImageGearFillingMethod)field_settings.OcrAdvancedFillingMethod;
                            // maintain the same default performance prior to OCR config options (Tech/Accurate)
                            recognition_options.PerformanceTradeoff = OCRPerformanceTradeoff_Enum.Accurate;
                            // "~" is passed as the engine's rejection character, so that character
                            // can appear in the returned text.
                            recognition_options.RejectionCharacter = "~";
                            recognition_options.UserDictionaryPath = ApplicationInstance.UserDictionaryPath;
                            recognition_options.RunSecondPass = field_settings.OcrRunSecondPass;
                            recognition_options.UseHighestConfidenceCharacter = field_settings.OcrUseHighestConfidenceCharacter;
                            recognition_options.ReturnLargestCharacter = field_settings.OcrReturnLargestCharacter;

                            var image_info = ImageUtil.GetImageInfo(kfi_zone_image);
                            // The resize factors must be set before the height limits below,
                            // because both limits divide by ZoneVRResize.
                            SetFieldResizeFactor(kfi_settings, field_settings, kfi_field_info, image_info);

                            if (field_settings.OcrMinimumCharacterHeight > 0)
                                recognition_options.MinimumCharacterHeight = (int)(field_settings.OcrMinimumCharacterHeight / kfi_field_info.ZoneVRResize);

                            if (field_settings.OcrMaximumCharacterHeight > 0)
                                recognition_options.MaximumCharacterHeight = (int)(field_settings.OcrMaximumCharacterHeight / kfi_field_info.ZoneVRResize);

                            var recognition_words = new RecognitionWord[] { };
                            image_gear.PerformOcrRecognitionOnImageX(kfi_zone_image, recognition_options, out recognition_words);

                            if (!string.IsNullOrWhiteSpace(field_settings.OcrFindText))
                            {
                                Ocr.OffsetAndScaleRecognitionWords(recognition_words, zone_rectangle.Location, image_scale);

                                List<RecognitionWord> kfi_pdf_words = null;
                                // PDF text is used only outside design mode, when the field asks
                                // for PDF words. The batch page is looked up with null-conditional
                                // access, so a missing context or batch passes null. The page
                                // resolution is rounded to whole DPI with banker's rounding.
                                if (!design_mode && field_settings.ExtractPdfText == ExtractPdfTextModes.ExtractWordsOnlyFromPdf)
                                {
                                    kfi_pdf_words = PdfUtil.ExtractRecognitionWordsFromPdf(
                                        context?.CurrentBatch?.Pages[page_number],
                                        new Size(
                                            Convert.ToInt32(Math.Round(image_info.ResolutionX, MidpointRounding.ToEven)),
                                            Convert.ToInt32(Math.Round(image_info.ResolutionY, MidpointRounding.ToEven))),
                                        RecognitionWordSortMode.LooseXY,
                                        true);
                                }
                                // In the find branch, PDF words are merged only when some were
                                // returned. The merged set is then filtered with the same height
                                // limits and largest-character option that the OCR engine used.
                                if (kfi_pdf_words != null && kfi_pdf_words.Count > 0)
                                {
                                    kfi_pdf_words = PdfUtil.LimitWordsToZone(kfi_pdf_words, zone_rectangle);
                                    recognition_words = RecognitionWord.FilterOnHeight(
                                                            PdfUtil.MergeOcrAndPdfRecognitionWords(recognition_words, kfi_pdf_words),
                                                            recognition_options.MinimumCharacterHeight,
                                                            recognition_options.MaximumCharacterHeight,
                                                            recognition_options.ReturnLargestCharacter).ToArray();
                                }

                                var search_for = field_settings.OcrFindText.Trim();
                                RecognitionWord found_word = null;
                                bool found = FindMatchInRecognitionWords(search_for, recognition_words, out found_word);

                                if (found)
                                {
                                    recognition_result.Text = found_word.Text;
                                    recognition_result.SearchArea = zone_rectangle;
                                    recognition_result.Area = found_word.Area;
                                    recognition_result.Confidence = found_word.Confidence;
                                    recognise_text = true;
                                }
                                else
                                {
                                    MireTo.DebugMessage(
                                        $"Unable to find word {field_settings.OcrFindText} in OCR results", MessageSeverity.WarnNormal);
                                    recognise_text = false;
                                }
                            }
                            else
                            {
                                List<RecognitionLetter> letters;
                                List<RecognitionWord> kfi_pdf_words = null;
                                // Same PDF extraction conditions as the find branch. Here, though,
                                // the result feeds the letter flattening instead of a word search.
                                if (!design_mode && field_settings.ExtractPdfText == ExtractPdfTextModes.ExtractWordsOnlyFromPdf)
                                {
                                    kfi_pdf_words = PdfUtil.ExtractRecognitionWordsFromPdf(
                                        context?.CurrentBatch?.Pages[page_number],
                                        new Size(
                                            Convert.ToInt32(Math.Round(image_info.ResolutionX, MidpointRounding.ToEven)),
                                            Convert.ToInt32(Math.Round(image_info.ResolutionY, MidpointRounding.ToEven))),
                                        RecognitionWordSortMode.LooseXY,
                                        true);
                                }
                                // This branch checks only for null, so an empty PDF word list
                                // still goes through the merge and PdfUtil flattening instead of
                                // ReturnLinesFromRecognitionWords.
                                if (kfi_pdf_words != null)
                                {
                                    kfi_pdf_words = PdfUtil.LimitWordsToZone(kfi_pdf_words, zone_rectangle);
                                    // Offsetting by the inverted zone location moves the
                                    // page-based PDF word positions into zone-relative positions.
                                    // For example, a zone at (400,200) moves a word at (450,230)
                                    // to (50,30), so it lines up with the OCR words before
                                    // merging.
                                    var pdf_offset = zone_rectangle.Location.Invert();
                                    kfi_pdf_words.ForEach(word => word.Offset(pdf_offset));
                                    letters = PdfUtil.FlatternToLettersWithWhitespace(
                                        PdfUtil.MergeOcrAndPdfRecognitionWords(recognition_words, kfi_pdf_words),
                                        field_settings.RowsInZone,
                                        field_settings.RowsInZoneDelimiter);
                                }
                                else
                                {
                                    // Without PDF words, the OCR words are grouped into lines by
                                    // ReturnLinesFromRecognitionWords, which also applies the
                                    // field's row limit and delimiter.
                                    letters = ReturnLinesFromRecognitionWords(recognition_words, ImageUtil.GetImageInfo(kfi_zone_image), field_settings);
                                }

                                recognition_result.Text = new string(letters.Select(letter => letter.Character).ToArray());
                                recognition_result.RecognitionLetters = letters;
                                recognition_result.Confidence = letters.MinOrDefault(letter => letter.Confidence, 100);
                                recognition_result.SearchArea = zone_rectangle;
                                recognition_result.Area = GeometryUtil.GetBounds(letters.Select(letter => letter.Area));
                                recognise_text = true;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                recognise_text = false;
            }
            finally
            {
                // DisposeImage takes the reference by ref, so it handles an image that is already
                // null or was replaced by the enhancement step.
                ImageUtil.DisposeImage(ref kfi_zone_image);
            }
            return recognise_text;
        }

        /// <summary>
        /// Finds barcodes in the enhanced zone and takes the first one that passes the prefix and
        /// length filter, the optional checksum and the BarcodeIndex rule. It returns true whenever
        /// the barcode engine runs without throwing, even when no barcode qualifies. In that case
        /// the result keeps its empty text.
        /// </summary>
        internal static bool GetFieldValueUsingBCR(ImageProcessor_Class image_processor, DocumentKfi kfi_processing_info, Kfi kfi_settings, KfiField field_settings, string image_path, int page_number, Rectangle zone_rectangle, out FieldRecognitionResult recognition_result)
        {
            bool recognise_text = false;
            ImageX kfi_zone_image = null;
            recognition_result = FieldRecognitionResult.Empty;
            recognition_result.PageNumber = page_number;

            try
            {
                DocumentKfiPage kfi_page_info = kfi_processing_info.Pages.GetOrCreate(page_number);

                if (LoadZoneImageFromFile(image_processor, field_settings, image_path, page_number, zone_rectangle, false, out kfi_zone_image))
                {
                    SizeF image_scale = new SizeF(1f, 1f);

                    if (FieldImageUtil.ApplyEnhancements(
                        image_processor,
                        kfi_settings,
                        field_settings,
                        zone_rectangle,
                        kfi_processing_info,
                        kfi_page_info,
                        ref kfi_zone_image,
                        out image_scale,
                        DynamicEnhancements.None))
                    {
                        using (var barcode_xpress = new BarcodeRecognition())
                        {
                            BarcodeRecognitionOptions barcode_options;
                            barcode_options.BarcodeTypes = field_settings.ZoneBarcodeTypes;
                            // At most 30 barcodes are requested from one zone, and BarcodeIndex
                            // values are positions within that returned list.
                            barcode_options.MaximumBarcodes = 30;
                            barcode_options.AutoRepairImage = true;
                            barcode_options.ScanDistance = field_settings.BarcodeScanDistance;

                            BarcodeResult[] barcodes = null;
                            // The zone image is passed by ref to a destructive recognition call,
                            // so it may be changed or replaced. The finally disposes whatever
                            // reference remains.
                            if (barcode_xpress.RecogniseBarcodesOnImageXDestructive(ref kfi_zone_image, barcode_options, out barcodes))
                            {
                                bool found = false;
                                // The loop stops at the first barcode that passes every check.
                                // ArrayUtil.Length is used because barcodes may still be null.
                                for (var counter = 0; counter < ArrayUtil.Length(barcodes) && !found; counter++)
                                {
                                    BarcodeResult barcode = barcodes[counter];
                                    MireTo.DebugMessage($"Barcode Value: {barcode.Value}", MessageSeverity.InfoNormal);
                                    MireTo.DebugMessage($"Barcode Type: {barcode.BarcodeName}", MessageSeverity.InfoNormal);

                                    // This first filter uses the field's required prefix and its
                                    // minimum and maximum lengths. Checksum and index checks
                                    // follow only for barcodes that pass it.
                                    found = barcode_xpress.FoundRequiredBarcode(barcode.Value, field_settings.BarcodeStartsWith, field_settings.BarcodeMinimumLength, field_settings.BarcodeMaximumLength);
                                    if (found)
                                    {
                                        ChecksumValidationTypes checksum_validation = field_settings.BarcodeChecksumValidation;
                                        // perform additional modulo/luhn check on numeric barcodes
                                        if (ChecksumUtil.ValueRequiresChecksumValidation(checksum_validation, barcode.Value, field_settings.BarcodeModuloValue, field_settings.BarcodeModuloWeightingMask, ModuloModes.BarcodeValue))
                                        {
                                            try
                                            {
                                                // A modulo value that cannot be converted becomes -1
                                                // before it is passed to the checksum check. Any
                                                // exception during validation rejects the barcode
                                                // instead of failing the field.
                                                int modulo_value = CommonFunctions.ForceConvertToInt32(field_settings.BarcodeModuloValue, -1);
                                                if (ChecksumUtil.IsChecksumValid(checksum_validation, barcode.Value, modulo_value, field_settings.BarcodeModuloWeightingMask))
                                                {
                                                    MireTo.DebugMessage("Barcode checksum is valid", MessageSeverity.InfoNormal);
                                                    // A valid checksum removes the last character, the
                                                    // check digit, from the value. For example, "123455"
                                                    // becomes "12345".
                                                    barcode.Value = barcode.Value.Substring(0, barcode.Value.Length - 1);
                                                }
                                                else
                                                {
                                                    MireTo.DebugMessage("Barcode checksum is invalid, ignoring barcode", MessageSeverity.InfoNormal);
                                                    found = false;
                                                }
                                            }
                                            catch (Exception e)
                                            {
                                                MireTo.DebugMessage($"Barcode checksum validation error: {e.Message}", MessageSeverity.WarnNormal);
                                                found = false;
                                            }
                                        }

                                        if (found)
                                        {
                                            // BarcodeIndex -1 accepts a qualifying barcode at any
                                            // position. Any other value requires the qualifying
                                            // barcode's position in the engine's list to equal it,
                                            // and that position counts barcodes that failed the
                                            // filters too.
                                            found = (field_settings.BarcodeIndex == -1); // -1 is "ANY"
                                            found = found || (counter == field_settings.BarcodeIndex);

                                            if (found)
                                            {
                                                recognition_result.Text = barcode.Value;
                                                recognition_result.Confidence = barcode.Confidence;
                                                recognition_result.BarcodeName = barcode.BarcodeName;
                                                recognition_result.BarcodeStyle = barcode.BarcodeType;

                                                // Remove any scaling that might have been performed on the image zone
                                                var adjusted_barcode_area = barcode.Area;
                                                // Dividing by the enhancement scale maps the area
                                                // back to unscaled zone pixels. For example, at a
                                                // scale of 2, X 200 and Width 80 become 100 and 40.
                                                // No zone offset is added, so the area stays
                                                // relative to the zone.
                                                adjusted_barcode_area.X = (int)(adjusted_barcode_area.X / image_scale.Width);
                                                adjusted_barcode_area.Y = (int)(adjusted_barcode_area.Y / image_scale.Height);
                                                adjusted_barcode_area.Width = (int)(adjusted_barcode_area.Width / image_scale.Width);
                                                adjusted_barcode_area.Height = (int)(adjusted_barcode_area.Height / image_scale.Height);

                                                recognition_result.SearchArea = zone_rectangle;
                                                recognition_result.Area = adjusted_barcode_area;
                                                recognition_result.Rotation = barcode.Skew;
                                                MireTo.DebugMessage($"Barcode skew angle = {barcode.Skew}", MessageSeverity.InfoNormal);
                                                MireTo.DebugMessage($"Barcode confidence = {barcode.Confidence}", MessageSeverity.InfoNormal);

                                                // The column mask runs last, on the value after any
                                                // check digit has been removed.
                                                if (field_settings.UseBarcodeMask)
                                                {
                                                    MireTo.DebugMessage("Applying column mask to barcode text", MessageSeverity.InfoDetail);
                                                    recognition_result.Text = barcode_xpress.ApplyColumnMask(
                                                        recognition_result.Text,
                                                        field_settings.BarcodeMaskStartColumn,
                                                        field_settings.BarcodeMaskEndColumn);
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // Reached once the engine call returns, whether or not a qualifying
                            // barcode was found.
                            recognise_text = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                recognise_text = false;
            }
            finally
            {
                ImageUtil.DisposeImage(ref kfi_zone_image);
            }
            return recognise_text;
        }

        /// <summary>
        /// Decides whether a mark box is filled by measuring the percentage of pure black pixels in
        /// the enhanced zone, then returns HitValue or MissValue. It also flags fills close to the
        /// thresholds as questionable and records the measured percentage in FillPercentage.
        /// </summary>
        internal static bool GetFieldValueUsingOMR(ImageProcessor_Class image_processor, DocumentKfi kfi_processing_info, Kfi kfi_settings, KfiField field_settings, string image_path, int page_number, Rectangle zone_rectangle, out FieldRecognitionResult recognition_result)
        {
            bool recognise_text = false;
            ImageX kfi_zone_image = null;
            recognition_result = FieldRecognitionResult.Empty;
            recognition_result.PageNumber = page_number;

            try
            {

                DocumentKfiPage kfi_page_info = kfi_processing_info.Pages.GetOrCreate(page_number);
                ImageInfo image_info = ImageUtil.GetImageInfo(image_path, page_number);
                // The zone is adjusted by the OMR border offset and then clamped to the page's
                // dimensions. The clamping keeps an enlarged zone from reaching past the image
                // edge before it is loaded.
                zone_rectangle = ZoneCoordinates.ApplyOmrBorderOffset(zone_rectangle, kfi_settings, field_settings);
                zone_rectangle = ZoneCoordinates.LimitToImageBounds(zone_rectangle, image_info);
                MireTo.DebugMessage($"OMR Zone with Border Offset = {zone_rectangle}", MessageSeverity.InfoDetail);

                if (LoadZoneImageFromFile(image_processor, field_settings, image_path, page_number, zone_rectangle, false, out kfi_zone_image))
                {
                    SizeF image_scale = new SizeF(1f, 1f);

                    if (FieldImageUtil.ApplyEnhancements(
                        image_processor,
                        kfi_settings,
                        field_settings,
                        zone_rectangle,
                        kfi_processing_info,
                        kfi_page_info,
                        ref kfi_zone_image,
                        out image_scale,
                        DynamicEnhancements.None))
                    {
                        // The processor takes the image so that it can count its pixels. The local
                        // is nulled so that the finally does not dispose the image a second time.
                        if (image_processor.LoadImage(kfi_zone_image))
                        {
                            kfi_zone_image = null; // ImageProcessor now disposes the image...
                            // The image info is read again from the processor because enhancement
                            // may have changed the zone's size.
                            image_info = image_processor.GetImageInfo();

                            var black_pixel_count = image_processor.GetColourCount(Color.FromArgb(0, 0, 0));
                            // The area is computed in 64-bit so that large zones cannot overflow.
                            // For example, a 200 × 100 zone with 3000 black pixels gives 3000 /
                            // 20000 = 15%.
                            var square_pixel_count = Convert.ToInt64(image_info.ImageWidth) * Convert.ToInt64(image_info.ImageHeight);
                            var black_pixel_percentage = 100.0 * ((double)black_pixel_count / (double)square_pixel_count);

                            double hit_fill_minimum;
                            double hit_fill_maximum;
                            double hit_fill_questionable;
                            string miss_value;
                            string hit_value;
                            // When UseFormLevelOmrZoneDefaults is set, all five threshold and
                            // value settings come from the form's field defaults instead of the
                            // field itself.
                            if (field_settings.UseFormLevelOmrZoneDefaults)
                            {
                                hit_fill_minimum = (double)kfi_settings.FieldDefaults.HitFillMinimumPercentage;
                                hit_fill_maximum = (double)kfi_settings.FieldDefaults.HitFillMaximumPercentage;
                                hit_fill_questionable = (double)kfi_settings.FieldDefaults.HitFillQuestionablePercentage;
                                miss_value = kfi_settings.FieldDefaults.MissValue;
                                hit_value = kfi_settings.FieldDefaults.HitValue;
                            }
                            else
                            {
                                hit_fill_minimum = (double)field_settings.HitFillMinimumPercentage;
                                hit_fill_maximum = (double)field_settings.HitFillMaximumPercentage;
                                hit_fill_questionable = (double)field_settings.HitFillQuestionablePercentage;
                                miss_value = field_settings.MissValue;
                                hit_value = field_settings.HitValue;
                            }

                            // With a minimum of 10 and a questionable band of 3, the lower
                            // boundary is 7 and the upper boundary is 13. A questionable value of
                            // 0 turns off all questionable flags.
                            var hit_fill_minimum_questionable_boundary = hit_fill_minimum - hit_fill_questionable;
                            var hit_fill_maximum_questionable_boundary = hit_fill_minimum + hit_fill_questionable;
                            var use_questionable = hit_fill_questionable != 0;

                            recognition_result.SearchArea = zone_rectangle;
                            recognition_result.Area = zone_rectangle;
                            recognition_result.FillPercentage = black_pixel_percentage;
                            // Worked cases with a minimum of 10, a band of 3 and a maximum of 60:
                            // 8% is a miss flagged questionable, 12% is a hit flagged
                            // questionable, 15% is a clean hit, and 70% is a miss flagged
                            // questionable. The maximum applies only when it is below 100.
                            if (black_pixel_percentage < hit_fill_minimum)
                            {
                                recognition_result.Text = miss_value;
                                recognition_result.HasQuestionableFill = (use_questionable && recognition_result.FillPercentage >= hit_fill_minimum_questionable_boundary);
                            }
                            else if (hit_fill_maximum < 100.0 && black_pixel_percentage > hit_fill_maximum)
                            {
                                recognition_result.Text = miss_value;
                                recognition_result.HasQuestionableFill = use_questionable;
                            }
                            else
                            {
                                recognition_result.Text = hit_value;
                                recognition_result.HasQuestionableFill = (use_questionable && recognition_result.FillPercentage < hit_fill_maximum_questionable_boundary);
                            }

                            recognise_text = true;
                        }
                        else
                        {
                            MireTo.DebugError("Failed to load image after enhancements");
                            recognise_text = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                recognise_text = false;
            }
            finally
            {
                // Disposes the processor's copy as well as any local image, because ownership may
                // have moved to the processor above.
                image_processor.DisposeImage(); // So processor knows
                if (kfi_zone_image != null) { kfi_zone_image.Dispose(); kfi_zone_image = null; }
            }
            return recognise_text;
        }

        /// <summary>
        /// Runs ICR/OCR once, or with UseDynamicEnhancement three times (thinned, normal,
        /// thickened) and keeps the pass chosen by FindMostAccurateRecognitionResult. The success
        /// flag returned is the one belonging to the chosen pass.
        /// </summary>
        internal static bool GetFieldValueUsingICR(ImageProcessor_Class image_processor, DocumentKfi kfi_processing_info,
                                                   Kfi kfi_settings, KfiField field_settings, string image_path, int page_number,
                                                   Rectangle zone_rectangle, out FieldRecognitionResult recognition_result)
        {
            var success = false;

            if (field_settings.UseDynamicEnhancement)
            {
                // Perform recognition a few times using dynamic enhancements, take the best result
                var recognition_results = new FieldRecognitionResult[3];
                // The order Thin, None, Thicken matters: FindMostAccurateRecognitionResult logs
                // the indices 0, 1 and 2 under those names and falls back to index 1, the normal
                // pass.
                var enhancements = new DynamicEnhancements[3];
                var successes = new bool[3];
                enhancements[0] = DynamicEnhancements.Thin;
                enhancements[1] = DynamicEnhancements.None;
                enhancements[2] = DynamicEnhancements.Thicken;
                // Each pass reloads the zone from the file and applies its own enhancement, so the
                // passes do not build on each other's image changes.
                for (var i = 0; i < enhancements.Length; i++)
                {
                    MireTo.DebugMessage($"Performing ICR/OCR recognition pass #{i + 1}", MessageSeverity.InfoNormal);
                    successes[i] = GetFieldValueUsingIcrSinglePass(image_processor, kfi_processing_info,
                                       kfi_settings, field_settings, image_path, page_number, zone_rectangle,
                                       enhancements[i], out recognition_results[i]);
                }

                // The chosen index can point to a failed pass, for example when every pass
                // returned blank text and the normal pass is used.
                int pass_index = FindMostAccurateRecognitionResult(recognition_results);
                MireTo.DebugMessage($"Most accurate enhancement pass was calculated to be pass {pass_index + 1} of 3. Using those results", MessageSeverity.InfoNormal);
                recognition_result = recognition_results[pass_index];
                success = successes[pass_index];
            }
            else
            {
                success = GetFieldValueUsingIcrSinglePass(image_processor, kfi_processing_info,
                                       kfi_settings, field_settings, image_path, page_number, zone_rectangle,
                                       DynamicEnhancements.None, out recognition_result);
            }

            return success;
        }

        /// <summary>
        /// Stores the template-to-image resolution ratio on the field's processing record. For
        /// example, a 300 DPI template and a 150 DPI image give 2. Without a template resolution,
        /// both factors are 1. Later height calculations in this class divide by ZoneVRResize.
        /// </summary>
        private static void SetFieldResizeFactor(Kfi kfi_settings, KfiField field_settings,
            DocumentKfiField field_processing_info, ImageInfo source_image_info)
        {
            SizeF reference_resolution = KfiUtil.GetTemplatePageResolution(kfi_settings, field_settings.ZonePageNumber);
            // SizeF.Empty here means the template page reports no resolution, which selects the
            // neutral factor of 1.
            if (reference_resolution != SizeF.Empty)
            {
                field_processing_info.ZoneHRResize = reference_resolution.Width / source_image_info.ResolutionX;
                field_processing_info.ZoneVRResize = reference_resolution.Height / source_image_info.ResolutionY;
            }
            else
            {
                field_processing_info.ZoneHRResize = 1;
                field_processing_info.ZoneVRResize = 1;
            }
        }

        /// <summary>
        /// Maps each flag set in IcrZoneRecSet to the SmartZone filter of the same name, and adds
        /// Custom when UseCustomCharacterFilter is on. An empty set with no custom filter gives
        /// None.
        /// </summary>
        private static SmartZoneCharacterFilters SmartZoneICRFilterFromFieldSettings(KfiField field_settings)
        {
            var filters = SmartZoneCharacterFilters.None;

            if (field_settings.UseCustomCharacterFilter)
                filters |= SmartZoneCharacterFilters.Custom;

            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.AllAlphas))
                filters |= SmartZoneCharacterFilters.AllAlphas;
            // AllCharacters must preceed either (AlphaNumeric|Arithmetic|Currency)
            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.AllCharacters))
                filters |= SmartZoneCharacterFilters.AllCharacters;
            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.AlphaNumeric))
                filters |= SmartZoneCharacterFilters.AlphaNumeric;
            // Arithmetic is also a combination of other filters
            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.Arithmetic))
                filters |= SmartZoneCharacterFilters.Arithmetic;
            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.ArithmeticSymbols))
                filters |= SmartZoneCharacterFilters.ArithmeticSymbols;
            // Ensure that Currency flag is checked before currency symbols
            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.Currency))
                filters |= SmartZoneCharacterFilters.Currency;
            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.CurrencySymbols))
                filters |= SmartZoneCharacterFilters.CurrencySymbols;

            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.Digits))
                filters |= SmartZoneCharacterFilters.Digits;
            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.Lowercase))
                filters |= SmartZoneCharacterFilters.Lowercase;
            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.Punctuation))
                filters |= SmartZoneCharacterFilters.Punctuation;
            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.Uppercase))
                filters |= SmartZoneCharacterFilters.Uppercase;

            return filters;
        }

        /// <summary>
        /// Builds the OCR filter set from the same IcrZoneRecSet flags and in the same way as the
        /// ICR version above, so both engines receive identical filters for a field.
        /// </summary>
        private static SmartZoneCharacterFilters SmartZoneOCRFilterFromFieldSettings(KfiField field_settings)
        {
            var filters = SmartZoneCharacterFilters.None;

            if (field_settings.UseCustomCharacterFilter)
                filters |= SmartZoneCharacterFilters.Custom;

            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.AllAlphas))
                filters |= SmartZoneCharacterFilters.AllAlphas;
            // AllCharacters must preceed either (AlphaNumeric|Arithmetic|Currency)
            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.AllCharacters))
                filters |= SmartZoneCharacterFilters.AllCharacters;
            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.AlphaNumeric))
                filters |= SmartZoneCharacterFilters.AlphaNumeric;
            // Arithmetic is also a combination of other filters
            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.Arithmetic))
                filters |= SmartZoneCharacterFilters.Arithmetic;
            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.ArithmeticSymbols))
                filters |= SmartZoneCharacterFilters.ArithmeticSymbols;
            // Ensure that Currency flag is checked before currency symbols
            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.Currency))
                filters |= SmartZoneCharacterFilters.Currency;
            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.CurrencySymbols))
                filters |= SmartZoneCharacterFilters.CurrencySymbols;

            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.Digits))
                filters |= SmartZoneCharacterFilters.Digits;
            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.Lowercase))
                filters |= SmartZoneCharacterFilters.Lowercase;
            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.Punctuation))
                filters |= SmartZoneCharacterFilters.Punctuation;
            if (field_settings.IcrZoneRecSet.IsEnumFlagSet(RecognitionCharacterSets.Uppercase))
                filters |= SmartZoneCharacterFilters.Uppercase;

            return filters;
        }

        /// <summary>
        /// Processes input string for line mark range values (i.e. involving commas and dashes), generates <para/> 
        /// separate string indicies for each value incl. range expansion
        /// </summary>
        private static string[] ExtractLineMarkRangeValues(string input_value)
        {
            // Splits on commas and drops empty entries, so "1,,2," gives "1" and "2", and a null
            // input gives an empty array. Entries that are not ranges are kept as written, spaces
            // included.
            var values_to_split = (input_value ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var result = new string[] { };
            foreach (var value in values_to_split)
            {
                // A range is two whole numbers, each optionally negative, joined by a dash. "3-5"
                // and "-2-1" match, while " 3-5" with a leading space does not and is kept as
                // literal text.
                var range_match = Regex.Match(value, @"^(\-?\d+)\-(\-?\d+)$", RegexOptions.IgnoreCase);
                if (range_match.Success)
                {
                    var from = int.Parse(range_match.Groups[1].Value);
                    var to = int.Parse(range_match.Groups[2].Value);
                    // For example, "1,3-5,x" gives "1", "3", "4", "5", "x". A range such as "5-3"
                    // makes Enumerable.Range throw because its count would be negative. That
                    // exception reaches the caller's catch, and the recognition returns false.
                    var range = Enumerable.Range(from, to - from + 1).ToArray();
                    for (var i = 0; i < ArrayUtil.Length(range); ++i)
                        ArrayUtil.Append(ref result, range[i].ToString());
                }
                else
                {
                    ArrayUtil.Append(ref result, value);
                }
            }
            return result;
        }

        /// <summary>
        /// Detects which segment of a line is marked and returns the matching configured value. The
        /// value list gives one segment per entry, and the detector returns segment indices.
        /// MarkCount reports how many marks were found even when only the first one is used.
        /// </summary>
        public static bool GetFieldValueUsingLineMarkRecognition(ImageProcessor_Class image_processor, DocumentKfi kfi_processing_info, Kfi kfi_settings, KfiField field_settings, string image_path, int page_number, Rectangle zone_rectangle, out FieldRecognitionResult recognition_result)
        {
            bool recognise_text = false;
            ImageX kfi_zone_image = null;
            recognition_result = FieldRecognitionResult.Empty;
            recognition_result.PageNumber = page_number;
            try
            {
                DocumentKfiPage kfi_page_info = kfi_processing_info.Pages.GetOrCreate(page_number);
                DocumentKfiField kfi_field_info = kfi_processing_info.Fields.GetOrCreate(field_settings.Index);

                if (LoadZoneImageFromFile(image_processor, field_settings, image_path, page_number, zone_rectangle, false, out kfi_zone_image))
                {
                    SizeF image_scale = new SizeF(1f, 1f);

                    if (FieldImageUtil.ApplyEnhancements(
                        image_processor,
                        kfi_settings,
                        field_settings,
                        zone_rectangle,
                        kfi_processing_info,
                        kfi_page_info,
                        ref kfi_zone_image,
                        out image_scale,
                        DynamicEnhancements.None))
                    {
                        ImageInfo source_image_info = ImageUtil.GetImageInfo(kfi_zone_image);
                        SetFieldResizeFactor(kfi_settings, field_settings, kfi_field_info, source_image_info);

                        // The value list is expanded first because its length sets LineSegments,
                        // and detected indices are looked up in this same array.
                        var mark_values = ExtractLineMarkRangeValues(field_settings.LineMarkRangeValues);
                        var allow_multiple_results = field_settings.LineMarkAllowMultiple;
                        var line_mark_value_delimiter = field_settings.LineMarkValueDelimiter;
                        var recognition = new LineMarkRecognition
                        {
                            LineSegments = ArrayUtil.Length(mark_values),
                            BlockLengthPercent = field_settings.LineMarkBlockLengthPercent,
                            MinimumFillPercent = field_settings.LineMarkMinimumFillPercent,
                            MaximumFillPercent = field_settings.LineMarkMaximumFillPercent,
                            RoundingAmount = field_settings.LineMarkRoundingAmount,
                            DetectEndPoints = field_settings.LineMarkDetectEndPoints
                        };
                        // The returned indices refer to positions in mark_values. An index outside
                        // that range throws and is caught as a failure.
                        var indicies = recognition.DetectLineMarks(image_processor, kfi_zone_image);
                        var result = new string[] { };
                        for (var pos = 0; pos < ArrayUtil.Length(indicies); ++pos)
                        {
                            // For example, with values "A,B,C" and detected indices [2,0], the
                            // text is "C" when multiple marks are not allowed. When they are
                            // allowed with delimiter ",", it is "C,A".
                            if (pos == 0 || allow_multiple_results)
                                ArrayUtil.Append(ref result, mark_values[indicies[pos]]);
                        }
                        recognition_result.MarkCount = ArrayUtil.Length(indicies);
                        recognition_result.Text = string.Join(line_mark_value_delimiter, result);
                        recognise_text = true;
                    }
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                recognise_text = false;
            }
            finally
            {
                ImageUtil.DisposeImage(ref kfi_zone_image);
            }

            return recognise_text;
        }

        /// <summary>
        /// Multiple ImageProcessor changes are required to perform a recognition of a single field
        /// </summary>
        private static bool GetFieldValueUsingIcrSinglePass(ImageProcessor_Class image_processor, DocumentKfi kfi_processing_info, Kfi kfi_settings, KfiField field_settings, string image_path, int page_number, Rectangle zone_rectangle, DynamicEnhancements dynamic_enhancement, out FieldRecognitionResult recognition_result)
        {
            // icr_success and ocr_success become true only when an engine reports failure or the
            // combination is unsupported, and the final selection negates them. process_success
            // stays false unless the engine-type switch sets it.
            var ocr_success = false;
            var icr_success = false;
            var process_success = false;
            ImageX kfi_zone_image = null;
            recognition_result = FieldRecognitionResult.Empty;
            recognition_result.PageNumber = page_number;
            recognition_result.SearchArea = zone_rectangle;

            try
            {
                DocumentKfiPage kfi_page_info = kfi_processing_info.Pages.GetOrCreate(page_number);
                DocumentKfiField kfi_field_info = kfi_processing_info.Fields.GetOrCreate(field_settings.Index);

                // A failed zone load skips both the engines and the result selection, so the
                // method returns false with only PageNumber and SearchArea set.
                if (LoadZoneImageFromFile(image_processor, field_settings, image_path, page_number, zone_rectangle, false, out kfi_zone_image))
                {
                    var engine_type = field_settings.IcrEngineType;
                    var image_scale = new SizeF(1f, 1f);
                    var icr_result = new FieldRecognitionResult() { SearchArea = zone_rectangle };
                    var ocr_result = new FieldRecognitionResult() { SearchArea = zone_rectangle };

                    // The dynamic enhancement for this pass (Thin, None or Thicken) is applied on
                    // top of the field's configured enhancements.
                    if (FieldImageUtil.ApplyEnhancements(
                        image_processor,
                        kfi_settings,
                        field_settings,
                        zone_rectangle,
                        kfi_processing_info,
                        kfi_page_info,
                        ref kfi_zone_image,
                        out image_scale,
                        dynamic_enhancement))
                    {
                        ImageInfo source_image_info = ImageUtil.GetImageInfo(kfi_zone_image);
                        // Refreshes ZoneHRResize and ZoneVRResize for this pass. Both SmartZone
                        // engines below use ZoneVRResize in their height limits.
                        SetFieldResizeFactor(kfi_settings, field_settings, kfi_field_info, source_image_info);

                        // IcrAndOcr runs both engines on the same image, and the selection switch
                        // after the engines compares their confidences.
                        if (engine_type == IcrEngineTypes.Icr || engine_type == IcrEngineTypes.IcrAndOcr)
                        {
                            switch (field_settings.IcrEngine)
                            {
                                case IcrEngines.Eze:
                                    {
                                        // ICR using the Oceanic SmartzoneICR object
                                        MireTo.DebugMessage("Processing zone using Drarivan ICR engine", MessageSeverity.InfoNormal);
                                        using (var ocean_icr = new SmartZoneIcr())
                                        {
                                            var recognitionOptions = new SmartZoneICRRecognitionOptions();
                                            recognitionOptions.LanguageName = field_settings.IcrLanguage;
                                            recognitionOptions.MultipleTextLines = field_settings.IcrSegmentationMultipleTextLines;
                                            recognitionOptions.SplitMergedCharacters = field_settings.IcrSegmentationSplitMergedChars;
                                            recognitionOptions.SplitOverlappingCharacters = field_settings.IcrSegmentationSplitOverlappingChars;
                                            // If spaces are excluded, assume that it is welcome to concatenate
                                            recognitionOptions.DetectSpaces = !(field_settings.InputCharactersToRemove?.Contains(" ") ?? false);
                                            // SmartZone ICR filters come from the field's
                                            // recognition set, and DetectSpaces stays on unless
                                            // InputCharactersToRemove contains a space. A null
                                            // list counts as not containing one.
                                            recognitionOptions.CharacterFilters = SmartZoneICRFilterFromFieldSettings(field_settings);
                                            recognitionOptions.CustomFilterCharacters = field_settings.CustomCharacterFilterValues;
                                            recognitionOptions.MinimumCharacterHeight = field_settings.IcrMinimumCharacterHeight;
                                            recognitionOptions.MaximumCharacterHeight = field_settings.IcrMaximumCharacterHeight;
                                            recognitionOptions.RecognitionFieldType = field_settings.IcrFieldType;
                                            recognitionOptions.RecognitionFieldRegularExpression = field_settings.IcrFieldTypeRegex;

                                            // Resize character size when working with images below 300 DPI
                                            if (kfi_field_info.ZoneVRResize > 0)
                                            {
                                                // For example, a minimum of 30, ZoneVRResize 1.5 and
                                                // an image scale of 2 give 30 / 1.5 × 2 = 40.
                                                // Convert.ToInt32 rounds to the nearest even whole
                                                // number, whereas the OCR branch below truncates
                                                // with a cast.
                                                recognitionOptions.MinimumCharacterHeight = Convert.ToInt32(Convert.ToDouble(recognitionOptions.MinimumCharacterHeight) / kfi_field_info.ZoneVRResize * image_scale.Height);
                                                recognitionOptions.MaximumCharacterHeight = Convert.ToInt32(Convert.ToDouble(recognitionOptions.MaximumCharacterHeight) / kfi_field_info.ZoneVRResize * image_scale.Height);
                                            }

                                            RecognitionWord[] recognition_words = null;
                                            // On success the letters are grouped into lines and
                                            // limited to the field's row settings, and the lowest
                                            // letter confidence becomes the result's confidence.
                                            if (ocean_icr.PerformRecognitionOnImageX(kfi_zone_image, recognitionOptions, out recognition_words))
                                            {
                                                var letters = ReturnLinesFromRecognitionWords(recognition_words, source_image_info, field_settings);

                                                icr_result.Text = new string(letters.Select(letter => letter.Character).ToArray());
                                                icr_result.RecognitionLetters = letters;
                                                icr_result.Confidence = letters.MinOrDefault(letter => letter.Confidence, 100);
                                                icr_result.SearchArea = zone_rectangle;
                                                icr_result.Area = GeometryUtil.GetBounds(letters.Select(letter => letter.Area));
                                            }
                                            else
                                            {
                                                icr_result.Confidence = -1;
                                                // A failed ICR call leaves Confidence at -1, and the
                                                // selection below reads that value when comparing
                                                // engines.
                                                icr_success = true; //even though success is false, we want to keep processing gracefully; the app has the option to bail out
                                            }
                                        }

                                        break;
                                    }
                                case IcrEngines.Recogniform:
                                    {
                                        // ICR using the Recogniform engine
                                        if (_recogniformIcr == null)
                                        {
                                            // Created on first use and then reused for every later
                                            // field, which keeps engine start-up to once per
                                            // process.
                                            _recogniformIcr = new RecogniformIcr(ApplicationInstance.RecogniformIcrLibFolder);
                                        }

                                        var multipleLines = field_settings.IcrSegmentationMultipleTextLines;
                                        var filters = SmartZoneICRFilterFromFieldSettings(field_settings);
                                        // These limits use only the enhancement scale, not
                                        // ZoneVRResize. Floor and ceiling widen the range, so 20 ×
                                        // 1.5 = 30 and 41 × 1.5 = 61.5 give 30 to 62.
                                        var minimumCharacterHeight = (int)Math.Floor(field_settings.IcrMinimumCharacterHeight * image_scale.Height);
                                        var maximumCharacterHeight = (int)Math.Ceiling(field_settings.IcrMaximumCharacterHeight * image_scale.Height);

                                        IntPtr hDib = IntPtr.Zero;
                                        try
                                        {
                                            RecognitionWord[] recognition_words = null;
                                            // The handle is created inside the try so that the
                                            // finally releases it even when recognition throws. If
                                            // ToHdib itself fails, the finally receives
                                            // IntPtr.Zero.
                                            hDib = kfi_zone_image.ToHdib(true);

                                            MireTo.DebugMessage("Processing zone using Recogniform ICR engine", MessageSeverity.InfoNormal);
                                            if (_recogniformIcr.PerformRecognition(hDib, filters, multipleLines, minimumCharacterHeight, maximumCharacterHeight, out recognition_words))
                                            {
                                                var letters = ReturnLinesFromRecognitionWords(recognition_words, source_image_info, field_settings);

                                                icr_result.Text = new string(letters.Select(letter => letter.Character).ToArray());
                                                icr_result.RecognitionLetters = letters;
                                                icr_result.Confidence = letters.MinOrDefault(letter => letter.Confidence, 100);
                                                icr_result.SearchArea = zone_rectangle;
                                                icr_result.Area = GeometryUtil.GetBounds(letters.Select(letter => letter.Area));
                                            }
                                            else
                                            {
                                                icr_result.Confidence = -1;
                                                icr_success = true; //even though success is false, we want to keep processing gracefully; the app has the option to bail out
                                            }
                                        }
                                        finally
                                        {
                                            // Blindly destroy the handle
                                            Drarivan.ImagXpressSdk.ImageX.DisposeHdib(hDib);
                                        }

                                        break;
                                    }
                            }
                        }

                        // The OCR stage runs after ICR and does not depend on ICR's outcome.
                        if (engine_type == IcrEngineTypes.Ocr || engine_type == IcrEngineTypes.IcrAndOcr)
                        {
                            switch (field_settings.IcrEngine)
                            {
                                case IcrEngines.Eze:
                                    {
                                        // OCR using the Oceanic SmartzoneICR object
                                        MireTo.DebugMessage("Processing zone using OCR engine", MessageSeverity.InfoNormal);
                                        using (var ocean_ocr = new SmartZoneOcr())
                                        {
                                            var recognitionOptions = new SmartZoneOCRRecognitionOptions();
                                            recognitionOptions.LanguageName = field_settings.IcrLanguage;
                                            recognitionOptions.MultipleTextLines = field_settings.OcrSegmentationMultipleTextLines;
                                            recognitionOptions.SplitMergedCharacters = field_settings.OcrSegmentationSplitMergedChars;
                                            // If spaces are excluded, assume that it is welcome to concatenate
                                            recognitionOptions.DetectSpaces = !(field_settings.InputCharactersToRemove?.Contains(" ") ?? false);
                                            recognitionOptions.CharacterFilters = SmartZoneOCRFilterFromFieldSettings(field_settings);
                                            recognitionOptions.CustomFilterCharacters = field_settings.CustomCharacterFilterValues;
                                            recognitionOptions.MinimumCharacterHeight = field_settings.IcrMinimumCharacterHeight;
                                            recognitionOptions.MaximumCharacterHeight = field_settings.IcrMaximumCharacterHeight;
                                            recognitionOptions.RecognitionFieldType = field_settings.IcrFieldType;
                                            recognitionOptions.RecognitionFieldRegularExpression = field_settings.IcrFieldTypeRegex;

                                            // Resize character size when working with images below 300 DPI
                                            if (kfi_field_info.ZoneVRResize > 0)
                                            {
                                                // Same scaling as the ICR branch, except that the
                                                // int cast truncates. For example, 25 / 1.5 × 2 =
                                                // 33.3 gives 33.
                                                recognitionOptions.MinimumCharacterHeight = (int)(recognitionOptions.MinimumCharacterHeight / kfi_field_info.ZoneVRResize * image_scale.Height);
                                                recognitionOptions.MaximumCharacterHeight = (int)(recognitionOptions.MaximumCharacterHeight / kfi_field_info.ZoneVRResize * image_scale.Height);
                                            }

                                            RecognitionWord[] recognition_words = null;
                                            if (ocean_ocr.PerformRecognitionOnImageX(kfi_zone_image, recognitionOptions, out recognition_words))
                                            {
                                                var letters = ReturnLinesFromRecognitionWords(recognition_words, source_image_info, field_settings);

                                                ocr_result.Text = new string(letters.Select(letter => letter.Character).ToArray());
                                                ocr_result.RecognitionLetters = letters;
                                                ocr_result.Confidence = letters.MinOrDefault(letter => letter.Confidence, 100);
                                                ocr_result.SearchArea = zone_rectangle;
                                                ocr_result.Area = GeometryUtil.GetBounds(letters.Select(letter => letter.Area));
                                            }
                                            else
                                            {
                                                ocr_result.Confidence = -1;
                                                ocr_success = true; //even though success is false, we want to keep processing gracefully; the app has the option to bail out
                                            }
                                        }

                                        break;
                                    }
                                case IcrEngines.Recogniform:
                                    {
                                        // The Recogniform engine is used here only for ICR.
                                        // Choosing OCR with it records a -1 confidence and a
                                        // failure flag instead of throwing.
                                        MireTo.DebugMessage("OCR option not supported with Recogniform ICR engine", MessageSeverity.WarnNormal);
                                        ocr_result.Confidence = -1;
                                        ocr_success = true; //even though success is false, we want to keep processing gracefully; the app has the option to bail out
                                        break;
                                    }
                            }
                        }
                    }

                    // The selection runs even when ApplyEnhancements returned false. In that case
                    // both results are still blank with their flags unset, so Icr or Ocr returns
                    // the blank result with success.
                    switch (engine_type)
                    {
                        case IcrEngineTypes.Icr:
                            recognition_result = icr_result;
                            process_success = !icr_success;
                            break;
                        case IcrEngineTypes.Ocr:
                            recognition_result = ocr_result;
                            process_success = !ocr_success;
                            break;
                        case IcrEngineTypes.IcrAndOcr:
                            // ICR is preferred when it succeeded with a positive confidence,
                            // unless OCR also succeeded with a higher one. For example, ICR 70
                            // against OCR 85 chooses OCR. An ICR confidence of 0 or a failed ICR
                            // always falls back to OCR, even if OCR failed too.
                            if (!(icr_success) && icr_result.Confidence > 0) // if the ICR process is able to, go with that?
                            {
                                if (!(ocr_success) && ocr_result.Confidence > icr_result.Confidence)
                                {
                                    MireTo.DebugMessage($"Using OCR results (confidence = {ocr_result.Confidence}), not ICR results (confidence = {icr_result.Confidence})", MessageSeverity.InfoNormal);
                                    recognition_result = ocr_result;
                                    process_success = !ocr_success;
                                }
                                else
                                {
                                    MireTo.DebugMessage($"Using ICR results (confidence = {icr_result.Confidence}), not OCR results (confidence = {ocr_result.Confidence})", MessageSeverity.InfoNormal);
                                    recognition_result = icr_result;
                                    process_success = !icr_success;
                                }
                            }
                            else
                            {
                                MireTo.DebugMessage(
                                    $"Using OCR results (confidence = {ocr_result.Confidence}), not ICR results (confidence = {icr_result.Confidence})", MessageSeverity.InfoNormal);
                                recognition_result = ocr_result;
                                process_success = !ocr_success;
                            }
                            break;
                        // These engine types leave the result as initialised above and the return
                        // value false.
                        case IcrEngineTypes.Undefined:
                        case IcrEngineTypes.IcrAndManualData:
                        case IcrEngineTypes.OcrAndManualData:
                        default:
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                process_success = false;
            }
            finally
            {
                if (kfi_zone_image != null) { kfi_zone_image.Dispose(); kfi_zone_image = null; }
            }

            return process_success;
        }

        /// <summary>
        /// Picks the pass to use from the dynamic-enhancement results. Text returned by at least
        /// two passes wins, using the most confident of those passes. Otherwise the
        /// highest-confidence non-empty text wins, and if every text is empty the normal pass,
        /// index 1, is used. For example, ("ABC",80), ("ABD",90), ("ABC",70) gives index 0.
        /// </summary>
        private static int FindMostAccurateRecognitionResult(FieldRecognitionResult[] recognition_results)
        {
            MireTo.DebugMessage("Comparing the dynamic enhancement results to determine the value with the highest confidence %", MessageSeverity.InfoNormal);

            for (var i = 0; i < recognition_results.Length; i++)
            {
                FieldRecognitionResult result = recognition_results[i];
                var result_info = $@"Value = {result.Text}, Confidence % = {result.Confidence}";
                switch (i)
                {
                    case 0:
                        MireTo.DebugMessage(@"Pass 1 Thinned Characters: " + result_info, MessageSeverity.InfoNormal);
                        break;
                    case 1:
                        MireTo.DebugMessage(@"Pass 2 Normal Characters: " + result_info, MessageSeverity.InfoNormal);
                        break;
                    case 2:
                        MireTo.DebugMessage(@"Pass 3 Thickened Characters: " + result_info, MessageSeverity.InfoNormal);
                        break;
                }
            }

            int result_with_conf_index = -1;
            int same_value_with_highest_index = -1;
            // Starting at -2 lets a result with the failure confidence of -1 still be chosen when
            // its text is non-empty. Ties keep the earliest pass because the comparison is strict.
            int highest_confidence = -2;
            for (var i = 0; i < recognition_results.Length; i++)
            {
                FieldRecognitionResult result = recognition_results[i];
                if (!string.IsNullOrEmpty(result.Text) && result.Confidence > highest_confidence)
                {
                    highest_confidence = result.Confidence;
                    result_with_conf_index = i;
                }
            }

            var same_value = "";

            // Any two passes with equal text set same_value. With three passes, at most one text
            // value can be shared by a pair. Matching null or empty texts set same_value, but the
            // check below ignores them.
            for (var i = 0; i < recognition_results.Length; i++)
            {
                for (var j = 0; j < recognition_results.Length; j++)
                {
                    FieldRecognitionResult result_1 = recognition_results[i];
                    FieldRecognitionResult result_2 = recognition_results[j];
                    if ((i != j) && (result_1.Text == result_2.Text))
                    {
                        same_value = result_1.Text;
                        // This break leaves only the inner loop, so later outer iterations can
                        // reassign same_value.
                        break;
                    }
                }
            }

            if (!string.IsNullOrEmpty(same_value))
            {
                highest_confidence = -2;
                for (var i = 0; i < recognition_results.Length; i++)
                {
                    FieldRecognitionResult result = recognition_results[i];
                    if (result.Text == same_value && result.Confidence > highest_confidence)
                    {
                        highest_confidence = result.Confidence;
                        same_value_with_highest_index = i;
                    }
                }
            }

            // Agreement between passes overrides a single higher-confidence pass, but only when a
            // shared non-empty value exists.
            if (result_with_conf_index != same_value_with_highest_index && same_value_with_highest_index != -1)
            {
                MireTo.DebugMessage(@"Several passes returned same information, using highest confidence results", MessageSeverity.InfoNormal);
                result_with_conf_index = same_value_with_highest_index;
            }

            if (result_with_conf_index == -1)
            {
                // Reached only when every pass returned null or empty text.
                result_with_conf_index = 1; // normal - if something blank returned, use normal result pass
            }

            return result_with_conf_index;
        }

        /// <summary>
        /// Searches the given pages with each enabled Discovery profile, or with every profile when
        /// find_all_matches is set. The results are ranked, and the first ranked result becomes the
        /// field value. The OCR text and word list of the matched or fallback profile are stored on
        /// the field's processing record. The method returns whether any ranked result exists.
        /// </summary>
        public static bool GetFieldValueUsingDiscovery(ImageProcessor_Class image_processor,
            ReplacePlaceholderSettings replace_settings, AppContext context, DocumentKfi kfi_processing_info, Kfi kfi,
            KfiField field, IEnumerable<IFilePageReference> search_pages, FieldRecognitionOptions field_recognition_options, bool find_all_matches, out FieldRecognitionResult recognition_result)
        {
            var kfi_field_info = kfi_processing_info.Fields.GetOrCreate(field.Index);
            // Captured OCR data from an earlier run is cleared first, so a run that captures
            // nothing leaves these values empty instead of stale.
            kfi_field_info.LastJoinedOcrWords = "";
            kfi_field_info.DiscoveryBrowseWords = null;
            recognition_result = FieldRecognitionResult.Empty;

            // Null profile entries are skipped. With find_all_matches set, disabled profiles are
            // searched too.
            var profiles = field.DiscoveryProfiles.NonNull().Where(profile => profile.Enabled || find_all_matches).ToList();
            if (profiles.Count == 0)
            {
                MireTo.LogWarningAndShowUser($@"Unable to perform Discovery recognition, no profiles are configured");
                return false;
            }

            IList<DiscoveryPageResult> search_results = DiscoveryUtil.PerformDiscoveryRecognitionOnPages(
                                                            image_processor, replace_settings, context, kfi_processing_info, kfi, field,
                                                            search_pages, profiles, field_recognition_options);

            // The page list is materialised here, and ranking compares results across all pages
            // and profiles.
            IList<RankedDiscoveryResult> ranked_results = DiscoveryUtil.RankSearchResults(search_results, search_pages.ToList(), profiles);
            var found_match = ranked_results.Any();

            DiscoveryPageResult match_page;
            DiscoveryProfileResult match_profile;

            // Per-result logging runs only when optimistic page search is off.
            if (!field_recognition_options.DiscoveryUseOptimisticPageSearch)
            {
                foreach (var result in ranked_results)
                {
                    MireTo.DebugMessage(
                        $@"Discovery result: Rank={result.Rank} Score={result.Score} Page={result.Page.PageNumber} Text='{result.Result.Text}' Profile='{result.Profile.Name}'",
                        MessageSeverity.InfoDetail);
                }
            }

            if (found_match)
            {
                var highest_ranked_result = ranked_results.First();
                // The page and profile records are found again by reference equality with the
                // ranked result's page and profile objects, so they must come from the same
                // search_results.
                match_page = search_results.First(x => x.RecognitionPage == highest_ranked_result.Page);
                match_profile = match_page.ProfileResults.First(x => x.Profile == highest_ranked_result.Profile);
                DiscoverResult recognition_match = highest_ranked_result.Result;

                var adjusted_zone = recognition_match.Area;
                // The match area is made relative to the profile's search area. For example, a
                // match at (500,300) inside a search area starting at (400,200) becomes (100,100).
                adjusted_zone.Offset(-match_profile.SearchArea.Left, -match_profile.SearchArea.Top);

                recognition_result.PageNumber = match_page.RecognitionPage.PageNumber;
                recognition_result.Text = recognition_match.Text;
                // The field confidence is the weakest character's confidence in the matched text.
                recognition_result.Confidence = recognition_match.MinimumCharacterConfidence;
                recognition_result.SearchArea = match_profile.SearchArea;
                recognition_result.Area = adjusted_zone;
                recognition_result.MatchFound = true;

                if (field.CaptureOcrWords)
                {
                    MireTo.DebugMessage("Capturing OCR word text for current field", MessageSeverity.InfoDetail);
                    kfi_field_info.LastJoinedOcrWords = match_profile.OcrLines.GetText();
                }

                if (field.BrowseOcrWordList)
                {
                    MireTo.DebugMessage("Capturing OCR word list for current field", MessageSeverity.InfoDetail);
                    kfi_field_info.DiscoveryBrowseWords = match_page.ProfileResults
                                                            .SelectMany(profile => (IEnumerable<RecognitionWord>)profile.OcrLines.Words)
                                                            .Distinct().ToList();
                }
            }
            else
            {
                // Without a match, the first page and its first profile supply the OCR words
                // captured below.
                match_page = search_results.First();
                match_profile = match_page.ProfileResults.First();
            }

            //update settings, store resulting data into processing data values.
            if (field.CaptureOcrWords)
            {
                MireTo.DebugMessage("Capturing OCR word text for current field", MessageSeverity.InfoDetail);
                kfi_field_info.LastJoinedOcrWords = match_profile.OcrLines.GetText();
            }

            if (field.BrowseOcrWordList)
            {
                MireTo.DebugMessage("Capturing OCR word list for current field", MessageSeverity.InfoDetail);
                kfi_field_info.DiscoveryBrowseWords = match_page.ProfileResults
                                                        .SelectMany(profile => (IEnumerable<RecognitionWord>)profile.OcrLines.Words)
                                                        .Distinct().ToList();
            }

            // Per-page results are passed back only when every match was requested. Otherwise
            // DiscoveryPageResults keeps its value from FieldRecognitionResult.Empty.
            if (find_all_matches)
            {
                recognition_result.DiscoveryPageResults = search_results;
            }

            return found_match;
        }

        /// <summary>
        /// Find the set search string within an ordered list of recognition words, with the result contained in a new sub-set of the recognition words
        /// </summary>
        private static bool FindMatchInRecognitionWords(string search_for, RecognitionWord[] recognition_words,
            out RecognitionWord found_word)
        {
            // Returns the first word whose text contains search_for and builds a new word holding
            // only the letters of the match. Null word text is treated as empty, and a null or
            // empty array finds nothing.
            if (ArrayUtil.Length(recognition_words) > 0)
            {
                foreach (RecognitionWord recognition in recognition_words)
                {
                    // string.IndexOf(string) without a comparison argument uses culture-sensitive
                    // matching.
                    var match_index = (recognition.Text ?? "").IndexOf(search_for);
                    if (match_index > -1)
                    {
                        // The letter list must line up one-to-one with the word's text. For
                        // example, "INV12345" searched for "12345" matches at index 3 and takes
                        // letters 3 through 7.
                        var found_letters = recognition.Letters.GetRange(match_index, search_for.Length);
                        found_word = new RecognitionWord();
                        found_word.Letters.AddRange(found_letters);
                        return true;
                    }
                }
            }
            found_word = null;
            return false;
        }

        /// <summary>
        /// Regroups engine words into text lines using the image resolution in whole DPI and a
        /// fixed 2.5 factor. The lines are then flattened back into one letter list for the Text,
        /// Confidence and Area calculations.
        /// </summary>
        private static List<RecognitionLetter> ReturnLinesFromRecognitionWords(
            IEnumerable<RecognitionWord> recognition_words, ImageInfo image_info, KfiField field_settings)
        {
            // assuming that they will be multiple lines contained within the RecognitionWord objects, check to ensure all words are merged 
            // within the same line.
            recognition_words = new OcrLineList(recognition_words, Size.Round(image_info.ResolutionInches()), 2.5).SelectMany(line => line.AsEnumerable());
            // Flattening inserts whitespace letters between words and applies RowsInZone and
            // RowsInZoneDelimiter, so the returned characters already form the final field text.
            return PdfUtil.FlatternToLettersWithWhitespace(recognition_words.ToList(), field_settings.RowsInZone, field_settings.RowsInZoneDelimiter);
        }
    }
}
