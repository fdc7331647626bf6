/*
 * Finds the table on a recognised page and splits it into rows and columns, with every step
 * reading and writing one shared GridRecognitionResults. LocateGridsUsingHeaderRow builds header
 * candidates from keyword words and sets HeaderWords, GridWords, HeaderDimensions and the grid
 * top. LocateGridRows reads those values, cuts the data rows at a bottom pattern or whitespace
 * gap, and sets RowLocations, GridDimensions, BottomLimit and WhitespaceGridBottom. LocateColumns
 * builds cells from those rows and trims them with column bottom patterns or the
 * WhitespaceGridBottom and HeaderlessGridCalculatedBounds limits. LocateHeadlessGridArea sets
 * HeaderlessGridCalculatedBounds. The private steps log any exception and report failure instead
 * of throwing.
 */
using PriraTor.Drawing.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Recognition;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;

namespace PriraTor.LineItems
{
    internal static partial class LineItemsUtil
    {
        /// <summary>
        /// Returns true once RowLocations and GridDimensions are set, or false after logging an
        /// exception. An exception can come from Max or Min on an empty sequence, such as header
        /// words with no letters or a grid left with no words.
        /// </summary>
        static bool LocateGridRows(KfiField kfi_field,
                                   Infrastructure.GridProfileManager profile_manager,
                                   GridRecognitionResults grid_recognition_results,
                                   int max_width,
                                   decimal grid_bottom_whitespace)
        {
            try
            {
                MireTo.DebugMessage("Locating Rows");

                int grid_left = 0;
                int grid_right = max_width;
                // Saved columns fix the horizontal extent, so words whose centre falls outside the
                // first and last column boundaries are dropped before any row is built.
                if(grid_recognition_results.UsingSavedColumns)
                {
                    grid_left = grid_recognition_results.ColumnLocations[0];
                    grid_right = grid_recognition_results.ColumnLocations.Last();
                    grid_recognition_results.GridWords = grid_recognition_results.GridWords
                        .Where(w => w.Area.Center().X.IsBetween(grid_left, grid_right))
                        .ToArray();
                }

                // Header words are removed so that every row index below counts data rows only.
                // The cleanup runs before the bottom search, so indices refer to the cleaned and
                // merged row list.
                var data_rows = new GridSubResult(
                    grid_recognition_results.GridWords.Except(grid_recognition_results.HeaderWords).ToList()
                );
                data_rows.RemoveLowConfidenceRows();
                data_rows.CombineOverlappingRows();

                // A value of -1 means every data row is kept. Any other value is the index of the
                // first row to drop, so 0 drops every data row.
                int bottom_pattern_row_index = -1;

                GridInputDocument input_document = null;
                // FindItem can yield null here, which is why the pattern checks below use the
                // null-conditional operator.
                if(grid_recognition_results.UsingSavedColumns || !grid_recognition_results.MatchedInputDocument.isEmpty)
                {
                    input_document = profile_manager.InputDocuments.FindItem(grid_recognition_results.MatchedInputDocument.DocumentLink);
                }

                if(!string.IsNullOrEmpty(input_document?.GridBottomPattern))
                {
                    // Each row's word texts are joined with single spaces and tested against the
                    // pattern. If FromPattern gives null, no row matches and the index stays -1.
                    var bottom_search = RegexUtil.FromPattern(input_document.GridBottomPattern);
                    bottom_pattern_row_index = data_rows.Rows.FindIndex(
                        r => bottom_search?.IsMatch(string.Join(" ", r.Words.Select(w => w.Text))) ?? false
                    );

                    if(bottom_pattern_row_index > -1)
                    {
                        grid_recognition_results.BottomPatternFound = true;
                        // The matching row is removed below, so the grid ends at that row's top
                        // edge. Confident bounds are used unless they are empty.
                        grid_recognition_results.BottomLimit = data_rows.Rows[bottom_pattern_row_index].ConfidentBounds.IsEmpty
                            ? data_rows.Rows[bottom_pattern_row_index].Bounds.Top
                            : data_rows.Rows[bottom_pattern_row_index].ConfidentBounds.Top;
                    }
                }

                if(!string.IsNullOrEmpty(input_document?.LastPagePattern))
                {
                    // The last-page pattern is searched across all page words, not just grid
                    // words. The rows are grouped the same way, and only the
                    // MatchedLastPagePattern flag is set.
                    var page_words = new GridSubResult(grid_recognition_results.PageWords.ToList());
                    page_words.RemoveLowConfidenceRows();
                    page_words.CombineOverlappingRows();
                    var last_page_search = RegexUtil.FromPattern(input_document.LastPagePattern);
                    int last_page_row_index = page_words.Rows.FindIndex(
                        r => last_page_search?.IsMatch(string.Join(" ", r.Words.Select(w => w.Text))) ?? false
                    );
                    grid_recognition_results.MatchedLastPagePattern = last_page_row_index > -1;
                }

                if(input_document != null)
                {
                    // A quantity fixed table discards every OCR data row by cutting at index 0.
                    // This overrides any bottom pattern match found above.
                    if(input_document.GridType == GridTypes.QuantityFixedTable)
                    {
                        bottom_pattern_row_index = 0;
                        grid_recognition_results.IgnoreOcrData = true;
                    }
                }

                if(bottom_pattern_row_index == -1)
                {
                    // Header letter height sets the scale for the whitespace test below.
                    int maximum_header_word_height = grid_recognition_results.HeaderWords
                        .SelectMany(w => w.Letters).Max(l => l.Area.Height);

                    if(data_rows.Rows.Count > 0)
                    {
                        // If we don't have a bottom pattern then just take rows 
                        // until there is a gap slightly larger than the first row (barring the header)
                        if(data_rows.Rows.First().ConfidentBounds.Top - grid_recognition_results.HeaderResult.Rows.Last().ConfidentBounds.Top < (10 * maximum_header_word_height))
                        {
                            if(data_rows.Rows.Count > 1)
                            {
                                // The allowed gap is the tallest letter in the first data row
                                // times grid_bottom_whitespace minus one, with a floor of 0.1. For
                                // example, 30 px letters with a setting of 2.5 give 45 px, and a
                                // setting of 1 or less gives 3 px.
                                decimal maximum_row_distance = data_rows.Rows.First().Words
                                    .SelectMany(w => w.Letters).Max(l => l.Area.Height) * Math.Max(0.1m, grid_bottom_whitespace - 1);

                                if(!grid_recognition_results.GridZoneSpecified)
                                {
                                    // This finds the first row, from row 1 onward, whose top is
                                    // more than the allowed gap below the previous row's bottom.
                                    // FirstOrDefault returns 0 when there is no such row, and
                                    // because row 0 is skipped, 0 can only mean none.
                                    bottom_pattern_row_index = Enumerable.Range(0, data_rows.Rows.Count)
                                        .Skip(1)
                                        .FirstOrDefault(
                                            i => (decimal)(data_rows.Rows[i].ConfidentBounds.Top - data_rows.Rows[i - 1].ConfidentBounds.Bottom) > maximum_row_distance
                                        );
                                }
                                else
                                {
                                    // With an explicit grid zone, the zone bounds the grid, so no
                                    // gap cut is made.
                                    bottom_pattern_row_index = -1;
                                }

                                // A result of 0 means no gap was found, so every row is kept.
                                // Otherwise index 0 would drop every row.
                                if(bottom_pattern_row_index == 0)
                                    bottom_pattern_row_index = -1;
                            }

                            // When any column defines its own bottom pattern, the gap does not cut
                            // rows here. Its position is stored as WhitespaceGridBottom, and
                            // LocateColumns applies it as a fallback limit after the column
                            // patterns have been tried.
                            bool has_column_bottom_pattern = input_document != null
                                && Enumerable.Range(0, input_document.Columns.Count).Any(i => !string.IsNullOrEmpty(input_document.Columns[i].GridBottomPattern));

                            if(has_column_bottom_pattern)
                            {
                                if(bottom_pattern_row_index != -1)
                                {
                                    // The index can only be 1 or more here, because 0 was turned
                                    // into -1 above. So the row before the gap always exists.
                                    grid_recognition_results.WhitespaceGridBottom = data_rows.Rows[bottom_pattern_row_index - 1].ConfidentBounds.Bottom;
                                }
                                else
                                {
                                    grid_recognition_results.WhitespaceGridBottom = data_rows.Rows.Last().ConfidentBounds.Bottom;
                                }

                                // All rows are kept so that LocateColumns can still find a column
                                // bottom pattern beyond the gap.
                                bottom_pattern_row_index = -1;
                            }
                        }
                        else
                            bottom_pattern_row_index = 0;
                    }
                    else
                        bottom_pattern_row_index = 0;
                }

                if(bottom_pattern_row_index != -1)
                {
                    // Remove any rows after the bottom pattern
                    data_rows.Rows.RemoveRange(
                            bottom_pattern_row_index,
                            data_rows.Rows.Count - bottom_pattern_row_index
                        );

                    // GridWords is rebuilt from the header words plus the words of the kept rows.
                    // After RemoveRange, Take keeps every remaining row.
                    grid_recognition_results.GridWords = grid_recognition_results.HeaderWords.Union(
                            data_rows.Rows.Take(bottom_pattern_row_index)
                                .SelectMany(r => r.Words)
                        ).ToArray();
                }

                // Row boundaries are the header top, the header bottom, then each data row's
                // confident bottom. For example, a header spanning 100–130 with rows ending at 160
                // and 190 gives [100, 130, 160, 190]. With no data rows, the list ends at the
                // header bottom.
                List<int> locations = new List<int>()
                {
                    grid_recognition_results.HeaderDimensions.Top,
                    grid_recognition_results.HeaderDimensions.Bottom,
                };
                locations.AddRange(data_rows.Rows.Select(r => r.ConfidentBounds.Bottom));
                grid_recognition_results.RowLocations = locations.ToArray();

                if(!grid_recognition_results.UsingSavedColumns)
                {
                    // Without saved columns, the left and right edges are the extent of the
                    // remaining grid words, header words included.
                    grid_left = grid_recognition_results.GridWords.Min(w => w.Left);
                    grid_right = grid_recognition_results.GridWords.Max(w => w.Area.Right);
                }

                // The top is kept from header location, and the bottom becomes the last row
                // boundary.
                grid_recognition_results.GridDimensions = Rectangle.FromLTRB(
                        grid_left,
                        grid_recognition_results.GridDimensions.Top,
                        grid_right,
                        locations.Last()
                    );

                return true;
            }
            catch(Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Builds column boundaries and cells on top of the row boundaries from LocateGridRows.
        /// Rows are then trimmed at the first column bottom-pattern match, or else at the
        /// whitespace or headerless limit. Returns true unless an exception was logged.
        /// </summary>
        static bool LocateColumns(
            KfiField kfi_field,
            Infrastructure.GridProfileManager profile_manager,
            GridRecognitionResults grid_recognition_results,
            bool force_match,
            GridInputDocument specific_input_document)
        {
            try
            {
                MireTo.DebugMessage("Locating Columns");

                grid_recognition_results.RebuildDataWords();

                grid_recognition_results.DetermineWordStats();

                // Column locations that are already set, for example saved ones, are kept. Gap
                // detection runs only when none exist.
                if(ArrayUtil.Length(grid_recognition_results.ColumnLocations) == 0)
                {
                    grid_recognition_results.ColumnLocations = DetermineColumnGaps(grid_recognition_results);
                }

                // Boundaries are one more than columns, so a document with four columns needs
                // five. On a mismatch, a forced match replaces them with the document's own layout
                // scaled to the zone. specific_input_document must be non-null whenever
                // force_match is true.
                if(force_match
                    && specific_input_document.Columns.Count > 0
                    && grid_recognition_results.ColumnLocations.Length != specific_input_document.Columns.Count + 1)
                {
                    MireTo.DebugMessage(
                        $"Forcing column locations due to {Math.Max(0, grid_recognition_results.ColumnLocations.Length - 1)} being found when {specific_input_document.Columns.Count} are required for input document '{specific_input_document.Name}'",
                        MessageSeverity.WarnNormal
                    );

                    grid_recognition_results.ColumnLocations = GetDocumentColumnLocationsOrDefault(
                            grid_recognition_results.ZoneRect,
                            specific_input_document
                        );
                }

                // Cells are rebuilt in this order from the current row and column boundaries
                // before any text is tested.
                grid_recognition_results.ResetCells();
                grid_recognition_results.CalculateCellDimensions();
                grid_recognition_results.CalculateCellContents();

                if(!grid_recognition_results.MatchedInputDocument.isEmpty)
                {
                    GridInputDocument input_document = profile_manager
                        .InputDocuments.FindItem(grid_recognition_results.MatchedInputDocument.DocumentLink);

                    var bottom_pattern_columns = Enumerable.Range(0, input_document.Columns?.Count ?? 0)
                        .Where(i => !string.IsNullOrEmpty(input_document.Columns[i].GridBottomPattern)).ToList();

                    bool pattern_found = false;

                    // If there is a bottom pattern defined by one of the columns then trim the result grid
                    if(bottom_pattern_columns.Count > 0)
                    {
                        var column_regexes = bottom_pattern_columns.Select(
                            c => RegexUtil.FromPattern(input_document.Columns[c].GridBottomPattern)).ToList();

                        // Row 0 is skipped. With the boundaries from LocateGridRows, that row is
                        // the header band. The loop stops at the first row where any pattern
                        // column matches its cell text.
                        for(int row_index = 1; row_index < grid_recognition_results.RowCount && !pattern_found; row_index++)
                        {
                            pattern_found = bottom_pattern_columns.Select(
                                (c, i) => column_regexes[i]?.IsMatch(
                                    grid_recognition_results[new OcrCellPosition(new OcrColumnIndex(c), new OcrRowIndex(row_index))].Text.NonNull()
                                    ) ?? false
                            ).Any(match => match);

                            if(pattern_found)
                            {
                                grid_recognition_results.BottomPatternFound = true;
                                // Keeping row_index + 1 boundaries keeps rows 0 to row_index − 1,
                                // so the matching row itself is dropped. For example, [100, 130,
                                // 160, 190, 220] with a match at row 2 becomes [100, 130, 160].
                                grid_recognition_results.RowLocations = grid_recognition_results.RowLocations.Take(row_index + 1).ToArray();
                            }
                        }
                    }

                    // The limit is the lower of the whitespace bottom and the headerless bounds
                    // bottom. It only applies when no bottom pattern was found, either here or in
                    // LocateGridRows.
                    int grid_bottom_limit = Math.Max(
                            grid_recognition_results.WhitespaceGridBottom,
                            grid_recognition_results.HeaderlessGridCalculatedBounds.Bottom
                        );

                    if(!grid_recognition_results.BottomPatternFound && grid_bottom_limit > 0)
                    {
                        // For example, boundaries [100, 130, 160, 190, 220] with a limit of 195
                        // become [100, 130, 160, 190]. Setting pattern_found only makes the cell
                        // contents refresh.
                        grid_recognition_results.RowLocations = grid_recognition_results.RowLocations
                                .TakeWhile(l => l <= grid_bottom_limit).ToArray();
                        pattern_found = true;
                    }

                    if(pattern_found)
                        grid_recognition_results.RefreshCellContents(true);
                }

                return true;
            }
            catch(Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Turns a document's stored column positions into pixel boundaries across grid_zone. The
        /// first boundary is pinned to the zone's left edge and the last to its right edge.
        /// Columns.Count must be non-zero, because the default path divides by it. If the stored
        /// count is not columns + 1, the zone is split into equal widths rounded away from zero.
        /// For example, a 1000 px zone with three columns gives Left, Left+333, Left+666, Right.
        /// </summary>
        public static int[] GetDocumentColumnLocationsOrDefault(Rectangle grid_zone, GridInputDocument input_document)
        {
            int grid_width = grid_zone.Width;
            List<decimal> column_locations = input_document.ColumnLocations;

            if(column_locations.Count != input_document.Columns.Count + 1)
            {
                MireTo.DebugMessage(
                    $"Using default locations as there are {Math.Max(0, column_locations.Count - 1)} column location details when {input_document.Columns.Count} are required for input document '{input_document.Name}'",
                    MessageSeverity.WarnNormal
                );

                int default_column_width = Convert.ToInt32(Math.Round(Convert.ToDecimal(grid_width) / Convert.ToDecimal(input_document.Columns.Count), MidpointRounding.AwayFromZero));
                return Enumerable.Range(0, input_document.Columns.Count)
                    .Select(i => grid_zone.Left + (i * default_column_width))
                    .Concat(new[] { grid_zone.Right })
                    .ToArray();
            }

            // Stored positions are relative units. Their full span maps to the zone width whatever
            // their first value is.
            decimal column_unit = column_locations.Last() - column_locations.First();

            var column_edges = new List<int>();
            column_edges.Add(grid_zone.Left);
            for(int i = 1; i < column_locations.Count - 1; i++)
            {
                // Each inner edge adds the rounded share of the previous gap to the last edge. For
                // example, [0, 0.25, 0.75, 1] on an 800 px zone at left 50 gives 250 then 650.
                // Because the edges are cumulative, rounding builds up, and the right edge is
                // forced to the zone's Right.
                column_edges.Add(column_edges.Last() + Convert.ToInt32(Math.Round(((column_locations[i] - column_locations[i - 1]) / column_unit) * grid_width, MidpointRounding.AwayFromZero)));
            }
            column_edges.Add(grid_zone.Right);

            return column_edges.ToArray();
        }

        /// <summary>
        /// Sets HeaderlessGridCalculatedBounds by scaling relative bounds to this page's image
        /// size. Page statistics are used first, and the previous page's grid is used when there
        /// are none. Returns false with a warning when neither exists.
        /// </summary>
        static bool LocateHeadlessGridArea(KfiField kfi_field,
                                           GridRecognitionResults grid_recognition_results,
                                           GridInputDocument input_document,
                                           List<GridPageStats> page_stats,
                                           GridProcessingTable previous_grid_page)
        {
            try
            {
                if(page_stats.Count == 0 && previous_grid_page == null)
                {
                    MireTo.DebugMessage("Unable to locate headerless grid as there are no statistics available", MessageSeverity.WarnNormal);
                    return false;
                }

                if(page_stats.Count > 0)
                {
                    var stats = page_stats.First();
                    // The averages are fractions of the image size. For example, a LeftAverage of
                    // 0.1 on a 2000 px wide image gives a left edge of 200. Only the first
                    // statistics entry is used.
                    int actual_left = Convert.ToInt32(Math.Round(stats.LeftAverage * grid_recognition_results.ImageDimensions.Width, MidpointRounding.AwayFromZero));
                    int actual_top = Convert.ToInt32(Math.Round(stats.TopAverage * grid_recognition_results.ImageDimensions.Height, MidpointRounding.AwayFromZero));
                    int actual_right = Convert.ToInt32(Math.Round(stats.RightAverage * grid_recognition_results.ImageDimensions.Width, MidpointRounding.AwayFromZero));
                    int actual_bottom = Convert.ToInt32(Math.Round(stats.BottomAverage * grid_recognition_results.ImageDimensions.Height, MidpointRounding.AwayFromZero));
                    grid_recognition_results.HeaderlessGridCalculatedBounds = Rectangle.FromLTRB(actual_left, actual_top, actual_right, actual_bottom);
                }
                else
                {
                    var previous_dimensions = previous_grid_page.RecognitionResult.GridDimensions;
                    var previous_image_dimensions = previous_grid_page.RecognitionResult.ImageDimensions;

                    // The previous page's grid is turned into fractions of its own image so that
                    // pages of different resolution line up. For example, a left edge of 300 on a
                    // 1500 px image becomes 0.2, which is 400 on a 2000 px image.
                    double left = Convert.ToDouble(previous_dimensions.Left) / Convert.ToDouble(previous_image_dimensions.Width);
                    double top = Convert.ToDouble(previous_dimensions.Top) / Convert.ToDouble(previous_image_dimensions.Height);
                    double right = Convert.ToDouble(previous_dimensions.Right) / Convert.ToDouble(previous_image_dimensions.Width);
                    double bottom = Convert.ToDouble(previous_dimensions.Bottom) / Convert.ToDouble(previous_image_dimensions.Height);

                    int actual_left = Convert.ToInt32(Math.Round(left * grid_recognition_results.ImageDimensions.Width, MidpointRounding.AwayFromZero));
                    int actual_top = Convert.ToInt32(Math.Round(top * grid_recognition_results.ImageDimensions.Height, MidpointRounding.AwayFromZero));
                    int actual_right = Convert.ToInt32(Math.Round(right * grid_recognition_results.ImageDimensions.Width, MidpointRounding.AwayFromZero));
                    int actual_bottom = Convert.ToInt32(Math.Round(bottom * grid_recognition_results.ImageDimensions.Height, MidpointRounding.AwayFromZero));
                    grid_recognition_results.HeaderlessGridCalculatedBounds = Rectangle.FromLTRB(actual_left, actual_top, actual_right, actual_bottom);
                }

                return true;
            }
            catch(Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Returns one candidate grid per discovered header, each with its header band, header
        /// words and grid words set. Candidates with no grid words are left out. If an exception is
        /// logged, the unchanged input is returned as the only candidate.
        /// </summary>
        static List<GridRecognitionResults> LocateGridsUsingHeaderRow(KfiField kfi_field,
                                                                      GridRecognitionResults grid_recognition_results,
                                                                      string[] header_key_words,
                                                                      List<GridInputDocument> input_documents)
        {
            try
            {
                MireTo.DebugMessage("Locating Headers");

                grid_recognition_results.HeaderWords = new RecognitionWord[0];

                Regex header_keyword_regex;
                if(input_documents.Count > 0)
                {
                    // Column names from every document are split on spaces, deduplicated without
                    // regard to case, and escaped. Each word becomes an anchored alternative, so
                    // "Unit Price" and "Qty" give ^Unit$|^Price$|^Qty$.
                    var header_words = input_documents
                        .SelectMany(doc => Enumerable.Range(0, doc.Columns.Count)
                            .Select(c => doc.Columns[c].Name))
                        .Where(s => !string.IsNullOrEmpty(s))
                        .SelectMany(s => s.Split(' '))
                        .Where(w => !string.IsNullOrEmpty(w))
                        .Distinct(StringComparer.CurrentCultureIgnoreCase)
                        .Select(w => Regex.Escape(w));

                    header_keyword_regex = new Regex("^" + string.Join("$|^", header_words) + "$", RegexOptions.IgnoreCase);
                }
                else
                {
                    // With no input documents, the configured keywords are joined unescaped and
                    // unanchored, so they act as regex patterns themselves.
                    header_keyword_regex = new Regex(string.Join("|", header_key_words), RegexOptions.IgnoreCase);
                }

                RecognitionWord[] words_to_search = grid_recognition_results.PageWords;
                // For a headerless grid, only words fully inside the calculated bounds are
                // searched. The bounds are stretched down to the zone bottom so that rows below
                // the estimated area still count.
                if(grid_recognition_results.SearchingForHeaderlessGrid)
                {
                    Rectangle calculated_bounds = grid_recognition_results.HeaderlessGridCalculatedBounds;
                    Rectangle headerless_bounds = Rectangle.FromLTRB(
                            calculated_bounds.Left,
                            calculated_bounds.Top,
                            calculated_bounds.Right,
                            grid_recognition_results.ZoneRect.Bottom
                        );
                    words_to_search = grid_recognition_results.PageWords
                            .Where(word => headerless_bounds.Contains(word.Area)).ToArray();
                }

                // These are indices into words_to_search, one per word whose text matches, not row
                // numbers.
                var header_row_indices = Enumerable.Range(0, words_to_search.Length)
                    .Where(i => ContainsHeaderKeywords(words_to_search[i].Text, header_keyword_regex)).ToArray();

                // With an explicit grid zone, the first word is always offered as a header start,
                // even without a keyword.
                if(grid_recognition_results.GridZoneSpecified && !header_row_indices.Contains(0))
                {
                    ArrayUtil.Insert(ref header_row_indices, 0, 0);
                }

                var results = DiscoverHeaders(words_to_search, grid_recognition_results.GridZoneSpecified, header_row_indices)
                    .Select(h =>
                    {
                        // Each candidate gets its own clone, so setting one candidate's header
                        // does not touch the others.
                        GridRecognitionResults result = grid_recognition_results.Clone();
                        result.HeaderResult = h;
                        return result;
                    }).ToList();

                foreach(var possible_grid in results)
                {
                    var header_dimensions = possible_grid.HeaderResult.Bounds;

                    MireTo.DebugMessage(
                        $"Header - Top {header_dimensions.Top - 1} Bottom {header_dimensions.Bottom + 1}",
                        MessageSeverity.InfoNormal
                    );

                    // The header band is widened by one pixel on each side. A header touching the
                    // image top gives top = −1, which is skipped, so that candidate ends with no
                    // grid words and is dropped.
                    int top = header_dimensions.Top - 1;
                    int bottom = header_dimensions.Bottom + 1;

                    var found_grid_words = new List<RecognitionWord>();
                    if(top >= 0)
                    {
                        var found_header_words = new List<RecognitionWord>();

                        int row_bottom = 0;
                        for(int i = 0; i < words_to_search.Length; i++)
                        {
                            // This is the word's last pixel row, inclusive.
                            row_bottom = words_to_search[i].Top + (words_to_search[i].Height - 1);

                            // Every word ending at or below the band top joins the grid. Words
                            // that also start by the band bottom join the header and widen the
                            // band. Because the band grows during the scan, a word passed earlier
                            // is not checked again.
                            if(row_bottom >= top)
                            {
                                if(words_to_search[i].Top <= bottom)
                                {
                                    found_header_words.Add(words_to_search[i]);

                                    if(words_to_search[i].Top < top)
                                    {
                                        top = words_to_search[i].Top;
                                    }
                                    if(row_bottom > bottom)
                                    {
                                        bottom = row_bottom;
                                    }
                                }

                                found_grid_words.Add(words_to_search[i]);
                            }
                        }

                        possible_grid.HeaderWords = found_header_words.ToArray();
                        if(found_header_words.Count > 0)
                        {
                            // Only the top of the grid moves to the header top. Left, right and
                            // bottom stay as cloned.
                            possible_grid.GridDimensions = Rectangle.FromLTRB(
                                possible_grid.GridDimensions.Left,
                                top,
                                possible_grid.GridDimensions.Right,
                                possible_grid.GridDimensions.Bottom
                            );

                            possible_grid.HeaderDimensions = Rectangle.FromLTRB(
                                possible_grid.GridDimensions.Left,
                                top,
                                possible_grid.GridDimensions.Right,
                                bottom
                            );
                        }
                    }
                    MireTo.DebugMessage($"Header Results: {possible_grid.HeaderWords.Length}", MessageSeverity.InfoNormal);

                    possible_grid.GridWords = found_grid_words.ToArray();
                    MireTo.DebugMessage($"Grid Results: {found_grid_words.Count}", MessageSeverity.InfoNormal);
                }

                // The grid words also include the header words, so a candidate is kept whenever
                // the scan found any word.
                return results.Where(g => g.GridWords.Length > 0).ToList();
            }
            catch(Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return new List<GridRecognitionResults>() { grid_recognition_results };
        }
    }
}
