/*
 * Starts a separate bridge process and connects to it over a WCF named pipe, with both tied to
 * this process's id. StartServer launches the bridge executable from this assembly's folder, using
 * arguments built from the current process id. It skips the launch if ServerProcessIsRunning finds
 * a bridge whose command line ends with those same arguments. OpenChannel then builds a named-pipe
 * channel to the endpoint for this process, retrying with a fresh factory and channel each time,
 * and ClientChannel exposes that channel for calls. The factory and channel fields are shared
 * state that DisposeChannel clears before each attempt and after a final failure.
 */
using PriraTor.Interfaces;
using PriraTor.Plugins.HP.TRIM;
using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Reflection;
using System.ServiceModel;
using System.Threading;

namespace PriraTor.Plugins.HP.TRIM.Remoting
{
    class RemotingClient
    {
        ILogging _debugLog = null;
        /// <summary>
        /// Null until a channel is created; replaced on every OpenChannel attempt and cleared to
        /// null by DisposeChannel.
        /// </summary>
        ChannelFactory<ITrimProxy> _channelFactory = null;
        ICommunicationObject _clientChannel = null;

        internal RemotingClient(ILogging debug_log)
        {
            _debugLog = debug_log;
        }

        internal void StartServer()
        {
            // Launch the bridge process unless one is already running for this process
            if (!ServerProcessIsRunning())
            {
                // CodeBase is a file URI, so it is converted to a local path before taking the folder; the bridge
                // exe must sit beside this assembly.
                string server_file_path = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                server_file_path = Path.Combine(server_file_path, "PriraTor x64 Plugin Bridge.exe");
                string command_line_args = GetServerCommandLineArguments();
                _debugLog.LogPluginMessage(string.Format("Launching server: \"{0}\" {1}", server_file_path, command_line_args), PluginDebugLevel.Debug);
                ProcessStartInfo sinfo = new ProcessStartInfo(server_file_path, command_line_args);
                sinfo.UseShellExecute = true;
                var p = Process.Start(sinfo);
                // Waits at most two seconds for the new process to go idle. After that,
                // OpenChannel's retries and its long open timeout cover a bridge that is still
                // starting.
                p.WaitForInputIdle(2000); // Wait for process to initialise before connecting
            }
        }

        /// <summary>
        /// Built from this process's id, so each host process gets its own bridge.
        /// ServerProcessIsRunning compares command lines against this same string.
        /// </summary>
        private static string GetServerCommandLineArguments()
        {
            int current_process_id = System.Diagnostics.Process.GetCurrentProcess().Id;
            return RemotingConstants.GetCommandLineArguments(current_process_id);
        }

        /// <summary>
        /// Derived from the same process id as the launch arguments, so the client reaches the
        /// bridge started for this process.
        /// </summary>
        private static string GetEndpointAddressUri()
        {
            int current_process_id = System.Diagnostics.Process.GetCurrentProcess().Id;
            return (RemotingConstants.GetEndpointAddress(current_process_id));
        }

