/*
 * Tracks line-item grid extraction over a range of pages of one image, keeping one
 * GridProcessingTable per page in a list indexed from InitialFirstPage, or a single shared table
 * when the grid comes from SQL, XML or a connector. AcquirePossibleInputDocuments runs first to
 * pick candidate input documents and page-skip counts. Callers then move between pages and call
 * ProcessPage, which fetches grid details from OCR or a query and stores the result at
 * CurrentIndex, padding any gap with placeholder tables. The table at PrimaryIndex defines the
 * layout, so output, totals, validation and learned page statistics all read from Primary and from
 * the tables that hold rows. Copy clones the document for a new page range and re-aligns the table
 * list to it.
 */
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.KFI;
using GalmeVik.Settings;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PriraTor.LineItems
{
    using PriraTor.LineItems.Infrastructure;
    using AppContext = GalmeVik.Common.AppContext;

    /// <summary>
    /// Holds the page cursor (InitialFirstPage, FirstPage, CurrentPage, LastPage) and the per-page
    /// tables. Every index into the table list is derived from that cursor, so the page properties
    /// and the list have to be kept in step.
    /// </summary>
    internal class GridDocument
    {
        public bool IsHeadless { get; private set; }

        /// <summary>
        /// All four page numbers start at -1. CurrentIndex and PrimaryIndex report -1 while
        /// CurrentPage or FirstPage is negative.
        /// </summary>
        internal int CurrentPage { get; private set; } = -1;
        internal int InitialFirstPage { get; private set; } = -1;
        internal int FirstPage { get; private set; } = -1;
        internal int LastPage { get; private set; } = -1;

        internal GridDocument(
            string image_path, 
            int first_page, 
            int page_count,
            Kfi kfi,
            KfiField kfi_field,
            GridProfileManager profile_manager,
            ReplacePlaceholderSettings replace_settings,
            AppContext context,
            string ocr_library_folder,
            bool is_headless)
        {
            // The capacity is at least 1, so a page_count of zero or below still yields a valid
            // capacity; the List constructor would throw on a negative one.
            _gridProcessingTables = new List<GridProcessingTable>(Math.Max(1, page_count));
            _kfi = kfi;
            _kfiField = kfi_field;
            // profile_manager is the only argument that is null-checked; every other argument is
            // stored as given.
            _profileManager = profile_manager ?? throw new ArgumentNullException(nameof(profile_manager));
            ReplaceSettings = replace_settings;
            _calculatedReplaceSettings = replace_settings.Clone();
            _calculatedReplaceSettings.FailCalculationsMissingValues = true;
            Context = context;
            _imagePath = image_path;
            InitialFirstPage = first_page;
            FirstPage = first_page;
            // For example, first_page 3 and page_count 2 give LastPage 4, while first_page 0 and
            // page_count 0 give -1.
            LastPage = first_page + (page_count - 1); // -1 represents no valid pages
            CurrentPage = first_page;
            _ocrLibraryFolder = ocr_library_folder;
            IsHeadless = is_headless;
        }

        /// <summary>
        /// Slot in _gridProcessingTables for CurrentPage. It is counted from InitialFirstPage
        /// rather than FirstPage, so skipped start pages keep their slots. For example,
        /// InitialFirstPage 2 and CurrentPage 5 give index 3. Data sources always use slot 0.
        /// </summary>
        int CurrentIndex
        {
            get
            {
                if (CurrentPage < 0 || FirstPage < 0)
                {
                    return -1;
                }

                if (GridSharedAcrossPages)
                {
                    return 0;
                }

                return CurrentPage - InitialFirstPage;
            }
        }

        /// <summary>
        /// Index of the table that defines the layout for the rest of the document. For recognition
        /// sources this is counted from InitialFirstPage, matching CurrentIndex's numbering.
        /// </summary>
        int PrimaryIndex
        {
            get
            {
                if (CurrentPage < 0 || FirstPage < 0)
                {
                    return -1;
                }

                if (GridSharedAcrossPages)
                {
                    return 0;
                }

                // For example, InitialFirstPage 2 with FirstPage 4, after two leading pages were
                // dropped, gives Primary at slot 2.
                return FirstPage - InitialFirstPage;
            }
        }

        /// <summary>
        /// Counts from FirstPage, so skipped leading pages are excluded. For example, FirstPage 3
        /// and LastPage 5 give 3, and CurrentPage 4 leaves RemainingPages at 1.
        /// </summary>
        internal int PageCount => LastPage - FirstPage + 1;
        internal int RemainingPages => LastPage - CurrentPage;
        /// <summary>
        /// Assigned only by ProcessPage while on the first page. Later pages and
        /// GridSharedAcrossPages reuse that choice.
        /// </summary>
        internal GridSourceTypes SourceType { get; private set; }

        internal void Clear()
        {
            // Removes every slot, so PageHasBeenSearched is false for every page until ProcessPage
            // runs again.
            _gridProcessingTables.Clear();
        }

        /// <summary>
        /// Slots are set to null rather than removed, so the slot indexes stay aligned with page
        /// numbers. Existing and Filled then skip the nulled slots.
        /// </summary>
        internal void ClearSecondaryGrids()
        {
            for (var i = 0; i < _gridProcessingTables.Count; i++)
            {
                if (!ReferenceEquals(Primary, _gridProcessingTables[i]))
                {
                    _gridProcessingTables[i] = null;
                }
            }
        }

        /// <summary>
        /// A slot nulled by ClearSecondaryGrids still counts as searched, because the list length
        /// does not change.
        /// </summary>
        internal bool PageHasBeenSearched => CurrentIndex >= 0 && CurrentIndex < _gridProcessingTables.Count;

        internal bool OnFirstPage => CurrentPage == FirstPage;

        internal bool OnLastPage => RemainingPages == 0;

        /// <summary>
        /// Only recognition sources report this. When the current page has no table or no
        /// recognition result, the answer is false.
        /// </summary>
        internal bool MatchedLastPagePattern
        {
            get
            {
                if (!LineItemsUtil.IsRecognitionSource(SourceType))
                {
                    return false;
                }

                return Current?.RecognitionResult?.MatchedLastPagePattern ?? false;
            }
        }

        /// <summary>
        /// Compares against InitialFirstPage, not FirstPage, so the cursor can step back into start
        /// pages that were skipped or dropped.
        /// </summary>
        internal bool CanMoveToPreviousPage => CurrentPage > InitialFirstPage;

        internal bool MoveToPreviousPage()
        {
            return MoveToPage(CurrentPage - 1);
        }

        internal bool MoveToNextPage()
        {
            return MoveToPage(CurrentPage + 1);
        }

        /// <summary>
        /// Moves FirstPage forward and pads the list with empty tables for the skipped pages, so
        /// that CurrentIndex, which is counted from InitialFirstPage, lands after them. For
        /// example, InitialFirstPage 1 with pages_to_skip 2 gives FirstPage 3, adds tables numbered
        /// 1 and 2, and sets CurrentIndex to 2. A list that is already longer is left as it is.
        /// </summary>
        internal void SkipStartPages(int pages_to_skip)
        {
            FirstPage = InitialFirstPage + pages_to_skip;
            CurrentPage = FirstPage;

            while (_gridProcessingTables.Count < pages_to_skip)
            {
                _gridProcessingTables.Add(new GridProcessingTable(
                    this,
                    null,
                    null,
                    null,
                    _kfi,
                    _kfiField,
                    _profileManager,
                    ReplaceSettings,
                    _imagePath,
                    _gridProcessingTables.Count + 1));
            }
        }

        /// <summary>
        /// Rejects pages outside InitialFirstPage..LastPage and returns false without moving. While
        /// still on the first page, FirstPage follows the move in two cases: a forward move when a
        /// recognition source found no OCR grid on the current page, or any move back before
        /// FirstPage. Leading pages without a grid therefore drop out of PageCount and Primary
        /// shifts. For example, with FirstPage 1, no grid found on page 1, and a move to 2,
        /// FirstPage becomes 2. The forward case reads the current slot directly, so that page must
        /// already have been processed.
        /// </summary>
        internal bool MoveToPage(int page_number)
        {
            if (page_number < InitialFirstPage || page_number > LastPage)
            {
                return false;
            }

            if (OnFirstPage)
            {
                if (page_number > FirstPage && LineItemsUtil.IsRecognitionSource(SourceType) &&
                    !_gridProcessingTables[CurrentIndex].FoundOcrGrid)
                {
                    FirstPage = page_number;
                }
                else if (page_number < FirstPage)
                {
                    FirstPage = page_number;
                }
            }

            CurrentPage = page_number;

            return true;
        }

        internal string OutputText(
            string row_delimiter, string column_delimiter,
            bool output_headers, bool use_quoted_values)
        {
            // Tables without rows are dropped up front, so the first table emitted is the one that
            // carries the headers.
            var table_text = Filled
                .Where(table => table.RowCount > 0)
                .ToList();

            if (table_text.Count == 0)
            {
                // Returns null rather than an empty string when no table has rows.
                return null;
            }

            var lines = new List<string>(table_text.Count);
            foreach (var table in table_text)
            {
                lines.Add(table.OutputText(row_delimiter, column_delimiter, output_headers, use_quoted_values));

                // output headers only for the first table, and then use the rows delimiter (page break)
                // between any multi-page grids
                output_headers = false;
            }

            return string.Join(row_delimiter, lines);
        }

        internal List<string> OutputColumnHeaders()
        {
            // Returns an empty list rather than null when there is no Primary table.
            return Primary?.OutputColumnHeaders() ?? new List<string>();
        }

        /// <summary>
        /// Stacks the OutputValues rows of every table that has rows into one grid, in slot order.
        /// </summary>
        internal Grid<string> OutputData()
        {
            var total_grid = new Grid<string>(
                Filled.SelectMany(table => table.OutputValues()));

            // When Primary is null the lifted comparison is false, so no columns are added. For
            // example, stacked rows 3 columns wide against 5 primary output columns gain 2 empty
            // columns.
            if (total_grid.ColumnCount < Primary?.OutputColumnCount)
            {
                total_grid.AddColumns(Primary.OutputColumnCount - total_grid.ColumnCount);
            }

            return total_grid;
        }

        /// <summary>
        /// These five properties are filled by AcquirePossibleInputDocuments, and ProcessPage reads
        /// them on the first page.
        /// </summary>
        public string DocumentFilter { get; private set; }
        public List<GridInputDocument> PossibleInputDocuments { get; private set; }
        public bool SpecificInputDocumentMatch { get; private set; }
        public int StartPagesToSkip { get; private set; }
        public int EndPagesToSkip { get; private set; }

        /// <summary>
        /// Name mode keeps input documents whose name equals the filter, ignoring case. Tag mode
        /// keeps those whose FilterTag matches and falls back to untagged documents when none
        /// match. SpecificInputDocumentMatch is true only when exactly one document matched by name
        /// or tag; the untagged fallback never sets it. With no filter text, every input document
        /// stays a candidate and both skip counts are 0.
        /// </summary>
        public void AcquirePossibleInputDocuments()
        {
            // work out document filter text and see how it relates to possible input documents
            if (_kfiField.GridFilterMode == GridFilterSources.Name)
            {
                DocumentFilter = _kfiField.GridInputDefaultName.ReplacePlaceholders(ReplaceSettings);
            }
            else if (_kfiField.GridFilterMode == GridFilterSources.Tag)
            {
                DocumentFilter = _kfiField.GridDefaultFilterTag.ReplacePlaceholders(ReplaceSettings);
            }
            else
            {
                DocumentFilter = null;
            }

            // ToList takes a separate list, so the filtering below does not touch the profile
            // manager's collection.
            var possible_input_documents = _profileManager.InputDocuments.ToList();

            if (!string.IsNullOrEmpty(DocumentFilter))
            {
                if (_kfiField.GridFilterMode == GridFilterSources.Name)
                {
                    possible_input_documents = possible_input_documents
                        .Where(d => string.Equals(d.Name, DocumentFilter, StringComparison.CurrentCultureIgnoreCase))
                        .ToList();

                    SpecificInputDocumentMatch = possible_input_documents.Count == 1;
                }
                else if (_kfiField.GridFilterMode == GridFilterSources.Tag)
                {
                    possible_input_documents = possible_input_documents
                        .Where(d => string.Equals(d.FilterTag, DocumentFilter, StringComparison.CurrentCultureIgnoreCase))
                        .ToList();

                    SpecificInputDocumentMatch = possible_input_documents.Count == 1;

                    // if none found, then use any grids that do not specify a filter (i.e. apply to any docs)
                    if (possible_input_documents.Count == 0)
                    {
                        possible_input_documents = _profileManager.InputDocuments
                            .Where(d => string.IsNullOrEmpty(d.FilterTag))
                            .ToList();
                    }
                }
            }

            if (!string.IsNullOrEmpty(DocumentFilter) && possible_input_documents != null && possible_input_documents.Any())
            {
                // The smallest skip across candidates is used, so no candidate loses pages beyond
                // its own setting. For example, candidates skipping 1 and 2 start pages give 1.
                var min_start_pages_to_skip = possible_input_documents.Min(id => id.SkipStartPages);

                var min_end_pages_to_skip = possible_input_documents.Min(id => id.SkipEndPages);

                StartPagesToSkip = min_start_pages_to_skip;
                EndPagesToSkip = min_end_pages_to_skip;
            }
            else
            {
                StartPagesToSkip = 0;
                EndPagesToSkip = 0;
            }

            PossibleInputDocuments = possible_input_documents;
        }

        /// <summary>
        /// Must run after AcquirePossibleInputDocuments, because the first-page branch reads
        /// PossibleInputDocuments.Count. On the first page it chooses the source type and candidate
        /// documents. Later pages reuse Primary's input document and SourceType, so every page is
        /// read against the same map. It then calls one of four LineItemsUtil fetchers and stores a
        /// new table at CurrentIndex.
        /// </summary>
        internal void ProcessPage(
            IWin32Window owner_window,
            Rectangle user_defined_zone = new Rectangle())
        {
            // acquire OCR grid/details
            var page_position = GridPagePositions.None;
            List<GridInputDocument> possible_input_documents = null;
            GridInputDocument input_doc = null;
            // Snapshot taken before the first-page logic may set SpecificInputDocumentMatch; the
            // snapshot is refreshed at the end of that logic.
            bool one_possible_input_document = SpecificInputDocumentMatch;
            var source_type = GridSourceTypes.Ocr;

            if (OnFirstPage)
            {
                possible_input_documents = PossibleInputDocuments;
                page_position = GridPagePositions.First;

                // With one unrequested candidate and no new-map prompt, data-source types become a
                // specific match. Recognition and OCR types stay non-specific, so the OCR fetcher
                // still matches the page against the candidate.
                if (!SpecificInputDocumentMatch && possible_input_documents.Count == 1 &&
                   !_kfiField.GridShowNewMapPrompt)
                {
                    // if specific input doc not requested, but there is only one available (and prompts are
                    // not required) then use that one
                    switch (possible_input_documents.First().GridType)
                    {
                        case GridTypes.SQL:
                            source_type = GridSourceTypes.SQL;
                            SpecificInputDocumentMatch = true;
                            break;
                        case GridTypes.XML:
                            source_type = GridSourceTypes.XML;
                            SpecificInputDocumentMatch = true;
                            break;
                        case GridTypes.LDAP:
                        case GridTypes.ODBC:
                            source_type = GridSourceTypes.Connector;
                            SpecificInputDocumentMatch = true;
                            break;
                        case GridTypes.Recognition:
                            source_type = GridSourceTypes.OcrHeadersOnly;
                            break;
                        default:
                        case GridTypes.OCR:
                            source_type = GridSourceTypes.Ocr;
                            break;
                    }

                    one_possible_input_document = SpecificInputDocumentMatch;
                }
                else if (LineItemsUtil.IsBasicMode(_kfiField))
                {
                    source_type = GridSourceTypes.BasicOcr;
                }

                // This switch has no default, so an OCR candidate keeps the source type chosen
                // above, which is Ocr or BasicOcr.
                if (one_possible_input_document)
                {
                    input_doc = possible_input_documents.First();

                    switch (input_doc.GridType)
                    {
                        case GridTypes.SQL:
                            source_type = GridSourceTypes.SQL;
                            break;
                        case GridTypes.XML:
                            source_type = GridSourceTypes.XML;
                            break;
                        case GridTypes.LDAP:
                        case GridTypes.ODBC:
                            source_type = GridSourceTypes.Connector;
                            break;
                        case GridTypes.Recognition:
                            source_type = GridSourceTypes.OcrHeadersOnly;
                            break;
                    }
                }

                SourceType = source_type;
            }
            else
            {
                // Requires Primary to exist. Narrowing the candidates to Primary's document keeps
                // later pages on the map matched for the first page.
                possible_input_documents = new List<GridInputDocument> { Primary.InputDocument };
                input_doc = Primary.InputDocument;
                one_possible_input_document = true;

                if (OnLastPage)
                {
                    page_position = GridPagePositions.Last;
                }
                else
                {
                    // The page before the last is flagged Middle | Last. For example, CurrentPage
                    // 4 with LastPage 5 gives RemainingPages 1 and so both flags.
                    page_position = GridPagePositions.Middle |
                        (RemainingPages == 1 ? GridPagePositions.Last : GridPagePositions.None);
                }

                source_type = SourceType;
            }

            // The nearest non-null table before the current slot, handed to the OCR fetcher. A
            // CurrentIndex of 0 or -1 makes Take yield nothing, so this is null.
            var prev_table = _gridProcessingTables
                .Take(CurrentIndex)
                .Where(t => t != null)
                .LastOrDefault();

            bool found_grid;
            GridRecognitionResults recognition_result = null;
            GridQueryResults query_results = null;
            // Data sources fill query_results and leave recognition_result null. Only the OCR
            // branch produces a recognition result.
            if (source_type == GridSourceTypes.SQL)
            {
                found_grid = LineItemsUtil.GetGridDetailsUsingSql(
                    Context.CurrentUser, input_doc, Context.Lookups, ReplaceSettings, out query_results);
            }
            else if (source_type == GridSourceTypes.XML)
            {
                found_grid = LineItemsUtil.GetGridDetailsUsingXml(
                    Context.Settings, input_doc, Context.CurrentBatch, Context.Lookups, ReplaceSettings, out query_results);
            }
            else if (source_type == GridSourceTypes.Connector)
            {
                found_grid = LineItemsUtil.GetGridDetailsUsingConnector(
                    Context, _kfi, input_doc, Context.Integrations.Connectors, Context.Lookups, ReplaceSettings, owner_window, out query_results);
            }
            else
            {
                found_grid = LineItemsUtil.GetGridDetailsUsingOcr(
                    _imagePath, CurrentPage, out recognition_result, _kfiField.GridHeaderKeywordsOrDefault().ToArray(),
                    _kfiField.OcrConfidenceThreshold, _ocrLibraryFolder, _kfi, _kfiField, _profileManager, user_defined_zone,
                    possible_input_documents, one_possible_input_document, Context, page_position, prev_table);
            }

            if (!one_possible_input_document && recognition_result != null)
            {
                // Without a specific document, the document recognised on the page is looked up by
                // its link. If nothing matched, input_doc stays as set above, which is null unless
                // a single candidate was chosen.
                if (!recognition_result.MatchedInputDocument.isEmpty)
                {
                    input_doc = _profileManager.InputDocuments.FindItem(
                        recognition_result.MatchedInputDocument.DocumentLink);
                }
            }

            if (one_possible_input_document && user_defined_zone.IsEmpty && source_type != GridSourceTypes.BasicOcr &&
                !OnFirstPage && recognition_result != null &&
                recognition_result.MatchedInputDocument.isEmpty)
            {
                // if specifc doc matched before, but user widnow no longer matches, then don't find grid
                found_grid = false;
            }

            // add placeholders if required
            while (CurrentIndex > _gridProcessingTables.Count)
            {
                // Placeholders fill the gap so that the list length equals CurrentIndex before the
                // new table goes in. For example, length 1 with CurrentIndex 3 adds two
                // placeholders, and the real table is appended at slot 3. Placeholders carry
                // Primary's input document and no data.
                _gridProcessingTables.Add(new GridProcessingTable(
                    this,
                    Primary?.InputDocument,
                    null,
                    null,
                    _kfi,
                    _kfiField,
                    _profileManager,
                    ReplaceSettings,
                    _imagePath,
                    _gridProcessingTables.Count + 1));
            }

            if (!found_grid)
            {
                // A failed search stores no recognition data, while any query results are kept.
                recognition_result = null;
            }

            var grid_table = new GridProcessingTable(
                this,
                input_doc,
                recognition_result,
                query_results,
                _kfi,
                _kfiField,
                _profileManager,
                ReplaceSettings,
                _imagePath,
                CurrentPage);

            // Reprocessing a page replaces its slot; a page processed for the first time is
            // appended.
            if (CurrentIndex < _gridProcessingTables.Count)
            {
                _gridProcessingTables[CurrentIndex] = grid_table;
            }
            else
            {
                _gridProcessingTables.Add(grid_table);
            }

            if (grid_table?.RecognitionResult?.IgnoreOcrData ?? false)
            {
                // When the recognition result says to ignore OCR data, the table gets manual rows
                // instead.
                grid_table.AddManualRows();
            }
        }

        /// <summary>
        /// Returns null when the slot does not exist yet, and also when ClearSecondaryGrids nulled
        /// it.
        /// </summary>
        internal GridProcessingTable Current
        {
            get
            {
                if (CurrentIndex < 0 || CurrentIndex > _gridProcessingTables.Count - 1)
                {
                    return null;
                }

                return _gridProcessingTables[CurrentIndex];
            }
        }

        /// <summary>
        /// Replaces the current table with a fresh one that keeps its input document and query
        /// results but drops its recognition result.
        /// </summary>
        internal void EmptyCurrentTable()
        {
            if (Current != null)
            {
                var document = _gridProcessingTables[CurrentIndex];
                _gridProcessingTables[CurrentIndex] = new GridProcessingTable(
                        this,
                        document.InputDocument,
                        null,
                        document.QueryResults,
                        _kfi,
                        _kfiField,
                        _profileManager,
                        ReplaceSettings,
                        _imagePath,
                        CurrentPage);
            }
        }

        /// <summary>
        /// Returns null only when CurrentIndex is negative. Otherwise it reads the slot at
        /// PrimaryIndex directly, so that slot must already exist; ProcessPage on the first page
        /// creates it.
        /// </summary>
        internal GridProcessingTable Primary
        {
            get
            {
                if (CurrentIndex < 0)
                {
                    return null;
                }

                return _gridProcessingTables[PrimaryIndex];
            }
        }

        /// <summary>
        /// Data sources return one table for the whole document, which is why both CurrentIndex and
        /// PrimaryIndex collapse to 0.
        /// </summary>
        internal bool GridSharedAcrossPages => LineItemsUtil.IsDataSource(SourceType);

        internal IEnumerable<GridProcessingTable> Existing => _gridProcessingTables
                .Where(table => table != null);

        internal IEnumerable<GridProcessingTable> Filled => Existing
                .Where(table => table.RowCount > 0);

        internal Lookups Lookups => Context.Lookups;
        internal ReplacePlaceholderSettings ReplaceSettings { get; private set; }
        internal AppContext Context { get; private set; }
        internal int DataGridViewColumnsToSkip { get; set; }

        internal List<GridColumnError> GetInvalidColumns()
        {
            // Every output column of Primary is checked, and one error entry is collected for each
            // column that fails.
            var invalid_columns = new List<GridColumnError>(Primary.OutputColumnIndexes.Count);

            foreach (int index in Primary.OutputColumnIndexes)
            {
                if (!ValidateColumn(new TableColumnIndex(index), out string error_description))
                {
                    invalid_columns.Add(new GridColumnError(new TableColumnIndex(index), error_description));
                }
            }

            return invalid_columns;
        }

        /// <summary>
        /// Returns true, meaning valid, for an index of -1, an unmapped column, no validation type,
        /// empty expected text or query, or a non-numeric format inside the switches. Text, Date
        /// and None formats are rejected before any total is computed. Validation types not handled
        /// by the outer switch fall through to false. Totals always cover every table that has
        /// rows, not only the current page.
        /// </summary>
        private bool ValidateColumn(TableColumnIndex column_index, out string error_description)
        {
            error_description = "";
            if (column_index.Value == -1 ||
                Primary.ColumnDetails(column_index).OutputColumn == null)
            {
                return true;
            }

            var validation_type = Primary.ColumnDetails(column_index).OutputColumn.TotalValidationType;
            if (validation_type == ColumnValidationTypes.None)
            {
                return true;
            }

            var numeric_format_type = Primary.ColumnDetails(column_index).OutputColumn.FormatType;
            if (numeric_format_type == CellFormatTypes.None
                || numeric_format_type == CellFormatTypes.Text
                || numeric_format_type == CellFormatTypes.Date)
            {
                error_description = "Validating total failed as the output column is not set to a numeric validation type";
                return false;
            }

            // Materialised once so that each of the Sum calls below walks the same set of tables.
            var processed_tables = Filled.ToList();

            switch (validation_type)
            {
                case ColumnValidationTypes.Lookup:
                {
                    // validate using the same lookup logic used to add values
                    var expected_total =
                        Primary.ColumnDetails(column_index).OutputColumn.TotalValidationText.ReplacePlaceholders(
                            ReplaceSettings);

                    if (string.IsNullOrEmpty(expected_total))
                    {
                        return true;
                    }

                    switch (numeric_format_type)
                    {
                        case CellFormatTypes.Whole:
                            // The difference is taken as expected minus actual. For example, a
                            // column total of 95 against an expected 100 gives an adjustment of 5.
                            return ColumnTotalMatchesExpectedTotal(
                                processed_tables.Sum(table => table.SumIntegerColumn(column_index)),
                                expected_total.ForceConvertToInt32(), // default zero if can't convert
                                (d1, d2) => d1 - d2, // adjustment needed is same as (expected total) - (current total)
                                out error_description);
                        case CellFormatTypes.Currency:
                            return ColumnTotalMatchesExpectedTotal(
                                processed_tables.Sum(table => table.SumCurrencyColumn(column_index)),
                                expected_total.ForceConvertToDecimal(), // default zero if can't convert
                                (d1, d2) => d1 - d2, // adjustment needed is same as (expected total) - (current total)
                                out error_description);
                        case CellFormatTypes.Decimal:
                            return ColumnTotalMatchesExpectedTotal(
                                processed_tables.Sum(table => table.SumDecimalColumn(column_index)),
                                expected_total.ForceConvertToDecimal(), // default zero if can't convert
                                (d1, d2) => d1 - d2, // adjustment needed is same as (expected total) - (current total)
                                out error_description);
                        default:
                            return true;
                    }
                }
                case ColumnValidationTypes.Total:
                case ColumnValidationTypes.Database:
                {
                    var custom_total_query = Primary.ColumnDetails(column_index).OutputColumn.TotalValidationQuery;
                    if (string.IsNullOrWhiteSpace(custom_total_query))
                    {
                        return true;
                    }

                    string col_total;

                    switch (numeric_format_type)
                    {
                        case CellFormatTypes.Whole:
                            col_total = processed_tables.Sum(table =>
                                table.SumIntegerColumn(column_index)).ToString();
                            break;
                        case CellFormatTypes.Currency:
                            col_total = processed_tables.Sum(table =>
                                table.SumCurrencyColumn(column_index)).ToString();
                            break;
                        case CellFormatTypes.Decimal:
                            col_total = processed_tables.Sum(table =>
                                table.SumDecimalColumn(column_index)).ToString();
                            break;
                        default:
                            return true;
                    }

                    // The column total and column index are substituted into the query first; the
                    // remaining placeholders are then replaced with settings prepared for ODBC.
                    custom_total_query = LineItemsUtil.ReplaceGridTotalPlaceholder(
                        custom_total_query, col_total, column_index.Value, true)
                        .ReplacePlaceholders(ReplaceSettings.CloneForOdbc()); // ODBC query placeholder conversion for {_} sections

                    // use the same code as connector grids uses to validate totals
                    if (ArrayUtil.Length(LineItemsUtil.QueryOdbcTotalValue(Primary.ColumnDetails(column_index).OutputColumn,
                            custom_total_query,
                            Lookups)) > 0)
                    {
                        return true;
                    }

                    // Reached when the total query returned no values. Any returned value at all
                    // counts as a valid total.
                    error_description = "Column total of '" + col_total + "' is not valid";
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Uses exact equality through the default comparer. Decimal equality compares values, so
        /// 100.0 and 100.00 match, while 99.99 against 100 does not.
        /// </summary>
        private bool ColumnTotalMatchesExpectedTotal<T>(
            T column_total,
            T expected_total,
            Func<T, T, T> difference,
            out string error_description)
        {
            error_description = "";
            var valid = EqualityComparer<T>.Default.Equals(column_total, expected_total);

            if (!valid)
            {
                T adjustment_needed = difference(expected_total, column_total);
                error_description = string.Format(
                    "Column total of '{0}' needs to be adjusted by '{1}' to match the expected total of '{2}'.",
                    column_total, adjustment_needed, expected_total);
            }

            return valid;
        }

        internal bool IsValid()
        {
            // Requires every table with rows to be valid and Primary to have no invalid output
            // column.
            return Filled.Count(table => !table.IsValid()) == 0 &&
                   GetInvalidColumns().Count == 0;
        }

        internal void ResetSecondaryGrids()
        {
            // remove placeholders stored for second tables such
            // that when switching from a grid to no grid for the second
            // page, no table processing is performed.
            if (_gridProcessingTables.Count > 1)
            {
                // Take(1) builds a new list holding at most the slot at index 0.
                _gridProcessingTables = _gridProcessingTables.Take(1).ToList();
            }
        }

        internal bool SecondaryMappingIsValid()
        {
            // if any subsequent tables use a different map, then this is a failure
            for (int i = 1; i < _gridProcessingTables.Count; i++)
            {
                var table = _gridProcessingTables[i];
                // Null tables and tables with no input document are ignored; only a different map
                // counts as a failure.
                if (table != null && table.InputDocument != null && !ReferenceEquals(table.InputDocument, Primary.InputDocument))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Feeds the learned table positions back into Primary's input document and then saves app
        /// settings. Data sources are skipped. The first OCR-found grid updates the first-page
        /// stats, the last updates the last-page stats, and those between update the middle-page
        /// stats. For example, four found grids give one first, two middle and one last; one found
        /// grid updates only the first-page stats. With no found grids, First throws and the catch
        /// returns false.
        /// </summary>
        internal bool ApplyGridInfoToField(KfiField field)
        {
            try
            {
                var doc = Primary.InputDocument;
                if (doc != null)
                {
                    if (!LineItemsUtil.IsDataSource(SourceType))
                    {
                        // A lazy query that Count, First, Skip and Last each enumerate again.
                        var identified_grids = _gridProcessingTables.Where(g => g != null && g.FoundOcrGrid);
                        var identified_grid_count = identified_grids.Count();

                        var page_stats = doc.FirstPageStats;
                        ApplyGridPageStatistics(page_stats, identified_grids.First());
                        doc.FirstPageStats = page_stats;

                        if (identified_grid_count > 1)
                        {
                            if (identified_grid_count > 2)
                            {
                                var middle_grids = identified_grids.Skip(1).Take(identified_grid_count - 2);
                                page_stats = doc.MiddlePageStats;

                                foreach (var grid in middle_grids)
                                {
                                    ApplyGridPageStatistics(page_stats, grid);
                                }
                                doc.MiddlePageStats = page_stats;
                            }

                            page_stats = doc.LastPageStats;
                            ApplyGridPageStatistics(page_stats, identified_grids.Last());
                            doc.LastPageStats = page_stats;
                        }

                        SettingsUtil.SerialiseAndSaveAppSettings(Context);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Folds one grid's position into running min, max and mean values held as fractions of the
        /// image size. For example, Left 200 on an image 2000 wide gives 0.1. PageFlags is
        /// overwritten on each call, so it reflects the latest grid only.
        /// </summary>
        private static bool ApplyGridPageStatistics(
            GridPageStats page_stats,
            GridProcessingTable grid)
        {
            try
            {
                // ProcessedCount is incremented before use, so the first sample sees 1 and seeds
                // the min, max and average with its own values.
                int page_average_sample_size = ++page_stats.ProcessedCount;

                var page_flags = grid.HasHeader ? GridPageFlags.None : GridPageFlags.NoneIdentifiedOnPage;
                page_stats.PageFlags = page_flags;

                // store as percentages to generalise between document versions (i.e. they are likely to scale between
                // A4 and A3 sizes, but the position of the table is likely the same between document types - so averaging
                // percentages is the correct approach
                var grid_dims = grid.RecognitionResult.GridDimensions;
                var image_dims = grid.RecognitionResult.ImageDimensions;

                var left = Convert.ToDouble(grid_dims.Left) / Convert.ToDouble(image_dims.Width);
                var top = Convert.ToDouble(grid_dims.Top) / Convert.ToDouble(image_dims.Height);
                var right = Convert.ToDouble(grid_dims.Right) / Convert.ToDouble(image_dims.Width);
                var bottom = Convert.ToDouble(grid_dims.Bottom) / Convert.ToDouble(image_dims.Height);

                if (page_average_sample_size == 1)
                {
                    page_stats.LeftMin = left;
                    page_stats.LeftMax = left;
                    page_stats.LeftAverage = left;

                    page_stats.TopMin = top;
                    page_stats.TopMax = top;
                    page_stats.TopAverage = top;

                    page_stats.RightMin = right;
                    page_stats.RightMax = right;
                    page_stats.RightAverage = right;

                    page_stats.BottomMin = bottom;
                    page_stats.BottomMax = bottom;
                    page_stats.BottomAverage = bottom;
                }
                else
                {
                    // Incremental mean. For example, with a count of 3 the weights are 2/3 and
                    // 1/3, so an old average of 0.1 and a new value of 0.4 give 0.2.
                    var pct_old = Convert.ToDouble(page_average_sample_size - 1) / Convert.ToDouble(page_average_sample_size);
                    var pct_new = 1.0 - pct_old;

                    // .Left
                    page_stats.LeftMin = Math.Min(left, page_stats.LeftMin);
                    page_stats.LeftMax = Math.Max(left, page_stats.LeftMax);
                    page_stats.LeftAverage = (page_stats.LeftAverage * (pct_old)) + (left * pct_new);

                    // .Top
                    page_stats.TopMin = Math.Min(top, page_stats.TopMin);
                    page_stats.TopMax = Math.Max(top, page_stats.TopMax);
                    page_stats.TopAverage = (page_stats.TopAverage * (pct_old)) + (top * pct_new);

                    // .Right
                    page_stats.RightMin = Math.Min(right, page_stats.RightMin);
                    page_stats.RightMax = Math.Max(right, page_stats.RightMax);
                    page_stats.RightAverage = (page_stats.RightAverage * (pct_old)) + (right * pct_new);

                    // .Bottom
                    page_stats.BottomMin = Math.Min(bottom, page_stats.BottomMin);
                    page_stats.BottomMax = Math.Max(bottom, page_stats.BottomMax);
                    page_stats.BottomAverage = (page_stats.BottomAverage * (pct_old)) + (bottom * pct_new);
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Shallow-clones this document for a new page range and rebuilds its table list. A new
        /// range that starts earlier prepends placeholder tables, and one that starts later skips
        /// leading tables. The result is trimmed to the copy's PageCount. For example,
        /// InitialFirstPage 3 with new_first_page 1 gives a diff of 2 and prepends tables for pages
        /// 1 and 2. InitialFirstPage 1 with new_first_page 3 gives a diff of -2 and drops the first
        /// two tables.
        /// </summary>
        public GridDocument Copy(int new_first_page, int new_page_count, ReplacePlaceholderSettings new_replace_settings, bool new_is_headless)
        {
            // MemberwiseClone copies field references, so fields not reassigned below, such as
            // _kfi, _profileManager and Context, are shared with the original. The table list is
            // replaced in both branches.
            GridDocument document_copy = (GridDocument)this.MemberwiseClone();

            // update shared values
            var initial_first_page_diff = document_copy.InitialFirstPage - new_first_page;
            var new_last_page = new_first_page + (new_page_count - 1);
            var last_page_diff = document_copy.LastPage - new_last_page;

            if (initial_first_page_diff != 0) // need to adjust grid
            {
                document_copy.InitialFirstPage = new_first_page;
            }

            // A FirstPage that IsBetween does not place inside the new range restarts at the new
            // first page; CurrentPage is then put back on FirstPage.
            if (!document_copy.FirstPage.IsBetween(new_first_page, new_last_page))
            {
                document_copy.FirstPage = new_first_page;
            }

            if (last_page_diff != 0) // need to adjust grid
            {
                document_copy.LastPage = new_last_page;
            }

            document_copy.CurrentPage = document_copy.FirstPage;

            // update tables
            if (LineItemsUtil.IsDataSource(SourceType))
            {
                // Data sources copy every slot one for one, with no placeholders or trimming.
                document_copy._gridProcessingTables = _gridProcessingTables
                    .Select(table => table.Copy(document_copy, new_replace_settings))
                    .ToList();
            }
            else
            {
                var skipped_pages = Math.Max(0, (initial_first_page_diff) * -1);
                var new_pages = Math.Max(0, initial_first_page_diff);

                var additional_tables = Enumerable
                    .Range(0, new_pages)
                    .Select(i => new GridProcessingTable(
                        document_copy,
                        Primary?.InputDocument,
                        null,
                        null,
                        _kfi,
                        _kfiField,
                        _profileManager,
                        new_replace_settings,
                        _imagePath,
                        new_first_page + i));

                // Take uses the copy's PageCount, which is measured from its FirstPage, so
                // trailing tables beyond that count are dropped.
                document_copy._gridProcessingTables = additional_tables
                    .Concat(_gridProcessingTables.Skip(skipped_pages).Select(table => table?.Copy(document_copy, new_replace_settings)))
                    .Take(document_copy.PageCount)
                    .ToList();
            }

            document_copy.ReplaceSettings = new_replace_settings;
            document_copy._calculatedReplaceSettings = new_replace_settings.Clone();
            document_copy._calculatedReplaceSettings.FailCalculationsMissingValues = true;
            document_copy.IsHeadless = new_is_headless;

            return document_copy;
        }

        /// <summary>
        /// output_column_index is a zero-based position among Primary's output columns, while the
        /// log messages show it one-based. Each failure is logged as a warning and returns null.
        /// </summary>
        internal string ColumnTotal(int output_column_index)
        {
            if (Primary == null || !Primary.HasAnyGrid)
            {
                MireTo.DebugMessage(
                    string.Format("Failed to get column {0} total as there is no grid", output_column_index + 1),
                    MessageSeverity.WarnNormal);
                return null;
            }

            var output_column_indexes = Primary.OutputColumnIndexes;
            if (output_column_index >= output_column_indexes.Count)
            {
                MireTo.DebugMessage(
                    string.Format("Failed to get column {0} total as there are only {1} output columns available",
                        output_column_index + 1, output_column_indexes.Count),
                    MessageSeverity.WarnNormal);
                return null;
            }

            var column_index = new TableColumnIndex(output_column_indexes[output_column_index]);
            var total = ColumnTotal(column_index);
            if (total == null)
            {
                var format_type = Primary.ColumnDetails(column_index).OutputColumn.FormatType;
                MireTo.DebugMessage(
                    string.Format("Failed to get column {0} total as the column type '{1}' does not suppport totals",
                        output_column_index + 1, format_type),
                    MessageSeverity.WarnNormal);
            }

            return total;
        }

        /// <summary>
        /// Sums the column over every table that has rows and formats the total with the default
        /// ToString. Formats other than Whole, Currency and Decimal return null.
        /// </summary>
        internal string ColumnTotal(TableColumnIndex column_index)
        {
            switch (Primary.ColumnDetails(column_index).OutputColumn.FormatType)
            {
                case CellFormatTypes.Whole:
                    return Filled.Sum(table => table.SumIntegerColumn(column_index)).ToString();
                case CellFormatTypes.Currency:
                    return Filled.Sum(table => table.SumCurrencyColumn(column_index)).ToString();
                case CellFormatTypes.Decimal:
                    return Filled.Sum(table => table.SumDecimalColumn(column_index)).ToString();
                default:
                    return null;
            }
        }

        internal int DataRowCount
        {
            get
            {
                // With no Primary grid it logs a warning and returns 0 instead of summing.
                if (Primary == null || !Primary.HasAnyGrid)
                {
                    MireTo.DebugMessage("Failed to get row count as there is no grid", MessageSeverity.WarnNormal);
                    return 0;
                }

                return Filled.Sum(table => table.DataRowCount);
            }
        }

        /// <summary>
        /// Holds cells returned by a SQL, XML or connector query. Any validation error makes
        /// ColumnCount and RowCount report 0, while Cells itself is left unchanged.
        /// </summary>
        internal class GridQueryResults
        {
            public string this[OcrCellPosition position]
            {
                // Cells is indexed column first, then row.
                get { return Cells[position.ColumnIndex.Value, position.RowIndex.Value]; }
            }

            public Grid<string> Cells { get; private set; } = new Grid<string>();
            public List<string> ValidationErrors { get; private set; } = new List<string>();

            public int ColumnCount
            {
                get
                {
                    if (!IsValid)
                        return 0;
                    return Cells.ColumnCount;
                }
            }

            public int RowCount
            {
                get
                {
                    if (!IsValid)
                        return 0;
                    return Cells.RowCount;
                }
            }

            public bool IsValid
            {
                get { return ValidationErrors.Count == 0; }
            }

            public GridQueryResults Copy()
            {
                // After the shallow clone, Cells and ValidationErrors are rebuilt, so errors added
                // to the copy do not appear in the original's list.
                GridQueryResults result = (GridQueryResults)this.MemberwiseClone();
                result.Cells = new Grid<string>(Cells.Rows);
                result.ValidationErrors = ValidationErrors.ToList();

                return result;
            }
        }

        string _imagePath;
        Kfi _kfi;
        KfiField _kfiField;
        GridProfileManager _profileManager;
        /// <summary>
        /// One slot per page counted from InitialFirstPage, or slot 0 alone for data sources. Slots
        /// may be null, and readers that enumerate it go through Existing or Filled.
        /// </summary>
        List<GridProcessingTable> _gridProcessingTables;
        ReplacePlaceholderSettings _calculatedReplaceSettings;
        string _ocrLibraryFolder;
    }
}
