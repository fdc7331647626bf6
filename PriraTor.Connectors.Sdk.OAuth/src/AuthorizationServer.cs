using System;

namespace PriraTor.Connectors.Sdk.OAuth
{
    /// <summary>
    /// The two endpoints of an OAuth 2 authorisation server.
    /// </summary>
    public class AuthorizationServer
    {
        public AuthorizationServer(Uri authorization_endpoint_uri, Uri token_endpoint_uri)
        {
            AuthorizationEndpointUri = authorization_endpoint_uri;
            TokenEndpointUri = token_endpoint_uri;
        }

        public Uri AuthorizationEndpointUri { get; }
        public Uri TokenEndpointUri { get; }
    }
}
