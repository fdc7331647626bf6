namespace PriraTor.Connectors.iManageWork.UI
{
    /// <summary>
    /// Constants of the connector's windows.
    /// </summary>
    internal static class IMANAGE_UI_CONSTANTS
    {
        /// <summary>
        /// How many items a search window lists for the user to pick from.
        /// </summary>
        internal static class SelectionLimit
        {
            internal const int ONE_ITEM = 1;
        }
    }
}
