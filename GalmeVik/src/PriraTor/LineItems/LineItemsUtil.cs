/*
 * Works out the column boundaries of a line-item grid from recognised words, and loads the grid's
 * expected rows from an ODBC query, an XML file, a connector or a fixed sample table. For columns,
 * DetermineColumnGaps marks every x position covered by header words and by data words in two
 * pixel arrays. It turns the uncovered runs into gaps, merges the header and data gaps, and
 * converts them into boundary positions, which may then be split or merged to match the header
 * zones of a matched input document. Each data loader fills a GridQueryResults whose first row
 * holds the column names, and all of them except the fixed sample run ValidateGridDataResults
 * against the input document's columns. GetGridDetailsUsingOcr loads and enhances the zone image,
 * runs OCR, moves the word positions into page coordinates and hands everything to LocateGrid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.Imaging;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Recognition;
using GalmeVik.KFI;
using GalmeVik.PDF;
using GalmeVik.ProcessingInfo;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.LineItems.Infrastructure;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Xml;
using Drarivan.ImagXpressSdk;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.LineItems
{
    using ConnectorSettings = PriraTor.Models.ConnectorSettings;
    internal static partial class LineItemsUtil
    {
        /// <summary>
        /// Returns boundary x positions rather than gaps, so N boundaries describe N-1 columns. The
        /// first boundary is the grid's left edge minus 4, the next ones sit 4 pixels before the
        /// end of each kept gap, and the last is the grid's right edge.
        /// </summary>
        internal static int[] DetermineColumnGaps(GridRecognitionResults grid_recognition_results)
        {
            int i = 0;
            // Both arrays are indexed by absolute x position up to GridDimensions.Right inclusive.
            // Positions left of GridDimensions.Left exist in them, but WordPixelsToGaps only
            // starts comparing neighbours from grid_left + 1.
            var header_pixels = new bool[grid_recognition_results.GridDimensions.Right + 1];
            var data_pixels = new bool[grid_recognition_results.GridDimensions.Right + 1];
            Gap g;
            int max_word_char_width = 0;

            for (i = 0; i < grid_recognition_results.HeaderWords.Length; i++)
            {
                if (!grid_recognition_results.CanDiscardWord(grid_recognition_results.HeaderWords[i]))
                {
                    // A running maximum over the kept header words, so each word is padded using
                    // the widest character width seen so far, not the widest of all words. The
                    // division is integer: a word 50 pixels wide with 6 characters gives 8.
                    max_word_char_width = Math.Max((grid_recognition_results.HeaderWords[i].Width / grid_recognition_results.HeaderWords[i].Text.Length), max_word_char_width);
                    g = grid_recognition_results.GetWordGap(grid_recognition_results.HeaderWords[i], max_word_char_width);
                    SetWordPixels(header_pixels, g.Start, g.End);
                    // A new header line is taken to start when the top moves by more than 30% of
                    // the word height (6 pixels for a 20-pixel word) and the word lies right of
                    // the previous one. Up to max_word_char_width + 2 pixels before that word are
                    // then cleared, so stacked header text can still leave a gap.
                    if (i > 0 && Math.Abs(grid_recognition_results.HeaderWords[i].Top - grid_recognition_results.HeaderWords[i - 1].Top) > grid_recognition_results.HeaderWords[i].Height * 0.3 && grid_recognition_results.HeaderWords[i].Left > grid_recognition_results.HeaderWords[i - 1].Left)
                    {
                        // we moved down a line, so any columns after this word don't need to have more space than a single average char
                        ClearWordPixels(header_pixels, grid_recognition_results.HeaderWords[i].Left - (max_word_char_width + 2), grid_recognition_results.HeaderWords[i].Left);
                    }
                }
            }

            // A header gap is kept only if it is wider than the widest header character width
            // found above.
            var header_column_gaps = WordPixelsToGaps(header_pixels, grid_recognition_results.GridDimensions.Left, max_word_char_width);

            for (i = 0; i < grid_recognition_results.DataWords.Length; i++)
            {
                if (!grid_recognition_results.CanDiscardWord(grid_recognition_results.DataWords[i]))
                {
                    g = grid_recognition_results.GetWordGap(grid_recognition_results.DataWords[i], grid_recognition_results.AverageDataCharWidth);
                    SetWordPixels(data_pixels, g.Start, g.End);
                }
            }

            // The data gaps must be wider than 110% of the average data character width, in
            // integer arithmetic: an average of 10 gives 11, and an average of 9 gives 9.
            var data_column_gaps = WordPixelsToGaps(data_pixels, grid_recognition_results.GridDimensions.Left, 11 * grid_recognition_results.AverageDataCharWidth / 10);

            var all_gaps = FilterAndCombineGaps(header_column_gaps, data_column_gaps);

            // Gaps that straddle a grid edge are dropped here. If they were kept, GapsToColumns
            // would put a boundary at or just inside that edge and create a sliver column.
            if (all_gaps.Count > 0)
            {
                if (all_gaps.Count > 1)
                {
                    int last_gap_index = all_gaps.Count - 1;
                    // The last gap is dropped only when there is more than one gap, so a single
                    // gap always survives this step.
                    if (all_gaps[last_gap_index].Start < grid_recognition_results.GridDimensions.Right)
                    {
                        if (all_gaps[last_gap_index].End >= grid_recognition_results.GridDimensions.Right)
                        {
                            all_gaps.RemoveAt(last_gap_index);
                        }
                    }
                }
                if (all_gaps[0].Start < grid_recognition_results.GridDimensions.Left)
                {
                    if (all_gaps[0].End > grid_recognition_results.GridDimensions.Left)
                    {
                        all_gaps.RemoveAt(0);
                    }
                }
            }

            // The margin of 4 puts each boundary 4 pixels before the gap ends, just ahead of the
            // next column's first words.
            var column_locations = GapsToColumns(all_gaps, grid_recognition_results.GridDimensions, 4);

            // When the matched input document has fuzzy header zones, the code tries to make one
            // column per zone. Boundary k is the left edge of column k, so zone k should start
            // just after boundary k.
            if (grid_recognition_results.FuzzyHeaderZones.Count > 0)
            {
                for (int zone_index = 0; zone_index < grid_recognition_results.FuzzyHeaderZones.Count; zone_index++)
                {
                    var zone = grid_recognition_results.FuzzyHeaderZones[zone_index];

                    if (zone.Width > 0)
                    {
                        // The index of the last boundary left of the zone's start. If it is below
                        // zone_index, columns are missing before this zone. If it is above, extra
                        // boundaries fall inside the earlier columns.
                        var location_index = column_locations.FindLastIndex(l => l < zone.Start);

                        if (location_index < zone_index)
                        {
                            int required_columns = zone_index - location_index;
                            // Each new column needs at least 5 pixels. For example, with
                            // location_index 1 and zone_index 3, two columns are needed; with
                            // boundary 1 at x=100 and the zone starting at 160, space is 60 and
                            // boundaries 130 and 160 are inserted after boundary 1.
                            int space_available = zone.Start - column_locations[location_index];

                            if (space_available >= (required_columns * 5))
                            {
                                MireTo.DebugMessage($"Splitting column {location_index + 1} to create {required_columns} extra columns to fit the selected input document", MessageSeverity.InfoNormal);
                                column_locations.InsertRange(location_index + 1, Enumerable.Range(1, required_columns).Select(step => column_locations[location_index] + step * (space_available / required_columns)));
                            }
                        }
                        else if (location_index > zone_index)
                        {
                            var excess_columns = location_index - zone_index;
                            MireTo.DebugMessage($"Merging {excess_columns} columns in to column {zone_index + 1} to fit the selected input document", MessageSeverity.InfoNormal);

                            // Removes the excess boundaries ending at location_index, so the zone
                            // then starts in column zone_index. For example, zone_index 2 and
                            // location_index 4 remove boundaries 3 and 4.
                            column_locations.RemoveRange(location_index - (excess_columns - 1), excess_columns);
                        }
                    }
                }

                // After the pass over the zones, the number of columns (boundaries minus one) is
                // checked again as a whole. For example, 4 zones with 4 boundaries means 3
                // columns, so required_columns is 1, and it is carved out of the last column's
                // width if that width allows 5 pixels per new column.
                if (grid_recognition_results.FuzzyHeaderZones.Count >= column_locations.Count)
                {
                    int required_columns = grid_recognition_results.FuzzyHeaderZones.Count - column_locations.Count + 1;
                    int space_available = column_locations.Last() - column_locations[column_locations.Count - 2];

                    if (space_available >= (required_columns * 5))
                    {
                        MireTo.DebugMessage($"Splitting the last column to create {required_columns} extra columns to fit the selected input document", MessageSeverity.InfoNormal);
                        column_locations.InsertRange(column_locations.Count - 2, Enumerable.Range(1, required_columns).Select(step => column_locations[column_locations.Count - 2] + step * (space_available / required_columns)));
                    }
                }
                else if (grid_recognition_results.FuzzyHeaderZones.Count < column_locations.Count - 1)
                {
                    // Here there are more columns than zones. For example, 3 zones with 6
                    // boundaries (5 columns) gives an excess of 2, and boundaries just before the
                    // final one are removed, so the last column widens.
                    int excess_columns = column_locations.Count - 1 - grid_recognition_results.FuzzyHeaderZones.Count;
                    MireTo.DebugMessage($"Merging {excess_columns} extra columns in to the last column to fit the selected input document", MessageSeverity.InfoNormal);

                    column_locations.RemoveRange(column_locations.Count - 2 - (excess_columns - 1), excess_columns);
                }

                // If the counts still differ, the boundaries found are returned unchanged, but the
                // input document match is replaced with an empty result. Later steps then behave
                // as if no document had matched.
                if (grid_recognition_results.FuzzyHeaderZones.Count != column_locations.Count - 1)
                {
                    MireTo.DebugMessage($"Unable to modify the columns to fit the selected input document (Columns found {column_locations.Count - 1}, Columns required {grid_recognition_results.FuzzyHeaderZones.Count}) - clearing the match", MessageSeverity.InfoNormal);
                    grid_recognition_results.MatchedInputDocument = GridInputDocumentResult.EmptyResult();
                }
            }

            return column_locations.ToArray();
        }

        /// <summary>
        /// The DSN, user and password have placeholders replaced with the caller's settings. The
        /// password also goes through secure-placeholder replacement for current_user. The SQL text
        /// uses the separate settings returned by CloneForOdbc. Returns true when the query leaves
        /// grid_query_results null; otherwise it returns the outcome of header validation.
        /// </summary>
        internal static bool GetGridDetailsUsingSql(UserIdentity current_user, GridInputDocument input_document, Lookups lookups, ReplacePlaceholderSettings replace_settings, out GridDocument.GridQueryResults grid_query_results)
        {
            string odbc_dsn = KfiUtil.ReplacePlaceholders(input_document.OdbcDSN.NonNull(), replace_settings);
            string odbc_user = KfiUtil.ReplacePlaceholders(input_document.OdbcUser.NonNull(), replace_settings);
            string odbc_password = KfiUtil.ReplaceSecurePlaceholders(KfiUtil.ReplacePlaceholders(input_document.OdbcPassword.NonNull(), replace_settings), current_user);
            var sql_replace_settings = replace_settings.CloneForOdbc();
            string sql_query = KfiUtil.ReplacePlaceholders(input_document.SqlQuery.NonNull(), sql_replace_settings);

            QueryOdbcGrid(input_document.UseLookups, odbc_dsn, odbc_user, odbc_password, sql_query, lookups, out grid_query_results);

            return grid_query_results == null || ValidateGridDataResults(input_document, grid_query_results);
        }

        /// <summary>
        /// Ignores all of its arguments and returns a fixed table: a header row of four names and
        /// three rows of values, always reporting success without validation.
        /// </summary>
        internal static bool GetGridDetailsUsingMockData(PriraTorSettings settings, GridInputDocument input_document, Lookups lookups, ReplacePlaceholderSettings replace_settings, out GridDocument.GridQueryResults grid_query_results)
        {
            var new_query_results = new GridDocument.GridQueryResults();
            new_query_results.Cells.AddRow(new[] { "ID", "Description", "Qty", "Amount" });
            new_query_results.Cells.AddRow(new[] { "23101", "Pickles", "4", "10.00" });
            new_query_results.Cells.AddRow(new[] { "75321", "Buns", "2", "2.00" });
            new_query_results.Cells.AddRow(new[] { "12345", "Tomatoes", "2", "6.00" });
            grid_query_results = new_query_results;
            return true;
        }

        /// <summary>
        /// Returns false, after logging, when no path can be found, the file is missing, no XPath
        /// is configured or any exception is thrown. grid_query_results is set only after every row
        /// has been built, so it stays null if an exception occurs during parsing.
        /// </summary>
        internal static bool GetGridDetailsUsingXml(PriraTorSettings settings, GridInputDocument input_document, DocumentBatch batch, Lookups lookups, ReplacePlaceholderSettings replace_settings, out GridDocument.GridQueryResults grid_query_results)
        {
            grid_query_results = null;

            try
            {
                // A configured XmlFilePath overrides the batch's IndexWorkflowPath. Blank or
                // whitespace-only values count as not configured.
                var xml_file_path = string.IsNullOrWhiteSpace(input_document.XmlFilePath) ? batch.IndexWorkflowPath : input_document.XmlFilePath;

                if (string.IsNullOrWhiteSpace(xml_file_path))
                {
                    MireTo.DebugMessage($"Failed to load line items data as no XML document has been imported or configured for input document '{input_document.Name}'", MessageSeverity.WarnNormal);
                    return false;
                }

                // Placeholder replacement applies only to a configured override path containing
                // "<<". The batch's own IndexWorkflowPath is used exactly as given.
                if (xml_file_path != batch.IndexWorkflowPath && xml_file_path.Contains("<<"))
                {
                    MireTo.DebugMessage($"Replacing placeholder in override document path of '{xml_file_path}'", MessageSeverity.InfoDetail);
                    xml_file_path = KfiUtil.ReplacePlaceholders(xml_file_path, replace_settings);
                }

                if (!File.Exists(xml_file_path))
                {
                    MireTo.DebugMessage($"Failed to load line items data as XML document '{xml_file_path}' is missing for input document '{input_document.Name}'", MessageSeverity.WarnNormal);
                    return false;
                }

                if (string.IsNullOrWhiteSpace(input_document.XmlXPath))
                {
                    MireTo.DebugMessage($"Failed to load line items data from '{xml_file_path}' no XML XPath has been configured for input document '{input_document.Name}'", MessageSeverity.WarnNormal);
                    return false;
                }

                MireTo.DebugMessage($"Loading line items data from '{xml_file_path}' using XPath of '{input_document.XmlXPath}' for input document '{input_document.Name}'", MessageSeverity.InfoDetail);

                var new_query_results = new GridDocument.GridQueryResults();

                var xml_document = new SimpleXmlDocument();
                xml_document.LoadDocumentNode(xml_file_path, false, out string _);

                var xml_nodes = xml_document.SelectNodes(input_document.XmlXPath);

                // The header row comes from the input document's own column list, with a null name
                // becoming empty text.
                var column_names = input_document.Columns.Select(c => c.Name ?? "").ToArray();

                new_query_results.Cells.AddRow(column_names);

                // Each node matched by the XPath becomes one row. Each cell is the value of the
                // node selected relative to it, using the column name as the path, or empty text
                // when nothing matches.
                foreach (var node in xml_nodes)
                {
                    var cells = column_names.Select(cn => node.SelectSingleNode(cn)?.Value ?? "").ToArray();
                    new_query_results.Cells.AddRow(cells);
                }

                grid_query_results = new_query_results;
                return ValidateGridDataResults(input_document, grid_query_results);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the connector action succeeds with a non-null table that passes
        /// validation. A missing connector, a cancellation, any exception, or a failed or empty
        /// result gives false.
        /// </summary>
        internal static bool GetGridDetailsUsingConnector(AppContext context, Kfi kfi, GridInputDocument input_document, ConnectorsManager connectors_manager, Lookups lookups, ReplacePlaceholderSettings replace_settings, IWin32Window owner_window, out GridDocument.GridQueryResults grid_query_results)
        {
            grid_query_results = null;

            try
            {
                string connector_id;
                ConnectorSettings connector_settings;
                bool connector_use_global_connection;

                // EdrmsXVolume grids use the connector configured on the KFI itself. All other
                // grid types use the input document's alternative connector.
                if (input_document.GridType == GridTypes.EdrmsXVolume)
                {
                    connector_id = kfi.EdrmsIntegrationType;
                    connector_settings = kfi.ConnectorSettings;
                    connector_use_global_connection = kfi.PluginUseGlobalConnection;
                }
                else
                {
                    connector_id = input_document.AlternativeConnectorId;
                    connector_settings = input_document.ConnectorSettings;
                    connector_use_global_connection = input_document.ConnectorUseGlobalConnection;
                }

                // An empty id or the text "(none)", in any letter case, means no connector is
                // configured.
                if (string.IsNullOrEmpty(connector_id) || string.Equals(connector_id, "(none)", StringComparison.OrdinalIgnoreCase))
                {
                    MireTo.DebugMessage("GetGridDetailsUsingConnector() - connector is not configured", MessageSeverity.InfoNormal);
                    return false;
                }

                // When the global connection is requested and available for this connector, the
                // user's global connector settings replace the ones chosen above.
                if (connector_use_global_connection && ConnectorsUtil.GlobalConnectionAvailable(connector_id, context.Settings.UserSettings))
                {
                    connector_settings = context.Settings.UserSettings.ConnectorSettings;
                }

                // The async query is waited on synchronously with no cancellation token. The input
                // document's ConnectorSettings is passed as the second settings argument whichever
                // branch chose the connector.
                var result = connectors_manager.ExecuteTableQueryAsync(connector_id, input_document.ConnectorActionId, connector_settings, input_document.ConnectorSettings, replace_settings, context, owner_window, System.Threading.CancellationToken.None).Result;

                if (result.Result == ActionResult.Success && result.Value != null)
                {
                    var new_query_results = new GridDocument.GridQueryResults();

                    // The DataTable column names become the header row. Every row value is turned
                    // into a non-null string, so database nulls end up as text cells.
                    new_query_results.Cells.AddRow(result.Value.Columns.Cast<DataColumn>().Select(c => c.ColumnName ?? ""));
                    new_query_results.Cells.AddRows(result.Value.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(i => CommonFunctions.ObjectToNonNullString(i))));
                    grid_query_results = new_query_results;

                    return ValidateGridDataResults(input_document, new_query_results);
                }
            }
            catch (OperationCanceledException)
            {
                MireTo.DebugMessage("GetGridDetailsUsingConnector() - operation was cancelled", MessageSeverity.InfoNormal);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Treats row 0 as the header row; Cells[i, 0] reads column i of that row. New messages are
        /// appended to any errors already in ValidationErrors and each is logged as a warning. The
        /// return value comes from IsValid.
        /// </summary>
        private static bool ValidateGridDataResults(GridInputDocument input_document, GridDocument.GridQueryResults grid_query_results)
        {
            if (grid_query_results.Cells.RowCount == 0)
            {
                grid_query_results.ValidationErrors.Add("The data query results have no headers and are thus invalid");
            }
            else
            {
                // Names are compared position by position, ignoring case under the current
                // culture, for as many columns as both sides have. For example, expected ID,
                // Description, Qty against results ID, Desc, Qty, Amount gives a mismatch error
                // for column 2 here, then an extra-column error naming 'Amount' below.
                foreach (var i in Enumerable.Range(0, Math.Min(input_document.Columns.Count, grid_query_results.Cells.ColumnCount)))
                {
                    if (!string.Equals(input_document.Columns[i].Name, grid_query_results.Cells[i, 0], StringComparison.CurrentCultureIgnoreCase))
                    {
                        grid_query_results.ValidationErrors.Add($"The data query results are not valid as the column {i + 1} name '{grid_query_results.Cells[i, 0]}' does not match the expected name of '{input_document.Columns[i].Name}'");
                    }
                }

                if (input_document.Columns.Count > grid_query_results.Cells.ColumnCount)
                {
                    // Missing columns are listed by their display names from the input document,
                    // because the results have no header text for them.
                    var missing_columns = Enumerable.Range(0, input_document.Columns.Count).Skip(grid_query_results.Cells.ColumnCount).Select(i => "'" + input_document.Columns[i].NameForDisplay(input_document) + "'");
                    grid_query_results.ValidationErrors.Add($"The data query results are not valid as the expected columns {string.Join(", ", missing_columns)} have not been provided");
                }

                if (grid_query_results.Cells.ColumnCount > input_document.Columns.Count)
                {
                    var excess_columns = Enumerable.Range(0, grid_query_results.Cells.ColumnCount).Skip(input_document.Columns.Count).Select(i => "'" + grid_query_results.Cells[i, 0] + "'");
                    grid_query_results.ValidationErrors.Add($"The data query results are not valid as the extra columns {string.Join(", ", excess_columns)} were not expected");
                }
            }

            grid_query_results.ValidationErrors.ForEach(m => MireTo.DebugMessage(m, MessageSeverity.WarnNormal));
            return grid_query_results.IsValid;
        }

        /// <summary>
        /// Walks the data gaps left to right with a single forward-only pointer into the header
        /// gaps. It keeps the overlaps, so a boundary is taken where both the header and the data
        /// show space. If either list is empty, the other is returned unchanged.
        /// </summary>
        private static List<Gap> FilterAndCombineGaps(List<Gap> header_gaps, List<Gap> data_gaps)
        {
            if (header_gaps.Count == 0) return data_gaps;
            if (data_gaps.Count == 0) return header_gaps;

            var combined_gaps = new List<Gap>();

            int header_gap_index = 0;
            // Records whether the current header gap has already produced a combined gap. This
            // stops one header gap from being paired with two data gaps before the pointer moves
            // on.
            bool covered_previous_header = true;
            int header_gap_last_index = header_gaps.Count - 1;
            int data_gap_last_index = data_gaps.Count - 1;

            for (int data_gap_index = 0; data_gap_index < data_gaps.Count; data_gap_index++)
            {
                var data_gap = data_gaps[data_gap_index];

                // Skips header gaps that end before this data gap starts. The pointer never goes
                // past the last header gap, so header_gap is always a valid element.
                while (header_gaps[header_gap_index].End < data_gap.Start && header_gap_index < header_gap_last_index)
                {
                    header_gap_index++;
                    covered_previous_header = false;
                }

                var header_gap = header_gaps[header_gap_index];
                var combined_gap = data_gap.Intersect(header_gap);

                // A data gap starting at x=0 comes from a blank run at the very left of the data
                // pixels. If the current header gap also overlaps the next data gap, this data gap
                // adds nothing.
                if (data_gap.Start == 0 && data_gap_index < data_gap_last_index && header_gap.IntersectsWith(data_gaps[data_gap_index + 1]))
                {
                    // The data has come up blank and the header isn't, so just exclude the header columns
                }
                else if (combined_gap.Width > 0)
                {
                    // If the current header gap has already been used and this data gap also
                    // reaches the next header gap, that next header gap is paired with it instead,
                    // so a new combined gap is not taken from the old one.
                    if (covered_previous_header && header_gap_index < header_gap_last_index && data_gap.IntersectsWith(header_gaps[header_gap_index + 1]))
                    {
                        header_gap_index++;
                        header_gap = header_gaps[header_gap_index];
                        combined_gap = data_gap.Intersect(header_gap);
                        combined_gaps.Add(combined_gap);
                        covered_previous_header = true;
                    }
                    else
                    {
                        combined_gaps.Add(combined_gap);
                        covered_previous_header = true;

                        // A wide data gap can span several header gaps. Each later header gap that
                        // it overlaps and fully passes adds another combined gap, keeping the
                        // columns that the header separates.
                        while (header_gap_index < header_gap_last_index && data_gap.IntersectsWith(header_gaps[header_gap_index + 1]) && data_gap.End > header_gaps[header_gap_index + 1].End)
                        {
                            header_gap_index++;
                            header_gap = header_gaps[header_gap_index];
                            combined_gap = data_gap.Intersect(header_gap);
                            combined_gaps.Add(combined_gap);
                            covered_previous_header = true;
                        }
                    }
                }
            }

            return combined_gaps;
        }

        /// <summary>
        /// Marks positions first_pixel to last_pixel inclusive. Both ends are clipped to the array,
        /// so padded gaps extending past either edge do not index out of range.
        /// </summary>
        private static void SetWordPixels(bool[] grid_pixels, int first_pixel, int last_pixel)
        {
            for (int i = Math.Max(first_pixel, 0), last = Math.Min(grid_pixels.Length - 1, last_pixel); i <= last; i++) grid_pixels[i] = true;
        }

        /// <summary>
        /// The same inclusive, clipped range as SetWordPixels, but clearing the positions.
        /// </summary>
        private static void ClearWordPixels(bool[] grid_pixels, int first_pixel, int last_pixel)
        {
            for (int i = Math.Max(first_pixel, 0), last = Math.Min(grid_pixels.Length - 1, last_pixel); i <= last; i++) grid_pixels[i] = false;
        }

        /// <summary>
        /// Converts runs of unmarked positions between words into gaps, keeping only those wider
        /// than minimum_gap. first_word_pixel holds the first unmarked position after the most
        /// recent word, or -1 while no such position has been seen.
        /// </summary>
        private static List<Gap> WordPixelsToGaps(bool[] grid_pixels, int grid_left, int minimum_gap)
        {
            var word_gaps = new List<Gap>();
            int first_word_pixel = -1;

            if (ArrayUtil.Length(grid_pixels) > 0)
            {
                // When position 0 is unmarked, the run before the first word is measured from 0,
                // not from grid_left. This is where gaps with Start 0 come from.
                if (grid_pixels[0] == false) first_word_pixel = 0;

                // Comparisons begin at grid_left + 1, so changes left of the grid edge are never
                // seen.
                for (int i = Math.Max(1, grid_left + 1); i < grid_pixels.Length; i++)
                {
                    if (grid_pixels[i - 1] != grid_pixels[i])
                    {
                        if (grid_pixels[i])
                        {
                            // Start of word
                            var gap = new Gap(first_word_pixel, i - 1);

                            if (first_word_pixel > -1 && gap.Width > minimum_gap)
                            {
                                word_gaps.Add(gap);
                            }
                        }
                        else
                        {
                            // End of word
                            first_word_pixel = i;
                        }
                    }
                }

                // A run of unmarked positions reaching the right end of the array gives a final
                // gap ending at the upper bound, since no word start closes it inside the loop.
                if (grid_pixels[grid_pixels.GetUpperBound(0)] == false)
                {
                    var gap = new Gap(first_word_pixel, grid_pixels.GetUpperBound(0));

                    if (first_word_pixel > -1 && gap.Width > minimum_gap)
                    {
                        word_gaps.Add(gap);
                    }
                }
            }

            return word_gaps;
        }

        /// <summary>
        /// For example, Left 50, gaps ending at 200 and 350, and margin 4 give [46, 196, 346,
        /// Right]. That is always the number of gaps plus 2 boundaries.
        /// </summary>
        private static List<int> GapsToColumns(List<Gap> grid_gaps, Rectangle grid_size, int column_margin)
        {
            var column_locations = new List<int>() { grid_size.Left - column_margin };

            column_locations.AddRange(grid_gaps.Select(g => g.End - column_margin));
            column_locations.Add(grid_size.Right);

            return column_locations;
        }

        internal static RecognitionWord[] RemoveBlankOcrWords(RecognitionWord[] ocr_words)
        {
            try
            {
                // Words with null or empty text are dropped, and counted for the log message.
                var q = ocr_words.Where(o => !string.IsNullOrEmpty(o.Text)).ToArray();

                // ArrayUtil.Length is used for both counts, and the result is logged only when
                // something was removed.
                var removals = ArrayUtil.Length(ocr_words) - ArrayUtil.Length(q);

                if (removals != 0)
                {
                    MireTo.DebugMessage($"Removed {removals} empty words", MessageSeverity.InfoDetail);
                }

                return q;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            // Reached only when the filter throws. Enumerable.Where throws on a null array, so
            // null input yields an empty array here.
            return new RecognitionWord[0];
        }

        /// <summary>
        /// Works out the zone rectangle from the KFI field's configured position on this page, then
        /// loads and enhances that zone the same way as a user-drawn zone.
        /// </summary>
        private static void ApplyFieldImageEnhancements(string source_file_path, int page_number, Kfi kfi, KfiField kfi_field, ImagXpress imagxpress, out ImageX zone_image, out Rectangle zone_rect, AppContext context)
        {
            zone_rect = KfiUtil.CalculateFieldZonePosition(context.DocumentKfi, kfi, kfi_field, null, source_file_path, page_number, false, false, false, true, context);
            ApplyZoneImageEnhancements(source_file_path, page_number, zone_rect, kfi, kfi_field, context.DocumentKfi, imagxpress, out zone_image);
        }

        /// <summary>
        /// The image processor is disposed on return, but zone_image is handed to the caller, who
        /// must dispose it. GetOrCreate adds a document KFI page entry for page_number if none
        /// exists yet.
        /// </summary>
        private static void ApplyZoneImageEnhancements(string source_file_path, int page_number, Rectangle zone_rect, Kfi kfi, KfiField kfi_field, DocumentKfi document_kfi, ImagXpress imagxpress, out ImageX zone_image)
        {
            using (var ip = new ImageProcessor_Class(imagxpress))
            {
                MireTo.DebugMessage("Loading grid zone image", MessageSeverity.InfoDetail);
                FieldRecognition_Class.LoadZoneImageFromFile(ip, kfi_field, source_file_path, page_number, zone_rect, true, out zone_image);

                var doc_kfi_page = document_kfi.Pages.GetOrCreate(page_number);
                MireTo.DebugMessage("Applying grid enhancements", MessageSeverity.InfoDetail);
                FieldImageUtil.ApplyEnhancements(ip, kfi, kfi_field, zone_rect, document_kfi, doc_kfi_page, ref zone_image, out SizeF _);
            }
        }

        /// <summary>
        /// Returns the result of LocateGrid, with the OCR words already in page coordinates.
        /// UserSpecifiedZone is true whenever user_defined_zone is not empty, and that rectangle
        /// then replaces the field's computed zone.
        /// </summary>
        internal static bool GetGridDetailsUsingOcr(string source_file_path, int page_number, out GridRecognitionResults grid_recognition_results, string[] header_key_words, int ocr_confidence_threshold, string ocr_library_folder, Kfi kfi, KfiField field, GridProfileManager profile_manager, Rectangle user_defined_zone, List<GridInputDocument> input_documents, bool specific_match, AppContext context, GridPagePositions page_position, GridProcessingTable previous_grid_page)
        {
            grid_recognition_results = new GridRecognitionResults();
            grid_recognition_results.UserSpecifiedZone = !user_defined_zone.IsEmpty;

            using (var imagx = ImageUtil.CreateImagXpressControl())
            using (var ocr = new ImageGearOcr(ocr_library_folder))
            {
                ocr.DecompSingleColumnModeEnabled = true;
                ocr.LocateZones = false;

                MireTo.DebugMessage($"Getting Grid Details using OCR", MessageSeverity.InfoDetail);

                RecognitionWord[] ocr_words = new RecognitionWord[0];

                var recog_options = new ImageGearRecognitionOptions()
                {
                    CharacterSetLanguage = "English",
                    CharacterSets = ImageGearCharacterSet.All,
                    FillingMethod = ImageGearFillingMethod.OmniFont,
                    PerformanceTradeoff = OCRPerformanceTradeoff_Enum.Accurate,
                    RejectionCharacter = "~",
                    RunSecondPass = false,
                    UseHighestConfidenceCharacter = false,
                    UserDictionaryPath = ""
                };

                ImageX zone_image = null;

                try
                {
                    var image_dimensions = ImageUtil.GetImageInfo(source_file_path, page_number);

                    grid_recognition_results.ImageDimensions = new Rectangle(0, 0, image_dimensions.ImageWidth, image_dimensions.ImageHeight);

                    List<RecognitionWord> layout_ocr_words;

                    if (field.ExtractPdfText == ExtractPdfTextModes.Yes)
                    {
                        // PDF text words are taken only when the field's mode is Yes. The page
                        // resolution is rounded to whole numbers, halves going to even, to size
                        // the words' coordinate space.
                        layout_ocr_words = PdfUtil.ExtractRecognitionWordsFromPdf(context?.CurrentBatch?.Pages[page_number], new Size(Convert.ToInt32(Math.Round(image_dimensions.ResolutionX, MidpointRounding.ToEven)), Convert.ToInt32(Math.Round(image_dimensions.ResolutionY, MidpointRounding.ToEven))), RecognitionWordSortMode.LooseXY, true);
                    }
                    else
                    {
                        layout_ocr_words = null;
                    }

                    Rectangle zone_rect;

                    if (grid_recognition_results.UserSpecifiedZone)
                    {
                        zone_rect = user_defined_zone;
                        ApplyZoneImageEnhancements(source_file_path, page_number, zone_rect, kfi, field, context.DocumentKfi, imagx, out zone_image);
                        // Rectangle.Contains(Rectangle) keeps only the PDF words lying entirely
                        // inside the user zone. Words crossing its edge are dropped.
                        layout_ocr_words = layout_ocr_words?.Where(word => zone_rect.Contains(word.Area)).ToList();
                    }
                    else
                    {
                        ApplyFieldImageEnhancements(source_file_path, page_number, kfi, field, imagx, out zone_image, out zone_rect, context);
                    }

                    // The OCR call takes zone_image by ref and may replace it, so the finally
                    // block disposes whatever reference is left afterwards.
                    ocr.PerformOcrRecognitionOnImageXDestructive(imagx, ref zone_image, recog_options, out ocr_words);

                    ocr_words = ocr_words ?? new RecognitionWord[0];

                    // OCR positions are relative to the zone image, so every letter is moved by
                    // the zone's top-left corner. For example, a letter at (10, 5) in a zone at
                    // (200, 300) becomes (210, 305). ClearCache is called on each word after its
                    // letters move. The shift is skipped when neither X nor Y is positive.
                    if (zone_rect.X > 0 || zone_rect.Y > 0)
                    {
                        foreach (var word in ocr_words)
                        {
                            foreach (var letter in word.Letters)
                            {
                                var new_area = letter.Area;
                                new_area.Offset(zone_rect.Location);
                                letter.Area = new_area;
                            }
                            word.ClearCache();
                        }
                    }

                    return LocateGrid(kfi, field, profile_manager, ref grid_recognition_results, ocr_words, layout_ocr_words, ocr_confidence_threshold, header_key_words, zone_rect, input_documents, specific_match, imagx, ocr, source_file_path, page_number, recog_options, context.DocumentKfi, page_position, previous_grid_page);
                }
                finally
                {
                    // Runs whether LocateGrid returns or throws, so the zone image is released on
                    // every path after the try block is entered.
                    if (zone_image != null)
                    {
                        zone_image.Dispose();
                        zone_image = null;
                    }
                }
            }
        }
    }
}
