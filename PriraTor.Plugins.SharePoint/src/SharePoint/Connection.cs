/*
 * Connects a document-management plugin to a SharePoint site through a connector assembly that is
 * picked and loaded at run time. The constructor builds the user-editable parameters (site,
 * credentials, connector, authentication method) and creates the upload, KFI, output and import
 * handlers, each given this connection. Initialise stores the host's settings and logger in shared
 * singletons, and Connect later hands them to the proxy, so Initialise must run first. Connect
 * turns the parameters into ConnectionOptions, may collect claims cookies, loads the chosen
 * connector DLL, finds the class that implements ISharePointProxy and resolves the web URL.
 * Disconnect clears the state, and an AssemblyResolve handler supplies connector dependencies from
 * the plugin folder.
 */
using System;
using System.Linq;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;

using System.Web;

using System.IO;
using System.Windows.Forms;


using System.Reflection;


namespace PriraTor.Plugins.SharePoint
{
    public class Connection : IConnection, IDisposable
    {
        #region Private Vars

        /// <summary>
        /// Each handler is built once in the constructor with a reference back to this connection,
        /// and the IConnection properties return the same instance on every call.
        /// </summary>
        private Upload _uploadHandler;
        private KfiBrowse _kfiHandler;
        private Output _outputHandler;
        private Import _importHandler;
        /// <summary>
        /// Set only by a successful Connect, and not cleared by Disconnect.
        /// </summary>
        private global::SharePoint.Interfaces.ISharePointProxy _sharepoint;

        private const string SITE_PARAM = "Site";
        private const string USERNAME_PARAM = "Username";
        private const string PASSWORD_PARAM = "Password";
        private const string DOMAIN_PARAM = "Domain";
        private const string CONNECTOR_PARAM = "Connector";
        private const string AUTHENTICATION_METHOD_PARAM = "AuthenticationMethod";
        private const string DEFAULT_AUTHENTICATION = "Default";
        private const string CLAIMS_AUTHENTICATION = "Claims-based";

        /// <summary>
        /// Starts null and is grown by Helper.AddParameter in the constructor, which passes it by
        /// ref; it holds the six parameters in the order they are added.
        /// </summary>
        private UserConfigurableParameter[] _connectionParameters;

        /// <summary>
        /// Set only while Connect reads the Connector parameter; a value other than "Standard" or
        /// "Advanced" leaves the previous value in place.
        /// </summary>
        private SPConnector_Enum _connectorType;
        private global::SharePoint.Interfaces.ConnectionOptions _connectionOptions;
        private global::SharePoint.Interfaces.WebUrl _siteurl;
        private bool _connected;
        /// <summary>
        /// Returned by RecentDocumentProperty, and reset to an empty string by the constructor and
        /// by Disconnect.
        /// </summary>
        private string _previousDocumentReference;
        private Helper _helper = new Helper();

        #endregion

        // Constructor
        public Connection()
        {
            _connected = false;
            _previousDocumentReference = "";

            _uploadHandler = new Upload(this);
            _kfiHandler = new KfiBrowse(this);
            _outputHandler = new Output(this);
            _importHandler = new Import(this);

            UserConfigurableParameter connection_param = new UserConfigurableParameter();
            connection_param = _helper.CreateParameter(SITE_PARAM, "SharePoint Site URL", ParameterType.TEXT_TYPE, "", "The URL (or server name) of the SharePoint site to connect to", false);
            _helper.AddParameter(ref _connectionParameters, ref connection_param);

            connection_param = _helper.CreateParameter(USERNAME_PARAM, USERNAME_PARAM, ParameterType.TEXT_TYPE, "", "Username on the server (leave blank to use local credentials)", false);
            _helper.AddParameter(ref _connectionParameters, ref connection_param);

            connection_param = _helper.CreateParameter(PASSWORD_PARAM, PASSWORD_PARAM, ParameterType.PASSWORD_TYPE, "", "Password on the server (leave blank to use local credentials)", false);
            _helper.AddParameter(ref _connectionParameters, ref connection_param);

            connection_param = _helper.CreateParameter(DOMAIN_PARAM, DOMAIN_PARAM, ParameterType.TEXT_TYPE, "", "Domain of the server (leave blank to use local credentials)", false);
            _helper.AddParameter(ref _connectionParameters, ref connection_param);

            // The default "Standard" maps to the WebServices connector in Connect, and "Advanced"
            // maps to ClientObjectModel.
            connection_param = _helper.CreateParameter(CONNECTOR_PARAM, CONNECTOR_PARAM, ParameterType.LOOKUP_TYPE, "Standard", "", true);
            connection_param.Tooltip = "Select the SharePoint connector to use. Please note the 'Advanced' option is only applicable to SP2010.";
            connection_param.LookupValues = new string[] { "Standard", "Advanced" };
            _helper.AddParameter(ref _connectionParameters, ref connection_param);

            // Connect compares the chosen value with CLAIMS_AUTHENTICATION only, so any value
            // other than "Claims-based" means default authentication.
            connection_param = _helper.CreateParameter(AUTHENTICATION_METHOD_PARAM, "Authentication Method", ParameterType.LOOKUP_TYPE, DEFAULT_AUTHENTICATION, "", true);
            connection_param.Tooltip = "Select the authentication method required for this connection. Use 'Claims-based' if your are connecting to a SharePoint Online server";
            connection_param.LookupValues = new string[] { DEFAULT_AUTHENTICATION, CLAIMS_AUTHENTICATION };
            _helper.AddParameter(ref _connectionParameters, ref connection_param);

            // Handle assembly resolution events for the connector
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ConnectorAssemblyResolve);

