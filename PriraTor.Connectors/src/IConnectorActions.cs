using System.Linq;

namespace PriraTor.Connectors
{
    /// <summary>
    /// Root of a connector's behaviour, splitting work into job, KFI, upload, barcode and routing
    /// groups.
    /// </summary>
    public interface IConnectorActions
    {
        /// <summary>
        /// Keep this short because it is called periodically for housekeeping, not for document
        /// work.
        /// </summary>
        ActionResult Heartbeat(IApplicationContext application_context);                          // Called to provide connector a little "heartbeat" time to check background processes, reset timeouts etc
        IConnectorJob JobActions { get; }                   // Group of job actions relating to import/output documents
        IConnectorKfi KfiActions { get; }                   // Group of keyword file (KFI) actions relating to populating keyword lookup lists, single and multi-valued
        IConnectorUpload UploadActions { get;}              // Group of upload actions relating to upload document actions
        IConnectorBarcode BarcodeActions { get;}            // Group of barcode actions related to the barcode value browsing capability
        IConnectorRouting RoutingActions { get;}            // Group of doxument routing actions related to routing import/output document locations

        /// <summary>
        /// Global settings apply to every connection profile, while ConnectionSettings are per
        /// profile, as with IApplicationContext.Settings.
        /// </summary>
        bool GlobalSettings(IApplicationContext application_context, ISettings global_settings);  // Called to allow access for settings global to all connection profiles, from the connector administration screen
        bool ConnectionSettings(IApplicationContext application_context, ISettings connection_settings);  // Called to allow access for connection settings unique to each profile, from the connector administration screen

        //
        // Exposure of data from the connector DLL to a controlling application via public interface
        //
        ActionResult  ConnectorValue(IApplicationContext application_context, string value_name, string system_value);        // Example:  value_name = "Manufacturer"
        /// <summary>
        /// Extended form of ConnectorValue with named inputs and outputs carried as
        /// IExtendedParameters.
        /// </summary>
        ActionResult ConnectorValueEx(IApplicationContext application_context, IExtendedParameters parameters_in, IExtendedParameters values_out);
        /// <summary>
        /// Lets the connector list the references of recently handled documents into
        /// document_references.
        /// </summary>
        ActionResult RecentDocumentProperties(IApplicationContext application_context, IDocumentReferences document_references);
    }
}
