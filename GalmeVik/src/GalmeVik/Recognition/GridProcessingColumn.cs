/*
 * Holds the processing state of one grid column: the input column it reads from
 * (SourceInputColumn), where it goes in the output (OutputPosition), and index lists that record
 * which columns it depends on and which depend on it, for computation and for validation. A
 * negative value in either index switches that role off, and IsInput, IsOutput, IsUnmapped and
 * IsComputedOutput are all derived from those two numbers. Format, validation, hide and
 * replace-regex properties read the attached InputColumn or OutputColumn when one is set.
 * Otherwise they fall back to locally held values or to the field's grid clean-up settings. The
 * constructor runs Clear, so every list starts empty rather than null.
 */
using System;
using System.Collections.Generic;
using ZenviVia;
using CellFormatTypes = PriraTor.Models.CellFormatTypes;
using CellValueSources = PriraTor.Models.CellValueSources;
using GalmeVik.Common;
using GalmeVik.Extensions;

namespace GalmeVik.Recognition
{
    class GridProcessingColumn
    {
        private int _sourceInputColumn;
        private int _outputPosition;
        private bool _allowMapping;
        private List<int> _referencedBy;
        private List<int> _referencedColumns;

        private List<int> _referencedByInputValidation;
        private List<int> _referencedByOutputValidation;
        private List<int> _inputValidationColumns;
        private List<int> _outputValidationColumns;

        private List<int> _processingTree;

        private GridInputColumn_Class _inputColumn;
        private GridOutputColumn_Class _outputColumn;

        private KFI_Field_Class _kfiField;
        private CellFormatTypes _inputFormatType;
        private bool _inputValueValidationEnabled;

        /// <summary>
        /// OutputPosition starts at -1, so a new column becomes an output only after a caller
        /// assigns a position. Passing -1 as input_column_index creates a column with no input
        /// source.
        /// </summary>
        internal GridProcessingColumn(int input_column_index, KFI_Field_Class kfi_field)
        {
            _sourceInputColumn = input_column_index;
            _kfiField = kfi_field;
            _outputPosition = -1;
            Clear();
        }

        #region " Properties "

        internal int SourceInputColumn { get { return _sourceInputColumn; } set { _sourceInputColumn = value; } }
        internal int OutputPosition { get { return _outputPosition; } set { _outputPosition = value; } }

        /// <summary>
        /// Worked cases: SourceInputColumn 3 and OutputPosition -1 give an input-only column; -1
        /// and 2 give a computed output; -1 and -1 give an unmapped column; 3 and 2 are both input
        /// and output, so IsComputedOutput is false.
        /// </summary>
        internal bool IsInput { get { return _sourceInputColumn > -1; } }
        internal bool IsOutput { get { return _outputPosition > -1; } }
        internal bool IsUnmapped { get { return ((!IsInput) && (!IsOutput)); } }
        //Only apply computed output value if column has no referenced input column
        internal bool IsComputedOutput { get { return (IsOutput && (!IsInput)); } }

        //if the list is empty then it means it can be a stand alone output
        internal List<int> ReferencedColumns { get { return _referencedColumns; } set { _referencedColumns = value; } }
        //When this column value changes, the columns referenced_by need to be recalculated
        internal List<int> ReferencedBy { get { return _referencedBy; } set { _referencedBy = value; } }

        //When the input validation columns are changed - set to true for changing this column
        internal List<int> ReferencedByInputValidation { get { return _referencedByInputValidation; } set { _referencedByInputValidation = value; } }
        //When the output validation columns are changed - set to true for changing this column
        internal List<int> ReferencedByOutputValidation { get { return _referencedByOutputValidation; } set { _referencedByOutputValidation = value; } }
        //Columns referenced by the input validation - they need to be calculated first
        //if none then there are no input validation for this column
        internal List<int> InputValidationColumns { get { return _inputValidationColumns; } set { _inputValidationColumns = value; } }
        //Columns referenced by the output validation - they need to be calculated first
        //if none then there are no output validation for this column
        internal List<int> OutputValidationColumns { get { return _outputValidationColumns; } set { _outputValidationColumns = value; } }

