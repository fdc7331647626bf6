/*
 * Supplies the license manager and the upload plugin details, plus factories for upload command
 * processes and for document tools.
 */
using System.Collections.Generic;
using PriraTor.IntegrationServices.Connectors;
using PriraTor.IntegrationServices.Plugins;

namespace PriraTor.IntegrationServices.Services
{
	public interface IIntegrationUtils
	{
        ILicenseManager LicenseManager { get; }

		IEnumerable<IUploadPluginDetails> GetUploadPlugins();

		IUploadCommandProcessFactory UploadCommandProcessFactory { get; }

        IDocumentToolsFactory DocumentToolsFactory { get; }
	}
}
