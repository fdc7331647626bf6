/*
 * Picks the table out of a zone's recognised words. Header-row candidates are found, matched to
 * the input documents, and kept only when both rows and columns can be located. If the one
 * expected document gets no header match, a headerless area is estimated from that document's
 * saved statistics for this page position, or from the previous page's grid. A second header
 * search then runs inside that area. The best candidate replaces grid_recognition_results through
 * the ref parameter, and any exception is logged and gives false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GalmeVik.Common;
using GalmeVik.Recognition;
using GalmeVik.ProcessingInfo;
using PriraTor.LineItems.Infrastructure;
using PriraTor.Models;
using Drarivan.ImagXpressSdk;

namespace PriraTor.LineItems
{
    internal static partial class LineItemsUtil
    {
        /// <summary>
        /// Finds the table in the recognised words of a zone: header rows first, then, when no
        /// header is found, the area the saved page statistics or the previous page give; each
        /// candidate is matched to the input documents and its rows and columns located, and the
        /// best candidate is returned through grid_recognition_results.
        /// </summary>
        static bool LocateGrid(Kfi kfi,
                               KfiField field,
                               GridProfileManager profile_manager,
                               ref GridRecognitionResults grid_recognition_results,
                               RecognitionWord[] ocr_words,
                               List<RecognitionWord> layout_ocr_words,
                               int ocr_confidence_threshold,
                               string[] header_key_words,
                               Rectangle zone_rect,
                               List<GridInputDocument> input_documents,
                               bool specific_match,
                               ImagXpress imagx,
                               ImageGearOcr ocr,
                               string source_file_path,
                               int page_number,
                               ImageGearRecognitionOptions recog_options,
                               DocumentKfi document_kfi,
                               GridPagePositions page_position,
                               GridProcessingTable previous_grid_page)
        {
            try
            {
                MireTo.DebugMessage("Locating Grid");

                // Null inputs become empty so the Count checks and keyword joins in the search
                // methods do not throw.
                input_documents = input_documents ?? new List<GridInputDocument>();
                header_key_words = header_key_words ?? new string[0];

                // The PDF text layer, when it was read, is the layout source; otherwise the OCR words.
                var page_words = layout_ocr_words != null && layout_ocr_words.Count > 0 ? layout_ocr_words.ToArray() : ocr_words;
                // Blank words are removed before the empty check below, so a zone holding only
                // blanks also fails.
                grid_recognition_results.PageWords = RemoveBlankOcrWords(page_words ?? new RecognitionWord[0]);
                grid_recognition_results.ConfidenceThreshold = ocr_confidence_threshold;
                grid_recognition_results.ZoneRect = zone_rect;
                // The grid starts as the whole zone; the header search later moves its top to the
                // header top, and LocateGridRows sets its sides and bottom.
                grid_recognition_results.GridDimensions = zone_rect;
                grid_recognition_results.HeaderDimensions = Rectangle.Empty;

                if (grid_recognition_results.PageWords.Length == 0)
                {
                    MireTo.DebugMessage("No words were recognised in the grid zone", MessageSeverity.WarnNormal);
                    return false;
                }

                // Only the first input document counts as the expected one; an empty list gives
                // null, which rules out the headerless search.
                var specific_input_document = specific_match ? input_documents.FirstOrDefault() : null;

                var candidates = LocateGridsUsingHeaderRow(field, grid_recognition_results, header_key_words, input_documents);
                var located = LocateCandidateGrids(field, profile_manager, candidates, input_documents, specific_match, specific_input_document, ocr_confidence_threshold);

                // Without a header match for the one expected document, the table is looked for
                // where the document's saved statistics or the previous page place it.
                if (specific_input_document != null && !located.Any(c => !c.MatchedInputDocument.isEmpty))
                {
                    // At most one statistics entry is returned, and LocateHeadlessGridArea prefers
                    // it over previous_grid_page.
                    var page_stats = GetPageStatistics(specific_input_document, page_position);
                    var headerless = grid_recognition_results.Clone();
                    if (LocateHeadlessGridArea(field, headerless, specific_input_document, page_stats, previous_grid_page))
                    {
                        MireTo.DebugMessage("Searching for a headerless grid", MessageSeverity.InfoNormal);
                        headerless.SearchingForHeaderlessGrid = true;
                        // With SearchingForHeaderlessGrid set, only words inside the estimated
                        // left, top and right, down to the zone bottom, are searched.
                        var headerless_candidates = LocateGridsUsingHeaderRow(field, headerless, header_key_words, input_documents);
                        var headerless_located = LocateCandidateGrids(field, profile_manager, headerless_candidates, input_documents, specific_match, specific_input_document, ocr_confidence_threshold);
                        foreach (var candidate in headerless_located)
                        {
                            // A headerless-area candidate counts as having a header only if it
                            // still matched an input document.
                            candidate.HasHeader = !candidate.MatchedInputDocument.isEmpty;
                        }
                        located.AddRange(headerless_located);
                    }
                }

                // A matched input document wins, then the better confidence, then the fuller grid.
                var best = located
                    .OrderByDescending(c => !c.MatchedInputDocument.isEmpty)
                    .ThenByDescending(c => c.MatchedInputDocument.Confidence)
                    .ThenByDescending(c => c.FillPercentage)
                    .FirstOrDefault();

                if (best == null)
                {
                    MireTo.DebugMessage("Unable to locate a grid", MessageSeverity.WarnNormal);
                    return false;
                }

                // The winner carries the document matches of every located candidate, its own
                // included.
                best.InputDocumentResults = located.Select(c => c.MatchedInputDocument).Where(r => !r.isEmpty).ToList();
                grid_recognition_results = best;

                MireTo.DebugMessage($"Grid located with {best.ColumnCount} columns and {best.RowCount} rows", MessageSeverity.InfoNormal);
                // A grid with no columns is reported as a failure even though the ref result has
                // already been replaced.
                return best.ColumnCount > 0;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            // Reached only after an exception has been logged.
            return false;
        }

        /// <summary>
        /// Each candidate is changed in place and kept in input order. Rows must be located before
        /// columns, because LocateColumns cuts at the WhitespaceGridBottom and RowLocations that
        /// LocateGridRows sets.
        /// </summary>
        private static List<GridRecognitionResults> LocateCandidateGrids(KfiField field,
                                                                         GridProfileManager profile_manager,
                                                                         List<GridRecognitionResults> candidates,
                                                                         List<GridInputDocument> input_documents,
                                                                         bool specific_match,
                                                                         GridInputDocument specific_input_document,
                                                                         int ocr_confidence_threshold)
        {
            var located = new List<GridRecognitionResults>();
            foreach (var candidate in candidates)
            {
                // Candidates without header words are skipped, since LocateGridRows takes the
                // tallest header letter when no bottom is found, and Max throws on an empty
                // sequence.
                if (ArrayUtil.Length(candidate.HeaderWords) == 0)
                {
                    continue;
                }

                if (input_documents.Count > 0)
                {
                    // Document matching runs only when there are documents, so otherwise
                    // MatchedInputDocument keeps whatever the candidate already held.
                    candidate.MatchedInputDocument = MatchHeaderToInputDocument(field, candidate, ocr_confidence_threshold, input_documents);
                }

                // The image width bounds the row search when no saved columns apply, and
                // GridBottomWhitespace sets the largest allowed gap between data rows.
                if (!LocateGridRows(field, profile_manager, candidate, candidate.ImageDimensions.Width, field.GridBottomWhitespace))
                {
                    continue;
                }

                // Column edges are forced to the expected document's layout only for a specific
                // match with a known document.
                if (!LocateColumns(field, profile_manager, candidate, specific_match && specific_input_document != null, specific_input_document))
                {
                    continue;
                }

                located.Add(candidate);
            }

            return located;
        }

        private static List<GridPageStats> GetPageStatistics(GridInputDocument input_document, GridPagePositions page_position)
        {
            GridPageStats stats;
            // First is tested before Last, so a page flagged as both, such as a single-page
            // document, uses the first-page statistics.
            if (page_position.HasFlag(GridPagePositions.First))
            {
                stats = input_document.FirstPageStats;
            }
            else if (page_position.HasFlag(GridPagePositions.Last))
            {
                stats = input_document.LastPageStats;
            }
            else
            {
                stats = input_document.MiddlePageStats;
            }

            // Statistics count only once a grid was saved for that page position.
            return stats != null && stats.ProcessedCount > 0 ? new List<GridPageStats>() { stats } : new List<GridPageStats>();
        }
    }
}
