/*
 * Wraps a SmartZoneOCR control to read an image and return its text as RecognitionWord objects.
 * The constructor creates and unlocks the control. PerformRecognitionOnImageX then applies one set
 * of options to the reader (segmentation, character sets, language and field type), analyses a
 * copy of the image and converts the stored text block result into words. The options are kept in
 * a field because the conversion step uses their height limits, so they belong to the most recent
 * call. Recognition errors are logged and reported as a false return rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Drarivan.ImagXpressSdk;
using Drarivan.SmartZoneOCRSdk;
using GalmeVik.Common;
using GalmeVik.Imaging;
using PriraTor.Models;

namespace GalmeVik.Recognition {
    /// <summary>
    /// SmartZoneOCR wrapper
    /// Provides easier incorporation of SmartZoneOCR into the KFI Processing and Discovery modules
    /// </summary>
    internal class SmartZoneOcr : IDisposable {
        /// <summary>
        /// Set by the first Dispose so that the control is released only once.
        /// </summary>
        bool _disposed;

        private SmartZoneOCR _ocrControl;
        /// <summary>
        /// Result of the latest AnalyzeField call, read by GetRecognitionWordResults.
        /// </summary>
        private TextBlockResult _textBlockResult;

        /// <summary>
        /// Options from the latest recognition call; LetterIsCorrectHeight reads its height limits.
        /// </summary>
        private SmartZoneOCRRecognitionOptions _recognitionOptions;

        /// <summary>
        /// Characters accepted even when they fail the height check, but only while all three are
        /// in the reader's character set.
        /// </summary>
        private static readonly char[] PUNCTUATION_CHARACTERS = new[] { '.', '-', ',' };

        internal SmartZoneOcr() {
            MireTo.DebugMessage("Initialising SmartZoneOCR", MessageSeverity.ErrorSevere);
            _ocrControl = new SmartZoneOCR();

            MireTo.DebugMessage("Unlocking SmartZoneOCR", MessageSeverity.ErrorSevere);
            // The control is unlocked straight after creation, before any recognition call can use
            // it.
            LicenseUtil.UnlockSmartZoneOCRControl(_ocrControl);
        }

        /// <summary>
        /// Perform recognition on supplied image with user defined recognition and character
        /// settings
        /// </summary>
        /// <param name="image"></param>
        /// <param name="recognition_options"></param>
        /// <param name="recognition_words"></param>
        /// <returns></returns>
        internal bool PerformRecognitionOnImageX(ImageX image, SmartZoneOCRRecognitionOptions recognition_options, out RecognitionWord[] recognition_words) {
            // recognition_words stays null when an exception is caught, and the method then
            // returns false.
            recognition_words = null;
            var success = true;

            ImageX mono_image = null;

            try {
                // Stored first so that the conversion step below sees this call's height limits.
                _recognitionOptions = recognition_options;

                // Analysis runs on a copy that the finally disposes; the caller keeps ownership of
                // image.
                mono_image = image.Copy();

                // Recognition options
                _ocrControl.Reader.Segmentation.SplitMergedChars = recognition_options.SplitMergedCharacters;
                _ocrControl.Reader.Segmentation.MultipleTextLines = recognition_options.MultipleTextLines;
                _ocrControl.Reader.Segmentation.DetectSpaces = recognition_options.DetectSpaces;

                // Character sets and language replace whatever an earlier call on this instance
                // set; a null language name throws in LoadCharacterSetLanguage, which the catch
                // turns into a false return.
                LoadCharacterSets(recognition_options.CharacterFilters, recognition_options.CustomFilterCharacters);
                LoadCharacterSetLanguage(recognition_options.LanguageName);

                // Set a rejection character
                char cRejChar = '~';
                _ocrControl.Reader.RejectionCharacter = cRejChar; // set rejection character
                _ocrControl.Reader.MinimumCharacterConfidence = 1; // rejection confidence of each character is 0.0 to 255.0 larger value means more confident

                _ocrControl.Reader.Area = Rectangle.Empty; // empty rectangle means the entire image

                // Determine the field type and load in a regular expression if required
                _ocrControl.Reader.FieldType = RecognitionFieldTypeToSmartZoneFieldType(recognition_options.RecognitionFieldType);
                // Only the Regex field type gets a regular expression; every other type ignores
                // RecognitionFieldRegularExpression.
                if (_ocrControl.Reader.FieldType == FieldType.Regex) {
                    _ocrControl.Reader.SetFieldRegularExpression(FieldType.Regex, recognition_options.RecognitionFieldRegularExpression);
                }

                _textBlockResult = _ocrControl.Reader.AnalyzeField(mono_image);

                // The result is converted straight away; _textBlockResult keeps the last analysed
                // block until the next call or Dispose.
                recognition_words = GetRecognitionWordResults()?.ToArray();

                success = true;
            }
            catch (Exception ex) {
                MireTo.DebugError(ex);
                success = false;
            }
            finally {
                ImageUtil.DisposeImage(ref mono_image);
            }

            return success;
        }

        /// <summary>
        /// Convert generic IcrFieldType enum to SmartZoneOCRSDK.FieldType enum
        /// </summary>
        /// <param name="recognition_field_type"></param>
        /// <returns></returns>
        private FieldType RecognitionFieldTypeToSmartZoneFieldType(IcrFieldTypes recognition_field_type) {
            // Maps the shared field types onto SmartZoneOCR's own; Amount and Currency both map to
            // Currency, and any value not listed here maps to Any.
            FieldType field_type;
            switch (recognition_field_type) {
                case IcrFieldTypes.Currency:
                    field_type = FieldType.Currency;
                    break;
                case IcrFieldTypes.Date:
                    field_type = FieldType.Date;
                    break;
                case IcrFieldTypes.Numbers:
                    field_type = FieldType.Numeric;
                    break;
                case IcrFieldTypes.PhoneNumber:
                    field_type = FieldType.Telephone;
                    break;
                case IcrFieldTypes.Regex:
                    field_type = FieldType.Regex;
                    break;
                case IcrFieldTypes.SNN:
                    field_type = FieldType.SSN;
                    break;
                case IcrFieldTypes.Times:
                    field_type = FieldType.Time;
                    break;
                case IcrFieldTypes.ZipCode:
                    field_type = FieldType.Zipcode;
                    break;
                case IcrFieldTypes.Amount:
                    field_type = FieldType.Currency;
                    break;
                default:
                    field_type = FieldType.Any;
                    break;
            }

            return field_type;
        }

        /// <summary>
        /// Convert underlying SmartZoneOCR text areas to RecognitionWord objects
        /// </summary>
        /// <returns></returns>
        private List<RecognitionWord> GetRecognitionWordResults() {
            // Builds words line by line. Each non-whitespace character that passes the height
            // check, or is accepted punctuation, is added to the current word, and a whitespace
            // character closes that word. A character that fails both checks is skipped without
            // ending the word, and only the first character of its text is used. For example, a
            // line read as "AB CD" gives AB as OCR_Word and CD, still open at the line end, as
            // OCR_Line.
            var recognition_words = new List<RecognitionWord>();

            for (var textline_number = 0; textline_number < _textBlockResult.NumberTextLines; textline_number++) {
                var textline = _textBlockResult.TextLine(textline_number);

                RecognitionWord word = null;

                // Iterate all characters in this textline searching for words
                for (var character_number = 0; character_number < textline.NumberCharacters; character_number++) {
                    var character = textline.Character(character_number);

                    if (!string.IsNullOrWhiteSpace(character.Text)) {
                        // Because && binds tighter than ||, punctuation is only a fallback for
                        // characters failing the height check, and the character set is only
                        // inspected in that case.
                        if (LetterIsCorrectHeight(character) || CanDetectPunctuation() && IsPunctuationCharacter(character.Text[0])) {
                            if (word == null) {
                                word = new RecognitionWord {
                                    Type = OcrWordTypes.OCR_Word
                                };
                            }

                            // This character appears to be part of a valid word
                            var letter = new RecognitionLetter {
                                Area = character.Area,
                                Character = character.Text[0],
                                Confidence = character.Confidence,
                                Source = LetterSource.SmartZoneOcr
                            };
                            // Each letter keeps the character's own area and confidence and is
                            // tagged as coming from SmartZoneOCR.
                            word.Letters.Add(letter);
                        }
                    }
                    else {
                        if (word != null) {
                            // The finished word is added as OCR_Word; its type changes later only
                            // if it turns out to end the line or the block.
                            recognition_words.Add(word);
                            word = null;
                        }
                    }
                }

                // This may come back with null if there are no valid characters found on the text
                // line or if there is no valid character at the end of a textline
                if (word != null) {
                    // Mark this ocr word as the end of the line
                    word.Type = OcrWordTypes.OCR_Line;
                    recognition_words.Add(word);
                    word = null;
                }
                else {
                    // When the line ends on whitespace or had no accepted character, the last word
                    // found so far is marked as the line end instead; for a line with no accepted
                    // characters this re-marks a word from an earlier line that already carries
                    // OCR_Line.
                    if (recognition_words.Count > 0) {
                        recognition_words.Last().Type = OcrWordTypes.OCR_Line;
                    }
                }
            }

            // The very last word is marked OCR_Block, replacing its OCR_Line mark; an empty list
            // is returned when nothing was accepted.
            if (recognition_words.Count > 0) {
                recognition_words.Last().Type = OcrWordTypes.OCR_Block;
            }

            return recognition_words;
        }

        /// <summary>
        /// Detect whether supplied character is punctuation or not
        /// </summary>
        /// <param name="character"></param>
        /// <returns></returns>
        private bool IsPunctuationCharacter(char character) {
            return PUNCTUATION_CHARACTERS.Contains(character);
        }

        /// <summary>
        /// Detect whether all punctuation characters are in the current character set
        /// </summary>
        /// <returns></returns>
        private bool CanDetectPunctuation() {
            // All three punctuation characters must be in the reader's set, so a set that holds
            // only some of them accepts none as a fallback.
            return PUNCTUATION_CHARACTERS.All(c => _ocrControl.Reader.CharacterSet.Contains(c));
        }

        /// <summary>
        /// Load user configured selected character sets into SmartZoneOCR
        /// </summary>
        /// <param name="character_filters"></param>
        /// <param name="custom_filter_characters"></param>
        private void LoadCharacterSets(SmartZoneCharacterFilters character_filters, string custom_filter_characters) {
            // Clear all character sets first
            _ocrControl.Reader.CharacterSet.Remove(CharacterSet.AllCharacters);

            // Precedence: a Custom flag with non-empty characters overrides every other flag, then
            // AllCharacters, then each flagged set is added. A Custom flag with an empty string
            // falls through to the other flags, and no flags leaves the character set empty after
            // the removal above.
            if (character_filters.HasFlag(SmartZoneCharacterFilters.Custom) && !string.IsNullOrEmpty(custom_filter_characters)) {
                _ocrControl.Reader.CharacterSet.Add(custom_filter_characters);
            }
            else if (character_filters.HasFlag(SmartZoneCharacterFilters.AllCharacters)) {
                _ocrControl.Reader.CharacterSet.Add(CharacterSet.AllCharacters);
            }
            else {
                if (character_filters.HasFlag(SmartZoneCharacterFilters.AllAlphas)) {
                    _ocrControl.Reader.CharacterSet.Add(CharacterSet.AllAlphas);
                }
                if (character_filters.HasFlag(SmartZoneCharacterFilters.AlphaNumeric)) {
                    _ocrControl.Reader.CharacterSet.Add(CharacterSet.AlphaNumeric);
                }
                if (character_filters.HasFlag(SmartZoneCharacterFilters.Arithmetic)) {
                    _ocrControl.Reader.CharacterSet.Add(CharacterSet.Arithmetic);
                }
                if (character_filters.HasFlag(SmartZoneCharacterFilters.ArithmeticSymbols)) {
                    _ocrControl.Reader.CharacterSet.Add(CharacterSet.ArithmeticSymbols);
                }
                if (character_filters.HasFlag(SmartZoneCharacterFilters.Currency)) {
                    _ocrControl.Reader.CharacterSet.Add(CharacterSet.Currency);
                }
                if (character_filters.HasFlag(SmartZoneCharacterFilters.CurrencySymbols)) {
                    _ocrControl.Reader.CharacterSet.Add(CharacterSet.CurrencySymbols);
                }
                if (character_filters.HasFlag(SmartZoneCharacterFilters.Digits)) {
                    _ocrControl.Reader.CharacterSet.Add(CharacterSet.Digits);
                }
                if (character_filters.HasFlag(SmartZoneCharacterFilters.Lowercase)) {
                    _ocrControl.Reader.CharacterSet.Add(CharacterSet.LowerCase);
                }
                if (character_filters.HasFlag(SmartZoneCharacterFilters.Punctuation)) {
                    _ocrControl.Reader.CharacterSet.Add(CharacterSet.Punctuation);
                }
                if (character_filters.HasFlag(SmartZoneCharacterFilters.Uppercase)) {
                    _ocrControl.Reader.CharacterSet.Add(CharacterSet.UpperCase);
                }
            }
        }

        /// <summary>
        /// Load user configured language into SmartZoneOCR
        /// </summary>
        /// <param name="language_name"></param>
        private void LoadCharacterSetLanguage(string language_name) {
            // Matching ignores case through ToUpper, so "french" selects French; any unlisted name
            // falls back to English.
            switch (language_name.ToUpper()) {
                case "DANISH":
                    _ocrControl.Reader.CharacterSet.Language = Language.Danish;
                    break;
                case "DUTCH":
                    _ocrControl.Reader.CharacterSet.Language = Language.Dutch;
                    break;
                case "ENGLISH":
                    _ocrControl.Reader.CharacterSet.Language = Language.English;
                    break;
                case "FINNISH":
                    _ocrControl.Reader.CharacterSet.Language = Language.Finnish;
                    break;
                case "FRENCH":
                    _ocrControl.Reader.CharacterSet.Language = Language.French;
                    break;
                case "GERMAN":
                    _ocrControl.Reader.CharacterSet.Language = Language.German;
                    break;
                case "ITALIAN":
                    _ocrControl.Reader.CharacterSet.Language = Language.Italian;
                    break;
                case "NORWEGIAN":
                    _ocrControl.Reader.CharacterSet.Language = Language.Norwegian;
                    break;
                case "PORTUGUESE":
                    _ocrControl.Reader.CharacterSet.Language = Language.Portuguese;
                    break;
                case "SPANISH":
                    _ocrControl.Reader.CharacterSet.Language = Language.Spanish;
                    break;
                case "SWEDISH":
                    _ocrControl.Reader.CharacterSet.Language = Language.Swedish;
                    break;
                case "WESTERN EUROPEAN":
                    _ocrControl.Reader.CharacterSet.Language = Language.WesternEuropean;
                    break;
                default:
                    _ocrControl.Reader.CharacterSet.Language = Language.English;
                    break;
            }
        }

        /// <summary>
        /// Detect whether supplied letter is within height settings configured by the user
        /// </summary>
        /// <param name="letter"></param>
        /// <returns></returns>
        private bool LetterIsCorrectHeight(CharacterResult letter) {
            // A limit of 0 or less turns that check off; both bounds are inclusive, so with a
            // minimum of 10 a height of 9 is rejected and a height of 10 is accepted.
            if (_recognitionOptions.MinimumCharacterHeight > 0) {
                if (letter.Area.Height < _recognitionOptions.MinimumCharacterHeight) {
                    return false;
                }
            }

            if (_recognitionOptions.MaximumCharacterHeight > 0) {
                if (letter.Area.Height > _recognitionOptions.MaximumCharacterHeight) {
                    return false;
                }
            }

            return true;
        }

        #region IDispose Pattern

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            //Cleanup
            if (!_disposed) {
                // The control is disposed only on the explicit Dispose path; the fields are
                // cleared either way, and a second call does nothing.
                if (disposing) {
                    if (_ocrControl != null) {
                        MireTo.DebugMessage("Disposing SmartZoneOCR instance", MessageSeverity.ErrorSevere);
                        _ocrControl.Dispose();
                    }
                }
                _ocrControl = null;
                _textBlockResult = null;
                _recognitionOptions = null;
            }

            _disposed = true;
        }

        #endregion IDispose Pattern
    }
}
