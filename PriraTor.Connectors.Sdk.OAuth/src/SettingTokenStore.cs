using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.OAuth
{
    /// <summary>
    /// Keeps the token in a connector setting's value, so it outlives the program and reaches
    /// background services.
    /// </summary>
    public class SettingTokenStore : ITokenStore
    {
        public SettingTokenStore(ILogger logger, ISettingBase setting)
        {
            _logger = logger;
            _setting = setting;
        }

        readonly ILogger _logger;
        readonly ISettingBase _setting;

        public Token GetToken() => TokenSerializer.Deserialize(_setting.Value);

        public void SaveToken(Token token)
        {
            _logger?.LogDebugMessage(LogLevel.Debug, "Saving OAuth token to setting '" + _setting.Id + "'");
            _setting.Value = TokenSerializer.Serialize(token);
        }
    }
}
