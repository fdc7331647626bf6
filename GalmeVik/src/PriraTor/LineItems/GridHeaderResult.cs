/*
 * Groups recognised words into text rows and columns for a grid header or grid section.
 * GridRowResult.RowsFromWords clusters words into rows by baseline distance. GridSubResult builds
 * its rows from its words, can then merge rows that overlap vertically or drop rows without
 * confident letters, and can cut its words into column bands. Each band is mapped back onto the
 * rows. A letter counts as confident when its confidence is above 10, and that threshold is used
 * both for row filtering and for the tight row bounds used in overlap tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Recognition;

#pragma warning disable 1591

namespace PriraTor.LineItems
{
    class GridHeaderResult
    {
        public List<GridRowResult> Rows { get; set; } = new List<GridRowResult>();

        /// <summary>
        /// The row list is new, but it holds the same GridRowResult objects, so changing a row's
        /// Words through the clone also changes this instance.
        /// </summary>
        public GridHeaderResult Clone()
        {
            GridHeaderResult clone = (GridHeaderResult)MemberwiseClone();
            clone.Rows = new List<GridRowResult>(Rows);
            return clone;
        }

        public Rectangle Bounds
        {
            get
            {
                if (Rows.Count == 0)
                {
                    return Rectangle.Empty;
                }
                if (Rows.Count == 1)
                {
                    return Rows[0].Bounds;
                }
                // Two or more rows are combined into the smallest rectangle enclosing every row's
                // bounds.
                return Rows.Select(row => row.Bounds).Aggregate(Rectangle.Union);
            }
        }

        public IEnumerable<RecognitionWord> Words { get { return Rows.SelectMany(row => row.Words); } } 
    }

    class GridSubResult
    {
        public List<RecognitionWord> Words { get; private set; }

        public GridSubResult() : this(new List<RecognitionWord>()) { }

        List<GridRowResult> _rows = new List<GridRowResult>();

        public GridSubResult(List<RecognitionWord> words)
        {
            Words = words;
            _rows = GridRowResult.RowsFromWords(words);
        }

        #region Properties

        public System.Drawing.Rectangle Bounds
        {
            get
            {
                if (Words.Count == 0)
                {
                    return Rectangle.Empty;
                }
                if (Words.Count == 1)
                {
                    return Words[0].Area;
                }
                return Words.Select(word => word.Area).Aggregate((a, b) => Rectangle.Union(a, b));
            }
        }

        public List<GridRowResult> Rows
        {
            get
            {
                return _rows;
            }
            private set
            {
                _rows = value;
                // Going through this setter rebuilds Words from the new rows, so Words and Rows
                // describe the same words.
                Words = _rows.SelectMany(row => row.Words).ToList();
            }
        }

        #endregion

        #region Public functions

        public void CombineOverlappingRows()
        {
            // Writes _rows directly, bypassing the Rows setter, so Words is not rebuilt here; only
            // rows that follow each other in the list are merged.
            _rows = GridRowResult.CombineOverlappingRows(_rows);
        }

        public void RemoveLowConfidenceRows()
        {
            // A row survives if at least one letter in any of its words has confidence above 10;
            // rows of only empty words are dropped.
            Rows = _rows.Where(row => row.Words.Any(word => word.Letters.Any(letter => ((decimal)letter.Confidence) > 10))).ToList();
        }

        /// <summary>
        /// Repeatedly takes the leftmost remaining word and grows a column band to the right until
        /// no remaining word starts inside it. Each band yields one list holding a row for every
        /// entry in _rows, and a row is empty when none of its words fall in that band.
        /// </summary>
        public List<List<GridRowResult>> SplitToColumns()
        {
            List<List<GridRowResult>> cols = new List<List<GridRowResult>>();
            var words = Words.Select(w => w).ToList();
            while (words.Count > 0)
            {
                var first_word = words.First();
                foreach (var word in words.Skip(1))
                {
                    if (word.Left < first_word.Left)
                    {
                        first_word = word;
                    }
                }
                // The right edge is pulled in by 2 pixels for words wider than 2 pixels. For
                // example, a word spanning 100 to 150 gives an end of 148, so a neighbour starting
                // at 149 starts a new column.
                int column_end = first_word.Area.Right;
                if (first_word.Area.Width == 0)
                {
                    // A zero-width word has Left equal to Right; adding 1 makes Left < column_end
                    // hold so the word joins its own column and the outer loop keeps shrinking the
                    // word list.
                    column_end += 1;
                }
                else if (first_word.Area.Width > 2)
                {
                    column_end -= 2;
                }
                // Starting one below column_end makes the inner loop run at least once; it stops
                // when a pass leaves the end unchanged.
                int old_col_end = column_end - 1;
                var column_words = new List<RecognitionWord>();
                while (old_col_end != column_end)
                {
                    old_col_end = column_end;
                    var space_words = words.Where(w => w.Left < old_col_end).ToList();
                    if (space_words.Count > 0)
                    {
                        // Absorbed words can push the end to the right, for example from 148 to
                        // 200 when a word spans 140 to 200, and the next pass then collects words
                        // starting before 200.
                        column_end = Math.Max(column_end, space_words.Max(w => w.Area.Right));
                        words = words.Except(space_words).ToList();
                        column_words.AddRange(space_words);
                    }
                }
                cols.Add(_rows.Select(r => new GridRowResult(r.Words.Intersect(column_words).ToList())).ToList());
            }
            return cols;
        }

        #endregion
    }

    class GridRowResult
    {
        #region Construction

        public GridRowResult() : this(new List<RecognitionWord>()) { }

        public GridRowResult(List<RecognitionWord> words)
        {
            Words = words;
        }

        #endregion

        #region Properties

        public List<RecognitionWord> Words { get; set; }

        /// <summary>
        /// Two or more words give the union of all their areas; no words give Rectangle.Empty.
        /// </summary>
        public Rectangle Bounds
        {
            get
            {
                if (Words.Count == 0)
                {
                    return Rectangle.Empty;
                }
                if (Words.Count == 1)
                {
                    return Words[0].Area;
                }
                return Words.Select(word => word.Area).Aggregate((a, b) => Rectangle.Union(a, b));
            }
        }

        public Rectangle ConfidentBounds
        {
            get
            {
                // Only letters with confidence above 10 count; if none do, the full word bounds
                // are used instead.
                var letters = Words.SelectMany(w => w.Letters).Where(l => ((decimal)l.Confidence) > 10).ToList();
                if (letters.Count == 0)
                {
                    return Bounds;
                }
                if (letters.Count == 1)
                {
                    return letters[0].Area;
                }
                return letters.Select(letter => letter.Area).Aggregate((a, b) => Rectangle.Union(a, b));
            }
        }

        #endregion

        #region Public functions

        /// <summary>
        /// Measures how far the upper rectangle's bottom reaches past the lower one's top and
        /// requires more than a fifth of the shorter height. For example, heights 20 and 30 give a
        /// threshold of 4, so a 5-pixel overlap counts and 4 does not.
        /// </summary>
        public bool ConfidentOverlaps(GridRowResult other_row)
        {
            var a = ConfidentBounds;
            var b = other_row.ConfidentBounds;
            int overlap_y;
            if (a.Top < b.Top)
            {
                overlap_y = a.Bottom - b.Top;
            }
            else
            {
                overlap_y = b.Bottom - a.Top;
            }
            int overlap = (int)Math.Round(Math.Min(a.Height, b.Height) / 5.0m);
            return overlap_y > overlap;
        }

        #endregion

        #region Static functions

        public static List<GridRowResult> RowsFromWords(IEnumerable<RecognitionWord> words)
        {
            if (words.Count() == 0)
            {
                return new List<GridRowResult>(0);
            }
            var large_words = words.Where(w => w.Height > 1);
            // Words only 1 pixel tall or less are left out of the average; when every word is that
            // small, 10 is used as the half height.
            double half_average_height = large_words.Any() ? large_words.Average(w => w.Height) / 2.0 : 10.0;
            var rows = new List<GridRowResult>() { new GridRowResult(words.Take(1).ToList()) };
            MireTo.DebugMessage(string.Format("Word '{0}' appended to row {1}", words.First().Text, rows.Count), MessageSeverity.InfoNormal);

            foreach (var word in words.Skip(1))
            {
                // A word joins the first row whose first word's baseline is within the half
                // height; otherwise it opens a new row. A row is matched only by its first word,
                // not by later ones.
                var row = rows.FirstOrDefault(r => (Math.Abs(word.BaseLine - r.Words.First().BaseLine) <= half_average_height));
                if (row == null)
                {
                    row = new GridRowResult();
                    rows.Add(row);
                }
                MireTo.DebugMessage(string.Format("Word '{0}' appended to row {1}", word.Text, rows.IndexOf(row)), MessageSeverity.InfoNormal);
                row.Words.Add(word);
            }

            // Rows are ordered top to bottom by the baseline of their first word, regardless of
            // the input word order.
            rows = rows.OrderBy(r => r.Words.First().BaseLine).ToList();
            
            return rows;
        }

        public static List<GridRowResult> CombineOverlappingRows(IEnumerable<GridRowResult> rows)
        {
            var combined_rows = new List<GridRowResult>();
            foreach (var row in rows)
            {
                // Each row is compared only with the latest combined row, so the input should
                // already be ordered top to bottom.
                if (combined_rows.Count == 0 || !row.ConfidentOverlaps(combined_rows.Last()))
                {
                    combined_rows.Add(row);
                }
                else
                {
                    // The earlier row's Words list is extended in place, so the row objects passed
                    // in are changed.
                    combined_rows.Last().Words.AddRange(row.Words);
                }
            }
            return combined_rows;
        }

        #endregion
    }
}
