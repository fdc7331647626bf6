using PriraTor.Interfaces;
using System;
using System.Linq;

namespace LaserfichePlugin
{
    /// <summary>
    /// PriraTor Plug-in - Connection Class
    /// This class controls the connection to a target repository. It can also be used to execute specific ruleset commands.
    /// </summary>
    internal class Connection_Class : IConnection
    {
        #region "Constants"

        /// <summary>
        /// The authentication methods available
        /// </summary>
        static string[] AUTH_METHODS = new string[] { "Laserfiche", "Windows" };

        /// <summary>
        /// Connect matches incoming values against these IDs. An ID changed here must still match
        /// what the host passes back, or that setting silently keeps its default.
        /// </summary>
        private const string CONNECTION_PARAM_ID_SERVER = "Server";
        private const string CONNECTION_PARAM_ID_REPOSITORY = "Repository";
        private const string CONNECTION_PARAM_ID_USERNAME = "UserName";
        private const string CONNECTION_PARAM_ID_PASSWORD = "Password";
        private const string CONNECTION_PARAM_ID_SDK_VERSION = "SdkVersion";
        private const string CONNECTION_PARAM_ID_AUTH_METHOD = "AuthMethod";
        private const string CONNECTION_PARAM_ID_USE_SSL = "UseSsl";

        /// <summary>
        /// Only an exact match with AUTH_METHOD_WINDOWS selects Windows sign-in. Any other value,
        /// including an empty one, uses the Laserfiche user name and password.
        /// </summary>
        private const string AUTH_METHOD_LASERFICHE = "Laserfiche";
        private const string AUTH_METHOD_WINDOWS = "Windows";

        /// <summary>
        /// Each entry must equal one of the SDK_VERSION_* strings handled by SdkVersionNameToEnum;
        /// a label that matches none of them is treated as Auto Detect. Using constants declared
        /// further down is fine because const values are fixed at compile time.
        /// </summary>
        static string[] SDK_VERSIONS = new string[] { SDK_VERSION_AUTO, SDK_VERSION_80, SDK_VERSION_81, SDK_VERSION_82, SDK_VERSION_83, SDK_VERSION_90, SDK_VERSION_91, SDK_VERSION_92 };

        /// <summary>
        /// Laserfiche runtime SDK version.
        /// </summary>
        private enum SdkRuntime
        {
            /// <summary>
            /// AutoDetect means "try every runtime, newest first" and is never paired with a
            /// connector type itself.
            /// </summary>
            AutoDetect,
            V80,
            V81,
            V82,
            V83,
            V90,
            V91,
            V92
        }

        private const string SDK_VERSION_AUTO = "Auto Detect";
        private const string SDK_VERSION_80 = "8.0";
        private const string SDK_VERSION_81 = "8.1";
        private const string SDK_VERSION_82 = "8.2";
        private const string SDK_VERSION_83 = "8.3";
        private const string SDK_VERSION_90 = "9.0";
        private const string SDK_VERSION_91 = "9.1";
        private const string SDK_VERSION_92 = "9.2";

        /// <summary>
        /// The Use SSL lookup stores one of these two strings, and only CHECKBOX_CHECKED turns SSL
        /// on.
        /// </summary>
        private const string CHECKBOX_CHECKED = "CheckBox:Checked";
        private const string CHECKBOX_UNCHECKED = "CheckBox:Unchecked";

        /// <summary>
        /// A readonly instance field may be passed by ref only from this class's constructor, which
        /// is where it is handed to CreateLookupParameter.
        /// </summary>
        private readonly string[] CHECKBOX_OPTIONS = new string[] { CHECKBOX_CHECKED, CHECKBOX_UNCHECKED };

        #endregion

        #region "Member Variables"

        // Connection info
        private UserConfigurableParameter[] _connectionParams;

        // Plug-In objects
        private Import_Class _importHandler;
        private KFI_Class _kfiHandler;
        private Output_Class _outputHandler;
        private Upload_Class _uploadHandler;

        #endregion

        #region "Constructors"
        
