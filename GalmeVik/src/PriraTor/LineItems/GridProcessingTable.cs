using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik;
using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.KFI;
using GalmeVik.Recognition;
using PriraTor.Collections.Extensions;
using PriraTor.LineItems.Infrastructure;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Settings;

namespace PriraTor.LineItems
{
    /// <summary>
    /// Table model behind the grid. Table row 0 is always the header row, and data rows start at 1.
    /// Within each row, cells line up index for index with _columnDetails: OCR or query columns
    /// come first (SourceInputColumn of 0 or more), followed by output-only static columns
    /// (SourceInputColumn of -1).
    /// </summary>
    class GridProcessingTable
    {
        /// <summary>
        /// Header text that ColumnOutputHeader returns for a column with no output position.
        /// </summary>
        private const string IGNORED_COLUMN = "(ignore)";

        /// <summary>
        /// Extra capacity added when the column and row lists are allocated, so a few inserts fit
        /// before the lists need to grow.
        /// </summary>
        internal const int GRID_LIST_BUFFER = 5;

        /// <summary>
        /// Per-cell callback used by the ApplyActionTo methods. Returning false stops the traversal
        /// at that cell.
        /// </summary>
        private delegate bool CellAction(TableCellPosition position);

        /// <summary>
        /// One row per table row. Index 0 is the header row. Each row's Cells list must stay the
        /// same length as _columnDetails and in the same order.
        /// </summary>
        private List<GridProcessingRow> _tableRows;

        /// <summary>
        /// Per-column settings, parallel to each row's Cells. A column's index here is the table
        /// column index used in all reference lists.
        /// </summary>
        private List<GridProcessingColumn> _columnDetails;

        /// <summary>
        /// Order in which UpdateCellValues visits the columns of each row. ExtractProcessingTrees
        /// rebuilds it from the column reference lists, so it has to be rebuilt whenever columns
        /// are added, removed or remapped.
        /// </summary>
        private List<int> _processingOrder;

        private Kfi _kfi;
        private KfiField _kfiField;

        private GridProfileManager _profileManager;

        /// <summary>
        /// Copy of ReplaceSettings with FailCalculationsMissingValues switched on. Its
        /// CalculationFailed flag is reset before each placeholder replacement and read straight
        /// afterwards, so it carries per-call state shared by ValidateCell and ComputeCellValue.
        /// </summary>
        ReplacePlaceholderSettings _calculationReplaceSettings;

        GridDocument _parentDocument;

        private string _imagePath;
        private int _pageNumber;
        /// <summary>
        /// Table row minus OCR row. It is 0 when the recognition has a header. It is -1 when it has
        /// none, and then table row 0 is a blank header and OCR row 0 appears at table row 1.
        /// </summary>
        private int _ocrRowOffset;

        /// <summary>
        /// Settings used for the first placeholder pass on row text and for integration calls. The
        /// second pass uses _calculationReplaceSettings.
        /// </summary>
        internal ReplacePlaceholderSettings ReplaceSettings { get; set; }

        /// <summary>
        /// Raised from OnCellValueChanged only when the changed cell's ValueSource is one of the
        /// flags in AlertValueChangedTypes.
        /// </summary>
        internal event CellChangedHandler CellValueChanged;

        /// <summary>
        /// Raised after validation, OCR confidence changes and forced refreshes, whatever
        /// AlertValueChangedTypes holds.
        /// </summary>
        internal event CellChangedHandler CellStatusChanged;

        internal event GridColumnInsertedHandler ColumnInserted;

        internal event GridColumnDeletedHandler ColumnDeleted;

        internal event GridRowInsertedHandler RowInserted;

        internal event GridRowDeletedHandler RowDeleted;

        internal event EventHandler GridCleared;

        

        /// <summary>
        /// Sets up the table and builds it straight away. profile_manager must not be null, and
        /// replace_settings is cloned before use.
        /// </summary>
        internal GridProcessingTable(GridDocument parent_document,  GridInputDocument input_document, GridRecognitionResults grid_recognition_results,
            GridDocument.GridQueryResults grid_query_results, Kfi kfi, KfiField kfi_field, GridProfileManager profile_manager, ReplacePlaceholderSettings replace_settings,
            string image_path, int page_number)
        {
            _imagePath = image_path;
            _pageNumber = page_number;

            _kfi = kfi;
            _kfiField = kfi_field;
            _profileManager = profile_manager ?? throw new ArgumentNullException("profile_manager");

            ReplaceSettings = replace_settings;
            // The clone keeps CalculationFailed and FailCalculationsMissingValues changes away
            // from the caller's ReplaceSettings object.
            _calculationReplaceSettings = replace_settings.Clone();
            _calculationReplaceSettings.FailCalculationsMissingValues = true;

            _parentDocument = parent_document;

            RecognitionResult = grid_recognition_results;
            QueryResults = grid_query_results;

            // A missing recognition result counts as having a header, which matches the HasHeader
            // getter.
            if (grid_recognition_results?.HasHeader ?? true)
            {
                _ocrRowOffset = 0;
            }
            else
            {
                _ocrRowOffset = -1;
            }

            // No change events are raised until BuildGridTable enables them.
            AlertValueChangedTypes = CellValueSourceTypes.None;

            ProcessingLimit = GridProcessingContexts.Any;

            // The prompt output map is used only for grids that are not BasicOcr, and only when
            // the index is within OutputDocuments. Otherwise DefaultOutputDocument stays null.
            if (parent_document.SourceType != GridSourceTypes.BasicOcr && kfi_field.GridDefaultPromptOutputMap > -1
                && kfi_field.GridDefaultPromptOutputMap < _profileManager.OutputDocuments.Count)
            {
                DefaultOutputDocument = _profileManager.OutputDocuments[kfi_field.GridDefaultPromptOutputMap];
            }

            InitialiseGrid(input_document);
        }

        /// <summary>
        /// SetDocumentMapping has to run first, because BuildGridTable reads InputDocument and
        /// OutputDocument to build the column mapping.
        /// </summary>
        internal void InitialiseGrid(GridInputDocument input_document)
        {
            SetDocumentMapping(input_document);

            BuildGridTable();
        }



        internal GridRecognitionResults RecognitionResult { get; private set; }

        internal GridDocument.GridQueryResults QueryResults { get; private set; }

        internal GridProcessingContexts ProcessingLimit { get; set; }

        /// <summary>
        /// Picks the input document and the output document it points to, keeping the previous pair
        /// so that ChangeDocumentMapping can skip a rebuild when nothing changed.
        /// </summary>
        private bool SetDocumentMapping(GridInputDocument input_document)
        {
            var old_input_document = InputDocument;
            var old_output_document = OutputDocument;
            InputDocument = input_document;

            if (InputDocument != null)
            {
                if (RecognitionResult != null)
                {
                    // An input document of type Ignore tells the recognition result to ignore its
                    // OCR data.
                    RecognitionResult.IgnoreOcrData = (InputDocument.GridType == GridTypes.Ignore);
                }

                OutputDocument = InputDocument.OutputDocument(_kfiField);
            }
            else
            {
                // With no input document, the output layout falls back to the prompt default
                // chosen in the constructor, which may be null.
                OutputDocument = DefaultOutputDocument;
            }

            // Documents are compared by reference, so any other document instance counts as a
            // change.
            return (InputDocument != old_input_document || OutputDocument != old_output_document);
        }

