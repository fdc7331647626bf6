/*
 * Four position classes each pair a column index with a row index of one kind: annotation grid,
 * data grid, table or OCR. The parameterless constructor of each class sets both parts to -1. The
 * IsValid checks treat -1 as unset and accept any value above it. Copy constructors build a new
 * position from another position's two indices. GridColumnError ties a table column index to an
 * error description.
 */
namespace PriraTor.LineItems {
  internal class AnnotationCellPosition {
    #region --Constructors--
    /// <summary>
    /// Both indices start at -1, so IsValid stays false until a caller sets a column and a row.
    /// </summary>
    internal AnnotationCellPosition() : this(new AnnotationGridColumnIndex(-1), new AnnotationGridRowIndex(-1)) { }
    /// <summary>
    /// The properties of position are read in the chained call, so a null position throws
    /// NullReferenceException.
    /// </summary>
    internal AnnotationCellPosition(AnnotationCellPosition position) : this(position.ColumnIndex, position.RowIndex) { }

    internal AnnotationCellPosition(AnnotationGridColumnIndex column_index, AnnotationGridRowIndex row_index) {
      ColumnIndex = column_index;
      RowIndex = row_index;
    }
    #endregion

    #region --Properties--
    internal AnnotationGridColumnIndex ColumnIndex { get; set; }

    internal AnnotationGridRowIndex RowIndex { get; set; }

    /// <summary>
    /// Both indices must be above -1; e.g. column 2 with row -1 gives IsValidColumn true but
    /// IsValid false.
    /// </summary>
    internal bool IsValid { get { return IsValidColumn && IsValidRow; } }

    /// <summary>
    /// Any value of 0 or more passes, because there is no upper-bound check against a grid size.
    /// </summary>
    internal bool IsValidColumn { get { return ColumnIndex.Value > -1; } }

    internal bool IsValidRow { get { return RowIndex.Value > -1; } }
    #endregion
  }

  /// <summary>
  /// This class has the same defaults and validity rules as AnnotationCellPosition, applied to data
  /// grid indices.
  /// </summary>
  internal class DataGridCellPosition {
    #region --Constructors--
    internal DataGridCellPosition() : this(new DataGridColumnIndex(-1), new DataGridRowIndex(-1)) { }
    internal DataGridCellPosition(DataGridCellPosition position) : this(position.ColumnIndex, position.RowIndex) { }

    internal DataGridCellPosition(DataGridColumnIndex column_index, DataGridRowIndex row_index) {
      ColumnIndex = column_index;
      RowIndex = row_index;
    }
    #endregion

    #region --Properties--
    internal DataGridColumnIndex ColumnIndex { get; set; }

    internal DataGridRowIndex RowIndex { get; set; }

    internal bool IsValid { get { return IsValidColumn && IsValidRow; } }

    internal bool IsValidColumn { get { return ColumnIndex.Value > -1; } }

    internal bool IsValidRow { get { return RowIndex.Value > -1; } }
    #endregion
  }

  /// <summary>
  /// This class has the same defaults and validity rules, applied to table indices; GridColumnError
  /// uses this index kind too.
  /// </summary>
  internal class TableCellPosition {
    #region --Constructors--
    internal TableCellPosition() : this(new TableColumnIndex(-1), new TableRowIndex(-1)) { }
    internal TableCellPosition(TableCellPosition position) : this(position.ColumnIndex, position.RowIndex) { }

    internal TableCellPosition(TableColumnIndex column_index, TableRowIndex row_index) {
      ColumnIndex = column_index;
      RowIndex = row_index;
    }
    #endregion

    #region --Properties--
    internal TableColumnIndex ColumnIndex { get; set; }

    internal TableRowIndex RowIndex { get; set; }

    internal bool IsValid { get { return IsValidColumn && IsValidRow; } }

    internal bool IsValidColumn { get { return ColumnIndex.Value > -1; } }

    internal bool IsValidRow { get { return RowIndex.Value > -1; } }
    #endregion
  }

  /// <summary>
  /// This class has the same defaults and validity rules, applied to OCR indices.
  /// </summary>
  internal class OcrCellPosition {
    #region --Constructors--
    internal OcrCellPosition() : this(new OcrColumnIndex(-1), new OcrRowIndex(-1)) { }
    internal OcrCellPosition(OcrCellPosition position) : this(position.ColumnIndex, position.RowIndex) { }

    internal OcrCellPosition(OcrColumnIndex column_index, OcrRowIndex row_index) {
      ColumnIndex = column_index;
      RowIndex = row_index;
    }
    #endregion

    #region --Properties--
    internal OcrColumnIndex ColumnIndex { get; set; }

    internal OcrRowIndex RowIndex { get; set; }

    internal bool IsValid { get { return IsValidColumn && IsValidRow; } }

    internal bool IsValidColumn { get { return ColumnIndex.Value > -1; } }

    internal bool IsValidRow { get { return RowIndex.Value > -1; } }
    #endregion
  }

  internal class GridColumnError {
    #region --Constructors--
    /// <summary>
    /// The default error points at column -1 with an empty description. With no validity property
    /// here, an unset column shows only as ColumnIndex.Value -1.
    /// </summary>
    internal GridColumnError() : this(new TableColumnIndex(-1), "") { }

    internal GridColumnError(TableColumnIndex column_index, string error_description) {
      ColumnIndex = column_index;
      ErrorDescription = error_description;
    }
    #endregion

    #region --Properties--
    internal TableColumnIndex ColumnIndex { get; set; }
    internal string ErrorDescription { get; set; }
    #endregion
  }
}