        /// <summary>
        /// Default Class Constructor.
        /// </summary>
        public Connection_Class()
        {
            // PluginHelper must exist before any parameter is built. The handler constructors run
            // from Initialise also build their parameters through it.
            PluginHelper = new Helper();

            // _connectionParams starts null and is passed by ref to AddParameter for each entry,
            // in the order shown here.
            var param = PluginHelper.CreateParameter(CONNECTION_PARAM_ID_SERVER, CONNECTION_PARAM_ID_SERVER, ParameterType.TEXT, "", "Enter the Laserfiche server name or IP address", true);
            PluginHelper.AddParameter(ref _connectionParams, ref param);

            param = PluginHelper.CreateParameter(CONNECTION_PARAM_ID_REPOSITORY, CONNECTION_PARAM_ID_REPOSITORY, ParameterType.TEXT, "", "Enter the name of Repository to connect to", true);
            PluginHelper.AddParameter(ref _connectionParams, ref param);

            param = PluginHelper.CreateParameter(CONNECTION_PARAM_ID_USERNAME, "Username", ParameterType.TEXT, "", "Enter the Laserfiche Username if using the Laserfiche Authentication Method, otherwise leave it blank", true);
            PluginHelper.AddParameter(ref _connectionParams, ref param);

            param = PluginHelper.CreateParameter(CONNECTION_PARAM_ID_PASSWORD, CONNECTION_PARAM_ID_PASSWORD, ParameterType.PASSWORD, "", "Enter the Laserfiche Password if using the Laserfiche Authentication Method, otherwise leave it blank", true);
            PluginHelper.AddParameter(ref _connectionParams, ref param);

            param = PluginHelper.CreateLookupParameter(CONNECTION_PARAM_ID_SDK_VERSION, "SDK Version", ParameterType.LOOKUP, SDK_VERSION_AUTO, "Specify the SDK runtime version that is installed, or use Auto Detect to automatically detect the version", 
                ref SDK_VERSIONS, true);
                PluginHelper.AddParameter(ref _connectionParams, ref param);

            param = PluginHelper.CreateLookupParameter(CONNECTION_PARAM_ID_AUTH_METHOD, "Authentication Method", ParameterType.LOOKUP, AUTH_METHOD_LASERFICHE, "Select the Laserfiche option to authenticate using the specified Username and Password, otherwise Windows to login using the current Windows logon", ref AUTH_METHODS, true);
            PluginHelper.AddParameter(ref _connectionParams, ref param);

            param = PluginHelper.CreateLookupParameter(CONNECTION_PARAM_ID_USE_SSL, "Use SSL", ParameterType.LOOKUP, CHECKBOX_UNCHECKED, "Check this to use SSL when connecting to the repository", ref CHECKBOX_OPTIONS, true);
            PluginHelper.AddParameter(ref _connectionParams, ref param);
        }

        #endregion

        #region "Public Methods"

