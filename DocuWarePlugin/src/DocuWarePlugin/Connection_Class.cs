/*
 * Implements the DocuWare connection for the host's plugin interface. The constructor builds the
 * editable connection parameter list. Initialise stores the host settings and logger singletons,
 * creates the KFI and upload handlers (both given this object) and finds the folder holding
 * DocuWare.Gapi.dll. Connect turns the host's parameter values into a ConnectionParams_Struct,
 * reuses the live proxy session when nothing relevant changed, and otherwise logs out and logs in
 * again, prompting for credentials when needed. While Connect runs or DWProxy is read, an
 * AssemblyResolve handler loads assemblies the runtime cannot find from that folder.
 */
using System;
using System.Windows.Forms;
using DocuWareConnector;
using DocuWareLibrary;
using PriraTor.Connectors.DocuWare.Forms;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using ILogging = PriraTor.Interfaces.ILogging;

namespace DocuWarePlugin
{
    public class Connection_Class : IConnection
    {
        #region Plugin Attributes

        /// <summary>
        /// Plain accessor over _lastDocumentId, which RecentDocumentProperty reports for every
        /// property id except 2.
        /// </summary>
        public long LastDocumentID
        {
            get { return _lastDocumentId; }
            set { _lastDocumentId = value; }
        }

        /// <summary>
        /// Returns the proxy field unchanged; it is null until the first Connect creates it. The
        /// resolve handler is attached only while this getter runs, and the finally block removes
        /// it whether or not the body throws.
        /// </summary>
        public IDocuWareProxy DWProxy
        {
            get
            {
                try
                {
                    AppDomain.CurrentDomain.AssemblyResolve += AssemblyResolve;

                    return _docuWareProxy;
                }
                finally
                {
                    AppDomain.CurrentDomain.AssemblyResolve -= AssemblyResolve;
                }
            }
        }
        #endregion

        #region Private Constants
        /// <summary>
        /// IDs of the connection parameters. Connect matches incoming values against these exact
        /// strings, so a value whose ID differs from all of them is ignored.
        /// </summary>
        private const string CONNECTION_PARAM_AUTHMETHOD = "DW_Connection_AuthMethod";
        private const string CONNECTION_PARAM_SERVERNAME = "DW_Connection_ServerName";
        private const string CONNECTION_PARAM_ORGANISATION = "DW_Connection_Organisation";
        private const string CONNECTION_PARAM_PORT = "DW_Connection_Port";
        private const string CONNECTION_PARAM_USERNAME = "DW_Connection_Username";
        private const string CONNECTION_PARAM_PASSWORD = "DW_Connection_Password";

        /// <summary>
        /// The two allowed values of the authentication parameter. Connect maps any other value to
        /// DocuWare authentication.
        /// </summary>
        private const string AUTHENTICATION_METHOD_DOCUWARE = "DocuWareAuthentication";
        private const string AUTHENTICATION_METHOD_WINDOWS = "WindowsAuthentication";
        #endregion

        #region Private Attributes
        private KFI_Class _kfiHandler;
        private Upload_Class _uploadHandler;
        /// <summary>
        /// Built once in the constructor and exposed unchanged through ConnectionParameters.
        /// </summary>
        private UserConfigurableParameter[] _connectionParams;
        /// <summary>
        /// Parameters of the last successful login. The next Connect compares against them to
        /// decide whether to reuse the session. Connect resets them to an empty struct after a
        /// parameter error or an exception.
        /// </summary>
        private ConnectionParams_Struct _connectionInfo;
        private IDocuWareProxy _docuWareProxy;
        private long _lastDocumentId;
        /// <summary>
        /// Folder found by GetGapiPath in Initialise; null when no candidate folder held the DLL,
        /// in which case AssemblyResolve resolves nothing.
        /// </summary>
        private string _assemblyResolvePath;
        #endregion

        #region Constructor

