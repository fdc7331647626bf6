/*
 * Holds the working state of a line-item grid: cells with text and a record of where it came from,
 * column mapping and format settings, and rows that build their cells. A cell accepts new text
 * only when the source priority in SetText allows it. Each accepted change marks the cell for
 * validation and invokes the shared change handler. Columns read format, replace-regex and
 * validation settings from their attached input or output column definitions, falling back to
 * local fields when none is attached. Each Copy method clones the object, gives it fresh lists
 * and, for cells and rows, binds a new change handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;

namespace PriraTor.LineItems
{
    internal class GridProcessingCell
    {
        internal GridProcessingCell()
            : this(GridCellTypes.Undefined, null)
        {
        }

        /// <summary>
        /// The handler is stored for later and is invoked whenever accepted text actually changes
        /// or an empty cell is accepted.
        /// </summary>
        internal GridProcessingCell(GridCellTypes cell_type, CellChangedHandler computed_value_changed)
        {
            Type = cell_type;
            _valueChanged = computed_value_changed;
            Text = null;
            _needsUpdating = false;
            ValueSource = CellValueSourceTypes.None;
            ListItems = null;
            Errors = CellValidationErrors.None;
        }

        internal GridCellTypes Type { get; set; }

        internal string Text { get; private set; }
        internal string OutputText
        {
            get
            {
                // This converts a display value into its output value. For example, if Text is
                // "Each" and a list item has DisplayValue "Each" and OutputValue "EA", the result
                // is "EA". When nothing matches, Text is returned unchanged.
                var index = FindListItemIndex(Text);
                if (index > -1)
                {
                    return ListItems[index].OutputValue;
                }
                return Text;
            }
        }

        /// <summary>
        /// Returns -1 when there is no list, when the list is empty or when no DisplayValue
        /// matches. Matching is culture-sensitive and case-sensitive unless another comparison is
        /// passed.
        /// </summary>
        internal int FindListItemIndex(string text, System.StringComparison comparison_type = StringComparison.CurrentCulture)
        {
            if (ListItems != null && ListItems.Count > 0)
            {
                return ListItems.FindIndex(i => string.Equals(i.DisplayValue, text, comparison_type));
            }
            return -1;
        }

        internal string ComputedText { set => SetText(value, CellValueSourceTypes.ComputedText); }

        internal string OcrText { set => SetText(value, CellValueSourceTypes.OcrText); }

        internal string UserText { set => SetText(value, CellValueSourceTypes.UserEntered); }

        private void SetText(string text, CellValueSourceTypes value_source)
        {
            // Source priority: user entry always wins. Other sources win only when the cell has no
            // source yet, has the same source, or holds empty OCR text. For example, with OCR text
            // "12", setting ComputedText "15" is ignored, but with OCR text "" it is accepted. A
            // rejected write leaves _needsUpdating untouched.
            if (value_source == CellValueSourceTypes.UserEntered || ValueSource == CellValueSourceTypes.None || ValueSource == value_source || HasEmptyOcrText)
            {
                // Writing the same text again keeps the current source and errors and raises no
                // event, but it still clears the pending update below.
                if (Text != text)
                {
                    Text = text;
                    if (value_source != CellValueSourceTypes.UserEntered)
                    {
                        //Set validation status to validate and preserve low confidence status
                        Errors = (Errors & CellValidationErrors.LowOcrConfidence) | CellValidationErrors.NeedsValidating;
                    }
                    else
                    {
                        Errors = CellValidationErrors.NeedsValidating;
                    }
                    ValueSource = value_source;
                    // The arguments carry a default position, not the position of this cell, so
                    // handlers learn about the cell only through the sender.
                    _valueChanged?.Invoke(this, new CellChangedEventArgs());
                }
                _needsUpdating = false;
            }
        }

        /// <summary>
        /// Acts only on a null Text, turning it into "". ValueSource is left unchanged, so later
        /// writes follow the same priority rules as before.
        /// </summary>
        public void AcceptEmptyCell()
        {
            if (Text == null)
            {
                Text = "";
                _needsUpdating = false;
                Errors = CellValidationErrors.NeedsValidating;
                _valueChanged?.Invoke(this, new CellChangedEventArgs());
            }
        }

        internal bool UserModified { get { return ValueSource == CellValueSourceTypes.UserEntered; } }

        internal void OverrideExistingValue(string cell_text, CellValueSourceTypes text_source)
        {
            // Clearing the source first makes the SetText guard pass for the computed and OCR
            // branches, so they overwrite even user-entered text.
            ValueSource = CellValueSourceTypes.None;

            if (text_source == CellValueSourceTypes.ComputedText)
            {
                ComputedText = cell_text;
            }
            else if (text_source == CellValueSourceTypes.OcrText)
            {
                OcrText = cell_text;
            }
            else if (text_source == CellValueSourceTypes.UserEntered)
            {
                // The user branch writes the fields directly: it raises no event, does not set
                // NeedsValidating, and keeps every error flag except low confidence.
                Text = cell_text;
                ValueSource = CellValueSourceTypes.UserEntered;
                Errors = Errors & ~CellValidationErrors.LowOcrConfidence;
            }
            else if (text_source == CellValueSourceTypes.None)
            {
                Text = cell_text;
                // This writes the field directly, so the NeedsUpdating setter's checks on source
                // and cell type do not apply here.
                _needsUpdating = true;
            }
        }

        /// <summary>
        /// Only the text is cleared. Source, errors and the update flag stay as they were, and no
        /// event is raised.
        /// </summary>
        internal void ResetValue()
        {
            Text = null;
        }

        internal void Reset()
        {
            ValueSource = CellValueSourceTypes.None;
            Text = null;
            Errors = CellValidationErrors.None;
            // The flag is set directly, so even an Undefined cell ends up marked as needing an
            // update.
            _needsUpdating = true;
        }

        internal bool HasOcrText
        {
            get { return ValueSource == CellValueSourceTypes.OcrText && !string.IsNullOrEmpty(Text); }
        }

        internal bool HasEmptyOcrText
        {
            // SetText uses this state to let any source replace an OCR read that came back empty.
            get { return ValueSource == CellValueSourceTypes.OcrText && string.IsNullOrEmpty(Text); }
        }

        internal bool NeedsUpdating
        {
            get
            {
                return _needsUpdating;
            }

            set
            {
                // Assigning false always clears the flag. Assigning true sticks only when the cell
                // is not user-entered and has a defined type.
                _needsUpdating = value && ValueSource != CellValueSourceTypes.UserEntered && Type != GridCellTypes.Undefined;
            }
        }

        internal bool NeedsValidating
        {
            get
            {
                // A pending update hides the validation request until the update is done.
                return !NeedsUpdating && Errors.HasFlag(CellValidationErrors.NeedsValidating);
            }
        }

        internal void SetNeedsValidating()
        {
            Errors = CellValidationErrors.NeedsValidating | (Errors & CellValidationErrors.LowOcrConfidence);
        }

        internal CellValidationErrors Errors { get; set; }
        /// <summary>
        /// Low OCR confidence alone does not count as an error, but it does once another flag such
        /// as NeedsValidating is also set.
        /// </summary>
        internal bool HasError { get { return Errors != CellValidationErrors.None && Errors != CellValidationErrors.LowOcrConfidence; } }
        internal bool IsLowConfidence { get { return Errors.HasFlag(CellValidationErrors.LowOcrConfidence); } }

        internal CellValueSourceTypes ValueSource { get; private set; }

        internal List<CellListItem> ListItems { get; set; }

        internal GridProcessingCell Copy(CellChangedHandler new_computed_value_changed)
        {
            // MemberwiseClone copies every field, including the text and flags. The list is then
            // replaced by a new list, so adding or removing items in the copy leaves the original
            // untouched. The new handler routes the copy's events to its new owner.
            var copy = (GridProcessingCell) MemberwiseClone();
            copy.ListItems = ListItems?.ToList();
            copy._valueChanged = new_computed_value_changed;
            return copy;
        }

        private bool _needsUpdating;
        private CellChangedHandler _valueChanged;
    }

    internal partial class GridProcessingColumn
    {
        internal GridProcessingColumn(int input_column_index, KfiField kfi_field, GridSourceTypes grid_source)
        {
            SourceInputColumn = input_column_index;
            _kfiField = kfi_field;
            _gridSource = grid_source;
            // -1 is the marker for "not placed in the output". SourceInputColumn uses the same
            // convention for IsInput.
            OutputPosition = -1;
            Clear();
        }


        internal int SourceInputColumn { get; set; }
        internal int OutputPosition { get; set; }

        internal bool IsInput => (SourceInputColumn > -1);
        internal bool IsOutput => (OutputPosition > -1);

        internal bool IsUnmapped => !IsInput && !IsOutput;
        /// <summary>
        /// A computed output is shown in the output but has no source input column.
        /// </summary>
        internal bool IsComputedOutput => IsOutput && !IsInput;

        internal List<int> ReferencedColumns { get; set; }
        internal List<int> ReferencedBy { get; set; }

        internal List<int> InputValidationColumns { get; set; }
        internal List<int> OutputValidationColumns { get; set; }

        internal List<int> ReferencedByInputValidation { get; set; }
        internal List<int> ReferencedByOutputValidation { get; set; }

        internal List<int> ProcessingTree { get; set; }

        internal bool AllowMapping { get; set; }

        /// <summary>
        /// A column is needed if it is output itself or if another column references it.
        /// </summary>
        internal bool RequiredForOutput => IsOutput || ReferencedBy.Count > 0;

        internal GridInputColumn InputColumn { get; set; }
        internal GridOutputColumn OutputColumn { get; set; }

        internal CellValueSources AlternateSource => OutputColumn?.AlternateSource ?? CellValueSources.None;

        internal bool ReadOnly => OutputColumn?.ReadOnly ?? false;

        internal int DisplayWidth { get; set; }

        internal bool CanSetInputFormatType => IsInput && !LineItemsUtil.IsBasicMode(_kfiField);

        internal CellFormatTypes InputFormatType
        {
            // Columns that are not input always report Undefined. Otherwise the attached
            // InputColumn's format wins over the locally stored value.
            get => IsInput ? InputColumn?.FormatType ?? _inputFormatType : CellFormatTypes.Undefined;
            set
            {
                // Setting is refused for columns that are not input and in basic mode. The value
                // goes into both the local field and any attached InputColumn so the two stay in
                // step.
                if (!CanSetInputFormatType)
                {
                    throw new InvalidOperationException("Input Format Type can not be set for this column");
                }
                _inputFormatType = value;
                if (InputColumn != null)
                {
                    InputColumn.FormatType = value;
                }
            }
        }

        internal CellFormatTypes FormatType
        {
            get
            {
                // The null fallback applies only when there is no OutputColumn. An output format
                // of Undefined falls back to the input format instead.
                var format = OutputColumn?.FormatType ?? CellFormatTypes.Undefined;
                if (format == CellFormatTypes.Undefined)
                {
                    format = InputFormatType;
                }
                return format;
            }
        }

        internal bool IsNumericType => IsNumericFormat(FormatType);
        public static bool IsNumericFormat(CellFormatTypes format) => format == CellFormatTypes.Decimal || format == CellFormatTypes.Integer || format == CellFormatTypes.Currency;

        /// <summary>
        /// Each sequence is empty unless the column plays that role, has a definition attached and
        /// has the use flag set.
        /// </summary>
        internal IEnumerable<string> InputReplaceRegexes => IsInput && InputColumn != null && InputColumn.UseReplaceRegexes ? InputColumn.ReplaceRegexes.NonNull().ReplaceNullsWithEmpty() : Enumerable.Empty<string>();
        internal IEnumerable<string> OutputReplaceRegexes => IsOutput && OutputColumn != null && OutputColumn.UseReplaceRegexes ? OutputColumn.ReplaceRegexes.NonNull().ReplaceNullsWithEmpty() : Enumerable.Empty<string>();

        internal string InputValueValidation
        {
            // Columns that are not input give an empty string. Otherwise the attached definition's
            // text is used, and the local field is used only when no InputColumn is attached.
            get =>
                !IsInput
                    ? string.Empty
                    : InputColumn?.ValueValidationText.NonNull()
                      ?? _inputValueValidation;
            set
            {
                // Refused for columns that are not input and for BasicOcr grids. This is the same
                // guard as the enable switch below.
                if (!IsInput || _gridSource == GridSourceTypes.BasicOcr)
                {
                    throw new InvalidOperationException("Input Validation Text can not be set for this column");
                }
                _inputValueValidation = value;
                if (InputColumn != null)
                {
                    InputColumn.ValueValidationText = value;
                }
            }
        }

        internal bool InputValueValidationEnabled
        {
            // "Enabled" means the attached definition's validation type is Sql. Without a
            // definition, the locally stored flag is returned.
            get => IsInput
                       ? (InputColumn != null ? InputColumn.ValueValidationType == ColumnValidationTypes.Sql : _inputValueValidationEnabled)
                       : false;
            set
            {
                if (!IsInput || _gridSource == GridSourceTypes.BasicOcr)
                {
                    throw new InvalidOperationException("Input Validation can not be enabled for this column");
                }
                _inputValueValidationEnabled = value;
                if (InputColumn != null)
                {
                    var validation_type = ColumnValidationTypes.None;
                    if (value) { validation_type = ColumnValidationTypes.Sql; }
                    InputColumn.ValueValidationType = validation_type;
                }
            }
        }

        internal IEnumerable<string> OcrReplaceRegex
        {
            get
            {
                // Unlike FormatType, an attached OutputColumn's format is used even when it is
                // Undefined, which then yields no regexes.
                var regexes = GetReplaceRegexForCellType(OutputColumn?.FormatType ?? InputFormatType, _kfiField);
                // A result is returned only with at least two entries. For example, a list holding
                // a single regex gives an empty sequence.
                return regexes.Count() > 1 ? regexes : Enumerable.Empty<string>();
            }
        }

        /// <summary>
        /// Each numeric or date format reads its own use flag and regex list from the field. A flag
        /// that is off, or a Text or Undefined format, gives an empty sequence.
        /// </summary>
        private IEnumerable<string> GetReplaceRegexForCellType(CellFormatTypes format, KfiField kfi_field)
        {
            if (format == CellFormatTypes.Undefined || format == CellFormatTypes.Text)
            {
                return new string[0];
            }
            else if (format == CellFormatTypes.Integer && kfi_field.UseGridIntegerCleanUp)
            {
                return kfi_field.GridIntegerReplaceRegexes.NonNull().ReplaceNullsWithEmpty();
            }
            else if (format == CellFormatTypes.Decimal && kfi_field.UseGridDecimalCleanUp)
            {
                return kfi_field.GridDecimalReplaceRegexes.NonNull().ReplaceNullsWithEmpty();
            }
            else if (format == CellFormatTypes.Currency && kfi_field.UseGridCurrencyCleanUp)
            {
                return kfi_field.GridCurrencyReplaceRegexes.NonNull().ReplaceNullsWithEmpty();
            }
            else if (format == CellFormatTypes.Date && kfi_field.UseGridDateCleanUp)
            {
                return kfi_field.GridDateReplaceRegexes.NonNull().ReplaceNullsWithEmpty();
            }
            return Enumerable.Empty<string>();
        }


        internal bool Hide => OutputColumn?.Hide ?? false;

        internal CellSearchType SearchType { get; set; }

        /// <summary>
        /// Resets references, mapping permission, attached definitions and search type.
        /// Input/output positions and DisplayWidth are left alone.
        /// </summary>
        internal void Clear()
        {
            ReferencedColumns = new List<int>(0);
            ReferencedBy = new List<int>(0);
            InputValidationColumns = new List<int>(0);
            OutputValidationColumns = new List<int>(0);
            ReferencedByInputValidation = new List<int>(0);
            ReferencedByOutputValidation = new List<int>(0);
            ProcessingTree = new List<int>(0);
            AllowMapping = true;
            InputColumn = null;
            OutputColumn = null;
            SearchType = CellSearchType.None;
        }

        internal GridProcessingColumn Copy()
        {
            // The reference lists are copied so each copy can be changed on its own. InputColumn,
            // OutputColumn and the field remain the same objects shared by both columns.
            var copy = (GridProcessingColumn)MemberwiseClone();
            copy.ReferencedColumns = ReferencedColumns.ToList();
            copy.ReferencedBy = ReferencedBy.ToList();
            copy.InputValidationColumns = InputValidationColumns.ToList();
            copy.OutputValidationColumns = OutputValidationColumns.ToList();
            copy.ReferencedByInputValidation = ReferencedByInputValidation.ToList();
            copy.ReferencedByOutputValidation = ReferencedByOutputValidation.ToList();
            copy.ProcessingTree = ProcessingTree.ToList();
            return copy;
        }

        private bool _inputValueValidationEnabled;
        private string _inputValueValidation = string.Empty;

        private readonly KfiField _kfiField;
        private readonly GridSourceTypes _gridSource;
        private CellFormatTypes _inputFormatType = CellFormatTypes.Undefined;
    }

    internal class GridProcessingRow
    {
        public GridProcessingRow(int ocr_columns, int static_columns, bool is_header, CellChangedHandler computed_value_changed)
        {
            IsHeader = is_header;
            Ignore = IgnoredStates.None;
            Include = true;
            // The capacity leaves five spare slots beyond the initial cells.
            Cells = new List<GridProcessingCell>(ocr_columns + static_columns + 5);
            for (int i = 0; i < ocr_columns + static_columns; i++)
            {
                // For example, with 3 OCR and 2 static columns, cells 0–2 are OCR and cells 3–4
                // are Static. In a header row cells 3–4 are Undefined instead, so their
                // NeedsUpdating setter never sets true.
                var type = i >= ocr_columns ? (is_header ? GridCellTypes.Undefined : GridCellTypes.Static) : GridCellTypes.OCR;

                Cells.Add(new GridProcessingCell(type, computed_value_changed));
            }
        }

        public List<GridProcessingCell> Cells { get; private set; }

        public bool IsHeader { get; set; }
        public IgnoredStates Ignore { get; set; }
        public bool Include { get; set; }

        /// <summary>
        /// Row flags are cloned as they are. Each cell is copied with the new handler, so changes
        /// in the copied row report to the new owner.
        /// </summary>
        public GridProcessingRow Copy(CellChangedHandler new_computed_value_changed)
        {
            var copy = (GridProcessingRow)MemberwiseClone();
            copy.Cells = Cells.Select(cell => cell.Copy(new_computed_value_changed)).ToList();
            return copy;
        }
    }
}
