using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.Mitanor
{
    public class Connection_Class : PriraTor.Interfaces.IConnection
    {
        // These strings define the exact ID names for the parameters that are exposed to PriraTor System Admin.
        private const string CONNECTION_PARAM_ID_SERVER = "Server";
        private const string CONNECTION_PARAM_ID_USER = "User";
        private const string CONNECTION_PARAM_ID_PASSWORD = "Password";

        // Handlers for each inherited IConnection section
        private KFI_Class _kfiHandler;
        private Upload_Class _uploadHandler;
        private Output_Class _outputHandler;

        // PriraTor Objects passed to us by PriraTor
        private Helper _pluginHelper;
        private ISystemSettings _systemSettings;
        private ILogging _pluginLogger;

        // Mitanor Connector interace definition.
        global::Mitanor.Interfaces.IMitanorConnection _mitanorConnector;

        // Connection parameters that will be displayed in system Admin
        private UserConfigurableParameter[] _connectionParams;

        // Connected flag - has to be true if PriraTor wants to use us
        private bool _connected;

        // Connection settings
        private string _lastServer;
        private string _lastUser;
        private string _lastPassword;

        // Connection return values
        private uint _lastSavedDocumentId;

        /// <summary>
        /// The parameters are added to _connectionParams in the order server, user, password, and
        /// that order is the order exposed to System Admin.
        /// </summary>
        public Connection_Class()
        {
            //init plugin helper for easy custom parameter creation
            _pluginHelper = new Helper();

            // Define all our custom connection parameters
            UserConfigurableParameter param_server = PluginHelper.CreateParameter(CONNECTION_PARAM_ID_SERVER, CONNECTION_PARAM_ID_SERVER, ParameterType.TypeString, "", "The host name or IP address of the Mitanor server", true);
            PluginHelper.AddParameter(ref _connectionParams, ref param_server);

            UserConfigurableParameter param_user = PluginHelper.CreateParameter(CONNECTION_PARAM_ID_USER, CONNECTION_PARAM_ID_USER, ParameterType.TypeString, "", "The Mitanor user ID (leave blank to enable trusted login)", true);
            PluginHelper.AddParameter(ref _connectionParams, ref param_user);

            // TypeEncrypted keeps the password encrypted in settings; Connect receives it through
            // param.Value.
            UserConfigurableParameter param_password = PluginHelper.CreateParameter(CONNECTION_PARAM_ID_PASSWORD, CONNECTION_PARAM_ID_PASSWORD, ParameterType.TypeEncrypted, "", "The password associated with the Mitanor user ID (leave blank to enable trusted login)", true);
            PluginHelper.AddParameter(ref _connectionParams, ref param_password);
        }

        /// <summary>
        /// Use connection parameters to retrieve the current connection setting and attempt to
        /// perform a connection to the defined server
        /// </summary>
        /// <param name="connection_parameters">The set of connections parameters exposed by the plugin</param>
        /// <returns>true if the connection is sucessful, false otherwise</returns>
        public bool Connect(ref UserConfigurableParameter[] connection_parameters)
        {
            try
            {
                // Cleared first so that a failed attempt, including one that throws, leaves the
                // plugin reported as not connected.
                _connected = false;

                // Read the user configuration settings to determine the current server/user/password
                string server_name = "";
                string user = "";
                string password = "";

                // Parameters with unknown IDs are ignored, and missing ones stay empty, which the
                // parameter help text describes as trusted login for user and password.
                foreach (UserConfigurableParameter param in connection_parameters)
                {
                    switch (param.ID)
                    {
                        case CONNECTION_PARAM_ID_SERVER:
                            server_name = param.Value;
                            break;
                        case CONNECTION_PARAM_ID_USER:
                            user = param.Value;
                            break;
                        case CONNECTION_PARAM_ID_PASSWORD:
                            password = param.Value;
                            break;
                    }
                }

                string error_message = "";

                // Load up the Mitanor Connectors, if not done so already.
                // Determine the path of this executable and then base the path for the ECM Connectors dynamic link
                // library based on that path.  The Mitanor Connectors library must reside in the same folder as
                // this plugin.
                if (MitanorConnector == null)
                {
                    string file_path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    // The file name is fixed, so the connector library must sit beside this
                    // plugin's own assembly, not beside the host executable.
                    file_path = Path.Combine(file_path, "Mitanor.Connectors.V51.dll");

                    // Load up the Mitanor Connectors, if not done so already.
                    bool result = LoadMitanorConnector(file_path, ref _mitanorConnector);

                    if (!result)
                    {
                        // Thrown to reach the catch below, which shows the message to the user and
                        // returns false.
                        throw new Exception("Unable to load Mitanor Connector");
                    }
                }

                // Attempt to connect to the Mitanor server
                if (MitanorConnector.Login(server_name, user, password, out error_message))
                {
                    PluginLogger.LogPluginMessage(String.Format("Connected to Mitanor server '{0}'", server_name),
                                             PluginDebugLevel.Verbose);

                    // Cache off our details so we can use them later
                    _lastServer = server_name;
                    _lastUser = user;
                    _lastPassword = password;

                    _connected = true;
                }
                else
                {
                    // The same text goes to both the user log and the plugin log at Advanced
                    // level.
                    PluginLogger.LogUserErrorMessage(error_message);
                    PluginLogger.LogPluginMessage(error_message, PluginDebugLevel.Advanced);
                    _connected = false;
                }

                return _connected;
            }
            catch (System.Exception e)
            {
                PluginLogger.LogUserErrorMessage(e.Message);

                return false;
            }
        }

        /// <summary>
        /// Called by PriraTor when a batch is completed
        /// </summary>
        /// <param name="full_disconnect">Is the disconnect a full disconnect or a sleep disconnect</param>
        public void Disconnect(bool full_disconnect)
        {
            // Log out of Mitanor, if a full disconnect is required and we are connected to Mitanor.
            if (full_disconnect == true && MitanorConnector != null)
            {
                // Cleared before logout, so the flag reads false even if the logout fails.
                _connected = false;

                if (MitanorConnector.Logout() == false)
                {
                    PluginLogger.LogPluginMessage(MitanorConnector.LastErrorMessage, PluginDebugLevel.Advanced);
                }
            }
        }

        /// <summary>
        /// Called by PriraTor when a custom parameter is in use
        /// </summary>
        /// <param name="parameter_id">The unique parameter id that the action relates to</param>
        /// <param name="connection_parameters">The current connection parameters</param>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
        {
            // Always 0: none of the connection parameters needs a custom editor.
            return 0;
        }

        /// <summary>
        /// Loads up the Mitanor Connector DLL defined in the connector_path parameter and obtains the
        /// IMitanorConnection object from it.
        /// </summary>
        /// <returns>True if the Mitanor Connector was loaded and its interface accessed; False otherwise</returns>
        public bool LoadMitanorConnector(string connector_path, ref global::Mitanor.Interfaces.IMitanorConnection mitanor_connector)
        {
            bool found_class = false;

            // Assembly.LoadFrom throws if the file is missing or cannot be loaded, so a bad path
            // ends in Connect's catch block rather than in a false return.
            Assembly libraryAssembly = Assembly.LoadFrom(connector_path);

            Type[] types = libraryAssembly.GetTypes();
            foreach (Type type in types)
            {
                // check that the type implements the IMitanorConnection interface
                foreach (Type interfaces in type.GetInterfaces())
                {
                    // Matching is by exact type identity, so the plugin and the connector must
                    // reference the same IMitanorConnection assembly, or no type will match.
                    if (interfaces == typeof(global::Mitanor.Interfaces.IMitanorConnection))
                    {
                        // create an instance of the class
                        mitanor_connector = (global::Mitanor.Interfaces.IMitanorConnection)Activator.CreateInstance(type);
                        found_class = true;
                        // This break only leaves the interface loop; the outer loop keeps
                        // scanning, so if several types implement the interface, the last one
                        // found replaces the earlier instances.
                        break;
                    }
                }
            }

            return found_class;
        }


        /// <summary>
        /// The handlers are built with a reference to this object and created here rather than in
        /// the constructor, so they exist only after the host has initialised the plugin.
        /// </summary>
        public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
        {
            _systemSettings = system_settings;
            _pluginLogger = plugin_log;

            _outputHandler = new Output_Class(this);
            _kfiHandler = new KFI_Class(this);
            _uploadHandler = new Upload_Class(this);

            // Initialise does not load the connector; that waits for the first Connect.
            _connected = false;

            return true;
        }

        #region Internal Methods
        /// <summary>
        /// Assist with retrieving results from the recent document query object
        /// </summary>
        /// <param name="property_id">Property id to retrieve</param>
        /// <param name="value_out">The value of the property</param>
        public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            // Returns 1 when value_out was set and 0 when it was left unchanged.
            int success = 0;

            // The unique-key query returns the property name, not a value, and always succeeds.
            if (property_id == QueryProperty.QueryPropertyUniqueKey)
            {
                value_out = "DocumentID";
                success = 1;
            }
            else //we only have one record to work with
            {
                // Zero means no document has been saved yet, so it gives no value and a result of
                // 0.
                if (LastSavedDocumentId > 0)
                {
                    value_out = LastSavedDocumentId.ToString();
                    success = 1;
                }
            }

            return success;
        }
        #endregion

        #region Accessors

        internal global::Mitanor.Interfaces.IMitanorConnection MitanorConnector
        {
            get { return _mitanorConnector; }
        }

        // Internal access to the plugin helper object (this object is mainly used for creating parameters)
        internal Helper PluginHelper
        {
            get { return _pluginHelper; }
        }

        // Internal access to the PriraTor logger, used for logging messages
        internal ILogging PluginLogger
        {
            get { return _pluginLogger; }
        }

        internal uint LastSavedDocumentId
        {
            get { return _lastSavedDocumentId; }
            set { _lastSavedDocumentId = value; }
        }

        #endregion

        #region IConnection Members
        // PriraTor interface for obtaining information especially about connection parameters
        public UserConfigurableParameter[] ConnectionParameters
        {
            get { return _connectionParams; }
        }

        public IImport ImportHandler
        {
            // Null: this plugin has no import handler.
            get { return null; }
        }

        public bool IsConnected()
        {
            // Asks the connector for its live state, not the _connected flag, so a session that
            // drops after Connect is reported as disconnected here.
            if (_mitanorConnector != null && _mitanorConnector.IsConnected())
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The PriraTor system settings
        /// </summary>
        public ISystemSettings PluginSettings
        {
            get { return _systemSettings; }
        }

        /// <summary>
        /// The PriraTor KFI Handler object
        /// </summary>
        public IKFI KFIHandler
        {
            get { return _kfiHandler; }
        }

        /// <summary>
        /// The PriraTor Upload Handler object
        /// </summary>
        public IUpload UploadHandler
        {
            get { return _uploadHandler; }
        }

        /// <summary>
        /// The PriraTor Output Handler object
        /// </summary>
        public IOutput OutputHandler
        {
            get { return _outputHandler; }
        }

        #endregion
    }
}
