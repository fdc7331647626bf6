/*
 * Provides static OCR helpers: it maps engine settings to display names and back, runs OCR over a
 * page range into a text file, and recognises text in one cropped region. It also turns recognised
 * word arrays into lines or letter buffers, decides whether a page's results are too questionable
 * to keep, resolves page ranges that may count from the end, and builds option objects from job
 * and route settings. For ImageGear and the internal engine, OcrPagesToTextFile handles each page
 * in turn, then passes the page's words through WriteOcrToTextFile, which calls
 * DiscardPageOcrResults and TextLinesFromOcrWords. Engine objects are created on first use and
 * reused across calls or pages. OcrPagesToTextFile disposes its own engines, while
 * RecogniseTextUsingImageGear leaves the ref engines it creates for the caller to dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using PriraTor.Drawing.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using GalmeVik.PDF;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// Holds no mutable static state; engine instances live only in locals or in ref parameters
    /// owned by the caller.
    /// </summary>
    static class Ocr
    {
        /// <summary>
        /// Numeric format patterns made of space-separated digit groups. readonly fixes only the
        /// array reference, so the shared elements themselves can still be assigned.
        /// </summary>
        public static readonly string[] PREDEFINED_NUMERIC_FORMATS = new string[] { "99 9999 9999", "9999 999 999", "999 999", "999 999 999", "99 999 999 999", "9999 9999 9999 9999", "9999 999999 99999" };

        /// <summary>
        /// Language display names: English is listed first and the rest follow in alphabetical
        /// order.
        /// </summary>
        public static readonly string[] OCR_LANGUAGE_NAMES = new string[] { "English", "Afrikaans", "Albanian", "Aymara", "Basque",
    "Bemba", "Blackfoot", "Breton", "Bugotu", "Bulgarian",
    "Byelorussian", "Catalan", "Chamorro", "Chechen", "Chuana",
    "Corsican", "Croatian", "Crow", "Czech", "Danish",
    "Dutch", "Eskimo", "Esperanto", "Estonian", "Faroese",
    "Fijian", "Finnish", "French", "Frisian", "Friulian",
    "Gaelic Irish", "Gaelic Scottish", "Galician", "Ganda", "German",
    "Greek", "Guarani", "Hani", "Hawaiian", "Hungarian",
    "Icelandic", "Ido", "Indonesian", "Interlingua", "Italian",
    "Kabardian", "Kasub", "Kawa", "Kikuyu", "Kongo",
    "Kpelle", "Kurdish", "Latin", "Latvian", "Lithuanian",
    "Luba", "Lule", "Luxembourgian", "Macedonian", "Malagasy",
    "Malay", "Malinke", "Maltese", "Maori", "Mayan",
    "Miao", "Minankabaw", "Mohawk", "Moldavian", "Nahuatl",
    "No", "Northern", "Norwegian", "Nyanja", "Occidental",
    "Ojibway", "Papiamento", "Pidgin", "Polish", "Portuguese",
    "Portuguese (Brazilian)", "Provencal", "Quechua", "Rhaetic", "Romanian",
    "Romany", "Ruanda", "Rundi", "Russian", "Sami",
    "Samoan", "Sardinian", "Serbian (Cyrillic)", "Serbian (Latin)", "Shona",
    "Sioux", "Slovak", "Slovenian", "Somali", "Sotho",
    "Southern", "Spanish", "Sundanese", "Swahili", "Swazi",
    "Swedish", "Tagalog", "Tahitian", "Tinpo", "Tongan",
    "Tun", "Turkish", "Ukrainian", "Visayan", "Welsh",
    "Wend/Sorbian", "Wolof", "Xhosa", "Zapotec", "Zulu" };

        /// <summary>
        /// Kept apart from OCR_LANGUAGE_NAMES; none of these four names appears in that list.
        /// </summary>
        public static readonly string[] ASIAN_LANGUAGE_NAMES = new string[] { "Japanese", "Korean", "Standard Chinese", "Traditional Chinese" };

        /// <summary>
        /// Eleven names: ten single languages plus a combined "Western European" entry.
        /// </summary>
        public static readonly string[] SMARTZONE_LANGUAGE_NAMES = new string[] { "Danish", "English", "Finnish", "French", "German", "Italian", "Norwegian", "Portuguese", "Spanish", "Swedish", "Western European" };

        /// <summary>
        /// Includes the "Custom" and "None" choices alongside the fixed dictionaries.
        /// </summary>
        public static readonly string[] OCR_DICTIONARY_NAMES = new string[] { "Custom", "Dutch", "English AUS", "English UK", "English US", "French", "None" };

        /// <summary>
        /// Used as a per-side pixel limit, or squared as a total-pixel limit for the internal
        /// engine: 32000 squared is 1,024,000,000 pixels.
        /// </summary>
        internal const long MAX_OCR_BITONAL_IMAGE_PIXELS = 32000;
        /// <summary>
        /// Colour threshold used the same way: 8400 squared is 70,560,000 pixels.
        /// </summary>
        internal const long MAX_OCR_COLOUR_IMAGE_PIXELS = 8400;

#pragma warning disable S907
        /// <summary>
        /// Normalises the engine first, so Disabled, ZonalOCR and SmartZoneOCR all show the
        /// ImageGear name. The strings match EngineFromName exactly, so a name produced here
        /// converts back to the same engine.
        /// </summary>
        internal static string EngineName(OcrEngines ocr_engine)
        {
            ocr_engine = GetValidOcrEngine(ocr_engine);

            switch (ocr_engine)
            {
                case OcrEngines.Internal_OCR: return "PriraTor OCR";
                case OcrEngines.ImageGear_OCR: return "PriraTor OCR Advanced";
                case OcrEngines.OmniPage_Pro_16: return "OmniPage Pro 16 Office Edition";
                case OcrEngines.OmniPage_Pro_17: return "OmniPage Pro 17 Office Edition";
                default: return "PriraTor OCR Advanced";
            }
        }
      
#pragma warning restore S907

        /// <summary>
        /// Matching is exact and case-sensitive. A null, unknown or differently cased name falls
        /// through to ImageGear_OCR rather than failing.
        /// </summary>
        internal static OcrEngines EngineFromName(string ocr_engine_name)
        {
            switch (ocr_engine_name)
            {
                case "PriraTor OCR": return OcrEngines.Internal_OCR;
                case "PriraTor OCR Advanced": return OcrEngines.ImageGear_OCR;
                case "OmniPage Pro 16 Office Edition": return OcrEngines.OmniPage_Pro_16;
                case "OmniPage Pro 17 Office Edition": return OcrEngines.OmniPage_Pro_17;
                default: return OcrEngines.ImageGear_OCR;
            }
        }

        /// <summary>
        /// Maps the three modes that are not full-page engines to ImageGear_OCR and passes every
        /// other value through unchanged. EngineName and both option builders rely on this so they
        /// never carry those modes forward.
        /// </summary>
        internal static OcrEngines GetValidOcrEngine(OcrEngines ocr_engine)
        {
            switch (ocr_engine)
            {
                case OcrEngines.Disabled:
                case OcrEngines.ZonalOCR:
                case OcrEngines.SmartZoneOCR:
                    return OcrEngines.ImageGear_OCR;
                default: return ocr_engine;
            }
        }

        /// <summary>
        /// Shows the zone definition dialog and converts its result into form_result: Yes becomes
        /// Finish, OK becomes Continue, and any other result becomes Abort. The zones come back as
        /// one string of colon-separated "left,top,right,bottom" entries. If anything throws, the
        /// error is logged and the list built so far is returned, which is empty unless parsing had
        /// already finished.
        /// </summary>
        internal static List<Rectangle> GetManualOcrZones(string image_path, 
            int page_number, ref GalvelorOcrTemplateDialogResult form_result, 
            IWin32Window owner, GalmeVik.Common.AppContext context, IProgressManager progress_manager)
        {
            // Starts empty so that a cancelled dialog, blank zones or an exception all return an
            // empty list instead of null.
            List<Rectangle> rects_to_be_ocrd = new List<Rectangle>(0);

            try
            {
                string custom_zones = "";
                using (DefineZones_Form zones_form = new DefineZones_Form())
                {

                    // page_number is a value parameter here, so any page change the dialog makes
                    // through its ref argument stays local to this method.
                    DialogResult zone_resut = zones_form.ShowDialog(owner, TemplateConfigurationTypes.Other_Type,
                        true, null, null, ref page_number, image_path, ref custom_zones, "",
                        context, new ReplacePlaceholderSettings(context), null, progress_manager);

                    if (zone_resut == DialogResult.Yes)
                    {
                        form_result = GalvelorOcrTemplateDialogResult.Finish;
                    }
                    else if (zone_resut == DialogResult.OK)
                    {
                        form_result = GalvelorOcrTemplateDialogResult.Continue;
                    }
                    else
                        form_result = GalvelorOcrTemplateDialogResult.Abort;
                }

                // A blank or whitespace-only zone string leaves the list empty.
                if (!string.IsNullOrWhiteSpace(custom_zones))
                {
                    // Example: "10,20,110,70:0,0,50,50" gives two rectangles, the first at X=10,
                    // Y=20 with width 100 and height 50. A malformed entry throws inside ToList,
                    // so no partial list is assigned.
                    rects_to_be_ocrd = custom_zones.Split(':').Select(z => ZoneLocationTextToRectangle(z)).ToList();
                }

            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return rects_to_be_ocrd;
        }

        /// <summary>
        /// Needs at least four comma-separated parts; fewer throws IndexOutOfRangeException, which
        /// GetManualOcrZones catches. Each value is converted with a fallback of 0 and clamped to
        /// be at least 0. Rectangle.FromLTRB does not reorder its edges, so a right edge smaller
        /// than the left gives a negative width.
        /// </summary>
        private static Rectangle ZoneLocationTextToRectangle(string zone_location_text)
        {
            string[] values = zone_location_text.Split(new[] { ',' });

            int left = Math.Max(0, CommonFunctions.ForceConvertToInt32(values[0], 0));
            int top = Math.Max(0, CommonFunctions.ForceConvertToInt32(values[1], 0));
            int right = Math.Max(0, CommonFunctions.ForceConvertToInt32(values[2], 0));
            int bottom = Math.Max(0, CommonFunctions.ForceConvertToInt32(values[3], 0));

            return Rectangle.FromLTRB(left, top, right, bottom);
        }

        /// <summary>
        /// Shows the correction form, which can edit word_array in place through the ref argument.
        /// An OK result always means ContinueProcessing. Only when the form closes some other way
        /// is verify_action mapped, and any value other than None, SkipPage or SkipAll is treated
        /// as CancelProcessing.
        /// </summary>
        internal static OcrProcessingActions VerifyOcrWords(string file_path, int page_number, int confidence_threshold, ref RecognitionWord[] word_array, IWin32Window owner, GalmeVik.Common.AppContext context)
        {
            using (OCRCorrections_Form form = new OCRCorrections_Form())
            {
                OcrProcessingActions action = OcrProcessingActions.ContinueProcessing;
                OcrCorrectionsAction verify_action = OcrCorrectionsAction.None;

                if (form.ShowForm(context, owner, file_path, page_number, confidence_threshold, ref word_array, ref verify_action) != DialogResult.OK)
                {
                    switch (verify_action)
                    {
                        case OcrCorrectionsAction.None:
                            MireTo.DebugMessage("OCR corrections action = None", MessageSeverity.InfoNormal);
                            action = OcrProcessingActions.ContinueProcessing;
                            break;
                        case OcrCorrectionsAction.SkipPage:
                            MireTo.DebugMessage("OCR corrections action = SkipPage", MessageSeverity.InfoNormal);
                            action = OcrProcessingActions.SkipCurrentPage;
                            break;
                        case OcrCorrectionsAction.SkipAll:
                            MireTo.DebugMessage("OCR corrections action = SkipAll", MessageSeverity.InfoNormal);
                            action = OcrProcessingActions.SkipRemainingPages;
                            break;
                        default:
                            MireTo.DebugMessage("OCR corrections action = Cancel", MessageSeverity.InfoNormal);
                            action = OcrProcessingActions.CancelProcessing;
                            break;
                    }
                }
                return action;
            }
        }

        /// <summary>
        /// Joins words into lines with single spaces. Any word whose Type is not OCR_NONE ends a
        /// line after its own text is added. A blank word can still end a line, which can produce
        /// empty entries; WriteOcrToTextFile filters those out. Example: "Hello"(NONE),
        /// "world"(Line), "x"(NONE) gives ["Hello world", "x"].
        /// </summary>
        internal static List<string> TextLinesFromOcrWords(RecognitionWord[] ocr_words)
        {
            List<string> lines = new List<string>(40);
            StringBuilder sb = new StringBuilder(1024);

            for (int i = 0; i < ArrayUtil.Length(ocr_words); i++)
            {
                RecognitionWord cur_word = ocr_words[i];
                // Whitespace-only words add no text but are still checked for a line break below.
                if (!string.IsNullOrWhiteSpace(cur_word.Text))
                {
                    if (sb.Length > 0)
                        sb.Append(" ");

                    sb.Append(cur_word.Text.Trim());
                }

                if (cur_word.Type != OcrWordTypes.OCR_NONE)
                {
                    lines.Add(sb.ToString());
                    sb.Clear();
                }
            }

            //If the last set of words is not terminated by a line break it has not been added to the list yet
            if (sb.Length > 0)
            {
                lines.Add(sb.ToString());
                sb.Clear();
            }

            return lines;
        }

        /// <summary>
        /// Maps a character range in text built by joining the words with single spaces back to the
        /// words that cover it. A word with text advances the running index by its length plus one,
        /// and an empty word that carries a break advances it by one. Example: "Total", "due",
        /// "42.00" with start 10 and length 5 returns only "42.00".
        /// </summary>
        internal static IEnumerable<RecognitionWord> WordsFromMatchedText(IList<RecognitionWord> ocr_words, int text_start_index, int text_length)
        {
            int index = 0;
            List<RecognitionWord> result = new List<RecognitionWord>();
            int word_start_index = -1;

            //Exclude any words before the matched text
            for (int w = 0; w < ocr_words.Count; w++)
            {
                RecognitionWord noced_word = ocr_words[w];

                if (!string.IsNullOrEmpty(noced_word.Text))
                {
                    // The first word that starts at or after text_start_index is taken. A word
                    // that straddles the start is skipped: with start 7, "due" begins at 6 and is
                    // excluded.
                    if (index >= text_start_index)
                    {
                        word_start_index = w;
                        break;
                    }

                    index += noced_word.Text.Length + 1; //+1 for a space
                }
                else if(noced_word.Type != OcrWordTypes.OCR_NONE)
                    index += 1; //+1 for a space
            }

            // Exclusive end of the match. A word is included if it starts before this index, even
            // when it runs past it.
            int last_index = text_start_index + text_length;

            //Include words from the matched text
            if (word_start_index > -1)
            {
                // Empty break-only words found inside the range are added to the result too.
                for (int w = word_start_index; w < ocr_words.Count; w++)
                {
                    RecognitionWord noced_word = ocr_words[w];

                    if (!string.IsNullOrEmpty(noced_word.Text))
                    {
                        if (index >= last_index)
                            return result;

                        index += noced_word.Text.Length + 1; //+1 for a space
                    }
                    else if (noced_word.Type != OcrWordTypes.OCR_NONE)
                        index += 1; //+1 for a space

                    result.Add(noced_word);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Returns true when the share of characters in words below ConfidenceThreshold is high
        /// enough to drop the whole page. An empty or null array, or any exception, returns false,
        /// so the page is kept.
        /// </summary>
        internal static bool DiscardPageOcrResults(PriraTorOcrOptions ocr_options, RecognitionWord[] word_array)
        {
            try
            {
                if (ArrayUtil.Length(word_array) == 0)
                    return false;

                //OCR total characters read
                int total_chars = word_array.Sum(w => w.Text.NonNull().Length);

                //Total characters below confidence threshold (questionable OCR characters)
                int total_qchars = word_array.Where(w => w.Confidence < ocr_options.ConfidenceThreshold).Sum(w => w.Text.NonNull().Length);

                // Math.Max with 0.01 promotes the counts to double and keeps the divisor above
                // zero. Example: 200 characters with 50 questionable gives 25.0.
                double questionable_percentage = (Convert.ToDouble(Math.Max(total_qchars, 0.01)) / Convert.ToDouble(Math.Max(total_chars, 0.01))) * 100;

                MireTo.DebugMessage(string.Format("Total OCR read characters = {0}", total_chars), MessageSeverity.InfoDetail);
                MireTo.DebugMessage(string.Format("Total OCR questionable characters = {0}", total_qchars), MessageSeverity.InfoDetail);
                MireTo.DebugMessage(string.Format("Total OCR read characters = {0:0.00}", questionable_percentage), MessageSeverity.InfoDetail);

                // Discarding also requires CorrectText to be off and at least one questionable
                // character; the second check stops the 0.01 floor alone from reaching the
                // percentage. With 25.0 and a setting of 20, the page is discarded.
                if (ocr_options.DiscardQuestionablePages
                    && !ocr_options.CorrectText
                    && total_qchars > 0
                        && questionable_percentage >= ocr_options.QuestionablePagePercentage)
                {
                    MireTo.DebugMessage("Discarding questionable OCR page results", MessageSeverity.InfoNormal);
                    return true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }
        /// <summary>
        /// Writes OCR text for pages from_page to to_page inclusive into a txt file derived from
        /// image_path. The loop stops on a failed write, on a user cancel, or when a per-page
        /// engine call sets zone_choice to anything other than Continue. Other engines hand the
        /// whole file to the OmniPage conversion, which receives no page range. Any exception is
        /// logged and returns false.
        /// </summary>
        internal static bool OcrPagesToTextFile(string image_path, int from_page, int to_page, int page_number_to_display, PriraTorOcrOptions ocr_options, ExtractPdfTextModes extract_pdf_text_mode, IWin32Window owner, GalmeVik.Common.AppContext context, IProgressManager progress_manager)
        {
            try
            { 
                bool success = true;
                ImageGearOcr imagegear_ocr = null;
                InternalOcr internal_ocr = null;

                // Must run before OcrEngine is read, because the branch below depends on the
                // validated options.
                ocr_options.MakeValid();

                string text_file_path = image_path.ReplaceFileExtension("txt");

                //Remove previous OCR result file, if any
                File.Delete(text_file_path);

                // Pages are appended one at a time, so the file deleted just above matters:
                // without it, text from an earlier run would stay at the top.
                if (ocr_options.OcrEngine == OcrEngines.ImageGear_OCR || ocr_options.OcrEngine == OcrEngines.Internal_OCR)
                {
                    // Inclusive count used as the progress total: pages 3 to 5 give 3.
                    int pages_to_process = (to_page - from_page) + 1;

                    try
                    {
                        OcrProcessingActions action = OcrProcessingActions.ContinueProcessing;
                        GalvelorOcrTemplateDialogResult zone_choice = GalvelorOcrTemplateDialogResult.Continue;

                        using (ItemProgress progress = progress_manager.Attach(new ItemProgress("OCR Processing ... Please Wait",
                            "OCR Processing ... Please Wait", pages_to_process, owner, 0)))
                        {
                            using (ImagXpress imagxpress = ImageUtil.CreateImagXpressControl(MessageSeverity.InfoDetail))
                            {
                                for (int cur_page = from_page; success &&
                                (cur_page <= to_page && zone_choice == GalvelorOcrTemplateDialogResult.Continue); cur_page++)
                                {
                                    RecognitionWord[] words = new RecognitionWord[0];
                                    ImageX image_x = null;

                                    try
                                    {
                                        // The image is loaded here only for AutoZone; otherwise
                                        // image_x stays null and the engine call works from
                                        // image_path.
                                        if (ocr_options.AutoZone)
                                            image_x = ImageX.FromFile(imagxpress, image_path, cur_page);

                                        if (ocr_options.OcrEngine == OcrEngines.ImageGear_OCR)
                                        {

                                            // Created once on the first page and reused for the
                                            // rest of the range; the outer finally disposes it.
                                            if (imagegear_ocr == null)
                                            {
                                                imagegear_ocr = new ImageGearOcr(ApplicationInstance.OcrLibFolder);
                                                imagegear_ocr.DecompSingleColumnModeEnabled = true;
                                                imagegear_ocr.LocateZones = false;
                                            }

                                            // Null when there is no current batch. cur_page is
                                            // used directly as the index into Pages.
                                            ProcessingInfo.DocumentPage page = context.CurrentBatch?.Pages[cur_page];

                                            ImageGearOcr.OcrPageUsingImageGear(imagxpress, image_x, image_path, cur_page, page,
                                                imagegear_ocr, ocr_options, extract_pdf_text_mode, ref words, ref action,
                                                ref zone_choice, owner, context, progress_manager);
                                        }
                                        else
                                        {
                                            // The language and dictionary are set only when the
                                            // engine is created, so every page uses the same
                                            // dictionary.
                                            if (internal_ocr == null)
                                            {
                                                internal_ocr = new InternalOcr();

                                                InternalOcrLanguages ocr_language = InternalOcr.DictionaryNameToEnum(ocr_options.Language);

                                                string dict_file_path = InternalOcr.GetDictionaryFilePath(ocr_language,
                                                    ApplicationInstance.WDC_DictionaryFolder);

                                                MireTo.DebugMessage("Dictionary=" + dict_file_path, MessageSeverity.InfoDetail);

                                                internal_ocr.SetLanguage(ocr_language, dict_file_path);
                                            }

                                            InternalOcr.OcrPageUsingInternalOcr(imagxpress, image_x, image_path, cur_page,
                                                internal_ocr, ocr_options, ref words, ref action,
                                                ref zone_choice, owner, context, progress_manager);
                                        }
                                    }
                                    finally
                                    {
                                        // Releases each page image even when recognition throws;
                                        // the exception still reaches the outer catch, which
                                        // returns false.
                                        ImageUtil.DisposeImage(ref image_x);
                                    }

                                    // Cancellation is checked after the page is recognised, and
                                    // setting success to false both skips writing that page and
                                    // ends the loop.
                                    if (progress.UserCancelled)
                                    {
                                        MireTo.DebugMessage("User cancelled, aborting PDF conversion", MessageSeverity.InfoNormal);
                                        success = false;
                                    }

                                    // Short-circuits, so nothing is written after a cancel. A
                                    // failed append also stops further pages.
                                    success = success && WriteOcrToTextFile(text_file_path, ocr_options, words);

                                    if (success)
                                        progress.Update(string.Format("Page {0} processed", (page_number_to_display + (cur_page - from_page))), cur_page - from_page + 1);
                                }

                                if (progress.UserCancelled)
                                    progress.Complete("OCR Processing - Cancelled");
                                else
                                    progress.Complete("OCR Processing - Complete");
                            }
                        }
                    }
                    finally
                    {
                        // Disposes whichever engines were created, including after an exception or
                        // cancel.
                        if (imagegear_ocr != null)
                        {
                            imagegear_ocr.Dispose();
                            imagegear_ocr = null;
                        }
                        if (internal_ocr != null)
                        {
                            internal_ocr.Dispose();
                            internal_ocr = null;
                        }
                    }
                }
                else
                {
                    // Uses the text_file_path that was cleared above.
                    success = success && GalmeVik.PDF.Pdf.TiffToTextUsingOmnipage(image_path,
                        text_file_path, OcrOutputTypes.TextFile, ocr_options, context, owner);
                }

                return success;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Writes one page's words to the file, or drops them. A discarded page still returns true,
        /// so the caller keeps processing later pages. Only an I/O or other exception returns
        /// false.
        /// </summary>
        private static bool WriteOcrToTextFile(string text_file_path, PriraTorOcrOptions ocr_options, RecognitionWord[] words)
        {
            try
            {
                if (DiscardPageOcrResults(ocr_options, words))
                {
                    MireTo.DebugMessage("Discarding questionable OCR page results", MessageSeverity.InfoNormal);
                }
                else
                {
                    // Removes single low-confidence words rather than the whole page, and only
                    // when the page itself was kept.
                    if (ocr_options.DiscardQuestionableWords)
                    {
                        MireTo.DebugMessage("Discarding questionable OCR words", MessageSeverity.InfoDetail);
                        words = words.Where(w => w.Confidence >= ocr_options.ConfidenceThreshold).ToArray();
                    }

                    // Lines are appended as UTF-8, with empty lines removed, so blank line breaks
                    // do not add empty rows to the file.
                    File.AppendAllLines(text_file_path, TextLinesFromOcrWords(words).Where(line => !string.IsNullOrEmpty(line)), Encoding.UTF8);
                }
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Builds a letter list from words, with a space letter between words on one line and
        /// delimiter letters after each Line or Block word. A maximum of 0 or less means no limit.
        /// Example: with a maximum of 2, the second break raises line_count to 3 and the loop
        /// stops, then the trailing delimiter is trimmed, leaving two lines.
        /// </summary>
        internal static List<RecognitionLetter> ReturnLinesFromRecognitionWords(RecognitionWord[] recognition_words,
            int maximum_lines_to_return, string line_delimiter)
        {
            List<RecognitionLetter> letter_buffer = new List<RecognitionLetter>();

            bool last_word_was_new_line = false;
            bool exit_loop = false;
            int line_count = 1;

            for (int i = 0; i < ArrayUtil.Length(recognition_words) && !exit_loop; i++)
            {
                RecognitionWord word = recognition_words[i];

                if (!string.IsNullOrWhiteSpace(word.Text))
                {
                    // No space is added at the start of the buffer or right after a line break.
                    if (letter_buffer.Any() && !last_word_was_new_line)
                        letter_buffer.Add(RecognitionLetter.CreateSpace);

                    letter_buffer.AddRange(word.Letters);
                }

                // Reset for every word, including blank ones, so a blank word that carries a break
                // still emits a delimiter.
                last_word_was_new_line = (word.Type == OcrWordTypes.OCR_Line);
                last_word_was_new_line |= (word.Type == OcrWordTypes.OCR_Block);

                if (last_word_was_new_line)
                {
                    letter_buffer.AddRange(RecognitionLetter.CreateNewLine(line_delimiter));
                    line_count++;
                }

                if (line_count > maximum_lines_to_return && maximum_lines_to_return > 0)
                    exit_loop = true;
            }

            // Character is a char, so the string length equals the letter count and the trailing
            // delimiter can be removed letter by letter. The match ignores case.
            if (!string.IsNullOrEmpty(line_delimiter))
            {
                string letter_buffer_as_string = new string(letter_buffer.Select(letter => letter.Character).ToArray());
                if (letter_buffer_as_string.EndsWith(line_delimiter, StringComparison.InvariantCultureIgnoreCase))
                {
                    int count_to_remove = letter_buffer_as_string.Length - line_delimiter.Length;

                    while (letter_buffer.Count > count_to_remove)
                        letter_buffer.RemoveAt(letter_buffer.Count - 1);
                }
            }
            return letter_buffer;
        }

        /// <summary>
        /// Recognises text in one page, or in a crop of it, with whichever engine ocr_options
        /// selects; it is not limited to ImageGear. Engines passed by ref are created on demand and
        /// left for the caller to reuse and dispose. Line breaks in the result use
        /// new_line_delimiter. It returns false when recognition fails or throws. An engine value
        /// matched by no case leaves success true and the text empty.
        /// </summary>
        internal static bool RecogniseTextUsingImageGear(string source_image_path, int page_number, PriraTorOcrOptions ocr_options, ExtractPdfTextModes extract_pdf_text_mode, Rectangle crop_rectangle, string new_line_delimiter, GalmeVik.Common.AppContext context, ref ImageGearOcr imagegear_ocr, ref InternalOcr internal_ocr, ref OmniPageOcr omnipage_ocr, out string recognised_text)
        {
            bool success = true;
            ImageX image_x = null;

            // Set before the try so the out value is defined on every return path.
            recognised_text = "";

            try
            {
                ocr_options.MakeValid();

                using (ImagXpress imagxpress = ImageUtil.CreateImagXpressControl(MessageSeverity.InfoDetail))
                {
                    LoadOptions load_options = new LoadOptions();

                    //Adjust rectangle to intersect within image bounds

                    if (!crop_rectangle.IsEmpty)
                    {
                        ImageInfo image_info = ImageUtil.GetImageInfo(imagxpress, source_image_path, page_number);
                        // Bounds are one pixel smaller than the image on each axis: 2480x3508
                        // gives width 2479 and height 3507. Rectangle.Intersect returns
                        // Rectangle.Empty when the crop lies wholly outside the image.
                        Rectangle image_bounds = new Rectangle(0, 0, image_info.ImageWidth - 1, image_info.ImageHeight - 1);

                        load_options.CropRectangle = Rectangle.Intersect(crop_rectangle, image_bounds);
                    }

                    // Logs the requested rectangle, not the clipped one.
                    MireTo.DebugMessage(string.Format("Loading image file: '{0}' Page={1}; Area={2}", source_image_path, page_number, crop_rectangle), MessageSeverity.InfoNormal);
                    image_x = ImageX.FromFile(imagxpress, source_image_path, page_number, load_options);

                    RecognitionWord[] recognition_words = null;

                    switch (ocr_options.OcrEngine)
                    {
                        case OcrEngines.ImageGear_OCR:

                            if (imagegear_ocr == null)
                            {
                                MireTo.DebugMessage("Initialising ImageGearOCR", MessageSeverity.InfoDetail);
                                imagegear_ocr = new ImageGearOcr(ApplicationInstance.OcrLibFolder);
                            }

                            // Performance is overridden on the next line: Accurate maps to
                            // Accurate and any other mode maps to Fast.
                            ImageGearRecognitionOptions options = ImageGearRecognitionOptions.Create(
                                ocr_options.Language, ImageGearCharacterSet.Default, ImageGearFillingMethod.OmniFont, 
                                OCRPerformanceTradeoff_Enum.Accurate, "~");

                            options.PerformanceTradeoff = ocr_options.Performance == RecognitionPerformanceModes.Accurate ? OCRPerformanceTradeoff_Enum.Accurate : OCRPerformanceTradeoff_Enum.Fast;

                            // Read before recognition because image_x is passed by ref to a
                            // destructive call. Its resolution is needed afterwards to size the
                            // PDF words.
                            ImageInfo input_image_info = ImageUtil.GetImageInfo(image_x);

                            success = imagegear_ocr.PerformOcrRecognitionOnImageXDestructive(imagxpress, ref image_x, options, out recognition_words);

                            if (success)
                            {
                                // Only in RawTextInLoose mode are the page's embedded PDF words
                                // extracted at the image resolution and merged with the OCR words.
                                // A null context or batch passes a null page.
                                List<RecognitionWord> pdf_words = extract_pdf_text_mode == ExtractPdfTextModes.RawTextInLoose
                                    ? PdfUtil.ExtractRecognitionWordsFromPdf(context?.CurrentBatch?.Pages[page_number],
                                    new Size(Convert.ToInt32(Math.Round(input_image_info.ResolutionX)), Convert.ToInt32(Math.Round(input_image_info.ResolutionY))),
                                    RecognitionWordSortMode.LooseXY, true)
                                    : null;

                                if (pdf_words?.Count > 0)
                                {
                                    // When a crop was used, PDF words are limited to the zone and
                                    // shifted by the inverted crop origin, so they share the
                                    // cropped image's coordinates with the OCR words.
                                    if (!crop_rectangle.IsEmpty)
                                    {
                                        pdf_words = PdfUtil.LimitWordsToZone(pdf_words, crop_rectangle);
                                        Point offset = crop_rectangle.Location.Invert();
                                        pdf_words.ForEach(word => word.Offset(offset));
                                    }

                                    List<RecognitionLetter> merged_words = PdfUtil.FlatternToLettersWithWhitespace(
                                        PdfUtil.MergeOcrAndPdfRecognitionWords(recognition_words, pdf_words), 0, new_line_delimiter);

                                    recognised_text = new string(merged_words.Select(letter => letter.Character).ToArray());
                                }
                                else
                                {
                                    MireTo.DebugMessage("Extract lines from recognition words", MessageSeverity.InfoDetail);

                                    List<RecognitionLetter> letter_buffer = ReturnLinesFromRecognitionWords(recognition_words, 0, new_line_delimiter);

                                    recognised_text = new string(letter_buffer.Select(letter => letter.Character).ToArray());
                                }
                            }
                            break;
                        case OcrEngines.Internal_OCR:

                            if (internal_ocr == null)
                            {
                                MireTo.DebugMessage("Initialising InternalOCR", MessageSeverity.InfoDetail);

                                internal_ocr = new InternalOcr();
                            }

                            // Runs on every call, so a reused engine is switched to the dictionary
                            // in the current options.
                            InternalOcrLanguages ocr_language = InternalOcr.DictionaryNameToEnum(ocr_options.Language);

                            string dict_file_path = InternalOcr.GetDictionaryFilePath(ocr_language, ApplicationInstance.WDC_DictionaryFolder);

                            MireTo.DebugMessage("Dictionary=" + dict_file_path, MessageSeverity.InfoDetail);

                            internal_ocr.SetLanguage(ocr_language, dict_file_path);

                            // The DIB handle is narrowed to a 32-bit int because
                            // PerformRecognition takes an int.
                            IntPtr dib = image_x.ToHdib(true);
                            int dib_handle = dib.ToInt32();

                            success = internal_ocr.PerformRecognition(dib_handle, out recognition_words);

                            if (success)
                            {
                                MireTo.DebugMessage("Extract lines from recognition words", MessageSeverity.InfoDetail);

                                List<RecognitionLetter> letter_buffer = ReturnLinesFromRecognitionWords(recognition_words, 0, new_line_delimiter);

                                recognised_text = new string(letter_buffer.Select(letter => letter.Character).ToArray());
                            }

                            break;
                        case OcrEngines.OmniPage_Pro_16:
                        case OcrEngines.OmniPage_Pro_17:
                            if (omnipage_ocr == null)
                            {
                                MireTo.DebugMessage("Initialising OmniPageOCR", MessageSeverity.InfoDetail);
                                omnipage_ocr = new OmniPageOcr(context.CommonDataFolder);
                            }

                            // Silent mode follows SupressDialogs, and the engine version is passed
                            // through so OmniPage 16 and 17 share this path.
                            OmniPageRecognitionOptions omni_options = new OmniPageRecognitionOptions();
                            omni_options.AutoZoneImage = 0;
                            omni_options.OcrEngine = ocr_options.OcrEngine;
                            omni_options.OcrLanguage = ocr_options.Language;
                            omni_options.UseSilentMode = ocr_options.SupressDialogs;

                            success = omnipage_ocr.RecogniseTextOnImageXDestructive(ref image_x, omni_options, out recognised_text);
                            
                            if (success)
                            {
                                MireTo.DebugMessage("Replacing line endings with new delimiter", MessageSeverity.InfoDetail);

                                // OmniPage returns CRLF line endings, which are swapped for the
                                // requested delimiter to match the other engines' output.
                                recognised_text = recognised_text.NonNull().Replace("\r\n", new_line_delimiter);
                            }
                            break;
                    }
                }
                return success;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                // Always disposes the image, whether recognition succeeded, failed or threw. The
                // engine objects are left alive.
                ImageUtil.DisposeImage(ref image_x);
            }

            return false;
        }

        /// <summary>
        /// Drops null and empty entries; if none remain, it returns a single "English".
        /// </summary>
        internal static IEnumerable<string> OcrLanguagesOrDefault(IEnumerable<string> languages)
        {
            List<string> ocr_languages = languages.Where(language => !string.IsNullOrEmpty(language)).ToList();

            if (ocr_languages.Count == 0)
                ocr_languages.Add("English");

            return ocr_languages;
        }

        /// <summary>
        /// Returns true when the page lies outside the first to last OCR range. 0 means open-ended,
        /// and a negative value counts back from the end, so -1 is the last page. Example: 10 pages
        /// with first -3 gives 10 + (-3 + 1) = 8, so pages 8 to 10 are processed and page 5 returns
        /// true. A page count below 1 or an out-of-range page number is logged and returns false,
        /// so the page is not skipped.
        /// </summary>
        internal static bool SkipThisOcrPage(int page_number, int page_count, int first_ocr_page, int last_ocr_page)
        {
            try
            {
                if (page_count < 1)
                {
                    MireTo.DebugError(string.Format("A page count of {0} is not valid", page_count));
                    return false;
                }

                if (page_number < 0 || page_number > page_count)
                {
                    MireTo.DebugError(string.Format("A page number of {0} is not valid for a document with a page count of {1}", page_number, page_count));
                    return false;
                }

                bool process_from_first_page;
                bool process_to_last_page;

                if (first_ocr_page == 0)
                    process_from_first_page = true;
                else if (first_ocr_page < 0)
                    process_from_first_page = page_number >= ((page_count + ((first_ocr_page + 1))));
                else
                    process_from_first_page = page_number >= first_ocr_page;

                if (last_ocr_page == 0)
                    process_to_last_page = true;
                else if (last_ocr_page < 0)
                    process_to_last_page = page_number <= ((page_count + ((last_ocr_page + 1))));
                else
                    process_to_last_page = page_number <= last_ocr_page;

                // Skip only when the page fails either bound.
                return !(process_from_first_page && process_to_last_page);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Calculate the page range to processed
        /// </summary>
        internal static bool GetOcrPageRange(int page_count, int first_ocr_page, int last_ocr_page, out int from_page, out int to_page)
        {
            // Uses the same end-relative rule as SkipThisOcrPage. Example: 10 pages with first 0
            // and last -2 gives 1 to 9. Positive values are not clamped to page_count, so first 15
            // on a 10-page document gives 15 to 10 and returns false. The catch falls back to the
            // whole document and returns true.
            try
            {
                if (first_ocr_page == 0)
                    from_page = 1;
                else if (first_ocr_page < 0)
                    from_page = (page_count + ((first_ocr_page + 1)));
                else
                    from_page = first_ocr_page;

                if (last_ocr_page == 0)
                    to_page = page_count;
                else if (last_ocr_page < 0)
                    to_page = (page_count + ((last_ocr_page + 1)));
                else
                    to_page = last_ocr_page;

                return from_page <= to_page;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                from_page = 1;
                to_page = page_count;
                return true;
            }
        }

        /// <summary>
        /// Keeps only the last '.' or ',' as a decimal point and removes every other separator.
        /// Backslashes are removed first so they cannot protect a separator. Example: "1.234,56"
        /// becomes "1.234\.56", then "1234\.56", then "1234.56". "1,234" becomes "1.234", and a
        /// value with no separators is returned unchanged.
        /// </summary>
        internal static string SimplifyDecimalString(string value)
        {
            if (value.Contains('\\'))
                value = value.Replace("\\", "");

            // In a .NET replacement string only '$' is special, so "\." inserts a literal
            // backslash and dot that the next pattern's lookbehind skips.
            value = Regex.Replace(value, @"[.,](?=[^,.]*$)", @"\.");
            value = Regex.Replace(value, @"(?<!\\)[.,]+", "");

            if (value.Contains('\\'))
                value = value.Replace("\\", "");

            return value;
        }

        /// <summary>
        /// Copies a job's OCR settings onto default options. The engine is normalised first, and
        /// the internal engine takes its Language from the job's dictionary rather than its
        /// language.
        /// </summary>
        internal static PriraTorOcrOptions CreateJobOcrOptions(Job job)
        {
            PriraTorOcrOptions options = PriraTorOcrOptions.Default();

            options.CreatedFrom = "Job." + job.Name;
            options.OcrEngine = GetValidOcrEngine(job.OcrEngine);
            options.DiscardQuestionableWords = job.DiscardQuestionableWords;
            options.DiscardQuestionablePages = job.DiscardQuestionablePages;
            options.QuestionablePagePercentage = job.QuestionablePagePercentage;

            //Leave OCR page advanced settings at default setting
            options.StartPage = job.OcrStartPage;
            options.EndPage = job.OcrEndPage;
            options.OcrPageSizeLessThan = job.OcrPageSizeLessThan;
            options.ConfidenceThreshold = job.OcrConfidenceThreshold;
            options.Performance = job.OcrPerformance;
            options.AutoZone = job.AutoZone;

            // Tested after normalisation, so a job set to a zonal or disabled mode uses
            // OcrLanguage for ImageGear.
            if (options.OcrEngine == OcrEngines.Internal_OCR)
                options.Language = job.OcrDictionary;
            else
                options.Language = job.OcrLanguage;

            options.CorrectText = job.CorrectPdfOcrText;

            return options;
        }

        /// <summary>
        /// Builds options for routing. The internal engine always gets "ENGLISH", which overrides
        /// the route language assigned just before. AutoZone is forced on. Because CorrectText is
        /// off here, DiscardPageOcrResults can drop questionable pages when the route enables that.
        /// </summary>
        internal static PriraTorOcrOptions CreateRoutingOcrOptions(Route route)
        {
            PriraTorOcrOptions options = PriraTorOcrOptions.Default();

            options.CreatedFrom = "Route." + route.Name;
            options.OcrEngine = GetValidOcrEngine(route.OcrEngine);
            options.Performance = route.OcrPerformance;

            options.Language = route.OcrLanguage;

            if (options.OcrEngine == OcrEngines.Internal_OCR)
                options.Language = "ENGLISH";
            else
                options.Language = route.OcrLanguage;
            
            //don't allow OCR corrections during task execution - see #324.
            options.SupressDialogs = true;
            options.AutoZone = true;
            options.CorrectText = false;

            options.DiscardQuestionableWords = route.DiscardQuestionableWords;
            options.DiscardQuestionablePages = route.DiscardQuestionablePages;
            options.QuestionablePagePercentage = route.QuestionablePagePercentage;
            options.ConfidenceThreshold = route.OcrConfidenceThreshold;

            return options;
        }

        /// <summary>
        /// Starts from the route's options and then applies only the rule's page size limit and
        /// page range.
        /// </summary>
        internal static PriraTorOcrOptions CreateRouteRuleOcrOptions(Route route, RouteRule rule)
        {
            PriraTorOcrOptions options = CreateRoutingOcrOptions(route);

            options.OcrPageSizeLessThan = rule.OcrPageSizeLessThan;
            options.StartPage = rule.OcrStartPage;
            options.EndPage = rule.OcrEndPage;
            
            return options;
        }

        /// <summary>
        /// True only for OmniPage Pro 16 and 17.
        /// </summary>
        internal static bool IsOmniPageOcrEngine(OcrEngines ocr_engine)
        {
            switch (ocr_engine)
            {
                case OcrEngines.OmniPage_Pro_16:
                case OcrEngines.OmniPage_Pro_17:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Non-positive scale factors are treated as 1; scale is a struct, so this changes only the
        /// local copy. Each word is scaled before it is offset, so the offset itself is not scaled.
        /// Nothing happens for a null sequence, or when the offset is empty and both factors are 1.
        /// </summary>
        internal static void OffsetAndScaleRecognitionWords(IEnumerable<RecognitionWord> words,
            Point offset, SizeF scale)
        {
            if (scale.Width <= 0)
                scale.Width = 1;

            if (scale.Height <= 0)
                scale.Height = 1;

            bool offset_words = !offset.IsEmpty;
            bool scale_words = scale.Width != 1 || scale.Height != 1;

            if (words != null && (offset_words || scale_words))
            {
                foreach (RecognitionWord word in words)
                {
                    if (scale_words)
                        word.Scale(scale.Width, scale.Height);

                    if (offset_words)
                        word.Offset(offset);
                }
            }
        }

        /// <summary>
        /// The internal engine is judged by total pixels against 32000 squared, while the others
        /// fail if either side exceeds 32000. Example: a 40000x100 image passes for the internal
        /// engine but is too large for the others.
        /// </summary>
        internal static bool ImageIsTooLargeToOcr(ImageInfo image_info, OcrEngines ocr_engine)
        {

            switch (ocr_engine)
            {
                case OcrEngines.Internal_OCR:
                    return ImageUtil.GetTotalPixels(image_info) > Math.Pow(MAX_OCR_BITONAL_IMAGE_PIXELS, 2);
                default:
                    return image_info.ImageHeight > MAX_OCR_BITONAL_IMAGE_PIXELS ||
                        image_info.ImageWidth > MAX_OCR_BITONAL_IMAGE_PIXELS;
            }
        }

        /// <summary>
        /// Applies only to non-bitonal images. Example: a 9000x6000 colour image has 54,000,000
        /// pixels, under the internal engine's 70,560,000 limit, so it returns false there. For the
        /// others it returns true because the width exceeds 8400.
        /// </summary>
        internal static bool ImageNeedsToBeReducedToBitonal(ImageInfo image_info, OcrEngines ocr_engine)
        {

            switch (ocr_engine)
            {
                case OcrEngines.Internal_OCR:
                    return !image_info.IsBitonal && ImageUtil.GetTotalPixels(image_info) > Math.Pow(MAX_OCR_COLOUR_IMAGE_PIXELS, 2);
                default:
                    return !image_info.IsBitonal &&
                        (image_info.ImageHeight > MAX_OCR_COLOUR_IMAGE_PIXELS || image_info.ImageWidth > MAX_OCR_COLOUR_IMAGE_PIXELS);
            }
        }

        /// <summary>
        /// Uses the colour thresholds whether or not the image is bitonal.
        /// </summary>
        internal static bool ImageNeedsToProcessedExternally(ImageInfo image_info, OcrEngines ocr_engine)
        {
            switch (ocr_engine)
            {
                case OcrEngines.Internal_OCR:
                    return ImageUtil.GetTotalPixels(image_info) > Math.Pow(MAX_OCR_COLOUR_IMAGE_PIXELS, 2);
                default:
                    return image_info.ImageHeight > MAX_OCR_COLOUR_IMAGE_PIXELS ||
                        image_info.ImageWidth > MAX_OCR_COLOUR_IMAGE_PIXELS;
            }
        }
    }
}
