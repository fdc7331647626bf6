/*
 * Turns a grant type and an authorisation server into a ready provider. It picks the flow class
 * for the grant, copies the server's two endpoint URIs onto that flow, and returns it as an
 * IAuthorizationProvider.
 */
using System;
using PriraTor.Connectors.Sdk.OAuth.Flows;

namespace PriraTor.Connectors.Sdk.OAuth
{
    public static class AuthorizationProviderFactory
    {
        /// <summary>
        /// The provider of the given grant for the server's endpoints.
        /// </summary>
        public static IAuthorizationProvider Create(GrantTypes grant_type, AuthorizationServer authorization_server)
        {
            OAuthFlowBase flow;
            switch (grant_type)
            {
                case GrantTypes.AuthorizationCode: flow = new AuthorizationCodeFlow(); break;
                case GrantTypes.Implicit: flow = new ImplicitFlow(); break;
                // Grants other than the two cases above throw here before any flow is made, and
                // the message names the refused value.
                default: throw new ArgumentException("Grant type '" + grant_type + "' is not supported", nameof(grant_type));
            }
            flow.AuthorizationEndpointUri = authorization_server.AuthorizationEndpointUri;
            flow.TokenEndpointUri = authorization_server.TokenEndpointUri;
            return flow;
        }
    }
}
