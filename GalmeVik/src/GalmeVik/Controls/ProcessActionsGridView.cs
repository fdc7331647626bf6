/*
 * Edits a list of FieldProcessAction conditions in a grid, one row per action; each row compares a
 * left and a right operand, and each operand is either a numbered field or a typed static value.
 * SetRows rebuilds the combo box item lists through SetupColumns, then fills the rows while
 * _isLoading mutes change handling. GetRows reads the rows back into new FieldProcessAction
 * objects, after ApplyComboBoxDefaults fills any empty combo cells.
 * EnableDisableProcessActionGridCells disables, and the CellPainting handler blanks, the same
 * cells: those with no meaning for the row's current source and comparison choices. Enabling or
 * disabling the control is pushed down to the grid and to every row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Windows.WinForms.Controls.DataGridViews;
using GalmeVik.KFI;

namespace GalmeVik.Controls
{
    /// <summary>
    ///     A simple DataGridView used for editing the process actions of a document type.
    /// </summary>
    public partial class ProcessActionsGridView : UserControl
    {
        /// <summary>
        /// Item for the logical operator combo box. The column binds to it through the property
        /// names Description and Value, given as strings, so renaming either property breaks the
        /// binding.
        /// </summary>
        private class OperatorItem
        {
            public string Description { get; set; }
            public ProcessActionLogicalOperators Value { get; set; }

            public OperatorItem(ProcessActionLogicalOperators value, string description)
            {
                Description = description;
                Value = value;
            }
        }

        /// <summary>
        /// Item for the comparison combo box, bound through the same Description and Value property
        /// names.
        /// </summary>
        private class ComparisonItem
        {
            public string Description { get; set; }
            public ProcessActionComparisons Value { get; set; }

            public ComparisonItem(ProcessActionComparisons value, string description)
            {
                Description = description;
                Value = value;
            }
        }

        /// <summary>
        /// Item for the source combo boxes. Value is a field index, or -1 for the entry meaning the
        /// operand comes from the row's static value column.
        /// </summary>
        private class SourceItem
        {
            public string Description { get; set; }
            public int Value { get; set; }

            public SourceItem(int value, string description)
            {
                Value = value;
                Description = description;
            }
        }

        /// <summary>
        /// These item lists are created afresh by each SetupColumns call and serve as the combo
        /// column data sources. _sourceItems also supplies the upper bound for source indexes in
        /// SetRows.
        /// </summary>
        private List<OperatorItem> _operatorItems;
        private List<ComparisonItem> _comparisonItems;
        private List<SourceItem> _sourceItems;
        /// <summary>
        /// True only while SetRows fills the grid, so CellValueChanged does not react to each cell
        /// it sets; SetRows refreshes each row's cell states itself once all the row's values are
        /// in.
        /// </summary>
        private bool _isLoading;

        public ProcessActionsGridView()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     Bind the combo boxes, including dropdown items.
        /// </summary>
        private void SetupColumns(Kfi kfi_settings, int fields_to_display)
        {
            // The lists are rebuilt on every call, so earlier lists are replaced rather than
            // extended.
            _operatorItems = new List<OperatorItem>();
            _operatorItems.Add(new OperatorItem(ProcessActionLogicalOperators.And, "And"));
            _operatorItems.Add(new OperatorItem(ProcessActionLogicalOperators.Or, "Or"));

            LogicalOperator_Column.DisplayMember = "Description";
            LogicalOperator_Column.ValueMember = "Value";
            LogicalOperator_Column.DataSource = _operatorItems;
            LogicalOperator_Column.DisplayStyleForCurrentCellOnly = true;

            _comparisonItems = new List<ComparisonItem>();
            _comparisonItems.Add(new ComparisonItem(ProcessActionComparisons.IsBlank, "Is Blank"));
            _comparisonItems.Add(new ComparisonItem(ProcessActionComparisons.IsNotBlank, "Is Not Blank"));
            _comparisonItems.Add(new ComparisonItem(ProcessActionComparisons.Equals, "Equals"));
            _comparisonItems.Add(new ComparisonItem(ProcessActionComparisons.NotEquals, "Not Equals"));
            _comparisonItems.Add(new ComparisonItem(ProcessActionComparisons.StartsWith, "Starts With"));
            _comparisonItems.Add(new ComparisonItem(ProcessActionComparisons.EndsWith, "Ends With"));
            _comparisonItems.Add(new ComparisonItem(ProcessActionComparisons.Contains, "Contains"));

            ComparisonType_Column.DisplayMember = "Description";
            ComparisonType_Column.ValueMember = "Value";
            ComparisonType_Column.DataSource = _comparisonItems;
            ComparisonType_Column.DisplayStyleForCurrentCellOnly = true;

            // The -1 static value entry comes first, followed by one entry per field index. With
            // fields_to_display 3 the items are -1, 0, 1 and 2, matching the capacity of
            // fields_to_display + 1.
            _sourceItems = new List<SourceItem>(fields_to_display + 1);
            _sourceItems.Add(new SourceItem(-1, "(static value)"));

            _sourceItems.AddRange(Enumerable.Range(0, fields_to_display).Select(i => new SourceItem(i,
                KfiUtil.GetNumberedFieldName(kfi_settings, i))));

            LeftSourceIndex_Column.DisplayMember = "Description";
            LeftSourceIndex_Column.ValueMember = "Value";
            LeftSourceIndex_Column.DataSource = _sourceItems;
            LeftSourceIndex_Column.DisplayStyleForCurrentCellOnly = true;

            // The left and right source columns share one item list, so both offer the same
            // choices.
            RightSourceIndex_Column.DisplayMember = "Description";
            RightSourceIndex_Column.ValueMember = "Value";
            RightSourceIndex_Column.DataSource = _sourceItems;
            RightSourceIndex_Column.DisplayStyleForCurrentCellOnly = true;
        }

        /// <summary>
        ///     Resets the grid with a list process actions for the selected document type.
        /// </summary>
        /// <param name="kfi"></param>
        /// <param name="process_actions"></param>
        /// <param name="fields_to_display"></param>
        internal void SetRows(Kfi kfi, IEnumerable<FieldProcessAction> process_actions, int fields_to_display)
        {
            // Set before clearing rows, and reset in finally even if loading throws, so change
            // handling is never left muted.
            _isLoading = true;
            try
            {
                ProcessActions_DataGridView.Rows.Clear();
                SetupColumns(kfi, fields_to_display);

                // Bounds for stored source indexes run from -1 (static value) up to the highest
                // field index; with fields_to_display 5, max is 4. _sourceItems always holds the
                // -1 entry, so Max never sees an empty list, and with fields_to_display 0 both
                // bounds are -1.
                int min = -1;
                int max = _sourceItems.Max(i => i.Value);

                // The first action's operator is set to And on the caller's own object. This
                // matches the first row, whose operator cell is disabled and painted blank.
                if (process_actions.Any())
                {
                    // If there are items this sets the initial operator to be "And".
                    process_actions.First().LogicalOperator = ProcessActionLogicalOperators.And;

                    foreach (FieldProcessAction processAction in process_actions)
                    {
                        // Adding the row raises RowsAdded while its cells are still empty. The
                        // EnableDisableProcessActionGridCells call after the values are set
                        // refreshes the row again.
                        var row_index = ProcessActions_DataGridView.Rows.Add();
                        var row = ProcessActions_DataGridView.Rows[row_index];

                        row.Cells[LogicalOperator_Column.Index].Value = processAction.LogicalOperator;
                        // Both source indexes are passed through Clamp with min and max, the range
                        // of the source combo box item values.
                        row.Cells[LeftSourceIndex_Column.Index].Value = processAction.LeftSourceIndex.Clamp(min, max);
                        row.Cells[LeftStaticValue_Column.Index].Value = processAction.LeftStaticValue;
                        row.Cells[ComparisonType_Column.Index].Value = processAction.ComparisonType;
                        row.Cells[RightSourceIndex_Column.Index].Value = processAction.RightSourceIndex.Clamp(min, max);
                        row.Cells[RightStaticValue_Column.Index].Value = processAction.RightStaticValue;

                        EnableDisableProcessActionGridCells(row);
                    }
                }
            }
            finally
            {
                _isLoading = false;
            }
        }

        /// <summary>
        /// Builds a new FieldProcessAction for each committed row, skipping the grid's new-row
        /// placeholder, and stamps each with action_type. The casts unbox combo values directly, so
        /// ApplyComboBoxDefaults runs first to replace any null with a default. Static value cells
        /// holding no string come back as null through the as string conversion.
        /// </summary>
        internal IEnumerable<FieldProcessAction> GetRows(FieldActionTypes action_type)
        {
            var process_actions = new List<FieldProcessAction>();

            foreach (DataGridViewRow row in ProcessActions_DataGridView.Rows)
            {
                if (!row.IsNewRow)
                {
                    ApplyComboBoxDefaults(row);

                    var item = new FieldProcessAction();
                    item.ActionType = action_type;
                    item.LogicalOperator = (ProcessActionLogicalOperators) row.Cells[LogicalOperator_Column.Index].Value;
                    item.LeftSourceIndex = (int) row.Cells[LeftSourceIndex_Column.Index].Value;
                    item.LeftStaticValue = row.Cells[LeftStaticValue_Column.Index].Value as string;
                    item.ComparisonType = (ProcessActionComparisons) row.Cells[ComparisonType_Column.Index].Value;
                    item.RightSourceIndex = (int) row.Cells[RightSourceIndex_Column.Index].Value;
                    item.RightStaticValue = row.Cells[RightStaticValue_Column.Index].Value as string;

                    process_actions.Add(item);
                }
            }

            return process_actions;
        }

        /// <summary>
        /// Raised when the user starts the new row, giving its combo cells their defaults before
        /// editing.
        /// </summary>
        private void ProcessActions_DataGridView_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            ApplyComboBoxDefaults(e.Row);
        }

        /// <summary>
        /// Fills only null combo cells: operator And, both sources -1 (static value), comparison
        /// IsBlank. Existing values and the static text cells are left as they are.
        /// </summary>
        private void ApplyComboBoxDefaults(DataGridViewRow row)
        {
            if (row.Cells[LogicalOperator_Column.Index].Value == null)
            {
                row.Cells[LogicalOperator_Column.Index].Value = ProcessActionLogicalOperators.And;
            }

            if (row.Cells[LeftSourceIndex_Column.Index].Value == null)
            {
                row.Cells[LeftSourceIndex_Column.Index].Value = -1;
            }

            if (row.Cells[ComparisonType_Column.Index].Value == null)
            {
                row.Cells[ComparisonType_Column.Index].Value = ProcessActionComparisons.IsBlank;
            }

            if (row.Cells[RightSourceIndex_Column.Index].Value == null)
            {
                row.Cells[RightSourceIndex_Column.Index].Value = -1;
            }
        }

        /// <summary>
        /// Refreshes a row's cell states only when a source or comparison column changes, since
        /// those are the inputs to the enable rules. Changes are ignored during SetRows, on a
        /// disabled grid, or when the row index is -1 (the header row).
        /// </summary>
        private void ProcessActions_DataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!_isLoading && ProcessActions_DataGridView.Enabled && e.RowIndex > -1)
            {
                if (e.ColumnIndex == LeftSourceIndex_Column.Index ||
                    e.ColumnIndex == ComparisonType_Column.Index ||
                    e.ColumnIndex == RightSourceIndex_Column.Index)
                {
                    EnableDisableProcessActionGridCells(ProcessActions_DataGridView.Rows[e.RowIndex]);
                }
            }
        }

        /// <summary>
        /// e.RowIndex and e.RowCount describe one contiguous block: with RowIndex 3 and RowCount 2,
        /// the loop refreshes rows 3 and 4.
        /// </summary>
        private void ProcessActions_DataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Refresh the enabled state of all added rows.
            for (int end = e.RowIndex + e.RowCount, row_index = e.RowIndex; row_index < end; row_index++)
            {
                EnableDisableProcessActionGridCells(ProcessActions_DataGridView.Rows[row_index]);
            }
        }

        /// <summary>
        /// Every condition includes the grid's Enabled state, so a disabled grid disables all four
        /// cells. The operator cell is enabled only from the second row on, and the left static
        /// cell only when the left source is -1. The right source cell is enabled only for a
        /// non-unary comparison, and the right static cell only for a non-unary comparison with a
        /// right source of -1. The left source and comparison cells are not changed here.
        /// </summary>
        private void EnableDisableProcessActionGridCells(DataGridViewRow row)
        {
            row.Cells[LogicalOperator_Column.Index]
                .SetEnabled(ProcessActions_DataGridView.Enabled && row.Index > 0);
            row.Cells[LeftStaticValue_Column.Index]
                .SetEnabled(ProcessActions_DataGridView.Enabled && LeftSourceIsStaticValue(row));
            row.Cells[RightSourceIndex_Column.Index]
                .SetEnabled(ProcessActions_DataGridView.Enabled && !HasUnaryCondition(row));
            row.Cells[RightStaticValue_Column.Index]
                .SetEnabled(ProcessActions_DataGridView.Enabled && !HasUnaryCondition(row) &&
                            RightSourceIsStaticValue(row));
        }

        /// <summary>
        /// A null cell counts as not static, so a row with no source chosen yet keeps its static
        /// value cell disabled; the right-side check below follows the same rule.
        /// </summary>
        private bool LeftSourceIsStaticValue(DataGridViewRow row)
        {
            object value = row.Cells[LeftSourceIndex_Column.Index].Value;
            return value != null && (int) value == -1;
        }

        private bool RightSourceIsStaticValue(DataGridViewRow row)
        {
            object value = row.Cells[RightSourceIndex_Column.Index].Value;
            return value != null && (int) value == -1;
        }

        /// <summary>
        /// A null comparison counts as not unary.
        /// </summary>
        private bool HasUnaryCondition(DataGridViewRow row)
        {
            object value = row.Cells[ComparisonType_Column.Index].Value;
            return value != null && ProcessActionEvaluator.IsUnaryCondition((ProcessActionComparisons) value);
        }

        /// <summary>
        /// Blanks the cells that EnableDisableProcessActionGridCells disables for the row's values.
        /// The new row is blanked in every data column, while header cells and row header cells
        /// keep the default painting.
        /// </summary>
        private void ProcessActions_DataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Clears non-input cells... always paint empty cells
            bool paintCell = false;
            if (e.RowIndex > -1)
            {
                DataGridViewRow row = ProcessActions_DataGridView.Rows[e.RowIndex];
                if (row.IsNewRow)
                {
                    if (e.ColumnIndex > -1)
                    {
                        paintCell = true;
                    }
                }
                else if (e.ColumnIndex == LogicalOperator_Column.Index)
                {
                    if (e.RowIndex == 0) // only first row is blank
                    {
                        paintCell = true;
                    }
                }
                else if (e.ColumnIndex == LeftStaticValue_Column.Index)
                {
                    paintCell = !LeftSourceIsStaticValue(row);
                }
                else if (e.ColumnIndex == RightSourceIndex_Column.Index)
                {
                    paintCell = HasUnaryCondition(row);
                }
                else if (e.ColumnIndex == RightStaticValue_Column.Index)
                {
                    // Blank when the comparison is unary, or when the right source is a field
                    // rather than -1.
                    paintCell = HasUnaryCondition(row) || !RightSourceIsStaticValue(row);
                }
            }

            if (paintCell)
            {
                // Fills the cell with the control colour, then draws only its right and bottom
                // edges, one pixel wide, in the grid colour; DrawBorder takes the edges in the
                // order left, top, right, bottom. Setting Handled stops the grid's own painting,
                // so the cell value stays hidden.
                e.Graphics.FillRectangle(SystemBrushes.Control, e.CellBounds);
                // Paint an empty border allows the full grid line to be drawn.
                ControlPaint.DrawBorder(e.Graphics, e.CellBounds,
                    ProcessActions_DataGridView.GridColor, 0, ButtonBorderStyle.None,
                    ProcessActions_DataGridView.GridColor, 0, ButtonBorderStyle.None,
                    ProcessActions_DataGridView.GridColor, 1, ButtonBorderStyle.Solid,
                    ProcessActions_DataGridView.GridColor, 1, ButtonBorderStyle.Solid);
                e.Handled = true;
            }
        }

        private void ProcessActions_DataGridView_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '.' && ProcessActions_DataGridView.SelectedRows.Count > 0)
                {
                    DataGridViewRow[] selected_rows =
                        ProcessActions_DataGridView.SelectedRows.Cast<DataGridViewRow>().ToArray();
                    foreach (DataGridViewRow selected in selected_rows)
                    {
                        ProcessActions_DataGridView.Rows.Remove(selected);
                    }

                    if (ProcessActions_DataGridView.Rows.Count > 0 && !ProcessActions_DataGridView.Rows[0].IsNewRow)
                    {
                        DataGridViewRow first = ProcessActions_DataGridView.Rows[0];
                        first.Cells[LogicalOperator_Column.Index].Value = ProcessActionLogicalOperators.And;
                        EnableDisableProcessActionGridCells(first);
                    }

                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Clicking a row header switches to EditOnKeystrokeOrF2 and ends any edit, so selecting a
        /// row does not open an editor. The next click on a data cell restores EditOnEnter and
        /// starts editing at once; passing false leaves the cell's content unselected.
        /// </summary>
        private void ProcessActions_DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0) // row header
            {
                ProcessActions_DataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                ProcessActions_DataGridView.EndEdit();
            }
            else if (ProcessActions_DataGridView.EditMode != DataGridViewEditMode.EditOnEnter)
            {
                ProcessActions_DataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
                ProcessActions_DataGridView.BeginEdit(false);
            }
        }

        /// <summary>
        /// Copies the control's Enabled state to the grid before refreshing each row, because every
        /// cell rule reads the grid's Enabled value. ApplyEnabledStyle then runs on the grid.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            ProcessActions_DataGridView.Enabled = this.Enabled;
            foreach (DataGridViewRow row in ProcessActions_DataGridView.Rows)
            {
                EnableDisableProcessActionGridCells(row);
            }
            ProcessActions_DataGridView.ApplyEnabledStyle(null, null);
        }
    }
}
