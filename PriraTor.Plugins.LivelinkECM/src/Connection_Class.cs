/*
 * Connects a document-management plugin to a Content Server and keeps that session for the
 * plugin's import, output, KFI and upload handlers. The constructor builds the list of
 * user-editable connection parameters. Initialise then creates the logger, the settings and the
 * handlers; Connect and Disconnect write to that logger, so Initialise has to run first. Connect
 * turns the parameter values into a ConnectionInfo_Struct. It either reuses the live session or
 * logs on again through the proxy's connector, and then sets up the Records Management and
 * Security Clearance modules. _connectionInfo always describes the current session and is reset
 * whenever a connect attempt fails.
 */
using System;
using System.Collections.Generic;

namespace PriraTor.Plugins.LivelinkECM
{
    /// <summary>
    /// Each handler receives this instance and reaches the proxy, logger, settings and last
    /// document reference through the internal properties below.
    /// </summary>
    public class Connection_Class : PriraTor.Interfaces.IConnection
    {
        /// <summary>
        /// Parameter IDs: Connect's switch matches incoming param.ID against these constants, so
        /// they must match the IDs passed to CreateParameter in the constructor.
        /// </summary>
        public const string CONNECTION_PARAM_HOST = "Host";
        public const string CONNECTION_PARAM_PORT = "Port";
        public const string CONNECTION_PARAM_USERNAME = "Username";
        public const string CONNECTION_PARAM_PASSWORD = "Password";
        public const string CONNECTION_PARAM_AUTHENTICATION_MODE = "AuthenticationMode";
        public const string CONNECTION_PARAM_SERVER_VERSION = "ServerVersion";
        public const string CONNECTION_PARAM_RECORDS_MANAGEMENT = "RecordsManagement";
        public const string CONNECTION_PARAM_SECURITY_CLEARANCE = "SecurityClearance";
        public const string CONNECTION_PARAM_LIVELINK_ICONS = "LivelinkIcons";
        public const string CONNECTION_PARAM_SUPPORT_FOLDER = "SupportFolder";
        /// <summary>
        /// Default value shown for the Support Folder parameter; the escapes leave single
        /// backslashes at both ends.
        /// </summary>
        public const string CONNECTION_PARAM_SUPPORT_FOLDER_DEFAULT = "\\knowzonesupport\\";
        public const string CONNECTION_PARAM_FOLDER_ICON = "FolderIcon";
        public const string CONNECTION_PARAM_FOLDER_ICON_DEFAULT = "/webdoc/folder.gif";

        /// <summary>
        /// Created in the constructor with a back-reference to this connection; it can be swapped
        /// through the LLProxy setter.
        /// </summary>
        private LivelinkProxy_Class _livelinkProxy;
        /// <summary>
        /// The four handlers stay null until Initialise runs, so the handler properties return null
        /// before then.
        /// </summary>
        private Import_Class _importHandler;
        private KFI_Class _kfiHandler;
        private Upload_Class _uploadHandler;
        private Output_Class _outputHandler;
        private PluginLogger_Class _pluginLogger;
        private PriraTor.Interfaces.Helper _pluginHelper;
        private SystemSettings_Class _pluginSettings;
        private PriraTor.Interfaces.UserConfigurableParameter[] _connectionParams;
        /// <summary>
        /// Holds the settings of the last successful connection. Connect compares new parameters
        /// against it to decide whether the session can be reused.
        /// </summary>
        private ConnectionInfo_Struct _connectionInfo;

        /// <summary>
        /// Written by other classes through PreviousDocumentReference and read back by
        /// RecentDocumentProperty; it is null until something sets it.
        /// </summary>
        private string _previousDocumentReference;

