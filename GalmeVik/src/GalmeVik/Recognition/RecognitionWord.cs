/*
 * Holds recognition output as letters grouped into words and supplies the geometry used to order,
 * filter and compare them. RecognitionLetter carries one character with its confidence, area,
 * baseline, font details and source. RecognitionWord owns a list of letters and derives its text,
 * area, baseline, confidence and average height from them, caching these values until the letter
 * count changes or ClearCache is called. Static helpers sort words by position, replace dash-like
 * Unicode characters with '-', and drop letters and words whose heights fall outside a range. Code
 * that edits letters in place without changing their count must call ClearCache, as
 * SimplifyUnicodeCharacters, Offset and Scale do.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GalmeVik.Common;
using PriraTor.Primitives.Extensions;
using PriraTor.Drawing.Extensions;

namespace GalmeVik.Recognition
{
    public class RecognitionLetter : ICloneable
    {
        public RecognitionLetter()
        {
            // A new letter always has a list here, so callers such as SimplifyUnicodeCharacters
            // can add alternates without a null check.
            AlternateCharacters = new List<string>();
        }

        public char Character { get; set; }
        public List<string> AlternateCharacters { get; set; }
        public int Confidence { get; set; }
        public Rectangle Area { get; set; }
        public int BaseLine { get; set; }
        public bool FontBold { get; set; }
        public bool FontItalic { get; set; }
        public string FontFamily { get; set; }
        public double FontSize { get; set; }
        public LetterSource Source { get; set; }

        /// <summary>
        /// Alternates are copied into the clone's own list, so editing one letter's list leaves the
        /// other unchanged; Area is a struct and is copied by value, and FontFamily goes through
        /// NonNull.
        /// </summary>
        public object Clone()
        {
            RecognitionLetter new_letter = new RecognitionLetter() { Character = this.Character };
            new_letter.AlternateCharacters.AddRange(this.AlternateCharacters);
            new_letter.Confidence = this.Confidence;
            new_letter.FontBold = this.FontBold;
            new_letter.FontFamily = this.FontFamily.NonNull();
            new_letter.FontItalic = this.FontItalic;
            new_letter.FontSize = this.FontSize;
            new_letter.Area = this.Area;
            new_letter.BaseLine = this.BaseLine;
            new_letter.Source = this.Source;
            return new_letter;
        }

        public override string ToString()
        {
            // Confidence is an int, so the 0.00 format always ends in .00; for example, 87 prints
            // as 87.00%.
            return String.Format("Character='{0}' Confidence={1:0.00}%, Area='{2}' BaseLine={3} {4}",
                Character, Confidence, Area, BaseLine, Source);
        }

        /// <summary>
        /// With both heights 0 and no largest-character request, the same list instance comes back;
        /// otherwise a new list is built, and null input gives null. Largest mode excludes
        /// whitespace and returns at most one letter, the tallest in range; plain mode keeps
        /// whitespace through InRange.
        /// </summary>
        public static List<RecognitionLetter> FilterOnHeight(List<RecognitionLetter> letters, int min_character_height, int max_character_height, bool return_largest_character)
        {
            if ((min_character_height == 0) && (max_character_height == 0) && (!return_largest_character)) return letters;//nothing to do

            if (return_largest_character)
            {
                if (letters == null) return null;
                // Example: heights 10, 14 and 30 with min 8 and max 20 leave 10 and 14, and this
                // branch returns only the 14.
                return letters.Where(letter => !char.IsWhiteSpace(letter.Character)).Where(letter => InRange(letter, min_character_height, max_character_height)).OrderByDescending(letter => letter.Area.Height).Take(1).ToList();
            }
            else
            {
                if (letters == null) return null;
                return letters.Where(letter => InRange(letter, min_character_height, max_character_height)).ToList();
            }
        }

        private static bool InRange(RecognitionLetter letter, int min_character_height, int max_character_height)
        {
            // Whitespace passes whatever its area, so spaces and line breaks survive filtering; a
            // max of 0 means no upper bound.
            if (char.IsWhiteSpace(letter.Character)) return true;
            return (letter.Area.Height >= min_character_height) && ((max_character_height == 0) || (letter.Area.Height <= max_character_height));
        }

        /// <summary>
        /// Each access builds a new instance, so callers may change the returned letter freely.
        /// </summary>
        public static RecognitionLetter CreateSpace
        {
            get { return new RecognitionLetter() { Character = ' ', Confidence = 100, Source = LetterSource.InternallyCreated }; }
        }

        /// <summary>
        /// One letter per delimiter character, so "\r\n" gives two letters; the Select is deferred
        /// and creates new letters each time it is enumerated.
        /// </summary>
        public static IEnumerable<RecognitionLetter> CreateNewLine(string line_delimiter)
        {
            //create a letter for each delimiter character
            return line_delimiter.NonNull().Select(character => new RecognitionLetter() { Character = character, Confidence = 100, Source = LetterSource.InternallyCreated });
        }

    }

    public class RecognitionWord : ICloneable
    {
        /// <summary>
        /// When set, this value overrides the text built from the letters, and letter changes do
        /// not reset it.
        /// </summary>
        private List<RecognitionLetter> _letters;
        private string _correctedText;

        //cached values (or letter lookups which are caching)
        private int _cachedBaseLine;
        private int _cachedConfidence;
        private string _cachedText = "";
        private int _cachedAverageCharHeight;
        /// <summary>
        /// -1 can never equal a list count, so it marks the cache as stale and makes LoadCache
        /// recompute.
        /// </summary>
        private int _cachedLetterCount = -1;
        private Rectangle _cachedArea = Rectangle.Empty;

        public RecognitionWord()
        {
            _letters = new List<RecognitionLetter>();
        }

        public List<RecognitionLetter> Letters
        {
            get { return _letters; }
            // Assigning null stores an empty list, so _letters is never null.
            set { _letters = value ?? new List<RecognitionLetter>(); ClearCache(); }
        }

        /// <summary>
        /// The indexer does not call ClearCache; after replacing a letter through it, call
        /// ClearCache for the cached values to reflect the change.
        /// </summary>
        public RecognitionLetter this[int index]
        {
            get { return _letters[index]; }
            set { _letters[index] = value; }
        }

        public string Text
        {
            // Any non-null corrected value wins over the letters' text.
            get { if (_correctedText != null) return _correctedText; LoadCache(); return _cachedText; }
        }

        public void CorrectText(string new_value)
        {
            _correctedText = new_value;
        }

        public Rectangle Area
        {
            get
            {
                LoadCache();
                return _cachedArea;
            }
        }

        public int BaseLine
        {
            get
            {
                LoadCache();
                return _cachedBaseLine;
            }
        }

        /// <summary>
        /// Translate the word position by the specified amount
        /// </summary>
        public void Offset(Point offset)
        {
            // Area is a value type, so a copy is offset and assigned back; the baseline moves by
            // the same Y amount.
            _letters.ForEach(letter =>
            {
                var letter_area = letter.Area;
                letter_area.Offset(offset);
                letter.Area = letter_area;
                letter.BaseLine += offset.Y;
            });
            ClearCache();
        }

        /// <summary>
        /// Apply a postion scaling to the words
        /// </summary>
        public void Scale(double scale_x, double scale_y)
        {
            // Coordinates are divided by the scale factors: with scale_x 2, a letter at X 100 with
            // width 40 becomes X 50 with width 20.
            _letters.ForEach(letter =>
            {
                letter.Area = new Rectangle((int)Math.Round(letter.Area.X / scale_x), (int)Math.Round(letter.Area.Y / scale_y), (int)Math.Round(letter.Area.Width / scale_x), (int)Math.Round(letter.Area.Height / scale_y));
                letter.BaseLine = (int)Math.Round(letter.BaseLine / scale_y);
            });
            ClearCache();
        }

        public int Left
        {
            get { return Area.Left; }
        }

        public int Top
        {
            get { return Area.Top; }
        }

        public int Width
        {
            get { return Area.Width; }
        }

        public int Height
        {
            get { return Area.Height; }
        }

        public double AverageCharHeight
        {
            get
            {
                return _cachedAverageCharHeight;
            }
        }

        public int Confidence
        {
            get
            {
                // The minimum over the letters, so one weak letter sets the whole word; for
                // example, 95, 60 and 90 give 60.
                LoadCache();
                return _cachedConfidence;
            }
        }

        /// <summary>
        /// The font properties read only the first letter; an empty word gives false, "" or 0.
        /// </summary>
        public bool FontBold
        {
            get { return (_letters.Count > 0) && (_letters[0].FontBold); }
        }

        public bool FontItalic
        {
            get { return (_letters.Count > 0) && (_letters[0].FontItalic); }
        }

        public string FontFamily
        {
            get { if (_letters.Count > 0) return _letters[0].FontFamily; ; return ""; }
        }

        public double FontSize
        {
            get { if (_letters.Count > 0) return _letters[0].FontSize; ; return 0; }
        }

        public OcrWordTypes Type { get; set; }

        public object Clone()
        {
            // MemberwiseClone also copies the cache fields and corrected text; only the letter
            // list is deep-copied, each letter through its own Clone.
            RecognitionWord new_word = (RecognitionWord)this.MemberwiseClone();
            new_word._letters = this.Letters.Select(i => (RecognitionLetter)i.Clone()).ToList<RecognitionLetter>();
            return new_word;
        }

        public override string ToString()
        {
            return String.Format("Text='{0}' Confidence={1:0.00}% Area='{2}' BaseLine={3}",
                Text, Confidence, Area, BaseLine);
        }

        #region Caching

        private static Dictionary<char, char> _charReplacements = new Dictionary<char, char>();

        private void LoadCache()
        {
            // Staleness is judged only by letter count, so edits that keep the count need
            // ClearCache to take effect.
            if (_cachedLetterCount != _letters.Count)
            {
                if (_letters.Count > 0)
                {
                    _cachedText = new string(_letters.Select(l => l.Character).ToArray());

                    // The union of the letter areas gives the bounding box. Baseline and average
                    // height are integer means truncated toward zero, so heights 10, 11 and 11
                    // give 10.
                    _cachedArea = _letters.Select(l => l.Area).Aggregate(Rectangle.Union);
                    _cachedConfidence = _letters.Min(l => l.Confidence);
                    _cachedBaseLine = (int)Letters.Average(l => l.BaseLine);
                    _cachedAverageCharHeight = (int)Letters.Average(l => l.Area.Height);
                }
                else
                {
                    _cachedText = "";
                    _cachedArea = Rectangle.Empty;
                    _cachedConfidence = 0;
                    _cachedBaseLine = 0;
                    _cachedAverageCharHeight = 0;
                }
                _cachedLetterCount = _letters.Count;
            }
        }

        internal void ClearCache()
        {
        _cachedLetterCount = -1;
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// A word wholly above another comes first. Any vertical overlap, however small, counts as
        /// the same row and falls back to the left edge, then the top.
        /// </summary>
        internal static int CompareWordsPositionLoose(RecognitionWord word1, RecognitionWord word2)
        {
            Rectangle rect1 = word1.Area;
            Rectangle rect2 = word2.Area;

            if (rect1.Bottom < rect2.Top)
                return -1;

            if (rect1.Top > rect2.Bottom)
                return 1;

            if (rect1.Left < rect2.Left)
                return -1;

            if (rect1.Left > rect2.Left)
                return 1;

            if (rect1.Top < rect2.Top)
                return -1;

            if (rect1.Top > rect2.Top)
                return 1;

            return 0;
        }

        internal static int CompareWordsPositionStrict(RecognitionWord word1, RecognitionWord word2)
        {
            Rectangle rect1 = word1.Area;
            Rectangle rect2 = word2.Area;

            if (rect1.Bottom < rect2.Top)
                return -1;

            if (rect1.Top > rect2.Bottom)
                return 1;

            // Overlapping words share a row only if the overlap is at least half the shorter
            // height. Example: heights 20 and 10 overlapping by 4 is below 5, so the upper word
            // sorts first.
            if (rect1.Top <= rect2.Top)
            {
                if ((rect1.Bottom - rect2.Top) < Math.Min(rect1.Height, rect2.Height) / 2)
                    return -1;
            }
            else
            {
                if ((rect2.Bottom - rect1.Top) < Math.Min(rect1.Height, rect2.Height) / 2)
                    return 1;
            }

            if (rect1.Left < rect2.Left)
                return -1;

            if (rect1.Left > rect2.Left)
                return 1;

            if (rect1.Top < rect2.Top)
                return -1;

            if (rect1.Top > rect2.Top)
                return 1;

            return 0;
        }

        internal static void SortWords(List<RecognitionWord> recognition_words, RecognitionWordSortMode sort_mode)
        {
            switch (sort_mode)
            {
                case RecognitionWordSortMode.None:
                    break;
                case RecognitionWordSortMode.LooseXY:
                    // List.Sort is not stable, so words that compare equal may change order.
                    recognition_words.Sort(CompareWordsPositionLoose);
                    break;
                case RecognitionWordSortMode.StrictXY:
                    recognition_words.Sort(CompareWordsPositionStrict);
                    break;
                default:
                    //nothing to do
                    break;
            }
        }

        internal bool IsOnSameLineAs(RecognitionWord word)
        {
            //If we have a base line for the current word then use it to determine if we are on the same line
            // otherwise resort to the deprecated method of working out if the rectangles interect vertically
            if (word.BaseLine > 0 && BaseLine > 0)
            {
                //Default to 50% of the word height
                var word_same_line_tolerance = (int)Math.Max((word.AverageCharHeight * 0.5), 3);
                // The baseline test is used only when both baselines are positive. The tolerance
                // is half the other word's average height, at least 3; an average of 10 allows a
                // difference of plus or minus 5.
                return ((word.BaseLine - word_same_line_tolerance) <= BaseLine) && (BaseLine <= (word.BaseLine + word_same_line_tolerance));
            }
            else
            {
                //Check if the middle of this word is within the other word's vertical bounds
                if ((word.Area.Top <= Area.Center().Y) && (Area.Center().Y <= word.Area.Bottom))
                {
                    return true;
                }
                else
                {
                    //Check if the bottom of the rectangle is within 20% of the bottom of this word
                    var word_same_line_tolerance = (int)(word.AverageCharHeight * 0.2);
                    // With an average height of 20 the tolerance is 4, so bottoms at 100 and 104
                    // count as the same line.
                    if (((this.Area.Bottom - word_same_line_tolerance) <= word.Area.Bottom) && (word.Area.Bottom <= (this.Area.Bottom + word_same_line_tolerance)))
                    {
                        return true;
                    }
                    else
                    {
                        //Check if the top of the rectangle is within 20% of the top of this word
                        if (((this.Area.Top - word_same_line_tolerance) <= word.Area.Top) && (word.Area.Top <= (this.Area.Top + word_same_line_tolerance)))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
        }

        internal static void SimplifyUnicodeCharacters(List<RecognitionWord> words)
        {
            // The replacement table is static, filled on first use and shared by all callers.
            if (_charReplacements.Count == 0)
            {
                _charReplacements.Add('‐', '-');
                _charReplacements.Add('‑', '-');
                _charReplacements.Add('‒', '-');
                _charReplacements.Add('–', '-');
                _charReplacements.Add('—', '-');
                _charReplacements.Add('―', '-');
                _charReplacements.Add('⁻', '-');
                _charReplacements.Add('₋', '-');
                _charReplacements.Add('−', '-');
                _charReplacements.Add('﹘', '-');
                _charReplacements.Add('﹣', '-');
                _charReplacements.Add('－', '-');
            }

            foreach (var word in words)
            {
                foreach (var letter in word.Letters)
                {
                    char replacement;
                    if (_charReplacements.TryGetValue(letter.Character, out replacement))
                    {
                        // The original character is kept as an alternate before it is replaced
                        // with an ASCII hyphen.
                        letter.AlternateCharacters.Add(letter.Character.ToString());
                        letter.Character = replacement;
                    }
                }
                // Characters changed but the count did not, so the cache is cleared explicitly.
                word.ClearCache();
            }
        }

        /// <summary>
        /// Each word's letters are filtered in place, and the Letters setter clears that word's
        /// cache. Words left empty are dropped; with both heights 0 and no largest-character
        /// request, the input list comes back untouched.
        /// </summary>
        public static List<RecognitionWord> FilterOnHeight(List<RecognitionWord> words, int min_character_height, int max_character_height, bool return_largest_character)
        {
            if ((min_character_height == 0) && (max_character_height == 0) && (!return_largest_character)) return words;//nothing to do

            foreach (var word in words)
            {
                word.Letters = RecognitionLetter.FilterOnHeight(word.Letters, min_character_height, max_character_height, return_largest_character);
            }

            if (return_largest_character)
            {
                // Each word now holds at most its one tallest letter, so this picks the word whose
                // letter is tallest overall.
                return words.Where(word => word.Letters.Count > 0).OrderByDescending(word => word.Height).Take(1).ToList();
            }
            else
            {
                return words.Where(word => word.Letters.Count > 0).ToList();
            }
        }

        #endregion
    }
}
