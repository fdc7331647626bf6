using System;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.OAuth.SSO
{
    /// <summary>
    /// Keeps a session's current token: loads it from the token store, hands it out while it is
    /// valid and refreshes it when it has expired or been invalidated.
    /// </summary>
    public abstract class SessionBase : ISession
    {
        protected SessionBase(ILogger logger, OAuthClient client, ITokenStore token_store)
        {
            Logger = logger ?? throw new ArgumentNullException(nameof(logger));
            Client = client ?? throw new ArgumentNullException(nameof(client));
            TokenStore = token_store;
        }

        public ILogger Logger { get; }
        public OAuthClient Client { get; }
        protected ITokenStore TokenStore { get; }

        public IToken CurrentToken => _token;

        protected Token Token
        {
            get { return _token; }
            set { _token = value; }
        }

        Token _token;
        readonly SemaphoreSlim _lock = new SemaphoreSlim(1, 1);

        public async Task<string> GetTokenAsync(CancellationToken cancellation_token = default(CancellationToken))
        {
            await _lock.WaitAsync(cancellation_token).ConfigureAwait(false);
            try
            {
                if (_token == null)
                {
                    _token = TokenStore?.GetToken();
                }

                if (_token == null || _token.IsExpired || _token.Invalidated == true)
                {
                    Logger.LogDebugMessage(LogLevel.Debug, "OAuth token is missing, expired or invalidated: refreshing");
                    await RefreshTokenAsync().ConfigureAwait(false);
                }

                if (_token == null || _token.IsExpired || _token.Invalidated == true)
                {
                    Logger.LogDebugMessage(LogLevel.Warning, "No valid OAuth token is available");
                    return null;
                }
                return _token.AccessToken;
            }
            finally
            {
                _lock.Release();
            }
        }

        /// <summary>
        /// Gets a new token into Token. The base takes the token store's current one, which may have
        /// been renewed by whoever saves it.
        /// </summary>
        public virtual Task RefreshTokenAsync()
        {
            _token = TokenStore?.GetToken();
            return Task.CompletedTask;
        }

        public void Invalidate()
        {
            var token = _token;
            if (token != null)
            {
                token.Invalidated = true;
            }
        }

        public void LogOut()
        {
            _token = null;
            TokenStore?.SaveToken(null);
        }
    }
}
