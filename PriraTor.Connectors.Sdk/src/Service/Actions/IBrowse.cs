/*
 * Declares browsing as an action provider. Each call takes the context, connection settings,
 * client authorisation, browse settings and a cancellation token, then asynchronously fetches
 * either the children of a node Id or that node itself.
 */
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Service.Actions.Browse;
using PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.Sdk.Service.Actions
{
    public interface IBrowse : IActionProvider
    {
        Task<GetChildrenResult> GetChildrenAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings browse_settings, string node_id,
            CancellationToken cancellation_token);
        Task<GetNodeResult> GetNodeAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings browse_settings, string node_id,
            CancellationToken cancellation_token);
    }
}
