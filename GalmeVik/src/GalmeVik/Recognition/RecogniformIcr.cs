/*
 * Drives a native ICR library through P/Invoke. The constructor opens a session and throws if the
 * returned handle is 0. PerformRecognition chooses a recogniser file from a character filter,
 * recognises a single line or a paragraph from a DIB handle, and splits the result string into
 * words of letters with confidence and bounding box. Dispose closes the session. The session
 * handle is the only state shared between calls, so recognition must happen after a successful
 * constructor and before Dispose; recogniser files are looked up under the library_path given to
 * the constructor.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Linq;
using GalmeVik.Common;
using PriraTor.Models;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// Recogniform SmartICR encapsulation
    /// </summary>
    class RecogniformIcr : IDisposable
    {
        private const string IMPORT_DLL_PATH = @"Lib\ICR-R\recoicr.dll";
        /// <summary>
        /// All entry points below come from this one DLL, and each takes the session handle
        /// returned by ICR_Init.
        /// </summary>
        [DllImport(IMPORT_DLL_PATH)]
        private static extern int ICR_Init(string Name, string Key);
        [DllImport(IMPORT_DLL_PATH)]
        private static extern void ICR_Done(int Session);
        [DllImport(IMPORT_DLL_PATH)]
        private static extern int ICR_RecognizeChar(int Session, int DIBIn, int Options);
        [DllImport(IMPORT_DLL_PATH)]
        private static extern int ICR_RecognizeWord(int Session, int DIBIn, int Options);
        [DllImport(IMPORT_DLL_PATH)]
        private static extern int ICR_RecognizeLine(int Session, int DIBIn, int Options);
        [DllImport(IMPORT_DLL_PATH)]
        private static extern int ICR_RecognizeParagraph(int Session, int DIBIn, int Options);
        [DllImport(IMPORT_DLL_PATH)]
        private static extern void ICR_SelectRecognizer(int Session, string RecFile);
        [DllImport(IMPORT_DLL_PATH)]
        private static extern int ICR_GetResultLength(int Session);
        [DllImport(IMPORT_DLL_PATH)]
        private static extern int ICR_GetResultConfidence(int Session);
        [DllImport(IMPORT_DLL_PATH)]
        private static extern void ICR_GetResultValue(int Session, StringBuilder Buffer);
        /// <summary>
        /// CharAlt selects which alternative to read; PerformRecognition stores confidence only for
        /// alternative 0 and reads 0 to 2 just for logging.
        /// </summary>
        [DllImport(IMPORT_DLL_PATH)]
        private static extern void ICR_GetCharacterValue(int Session, int CharIndex, int CharAlt, ref char Buffer);
        [DllImport(IMPORT_DLL_PATH)]
        private static extern void ICR_GetCharacterConfidence(int Session, int CharIndex, int CharAlt, ref int Buffer);
        [DllImport(IMPORT_DLL_PATH)]
        private static extern void ICR_GetCharacterRect(int Session, int CharIndex, ref int Left, ref int Top, ref int Right, ref int Bottom);
        [DllImport(IMPORT_DLL_PATH)]
        private static extern int ICR_GetCharactersCount(int Session);
        private const string UNLOCK_NAME = "Example Licensee";
        private const string UNLOCK_KEY = "YOUR_UNLOCK_KEY";
        /// <summary>
        /// Recogniser file names, joined to _libraryPath when one is selected.
        /// </summary>
        private const string DIGITS_RECOGNISER = "digit.rec";
        private const string EURO_DIGITS_RECOGNISER = "eurodigit.rec";
        private const string LOWER_RECOGNISER = "lower.rec";
        private const string UPPER_RECOGNISER = "upper.rec";
        private const string UPPERLOW_RECOGNISER = "upperlow.rec";
        private const string ALPHANUMERIC_RECOGNISER = "alphanum.rec";

        /// <summary>
        /// Zero means no open session, either because initialisation failed or because Dispose has
        /// run.
        /// </summary>
        private int _sessionHandle;
        /// <summary>
        /// Characters taken straight from the result string without per-character lookups; they do
        /// not advance char_pos_index.
        /// </summary>
        private readonly char[] PUNCTUATION_CHARACTERS = { ' ', ',', '.', '-' };
        private string _libraryPath = "";

        public RecogniformIcr(string library_path)
        {
            MireTo.DebugMessage("Initialising Recogniform ICR engine", MessageSeverity.InfoNormal);
            // If the handle is 0 the exception aborts construction, so no session exists that
            // would need closing.
            _sessionHandle = ICR_Init(UNLOCK_NAME, UNLOCK_KEY);
            _libraryPath = library_path;
            if (_sessionHandle == 0) throw new Exception("Initialise Recogniform ICR failed");
        }

        /// <summary>
        /// Returns true with an empty array when nothing is recognised, and false with found_words
        /// set to null if any step throws. The height limits apply only to recognised characters:
        /// punctuation letters are kept whatever their size, and a dropped letter does not end its
        /// word.
        /// </summary>
        public bool PerformRecognition(IntPtr hdib, SmartZoneCharacterFilters character_filter, bool multiple_text_lines, int minimum_character_height, int maximum_character_height, out RecognitionWord[] found_words)
        {
            bool return_value = true;
            found_words = new RecognitionWord[0];
            try
            {
                // Default used when no branch below matches, for example a filter that has only
                // Punctuation set.
                var recogniser = Path.Combine(_libraryPath, ALPHANUMERIC_RECOGNISER);
                var options = 0;

                // Order matters because the first matching branch wins: Lowercase|Uppercase|Digits
                // selects the alphanumeric file before the Digits-only branch is reached.
                if (character_filter.HasFlag(SmartZoneCharacterFilters.Lowercase) && character_filter.HasFlag(SmartZoneCharacterFilters.Uppercase) && character_filter.HasFlag(SmartZoneCharacterFilters.Digits))
                {
                    recogniser = Path.Combine(_libraryPath, ALPHANUMERIC_RECOGNISER);
                }
                else if (character_filter.HasFlag(SmartZoneCharacterFilters.Lowercase) && character_filter.HasFlag(SmartZoneCharacterFilters.Uppercase))
                {
                    recogniser = Path.Combine(_libraryPath, UPPERLOW_RECOGNISER);
                }
                else if (character_filter.HasFlag(SmartZoneCharacterFilters.AllAlphas))
                {
                    recogniser = Path.Combine(_libraryPath, UPPERLOW_RECOGNISER);
                }
                else if (character_filter.HasFlag(SmartZoneCharacterFilters.AlphaNumeric))
                {
                    recogniser = Path.Combine(_libraryPath, ALPHANUMERIC_RECOGNISER);
                }
                else if (character_filter.HasFlag(SmartZoneCharacterFilters.Digits))
                {
                    recogniser = Path.Combine(_libraryPath, DIGITS_RECOGNISER);
                }
                else if (character_filter.HasFlag(SmartZoneCharacterFilters.Uppercase))
                {
                    recogniser = Path.Combine(_libraryPath, UPPER_RECOGNISER);
                }
                else if (character_filter.HasFlag(SmartZoneCharacterFilters.Lowercase))
                {
                    recogniser = Path.Combine(_libraryPath, LOWER_RECOGNISER);
                }
                // Punctuation does not affect the recogniser choice; it only sets the options
                // value passed to the recognise call.
                if (character_filter.HasFlag(SmartZoneCharacterFilters.Punctuation))
                {
                    options = 1;//use 1 to recognize punctuation marks
                }

                MireTo.DebugMessage(string.Format("Selecting recogniser: {0}", recogniser), MessageSeverity.InfoNormal);
                ICR_SelectRecognizer(_sessionHandle, recogniser);
                int num_results = 0;
                // Paragraph mode for multi-line zones, line mode otherwise; the returned count is
                // used as the length of the result string in the loop below.
                if (multiple_text_lines)
                {
                    MireTo.DebugMessage(string.Format("Recognising paragraph: Options={0}", options), MessageSeverity.InfoNormal);
                    num_results = ICR_RecognizeParagraph(_sessionHandle, hdib.ToInt32(), options);
                }
                else
                {
                    MireTo.DebugMessage(string.Format("Recognising line: Options={0}", options), MessageSeverity.InfoNormal);
                    num_results = ICR_RecognizeLine(_sessionHandle, hdib.ToInt32(), options);
                }
                MireTo.DebugMessage(string.Format("Number of characters found = {0}", num_results), MessageSeverity.InfoNormal);

                if (num_results > 0)
                {
                    // The buffer is pre-filled to num_results characters so that the native call
                    // has room to write the result text.
                    StringBuilder value = new StringBuilder(new string(' ', num_results)); //Get the length of the return value.
                    ICR_GetResultValue(_sessionHandle, value);

                    RecognitionWord found_word = new RecognitionWord();
                    var char_pos_index = 0; //index for position recognition characters (punctuation such as space is not recognised by char)
                    // Example: result "AB 1". 'A' and 'B' read character data at indices 0 and 1.
                    // The space closes word "AB" without a lookup. '1' uses index 2 and closes the
                    // last word because i is the final index.
                    for (int i = 0; i < num_results; i++)
                    {
                        char character_value = value[i];
                        bool end_of_word = false;

                        //punctuation characters (i.e. things other than a-z A-Z digits 0-9 are not recognised out of the box so skip them and handle manually)
                        if (PUNCTUATION_CHARACTERS.Contains(character_value))
                        {
                            MireTo.DebugMessage(string.Format("Character {0}: Value='{1}' Confidence=N/A", i, character_value), MessageSeverity.InfoDetail);
                            // A space only closes the current word; a comma, full stop or hyphen
                            // becomes a letter with a fixed confidence of 100 and an empty area.
                            if (character_value == ' ')
                            {
                                end_of_word = true;
                            }
                            else
                            {
                                RecognitionLetter found_letter = new RecognitionLetter();
                                found_letter.Character = character_value;
                                found_letter.Confidence = 100;
                                found_letter.Source = LetterSource.RecogniformIcr;
                                found_word.Letters.Add(found_letter);
                            }
                        }
                        else
                        {
                            int confidence = 0, left = 0, top = 0, right = 0, bottom = 0;
                            // Per-character data is addressed by char_pos_index rather than i,
                            // because punctuation in the result string is skipped by that index.
                            ICR_GetCharacterConfidence(_sessionHandle, char_pos_index, 0, ref confidence);
                            ICR_GetCharacterRect(_sessionHandle, char_pos_index, ref left, ref top, ref right, ref bottom);

                            //Check any alternatives
                            for (int alt = 0; alt <= 2; alt++)
                            {
                                // Alternatives are only logged here; none of them is stored on the
                                // letter.
                                char alt_character_value = ' ';
                                int alt_confidence = 0;
                                ICR_GetCharacterValue(_sessionHandle, char_pos_index, alt, ref alt_character_value);
                                ICR_GetCharacterConfidence(_sessionHandle, char_pos_index, alt, ref alt_confidence);
                                MireTo.DebugMessage(string.Format("Character {0}: AlternativeIndex={1} Value='{2}' Confidence={3}%", i, alt, alt_character_value, alt_confidence), MessageSeverity.InfoDetail);
                            }

                            //Save the recognised character
                            RecognitionLetter found_letter = new RecognitionLetter()
                            {
                                Character = character_value,
                                Confidence = confidence,
                                Source = LetterSource.RecogniformIcr,
                                Area = Rectangle.FromLTRB(Math.Min(left, right), Math.Min(top, bottom), Math.Max(right, left), Math.Max(bottom, top))
                            };
                            // Min/Max above normalise the corners so the area never has negative
                            // size. A letter outside the height range is dropped, but
                            // char_pos_index still advances so later lookups stay aligned.
                            if (found_letter.Area.Height >= minimum_character_height)
                            {
                                if (found_letter.Area.Height <= maximum_character_height)
                                {
                                    found_word.Letters.Add(found_letter);
                                }
                            }
                            char_pos_index++;
                        }

                        //check for end of word
                        if ((end_of_word) || (i == num_results - 1))
                        {
                            // Words are also closed at the last character, so the final word needs
                            // no trailing space; empty words, such as those from two spaces in a
                            // row, are skipped.
                            if (found_word.Letters.Count > 0)
                            {//Current word finished, append to return list
                                // A fresh word is started so later letters do not go into the one
                                // just appended.
                                ArrayUtil.Append(ref found_words, found_word);
                                found_word = new RecognitionWord();
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
                // Failure reports null rather than the partial list gathered so far.
                found_words = null;
                return_value = false;
            }

            return return_value;
        }

        public void Dispose()
        {
            try
            {
                // Resetting the handle to 0 after ICR_Done makes a second Dispose do nothing;
                // errors here are logged and not rethrown.
                if (_sessionHandle != 0)
                {
                    MireTo.DebugMessage("Disposing Recogniform ICR engine", MessageSeverity.InfoNormal);
                    ICR_Done(_sessionHandle);
                    _sessionHandle = 0;
                }
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
            }
        }
    }
}
