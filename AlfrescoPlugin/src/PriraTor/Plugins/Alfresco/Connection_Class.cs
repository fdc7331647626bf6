using System;
using System.Linq;
using System.IO;
using System.Reflection;

using PriraTor.Interfaces;
using Alfresco.Interfaces;

namespace PriraTor.Plugins.Alfresco
{
    /// <summary>
    /// Handles establishing (validating) the connection as well as returning the class for the Output or KFI related functionality
    /// </summary>
    internal class Connection_Class : IConnection
    {
        // connection parameters
        private const string PARAM_ID_SERVER_URL = "ServerURL";
        private const string PARAM_ID_USERNAME = "Username";
        private const string PARAM_ID_PASSWORD = "Password";

        // private members
        private bool _isConnected = false;
        private Helper _pluginHelper = null;
        private ISystemSettings _pluginSettings = null;
        private ILogging _pluginLogger = null;
        private UserConfigurableParameter[] _params = null;

        private IAlfrescoConnection _alfrescoProxy = null;
        private Import_Class _importHandler = null;
        private Output_Class _outputHandler = null;
        private Upload_Class _uploadHandler = null;
        private KFI_Class _kfiHandler = null;
        private string _lastSavedDocumentUuid;

        //----------------
        // Constructor
        //----------------
        public Connection_Class()
        {
            // create our helper class to us (& add our parameters)
            this._pluginHelper = new Helper();

            // Use the plugin helper to add parameters to the connection
            // Server URL
            UserConfigurableParameter param = this.PluginHelper.CreateParameter(PARAM_ID_SERVER_URL, "Server URL", ParameterType.ptString,
                "", "Enter the Alfresco server's URL or IP address", true);
            this.PluginHelper.AddParameter(ref this._params, ref param);
            // username
            param = this.PluginHelper.CreateParameter(PARAM_ID_USERNAME, PARAM_ID_USERNAME, ParameterType.ptString, "",
                "Enter the login Username", true);
            this.PluginHelper.AddParameter(ref this._params, ref param);
            // password
            param = this.PluginHelper.CreateParameter(PARAM_ID_PASSWORD, PARAM_ID_PASSWORD, ParameterType.ptPassword, "",
                "Enter the login Password", true);
            this.PluginHelper.AddParameter(ref this._params, ref param);
        }

        /// <summary>
        /// Get the connection details from the user & then check if the connection is valid
        /// </summary>
        public bool Connect(ref UserConfigurableParameter[] connection_parameters)
        {
            bool connected = false;

            // get the connection parameters
            string serverUrl = "";
            string username = "";
            string password = "";
            foreach (UserConfigurableParameter param in connection_parameters)
            {
                switch (param.ID)
                {
                    case PARAM_ID_SERVER_URL:
                        serverUrl = param.Value;
                        break;
                    case PARAM_ID_USERNAME:
                        username = param.Value;
                        break;
                    case PARAM_ID_PASSWORD:
                        password = param.Value;
                        break;
                }
            }

            try
            {
                if (this.AlfrescoProxy == null)
                {
                    // instantiate the class that handles all the Alfresco interactions
                    string assemblyDir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                    string alfrescoPath = Path.Combine(assemblyDir, "Alfresco.Connectors.V34.dll");
                    try
                    {
                        LoadInterfaceFromAssembly(alfrescoPath, ref this._alfrescoProxy);
                        this.PluginLogger.LogPluginMessage("Loaded Alfresco connector interface", PluginDebugLevel.Extended);
                    }
                    catch (Exception e)
                    {
                        this.PluginLogger.LogPluginMessage("Connection_Class.Connect: " + e.Message, PluginDebugLevel.Verbose);
                        this.PluginLogger.LogUserErrorMessage("Microsoft Web Services Enahncements 3.0 runtime is not installed.");
                        return false;
                    }
                }
                // attempt to connect to Alfresco
                if (this.AlfrescoProxy.Connect(serverUrl, username, password))
                {
                    // success
                    this.PluginLogger.LogPluginMessage(string.Format("Connected to Alfresco. Server={0}; Username={1}", serverUrl, username), 
                        PluginDebugLevel.Extended);
                    connected = true;
                }
            }
            catch (Exception e)
            {
                // fail
                this.PluginLogger.LogUserErrorMessage("Unable to connect! " + e.Message);
                this.PluginLogger.LogPluginMessage(e.Message, PluginDebugLevel.Verbose);
                connected = false;
            }
            this._isConnected = connected;
            return connected;
        }

