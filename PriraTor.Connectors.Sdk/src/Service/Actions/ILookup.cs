/*
 * Declares lookup as an action provider. From the context, connection settings, client
 * authorisation and lookup settings, it asynchronously returns a lookup values result; unlike
 * browse and download, no node Id is passed.
 */
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Service.Actions.Lookup;
using PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.Sdk.Service.Actions
{
    public interface ILookup : IActionProvider
    {
        Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings lookup_settings, CancellationToken cancellation_token);
    }
}
