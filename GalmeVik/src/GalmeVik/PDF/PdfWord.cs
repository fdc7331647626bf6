/*
 * Groups extracted letters into words, splitting on whitespace letters and on line changes or gaps
 * between consecutive letters.
 */
using System.Linq;
using System;
using System.Collections.Generic;

namespace GalmeVik.PDF
{
    class PdfWord
    {
        public static List<PdfWord> FromLetters(List<PdfLetter> letters)
        {
            var words = new List<PdfWord>();

            var word = new PdfWord();

            foreach (var letter in letters)
            {
                if (!char.IsWhiteSpace(letter.Value))
                {
                    if (word.Letters.Count > 0)
                    {
                        var lastLetter = word.Letters.Last();

                        // Tops must match exactly, so a letter on another line, or one shifted
                        // slightly up or down, starts a new word.
                        var isVerticalAligned = letter.Bounds.Top == lastLetter.Bounds.Top;

                        var widthOfLastLetter = lastLetter.Bounds.Width + Math.Max(0, lastLetter.CharacterSpacing);

                        // Example: last letter Left 10, Width 5, CharacterSpacing 1 gives width 6
                        // and a limit of 10 + 6.6 = 16.6; a letter at Left 16 joins, one at 17 or
                        // at 9 starts a new word. Negative spacing is clamped to 0.
                        var isInSameWord = letter.Bounds.Left >= lastLetter.Bounds.Left && lastLetter.Bounds.Left + widthOfLastLetter * 1.1 >= letter.Bounds.Left;

                        if (!isVerticalAligned || !isInSameWord)
                        {
                            words.Add(word);

                            word = new PdfWord();
                        }
                    }

                    word.Letters.Add(letter);

                    continue;
                }

                if (word.Letters.Count > 0)
                {
                    words.Add(word);

                    word = new PdfWord();
                }
            }

            if (word.Letters.Count > 0)
            {
                words.Add(word);
            }

            return words;
        }

        public List<PdfLetter> Letters { get; set; } = new List<PdfLetter>();
    }
}
