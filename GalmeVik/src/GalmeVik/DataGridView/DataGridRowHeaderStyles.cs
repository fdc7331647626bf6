namespace GalmeVik.DataGridView
{
    /// <summary>
    /// How DoubleBufferedDataGridView paints its row headers: plain, or numbered (all rows or visible rows only).
    /// </summary>
    public enum DataGridRowHeaderStyles
    {
        None,
        RegularStyle,
        AllRowNumbersTight,
        VisibleRowNumbersTight
    }
}
