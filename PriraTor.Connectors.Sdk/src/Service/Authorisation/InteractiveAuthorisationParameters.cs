using System;

namespace PriraTor.Connectors.Sdk.Service.Authorisation
{
    /// <summary>
    /// How a client signs the user in interactively; OAuth2 is filled when Type is OAuth2.
    /// </summary>
    public class InteractiveAuthorisationParameters
    {
        public InteractiveAuthorisationTypes Type { get; set; }
        public OAuth2AuthorisationParameters OAuth2 { get; set; }
    }

    public class OAuth2AuthorisationParameters
    {
        public Uri AuthorizationEndpointUri { get; set; }
        public Uri TokenEndpointUri { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public Uri RedirectUri { get; set; }
        public string Scope { get; set; }
        public OAuth2GrantTypes GrantType { get; set; }
    }
}
