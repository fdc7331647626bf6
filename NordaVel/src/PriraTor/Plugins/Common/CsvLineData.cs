/*
 * Wraps one CSV line as two parallel arrays, column names and values, matched by position, so a
 * value can be read by column name or index.
 */
using System;

namespace PriraTor.Plugins.Common
{
  public class CsvLineData
  {
    #region Fields

    private string[] _columnNames;
    private string[] _columnValues;

    #endregion

    #region Constructors

    public CsvLineData(string[] columns, string[] values)
    {
      this._columnNames = columns;
      this._columnValues = values;
    }
    
    #endregion

    #region Helper Methods

    private int ColumnIndex(string column_name)
    {
      return ArrayCode.IndexOf<string>(this._columnNames, column_name);
    }

    #endregion

    #region Methods

    public string GetColumnValue(string column_name)
    {
      return this.GetColumnValue(this.ColumnIndex(column_name));
    }
    /// <summary>
    /// Any index outside 0 to the value count minus one, including a negative one, gives null
    /// rather than throwing; a name lookup lands here with whatever index ColumnIndex returned.
    /// </summary>
    public string GetColumnValue(int column_index)
    {
      if (column_index > -1 && column_index < ArrayCode.Length<string>(this._columnValues))
      {
        return this._columnValues[column_index];
      }
      return null;
    }

    #endregion
  }
}