            PluginLogger.LogInfoDetail("SPConnection initialized");
        }


        #region Public Properties

        public global::SharePoint.Interfaces.ISharePointProxy SharePoint
        {
            get { return _sharepoint; }
        }

        public string SharePointURL
        {
            get
            {
                // Hides the web URL kept from an earlier connection, because Disconnect clears the
                // flag but leaves _siteurl as it was.
                if (!_connected)
                    return "";
                return _siteurl.SiteUrl;
            }
        }

        public global::SharePoint.Interfaces.ConnectionOptions ConnectionOptions
        {
            get { return _connectionOptions; }
        }

        public bool Connected
        {
            get { return _connected; }
        }

        public string PreviousDocumentReference
        {
            get { return _previousDocumentReference; }
            set { _previousDocumentReference = value; }
        }
        #endregion

        #region IConnection Members

        public bool Initialise(ref ISystemSettings system_settings,
                                ref ILogging plugin_log)
        {
            // These static singletons are what the PluginLogger calls in this class write to, and
            // Connect passes both to the proxy's Initialise.
            PluginSettings.Instance = system_settings;
            PluginLogger.Instance = plugin_log;
            return true;
        }


        public bool Connect(ref UserConfigurableParameter[] connection_parameters)
        {
            try
            {
                // An open connection is reused and the new parameters are ignored, so Disconnect
                // must be called before the options can change.
                if (_connected) return true;

                // Each attempt starts from fresh options, so a value from an earlier call is not
                // carried over when its parameter is missing.
                _connectionOptions = new global::SharePoint.Interfaces.ConnectionOptions();

                // Parameters are matched on ID, and IDs that no case handles are skipped; if an ID
                // appears twice, the later value wins.
                foreach (UserConfigurableParameter param in connection_parameters)
                {
                    switch (param.ID)
                    {
                        case SITE_PARAM:
                            _connectionOptions.Host = param.Value;
                            break;

                        case USERNAME_PARAM:
                            _connectionOptions.UserName = param.Value;
                            break;

                        case PASSWORD_PARAM:
                            _connectionOptions.Password = param.Value;
                            break;

                        case DOMAIN_PARAM:
                            _connectionOptions.Domain = param.Value;
                            break;

                        case AUTHENTICATION_METHOD_PARAM:
                            _connectionOptions.UseClaimsAuthentication = (param.Value == CLAIMS_AUTHENTICATION);
                            break;

                        case CONNECTOR_PARAM:
                            switch (param.Value)
                            {
                                case "Standard":
                                    _connectorType = SPConnector_Enum.WebServices;
                                    break;

                                case "Advanced":
                                    _connectorType = SPConnector_Enum.ClientObjectModel;
                                    break;
                            }
                            break;
                    }
                }

                // Site is the only required value; empty credentials are passed on as they are.
                if (string.IsNullOrEmpty(_connectionOptions.Host))
                {
                    PluginLogger.LogWarnSevere("Connection parameter 'Site' is null or empty.");
                    PluginLogger.LogUserErrorMessage("Site Url has not been specified.");
                    return false;
                }

                // If only a host name was given, turn it into a site URL
                if (global::SharePoint.Interfaces.SPHelper.IsValidHostName(_connectionOptions.Host))
                {
                    string hostname = _connectionOptions.Host;
                    _connectionOptions.Host = string.Format("http://{0}/", hostname);
                }

                // Verify Site URL is an absolute URL
                System.Uri siteUri = new Uri(_connectionOptions.Host);
                if (!siteUri.IsAbsoluteUri)
                {
                    PluginLogger.LogWarnSevere(string.Format("Could not connect, server URL is not an absolute URL: '{0}'", _connectionOptions.Host));
                    PluginLogger.LogUserErrorMessage(string.Format("Could not connect to SharePoint server.\nServer URL is not an absolute URL: '{0}'", _connectionOptions.Host));
                    return false;
                }

                // If using claims-based authentication, collect the security cookies
                if (_connectionOptions.UseClaimsAuthentication &&
                    siteUri.Authority.EndsWith("sharepoint.com", StringComparison.CurrentCultureIgnoreCase))
                {
                    try
                    {
                        PluginLogger.LogInfoNormal("Initialising MsOnlineClaimsHelper. Username=" + _connectionOptions.UserName);
                        global::SharePoint.ClaimsAuthentication.MsOnlineClaimsHelper claimsHelper = new global::SharePoint.ClaimsAuthentication.MsOnlineClaimsHelper(new Uri(_connectionOptions.Host), _connectionOptions.UserName, _connectionOptions.Password, true);

                        PluginLogger.LogInfoNormal("Attempting to obtain authentication cookies");
                        // The cookie container is stored on the options, so the proxy gets it when
                        // it is initialised below.
                        _connectionOptions.ClaimsAuthenticationCookies = claimsHelper.GetCookieContainer();
                    }
                    catch (Exception ex)
                    {
                        PluginLogger.LogWarnSevere("Claims-based authentication failed - " + ex.Message);
                        // The failure is only logged, with no user message, and Connect returns
                        // false with _connected still false.
                        return false;
                    }
                }

                // Get the Sharepoint Server class from the DLL assembly
                _sharepoint = GetSharePointProxy(_connectorType);
                _sharepoint.Initialise(_connectionOptions, PluginSettings.Instance, PluginLogger.Instance);

                // Get the SharePoint Web URL from the Site URL (i.e. in case the URL given is to a subweb)
                global::SharePoint.Interfaces.WebUrl webUrl = _sharepoint.WebUrlFromPageUrl(_connectionOptions.Host);
                _siteurl = webUrl;
                PluginLogger.LogInfoDetail(string.Format("Connected to {0}", webUrl.SiteUrl));

                // Set only after every step above has worked, so each path that throws leaves the
                // connection closed and the method returns false.
                _connected = true;
            }
            catch (System.IO.FileNotFoundException fnf_ex)
            {
                // A missing dependency whose name starts with Microsoft.SharePoint.Client is
                // reported as the SharePoint 2010 client runtime being absent; any other missing
                // file is named in the message.
                if (fnf_ex.FileName.StartsWith("Microsoft.SharePoint.Client", StringComparison.CurrentCultureIgnoreCase))
                {
                    PluginLogger.LogException(fnf_ex);
                    PluginLogger.LogUserErrorMessage("SharePoint 2010 Client Runtime is not installed.");
                }
                else
                {
                    PluginLogger.LogException(fnf_ex);
                    PluginLogger.LogUserErrorMessage(string.Format("File not found: {0}", fnf_ex.FileName));
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                PluginLogger.LogUserErrorMessage("Could not connect to SharePoint server. Check credentials or server connection.");
            }

            return _connected;
        }

        /// <summary>
        /// Returns an implementation of ISharePointProxy from the DLL of the given connector
        /// </summary>
        /// <param name="connector"></param>
        /// <returns></returns>
        private global::SharePoint.Interfaces.ISharePointProxy GetSharePointProxy(SPConnector_Enum connector)
        {
            global::SharePoint.Interfaces.ISharePointProxy sps = null;
            string pathname = "";
            try
            {
                // Any other enum value leaves pathname empty, so the combined path is the plugin
                // directory itself and the load fails into the catch below.
                switch (connector)
                {
                    case SPConnector_Enum.WebServices:
                        pathname = "SharePoint2007.WebServices.dll";
                        break;

                    case SPConnector_Enum.ClientObjectModel:
                        pathname = "SharePoint2010.ClientObjectModel.dll";
                        break;
                }

                // Connector DLLs are looked up next to this plugin's own assembly, not in the
                // host's working directory.
                string connector_file = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                connector_file = Path.Combine(connector_file, pathname);

                Assembly assemblyInstance = Assembly.LoadFile(connector_file);

                Type[] types = assemblyInstance.GetTypes();
                foreach (Type type in types)
                {
                    // Types are matched by the interface's simple name, case-sensitive, and the
                    // first match is the one created; it needs a public parameterless constructor
                    // for Activator.CreateInstance.
                    if (type.GetInterface(typeof(global::SharePoint.Interfaces.ISharePointProxy).Name, false) != null)
                    {
                        PluginLogger.LogInfoNormal("Found interface in assembly: " + connector_file);
                        sps = (global::SharePoint.Interfaces.ISharePointProxy)Activator.CreateInstance(type);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                sps = null;
                PluginLogger.LogErrorSevere("SPConnection.GetSharePointProxy: " + ex.Message);
                PluginLogger.LogUserErrorMessage("Unable to load SharePoint connector: " + ex.Message);
            }

            // Null in two cases: an exception was caught, or no exported type carries the
            // interface.
            return sps;
        }


        private System.Reflection.Assembly ConnectorAssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Only these names are handled; a request for any other assembly falls through to
            // null, so the runtime carries on with its own failure.
            string[] referenced_assemblies = new string[] { "SharePoint.Taxonomy", "SharePoint.ClaimsAuthentication", "SharePoint Interfaces", "Microsoft.SharePoint.Client" };
            int comma_index = args.Name.IndexOf(",");
            // Drops the version, culture and key parts of the full name, e.g.
            // "Microsoft.SharePoint.Client, Version=…, Culture=neutral" becomes
            // "Microsoft.SharePoint.Client".
            string requested_name = comma_index < 0 ? args.Name : args.Name.Substring(0, comma_index);
            foreach (string asm_name in referenced_assemblies)
            {
                if (asm_name == requested_name)
                {
                    string library_path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    library_path = Path.Combine(library_path, asm_name + ".dll");
                    // If the DLL is not in the plugin folder, the loop goes on and the handler
                    // returns null rather than throwing.
                    if (System.IO.File.Exists(library_path))
                    {
                        PluginLogger.LogInfoDetail("Resolving assembly: " + args.Name);
                        return Assembly.LoadFrom(library_path);
                    }
                }
            }

            // could not resolve assembly
            return null;
        }


        /// <summary>
        /// Resets the flag, the saved reference and the options; full_disconnect is not read, and
        /// the proxy object is kept until the next Connect replaces it.
        /// </summary>
        public void Disconnect(bool full_disconnect)
        {
            _connected = false;
            _previousDocumentReference = "";
            _connectionOptions = new global::SharePoint.Interfaces.ConnectionOptions();
            PluginLogger.LogInfoDetail("Disconnected");
        }

        public int EditCustomParameter(string parameter_id,
                                ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            // Always 0, with value_out left unchanged; none of the parameters built here is of a
            // custom type.
            return 0;
        }

        /// <summary>
        /// Return a property of the most recently saved document
        /// </summary>
        /// <param name="property_id"></param>
        /// <param name="value_out"></param>
        /// <returns></returns>
        public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            // Ids 0 to 4 set value_out and return 1; any other id returns 0 and leaves value_out
            // as the caller passed it. Id 2 always returns the fixed label "Document URL", while
            // ids 1, 3 and 4 all return the saved reference.
            switch (property_id)
            {
                case 0:     // BAR CODE
                    value_out = "";
                    break;
                case 1:     // DOCUMENT REFERENCE
                    value_out = _previousDocumentReference;
                    break;
                case 2:     // DOCUMENT DETAILS
                    value_out = "Document URL";
                    break;
                case 3:     // SAVED DOCUMENT REFERENCE
                    value_out = _previousDocumentReference;
                    break;
                case 4:     // SAVED DOCUMENT DETAILS
                    value_out = _previousDocumentReference;
                    break;
                default:
                    return 0;
            }

            return 1;
        }

        public UserConfigurableParameter[] ConnectionParameters
        {
            get { return _connectionParameters; }
        }

        public IUpload UploadHandler
        {
            get { return _uploadHandler; }
        }

        public IImport ImportHandler
        {
            get { return _importHandler; }
        }

        public IKFI KFIHandler
        {
            get { return _kfiHandler; }
        }

        public IOutput OutputHandler
        {
            get { return _outputHandler; }
        }
        #endregion

        #region IDisposable

        void IDisposable.Dispose()
        {
            // Removing a newly created delegate still works, because delegates for the same target
            // and method compare equal; without this, the AppDomain would keep this instance alive
            // through the handler.
            AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(ConnectorAssemblyResolve);
        }

        #endregion
    }
}