        /// <summary>
        /// Rebuilds the whole table from the current documents and source results. It first fills
        /// ocr_column_mapping (source column to output position, or -1) and output_only_indexes
        /// (output positions with no source column), then turns them into OutputColumnIndexes
        /// (output position to table column). Exceptions are logged and reported as false.
        /// </summary>
        private bool BuildGridTable()
        {
            try
            {
                var ocr_column_mapping = new List<int>(ResultsColumnCount);

                List<int> output_only_indexes;

                // output_only_indexes gets capacity only in the case where the output-document
                // loop below fills it.
                if (OutputDocument != null && InputDocument == null)
                {
                    output_only_indexes = new List<int>(OutputDocument.Columns.Count);
                }
                else
                {
                    output_only_indexes = new List<int>(0);
                }

                if (InputDocument == null)
                {
                    if (OutputDocument == null)
                    {
                        // Neither document is present, so source columns are counted from 0 up to
                        // ResultsColumnCount - 1 as though each one matched the same output
                        // position.
                        ocr_column_mapping = Enumerable.Range(0, ResultsColumnCount).ToList();
                    }
                    else
                    {
                        // Output columns are handed to source columns in order. A column that
                        // refuses mapping, or that arrives after every source column is taken,
                        // becomes output-only. Example: 2 source columns and 3 output columns
                        // where output 0 disallows mapping gives ocr_column_mapping [1, 2] and
                        // output_only_indexes [0].
                        for (var output_index = 0; output_index < OutputDocument.Columns.Count; output_index++)
                        {
                            if (OutputDocument.Columns[output_index].AllowMapping &&
                                ocr_column_mapping.Count < ResultsColumnCount)
                            {
                                ocr_column_mapping.Add(output_index);
                            }
                            else
                            {
                                output_only_indexes.Add(output_index);
                            }
                        }

                        // Source columns left over after the output columns run out get no output
                        // position.
                        while (ocr_column_mapping.Count < ResultsColumnCount)
                            ocr_column_mapping.Add(-1);
                    }
                }
                else
                {
                    // With an input document, each input column supplies its own
                    // OutputColumnIndex, and -1 leaves that column unmapped.
                    for (var column_index = 0; column_index < InputDocument.Columns.Count; column_index++)
                    {
                        ocr_column_mapping.Add(InputDocument.Columns[column_index].OutputColumnIndex);
                    }

                    if (OutputDocument != null)
                    {
                        // Every output position that no input column targets becomes an
                        // output-only column.
                        output_only_indexes = Enumerable.Range(0, OutputDocument.Columns.Count)
                            .Except(ocr_column_mapping).ToList();
                    }
                }

                var total_positions = 0;

                // The list must be long enough for the highest mapped output position and for
                // every output document column. Example: mapping [1, 2] with 3 output columns
                // gives max(3, 3) = 3 positions.
                if (ocr_column_mapping.Count > 0)
                {
                    total_positions = Math.Max(total_positions, ocr_column_mapping.Max() + 1);
                }

                if (OutputDocument != null)
                {
                    total_positions = Math.Max(total_positions, OutputDocument.Columns.Count);
                }

                OutputColumnIndexes = Enumerable.Repeat(-1, total_positions).ToList();

                // Source column i sits at table column i. Continuing the example,
                // OutputColumnIndexes becomes [-1, 0, 1].
                for (var ocr_index = 0; ocr_index < ocr_column_mapping.Count; ocr_index++)
                {
                    if (ocr_column_mapping[ocr_index] > -1)
                        OutputColumnIndexes[ocr_column_mapping[ocr_index]] = ocr_index;
                }

                // Output-only columns come after the source columns in the table, so output
                // position 0 goes to table column 2 + 0 = 2, which gives [2, 0, 1].
                for (var only_index = 0; only_index < output_only_indexes.Count; only_index++)
                {
                    OutputColumnIndexes[output_only_indexes[only_index]] = ocr_column_mapping.Count + only_index;
                }

                // No change events are raised while the blank table is being created.
                AlertValueChangedTypes = CellValueSourceTypes.None;

                // When there is no header, one extra row holds the blank table header. Example: 10
                // result rows with _ocrRowOffset -1 gives 11 table rows.
                var grid_rows = ResultsRowCount + (_ocrRowOffset * -1);

                // GenerateBlankTable always returns true, so HasAnyGrid decides whether the table
                // is filled. Without a grid the blank table stays and the method still returns
                // true.
                if (GenerateBlankTable(ResultsColumnCount, output_only_indexes.Count, grid_rows) && HasAnyGrid)
                {
                    // Events for every value source are raised while the table is filled from the
                    // source.
                    AlertValueChangedTypes = CellValueSourceTypes.Any;

                    // Every cell from the first source row down is marked as needing an update, so
                    // the first pending-update pass considers every cell.
                    ApplyActionToGrid(SetCellUpdateFlags);
                    // OutputPosition has to be written to the column details before
                    // ExtractOutputColumnDetails resolves references through OutputColumnIndexes.
                    ApplyOutputColumnsToDetails();
                    ExtractOutputColumnDetails();

                    RefreshInputColumnReferences();

                    // Data-source grids take their text from QueryResults. OCR grids take it from
                    // RecognitionResult and then apply the input document's ignore-row patterns.
                    if (LineItemsUtil.IsDataSource(_parentDocument.SourceType))
                    {
                        RefreshGridQueryText();
                    }
                    else
                    {
                        RefreshGridOcrText();

                        AutoIgnoreRows();
                    }

                    // This runs after the text is filled, so it can tell which output cells with
                    // an alternate source ended up with no OCR text and clear them for computing.
                    ApplyActionToGrid(SetComputeCellUpdateWhenEmptyOcr);

                    // During the initial build, SubmittingGrid follows the field's auto-process
                    // setting, so unresolved references with no value source can still count as
                    // valid. Data-source grids also compute cells in rows that are excluded but
                    // not ignored.
                    ApplyPendingUpdates(new PendingUpdateSettings { SubmittingGrid = _kfiField.GridAutoProcess,
                        UpdateExcludedRows = LineItemsUtil.IsDataSource(_parentDocument.SourceType) });

                    // After the build, only changes to computed text raise CellValueChanged.
                    AlertValueChangedTypes = CellValueSourceTypes.ComputedText;
                }

                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Copies the reverse of OutputColumnIndexes into each column's OutputPosition. Table
        /// columns that no output position points to keep their existing value.
        /// </summary>
        private bool ApplyOutputColumnsToDetails()
        {
            for (var output_index = 0; output_index < OutputColumnIndexes.Count; output_index++)
            {
                if (OutputColumnIndexes[output_index] > -1)
                {
                    _columnDetails[OutputColumnIndexes[output_index]].OutputPosition = output_index;
                }
            }

            return true;
        }

        /// <summary>
        /// Calls Clear on every column detail. ExtractOutputColumnDetails relies on this before it
        /// applies the output columns again.
        /// </summary>
        private bool ClearColumnReferences()
        {
            for (var column_index = 0; column_index < _columnDetails.Count; column_index++)
            {
                _columnDetails[column_index].Clear();
            }

            return true;
        }

        /// <summary>
        /// Copies one output column's settings onto a table column and works out which table
        /// columns its computed value and its output validation depend on. A null output column
        /// allows mapping and leaves the column with no value references.
        /// </summary>
        private void ApplyOutputColumn(GridProcessingColumn table_column, GridOutputColumn output_column)
        {
            table_column.OutputColumn = output_column;

            if (output_column != null)
            {
                table_column.AllowMapping = output_column.AllowMapping;

                var output_query_text = "";

                // Takes the text that holds any placeholders for the computed value. Integration
                // modes get combined browse settings from IntegrationsUtil instead of a query.
                switch (output_column.AlternateSource)
                {
                    case CellValueSources.StaticValue:
                        output_query_text = output_column.StaticValue.NonNull();
                        break;
                    case CellValueSources.SqlQuery:
                    case CellValueSources.DynamicBrowse:
                    case CellValueSources.DynamicListThenBrowse:
                        output_query_text = output_column.SqlQuery.NonNull();
                        break;
                    case CellValueSources.IntegrationComboMode:
                    case CellValueSources.IntegrationBrowseMode:
                        output_query_text = IntegrationsUtil.GetOutputColumnCombinedBrowseSettings(_parentDocument.Context, _parentDocument.Context.Integrations, _kfi, _kfiField, output_column, ReplaceSettings);
                        break;
                    case CellValueSources.None:
                        break;
                    default:
                        MireTo.DebugMessage($"ApplyOutputColumn - Unhandled column source {output_column.AlternateSource}", MessageSeverity.WarnNormal);
                        break;
                }

                // Sources not listed here leave SearchType unchanged.
                switch (output_column.AlternateSource)
                {
                    case CellValueSources.DynamicListThenBrowse:
                        table_column.SearchType = CellSearchType.List;
                        break;
                    case CellValueSources.DynamicBrowse:
                        table_column.SearchType = CellSearchType.Browse;
                        break;
                    case CellValueSources.IntegrationComboMode:
                    case CellValueSources.IntegrationBrowseMode:
                        table_column.SearchType = IntegrationsUtil.OutputColumnIntegrationSearchType(_parentDocument.Context, _parentDocument.Context.Integrations, _kfi, _kfiField, output_column, ReplaceSettings);
                        break;
                }

                // These references decide processing order and which cells are flagged when a
                // referenced cell changes.
                table_column.ReferencedColumns = ExtractReferencedColumns(output_query_text);

                // Validation
                var output_validation_text = "";
                // IsInList validation scans the literal list text for references, and the other
                // validation types scan the validation query.
                if (output_column.ValueValidationType == ColumnValidationTypes.IsInList)
                {
                    output_validation_text = output_column.ValueValidationText.NonNull();
                }
                else if (output_column.ValueValidationType != ColumnValidationTypes.None)
                {
                    output_validation_text = output_column.ValueValidationQuery.NonNull();
                }

                table_column.OutputValidationColumns = ExtractReferencedColumns(output_validation_text);
            }
            else
            {
                // Columns with no output column accept mapping and depend on nothing.
                table_column.AllowMapping = true;
                table_column.ReferencedColumns = new List<int>(0);
            }
        }

        /// <summary>
        /// Turns the placeholder references in text into sorted, de-duplicated table column
        /// indexes. Input references are used as they are. Output references go through
        /// OutputColumnIndexes, and any beyond the list are skipped. Example: with
        /// OutputColumnIndexes [2, 0, 1], text that references output 0 and input 1 gives [1, 2].
        /// Empty or null text gives an empty list.
        /// </summary>
        private List<int> ExtractReferencedColumns(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                var raw_references = KfiPlaceholders.ExtractGridOutputColumnReferences(text).Distinct().ToList();
                var ocr_columns = KfiPlaceholders.ExtractGridInputColumnReferences(text).Distinct().ToList();

                // mapped columns are referenced by the actual ocr/static index number rather than the grid index
                // to preserve the reference when columns get re-arranged
                List<int> grid_references = ocr_columns.Concat(raw_references.Where(column => column < OutputColumnIndexes.Count).Select(column => OutputColumnIndexes[column]).Where(column => column > -1)).Distinct().ToList();

                // A -1 from an unmapped output reference is left out of this list.
                grid_references.Sort();

                return grid_references;
            }

            return new List<int>(0);
        }

        /// <summary>
        /// Clears all column details, then reapplies each mapped output position's output column to
        /// the table column it maps to. Positions beyond the output document's columns are skipped.
        /// Processing order and reverse reference lists are rebuilt at the end.
        /// </summary>
        private bool ExtractOutputColumnDetails()
        {
            ClearColumnReferences();

            if (OutputDocument != null)
            {
                for (int output_position = 0; output_position < OutputColumnIndexes.Count; output_position++)
                {
                    if (OutputColumnIndexes[output_position] > -1 && output_position < OutputDocument.Columns.Count)
                    {
                        ApplyOutputColumn(_columnDetails[OutputColumnIndexes[output_position]],
                            OutputDocument.Columns[output_position]);
                    }
                }
            }

            // The reference lists have just been replaced, so processing order and the reverse
            // links must be worked out again.
            return ExtractProcessingTrees();
        }

        /// <summary>
        /// Works out the processing order and each column's processing tree with KfiUtil, then
        /// builds the reverse links (ReferencedBy and ReferencedByOutputValidation) that
        /// OnCellValueChanged uses to find dependents. It also links each input column to its input
        /// document column definition.
        /// </summary>
        private bool ExtractProcessingTrees()
        {
            var column_reference_lists = _columnDetails.Select(column => column.ReferencedColumns).ToList();

            // _processingOrder is read by UpdateCellValues, so every call that changes
            // ReferencedColumns must end here.
            _processingOrder = KfiUtil.DetermineItemProcessingOrder(column_reference_lists);

            var sub_trees = KfiUtil.DetermineItemProcessingTree(column_reference_lists, _processingOrder);

            for (var column_index = 0; column_index < _columnDetails.Count; column_index++)
            {
                var column = _columnDetails[column_index];
                column.ProcessingTree = sub_trees[column_index];

                // A column that references itself is not added as its own dependent.
                foreach (var reference_index in column.ReferencedColumns)
                {
                    if (reference_index != column_index)
                        _columnDetails[reference_index].ReferencedBy.Add(column_index);
                }

                foreach (var reference_index in column.OutputValidationColumns)
                {
                    if (reference_index != column_index)
                        _columnDetails[reference_index].ReferencedByOutputValidation.Add(column_index);
                }

                // Columns beyond the input document's column list keep their previous InputColumn.
                if (column.IsInput && InputDocument != null && column.SourceInputColumn < InputDocument.Columns.Count)
                {
                    column.InputColumn = InputDocument.Columns[column.SourceInputColumn];
                }
            }

            return true;
        }

        /// <summary>
        /// Rebuilds input-value validation references for every column and the reverse
        /// ReferencedByInputValidation lists. Callers run this after a column is inserted or
        /// removed, or after input validation text changes. Unlike ExtractProcessingTrees, a column
        /// that refers to itself is kept in its own list.
        /// </summary>
        private void RefreshInputColumnReferences()
        {
            for (var column_index = 0; column_index < _columnDetails.Count; column_index++)
            {
                var column = _columnDetails[column_index];

                // Each reverse list is emptied before the second loop fills it again, so running
                // this twice does not create duplicate dependents.
                column.ReferencedByInputValidation.Clear();
                if (column.InputValueValidationEnabled)
                {
                    column.InputValidationColumns = ExtractReferencedColumns(column.InputValueValidation);
                }
                else
                {
                    column.InputValidationColumns.Clear();
                }
            }

            for (var column_index = 0; column_index < _columnDetails.Count; column_index++)
            {
                foreach (var reference_index in _columnDetails[column_index].InputValidationColumns)
                {
                    _columnDetails[reference_index].ReferencedByInputValidation.Add(column_index);
                }
            }
        }

        /// <summary>
        /// Rebuilds OutputColumnIndexes from each column's OutputPosition after columns were
        /// inserted, removed or remapped. It then reapplies output column settings and processing
        /// trees. Example: columns with OutputPosition [1, -1, 0] give OutputColumnIndexes [2, 0].
        /// </summary>
        private bool UpdateOutputColumnDetails()
        {
            // The list is as long as the highest output position plus one. If every position is
            // -1, the list is empty.
            var output_position = _columnDetails.Max(column => column.OutputPosition) + 1;
            var column_output_map = Enumerable.Repeat(-1, output_position).ToList();

            for (int column_index = 0; column_index < _columnDetails.Count; column_index++)
            {
                var mapped_position = _columnDetails[column_index].OutputPosition;
                if (mapped_position > -1)
                {
                    column_output_map[mapped_position] = column_index;
                }

                // ReferencedBy lists are cleared here because ExtractProcessingTrees only adds to
                // them.
                _columnDetails[column_index].ReferencedBy.Clear();
                _columnDetails[column_index].ReferencedByOutputValidation.Clear();
            }

            OutputColumnIndexes = column_output_map;

         

            // Every column is reapplied, including unmapped ones. Those get a null output column,
            // which clears their value references.
            for (var column_index = 0; column_index < _columnDetails.Count; column_index++)
            {
                var mapped_position = _columnDetails[column_index].OutputPosition;
                GridOutputColumn output_column = null;

                if (mapped_position > -1 && OutputDocument != null && mapped_position < OutputDocument.Columns.Count)
                {
                    output_column = OutputDocument.Columns[mapped_position];
                }

                ApplyOutputColumn(_columnDetails[column_index], output_column);
            }

            return ExtractProcessingTrees();
        }

        /// <summary>
        /// Sets the automatic ignore state from the input document's patterns. Rows ignored by hand
        /// keep that state, and the header row is never touched.
        /// </summary>
        private bool AutoIgnoreRows()
        {
            // Rows that were ignored automatically before are released first, so rows that no
            // longer match are no longer ignored.
            foreach (var row in _tableRows.Skip(1).Where(r => r.Ignore == IgnoredStates.Auto))
                row.Ignore = IgnoredStates.None;

            // Without an input document there are no patterns to apply, so automatic ignores are
            // only cleared.
            if (InputDocument == null)
            {
                return true;
            }

            // The row pattern is matched case-insensitively against all source-column text of the
            // row joined with spaces.
            if (!string.IsNullOrEmpty(InputDocument.IgnoreRowPattern))
            {
                var ignore_pattern = new Regex(InputDocument.IgnoreRowPattern, RegexOptions.IgnoreCase);

                foreach (var row_index in Enumerable.Range(1, RowCount - 1)
                    .Where(i => _tableRows[i].Ignore == IgnoredStates.None &&
                                ignore_pattern.IsMatch(RowOcrText(i))))
                    _tableRows[row_index].Ignore = IgnoredStates.Auto;
            }

            // Each column pattern is matched against that column's cell only. A row already
            // ignored by the row pattern or an earlier column is skipped.
            for (var column_index = 0; column_index < InputDocument.Columns.Count; column_index++)
            {
                if (!string.IsNullOrEmpty(InputDocument.Columns[column_index].IgnoreRowPattern))
                {
                    var ignore_pattern =
                        new Regex(InputDocument.Columns[column_index].IgnoreRowPattern, RegexOptions.IgnoreCase);

                    foreach (var row_index in Enumerable.Range(1, RowCount - 1)
                        .Where(i => _tableRows[i].Ignore == IgnoredStates.None &&
                                    ignore_pattern.IsMatch(_tableRows[i].Cells[column_index].Text.NonNull())))
                        _tableRows[row_index].Ignore = IgnoredStates.Auto;
                }
            }

            return true;
        }

        /// <summary>
        /// Joins the text of the first OcrColumnsCount cells with single spaces, and null text
        /// counts as empty. Example: cells "2", "Widget", "4.00" give "2 Widget 4.00".
        /// </summary>
        private string RowOcrText(int row_index)
        {
            return string.Join(" ", _tableRows[row_index].Cells.Take(OcrColumnsCount).Select(c => c.Text.NonNull()));
        }

        /// <summary>
        /// Fills OcrText for every source cell from the first source row down. When there is no
        /// header, table row 0 is left alone.
        /// </summary>
        private bool RefreshGridOcrText()
        {
            return ApplyActionToRange(new TableColumnIndex(0), new TableColumnIndex(ResultsColumnCount - 1), ConvertOcrToTableRow(new OcrRowIndex(0)), ConvertOcrToTableRow(new OcrRowIndex(ResultsRowCount - 1)), RefreshCellOcrText);
        }

        /// <summary>
        /// Same traversal as RefreshGridOcrText, but sets ComputedText from QueryResults. A null
        /// query value becomes an empty string.
        /// </summary>
        private bool RefreshGridQueryText()
        {
            return ApplyActionToRange(new TableColumnIndex(0), new TableColumnIndex(ResultsColumnCount - 1), ConvertOcrToTableRow(new OcrRowIndex(0)), ConvertOcrToTableRow(new OcrRowIndex(ResultsRowCount - 1)), RefreshCellQueryText);
        }

        /// <summary>
        /// Clears the column's errors, pulls its OCR text again, then reprocesses the grid. Events
        /// for every value source are raised while the column is refreshed.
        /// </summary>
        internal bool RefreshColumnOcrText(TableColumnIndex column_index)
        {
            try
            {
                // Events for all value sources are on here, so dependents of the refreshed cells
                // are flagged through OnCellValueChanged.
                AlertValueChangedTypes = CellValueSourceTypes.Any;

                ApplyActionToColumn(column_index, ClearCellErrors);
                ApplyActionToColumn(column_index, RefreshCellOcrText);

                AlertValueChangedTypes = CellValueSourceTypes.ComputedText;

                return ApplyPendingUpdates();
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }
        
        /// <summary>
        /// Rebuilds input validation references after a column's validation settings change, marks
        /// every cell in the column as needing validation, then runs pending updates.
        /// </summary>
        internal bool RefreshColumnValidation(TableColumnIndex column_index)
        {
            try
            {
                RefreshInputColumnReferences();

                ApplyActionToColumn(column_index, ResetValidation);

                return ApplyPendingUpdates();
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Copies one query value into ComputedText. Table rows are mapped to query rows with the
        /// same offset used for OCR rows.
        /// </summary>
        private bool RefreshCellQueryText(TableCellPosition position)
        {
            try
            {
                var cell = Cell(position);
               
                var query_position = ConvertTableToOcrPosition(position);
                
                // A null query value becomes an empty string.
                cell.ComputedText = QueryResults[query_position] ?? "";

                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Updates one cell's OCR text (after column replacements) and its low-confidence flag. The
        /// flag is set only while the cell shows OCR text and the OCR cell is below the confidence
        /// threshold. Otherwise it is cleared.
        /// </summary>
        private bool RefreshCellOcrText(TableCellPosition position)
        {
            try
            {
                var cell = Cell(position);

                var ocr_position = ConvertTableToOcrPosition(position);
                
                var ocr_text = RecognitionResult[ocr_position].Text;

                // Setting OcrText may change the cell's shown value. The cell itself reports that
                // through OnCellValueChanged.
                cell.OcrText = CleanOcrText(ocr_text, position);

                var cell_errors = cell.Errors;

                if (cell.ValueSource == CellValueSourceTypes.OcrText && RecognitionResult.CellIsBelowConfidenceThreshold(RecognitionResult[ocr_position]))
                {
                    cell_errors |= CellValidationErrors.LowOcrConfidence;
                }
                else
                {
                    cell_errors &= ~CellValidationErrors.LowOcrConfidence;
                }

                //refresh column while loading may be called before columns are mapped properly
                if (cell.Errors != cell_errors)
                {
                    //don't show error on top of grid
                    if (position.RowIndex.Value > 0)
                    {
                        // Header row cells never get error flags from this method, and the status
                        // event fires only when the flags actually changed.
                        cell.Errors = cell_errors;
                        OnCellStatusChanged(this, new CellChangedEventArgs(position));
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Reapplies OCR text after the OCR grid lines changed around a cell. Values entered by a
        /// user, and OCR text that did not change, are kept. Those cells only raise a change
        /// notification so their dependents are flagged again. Other cells are overwritten with the
        /// new OCR text.
        /// </summary>
        private bool ForcedRefreshCellOcrText(TableCellPosition position)
        {
            try
            {
                var cell = Cell(position);

                var cell_overridden = RecognitionResult[ConvertTableToOcrPosition(position)];

                string cell_text = cell_overridden.Text;

                if (cell.ValueSource == CellValueSourceTypes.OcrText)
                {
                    cell_text = CleanOcrText(cell_text, position);
                }

                // Replacements run only for cells that already show OCR text, so the comparison is
                // between cleaned texts.
                var text_unchanged =
                    (cell.ValueSource == CellValueSourceTypes.OcrText && cell.Text == cell_text);

                // Calling OnCellValueChanged directly flags dependents even though the text did
                // not change.
                if (cell.ValueSource == CellValueSourceTypes.UserEntered || text_unchanged)
                {
                    OnCellValueChanged(this, new CellChangedEventArgs(position));
                }
                else
                {
                    // The cell is switched to OCR text even if it was computed or empty before.
                    cell.OverrideExistingValue(cell_text, CellValueSourceTypes.OcrText);
                }

                // The confidence check uses the flag state after the possible override, so a cell
                // that just became OCR text can get LowOcrConfidence.
                if (cell.ValueSource == CellValueSourceTypes.OcrText && RecognitionResult.CellIsBelowConfidenceThreshold(cell_overridden))
                {
                    cell.Errors |= CellValidationErrors.LowOcrConfidence;
                }
                else
                {
                    cell.Errors &= ~CellValidationErrors.LowOcrConfidence;
                }

                OnCellStatusChanged(this, new CellChangedEventArgs(position));
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies the column's OCR replacement regexes, then its input-document replacement
        /// regexes, to data-row text. Header text is returned unchanged.
        /// </summary>
        private string CleanOcrText(string ocr_text, TableCellPosition position)
        {
            if (position.RowIndex.Value == 0)
            {
                return ocr_text;
            }
            var ocr_replacements = _columnDetails[position.ColumnIndex.Value].OcrReplaceRegex.ToList();
            ocr_replacements.AddRange(_columnDetails[position.ColumnIndex.Value].InputReplaceRegexes);
            
            // Replacement runs only when the combined list holds at least two entries.
            if (ocr_replacements.Count() < 2)
            {
                return ocr_text;
            }

            return RegexUtil.Replace(ocr_text.NonNull(), ocr_replacements, RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Empties header OCR text when the header row has no recognised header. Cells whose value
        /// came from another source keep their text.
        /// </summary>
        private bool ClearOcrHeader(TableCellPosition position)
        {
            try
            {
                var cell = Cell(position);

                if (cell.ValueSource == CellValueSourceTypes.OcrText)
                {
                    cell.OcrText = "";
                }

                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Runs over every column, from the first source row to the last row. When there is no
        /// header, table row 0 is skipped, because the first source row is then 1.
        /// </summary>
        private bool ApplyActionToGrid(CellAction action)
        {
            return ApplyActionToRange(new TableColumnIndex(0), new TableColumnIndex(ColumnCount - 1), ConvertOcrToTableRow(new OcrRowIndex(0)), new TableRowIndex(RowCount - 1), action);
        }

        /// <summary>
        /// Runs over every data row (row 1 onward) and every column, header excluded.
        /// </summary>
        private bool ApplyActionToDataRows(CellAction action)
        {
            return ApplyActionToRange(new TableColumnIndex(0), new TableColumnIndex(ColumnCount - 1), new TableRowIndex(1), new TableRowIndex(RowCount - 1), action);
        }

        private bool ApplyActionToRow(TableRowIndex row_index, CellAction action)
        {
            return ApplyActionToRange(new TableColumnIndex(0), new TableColumnIndex(ColumnCount - 1), row_index, row_index, action);
        }

        /// <summary>
        /// Runs down one column from the first source row, so the header is skipped when the
        /// recognition has none.
        /// </summary>
        private bool ApplyActionToColumn(TableColumnIndex column_index, CellAction action)
        {
            return ApplyActionToRange(column_index, column_index, ConvertOcrToTableRow(new OcrRowIndex(0)), new TableRowIndex(RowCount - 1), action);
        }

        /// <summary>
        /// Visits cells row by row, left to right, with both bounds inclusive. If an end index is
        /// below its start (for example an OCR column count of 0 gives end -1), nothing runs and
        /// the result is true. The first action that returns false stops the walk and makes the
        /// result false.
        /// </summary>
        private bool ApplyActionToRange(TableColumnIndex start_column, TableColumnIndex end_column, TableRowIndex start_row, TableRowIndex end_row, CellAction action)
        {
            for (var row_index = start_row.Value; row_index <= end_row.Value; row_index++)
            {
                for (var column_index = start_column.Value; column_index <= end_column.Value; column_index++)
                {
                    if (!action(new TableCellPosition(new TableColumnIndex(column_index), new TableRowIndex(row_index))))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Lists a position for each column in the given row, in column order.
        /// </summary>
        public List<TableCellPosition> GetRowCellPositions(TableRowIndex row_index)
        {
            return Enumerable.Range(0, ColumnCount).Select(i => new TableCellPosition(new TableColumnIndex(i), row_index)).ToList();
        }

        // ##### Grid Properties #####

        internal bool FoundOcrGrid => (RecognitionResult != null && OcrColumnsCount > 0);

        /// <summary>
        /// True only when query results exist and report themselves valid.
        /// </summary>
        internal bool HasDataGrid => (QueryResults?.IsValid ?? false);

        internal bool HasAnyGrid => (FoundOcrGrid || HasDataGrid);

        /// <summary>
        /// Counts source columns by their SourceInputColumn, not by position. Code elsewhere
        /// assumes these columns come first in the table.
        /// </summary>
        internal int OcrColumnsCount => _columnDetails.Count(column => column.SourceInputColumn > -1);

        /// <summary>
        /// Column count of whichever source this grid uses. Data sources read QueryResults and OCR
        /// grids read RecognitionResult. A missing source counts as 0.
        /// </summary>
        private int ResultsColumnCount => (LineItemsUtil.IsDataSource(_parentDocument.SourceType) ? QueryResults?.ColumnCount : RecognitionResult?.ColumnCount) ?? 0;
        private int ResultsRowCount => (LineItemsUtil.IsDataSource(_parentDocument.SourceType) ? QueryResults?.RowCount : RecognitionResult?.RowCount) ?? 0;
        
        private int OutputOnlyColumnsCount => _columnDetails.Count(column => column.SourceInputColumn == -1);

        /// <summary>
        /// Flags for the value sources whose changes raise CellValueChanged. None also turns off
        /// flagging of dependent cells in OnCellValueChanged. Editing methods usually set Any
        /// during a refresh and then ComputedText.
        /// </summary>
        internal CellValueSourceTypes AlertValueChangedTypes { get; set; }

        /// <summary>
        /// Callback given to every cell. It finds the changed cell's position, flags same-row cells
        /// in its column's processing tree for recomputation, and flags input and output validation
        /// dependents for revalidation. The outer check means none of this happens while
        /// AlertValueChangedTypes is None or nothing subscribes to CellValueChanged.
        /// </summary>
        private void OnCellValueChanged(object sender, CellChangedEventArgs e)
        {
            if (AlertValueChangedTypes != CellValueSourceTypes.None && CellValueChanged != null)
            {
                var source_cell = sender as GridProcessingCell;

                if (source_cell != null)
                {
                    // The position comes from a scan of every row, so each notification costs time
                    // in proportion to the grid size.
                    var source_position = GetPositionOfCell(source_cell);
                    
                    e.Position = source_position;

                    // Dependent cells that show OCR text keep their value and are not recomputed.
                    foreach (var updated_index in _columnDetails[source_position.ColumnIndex.Value].ProcessingTree)
                    {
                        if(!_tableRows[source_position.RowIndex.Value].Cells[updated_index].HasOcrText)
                            _tableRows[source_position.RowIndex.Value].Cells[updated_index].NeedsUpdating = true;
                    }

                    foreach (var updated_index in _columnDetails[source_position.ColumnIndex.Value]
                        .ReferencedByInputValidation)
                    {
                        _tableRows[source_position.RowIndex.Value].Cells[updated_index]
                            .SetNeedsValidating();
                    }

                    foreach (var updated_index in _columnDetails[source_position.ColumnIndex.Value]
                        .ReferencedByOutputValidation)
                    {
                        _tableRows[source_position.RowIndex.Value].Cells[updated_index]
                            .SetNeedsValidating();
                    }

                    // The external event fires only when the cell's value source is one of the
                    // alert flags. Example: with ComputedText alerts, a user edit flags its
                    // dependents but raises no event for itself.
                    if (source_cell.ValueSource != CellValueSourceTypes.None && AlertValueChangedTypes.HasFlag(source_cell.ValueSource))
                    {
                        CellValueChanged(this, e);
                    }
                }
                else
                {
                    // A sender that is not a cell, such as this table itself, raises the event
                    // with the position the caller supplied.
                    CellValueChanged(this, e);
                }
            }
        }

        private void OnCellStatusChanged(object sender, CellChangedEventArgs e)
        {
            CellStatusChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Finds a cell by searching each row's Cells with IndexOf. A cell that is not found gives
        /// a default TableCellPosition.
        /// </summary>
        private TableCellPosition GetPositionOfCell(GridProcessingCell cell)
        {
            foreach (var row_index in AllRowIndexes())
            {
                var column_index = _tableRows[row_index.Value].Cells.IndexOf(cell);

                if (column_index > -1)
                {
                    return new TableCellPosition(new TableColumnIndex(column_index), row_index);
                }
            }

            return new TableCellPosition();
        }

        // Generate Table

        private bool GenerateBlankTable(int ocr_columns, int static_columns, int grid_rows)
        {
            // Raises GridCleared, then replaces both lists with fresh columns and rows. Source
            // columns get their own index as SourceInputColumn, and static columns get -1. Each
            // row starts with blank cells wired to OnCellValueChanged, and row 0 is the header.
            // The method always returns true.
            OnGridCleared();

            _columnDetails = new List<GridProcessingColumn>(ocr_columns + static_columns + GRID_LIST_BUFFER);

            for (var column_index = 0; column_index < ocr_columns; column_index++)
            {
                _columnDetails.Add(new GridProcessingColumn(column_index, _kfiField, _parentDocument.SourceType));
                OnColumnInserted(new TableColumnIndex(column_index));
            }
            for (var column_index = 0; column_index < static_columns; column_index++)
            {
                _columnDetails.Add(new GridProcessingColumn(-1, _kfiField, _parentDocument.SourceType));
                OnColumnInserted(new TableColumnIndex(column_index));
            }

            _tableRows = new List<GridProcessingRow>(grid_rows + GRID_LIST_BUFFER);
            // In an interactive data-source grid whose inclusion mode is Prompt, rows start out
            // excluded. The header row gets the same Include value.
            var limit_initial_rows = (LineItemsUtil.IsDataSource(_parentDocument.SourceType) && !_parentDocument.IsHeadless && _kfiField.GridDataRowsInclusionMode == GridDataInclusionModes.Prompt);
            for (var row_index = 0; row_index < grid_rows; row_index++)
            {
                _tableRows.Add(new GridProcessingRow(ocr_columns, static_columns,  row_index == 0, OnCellValueChanged)
                {Include = !limit_initial_rows});

                OnRowInserted(new TableRowIndex(row_index));
            }

            return true;
        }

        /// <summary>
        /// Builds a row that matches the current mix of source and static columns, so it can be
        /// inserted without breaking the row-to-column alignment.
        /// </summary>
        private GridProcessingRow GenerateBlankRow(TableRowIndex target_row_index)
        {
            return new GridProcessingRow(OcrColumnsCount, OutputOnlyColumnsCount, (target_row_index.Value == 0), OnCellValueChanged);
        }

        // Table Access

        internal GridProcessingCell Cell(TableCellPosition position)
        {
            // Returns null instead of throwing when the row or column is beyond the current table
            // or the row slot is null. Callers that dereference the result straight away depend on
            // the position being valid.
            if (_tableRows == null || position.RowIndex.Value >= _tableRows.Count ||
                _tableRows[position.RowIndex.Value] == null ||
                position.ColumnIndex.Value >= _tableRows[position.RowIndex.Value].Cells.Count)
                return null;

            return _tableRows[position.RowIndex.Value].Cells[position.ColumnIndex.Value];
        }

        internal int RowCount => _tableRows.Count;

        internal int ColumnCount => _columnDetails.Count;

        internal int OutputColumnCount => OutputColumnIndexes.Count;

        /// <summary>
        /// Counts rows that would be output: not the header, included, and not ignored.
        /// </summary>
        internal int DataRowCount => _tableRows.Count(row => !row.IsHeader && row.Include && row.Ignore == IgnoredStates.None);

        /// <summary>
        /// Output position to table column, or -1 when no table column fills that position.
        /// BuildGridTable and UpdateOutputColumnDetails replace the whole list and do not edit it
        /// in place.
        /// </summary>
        internal List<int> OutputColumnIndexes { get; private set; }
        /// <summary>
        /// Builds delimited text from the output values, with an optional header line and optional
        /// quoting of every value. Any exception is logged and gives an empty string.
        /// </summary>
        internal string OutputText(string row_delimiter, string column_delimiter, bool output_headers, bool use_quoted_values)
        {
            try
            {
                var rows = new List<string>();

                if (output_headers)
                {
                    var header_cells = OutputColumnHeaders();
                    if (use_quoted_values)
                    {
                        header_cells = header_cells.SurroundWithQuotes("\"").ToList();
                    }
                    
                    rows.Add(string.Join(column_delimiter, header_cells));
                }

                // Only included, non-ignored data rows are written, and each row's values come in
                // output position order.
                var output_values = OutputValues();
                
                if(use_quoted_values)
                {
                    output_values = output_values.Select(row_cells => row_cells.SurroundWithQuotes("\"").ToList()).ToList();
                }

                rows.AddRange(output_values.Select(row_cells => string.Join(column_delimiter, row_cells)));

                return string.Join(row_delimiter, rows);
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }
            return "";
        }

        /// <summary>
        /// Gives one header per output position. When rows exist, the header row's output values
        /// are used and then overwritten by the output document's column names wherever the
        /// document defines that position. Without rows, only the document names are used. An empty
        /// list comes back when there are no output positions.
        /// </summary>
        internal List<string> OutputColumnHeaders()
        {
            if (OutputColumnCount > 0)
            {
                if (_tableRows.Count > 0)
                {
                    var headers = RowOutputValues(new TableRowIndex(0));

                    if (OutputDocument != null)
                    {
                        for (var column_index = 0; column_index < OutputDocument.Columns.Count; column_index++)
                        {
                            headers[column_index] = OutputDocument.Columns[column_index].Name.NonNull();
                        }
                    }

                    return headers;
                }

                if (OutputDocument != null)
                {
                    return OutputDocument.Columns.Select(column => column.Name.NonNull()).ToList();
                }
            }

            return new List<string>();
        }

        /// <summary>
        /// Output values for each row that would be output, in table order.
        /// </summary>
        internal List<List<string>> OutputValues()
        {
            return Enumerable.Range(0, RowCount)
                .Where(i => !_tableRows[i].IsHeader && _tableRows[i].Include && _tableRows[i].Ignore == IgnoredStates.None)
                .Select(i => RowOutputValues(new TableRowIndex(i))).ToList();
        }

        /// <summary>
        /// Gives one value per output position. A mapped position uses the cell's OutputText and
        /// then the column's output replacements, which run only when there are at least two
        /// entries. An unmapped position gives an empty string.
        /// </summary>
        internal List<string> RowOutputValues(TableRowIndex row_index)
        {
            var values = new List<string>(OutputColumnCount);

            foreach (var column_index in OutputColumnIndexes)
            {
                string value;

                if (column_index > -1)
                {
                    value = Cell(new TableCellPosition(new TableColumnIndex(column_index), row_index))
                        .OutputText.NonNull();

                    var output_replacements = _columnDetails[column_index].OutputReplaceRegexes.ToList();

                    if (output_replacements.Count > 1)
                    {
                        value = RegexUtil.Replace(value, output_replacements, RegexOptions.IgnoreCase);
                    }
                }
                else
                {
                    value = "";
                }

                values.Add(value);
            }

            return values;
        }


        /// <summary>
        /// Lists positions in rows that will be output where the cell has any of the given error
        /// flags. Passing None returns an empty list straight away.
        /// </summary>
        internal List<TableCellPosition> CellsWithErrors(CellValidationErrors error_flags)
        {
            List<TableCellPosition> error_positions = new List<TableCellPosition>(RowCount * ColumnCount);

            if (error_flags == CellValidationErrors.None)
            {
                return error_positions;
            }

            foreach (var row_index in DataRowIndexes())
            {
                if (RowWillBeOutput(row_index))
                {
                    for (var column_index = 0; column_index < ColumnCount; column_index++)
                    {
                        if ((_tableRows[row_index.Value].Cells[column_index].Errors & error_flags) != 0)
                        {
                            error_positions.Add(new TableCellPosition(new TableColumnIndex(column_index), row_index));
                        }
                    }
                }
            }

            return error_positions;
        }

        /// <summary>
        /// True when a column required for output holds a low-confidence OCR cell in any data row.
        /// Columns whose output column ignores confidence in the current mode (server when
        /// headless, desktop otherwise) are skipped. All data rows are checked, including ones that
        /// will not be output.
        /// </summary>
        internal bool HasLowConfidenceOcr(bool is_headless)
        {
            foreach (var column_index in ColumnsRequiredForOutput())
            {
                if (!(is_headless ? _columnDetails[column_index].OutputColumn?.IgnoresConfidenceOnServer() == true : _columnDetails[column_index].OutputColumn?.IgnoresConfidenceOnDesktop() == true))
                {
                    foreach (var row_index in DataRowIndexes())
                    {
                        if (_tableRows[row_index.Value].Cells[column_index].Errors.HasFlag(CellValidationErrors
                            .LowOcrConfidence))
                            return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Lists the table indexes of source columns marked as required for output.
        /// </summary>
        internal List<int> ColumnsRequiredForOutput()
        {
            List<int> column_indexes = new List<int>(_columnDetails.Count);

            for (var column_index = 0; column_index < _columnDetails.Count; column_index++)
            {
                if (_columnDetails[column_index].IsInput && _columnDetails[column_index].RequiredForOutput)
                {
                        column_indexes.Add(column_index);
                }
            }

            return column_indexes;
        }

        /// <summary>
        /// The grid counts as valid when no output row has any error flag in AllErrors.
        /// </summary>
        internal bool IsValid()
        {
            return (CellsWithErrors(CellValidationErrors.AllErrors).Count == 0);
        }

        // User Value Updates

        internal bool UserCellText(TableCellPosition position, string user_text)
        {
            try
            {
                // Setting UserText makes the cell notify OnCellValueChanged, and the pending
                // updates then recompute and revalidate what depends on it.
                Cell(position).UserText = user_text;

                return ApplyPendingUpdates();
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Copies the text of the cell at position into the same column of every non-ignored data
        /// row, including the source row. When only_blank_cells is set, only rows whose cell is
        /// empty get the text.
        /// </summary>
        internal bool ApplyCellValueToColumn(TableCellPosition position, bool only_blank_cells)
        {
            try
            {
                var text = Cell(position).Text.NonNull();

                AlertValueChangedTypes = CellValueSourceTypes.Any;

                foreach (var row_index in DataRowIndexes())
                {
                    // Rows excluded with Include = false still receive the text. Only ignored rows
                    // are skipped.
                    if (!RowIgnored(row_index) && (!only_blank_cells || string.IsNullOrEmpty(Cell(new TableCellPosition(position.ColumnIndex, row_index)).Text)))
                    {
                        Cell(new TableCellPosition(position.ColumnIndex, row_index)).UserText = text;
                    }
                }

                AlertValueChangedTypes = CellValueSourceTypes.ComputedText;
                    
                return ApplyPendingUpdates();
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        // Grid Updates

        private bool ResetValidation(TableCellPosition position)
        {
            // Adds the flag and leaves other errors in place. ValidateCell later clears everything
            // except LowOcrConfidence.
            _tableRows[position.RowIndex.Value].Cells[position.ColumnIndex.Value].Errors |= CellValidationErrors.NeedsValidating;

            return true;
        }

        /// <summary>
        /// Clears an output cell so it gets computed again when its value was computed or empty, or
        /// when it has no OCR text and its column has an alternate source. Values entered by a user
        /// and OCR values in those columns are kept. Cells in columns that are not output are left
        /// alone.
        /// </summary>
        private bool ResetComputedValue(TableCellPosition position)
        {
            var cell = _tableRows[position.RowIndex.Value].Cells[position.ColumnIndex.Value];
            // clear computed values, only if it's output
            if (_columnDetails[position.ColumnIndex.Value].IsOutput)
            {
                bool reset = false;
                if (cell.ValueSource == CellValueSourceTypes.ComputedText ||
                    cell.ValueSource == CellValueSourceTypes.None)
                {
                    reset = true;
                }
                else if (cell.HasEmptyOcrText)
                {
                    reset = (_columnDetails[position.ColumnIndex.Value].AlternateSource != CellValueSources.None);
                }

                if (reset)
                {
                    cell.ResetValue();
                    cell.NeedsUpdating = true;
                }
            }

            return true;
        }

        /// <summary>
        /// Used when a row under the header's source row is deleted. A user edit in the deleted
        /// cell is copied onto the cell above, replacing its text. The header row is skipped.
        /// </summary>
        private bool MoveUpRowUserValues(TableCellPosition position)
        {
            if (position.RowIndex.Value == 0)
            {
                return true;
            }

            var top_cell = _tableRows[position.RowIndex.Previous().Value].Cells[position.ColumnIndex.Value];
            var bottom_cell = _tableRows[position.RowIndex.Value].Cells[position.ColumnIndex.Value];

            // grab the values from the row being removed if they were user text
            if (bottom_cell.UserModified)
            {
                // The bottom row is removed afterwards, so its user value survives only through
                // this copy.
                top_cell.UserText = bottom_cell.Text;

                // want the empty user row to be removed from pending cell updates (e.g. dynamic cell ocr)
                if (!top_cell.UserModified)
                {
                    top_cell.OverrideExistingValue(top_cell.Text, CellValueSourceTypes.UserEntered);
                }
            }

            return true;
        }

        /// <summary>
        /// Used when a data row is deleted. If either cell was edited by a user, the two texts are
        /// joined into the cell above. A space is added only when both are non-empty. Example:
        /// "Widget" and "blue" give "Widget blue", while "" and "blue" give "blue".
        /// </summary>
        private bool MergeRowUserValues(TableCellPosition position)
        {
            if (position.RowIndex.Value == 0)
            {
                return true;
            }

            var top_cell = _tableRows[position.RowIndex.Previous().Value].Cells[position.ColumnIndex.Value];
            var bottom_cell = _tableRows[position.RowIndex.Value].Cells[position.ColumnIndex.Value];

            // grab the values from the row being removed if they weren't the ocr value
            if (top_cell.UserModified || bottom_cell.UserModified)
            {
                if (string.IsNullOrEmpty(top_cell.Text) || string.IsNullOrEmpty(bottom_cell.Text))
                {
                    top_cell.UserText = top_cell.Text + bottom_cell.Text;
                }
                else
                {
                    top_cell.UserText = top_cell.Text + " " + bottom_cell.Text;
                }

                // want the empty user row to be removed from pending cell updates (e.g. dynamic cell ocr)
                if (!top_cell.UserModified)
                {
                    top_cell.OverrideExistingValue(top_cell.Text, CellValueSourceTypes.UserEntered);
                }
            }

            return true;
        }
        
        /// <summary>
        /// Same as MergeRowUserValues but joins the cell into its left neighbour before a column is
        /// removed. Column 0 has no left neighbour and is skipped.
        /// </summary>
        private bool MergeColumnUserValues(TableCellPosition position)
        {
            if (position.ColumnIndex.Value == 0)
            {
                return true;
            }

            var left_cell = _tableRows[position.RowIndex.Value].Cells[position.ColumnIndex.Previous().Value];
            var right_cell = _tableRows[position.RowIndex.Value].Cells[position.ColumnIndex.Value];

            // grab the values from the row being removed if they weren't the ocr value
            if (left_cell.UserModified || right_cell.UserModified)
            {
                if (string.IsNullOrEmpty(left_cell.Text) || string.IsNullOrEmpty(right_cell.Text))
                {
                    left_cell.UserText = left_cell.Text + right_cell.Text;
                }
                else
                {
                    left_cell.UserText = left_cell.Text + " " + right_cell.Text;
                }

                if (!left_cell.UserModified)
                {
                    left_cell.OverrideExistingValue(left_cell.Text, CellValueSourceTypes.UserEntered);
                }
            }

            return true;
        }

        //Process Pending Updates

        private bool ClearCellErrors(TableCellPosition position)
        {
            try
            {
                // Replaces every error flag, including LowOcrConfidence, with only
                // NeedsValidating.
                _tableRows[position.RowIndex.Value].Cells[position.ColumnIndex.Value].Errors = CellValidationErrors.NeedsValidating;

                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return false;
        }

        /// <summary>
        /// Empties computed values so the cell reads as having no value source. Other value sources
        /// are kept.
        /// </summary>
        private bool ClearComputedCellFlag(TableCellPosition position)
        {
            try
            {
                var cell = _tableRows[position.RowIndex.Value].Cells[position.ColumnIndex.Value];

                if (cell.ValueSource == CellValueSourceTypes.ComputedText)
                {
                    cell.OverrideExistingValue(null, CellValueSourceTypes.None);
                }

                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return false;
        }

        /// <summary>
        /// Marks a cell for recomputation without touching its value.
        /// </summary>
        private bool SetCellUpdateFlags(TableCellPosition position)
        {
            _tableRows[position.RowIndex.Value].Cells[position.ColumnIndex.Value].NeedsUpdating = true;

            return true;
        }

        /// <summary>
        /// Empties output cells with no OCR text whose column has an alternate source, so the
        /// computed value can fill them. Cells with OCR text, and columns with no alternate source,
        /// are left alone.
        /// </summary>
        private bool SetComputeCellUpdateWhenEmptyOcr(TableCellPosition position)
        {
            var cell = _tableRows[position.RowIndex.Value].Cells[position.ColumnIndex.Value];
            // clear computed values, only if it's output
            if (cell.HasEmptyOcrText && _columnDetails[position.ColumnIndex.Value].IsOutput &&
                _columnDetails[position.ColumnIndex.Value].AlternateSource != CellValueSources.None)
            {
                cell.OverrideExistingValue(null, CellValueSourceTypes.None);
            }

            return true;
        }

        /// <summary>
        /// Keeps running update passes until none produces a new value. Fast-only passes come
        /// first, then passes in the full allowed context. Example: Slow is widened to Slow or
        /// Fast, fast passes run until one changes nothing, then Slow-and-Fast passes run until one
        /// changes nothing. When allowed_context is just Fast, the loop ends after the first quiet
        /// fast pass.
        /// </summary>
        internal bool RefreshComputedCellValues(GridProcessingContexts allowed_context, 
            PendingUpdateSettings update_settings)
        {
            try
            {
                // need static/query/parametised list values to resolve dynamic browse initial values
                if (allowed_context == GridProcessingContexts.Slow)
                    allowed_context |= GridProcessingContexts.Fast;

                // When allowed_context has no Fast flag, passes run directly in allowed_context. A
                // context of None runs no passes.
                var next_context = allowed_context;

                // iterate pending updates twice, first pass does fast once, second does fast and slow, 
                // so initial computed values are available
                if (allowed_context.HasFlag(GridProcessingContexts.Fast))
                    next_context = GridProcessingContexts.Fast;

                while (next_context != GridProcessingContexts.None)
                {
                    // A pass that finds nothing new either moves on to the full context or ends
                    // the loop. The loop keeps going only while passes keep reporting new values
                    // or validations.
                    if (!UpdateCellValues(next_context, update_settings))
                    {
                        if (next_context != allowed_context)
                            next_context = allowed_context;
                        else
                            next_context = GridProcessingContexts.None;
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Runs one pass over every data row in _processingOrder. A cell is computed when it needs
        /// updating and all the cells it refers to are settled, and a cell is validated when it
        /// needs validating. Returns true when any cell finished computing or was validated during
        /// the pass, so the caller runs another pass.
        /// </summary>
        private bool UpdateCellValues(GridProcessingContexts processing_context, PendingUpdateSettings update_settings)
        {
            var new_calculation_value = false;

            try
            {
                foreach (var row_index in DataRowIndexes())
                {
                    var row_will_be_output = RowWillBeOutput(row_index);
                    // Rows that will not be output are skipped, unless the settings ask for
                    // excluded rows to be updated. Even then, ignored rows are skipped.
                    if (!row_will_be_output && (!update_settings.UpdateExcludedRows || RowIgnored(row_index)))
                    {
                        continue;
                    }

                    // The processing order puts referenced columns before the columns that use
                    // them, so one pass can resolve a chain within a row.
                    foreach(var column_index in _processingOrder)
                    {
                        var cell = _tableRows[row_index.Value].Cells[column_index];
                        var position = new TableCellPosition(new TableColumnIndex(column_index), row_index);

                            if (cell.NeedsUpdating && ReferencedCellsAreValid(position, update_settings.SubmittingGrid))
                            {
                                UpdateComputedCellValue(position, cell, processing_context);

                                // UpdateComputedCellValue may leave NeedsUpdating set, for example
                                // when a slow source is deferred. Only cells that are actually
                                // finished count as new values.
                                new_calculation_value |= !cell.NeedsUpdating;
                            }
                        
                        if (cell.NeedsValidating)
                        {
                            // Validation of rows that will not be output is controlled separately
                            // by ValidateExcludedRows.
                            if (row_will_be_output || update_settings.ValidateExcludedRows)
                            {
                                ValidateCell(cell, position);
                                new_calculation_value = true;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }
            
            return new_calculation_value;
        }

        /// <summary>
        /// A row is output when it is included and not ignored. The header row is never ignored, so
        /// its result depends only on Include.
        /// </summary>
        private bool RowWillBeOutput(TableRowIndex row_index)
        {
            return (GetRowInclude(row_index) && !RowIgnored(row_index));
        }

        /// <summary>
        /// Checks whether every same-row cell this column refers to has settled. A referenced cell
        /// blocks if it still needs updating, has any error, or has no value source (unless the
        /// grid is being submitted). Exceptions count as not valid.
        /// </summary>
        private bool ReferencedCellsAreValid(TableCellPosition position, bool submitting_grid)
        {
            try
            {
                foreach (var reference_index in _columnDetails[position.ColumnIndex.Value].ReferencedColumns)
                {
                    var row_reference = _tableRows[position.RowIndex.Value].Cells[reference_index];
                    if (row_reference.NeedsUpdating ||
                        row_reference.HasError ||
                        (row_reference.ValueSource == CellValueSourceTypes.None && !submitting_grid))
                    {
                        // referenced cells will be valid once they are computed
                        return false;
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Validates only cells that still need it. Others pass straight through as true.
        /// </summary>
        private bool ApplyCellValidation(TableCellPosition position)
        {
            return (!Cell(position).NeedsValidating || ValidateCell(Cell(position), position));
        }

        /// <summary>
        /// Works out a cell's error flags again, in stages: input format regex, input value match,
        /// output format regex, then output value check (list or database). Each value check runs
        /// only if the regex checks before it passed. Raises CellStatusChanged at the end whatever
        /// the outcome.
        /// </summary>
        private bool ValidateCell(GridProcessingCell cell, TableCellPosition position)
        {
            try
            {
                //retains low ocr error
                cell.Errors &= CellValidationErrors.LowOcrConfidence;
                // The mask above keeps only LowOcrConfidence, which also clears the
                // NeedsValidating flag that ResetValidation and ClearCellErrors put in Errors.
                var column = _columnDetails[position.ColumnIndex.Value];

                if (column.InputFormatType != CellFormatTypes.None)
                {
                    string custom_input_regex = "";

                    // A custom input regex comes from the linked input document column. Without
                    // one, a Custom format gets an empty regex and the check is skipped.
                    if (column.InputColumn != null)
                    {
                        custom_input_regex = column.InputColumn.FormatRegex;
                    }

                    var validation_regex = GetColumnValidationRegex(column.InputFormatType, custom_input_regex);
                    if (!string.IsNullOrEmpty(validation_regex) && !Regex.IsMatch(cell.Text.NonNull(), validation_regex))
                    {
                        cell.Errors |= CellValidationErrors.FailedInputRegex;

                        MireTo.DebugMessage($"Cell [{(position.ColumnIndex.Value + 1)}, {(position.RowIndex.Value + 1)}] failed input regex", MessageSeverity.InfoDetail);
                    }
                }

                if ((cell.Errors & CellValidationErrors.FailedInputRegex) != CellValidationErrors.FailedInputRegex && column.InputValueValidationEnabled)
                {
                    if (!string.IsNullOrEmpty(column.InputValueValidation))
                    {
                        // CalculationFailed is shared state in _calculationReplaceSettings, so it
                        // is reset before each replacement that reads it.
                        _calculationReplaceSettings.CalculationFailed = false;

                        var validate_to = column.InputValueValidation;

                        // Placeholders are replaced in two passes: row values first with
                        // ReplaceSettings, then the calculation settings, which mark
                        // CalculationFailed when values are missing.
                        if (validate_to.Contains("<<"))
                        {
                            validate_to = GetRowPlaceholderReplacer(position.RowIndex).ReplacePlaceholders(validate_to, ReplaceSettings).ReplacePlaceholders(_calculationReplaceSettings);
                        }

                        // A failed calculation skips input value validation and adds no error. The
                        // output value check treats the same failure as an error.
                        if (!_calculationReplaceSettings.CalculationFailed &&
                            !ValuesMatch(column.InputFormatType, cell.Text, validate_to))
                        {
                            cell.Errors |= CellValidationErrors.FailedInputValidation;
                        }
                    }
                }

                if(column.OutputColumn != null)
                {
                    var validation_regex = GetColumnValidationRegex(column.OutputColumn.FormatType,
                        column.OutputColumn.FormatRegex);
                    if (!string.IsNullOrEmpty(validation_regex) && !Regex.IsMatch(cell.Text.NonNull(), validation_regex))
                    {
                        cell.Errors |= CellValidationErrors.FailedOutputRegex;

                        MireTo.DebugMessage($"Cell [{(position.ColumnIndex.Value + 1)}, {(position.RowIndex.Value + 1)}] failed output regex", MessageSeverity.InfoDetail);
                    }

                    // Value validation runs only when neither the input nor the output regex
                    // failed, and the column has a validation type.
                    if ((cell.Errors & CellValidationErrors.FailedInputRegex) != CellValidationErrors.FailedInputRegex && (cell.Errors & CellValidationErrors.FailedOutputRegex) != CellValidationErrors.FailedOutputRegex && column.OutputColumn.ValueValidationType != ColumnValidationTypes.None)
                    {
                        _calculationReplaceSettings.CalculationFailed = false;

                        var validate_to = "";

                        // Validation types other than IsInList, HasRowInDatabase and HasInDatabase
                        // leave validate_to empty, so no value check runs.
                        if (column.OutputColumn.ValueValidationType == ColumnValidationTypes.IsInList)
                        {
                            validate_to = column.OutputColumn.ValueValidationText.NonNull();
                        }
                        else if (column.OutputColumn.ValueValidationType == ColumnValidationTypes.HasRowInDatabase 
                                 || column.OutputColumn.ValueValidationType == ColumnValidationTypes.HasInDatabase)
                        {
                            validate_to = column.OutputColumn.ValueValidationQuery.NonNull();
                        }

                        // Text that is empty or only whitespace skips the value check.
                        if (!string.IsNullOrWhiteSpace(validate_to))
                        {
                            if (validate_to.Contains("<<"))
                            {
                                validate_to = GetRowPlaceholderReplacer(position.RowIndex).ReplacePlaceholders(validate_to, ReplaceSettings).ReplacePlaceholders(_calculationReplaceSettings);
                            }

                            // For IsInList, the cell text is compared with the whole resolved
                            // validation text using the output column's format rules. The database
                            // types query with the resolved text and fail when no values come
                            // back.
                            if (!_calculationReplaceSettings.CalculationFailed)
                            {
                                if (column.OutputColumn.ValueValidationType == ColumnValidationTypes.IsInList)
                                {
                                    if (!ValuesMatch(column.OutputColumn.FormatType, cell.Text, validate_to))
                                    {
                                        cell.Errors |= CellValidationErrors.FailedOutputValidation;
                                    }
                                }
                                else if ((column.OutputColumn.ValueValidationType == ColumnValidationTypes.HasRowInDatabase
                                          || column.OutputColumn.ValueValidationType == ColumnValidationTypes.HasInDatabase)
                                         && ArrayUtil.Length(LineItemsUtil.QueryOdbcValidationValue(column.OutputColumn, validate_to, _parentDocument.Lookups)) < 1)
                                {
                                    cell.Errors |= CellValidationErrors.FailedOutputValidation;
                                }
                            }
                            else
                            {
                                // A failed placeholder calculation counts as a failed output
                                // validation.
                                cell.Errors |= CellValidationErrors.FailedOutputValidation;
                            }
                        }
                    }
                }

                OnCellStatusChanged(this, new CellChangedEventArgs(position));
                
                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Compares two values by format. Numbers are compared as Int32, currency as decimal after
        /// simplifying the currency string, decimals as decimal, and anything else as text ignoring
        /// case. Text that cannot be converted counts as 0, so "abc" and "0" match as Number.
        /// </summary>
        bool ValuesMatch(CellFormatTypes format_type, string value1, string value2)
        {
            switch (format_type)
            {
                case CellFormatTypes.Number:
                    return (CommonFunctions.ForceConvertToInt32(value1, 0) == CommonFunctions.ForceConvertToInt32(value2, 0));
                case CellFormatTypes.Currency:
                    return (CommonFunctions.ForceConvertToDecimal(CommonFunctions.SimplifyCurrencyString(value1), 0) == CommonFunctions.ForceConvertToDecimal(CommonFunctions.SimplifyCurrencyString(value2), 0));
                case CellFormatTypes.Decimal:
                    return (CommonFunctions.ForceConvertToDecimal(value1, 0) == CommonFunctions.ForceConvertToDecimal(value2, 0));
                default:
                    return (string.Equals(value1, value2, StringComparison.CurrentCultureIgnoreCase));
            }
        }

        /// <summary>
        /// Gives the validation regex for a format type. None and unknown types give null, so
        /// ValidateCell skips the regex check. Custom gives the caller's regex as it is.
        /// </summary>
        internal static string GetColumnValidationRegex(CellFormatTypes cell_type, string custom_regex)
        {
            switch (cell_type)
            {
                case CellFormatTypes.None:
                    return null;
                case CellFormatTypes.Custom:
                    return custom_regex;
                case CellFormatTypes.Number:
                    // Whole digits with an optional leading minus. Example: "-42" matches and
                    // "4.2" does not.
                    return @"^-?\d+$";
                case CellFormatTypes.Currency:
                    // Currency needs exactly two decimal places, with an optional $ or £ sign and
                    // either comma thousands with a dot decimal or dot thousands with a comma
                    // decimal. Brackets or a leading +/- mark the sign. Example: "$1,234.56",
                    // "1.234,56" and "(£12.00)" match, while "1234.5" does not.
                    return @"^\(?([$£] *)?\d+(,\d\d\d)*\.\d\d\)$|^\(?([$£] *)?\d+(\.\d\d\d)*,\d\d\)$|^[+-]?([$£] *)?\d+(,\d\d\d)*\.\d\d$|^[+-]?([$£] *)?\d+(\.\d\d\d)*,\d\d$";
                case CellFormatTypes.Decimal:
                    // Decimals allow an optional sign, optional thousands groups and an optional
                    // fraction in either separator style. Example: "-1,234.5" and "1.234,5" match.
                    return @"^[+-]?\d+(,\d\d\d)*(\.\d+)?$|^[+-]?\d+(\.\d\d\d)*(,\d+)?$";
                case CellFormatTypes.DateSimple:
                    // Accepts compact all-digit dates and separated dates in day-first or
                    // month-first order, with optional ordinal suffixes, spelled month names, and
                    // two- or four-digit years (optionally prefixed by an apostrophe).
                    return @"^([12]\d|3[01]|0[1-9])(1[012]|0[1-9])(\d{4}|'?\d{2})$|^(1[012]|0[1-9])([12]\d|3[01]|0[1-9])(\d{4}|'?\d{2})$|^([12]\d|3[01]|0?[1-9]) ?(st|nd|rd|th)?( ?[-/\\\. ] ?)(1[012]|0?[1-9]|Jan[a-z]*|Feb[a-z]*|Mar[a-z]*|Apr[a-z]*|May|June?|July?|Aug[a-z]*|Sep[a-z]*|Oct[a-z]*|Nov[a-z]*|Dec[a-z]*)( ?[-/\\\.\, ] ?)(\d{4}|'?\d{2})$|^(1[012]|0?[1-9]|Jan[a-z]*|Feb[a-z]*|Mar[a-z]*|Apr[a-z]*|May|June?|July?|Aug[a-z]*|Sep[a-z]*|Oct[a-z]*|Nov[a-z]*|Dec[a-z]*)( ?[-/\\\.\, ] ?)([12]\d|3[01]|0?[1-9]),? ?(st|nd|rd|th)?( ?[-/\\\. ] ?)(\d{4}|'?\d{2})$";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Computes one cell's value when it has no OCR text and its column has an output column.
        /// Columns with no alternate source, and browse columns, use only the resolved
        /// DefaultValue. Other sources compute right away when fast, or only in a Slow context.
        /// Cells with OCR text or no output column are marked as done.
        /// </summary>
        private bool UpdateComputedCellValue(TableCellPosition position, GridProcessingCell cell, GridProcessingContexts processing_context)
        {
            // OCR text always takes priority, so the cell is marked as done without being
            // computed.
            if (!cell.HasOcrText && _columnDetails[position.ColumnIndex.Value].OutputColumn != null)
            {
                var output_column = _columnDetails[position.ColumnIndex.Value].OutputColumn;

                if (output_column.AlternateSource == CellValueSources.None || _columnDetails[position.ColumnIndex.Value].SearchType == CellSearchType.Browse)
                {
                    // given a value by inital default value in validate
                    if (_columnDetails[position.ColumnIndex.Value].SearchType == CellSearchType.Browse && !string.IsNullOrEmpty(output_column.DefaultValue))
                    {
                        // The browse default goes through the same two placeholder passes as
                        // computed values.
                        string default_value = output_column.DefaultValue;

                        if (default_value.Contains("<<"))
                        {
                            default_value = GetRowPlaceholderReplacer(position.RowIndex).ReplacePlaceholders(default_value, ReplaceSettings).ReplacePlaceholders(_calculationReplaceSettings);
                        }

                        cell.ComputedText = default_value;
                    }
                    else
                    {
                        cell.NeedsUpdating = false;
                    }
                }
                else if (IsFastComputedCell(output_column) || processing_context.HasFlag(GridProcessingContexts.Slow))
                {
                    // Slow sources outside a Slow context are left with NeedsUpdating set, so a
                    // later slow pass picks them up.
                    ComputeCellValue(position, cell, output_column);
                }
            }
            else
            {
                cell.NeedsUpdating = false;
            }

            return true;
        }

        /// <summary>
        /// SQL queries and integration lookups are slow. Every other source, including ones not
        /// listed, counts as fast.
        /// </summary>
        private bool IsFastComputedCell(GridOutputColumn output_column)
        {
            switch (output_column.AlternateSource)
            {
                case CellValueSources.StaticValue:
                case CellValueSources.DynamicListThenBrowse:
                    return true;
                case CellValueSources.SqlQuery:
                case CellValueSources.IntegrationComboMode:
                case CellValueSources.IntegrationBrowseMode:
                    return false;
                case CellValueSources.None:
                    return true;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Fills ComputedText from the column's alternate source after row placeholders are
        /// replaced. Sources outside the handled set return without any change. A failed
        /// placeholder calculation gives empty text and ComputeFailed.
        /// </summary>
        private bool ComputeCellValue(TableCellPosition position, GridProcessingCell cell, GridOutputColumn output_column)
        {
            var query_text = "";

            // Integration modes need no query text, because IntegrationsUtil reads the output
            // column directly.
            switch (output_column.AlternateSource)
            {
                case CellValueSources.StaticValue:
                    query_text = output_column.StaticValue.NonNull();
                    break;
                case CellValueSources.SqlQuery:
                case CellValueSources.DynamicListThenBrowse:
                    query_text = output_column.SqlQuery.NonNull();
                    break;
                case CellValueSources.IntegrationComboMode:
                case CellValueSources.IntegrationBrowseMode:
                    break;
                default:
                    return true;
            }

            // Resetting here keeps a failure left over from an earlier cell from blocking this
            // one.
            _calculationReplaceSettings.CalculationFailed = false;

            if (query_text.Contains("<<"))
            {
                query_text = GetRowPlaceholderReplacer(position.RowIndex).ReplacePlaceholders(query_text, ReplaceSettings).ReplacePlaceholders(_calculationReplaceSettings);
            }

            if (!_calculationReplaceSettings.CalculationFailed)
            {
                switch (output_column.AlternateSource)
                {
                    case CellValueSources.DynamicListThenBrowse:
                    case CellValueSources.IntegrationComboMode:
                    case CellValueSources.IntegrationBrowseMode:

                            // List sources fill ListItems first, then choose the shown value from
                            // the list.
                            if (output_column.AlternateSource == CellValueSources.DynamicListThenBrowse)
                            {
                                LineItemsUtil.QueryOdbcCellValue(output_column, query_text,
                                    _parentDocument.Lookups, out var matching_list_items);

                                cell.ListItems = matching_list_items;
                            }
                            else
                            {
                                // Integration lists are fetched with a context built from
                                // ReplaceSettings and a row placeholder replacer, so row values
                                // can go into the lookup.
                                var cell_context = new IntegrationContext(_parentDocument.Context,
                                    SimpleNativeWindow.UnsureOwner(), ReplaceSettings, false);

                                var placeholder_replacer = GetRowPlaceholderReplacer(position.RowIndex);

                                IntegrationsUtil.GetOutputColumnValueList(_parentDocument.Context,
                                    _parentDocument.Context.Integrations, _kfi, _kfiField,
                                    output_column, cell_context, placeholder_replacer,
                                    out var matching_list_items);

                                cell.ListItems = matching_list_items;
                            }

                            // Exactly one item is used as it is. Several items use the resolved
                            // DefaultValue when it is in the list. Example: items "A" and "B" with
                            // default "b" miss the exact match, then match "B" ignoring case.
                            if (cell.ListItems.Count == 1)
                            {
                                cell.ComputedText = cell.ListItems[0].DisplayValue.NonNull();
                            }
                            else if (cell.ListItems.Count > 1 &&
                                     !string.IsNullOrEmpty(output_column.DefaultValue))
                            {
                                var default_value = output_column.DefaultValue;

                                if (default_value.Contains("<<"))
                                {
                                    default_value = GetRowPlaceholderReplacer(position.RowIndex)
                                        .ReplacePlaceholders(default_value, ReplaceSettings)
                                        .ReplacePlaceholders(_calculationReplaceSettings);
                                }

                                var default_index =
                                    cell.FindListItemIndex(default_value, StringComparison.CurrentCulture);

                                if (default_index == -1)
                                {
                                    default_index = cell.FindListItemIndex(default_value,
                                        StringComparison.CurrentCultureIgnoreCase);
                                }

                                if (default_index > -1)
                                {
                                    cell.ComputedText = cell.ListItems[default_index].DisplayValue.NonNull();
                                }
                                else
                                {
                                    cell.ComputedText = "";
                                }
                            }
                            else
                            {
                                cell.ComputedText = "";
                            }

                            // The chosen text must appear in the list by exact culture comparison,
                            // otherwise ValueNotInLookup is added. An empty list adds QueryFailed
                            // instead.
                            if (cell.ListItems.Count > 0)
                            {
                                if (cell.FindListItemIndex(cell.Text, StringComparison.CurrentCulture) == -1)
                                {
                                    cell.Errors |= CellValidationErrors.ValueNotInLookup;
                                }
                            }
                            else
                            {
                                cell.Errors |= CellValidationErrors.QueryFailed;
                            }
                        break;
                    case CellValueSources.SqlQuery:
                        {
                            // The first returned item becomes the value and the whole list is
                            // kept. A failed query, a null list or an empty list gives empty text
                            // and QueryFailed.
                            if (LineItemsUtil.QueryOdbcCellValue(output_column, query_text, _parentDocument.Lookups,
                                out var matching_list_items) && matching_list_items != null &&
                                matching_list_items.Count > 0)
                            {
                                cell.ComputedText = matching_list_items[0].DisplayValue.NonNull();
                                cell.ListItems = matching_list_items;
                            }
                            else
                            {
                                cell.ComputedText = "";
                                cell.Errors |= CellValidationErrors.QueryFailed;
                            }
                        }
                        break;
                    case CellValueSources.StaticValue:
                        cell.ComputedText = query_text;
                        break;
                }
            }
            else
            {
                cell.ComputedText = "";
                cell.Errors |= CellValidationErrors.ComputeFailed;
            }

            return true;
        }

        /// <summary>
        /// Builds a placeholder replacer for one row from the text of its OCR-type cells and its
        /// output values in output position order.
        /// </summary>
        internal GridPlaceholderReplacer GetRowPlaceholderReplacer(TableRowIndex row_index)
        {
            var column_values = _tableRows[row_index.Value].Cells.Where(column => column.Type == GridCellTypes.OCR).Select(input_cell => input_cell.Text).ToList();
            var output_values = RowOutputValues(row_index).ToList();

            return new GridPlaceholderReplacer(row_index.Value, column_values, output_values);
        }

        /// <summary>
        /// A cell exists when both its column and its row fall between 0 and the last index.
        /// </summary>
        internal bool CellExists(int column_index, int row_index)
        {
            return ColumnExists(column_index) && RowExists(row_index);
        }

        internal bool ColumnExists(int column_index)
        {
            return column_index.IsBetween(0, ColumnCount - 1);
        }

        internal bool RowExists(int row_index)
        {
            return row_index.IsBetween(0, RowCount - 1);
        }

        /// <summary>
        /// Adds a grid line at y_position, inserts a blank table row, and refreshes the split row
        /// and the row after it from OCR. Computed values in those rows, and line-number
        /// placeholders further down, are then worked out again. Example: target 3 with 8 rows
        /// after the insert refreshes rows 3 and 4 and resets line-number columns from row 5.
        /// </summary>
        internal bool InsertRow(TableRowIndex table_row_index, int y_position)
        {
            try
            {
                // The refresh range covers the target row and the next one, capped at the row
                // count.
                var input_row_offset = new TableRowIndex(Math.Max(0, table_row_index.Value));
                var end_input_row = new TableRowIndex(Math.Min(RowCount, input_row_offset.Next().Value));

                // Clamping to 1 or more keeps the header at row 0. The upper bound RowCount allows
                // appending at the end.
                var new_row_index = new TableRowIndex(table_row_index.Value.Clamp(1, RowCount));
                
                // insert line at OCR layer
                RecognitionResult.AddRow(y_position);

                // Cell contents are refreshed after the line is added, so OCR text lookups below
                // see the new split.
                RecognitionResult.RefreshCellContents();

                // The blank row is inserted silently, and the forced OCR refresh afterwards raises
                // the change events.
                AlertValueChangedTypes = CellValueSourceTypes.None;

                _tableRows.Insert(new_row_index.Value, GenerateBlankRow(new_row_index));
                OnRowInserted(new_row_index);

                AlertValueChangedTypes = CellValueSourceTypes.Any;
           
                ApplyActionToRange(new TableColumnIndex(0), new TableColumnIndex(OcrColumnsCount - 1),
                    input_row_offset,
                    end_input_row, ForcedRefreshCellOcrText);

                // ResetComputedValue then runs with only computed-text changes raising events.
                AlertValueChangedTypes = CellValueSourceTypes.ComputedText;

                // existing user row numbers need to be recalculated
                ApplyActionToRange(new TableColumnIndex(0), new TableColumnIndex(ColumnCount - 1), input_row_offset, end_input_row, ResetComputedValue);
                
                // Rows below the refreshed range may show line numbers, and those shift by one.
                ResetLineNumberPlaceholderCells(end_input_row.Next());

                return ApplyPendingUpdates();
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Adds InputDocument.MaxRows grid lines (at least 1) below the first data line and a blank
        /// table row for each. Positions come from the saved row distances when they are
        /// remembered, scaled to the current image height. Missing distances are extended by
        /// repeating the last step. Needs RecognitionResult and InputDocument, and at least two row
        /// locations.
        /// </summary>
        internal bool AddManualRows()
        {
            try
            {
                AlertValueChangedTypes = CellValueSourceTypes.None;

                // UsingSavedRows is set again below from whether any distances remain.
                RecognitionResult.UsingSavedRows = InputDocument.RememberRows;
                var first_row = RecognitionResult.RowLocations[1];
                var row_distances = InputDocument.RowDistances.NonNull();

                if (!InputDocument.RememberRows)
                {
                    row_distances = new List<int>();
                }

                RecognitionResult.UsingSavedRows = (row_distances.Count > 0);

                double page_scale = 1;

                // Distances are saved as [page height, gap from header to first line, offsets of
                // later lines from the first line]. The first entry gives the scale. Example: a
                // saved height of 1000 on a 2000-high image gives a scale of 2.
                if (row_distances.Count > 1)
                {
                    page_scale = RecognitionResult.ImageDimensions.Height / Convert.ToDouble(row_distances[0]);
                }

                // The saved header gap moves the first data line down. Example: a gap of 20 at
                // scale 2 adds 40.
                if (row_distances.Count > 2)
                {
                    RecognitionResult.RowLocations[1] += Convert.ToInt32(Math.Round(page_scale * Convert.ToDouble(row_distances[1])));
                }

                // MaxRows of 0 or less still adds one row.
                var maximum_rows = Math.Max(1, InputDocument.MaxRows);

                first_row = RecognitionResult.RowLocations[1];

                //offset the row by its distance from the first row
                var grid_row_locations = new List<int>();

                // Saved offsets are scaled. Example: offsets 30 and 60 at scale 2 become 60 and
                // 120. Without saved offsets, the first row's height is used as the only offset.
                if (row_distances.Count > 2)
                {
                    grid_row_locations = row_distances.Skip(2)
                        .Select(d => Convert.ToInt32(Math.Round(page_scale * Convert.ToDouble(d)))).ToList();
                }
                else
                {
                    grid_row_locations.Add(first_row - RecognitionResult.RowLocations[0]);  
                }

                if (grid_row_locations.Count < maximum_rows)
                {
                    //try to estimate rest of rows by repeating the last distance
                    var step = grid_row_locations.First();

                    // The step is the difference between the last two offsets, or the only offset
                    // itself. Example: [60, 120] with MaxRows 4 becomes [60, 120, 180, 240].
                    if (grid_row_locations.Count > 1)
                    {
                        step = grid_row_locations.Last() - grid_row_locations[grid_row_locations.Count - 2];
                    }

                    while (grid_row_locations.Count < maximum_rows)
                    {
                        grid_row_locations.Add(grid_row_locations.Last() + step);
                    }
                }

                

                // Each line is placed relative to the first data line, and table rows are inserted
                // from row 1 onward in order.
                for (var row_index = 0; row_index < maximum_rows; row_index++)
                {
                    RecognitionResult.AddRow(first_row + grid_row_locations[row_index]);
                    _tableRows.Insert(row_index + 1, GenerateBlankRow(new TableRowIndex(row_index + 1)));
                }
                
                // Cell contents are refreshed once after all lines are added, instead of once per
                // line.
                RecognitionResult.RefreshCellContents();

                AlertValueChangedTypes = CellValueSourceTypes.ComputedText;

                // Every data row is reset, so computed values are worked out with the new rows and
                // row numbers in place.
                ApplyActionToDataRows(ResetComputedValue);

                return ApplyPendingUpdates();
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Recomputes pending cells within ProcessingLimit, then validates every data row whose
        /// cell still needs it. A null settings object means default settings with every option
        /// false.
        /// </summary>
        internal bool ApplyPendingUpdates(PendingUpdateSettings update_settings = null)
        {
            try
            {
                RefreshComputedCellValues(ProcessingLimit, update_settings ?? new PendingUpdateSettings());

                // Validation runs over all data rows, whatever their Include or ignore state.
                ApplyActionToDataRows(ApplyCellValidation);
                
                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// The header row is never ignored. Rows beyond the table count as ignored.
        /// </summary>
        internal bool RowIgnored(TableRowIndex row_index)
        {
            if (row_index.Value == 0)
            {
                return false;
            }
            // Both automatic and manual ignore states count.
            return (row_index.Value >= _tableRows.Count || _tableRows[row_index.Value].Ignore != IgnoredStates.None);
        }

        /// <summary>
        /// Switches a row between not ignored and manually ignored. An automatically ignored row is
        /// switched to not ignored. The header returns false, and a row beyond the table returns
        /// true with no change.
        /// </summary>
        internal bool ToggleIgnoreRow(TableRowIndex row_index)
        {
            try
            {
                if (row_index.Value == 0)
                {
                    return false;
                }
                if (row_index.Value < _tableRows.Count)
                {
                    if (_tableRows[row_index.Value].Ignore == IgnoredStates.None)
                    {
                        _tableRows[row_index.Value].Ignore = IgnoredStates.Manual;
                    }
                    else
                    {
                        _tableRows[row_index.Value].Ignore = IgnoredStates.None;
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Deletes one row line through DeleteRows.
        /// </summary>
        internal bool DeleteRow(AnnotationRowLineIndex target_row_line_index)
        {
            return DeleteRows(new List<AnnotationRowLineIndex> {target_row_line_index}.OrderByDescending(r => r.Value).ToList());
        }

        /// <summary>
        /// Removes each row line from the OCR grid and the table, highest line first so lower
        /// indexes stay valid. User values in a removed row are merged into the row above, or moved
        /// into it when the row above is the header. Row-number placeholders are then reset from
        /// the highest affected row.
        /// </summary>
        internal bool DeleteRows(List<AnnotationRowLineIndex> target_row_line_indexes)
        {
            try
            {
                TableRowIndex earliest_updated_row_index = new TableRowIndex(-1);

                foreach (var target_row_line_index in target_row_line_indexes.OrderByDescending(r => r.Value))
                {
                    RecognitionResult.RemoveRow(target_row_line_index);
                    RecognitionResult.RefreshCellContents();

                    
                    // The removed table row is clamped to 1 or more, so the header row is never
                    // removed.
                    var row_index =
                        new TableRowIndex(ConvertAnnotationGridToTableRow(ConvertAnnotationRowLineToAnnotaionGridRow(target_row_line_index))
                            .Value.Clamp(1, RowCount - 1)); // cell between 1 and RowCount - 1

                    
                    // The row above the removed line gets the merged values and the OCR refresh.
                    // Its index is clamped between the first source row and the last table row.
                    var movement_cell_index =
                        new TableRowIndex(ConvertAnnotationGridToTableRow(ConvertAnnotationRowLineToAnnotaionGridRow(
                                target_row_line_index).Previous())
                            .Value.Clamp(ConvertOcrToTableRow(new OcrRowIndex(0)).Value, RowCount - 1));

                    // The smallest affected row is kept, so one line-number reset covers every
                    // deletion.
                    if (earliest_updated_row_index.Value < 0 || movement_cell_index.Value < earliest_updated_row_index.Value)
                    {
                        earliest_updated_row_index = movement_cell_index;
                    }

                    // The last table row is removed without its user values being merged.
                    if (row_index.Value < (RowCount - 1))
                    {
                        AlertValueChangedTypes = CellValueSourceTypes.Any;

                        // When the row above is the header, only the source columns' user values
                        // are copied, without merging text.
                        if (movement_cell_index.Value == 0)
                        {
                            // user grid movement texts are in first column on top row
                            ApplyActionToRange(new TableColumnIndex(0), new TableColumnIndex(OcrColumnsCount - 1), row_index, row_index, MoveUpRowUserValues);
                        }
                        else
                        {
                            ApplyActionToRange(new TableColumnIndex(0), new TableColumnIndex(ColumnCount - 1), row_index, row_index, MergeRowUserValues);
                        }
                    }
                    
                    // order of action is important (i.e. removing after applying moves) to fire correct events
                    AlertValueChangedTypes = CellValueSourceTypes.None;

                    // The row is removed with events off, after the user values were merged.
                    _tableRows.RemoveAt(row_index.Value);
                    OnRowDeleted(row_index);

                    //update cells that have changed
                    if (movement_cell_index.Value < RowCount)
                    {
                        // The row above is refreshed with its new OCR text and has computed values
                        // reset. Events for every value source are raised.
                        AlertValueChangedTypes = CellValueSourceTypes.Any;

                        ApplyActionToRange(new TableColumnIndex(0), new TableColumnIndex(OcrColumnsCount - 1), movement_cell_index, movement_cell_index, ForcedRefreshCellOcrText);
                        ApplyActionToRange(new TableColumnIndex(0), new TableColumnIndex(ColumnCount - 1), movement_cell_index, movement_cell_index, ResetComputedValue);
                    }

                    // Events go back to computed-text changes only before the next deletion.
                    AlertValueChangedTypes = CellValueSourceTypes.ComputedText;
                }

                if (earliest_updated_row_index.Value > -1)
                {
                    
                    // may be user or output grids that need refreshing
                    ResetLineNumberPlaceholderCells(earliest_updated_row_index);
                }

                // Computation and validation run once after all deletions.
                return ApplyPendingUpdates();
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Adds a column line at x_position and inserts a new source column at column_index. The
        /// index is capped so the column lands inside or at the end of the source block. All source
        /// text is then refreshed, and computed values are worked out again across the grid.
        /// </summary>
        internal bool InsertColumn(TableColumnIndex column_index, int x_position)
        {
            try
            {
                // Example: with 3 source columns, inserting at 5 becomes 3, just before the first
                // static column.
                var max_input_columns = new TableColumnIndex(Math.Min(OcrColumnsCount, column_index.Value));

                RecognitionResult.AddColumn(x_position);
                RecognitionResult.RefreshCellContents();

                AlertValueChangedTypes = CellValueSourceTypes.None;

                // The new column is inserted silently. Cells are created blank and filled by the
                // OCR refresh below.
                InsertGridColumn(max_input_columns);

                // Input validation references are rebuilt, because source column indexes after the
                // insert point have shifted.
                RefreshInputColumnReferences();

                AlertValueChangedTypes = CellValueSourceTypes.Any;
                
                RefreshGridOcrText();

                AlertValueChangedTypes = CellValueSourceTypes.ComputedText;

                ApplyActionToGrid(ResetComputedValue);

                return ApplyPendingUpdates();
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Inserts a blank OCR cell into every row and a matching column detail at column_index,
        /// and shifts source indexes at or after it by one. Without an output document, the new
        /// column also takes output position column_index and moves later output positions along.
        /// With an output document, it is left unmapped. Output mapping and processing trees are
        /// rebuilt at the end.
        /// </summary>
        private bool InsertGridColumn(TableColumnIndex column_index)
        {
           

            for (var row_index = 0; row_index < RowCount; row_index++)
            {
                _tableRows[row_index].Cells.Insert(column_index.Value, new GridProcessingCell(GridCellTypes.OCR, OnCellValueChanged));
            }

            //insert an output-only column with appropriate output index
            var output_insert_index = new TableColumnIndex(-1);

            // Example without an output document: output positions [0, 1, 2] with an insert at 1
            // become [0, 2, 3], and the new column gets 1.
            if (OutputDocument == null)
            {
                output_insert_index = column_index;
            }

            foreach (GridProcessingColumn column in _columnDetails)
            {
                if (column.SourceInputColumn >= column_index.Value)
                {
                    column.SourceInputColumn += 1;
                }

                if (output_insert_index.Value > -1 && column.OutputPosition >= column_index.Value)
                {
                    column.OutputPosition += 1;
                }
            }
            // The detail is created after the shift, so the new column's SourceInputColumn is
            // column_index and is not moved.
            var initial_positon = new GridProcessingColumn(column_index.Value, _kfiField, _parentDocument.SourceType);
            initial_positon.OutputPosition = output_insert_index.Value;
            _columnDetails.Insert(column_index.Value, initial_positon);

            OnColumnInserted(column_index);

            // OutputColumnIndexes is rebuilt from the shifted OutputPosition values.
            UpdateOutputColumnDetails();

            return true;
        }

        /// <summary>
        /// Copies a data row and its query row below the original, or at insert_at, then notifies
        /// the copied cells so their dependents are flagged. Works on QueryResults, so it applies
        /// to grids with query results.
        /// </summary>
        internal bool DuplicateDataRow(TableRowIndex table_row, TableRowIndex? insert_at = null)
        {
            try
            {
                var insert_row = insert_at ?? table_row.Next();
                var original_row = _tableRows[table_row.Value];

                // The copied cells report to this table's OnCellValueChanged.
                var copied_row = original_row.Copy(OnCellValueChanged);

                AlertValueChangedTypes = CellValueSourceTypes.None;

                var ocr_original_row = ConvertTableToOcrRow(table_row);
                var ocr_new_row = ConvertTableToOcrRow(insert_row);

                AlertValueChangedTypes = CellValueSourceTypes.ComputedText;

                // The query row is copied in step with the table row, so later query refreshes
                // line up with the table.
                QueryResults.Cells.InsertRow(ocr_new_row.Value, QueryResults.Cells.Row(ocr_original_row.Value));
            
                _tableRows.Insert(insert_row.Value, copied_row);
                OnRowInserted(insert_row);

                // Each copied cell raises a change with ComputedText alerts. Dependents get
                // flagged, but only computed cells raise the external event.
                foreach (var cell in copied_row.Cells)
                {
                    OnCellValueChanged(this, new CellChangedEventArgs(GetPositionOfCell(cell)));
                }

               

                // Rows from the inserted one down may show line numbers that have now shifted.
                ResetLineNumberPlaceholderCells(insert_row);
              
                return ApplyPendingUpdates();
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }
        /// <summary>
        /// Removes an OCR column line and the table column it belonged to. User edits in that
        /// column are merged into its left neighbour first. If the removed column had an output
        /// position, that position is kept by a static column. The left neighbour is then refreshed
        /// from OCR, and computed values are reset across the grid.
        /// </summary>
        internal bool DeleteColumn(AnnotationColumnLineIndex target_column_line_index)
        {
            try
            {
                // The line is removed from the recognition layer first, so later OCR refreshes
                // read the merged cell.
                RecognitionResult.RemoveColumn(target_column_line_index.Value);
                RecognitionResult.RefreshCellContents();

                // The table column is clamped to the existing source columns.
                var column_index = new TableColumnIndex(target_column_line_index.Value.Clamp(0, OcrColumnsCount - 1));// cell between 0 and OcrColumnsCount - 1
                
                bool movement_cell = column_index.Value > 0 || column_index.Value < (OcrColumnsCount - 1);
                
                // When there is no header, the first source row is table row 1, so the blank
                // header row is not merged.
                var first_row = ConvertOcrToTableRow(new OcrRowIndex(0));

                if (movement_cell)
                {
                    //merge removed user data text with surrounding current user text
                    AlertValueChangedTypes = CellValueSourceTypes.Any;

                    // Each row's cell in the removed column is merged into the cell on its left.
                    // Column 0 is skipped.
                    ApplyActionToRange(column_index, column_index, first_row, new TableRowIndex(RowCount - 1), MergeColumnUserValues);
                }
                

                // Column removal runs with events off.
                AlertValueChangedTypes = CellValueSourceTypes.None;
                //remove the column
                UnmapOcrColumn(column_index);

                // Input validation references are rebuilt, because source columns after the
                // removed one have moved down.
                RefreshInputColumnReferences();

                AlertValueChangedTypes = CellValueSourceTypes.Any;

                if (movement_cell)
                {
                    //refresh the cell with fresh ocr value
                    var revert_cell = new TableColumnIndex((target_column_line_index.Value - 1).Clamp(0, OcrColumnsCount - 1));

                    // The left neighbour now covers the merged area, so its OCR text is applied
                    // again. User-entered values are kept.
                    ApplyActionToRange(revert_cell, revert_cell, first_row, new TableRowIndex(RowCount - 1), ForcedRefreshCellOcrText);
                }
               
                AlertValueChangedTypes = CellValueSourceTypes.ComputedText;

                // Output columns may have moved or become static, so every computed value is
                // worked out again.
                ApplyActionToGrid(ResetComputedValue);

               
                return ApplyPendingUpdates();
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Returns a cell to its source value. It is reset, filled again from query or OCR text
        /// when its column belongs to the source, cleared for computing when it has no OCR text,
        /// and then the grid is reprocessed.
        /// </summary>
        internal bool ResetCell(TableCellPosition position)
        {
            try
            {
                _tableRows[position.RowIndex.Value].Cells[position.ColumnIndex.Value].Reset();

                AlertValueChangedTypes = CellValueSourceTypes.Any;

                // Data-source grids use the query column count to decide whether the cell has
                // source text. OCR grids use the source column count.
                if (LineItemsUtil.IsDataSource(_parentDocument.SourceType))
                {
                    if (position.ColumnIndex.Value < QueryResults.ColumnCount)
                    {
                        RefreshCellQueryText(position);
                    }
                }
                else if (position.ColumnIndex.Value < OcrColumnsCount)
                {
                    RefreshCellOcrText(position);
                }
                
                SetComputeCellUpdateWhenEmptyOcr(position);

                AlertValueChangedTypes = CellValueSourceTypes.ComputedText;

                return ApplyPendingUpdates();
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        internal bool ResetRow(TableRowIndex row_index)
        {
            // Each cell goes through ResetCell, which runs ApplyPendingUpdates itself, so a row
            // reset runs one full update per column. The first failing cell stops the rest of the
            // row.
            return ApplyActionToRow(row_index, ResetCell);
        }
        /// <summary>
        /// Removes a source column from the table, shifts source indexes above it down, and when
        /// there is no output document, closes the gap in output positions. With an output
        /// document, ReInsertOutputColumn puts the column back as a static column at its output
        /// position.
        /// </summary>
        private bool UnmapOcrColumn(TableColumnIndex column_index)
        {
            var column_details = _columnDetails[column_index.Value];

            // The column's details are kept in column_details, because ReInsertOutputColumn may
            // reuse them.
            RemoveProcessingColumn(column_index);

            var output_insert_index = -1;

            if (OutputDocument == null)
            {
                output_insert_index = column_details.OutputPosition;
            }

            // Example without an output document: removing the column at output position 1 turns
            // positions [0, 2, 3] into [0, 1, 2].
            foreach (var column in _columnDetails)
            {
                if (column.SourceInputColumn > column_index.Value)
                {
                    column.SourceInputColumn -= 1;
                }

                if (output_insert_index > -1 && column.OutputPosition > output_insert_index)
                {
                    column.OutputPosition -= 1;
                }
            }

            ReInsertOutputColumn(column_details);

            return true;
        }

        /// <summary>
        /// Reinserts a column detail as a static column when there is an output document and the
        /// detail has an output position. It goes before the first static column with a higher
        /// output position, or at the end. Output mapping is always rebuilt. Returns the inserted
        /// index, or -1 when nothing was inserted.
        /// </summary>
        private int ReInsertOutputColumn(GridProcessingColumn column_details)
        {
            var inserted_index = -1;

            // reinsert output columns in correct order
            if (OutputDocument != null && column_details.OutputPosition > -1)
            {
                // Example: static columns with output positions 1 and 4 take a reinserted position
                // 2 between them, so static columns stay in output order.
                inserted_index =
                    _columnDetails.FindIndex(column => column.SourceInputColumn == -1 && column.OutputPosition > column_details.OutputPosition);

                if (inserted_index == -1)
                {
                    inserted_index = _columnDetails.Count;
                }

                // Every row gets a static cell at the same index, which keeps cells in line with
                // _columnDetails.
                for (var row_index = 0; row_index < RowCount; row_index++)
                {
                    _tableRows[row_index].Cells.Insert(inserted_index, new GridProcessingCell(GridCellTypes.Static, OnCellValueChanged));
                }

                // Setting SourceInputColumn to -1 turns the detail into an output-only column, so
                // it no longer counts as a source column.
                column_details.SourceInputColumn = -1;

                _columnDetails.Insert(inserted_index, column_details);
                OnColumnInserted(new TableColumnIndex(inserted_index));
            }

            // This runs even when nothing was inserted, because the caller may have changed
            // OutputPosition values.
            UpdateOutputColumnDetails();

            return inserted_index;
        }

        /// <summary>
        /// Resets computed values from start_row downward in output columns whose static text or
        /// query contains a placeholder holding GL. Those values are worked out again after rows
        /// shift. Columns whose source is None are skipped.
        /// </summary>
        private bool ResetLineNumberPlaceholderCells(TableRowIndex start_row)
        {
            if (OutputDocument != null && start_row.Value < RowCount)
            {
                for (var output_column_index = 0;
                    output_column_index < OutputDocument.Columns.Count;
                    output_column_index++)
                {
                    var col_output_type = OutputDocument.Columns[output_column_index];

                    string col_output_text = null;

                    // StaticValue uses the static text. Every other alternate source except None
                    // uses SqlQuery.
                    switch (col_output_type.AlternateSource)
                    {
                        case CellValueSources.StaticValue:
                            col_output_text = col_output_type.StaticValue;
                            break;
                        case CellValueSources.None:
                            break;
                        default:
                            col_output_text = col_output_type.SqlQuery;
                            break;
                    }

                    // Matching ignores case, so a placeholder written in lower-case letters also
                    // triggers the reset.
                    if (!string.IsNullOrEmpty(col_output_text) && Regex.IsMatch(col_output_text, @"<<[^>]*GL[^<]*>>",
                        RegexOptions.IgnoreCase))
                    {
                        ApplyActionToRange(new TableColumnIndex(OutputColumnIndexes[output_column_index]), new TableColumnIndex(OutputColumnIndexes[output_column_index]), start_row, new TableRowIndex(RowCount - 1), ResetComputedValue);
                    }
                }
            }

            return true;
        }

        // Column Information

        internal List<string> ColumnHeaders => Enumerable.Range(0, ColumnCount).Select(column_index => OcrColumnHeader(new TableColumnIndex(column_index))).ToList();

        /// <summary>
        /// Header text for each source column only.
        /// </summary>
        internal List<string> OcrColumnHeaders => Enumerable.Range(0, OcrColumnsCount).Select(column_index => OcrColumnHeader(new TableColumnIndex(column_index))).ToList();

        /// <summary>
        /// Uses the input document's display name for the column when there is one. Otherwise it
        /// falls back to the header row's cell text.
        /// </summary>
        internal string OcrColumnHeader(TableColumnIndex column_index)
        {
            if (InputDocument != null && column_index.Value < InputDocument.Columns.Count)
            {
                return InputDocument.Columns[column_index.Value].NameForDisplay(InputDocument).NonNull();
            }

            return Cell(new TableCellPosition(column_index, HeaderRowIndex)).Text;
        }

        internal List<string> ColumnOutputHeaders => Enumerable.Range(0, _columnDetails.Count).Select(column_index => ColumnOutputHeader(new TableColumnIndex(column_index))).ToList();

        /// <summary>
        /// Gives the output column name for a mapped column. A mapped column with no output column
        /// gets a 1-based label, for example position 0 gives "Output 1". An unmapped column gets
        /// IGNORED_COLUMN.
        /// </summary>
        internal string ColumnOutputHeader(TableColumnIndex column_index)
        {
            var mapped_position = _columnDetails[column_index.Value].OutputPosition;

            if (mapped_position > -1)
            {
                if (_columnDetails[column_index.Value].OutputColumn != null)
                {
                    return _columnDetails[column_index.Value].OutputColumn.Name.NonNull();
                }
                else
                {
                    return $"Output {(mapped_position + 1)}";
                }
            }

            return IGNORED_COLUMN;
        }

        internal GridProcessingColumn ColumnDetails(TableColumnIndex column_index) => _columnDetails[column_index.Value];

        /// <summary>
        /// Returns the live list, so callers see later inserts and removals.
        /// </summary>
        internal IEnumerable<GridProcessingColumn> AllColumnDetails => _columnDetails;

        internal IEnumerable<TableColumnIndex> ColumnIndexes => Enumerable.Range(0, _columnDetails.Count).Select(i=> new TableColumnIndex(i));

        // Grid Properties

        internal GridInputDocument InputDocument { get; private set; } = null;

        internal GridOutputDocument OutputDocument { get; private set; } = null;

        /// <summary>
        /// Output layout used when there is no input document, chosen once in the constructor.
        /// </summary>
        internal GridOutputDocument DefaultOutputDocument { get; private set; }
        
        // change after initial load
        internal bool ChangeDocumentMapping(GridInputDocument input_document)
        {
            // The table is rebuilt only when the input or output document actually changed.
            if (SetDocumentMapping(input_document))
            {
                //the ocr rebuild transition when mapped/unmapped changes, so preserve manual ignore for persistent rows
                var manual_ignored_rows = Enumerable.Range(1, _tableRows.Count - 1)
                    .Where(i => _tableRows[i].Ignore == IgnoredStates.Manual).ToList();
                // BuildGridTable recreates every row. Manual ignores are put back by row index
                // afterwards, and automatic ignores are worked out again.
                BuildGridTable();

                foreach (var i in manual_ignored_rows)
                {
                    _tableRows[i].Ignore = IgnoredStates.Manual;
                }
                
                return true;
            }

            return false;
        }

        /// <summary>
        /// Creates and saves an input document from the current grid when there is none yet. Each
        /// source column gets its header text as its name, plus its current output position and
        /// input format, and column locations are stored. Returns true without changes when an
        /// input document already exists.
        /// </summary>
        internal bool GenerateInputDocument(KfiField kfi_field, string name, string description, int page_width, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                if (InputDocument == null)
                {
                    var header_contents = OcrColumnHeaders;

                    MireTo.DebugMessage("Creating new input document " + name, MessageSeverity.InfoNormal);

                    // The new document comes from the profile manager's collection, so saving that
                    // collection stores it.
                    if (!_profileManager.InputDocuments.AddNew(out GridInputDocument new_input_document))
                    {
                        MireTo.DebugMessage("Create new input document '" + name + "' failed", MessageSeverity.ErrorSevere);

                        return false;
                    }

                    InputDocument = new_input_document;


                    InputDocument.Name = name;
                    InputDocument.Description = description;
                    InputDocument.OutputDocumentIndex = kfi_field.GridDefaultPromptOutputMap;

                    // Placeholders in the default filter tag are replaced when the document is
                    // created, not when it is used.
                    InputDocument.FilterTag = kfi_field.GridDefaultFilterTag.NonNull().ReplacePlaceholders(replace_settings);

                    for (var column_index = 0; column_index < OcrColumnsCount; column_index++)
                    {
                        var column = InputDocument.AddNewColumn();
                        column.Name = header_contents[column_index];
                        column.Description = "";
                        // Output positions are copied from the current mapping, so the saved
                        // document reproduces it on the next load.
                        column.OutputColumnIndex = _columnDetails[column_index].OutputPosition;
                        column.FormatType = _columnDetails[column_index].InputFormatType;
                    }

                    SaveColumnLocations(page_width);

                    _profileManager.InputDocuments.Save();
                }
                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Stores column line positions as percentages of page width. Example: x = 300 on a
        /// 1200-wide page gives 25. With a header, each header word's left edge is also stored for
        /// each column.
        /// </summary>
        internal void SaveColumnLocations(int page_width)
        {
            if (InputDocument == null)
                return;

            var page_width_decimal = new decimal(page_width);

            InputDocument.ColumnLocations = RecognitionResult.ColumnLocations.Select(x => ((decimal)x / page_width_decimal) * 100).ToList();

            if (HasHeader)
            {
                for (var column_index = 0; column_index < InputDocument.Columns.Count; column_index++)
                {
                    var doc_column = InputDocument.Columns[column_index];

                    // Header word positions are saved only when the OCR header cell has as many
                    // words as the column name. Otherwise each word gets -1.
                    var title_words = doc_column.Name.Split(' ').Length;

                    // Header row 0 is converted to an OCR row. HasHeader is true here, so the
                    // offset is 0.
                    var ocr_position = ConvertTableToOcrPosition(new TableCellPosition(new TableColumnIndex(column_index), new TableRowIndex(0)));
                    if (title_words == RecognitionResult[ocr_position].Contents.Count)
                    {
                        doc_column.WordLocations = RecognitionResult[ocr_position].Contents.Select(i =>
                            ((decimal)RecognitionResult.GridWords[i].Left / page_width_decimal) * 100).ToList();
                    }
                    else
                    {
                        doc_column.WordLocations =
                            Enumerable.Repeat(decimal.MinusOne, title_words).ToList();
                    }

                }
            }
        }

        /// <summary>
        /// Stores the layout that AddManualRows reads back: the page height, the gap from the
        /// lowest header word to the first data line (0 without header words), and each later row
        /// line's offset from the first data line. Example: row lines at 100, 140, 170 and 200 give
        /// offsets 40, 70 and 100.
        /// </summary>
        internal void SaveRowDistances(int page_height)
        {
            if (InputDocument == null)
                return;

            var row_distances = new List<int>();

            row_distances.Add(page_height);

            if (RecognitionResult.HeaderWords.Length > 0)
            {
                row_distances.Add(RecognitionResult.RowLocations[1] - RecognitionResult.HeaderWords.Max(w => w.Area.Bottom));
            }
            else
            {
                row_distances.Add(0);
            }

            if (RecognitionResult.RowLocations.Length > 2)
            {
                row_distances.AddRange(Enumerable.Range(2, RecognitionResult.RowLocations.Length - 2).Select(i => RecognitionResult.RowLocations[i] - RecognitionResult.RowLocations[1]));
            }

            InputDocument.RowDistances = row_distances;
        }

        // Column Mapping

        internal bool UnmapColumn(TableColumnIndex column_index)
        {
            try
            {
                // A column with no output position has nothing to unmap.
                if (_columnDetails[column_index.Value].OutputPosition == -1)
                {
                    return false;
                }

                // The output position is moved to a new static column, so the output keeps its
                // slot while the source column becomes unmapped.
                var column_details = new GridProcessingColumn(-1, _kfiField, _parentDocument.SourceType);
                column_details.OutputPosition = (_columnDetails[column_index.Value].OutputPosition);
                _columnDetails[column_index.Value].OutputPosition = -1;

                var new_index = ReInsertOutputColumn(column_details);

                // The source column drops its errors and computed values and shows plain OCR text
                // again.
                ApplyActionToColumn(column_index, ClearCellErrors);
                ApplyActionToColumn(column_index, ClearComputedCellFlag);
                AlertValueChangedTypes = CellValueSourceTypes.Any;

                ApplyActionToColumn(column_index, RefreshCellOcrText);
                AlertValueChangedTypes = CellValueSourceTypes.ComputedText;
                ApplyActionToGrid(ResetComputedValue);

                // No output document means no static column was added. The column changes above
                // have already been applied at this point.
                if (new_index == -1)
                {
                    return false;
                }

                return ApplyPendingUpdates();
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        
        /// <summary>
        /// Swaps the output positions of two columns, at least one of which must be output. A
        /// column left unmapped by the swap is removed from the table. Mapping, errors, OCR text
        /// and computed values are then refreshed for the columns involved.
        /// </summary>
        internal bool UpdateColumnMapping(TableColumnIndex source_column_index, TableColumnIndex target_column_index)
        {
            try
            {
                var source_column = _columnDetails[source_column_index.Value];
                var target_column = _columnDetails[target_column_index.Value];


                if (!source_column.IsOutput && !target_column.IsOutput)
                {
                    return false;
                }

                // Example: source at position 2 and target at -1 end up as source -1 and target 2.
                var temp_position = source_column.OutputPosition;

                source_column.OutputPosition = target_column.OutputPosition;
                target_column.OutputPosition = temp_position;

                TableColumnIndex removed_input_index = new TableColumnIndex(-1);

                if (source_column.IsUnmapped)
                    removed_input_index = source_column_index;
                else if (target_column.IsUnmapped)
                    removed_input_index = target_column_index;

                // Any column left unmapped is removed before UpdateOutputColumnDetails rebuilds
                // the mapping, so the rebuild does not see it.
                if (removed_input_index.Value > -1)
                {
                    RemoveProcessingColumn(removed_input_index);              
                }

                // The mapping is rebuilt silently. Value events are turned back on for the
                // refreshes after it.
                AlertValueChangedTypes = CellValueSourceTypes.None;
                UpdateOutputColumnDetails();

                AlertValueChangedTypes = CellValueSourceTypes.Any;

                // Columns that still exist get their errors cleared. A source column also gets its
                // OCR text back in place of any computed value.
                if (!source_column.IsUnmapped)
                {
                    ApplyActionToColumn(source_column_index, ClearCellErrors);
                }

                if (!target_column.IsUnmapped)
                {
                    ApplyActionToColumn(target_column_index, ClearCellErrors);
                }

                if (source_column.IsInput)
                {
                    ApplyActionToColumn(source_column_index, ClearComputedCellFlag);
                    ApplyActionToColumn(source_column_index, RefreshCellOcrText);
                }

                if (target_column.IsInput)
                {
                    ApplyActionToColumn(target_column_index, ClearComputedCellFlag);
                    ApplyActionToColumn(target_column_index, RefreshCellOcrText);
                }

                // Removing a column moves later column indexes, so the whole grid is reset.
                // Without a removal, only the two output columns are reset, and empty OCR cells
                // are cleared for computing.
                if (removed_input_index.Value > -1)
                {
                    ApplyActionToGrid(ResetComputedValue);
                }
                else
                {
                    if (source_column.IsOutput)
                    {
                        ApplyActionToColumn(source_column_index, ResetComputedValue);
                    }

                    if (target_column.IsOutput)
                    {
                        ApplyActionToColumn(target_column_index, ResetComputedValue);
                    }

                    ApplyActionToGrid(SetComputeCellUpdateWhenEmptyOcr);
                }

                AlertValueChangedTypes = CellValueSourceTypes.ComputedText;

                return ApplyPendingUpdates();
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        // Move grid lines

        internal bool MoveGridLines(AnnotationColumnLineIndex column_line_index, int x_offset,
                                    AnnotationRowLineIndex row_line_index, int y_offset)
        {
            // Moves one column line and/or one row line by an offset and refreshes the grid when
            // anything moved. A line index of -1 or an offset of 0 leaves that axis alone. Returns
            // whether a move was applied, even if the refresh then threw an exception.
            var updated = false;

            try
            {
                if (column_line_index.Value > -1 && x_offset != 0)
                {
                    RecognitionResult.ColumnLocations[column_line_index.Value] += x_offset;
                    RecognitionResult.MovedSavedColumns = true;
                    updated = true;
                }

                if (row_line_index.Value > -1 && y_offset != 0)
                {
                    updated = true;

                    // A moved row counts as a moved saved row only when the rows came from saved
                    // distances.
                    RecognitionResult.MovedSavedRows = RecognitionResult.UsingSavedRows;
                    RecognitionResult.RowLocations[row_line_index.Value] += y_offset;
                }

                if (updated)
                {
                    RecognitionResult.RefreshCellContents();

                    AlertValueChangedTypes = CellValueSourceTypes.Any;

                    // All source text is read again, because any moved line changes the contents
                    // of neighbouring cells.
                    RefreshGridOcrText();

                    ApplyActionToGrid(SetComputeCellUpdateWhenEmptyOcr);

                    AlertValueChangedTypes = CellValueSourceTypes.ComputedText;

                    ApplyPendingUpdates();
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return updated;
        }

        /// <summary>
        /// Replaces column lines in the recognition layer only. Table text is not refreshed until
        /// something else calls a refresh.
        /// </summary>
        internal bool UpdateAllColumnLocations(int[] column_locations)
        {
            try
            {
                RecognitionResult.ColumnLocations = column_locations;
                RecognitionResult.RefreshCellContents();

                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }
        
        // ##### Grid events #####

        private void OnColumnDeleted(TableColumnIndex column_index)
        {
            ColumnDeleted?.Invoke(this, new ColumnCountChangedEventArgs(column_index));
        }

        private void OnColumnInserted(TableColumnIndex column_index)
        {
            ColumnInserted?.Invoke(this, new ColumnCountChangedEventArgs(column_index));
        }

        private void OnRowDeleted(TableRowIndex row_index)
        {
            RowDeleted?.Invoke(this, new RowCountChangedEventArgs(row_index));
        }

        private void OnRowInserted(TableRowIndex row_index)
        {
            RowInserted?.Invoke(this, new RowCountChangedEventArgs(row_index));
        }

        private void OnGridCleared()
        {
            GridCleared?.Invoke(this, new EventArgs());
        }
		
		// ##### Private methods #####

        private bool RemoveProcessingColumn(TableColumnIndex column_index)
        {
            // Removes the column's cell from every row and its detail, keeping rows and details in
            // line, then raises ColumnDeleted. Exceptions are logged and give false.
            try
            {
                for (int row_index = 0; row_index < RowCount; row_index++)
                {
                    _tableRows[row_index].Cells.RemoveAt(column_index.Value);
                }

                _columnDetails.RemoveAt(column_index.Value);

                OnColumnDeleted(column_index);

                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return false;
        }

        /// <summary>
        /// Converts each position with ConvertToUserReadablePosition.
        /// </summary>
        internal List<string> ConvertToUserReadablePositions(List<TableCellPosition> positions, TableRowIndex first_row_index)
        {
            return positions.Select(position => ConvertToUserReadablePosition(position, first_row_index)).ToList();
        }

        /// <summary>
        /// Formats a position as a column name and a row number counted from first_row_index.
        /// Ignored rows above it are not counted. Example: row 5, first row 1 and one ignored row
        /// above gives "row 4".
        /// </summary>
        internal string ConvertToUserReadablePosition(TableCellPosition position, TableRowIndex first_row_index)
        {
            var skipped_rows = _tableRows.Take(position.RowIndex.Value).Count(r => r.Ignore != IgnoredStates.None);

            return $"[{UserColumnName(position.ColumnIndex)}, row {position.RowIndex.Value + 1 - (first_row_index.Value + skipped_rows)}]";
        }

        /// <summary>
        /// Uses the quoted source header text first. Without it, the quoted output column name and
        /// the 1-based column number are used. Otherwise it falls back to "column n".
        /// </summary>
        internal string UserColumnName(TableColumnIndex column_index)
        {
            var header_name = OcrColumnHeader(column_index);

            if (!string.IsNullOrEmpty(header_name))
            {
                header_name = "'" + header_name + "'";
            }
            else if (!string.IsNullOrEmpty(_columnDetails[column_index.Value].OutputColumn?.Name))
            {
                header_name =
                    $"'{_columnDetails[column_index.Value].OutputColumn.Name}' (column #{column_index.Value + 1})";
            }
            else
            {
                header_name = $"column {column_index.Value + 1}";
            }

            return header_name;
        }
     

        /// <summary>
        /// Finds the input document's index in the field's list by reference. Returns -1 when there
        /// is no document or it is not in the list.
        /// </summary>
        internal int InputDocumentIndex()
        {
            int document_index = -1;
            if (InputDocument != null)
            {
                for (var index = 0; index < _kfiField.GridInputDocuments.Count && document_index < 0; index++)
                {
                    if (InputDocument == _kfiField.GridInputDocuments[index])
                    {
                        document_index = index;
                    }
                }
            }

            return document_index;
        }


        /// <summary>
        /// Same search as InputDocumentIndex, over the field's output documents.
        /// </summary>
        internal int OutputDocumentIndex()
        {
            int document_index = -1;
            if (OutputDocument != null)
            {
                for (var index = 0; index < _kfiField.GridOutputDocuments.Count && document_index < 0; index++)
                {
                    if (OutputDocument == _kfiField.GridOutputDocuments[index])
                    {
                        document_index = index;
                    }
                }
            }

            return document_index;
        }

        /// <summary>
        /// Deletes the row lines that LineItemsUtil reports as orphans, merging their user values
        /// upward through DeleteRows. A null result gives false, and an empty one gives true with
        /// no change.
        /// </summary>
        internal bool MergeOrphanRows()
        {
            try
            {
                var orphan_rows = LineItemsUtil.GetOrphanRows(RecognitionResult, InputDocument);

                if (orphan_rows == null)
                {
                    return false;
                }

                if (orphan_rows.Count == 0)
                {
                    return true;
                }

                return DeleteRows(orphan_rows);
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return false;
        }
        
        /// <summary>
        /// Adds up the column's text as Int32 over rows that will be output. Text that cannot be
        /// converted adds 0.
        /// </summary>
        internal int SumIntegerColumn(TableColumnIndex column_index)
        {
            var sum = 0;

            foreach (var row_index in DataRowIndexes())
            {
                if (RowWillBeOutput(row_index))
                {
                    var position = new TableCellPosition(column_index, row_index);
                    sum += CommonFunctions.ForceConvertToInt32(Cell(position).Text, 0);
                }
            }

            return sum;
        }

        /// <summary>
        /// Same as SumIntegerColumn, but simplifies each value as currency and adds it as decimal.
        /// </summary>
        internal decimal SumCurrencyColumn(TableColumnIndex column_index)
        {
            decimal sum = 0;

            foreach (var row_index in DataRowIndexes())
            {
                if (RowWillBeOutput(row_index))
                {
                    var position = new TableCellPosition(column_index, row_index);
                    sum += CommonFunctions.ForceConvertToDecimal(CommonFunctions.SimplifyCurrencyString(Cell(position).Text), 0);
                }
            }

            return sum;
        }

        /// <summary>
        /// Adds up plain decimal values over rows that will be output. Text that cannot be
        /// converted adds 0.
        /// </summary>
        internal decimal SumDecimalColumn(TableColumnIndex column_index)
        {
            decimal sum = 0;

            foreach (var row_index in DataRowIndexes())
            {
                if (RowWillBeOutput(row_index))
                {
                    var position = new TableCellPosition(column_index, row_index);
                    sum += CommonFunctions.ForceConvertToDecimal(Cell(position).Text, 0);
                }
            }

            return sum;
        }

        /// <summary>
        /// Only grids that found OCR columns have their grid lines expanded.
        /// </summary>
        internal bool PrepareForDisplay()
        {
            if (FoundOcrGrid)
                RecognitionResult.ExpandGridLines();

            return true;
        }

        /// <summary>
        /// OCR row to table row. Without a header, OCR row 0 becomes table row 1. Negative indexes
        /// pass through unchanged.
        /// </summary>
        internal TableRowIndex ConvertOcrToTableRow(OcrRowIndex ocr_row)
        {
            if (ocr_row.Value > -1 && _ocrRowOffset != 0)
            {
                return new TableRowIndex(ocr_row.Value - _ocrRowOffset);
            }
            return new TableRowIndex(ocr_row.Value);
        }

        internal TableColumnIndex ConvertOcrToTableColumn(OcrColumnIndex ocr_column)
        {
            return new TableColumnIndex(ocr_column.Value);
        }

        internal TableCellPosition ConvertOcrToTablePosition(OcrCellPosition ocr_position)
        {
            return new TableCellPosition(ConvertOcrToTableColumn(ocr_position.ColumnIndex), ConvertOcrToTableRow(ocr_position.RowIndex));
        }

        /// <summary>
        /// Reverse of ConvertOcrToTableRow. Example: without a header, table row 4 is OCR row 3,
        /// and table row 0 (the blank header) becomes OCR row -1.
        /// </summary>
        internal OcrRowIndex ConvertTableToOcrRow(TableRowIndex table_row)
        {
            if (table_row.Value > -1 && _ocrRowOffset != 0)
            {
                return new OcrRowIndex(table_row.Value + _ocrRowOffset);
            }
            return new OcrRowIndex(table_row.Value);
        }

        internal OcrColumnIndex ConvertTableToOcrColumn(TableColumnIndex table_column)
        {
            return new OcrColumnIndex(table_column.Value);
        }

        internal OcrCellPosition ConvertTableToOcrPosition(TableCellPosition table_position)
        {
            return new OcrCellPosition(
                ConvertTableToOcrColumn(table_position.ColumnIndex),
                ConvertTableToOcrRow(table_position.RowIndex)
            );
        }

        /// <summary>
        /// Annotation row lines and annotation grid rows share the same numbering.
        /// </summary>
        internal AnnotationGridRowIndex ConvertAnnotationRowLineToAnnotaionGridRow(AnnotationRowLineIndex annotation_row)
        {
            return new AnnotationGridRowIndex(annotation_row.Value);
        }

        internal AnnotationRowLineIndex ConvertAnnotaionGridRowToAnnotationRowLine(AnnotationGridRowIndex annotation_line)
        {
            return new AnnotationRowLineIndex(annotation_line.Value);
        }

        internal AnnotationGridColumnIndex ConvertAnnotationColumnLineToAnnotaionGridColumn(AnnotationColumnLineIndex annotation_column)
        {
            return new AnnotationGridColumnIndex(annotation_column.Value);
        }

        internal AnnotationColumnLineIndex ConvertAnnotaionGridColumnToAnnotationColumnLine(AnnotationGridColumnIndex annotation_line)
        {
            return new AnnotationColumnLineIndex(annotation_line.Value);
        }

        internal AnnotationColumnLineIndex ConvertTableToAnnotationColumnLine(TableColumnIndex table_column)
        {
            return new AnnotationColumnLineIndex(ConvertTableToAnnotationGridColumn(table_column).Value);
        }

        internal AnnotationColumnLineIndex ConvertDataGridToAnnotationColumnLine(
            DataGridColumnIndex datagrid_column)
        {
            return ConvertTableToAnnotationColumnLine(ConvertDataGridToTableColumn(datagrid_column));
        }

        /// <summary>
        /// Annotation grid rows are numbered like OCR rows, so the same header offset applies.
        /// </summary>
        internal TableRowIndex ConvertAnnotationGridToTableRow(AnnotationGridRowIndex annotation_row)
        {
            if (annotation_row.Value > -1 && _ocrRowOffset != 0)
            {
                return new TableRowIndex(annotation_row.Value - _ocrRowOffset);
            }
            return new TableRowIndex(annotation_row.Value);
        }

        internal TableColumnIndex ConvertAnnotationGridToTableColumn(AnnotationGridColumnIndex annotation_column)
        {
            return new TableColumnIndex(annotation_column.Value);
        }

        internal TableCellPosition ConvertAnnotationGridToTablePosition(AnnotationCellPosition annotation_position)
        {
            return new TableCellPosition(ConvertAnnotationGridToTableColumn(annotation_position.ColumnIndex), ConvertAnnotationGridToTableRow(annotation_position.RowIndex));
        }

        internal AnnotationCellPosition ConvertTableToAnnotationGridPosition(TableCellPosition table_position)
        {
            return new AnnotationCellPosition(
                ConvertTableToAnnotationGridColumn(table_position.ColumnIndex),
                ConvertTableToAnnotationGridRow(table_position.RowIndex)
            );
        }

        internal TableRowIndex ConvertAnnotationRowLineToTableRow(AnnotationRowLineIndex annotation_line)
        {
            return ConvertAnnotationGridToTableRow(ConvertAnnotationRowLineToAnnotaionGridRow(annotation_line));
        }

        internal TableColumnIndex ConvertAnnotationColumnLineToTableRow(AnnotationColumnLineIndex annotation_line)
        {
            return ConvertAnnotationGridToTableColumn(ConvertAnnotationColumnLineToAnnotaionGridColumn(annotation_line));
        }

        internal AnnotationGridRowIndex ConvertTableToAnnotationGridRow(TableRowIndex table_row)
        {
            if (table_row.Value > -1 && _ocrRowOffset != 0)
            {
                return new AnnotationGridRowIndex(table_row.Value + _ocrRowOffset);
            }
            return new AnnotationGridRowIndex(table_row.Value);
        }

        internal AnnotationGridColumnIndex ConvertTableToAnnotationGridColumn(TableColumnIndex table_column)
        {
            return new AnnotationGridColumnIndex(table_column.Value);
        }

        internal AnnotationRowLineIndex ConvertTableToAnnotationRowLine(TableRowIndex table_row)
        {
            return ConvertAnnotaionGridRowToAnnotationRowLine(ConvertTableToAnnotationGridRow(table_row));
        }

        /// <summary>
        /// The header is always the first table row.
        /// </summary>
        internal TableRowIndex HeaderRowIndex => new TableRowIndex(0);

        internal TableRowIndex FirstDataRowIndex => new TableRowIndex(1);

        /// <summary>
        /// The data grid does not show the header row, so data-grid row 0 is table row 1. Negative
        /// indexes pass through.
        /// </summary>
        internal TableRowIndex ConvertDataGridToTableRow(DataGridRowIndex data_grid_row)
        {
            if (data_grid_row.Value > -1)
            {
                return new TableRowIndex(data_grid_row.Value + 1);
            }
            return new TableRowIndex(data_grid_row.Value);
        }

        internal DataGridRowIndex ConvertTableToDataGridRow(TableRowIndex table_row)
        {
            if (table_row.Value > -1)
            {
                return new DataGridRowIndex(table_row.Value - 1);
            }

            return new DataGridRowIndex(table_row.Value);
        }

        /// <summary>
        /// Data-grid columns are moved right by the parent document's DataGridViewColumnsToSkip.
        /// Negative indexes pass through.
        /// </summary>
        internal DataGridColumnIndex ConvertTableToDataGridColumn(TableColumnIndex table_column)
        {
            if (table_column.Value > -1)
            {
                return new DataGridColumnIndex(table_column.Value + _parentDocument.DataGridViewColumnsToSkip);
            }

            return new DataGridColumnIndex(table_column.Value);
        }

        internal TableColumnIndex ConvertDataGridToTableColumn(DataGridColumnIndex datagrid_column)
        {
            if (datagrid_column.Value > -1)
            {
                return new TableColumnIndex(datagrid_column.Value - _parentDocument.DataGridViewColumnsToSkip);
            }

            return new TableColumnIndex(datagrid_column.Value);
        }

        internal DataGridCellPosition ConvertTableToDataGridPosition(TableCellPosition table_position)
        {
            return new DataGridCellPosition(
                ConvertTableToDataGridColumn(table_position.ColumnIndex),
                ConvertTableToDataGridRow(table_position.RowIndex)
            );
        }

        internal TableCellPosition ConvertDataGridToTablePosition(DataGridCellPosition datagrid_position)
        {
            return new TableCellPosition(
                ConvertDataGridToTableColumn(datagrid_position.ColumnIndex),
                ConvertDataGridToTableRow(datagrid_position.RowIndex)
            );
        }

        /// <summary>
        /// Switches whether the OCR grid has a header row. Turning the header on removes table row
        /// 1, because OCR row 0 now becomes the header. Turning it off inserts a blank data row at
        /// 1 and fills it from OCR. The offset is updated even when the value does not change.
        /// </summary>
        internal bool HasHeader
        {
            // A missing recognition result reads as having a header.
            get => RecognitionResult?.HasHeader ?? true;
            set
            {
                try
                {
                    // The offset is set before the early return, so a redundant set still corrects
                    // it.
                    _ocrRowOffset = (value ? 0 : -1);

                    if (RecognitionResult.HasHeader == value)
                        return;

                    RecognitionResult.HasHeader = value;

                    var header_row = HeaderRowIndex;
                    var first_row = FirstDataRowIndex;


                    if (RecognitionResult.HasHeader)
                    {
                        if (_tableRows.Count > 1)
                        {
                            // The blank header is dropped together with the shift. The row at
                            // index 1, which used to be the first data row, is removed.
                            _tableRows.RemoveAt(1);
                            OnRowDeleted(first_row);

                            // does not exist if created from user input document mapped to OCR columns
                            if (InputDocument == null)
                            {
                                AlertValueChangedTypes = CellValueSourceTypes.Any;

                                // Without an input document, header names come from OCR text, so
                                // the header row is read again.
                                ApplyActionToRange(new TableColumnIndex(0), new TableColumnIndex(OcrColumnsCount - 1), header_row, header_row, RefreshCellOcrText);
                                AlertValueChangedTypes = CellValueSourceTypes.ComputedText;
                            }

                            // Data rows moved up by one, so row-number placeholders are worked out
                            // again from the first data row.
                            ResetLineNumberPlaceholderCells(first_row);
                        }
                    }
                    else
                    {
                        // The new blank row at table row 1 will receive what used to be the OCR
                        // header text.
                        _tableRows.Insert(first_row.Value, GenerateBlankRow(first_row));
                        OnRowInserted(first_row);

                        AlertValueChangedTypes = CellValueSourceTypes.Any;

                        if (InputDocument == null)
                        {
                            // Without an input document, the OCR header text has just become a
                            // data row, so it is cleared from the header.
                            ApplyActionToRange(new TableColumnIndex(0), new TableColumnIndex(OcrColumnsCount - 1),
                                header_row, header_row, ClearOcrHeader);
                        }

                        ApplyActionToRange(new TableColumnIndex(0), new TableColumnIndex(OcrColumnsCount - 1), first_row, first_row, ForcedRefreshCellOcrText);
                        AlertValueChangedTypes = CellValueSourceTypes.ComputedText;

                        // value of new user line input would have been line empty/zero
                        ApplyActionToRange(new TableColumnIndex(0), new TableColumnIndex(ColumnCount - 1), first_row, first_row, ResetComputedValue);
                        // Rows below the new first data row moved down by one, so their line
                        // numbers are worked out again.
                        ResetLineNumberPlaceholderCells(new TableRowIndex(2));

                        ApplyPendingUpdates();
                    }
                }
                catch (Exception e)
                {
                    MireTo.DebugError(e);
                }
            }
        }

        internal IEnumerable<TableRowIndex> AllRowIndexes()
        {
            return Enumerable.Range(0, RowCount).Select(i => new TableRowIndex(i));
        }

        /// <summary>
        /// Every row index except the header.
        /// </summary>
        internal IEnumerable<TableRowIndex> DataRowIndexes()
        {
            return AllRowIndexes().Skip(1);
        }

        /// <summary>
        /// Makes a copy for another parent document. Rows, column details and processing order are
        /// copied, and copied rows report to the copy's OnCellValueChanged. Recognition and query
        /// results are cloned, and new replace settings are cloned for calculations.
        /// MemberwiseClone leaves other fields (documents, OutputColumnIndexes, profile manager and
        /// event subscribers) shared with the original.
        /// </summary>
        internal GridProcessingTable Copy(GridDocument new_parent_document, ReplacePlaceholderSettings new_replace_settings)
        {
            // MemberwiseClone copies the event delegate fields too, so the copy raises events to
            // the original's subscribers.
            var table_copy = (GridProcessingTable)this.MemberwiseClone();

            table_copy._tableRows = _tableRows?.Select(row => row.Copy(table_copy.OnCellValueChanged)).ToList();

            table_copy._columnDetails = _columnDetails?.Select(column => column.Copy()).ToList();

            table_copy._processingOrder = _processingOrder?.ToList();

            table_copy.ReplaceSettings = new_replace_settings;
            table_copy._calculationReplaceSettings = new_replace_settings?.Clone();
            table_copy._calculationReplaceSettings.FailCalculationsMissingValues = true;

            // The copy gets its own recognition and query results, so grid line edits on it do not
            // reach the original.
            table_copy.RecognitionResult = RecognitionResult?.Clone();
            table_copy.QueryResults = QueryResults?.Copy();

            table_copy._parentDocument = new_parent_document;

            return table_copy;
        }

        /// <summary>
        /// Reads the row's Include flag. The header row has one too, set when the table is
        /// generated.
        /// </summary>
        internal bool GetRowInclude(TableRowIndex row_index) => _tableRows[row_index.Value].Include;

        internal void SetRowInclude(TableRowIndex row_index, bool include)
        {
            _tableRows[row_index.Value].Include = include;
        }

        /// <summary>
        /// Column count of the underlying source: OCR columns for OCR grids and query columns for
        /// data sources. A missing source counts as 0.
        /// </summary>
        public int DataColumnsCount
        {
            get
            {
                if (!LineItemsUtil.IsDataSource(_parentDocument.SourceType))
                    return RecognitionResult?.ColumnCount ?? 0;

                return QueryResults?.ColumnCount ?? 0;
            }
        }

        /// <summary>
        /// Options for one ApplyPendingUpdates run. All of them default to false.
        /// </summary>
        internal class PendingUpdateSettings
        {
            /// <summary>
            /// When true, a referenced cell with no value source does not block computation of the
            /// cells that use it.
            /// </summary>
            public bool SubmittingGrid { get; set; }
            /// <summary>
            /// When true, rows excluded with Include are still computed. Ignored rows are still
            /// skipped.
            /// </summary>
            public bool UpdateExcludedRows { get; set; }
            /// <summary>
            /// When true, rows that will not be output are still validated during update passes.
            /// </summary>
            public bool ValidateExcludedRows { get; set; }
        }
    }
}
