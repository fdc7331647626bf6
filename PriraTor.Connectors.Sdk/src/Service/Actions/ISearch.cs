/*
 * Declares search as an action provider with two asynchronous calls. One lists the available
 * search types. The other runs a SearchQuery under a parent Id and returns a nodes result. Both
 * calls take the context, connection settings, client authorisation, search settings and a
 * cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.Sdk.Service.Actions
{
    public interface ISearch : IActionProvider
    {
        Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token);

        Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings search_settings, SearchQuery search_query,
            string parent_id, CancellationToken cancellation_token);
    }
}
