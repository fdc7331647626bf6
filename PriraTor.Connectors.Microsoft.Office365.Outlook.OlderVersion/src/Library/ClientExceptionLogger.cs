/*
 * Callback type for logging an exception at a given level, with a flag for its inner exceptions.
 */
using System;
using LogLevel = PriraTor.Connectors.Sdk.Core.LogLevel;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    public delegate void ClientExceptionLogger(LogLevel log_level, Exception ex, bool log_inner_exceptions = false);
}