        //if an output or tagging to input then they should all be calculated. 
        internal List<int> ProcessingTree { get { return _processingTree; } set { _processingTree = value; } }

        internal bool AllowMapping { get { return _allowMapping; } set { _allowMapping = value; } }
        /// <summary>
        /// Besides real outputs, a column counts as required whenever any index sits in its
        /// ReferencedBy list. This depends on that list not being null, which Clear guarantees
        /// until a setter assigns something else.
        /// </summary>
        internal bool RequiredForOutput { get { return (IsOutput || (_referencedBy.Count > 0)); } }

        #endregion

        #region " Input Column Properties "

        internal GridInputColumn_Class InputColumn { get { return _inputColumn; } set { _inputColumn = value; } }

        #endregion " Input Column Properties "

        #region " Output Column Properties "

        internal GridOutputColumn_Class OutputColumn { get { return _outputColumn; } set { _outputColumn = value; } }
        //Use the output alternate source if there is an output column
        internal CellValueSources AlternateSource
        {
            get
            {
                // With no output column attached, this returns the enum's default value instead of
                // failing.
                return ((_outputColumn == null) ? (default(CellValueSources)) : (_outputColumn.AlternateSource));
            }
        }

        #endregion " Output Column Properties "

        #region " Combined with Column Type Column Properties "

        /// <summary>
        /// The check is false for non-input columns and whenever GridProcessor.IsBasicMode reports
        /// true for the field. Otherwise it is true when no input column is attached. With an
        /// attached column, it is true only if that column's format is not ComputedColumnResult.
        /// </summary>
        internal bool CanSetInputFormatType { 
            get 
            { 
                if(!IsInput || GridProcessor.IsBasicMode(_kfiField))
                {
                    return false;
                }
                return ((InputColumn == null) ? (true) : (InputColumn.FormatType != CellFormatTypes.ComputedColumnResult));
            }
        }
        //Input/Computed Column CellFormatTypes
        internal CellFormatTypes InputFormatType {
            get
            {
                if (!IsInput)
                {
                    return CellFormatTypes.NotSet;
                }
                // The attached input column's FormatType takes priority; the locally held
                // _inputFormatType is used only when none is attached.
                return ((InputColumn == null) ? (_inputFormatType) : (InputColumn.FormatType));
            }
        }
        /// <summary>
        /// This returns an empty array, never null, when the column is not an input, has no
        /// attached input column, or has replace regexes switched off. Otherwise the configured
        /// list is passed through ArrayUtil.Clean.
        /// </summary>
        internal string[] InputReplaceRegexes 
        {
            get 
            {
                if (!IsInput || InputColumn == null || !InputColumn.UseReplaceRegexes)
                {
                    return new string[0];
                }
                return ArrayUtil.Clean(InputColumn.ReplaceRegexes, false);
            }
        }
        /// <summary>
        /// Same rules as InputReplaceRegexes, but driven by the output role and the attached
        /// OutputColumn.
        /// </summary>
        internal string[] OutputReplaceRegexes {
            get {
                if (!IsOutput || OutputColumn == null || !OutputColumn.UseReplaceRegexes)
                {
                    return new string[0];
                }
                return ArrayUtil.Clean(OutputColumn.ReplaceRegexes, false);
            }
        }

        internal string InputValueValidation
        {
            get
            {
                if (!IsInput)
                {
                    return string.Empty;
                }
                // With an attached column, its ValueValidationText is passed through NonNull.
                // Without one, the local _inputValueValidation is used; it starts empty and Clear
                // does not reset it.
                return (InputColumn == null) ? (_inputValueValidation) : (InputColumn.ValueValidationText.NonNull());
            }
        }
        internal bool InputValueValidationEnabled { 
            get {
                if (!IsInput)
                {
                    return false;
                }
                // With an attached column, validation counts as enabled only when its
                // ValueValidationType is Regex.
                return ((InputColumn == null) ? (_inputValueValidationEnabled) : (InputColumn.ValueValidationType == ColumnValidationTypes.Regex)); 
            }
        }
        internal bool SaveInputValidationChanges()
        {
            // When no input column is attached there is nothing to save, so this reports success.
            return (InputColumn == null) ? (true) : (InputColumn.Save());
        }

