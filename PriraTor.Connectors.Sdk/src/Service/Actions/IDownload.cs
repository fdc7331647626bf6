/*
 * Declares download as an action provider. With the context, connection settings, client
 * authorisation and download settings, it asynchronously returns a content stream result for a
 * node Id, and it takes a cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Service.Actions.Download;
using PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.Sdk.Service.Actions
{
    public interface IDownload : IActionProvider
    {
        Task<GetContentStreamResult> GetContentStreamAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings download_settings, string node_id,
            CancellationToken cancellation_token);
    }
}
