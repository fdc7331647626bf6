/*
 * Implements the host's IConnection for an Alfresco server and owns everything the handler classes
 * share: the helper, settings, logger, connector proxy and connection flag. The constructor builds
 * the three user parameters. Initialise stores the host's settings and logger and creates the Kfi,
 * Upload, Output and Import handlers. Connect then reads the parameter values and opens a
 * CmisConnector. Initialise must run before Connect, because Connect logs through the logger that
 * Initialise stores. Upload records each saved document's id here, and RecentDocumentProperty
 * reports it back to the host.
 */
using System;
using System.Reflection;

using PriraTor.Interfaces;

namespace AlfrescoPlugin.Plugin
{
    internal class Connection : IConnection
    {
        /// <summary>
        /// Connect matches each returned parameter's ID against these same constants, so a value is
        /// read back only under the id it was created with.
        /// </summary>
        private const string PARAM_ID_SERVER_URL    = "ServerURL";
        private const string PARAM_ID_USERNAME      = "Username";
        private const string PARAM_ID_PASSWORD      = "Password";

        /// <summary>
        /// Set only by Connect and Disconnect; Import, Kfi and Upload check it through IsConnected
        /// before they use the proxy.
        /// </summary>
        private bool _isConnected;

        private Helper                    _pluginHelper;
        private ISystemSettings           _pluginSettings;
        private ILogging                  _pluginLogger;
        private UserConfigurableParameter[] _params;

        /// <summary>
        /// Created lazily in Connect and kept across reconnects until a full Disconnect clears it.
        /// </summary>
        private Alfresco.IConnector       _alfrescoProxy;

        private Import                    _importHandler;
        private Output                    _outputHandler;
        private Upload                    _uploadHandler;
        private Kfi                       _kfiHandler;

        /// <summary>
        /// Holds whatever the last successful Upload stored; it stays null until then.
        /// </summary>
        private String                    _lastSavedDocumentUuid;

        public Connection()
        {
            // The helper must exist before the parameters below are built, because PluginHelper
            // only returns this field; the Kfi and Upload constructors use it later as well.
            _pluginHelper = new Helper();

            PriraTor.Interfaces.UserConfigurableParameter p;

            p = PluginHelper.CreateParameter(
                    PARAM_ID_SERVER_URL,
                    "Service Base URL",
                    ParameterType.String,
                    "",
                    "Enter the base service URL of the Alfresco server to connect to. e.g.: For Alfresco 3.x : http://[host]:[port]/alfresco/cmis; For Alfresco 4.x : http://[host]:[port]/alfresco/cmisws",
                    true
                );
            PluginHelper.AddParameter(ref _params, ref p);

            p = PluginHelper.CreateParameter(
                    PARAM_ID_USERNAME, 
                    PARAM_ID_USERNAME, 
                    ParameterType.String, 
                    "", 
                    "Enter the login Username",
                    true
                );
            PluginHelper.AddParameter(ref _params, ref p);

            p = PluginHelper.CreateParameter(
                    PARAM_ID_PASSWORD, 
                    PARAM_ID_PASSWORD, 
                    ParameterType.Password, 
                    "", 
                    "Enter the login Password",
                    true
                );
            PluginHelper.AddParameter(ref _params, ref p);
        }

        /// <summary>
        /// Values whose ids are not one of the three constants are ignored. Any of the three that
        /// is absent stays an empty string and is passed to the connector as is. An exception from
        /// creating or connecting the proxy is logged for the user and in the plugin log, and
        /// Connect then returns false with the connection flag cleared.
        /// </summary>
        public bool Connect(ref UserConfigurableParameter[] connection_parameters)
        {
            bool isOk = false;

            String serverUrl = "";
            String username = "";
            String password = "";

            foreach (UserConfigurableParameter p in connection_parameters)
            {
                switch (p.ID)
                {
                    case PARAM_ID_SERVER_URL:
                        serverUrl = p.Value;
                        break;
                    case PARAM_ID_USERNAME:
                        username = p.Value;
                        break;
                    case PARAM_ID_PASSWORD:
                        password = p.Value;
                        break;
                }
            }

            try
            {
                // The proxy is created once and reused, so a second Connect with new values
                // reconnects the same CmisConnector instance.
                if (AlfrescoProxy == null)
                {
                    PluginLogger.LogPluginMessage("Loaded Alfresco connector interface", PluginDebugLevel.Debug_2);

                    _alfrescoProxy = new Alfresco.CmisConnector();
                }

                AlfrescoProxy.Connect(serverUrl, username, password);

                PluginLogger.LogPluginMessage("Connected to Alfresco. Server=" + serverUrl + "; Username=" + username,
                    PluginDebugLevel.Debug_2);

                isOk = true;
            }
            catch( Exception ex )
            {
                PluginLogger.LogUserErrorMessage("Unable to connect! " + ex.Message);
                PluginLogger.LogPluginMessage(ex.Message, PluginDebugLevel.Minimum);
                isOk = false;
            }

            // Written on both paths, so a failed reconnect also marks an earlier good connection
            // as down.
            _isConnected = isOk;

            return isOk;
        }

