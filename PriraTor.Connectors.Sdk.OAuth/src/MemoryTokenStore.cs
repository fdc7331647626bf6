using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.OAuth
{
    /// <summary>
    /// Keeps the token in the session data only, for as long as the program runs.
    /// </summary>
    public class MemoryTokenStore : ITokenStore
    {
        public MemoryTokenStore(ILogger logger, SessionData session_data)
        {
            _logger = logger;
            _sessionData = session_data;
        }

        readonly ILogger _logger;
        readonly SessionData _sessionData;

        public Token GetToken() => _sessionData.Token;

        public void SaveToken(Token token)
        {
            _logger?.LogDebugMessage(LogLevel.Debug, "Keeping OAuth token in memory");
            _sessionData.Token = token;
        }
    }
}