        /// <summary>
        /// Will search the external assembly for the specific interface (must be public as well)
        /// </summary>
        /// <param name="assembly_path"></param>
        /// <param name="alfresco"></param>
        /// <returns></returns>
        private bool LoadInterfaceFromAssembly(string assembly_path, ref IAlfrescoConnection alfresco)
        {
            Assembly assembly = Assembly.LoadFrom(assembly_path);
            Type[] types = assembly.GetTypes();
            foreach (Type type in types)
            {
                Type[] interfaces = type.GetInterfaces();
                foreach (Type iface in interfaces)
                {
                    if (iface == typeof(IAlfrescoConnection))
                    {
                        alfresco = (IAlfrescoConnection)Activator.CreateInstance(type);
                        return true;
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// terminate connection & let go of resources
        /// </summary>
        public void Disconnect(bool full_disconnect)
        {
            if (full_disconnect)
            {
                // we only do something if this is a full disconnect as this should only be called at the end of the scan session

                if (this.AlfrescoProxy != null)
                {
                    this.PluginLogger.LogPluginMessage("Terminating Alfresco connection", PluginDebugLevel.Extended);
                    this.AlfrescoProxy.Disconnect();
                }
                this._isConnected = false;
                this._alfrescoProxy = null;
            }
        }

        /// <summary>
        /// Connection custom parameter editors are not used or supported in this plugin
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
        {
            return (int)ReturnCode.Failed;
        }

        /// <summary>
        /// Initialise the plugin. The handler classes will be instantiated here as Initialise() will be called
        /// prior to the UI being displayed & thus being able to show real info in the various functionality settings
        /// i.e. dynamic settings can be generated here & added to the settings form in the UI
        /// </summary>
        public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
        {
            // store references
            this._pluginSettings = system_settings;
            this._pluginLogger = plugin_log;

            // instantiate the plugin functionality handlers
            this._kfiHandler = new KFI_Class(this);
            this._uploadHandler = new Upload_Class(this);
            this._outputHandler = new Output_Class(this);
            this._importHandler = new Import_Class(this);

            return true;
        }

        /// <summary>
        /// Scan metatdata value
        /// </summary>
        /// <param name="property_id"></param>
        /// <param name="value_out"></param>
        /// <returns></returns>
        public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            const int PROP_ID_AlfrescoName = 2;
            int ret = (int)ReturnCode.Failed;
            switch (property_id)
            {
                case PROP_ID_AlfrescoName:
                    value_out = "Document ID";
                    ret = (int)ReturnCode.SuccessOneOutputValue;
                    break;
                default:
                    value_out = this.LastSavedDocumentID;
                    ret = (int)ReturnCode.SuccessOneOutputValue;
                    break;
            }
            return ret;
        }

        internal IAlfrescoConnection AlfrescoProxy
        {
            get { return this._alfrescoProxy; }
        }

        /// <summary>
        /// If the functionality this plugin supports has configurable parameters they must be returned as part of the 'Connection' info
        /// </summary>
        public UserConfigurableParameter[] ConnectionParameters
        {
            get { return this._params; }
        }

        /// <summary>
        /// Retrieve the Import functionality handler
        /// </summary>
        public IImport ImportHandler
        {
            get { return _importHandler; }
        }

        /// <summary>
        /// Retrieve the Keyword field indexer functionality handler
        /// </summary>
        public IKFI KFIHandler
        {
            get { return this._kfiHandler; }
        }

        /// <summary>
        /// Retrieve the Output functionality handler
        /// </summary>
        public IOutput OutputHandler
        {
            get { return this._outputHandler; }
        }

        /// <summary>
        /// Retrieve the Upload functionality handler
        /// </summary>
        public IUpload UploadHandler
        {
            get { return this._uploadHandler; }
        }

        /// <summary>
        /// Plugin status
        /// </summary>
        internal bool IsConnected
        {
            get { return this._isConnected; }
        }

        /// <summary>
        /// handler for PriraTor System Settings access
        /// </summary>
        internal PriraTor.Interfaces.ISystemSettings PluginSettings
        {
            get { return _pluginSettings; }
        }

        /// <summary>
        /// Handle for logging class provided by PriraTor
        /// </summary>
        internal PriraTor.Interfaces.ILogging PluginLogger
        {
            get { return _pluginLogger; }
        }

        /// <summary>
        /// provides easy access to the helper class that has some useful methods
        /// </summary>
        internal PriraTor.Interfaces.Helper PluginHelper
        {
            get { return _pluginHelper; }
        }

        /// <summary>
        /// Context storage used by the 'Keywords' o fthe most recently saved Alfresco document
        /// </summary>
        internal string LastSavedDocumentID
        {
            get { return _lastSavedDocumentUuid; }
            set { _lastSavedDocumentUuid = value; }
        }

    }
}
