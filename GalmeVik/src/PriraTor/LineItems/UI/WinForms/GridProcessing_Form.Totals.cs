/*
 * Writes the current table's total for one column into the output grid's totals row, summing by
 * the column's format type. Integer and decimal totals are stored as numbers, and currency totals
 * as two-decimal text. Other formats set the cell to null. The method returns without writing when
 * there is no current table, or when the totals row or the mapped grid column is out of range.
 * Exceptions are logged and not rethrown.
 */
using System;
using PriraTor.Models;
using GalmeVik.Common;

namespace PriraTor.LineItems.UI.WinForms
{
    public partial class GridProcessing_Form
    {
        /// <summary>
        /// Shows the current table's total of a numeric column in the totals row of the output grid; other columns
        /// show no total.
        /// </summary>
        private void UpdateDisplayedColumnTotal(TableColumnIndex column_index)
        {
            try
            {
                var table = _gridDocument?.Current;
                if (table == null || _totalsRow < 0 || _totalsRow >= Output_DataGridView.Rows.Count)
                {
                    return;
                }
                var grid_column = table.ConvertTableToDataGridColumn(column_index);
                // The table column is mapped to a grid column first, and this range check keeps
                // the cell indexer below from throwing.
                if (grid_column.Value < 0 || grid_column.Value >= Output_DataGridView.Columns.Count)
                {
                    return;
                }
                object total;
                switch (table.ColumnDetails(column_index).FormatType)
                {
                    case CellFormatTypes.Integer:
                        total = table.SumIntegerColumn(column_index);
                        break;
                    case CellFormatTypes.Currency:
                        // N2 adds group separators under the current culture: 1234.5 becomes
                        // "1,234.50" in an English culture.
                        total = table.SumCurrencyColumn(column_index).ToString("N2");
                        break;
                    case CellFormatTypes.Decimal:
                        total = table.SumDecimalColumn(column_index);
                        break;
                    default:
                        // Null clears any total left in a non-numeric column's cell.
                        total = null;
                        break;
                }
                Output_DataGridView[grid_column.Value, _totalsRow].Value = total;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
    }
}
