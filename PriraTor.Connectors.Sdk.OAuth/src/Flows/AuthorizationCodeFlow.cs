/*
 * Turns a sign-in redirect carrying an authorization code into a token: the base class reads and
 * state-checks the redirect, and the code is posted with the redirect URI to the token endpoint,
 * where PostToTokenEndpointAsync adds the client credentials and any extra parameters.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.Sdk.OAuth.Flows
{
    /// <summary>
    /// Code flow: the redirect carries a code that is exchanged at the token endpoint.
    /// </summary>
    public class AuthorizationCodeFlow : OAuthFlowBase
    {
        public override GrantTypes GrantType => GrantTypes.AuthorizationCode;

        protected override string ResponseType => "code";

        public override Task<Token> GetTokenFromRedirectAsync(OAuthClient client, Uri redirect_uri, string state, CancellationToken cancellation_token)
        {
            var parameters = ReadRedirectParameters(redirect_uri, state);
            var code = parameters["code"];
            // NameValueCollection returns null for a missing key, so a redirect without a code
            // means the server sent error parameters; they become an error token with no network
            // call.
            if (string.IsNullOrEmpty(code))
            {
                return Task.FromResult(ErrorToken(parameters));
            }

            var form = new Dictionary<string, string>
            {
                { "grant_type", "authorization_code" },
                { "code", code },
                { "redirect_uri", client.RedirectUri?.ToString() },
            };
            return PostToTokenEndpointAsync(client, form, cancellation_token);
        }
    }
}
