/*
 * Implements the IConnector contract for the CSV Creator plugin. It exposes fixed identity
 * strings, registers UploadDocumentProvider as the handler for IUploadDocument, and declares no
 * settings. Heartbeat, load and unload all report success without doing any work.
 */
using PriraTor.Connectors.CsvCreator.Client.Actions;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;

namespace PriraTor.Connectors.CsvCreator.Client
{
    public class Connector : IConnector
    {
        public string DocumentationPath { get; }

        public string Id { get; } = "CSV Creator";

        public string DisplayName { get; } = "CSV Creator";

        public string Description { get; } = "CSV Creator Connector";

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // The factory passes this connector into every provider it creates, so those providers
            // share this instance.
            actions.RegsiterType<IUploadDocument, UploadDocumentProvider>(() => new UploadDocumentProvider(this));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            return false;
        }

        ActionResult IConnector.Heartbeat(IContext context)
        {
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
