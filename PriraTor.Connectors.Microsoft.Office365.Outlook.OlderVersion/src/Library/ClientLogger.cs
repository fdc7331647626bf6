/*
 * Callback type for logging a message at a given level, with extra arguments.
 */
using LogLevel = PriraTor.Connectors.Sdk.Core.LogLevel;
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    public delegate void ClientLogger(LogLevel log_level, string message, params object[] args);
}
