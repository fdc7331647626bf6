using System;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using RaisersEdgePlugin.RaisersEdge;

namespace RaisersEdgePlugin.Plugin
{
    /// <summary>
    /// Host-facing connection plug-in; holds the single database session shared by the KFI and
    /// upload handlers.
    /// </summary>
    class Connection : IConnection
    {
        #region Constants
        /// <summary>
        /// The four parameter IDs are matched in Connect, so renaming one here without the
        /// registration loses the stored value.
        /// </summary>
        private const string SERIAL_NUMBER_PARAM_ID = "SerialNumber"; // PARAMETER ID - must match that used in the registration
        private const string USERNAME_PARAM_ID = "Username";
        private const string PASSWORD_PARAM_ID = "Password";
        private const string DATABASE_NUMBER_PARAM_ID = "DatabaseNumber";
        #endregion

        #region Member Variables
        // parameters are stored in arrays
        private UserConfigurableParameter[] _params;
        private IKFI _kfiHandler;
        private IUpload _uploadHandler;
        private RESession _server;
        private string _lastUploadConstituentId;
        #endregion

        #region Static Member Variables
        /// <summary>
        /// Static so KFI and other classes can log and read settings through Connection.Logger and
        /// Connection.Settings; these are null until Initialise runs.
        /// </summary>
        private static PluginLogger _pluginLogger;
        private static PluginSettings _pluginSettings;
        #endregion

        /// <summary>
        /// Create parameters and register them
        /// </summary>
        public Connection()
        {
            var _helper = new Helper();

            ArrayCode.Append(ref _params, _helper.CreateParameter(SERIAL_NUMBER_PARAM_ID
                    , "Serial Number"
                    , ParameterType.STRING
                    , ""
                    , "Enter the API serial number (ie. WRE11111) to use for the database you are connecting to.\n\nNote: This must be purchased from Eltelix if you do not have one."
                    , true));

            ArrayCode.Append(ref _params, _helper.CreateParameter(USERNAME_PARAM_ID
                    , USERNAME_PARAM_ID
                    , ParameterType.STRING
                    , ""
                    , "Enter the username to use when connecting to the RE database, or leave blank to prompt for a login."
                    , true));

            ArrayCode.Append(ref _params, _helper.CreateParameter(PASSWORD_PARAM_ID
                    , PASSWORD_PARAM_ID
                    , ParameterType.STRING_PASSWORD
                    , ""
                    , "Enter the password to use when connecting to the RE database, or leave this and the username blank to prompt for a login."
                    , true));

            ArrayCode.Append(ref _params, _helper.CreateParameter(DATABASE_NUMBER_PARAM_ID
                    , "Database Number"
                    , ParameterType.INTEGER_UPDOWN
                    , "1"
                    , "Enter the number of the database to connect to, this is usually 1.\n\nNote: the sample database is 50."
                    , true));
        }

        #region IConnection Members

