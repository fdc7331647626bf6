using System;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using RaisersEdgePlugin.RaisersEdge;
using RaisersEdgeConstituent.Plugin;

namespace RaisersEdgePlugin.Plugin
{
    /// <summary>
    /// Implements the IConnection interface.
    /// </summary>
    class Connection : IConnection
    {
        #region Predefined Parameters

        /// <summary>
        /// The serial number issued to us by Eltelix, required to access the API.
        /// </summary>
        private const string SERIAL_NUMBER_PARAM_ID = "SerialNumber";

        /// <summary>
        /// The username to use when accessing RE, or blank to use the NT account.
        /// </summary>
        private const string USERNAME_PARAM_ID = "Username";

        /// <summary>
        /// The password to use when accessing RE, or blank to use the NT account.
        /// </summary>
        private const string PASSWORD_PARAM_ID = "Password";

        /// <summary>
        /// The RE database number to connect to. Most sites will only use the default, which is 1.
        /// </summary>
        private const string DATABASE_NUMBER_PARAM_ID = "DatabaseNumber";


        #endregion

        #region Private Variables

        /// <summary>
        /// Built once in the constructor and returned as-is by ConnectionParameters, so the order
        /// of the Append calls below is the order the host sees the parameters in.
        /// </summary>
        private UserConfigurableParameter[] _params;
        private IKFI _kfiHandler;
        private IUpload _uploadHandler;
        /// <summary>
        /// Null until the first Connect, and set back to null by a full Disconnect; IsConnected and
        /// the reuse check in Connect both test for null first.
        /// </summary>
        private RESession _server;
        /// <summary>
        /// Set by the upload handler through LastUploadConstituentId and read back by
        /// RecentDocumentProperty; it stays null until an upload assigns it.
        /// </summary>
        private string _lastUploadConstituentId;

        /// <summary>
        /// Writes log information to the plugin diagnostics log.
        /// </summary>
        private static PluginLogger _pluginLogger;

        /// <summary>
        /// The plugin settings sourced from the Document Types -> Upload configuration.
        /// </summary>
        private static PluginSettings _pluginSettings;
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public Connection()
        {
            // Each Append grows _params by one, starting from null, so the array ends with four
            // entries: serial, username, password, database number.
            Helper helper = new Helper();

            ArrayCode.Append(ref _params, helper.CreateParameter(SERIAL_NUMBER_PARAM_ID,
                                                  "Serial Number",
                                                  ParameterType.Text,
                                                  "",
                                                  "Enter the API serial number (ie. WRE11111) to use for the database you are connecting to.\n\nNote: This must be purchased from Eltelix if you do not have one.",
                                                  true));

            // The display name is the ID itself, "Username", where the serial and database
            // parameters use spaced labels.
            ArrayCode.Append(ref _params, helper.CreateParameter(USERNAME_PARAM_ID,
                                                  USERNAME_PARAM_ID,
                                                  ParameterType.Text,
                                                  "",
                                                  "Enter the username to use when connecting to the RE database, or leave blank to prompt for a login.",
                                                  true));

            ArrayCode.Append(ref _params, helper.CreateParameter(PASSWORD_PARAM_ID,
                                                  PASSWORD_PARAM_ID,
                                                  ParameterType.Password,
                                                  "",
                                                  "Enter the password to use when connecting to the RE database, or leave this and the username blank to prompt for a login.",
                                                  true));

            // The default "1" matches the fallback used when Connect parses this value, so a blank
            // or non-numeric entry also connects to database 1.
            ArrayCode.Append(ref _params, helper.CreateParameter(DATABASE_NUMBER_PARAM_ID,
                                                  "Database Number",
                                                  ParameterType.Number,
                                                  "1",
                                                  "Enter the number of the database to connect to, this is usually 1.\n\nNote: the sample database is 50.",
                                                  true));
        }
        #endregion

        #region Implementation of IConnection

