/*
 * Plugs the file system connector into the SDK. It names the connector, declares the connection
 * settings and registers the upload action. It also opens the pooled connection that the upload
 * action needs for each upload. Load, Unload and Heartbeat do no work and report success.
 */
using PriraTor.Connectors.FileSystem.Client.Actions;
using PriraTor.Connectors.FileSystem.Client.Configuration;
using PriraTor.Connectors.FileSystem.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using System;

namespace PriraTor.Connectors.FileSystem.Client
{
    /// <summary>
    /// Uploads documents and index files to a folder, on this machine or on a network share.
    /// </summary>
    public class Connector : IConnector
    {
        public string Id { get; } = "FileSystem";
        public string DisplayName { get; } = "File System";
        public string Description { get; } = "Upload documents and index files to a local folder or a network share";
        public string DocumentationPath { get; }

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // The factory gives each provider this connector, so UploadDocumentProvider can call
            // CreateConnection with the connection settings it receives.
            actions.RegsiterType<IUploadDocument, UploadDocumentProvider>(() => new UploadDocumentProvider(this));
        }

        public bool SettingDefinitions(IContext context, ISettings connection_settings)
        {
            return ConnectionSettings.SettingDefinitions(context, connection_settings);
        }

        /// <summary>
        /// Logs on to the network share the connection settings name (if any); the caller disposes the connection.
        /// </summary>
        internal bool CreateConnection(IContext context, ISettings connection_settings, out IPooledConnection connection)
        {
            // This is set before the try, so a failing Load or Open leaves the out value null, and
            // the caller's finally then skips disposal.
            connection = null;
            try
            {
                connection = PooledConnection.Open(context, ConnectionSettings.Load(context, connection_settings));
                return true;
            }
            catch (Exception ex)
            {
                // Failures are logged and returned as false instead of being thrown, so the upload
                // returns Error without a connection.
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage("Unable to connect to the network share: " + ex.Message);
                return false;
            }
        }

        public ActionResult Heartbeat(IContext context)
        {
            return ActionResult.Success;
        }

        public ActionResult Load(IContext context)
        {
            return ActionResult.Success;
        }

        public ActionResult Unload(IContext context)
        {
            return ActionResult.Success;
        }
    }
}
