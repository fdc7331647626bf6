namespace PriraTor.Connectors.HPRecordsManager
{
    /// <summary>
    /// Constants to use in project
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// Name the connector is shown under in the user interface.
        /// </summary>
        public const string DISPLAY_NAME = "Micro Focus Content Manager";
    }
}
