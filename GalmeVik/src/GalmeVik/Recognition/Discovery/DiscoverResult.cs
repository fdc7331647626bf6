using System;
using System.Drawing;
using System.Text.RegularExpressions;

namespace GalmeVik.Recognition.Discovery
{

    /// <summary>
    /// A Discover function result record.
    /// </summary>
    internal class DiscoverResult
    {
        /// <summary>
        /// Defaults to 3 for every result; nothing in this class changes it.
        /// </summary>
        public int Score { get; set; } = 3;

        /// <summary>
        /// Constructs a single discover result using result_words and result_text.
        /// </summary>
        internal DiscoverResult(RecognitionWord[] result_words, string result_text, int found_at_word)
        {
            MatchedWords = new OcrWordList(result_words);
            Text = result_text;
            FoundAtWord = found_at_word;

            // The word range must be found before the summary properties are filled, since they
            // cover only that range of MatchedWords.
            int wordStartIndex, wordEndIndex;
            GetTextPositionInMatchedWords(out wordStartIndex, out wordEndIndex);
            PopulatePropertiesFromWordRange(wordStartIndex, wordEndIndex);
        }

        /// <summary>
        /// Sets the word start and end index of the text inside the MatchedWords collection.
        /// </summary>
        private void GetTextPositionInMatchedWords(out int start_index, out int end_index)
        {
            string matchedWordsText = MatchedWords.Text;
            string escapedResultText = Regex.Escape(Text);
            // Text is escaped so it is matched literally and case-insensitively, not as a pattern,
            // inside the joined word text.
            var textMatch = Regex.Match(matchedWordsText, escapedResultText, RegexOptions.IgnoreCase);
            if (textMatch.Success)
            {
                string matchedWordsTextBeforeFoundText = matchedWordsText.Substring(0, textMatch.Index);
                // Counts whitespace runs before the match to get the word index. This assumes
                // MatchedWords.Text joins the words with whitespace. For example, "Invoice No 123"
                // matching "123" gives start 2.
                start_index = Regex.Matches(matchedWordsTextBeforeFoundText, @"\s+").Count;
                // The end index adds the whitespace runs inside the match, so "No 123" starting at
                // word 1 ends at word 2.
                end_index = start_index + Regex.Matches(textMatch.Value, @"\s+").Count;
            }
            else
            {
                // If the text is not found, for example after cleansing changed it, the whole word
                // list is used.
                start_index = 0;
                end_index = (MatchedWords.Count - 1);
            }
        }

        /// <summary>
        /// Populates the MinimumCharacterConfidence, MinimumCharacterHeight, MaximumCharacterHeight and Area properties
        /// of the word list using the specified word start and end index range
        /// </summary>
        private void PopulatePropertiesFromWordRange(int start_index, int end_index)
        {
            // Seeds the summary values from the first word in the range so the Min/Max folds start
            // from real values instead of zero. If start_index is past the end, the properties
            // keep their defaults.
            if (MatchedWords.Count > start_index)
            {
                MinimumCharacterConfidence = MatchedWords[start_index].Confidence;
                MinimumCharacterHeight = MatchedWords[start_index].Area.Height;
                MaximumCharacterHeight = MatchedWords[start_index].Area.Height;
                Area = MatchedWords[start_index].Area;
            }
            // The end is clamped to the last word because the whitespace count can point beyond
            // the list.
            for (int i = start_index; i <= Math.Min(end_index, (MatchedWords.Count - 1)); i++)
            {
                MinimumCharacterConfidence = Math.Min(MinimumCharacterConfidence, MatchedWords[i].Confidence);
                MinimumCharacterHeight = Math.Min(MinimumCharacterHeight, MatchedWords[i].Area.Height);
                MaximumCharacterHeight = Math.Max(MaximumCharacterHeight, MatchedWords[i].Area.Height);
                // Area grows to the union of all word rectangles in the range.
                Area = Rectangle.Union(Area, MatchedWords[i].Area);
            }
        }

        /// <summary>
        /// Gets the actual text result.
        /// </summary>
        internal string Text { get; set; }

        /// <summary>
        /// Gets the bounding rectangle with reference to a full sized rgb image.
        /// </summary>
        internal Rectangle Area { get; private set; }

        /// <summary>
        /// Gets the minimum character confidence. A character with a value of 0% consists of noise.
        /// A value of 100% means the character is clearly readable. 
        /// </summary>
        internal int MinimumCharacterConfidence { get; private set; }

        /// <summary>
        /// Gets the minimum character height of recognized characters in the results
        /// </summary>
        internal int MinimumCharacterHeight { get; private set; }

        /// <summary>
        /// Gets the maximum character height of recognized characters in the results
        /// </summary>
        internal int MaximumCharacterHeight { get; private set; }

        /// <summary>
        /// Gets the found location (index) of the word in the raw text lines.
        /// </summary>
        internal int FoundAtWord { get; private set; }

        /// <summary>
        /// Gets the words as instances of OcrWord that make up this search result.
        /// </summary>
        internal OcrWordList MatchedWords { get; private set; }
    }
}
