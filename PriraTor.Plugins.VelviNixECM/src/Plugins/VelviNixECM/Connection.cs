/*
 * Implements the host's connection contract for an ECM server plugin. The constructor builds the
 * user-editable parameter list: server, username, password and a settings file. Initialise has to
 * run before the other calls, because it creates the shared static logger, the plugin settings and
 * the four handlers, and each handler is given this connection. Connect matches parameter values
 * by ID, loads an optional settings file, checks that the client is installed, then logs in
 * through a connector it creates lazily. Handlers and forms reach the shared state through the
 * internal properties, and ReplacePlaceholders runs system substitution and then field
 * substitution.
 */
using System;
using System.IO;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.VelviNixECM
{
    public class Connection : IConnection
    {
        private const string PARAM_ID_SERVER = "Server";
        private const string PARAM_ID_USERNAME = "Username";
        private const string PARAM_ID_PASSWORD = "Password";
        private const string PARAM_ID_SETTINGS_FILE = "DocumentSchemaFile";

        /// <summary>
        /// Static, so every Connection instance shares one logger, and each Initialise call
        /// replaces it.
        /// </summary>
        private static PriraTor.PluginUtils.Common.PluginLogger _pluginLogger;

        /// <summary>
        /// Created on the first Connect that passes the client and server checks, then reused, so
        /// later Connect calls log in again on the same connector.
        /// </summary>
        private EcmConnector_Class _ecmConnector;
        private UserConfigurableParameter[] _connectionParams;

        private Import_Class _importHandler;
        private Output_Class _outputHandler;
        private KFI_Class _kfiHandler;
        private Upload_Class _uploadHandler;

        // plugin settings/logging data
        private PluginSettings_Class _pluginSettings;
        /// <summary>
        /// Created in the constructor, so RecentDocumentProperty can read it before any document
        /// has been handled.
        /// </summary>
        private DocumentReference _recentDocumentReference;
        /// <summary>
        /// Stays null unless Connect is given a settings file path that exists; a later Connect
        /// without a file keeps the file loaded earlier.
        /// </summary>
        private PriraTor.Plugins.VelviNixECM.Settings.EcmSettingsFile _ecmSettingsFile;

        internal bool IsConnected
        {
            get
            {
                // False both when no connector has been created yet and when the connector reports
                // no session.
                return ((_ecmConnector != null) && _ecmConnector.IsConnected());
            }
        }

        internal EcmConnector_Class EcmConnector
        {
            get
            {
                return _ecmConnector;
            }
        }

        internal PluginSettings_Class PluginSettings
        {
            get
            {
                return _pluginSettings;
            }
        }

        internal DocumentReference RecentDocumentReference 
        {
            get
            {
                return _recentDocumentReference;
            }
        }

        public PriraTor.Plugins.VelviNixECM.Settings.EcmSettingsFile EcmSettingsFile
        {
            get
            {
                return _ecmSettingsFile;
            }
        }

        internal static PriraTor.PluginUtils.Common.PluginLogger Logger
        {
            get
            {
                return _pluginLogger;
            }
        }


        public Connection()
        {
        	// setup connection parameters
            Helper settings_helper = new Helper();
            string[] server_names = null;
            string command_output = "";
            if (EcmConnector_Class.IsClientInstalled(ref command_output))
            {
                EcmConnector_Class.GetServerNames(out server_names, ref command_output);
                // An empty array of server names is treated the same as no array at all.
                if ((server_names != null) && (server_names.Length == 0))
                    server_names = null;
            }

            UserConfigurableParameter up;
            // Each ID must equal the constant that Connect and EditCustomParameter compare
            // against, or the value is silently ignored.
            up = settings_helper.CreateParameter(PARAM_ID_SERVER, PARAM_ID_SERVER, PriraTor.Interfaces.ParameterType.STRING, "", "The URL of the VelviNix ECM server to connect to", true);
            
            // The array starts null and is passed by ref so the helper can replace it as
            // parameters are added.
            settings_helper.AddParameter(ref _connectionParams, ref up);
            up = settings_helper.CreateParameter(PARAM_ID_USERNAME, PARAM_ID_USERNAME, PriraTor.Interfaces.ParameterType.STRING, "", "Username on the server", true);
            settings_helper.AddParameter(ref _connectionParams, ref up);
            up = settings_helper.CreateParameter(PARAM_ID_PASSWORD, PARAM_ID_PASSWORD, PriraTor.Interfaces.ParameterType.PASSWORD, "", "Password on the server", true);
            settings_helper.AddParameter(ref _connectionParams, ref up);
            // The settings file is a BROWSE parameter, and its display name differs from its ID;
            // EditCustomParameter handles edits to it.
            up = settings_helper.CreateParameter(PARAM_ID_SETTINGS_FILE, "ECM Settings File", PriraTor.Interfaces.ParameterType.BROWSE, "", "The path of the ECM settings file, use the browse button to edit the settings or select a different file", false);
            settings_helper.AddParameter(ref _connectionParams, ref up);

            _recentDocumentReference = new DocumentReference();
        }


        /// <summary>
        /// Returns true only when the client is installed, a server is given and login succeeds;
        /// each check runs only if the earlier ones passed, so the user sees only the first
        /// failure. Empty username or password values are passed through unchanged, and any
        /// exception, including one from loading the settings file, is logged and turns into false.
        /// </summary>
        bool IConnection.Connect(ref UserConfigurableParameter[] connection_parameters)
        {
            bool retval;
            try
            {
                // read the parameters to use                
                string server = "";
                string username = "";
                string password = "";
                string eset_file = "";

                // Unknown IDs are skipped, and if an ID appears twice the later value wins.
                foreach (UserConfigurableParameter up in connection_parameters)
                {
                    if (up.ID == PARAM_ID_SERVER)
                        server = up.Value;
                    else if (up.ID == PARAM_ID_USERNAME)
                        username = up.Value;
                    else if (up.ID == PARAM_ID_PASSWORD)
                        password = up.Value;
                    else if (up.ID == PARAM_ID_SETTINGS_FILE)
                        eset_file = up.Value;
                }

                // check for eset
                if (!string.IsNullOrEmpty(eset_file) && File.Exists(eset_file))
                {
                    // This is a settings file
                    _ecmSettingsFile = new PriraTor.Plugins.VelviNixECM.Settings.EcmSettingsFile();
                    // Loading happens before the client and server checks, so even a Connect that
                    // fails can replace the settings already held.
                    _ecmSettingsFile.Load(eset_file);
                }

                string command_output = "";
                retval = true;

                // check client is installed
                if (!EcmConnector_Class.IsClientInstalled(ref command_output))
                {
                    Logger.LogErrorSevere("Client is not installed: " + command_output);
                    Logger.LogUserErrorMessage("Unable to connect. VelviNix ECM client is not installed.");
                    retval = false;
                }

                // An empty or missing server value stops the connect before any connector is
                // created.
                if (retval && (string.IsNullOrEmpty(server)))
                {
                    Logger.LogWarnSevere("No server was specified");
                    Logger.LogUserErrorMessage("Unable to connect. No server was specified");
                    retval = false;
                }

                // create an instance of the EcmConnector_Class
                if (retval && (_ecmConnector == null))
                {
                    Logger.LogInfoNormal("Initialising EcmConnector");
                    _ecmConnector = new EcmConnector_Class();
                }

                // login to the server
                if (retval)
                {
                    // On failure, command_output holds the connector's message, which is shown to
                    // the user as is.
                    if (_ecmConnector.Login(server, username, password, ref command_output))
                    {
                        Logger.LogInfoNormal("Connected to server");

                        // log on successful
                        retval = true;
                    }
                    else
                    {
                        Logger.LogWarnSevere("Login error: " + command_output);
                        Logger.LogUserErrorMessage("Unable to connect - " + command_output);
                        retval = false;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarnSevere("Connect Exception: " + e.Message);
                Logger.LogUserErrorMessage("Connect failed - " + e.Message);
                return false;
            }
            return retval;
        }

        UserConfigurableParameter[] IConnection.ConnectionParameters
        {
            get { return _connectionParams; }
        }

        void IConnection.Disconnect(bool full_disconnect)
        {
        }

        /// <summary>
        /// Returns 2 when there is no live session, 1 when the settings form is accepted and
        /// value_out holds the new path, and 0 otherwise, which covers other parameter IDs and a
        /// cancelled form.
        /// </summary>
        int IConnection.EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
        {
            if (!IsConnected)
            {
                Logger.LogInfoNormal("Requesting connection");
                return 2;
            }

            // Clause for Settings File
            if (parameter_id == PARAM_ID_SETTINGS_FILE)
            {
                // Show the form
                EcmSettings_Form settings_file_form = new EcmSettings_Form(this);
                // The incoming path is stored on the current job before the form opens, so the job
                // holds it even if the user cancels.
                PluginSettings.CurrentJob.LastDocumentSchemaFilePath = value_out;
                if (settings_file_form.ShowForm(ref value_out) == true)
                {
                    Logger.LogInfoNormal("Updating param value with new output file path");
                    PluginSettings.CurrentJob.LastDocumentSchemaFilePath = value_out;
                    return 1;
                }
            }

            return 0;
        }

        IImport IConnection.ImportHandler
        {
            get { return _importHandler; }
        }

        /// <summary>
        /// Order matters: the logger comes first because later code logs, and the settings exist
        /// before handlers that receive this connection. Every call returns true.
        /// </summary>
        bool IConnection.Initialise(ref PriraTor.Interfaces.ISystemSettings system_settings, ref ILogging plugin_log)
        {
            // initialise the logger
            _pluginLogger = new PriraTor.PluginUtils.Common.PluginLogger(plugin_log);

            // initialise the plugin settings handling
            _pluginSettings = new PluginSettings_Class(system_settings);

            // create the handlers
            _importHandler = new Import_Class(this);
            _outputHandler = new Output_Class(this);
            _kfiHandler = new KFI_Class(this);
            _uploadHandler = new Upload_Class(this);

            return true;
        }

        IKFI IConnection.KFIHandler
        {
            get { return _kfiHandler; }
        }

        IOutput IConnection.OutputHandler
        {
            get { return _outputHandler; }
        }

        /// <summary>
        /// An ID of 2 gives a label built from the reference type, so a Type of "Folder" gives
        /// "Folder ID". Any other ID gives the reference value, and every branch returns 1.
        /// </summary>
        int IConnection.RecentDocumentProperty(int property_id, ref string value_out)
        {
            int retVal = 0;

            if (property_id == 2) // namedproperty
            {
                value_out = string.Format("{0} ID", RecentDocumentReference.Type);
                retVal = 1;
            }
            else
            {
                value_out = RecentDocumentReference.Value;
                retVal= 1;
            }

            return retVal;
        }

        IUpload IConnection.UploadHandler
        {
            get { return _uploadHandler; }
        }


        /// <summary>
        /// System placeholders are replaced first, so any text they insert is also scanned for
        /// field placeholders in the second pass.
        /// </summary>
        internal string ReplacePlaceholders(string input_value)
        {
            string output_value = input_value;
            output_value = PluginSettings.ReplaceSystemPlaceholders(output_value);
            output_value = PluginSettings.ReplaceFieldPlaceholders(output_value);
            return output_value;
        }
    }
}
