using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.OAuth.SSO;

namespace PriraTor.Connectors.Sdk.OAuth
{
    /// <summary>
    /// Session of an interactive client: refreshes with the refresh token when there is one, and
    /// otherwise signs the user in again through the login window (where the host accepts no dialogs
    /// it fails with the sign-in error instead); new tokens go to the store.
    /// </summary>
    public class ClientSession : SessionBase
    {
        public ClientSession(IContextBase context, OAuthClient client, ITokenStore token_store, IAuthorizationProvider authorization_provider,
            SafeWindowHandle owner_window, ISettingBase form_position)
            : base(context, client, token_store)
        {
            _context = context;
            _authorizationProvider = authorization_provider;
            _ownerWindow = owner_window;
            _formPosition = form_position;
        }

        readonly IContextBase _context;
        readonly IAuthorizationProvider _authorizationProvider;
        readonly SafeWindowHandle _ownerWindow;
        readonly ISettingBase _formPosition;

        public override async Task RefreshTokenAsync()
        {
            var current = Token ?? TokenStore?.GetToken();
            Token new_token = null;

            if (!string.IsNullOrEmpty(current?.RefreshToken))
            {
                Logger.LogDebugMessage(LogLevel.Debug, "Refreshing OAuth token");
                var refreshed = await _authorizationProvider.RefreshTokenAsync(Client, current.RefreshToken, CancellationToken.None).ConfigureAwait(false);
                if (!string.IsNullOrEmpty(refreshed?.AccessToken))
                {
                    // A server may keep the old refresh token valid without sending it again.
                    refreshed.RefreshToken = refreshed.RefreshToken ?? current.RefreshToken;
                    new_token = refreshed;
                }
                else
                {
                    Logger.LogDebugMessage(LogLevel.Warning, "OAuth token refresh failed: " + (refreshed?.ErrorDescription ?? refreshed?.ErrorCode));
                }
            }

            if (new_token == null && !_authorizationProvider.RequiresUserSignIn)
            {
                new_token = await _authorizationProvider.RequestTokenAsync(Client, CancellationToken.None).ConfigureAwait(false);
                if (string.IsNullOrEmpty(new_token?.AccessToken))
                {
                    throw new System.Exception("OAuth token request failed: " + (new_token?.ErrorDescription ?? new_token?.ErrorCode));
                }
            }

            if (new_token == null)
            {
                OAuthUtil.ThrowIfSignInWindowRefused(_context);
                new_token = await OAuthUtil.ShowLoginWindowAndGetAccessTokenAsync(_context, Client, _authorizationProvider, _ownerWindow, _formPosition).ConfigureAwait(false);
            }

            Token = new_token;
            TokenStore?.SaveToken(new_token);
        }
    }
}
