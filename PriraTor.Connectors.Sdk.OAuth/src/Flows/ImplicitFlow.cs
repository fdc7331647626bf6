/*
 * Reads the access token straight from the redirect, with no token endpoint call: the base class
 * merges query and fragment and checks state, the standard fields go into a Token, expires_in
 * becomes an absolute UTC expiry, and every other parameter except state lands in
 * AdditionalProperties.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.Sdk.OAuth.Flows
{
    /// <summary>
    /// Implicit flow: the redirect's fragment carries the access token itself.
    /// </summary>
    public class ImplicitFlow : OAuthFlowBase
    {
        public override GrantTypes GrantType => GrantTypes.Implicit;

        protected override string ResponseType => "token";

        public override Task<Token> GetTokenFromRedirectAsync(OAuthClient client, Uri redirect_uri, string state, CancellationToken cancellation_token)
        {
            var parameters = ReadRedirectParameters(redirect_uri, state);
            // No access_token means an error reply; its error fields are returned as the token.
            if (string.IsNullOrEmpty(parameters["access_token"]))
            {
                return Task.FromResult(ErrorToken(parameters));
            }

            var token = new Token
            {
                AccessToken = parameters["access_token"],
                TokenType = parameters["token_type"],
                Scope = parameters["scope"],
                AdditionalProperties = new Dictionary<string, string>()
            };
            // expires_in is whole seconds, e.g. "3600" gives an expiry one hour after now; an
            // absent or non-integer value leaves ExpiresAt null, so IsExpired stays false.
            if (int.TryParse(parameters["expires_in"], NumberStyles.Integer, CultureInfo.InvariantCulture, out int expires_in))
            {
                token.ExpiresAt = DateTime.UtcNow.AddSeconds(expires_in);
            }
            foreach (string key in parameters)
            {
                // Parameters without a name have a null key and are skipped, as are fields already
                // mapped above and state.
                if (key != null && !TokenSerializer.IsStandardField(key) && key != "state")
                {
                    token.AdditionalProperties[key] = parameters[key];
                }
            }
            return Task.FromResult(token);
        }
    }
}
