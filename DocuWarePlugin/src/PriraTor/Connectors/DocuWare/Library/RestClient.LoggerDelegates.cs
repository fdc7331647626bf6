/*
 * Delegate signatures for client logging: formatted messages with arguments, and exceptions with
 * inner-exception logging off by default.
 */
using System;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.DocuWare.Library
{
    internal delegate void RestClientLogger(LogLevel log_level, string message, params object[] args);
    internal delegate void RestClientExceptionLogger(LogLevel log_level, Exception ex, bool log_inner_exceptions = false);
}
