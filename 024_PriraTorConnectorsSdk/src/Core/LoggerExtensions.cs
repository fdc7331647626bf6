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
    }
}
