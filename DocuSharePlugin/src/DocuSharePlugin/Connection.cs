using System;
using System.Linq;
using System.Windows.Forms;

using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;

namespace DocuSharePlugin
{
    /// <summary>
    /// DocuShare Connection
    /// </summary>
    public class Connection : IConnection
    {
        private const string PARAM_ID_INTERFACE   	= "InterfaceType";
        private const string PARAM_ID_SERVER       	= "Server";
        private const string PARAM_ID_DOMAIN       	= "Domain";
        private const string PARAM_ID_USERNAME     	= "Username";
        private const string PARAM_ID_PASSWORD     	= "Password";
        private const string PARAM_ID_PROXY_ADDRESS = "ProxyAddress";

		private UserConfigurableParameter[] _connectionParams;

        private PluginSettings _pluginSettings;
        private PluginLogger _pluginLogger;
        private DocumentTools _documentTools;
        private string _lastServer;
        private string _lastDomain;
        private string _lastUsername;
        private string _lastPassword;
        private string _lastProxyAddress;

        /// <summary>
        /// Constructor
        /// </summary>
        public Connection()
        {
            // Add the required connection parameters
            Helper help = new Helper();

			// Parameters are appended in this order: server, domain, user, password, proxy.
			// Connect matches them by ID, not by position.
			UserConfigurableParameter param = help.CreateParameter(PARAM_ID_SERVER, PARAM_ID_SERVER, ParameterType.String, "", "Select the DocuShare server to connect to.", true);
            help.AddParameter(ref _connectionParams,  ref param);

            param = help.CreateParameter(PARAM_ID_DOMAIN, PARAM_ID_DOMAIN, ParameterType.String, "", "Specify the domain.", true);
            help.AddParameter(ref _connectionParams,  ref param);
            
            param = help.CreateParameter(PARAM_ID_USERNAME, "User", ParameterType.String, "", "Specify the DocuShare Logon name, or leave blank to display the Logon prompt.", true);
            help.AddParameter(ref _connectionParams,  ref param);

            param = help.CreateParameter(PARAM_ID_PASSWORD, PARAM_ID_PASSWORD, ParameterType.Password, "", "Specify the Logon password.", true);
            help.AddParameter(ref _connectionParams,  ref param);

            param = help.CreateParameter(PARAM_ID_PROXY_ADDRESS, "Proxy Address", ParameterType.String, "", "Use a proxy server to connect to the DocuShare Server.", true);
            help.AddParameter(ref _connectionParams, ref param);
        }

        #region Object properties

        internal PluginLogger PluginLogger
        {
            get { return _pluginLogger; }
        }

        internal PluginSettings PluginSettings
        {
            get { return _pluginSettings; }
        }

        internal DocumentTools DocumentTools
        {
            get { return _documentTools; }
        }

        internal bool IsConnected
        {
            get
            {
                PluginLogger.LogInfoDetail("Checking if DocuShare is connected");
				// A null connector counts as not connected, so this is false before the first
				// Connect call and after a failed set-up.
				return DocuShare != null && DocuShare.IsConnected();
            }
        }

        internal DocuShare.IConnector DocuShare { get; private set; }

        /// <summary>
        /// Run time parameters as input into the plugin.
        /// </summary>
        public UserConfigurableParameter[] ConnectionParameters 
        {
			get { return _connectionParams; }
        }
        
        /// <summary>
        /// Object providing indexing of documents and folders
        /// </summary>
        public IKFI KFIHandler { get; private set; }
        
        /// <summary>
        /// Object responsible for writting documents to the system being intefaced.
        /// </summary>
        public IOutput OutputHandler { get; private set; }
        
        /// <summary>
        /// Object providing import from system being intefaced
        /// </summary>
        public IImport ImportHandler { get; private set; }

        /// <summary>
        /// Object providing uploading of files to a server after they have been scanned and saved.
        /// </summary>
        public IUpload UploadHandler { get; private set; }

