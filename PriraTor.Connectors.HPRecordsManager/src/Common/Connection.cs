/*
 * Wraps one records-manager client proxy, either created in-process or reached over a remoting
 * channel to a separate 64-bit server process, depending on the requested SDK bitness or a
 * registry probe when bitness is AutoDetect. Create is the only way to build an instance: it
 * builds the proxy and disposes the half-built connection if that fails. Open must then be called
 * to connect with the stored database id and impersonation login. IsOpen, HasExpired and
 * LastAccessedTime let a caller decide whether to reuse the connection. Dispose closes the proxy
 * and the channel once.
 */
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Core;
using Microsoft.Win32;
using System;

namespace PriraTor.Connectors.HPRecordsManager.Common
{
    internal class Connection : IDisposable
    {
        /// <summary>
        /// This registry entry gets added when the TRIM SDK is installed
        /// </summary>
        private const string TRIM_SDK_KEY_PATH = @"TypeLib\{8A354540-6BCB-11D3-B273-00A0C9FC3DC0}";
        /// <summary>
        /// Set only on the remote path, where a 64-bit SDK is needed but the process is 32-bit; it
        /// stays null otherwise, and IsOpen and CloseProxy use that null to skip channel handling.
        /// </summary>
        private RemotingClient _remotingClient;
        /// <summary>
        /// Holds either a local RecordsManagerClient or the remoting client's ClientChannel; both
        /// are used through the same interface, so the rest of the class does not tell them apart.
        /// </summary>
        private IRecordsManagerClient _clientProxy;
        /// <summary>
        /// Guards Dispose so CloseProxy runs at most once.
        /// </summary>
        private bool _isDisposed;

        public Guid Id { get; }

        public DateTime CreatedOn { get; }

        public DateTime LastAccessedTime { get; set; }

        public bool HasExpired(TimeSpan expires_after)
        {
            // Uses local time and a strict comparison: last accessed at 10:00 with expires_after
            // of 5 minutes gives false at exactly 10:05 and true at 10:05:01.
            return (DateTime.Now - this.LastAccessedTime) > expires_after;
        }

        /// <summary>
        /// The setter is private because CreateProxy replaces the parameters after auto-detection,
        /// so the stored bitness is the resolved one rather than AutoDetect.
        /// </summary>
        public ConnectionParameters ConnectionParameters
        {
            get;
            private set;
        }

        public IRecordsManagerClient ClientProxy => _clientProxy;

        public static Connection Create(IContextBase context, ConnectionParameters parameters)
        {
            var connection = new Connection(parameters);

            // This could throw, so we need try it here so that exception can be rethrown to callers after calling Dispose()
            try
            {
                // CreateProxy can throw on a bitness mismatch with the process or when the remote
                // channel cannot be opened.
                connection.CreateProxy(context, parameters.SdkBitness);

                return connection;
            }
            catch
            {
                // Called on failure to build connection instance, release whatever was already created
                connection.Dispose();

                // Rethrow to ensure the exception is propagated to the method caller again
                throw;
            }
        }

        /// <summary>
        /// The constructor does not touch the SDK, so Create can dispose a partly built instance
        /// when proxy creation fails.
        /// </summary>
        private Connection(ConnectionParameters parameters)
        {
            Id = Guid.NewGuid();
            CreatedOn = DateTime.Now;
            LastAccessedTime = DateTime.Now;
            ConnectionParameters = parameters;
        }

