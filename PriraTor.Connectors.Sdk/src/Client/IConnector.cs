namespace PriraTor.Connectors.Sdk.Client
{
    /// <summary>
    /// Entry point of a client connector. The host finds the types implementing this interface in
    /// Connectors\&lt;Name&gt;\&lt;Name&gt;.dll, creates one instance of each, asks it to register
    /// its actions, and brackets its use with Load and Unload.
    /// </summary>
    public interface IConnector
    {
        string Id { get; }
        string DisplayName { get; }
        string Description { get; }

        /// <summary>
        /// A user guide; a relative path is taken from the connector's folder.
        /// </summary>
        string DocumentationPath { get; }

        void RegisterActions(IContext context, IConnectorActions actions);
        bool SettingDefinitions(IContext context, ISettings connection_settings);
        ActionResult Heartbeat(IContext context);
        ActionResult Load(IContext context);
        ActionResult Unload(IContext context);
    }
}
