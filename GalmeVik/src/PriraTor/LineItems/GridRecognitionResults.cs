/*
 * Models a recognized table on a page as ascending x and y boundary arrays (ColumnLocations,
 * RowLocations) plus a row-major list of cell objects that hold indices into GridWords.
 * RefreshCellContents runs the steps in the order the code needs: it builds the grid rectangle
 * from the outer boundaries, makes fresh cells and their rectangles, and filters grid words from
 * PageWords by center point. It then places those words in cells, averages their confidences,
 * computes the fill percentage and builds the cell text. DetermineWordStats fills the
 * character-size figures that CanDiscardWord and ExpandGridLines read, so it must run before them
 * for their results to be meaningful. ExpandGridLines moves the boundaries to fit the placed words
 * but leaves the cells and GridDimensions as they were.
 */
using PriraTor.Drawing.Extensions;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Recognition;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace PriraTor.LineItems
{
    internal class GridRecognitionResults
    {
        /// <summary>
        /// Cells are stored row first, as _gridCells[row][column], while the private indexer takes
        /// the column first. Each cell's Contents holds indices into GridWords rather than words,
        /// so those indices go stale whenever GridWords is replaced.
        /// </summary>
        private List<List<CellRecognitionResults>> _gridCells = new List<List<CellRecognitionResults>>();

        internal GridRecognitionResults Clone()
        {
            var clone = (GridRecognitionResults)MemberwiseClone();

            // Each row list is new, but the cells in it are the same instances as in the original,
            // so a change to a cell's Contents or Text through one copy shows in the other until
            // ResetCells gives one of them fresh cells.
            clone._gridCells = _gridCells.Select(row =>
                row.Select(cell => cell).ToList()).ToList();

            clone.HeaderResult = HeaderResult?.Clone();
            // Each word is copied through its own Clone and cast back, giving new word arrays for
            // the clone.
            clone.PageWords = PageWords?.Select(w => (RecognitionWord)w.Clone()).ToArray();
            clone.HeaderWords = HeaderWords?.Select(w => (RecognitionWord)w.Clone()).ToArray();
            clone.GridWords = GridWords?.Select(w => (RecognitionWord)w.Clone()).ToArray();
            clone.DataWords = DataWords?.Select(w => (RecognitionWord)w.Clone()).ToArray();
            // ToArray copies the boundaries, so ReapplyCellDimensions writing into the clone's
            // arrays in place leaves the original's arrays alone.
            clone.ColumnLocations = ColumnLocations?.ToArray();
            clone.FuzzyHeaderZones = new List<Gap>(FuzzyHeaderZones);
            clone.RowLocations = RowLocations?.ToArray();
            clone.InputDocumentResults = InputDocumentResults?.Select(r => r).ToList();
            return clone;
        }

        internal Rectangle ImageDimensions { get; set; }
        internal Rectangle GridDimensions { get; set; }
        internal Rectangle HeaderDimensions { get; set; }
        internal GridHeaderResult HeaderResult { get; set; }
        internal bool IgnoreOcrData { get; set; } = false;
        internal bool HasHeader { get; set; } = true;
        internal bool MatchedLastPagePattern { get; set; } = false;
        internal int BottomLimit { get; set; } = -1;
        internal List<Gap> FuzzyHeaderZones { get; set; } = new List<Gap>();
        internal GridInputDocumentResult MatchedInputDocument { get; set; } = GridInputDocumentResult.EmptyResult();

        /// <summary>
        /// Reads ColumnIndex.Value and RowIndex.Value and hands them to the private indexer, so a
        /// position past the built cells yields null.
        /// </summary>
        internal CellRecognitionResults this[OcrCellPosition position]
        {
            get { return this[position.ColumnIndex.Value, position.RowIndex.Value]; }
        }

        /// <summary>
        /// Returns null when no cells are built or when an index is beyond the stored row or column
        /// count. CalculateCellDimensions, ExpandGridLines and RefreshCellText use the result
        /// without a null check, so ResetCells must run after the counts change.
        /// </summary>
        private CellRecognitionResults this[int column_index, int row_index]
        {
            get
            {
                if (_gridCells == null || _gridCells.Count <= row_index || _gridCells[row_index].Count <= column_index)
                {
                    return null;
                }
                return _gridCells[row_index][column_index];
            }
        }

        /// <summary>
        /// Joins the Text of the GridWords at the cell's content indices with single spaces, in the
        /// order the indices were added; a cell with no contents gives an empty string.
        /// </summary>
        internal string CellOcrText(CellRecognitionResults cell)
        {
            if (cell.Contents.Count > 0)
            {
                var contents = cell.Contents.Select(i => GridWords[i].Text).ToList();
                return string.Join(" ", contents);
            }
            return "";
        }

        /// <summary>
        /// Lowest Confidence among the cell's words, or 0 for an empty cell, which is why
        /// CellIsBelowConfidenceThreshold checks for contents separately.
        /// </summary>
        internal int CellMinConfidence(CellRecognitionResults cell)
        {
            if (cell.Contents.Count > 0)
            {
                return cell.Contents.Select(i => GridWords[i].Confidence).Min();
            }
            return 0;
        }

        /// <summary>
        /// A ConfidenceThreshold of 0 switches the test off, and an empty cell never counts as
        /// below it. Example: with a threshold of 60 and word confidences of 85 and 55, the minimum
        /// is 55, so the result is true.
        /// </summary>
        internal bool CellIsBelowConfidenceThreshold(CellRecognitionResults cell)
        {
            if (ConfidenceThreshold == 0)
                return false;

            return cell.Contents.Count > 0 && CellMinConfidence(cell) < ConfidenceThreshold;
        }

        internal RecognitionWord[] PageWords { get; set; }
        internal RecognitionWord[] GridWords { get; set; }
        internal RecognitionWord[] HeaderWords { get; set; }
        internal RecognitionWord[] DataWords { get; set; }
        internal int[] ColumnLocations { get; set; }
        /// <summary>
        /// Write-only. It stores the array as ColumnLocations and sets UsingSavedColumns only when
        /// the array has at least one entry, so assigning an empty array clears the flag. While the
        /// flag is set, ReapplyCellDimensions leaves ColumnLocations as given.
        /// </summary>
        internal int[] SavedColumnLocations 
        {
            set
            {
                ColumnLocations = value;
                UsingSavedColumns = ArrayUtil.Length(value) > 0;
            }
        }
        internal bool UsingSavedColumns { get; private set; }
        private bool _movedSavedColumns;
        /// <summary>
        /// Can only become true while UsingSavedColumns is set, so SavedColumnLocations has to be
        /// assigned first; setting this earlier stores false.
        /// </summary>
        internal bool MovedSavedColumns
        {
            get { return _movedSavedColumns; }
            set { _movedSavedColumns = value && UsingSavedColumns; }
        }
        internal bool UsingSavedRows { get; set; }
        internal bool MovedSavedRows { get; set; }
        /// <summary>
        /// Copies the boundaries, appends the new x value and sorts, keeping ColumnLocations
        /// ascending as RefreshGridDimensions and the cell search expect. A duplicate value is kept
        /// and makes a zero-width column. ColumnLocations must not be null, because the List
        /// constructor throws on a null collection.
        /// </summary>
        internal void AddColumn(int x_location)
        {
            var boundaries = new List<int>(ColumnLocations);
            boundaries.Add(x_location);
            boundaries.Sort();
            ColumnLocations = boundaries.ToArray();
        }
        /// <summary>
        /// The index refers to a boundary in ColumnLocations, not to a column, so removing an
        /// interior boundary merges the columns on either side. The local variable is needed
        /// because a property can't be passed by ref.
        /// </summary>
        internal void RemoveColumn(int index)
        {
            var columns = ColumnLocations;
            ArrayUtil.Delete(ref columns, index);
            ColumnLocations = columns;
        }
        internal int[] RowLocations { get; set; }
        internal int WhitespaceGridBottom { get; set; }
        /// <summary>
        /// Works like AddColumn on RowLocations: it appends the value, sorts, and keeps any
        /// duplicate.
        /// </summary>
        internal void AddRow(int y_location)
        {
            var boundaries = new List<int>(RowLocations);
            boundaries.Add(y_location);
            boundaries.Sort();
            RowLocations = boundaries.ToArray();
        }
        /// <summary>
        /// Takes the boundary index from index.Value; removing an interior row boundary merges the
        /// rows above and below it.
        /// </summary>
        internal void RemoveRow(AnnotationRowLineIndex index)
        {
            var rows = RowLocations;
            ArrayUtil.Delete(ref rows, index.Value);
            RowLocations = rows;
        }
        internal List<GridInputDocumentResult> InputDocumentResults { get; set; }

        /// <summary>
        /// N boundaries make N-1 columns, and a null, empty or single-entry array gives 0. Example:
        /// [10, 50, 90] gives 2 columns.
        /// </summary>
        internal int ColumnCount
        {
            get
            {
                if (ColumnLocations != null)
                {
                    return Math.Max(0, ColumnLocations.Length - 1);
                }
                return 0;
            }
        }

        internal int RowCount
        {
            get
            {
                if (RowLocations != null)
                {
                    return Math.Max(0, RowLocations.Length - 1);
                }
                return 0;
            }
        }
        internal decimal FillPercentage { get; set; }
        internal decimal AverageHeaderConfidence { get; set; }
        internal decimal AverageDataConfidence { get; set; }
        internal int ConfidenceThreshold { get; set; }
        internal Rectangle ZoneRect { get; set; }

        #region Stats
        
        internal int HeaderWordCount => ArrayUtil.Length(HeaderWords);
        internal int DataWordCount => ArrayUtil.Length(DataWords);
        internal int GridWordCount => ArrayUtil.Length(GridWords);
        /// <summary>
        /// -1 means the statistics have not been computed yet. After DetermineWordStats the
        /// averages are at least 0, but MinAverageCharWidth stays -1 when no word is significant.
        /// </summary>
        internal int MinAverageCharWidth { get; private set; } = -1;
        internal int AverageCharWidth { get; private set; } = -1;
        internal int AverageHeaderCharWidth { get; private set; } = -1;
        internal int AverageDataCharWidth { get; private set; } = -1;
        internal int MaxCharacterHeight { get; private set; }
        internal int MaxHeaderCharacterHeight { get; private set; }
        internal int MaxDataCharacterHeight { get; private set; }
        internal bool BottomPatternFound { get; set; }
        internal bool SearchingForHeaderlessGrid { get; set; }
        internal Rectangle HeaderlessGridCalculatedBounds { get; set; }
        internal bool UserSpecifiedZone { get; set; }
        internal bool GridZoneSpecified => SearchingForHeaderlessGrid || UserSpecifiedZone;
        #endregion

        #region Function

        /// <summary>
        /// For each significant word, the average character width is Width / Text.Length in integer
        /// division. Header sums go into AverageCharWidth and data sums into AverageDataCharWidth,
        /// and word_count keeps running across both loops. Example: header words 40/4 and 30/2 give
        /// 10 and 15, and a data word 24/3 gives 8. That yields AverageHeaderCharWidth 25/2 = 12,
        /// AverageDataCharWidth 8, AverageCharWidth 33/3 = 11 and MinAverageCharWidth 8.
        /// </summary>
        internal bool DetermineWordStats()
        {
            // -1 marks that no width has been seen yet; the first significant word replaces it.
            MinAverageCharWidth = -1;
            MaxCharacterHeight = 0;
            MaxDataCharacterHeight = 0;
            AverageCharWidth = 0;
            AverageHeaderCharWidth = 0;
            AverageDataCharWidth = 0;
            int word_count = 0;
            for (int i = 0; i < ArrayUtil.Length(HeaderWords); i++)
            {
                if (LineItemsUtil.WordIsSignificant(HeaderWords[i]))
                {
                    var current_avg_char_width = HeaderWords[i].Width / HeaderWords[i].Text.Length;
                    AverageCharWidth += current_avg_char_width;
                    word_count++;
                    if(MinAverageCharWidth > -1)
                        MinAverageCharWidth = Math.Min(MinAverageCharWidth, current_avg_char_width);
                    else
                        MinAverageCharWidth = current_avg_char_width;
                    MaxCharacterHeight = Math.Max(MaxCharacterHeight, HeaderWords[i].Height);
                }
            }
            // At this point MaxCharacterHeight holds only header heights; it is widened with the
            // data heights after the second loop.
            MaxHeaderCharacterHeight = MaxCharacterHeight;
            // The header count is saved here because word_count goes on counting data words, and
            // the data average later divides by the difference.
            int header_word_count = word_count;
            if (header_word_count > 0)
            {
                AverageHeaderCharWidth = AverageCharWidth / word_count;
            }
            for (int i = 0; i < ArrayUtil.Length(DataWords); i++)
            {
                if(LineItemsUtil.WordIsSignificant(DataWords[i]))
                {
                    var current_avg_char_width = DataWords[i].Width / DataWords[i].Text.Length;
                    AverageDataCharWidth += current_avg_char_width;
                    word_count++;
                    if (MinAverageCharWidth > -1)
                        MinAverageCharWidth = Math.Min(MinAverageCharWidth, current_avg_char_width);
                    else
                        MinAverageCharWidth = current_avg_char_width;
                    MaxDataCharacterHeight = Math.Max(MaxDataCharacterHeight, DataWords[i].Height);
                }
            }
            MaxCharacterHeight = Math.Max(MaxDataCharacterHeight, MaxCharacterHeight);
            if (word_count > 0)
            {
                // AverageCharWidth still holds the header sum here, so adding the data sum and
                // dividing by all significant words gives the overall mean of the per-word widths.
                AverageCharWidth = (AverageCharWidth + AverageDataCharWidth) / word_count;
            }

            if ((word_count - header_word_count) > 0)
            {
                AverageDataCharWidth = AverageDataCharWidth / (word_count - header_word_count);
            }

            return true;
        }

        /// <summary>
        /// Keeps the grid words not found in HeaderWords, compared by RecognitionWord's equality.
        /// Both arrays must be set, and the method always returns true.
        /// </summary>
        internal bool RebuildDataWords()
        {
            // Apparently Linq's Except function removes duplicates
            DataWords = GridWords.Except(HeaderWords).ToArray();
            return true;
        }

        /// <summary>
        /// A word is discarded only when it is not significant and is no wider than half of
        /// AverageCharWidth, using integer division. Example: an AverageCharWidth of 11 gives a
        /// limit of 5, so an insignificant word 5 wide is dropped and one 6 wide is kept. Before
        /// DetermineWordStats runs, the initial -1 gives a limit of 0.
        /// </summary>
        internal bool CanDiscardWord(RecognitionWord ocr_word)
        {
            // Discard any words which are not usefull (widen the grid box)
            return !LineItemsUtil.WordIsSignificant(ocr_word) && !(ocr_word.Width > AverageCharWidth / 2);
        }

        /// <summary>
        /// Spans the first and last entries of each boundary array, assuming both arrays are
        /// ascending. With fewer than two boundaries on either axis it returns false and keeps the
        /// previous GridDimensions.
        /// </summary>
        internal bool RefreshGridDimensions()
        {
            if (RowCount > 0 && ColumnCount > 0)
            {
                GridDimensions = Rectangle.FromLTRB(ColumnLocations[0], RowLocations[0], ColumnLocations.Last(), RowLocations.Last());
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces every cell with a new empty one, sized RowCount by ColumnCount, which drops all
        /// placed words and text. With no rows or no columns the list is left empty, so the indexer
        /// returns null. Exceptions go to MireTo.DebugError and are reported as false.
        /// </summary>
        internal bool ResetCells()
        {
            try
            {
                _gridCells = new List<List<CellRecognitionResults>>(RowCount);
                if (RowCount > 0 && ColumnCount > 0)
                {
                    for (int row_i = 0; row_i < RowCount; row_i++)
                    {
                        var row = new List<CellRecognitionResults>(ColumnCount);
                        for (int column_i = 0; column_i < ColumnCount; column_i++)
                        {
                            row.Add(new CellRecognitionResults());
                        }
                        _gridCells.Add(row);
                    }
                }
                return true;
            }
            catch (Exception ex)
            { MireTo.DebugError(ex); }
            return false;
        }

        /// <summary>
        /// Cell [c, r] gets the rectangle from ColumnLocations[c] to ColumnLocations[c+1] and from
        /// RowLocations[r] to RowLocations[r+1]. ResetCells must have run with the current counts.
        /// </summary>
        internal bool CalculateCellDimensions()
        {
            if (RowCount > 0 && ColumnCount > 0)
            {
                int top = GridDimensions.Top;
                int bottom = 0;
                int left = 0;
                int right = 0;
                for (int row_i = 0; row_i < RowCount; row_i++)
                {
                    top = RowLocations[row_i];
                    bottom = RowLocations[row_i + 1];
                    for (int column_i = 0; column_i < ColumnCount; column_i++)
                    {
                        left = ColumnLocations[column_i];
                        right = ColumnLocations[column_i + 1];

                        this[column_i, row_i].Dimensions =
                            Rectangle.FromLTRB(left, top, right, bottom);
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Places each grid word into the cell containing its center point, then sets the
        /// confidence averages, FillPercentage and the cell text. GridWords, GridDimensions and the
        /// cell rectangles must agree, which RefreshCellContents ensures through its call order.
        /// </summary>
        internal bool CalculateCellContents()
        {
            if (RowCount > 0 && ColumnCount > 0)
            {
                var row_i = 0;
                var column_i = 0;
                var h_confidence_total = 0;
                var h_words_total = 0;
                var f_confidence_total = 0;
                var f_words_total = 0;
                // The search for each word starts from the cell the previous word landed in, so
                // words in reading order need only a few steps.
                var n = this[column_i, row_i];
                for (int i = 0; i < GridWords.Length; i++)
                {
                    var word = GridWords[i];
                    // Discarded words are not placed, but they still count toward the confidence
                    // averages below.
                    if (!CanDiscardWord(word))
                    {
                        var pt = word.Area.Center();
                        if (GridDimensions.Contains(pt))
                        {
                            bool should_shift_cell_index = true;
                            // Each pass steps one column and one row toward the point.
                            // Rectangle.Contains includes the left and top edges but not the right
                            // and bottom ones, so a point exactly on an interior boundary goes to
                            // the cell to its right or below. When a needed step would leave the
                            // grid the flag turns false and the loop ends; when both steps are
                            // needed, the row step's result overwrites the column step's flag.
                            while (!n.Dimensions.Contains(pt) && should_shift_cell_index)
                            {
                                if (pt.X < n.Dimensions.Left)
                                {
                                    should_shift_cell_index = column_i > 0;
                                    if (should_shift_cell_index)
                                        column_i--;
                                }
                                else if (pt.X >= n.Dimensions.Right)
                                {
                                    should_shift_cell_index = column_i < ColumnCount - 1;
                                    if (should_shift_cell_index)
                                        column_i++;
                                }
                                if (pt.Y < n.Dimensions.Top)
                                {
                                    should_shift_cell_index = row_i > 0;
                                    if (should_shift_cell_index)
                                        row_i--;
                                }
                                else if (pt.Y >= n.Dimensions.Bottom)
                                {
                                    should_shift_cell_index = row_i < RowCount - 1;
                                    if (should_shift_cell_index)
                                        row_i++;
                                }
                                if (should_shift_cell_index)
                                {
                                    n = this[column_i, row_i];
                                }

                                // Avoid an infinite loop
                                else
                                {
                                    MireTo.DebugError($"Word '{word.Text}' ({i}) is outside the grid - final cell location is [{column_i},{row_i}]");
                                }
                            }
                            // A word whose search ended without a containing cell has already been
                            // logged and is left out of every cell.
                            if (should_shift_cell_index)
                            {
                                // With IgnoreOcrData set, only the first row receives words.
                                if (!IgnoreOcrData || row_i == 0)
                                {
                                    n.Contents.Add(i);
                                }
                            }
                        }
                    }
                    // Every grid word, whether placed or not, counts as header when its top lies
                    // above HeaderDimensions.Bottom and as data otherwise. Example: header
                    // confidences of 90 and 80 give an AverageHeaderConfidence of 85.
                    if (word.Top < HeaderDimensions.Bottom)
                    {
                        h_confidence_total += word.Confidence;
                        h_words_total++;
                    }
                    else
                    {
                        f_confidence_total += word.Confidence;
                        f_words_total++;
                    }
                }
                if(h_words_total > 0)
                {
                    AverageHeaderConfidence = (decimal)h_confidence_total / h_words_total;
                }
                else
                {
                    AverageHeaderConfidence = 0.0m;
                }
                if (f_words_total > 0)
                {
                    AverageDataConfidence = (decimal)f_confidence_total / f_words_total;
                }
                else
                {
                    AverageDataConfidence = 0.0m;
                }
                // Percentage of cells holding at least one word. Example: 3 filled cells in a 2 by
                // 4 grid give 3 / 8 * 100 = 37.5.
                var count_of_filled_cells = _gridCells.Sum(row => row.Count(c => (c.Contents.Count > 0)));
                FillPercentage = (decimal)count_of_filled_cells / (ColumnCount * RowCount) * 100;
                // Cell text is built only after all words are placed, and its success is what this
                // method reports.
                return RefreshCellText();
            }
            return false;
        }

        /// <summary>
        /// Sets each cell's Text and Words from its content indices. With IgnoreOcrData set, only
        /// row 0 is refreshed, and the other rows keep whatever Text and Words they had.
        /// </summary>
        private bool RefreshCellText()
        {
            try
            {
                if (ColumnCount == 0 || RowCount == 0)
                {
                    return true;
                }
                for (int row_i = 0; row_i < RowCount; row_i++)
                {
                    for (int column_i = 0; column_i < ColumnCount; column_i++)
                    {
                        CellRecognitionResults cell = this[column_i, row_i];
                        if (row_i == 0 || !IgnoreOcrData)
                        {
                            cell.Text = CellOcrText(cell);
                            cell.Words = cell.Contents.Select(i => GridWords[i]).ToList();
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            { MireTo.DebugError(ex); }
            return false;
        }

        internal bool RefreshGridWords()
        {
            try
            {
                // Replacing GridWords invalidates any content indices computed earlier until
                // CalculateCellContents runs again. A null PageWords makes Where throw, which is
                // logged and reported as false.
                GridWords = PageWords.Where(w => GridDimensions.Contains(w.Area.Center())).ToArray();
                return true;
            }
            catch (Exception ex)
            { MireTo.DebugError(ex); }
            return false;
        }

        /// <summary>
        /// Moves the row and column boundaries to fit the words placed in each row and column,
        /// splitting free space between neighbours. It reads the current cell contents and writes
        /// only RowLocations, plus ColumnLocations when saved columns are not in use. Cells and
        /// GridDimensions stay unchanged until RefreshCellContents runs.
        /// </summary>
        internal bool ExpandGridLines()
        {
            var row_dimensions = new List<Rectangle>(new Rectangle[RowCount]);
            var column_dimensions = new List<Rectangle>(new Rectangle[ColumnCount]);
            Rectangle grid_dimensions = GridDimensions;
            // Inflate grows each side, so the area gains MinAverageCharWidth on the left and right
            // and half of MaxCharacterHeight above and below. With saved rows the bottom is put
            // back to the original grid bottom, and the result is then clipped to the image.
            grid_dimensions.Inflate(MinAverageCharWidth, MaxCharacterHeight / 2);
            if (UsingSavedRows)
            {
                grid_dimensions = Rectangle.FromLTRB(grid_dimensions.Left, grid_dimensions.Top, grid_dimensions.Right, GridDimensions.Bottom);
            }
            grid_dimensions = Rectangle.Intersect(ImageDimensions, grid_dimensions);
            for (int row_i = 0; row_i < RowCount; row_i++)
            {
                for (int column_i = 0; column_i < ColumnCount; column_i++)
                {
                    CellRecognitionResults cell = this[column_i, row_i];
                    if (cell.Contents.Count > 0)
                    {
                        for (int i = 0; i < cell.Contents.Count; i++)
                        {
                            // A default Rectangle has zero width and height, which marks a column
                            // or row with no word yet; the first word's box is taken as is and
                            // later boxes are unioned in.
                            if (column_dimensions[column_i].Width > 0)
                                column_dimensions[column_i] = Rectangle.Union(column_dimensions[column_i], LineItemsUtil.OcrWordDimensions(GridWords[cell.Contents[i]]));
                            else
                                column_dimensions[column_i] = LineItemsUtil.OcrWordDimensions(GridWords[cell.Contents[i]]);

                            if (row_dimensions[row_i].Height > 0)
                                row_dimensions[row_i] = Rectangle.Union(row_dimensions[row_i], LineItemsUtil.OcrWordDimensions(GridWords[cell.Contents[i]]));
                            else
                                row_dimensions[row_i] = LineItemsUtil.OcrWordDimensions(GridWords[cell.Contents[i]]);
                        }
                    }
                }
                // With IgnoreOcrData set, the row keeps its current boundaries instead of fitting
                // its words.
                if (IgnoreOcrData)
                {
                    row_dimensions[row_i] = Rectangle.FromLTRB(grid_dimensions.Left, RowLocations[row_i], grid_dimensions.Right, RowLocations[row_i + 1]);
                }
            }

            // Combine and fill column dimensions to respect column boundaries
            column_dimensions = column_dimensions.Select((column, i) => GetLimitedColumnDimensions(column.Left, grid_dimensions.Top, column.Right, grid_dimensions.Bottom, ColumnLocations[i], ColumnLocations[i + 1])).ToList();


            int space_available = 0;

            // Expand row dimensions breadth-wise and locate row boundaries between row contents
            if (row_dimensions.Count > 0)
            {
                // To expand the grid's row boundaries, these must expand up to the grid's columnar boundaries
                row_dimensions = row_dimensions.Select(row => Rectangle.FromLTRB(grid_dimensions.Left, row.Top, grid_dimensions.Right, row.Bottom)).ToList();

                // The top row must start from the grid's top boundary (ie. header bottom if present)
                row_dimensions[0] = Rectangle.FromLTRB(grid_dimensions.Left, grid_dimensions.Top, grid_dimensions.Right, row_dimensions[0].Bottom);

                // The bottom row must end at the grid's bottom boundary
                row_dimensions[row_dimensions.Count - 1] = Rectangle.FromLTRB(grid_dimensions.Left, row_dimensions[row_dimensions.Count - 1].Top, grid_dimensions.Right, grid_dimensions.Bottom);

                // Neighbouring rows are reconciled from the top down, so each adjustment feeds
                // into the next pair. A gap is split in half: for example, a bottom of 120 and a
                // next top of 140 leave 20, so row i ends and row i+1 starts at 130. Rows that
                // touch, with a gap of 0, are left as they are.
                for (int i = 0; i < row_dimensions.Count - 1; i++)
                {
                    space_available = row_dimensions[i + 1].Top - row_dimensions[i].Bottom;
                    MireTo.DebugMessage($"Row {i} - Space Available {space_available}");
                    if (space_available > 0)
                    {
                        space_available /= 2;
                        row_dimensions[i] = new Rectangle(grid_dimensions.Left, row_dimensions[i].Top, grid_dimensions.Width, row_dimensions[i].Height + space_available);
                        row_dimensions[i + 1] = Rectangle.FromLTRB(grid_dimensions.Left, row_dimensions[i].Bottom, grid_dimensions.Right, row_dimensions[i + 1].Bottom);
                    }
                    else if (space_available < 0)
                    {
                        // On overlap, row i shrinks in proportion to its height against the
                        // previous row's height, or against the even share grid height / row count
                        // for the first row. The next row then starts at its new bottom. Example:
                        // a height of 30, a previous height of 20 and an overlap of -10 give
                        // round(-10 * 30 / 50) = -6, so the row becomes 24 high.
                        var row_height = i == 0 ? grid_dimensions.Height / row_dimensions.Count : row_dimensions[i - 1].Height;
                        var collision_offset = Convert.ToInt32(Math.Round(space_available * (Convert.ToDecimal(row_dimensions[i].Height) / Convert.ToDecimal(row_dimensions[i].Height + row_height))));
                        row_dimensions[i] = new Rectangle(grid_dimensions.Left, row_dimensions[i].Top, grid_dimensions.Width, row_dimensions[i].Height + collision_offset);
                        row_dimensions[i + 1] = Rectangle.FromLTRB(grid_dimensions.Left, row_dimensions[i].Bottom, grid_dimensions.Right, row_dimensions[i + 1].Bottom);
                    }
                }
            }

            // Expand column dimensions vertically and locate column boundaries between column contents
            if (column_dimensions.Count > 0)
            {
                // The leftmost column must start from the grid's left boundary
                column_dimensions[0] = Rectangle.FromLTRB(grid_dimensions.Left, grid_dimensions.Top, column_dimensions[0].Right, grid_dimensions.Bottom);

                // The rightmost column must end at the grid's right boundary
                column_dimensions[column_dimensions.Count - 1] = Rectangle.FromLTRB(column_dimensions[column_dimensions.Count - 1].Left, grid_dimensions.Top, grid_dimensions.Right, grid_dimensions.Bottom);

                // Columns use the same halving of gaps. On overlap, column i is cut back to end
                // where column i+1 starts, and column i+1 does not move.
                for (int i = 0; i < column_dimensions.Count - 1; i++)
                {
                    space_available = column_dimensions[i + 1].Left - column_dimensions[i].Right;
                    MireTo.DebugMessage($"Column {i} - Space Available {space_available}");
                    if (space_available > 0)
                    {
                        space_available /= 2;
                        column_dimensions[i] = new Rectangle(column_dimensions[i].Left, grid_dimensions.Top, column_dimensions[i].Width + space_available, grid_dimensions.Height);
                        column_dimensions[i + 1] = Rectangle.FromLTRB(column_dimensions[i].Right, grid_dimensions.Top, column_dimensions[i + 1].Right, grid_dimensions.Bottom);
                    }
                    else if (space_available < 0)
                    {
                        column_dimensions[i] = Rectangle.FromLTRB(column_dimensions[i].Left, grid_dimensions.Top, column_dimensions[i + 1].Left, grid_dimensions.Bottom);
                    }
                }
            }
            ReapplyCellDimensions(column_dimensions, row_dimensions);
            return true;
        }

        /// <summary>
        /// Passes the word box's left and right edges through Clamp with the column's current
        /// boundaries, so the fitted column stays within them. If the result is narrower than 6,
        /// the full boundaries are used instead.
        /// </summary>
        private Rectangle GetLimitedColumnDimensions(int left, int top, int right, int bottom, int limit_left, int limit_right)
        {
            left = left.Clamp(limit_left, limit_right);
            right = right.Clamp(limit_left, limit_right);
            if (right - left < 6)
            {
                left = limit_left;
                right = limit_right;
            }

            return Rectangle.FromLTRB(left, top, right, bottom);
        }

        /// <summary>
        /// Boundary 0 becomes the first row's top and boundary i+1 becomes the bottom of row i,
        /// written into the existing arrays. The list counts equal RowCount and ColumnCount, so
        /// every index fits. Saved columns are never overwritten.
        /// </summary>
        private void ReapplyCellDimensions(List<Rectangle> column_dimensions, List<Rectangle> row_dimensions)
        {
            if (row_dimensions.Count > 0)
            {
                RowLocations[0] = row_dimensions[0].Top;
                for (int i = 0; i < row_dimensions.Count; i++)
                {
                    RowLocations[i + 1] = row_dimensions[i].Bottom;
                }
            }
            if (!UsingSavedColumns && column_dimensions.Count > 0)
            {
                ColumnLocations[0] = column_dimensions[0].Left;
                for (int i = 0; i < column_dimensions.Count; i++)
                {
                    ColumnLocations[i + 1] = column_dimensions[i].Right;
                }
            }


        }

        /// <summary>
        /// Builds one rectangle per column spanning all rows. Every height and the last column's
        /// width add 1, treating the last boundary as inclusive, while inner columns are exactly
        /// the boundary difference wide. Example: columns [10, 50, 90] and rows [100, 200] give
        /// (10, 100, 40, 101) and (50, 100, 41, 101). RowLocations must hold at least one entry.
        /// </summary>
        internal List<Rectangle> ColumnDimensions()
        {
            if (ColumnCount < 1)
            {
                return new List<Rectangle>(0);
            }
            var columns = new List<Rectangle>(ColumnCount);
            int top = RowLocations[0];
            int height = 1 + RowLocations.Last() - RowLocations[0];
            for (int i = 0; i < (ColumnCount - 1); i++)
            {
                columns.Add(new Rectangle(ColumnLocations[i], top, ColumnLocations[i + 1] - ColumnLocations[i], height));
            }
            columns.Add(new Rectangle(ColumnLocations[ColumnCount - 1], top, (1 + ColumnLocations[ColumnCount]) - ColumnLocations[ColumnCount - 1], height));

            return columns;
        }

        /// <summary>
        /// Mirrors ColumnDimensions for rows: each row spans all columns, every width adds 1, and
        /// only the last row's height adds 1.
        /// </summary>
        internal List<Rectangle> RowDimensions()
        {
            if (RowCount < 1)
            {
                return new List<Rectangle>(0);
            }
            var rows = new List<Rectangle>(RowCount);
            int left = ColumnLocations[0];
            int width = 1 + ColumnLocations.Last() - ColumnLocations[0];
            for (int i = 0; i < (RowCount - 1); i++)
            {
                rows.Add(new Rectangle(left, RowLocations[i], width, RowLocations[i + 1] - RowLocations[i]));
            }
            rows.Add(new Rectangle(left, RowLocations[RowCount - 1], width, (1 + RowLocations[RowCount]) - RowLocations[RowCount - 1]));

            return rows;
        }

        /// <summary>
        /// A hyphen narrower than the average character width is widened through Inflate by half
        /// the shortfall, and Start is then raised to 0 if it went negative. Other words give their
        /// exact left and right edges. Example: a 4-wide hyphen with an average of 10 is inflated
        /// by 3.
        /// </summary>
        internal Gap GetWordGap(RecognitionWord word, int average_char_width)
        {
            Rectangle word_rect = word.Area;
            Gap gap = new Gap(word_rect.Left, word_rect.Right);
            if (word.Text == "-" && word_rect.Width < average_char_width)
            {
                gap.Inflate((average_char_width - word_rect.Width) / 2);
                if (gap.Start < 0)
                {
                    gap.Start = 0;
                }
            }
            return gap;
        }

        /// <summary>
        /// Each step depends on the one before it: the grid rectangle comes from the boundaries,
        /// cells are rebuilt for the current counts, and their rectangles are set. Grid words are
        /// then filtered by the grid rectangle, and only after that are words placed. With
        /// update_grid_boundary false the existing GridDimensions is used as it stands, and the
        /// steps' return values are ignored.
        /// </summary>
        internal void RefreshCellContents(bool update_grid_boundary = true)
        {
            if (update_grid_boundary)
            {
                RefreshGridDimensions();
            }
            ResetCells();
            CalculateCellDimensions();
            RefreshGridWords();
            CalculateCellContents();
        }


        #endregion
    }
}
