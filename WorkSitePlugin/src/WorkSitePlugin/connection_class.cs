using System;
using System.Linq;
using System.Runtime.InteropServices;

using PriraTor.Interfaces;
using PriraTor.Plugins.Common;

namespace WorkSitePlugin
{
    /// <summary>
    /// Entry point the host uses; it owns the WorkSite handler and the import, output, KFI and
    /// upload handlers, which all share this one connection.
    /// </summary>
    public class Connection_Class : PriraTor.Interfaces.IConnection
    {
        const string MODULE_NAME = "Connection_Class";
        const string PARAM_ID_SERVER = "Server";
        const string PARAM_ID_USERNAME = "Username";
        const string PARAM_ID_PASSWORD = "Password";
        const string PARAM_ID_DATABASE = "Database";

        #region class members

        UserConfigurableParameter[] _connectionParams = null;
        Import_Class _importHandler;
        Output_Class _outputHandler;
        KFI_Class _kfiHandler;
        Upload_Class _uploadHandler;

        #endregion

        #region externs

        [DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();

        #endregion

        #region constructor

        /// <summary>
        /// Parameters are added in the order server, user, password, database; Connect matches them
        /// by ID, so their order is not relied on.
        /// </summary>
        public Connection_Class()
        {
            this.PluginHelper = new Helper();

            // create the list of required parameters
            UserConfigurableParameter par = this.PluginHelper.CreateParameter(PARAM_ID_SERVER, PARAM_ID_SERVER, ParameterType.Text, "", "Enter the name or IP address of the WorkSite Server", true);
            this.PluginHelper.AddParameter(ref _connectionParams, ref par);

            par = this.PluginHelper.CreateParameter(PARAM_ID_USERNAME, "User", ParameterType.Text, "", "Enter the WorkSite user ID (leave blank to use trusted login)", true);
            this.PluginHelper.AddParameter(ref _connectionParams, ref par);

            par = this.PluginHelper.CreateParameter(PARAM_ID_PASSWORD, PARAM_ID_PASSWORD, ParameterType.Password, "", "Enter the password associated with the WorkSite user ID (leave blank to use trusted login)", true);
            this.PluginHelper.AddParameter(ref _connectionParams, ref par);

            par = this.PluginHelper.CreateParameter(PARAM_ID_DATABASE, PARAM_ID_DATABASE, ParameterType.Text, "", "Enter the WorkSite database name", true);
            this.PluginHelper.AddParameter(ref _connectionParams, ref par);
            
            _importHandler = new Import_Class(this);
            _outputHandler = new Output_Class(this);
            _kfiHandler = new KFI_Class(this);
            _uploadHandler = new Upload_Class(this);
        }

        #endregion

        #region properties

        internal Helper PluginHelper
        {
            get;
            private set;
        }

        /// <summary>
        /// Stays null until the first Connect, and IsConnected reports false until then.
        /// </summary>
        internal WorkSite_Class WorkSiteHandler
        {
            get;
            private set;
        }

        internal string LastDocumentId
        {
            get;
            set;
        }

        #endregion

        #region internal methods

        /// <summary>
        /// The session is looked up by the server name from the handler's stored connection
        /// parameters.
        /// </summary>
        internal bool IsConnected()
        {
            if (WorkSiteHandler != null && WorkSiteHandler.ConnectionParams != null)
            {
                // check this session is connected
                string id = WorkSiteHandler.ConnectionParams.Server;
                return WorkSiteHandler.SessionConnected(id);
            }
            return false;
        }        

        internal IntPtr GetWindowHandle()
        {
            // The foreground window is used as the owner for the WorkSite dialogs.
            return GetForegroundWindow();
        }

        #endregion

        #region IConnection

        /// <summary>
        /// Initiates the connection to the document management system
        /// </summary>
        /// <param name="connection_parameters">
        /// Params for the Connect operation: the EditCustomParameter should be called for
        /// any parameters requiring custom entry
        /// </param>
        /// <returns>
        /// A value indicating whether the connection was successful or not
        /// </returns>
        public bool Connect(ref PriraTor.Interfaces.UserConfigurableParameter[] connection_parameters)
        {
            bool res = true;

            try
            {
                // build a connection param object to use in the handler
                ConnectParameters conParams = new ConnectParameters();
                string err = "";

                // create handler, if required
                if (WorkSiteHandler == null)
                {
                    PluginLogger.LogInfoNormal("Initialising WorkSite handler");
                    // The handler is made once and reused, so later calls can find the session
                    // already open.
                    WorkSiteHandler = new WorkSite_Class(this);
                }

                // handle the auth params
                foreach (PriraTor.Interfaces.UserConfigurableParameter param in connection_parameters)
                {
                    // Blank values are skipped, which leaves that field of ConnectParameters at
                    // its default; the user and password prompts say a blank means trusted login.
                    if (!string.IsNullOrWhiteSpace(param.Value))
                    {
                        var par_val = param.Value.Trim();
                        // Values are trimmed before system placeholders are replaced, so
                        // whitespace around a placeholder is dropped first.
                        par_val = PluginSettings.ReplaceSystemPlaceholders(par_val);

                        switch (param.ID)
                        {
                            case PARAM_ID_SERVER:
                                conParams.Server = par_val;
                                break;

                            case PARAM_ID_USERNAME:
                                conParams.Username = par_val;
                                break;

                            case PARAM_ID_PASSWORD:
                                conParams.Password = par_val;
                                break;

                            case PARAM_ID_DATABASE:
                                conParams.Database = par_val;
                                break;
                        }
                    }
                }

                // attempt to connect to server
                if (WorkSiteHandler.SessionConnected(conParams.Server))
                {
                    PluginLogger.LogInfoNormal(string.Format("Using existing session {0}", conParams.Server));
                    res = true;
                }
                else if (WorkSiteHandler.Connect(conParams, ref err))
                {
                    PluginLogger.LogInfoNormal(string.Format("Connected to WorkSite Server '{0}'", conParams.Server));
                    res = true;
                }
                else
                {
                    PluginLogger.LogUserErrorMessage("Connect to WorkSite failed - " + err);
                    res = false;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("Connect Ex: " + ex.Message);
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Disconnect from the document management system
        /// </summary>
        /// <param name="full_disconnect">
        /// if true, fully disconnect from the DMS
        /// </param>      
        public void Disconnect(bool full_disconnect)
        {
            // do a full disconnect only?
            if (full_disconnect && WorkSiteHandler != null)
            {
                PluginLogger.LogInfoNormal("Requesting full disconnect");
                // A partial disconnect does nothing, so the session stays open across batches.
                WorkSiteHandler.Disconnect();
            }
        }

        /// <summary>
        /// Allows edit of custom parameters and returns indication whether value has been changed
        /// </summary>
        /// <param name="parameter_id">
        /// Parameter ID of parameter to edit (this ID is defined by the originating plugin)
        /// </param>
        /// <param name="connection_parameters">
        /// Array of connection parameters
        /// </param>
        /// <param name="value_out">
        /// The value of the parameter that has been edited
        /// </param>
        /// <returns>
        /// Indication of the success of the function:
        /// 0 – failure
        /// 1 – success
        /// 2 – request connect
        /// 3 – request disconnect
        /// </returns>
        public int EditCustomParameter(string parameter_id, ref PriraTor.Interfaces.UserConfigurableParameter[] connection_parameters, ref string value_out)
        {
            // No connection parameter needs custom editing, so this always reports 0.
            return 0;
        }

        /// <summary>
        /// This function is called for plugin to initialise (called even if there is no session created using plugin)
        /// </summary>
        /// <param name="system_settings">
        /// System settings values that can be accessed by the plugin
        /// </param>
        /// <param name="plugin_log">
        /// Allows the plugin to log to PriraTor's internal log file
        /// </param>
        /// <returns>
        /// An indication of the success of the initialisation
        /// </returns>
        public bool Initialise(ref PriraTor.Interfaces.ISystemSettings system_settings, ref PriraTor.Interfaces.ILogging plugin_log)
        {
            PluginSettings.Instance = system_settings;
            PluginLogger.DebugLog = plugin_log;

            return true;
        }

        /// <summary>
        /// Allow session level access to various output information
        /// </summary>
        /// <param name="property_id">
        /// The requested property identifier
        /// 0 - The name of the last document imported, this property should return the source (directory, files, etc) of the last imported document
        /// 1 - The full file path to the last imported document, this property should return the actual document that was last imported
        /// 2 - The last document reference, this property should return something that can be used in a where clause to sub reference the document in the dms so it can be found in a search
        /// 3 - The document version identifier, this property should return the key or reference to the last document opened or imported when it is versioned
        /// 4 - returns the specific document id of the last document that has been imported or created as a result of the plugin action, so it can be queried from the dms
        /// </param>
        /// <param name="value_out">
        /// Used to gather details regarding the requested property
        /// </param>
        /// <returns>
        /// Indicates the status of the function:
        /// 0 - failure
        /// 1 - success
        /// 2 - failure, requested property value is not available
        /// </returns>
        public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            int ret = 0;
            value_out = "";

            if (this.LastDocumentId == null && (property_id == 0 || property_id == 1 || property_id == 3 || property_id == 4))
                return 2;

            switch (property_id)
            {
                case 0:
                    value_out = this.LastDocumentId.ToString();
                    ret = 1;
                    break;

                case 1:
                    value_out = this.LastDocumentId.ToString();
                    ret = 1;
                    break;

                case 2:
                    value_out = "DocumentID";
                    ret = 1;
                    break;

                case 3:
                    value_out = this.LastDocumentId.ToString();
                    ret = 1;
                    break;

                case 4:
                    value_out = this.LastDocumentId.ToString();
                    ret = 1;
                    break;
            }

            return ret;
        }

        public UserConfigurableParameter[] ConnectionParameters
        {
            get { return _connectionParams; }
        }

        public PriraTor.Interfaces.IImport ImportHandler
        {
            get { return _importHandler; }
        }

        public PriraTor.Interfaces.IKFI KFIHandler
        {
            get { return _kfiHandler; }
        }

        public PriraTor.Interfaces.IOutput OutputHandler
        {
            get { return _outputHandler; }
        }

        public PriraTor.Interfaces.IUpload UploadHandler
        {
            get { return _uploadHandler; }
        }

        #endregion
    }
}
