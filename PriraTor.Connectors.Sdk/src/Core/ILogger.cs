using System;

namespace PriraTor.Connectors.Sdk.Core
{
    /// <summary>
    /// Logging offered by the host to a connector; args, when given, are formatted into
    /// log_message with string.Format.
    /// </summary>
    public interface ILogger
    {
        void LogDebugMessage(LogLevel log_level, string log_message, params object[] args);
        void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false);
    }
}