        /// <summary>
        /// Only builds the parameter list and the proxy; no connection is made and no logger exists
        /// yet.
        /// </summary>
        public Connection_Class()
        {
            _livelinkProxy = new LivelinkProxy_Class(this);
            _pluginHelper = new Interfaces.Helper();
            // Called on a field that has never been assigned, so ConnectionInfo_Struct must be a
            // value type here; this sets its starting values.
            _connectionInfo.Initialise();
            // Starts empty; each AddParameter call grows it through ref, so the order of the calls
            // below is the order of the parameters.
            _connectionParams = new PriraTor.Interfaces.UserConfigurableParameter[0];

            PriraTor.Interfaces.UserConfigurableParameter param;
            param = _pluginHelper.CreateParameter(CONNECTION_PARAM_HOST, CONNECTION_PARAM_HOST,
                Interfaces.ParameterType.String, "", "Specify the IP address or name of the server.", true);
            _pluginHelper.AddParameter(ref _connectionParams, ref param);
            param = _pluginHelper.CreateParameter(CONNECTION_PARAM_PORT, CONNECTION_PARAM_PORT,
                Interfaces.ParameterType.Numeric, "2099", "Specify the port used to access the server (Only supported for version 9.X).", true);
            _pluginHelper.AddParameter(ref _connectionParams, ref param);
            // A blank user name is meaningful: Connect shows a logon prompt in Credentials mode
            // when this value is empty.
            param = _pluginHelper.CreateParameter(CONNECTION_PARAM_USERNAME, "User Name",
                Interfaces.ParameterType.String, "", "Specify the logon name to be used for connecting to the server, or leave blank to prompt for logon credentials.", true);
            _pluginHelper.AddParameter(ref _connectionParams, ref param);
            param = _pluginHelper.CreateParameter(CONNECTION_PARAM_PASSWORD, CONNECTION_PARAM_PASSWORD,
                Interfaces.ParameterType.Password, "", "Specify the logon password to be used for connecting to the server.", true);
            _pluginHelper.AddParameter(ref _connectionParams, ref param);
            // The exact text "Windows Authentication" is what Connect tests to set UseSSO, so the
            // lookup values and that comparison must stay identical.
            param = _pluginHelper.CreateParameter(CONNECTION_PARAM_AUTHENTICATION_MODE, "Authentication Mode",
                Interfaces.ParameterType.List, "Credentials", "Select the mode to use when authenticating with the server.", true);
            param.LookupValues = new string[] { "Credentials", "Windows Authentication" };
            _pluginHelper.AddParameter(ref _connectionParams, ref param);
            param = _pluginHelper.CreateParameter(CONNECTION_PARAM_SERVER_VERSION, "Server Version",
                Interfaces.ParameterType.List, "V10.0", "Select the version of the server.", true);
            // Both 9.7 entries map to the same ServerVersions.V9_7 value in ServerVersionFromName.
            param.LookupValues = new string[] { "V9.7.0", "V9.7.1", "V10.0", "V10.5" };
            _pluginHelper.AddParameter(ref _connectionParams, ref param);
            param = _pluginHelper.CreateParameter(CONNECTION_PARAM_RECORDS_MANAGEMENT, "Records Management",
                Interfaces.ParameterType.List, "V10.0", "To enable Records Management module support select the version that is installed on the sever.", true);
            // "Disabled" is handled in Connect itself; RecordsManagementVersionFromName would
            // throw on it.
            param.LookupValues = new string[] { "Disabled", "V4.1.0", "V10.0", "V10.5" };
            _pluginHelper.AddParameter(ref _connectionParams, ref param);
            param = _pluginHelper.CreateParameter(CONNECTION_PARAM_SECURITY_CLEARANCE, "Security Clearance",
                Interfaces.ParameterType.List, "V10.0", "To enable Security Clearance module support select the version that is installed on the sever.", true);
            param.LookupValues = new string[] { "Disabled", "V4.1.0", "V10.0", "V10.5" };
            _pluginHelper.AddParameter(ref _connectionParams, ref param);
            param = _pluginHelper.CreateParameter(CONNECTION_PARAM_LIVELINK_ICONS, "Content Server Icons",
                Interfaces.ParameterType.List, "Disabled", "Select Enable to show the Content Server icons when browsing folders (Only supported for version 9.X).", true);
            param.LookupValues = new string[] { "Disabled", "Enabled" };
            _pluginHelper.AddParameter(ref _connectionParams, ref param);
            param = _pluginHelper.CreateParameter(CONNECTION_PARAM_SUPPORT_FOLDER, "Support Folder",
                Interfaces.ParameterType.String, CONNECTION_PARAM_SUPPORT_FOLDER_DEFAULT, "Specify the server's support folder path to use when downloading icons for browsing folders.", true);
            _pluginHelper.AddParameter(ref _connectionParams, ref param);
            param = _pluginHelper.CreateParameter(CONNECTION_PARAM_FOLDER_ICON, "Folder Icon",
                Interfaces.ParameterType.String, CONNECTION_PARAM_FOLDER_ICON_DEFAULT, "Specify the path of the folder icon to use when creating new folders.", true);
            _pluginHelper.AddParameter(ref _connectionParams, ref param);
        }

#region " IConnection / System Property Methods "

