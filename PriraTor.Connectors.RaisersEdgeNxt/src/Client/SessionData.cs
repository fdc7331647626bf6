/*
 * Gives the connector its own OAuth session type, adding nothing to the base session data.
 */
using PriraTor.Connectors.Sdk.OAuth;

namespace PriraTor.Connectors.RaisersEdgeNxt.Client
{
    internal class SessionData : Sdk.OAuth.SessionData
    {
        public SessionData(OAuthClient client, Token token = null) : base(client, token)
        {
        }

    }
}