        /// <summary>
        /// Loads the assembly at the given path and walks its types. The first type that implements
        /// IConnector is created with its parameterless constructor, and the method returns true. A
        /// false result means no type implements the interface, and the ref argument is left
        /// unchanged. Errors from loading the assembly or reading its types are not caught here.
        /// </summary>
        private bool LoadInterfaceFromAssembly(String assembly_path, ref Alfresco.IConnector alfresco)
        {
            Assembly a = Assembly.LoadFrom(assembly_path);

            Type[] types = a.GetTypes();

            foreach (Type type in types)
            {
                // Check all the interfaces this class implements. 
                Type[] itypes = type.GetInterfaces();
                foreach (Type itype in itypes)
                {
                    if (itype == typeof(Alfresco.IConnector)) // found our interface
                    {
                        alfresco = (Alfresco.IConnector)System.Activator.CreateInstance(type);
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// With false nothing happens, so the proxy and the connected state survive. With true, the
        /// proxy is disconnected if present and then dropped, so the next Connect builds a new one.
        /// </summary>
        public void Disconnect(bool full_disconnect)
        {
            if (full_disconnect)
            {
                if (AlfrescoProxy != null)
                {
                    PluginLogger.LogPluginMessage("Terminating Alfresco connection", PluginDebugLevel.Debug_2);

                    AlfrescoProxy.Disconnect();
                }

                _isConnected = false;

                _alfrescoProxy = null;
            }
        }

        /// <summary>
        /// Returns 0 without touching value_out, whatever the parameter id.
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref String value_out)
        {
            return 0;
        }

        /// <summary>
        /// Keeps the host's settings and logger by reference and gives each handler this
        /// connection, through which it reaches the proxy, logger and helper. Always returns true.
        /// </summary>
        public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
        {
            this._pluginSettings = system_settings;
            this._pluginLogger = plugin_log;

            this._kfiHandler = new Kfi(this);
            this._uploadHandler = new Upload(this);
            this._outputHandler = new Output(this);
            this._importHandler = new Import(this);

            return true;
        }

        /// <summary>
        /// Both branches return 1. Property id 2 yields the label "Document ID". Every other id
        /// yields the last saved document id, which is null until an upload has stored one.
        /// </summary>
        public int RecentDocumentProperty(int property_id, ref String value_out)
        {
            int retVal = 0;
            switch (property_id)
            {
                case 2:
                    value_out = "Document ID";
                    retVal = 1;
                    break;
                default:
		            value_out = LastSavedDocumentID;
		            retVal = 1;
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Read-only for the handlers; only Connect and Disconnect replace the instance.
        /// </summary>
        internal Alfresco.IConnector AlfrescoProxy
        {
            get
            {
                return _alfrescoProxy;
            }
        }

        public PriraTor.Interfaces.UserConfigurableParameter[] ConnectionParameters
        {
            get { return _params; }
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

        internal bool IsConnected
        {
            get { return _isConnected; }
        }

        internal PriraTor.Interfaces.ISystemSettings PluginSettings
        {
            get { return this._pluginSettings; }
        }

        internal PriraTor.Interfaces.ILogging PluginLogger
        {
            get { return this._pluginLogger; }
        }

        internal PriraTor.Interfaces.Helper PluginHelper
        {
            get { return this._pluginHelper; }
        }

        internal String LastSavedDocumentID
        {
            get { return _lastSavedDocumentUuid; }
            set { _lastSavedDocumentUuid = value; }
        }
    }
}
