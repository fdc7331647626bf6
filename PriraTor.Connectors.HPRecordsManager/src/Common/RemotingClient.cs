/*
 * Launches a separate service host process and talks to it through WCF over a named pipe. The host
 * is bound to this process: its command-line arguments and the pipe endpoint address both come
 * from RemotingConstants, keyed by the current process id. ServerProcessIsRunning uses the same
 * arguments, read through WMI, to find a host already started for this process. The expected order
 * is StartServer, then OpenChannel, then calls through ClientChannel, with IsChannelOpen to check
 * the state and DisposeChannel to tear down. The factory and channel fields are the shared state;
 * OpenChannel rebuilds them on every attempt, and DisposeChannel releases and clears them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Plugins.HP.TRIM.Remoting;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.HPRecordsManager.Common
{
    internal class RemotingClient
    {
        #region C'tor

        public RemotingClient()
        {
        }

        #endregion C'tor

        #region Internal methods
        /// <summary>
        /// Starts the PriraTor Connector Service Host
        /// </summary>
        internal void StartServer(IContextBase context)
        {
            // Skips the launch when a host for this process id is already running, so repeated
            // calls do not start duplicates.
            if (!ServerProcessIsRunning(context))
            {
                // CodeBase is a URI that may be escaped, so it is converted to a local path before
                // taking the directory; the host exe must be next to this assembly.
                string file = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                // The file name has to start with the same text that ServerProcessIsRunning looks
                // for in process names, or a running host would never be found.
                file = Path.Combine(file, "PriraTor Connector Service Host.exe");

                // The arguments embed the current process id, and the endpoint in
                // GetEndpointAddressUri is derived from the same id.
                string args = GetServerCommandLineArguments();

                context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Info, $"Launching server: \"{file}\" {args}");

                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    UseShellExecute = true,
                    FileName = file,
                    Arguments = args,
                };

                Process process = Process.Start(startInfo);
                // Waits up to 2000 ms for the host to become idle. This does not prove the pipe is
                // listening, and OpenChannel's retry loop covers the case where it is not yet.
                process.WaitForInputIdle(2000);
            }
        }

        private static string GetServerCommandLineArguments()
        {
            int processId = Process.GetCurrentProcess().Id;

            return RemotingConstants.GetCommandLineArguments(processId);
        }

        private static string GetEndpointAddressUri()
        {
            int processId = Process.GetCurrentProcess().Id;

            // Because the address depends on the process id, each client process reaches only the
            // host that was started for it.
            return RemotingConstants.GetEndpointAddress(processId);
        }

        internal bool ServerProcessIsRunning(IContextBase context)
        {
            // Filters processes by name first and then asks WMI for each match's full command
            // line.
            foreach (var process in Process.GetProcesses())
            {
                if (process.ProcessName.StartsWith("PriraTor Connector Service Host"))
                {
                    using (var searcher = new ManagementObjectSearcher($"select CommandLine from Win32_Process where ProcessId={process.Id}"))
                    {
                        using (var objects = searcher.Get())
                        {
                            foreach (var obj in objects)
                            {
                                // WMI may return no CommandLine; the null becomes an empty string,
                                // so EndsWith simply fails for that process.
                                var commandLine = (string)obj["CommandLine"] ?? "";

                                // Matching on the argument suffix ignores hosts started by other
                                // client processes, whose arguments carry a different process id.
                                if (commandLine.EndsWith(GetServerCommandLineArguments(), StringComparison.InvariantCultureIgnoreCase))
                                {
                                    context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Info, "Service is already running");
                                    return true;
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Creates a client channel to communicate with the server
        /// </summary>
        internal bool OpenChannel(int max_retries, IContextBase context)
        {
            bool success = false;

            // Stops at the first success or after max_retries attempts; a max_retries of zero or
            // less makes no attempt and returns false.
            for (int attempt = 0; attempt < max_retries && !success; attempt++)
            {
                // Clears any channel left from an earlier attempt or session before a new one is
                // built.
                DisposeChannel();

                try
                {
                    NetNamedPipeBinding binding = new NetNamedPipeBinding();
                    EndpointAddress endpoint = new EndpointAddress(GetEndpointAddressUri());

                    context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Debug, "Setting OpenTimeout = 10:00");
                    // All four binding timeouts are set to ten minutes, so a slow host call can
                    // block the caller for that long before it fails.
                    binding.OpenTimeout = TimeSpan.FromMinutes(10);

                    context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Debug, "Setting SendTimeout = 10:00");
                    binding.SendTimeout = TimeSpan.FromMinutes(10);

                    context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Debug, "Setting ReceiveTimeout = 10:00");
                    binding.ReceiveTimeout = TimeSpan.FromMinutes(10);

                    context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Debug, "Setting CloseTimeout = 10:00");
                    binding.CloseTimeout = TimeSpan.FromMinutes(10);

                    context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Debug, "Creating channel using net named pipe binding");
                    _channelFactory = new ChannelFactory<IRecordsManagerClient>(binding);
                    // The proxy is kept as ICommunicationObject so that its State can be inspected
                    // and it can be closed or aborted later.
                    _clientChannel = _channelFactory.CreateChannel(endpoint) as ICommunicationObject;

                    context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Debug, "Checking if endpoint address is alive: " + GetEndpointAddressUri());
                    // The value is discarded. The read goes through the channel to the host, and
                    // if the host is not reachable it throws into the catch below, which turns it
                    // into a retry.
                    var dummyCheck = ClientChannel.IsConnected;

                    success = true;
                }
                catch (Exception ex)
                {
                    context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Info, "Create channel failed, attempt #" + (attempt + 1));
                    context.LogException(PriraTor.Connectors.Sdk.Core.LogLevel.Debug, ex, false);
                    // A 500 ms pause follows each failure; for example, three failed attempts add
                    // about 1.5 s on top of the time the attempts themselves take.
                    Thread.Sleep(500);
                }
            }

            if (!success)
            {
                // Clears what the last failed attempt left behind, so both fields are null
                // whenever false is returned.
                DisposeChannel();
            }

            return success;
        }

        internal IRecordsManagerClient ClientChannel
        {
            get
            {
                // Casting null gives null, so this is null whenever no channel has been created or
                // after DisposeChannel.
                return ((IRecordsManagerClient)_clientChannel);
            }
        }

        public void DisposeChannel()
        {
            try
            {
                if (_clientChannel != null)
                {
                    // A faulted channel cannot be closed gracefully, so it is aborted instead.
                    if (_clientChannel.State == CommunicationState.Faulted)
                    {
                        _clientChannel.Abort();
                    }
                    else
                    {
                        _clientChannel.Close();
                    }
                }
            }
            catch
            {
                // abort instead - if Close fails it is likely because an exception from the server had already been thrown
                _clientChannel.Abort();
            }
            finally
            {
                // The field is cleared even if Close or Abort throws.
                _clientChannel = null;
            }

            if (_channelFactory != null)
            {
                // The factory is only ever discarded here, so it is aborted rather than closed.
                _channelFactory.Abort();
                _channelFactory = null;
            }
        }

        internal bool IsChannelOpen(IContextBase context)
        {
            bool channelIsOpen = false;

            if (_clientChannel != null)
            {
                // Only Opened counts as open; Created or Opening also return false, and those
                // states log no warning.
                channelIsOpen = (_clientChannel.State == CommunicationState.Opened);

                if (_clientChannel.State == CommunicationState.Closed)
                {
                    context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Warning, "Channel is closed");
                }
                else if (_clientChannel.State == CommunicationState.Closing)
                {
                    context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Warning, "Channel is closing");
                }
                else if (_clientChannel.State == CommunicationState.Faulted)
                {
                    context.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Warning, "Channel is faulted");
                }
            }

            return channelIsOpen;
        }
        #endregion Internal Methods

        #region Private members
        private ChannelFactory<IRecordsManagerClient> _channelFactory = null;
        private ICommunicationObject _clientChannel = null;
        #endregion Private members
    }
}