        /// <summary>
        /// Return the handle of the last document created. 
		/// Used for setting next import from doc output value.
        /// </summary>
        internal String LastDocumentHandle { get; set; }

        #endregion


        #region IConnection functions

        /// <summary>
        /// Connect to the external system.
        /// </summary>
        /// <param name="connection_parameters"> The connection parameters required to connect to the system being interfaced</param>
        /// <returns>Boolean</returns>
        public Boolean Connect(ref UserConfigurableParameter[] connection_parameters)
        {
			bool bConnected = false;
            string server_name = "";
			string domain_name = "";
			string username = "";
			string password = "";
			string proxy_address = "";

			string error = "";

			foreach (UserConfigurableParameter param in connection_parameters)
			{
				// Empty values are skipped, so the matching local stays an empty string. A blank
				// user name is passed on as empty, which the user parameter's help text ties to
				// showing the Logon prompt.
				if (string.IsNullOrEmpty(param.Value))
					continue;

				switch (param.ID)
				{
					// The interface type value is accepted but not used for the connection.
					case PARAM_ID_INTERFACE:
						break;
					case PARAM_ID_SERVER:
						server_name = WebUtil.CleanUrl(param.Value);
						break;
					case PARAM_ID_PROXY_ADDRESS:
						proxy_address = WebUtil.CleanUrl(param.Value);
						break;
					case PARAM_ID_DOMAIN:
						domain_name = param.Value;
						break;
					case PARAM_ID_USERNAME:
						username = param.Value;
						break;
					case PARAM_ID_PASSWORD:
						password = param.Value;
						break;
					default:
						break;
				}
			}

            // Only the server is mandatory here. Domain, user, password and proxy may stay empty
            // and are passed on as empty strings.
            if (string.IsNullOrWhiteSpace(server_name))
            {
                PluginLogger.LogWarnSevere("DocuShare server is invalid");
                PluginLogger.LogUserErrorMessage("DocuShare server is invalid");
                return false;
            }

			try
			{
				// The connector is created once and kept across calls. Later connects reuse the
				// same instance and only reconnect it.
				if (DocuShare == null)
				{
					PluginLogger.LogInfoNormal("Initialising HTTP Connector");
					DocuShare = new DocuShare.HttpConnector();
					DocuShare.Initialise(PluginLogger, DocumentTools);
				}
			}
			catch (Exception ex)
			{
				PluginLogger.LogUserErrorMessage(ex.Message);
				// The connector is cleared after a failed set-up, so the next Connect call tries
				// to create and initialise it again.
				DocuShare = null;
				return false;
			}

            if (IsConnected)
            {
                // An existing session is reused only when every setting matches the last
                // successful connect. Server, proxy, domain and user are compared ignoring case;
                // the password is compared ordinally, so a change in its case alone forces a
                // reconnect.
                if (string.Compare(server_name, _lastServer, true) == 0 && string.Compare(proxy_address, _lastProxyAddress, true) == 0 && string.Compare(domain_name, _lastDomain, true) == 0 && string.Compare(username, _lastUsername, true) == 0 && string.CompareOrdinal(password, _lastPassword) == 0)
                {
                    PluginLogger.LogInfoNormal("Using existing connection");
                    return true;
                }

                // Settings differ from the live session, so it is closed with a full disconnect
                // before connecting with the new settings.
                Disconnect(true);
            }

			// Service mode is read from the settings on every connect, so a change in mode applies
			// without recreating the connector.
			DocuShare.ServiceMode = PluginSettings.IsServiceMode();

			PluginLogger.LogInfoDetail("Attempting to connect to server: " + server_name);
			// The remembered settings are updated only after success. A failed attempt leaves the
			// previous values, so a later call with the same failed settings will not match a live
			// session and will try again.
			bConnected = DocuShare.Connect(server_name, domain_name, username, password, proxy_address, ref error);
			if (bConnected)
			{
				_lastServer = server_name;
				_lastDomain = domain_name;
				_lastUsername = username;
				_lastPassword = password;
				_lastProxyAddress = proxy_address;
			}
			else
			{
				PluginLogger.LogWarnSevere("Connect failed - " + error);
				PluginLogger.LogUserErrorMessage("Connector to DocuShare failed - " + error);
			}

			return bConnected;
        }