        /// <summary>
        /// Initiates a database connection with all required parameters.
        /// </summary>
        /// <param name="connection_parameters">All parameters required to connect.</param>
        /// <returns>true if the login was successful.</returns>
        public bool Connect(ref UserConfigurableParameter[] connection_parameters)
        {
            // Stays false on every path unless a reused session or a successful _server.Connect
            // sets it, so any exception returns false.
            bool retvalue = false;

            try
            {
                string serialNumber = "";
                string username = "";
                string password = "";
                // Used as-is when the parameter array has no DatabaseNumber entry; parameters with
                // unknown IDs are ignored by the switch.
                int databaseNumber = 1;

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
                            // A value that cannot be parsed as an integer becomes 1 rather than
                            // throwing.
                            databaseNumber = StringConverter.ForceConvertToInteger(param.Value, 1);
                            break;
                    }
                }

                // if the new login details are the same as the current connection, reuse it
                if (_server != null && _server.IsConnected
                    && (databaseNumber == _server.DatabaseID)
                    && (String.Compare(serialNumber, _server.SerialNumber, true) == 0)
                    && (String.Compare(username, _server.UserName, true) == 0)
                    && (String.Compare(password, _server.Password, true) == 0))
                {
                    Logger.LogInfoNormal("Reusing existing connection: UserID={0}", _server.CurrentUserID);
                    retvalue = true;
                }

                // Only when the existing session cannot be reused is it torn down and replaced; a
                // reused session keeps its state and objects.
                if (!retvalue)
                {
                    // disconnect from any existing connection, disposing all sub-objects
                    Disconnect(true);

                    // create the new session
                    Logger.LogInfoNormal("Initialising RESession");
                    // A fresh session per login, so settings from a previous serial, user or
                    // database never carry over.
                    _server = new RESession();
                    
                    // connect to the database using all parameters, including the serial number
                    string errorMessage = "";

                    // The password is left out of this log line.
                    Logger.LogInfoNormal("Connecting to database {0}; Serial={1}; User={2}", databaseNumber, serialNumber, username);
                    
                    // errorMessage is filled by the session on failure and is shown to the user
                    // below as well as logged.
                    retvalue = _server.Connect(serialNumber, username, password, databaseNumber, ref errorMessage);

                    if (retvalue)
                    {
                        Logger.LogInfoNormal("Connection successful (UserID = {0})", _server.CurrentUserID);
                    }
                    else
                    {
                        Logger.LogWarnNormal("Login failed: {0}", errorMessage);

                        // A rejected login is reported to the user, while an exception is caught
                        // below and reported as a login error.
                        Logger.LogUserErrorMessage("Login failed - {0}", errorMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);

                // retvalue may already be true if the exception came after a reused or successful
                // connection, so it is forced back to false.
                Logger.LogUserErrorMessage("Login error - {0}", ex.Message);
                retvalue = false;
            }

            return retvalue;
        }

        /// <summary>
        /// Gets the full list of connection parameters required by this plugin.
        /// </summary>
        public UserConfigurableParameter[] ConnectionParameters
        {
            get { return _params; }
        }

        /// <summary>
        /// Disconnects from the database server.
        /// </summary>
        /// <param name="full_disconnect">If true, disconnect completely, disposing of all resources used.</param>
        public void Disconnect(bool full_disconnect)
        {
            // A partial disconnect (false) does nothing, which keeps the session open for reuse by
            // the next Connect with matching details.
            if (full_disconnect && _server != null)
            {
                _server.Dispose();
                _server = null;
            }
        }

        /// <summary>
        /// Edit/define a custom parameter.
        /// </summary>
        /// <param name="parameter_id">The 'name' of the parameter to be edited.</param>
        /// <param name="connection_parameters">All parameters required to connect.</param>
        /// <param name="value_out">The value of the returned parameter.</param>
        /// <returns>0 if the parameter was not found (value_out is unchanged), 1 if found and modified (value_out contains the new value) or 2 if found but not modified (value_out is unchanged).</returns>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
        {
            // Always 0, meaning "parameter not found", since none of the parameters is
            // custom-edited.
            return 0;
        }

        /// <summary>
        /// Returns the Import handler interface.
        /// </summary>
        /// <remarks>
        /// This can be null.
        /// </remarks>
        public IImport ImportHandler
        {
            get { return null; }
        }

