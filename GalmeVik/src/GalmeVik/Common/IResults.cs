using System.Collections.Concurrent;

namespace GalmeVik.Common
{
    /// <summary>
    /// A row-based result table that can be shared between processors; it is internal, so it is not
    /// exposed over COM.
    /// </summary>
    internal interface IResults
    {
        // Returns the total rows in the document template implementated
        int RowCount { get; }

        // Gets a reference to all the items in a given row, ready for updating if required
        // by the current processor
        string[] GetRow(int row_index);

        // Adds a new row, assuming this is thread safe and returns the new value 
        // For convenience, though it is also in the array given
        void AddRow(ref string[] row_items);
    }
}
