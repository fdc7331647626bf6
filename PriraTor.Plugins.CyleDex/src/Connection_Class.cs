using System;
using PriraTor.Interfaces;
using PriraTor.Plugins.CyleDex;
using System.Windows.Forms;

namespace PriraTor.Plugins.CyleDex
{
    /// <summary>
    /// Must be initialised before Connect or Disconnect, since the proxy and upload handler are
    /// only created in Initialise.
    /// </summary>
    public class Connection_Class : IConnection
    {
        // Connection parameter constants
        private const string CONNECTION_PARAM_SITEURL = "Site URL";
        private const string CONNECTION_PARAM_USERNAME = "Username";
        private const string CONNECTION_PARAM_PASSWORD = "Password";
        private const string CONNECTION_PARAM_TIMEOUT = "Timeout";

        /// <summary>
        /// Values are milliseconds: 20000 is 20 seconds, the default offered for the Timeout
        /// parameter.
        /// </summary>
        private const int DEFAULT_TIMEOUT = 20000; // 20 seconds default timeout for connections
        /// <summary>
        /// Any configured timeout below this is raised to it on connect, so 0 or a negative value
        /// becomes 5000 ms.
        /// </summary>
        private const int MINIMUM_TIMEOUT = 5000; // minimum connect timeout set to 5 seconds - due to performance

        // Global variables
        private DVProxy_Class _dvProxy = null;
        private Upload_Class _uploadHandler = null;

        private PriraTor.Interfaces.UserConfigurableParameter[] _connectionParams = null;
        private PriraTor.Interfaces.ISystemSettings _systemSettings = null;
        private PluginLogger_Class _pluginLogger = null;
        private PriraTor.Interfaces.Helper _pluginHelper = null;

        /// <summary>
        /// Stays null until a caller sets LastDocumentID, so RecentDocumentProperty can hand back
        /// null with a success code.
        /// </summary>
        private string _lastDocumentId;

        /// <summary>
        /// Initialises a new instance of the <see cref="Connection_Class" /> class.
        /// </summary>
        public Connection_Class()
        {
            _pluginLogger = new PluginLogger_Class();
            _pluginHelper = new PriraTor.Interfaces.Helper();

            // Create CyleDex plugin configuration parameters which are used for connection to the CyleDex Server
            PriraTor.Interfaces.UserConfigurableParameter param;

            // The same constant serves as both parameter ID and display name; Connect matches on
            // the ID, so renaming it changes which setting is read.
            param = this.PluginHelper.CreateParameter(CONNECTION_PARAM_SITEURL,
                CONNECTION_PARAM_SITEURL,
                PriraTor.Interfaces.ParameterType.String, "",
                "Specify the full url of the CyleDex Servers web service. For example, " +
                "http://www.yourserver.com:444/axis2/services/WSEngine?wsdl",
                true);
            // The parameter array starts null and is grown through the helper by reference on each
            // add.
            _pluginHelper.AddParameter(ref _connectionParams, ref param);

            param = this.PluginHelper.CreateParameter(CONNECTION_PARAM_USERNAME,
                CONNECTION_PARAM_USERNAME,
                PriraTor.Interfaces.ParameterType.String, "",
                "Specify the logon name to be used when connecting to the CyleDex Server", true);
            _pluginHelper.AddParameter(ref _connectionParams, ref param);
         
            param = this.PluginHelper.CreateParameter(CONNECTION_PARAM_PASSWORD,
                CONNECTION_PARAM_PASSWORD,
                PriraTor.Interfaces.ParameterType.Password, "",
                "Specify the logon password", true);
            _pluginHelper.AddParameter(ref _connectionParams, ref param);

            // set default Timeout to DEFAULT_TIMEOUT
            param = this.PluginHelper.CreateParameter(CONNECTION_PARAM_TIMEOUT,
                CONNECTION_PARAM_TIMEOUT,
                PriraTor.Interfaces.ParameterType.Int, DEFAULT_TIMEOUT.ToString(),
                "Specify the maximum time in milliseconds to wait for a response from the CyleDex Server. " +
                "Note: The default is '" + DEFAULT_TIMEOUT + "' for 2 seconds.", true);
            _pluginHelper.AddParameter(ref _connectionParams, ref param);
        }