        /// <summary>
        /// Defines six parameters in display order: auth method, server, organisation, port,
        /// username and password. Only the auth method has a default (Windows authentication); the
        /// others default to empty strings, so a port must be entered before Connect can parse it.
        /// </summary>
        public Connection_Class()
        {
            var helper = new Helper();

            var connectionParameter = helper.CreateParameter(CONNECTION_PARAM_AUTHMETHOD, "Authentication Method",
                ParameterType.eList, AUTHENTICATION_METHOD_WINDOWS,
                "Select the AuthenticationMethod to be used for this connection.", true);
            // Restricts the list choice to the two authentication constants.
            connectionParameter.LookupValues = new[] { AUTHENTICATION_METHOD_DOCUWARE, AUTHENTICATION_METHOD_WINDOWS };
            // The array is passed by ref so the helper can replace it; _connectionParams starts
            // out null.
            helper.AddParameter(ref _connectionParams, ref connectionParameter);

            connectionParameter = helper.CreateParameter(CONNECTION_PARAM_SERVERNAME, "Server Name", ParameterType.eString, "",
                "Enter the name of the DocuWare server to be used for this connection.", true);
            helper.AddParameter(ref _connectionParams, ref connectionParameter);

            connectionParameter = helper.CreateParameter(CONNECTION_PARAM_ORGANISATION, "Organisation", ParameterType.eString, "",
                "The name of the organisation the DocuWare server for this connection is licensed against.", true);
            helper.AddParameter(ref _connectionParams, ref connectionParameter);

            connectionParameter = helper.CreateParameter(CONNECTION_PARAM_PORT, "Port", ParameterType.eInteger, "",
                "Enter the DocuWare servers' Port.", true);
            helper.AddParameter(ref _connectionParams, ref connectionParameter);

            connectionParameter = helper.CreateParameter(CONNECTION_PARAM_USERNAME, "Username", ParameterType.eString, "",
                "Enter the logon username. Note: only applicable when using the DocuWare Authentication method.", true);
            helper.AddParameter(ref _connectionParams, ref connectionParameter);

            connectionParameter = helper.CreateParameter(CONNECTION_PARAM_PASSWORD, "Password", ParameterType.ePassword, "",
                "Enter the logon password. Note: only applicable when using the DocuWare Authentication method.", true);
            helper.AddParameter(ref _connectionParams, ref connectionParameter);
        }
        #endregion

        #region IConnection Methods

        public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
        {
            // Set first, because the handlers created below and every later Connect log through
            // PluginLogger.
            PluginSettings.Instance = system_settings;
            PluginLogger.Instance = plugin_log;

            _uploadHandler = new Upload_Class(this);
            _kfiHandler = new KFI_Class(this);

            // Resolved only here, so Initialise must run before Connect; otherwise the resolve
            // path stays null and no extra assemblies are found.
            _assemblyResolvePath = GetGapiPath();
            return true;
        }

