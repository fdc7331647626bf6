namespace PriraTor.Connectors.Sdk.Core
{
    public static class LoggerExtensions
    {
        /// <summary>
        /// The short form connectors call without a level: logged at Debug.
        /// </summary>
        public static void LogDebugMessage(this ILogger logger, string log_message)
        {
            logger.LogDebugMessage(LogLevel.Debug, log_message);
        }

        /// <summary>
        /// The level-less form with format arguments (012, 075, 081): logged at Debug.
        /// </summary>
        public static void LogDebugMessage(this ILogger logger, string log_message, params object[] args)
        {
            logger.LogDebugMessage(LogLevel.Debug, log_message, args);
        }

        /// <summary>
        /// The level-less form connectors call with only the exception: logged at Error.
        /// </summary>
        public static void LogException(this ILogger logger, System.Exception exception)
        {
            logger.LogException(LogLevel.Error, exception);
        }
    }
}
