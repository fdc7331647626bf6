/*
 * Connects to VelviNix ECM for the connector's actions and keeps one library client in `_client`,
 * which is reused across calls until a failure or `Unload` disposes it. `CreateClient` reads the
 * connection parameters from the subclass. It can optionally load the ECM settings file into
 * `EcmSettingsFile`, then checks the server and logs in. The two abstract members supply the
 * connection parameters and the concrete client. They let each subclass decide how settings are
 * read and which client type is built.
 */
using System;
using System.IO;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Settings;
using IContext = PriraTor.Connectors.Sdk.Client.IContext;

namespace PriraTor.Connectors.VelviNix.Ecm
{
    public abstract class BaseConnector : IEcmSettingsContainer
    {
        /// <summary>
        /// Shared between `CreateClient` and `DisposeClient`; it is null until the first successful
        /// creation and again after any failed login, exception or unload.
        /// </summary>
        private IEcmClient _client;

        public EcmSettings EcmSettingsFile { get; private set; }

        private protected abstract ConnectionParams ReadConnectionSettings(IContext context, Sdk.Client.ISettings connection_settings);
        private protected abstract IEcmClient MakeLibraryClient(Sdk.Core.ILogger logger);

        internal bool CreateClient(IContext context, PriraTor.Connectors.Sdk.Client.ISettings connection_settings, bool load_ecm_settings_file, out IEcmClient client)
        {
            client = null;

            try
            {
                var connectionParams = ReadConnectionSettings(context, connection_settings);

                // Check if we should load the Client Settings File before we try to login,
                // This is so we can load the ecm settings file for the Output Document and Get Document Id Actions
                if (load_ecm_settings_file)
                {
                    // When the path is empty or the file is absent, `EcmSettingsFile` is not
                    // reset, so it keeps whatever an earlier call loaded, or stays null.
                    if (!string.IsNullOrEmpty(connectionParams.SettingsPath) && File.Exists(connectionParams.SettingsPath))
                    {
                        EcmSettingsFile = new EcmSettings();
                        EcmSettingsFile.Load(connectionParams.SettingsPath);
                    }
                }

                // The settings file has already been loaded by this point, so a missing server
                // still leaves `EcmSettingsFile` populated.
                if (string.IsNullOrEmpty(connectionParams.Server))
                {
                    context.LogDebugMessage(Sdk.Core.LogLevel.Error, "No server was specified");
                    context.LogUserErrorMessage("Unable to connect. No server was specified");
                    return false;
                }

                if (_client == null)
                {
                    _client = MakeLibraryClient(context);
                }
                else
                {
                    // A reused client still holds the logger from an earlier call, so it is
                    // pointed at the current context before logging in.
                    _client.Logger = context;
                }

                var result = _client.Login(connectionParams);
                if (result.Success)
                {
                    context.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Connection sucessfull");
                    client = _client;
                    return true;
                }
                else
                {
                    context.LogDebugMessage(Sdk.Core.LogLevel.Warning, "Unable to connect to VelviNix ECM - " + result.ErrorMessage);
                    // Clearing the client after a failed login makes the next call build a fresh
                    // one through `MakeLibraryClient`.
                    DisposeClient(context);
                    return false;
                }
            }
            catch (Exception ex)
            {
                context.LogException(Sdk.Core.LogLevel.Error, ex);
                context.LogUserErrorMessage($"CreateClient Ex: {ex.Message}");
                DisposeClient(context);
            }

            // Reached only after an exception, since every other path returns earlier.
            return false;
        }

        public ActionResult Load(IContext context)
        {
            return ActionResult.Success;
        }

        public ActionResult Heartbeat(IContext context)
        {
            return ActionResult.Success;
        }

        private void DisposeClient(Sdk.Core.ILogger logger)
        {
            try
            {
                if (_client != null)
                {
                    // The field is cleared before `Dispose` runs, so a throwing `Dispose` still
                    // leaves no stale client behind. The logger is set first so messages raised
                    // during disposal go to the caller's logger.
                    var client = _client;
                    _client = null;
                    client.Logger = logger;
                    client.Dispose();
                }
            }
            catch (Exception ex)
            {
                logger.LogException(Sdk.Core.LogLevel.Error, ex);
            }
        }

        public ActionResult Unload(IContext context)
        {
            DisposeClient(context);

            return ActionResult.Success;
        }
    }
}