        /// <summary>
        /// These return whatever Initialise created, so they are null on an instance that has not
        /// been initialised.
        /// </summary>
        public PriraTor.Interfaces.IKFI KFIHandler { get { return _kfiHandler; } }
        public PriraTor.Interfaces.IOutput OutputHandler { get { return _outputHandler; } }
        public PriraTor.Interfaces.IUpload UploadHandler { get { return _uploadHandler; } }
        public PriraTor.Interfaces.IImport ImportHandler { get { return _importHandler; } }

        internal string PreviousDocumentReference
        {
            get { return _previousDocumentReference; }
            set { _previousDocumentReference = value; }
        }

        internal LivelinkProxy_Class LLProxy
        {
            get { return _livelinkProxy; }
            set { _livelinkProxy = value; }
        }

        /// <summary>
        /// Because the field is a value type, this getter hands out a copy; Connect changes the
        /// stored credentials through _connectionInfo directly for that reason.
        /// </summary>
        internal ConnectionInfo_Struct ConnectionInfo { get { return _connectionInfo; } }

        public PriraTor.Interfaces.UserConfigurableParameter[] ConnectionParameters { get { return _connectionParams; } }
        internal PluginLogger_Class PluginLogger { get { return _pluginLogger; } }
        public PriraTor.Interfaces.Helper PluginHelper { get { return _pluginHelper; } }
        internal SystemSettings_Class PluginSettings { get { return _pluginSettings; } }

#endregion

        /// <summary>
        /// The &amp;&amp; short-circuits, so Connector is never touched while the proxy is
        /// uninitialised.
        /// </summary>
        public bool IsConnected { get { return (LLProxy.Initialised && LLProxy.Connector.IsConnected()); } }

#region " IConnection Methods "

        /// <summary>
        /// Builds the logger around plugin_log, the settings wrapper and the four handlers, each
        /// handed this connection. It always returns true, and neither ref argument is reassigned.
        /// </summary>
        public bool Initialise(ref PriraTor.Interfaces.ISystemSettings system_settings, ref PriraTor.Interfaces.ILogging plugin_log)
        {
            _pluginLogger = new PluginLogger_Class(plugin_log);
            _pluginSettings = new SystemSettings_Class(_pluginLogger, system_settings);
            _importHandler = new Import_Class(this);
            _outputHandler = new Output_Class(this);
            _kfiHandler = new KFI_Class(this);
            _uploadHandler = new Upload_Class(this);
            PluginLogger.LogInfoNormal("Plugin initialised");
            return true;
        }

        /// <summary>
        /// Any text other than the four listed versions throws; inside Connect that exception is
        /// caught and the connect attempt returns false.
        /// </summary>
        private ServerVersions ServerVersionFromName(string input_value)
        {
            switch (input_value)
            {
                case "V9.7.0":
                case "V9.7.1": return ServerVersions.V9_7;
                case "V10.0": return ServerVersions.V10_0;
                case "V10.5": return ServerVersions.V10_5;
            }

            throw new Exception(string.Format("Unknown version: {0}", input_value));
        }

        /// <summary>
        /// There is no case for "Disabled"; Connect only calls this after filtering that value out.
        /// </summary>
        private RecordsManagmentVersions RecordsManagementVersionFromName(string input_value)
        {
            switch (input_value)
            {
                case "V4.1.0": return RecordsManagmentVersions.V4_1;
                case "V10.0": return RecordsManagmentVersions.V10_0;
                case "V10.5": return RecordsManagmentVersions.V10_5;
            }

            throw new Exception(string.Format("Unknown version: {0}", input_value));
        }

        private SecurityClearanceVersions SecurityClearanceVersionFromName(string input_value)
        {
            switch (input_value)
            {
                case "V4.1.0": return SecurityClearanceVersions.V4_1;
                case "V10.0": return SecurityClearanceVersions.V10_0;
                case "V10.5": return SecurityClearanceVersions.V10_5;
            }

            throw new Exception(string.Format("Unknown version: {0}", input_value));
        }