        /// <summary>
        /// This method is used to connect to a target repository. It can also be used to within other Plugin DLLs to execute a specific ruleset.
        /// </summary>
        /// <param name="connection_parameters">The connection parameters used for the connection. The values are passed back as a reference.</param>
        /// <returns>Returns true if connected successfully, otherwise returns false</returns>
        public bool Connect(ref UserConfigurableParameter[] connection_parameters)
        {
            bool isSuccess = false;
            try
            {
                var useWindowsAuth = false;
                var server = "";
                var repo = "";
                var username = "";
                var password = "";
                var sdkVersion = SdkRuntime.AutoDetect;
                var useSsl = false;

                // Unknown IDs are ignored, and missing ones keep the defaults above: empty server
                // and repository, Laserfiche sign-in, Auto Detect and no SSL.
                foreach (var item in connection_parameters)
                {
                    switch (item.ID)
                    {
                        case CONNECTION_PARAM_ID_SERVER:
                            server = item.Value;
                            break;

                        case CONNECTION_PARAM_ID_REPOSITORY:
                            repo = item.Value;
                            break;

                        case CONNECTION_PARAM_ID_USERNAME:
                            username = PluginSettings.ReplaceSystemPlaceholders(item.Value);
                            break;

                        case CONNECTION_PARAM_ID_PASSWORD:
                            password = PluginSettings.ReplaceSystemPlaceholders(item.Value, true);
                            break;

                        case CONNECTION_PARAM_ID_AUTH_METHOD:
                            useWindowsAuth = (item.Value == AUTH_METHOD_WINDOWS);
                            break;

                        case CONNECTION_PARAM_ID_SDK_VERSION:
                            sdkVersion = SdkVersionNameToEnum(item.Value);
                            break;

                        case CONNECTION_PARAM_ID_USE_SSL:
                            useSsl = (item.Value == CHECKBOX_CHECKED);
                            break;
                    }
                }

                // With Windows sign-in, any stored user name and password are blanked so they are
                // never passed to the connector.
                if (useWindowsAuth)
                {
                    username = "";
                    password = "";
                }

                // Initialise Laserfiche object
                string error;
                // The connector must be created or reused for the chosen runtime before Connect
                // can be called on it. If that step fails, no sign-in is attempted.
                if (InitialiseLaserficheConnector(sdkVersion, out error))
                {
                    // Connect to Laserfiche
                    if (LaserficheConnector.Connect(server, repo, username, password, useSsl, out error))
                    {
                        PluginLogger.LogInfoNormal("Connected to Laserfiche server");
                        isSuccess = true;
                    }
                    else
                    {
                        // When sign-in fails, the connector created above stays in place and is
                        // reused on the next attempt with the same runtime.
                        PluginLogger.LogUserErrorMessage(error);
                        isSuccess = false;
                    }
                }
                else
                {
                    PluginLogger.LogUserErrorMessage(error);
                    isSuccess = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from runtime detection or from the connector, is reported
                // and counted as a failed connection.
                PluginLogger.LogException(ex);
                PluginLogger.LogUserErrorMessage("Failed to connect - " + ex.Message);
                isSuccess = false;
            }
            // IsConnected is rewritten on every path, so a failed reconnect also clears an earlier
            // successful state.
            IsConnected = isSuccess;

            return isSuccess;
        }

        /// <summary>
        /// Matches the exact, case-sensitive lookup label. "Auto Detect", empty, null or unknown
        /// text all give AutoDetect.
        /// </summary>
        private static SdkRuntime SdkVersionNameToEnum(string sdk_version)
        {
            switch (sdk_version)
            {
                case SDK_VERSION_80:
                    return SdkRuntime.V80;

                case SDK_VERSION_81:
                    return SdkRuntime.V81;

                case SDK_VERSION_82:
                    return SdkRuntime.V82;

                case SDK_VERSION_83:
                    return SdkRuntime.V83;

                case SDK_VERSION_90:
                    return SdkRuntime.V90;

                case SDK_VERSION_91:
                    return SdkRuntime.V91;

                case SDK_VERSION_92:
                    return SdkRuntime.V92;
            }
            return SdkRuntime.AutoDetect;
        }

        /// <summary>
        /// Picks the SDK runtime and makes sure LaserficheConnector holds a connector for it.
        /// Returns true when one is ready; on false, error_message holds the text to show the user,
        /// and on success it stays empty.
        /// </summary>
        private bool InitialiseLaserficheConnector(SdkRuntime runtime_version, out string error_message)
        {
            bool success = false;
            error_message = "";
            try
            {
                SdkRuntime[] versions;
                // Auto detect tries the newest runtime first, so with 9.2 and 8.3 both installed
                // the 9.2 connector is used.
                if (runtime_version == SdkRuntime.AutoDetect)
                {
                    versions = new SdkRuntime[]
                {
                    SdkRuntime.V92,
                    SdkRuntime.V91,
                    SdkRuntime.V90,
                    SdkRuntime.V83,
                    SdkRuntime.V82,
                    SdkRuntime.V81,
                    SdkRuntime.V80
                };
                } else {

                    // An explicit version is tried on its own. If its runtime is missing, there is
                    // no fallback to another version.
                    versions = new SdkRuntime[] { runtime_version };
                }

                foreach (var version in versions)
                {
                    PluginLogger.LogInfoDetail(String.Format("Searching for {0} SDK runtime", version));

                    bool runtimeExists = false;
                    Type connectorType = null;

                    // Each case pairs the COM ProgID that shows the runtime is installed with the
                    // connector class for it. Adding a version needs an entry here, in the enum,
                    // in SDK_VERSIONS and in SdkVersionNameToEnum.
                    switch (version)
                    {
                        case SdkRuntime.V92:
                            // GetTypeFromProgID returns null when the ProgID is not registered, so
                            // a missing runtime is detected without creating any COM object.
                            runtimeExists = (GetTypeFromProgID("DocumentProcessor92.DocumentImporter") != null);
                            connectorType = Type.GetType("LaserfichePlugin.LaserficheConnectorV92");
                            break;

                        case SdkRuntime.V91:
                            runtimeExists = (GetTypeFromProgID("DocumentProcessor91.DocumentImporter") != null);
                            connectorType = Type.GetType("LaserfichePlugin.LaserficheConnectorV91_Class");
                            break;

                        case SdkRuntime.V90:
                            runtimeExists = (GetTypeFromProgID("DocumentProcessor90.DocumentImporter") != null);
                            connectorType = Type.GetType("LaserfichePlugin.LaserficheConnectorV90_Class");
                            break;

                        case SdkRuntime.V83:
                            runtimeExists = (GetTypeFromProgID("DocumentProcessor83.DocumentImporter") != null);
                            connectorType = typeof(LaserficheConnectorV83_Class);
                            break;

                        case SdkRuntime.V82:
                            runtimeExists = (GetTypeFromProgID("DocumentProcessor82.DocumentImporter") != null);
                            connectorType = Type.GetType("LaserfichePlugin.LaserficheConnectorV82_Class");
                            break;

                        case SdkRuntime.V81:
                            runtimeExists = (GetTypeFromProgID("DocumentProcessor81.DocumentImporter") != null);
                            connectorType = Type.GetType("LaserfichePlugin.LaserficheConnectorV81_Class");
                            break;

                        case SdkRuntime.V80:
                            runtimeExists = (GetTypeFromProgID("DocumentProcessor80.DocumentImporter") != null);
                            connectorType = Type.GetType("LaserfichePlugin.LaserficheConnectorV80_Class");
                            break;
                    }
                    // A version whose runtime is not registered falls through to the next one in
                    // the list.
                    if (runtimeExists)
                    {
                        if (LaserficheConnector != null)
                        {
                            // disconnect existing connection
                            if (LaserficheConnector.GetType() != connectorType)
                            {
                                PluginLogger.LogInfoNormal("Disconnecting existing Laserfiche session");
                                LaserficheConnector.Disconnect();
                                LaserficheConnector = null;
                            }
                            else
                            {
                                // For the same runtime as before, the existing connector and its
                                // session are kept as they are.
                                PluginLogger.LogInfoDetail("Connector already initialised " + connectorType.Name);
                                success = true;
                                break;
                            }
                        }

                        if (LaserficheConnector == null)
                        {
                            PluginLogger.LogInfoNormal("Initialising " + connectorType.Name);
                            // A connector class needs a public parameterless constructor and must
                            // implement ILaserficheConnector. Otherwise creation or the cast
                            // throws, and the catch below reports it.
                            LaserficheConnector = (ILaserficheConnector)Activator.CreateInstance(connectorType);
                            success = true;
                            break;
                        }
                    }
                }
                // Reached when none of the runtimes tried is registered.
                if (!success)
                {
                    PluginLogger.LogWarnNormal("Laserfiche 8.X or 9.X Client SDK Runtime could not be found");
                    error_message = "Laserfiche 8.X or 9.X Client SDK Runtime could not be found.";
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                error_message = LaserfichePlugin.PluginHelper.FormatException("Initialise SDK runtime error.", ex);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// The class a COM ProgID names: the .NET class of that name in the assembly named after its
        /// library beside the plug-in, else the registered COM class; null when neither is there.
        /// </summary>
        private static Type GetTypeFromProgID(string prog_id)
        {
            var file = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Connection_Class).Assembly.Location), prog_id.Split('.')[0] + ".dll");
            if (System.IO.File.Exists(file))
                return System.Reflection.Assembly.LoadFrom(file).GetType(prog_id);
            try { return Type.GetTypeFromProgID(prog_id); }
            catch (NotImplementedException) { return null; } // no COM (Mono)
        }

        /// <summary>
        /// Disconnects the active Connection.
        /// </summary>
        public void Disconnect(bool full_disconnect)
        {
            // A partial disconnect does nothing, so the connector and its session stay open for
            // reuse.
            if (full_disconnect)
            {
                // Disconnect from Laserfiche
                if (LaserficheConnector != null)
                {
                    PluginLogger.LogInfoNormal("Terminating Laserfiche connection");
                    LaserficheConnector.Disconnect();
                }
                IsConnected = false;
                // Clearing the connector makes the next Connect create a fresh one.
                LaserficheConnector = null;
            }
        }

        /// <summary>
        /// Edit a custom parameter. Used if you want to edit a parameter with anything other than text.
        /// Eg. If you plugin needs to capture a date, you could display a custom calendar to capture
        /// the date from the user and then pass the string back as a out parameter.
        /// </summary>
        /// <param name="parameter_id">Parameter ID selected.</param> 
        /// <param name="connection_parameters">Plugin configurable parameters for the selected connection object.</param>
        /// <param name="value_out">The out parameter containing the new value.</param>
        /// <returns>If a value is handled and returned to be updated, return 1. -1 to indicate error and 0 to do nothing.</returns>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
        {
            // No connection parameter has a custom editor, so 0 is always returned.
            return 0;
        }

        /// <summary>
        /// Initialise the Connection Plugin. The ISystemSettings object can be used to access any global Eze System Settings.
        /// </summary>
        /// <param name="system_settings">ISystemSettings interface.</param>
        /// <param name="plugin_log">ILogging interface.</param>
        /// <returns>Returns true if the initialise process is successful, otherwise false.</returns>
        public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
        {
            // Settings and tools are built here rather than in the constructor because they need
            // the host's system settings.
            PluginSettings = new PluginSettings(system_settings, plugin_log);
            DocumentTools = new PriraTor.PluginUtils.Common.DocumentTools(new PriraTor.PluginUtils.Common.PluginSettings(system_settings, null));

            PluginLogger.PluginLog = plugin_log;

            // Create new handler objects
            _importHandler = new Import_Class(this);
            // The handler properties stay null until Initialise runs. Each handler receives this
            // connection and builds its parameters through PluginHelper.
            _outputHandler = new Output_Class(this);
            _kfiHandler = new KFI_Class(this);
            _uploadHandler = new Upload_Class(this);

            return true;
        }

        /// <summary>
        /// This methods returns a recently imported document property (if available).
        /// </summary>
        /// <param name="property_id">The property to be returned.</param>
        /// <param name="value_out">The property value.</param>
        /// <returns>Returns 1 if a value is returned, else return 0.</returns>        
        public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            int returnValue = 0;
            value_out = "";

            // Ids 0, 1, 3 and 4 all return the reference of the last imported document, and id 2
            // returns the fixed text "DocumentID". Any other id returns 0 with an empty value.
            switch (property_id)
            {
                case 0:
                    value_out = PreviousDocumentReference;
                    returnValue = 1;
                    break;

                case 1:
                    value_out = PreviousDocumentReference;
                    returnValue = 1;
                    break;
                case 2:
                    value_out = "DocumentID";
                    returnValue = 1;
                    break;
                case 3:
                    value_out = PreviousDocumentReference;
                    returnValue = 1;
                    break;
                case 4:
                    value_out = PreviousDocumentReference;
                    returnValue = 1;
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// The connection parameters that are required to connect to a Laserfiche Repository.
        /// The properties will be displayed in the Connection Parameters grid.
        /// </summary>
        public UserConfigurableParameter[] ConnectionParameters
        {
            get { return _connectionParams; }
        }

        /// <summary>
        /// The Import Sub-Class DLL. Controls how PriraTor will behave when importing a document.
        /// </summary>
        public IImport ImportHandler { get { return _importHandler; } }

        /// <summary>
        /// The KFI Sub-Class DLL. Controls how a KFI object will conduct OCR.
        /// </summary>
        public IKFI KFIHandler { get { return _kfiHandler; } }

        /// <summary>
        /// The Output Sub-Class DLL. Controls how PriraTor will behave when outputting a document.
        /// </summary>
        public IOutput OutputHandler { get { return _outputHandler; } }

        /// <summary>
        /// The Upload class that controls how documents will be uploaded to the target repository.
        /// </summary>
        public IUpload UploadHandler { get { return _uploadHandler; } }

        /// <summary>
        /// Null until InitialiseLaserficheConnector succeeds, and null again after a full
        /// Disconnect. The handlers check IsConnected before using it in their editors.
        /// </summary>
        public ILaserficheConnector LaserficheConnector { get; private set; }

        /// <summary>
        /// Returns true if connection has been established.
        /// </summary>
        public bool IsConnected { get; private set; }

        #endregion

        #region "Private/Internal Methods"

        internal PluginSettings PluginSettings { get; private set; }

        internal PriraTor.PluginUtils.Common.DocumentTools DocumentTools { get; private set; }

        internal Helper PluginHelper { get; private set; }

        /// <summary>
        /// Set by ImportDocument to the full path of the exported entry and cleared at the start of
        /// each import. An empty value means no import has succeeded since.
        /// </summary>
        internal string PreviousDocumentReference { get; set; }

        #endregion
    }
}
