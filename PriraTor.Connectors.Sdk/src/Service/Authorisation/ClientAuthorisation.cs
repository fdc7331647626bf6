using System;

namespace PriraTor.Connectors.Sdk.Service.Authorisation
{
    /// <summary>
    /// The user's own authorisation sent with each call; OAuth is set when Type is OAuth2.
    /// </summary>
    public class ClientAuthorisation
    {
        public InteractiveAuthorisationTypes Type { get; set; }
        public OAuth2ClientAuthorisation OAuth { get; set; }
    }

    public class OAuth2ClientAuthorisation
    {
        public string AccessToken { get; set; }
        public DateTime? ExpiresAt { get; set; }
    }
}
