using PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.Sdk.OAuth
{
    /// <summary>
    /// Token store of a service call: the token is the one the client sent with the call, in its
    /// client authorisation, and nothing is saved back.
    /// </summary>
    public class ServiceTokenStore : ITokenStore
    {
        public ServiceTokenStore(ClientAuthorisation client_authorisation)
        {
            _clientAuthorisation = client_authorisation;
        }

        readonly ClientAuthorisation _clientAuthorisation;

        public Token GetToken()
        {
            var oauth = _clientAuthorisation?.OAuth;
            if (_clientAuthorisation?.Type != InteractiveAuthorisationTypes.OAuth2 || string.IsNullOrEmpty(oauth?.AccessToken))
            {
                return null;
            }
            return new Token { AccessToken = oauth.AccessToken, ExpiresAt = oauth.ExpiresAt, TokenType = "Bearer" };
        }

        public void SaveToken(Token token)
        {
        }
    }
}
