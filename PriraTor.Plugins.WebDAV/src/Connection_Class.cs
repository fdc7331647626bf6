/*
 * Holds the WebDAV connection shared by the plugin's import, output, upload and field-browse
 * handlers. The host calls Initialise first, which stores the settings and logger and creates the
 * four handlers, each given this object. Connect copies the user's server URL, username and
 * password into a WebDAV_Class it creates on first use, and it sets the connected flag that each
 * handler checks before working. Disconnect clears that flag, and a full disconnect also drops the
 * instance. The output handler records the last saved document's URI here, and
 * RecentDocumentProperty returns it to the host.
 */
using System;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.WebDAV
{
    /// <summary>
    /// Represents a user inputted connection that can be used by PriraTor.
    /// </summary>
    internal class Connection_Class : IConnection
    {
        /// <summary>
        /// These IDs are the keys Connect switches on, so they must match the IDs used when the
        /// parameters are created in the constructor.
        /// </summary>
        private const string PARAM_ID_SERVER_URL = "ServerURL";
        private const string PARAM_ID_USERNAME = "Username";
        private const string PARAM_ID_PASSWORD = "Password";

        private bool _isConnected;
        private readonly Helper _pluginHelper;
        private ISystemSettings _pluginSettings;
        private ILogging _pluginLogger;

        private readonly UserConfigurableParameter[] _params;

        private Import_Class _importHandler;
        private Output_Class _outputHandler;
        private Upload_Class _uploadHandler;
        private KFI_Class _kfiHandler;
        /// <summary>
        /// Written by the output handler after each save attempt: the upload's returned value on
        /// success, an empty string on failure, and null until the first save.
        /// </summary>
        private string _lastSavedDocumentUri;
        /// <summary>
        /// Created lazily by Connect and kept across partial disconnects, so its server and
        /// credentials persist until a full disconnect sets it to null.
        /// </summary>
        private WebDAV_Class _webDAV;

        /// <summary>
        /// Constructor
        /// </summary>
        public Connection_Class()
        {
            // Must be assigned first, because the calls below reach it through the PluginHelper
            // property; AddParameter grows _params by reference, so the three parameters appear in
            // this order.
            _pluginHelper = new Helper();
            UserConfigurableParameter param = PluginHelper.CreateParameter(PARAM_ID_SERVER_URL, "Server URL", ParameterType.String, "", "Enter the WebDAV server's URL", true);
            PluginHelper.AddParameter(ref _params, ref param);

            param = PluginHelper.CreateParameter(PARAM_ID_USERNAME, PARAM_ID_USERNAME, ParameterType.String, "", "Enter the WebDAV Username", true);
            PluginHelper.AddParameter(ref _params, ref param);

            param = PluginHelper.CreateParameter(PARAM_ID_PASSWORD, PARAM_ID_PASSWORD, ParameterType.Encrypted, "", "Enter the WebDAV Password", true);
            PluginHelper.AddParameter(ref _params, ref param);
        }

        /// <summary>
        /// Connect to the specified remote system.
        /// </summary>
        /// <param name="connection_parameters">List of required parameters as specified by "GetParametersForConnection".</param>
        /// <returns>True if the connection has been successful, false if otherwise.</returns>
        public bool Connect(ref UserConfigurableParameter[] connection_parameters)
        {
            // Logs through _pluginLogger, so Initialise must run before the first Connect.
            if (_webDAV == null)
            {
                _pluginLogger.LogPluginMessage("Initialising WebDAV interface", PluginDebugLevel.Debug);
                _webDAV = new WebDAV_Class();
            }

            foreach (UserConfigurableParameter parameter in connection_parameters)
            {
                switch (parameter.ID)
                {
                    case PARAM_ID_SERVER_URL:
                        _webDAV.ServerURL = parameter.Value;
                        break;

                    case PARAM_ID_USERNAME:
                        // Both fields are cleared first, so an empty username leaves them null
                        // rather than keeping earlier values; continue then moves on to the next
                        // parameter.
                        _webDAV.Domain = null;
                        _webDAV.Username = null;

                        if (String.IsNullOrEmpty(parameter.Value))
                            continue;

                        // CORP\jsmith splits into two tokens, giving Domain CORP and Username
                        // jsmith; jsmith gives an empty Domain and Username jsmith; a\b\c gives
                        // three tokens, so Domain is empty and Username is a.
                        var tokens = parameter.Value.Split('\\');
                        _webDAV.Domain = (tokens.Length == 2) ? tokens[0] : "";
                        _webDAV.Username = (tokens.Length == 2) ? tokens[1] : tokens[0];
                        break;

                    case PARAM_ID_PASSWORD:
                        _webDAV.Password = parameter.Value;
                        break;
                }
            }

            // Connect returns true whenever it gets here; it checks no result from WebDAV_Class,
            // so it does not report whether the server or credentials work.
            _isConnected = true;
            return _isConnected;
        }

        public void Disconnect(bool full_disconnect)
        {
            // A partial disconnect keeps the WebDAV_Class and its settings, so a later Connect
            // overwrites only the parameters it is passed.
            if (full_disconnect)
            {
                _pluginLogger.LogPluginMessage("Disconnecting WebDAV interface", PluginDebugLevel.Debug);
                _webDAV = null;
            }

            _isConnected = false;
        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
        {
            return FunctionReturnCode.SuccessWithNoUpdates;
        }

        /// <summary>
        /// Initialise this plugin instance.
        /// </summary>
        /// <param name="system_settings">Interface to communicate with PriraTor.</param>
        /// <param name="plugin_log">Reference to the logging interface.</param>
        /// <returns>True if the initialisation was successful, false if otherwise.</returns>
        public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
        {
            _pluginSettings = system_settings;
            _pluginLogger = plugin_log;

            _kfiHandler = new KFI_Class(this);
            _uploadHandler = new Upload_Class(this);
            _outputHandler = new Output_Class(this);
            _importHandler = new Import_Class(this);

            return true;
        }

        /// <summary>
        /// Property 2 returns the label for the value, and every other ID returns the stored URI
        /// itself, which is null before any save; both branches report updated data.
        /// </summary>
        public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            var returnCode = FunctionReturnCode.SuccessWithNoUpdates;

            if (property_id == 2)
            {
                value_out = "Document URI";
                returnCode = FunctionReturnCode.SuccessWithUpdatedData;
            }
            else
            {
                value_out = LastSavedDocumentURI;
                returnCode = FunctionReturnCode.SuccessWithUpdatedData;
            }

            return returnCode;
        }

        public UserConfigurableParameter[] ConnectionParameters { get { return _params; } }

        public IImport ImportHandler { get { return _importHandler; } }

        public IKFI KFIHandler { get { return _kfiHandler; } }

        public IOutput OutputHandler { get { return _outputHandler; } }

        public IUpload UploadHandler { get { return _uploadHandler; } }


        internal ISystemSettings PluginSettings { get { return _pluginSettings; } }

        internal ILogging PluginLogger { get { return _pluginLogger; } }

        internal Helper PluginHelper { get { return _pluginHelper; } }

        internal string LastSavedDocumentURI
        {
            get { return _lastSavedDocumentUri; }
            set { _lastSavedDocumentUri = value; }
        }

        internal bool IsConnected
        {
            get { return _isConnected; }
            set { _isConnected = value; }
        }

        internal WebDAV_Class WebDAV
        {
            get { return _webDAV; }
        }
    }
}