        public bool Connect(ref UserConfigurableParameter[] connection_params)
        {
            bool status = false;
            bool cancelConnection = false;
            bool reUsedConnection = false;
            bool errorReportingParameters = false;

            try
            {
                // Attached before the proxy is created and used, so any assembly lookup that fails
                // during this call falls back to the GAPI folder. The finally block removes it on
                // every exit.
                AppDomain.CurrentDomain.AssemblyResolve += AssemblyResolve;

                // The proxy is created once per connection object and kept across calls;
                // Disconnect logs out but does not discard it.
                if (_docuWareProxy == null)
                {
                    PluginLogger.LogInfoNormal("Initialising DocuWareProxy");

                    _docuWareProxy = new DocuWareProxy();
                    _docuWareProxy.Initialise(PluginLogger.Instance);
                }

                // A fresh struct per call. Fields for parameters that are not supplied keep their
                // default values.
                var connectionParams = new ConnectionParams_Struct();

                // Parameters with unknown IDs are ignored. A repeated ID overwrites the earlier
                // value.
                foreach (UserConfigurableParameter parm in connection_params)
                {
                    switch (parm.ID)
                    {
                        case CONNECTION_PARAM_AUTHMETHOD:
                        {
                            switch (parm.Value)
                            {
                                case AUTHENTICATION_METHOD_WINDOWS:
                                {
                                    connectionParams.AuthMethod = AuthMethods_Enum.WindowsAuthentication;
                                    break;
                                }

                                case AUTHENTICATION_METHOD_DOCUWARE:
                                {
                                    connectionParams.AuthMethod = AuthMethods_Enum.DocuWareAuthentication;
                                    break;
                                }

                                // Any unrecognised value, including an empty one, selects DocuWare
                                // authentication. With an empty username this leads to the logon
                                // prompt further down.
                                default:
                                {
                                    connectionParams.AuthMethod = AuthMethods_Enum.DocuWareAuthentication;
                                    break;
                                }
                            }
                            break;
                        }

                        case CONNECTION_PARAM_SERVERNAME:
                        {
                            connectionParams.ServerName = parm.Value;
                            break;
                        }

                        case CONNECTION_PARAM_ORGANISATION:
                        {
                            connectionParams.Organisation = parm.Value;
                            break;
                        }

                        case CONNECTION_PARAM_PORT:
                        {
                            // TryParse writes straight into the struct field. A value such as ""
                            // or "80a" fails and sets the error flag, but the loop still reads the
                            // remaining parameters before the flag stops the connection attempt.
                            if (!int.TryParse(parm.Value, out connectionParams.Port))
                            {
                                errorReportingParameters = true;
                                PluginLogger.LogUserErrorMessage("Unable to connect! Field {0} value of '{1}' is invalid", parm.DisplayName, parm.Value);
                            }
                            
                            break;
                        }

                        case CONNECTION_PARAM_USERNAME:
                        {
                            connectionParams.Username = parm.Value;
                            break;
                        }

                        case CONNECTION_PARAM_PASSWORD:
                        {
                            connectionParams.Password = parm.Value;
                            break;
                        }
                    }
                }

                if(! errorReportingParameters)
                {
                    if (IsConnected)
                    {
                        // Server, organisation, port and auth method must all match for the
                        // session to be reused. Credentials are compared only for DocuWare
                        // authentication, because Windows authentication does not use them.
                        if (connectionParams.AuthMethod == _connectionInfo.AuthMethod
                            && connectionParams.Organisation == _connectionInfo.Organisation
                            && connectionParams.ServerName == _connectionInfo.ServerName
                            && connectionParams.Port == _connectionInfo.Port)
                        {
                            if ((connectionParams.AuthMethod == AuthMethods_Enum.WindowsAuthentication) 
                                || ((connectionParams.Username == _connectionInfo.Username)
                                    && (connectionParams.Password == _connectionInfo.Password)))
                            {
                                PluginLogger.LogInfoNormal("Re-using existing connection to DocuWare server");
                                reUsedConnection = true;
                            }
                            else
                            {
                                PluginLogger.LogInfoNormal("Logon name or password credentials have changed. Disconnecting existing DocuWare session");
                            }
                        }
                        else
                        {
                            PluginLogger.LogInfoNormal("Connection parameters have changed. Disconnecting existing DocuWare connection");
                        }

                        // Any mismatch logs out first, so the check below sees no connection and
                        // performs a fresh login.
                        if (! reUsedConnection)
                        {
                            Disconnect(true);
                        }
                    }

                    if (!IsConnected)
                    {

                        // Credentials typed into the prompt are used for this login and, if it
                        // succeeds, kept in _connectionInfo. They are never written back into
                        // connection_params.
                        if (connectionParams.AuthMethod == AuthMethods_Enum.DocuWareAuthentication && string.IsNullOrEmpty(connectionParams.Username))
                        {
                            Logon_Dialog dlg = new Logon_Dialog {Username = "", Password = ""};


                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                connectionParams.Username = dlg.Username;
                                connectionParams.Password = dlg.Password;
                            }
                            else
                            {
                                PluginLogger.LogWarnNormal("User has exited the DocuWare logon prompt.");
                                cancelConnection = true;
                            }
                        }

                        if (!cancelConnection)
                        {
                            // Only a successful login replaces _connectionInfo, so the next
                            // Connect compares against exactly these values, prompted credentials
                            // included.
                            if (DWProxy.Login(connectionParams))
                            {
                                PluginLogger.LogInfoNormal(string.Format("Established connection to server {0} on port {1}.", connectionParams.ServerName, connectionParams.Port));
                                _connectionInfo = connectionParams;
                                status = true;
                            }
                            else
                            {
                                PluginLogger.LogWarnNormal("Unable to connect to DocuWare!");
                                status = false;
                            }
                        }
                    }
                    else
                    {
                        // Reuse path: reports success without logging in again.
                        status = true;
                    }

                    // Returns from inside the try block. The finally block still detaches the
                    // handler, but the reset after the try is not reached on this path.
                    return status;
                }
                else
                {
                    status = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception from creating the proxy, showing the prompt or logging in becomes
                // a logged user error and a false result.
                PluginLogger.LogUserErrorMessage("Unable to establish connection. Error: {0}.", ex.Message);
                status = false;
            }
            finally
            {
                AppDomain.CurrentDomain.AssemblyResolve -= AssemblyResolve;
            }

            // Reached only after a parameter error or an exception. Clearing the stored parameters
            // prevents a later Connect from matching them and reusing a session.
            if (!status)
            {
                _connectionInfo = new ConnectionParams_Struct();
            }

            return status;
        }

