using System;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.Sdk.OAuth
{
    /// <summary>
    /// One way of getting tokens from an authorisation server: the sign-in address the login
    /// window opens, what to take from the redirect, and the token endpoint calls.
    /// </summary>
    public interface IAuthorizationProvider
    {
        GrantTypes GrantType { get; }

        /// <summary>
        /// False for flows that get tokens without a user (client credentials): the session then
        /// calls RequestTokenAsync and shows no login window.
        /// </summary>
        bool RequiresUserSignIn { get; }

        Task<Token> RequestTokenAsync(OAuthClient client, CancellationToken cancellation_token);

        Uri GetAuthorizationRequestUri(OAuthClient client, string state);

        /// <summary>
        /// Turns the redirect the login window caught into a token (exchanging the code first for
        /// the code flow).
        /// </summary>
        Task<Token> GetTokenFromRedirectAsync(OAuthClient client, Uri redirect_uri, string state, CancellationToken cancellation_token);

        /// <summary>
        /// Gets a new token for a refresh token, or null when the server gives none.
        /// </summary>
        Task<Token> RefreshTokenAsync(OAuthClient client, string refresh_token, CancellationToken cancellation_token);
    }
}
