/*
 * Declares the client-side Melviria connector with fixed identity strings and no connector
 * settings, and its lifecycle methods report success. RegisterActions gives the SDK one factory
 * per browse action, and each factory builds a provider that holds this connector.
 */
using System.Linq;
using PriraTor.Connectors.Sdk.Client;

namespace PriraTor.Connectors.Melviria.Client
{
    public class Connector : IConnector
    {
        public string Id { get; } = "Melviria";

        public string DisplayName { get; } = "Melviria";

        public string Description { get; } = "Melviria Connector";

        public string DocumentationPath { get; } = "Melviria Connector User Guide.pdf";

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // Both providers are registered under the same IKfiBrowse interface, and construction
            // is deferred to the SDK through the lambdas.
            actions.RegsiterType<PriraTor.Connectors.Sdk.Client.Actions.IKfiBrowse, Actions.DecryptionProvider>(() => new Actions.DecryptionProvider(this));
            actions.RegsiterType<PriraTor.Connectors.Sdk.Client.Actions.IKfiBrowse, Actions.EncryptionProvider>(() => new Actions.EncryptionProvider(this));
        }

        /// <summary>
        /// Returning true without adding any definitions leaves the connector with no connection
        /// settings of its own.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            return true;
        }

        /// <summary>
        /// These lifecycle methods are implemented explicitly, so they can be reached only through
        /// the IConnector interface.
        /// </summary>
        ActionResult IConnector.Heartbeat(IContext context)
        {
            // Return Failure to prevent connector from being loaded
            return ActionResult.Success;
        }

        ActionResult IConnector.Load(IContext context)
        {
            return ActionResult.Success;
        }

        ActionResult IConnector.Unload(IContext context)
        {
            return ActionResult.Success;
        }
    }
}
