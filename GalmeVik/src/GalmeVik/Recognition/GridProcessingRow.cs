/*
 * Builds one grid row as a list of cells. The first ocr_columns cells are OCR cells, and the
 * remaining static_columns cells are Header cells in a header row or StaticValue cells otherwise.
 * Every cell shares the same computed_value_changed handler. A new row starts with Ignore set to
 * None.
 */
using System.Collections.Generic;
using ZenviVia;
using GalmeVik.Common;
using PriraTor.LineItems;

namespace GalmeVik.Recognition
{
    class GridProcessingRow
    {
        private List<GridProcessingCell> _rowCells;
        public GridProcessingRow(int ocr_columns, int static_columns,bool is_header, CellChangedHandler computed_value_changed)
        {
            IsHeader = is_header;
            this.Ignore = IgnoredStates.None;
            // The capacity is five more than the cell count. Example: 4 OCR and 2 static columns
            // give 6 cells with capacity 11, and indexes 4 and 5 are the static or header cells.
            _rowCells = new List<GridProcessingCell>(ocr_columns + static_columns + 5);
            for (int i = 0; i < ocr_columns + static_columns; i++)
            {
                GridCellTypes gct;
                if (i >= ocr_columns)
                {
                    gct = (is_header) ? (GridCellTypes.Header) : (GridCellTypes.StaticValue);
                }
                else
                {
                    gct = GridCellTypes.OCR;
                }
                _rowCells.Add(new GridProcessingCell(gct, computed_value_changed));
            }
        }
        #region Properties
        public List<GridProcessingCell> Cells
        {
            get 
            {
                return _rowCells;
            }
            set 
            {
                _rowCells = value;
            }
        }
        public bool IsHeader { get; set; }
        public IgnoredStates Ignore { get; set; }
        #endregion
    }
}