        /// <summary>
        /// Returns true when a session is available afterwards, either reused or newly opened;
        /// every failure path returns false and resets _connectionInfo to its initial values.
        /// </summary>
        public bool Connect(ref PriraTor.Interfaces.UserConfigurableParameter[] connection_params)
        {
            try
            {
                // Parameters missing from connection_params keep the values set by Initialise.
                var connection_to_use = new ConnectionInfo_Struct();
                connection_to_use.Initialise();

                // Read the parameters that have been sent and create a connection structure out of them
                foreach (var param in connection_params)
                {
                    // IDs that match no constant are ignored, and a repeated ID overwrites the
                    // value set by an earlier one.
                    switch (param.ID)
                    {
                        case CONNECTION_PARAM_SERVER_VERSION: connection_to_use.ServerVersion = ServerVersionFromName(param.Value); break;
                        case CONNECTION_PARAM_HOST: connection_to_use.Host = param.Value; break;
                        // uint.Parse throws on empty, negative or non-numeric text. Such a value
                        // ends in the catch block with a false result.
                        case CONNECTION_PARAM_PORT: connection_to_use.Port = uint.Parse(param.Value); break;
                        case CONNECTION_PARAM_USERNAME: connection_to_use.Username = param.Value; break;
                        case CONNECTION_PARAM_PASSWORD: connection_to_use.Password = param.Value; break;
                        case CONNECTION_PARAM_AUTHENTICATION_MODE: connection_to_use.UseSSO = (param.Value == "Windows Authentication"); break;
                        case CONNECTION_PARAM_RECORDS_MANAGEMENT:
                            // With "Disabled" the flag keeps its initial value and no version is
                            // parsed.
                            if (param.Value != "Disabled")
                            {
                                connection_to_use.UseRecordsManagement = true;
                                connection_to_use.RecordsManagementVersion = RecordsManagementVersionFromName(param.Value);
                            }
                            break;
                        case CONNECTION_PARAM_SECURITY_CLEARANCE:
                            if (param.Value != "Disabled")
                            {
                                connection_to_use.UseSecurityClearance = true;
                                connection_to_use.SecurityClearanceVersion = SecurityClearanceVersionFromName(param.Value);
                            }
                            break;
                        case CONNECTION_PARAM_LIVELINK_ICONS: connection_to_use.UseLivelinkIcons = (param.Value != "Disabled"); break;
                        case CONNECTION_PARAM_SUPPORT_FOLDER: connection_to_use.SupportFolderPath = param.Value; break;
                        case CONNECTION_PARAM_FOLDER_ICON: connection_to_use.DefaultFolderIcon = param.Value; break;
                    }
                }

                // Check that the Content Server connector is initialised - if not initialise it with the connection info
                if (!LLProxy.Initialised)
                {
                    PluginLogger.LogInfoDetail("Initialising Content Server connector");
                    _livelinkProxy.Initialise(connection_to_use);
                }

                // Compare the existing connection to see if we can reuse it
                var current_connection_is_fine = false;
                // Only server version, host, port, support folder and the two module flags decide
                // whether the live session matches. Reuse is then settled by the credentials check
                // below.
                if (IsConnected)
                {
                    if ((connection_to_use.ServerVersion == ConnectionInfo.ServerVersion) &&
                        (connection_to_use.Host == ConnectionInfo.Host) &&
                        (connection_to_use.Port == ConnectionInfo.Port) &&
                        (connection_to_use.SupportFolderPath == ConnectionInfo.SupportFolderPath) &&
                        (connection_to_use.UseRecordsManagement == ConnectionInfo.UseRecordsManagement) &&
                        (connection_to_use.UseSecurityClearance == ConnectionInfo.UseSecurityClearance))
                    {
                        // Credentials are accepted when they equal the stored ones, or when the
                        // new user name is blank and the stored session came from the logon
                        // prompt. In the second case, a blank user name on a later call reuses the
                        // prompted session instead of prompting again.
                        current_connection_is_fine =
                            (((connection_to_use.Username == ConnectionInfo.Username) && (connection_to_use.Password == ConnectionInfo.Password)) ||
                              ((string.IsNullOrEmpty(connection_to_use.Username) && ConnectionInfo.PromptedForLogin)));

                        // Reached only when the server settings match but the credentials differ.
                        if (!current_connection_is_fine)
                        {
                            // Disconnect to force a reconnect
                            Disconnect(true);
                        }
                    }
                }

                // Did we have a suitable connection?
                bool connection_successful = false;
                // Reuse keeps the stored ConnectionInfo, including any prompted credentials, and
                // skips the module initialisation.
                if (current_connection_is_fine)
                {
                    PluginLogger.LogInfoNormal(string.Format("Using existing connection with server {0}", ConnectionInfo.Host));
                    connection_successful = true;
                }
                else
                {
                    // Any live session that is not reused is closed before logging on again.
                    Disconnect(true);
                    // The new settings are stored before logging on, so the prompt below and the
                    // connector call both read them; they are reset further down if the logon
                    // fails.
                    _connectionInfo = connection_to_use;

                    // Allow the user to enter the logon username/password if they weren't supplied if using credentials authentication mode
                    if (!ConnectionInfo.UseSSO && string.IsNullOrEmpty(ConnectionInfo.Username))
                    {
                        var prompt_form = new Forms.LogonPrompt_Form();
                        var username = "";
                        var password = "";
                        if (prompt_form.ShowDialog("Logon Prompt", ref username, ref password) == System.Windows.Forms.DialogResult.OK)
                        {
                            _connectionInfo.Username = username;
                            _connectionInfo.Password = password;
                            _connectionInfo.PromptedForLogin = true;
                        }
                    }

                    // Windows Authentication is passed as a flag, so the connector receives
                    // whatever user name and password are stored alongside it.
                    if (LLProxy.Connector.Connect(ConnectionInfo.Host, ConnectionInfo.Port, ConnectionInfo.Username, ConnectionInfo.Password, ConnectionInfo.UseSSO))
                    {
                        // The log line records host, port and user name; the password is not
                        // written.
                        PluginLogger.LogInfoNormal(string.Format("Connected to server {0} on port {1}. Username={2}", ConnectionInfo.Host, ConnectionInfo.Port, ConnectionInfo.Username));

                        // Initialise the Records Management
                        LLProxy.RecordsManagement.Initialise(LLProxy.Connector.GetSessionInfo(), ConnectionInfo.UseSSO);

                        // Initialise the Security Clearance
                        LLProxy.SecurityClearance.Initialise(LLProxy.Connector.GetSessionInfo(), ConnectionInfo.UseSSO);
						
                        // Records Management and Security Clearance are both given the same
                        // session info from the connector; either can throw into the catch block
                        // below.
                        connection_successful = true;
                    }
                    else
                    {
                        // The connector's own error text is shown to the user and also logged as a
                        // warning.
                        var error_message = string.Format("Unable to connect to Content Server - {0}", LLProxy.Connector.GetErrorMessage());
                        PluginLogger.LogUserErrorMessage(error_message);
                        PluginLogger.LogWarnNormal(error_message);
                        connection_successful = false;
                    }
                }

                // Reset connection info if we didn't connect
                if (!connection_successful)
                {
                    // Clearing the stored settings drops any prompted credentials, so a later
                    // Connect cannot match against a failed attempt.
                    _connectionInfo = new ConnectionInfo_Struct();
                    _connectionInfo.Initialise();
                }

                return connection_successful;
            }
            catch (Exception ex)
            {
                // Also reached for unknown versions and bad port text. By then a previous session
                // may already have been closed by Disconnect(true).
                PluginLogger.LogWarnSevere(ex.Message);
                PluginLogger.LogUserErrorMessage(ex.Message);
                _connectionInfo = new ConnectionInfo_Struct();
                _connectionInfo.Initialise();
                return false;
            }
        }