        /// <summary>
        /// Checks the remote channel first, when there is one, then asks the proxy whether it is
        /// connected; any exception is logged as a warning and reported as not open, so the caller
        /// can discard the connection.
        /// </summary>
        public bool IsOpen(IContextBase context)
        {
            try
            {
                if (_remotingClient != null &&
                    !_remotingClient.IsChannelOpen(context))
                {
                    return false;
                }

                return _clientProxy.IsConnected;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Warning, ex, false);
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the first version subkey has a win64 entry and no win32 entry;
        /// every other case, including a 32-bit OS or a missing key, returns false.
        /// </summary>
        private bool Use64bitAPI(IContextBase context)
        {
            if (!Environment.Is64BitOperatingSystem)
            {
                context.LogDebugMessage(LogLevel.Debug, "Detected 32bit OS. Using TRIM x86 SDK");
                return false;
            }

            // This using has no braces, so it covers the whole if statement below, and the key is
            // disposed once that statement finishes.
            using (var trim_sdk_key = Registry.ClassesRoot.OpenSubKey(TRIM_SDK_KEY_PATH))

            // To determine whether the 32- or 64-bit TRIM SDK has been installed 
            // look for 'TypeLib\{8A354540-6BCB-11D3-B273-00A0C9FC3DC0}\x.x\0\win64' for 64-bit
            // or look for 'TypeLib\{8A354540-6BCB-11D3-B273-00A0C9FC3DC0}\x.x\0\win32' for 32-bit
            // If no '64' key exists, it indicates that the SDK only has 32-bit components.
            if (trim_sdk_key != null)
            {
                // Only the first subkey name returned is examined; any other versions registered
                // under the key are ignored.
                var sdk_versions = trim_sdk_key.GetSubKeyNames();
                if (sdk_versions.Length > 0)
                {
                    using (var win64_key = trim_sdk_key.OpenSubKey($"{sdk_versions[0]}\\0\\win64"))
                    if (win64_key != null)
                    {
                        // When both win64 and win32 exist, the 32-bit SDK is chosen.
                        using (var win32_key = trim_sdk_key.OpenSubKey($"{sdk_versions[0]}\\0\\win32"))
                        if (win32_key == null)
                        {
                            context.LogDebugMessage(LogLevel.Debug, "Detected Win64 key but no Win32 key. Using TRIM x64 SDK");
                            return true;
                        }
                        else
                        {
                            context.LogDebugMessage(LogLevel.Debug, "Detected Win64 key and Win32 key. Using TRIM x86 SDK");
                            return false;
                        }
                    }
                    else
                    {
                        // If the 64-bit SDK isn't detected default to 32-bit for older TRIM version
                        using (var win32_key = trim_sdk_key.OpenSubKey($"{sdk_versions[0]}\\0\\win32"))
                        if (win32_key != null)
                        {
                            context.LogDebugMessage(LogLevel.Debug, "Detected Win32 key only. Using TRIM x86 SDK");
                        }
                        else
                        {
                            // Although logged at Error level, the method still returns false, so
                            // creation continues on the 32-bit path.
                            context.LogDebugMessage(LogLevel.Error, "Could not find Win64 or Win32 key. Is the TRIM SDK installed?");
                        }

                        return false;
                    }
                }
                else
                {
                    // No version subkeys, like no key at all below, returns false without logging.
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        private void CreateProxy(IContextBase context, SdkBitnesses sdk_bitness)
        {
            if (sdk_bitness == SdkBitnesses.AutoDetect)
            {
                sdk_bitness = (this.Use64bitAPI(context)) ? SdkBitnesses.Force64Bit : SdkBitnesses.Force32Bit;
                // DatabaseId and ImpersonateLogin are kept; only the bitness is replaced with the
                // resolved value.
                ConnectionParameters = new ConnectionParameters(ConnectionParameters.DatabaseId, ConnectionParameters.ImpersonateLogin, sdk_bitness);
            }

            switch (sdk_bitness)
            {
                case SdkBitnesses.Force32Bit:
                    {
                        // A 32-bit SDK cannot be loaded into a 64-bit process, so this throws, and
                        // Create then disposes the connection.
                        if (Environment.Is64BitProcess)
                        {
                            throw new Exception("Cannot use 32-bit SDK, the current process is running as 64-bit");
                        }

                        context.LogDebugMessage(LogLevel.Trace, "Creating client proxy (32-bit)");

                        _clientProxy = new RecordsManagerClient();

                        ProxyUtil.ProcessLogMessages(context, _clientProxy);

                        return;
                    }

                case SdkBitnesses.Force64Bit:
                    {
                        // A 64-bit process loads the 64-bit SDK directly; a 32-bit process has to
                        // go through the separate server via remoting.
                        if (Environment.Is64BitProcess)
                        {
                            context.LogDebugMessage(LogLevel.Trace, "Creating client proxy (64-bit)");

                            _clientProxy = new RecordsManagerClient();

                            ProxyUtil.ProcessLogMessages(context, _clientProxy);

                            return;
                        }
                        CreateRemoteProxy(context);

                        return;
                    }
            }
        }

        /// <summary>
        /// Starts the server process if it is not running, then opens the channel, passing 60 as
        /// given. It throws if the channel fails to open. _remotingClient is already assigned at
        /// that point, so the Dispose call in Create still cleans it up.
        /// </summary>
        private void CreateRemoteProxy(IContextBase context)
        {
            context.LogDebugMessage(LogLevel.Trace, "Initialising remoting client manager");

            _remotingClient = new RemotingClient();

            if (!_remotingClient.ServerProcessIsRunning(context))
            {
                context.LogDebugMessage(LogLevel.Trace, "Starting 64-bit server process");

                // Start 64-bit server
                _remotingClient.StartServer(context);
            }

            context.LogDebugMessage(LogLevel.Trace, "Initialising remote client proxy (64-bit)");

            if (!_remotingClient.OpenChannel(60, context))
            {
                throw new Exception("Failed to open client channel");
            }

            _clientProxy = _remotingClient.ClientChannel;

            ProxyUtil.ProcessLogMessages(context, _clientProxy);
        }

        /// <summary>
        /// The context may be null, because Dispose passes null, so every logging call is
        /// null-conditional. Errors are logged and never rethrown, and both fields are nulled, so a
        /// second call does nothing.
        /// </summary>
        private void CloseProxy(IContextBase context)
        {
            try
            {
                if (_clientProxy != null)
                {
                    try
                    {
                        try
                        {
                            if (_clientProxy.IsConnected)
                            {
                                _clientProxy.Disconnect();
                            }
                        }
                        finally
                        {
                            // Lets log any messages produced by the disconnect operation just incase it produces some errors
                            if (context != null)
                            {
                                // Runs in finally so messages are collected even when IsConnected
                                // or Disconnect throws.
                                ProxyUtil.ProcessLogMessages(context, _clientProxy);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        context?.LogException(LogLevel.Warning, ex, false);
                    }

                    context?.LogDebugMessage(LogLevel.Trace, "Disposing TRIM proxy");
                    // Cleared even if Disconnect threw, so the proxy is never reused.
                    _clientProxy = null;
                }

                // This is only for 64-bit
                if (_remotingClient != null)
                {
                    try
                    {
                        // The channel is disposed after the proxy is disconnected, because in the
                        // remote case the proxy is the channel's client.
                        _remotingClient.DisposeChannel();
                    }
                    catch (Exception ex)
                    {
                        context?.LogException(LogLevel.Warning, ex, false);
                    }

                    _remotingClient = null;
                }
            }
            catch (Exception ex)
            {
                context?.LogException(LogLevel.Warning, ex, false);
            }
        }

        /// <summary>
        /// Log messages are processed even if Connect throws; a false result is turned into an
        /// exception that carries the message returned by Connect.
        /// </summary>
        public void Open(IContextBase context)
        {
            bool result;
            string message;
            try
            {
                result = _clientProxy.Connect(ConnectionParameters.DatabaseId, ConnectionParameters.ImpersonateLogin, out message);
            }
            finally
            {
                ProxyUtil.ProcessLogMessages(context, _clientProxy);
            }

            if (!result)
            {
                throw new Exception(message);
            }
        }

        /// <summary>
        /// Compares type name strings: "System.Runtime.InteropServices.SEHException" returns true,
        /// and any other type returns false.
        /// </summary>
        public bool ShouldCloseOnException(IContextBase context, ClientErrorInfo error_info)
        {
            // An example for this is the SEHException, where you should probably dispose the object and reopen the connection
            if (error_info.TypeName == typeof(System.Runtime.InteropServices.SEHException).FullName)
            {
                context.LogDebugMessage(LogLevel.Warning, $"Detected unrecoverable SEHException: ErrorCode={error_info.ErrorCode}");
                return true;
            }

            return false;
        }
        public bool IsDisposed => _isDisposed;

        /// <summary>
        /// Passes a null context, so nothing is logged while closing.
        /// </summary>
        public void Dispose()
        {
            if (!_isDisposed)
            {
                CloseProxy(null);
                _isDisposed = true;
            }
        }
    }
}