        /// <summary>
        /// CyleDex Webservice Proxy.
        /// </summary>
        internal DVProxy_Class DVProxy
        {
            get { return _dvProxy; }
        }

        /// <summary>
        /// Gets the plugin helper object
        /// </summary>
        public PriraTor.Interfaces.Helper PluginHelper
        {
            get { return _pluginHelper; }
        }

        /// <summary>
        /// Gets the system settings object
        /// </summary>
        public PriraTor.Interfaces.ISystemSettings PluginSettings
        {
            get { return _systemSettings; }
        }

        /// <summary>
        /// Logging helper class
        /// </summary>
        internal PluginLogger_Class PluginLogger
        {
            get { return _pluginLogger; }
        }

        /// <summary>
        /// This method is used to establish a connection to your chosen software system [by 
        /// using the supplied connection_parameters]. Or it can be used to  verify connection 
        /// details, usually supplied through the connection_parameters.
        /// </summary>
        /// <returns></returns>
        public bool Connect(ref PriraTor.Interfaces.UserConfigurableParameter[] connection_parameters)
        {
            bool error = false;
            bool isConnected = false;

            string username = "";
            string password = "";
            string siteUrl = "";
            int timeout = 0;

            // Parameters with unknown IDs are ignored; if an ID repeats, the last occurrence wins.
            // A missing Timeout leaves 0, which is later raised to the minimum.
            foreach (PriraTor.Interfaces.UserConfigurableParameter Param in connection_parameters)
            {
                switch (Param.ID)
                {
                    case CONNECTION_PARAM_SITEURL:
                        siteUrl = Param.Value;
                        break;
                    case CONNECTION_PARAM_USERNAME:
                        username = Param.Value;
                        break;
                    case CONNECTION_PARAM_PASSWORD:
                        password = Param.Value;
                        break;
                    case CONNECTION_PARAM_TIMEOUT:
                        // Throws if the stored timeout text is not a valid integer, before any
                        // login is tried.
                        timeout = int.Parse(Param.Value);
                        break;
                }
            }

            if (!string.IsNullOrEmpty(siteUrl))
            {
                // A blank username triggers an interactive prompt; a blank password alone does
                // not, and is passed on as is.
                if (string.IsNullOrEmpty(username))
                {
                    Logon_Form credentials_form = new Logon_Form();

                    // Cancelling the dialog skips the login and is logged as a blank-credential
                    // warning.
                    if (credentials_form.ShowDialog() == DialogResult.OK)
                    {
                        username = credentials_form.Username;
                        password = credentials_form.Password;
                    }
                    else
                    {
                        error = true;
                    }

                    credentials_form.Dispose();
                }

                if (!error)
                {
                    // Clamping happens after the credential step, so a dialog cancel never changes
                    // the proxy timeout.
                    timeout = (timeout < MINIMUM_TIMEOUT) ? MINIMUM_TIMEOUT : timeout;

                    PluginLogger.LogInfoDetail(string.Format("Changing plugin timeout to {0} milliseconds", timeout));
                    
                    // Throws if Initialise has not run, because the proxy is still null.
                    _dvProxy.Timeout = timeout;

                    PluginLogger.LogInfoNormal("Connecting User: " + username + " to SiteURL: " + siteUrl);
                    // Only the proxy's login result decides the return value; every earlier
                    // failure path returns false.
                    isConnected = (_dvProxy.Login(username, password, siteUrl));
                }
                else
                {
                    PluginLogger.LogWarnNormal("Unable to login. Username or password is blank!");
                    isConnected = false;
                }
            }
            else
            {
                PluginLogger.LogUserErrorMessage("Unable to login. The CyleDex web service URL is blank!");
                isConnected = false;
            }

            return isConnected;
        }

        /// <summary>
        /// Returns an array of user configurable parameters (UserConfigurableParameter) which can be 
        /// used to set connection details to external systems.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public PriraTor.Interfaces.UserConfigurableParameter[] ConnectionParameters
        {
            get { return _connectionParams; }
        }

