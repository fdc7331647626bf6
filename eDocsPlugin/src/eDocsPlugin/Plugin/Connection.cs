/*
 * Connects the plugin host to an eDocs DM library and hands the host the import, output, KFI and
 * upload handlers, each built around this same object. The constructor builds the username,
 * password and library parameters shown to the user. Initialise puts the host's settings and
 * logger into static holders and creates the handlers. Connect reads the parameter values by ID
 * and creates the EDocsHandler on first use. It then logs in either as a service in routing mode
 * or with the user's credentials. The handlers share state through this object: the EDocs handler,
 * the last imported document's ID and name, and the last document ID.
 */
using System;
using System.Linq;
using PriraTor.Interfaces;
using System.Windows.Forms;
using eDocsPlugin.Common;
using eDocsPlugin.Version;

using PriraTor.Plugins.Common;

namespace eDocsPlugin.Plugin
{
    /// <summary>
	/// This class is used to handle the connection to eDocs
	/// to communicate with the eDocs library.
	/// </summary>
	
	public class Connection : IConnection
	{
        #region Constants
        /// <summary>
        /// These IDs are the ones given to CreateParameter in InitialiseParams and matched in
        /// Connect's switch, so changing one side alone stops that value being read.
        /// </summary>
        private const string CONNECTION_PARAM_USERNAME = "username";
        private const string CONNECTION_PARAM_LIBRARY = "library";
        private const string CONNECTION_PARAM_PASSWORD = "password";
        private const string USE_SSO_OPTION_YES = "Yes";
        private const string USE_SSO_OPTION_NO = "No";
        #endregion

        #region Field Variables
        private ISystemSettings _systemSettings = null;
        /// <summary>
        /// Starts null; InitialiseParams appends username, password and library in that order
        /// through a ref to this field.
        /// </summary>
        private UserConfigurableParameter[] _connectionParameters = null;
        private Helper _pluginHelper;

        /// <summary>
        /// Created by the first Connect and never cleared, so Disconnect followed by Connect reuses
        /// the same handler.
        /// </summary>
        private EDocsHandler _edocsHandler = null;
        /// <summary>
        /// Written by Import.ImportDocument with the ID and name that EDocsHandler.OpenFile
        /// returned.
        /// </summary>
        private string _lastImportDocumentId;
        private string _lastImportDocumentName;

        /// <summary>
        /// Starts empty and is reported by RecentDocumentProperty for property IDs 0, 1, 3 and 4.
        /// </summary>
        private string _lastDocumentID = "";
        /// <summary>
        /// The four handlers stay null until IConnection.Initialise runs.
        /// </summary>
        private Import _importHandler;
        private Output _outputHandler;
        private KFI _kfiHandler;
        private Upload _uploadHandler;
        private EDocsBuildVersion _buildVersion;

        #endregion

        #region Interface
        public string LastImportDocumentId {
            get { return _lastImportDocumentId; }
            set { _lastImportDocumentId = value; }
        }

        public string LastImportDocumentName {
            get { return _lastImportDocumentName; }
            set { _lastImportDocumentName = value; }
        }

        public Helper PluginHelper {
            get { return _pluginHelper; }
        }

        public EDocsHandler EDocs {
            get { return _edocsHandler; }
        }

        /// <summary>
        /// Virtual, so a derived class can report a different build than the assembly version read
        /// in the constructor.
        /// </summary>
        public virtual EDocsBuildVersion EDocsBuild {
            get { return _buildVersion; }
        }

        #region Methods
        /// <summary>
        /// Builds the parameter list here, so the host can read ConnectionParameters before
        /// Initialise or Connect is called.
        /// </summary>
        public Connection()
        {
            PluginLogger.LogInfoNormal("Initialising Connecting");
            _pluginHelper = new Helper();
            _buildVersion = VersionControl.AssemblyVersion;
            InitialiseParams();
        }


        private void InitialiseParams()
        {
            PluginLogger.LogInfoNormal("Initialising parameters");
            // The username default is a placeholder that Connect resolves through
            // PluginSettings.ReplaceSystemPlaceholders.
            ArrayCode.Append(ref _connectionParameters, _pluginHelper.CreateParameter(CONNECTION_PARAM_USERNAME, "User", ParameterType.parameter_string, "<<(Operator Name)>>", "Enter the userid to access the eDocs DM Library", true));
            ArrayCode.Append(ref _connectionParameters, _pluginHelper.CreateParameter(CONNECTION_PARAM_PASSWORD, "Password", ParameterType.parameter_password, "", "Enter the password to access the eDocs DM Library", true));
            ArrayCode.Append(ref _connectionParameters, _pluginHelper.CreateParameter(CONNECTION_PARAM_LIBRARY, "Library", ParameterType.parameter_string, "", "Enter the name of the eDocs DM Library", true));
        }

        #endregion