        /// <summary>
        /// Passing false does nothing. A full disconnect logs out only when a proxy exists and
        /// reports itself connected.
        /// </summary>
        public void Disconnect(bool full_disconnect)
        {
            if (full_disconnect && DWProxy != null && DWProxy.IsConnected())
            {
                PluginLogger.LogInfoNormal("Closing connection with DocuWare server.");
                DWProxy.Logout();
            }
        }

        /// <summary>
        /// No connection parameter gets a custom editor here: the method returns 0 and leaves
        /// value_out as passed.
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] LLConnection_parameters,
            ref string value_out)
        {
            //not required in this plugin
            return 0;
        }

        /// <summary>
        /// Property id 2 yields the column caption; every other id yields the last document id as
        /// text, e.g. "42" when _lastDocumentId is 42. Each case returns 1.
        /// </summary>
        public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            int status = 0;

            switch (property_id)
            {
                case 2: //Document ID
                    value_out = "Document ID";
                    status = 1;
                    break;

                default:
                    value_out = _lastDocumentId.ToString();
                    status = 1;
                    break;
            }

            return status;
        }
        #endregion

        #region IConnection Attributes

        public IKFI KFIHandler
        {
            get { return _kfiHandler; }
        }

        /// <summary>
        /// The host receives null for output and import (see the next accessor too), so only KFI
        /// and upload handlers are offered.
        /// </summary>
        public IOutput OutputHandler
        {
            get { return null; } // DocuWare plugin has no 'Output' functionality
        }

        public IUpload UploadHandler
        {
            get { return _uploadHandler; }
        }

        public IImport ImportHandler
        {
            get { return null; } // DocuWare plugin has no 'Import' functionality
        }

        public UserConfigurableParameter[] ConnectionParameters
        {
            get { return _connectionParams; }
        }

        /// <summary>
        /// False until the first Connect creates the proxy; after that it reflects the proxy's own
        /// session state.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                if (_docuWareProxy == null)
                    return false;

                return _docuWareProxy.IsConnected();
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Searches the plugin's own directory first and then each PATH entry, splitting on ';' and
        /// dropping empty entries. For example, plugin folder P and PATH "A;;B" are checked in the
        /// order P, A, B, and the first folder containing DocuWare.Gapi.dll wins.
        /// </summary>
        private static string GetGapiPath()
        {
            string basePaths = PluginHelper.GetCurrentPluginDirectory() + ";" + Environment.GetEnvironmentVariable("PATH");
            string[] paths = basePaths.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var path in paths)
            {
                string testpath = System.IO.Path.Combine(path, "DocuWare.Gapi.dll");
                if(System.IO.File.Exists(testpath))
                {
                    return path;
                }
            }

            // No candidate folder holds the DLL.
            return null;
        }

        /// <summary>
        /// Tries to resolve external dependencies for this assembly.
        /// </summary>
        /// <param name="sender"> The event source </param>
        /// <param name="args"> The argument for the event </param>
        /// <returns>
        /// The resolved assembly.
        /// </returns>
        private System.Reflection.Assembly AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Directory.Exists returns false for a null path, so when GetGapiPath found nothing
            // the handler returns null and the runtime's normal load failure proceeds.
            if (System.IO.Directory.Exists(_assemblyResolvePath))
            {
                // Reduces the requested full name to a file name; a request such as
                // "DocuWare.Gapi, Culture=neutral" becomes "DocuWare.Gapi.dll". Version and
                // culture are ignored, so whatever file has that name is loaded.
                var assemblyName = new System.Reflection.AssemblyName(args.Name).Name + ".dll";
                var assemblyPath = System.IO.Path.Combine(_assemblyResolvePath, assemblyName);

                PluginLogger.LogInfoDetail("Resolving assembly: " + assemblyName);

                if (System.IO.File.Exists(assemblyPath))
                {
                    PluginLogger.LogInfoDetail("Assembly Path: " + assemblyPath);
                    // LoadFile loads the assembly from this exact path. When the file is missing,
                    // null is returned so other handlers or the default failure take over.
                    return System.Reflection.Assembly.LoadFile(assemblyPath);
                }
            }

            return null;
        }
        #endregion
    }
}