        internal bool ServerProcessIsRunning()
        {
            // Filters by process name prefix first, then reads each candidate's full command line
            // through a WMI Win32_Process query. A bridge started for another process id has
            // different trailing arguments and is not counted. A missing command line is read as
            // empty and never matches.
            foreach (System.Diagnostics.Process pp in System.Diagnostics.Process.GetProcesses())
            {
                if (pp.ProcessName.StartsWith("PriraTor x64 Plugin Bridge"))
                {
                    string query = string.Format("select CommandLine from Win32_Process where ProcessId={0}", pp.Id);
                    using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
                    {
                        using (ManagementObjectCollection moc = searcher.Get())
                        {
                            foreach (ManagementObject mo in moc)
                            {
                                var commandLine = (string)mo["CommandLine"] ?? "";
                                if (commandLine.EndsWith(GetServerCommandLineArguments(), StringComparison.InvariantCultureIgnoreCase))
                                {
                                    _debugLog.LogPluginMessage("Service is already running", PluginDebugLevel.Debug);
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        internal bool OpenChannel(int max_retries)
        {
            bool channel_opened = false;
            // Each attempt starts from a clean channel and sleeps 500 ms after a failure. For
            // example, max_retries 3 allows at most three attempts, while 0 or less makes none and
            // returns false.
            for (int retries = 0; retries < max_retries && !channel_opened; retries++)
            {
                DisposeChannel();
                try
                {
                    NetNamedPipeBinding nb = new NetNamedPipeBinding();
                    EndpointAddress ad = new EndpointAddress(GetEndpointAddressUri());
                    // give it as much time as we can to get it open so that the client will wait while the server initializes
                    // as it processes the mappings in the translator.  this chould be a long print job.
                    _debugLog.LogPluginMessage("Setting OpenTimeout = 10:00", PluginDebugLevel.Verbose);
                    // All four timeouts are ten minutes, so a first call can wait that long for a
                    // bridge that is still initialising.
                    nb.OpenTimeout = TimeSpan.FromMinutes(10);
                    _debugLog.LogPluginMessage("Setting SendTimeout = 10:00", PluginDebugLevel.Verbose);
                    nb.SendTimeout = TimeSpan.FromMinutes(10);
                    _debugLog.LogPluginMessage("Setting ReceiveTimeout = 10:00", PluginDebugLevel.Verbose);
                    nb.ReceiveTimeout = TimeSpan.FromMinutes(10);
                    _debugLog.LogPluginMessage("Setting CloseTimeout = 10:00", PluginDebugLevel.Verbose);
                    nb.CloseTimeout = TimeSpan.FromMinutes(10);
                    _debugLog.LogPluginMessage("Creating channel using net named pipe binding", PluginDebugLevel.Verbose);
                    _channelFactory = new ChannelFactory<ITrimProxy>(nb);
                    _clientChannel = _channelFactory.CreateChannel(ad) as ICommunicationObject;

                    _debugLog.LogPluginMessage("Checking if endpoint address is alive: " + GetEndpointAddressUri(), PluginDebugLevel.Verbose);
                    // Testing server-handshake to initialise all registered server objects
                    bool connected = ((ITrimProxy)_clientChannel).IsConnected;
                    // Reaching this line means the IsConnected read above completed a round trip
                    // over the pipe. If the bridge is not listening, that read throws instead and
                    // the attempt counts as failed.
                    channel_opened = true;
                }
                catch (Exception channel_exception)
                {
                    _debugLog.LogPluginMessage("Create channel failed, attempt #" + (retries + 1), PluginDebugLevel.Debug);
                    _debugLog.LogPluginMessage("Exception = " + channel_exception.Message, PluginDebugLevel.Verbose);
                    Thread.Sleep(500);
                }
            }
            // if it didn't work after all of the retries, dispose of it so the user has to recover.
            // this will cause the next call to OpenChannel() to create a new server.
            if (!channel_opened)
            {
                _debugLog.LogPluginMessage("Failed to open client channel after 60 attempts", PluginDebugLevel.Minimal);
                DisposeChannel();
            }
            return channel_opened;
        }

        /// <summary>
        /// Null before a successful OpenChannel and after DisposeChannel.
        /// </summary>
        internal ITrimProxy ClientChannel
        {
            get
            {
                return ((ITrimProxy)_clientChannel);
            }
        }

        /// <summary>
        /// A channel that fails to close is aborted so it cannot stop a retry. The factory is
        /// aborted after the channel.
        /// </summary>
        private void DisposeChannel()
        {
            // Close can throw on a faulted channel; the catch then aborts the channel, which
            // releases it without waiting.
            try
            {
                if (_clientChannel != null)
                {
                    _clientChannel.Close();
                    _clientChannel = null;
                }
            }
            catch
            {
                _clientChannel.Abort();
                _clientChannel = null;
            }
            // The factory is aborted rather than closed, so disposal never waits on it.
            if (_channelFactory != null)
            {
                _channelFactory.Abort();
                _channelFactory = null;
            }
        }

        /// <summary>
        /// True only in the Opened state. Closed, Closing and Faulted are logged, while Created,
        /// Opening or a null channel return false with no log.
        /// </summary>
        internal bool IsChannelOpen()
        {

            bool channel_is_open = false;

            if (_clientChannel != null)
            {
                channel_is_open = (_clientChannel.State == CommunicationState.Opened);
                switch (_clientChannel.State)
                {
                    case CommunicationState.Closed:
                        _debugLog.LogPluginMessage("Channel is closed", PluginDebugLevel.Detailed);
                        break;
                    case CommunicationState.Closing:
                        _debugLog.LogPluginMessage("Channel is closing", PluginDebugLevel.Detailed);
                        break;
                    case CommunicationState.Faulted:
                        _debugLog.LogPluginMessage("Channel is faulted", PluginDebugLevel.Detailed);
                        break;
                }
            }
            return channel_is_open;
        }
    }
}
