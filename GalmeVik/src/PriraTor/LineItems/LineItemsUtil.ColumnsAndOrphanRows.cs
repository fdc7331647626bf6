using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Recognition;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace PriraTor.LineItems
{
    internal static partial class LineItemsUtil
    {
        /// <summary>
        /// Computes scaled columns.
        /// </summary>
        /// <param name="match">
        /// A match.
        /// </param>
        /// <param name="grid_recognition_results">
        /// The grid recognition results.
        /// </param>
        /// <returns>
        /// True if it succeeds, false if it fails.
        /// </returns>
        private static bool ComputeScaledColumns(InputDocumentMatch match, GridRecognitionResults grid_recognition_results)
        {
            var scaled_columns = new List<int>();
            var slimmer_columns = false;
    
            if (match.Document.ColumnLocations.Any())
            {
                // An anchor is a header word matched to a column word that has a saved location.
                // The bounds check on WordLocations keeps the indexing further down from throwing.
                var anchorWordLocations = match.WordMap.Where(h => h.MatchColumn != -1 && match.Document.Columns[h.MatchColumn].WordLocations.Count > h.MatchWordIndex && match.Document.Columns[h.MatchColumn].WordLocations[h.MatchWordIndex] > -1).ToList();
                // With fewer than two anchors no scale can be derived, so SavedColumnLocations is
                // left empty rather than guessed.
                if (anchorWordLocations.Count > 1)
                {
                    var leftmost_left = anchorWordLocations.Min(h => h.Word.Left);
                    var rightmost_left = anchorWordLocations.Max(h => h.Word.Left);
    
                    // When two anchors share the same Left value, First takes the earlier one in
                    // WordMap order.
                    var leftmost_anchor = anchorWordLocations.First(h => h.Word.Left == leftmost_left);
                    var rightmost_anchor = anchorWordLocations.First(h => h.Word.Left == rightmost_left);
    
                    var leftmost_location = match.Document.Columns[leftmost_anchor.MatchColumn].WordLocations[leftmost_anchor.MatchWordIndex];
                    var rightmost_location = match.Document.Columns[rightmost_anchor.MatchColumn].WordLocations[rightmost_anchor.MatchWordIndex];
    
                    // More than 2 anchors? Adjust scale on the average, comparing to corresponding document column location:
    
                    var scale_adjustments = new List<decimal>();
                    foreach (var anchor in anchorWordLocations)
                    {
                        if (anchor == leftmost_anchor)
                        {
                            continue;
                        }
                        var location = match.Document.Columns[anchor.MatchColumn].WordLocations[anchor.MatchWordIndex];
                        // Each anchor is measured against whichever end anchor lies farther from
                        // it, so the ratio is taken over the longer span, where a pixel of OCR
                        // jitter moves the ratio least.
                        if (Math.Abs(anchor.Word.Left - leftmost_left) >= Math.Abs(anchor.Word.Left - rightmost_left)) 
                        {
                            // Scale is pixels per saved location unit. Two anchors whose saved
                            // locations are equal would divide by zero and throw. Integer Left
                            // values are promoted to decimal here, so the result is a fraction
                            // rather than a truncated integer.
                            scale_adjustments.Add((anchor.Word.Left - leftmost_left) / (location - leftmost_location));
                        }
                        else
                        {
                            scale_adjustments.Add((anchor.Word.Left - rightmost_left) / (location - rightmost_location));
                        }
                    }
                    // This runs only when at least two anchors exist, and the leftmost one is
                    // skipped, so the list is never empty and Average cannot throw.
                    var scale_adjustment_factor = scale_adjustments.Average();
    
                    // Compute scaled columns:
    
                    foreach (var location in match.Document.ColumnLocations)
                    {
                        var left = leftmost_left + (location - leftmost_location) * scale_adjustment_factor;
                        var right = rightmost_left + (location - rightmost_location) * scale_adjustment_factor;
                        // Each saved location is projected twice, once from the leftmost anchor
                        // and once from the rightmost, and the two results are averaged so that
                        // errors at either end are spread across the page. For example, with
                        // anchors at pixels 100 and 900 saved at 10 and 90 and a factor of 10, a
                        // saved 50 gives 500 from both sides.
                        var column_position = Convert.ToInt32(Math.Round((left + right) / 2m));
                        scaled_columns.Add(column_position);
                    }
    
                    if (scaled_columns.Any(x => x < 0 || x >= grid_recognition_results.ImageDimensions.Width))
                    {
                        // Width drasticaly changed: possibly text has scaled down
                        MireTo.DebugMessage($"Scaled grid has stretched off the image - resetting columns to saved values with no scaling", MessageSeverity.InfoDetail);
                        // The fallback treats saved locations as percentages of the image width.
                        // For example, 50 on an image 1001 pixels wide gives 500.
                        scaled_columns = match.Document.ColumnLocations.Select(x => Convert.ToInt32(Math.Round(x / 100m * (grid_recognition_results.ImageDimensions.Width - 1)))).ToList();
                    }

                    // Fallback values stay within the image only when saved percentages are
                    // between 0 and 100, so the clipping below is still needed.
                    if (scaled_columns.Count > 0)
                    {
                        // Clip out of bounds column lines:
                        if (scaled_columns[0] < 0)
                        {
                            MireTo.DebugMessage($"Fixing invalid first column line #{1} - was at {scaled_columns[0]} now at {grid_recognition_results.GridDimensions.Left}", MessageSeverity.WarnNormal);
                            scaled_columns[0] = grid_recognition_results.GridDimensions.Left;
                        }
                        if (scaled_columns[scaled_columns.Count - 1] >= grid_recognition_results.ImageDimensions.Width)
                        {
                            MireTo.DebugMessage($"Fixing invalid last column line #{scaled_columns.Count} - was at {scaled_columns[scaled_columns.Count - 1]} now at {grid_recognition_results.GridDimensions.Right}", MessageSeverity.WarnNormal);
                            scaled_columns[scaled_columns.Count - 1] = grid_recognition_results.GridDimensions.Right;
                        }
                        
                        // Remove column lines that do not meet expectations:
                        var right = scaled_columns[scaled_columns.Count - 1];
                        // left holds the index of the last line accepted. Line 0 always counts as
                        // accepted, even after clipping.
                        var left = 0;
                        for (var i = 1; i < scaled_columns.Count; i++)
                        {
                            // Make sure space exists between columns
                            if (scaled_columns[i] >= scaled_columns[left] + (i - left) &&
                                scaled_columns[i] <= right - (scaled_columns.Count - (i + 1)))
                            {
                                // 'Fill in' column lines not found
                                for (var gap = left + 1; gap < i; gap++)
                                {
                                    // At least 1, in case the division is 0 (unlikely if grid dimension is as expected)
                                    var increment = Math.Max(1, (scaled_columns[i] - scaled_columns[left]) / (i - left)); 
                                    MireTo.DebugMessage($"Providing average location from invalid column line #{gap + 1} - was at {scaled_columns[gap]} now at {scaled_columns[gap - 1] + increment}", MessageSeverity.WarnNormal);
                                    // Each filled gap builds on the one before it, so gaps are
                                    // filled left to right and stay evenly spaced. Lines after the
                                    // last accepted one keep their values.
                                    scaled_columns[gap] = scaled_columns[gap - 1] + increment;
                                    slimmer_columns = true;
                                }
                                left = i;
                            }
                        }
                    }
                }
            }
            // This is always written, even when it is empty, and the method never returns false.
            grid_recognition_results.SavedColumnLocations = scaled_columns.ToArray();
            grid_recognition_results.MovedSavedColumns = slimmer_columns;
    
            return true;
        }
    
        /// <summary>
        /// Removes the bad matches described by word_map.
        /// </summary>
        /// <param name="word_map">
        /// The word map.
        /// </param>
        private static void RemoveBadMatches(List<HeaderWordMatch> word_map)
        {
            // Remove any matches that don't match in order
            var expected_column = -1;
            var expected_column_index = 0;
            foreach (
                var m in word_map.Where(w => w.MatchColumn != -1)
                )
            {
                // A match is rejected if it points to an earlier document column than the last one
                // accepted. It is also rejected if it sits in the same page cell as the last
                // accepted word but claims a different column, since words in one cell must belong
                // to one column. Rejected matches do not advance the expectations.
                if (m.MatchColumn < expected_column_index || ((m.Position.ColumnIndex.Value == expected_column) && (m.MatchColumn != expected_column_index)))
                {
                    MireTo.DebugMessage(String.Format("Bad column match '{0}' = {1}", m.Word.Text, m.MatchColumn), MessageSeverity.InfoNormal);
                    m.Unmatch();
                    continue;
                }
                MireTo.DebugMessage(String.Format("Match '{0}' = {1}", m.Text, m.MatchColumn), MessageSeverity.InfoNormal);
                // These are updated only from accepted matches, so later matches are compared
                // against the last accepted one.
                expected_column_index = m.MatchColumn;
                expected_column = m.Position.ColumnIndex.Value;
            }

            // Remove any match words that don't match in order
            expected_column_index = -1;
            var expected_word_index = -1;
            foreach (
                var m in word_map.Where(w => w.MatchColumn != -1).OrderBy(w => w.MatchColumn).ThenBy(w => w.Position.RowIndex.Value).ThenBy(w => w.Position.ColumnIndex.Value).ThenBy(w => w.PositionSubIndex)
                )
            {
                if (expected_column_index == m.MatchColumn && expected_word_index > m.MatchWordIndex)
                {
                    MireTo.DebugMessage(String.Format("Bad word match '{0}' = {1}", m.Word.Text, m.MatchColumn), MessageSeverity.InfoNormal);
                    m.Unmatch();
                    continue;
                }
                expected_column_index = m.MatchColumn;
                expected_word_index = m.MatchWordIndex;
            }
        }

        /// <summary>
        /// Gets header word confidence.
        /// </summary>
        /// <param name="word">
        /// The word.
        /// </param>
        /// <param name="expected_text">
        /// The expected text.
        /// </param>
        /// <param name="confidence_threshold">
        /// The confidence threshold.
        /// </param>
        /// <returns>
        /// The header word confidence.
        /// </returns>
        private static WordConfidence GetHeaderWordConfidence(RecognitionWord word, string expected_text, decimal confidence_threshold)
        {
            // See if word needs changing (differences that are up to 2 letters larger or less than the smaller word) 
            var length_diff = Math.Abs(word.Text.Length - expected_text.Length);
            // Words are rejected early only when the lengths differ by more than two and by more
            // than the shorter word's length. For example, 'No' against 'Number' differs by 4,
            // which exceeds the shorter length of 2, so it scores zero. 'Qty' against 'Qtys'
            // differs by only 1, so it goes on to be scored.
            if (length_diff > 2 && length_diff > Math.Min(word.Text.Length, expected_text.Length))
            {
                return new WordConfidence(0, null);
            }

            if (word.Text == expected_text)
            {
                return new WordConfidence(100, expected_text);
            }
            // Overcome OCR errors when scanned document case is lower case and the upsidedown OCR text looks the same in upper case
            // Common sitiations is recogition of things like 'pol' and 'Pol', or 'Qty' and 'QTY' 
            if (OcrTextCaseIsFlipped(word.Text, expected_text))
            {
                // A case-flipped word is lifted to at least the threshold, so it always passes
                // even when the threshold is set above 99.
                return new WordConfidence(Math.Max(99, confidence_threshold), expected_text);
            }

            // index walks expected_text and can move ahead faster than the letters do when a
            // multi-character alternate is used, so the letters after it are compared against
            // later expected characters.
            var index = 0;
            var word_builder = new StringBuilder(expected_text.Length + 2);
            var extra_characters_count = 0;
            foreach (var letter in word.Letters)
            {
                // Once the index passes the end of expected_text, the remaining letters are copied
                // unchanged and score against the expected text only through the final distance.
                if (index < expected_text.Length && letter.Character != expected_text[index])
                {
                    var expected_letter = expected_text[index].ToString();
                    if (letter.AlternateCharacters.Contains(expected_letter))
                    {
                        word_builder.Append(expected_letter);
                    }
                    else
                    {
                        string closest_alt = null;
                        decimal closest_alt_confidence = 0;

                        foreach (var alt_string in letter.AlternateCharacters.Where(a => a.Length > 1))
                        {
                            // The section is cut to the length of the alternate, but never beyond
                            // the end of expected_text, so Substring cannot throw. The loop stops
                            // early on an exact match.
                            var section = expected_text.Substring(index, Math.Min(expected_text.Length - index, alt_string.Length));
                            var confidence = LevenshteinDistance.ComputeConfidence(alt_string, section, StringComparison.CurrentCulture);
                            if (string.IsNullOrEmpty(closest_alt) || confidence > closest_alt_confidence)
                            {
                                closest_alt = alt_string;
                                closest_alt_confidence = confidence;
                                if (closest_alt_confidence == 100)
                                {
                                    break;
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(closest_alt))
                        {
                            word_builder.Append(closest_alt);
                            // Together with the index++ below, this advances the index by the full
                            // length of the alternate.
                            index += closest_alt.Length - 1;
                        }
                        else if (letter.Character.ToString().Equals(expected_letter, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Letter differs only by case: use the expected letter
                            word_builder.Append(expected_letter);

                            // Count the case-only corrections
                            extra_characters_count++;
                        }
                        else
                        {
                            word_builder.Append(letter.Character);
                        }
                    }
                }
                else
                {
                    word_builder.Append(letter.Character);
                }
                index++;
            }

            if (word_builder.ToString() != word.Text)
            {
                MireTo.DebugMessage("Word changed from '" + word.Text + "' to '" + word_builder.ToString() + "'", MessageSeverity.InfoNormal);
            }
            var final_text = word_builder.ToString();

            // The score is the Levenshtein confidence of the corrected text. The corrected text is
            // returned so the caller can use it.
            return new WordConfidence(LevenshteinDistance.ComputeConfidence(final_text, expected_text, StringComparison.CurrentCulture), final_text);
        }

        /// <summary>
        /// Ocr text case is flipped.
        /// </summary>
        /// <param name="expected_text">
        /// The expected text.
        /// </param>
        /// <param name="found_text">
        /// The found text.
        /// </param>
        /// <returns>
        /// True if the texts differ only in letter case and neither mixes lower case with other characters.
        /// </returns>
        private static bool OcrTextCaseIsFlipped(string expected_text, string found_text)
        {
            if (!expected_text.Equals(found_text, StringComparison.CurrentCultureIgnoreCase))
            {
                return false;
            }

            // Punctuation is counted together with lower case. A text counts as case-flipped only
            // if it is wholly lower case and punctuation, or contains none of either. For example,
            // 'qty' against 'QTY' passes, while 'Qty' against 'QTY' fails.
            var lower_expected = expected_text.Count(c => char.IsLower(c) || char.IsPunctuation(c));
            var lower_found = found_text.Count(c => char.IsLower(c) || char.IsPunctuation(c));

            if ((lower_expected > 0 && lower_expected < expected_text.Length) || (lower_found > 0 && lower_found < found_text.Length))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Merge desktop scanner module orphaned rows into prevous rows
        /// </summary>
        /// <param name="grid_recognition_results">The grid recognition results.</param>
        /// <returns>bool, true on success</returns>
        internal static bool MergeOrphanRows(GridRecognitionResults grid_recognition_results, GridInputDocument matched_document)
        {
            try
            {
                var orphan_rows = GetOrphanRows(grid_recognition_results, matched_document);

                // Orphan rows could not be determined
                if (orphan_rows == null)
                {
                    return false;
                }

                // Delete any annotation for matched merged rows, from the last to first
                if (orphan_rows.Count > 0)
                {
                    // Rows are removed from the highest index down, so removing one row does not
                    // shift the indexes of the rows still waiting to be removed.
                    foreach (var row_index in orphan_rows.OrderByDescending(r => r.Value))
                    {
                        grid_recognition_results.RemoveRow(row_index);
                    }
                    // Cell contents are refreshed once, after all removals, and only when at least
                    // one row was removed.
                    grid_recognition_results.RefreshCellContents(false);                    
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Gets orphan rows.
        /// </summary>
        /// <param name="grid_recognition_results">
        /// The grid recognition results.
        /// </param>
        /// <returns>
        /// null on error, else a list of 0 or more orphan rows.
        /// </returns>
        internal static List<AnnotationRowLineIndex> GetOrphanRows(GridRecognitionResults grid_recognition_results, GridInputDocument matched_document)
        {
            try
            {
                var has_header = grid_recognition_results.HasHeader ? 1 : 0;
                // At least two data rows and two columns are needed, since an orphan needs a row
                // above it and must be blank in some column while populated in another.
                if (grid_recognition_results.RowCount < 2 + has_header || grid_recognition_results.ColumnCount < 2)
                {
                    return new List<AnnotationRowLineIndex>(0);
                }

                // Determine the maximum content length in each column
                var column_max_length = Enumerable.ToList(new int[grid_recognition_results.ColumnCount]);

                // Discover list of colunns that are blank in any row
                var row_blank_cells = new List<List<int>>(grid_recognition_results.RowCount);
                var row_populated_cells = new List<List<int>>(grid_recognition_results.RowCount);
                var blanks_count = 0;

                // Discover list of colunns that are blank for all rows
                var column_blank_cells = Enumerable.Repeat(0, grid_recognition_results.ColumnCount).ToList();
                var column_populated_cells = Enumerable.Repeat(0, grid_recognition_results.ColumnCount).ToList();

                // Also, compute row font sizes as we go
                var row_font_sizes = new List<double>(grid_recognition_results.RowCount);

                // The lists built in this loop are indexed from the first data row, so index 0
                // here is grid row has_header. Grid rows are recovered further down by adding
                // has_header back.
                for (var row_index = has_header; row_index < grid_recognition_results.RowCount; row_index++)
                {
                    // A row with no words gets font size 0.
                    row_font_sizes.Add(Enumerable.Range(0, grid_recognition_results.ColumnCount).SelectMany(i => grid_recognition_results[new OcrCellPosition(new OcrColumnIndex(i), new OcrRowIndex(row_index))].Words.Select(w => w.FontSize)).DefaultIfEmpty(0).Average());
                    var blank_row_cells = new List<int>(grid_recognition_results.ColumnCount);
                    var populated_row_cells = new List<int>(grid_recognition_results.ColumnCount);
                    for (var column_index = 0; column_index < grid_recognition_results.ColumnCount; column_index++)
                    {
                        var length = grid_recognition_results[new OcrCellPosition(new OcrColumnIndex(column_index), new OcrRowIndex(row_index))].Text.Length;
                        if (length > column_max_length[column_index])
                        {
                            column_max_length[column_index] = length;
                        }

                        if (length == 0)
                        {
                            column_blank_cells[column_index]++;
                            blank_row_cells.Add(column_index);
                            blanks_count++;
                        }
                        else
                        {
                            column_populated_cells[column_index]++;
                            populated_row_cells.Add(column_index);
                        }
                    }
                    row_blank_cells.Add(blank_row_cells);
                    row_populated_cells.Add(populated_row_cells);
                }

                if (blanks_count == 0)
                {
                    return new List<AnnotationRowLineIndex>(0);
                }

                // Get shortish and longer text columns
                var shortish_text_columns = new List<int>(column_max_length.Count);
                var detailed_text_columns = new List<int>(column_max_length.Count);

                for (var i = 0; i < column_max_length.Count; i++)
                {
                    // Note that the branch names are crossed: columns whose longest text is over
                    // 10 characters go into shortish_text_columns, and shorter ones go into
                    // detailed_text_columns. Every test below relies on that swap.
                    if (column_max_length[i] > 10)                                                           // Arbitrary threshold
                    {
                        shortish_text_columns.Add(i);
                    }
                    else
                    {
                        detailed_text_columns.Add(i);
                    }
                }

                // No blank column cells? No orphan rows then...
                if (column_blank_cells.Count(l => l > 0) == 0)
                {
                    return new List<AnnotationRowLineIndex>(0);
                }

                // Do we have columns we can work out what to do with orphan rows? Nowt for us if not
                if (shortish_text_columns.Count == 0 || detailed_text_columns.Count == 0)
                {
                    return new List<AnnotationRowLineIndex>(0);
                }

                // Required if the first row has some blanks that we count as detailed
                var first_is_orphan_based_on_empty_detailed_columns = detailed_text_columns.Count > 2 ? detailed_text_columns.Count / 2 : 0;
                var orphan_rows = new List<AnnotationRowLineIndex>(row_blank_cells.Count);
                var previous_row_has_data = false;

                for (var row_index = 0; row_index < row_blank_cells.Count; row_index++)
                {
                    // Only rows that mix blank and populated cells are candidates. Fully populated
                    // rows and fully blank rows skip the orphan tests.
                    if (row_blank_cells[row_index].Count > 0 && row_populated_cells[row_index].Count > 0)
                    {
                        if (detailed_text_columns.Intersect(row_populated_cells[row_index]).ToList().Count <= first_is_orphan_based_on_empty_detailed_columns)
                        {
                            if (previous_row_has_data)
                            {
                                // Use heuristics to determine if the row is orphaned:
                                var is_orphan = false;
                                var is_ineligible_due_to_larger_font = false;

                                // The main test. Row before as at least one populated column that
                                // this row doesn't have (proving they are obviously not the same)
                                // and this row is blanker than the row before it. Note that the difference
                                // between the row_blank_cells lists for row_index and row_index - 1 is
                                // the cell indexes that were blank in the previous row but aren't in
                                // this one...
                                if (row_font_sizes[row_index] - row_font_sizes[row_index - 1] < row_font_sizes[row_index] * 0.2) 
                                {
                                    // The row is an orphan when every cell that was blank in the
                                    // previous row is also blank in this one. In other words, this
                                    // row is at least as blank as the previous row.
                                    is_orphan = row_blank_cells[row_index].Intersect(row_blank_cells[row_index - 1]).ToList().Count == row_blank_cells[row_index - 1].Count;                                 
                                }
                                else
                                {
                                    is_ineligible_due_to_larger_font = true;
                                }

                                // But some docs are not ignoring rows with blank columns. In this case, 
                                // undo this orphan test to prevent a row being merged when it should be ignored:
                                if (!is_orphan &&
                                    matched_document != null &&
                                    !RowIsIgnored(new OcrRowIndex(row_index + has_header), grid_recognition_results, matched_document)
                                )
                                {
                                    is_orphan = true;
                                    MireTo.DebugMessage($"Continuing to merge suspect orphan data row {row_index + 1} with the previous row as it is not ignored by the settings for input document {matched_document.Name}", MessageSeverity.InfoNormal);
                                }

                                if (is_orphan)
                                {
                                    // The data row index is converted back to a grid row index
                                    // here.
                                    orphan_rows.Add(new AnnotationRowLineIndex(row_index + has_header));
                                }
                                else if (is_ineligible_due_to_larger_font)
                                {
                                    MireTo.DebugMessage($"Not merging data row {row_index + 1} with the previous row as it font size {row_font_sizes[row_index]}pts is larger than {row_font_sizes[row_index] - 1}pts", MessageSeverity.InfoNormal);
                                }
                            }
                            else
                            {
                                // Tricky one this, we're at the head of the grid or the previous
                                // row was all blank. In this case, the row is still an orphan if
                                // we've noe reached the detailed columns. The strategy is to wait 
                                // for the first populated cell to be one of those, at which point
                                // all the blank rows before the first populated shortish_text cell
                                // are orphaned. Clear?
                                previous_row_has_data = row_index == 0;
                            }
                        }
                        else
                        {
                            // At least one shortish_text populated cell, no orphans 
                            previous_row_has_data = true;
                        }
                    }
                    else
                    {
                        // If all cells are blank, no orphans, but has_data is still false
                        // to maintain the first row rule for when we hit the shortish text cells:
                        previous_row_has_data |= row_populated_cells[row_index].Count > 0;
                    }
                }

                return orphan_rows;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return null;
        }

        /// <summary>
        /// Row is ignored.
        /// </summary>
        /// <param name="row_index">ZERO-based line index</param>
        /// <param name="grid_recognition_results">Grid</param>
        /// <param name="matched_document">Settings</param>
        /// <returns>true if it is ignored</returns>
        private static bool RowIsIgnored(OcrRowIndex row_index, GridRecognitionResults grid_recognition_results, GridInputDocument matched_document)
        {
            // I'm assuming you can define either the whole row should be skipped based on the
            // content of any column, or the whole row should be skipped based on the content
            // of all the columns

            // Any column
            if (Enumerable.Range(0, matched_document.Columns.Count).ToArray().Where(i => !string.IsNullOrEmpty(matched_document.Columns[i].IgnoreRowPattern)).Any(column_index => Regex.IsMatch(grid_recognition_results[new OcrCellPosition(new OcrColumnIndex(column_index), row_index)].Text, matched_document.Columns[column_index].IgnoreRowPattern, RegexOptions.IgnoreCase)))
            {
                return true;
            }

            // All columns TOGETHER
            if (!string.IsNullOrEmpty(matched_document.IgnoreRowPattern) && Regex.IsMatch(string.Join(" ", Enumerable.Range(0, matched_document.Columns.Count).Select(i => grid_recognition_results[new OcrCellPosition(new OcrColumnIndex(i), row_index)].Text)), matched_document.IgnoreRowPattern, RegexOptions.IgnoreCase))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets document column words.
        /// </summary>
        /// <param name="column_names">
        /// The column names.
        /// </param>
        /// <returns>
        /// The column words.
        /// </returns>
        private static List<string> GetColumnWords(List<string> column_names)
        {
            // Names are split on single spaces only, so repeated spaces produce empty words in the
            // list.
            return column_names.SelectMany(name => name.Split(' ')).ToList();
        }

        /// <summary>
        /// Gets document column names.
        /// </summary>
        /// <param name="input_document">
        /// The input document.
        /// </param>
        /// <returns>
        /// The document column names.
        /// </returns>
        private static List<string> GetDocumentColumnNames(GridInputDocument input_document)
        {
            var column_names = new List<string>(input_document.Columns.Count);

            for (var i = 0; i < input_document.Columns.Count; i++)
            {
                column_names.Add(input_document.Columns[i].Name.NonNull());
            }

            return column_names;
        }

        /// <summary>
        /// Estimate header row count.
        /// </summary>
        /// <param name="input_document">
        /// The input document.
        /// </param>
        /// <returns>
        /// The estimate header row count.
        /// </returns>
        private static int EstimateHeaderRowCount(GridInputDocument input_document)
        {
            var count = 1;

            for (var col = 0; col < input_document.Columns.Count; col++)
            {
                var locations = input_document.Columns[col].WordLocations;
                var row = 1;
                if (locations != null)
                {
                    // Locations of zero or less are dropped. A location that is not greater than
                    // the one before it marks the start of a new header row. For example, 10, 40,
                    // 12 gives two rows.
                    locations = locations.Where(l => l > 0).ToList();
                    for (var i = 1; i < locations.Count; i++)
                    {
                        if (locations[i] <= locations[i - 1])
                        {
                            row++;
                        }
                    }
                }
                count = Math.Max(count, row);
            }
            return count;
        }
    }
}
