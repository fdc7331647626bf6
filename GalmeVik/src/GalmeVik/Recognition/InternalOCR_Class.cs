/*
 * Runs a native OCR library over device-independent bitmaps and turns its callback stream into
 * arrays of recognized words, for a whole page or for a set of manually chosen zones.
 * PerformRecognition registers two callbacks, switches the library to rich-text output, converts
 * the bitmap handle to a native image, runs recognition and frees the image. While recognition
 * runs, the character callback adds letters to _current_word and the event callback moves closed
 * words into _word_array. Those two fields are the state shared between PerformRecognition and the
 * callbacks, and they are reset at the start of every run. Static helpers map dictionary names to
 * language values and language values to dictionary file paths, and OcrPageUsingInternalOcr feeds
 * page or zone images through recognition, optional verification and aggregation.
 */
using Drarivan.ImagXpressSdk;
using GalmeVik.Extensions;
using ZenviVia;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace GalmeVik.Recognition
{
    [Guid("AF724C5A-F9AF-4432-8867-CCA89B5936C2")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class InternalOCR_Class : InternalOCR_ClassInterface, IDisposable
    {
        /// <summary>
        /// P/Invoke declarations for the native OCR library; images are passed around as int
        /// handles made by DIBToIMG, and this class releases each one with FreeImg after use.
        /// </summary>
        private static class OIOCR_DLL
        {
            /// <summary>
            /// Members get implicit values in declaration order and are passed to the native
            /// library as those numbers, so reordering or inserting members changes what the
            /// library receives.
            /// </summary>
            internal enum OIOCR_Dictionary
            {
                OD_NONE,
                OD_ENGLISH,
                OD_FRENCH,
                OD_DUTCH,
                OD_ENGUK,
                OD_CUSTOM
            }

            internal enum OIOCR_OutputMode
            {
                OM_TEXT,
                OM_RICHTEXT,
                OM_WINDOW
            }

            /// <summary>
            /// Kinds of events the library reports through OutputHandler; OIOCR_OutputHandler acts
            /// only on OT_TEXT, OT_ENDL and OT_ENDZ and ignores the rest.
            /// </summary>
            internal enum OIOCR_EventType
            {
                OT_TEXT,
                OT_PROP,
                OT_ITAL,
                OT_BOLD,
                OT_UNDS,
                OT_SIZE,
                OT_HILT,
                OT_ENDL,
                OT_ENDZ,
                OT_BITM,
            }

            [DllImport("OI_OCRDLL.dll")]
            public static extern int DIBToIMG(int hDib);
            [DllImport("OI_OCRDLL.dll")]
            public static extern void SetOutputMode(OIOCR_OutputMode mode);
            [DllImport("OI_OCRDLL.dll")]
            public static extern int SetLanguage(OIOCR_Dictionary language, string dictionary_path);

            /// <summary>
            /// For OT_TEXT events, param carries a character code, which OIOCR_OutputHandler casts
            /// to char to test for whitespace.
            /// </summary>
            public delegate void OutputHandler(OIOCR_EventType info_type, short param);
            [DllImport("OI_OCRDLL.dll")]
            public static extern int OCRSetOutputHandler(OutputHandler handler);

            /// <summary>
            /// The character is marshalled as a 16-bit value; each call reports one recognized
            /// character with its confidence and the position and size of its box.
            /// </summary>
            public delegate void OutputCharHandler([MarshalAs(UnmanagedType.I2)]char character, short confidence, short left, short top, short width, short height);
            [DllImport("OI_OCRDLL.dll")]
            public static extern int OCRSetOutputCharHandler(OutputCharHandler handler);

            // Perform the actual text recognition
            [DllImport("OI_OCRDLL.dll")]
            public static extern int OCR(int image, int noisy);

            [DllImport("OI_OCRDLL.dll")]
            public static extern void FreeImg(int image);

            [DllImport("OI_OCRDLL.dll")]
            public static extern int GetImgPageMargins(int image, ref int left_margin, ref int top_margin, ref int right_margin, ref int bottom_margin);
        }

        /// <summary>
        /// The callback delegates are held in fields so the garbage collector keeps them alive
        /// while the native library holds pointers to them; a delegate passed without a kept
        /// reference could be collected during OCR.
        /// </summary>
        private OIOCR_DLL.OutputHandler _outputHandler;
        private OIOCR_DLL.OutputCharHandler _outputCharHandler;
        /// <summary>
        /// Word being assembled from incoming characters; replaced with a new instance each time an
        /// event closes it.
        /// </summary>
        private RecognitionWord _current_word;
        /// <summary>
        /// Closed words in arrival order, grown by Common.ArrayCode.Append and handed to the caller
        /// when PerformRecognition finishes.
        /// </summary>
        private RecognitionWord[] _word_array;

        public InternalOCR_Class()
            : base()
        {
            // += on a null delegate field simply assigns the new delegate, so each field holds
            // exactly one callback.
            _outputHandler += new OIOCR_DLL.OutputHandler(OIOCR_OutputHandler);
            _outputCharHandler += new OIOCR_DLL.OutputCharHandler(OIOCR_OutputCharHandler);
        }

        /// <summary>
        /// Maps the language value to the native dictionary constant and passes dictionary_path
        /// through unchanged; any unlisted enum value falls back to US English. Returns true
        /// whenever the native call returns without throwing.
        /// </summary>
        public bool SetLanguage(InternalOcrLanguage_Enum ocr_language, string dictionary_path)
        {
            bool function_return_value = false;

            try
            {
                OIOCR_DLL.OIOCR_Dictionary dictionary = OIOCR_DLL.OIOCR_Dictionary.OD_NONE;
                string dictionary_name = "";

                switch (ocr_language)
                {
                    case InternalOcrLanguage_Enum.None:
                        dictionary = OIOCR_DLL.OIOCR_Dictionary.OD_NONE;
                        dictionary_name = "NONE";
                        break;
                    case InternalOcrLanguage_Enum.Custom:
                        dictionary = OIOCR_DLL.OIOCR_Dictionary.OD_CUSTOM;
                        dictionary_name = "CUSTOM";
                        break;
                    case InternalOcrLanguage_Enum.EnglishUK:
                        dictionary = OIOCR_DLL.OIOCR_Dictionary.OD_ENGUK;
                        dictionary_name = "ENGUK";
                        break;
                    case InternalOcrLanguage_Enum.EnglishUS:
                        dictionary = OIOCR_DLL.OIOCR_Dictionary.OD_ENGLISH;
                        dictionary_name = "ENGLISH";
                        break;
                    case InternalOcrLanguage_Enum.French:
                        dictionary = OIOCR_DLL.OIOCR_Dictionary.OD_FRENCH;
                        dictionary_name = "FRENCH";
                        break;
                    case InternalOcrLanguage_Enum.Dutch:
                        dictionary = OIOCR_DLL.OIOCR_Dictionary.OD_DUTCH;
                        dictionary_name = "DUTCH";
                        break;
                    default:
                        dictionary = OIOCR_DLL.OIOCR_Dictionary.OD_ENGLISH;
                        dictionary_name = "ENGLISH";
                        break;
                }

                Common.MireTo.DebugMessage("Setting OIOCR Dictionary = " + dictionary_name, CydaRix.MessageSeverity.InfoDetail);
                OIOCR_DLL.SetLanguage(dictionary, dictionary_path);
                function_return_value = true;
            }
            catch (Exception ex)
            {
                Common.MireTo.DebugError(ex);
                function_return_value = false;
            }

            return function_return_value;
        }

        /// <summary>
        /// Copies position, size, type, text, confidence and font fields one to one; the
        /// RecognitionWord's Letters are not carried over.
        /// </summary>
        private static OcrWord RecognitionWordToOCRWord(RecognitionWord recognition_word)
        {
            return new OcrWord
            {
                Left = recognition_word.Left,
                Top = recognition_word.Top,
                Width = recognition_word.Width,
                Height = recognition_word.Height,
                Type = recognition_word.Type,
                Text = recognition_word.Text,
                Confidence = recognition_word.Confidence,
                FontBold = recognition_word.FontBold,
                FontFamily = recognition_word.FontFamily,
                FontItalic = recognition_word.FontItalic,
                FontSize = recognition_word.FontSize
            };
        }

        /// <summary>
        /// Runs the RecognitionWord overload and converts its results. ocr_words stays null, not an
        /// empty array, when recognition yields no words or fails, so callers must handle null.
        /// </summary>
        public bool PerformRecognition(int hdib, ref OcrWord[] ocr_words)
        {
            bool function_return_value = true;

            ocr_words = null;

            try
            {
                RecognitionWord[] recognition_words = null;

                function_return_value = PerformRecognition(hdib, ref recognition_words);

                if (Common.ArrayCode.Length(recognition_words) > 0)
                {
                    Common.MireTo.DebugMessage("Converting results to OcrWord array", CydaRix.MessageSeverity.InfoDetail);
                    ocr_words = Array.ConvertAll(recognition_words, RecognitionWordToOCRWord);
                }
            }
            catch (Exception ex)
            {
                Common.MireTo.DebugError(ex);
                function_return_value = false;
            }

            return function_return_value;
        }

        /// <summary>
        /// Runs one full recognition pass over the bitmap handle and returns the words the
        /// callbacks collected.
        /// </summary>
        public bool PerformRecognition(int hdib, ref RecognitionWord[] ocr_words)
        {
            bool function_return_value = false;

            ocr_words = null;

            // Both fields are reset before the callbacks are registered, so words from an earlier
            // run cannot leak into this result.
            _word_array = new RecognitionWord[0];
            _current_word = new RecognitionWord();

            Common.MireTo.DebugMessage("Starting PerformRecognition", CydaRix.MessageSeverity.InfoDetail);

            try
            {
                // Callbacks and output mode are set before OCR so that events raised during
                // recognition reach this instance.
                OIOCR_DLL.OCRSetOutputHandler(_outputHandler);
                OIOCR_DLL.OCRSetOutputCharHandler(_outputCharHandler);
                OIOCR_DLL.SetOutputMode(OIOCR_DLL.OIOCR_OutputMode.OM_RICHTEXT);

                // The native image is freed once OCR returns; the collected words live in
                // _word_array, not in the image.
                int image = OIOCR_DLL.DIBToIMG(hdib);
                OIOCR_DLL.OCR(image, 1);
                OIOCR_DLL.FreeImg(image);

                // The caller receives the field's array itself; the next run replaces the field
                // with a new array rather than clearing this one.
                ocr_words = _word_array;
                function_return_value = true;
            }
            catch (Exception ex)
            {
                Common.MireTo.DebugError(ex);
                function_return_value = false;
            }
            Common.MireTo.DebugMessage("Finished PerformRecognition", CydaRix.MessageSeverity.InfoDetail);

            return function_return_value;
        }

        /// <summary>
        /// Converts the bitmap to a native image only to measure its margins; the native call fills
        /// the four ref values, and the result is true only when that call returns non-zero.
        /// </summary>
        public bool GetPageMargins(int hdib, ref int left_margin, ref int top_margin, ref int right_margin, ref int bottom_margin)
        {
            bool function_return_value = true;

            Common.MireTo.DebugMessage("Starting GetPageMargins", CydaRix.MessageSeverity.InfoDetail);

            try
            {
                int image = OIOCR_DLL.DIBToIMG(hdib);
                int return_code = OIOCR_DLL.GetImgPageMargins(image, ref left_margin, ref top_margin, ref right_margin, ref bottom_margin);
                function_return_value = (return_code != 0);
                OIOCR_DLL.FreeImg(image);
            }
            catch (Exception ex)
            {
                Common.MireTo.DebugError(ex);
                function_return_value = false;
            }

            Common.MireTo.DebugMessage("Finished GetPageMargins", CydaRix.MessageSeverity.InfoDetail);

            return function_return_value;
        }

        /// <summary>
        /// Removing an equal delegate from a field that holds a single delegate leaves it null, so
        /// after Dispose both callback fields are null.
        /// </summary>
        public void Dispose()
        {
            _outputHandler -= new OIOCR_DLL.OutputHandler(OIOCR_OutputHandler);
            _outputCharHandler -= new OIOCR_DLL.OutputCharHandler(OIOCR_OutputCharHandler);
        }

        /// <summary>
        /// Closes the word in progress when a boundary event arrives and the word has text. For
        /// example, an OT_TEXT event with param 32 casts to a space, so a non-empty current word is
        /// stored as OCR_Word and a fresh word begins; an OT_TEXT with a non-whitespace code does
        /// nothing here.
        /// </summary>
        private void OIOCR_OutputHandler(OIOCR_DLL.OIOCR_EventType info_type, short param)
        {
            if ((info_type == OIOCR_DLL.OIOCR_EventType.OT_TEXT) && !string.IsNullOrEmpty(_current_word.Text) && char.IsWhiteSpace((char)param))
            {
                _current_word.Type = OCRWordType_Enum.OCR_Word;
                Common.ArrayCode.Append(ref _word_array, _current_word);

                _current_word = new RecognitionWord();
                return;
            }
            else if (info_type == OIOCR_DLL.OIOCR_EventType.OT_ENDL && !string.IsNullOrEmpty(_current_word.Text))
            {
                // An end-of-line event closes the last word of the line and marks it OCR_Line
                // instead of OCR_Word; an empty current word stays open, so blank lines add
                // nothing.
                _current_word.Type = OCRWordType_Enum.OCR_Line;
                Common.ArrayCode.Append(ref _word_array, _current_word);

                _current_word = new RecognitionWord();
            }
            else if (info_type == OIOCR_DLL.OIOCR_EventType.OT_ENDZ && !string.IsNullOrEmpty(_current_word.Text))
            {
                // End of zone works the same way but marks the closing word OCR_Block.
                _current_word.Type = OCRWordType_Enum.OCR_Block;
                Common.ArrayCode.Append(ref _word_array, _current_word);

                _current_word = new RecognitionWord();
            }
        }


        /// <summary>
        /// Called once per recognized character; it appends a letter with its confidence and
        /// rectangle to the word in progress but never closes a word, which only
        /// OIOCR_OutputHandler does.
        /// </summary>
        private void OIOCR_OutputCharHandler(char character, short confidence, short left, short top, short width, short height)
        {
            RecognitionLetter letter = new RecognitionLetter();

            letter.Character = character;
            letter.Confidence = confidence;
            letter.Area = new Rectangle(left, top, width, height);

            _current_word.Letters.Add(letter);
        }

        /// <summary>
        /// Case-insensitive lookup through ToUpper: "English UK" and "English AUS" both map to
        /// EnglishUK, "English" and "English US" both map to EnglishUS, and any unrecognized name
        /// yields None.
        /// </summary>
        internal static InternalOcrLanguage_Enum DictionaryNameToEnum(string dictionary_name)
        {
            InternalOcrLanguage_Enum dictionary_type = InternalOcrLanguage_Enum.None;

            dictionary_name = dictionary_name.NonNull();

            switch (dictionary_name.ToUpper())
            {
                case "NONE":
                    dictionary_type = InternalOcrLanguage_Enum.None;
                    break;
                case "ENGLISH UK":
                    dictionary_type = InternalOcrLanguage_Enum.EnglishUK;
                    break;
                case "ENGLISH AUS":
                    dictionary_type = InternalOcrLanguage_Enum.EnglishUK;
                    break;
                case "FRENCH":
                    dictionary_type = InternalOcrLanguage_Enum.French;
                    break;
                case "DUTCH":
                    dictionary_type = InternalOcrLanguage_Enum.Dutch;
                    break;
                case "CUSTOM":
                    dictionary_type = InternalOcrLanguage_Enum.Custom;
                    break;
                case "ENGLISH US":
                    dictionary_type = InternalOcrLanguage_Enum.EnglishUS;
                    break;
                case "ENGLISH":
                    dictionary_type = InternalOcrLanguage_Enum.EnglishUS;
                    break;
            }

            return dictionary_type;
        }

        /// <summary>
        /// Returns an empty string for None; otherwise it combines the folder with the language's
        /// .WDC file name and throws FileNotFoundException if that file is absent. An enum value
        /// not listed leaves the file name empty, so the path becomes the folder itself, which
        /// File.Exists reports as missing, and the method throws.
        /// </summary>
        internal static string GetDictionaryFilePath(InternalOcrLanguage_Enum dictionary_type, string dictionary_folder)
        {
            string path = "";

            if (dictionary_type != InternalOcrLanguage_Enum.None)
            {
                string dictionary_filename = "";

                switch (dictionary_type)
                {
                    case InternalOcrLanguage_Enum.Custom:
                        dictionary_filename = "CUSTOM.WDC";
                        break;
                    case InternalOcrLanguage_Enum.Dutch:
                        dictionary_filename = "DUTCH.WDC";
                        break;
                    case InternalOcrLanguage_Enum.EnglishUK:
                        dictionary_filename = "ENGUK.WDC";
                        break;
                    case InternalOcrLanguage_Enum.EnglishUS:
                        dictionary_filename = "ENGLISH.WDC";
                        break;
                    case InternalOcrLanguage_Enum.French:
                        dictionary_filename = "FRENCH.WDC";
                        break;
                }

                path = Path.Combine(dictionary_folder, dictionary_filename);

                if (!File.Exists(path))
                {
                    throw new FileNotFoundException("Dictionary file could not be found: " + path);
                }
            }

            return path;
        }

        /// <summary>
        /// Recognizes one page. With AutoZone the whole page image goes through a single
        /// recognition pass; otherwise each user-chosen zone is loaded as a cropped image,
        /// recognized, shifted back by the zone location and appended in zone order. A zone whose
        /// recognition returns false just contributes no words.
        /// </summary>
        internal static bool OcrPageUsingInternalOcr(
            ImagXpress imagxpress,
            ImageX page_image,
            string image_path,
            int page_number,
            InternalOCR_Class internal_ocr,
            PriraTorOcrOptions ocr_options,
            ref OcrWord[] page_words,
            ref OcrProcessingActions processing_action,
            ref GalvelorOcrTemplateDialogResult form_result,
            int parent_hwnd,
            ZenviVia.PriraTorSettings_Class settings_file)
        {
            // Starts empty so the method still returns an array when the zone loop runs zero
            // times.
            page_words = new OcrWord[0];
            // Set to true when recognition of the whole page fails, so the method then returns false.
            bool cancel_ocr = false;

            if (!cancel_ocr)
            {
                if (ocr_options.AutoZone)
                {
                    // A recognition failure sets cancel_ocr, which skips verification and makes
                    // the method return false.
                    cancel_ocr = !internal_ocr.PerformRecognition(page_image.ToHdib(true).ToInt32(), ref page_words);

                    if (!cancel_ocr && ocr_options.CorrectText)
                    {
                        // Verification may change page_words through ref; any action other than
                        // Continue discards every word on the page.
                        processing_action = Ocr.VerifyOcrWords(image_path, page_number, ocr_options.ConfidenceThreshold, ref page_words, parent_hwnd, settings_file);

                        if (processing_action != OcrProcessingActions.OcrProcessingActions_Continue)
                        {
                            page_words = new OcrWord[0];
                        }
                    }
                }
                else
                {
                    // If no zones come back, no recognition runs and the method returns true with
                    // an empty page_words.
                    List<Rectangle> zone_locations = Ocr.GetManualOcrZones(image_path, page_number, ref form_result, parent_hwnd, settings_file);
                    OcrWord[] zone_words;

                    // Loop through split OCR zones, apply OCR and aggregate OcrWords
                    var zone_index = 0;
                    // The loop stops as soon as verification returns anything but Continue, and it
                    // does not run at all if processing_action was not Continue on entry.
                    while (zone_index < zone_locations.Count && processing_action == OcrProcessingActions.OcrProcessingActions_Continue)
                    {
                        try
                        {
                            // Reset per zone; the recognition call may set it back to null when
                            // the zone yields no words or fails, which is why the offset step
                            // below substitutes an empty array.
                            zone_words = new OcrWord[0];

                            // Load the OCR zone using the crop rectangle
                            LoadOptions options = new LoadOptions { CropRectangle = zone_locations[zone_index] };
                            // The local page_image is overwritten with each cropped zone image,
                            // which the finally block disposes even when recognition or
                            // verification throws; the image object the caller passed in is not
                            // disposed by this loop.
                            page_image = ImageX.FromFile(imagxpress, image_path, page_number, options);

                            // Perform recognition on the zone image
                            internal_ocr.PerformRecognition(page_image.ToHdib(true).ToInt32(), ref zone_words);

                            // Offset OcrWord locations to take account of cropping rectangle
                            zone_words = (zone_words ?? new OcrWord[0]).Select(w => w.Offset(zone_locations[zone_index].Location)).ToArray();

                            // Correct and verify OcrWords if required
                            if (ocr_options.CorrectText)
                            {
                                // Verification covers only this zone's words; a non-Continue
                                // result empties them and, through the loop condition, ends the
                                // loop while keeping the words of earlier zones.
                                processing_action = Ocr.VerifyOcrWords(image_path, page_number, ocr_options.ConfidenceThreshold, ref zone_words, parent_hwnd, settings_file);

                                if (processing_action != OcrProcessingActions.OcrProcessingActions_Continue)
                                {
                                    zone_words = new OcrWord[0];
                                }
                            }

                            // Words accumulate in zone order.
                            page_words = page_words.Concat(zone_words).ToArray();
                        }
                        finally
                        {
                            // Runs on every iteration, including when an exception propagates out
                            // of the try.
                            Imaging.Image_Code.DisposeImage(ref page_image);
                        }

                        // Advances only after the zone image is disposed, so each zone is
                        // attempted once.
                        ++zone_index; 
                    }
                }
            }

            // Only the whole-page pass sets cancel_ocr, so the zone path returns true unless it
            // throws.
            return !cancel_ocr;
        }
    }
}
