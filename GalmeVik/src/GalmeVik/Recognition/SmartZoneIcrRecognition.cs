/*
 * Wraps a SmartZoneICR control that turns an ImageX image into RecognitionWord objects, and offers
 * static helpers that other recognisers use to create a licensed control and to load character
 * sets and a language. A caller fills SmartZoneICRRecognitionOptions and calls
 * PerformRecognitionOnImageX, which stores the options, configures the control, analyses a copy of
 * the image and keeps the TextBlockResult in a field. GetRecognitionWordResults then reads both
 * fields to group characters into words and to mark line and block ends. The instance owns its
 * control until Dispose, and the settings written to it remain on the control between calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Drarivan.ImagXpressSdk;
using Drarivan.SmartZoneICRSdk;
using GalmeVik.Common;
using GalmeVik.Imaging;
using PriraTor.Models;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// Settings bag read by PerformRecognitionOnImageX. The height limits default to 0, and the
    /// height test keeps only characters with a height between the two limits, so with the defaults
    /// only zero-height characters or punctuation get through.
    /// </summary>
    internal class SmartZoneICRRecognitionOptions
    {
        internal bool SplitMergedCharacters { get; set; }
        internal bool SplitOverlappingCharacters { get; set; }
        internal bool MultipleTextLines { get; set; }
        internal bool DetectSpaces { get; set; }
        internal SmartZoneCharacterFilters CharacterFilters { get; set; }
        internal string CustomFilterCharacters { get; set; }
        /// <summary>
        /// Matched without regard to case by LoadCharacterSetLanguage; unknown names fall back to
        /// English, and null makes ToUpper throw, which PerformRecognitionOnImageX turns into a
        /// false result.
        /// </summary>
        internal string LanguageName { get; set; }
        internal int MinimumCharacterHeight { get; set; }
        internal int MaximumCharacterHeight { get; set; }
        internal IcrFieldTypes RecognitionFieldType { get; set; }
        /// <summary>
        /// Passed to the reader only when the field type maps to BarcodeRecognition; it is not read
        /// for any other field type.
        /// </summary>
        internal string RecognitionFieldRegularExpression { get; set; }
    }

    internal class SmartZoneIcr : IDisposable
    {
        internal SmartZoneIcr()
        {
            // Each instance creates and owns one control, which Dispose releases.
            _icrControl = CreateSmartZoneICRControl(MessageSeverity.InfoDetail); 
        }

        /// <summary>
        /// Returns a new, licence-unlocked control that the caller owns and must dispose;
        /// OmrRecognition wraps it in a using block, and the constructor keeps it in _icrControl.
        /// </summary>
        internal static SmartZoneICR CreateSmartZoneICRControl(MessageSeverity log_level)
        {
            MireTo.DebugMessage("Initialising SmartZoneICR", log_level);
            var icr_control = new SmartZoneICR();
            MireTo.DebugMessage("Unlocking SmartZoneICR", log_level);
            LicenseUtil.UnlockSmartZoneICRControl(icr_control);
            return icr_control;
        }

        #region Public

        /// <summary>
        /// Returns true with recognition_words set, possibly to an empty array because the word
        /// builder never returns null. After an exception it returns false with recognition_words
        /// left null, and the error is only logged. Calling it after Dispose throws on the null
        /// control, so it returns false.
        /// </summary>
        public bool PerformRecognitionOnImageX(ImageX image, SmartZoneICRRecognitionOptions recognition_options, out RecognitionWord[] recognition_words)
        {
            recognition_words = null;
            bool success = true;

            ImageX image_copy = null;
            try
            {
                // Stored first because GetRecognitionWordResults reads the height limits from this
                // field rather than from a parameter.
                _recognitionOptions = recognition_options;
                // We have to use a copy of the image because SmartZoneIcr
                // corrupts the original if we do recognition on a sub-area
                // of the image.
                image_copy = image.Copy();
                // Setup the recognition parameters
                _icrControl.Reader.Segmentation.SplitMergedChars= recognition_options.SplitMergedCharacters;
                _icrControl.Reader.Segmentation.SplitOverlappingChars = recognition_options.SplitOverlappingCharacters;
                _icrControl.Reader.Segmentation.MultipleTextLines = recognition_options.MultipleTextLines;
                _icrControl.Reader.Segmentation.DetectSpaces = recognition_options.DetectSpaces;
                // Character sets are loaded here, before analysis, so CanDetectPunctuation later
                // checks the sets chosen by this call's filters.
                LoadCharacterSets(recognition_options.CharacterFilters, recognition_options.CustomFilterCharacters);
                LoadCharacterSetLanguage(_icrControl, recognition_options.LanguageName);
                _icrControl.Reader.RejectionCharacter = '~';
                _icrControl.Reader.MinimumCharacterConfidence = 1;

                // Set area to the whole image
                _icrControl.Reader.Area = Rectangle.Empty;

                _icrControl.Reader.FieldType = RecognitionFieldTypeToSmartZoneFieldType(recognition_options.RecognitionFieldType);
                if (_icrControl.Reader.FieldType == FieldType.BarcodeRecognition)
                {
                    _icrControl.Reader.SetFieldRegularExpression(FieldType.BarcodeRecognition, recognition_options.RecognitionFieldRegularExpression);
                }
                // Kept in a field because GetRecognitionWordResults takes no arguments and reads
                // the result from there.
                _textBlockResult = _icrControl.Reader.AnalyzeField(image_copy);
                recognition_words = GetRecognitionWordResults()?.ToArray();
                success = true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                success = false;
            }
            finally
            {
                // The copy is disposed on every path; the caller's image is never disposed here.
                ImageUtil.DisposeImage(ref image_copy);
            }
            return success;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Alpha and AlphaRecognition both map to AllAlphaRecognition; FreeFormWriting and any
        /// value not listed map to FieldType.None.
        /// </summary>
        private FieldType RecognitionFieldTypeToSmartZoneFieldType(IcrFieldTypes recognition_field_type)
        {
            switch (recognition_field_type)
            {
                case IcrFieldTypes.Alpha:
                    return FieldType.AllAlphaRecognition;
                case IcrFieldTypes.AlphaNumeric:
                    return FieldType.AlphaNumericRecognition;
                case IcrFieldTypes.Arithmetic:
                    return FieldType.ArithmeticRecognition;
                case IcrFieldTypes.Currency:
                    return FieldType.CurrencyRecognition;
                case IcrFieldTypes.FreeFormWriting:
                    return FieldType.None;
                case IcrFieldTypes.Barcode:
                    return FieldType.BarcodeRecognition;
                case IcrFieldTypes.Date:
                    return FieldType.DateRecognition;
                case IcrFieldTypes.Numeric:
                    return FieldType.NumericRecognition;
                case IcrFieldTypes.Decimal:
                    return FieldType.DecimalRecognition;
                case IcrFieldTypes.AlphaRecognition:
                    return FieldType.AllAlphaRecognition;
                default:
                    return FieldType.None;
            }
        }

        /// <summary>
        /// Static so that OmrRecognition can apply it to its own control. It ignores any options
        /// and, after removing AllCharacters, adds every named set, AllCharacters included.
        /// </summary>
        internal static void LoadDefaultCharacterSets(SmartZoneICR icr_control)
        {
            icr_control.Reader.CharacterSet.Remove(CharacterSet.AllCharacters);
            icr_control.Reader.CharacterSet.Add(CharacterSet.AllAlphas);
            icr_control.Reader.CharacterSet.Add(CharacterSet.AllCharacters);
            icr_control.Reader.CharacterSet.Add(CharacterSet.AlphaNumeric);
            icr_control.Reader.CharacterSet.Add(CharacterSet.Arithmetic);
            icr_control.Reader.CharacterSet.Add(CharacterSet.ArithmeticSymbols);
            icr_control.Reader.CharacterSet.Add(CharacterSet.Currency);
            icr_control.Reader.CharacterSet.Add(CharacterSet.CurrencySymbols);
            icr_control.Reader.CharacterSet.Add(CharacterSet.Digits);
            icr_control.Reader.CharacterSet.Add(CharacterSet.LowerCase);
            icr_control.Reader.CharacterSet.Add(CharacterSet.Punctuation);
            icr_control.Reader.CharacterSet.Add(CharacterSet.UpperCase);
        }

        /// <summary>
        /// Walks each line and character of _textBlockResult and splits words at blank characters.
        /// Characters that fail the height and punctuation test are skipped without ending the
        /// word. Trace for one line "AB C": A and B form a word, which is added as OCR_Word when
        /// the space is reached. C is still open at the end of the line, so it becomes OCR_Line,
        /// and as the last word overall it is then retagged OCR_Block.
        /// </summary>
        private List<RecognitionWord> GetRecognitionWordResults()
        {
            // To get all text, loop through each text line
            var recognition_words = new List<RecognitionWord>();
            for (int i = 0; i < _textBlockResult.NumberTextLines; i++)
            {
                TextLineResult text_line_result = _textBlockResult.TextLine(i);
                RecognitionWord recognition_word = null;
                for (int k = 0; k < text_line_result.NumberCharacters; k++)
                {
                    CharacterResult character_result = text_line_result.Character(k);
                    if (!string.IsNullOrWhiteSpace(character_result.Text))
                    {
                        // Punctuation bypasses the height limits only when the loaded set contains
                        // all three punctuation characters. For example, a '.' 3 pixels high with
                        // limits 10 to 40 is kept in that case and dropped otherwise. Only Text[0]
                        // is tested and stored.
                        if ((character_result.Area.Height >= _recognitionOptions.MinimumCharacterHeight && 
                            character_result.Area.Height <= _recognitionOptions.MaximumCharacterHeight) || 
                            (CanDetectPunctuation() && IsPunctuationCharacter(character_result.Text[0])))
                        {
                            if (recognition_word == null)
                            {
                                recognition_word = new RecognitionWord();
                                recognition_word.Type = OcrWordTypes.OCR_Word;
                            }
                            // Add the letter to the word
                            var recognition_letter = new RecognitionLetter();
                            recognition_letter.Area = character_result.Area;
                            recognition_letter.Character = character_result.Text[0];
                            recognition_letter.Confidence = character_result.Confidence;
                            recognition_letter.Source = LetterSource.SmartZoneIcr;

                            recognition_word.Letters.Add(recognition_letter);
                        }
                    }
                    else if (recognition_word != null)
                    {
                        recognition_words.Add(recognition_word);
                        recognition_word = null;
                    }
                }
                // A word still open at the end of the line is that line's last word. If the line
                // ended on a blank, the most recently added word is tagged instead, and that word
                // belongs to an earlier line when this line added none.
                if (recognition_word != null)
                {
                    // the last word of a line
                    recognition_word.Type = OcrWordTypes.OCR_Line;
                    recognition_words.Add(recognition_word);
                    recognition_word = null;
                }
                else if (recognition_words.Count > 0)
                {
                    // add word break type to the last letter in the word
                    recognition_words.Last().Type = OcrWordTypes.OCR_Line;
                }
            }

            // Runs after all lines, so OCR_Block replaces the OCR_Line tag on the final word; an
            // empty list stays empty.
            if (recognition_words.Count > 0)
            {
                // add word break type to the last letter in the word
                recognition_words.Last().Type = OcrWordTypes.OCR_Block;
            }
            return recognition_words;
        }

        /// <summary>
        /// Shared by IsPunctuationCharacter and CanDetectPunctuation, so changing it changes both
        /// the bypass test and the precondition for it.
        /// </summary>
        private static readonly char[] PUNCTUATION_CHARACTERS = new [] { '.', '-', ',' };

        private bool IsPunctuationCharacter(char character)
        {
            return PUNCTUATION_CHARACTERS.Contains(character);
        }

        private bool CanDetectPunctuation()
        {
            // True only if each of '.', '-' and ',' is in the reader's current character set.
            return PUNCTUATION_CHARACTERS.All(c => _icrControl.Reader.CharacterSet.Contains(c));
        }

        /// <summary>
        /// Custom with a non-empty string takes priority over every other flag and returns.
        /// AllCharacters comes next and also returns. Otherwise each flag that is set adds its own
        /// set, so Digits | Uppercase adds two sets. Custom with a null or empty string falls
        /// through to the other flags, and with no flags only the removal is done.
        /// </summary>
        private void LoadCharacterSets(SmartZoneCharacterFilters character_filters, string custom_filter_characters)
        {
            _icrControl.Reader.CharacterSet.Remove(CharacterSet.AllCharacters);
            if (character_filters.HasFlag(SmartZoneCharacterFilters.Custom) && !string.IsNullOrEmpty(custom_filter_characters))
            {
                _icrControl.Reader.CharacterSet.Add(custom_filter_characters);
                return;
            }
            if (character_filters.HasFlag(SmartZoneCharacterFilters.AllCharacters))
            {
                _icrControl.Reader.CharacterSet.Add(CharacterSet.AllCharacters);
                return;
            }
            if (character_filters.HasFlag(SmartZoneCharacterFilters.AllAlphas))
            {
                _icrControl.Reader.CharacterSet.Add(CharacterSet.AllAlphas);
            }
            if (character_filters.HasFlag(SmartZoneCharacterFilters.AlphaNumeric))
            {
                _icrControl.Reader.CharacterSet.Add(CharacterSet.AlphaNumeric);
            }
            if (character_filters.HasFlag(SmartZoneCharacterFilters.Arithmetic))
            {
                _icrControl.Reader.CharacterSet.Add(CharacterSet.Arithmetic);
            }
            if (character_filters.HasFlag(SmartZoneCharacterFilters.ArithmeticSymbols))
            {
                _icrControl.Reader.CharacterSet.Add(CharacterSet.ArithmeticSymbols);
            }
            if (character_filters.HasFlag(SmartZoneCharacterFilters.Currency))
            {
                _icrControl.Reader.CharacterSet.Add(CharacterSet.Currency);
            }
            if (character_filters.HasFlag(SmartZoneCharacterFilters.CurrencySymbols))
            {
                _icrControl.Reader.CharacterSet.Add(CharacterSet.CurrencySymbols);
            }
            if (character_filters.HasFlag(SmartZoneCharacterFilters.Digits))
            {
                _icrControl.Reader.CharacterSet.Add(CharacterSet.Digits);
            }
            if (character_filters.HasFlag(SmartZoneCharacterFilters.Lowercase))
            {
                _icrControl.Reader.CharacterSet.Add(CharacterSet.LowerCase);
            }
            if (character_filters.HasFlag(SmartZoneCharacterFilters.Punctuation))
            {
                _icrControl.Reader.CharacterSet.Add(CharacterSet.Punctuation);
            }
            if (character_filters.HasFlag(SmartZoneCharacterFilters.Uppercase))
            {
                _icrControl.Reader.CharacterSet.Add(CharacterSet.UpperCase);
            }
        }

        internal static void LoadCharacterSetLanguage(SmartZoneICR icr_control, string language_name)
        {
            // Upper-casing makes the match ignore case, so "french" selects French; any name not
            // listed selects English.
            language_name = language_name.ToUpper();
            switch (language_name)
            {
                case "DANISH":
                    icr_control.Reader.CharacterSet.Language = Language.Danish;
                    break;
                case "DUTCH":
                    icr_control.Reader.CharacterSet.Language = Language.Dutch;
                    break;
                case "ENGLISH":
                    icr_control.Reader.CharacterSet.Language = Language.English;
                    break;
                case "FINNISH":
                    icr_control.Reader.CharacterSet.Language = Language.Finnish;
                    break;
                case "FRENCH":
                    icr_control.Reader.CharacterSet.Language = Language.French;
                    break;
                case "GERMAN":
                    icr_control.Reader.CharacterSet.Language = Language.German;
                    break;
                case "ITALIAN":
                    icr_control.Reader.CharacterSet.Language = Language.Italian;
                    break;
                case "NORWEGIAN":
                    icr_control.Reader.CharacterSet.Language = Language.Norwegian;
                    break;
                case "PORTUGUESE":
                    icr_control.Reader.CharacterSet.Language = Language.Portuguese;
                    break;
                case "SPANISH":
                    icr_control.Reader.CharacterSet.Language = Language.Spanish;
                    break;
                case "SWEDISH":
                    icr_control.Reader.CharacterSet.Language = Language.Swedish;
                    break;
                case "WESTERN EUROPEAN":
                    icr_control.Reader.CharacterSet.Language = Language.WestEurope;
                    break;
                default:
                    icr_control.Reader.CharacterSet.Language = Language.English;
                    break;
            }
        }
        #endregion

        #region IDisposable Implementation

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _disposed guard makes repeated calls do nothing. The control is disposed only on the
        /// Dispose() path, while the fields are cleared either way.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing && _icrControl != null)
                {
                    MireTo.DebugMessage("Disposing SmartZoneICR instance", MessageSeverity.InfoDetail);
                    _icrControl.Dispose();
                }

                _icrControl = null;
                _textBlockResult = null;
                _recognitionOptions = null;
                _disposed = true;
            }
        }
        #endregion

        private bool _disposed = false;
        private SmartZoneICR _icrControl;
        /// <summary>
        /// Together with _recognitionOptions, carries state from the configure-and-analyse step
        /// into word building; both are replaced on each PerformRecognitionOnImageX call.
        /// </summary>
        private TextBlockResult _textBlockResult;
        private SmartZoneICRRecognitionOptions _recognitionOptions;
    }
}
