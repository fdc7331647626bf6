/*
 * Works out which known input document layout a recognised grid header belongs to, and writes the
 * outcome back into the recognition results. MatchHeaderToInputDocument collects the words in the
 * header band, splits them into columns and scores each candidate document with
 * CalculateInputDocumentHeaderMatch. When a document expects fewer header rows than were found, it
 * rescores with rows trimmed from the top or bottom. The best match then sets per-column
 * confidences, trims the grid and header bounds in place and, through DetermineFuzzyHeaderZones,
 * records the horizontal extent of each matched column.
 */
using System.Collections.Generic;
using System.Linq;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Recognition;
using System;

namespace PriraTor.LineItems

{
    internal static partial class LineItemsUtil
    {
        /// <summary>
        /// Returns the best-scoring document with a confidence per document column, or an empty
        /// result when no document scores above zero even in the lenient pass. As side effects it
        /// updates grid_recognition_results: scaled columns, fuzzy zones (unless saved columns are
        /// in use), and the word lists and rectangles when header rows were skipped.
        /// </summary>
        private static GridInputDocumentResult MatchHeaderToInputDocument(KfiField kfi_field,
                        GridRecognitionResults grid_recognition_results,
                        decimal confidence_threshold,
                        List<GridInputDocument> input_documents)
        {
            // Keeps only words whose vertical span overlaps the header rectangle; a word that
            // merely touches its top or bottom edge is excluded by the strict comparisons.
            var header_words = grid_recognition_results.GridWords.Where(w => w.Area.Bottom > grid_recognition_results.HeaderDimensions.Top && w.Area.Top < grid_recognition_results.HeaderDimensions.Bottom).ToList();
            header_words.Sort(RecognitionWord.CompareWordsPositionStrict);
            var grid = new GridSubResult(header_words);
            foreach (var row in grid.Rows)
            {
                MireTo.DebugMessage("Row Words: '" + string.Join("','", row.Words.Select(w => w.Text)) + "'", MessageSeverity.InfoDetail);
                if (row.Words.Count > 1)
                {
                    // Distances between the left edges of neighbouring words, computed only for
                    // the diagnostic message below.
                    var gaps = Enumerable.Range(0, row.Words.Count - 1).Select(i => (row.Words[i + 1].Left - row.Words[i].Left).ToString());
                    MireTo.DebugMessage("Row gaps: '" + string.Join("','", gaps) + "'", MessageSeverity.InfoDetail);
                }
            }
            var columns = grid.SplitToColumns();
            MireTo.DebugMessage("Column Words: '" + string.Join("','", columns.Select(column => string.Join(" ", column.SelectMany(r => r.Words.Select(w => w.Text))))) + "'", MessageSeverity.InfoDetail);
            // Flattened text of all column words, used only for the quick word-level confidence
            // that decides whether a document is scored in detail.
            var column_words = columns.SelectMany(c => c.SelectMany(r => r.Words.Select(w => w.Text))).ToList();
            var matches = new List<InputDocumentMatch>();

            // First pass scores only documents whose word confidence is above zero; if that yields
            // nothing, a second pass scores every document and then discards zero-confidence
            // results.
            var use_poor_confidence = false;
            while (matches.Count == 0)
            {
                foreach (var input_document in input_documents)
                {
                    var expected_column_names = GetDocumentColumnNames(input_document);
                    var expected_words = GetColumnWords(expected_column_names);
                    var estimated_rows = EstimateHeaderRowCount(input_document);
                    var confidence = LevenshteinDistance.ComputeConfidence(column_words, expected_words, StringComparison.CurrentCulture);
                    if (confidence > 0 || use_poor_confidence)
                    {
                        MireTo.DebugMessage($"Estimated {estimated_rows} rows for '{input_document.Name.NonNull()}' - {grid.Rows.Count} found", MessageSeverity.InfoDetail);
                        MireTo.DebugMessage($"Word Confidence for '{input_document.Name.NonNull()}' is {confidence:0.0}%", MessageSeverity.InfoDetail);
                        var confidence_result = CalculateInputDocumentHeaderMatch(input_document, confidence_threshold, columns, expected_column_names, out var word_map, out var expected_column_words);
                        // A perfect score drops earlier candidates, so a 100 match is the only
                        // entry from this point.
                        if (confidence_result == 100)
                        {
                            matches.Clear();

                        }

                        matches.Add(new InputDocumentMatch(input_document, confidence_result, word_map, expected_column_words, 0, 0));
                        // Trimming is tried only when the document is expected to have fewer
                        // header rows than the grid shows. The search first removes rows from the
                        // top, one more each time the score improves. On the first failure it
                        // steps back one top row and switches to removing bottom rows, stopping at
                        // the next failure. For example, with 3 rows found and 1 expected: top=1
                        // improves, top=2 improves and leaves 1 row so it stops; if top=2 had
                        // failed, it would try top=1, bottom=1.
                        if (estimated_rows < grid.Rows.Count)
                        {
                            var top_rows_skipped = 1;
                            var bottom_rows_skipped = 0;
                            var skip_row = true;
                            while (skip_row)
                            {
                                skip_row = false;
                                MireTo.DebugMessage($"Testing if match with '{input_document.Name.NonNull()}' is improved by removing {top_rows_skipped} rows from the top and {bottom_rows_skipped} rows from the bottom", MessageSeverity.InfoDetail);
                                // Each column list is cut to the same window of rows, so all
                                // columns drop the same row positions.
                                var skip_candidate = columns.Select(c => c.GetRange(top_rows_skipped, c.Count - (top_rows_skipped + bottom_rows_skipped))).ToList();
                                var confidence_candidate = CalculateInputDocumentHeaderMatch(input_document, confidence_threshold, skip_candidate, expected_column_names, out var word_map_candidate, out var expected_column_words_candidate);
                                if (confidence_candidate > confidence_result)
                                {
                                    MireTo.DebugMessage($"Match with '{input_document.Name.NonNull()}' was improved ({confidence_candidate:0.0}% > {confidence_result:0.0}%) by removing {top_rows_skipped} rows from the top and {bottom_rows_skipped} rows from the bottom", MessageSeverity.InfoDetail);
                                    confidence_result = confidence_candidate;
                                    if (confidence_result == 100)
                                    {
                                        matches.Clear();
                                    }
                                    else
                                    {
                                        // The entry removed is the one this document added just
                                        // above, so the improved result replaces it rather than
                                        // sitting beside it.
                                        matches.RemoveAt(matches.Count - 1);
                                    }

                                    matches.Add(new InputDocumentMatch(
                                        input_document,
                                        confidence_result,
                                        word_map_candidate,
                                        expected_column_words_candidate,
                                        top_rows_skipped,
                                        bottom_rows_skipped));
                                    // Keeps trimming only while more rows remain than the document
                                    // expects.
                                    if (((grid.Rows.Count - (top_rows_skipped + bottom_rows_skipped)) > estimated_rows))
                                    {
                                        skip_row = true;
                                        if (bottom_rows_skipped == 0)
                                        {
                                            top_rows_skipped++;
                                        }
                                        else
                                        {
                                            bottom_rows_skipped++;
                                        }

                                    }

                                }
                                else if (bottom_rows_skipped == 0)
                                {
                                    top_rows_skipped--;
                                    bottom_rows_skipped++;
                                    skip_row = true;

                                }

                            }

                        }
                        // A perfect match ends the scan of the remaining documents.
                        if (confidence_result == 100)
                        {
                            break;
                        }
                    }

                    else
                    {
                        MireTo.DebugMessage($"Word Confidence for '{input_document.Name}' is {confidence:0.0}%", MessageSeverity.InfoDetail);
                    }
                }
                if (use_poor_confidence)
                {
                    matches = matches.Where(m => m.Confidence > 0).ToList();
                }
                if (matches.Count == 0)
                {
                    // With a single header row no trimming is possible, so the lenient retry is
                    // skipped; after the lenient pass the loop always ends.
                    if (use_poor_confidence || grid.Rows.Count == 1)
                    {
                        break;
                    }
                    use_poor_confidence = true;
                }

            }

            if (matches.Count > 0)
            {
                // Highest confidence wins; among equal scores the earliest added match comes
                // first, because OrderByDescending is a stable sort.
                var match = matches.OrderByDescending(m => m.Confidence).First();
                ComputeScaledColumns(match, grid_recognition_results);
                if (!grid_recognition_results.UsingSavedColumns)
                {
                    grid_recognition_results.FuzzyHeaderZones = DetermineFuzzyHeaderZones(match);
                }

                // Per-column score: each matched word adds its confidence weighted by its letter
                // count over the larger of expected and found letters for that column. For
                // example, expected "Unit Price" (9 letters) against "Unit" at 100 and "Prlce" at
                // 80 gives 100*4/9 + 80*5/9 = 88.9.
                var column_word_counts = Enumerable.Repeat(0, match.Document.Columns.Count).ToList();
                var found_column_lengths = Enumerable.Repeat(0, match.Document.Columns.Count).ToList();
                var column_confidence = Enumerable.Repeat(0.0m, match.Document.Columns.Count).ToList();
                foreach (var word in match.ExpectedWords.Where(w => w.MatchColumn != NO_MATCH))
                {
                    column_word_counts[word.MatchColumn] += word.Text.Length;
                }

                foreach (var word in match.WordMap.Where(w => w.MatchColumn != NO_MATCH))
                {
                    found_column_lengths[word.MatchColumn] += word.Word.Letters.Count;
                }

                var max_column_lengths = column_word_counts.Select((l, i) => Math.Max(l, found_column_lengths[i])).ToList();
                foreach (var word in match.WordMap.Where(w => w.MatchColumn != NO_MATCH))
                {
                    column_confidence[word.MatchColumn] += word.Confidence * word.Word.Letters.Count / max_column_lengths[word.MatchColumn];
                }

                for (int column_index = 0; column_index < column_confidence.Count; column_index++)
                {
                    // A column with no letters expected or found would divide by zero above and is
                    // scored 100 instead.
                    if (max_column_lengths[column_index] == 0)
                    {
                        column_confidence[column_index] = 100;
                    }
                }

                // Words above the topmost matched header word belonged to the skipped top rows, so
                // the grid and header both start at that word's top.
                if (match.TopRowsSkipped > 0)
                {
                    var grid_top = match.WordMap.Min(w => w.Word.Top);
                    grid_recognition_results.GridWords = grid_recognition_results.GridWords.Where(w => w.Area.Top >= grid_top).ToArray();
                    grid_recognition_results.HeaderWords = grid_recognition_results.HeaderWords.Where(w => w.Area.Top >= grid_top).ToArray();
                    grid_recognition_results.GridDimensions = System.Drawing.Rectangle.FromLTRB(grid_recognition_results.GridDimensions.Left, grid_top, grid_recognition_results.GridDimensions.Right, grid_recognition_results.GridDimensions.Bottom);
                    grid_recognition_results.HeaderDimensions = System.Drawing.Rectangle.FromLTRB(grid_recognition_results.HeaderDimensions.Left, grid_top, grid_recognition_results.HeaderDimensions.Right, grid_recognition_results.HeaderDimensions.Bottom);
                }

                // Skipped bottom rows are cut only from the header; grid words below are kept as
                // body content.
                if (match.BottomRowsSkipped > 0)
                {
                    var header_bottom = match.WordMap.Max(w => w.Word.Area.Bottom);
                    grid_recognition_results.HeaderWords = grid_recognition_results.HeaderWords.Where(w => w.Area.Bottom <= header_bottom).ToArray();
                    grid_recognition_results.HeaderDimensions = System.Drawing.Rectangle.FromLTRB(grid_recognition_results.HeaderDimensions.Left, grid_recognition_results.HeaderDimensions.Top, grid_recognition_results.HeaderDimensions.Right, header_bottom);
                }

                return new GridInputDocumentResult(
                    new GridDocumentLink(match.Document.Uid, match.Document.Name),
                    match.Confidence,
                    column_confidence.Select((c, i) => new ColumnResult(i, c)).ToArray());
            }

            return GridInputDocumentResult.EmptyResult();
        }

