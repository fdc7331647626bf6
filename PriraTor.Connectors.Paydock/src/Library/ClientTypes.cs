/*
 * Declares delegate types for client logging, exception logging, and parameterless async calls
 * that return a ClientResult, either without a value or carrying a value of type T.
 */
using System;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Paydock.Library
{
    public delegate void ClientLogger(LogLevel log_level, string message, params object[] args);

    public delegate void ClientExceptionLogger(LogLevel log_level, Exception ex, bool log_inner_exceptions = false);
    public delegate Task<ClientResult> ParamsAction();
    public delegate Task<ClientResult<T>> ParamsAction<T>();
}