        /// <summary>
        /// The output column's format is tried first, and its list wins only with more than one
        /// entry. Otherwise the input format is tried, and a result with fewer than two entries
        /// becomes empty. Example: Currency output with clean-up on and three regexes returns those
        /// three. If it has only one, the input format is used, and a single entry there yields an
        /// empty array.
        /// </summary>
        internal string[] OcrReplaceRegex
        {
            get
            {
                //Output column type is checked on ocr type
                if (_outputColumn != null)
                {
                    string[] returned_val = GetReplaceRegexForCellType(_outputColumn.FormatType, _kfiField);
                    if(ArrayUtil.Length(returned_val) > 1)
                    {
                        return returned_val;
                    }
                }
                //on no replace regexes then input column gets checked
                //input column uses input type
                string[] return_val = GetReplaceRegexForCellType(InputFormatType, _kfiField);
                return (ArrayUtil.Length(return_val) < 2) ? (new string[0]) : (return_val);
            }
        }

        /// <summary>
        /// Integer, Decimal, Currency and TrimDate each map to the field's matching grid regex
        /// list, but only while that type's clean-up flag is on. NotSet, ComputedColumnResult, a
        /// disabled flag, or any other format all end in an empty array.
        /// </summary>
        private string[] GetReplaceRegexForCellType(CellFormatTypes format, KFI_Field_Class kfi_field)
        {
            switch (format)
            {
                case CellFormatTypes.NotSet:
                case CellFormatTypes.ComputedColumnResult:
                    return new string[0];
                case CellFormatTypes.Integer:
                    if (kfi_field.UseGridIntegerCleanUp)
                    {
                        return ArrayUtil.Clean(kfi_field.GridIntegerReplaceRegexes, false);
                    }
                    // Breaking here drops to the shared empty-array return below, the same result
                    // as a format with no clean-up.
                    break;
                case CellFormatTypes.Decimal:
                    if (kfi_field.UseGridDecimalCleanUp)
                    {
                        return ArrayUtil.Clean(kfi_field.GridDecimalReplaceRegexes, false);
                    }
                    break;
                case CellFormatTypes.Currency:
                    if (kfi_field.UseGridCurrencyCleanUp)
                    {
                        return ArrayUtil.Clean(kfi_field.GridCurrencyReplaceRegexes, false);
                    }
                    break;
                case CellFormatTypes.TrimDate:
                    if (kfi_field.UseGridDateCleanUp)
                    {
                        return ArrayUtil.Clean(kfi_field.GridDateReplaceRegexes, false);
                    }
                    break;
            }
            return new string[0];
        }

        /// <summary>
        /// A column without an output column is never hidden.
        /// </summary>
        internal bool Hide { get { return (_outputColumn == null) ? (false) : (_outputColumn.Hide); } }

        internal CellSearchType SearchType { get { return _searchType; } set {_searchType = value; } }

        #endregion " Combined with Column Type Column Properties "

        /// <summary>
        /// Clear replaces every dependency list with a new empty list, detaches both column
        /// objects, turns AllowMapping back on and sets SearchType to None. It leaves
        /// SourceInputColumn, OutputPosition and the field untouched, so a cleared column keeps its
        /// mapping.
        /// </summary>
        internal void Clear()
        {
            _referencedColumns = new List<int>(0);
            _referencedBy = new List<int>(0);
            _inputValidationColumns = new List<int>(0);
            _outputValidationColumns = new List<int>(0);
            _referencedByInputValidation = new List<int>(0);
            _referencedByOutputValidation = new List<int>(0);
            _processingTree = new List<int>(0);
            _allowMapping = true;
            _inputColumn = null;
            _outputColumn = null;
            _searchType = CellSearchType.None;
        }
        //GridProcessingColumn - stores all the columns data for the processing
        private string _inputValueValidation = string.Empty;
        private CellSearchType _searchType;
    }
}
