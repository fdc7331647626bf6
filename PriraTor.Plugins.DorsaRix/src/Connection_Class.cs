/*
 * Acts as the plugin's connection entry point: it publishes host, username and password
 * parameters, builds the import, KFI, output and upload handlers around itself, and connects
 * through a connector assembly loaded at run time. The host must call Initialise before Connect,
 * because only Initialise creates the logger and settings objects that Connect and the connector
 * loading use. Connect loads the connector once and reuses it for later connects, and Disconnect
 * leaves it in place. The handlers reach the connector, connection details and logger back through
 * this instance.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DorsaRix.Interfaces;
using IXLogging = DorsaRix.Interfaces.ILogging;

using System.Xml.Serialization;
using PriraTor.PluginUtils.Common;
using System.Threading;

namespace PriraTor.Plugins.DorsaRix
{
    public class Connection_Class : PriraTor.Interfaces.IConnection
    {

        #region Parameters
        //Connection parameters
        private const string PARAM_ID_HOST = "host";
        private const string PARAM_ID_USERNAME = "username";
        private const string PARAM_ID_PASSWORD = "password";
        #endregion


        private const int WEBSERVICE_TIMEOUT = 10000;

        /// <summary>
        /// Exposed read-write through LastDocumentID and returned as text by RecentDocumentProperty
        /// for any property ID other than 2.
        /// </summary>
        private int _lastDocumentID;
        
        //Local class members
        private Import_Class _importHandler;
        private KFI_Class _kfiHandler;
        private Output_Class _outputHandler;
        private Upload_Class _uploadHanlder;
        private PriraTor.Interfaces.UserConfigurableParameter[] _connectionParams = null;
        private PriraTor.Interfaces.Helper _pluginHelper;
        /// <summary>
        /// Stays null until the first Connect loads the connector assembly; Connected treats null
        /// as not connected.
        /// </summary>
        private global::DorsaRix.Interfaces.IXConnection _ixConnector = null;
        private ConnectionProperties_Class _connectionInfo = null;
        /// <summary>
        /// Raw host log stored by Initialise; it is handed to the connector when the connector is
        /// created, while plugin code logs through _pluginLogger.
        /// </summary>
        private PriraTor.Interfaces.ILogging _pluginLog;

        /// <summary>
        /// Custom class for accessing the plugin settings. Still use Prirator.Interfaces.ISettings for AP level settings
        /// </summary>
        private PluginSettings _pluginSettings;
        /// <summary>
        /// Custom logger that will handle verbosity levels for logs. Still use Prirator.Interfaces.ILogging for AP level logging
        /// </summary>
        private PluginLogger _pluginLogger;


        #region Plugin Interface Members

        public Connection_Class()
        {
            // Connect matches the returned parameters by ID, not by position, so the order they
            // are added in does not affect how their values are read. Each parameter starts with
            // an empty default, and the password uses the password text type.
            _pluginHelper = new PriraTor.Interfaces.Helper();
            PriraTor.Interfaces.UserConfigurableParameter confPara;
            confPara = _pluginHelper.CreateParameter(PARAM_ID_HOST, "Host", PriraTor.Interfaces.ParameterType.TextEnglish, string.Empty, string.Format("The {0} Server Url.", this.PluginName), true);
            _pluginHelper.AddParameter(ref _connectionParams, ref confPara);

            confPara = _pluginHelper.CreateParameter(PARAM_ID_USERNAME, "Username", PriraTor.Interfaces.ParameterType.TextEnglish, string.Empty, string.Format("The {0} server logon username.", this.PluginName), true);
            _pluginHelper.AddParameter(ref _connectionParams, ref confPara);

            confPara = _pluginHelper.CreateParameter(PARAM_ID_PASSWORD, "Password", PriraTor.Interfaces.ParameterType.PasswordTextEnglish, string.Empty, "The logon "
                + "username's respective password.", true);
            _pluginHelper.AddParameter(ref _connectionParams, ref confPara);


            // Each handler gets this instance so it can later reach the connector, logger and
            // connection details; at this point the logger and settings are still null, since only
            // Initialise creates them.
            _importHandler = new Import_Class(this);
            _kfiHandler = new KFI_Class(this);
            _outputHandler = new Output_Class(this);
            _uploadHanlder = new Upload_Class(this);
        }

        internal string PluginName
        {
            get
            {
                // Taken from the executing assembly's name, so it names the plugin DLL; the
                // constructor puts it into the parameter descriptions.
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            }
        }

        public int LastDocumentID
        {
            get { return _lastDocumentID; }
            set { _lastDocumentID = value; }
        }

        internal global::DorsaRix.Interfaces.IXConnection IXConnector
        {
            get
            {
                return _ixConnector;
            }
        }

        internal ConnectionProperties_Class ConnectionInfo
        {
            get { return _connectionInfo; }
        }

        internal PriraTor.Interfaces.Helper PluginHelper
        {
            get { return _pluginHelper; }
        }

        public PriraTor.Interfaces.UserConfigurableParameter[] ConnectionParameters
        {
            get { return _connectionParams; }
        }

        public PriraTor.Interfaces.IImport ImportHandler
        {
            get { return _importHandler; }
        }

        public bool Connected
        {
            // Reports false until a connector has been loaded, then defers to the connector's own
            // state.
            get { return IXConnector != null && IXConnector.Connected; }
        }

        public PriraTor.Interfaces.IKFI KFIHandler
        {
            get
            {
                return _kfiHandler;
            }
        }

        public PriraTor.Interfaces.IOutput OutputHandler
        {
            get
            {
                return _outputHandler;
            }
        }

        public PluginLogger PluginLogger
        {
            get { return _pluginLogger; }
        }

        internal PluginSettings PluginSettings
        {
            get { return _pluginSettings; }
        }

        public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            // Every branch returns 1: property 2 yields the fixed display name, and any other ID,
            // 1 included, yields the stored ID as text, so with _lastDocumentID at 42 a request
            // for property 1 gives "42".
            int iRetVal = 0;
            //Property 1 = The Value of the field
            if (property_id == 2)
            {
                //Property = Display name
                iRetVal = 1;
                value_out = "DocumentID";
            }
            else
            {
                //No longer handling the property of 1 but keeping it in for now.
                iRetVal = 1;
                value_out = _lastDocumentID.ToString();
            }
            return iRetVal;
        }

        public PriraTor.Interfaces.IUpload UploadHandler
        {
            get
            {
                return _uploadHanlder;
            }
        }

        public bool Connect(ref PriraTor.Interfaces.UserConfigurableParameter[] connection_parameters)
        {
            // A fresh properties object each call keeps values from an earlier connect from
            // carrying over; the timeout is fixed at 20000 here and is not read from the
            // parameters.
            ConnectionProperties_Class connectionInfo = new ConnectionProperties_Class();
            connectionInfo.Timeout = 20000;

            //Retrieve connection properties from connection form input
            foreach (PriraTor.Interfaces.UserConfigurableParameter param in connection_parameters)
            {
                // Parameters with other IDs are ignored, and a missing one leaves its property at
                // the default. Only username and password go through the settings placeholder
                // replacement; the host is used exactly as entered.
                switch (param.ID)
                {
                    case PARAM_ID_HOST:
                        connectionInfo.Host = param.Value;
                        break;

                    case PARAM_ID_USERNAME:
                        connectionInfo.Username = PluginSettings.ReplaceSecurePlaceholders(param.Value);
                        break;

                    case PARAM_ID_PASSWORD:
                        connectionInfo.Password = PluginSettings.ReplaceSecurePlaceholders(param.Value);
                        break;
                }
            }

            // The connector is loaded once per instance, and later calls, including after
            // Disconnect, reuse it. The DLL is looked for in the same folder as the plugin
            // assembly.
            if (IXConnector == null)
            {
                string pluginPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                // change to V80 interface
                pluginPath = Path.Combine(pluginPath, "DorsaRix.Connectors.V80.dll");

                // Finding no type that implements the connector interface ends Connect with an
                // exception rather than a false result; a missing file already makes LoadFrom
                // throw before this check.
                if (!LoadInterfaceFromAssembly(pluginPath, ref _ixConnector))
                {
                    throw new Exception("Unable to load connector: " + pluginPath);
                }

                PluginLogger.LogInfoNormal("Loaded connector interface");
            }

            bool connected = IXConnector.Connect(connectionInfo);

            if (connected)
            {
                PluginLogger.LogInfoNormal("Connected to server.");
                // Details are kept only on success; on failure they are replaced with an empty
                // object, so ConnectionInfo does not hold the rejected host or credentials.
                _connectionInfo = connectionInfo;
            }
            else
            {
                PluginLogger.LogUserErrorMessage("Unable to connect. " + IXConnector.LastErrorMessage);
                _connectionInfo = new ConnectionProperties_Class();
            }

            return connected;
        }

        public void Disconnect(bool full_disconnect)
        {
            // A partial disconnect does nothing; a full one closes the session but keeps the
            // connector object for the next Connect.
            if (full_disconnect && IXConnector != null)
            {
                IXConnector.Disconnect();
                PluginLogger.LogInfoNormal("Disconnected session.");
            }
        }

        public int EditCustomParameter(string parameter_id, ref PriraTor.Interfaces.UserConfigurableParameter[] connection_parameters, ref string value_out)
        {
            // No parameter has a custom editor, so this always reports 0 and leaves value_out
            // untouched.
            int iRetVal = 0;
            return iRetVal;
        }

        // PRIVATE FUNCTIONS
        private bool LoadInterfaceFromAssembly(string assembly_path, ref global::DorsaRix.Interfaces.IXConnection ix_connection)
        {
            // Scans every type in the assembly and instantiates the first one that implements
            // IXConnection, which needs a public parameterless constructor for
            // Activator.CreateInstance, then initialises it with the host log set by Initialise.
            // When no type matches, it returns false and leaves ix_connection unchanged.
            Assembly interfaceAssembly = Assembly.LoadFrom(assembly_path);

            Type[] coreTypes = interfaceAssembly.GetTypes();
            foreach (Type type in coreTypes)
            {
                foreach (Type iFace in type.GetInterfaces())
                {
                    if (iFace == typeof(global::DorsaRix.Interfaces.IXConnection))
                    {
                        ix_connection = (global::DorsaRix.Interfaces.IXConnection)Activator.CreateInstance(type);
                        ix_connection.Initialise(_pluginLog);
                        return true;
                    }
                }
            }

            return false;
        }

        public bool Initialise(ref PriraTor.Interfaces.ISystemSettings system_settings, ref PriraTor.Interfaces.ILogging plugin_log)
        {
            // The raw host log is kept for the connector and also wrapped in PluginLogger, and the
            // settings object is given that logger.
            _pluginLog = plugin_log;
            _pluginLogger = new PluginLogger(plugin_log);
            _pluginSettings = new PluginSettings(system_settings, _pluginLogger);
            return true;
        }

        #endregion //plugin interface members

    }
}
