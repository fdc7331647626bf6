/*
 * A session built on SessionBase whose token refresh does nothing.
 */
using PriraTor.Connectors.Sdk.OAuth.SSO;
using PriraTor.Connectors.Sdk.Core;

using System.Threading.Tasks;

namespace PriraTor.Connectors.Sdk.OAuth
{
    public class ServiceSession: SessionBase
    {
        public ServiceSession(ILogger logger, OAuthClient client, ITokenStore token_store): base(logger, client, token_store)
        {
        }

        public override Task RefreshTokenAsync()
        {
            // Returns an already completed task, so awaiting a refresh finishes at once.
            return Task.CompletedTask;
        }
    }
}
