/*
 * Creates document tools for a given context object.
 */
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service.Tools;

namespace PriraTor.IntegrationServices.Connectors
{
	public interface IDocumentToolsFactory
	{
		IDocumentTools Create(IContextBase context);
	}
}
