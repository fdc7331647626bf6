using System;

namespace PriraTor.WebServices.Core
{
    public interface IWebLogger
    {
        /// <summary>
        /// Adds a message to the list of notifications
        /// </summary>
        /// <param name="log_level"></param>
        /// <param name="message">
        /// The message describing the notification
        /// </param>
        void LogMessage(LogLevels log_level, string message);

        /// <summary>
        /// Used for each level of an exception chain, so one failure can write several entries.
        /// </summary>
        void LogException(LogLevels log_level, Exception ex);
    }
}
