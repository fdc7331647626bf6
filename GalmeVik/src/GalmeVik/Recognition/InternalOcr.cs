/*
 * Wraps a native OCR library through P/Invoke and turns its callback stream into arrays of
 * RecognitionWord. PerformRecognition registers two callbacks, converts a DIB handle to the
 * library's own image handle, runs OCR and frees that handle. While OCR runs, the character
 * callback adds letters to a shared current word, and the event callback closes that word at
 * whitespace, line ends and zone ends and appends it to a shared word array. Both pieces of state
 * are instance fields that are reset on each call, so one instance serves one recognition at a
 * time. Static helpers map dictionary names to languages, build dictionary file paths, and run
 * recognition over a whole page or over manually chosen zones.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Drarivan.ImagXpressSdk;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Imaging;

namespace GalmeVik.Recognition
{
    internal sealed class InternalOcr : IOcr, IDisposable
    {
        #region DLL Imports
        /// <summary>
        /// Declarations for the native OCR library. The enum values are passed straight to it, so
        /// their numbers must stay as written.
        /// </summary>
        private static class OIOCR_DLL
        {
            #region OIOCR Structures

            #region OIOCR_OutputMode
            internal enum OIOCR_OutputMode
            {
                OM_TEXT = 0,
                OM_RICHTEXT = 1,
                OM_WINDOW = 2
            };
            #endregion

            #region OIOCR_Dictionary
            /// <summary>
            /// Native dictionary codes chosen by SetLanguage. OD_ENGUK and OD_ENGLISH are the UK
            /// and US English dictionaries.
            /// </summary>
            internal enum OIOCR_Dictionary
            {
                OD_NONE = 0, //no dictionary is used
                OD_ENGLISH = 1,
                OD_FRENCH = 2,
                OD_DUTCH = 3,
                OD_ENGUK = 4,
                OD_CUSTOM = 5
            };
            #endregion

            #region OIOCR_EventType
            // Info types for callbacks
            internal enum OIOCR_EventType
            {
                /// <summary>
                /// OIOCR_OutputHandler acts on only three of these: OT_TEXT with a whitespace
                /// param, OT_ENDL and OT_ENDZ. The other kinds arrive but change nothing.
                /// </summary>
                OT_TEXT = 0, // normal text notification
                OT_PROP = 1, // change proportional font property
                OT_ITAL = 2, // start/stop italic
                OT_BOLD = 3, // start/stop bold
                OT_UNDS = 4, // start/stop underscored
                OT_SIZE = 5, // start/stop font size
                OT_HILT = 6, // highlight
                OT_ENDL = 7, // newline
                OT_ENDZ = 8, // end of zone
                OT_BITM = 9  // bitmap
            };
            #endregion

            #endregion

            #region OIOCR Callback Delegates
            /// <summary>
            /// Signatures of the callbacks the native library invokes during OCR. The character
            /// arrives as a 16-bit value and is marshalled to char.
            /// </summary>
            public delegate void OutputHandler(OIOCR_EventType info_type, Int16 param);
            public delegate void OutputCharHandler([MarshalAs(UnmanagedType.I2)] char character, Int16 confidence, Int16 left, Int16 top, Int16 width, Int16 height);
            #endregion

            #region OIOCR Import Functions
            /// <summary>
            /// Native images are plain int handles. DIBToIMG creates one from a DIB handle, and
            /// FreeImg releases it once OCR or GetImgPageMargins is done with it.
            /// </summary>
            [DllImport("OI_OCRDLL.dll", EntryPoint = "DIBToIMG")]
            public static extern int DIBToIMG(int hDib);
            [DllImport("OI_OCRDLL.dll", EntryPoint = "SetOutputMode")]
            public static extern void SetOutputMode(OIOCR_OutputMode mode);
            [DllImport("OI_OCRDLL.dll", EntryPoint = "SetLanguage")]
            public static extern int SetLanguage(OIOCR_Dictionary language, string dictionary_path);
            [DllImport("OI_OCRDLL.dll", EntryPoint = "OCRSetOutputHandler")]
            public static extern int OCRSetOutputHandler(OutputHandler handler);
            [DllImport("OI_OCRDLL.dll", EntryPoint = "OCRSetOutputCharHandler")]
            public static extern int OCRSetOutputCharHandler(OutputCharHandler handler);
            [DllImport("OI_OCRDLL.dll", EntryPoint = "OCR")]
            public static extern int OCR(int image, int noisy);

            [DllImport("OI_OCRDLL.dll", EntryPoint = "FreeImg")]
            public static extern void FreeImg(int image);

            [DllImport("OI_OCRDLL.dll", EntryPoint = "GetImgPageMargins")]
            public static extern int GetImgPageMargins(int image, ref int left_margin, ref int top_margin, ref int right_margin, ref int bottom_margin);
            #endregion
        }
        #endregion


        /// <summary>
        /// Held in fields so the delegates stay reachable and are not garbage collected while the
        /// native library holds pointers to them.
        /// </summary>
        private OIOCR_DLL.OutputHandler _outputHandler;
        private OIOCR_DLL.OutputCharHandler _outputCharHandler;

        /// <summary>
        /// Word being built from incoming letters. It is replaced by a fresh instance each time it
        /// is appended to _wordArray.
        /// </summary>
        private RecognitionWord _currentWord;
        /// <summary>
        /// Words completed during the current PerformRecognition call. ArrayUtil.Append grows it,
        /// and it is handed out as the call's result.
        /// </summary>
        private RecognitionWord[] _wordArray;

        /// <summary>
        /// The delegates are created once, so every PerformRecognition call registers the same two
        /// instances.
        /// </summary>
        public InternalOcr()
        {
            //Create the output handlers
            _outputHandler += new OIOCR_DLL.OutputHandler(OIOCR_OutputHandler);
            _outputCharHandler += new OIOCR_DLL.OutputCharHandler(OIOCR_OutputCharHandler);
        }

        #region public methods
        /// <summary>
        /// Maps the language to the native dictionary code and passes that code with
        /// dictionary_path to the library. The name string only feeds the log. Values outside the
        /// listed cases fall back to US English. The method returns true unless an exception is
        /// thrown, for example when the DLL cannot be loaded; the native return value does not
        /// change the result.
        /// </summary>
        public bool SetLanguage(InternalOcrLanguages ocr_language, string dictionary_path)
        {
            bool success = false;

            try
            {
                OIOCR_DLL.OIOCR_Dictionary dictionary;
                string dictionary_name = "";

                switch (ocr_language)
                {
                    case InternalOcrLanguages.None:
                        dictionary = OIOCR_DLL.OIOCR_Dictionary.OD_NONE;
                        dictionary_name = "NONE";
                        break;
                    case InternalOcrLanguages.Custom:
                        dictionary = OIOCR_DLL.OIOCR_Dictionary.OD_CUSTOM;
                        dictionary_name = "CUSTOM";
                        break;
                    case InternalOcrLanguages.EnglishUK:
                        dictionary = OIOCR_DLL.OIOCR_Dictionary.OD_ENGUK;
                        dictionary_name = "ENGUK";
                        break;
                    case InternalOcrLanguages.EnglishUS:
                        dictionary = OIOCR_DLL.OIOCR_Dictionary.OD_ENGLISH;
                        dictionary_name = "ENGLISH";
                        break;
                    case InternalOcrLanguages.French:
                        dictionary = OIOCR_DLL.OIOCR_Dictionary.OD_FRENCH;
                        dictionary_name = "FRENCH";
                        break;
                    case InternalOcrLanguages.Dutch:
                        dictionary = OIOCR_DLL.OIOCR_Dictionary.OD_DUTCH;
                        dictionary_name = "DUTCH";
                        break;
                    default:
                        dictionary = OIOCR_DLL.OIOCR_Dictionary.OD_ENGLISH;
                        dictionary_name = "ENGLISH";
                        break;
                }

                MireTo.DebugMessage("Setting OIOCR Dictionary = " + dictionary_name, PriraTor.Models.MessageSeverity.InfoNormal);
                OIOCR_DLL.SetLanguage(dictionary, dictionary_path);

                success = true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Runs OCR on the DIB and returns the words gathered by the callbacks. ocr_words stays
        /// null when an exception is caught, and the method then returns false.
        /// </summary>
        public bool PerformRecognition(Int32 hdib, out RecognitionWord[] ocr_words)
        {
            bool success = false;
            ocr_words = null;

            // Reset before OCR so that words from an earlier call do not carry into this result.
            _wordArray = new RecognitionWord[0];
            _currentWord = new RecognitionWord();

            MireTo.DebugMessage("Starting PerformRecognition", PriraTor.Models.MessageSeverity.InfoNormal);

            try
            {
                //Register the output handlers
                OIOCR_DLL.OCRSetOutputHandler(_outputHandler);
                OIOCR_DLL.OCRSetOutputCharHandler(_outputCharHandler);
                OIOCR_DLL.SetOutputMode(OIOCR_DLL.OIOCR_OutputMode.OM_RICHTEXT);

                // The library delivers results only through the registered callbacks while OCR
                // runs, so _wordArray is complete when OCR returns and is read directly. Letters
                // still in _currentWord with no closing event after them are not included.
                int int_img = OIOCR_DLL.DIBToIMG(hdib);
                OIOCR_DLL.OCR(int_img, 1);
                OIOCR_DLL.FreeImg(int_img);

                ocr_words = _wordArray;

                success = true;

            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                success = false;
            }

            MireTo.DebugMessage("Finished PerformRecognition", PriraTor.Models.MessageSeverity.InfoNormal);

            return success;
        }

        /// <summary>
        /// Asks the native library for the page margins of the DIB, using its own temporary image
        /// handle.
        /// </summary>
        public bool GetPageMargins(Int32 hdib, out int left_margin, out int top_margin, out int right_margin, out int bottom_margin)
        {
            bool success = true;

            // The outputs are zeroed first, so callers get defined values even when the native
            // call throws.
            left_margin = 0;
            top_margin = 0;
            right_margin = 0;
            bottom_margin = 0;

            MireTo.DebugMessage("Starting GetPageMargins", PriraTor.Models.MessageSeverity.InfoNormal);
            try
            {
                int int_img = OIOCR_DLL.DIBToIMG(hdib);
                // A non-zero native result means the margins were filled in.
                success = (OIOCR_DLL.GetImgPageMargins(int_img, ref left_margin, ref top_margin, ref right_margin, ref bottom_margin) != 0);
                OIOCR_DLL.FreeImg(int_img);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                success = false;
            }

            MireTo.DebugMessage("Finished GetPageMargins", PriraTor.Models.MessageSeverity.InfoNormal);

            return success;
        }
        #endregion


        /// <summary>
        /// Closes the pending word when a delimiter event arrives, and tags it with the kind of
        /// break that ended it. Example: once letters have given _currentWord a non-empty Text, an
        /// OT_TEXT event whose param is a space appends it as OCR_Word. An OT_ENDL that comes right
        /// after appends nothing, because the new word is still empty. This keeps empty words out
        /// of the result.
        /// </summary>
        private void OIOCR_OutputHandler(OIOCR_DLL.OIOCR_EventType info_type, Int16 param)
        {
            if ((info_type == OIOCR_DLL.OIOCR_EventType.OT_TEXT) && (!string.IsNullOrEmpty(_currentWord.Text)) && char.IsWhiteSpace((char)param))
            {
                _currentWord.Type = OcrWordTypes.OCR_Word;

                ArrayUtil.Append(ref _wordArray, _currentWord);
                _currentWord = new RecognitionWord();
            }
            else if (info_type == OIOCR_DLL.OIOCR_EventType.OT_ENDL && (!string.IsNullOrEmpty(_currentWord.Text)))
            {
                _currentWord.Type = OcrWordTypes.OCR_Line;

                ArrayUtil.Append(ref _wordArray, _currentWord);
                _currentWord = new RecognitionWord();
            }

            // This check is separate from the chain above. A zone end closes any pending word as
            // OCR_Block.
            if (info_type == OIOCR_DLL.OIOCR_EventType.OT_ENDZ && (!string.IsNullOrEmpty(_currentWord.Text)))
            {
                _currentWord.Type = OcrWordTypes.OCR_Block;

                ArrayUtil.Append(ref _wordArray, _currentWord);
                _currentWord = new RecognitionWord();
            }

        }

        /// <summary>
        /// Adds each recognised character, with its confidence and bounding box, to the word in
        /// progress. The 16-bit coordinates widen to the int Rectangle fields.
        /// </summary>
        private void OIOCR_OutputCharHandler(char character, Int16 confidence, Int16 left, Int16 top, Int16 width, Int16 height)
        {
            RecognitionLetter letter = new RecognitionLetter();
            letter.Character = character;
            letter.Confidence = confidence;
            letter.Area = new Rectangle(left, top, width, height);
            letter.Source = LetterSource.InternalOcr;

            _currentWord.Letters.Add(letter);
        }

        /// <summary>
        /// Converts a configured dictionary name to a language without regard to case. Unrecognised
        /// names give None.
        /// </summary>
        internal static InternalOcrLanguages DictionaryNameToEnum(string dictionary_name)
        {
            InternalOcrLanguages ocr_lang = InternalOcrLanguages.None;

            dictionary_name = dictionary_name.NonNull();

            switch (dictionary_name.ToUpper())
            {
                case "NONE":
                    ocr_lang = InternalOcrLanguages.None;
                    break;
                // ENGLISH AUS has no dictionary of its own here and uses the UK one.
                case "ENGLISH UK":
                    ocr_lang = InternalOcrLanguages.EnglishUK;
                    break;
                case "ENGLISH AUS":
                    ocr_lang = InternalOcrLanguages.EnglishUK;
                    break;
                case "FRENCH":
                    ocr_lang = InternalOcrLanguages.French;
                    break;
                case "DUTCH":
                    ocr_lang = InternalOcrLanguages.Dutch;
                    break;
                case "CUSTOM":
                    ocr_lang = InternalOcrLanguages.Custom;
                    break;
                case "ENGLISH US":
                    ocr_lang = InternalOcrLanguages.EnglishUS;
                    break;
                case "ENGLISH":
                    ocr_lang = InternalOcrLanguages.EnglishUS;
                    break;
            }

            return ocr_lang;
        }

        /// <summary>
        /// Builds the path of the dictionary file for a language. None gives an empty string. Any
        /// other language must have its file present in dictionary_folder, or a
        /// FileNotFoundException is thrown. For example, EnglishUK resolves to ENGUK.WDC inside
        /// that folder.
        /// </summary>
        internal static string GetDictionaryFilePath(InternalOcrLanguages dictionary_type, string dictionary_folder)
        {
            string dictionary = "";

            if (dictionary_type != InternalOcrLanguages.None)
            {
                string dictionary_file = "";
                switch (dictionary_type)
                {
                    case InternalOcrLanguages.Custom:
                        dictionary_file = "CUSTOM.WDC";
                        break;
                    case InternalOcrLanguages.Dutch:
                        dictionary_file = "DUTCH.WDC";
                        break;
                    case InternalOcrLanguages.EnglishUK:
                        dictionary_file = "ENGUK.WDC";
                        break;
                    case InternalOcrLanguages.EnglishUS:
                        dictionary_file = "ENGLISH.WDC";
                        break;
                    case InternalOcrLanguages.French:
                        dictionary_file = "FRENCH.WDC";
                        break;
                }

                // A language without a case above leaves the file name empty, so Path.Combine
                // yields the folder itself. File.Exists returns false for a directory, so the
                // exception is thrown in that case too.
                dictionary = Path.Combine(dictionary_folder, dictionary_file);

                if (!File.Exists(dictionary))
                {
                    throw new FileNotFoundException("Dictionary file could not be found: " + dictionary);
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Recognises one page in one of two ways. With AutoZone off, the user picks zones and each
        /// zone is recognised separately. Otherwise the whole page_image is recognised at once. In
        /// both cases, if CorrectText is set, the words are shown for verification, and a non-None
        /// action empties the words just verified.
        /// </summary>
        internal static bool OcrPageUsingInternalOcr(ImagXpress imagxpress, ImageX page_image, string image_path, int page_number, InternalOcr internal_ocr, PriraTorOcrOptions ocr_options, ref RecognitionWord[] page_words, ref OcrProcessingActions processing_action, ref GalvelorOcrTemplateDialogResult form_result, System.Windows.Forms.IWin32Window owner, GalmeVik.Common.AppContext context, GalmeVik.Common.IProgressManager progress_manager)
        {
            page_words = new RecognitionWord[0];

            bool success = false;

            // Only do manual zoning if auto zoning is turned off
            if (!success && !ocr_options.AutoZone)
            {
                var zone_locations = Ocr.GetManualOcrZones(image_path, page_number, ref form_result, owner, context, progress_manager);
                // The loop stops as soon as processing_action is no longer None. If it is already
                // non-None on entry, no zone is processed.
                for (int zone_index = 0; zone_index < zone_locations.Count && processing_action == OcrProcessingActions.None; ++zone_index)
                {
                    try
                    {
                        RecognitionWord[] zone_words = new RecognitionWord[0];
                        // page_image is replaced with an image cropped to this zone, so word
                        // coordinates come out relative to the zone.
                        page_image = ImageX.FromFile(imagxpress, image_path, page_number, new Drarivan.ImagXpressSdk.LoadOptions { CropRectangle = zone_locations[zone_index] });
                        if (!internal_ocr.PerformRecognition(page_image.ToHdib(true).ToInt32(), out zone_words))
                        {
                            zone_words = new RecognitionWord[0];
                        }

                        // Shifts each word by the zone's top-left corner to turn zone-relative
                        // coordinates into page coordinates.
                        Array.ForEach(zone_words, w => w.Offset(zone_locations[zone_index].Location));

                        //Verify the iOCR data and get instruction of what to do next.
                        if (ocr_options.CorrectText)
                        {
                            processing_action = Ocr.VerifyOcrWords(image_path, page_number, ocr_options.ConfidenceThreshold, ref zone_words, owner, context);
                            if (processing_action != OcrProcessingActions.None)
                            {
                                zone_words = new RecognitionWord[0];
                            }
                        }
                        page_words = page_words.Concat(zone_words).ToArray();
                    }
                    finally
                    {
                        // Disposes the cropped zone image on every iteration, including when
                        // recognition or verification throws.
                        ImageUtil.DisposeImage(ref page_image);
                    }
                }
            }
            else if (!success)
            {
                // Whole-page path. page_image is recognised as passed and is not disposed here.
                if (!internal_ocr.PerformRecognition(page_image.ToHdib(true).ToInt32(), out page_words))
                {
                    page_words = new RecognitionWord[0];
                }

                //Verify the iOCR data and get instruction of what to do next.
                if (ocr_options.CorrectText)
                {
                    processing_action = Ocr.VerifyOcrWords(image_path, page_number, ocr_options.ConfidenceThreshold, ref page_words, owner, context);
                    if (processing_action != OcrProcessingActions.None)
                    {
                        page_words = new RecognitionWord[0];
                    }
                }
            }

            return success == false;
        }

        /// <summary>
        /// Removing a delegate equal to the stored one (same target and method) leaves each field
        /// null.
        /// </summary>
        public void Dispose()
        {
            //Release the output handlers
            _outputHandler -= new OIOCR_DLL.OutputHandler(OIOCR_OutputHandler);
            _outputCharHandler -= new OIOCR_DLL.OutputCharHandler(OIOCR_OutputCharHandler);
        }

        /// <summary>
        /// Tells callers through IOcr that this engine needs a bitonal input image and that dark
        /// images are skipped.
        /// </summary>
        bool IOcr.RequiresBitonalImage => true;

        bool IOcr.RequiresSkipDarkImage => true;
    }
}
