/*
 * Shared machinery for the grant flows: subclasses supply GrantType, ResponseType and how a
 * redirect becomes a token, while this class builds the sign-in address, reads redirects and posts
 * forms to the token endpoint. Every token endpoint call goes through PostToTokenEndpointAsync,
 * which adds client_id, the secret when present and TokenEndpointAdditionalParameters to the form.
 * Server errors are not thrown but returned as a Token with ErrorCode set, so callers check
 * AccessToken. The endpoint properties and extra parameter dictionaries are settable and read at
 * the time of each call.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

namespace PriraTor.Connectors.Sdk.OAuth.Flows
{
    /// <summary>
    /// What the code and implicit flows share: the endpoints with their extra parameters, the
    /// sign-in request address and the token endpoint's refresh call.
    /// </summary>
    public abstract class OAuthFlowBase : IAuthorizationProvider
    {
        public abstract GrantTypes GrantType { get; }

        public Uri AuthorizationEndpointUri { get; set; }
        public Dictionary<string, string> AuthorizationEndpointAdditionalParameters { get; set; }
        public Uri TokenEndpointUri { get; set; }
        public Dictionary<string, string> TokenEndpointAdditionalParameters { get; set; }

        protected abstract string ResponseType { get; }

        public virtual bool RequiresUserSignIn => true;

        /// <summary>
        /// Default for flows that need a user; AzureClientCredentialsFlow overrides it.
        /// </summary>
        public virtual Task<Token> RequestTokenAsync(OAuthClient client, CancellationToken cancellation_token)
        {
            throw new NotSupportedException("The " + GrantType + " flow needs the user to sign in");
        }

        public Uri GetAuthorizationRequestUri(OAuthClient client, string state)
        {
            var parameters = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("response_type", ResponseType),
                new KeyValuePair<string, string>("client_id", client.ClientId),
                new KeyValuePair<string, string>("redirect_uri", client.RedirectUri?.ToString()),
                new KeyValuePair<string, string>("scope", client.Scope == null ? null : string.Join(" ", client.Scope)),
                new KeyValuePair<string, string>("state", state),
            };
            // Extra parameters are appended after the standard ones in a list, so a key that is
            // also standard appears twice rather than replacing it.
            parameters.AddRange(AuthorizationEndpointAdditionalParameters ?? new Dictionary<string, string>());

            // Pairs with a null or empty value are left out entirely, e.g. a client without scope
            // sends no scope key; keys and values are percent-encoded, so scope "a b" becomes
            // scope=a%20b.
            var query = string.Join("&", parameters.Where(p => !string.IsNullOrEmpty(p.Value))
                .Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)));
            var builder = new UriBuilder(AuthorizationEndpointUri);
            // An existing query on the endpoint is kept: UriBuilder.Query returns it with a
            // leading '?', which is trimmed before the new pairs are appended after '&'.
            builder.Query = string.IsNullOrEmpty(builder.Query) ? query : builder.Query.TrimStart('?') + "&" + query;
            return builder.Uri;
        }

        public abstract Task<Token> GetTokenFromRedirectAsync(OAuthClient client, Uri redirect_uri, string state, CancellationToken cancellation_token);

        public Task<Token> RefreshTokenAsync(OAuthClient client, string refresh_token, CancellationToken cancellation_token)
        {
            var form = new Dictionary<string, string>
            {
                { "grant_type", "refresh_token" },
                { "refresh_token", refresh_token },
            };
            // Scope is sent with a refresh only when the client has one, joined with spaces.
            if (client.Scope != null)
            {
                form.Add("scope", string.Join(" ", client.Scope));
            }
            return PostToTokenEndpointAsync(client, form, cancellation_token);
        }

        /// <summary>
        /// Posts a form to the token endpoint with the client's credentials; an error reply comes
        /// back as a token holding ErrorCode and ErrorDescription.
        /// </summary>
        protected async Task<Token> PostToTokenEndpointAsync(OAuthClient client, Dictionary<string, string> form, CancellationToken cancellation_token)
        {
            // The caller's form is changed in place; the client's id replaces any client_id
            // already there.
            form["client_id"] = client.ClientId;
            if (!string.IsNullOrEmpty(client.ClientSecret))
            {
                form["client_secret"] = client.ClientSecret;
            }
            // Extra parameters are applied last, so they override same-named keys set by the flow
            // or above.
            foreach (var parameter in TokenEndpointAdditionalParameters ?? new Dictionary<string, string>())
            {
                form[parameter.Key] = parameter.Value;
            }

            using (var http = new HttpClient())
            using (var response = await http.PostAsync(TokenEndpointUri, new FormUrlEncodedContent(form), cancellation_token).ConfigureAwait(false))
            {
                var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // The body is parsed whatever the status, so an RFC 6749 error reply on a 400
                // fills ErrorCode from its error field.
                var token = TokenSerializer.FromTokenResponse(body);
                // A failed status whose body has no error field falls back to the status number
                // and reason phrase, e.g. 503 gives ErrorCode "503".
                if (!response.IsSuccessStatusCode && token.ErrorCode == null)
                {
                    token.ErrorCode = ((int)response.StatusCode).ToString();
                    token.ErrorDescription = response.ReasonPhrase;
                }
                return token;
            }
        }

        /// <summary>
        /// The redirect's query and fragment parameters together; a state that differs from the one
        /// sent is rejected.
        /// </summary>
        protected static NameValueCollection ReadRedirectParameters(Uri redirect_uri, string state)
        {
            // Query parameters are read first and fragment parameters overwrite same-named ones,
            // so the implicit flow's fragment values win.
            var parameters = HttpUtility.ParseQueryString(redirect_uri.Query);
            var fragment = HttpUtility.ParseQueryString(redirect_uri.Fragment.TrimStart('#'));
            foreach (string key in fragment)
            {
                if (key != null) parameters[key] = fragment[key];
            }
            // The check runs only when both an expected state and a returned state exist; a null
            // expected state or a reply without state passes.
            if (state != null && parameters["state"] != null && parameters["state"] != state)
            {
                throw new InvalidOperationException("The sign-in reply does not belong to this request (state differs)");
            }
            return parameters;
        }

        /// <summary>
        /// Fields absent from the redirect stay null, and AccessToken is never set, so callers see
        /// a failed sign-in.
        /// </summary>
        protected static Token ErrorToken(NameValueCollection parameters)
        {
            return new Token
            {
                ErrorCode = parameters["error"],
                ErrorDescription = parameters["error_description"],
                ErrorUri = parameters["error_uri"]
            };
        }
    }
}
