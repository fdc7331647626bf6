using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GalmeVik.Common;
using PriraTor.Models;

namespace GalmeVik.Recognition.Discovery
{
    /// <summary>
    /// A page of recognised text as lines of words, top to bottom, each line left to right. Words
    /// are put on one line when RecognitionWord.IsOnSameLineAs says so and, with a tolerance given,
    /// their centres lie no further apart vertically than that many centimetres at the page's
    /// resolution. The text reads with " " between words and "\n" between lines.
    /// </summary>
    public class OcrLineList : List<OcrWordList>
    {
        private OcrLineList(IEnumerable<OcrWordList> lines)
            : base(lines)
        {
        }

        public OcrLineList(IEnumerable<RecognitionWord> words, Size resolution)
            : this(words, resolution, 0d)
        {
        }

        public OcrLineList(IEnumerable<RecognitionWord> words, Size resolution, double vertical_tolerance_cm)
        {
            var tolerance_pixels = vertical_tolerance_cm > 0d && resolution.Height > 0
                ? vertical_tolerance_cm / 2.54 * resolution.Height
                : double.MaxValue;

            foreach (var word in (words ?? Enumerable.Empty<RecognitionWord>()).Where(word => word != null).OrderBy(word => word.Top).ThenBy(word => word.Left))
            {
                var line = this.LastOrDefault(candidate => candidate.Count > 0
                                                           && word.IsOnSameLineAs(candidate[candidate.Count - 1])
                                                           && Math.Abs(CentreY(word) - CentreY(candidate[candidate.Count - 1])) <= tolerance_pixels);
                if (line == null)
                {
                    line = new OcrWordList();
                    Add(line);
                }

                line.Add(word);
            }

            ForEach(line => line.SortLeftToRight());
        }

        private static double CentreY(RecognitionWord word) => word.Area.Top + word.Area.Height / 2d;

        /// <summary>
        /// Every word of the page, line by line.
        /// </summary>
        public List<RecognitionWord> Words => this.SelectMany(line => line).ToList();

        public string GetText()
        {
            return string.Join("\n", this.Select(line => line.Text));
        }

        /// <summary>
        /// The word at a 0-based index counted across the whole page.
        /// </summary>
        public RecognitionWord GetWord(int page_word_index)
        {
            return Words[page_word_index];
        }

        public OcrWordList GetLineByWord(RecognitionWord word)
        {
            return this.FirstOrDefault(line => line.Contains(word));
        }

        /// <summary>
        /// The lines as far as they lie in the region: each keeps the words whose area meets it;
        /// lines with none are left out. The words are the same objects as on this page.
        /// </summary>
        public OcrLineList GetLinesByRegion(Rectangle region)
        {
            return new OcrLineList(this.Select(line => new OcrWordList(line.Where(word => word.Area.IntersectsWith(region))))
                                       .Where(line => line.Count > 0));
        }

        /// <summary>
        /// A copy with its own lines and copies of the words, so it can be edited (text replaced,
        /// words merged) without touching this page.
        /// </summary>
        public OcrLineList DeepClone()
        {
            return new OcrLineList(this.Select(line => new OcrWordList(line.Select(word => (RecognitionWord)word.Clone()))));
        }

        public void WriteLinesToLog()
        {
            for (var line_index = 0; line_index < Count; line_index++)
            {
                MireTo.DebugMessage($"Line {line_index + 1}: {this[line_index].Text}", MessageSeverity.InfoDetail);
            }
        }
    }
}