        /// <summary>
        /// This method is used to break the connection to your chosen software system. 
        /// </summary>
        public void Disconnect(bool full_disconnect)
        {
            // Logout is only called when the proxy reports a connection; full_disconnect has no
            // effect on this.
            if (_dvProxy.Connected) _dvProxy.Logout();
        }

        /// <summary>
        /// This method is used to edit custom connction parameters as parameters are 
        /// being constructed.
        /// </summary>
        /// <param name="parameter_id"></param>
        /// <param name="connection_parameters"></param>
        /// <param name="value_out"></param>
        /// <returns></returns>
        public int EditCustomParameter(string parameter_id, ref PriraTor.Interfaces.UserConfigurableParameter[] connection_parameters, ref string value_out)
        {
            // No custom parameters are edited; 0 is returned for every ID.
            return 0;
        }

        /// <summary>
        /// This property is used to return the IImport Handler object.
        /// </summary>
        /// <value></value>
        /// <returns>IImport object.</returns>
        public PriraTor.Interfaces.IImport ImportHandler
        {
            get { return null; }
        }

        /// <summary>
        /// This method is used to initialise the plugin with the supplied system settings
        /// and plugin log.
        /// </summary>
        /// <returns></returns>
        public bool Initialise(ref PriraTor.Interfaces.ISystemSettings system_settings, ref PriraTor.Interfaces.ILogging plugin_log)
        {
            // The logger receives the host log before the proxy is built, so the proxy gets a
            // logger that is already wired up.
            _pluginLogger.PluginLog = plugin_log;
            _systemSettings = system_settings;

            _dvProxy = new DVProxy_Class(ref _pluginLogger);
            // The upload handler gets this connection so it can reach the proxy, logger and
            // LastDocumentID.
            _uploadHandler = new Upload_Class(this);

            return true;
        }

        /// <summary>
        /// This property is used to return the IKFI Handler object.
        /// </summary>
        /// <value></value>
        /// <returns>IKFI object.</returns>
        public PriraTor.Interfaces.IKFI KFIHandler
        {
            get { return null; }
        }

        /// <summary>
        /// This property is used to return the IOutput Handler object.
        /// </summary>
        /// <value></value>
        /// <returns>IOutput object.</returns>
        public PriraTor.Interfaces.IOutput OutputHandler
        {
            get { return null; }
        }

        /// <summary>
        /// This method is used to retrieve information from the last document submitted.
        /// </summary>
        /// <param name="property_id">
        /// 0 - Return the filepath of the last document
        /// 1 - Return the filename of the last document
        /// 2 - Return the primary data value of the last document i.e. primary field
        /// 3 - Return the batch name of the last document
        /// 4 - Return the batch folder name of the last document
        /// </param>
        /// <param name="value_out">Output parameter</param>
        /// <returns>
        /// 1 - Success. Returned value in value_out
        /// 0 - No data available for the specified property at the time - value_out will be empty
        /// -1 - Error. No data could be returned
        /// </returns>
        public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            int rc = 0;

            // Any property ID outside 0 to 4 returns 0 and leaves value_out unchanged.
            switch (property_id)
            {
                case 0: // Last document name & path
                    value_out = LastDocumentID;
                    rc = 1;
                    break;
                case 1: // Last document name
                    value_out = LastDocumentID;
                    rc = 1;
                    break;
                case 2: // Return the primary data value of the last document
                    // A fixed label is returned here rather than a value from the document.
                    value_out = "Record ID";
                    rc = 1;
                    break;
                case 3: // Return the batch name of the last document
                    value_out = LastDocumentID;
                    rc = 1;
                    break;
                case 4: // Return the batch folder name of the last document
                    value_out = LastDocumentID;
                    rc = 1;
                    break;
                default:
                    break;
            }

            return rc;
        }

        /// <summary>
        /// This property is used to return the IUpload Handler object.
        /// </summary>
        /// <value></value>
        /// <returns>IUpload object.</returns>
        public PriraTor.Interfaces.IUpload UploadHandler
        {
            get { return _uploadHandler; }
        }

        public string LastDocumentID
        {
            get { return _lastDocumentId; }
            set { _lastDocumentId = value; }
        }
    }
}
