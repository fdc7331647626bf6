using System;

namespace PriraTor.IntegrationServices.Logging
{
    /// <summary>
    /// Writes to a log; the message is built by a function.
    /// </summary>
    internal interface ILog
    {
        /// <summary>
        ///     Logs a message.
        /// </summary>
        /// <param name="logLevel">The log level.</param>
        /// <param name="messageFunc">The log message function.</param>
        /// <param name="exception">An optional exception.</param>
        /// <param name="formatParameters">Optional format parameters for the message.</param>
        /// <returns>
        ///     true if the message is enabled to log at logLevel, and was logged with a non-null message; otherwise, false.
        /// </returns>
        bool Log(LogLevel logLevel, Func<string> messageFunc, Exception exception = null, params object[] formatParameters);
    }
}
