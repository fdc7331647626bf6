namespace PriraTor.Windows.WinForms.Controls.DataGridViews
{
    /// <summary>
    /// Grid helpers, imported with <c>using static</c>.
    /// </summary>
    public static class DataGridViewExtensions
    {
    }
}