        /// <summary>
        /// A partial disconnect (full_disconnect false) leaves the session open; only a full
        /// disconnect of a live session calls the connector.
        /// </summary>
        public void Disconnect(bool full_disconnect)
        {
            if(full_disconnect && IsConnected)
            {
                // If this is a full disconnect (no expected upload) then disconnect
                PluginLogger.LogInfoNormal(string.Format("Closing connection to server {0}", _connectionInfo.Host));
                LLProxy.Connector.Disconnect();
            }
        }

        /// <summary>
        /// Returns 0 and leaves value_out unchanged for every parameter.
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref PriraTor.Interfaces.UserConfigurableParameter[] LLConnection_parameters, ref string value_out)
        {
            return 0;
        }

        /// <summary>
        /// Always returns 1. For the reference-label ID value_out is the fixed label "Document ID";
        /// for every other ID it is the stored previous document reference, which may be null.
        /// </summary>
        public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            int rtVal = 0;

            switch (property_id)
            {
                case ((int)Interfaces.PropertyID.PROPERTY_DOCUMENT_REFERENCE_LABEL):
                    {
                        value_out = "Document ID";
                        rtVal = 1;
                    } break;
                default:
                    {
                        value_out = PreviousDocumentReference;
                        rtVal = 1;
                    } break;
            }

            return rtVal;
        }

#endregion
    }
}