        /// <summary>
        /// Initialise the interface.
        /// </summary>
        /// <param name="system_settings">A collection of product system settings and configuration options.</param>
        /// <param name="plugin_log">Provides methods for writing information to the Plugin Diagnostics log.</param>
        /// <returns>true if the interface should continue to be loaded, or false to halt loading.</returns>
        /// <remarks>
        /// This method is called every time the plugin is loaded, ie. for each Upload, KFI and Import configuration that uses it. Therefore this method shoud
        /// not do any lengthy operations or anything that would affect the state of an existing database connection. It should only perform global initialisation.
        /// </remarks>
        public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
        {
            // Logger and Settings are static, so each call here replaces them for every Connection
            // instance; Connection.Logger is used by Appeal and Appeals, so Initialise must run
            // before those classes are used.
            _pluginLogger = new PluginLogger(plugin_log);
            _pluginSettings = new PluginSettings(system_settings, _pluginLogger);

            // A new Upload handler is created on each Initialise and holds this Connection,
            // letting it set LastUploadConstituentId.
            _uploadHandler = new Upload(this);

            return true;
        }

        /// <summary>
        /// Returns the KFI handler, or null.
        /// </summary>
        /// <remarks>
        /// This is not currently used by PriraTor.
        /// </remarks>
        public IKFI KFIHandler
        {
            get { return _kfiHandler; }
        }

        /// <summary>
        /// Returns the document output handler for this plugin.
        /// </summary>
        /// <remarks>
        /// This is not currently used by PriraTor, it returns null always.
        /// </remarks>
        public IOutput OutputHandler
        {
            get { return null; }
        }

        /// <summary>
        /// This method is called after a successful upload. It can return context information about the uploaded document, such as a document ID.
        /// </summary>
        /// <param name="property_id">The required context information, eg. Constituent ID.</param>
        /// <param name="value_out">The value of the returned property.</param>
        /// <returns>1 if the property was returned, or 0 if not.</returns>
        public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            switch (property_id)
            {
                // Returns success with an empty string, so the host gets a blank document ID
                // rather than a "not available" result.
                case 0:     // Document ID
                    value_out = "";
                    return 1;
                case 1:     // Document Reference
                    // Cases 1, 3 and 4 all return the last uploaded Constituent ID, which is null
                    // if no upload has set it yet.
                    value_out = _lastUploadConstituentId;
                    return 1;
                case 2:     // Document Reference description (this goes in the Value field of the document index metadata (one of the 3 columns)
                    value_out = "Constituent ID";
                    return 1;
                case 3:     // Barcode Reference
                    value_out = _lastUploadConstituentId;
                    return 1;
                case 4:     // Custom data
                    value_out = _lastUploadConstituentId;
                    return 1;
                default:
                    // Property IDs outside 0 to 4 return 0 and leave value_out unchanged.
                    return 0;
            }
        }

        /// <summary>
        /// Returns the upload handler interface.
        /// </summary>
        /// <remarks>
        /// This can be null.
        /// </remarks>
        public IUpload UploadHandler
        {
            get { return _uploadHandler; }
        }

        #endregion

        #region Public Functions/Properties

        /// <summary>
        /// The underlying Raiser's Edge session object.
        /// </summary>
        internal RESession Server
        {
            get { return _server; }
        }

        /// <summary>
        /// Connectedness state of the connection.
        /// </summary>
        internal bool IsConnected
        {
            // Covers both a never-created session and one that was disposed by Disconnect.
            get { return _server != null && _server.IsConnected; }
        }

        /// <summary>
        /// Gets or sets the Constituent ID of the most recently uploaded Constituent.
        /// </summary>
        internal string LastUploadConstituentId
        {
            get { return _lastUploadConstituentId; }
            set { _lastUploadConstituentId = value; }
        }

        /// <summary>
        /// Gets the plugin logger instance.
        /// </summary>
        internal static PluginLogger Logger
        {
            get { return _pluginLogger; }
        }

        /// <summary>
        /// Gets the plugin settings instance.
        /// </summary>
        internal static PluginSettings Settings
        {
            get { return _pluginSettings; }
        }
        #endregion
    }
}