        /// <summary>
        /// Dicsonnect from the external system.
        /// </summary>
		/// <param name="full_disconnect">Close the connection to the server</param>
        public void Disconnect(Boolean full_disconnect)
        {
            //
            // Disconnect and release resources
            //

            if (DocuShare != null)
            {
				// Without a full disconnect, only an HttpConnector is disconnected; a connector of
				// any other type keeps its session.
				if (full_disconnect || DocuShare.GetType() == typeof(DocuShare.HttpConnector))
				{
					DocuShare.Disconnect();
				}
            }
        }

        /// <summary>
        /// Handle events for user customisable parameters/
        /// </summary>
        /// <param name="parameter_id">ID of the UserConfigurableParameter for which the event occured</param>
		/// <param name="connection_parameters">The connection parameters required to connect to the system being interfaced</param>
        /// <param name="value_out">The new value associated with the UserConfigurableParameter</param>
        /// <returns>Integer</returns>
        public Int32 EditCustomParameter(String parameter_id,
                                       ref UserConfigurableParameter[] connection_parameters,
                                       ref String value_out)
        {
			// No parameter has a custom editor, so this always reports 0 and leaves value_out
			// unchanged.
			return 0;
        }

        /// <summary>
        /// Called when the application loads plugins at start up
        /// </summary>
        /// <param name="system_settings">Scanning system settings</param>
        /// <param name="plugin_log"> Object in which to store plugin log messages</param>
        /// <returns></returns>
        public Boolean Initialise(ref ISystemSettings system_settings,
                                  ref ILogging plugin_log)
        {
            // Constructor of main plugin class

			_pluginLogger = new PluginLogger(plugin_log);
			// The settings and document tools depend on the logger, and the handlers below receive
			// this object. Initialise must therefore run before Connect, which uses PluginLogger,
			// DocumentTools and PluginSettings.
			_pluginSettings = new PluginSettings(system_settings, _pluginLogger);
            _documentTools = new DocumentTools(_pluginSettings);

            ImportHandler = new Import_Class(this);
            OutputHandler = new Output_Class(this);
            KFIHandler = new KFI_Class(this);
            UploadHandler = new Upload_Class(this);

            return true;
        }

        /// <summary>
        /// Provide the plugin with information about the next document following export.
        /// </summary>
        /// <param name="property_id">Type of information to be passed to the workflow.</param>
        /// <param name="value_out">Value associated with the paramater id</param>
        /// <returns></returns>
        public Int32 RecentDocumentProperty(Int32 property_id, ref String value_out)
        {
            // Used for passing outputted pages from the DocuShare system

            Int32 return_value = 0;
            // Unknown property ids return 0 with an empty value. Known ids return 1, but the value
            // may be null if no document has been stored yet.
            value_out = String.Empty;
            switch (property_id)
            {
                case 0: // document handle
					value_out = LastDocumentHandle;
                    return_value = 1;
                    break;
                // Ids 0, 1, 3 and 4 all report the same last document handle. Only id 2 returns a
                // fixed label.
                case 1: // folder handle (now set to last document id as they are one and the same)
                    value_out = LastDocumentHandle;
                    return_value = 1;
                    break;
                case 2: // Output Name
                    value_out = "Document Handle";
                    return_value = 1;
                    break;
                case 3: // Output value for branch decision
                    value_out = LastDocumentHandle;
                    return_value = 1;
                    break;
                case 4: // Output value for next import value
                    value_out = LastDocumentHandle;
                    return_value = 1;
                    break;
                default:
                    break;
            }

            return return_value;
        }

        #endregion
    }
}
