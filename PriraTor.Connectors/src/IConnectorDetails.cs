namespace PriraTor.Connectors
{
    /// <summary>
    /// Capability flags the host reads before calling the matching action groups in ActionHandler.
    /// </summary>
    public interface IConnectorDetails
    {
        //
        //  Basic information about the connector
        //
        /// <summary>
        /// Display name of the connector
        /// </summary>
        string DisplayName { get; }
        /// <summary>
        /// Description of the connector's purpose
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Each Supports flag gates one action group, so a true flag implies the matching interface
        /// methods are implemented.
        /// </summary>
        bool SupportsImportDocument { get; }
        bool SupportsImportDocuments { get; }
        bool SupportsOutputDocument { get; }
        bool SupportsKfiBrowsing { get; }
        bool SupportsUploadDocument { get; }
        bool SupportsRoutingImport { get; }
        bool SupportsRoutingOutput { get; }
        bool SupportsBarcodeBrowsing { get; }
        IConnectorActions ActionHandler { get; }
        /// <summary>
        /// Called with the host context before other actions; UnloadConnector is the matching
        /// release step.
        /// </summary>
        ActionResult LoadConnector(IApplicationContext application_context);
        ActionResult UnloadConnector(IApplicationContext application_context);
    }
}
