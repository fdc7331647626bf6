/*
 * Passes library log messages to the host's ILogger, logging each one at Info level.
 */
using PriraTor.Connectors.LorroTraSolutions.PracticeManagement.Library;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.LorroTraSolutions.PracticeManagement.Common
{
	public class LogAdapter : ILog
	{
		private readonly ILogger _logger;

		public LogAdapter(ILogger logger)
		{
			_logger = logger;
		}

		public void LogDebugMessage(string message)
		{
			_logger.LogDebugMessage(LogLevel.Info, message);
		}
	}
}
