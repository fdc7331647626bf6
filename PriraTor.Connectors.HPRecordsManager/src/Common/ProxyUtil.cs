/*
 * Bridges the Records Manager client proxy to the connector host. One helper brings the client's
 * host window to the front when the client reports one. The other drains the proxy's queued log
 * messages into the SDK logger, mapping the library's log level to the SDK level of the same name
 * one case at a time. Any exception while fetching or writing those messages is logged at Error
 * and swallowed, so draining the log never fails the caller.
 */
using System;

using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.HPRecordsManager.Library;

namespace PriraTor.Connectors.HPRecordsManager.Common
{
    internal static class ProxyUtil
    {
        /// <summary>
        /// Brings the host window of the client into the foreground (if the client has one)
        /// </summary>
        /// <param name="client">The Enterprise DMS Proxy</param>
        public static void ForceWindowIntoForeground(IRecordsManagerClient client)
        {
            // The handle comes from the client proxy; IntPtr.Zero means it has no host window, and
            // then nothing is brought forward.
            var hostWindowHandle = client.HostWindowHandle;

            if (hostWindowHandle != IntPtr.Zero)
            {
                FormUtil.ForceWindowIntoForeground(hostWindowHandle);
            }
        }

        /// <summary>
        /// Writes the log messages queued by the proxy to the supplied logger
        /// </summary>
        internal static void ProcessLogMessages(PriraTor.Connectors.Sdk.Core.ILogger context, IRecordsManagerClient trim_proxy)
        {
            try
            {
                // A null or empty array skips the loop below, so nothing is logged and no
                // exception is raised.
                PriraTor.Connectors.HPRecordsManager.Library.MessageInfo[] logMessages = trim_proxy.GetQueuedLogMessages();

                if (logMessages != null && logMessages.Length > 0)
                {
                    foreach (var logMessage in logMessages)
                    {
                        // Each library level becomes the SDK level of the same name; there is no
                        // default case, so a level not listed here is dropped silently.
                        switch (logMessage.LogLevel)
                        {
                            case PriraTor.Connectors.HPRecordsManager.Library.LogLevel.Trace:
                                // Every level goes through LogDebugMessage; only the level
                                // argument differs between the cases.
                                context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Trace, logMessage.LogMessage);
                                break;

                            case PriraTor.Connectors.HPRecordsManager.Library.LogLevel.Debug:
                                context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Debug, logMessage.LogMessage);
                                break;

                            case PriraTor.Connectors.HPRecordsManager.Library.LogLevel.Info:
                                context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Info, logMessage.LogMessage);
                                break;
                            case PriraTor.Connectors.HPRecordsManager.Library.LogLevel.Warning:
                                context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Warning, logMessage.LogMessage);
                                break;
                            case PriraTor.Connectors.HPRecordsManager.Library.LogLevel.Error:
                                context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Error, logMessage.LogMessage);
                                break;

                            case PriraTor.Connectors.HPRecordsManager.Library.LogLevel.Fatal:
                                context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Fatal, logMessage.LogMessage);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures from the proxy call or from the logger end up here and are not
                // rethrown.
                context.LogException(PriraTor.Connectors.Sdk.Core.LogLevel.Error, ex, false);
            }
        }
    }
}