        /// <summary>
        /// Called when the system tries to connect to the server using this plugin.
        /// 
        /// Returns true/false indicating a successful connection.
        /// </summary>
        public bool Connect(ref UserConfigurableParameter[] connection_parameters)
        {
            bool result = false;

            try
            {
                string serialNumber = "";
                string username = "";
                string password = "";
                // Defaults apply when a parameter is absent from the supplied array; unknown
                // parameter IDs are ignored.
                int dbNumber = 1;

                foreach (UserConfigurableParameter param in connection_parameters)
                {
                    switch (param.ID)
                    {
                        case SERIAL_NUMBER_PARAM_ID:
                            serialNumber = param.Value;
                            break;
                        case USERNAME_PARAM_ID:
                            username = param.Value;
                            break;
                        case PASSWORD_PARAM_ID:
                            password = param.Value;
                            break;
                        case DATABASE_NUMBER_PARAM_ID:
                            // A missing or non-numeric value falls back to database 1, matching
                            // the parameter's default.
                            dbNumber = StringConverter.ForceConvertToInteger(param.Value, 1);
                            break;
                    }
                }

                // An existing session is reused only when it is still connected and the database
                // number, serial number, username and password all match the supplied values; the
                // string comparisons ignore case, so credentials differing only in case still
                // reuse the session.
                if (_server != null && _server.IsConnected && dbNumber == _server.DatabaseID && 
                    string.Compare(serialNumber, _server.SerialNumber, true) == 0 &&
                    string.Compare(username, _server.UserName, true) == 0 &&
                    string.Compare(password, _server.Password, true) == 0)
                {
                    Logger.LogInfoNormal("Reusing existing connection: UserID={0}", _server.CurrentUserID);
                    result = true;
                }

                
                if (!result)
                {
                    // Any previous session is fully disposed before a new one is created, so only
                    // one RESession is held at a time.
                    Disconnect(true);

                    Logger.LogInfoNormal("Initialising RESession");
                    _server = new RESession();

                    string loginMessage = "";

                    Logger.LogInfoNormal("Connecting to database {0}; Serial={1}; User={2}", dbNumber, serialNumber, username);
                    // On failure loginMessage carries the reason, which is logged and shown to the
                    // user; the session object is kept even when the login fails.
                    result = _server.Connect(serialNumber, username, password, dbNumber, ref loginMessage);

                    if (result)
                    {
                        Logger.LogInfoNormal("Connection successful (UserID = {0})", _server.CurrentUserID);
                    }
                    else
                    { 
                        Logger.LogWarnNormal("Login failed: {0}", loginMessage);
                        Logger.LogUserErrorMessage("Login failed - {0}", loginMessage);
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
                Logger.LogUserErrorMessage("Login error - {0}", ex.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Treated as a normal getter, needs to return all the registered parameters
        /// </summary>
        public UserConfigurableParameter[] ConnectionParameters
        {
            get { return _params; }
        }

        /// <summary>
        /// Called when the system has finished with the connection.
        /// 
        /// Parameter indicates if the system is logging off completly.
        /// </summary>
        public void Disconnect(bool full_disconnect)
        {
            // A partial disconnect keeps the session open so a later Connect with the same
            // settings can reuse it.
            if (full_disconnect && _server != null)
            {
                _server.Dispose();
                _server = null;
            }
        }

        /// <summary>
        /// Called when the user wants to edit a parameter.
        /// 
        /// Parameter contains the parameter to edit
        /// 
        /// value_out = is set to the new 'string' value of the parameter 4
        /// 
        /// RESULTS ==> returns 0 for failure, 1 for success 
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
        {
            return 0;
        }

        /// <summary>
        /// Called to retrieve the IImport interface to support import functinality.
        /// A null return indicates that this plugin does not support this functionality.
        /// </summary>
        public IImport ImportHandler
        {
            get { return null; }
        }

        /// <summary>
        /// Called when the plugin is loaded into the system
        /// 
        /// Parameter 1 = the systems settings interface, providing settings such as 
        ///     import path, naming conventions, image log paths and file masks
        ///     
        /// Parameter 2 = a logging interface that supports normal, detailed and
        ///     dump logging, same log file is shared between the main system and 
        ///     this pluginto allow developers to have a single point of logging
        /// </summary>
        public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
        {
            // Create logging class
            _pluginLogger = new PluginLogger(plugin_log);

            // Create settings manager
            _pluginSettings = new PluginSettings(system_settings, _pluginLogger);

            // Create handlers
            _kfiHandler = new KFI(this);
            // Handlers are created here, not in the constructor, so KFIHandler and UploadHandler
            // return null before Initialise is called.
            _uploadHandler = new Upload(this);

            return true;
        }

        /// <summary>
        /// Implements the IKFI interface, defining all its methods and properties.
        /// If this plugin does not support KFI fields then this method should return
        /// null.
        /// </summary>
        public IKFI KFIHandler
        {
            get { return _kfiHandler; }
        }

        /// <summary>
        /// Called to retrieve the IOutput interface to support custom output functionality.
        /// A null return indicates that this plugin does not support this functionality.
        /// </summary>
        public IOutput OutputHandler
        {
            get { return null; }
        }

        /// <summary>
        /// Called when one of the custom recent document fields that have been
        /// registered by the plugin need to be populated by the plugin.
        /// 
        /// Parameter 1 (property_id) = the ID of the registered property.  For example,
        ///     if the plugin registers two properties with ids 12 and 33 then
        ///     this method will be called twice, once for each property.
        /// 
        /// Parameter 2 (value) = the plugin sets this output parameter to the new (string) value of
        ///     the field.
        ///     
        /// RESULTS ==> Method returns 0 for failure, 1 for success 
        /// </summary>
        public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            // Ids 1, 3 and 4 all report the last uploaded constituent ID, id 2 its caption, and id
            // 0 an empty string; any other id returns 0 as failure.
            switch (property_id)
            {
                case 0:
                    value_out = "";
                    break;
                case 1:
                    // This is null until an upload has set LastUploadConstituentId.
                    value_out = _lastUploadConstituentId;
                    break;
                case 2:
                    value_out = "Constituent ID";
                    break;
                case 3:
                    value_out = _lastUploadConstituentId;
                    break;
                case 4:
                    value_out = _lastUploadConstituentId;
                    break;
                default:
                    return 0;
            }

            return 1;
        }

        /// <summary>
        /// Called to retrieve the IUpload interface to support upload functinality.
        /// A null return indicates that this plugin does not support this functionality.
        /// </summary>
        public IUpload UploadHandler
        {
            get { return _uploadHandler; }
        }

        #endregion

        #region Internal Methods
        /// <summary>
        /// May be null or disconnected; callers that need a live session should check IsConnected.
        /// </summary>
        internal RESession Server
        {
            get { return _server; }
        }

        internal bool IsConnected
        {
            get { return _server != null && _server.IsConnected; }
        }

        internal string LastUploadConstituentId
        {
            get { return _lastUploadConstituentId; }
            set { _lastUploadConstituentId = value; }
        }
        #endregion

        #region Static Utilities

        internal static PluginLogger Logger
        {
            get { return _pluginLogger; }
        }

        internal static PluginSettings Settings
        {
            get { return _pluginSettings; }
        }

        #endregion
    }
}
