/*
 * Groups access to the connectors manager and the upload plugins manager.
 */
using PriraTor.IntegrationServices.Connectors;
using PriraTor.IntegrationServices.Plugins;

namespace PriraTor.IntegrationServices.Integrations
{
	internal interface IIntegrationsManager
	{
		IConnectorsManager Connectors { get; }

		IUploadPluginsManager UploadPlugins { get; }
	}
}