        /// <summary>
        /// Pairs found header words with the words of the expected column names and returns a
        /// combined confidence, exposing both pairings through the out lists. Each found entry is
        /// the first word of one row within a column, tagged with its column and row positions and
        /// a confidence of zero. Expected words come from splitting each column name on spaces,
        /// dropping any flagged to be ignored.
        /// </summary>
        private static decimal CalculateInputDocumentHeaderMatch(GridInputDocument input_document,
            decimal confidence_threshold,
            List<List<GridRowResult>> columns,
            List<string> expected_column_names,
            out List<HeaderWordMatch> word_map,
            out List<ExpectedWordMatch> expected_column_words)
        {
            word_map = columns
                .SelectMany((column, column_index) => column
                    .Select((word, word_index) =>
                        new HeaderWordMatch(word.Words.First(), column_index, word_index, 0))).ToList();
            var word_map_copy = word_map;
            expected_column_words = expected_column_names
                .SelectMany((column_name, column_name_index) => column_name.Split(' ').Select((word, word_index) =>
                    new ExpectedWordMatch(word.ToString(), column_name_index, word_index))).Where(w => !w.IgnoreMatchLocation)
                .ToList();

            // Exact pass: the first found word with identical text takes the expected word's
            // column and word position at full confidence.
            foreach (var column_word in expected_column_words)
            {
                HeaderWordMatch candidate = word_map_copy.FirstOrDefault(w => w.Word.Text == column_word.Text);
                if (candidate != null)
                {
                    candidate.MatchColumn = column_word.MatchColumn;
                    candidate.MatchWordIndex = column_word.MatchWordIndex;
                    candidate.Confidence = 100;
                }
                else
                {
                    MireTo.DebugMessage("Unmatched (exact) '" + column_word.Text + "'", MessageSeverity.InfoDetail);
                }
            }

            RemoveBadMatches(word_map_copy);
            // A deferred query, so each Count() and loop re-evaluates it against the word map as
            // it stands at that moment.
            var unmatched_columns = expected_column_words.Where(w => !word_map_copy.Any(m => m.MatchColumn == w.MatchColumn && m.MatchWordIndex == w.MatchWordIndex));
            if (unmatched_columns.Count() > 0)
            {
                foreach (var column_word in unmatched_columns)
                {
                    // Case-insensitive pass under the current culture. Its confidence is 99, or
                    // the threshold if that is higher, so case-only matches rank just below exact
                    // ones by default.
                    var candidate = word_map_copy.FirstOrDefault(w => string.Equals(w.Word.Text, column_word.Text, StringComparison.CurrentCultureIgnoreCase));
                    if (candidate != null)
                    {
                        candidate.MatchColumn = column_word.MatchColumn;
                        candidate.MatchWordIndex = column_word.MatchWordIndex;
                        candidate.Confidence = Math.Max(99, confidence_threshold);
                    }
                    else
                    {
                        MireTo.DebugMessage("Unmatched (ignoring case) '" + column_word.Text + "'", MessageSeverity.InfoDetail);
                    }
                }

                RemoveBadMatches(word_map_copy);
                unmatched_columns = expected_column_words.Where(w => !word_map_copy.Any(m => m.MatchColumn == w.MatchColumn && m.MatchWordIndex == w.MatchWordIndex));
                if (unmatched_columns.Count() > 0)
                {

                    foreach (var column_word in unmatched_columns)
                    {
                        // Fuzzy pass: only found words still unassigned are tried, and the first
                        // one scoring above 70 takes the expected word, keeping the matched text
                        // as AlternateText.
                        foreach (var candidate in word_map_copy.Where(w => w.MatchColumn == NO_MATCH))
                        {
                            var conf = GetHeaderWordConfidence(candidate.Word, column_word.Text, confidence_threshold);
                            if (conf.Confidence > 70)
                            {
                                candidate.MatchColumn = column_word.MatchColumn;
                                candidate.MatchWordIndex = column_word.MatchWordIndex;
                                candidate.Confidence = conf.Confidence;
                                candidate.AlternateText = conf.Text;
                                break;
                            }
                        }
                    }

                    RemoveBadMatches(word_map_copy);
                    unmatched_columns = expected_column_words.Where(w => !word_map_copy.Any(m => m.MatchColumn == w.MatchColumn && m.MatchWordIndex == w.MatchWordIndex));
                }

            }

            var unmatched_expected_words = unmatched_columns.Select(w => w.Text).ToList();
            var unmatched_found_words = word_map_copy.Where(w => w.MatchColumn == NO_MATCH).Select(w => w.Word.Text).ToList();
            // Denominator: letters of every matched expected word, plus the larger letter total of
            // the unmatched expected words and the unmatched found words. For example, matched
            // "Qty" and "Amount" (9), unmatched expected "Tax" (3) and unmatched found "Totl" (4)
            // give 9 + 4 = 13. With no words on either side it is zero and the decimal division
            // throws.
            var sum_letters = expected_column_words.Where(w => word_map_copy.Any(m => m.MatchColumn == w.MatchColumn && m.MatchWordIndex == w.MatchWordIndex)).Sum(w => w.Text.Length) + Math.Max(unmatched_expected_words.Sum(p => p.Length), unmatched_found_words.Sum(p => p.Length));
            var final_confidence = word_map_copy.Sum(w => w.Confidence) / sum_letters;
            MireTo.DebugMessage($"Final Confidence for '{input_document.Name.NonNull()}' is {final_confidence:0.0}%", MessageSeverity.InfoDetail);
            MireTo.DebugMessage("Unmatched expected '" + string.Join("','", unmatched_expected_words) + "'", MessageSeverity.InfoDetail);
            MireTo.DebugMessage("Unmatched found '" + string.Join("','", unmatched_found_words) + "'", MessageSeverity.InfoDetail);
            return final_confidence;
        }

        /// <summary>
        /// Builds one entry per document column, in column order, spanning from the left edge to
        /// the right edge of the union of that column's matched word rectangles. Columns with no
        /// matched word keep the array's default value.
        /// </summary>
        private static List<Gap> DetermineFuzzyHeaderZones(InputDocumentMatch match)
        {
            var zones = new Gap[match.Document.Columns.Count].ToList();
            foreach (var column_words in match.WordMap.Where(w => w.MatchColumn != NO_MATCH).GroupBy(w => w.MatchColumn))
            {
                var dimensions = column_words.Select(w => w.Word.Area).Aggregate(System.Drawing.Rectangle.Union);
                zones[column_words.Key] = new Gap(dimensions.Left, dimensions.Right);
            }
            return zones;
        }

    }

}