        #region IConnection Members
        /// <summary>
        /// Values are matched by parameter ID, so order does not matter. Unknown IDs are ignored, a
        /// missing ID leaves its value empty, and a repeated ID keeps its last value. Any
        /// exception, including one raised by a null array at Length, is logged and gives false.
        /// </summary>
        bool IConnection.Connect(ref UserConfigurableParameter[] connection_parameters)
        {
            bool result_code = false;
            string errorMessage = "";
            string databaseName = "";
            string username = "";
            string password = "";
            try
            {
                PluginLogger.LogInfoNormal("Connecting to server");
                PluginLogger.LogInfoNormal("Parameter count: {0}", connection_parameters.Length);
                // Extract the parameters

                for (int i = 0; i < connection_parameters.Length; i++)
                {
                    switch (connection_parameters[i].ID)
                    {
                        case CONNECTION_PARAM_LIBRARY:
                            databaseName = connection_parameters[i].Value;
                            break;
                        case CONNECTION_PARAM_USERNAME:
                            username = connection_parameters[i].Value;
                            // Only the username goes through placeholder substitution; the library
                            // and password are passed on as entered.
                            username = PluginSettings.ReplaceSystemPlaceholders(username);
                            break;
                        case CONNECTION_PARAM_PASSWORD:
                            password = connection_parameters[i].Value;
                            break;
                    }
                }
                // Creates the handler only the first time, so a connection that already exists
                // keeps its handler and session state.
                if (this.EDocs == null)
                {
                    PluginLogger.LogInfoNormal("Initialising eDocs handler");
                    _edocsHandler = new EDocsHandler(this);
                }

                // Check if we are a routing plugin
                if (EDocsCode.RoutingMode())
                {
                    // In routing mode the same three values go to ConnectAsService, which returns
                    // only success or failure.
                    if (_edocsHandler.ConnectAsService(databaseName, username, password))
                    {
                        PluginLogger.LogInfoNormal("Connected to library {0} as a service", databaseName);
                        result_code = true;
                    }
                    else
                    {
                        PluginLogger.LogWarnSevere("Connect to eDocs library failed. Error = {0}", errorMessage);
                        PluginLogger.LogUserErrorMessage("Connect to eDocs library failed. Error = {0}", errorMessage);
                        result_code = false;
                    }
                }
                else
                {
                    // In interactive mode a failed Connect fills errorMessage, which is written to
                    // the severe log and also shown to the user.
                    if (_edocsHandler.Connect(databaseName, username, password, out errorMessage))
                    {
                        PluginLogger.LogInfoNormal("Connected to library {0}", databaseName);
                        result_code = true;
                    }
                    else
                    {
                        PluginLogger.LogWarnSevere("Connect to eDocs library failed. Error = {0}", errorMessage);
                        PluginLogger.LogUserErrorMessage("Connect to eDocs library failed. Error = {0}", errorMessage);
                        result_code = false;
                    }
                }
                return result_code;
            }
            catch (System.Exception ex)
            {
                PluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Only a full disconnect on a live connection closes the eDocs session. Otherwise the
        /// session is kept open for the next use. Exceptions are logged and not passed on to the
        /// host.
        /// </summary>
        void IConnection.Disconnect(bool full_disconnect)
        {
            try
            {
                if (full_disconnect && EDocsCode.IsConnected(this))
                {
                    PluginLogger.LogInfoNormal("Disconnecting");
                    _edocsHandler.Disconnect();
                }
                else if (EDocsCode.IsConnected(this))
                {
                    PluginLogger.LogInfoNormal("Keeping existing connection");
                }
                else
                {
                    PluginLogger.LogInfoNormal("Not currently connected");
                }

            }
            catch (System.Exception ex)
            {
                PluginLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Returns the field itself rather than a copy, so the host sees the three entries built in
        /// the constructor.
        /// </summary>
        UserConfigurableParameter[] IConnection.ConnectionParameters {
            get { return _connectionParameters; }
        }

        /// <summary>
        /// Returns 0 because none of the connection parameters has a custom editor.
        /// </summary>
        int IConnection.EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
        {
            // We have no parameters that we need to edit
            return 0;
        }

        /// <summary>
        /// The settings and logger are placed in static PluginSettings.Instance and
        /// PluginLogger.DebugLog, so all code using those classes shares them. The handler
        /// properties return null until this has run. Always returns true.
        /// </summary>
        bool IConnection.Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
        {
            PluginSettings.Instance = system_settings;
            PluginLogger.DebugLog = plugin_log;

            _systemSettings = system_settings;
            _importHandler = new Import(this);
            _outputHandler = new Output(this);
            _kfiHandler = new KFI(this);
            _uploadHandler = new Upload(this);
            return true;
        }

        IImport IConnection.ImportHandler {
            get { return _importHandler; }
        }

        IKFI IConnection.KFIHandler {
            get { return _kfiHandler; }
        }

        IOutput IConnection.OutputHandler {
            get { return _outputHandler; }
        }

        IUpload IConnection.UploadHandler {
            get { return _uploadHandler; }
        }

        /// <summary>
        /// For example, property_id 2 gives the literal "DocumentID" and 1, property_id 0 gives
        /// LastDocumentId and 1, and property_id 5 gives "" and 0.
        /// </summary>
        int IConnection.RecentDocumentProperty(int property_id, ref string value_out)
        {
            int result_code = 0;

            switch (property_id)
            {
                case 0:
                case 1:
                case 3:
                case 4:
                    // Return the most recent doc id:
                    value_out = LastDocumentId;
                    result_code = 1;
                    break;
                case 2:
                    value_out = "DocumentID";
                    result_code = 1;
                    break;
                default:
                    value_out = "";
                    result_code = 0;
                    break;
            }

            // Return the result code
            return result_code;
        }

        public string LastDocumentId
        {
            get { return _lastDocumentID; }
            set { _lastDocumentID = value; }
        }

        #endregion


        #endregion


    }
}
