/*
 * Holds the settings and HTTP client for one Aconex server and serves them to the KFI browse and
 * upload handlers. The host must call Initialise first, because Connect and both handlers log
 * through the logger it creates. Connect validates the URL, username and password, then builds the
 * client. Disconnect drops the client, and the handlers treat a null HttpClient as "not
 * connected". The handlers get this object rather than copies of its state, so after a reconnect
 * they see the new client. LastDocumentId is stored here so that RecentDocumentProperty can report
 * it.
 */
using AconexPlugin.Aconex;
using AconexPlugin.Http;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using System;

namespace AconexPlugin
{
    public class Connection : IConnection
    {
        /// <summary>
        /// Connect reads values back from its parameter array by these ids, so they must match the
        /// ids given to the parameters built in the constructor.
        /// </summary>
        private const String SERVICE_URL_PARAM_ID = "ServiceBaseUrl";
        private const String USERNAME_PARAM_ID = "Username";
        private const String PASSWORD_PARAM_ID = "Password";

        private PluginLogger _logger;
        private PluginSettings _settings;
        private UserConfigurableParameter[] _parameters;

        private AconexHttpClient _httpClient;

        private KfiBrowse _kfiHandler;
        private Upload _uploadHandler;
        /// <summary>
        /// RecentDocumentProperty returns this value; it changes only through the internal
        /// LastDocumentId setter and is null until that setter is used.
        /// </summary>
        private String _lastDocumentId;

        /// <summary>
        /// Builds the three connection parameters, all blank by default; the password uses
        /// MaskedText so it is hidden while it is typed.
        /// </summary>
        public Connection()
        {
            var helper = new Helper();
            _parameters = new UserConfigurableParameter[3];
            _parameters[0] = helper.CreateParameter(SERVICE_URL_PARAM_ID, "Service URL", ParameterType.Text, "", "Enter the URL of the Aconex server to connect to (must be https)");
            _parameters[1] = helper.CreateParameter(USERNAME_PARAM_ID, USERNAME_PARAM_ID, ParameterType.Text, "", "Enter the username to connect as (must be authorised for API access)");
            _parameters[2] = helper.CreateParameter(PASSWORD_PARAM_ID, PASSWORD_PARAM_ID, ParameterType.MaskedText, "", "Enter the password of the user");
        }

        /// <summary>
        /// Returns true only when every value is present and the URL builds an https Uri; any other
        /// outcome logs a warning, shows a user message and returns false with no client set.
        /// </summary>
        public Boolean Connect(ref UserConfigurableParameter[] connection_parameters)
        {
            // Clears any existing client first, so a failed attempt never leaves the client from
            // an earlier connection in use.
            Disconnect(true);

            try
            {
                String url = PluginHelper.GetParameterValue(connection_parameters, SERVICE_URL_PARAM_ID);
                String username = PluginHelper.GetParameterValue(connection_parameters, USERNAME_PARAM_ID);
                String password = PluginHelper.GetParameterValue(connection_parameters, PASSWORD_PARAM_ID);

                // The checks run in the order URL, username, password, and the first blank value
                // stops the method, so only one message is shown per attempt.
                if (String.IsNullOrEmpty(url))
                {
                    Logger.LogWarnNormal("Service URL must not be blank");
                    Logger.LogUserErrorMessage("Service URL must not be blank");
                    return false;
                }

                if (String.IsNullOrEmpty(username))
                {
                    Logger.LogWarnNormal("Username must not be blank");
                    Logger.LogUserErrorMessage("Username must not be blank");
                    return false;
                }

                if (String.IsNullOrEmpty(password))
                {
                    Logger.LogWarnNormal("Password must not be blank");
                    Logger.LogUserErrorMessage("Password must not be blank");
                    return false;
                }
                Uri baseUri = new Uri(url.TrimEnd('/') + "/api/");

                if (baseUri.Scheme != Uri.UriSchemeHttps)
                {

                    Logger.LogWarnNormal("Service URL scheme {0} is not supported, it must be {1}", baseUri.Scheme, Uri.UriSchemeHttps);
                    Logger.LogUserErrorMessage("Service URL scheme {0} is not supported, it must be {1}", baseUri.Scheme, Uri.UriSchemeHttps);
                    return false;
                }

                UserCredentials userCredentials = new UserCredentials(username, password);

                _httpClient = new AconexHttpClient(baseUri, Logger, userCredentials);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception while reading parameters, building the Uri or creating the client
                // is logged in full, and only its message is shown to the user.
                Logger.LogException(ex);
                Logger.LogUserErrorMessage("Connection Error - {0}", ex.Message);
                return false;
            }
        }

        public UserConfigurableParameter[] ConnectionParameters
        {
            get { return _parameters; }
        }

        /// <summary>
        /// Only the client is dropped and full_disconnect is ignored; the logger, settings,
        /// handlers and last document ID remain.
        /// </summary>
        public void Disconnect(bool full_disconnect)
        {
            _httpClient = null;
        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
        {
            return 0; // return 1 if user changed value, return -1 on error
        }

        public IImport ImportHandler
        {
            get { return null; }
        }

        /// <summary>
        /// Creates the logger and settings before the handlers, and both handlers keep a reference
        /// to this connection.
        /// </summary>
        public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
        {
            _logger = new PluginLogger(plugin_log);
            _settings = new PluginSettings(system_settings, _logger);

            _kfiHandler = new KfiBrowse(this);
            _uploadHandler = new Upload(this);

            return true;
        }

        public IKFI KFIHandler
        {
            get { return _kfiHandler; }
        }

        public IOutput OutputHandler
        {
            get { return null; }
        }

        /// <summary>
        /// Returns 1 for ids 0 to 4 and 0 for any other id. Id 0 always gives an empty string, and
        /// ids 1, 3 and 4 all give the same stored document ID, which may be null.
        /// </summary>
        public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            switch (property_id)
            {
                case 0: // Filename of last document
                    value_out = "";
                    return 1;
                case 1: // Document ID of document on server
                    value_out = _lastDocumentId;
                    return 1;
                case 2: // Descriptive name of the document ID property so user can identify the document ID in the log file
                    value_out = "Document ID";
                    return 1;
                case 3: // Short value of the document ID, for attributes/columns that are limited in width
                    value_out = _lastDocumentId;
                    return 1;
                case 4: // Location of document, stored in the database against the document for future reference
                    value_out = _lastDocumentId;
                    return 1;
                default:
                    return 0;
            }
        }

        public IUpload UploadHandler
        {
            get { return _uploadHandler; }
        }

        internal PluginLogger Logger
        {
            get { return _logger; }
        }

        internal PluginSettings Settings
        {
            get { return _settings; }
        }

        /// <summary>
        /// This is null before a successful Connect and after Disconnect; the KFI methods check for
        /// this before making any request.
        /// </summary>
        internal AconexHttpClient HttpClient
        {
            get { return _httpClient; }
        }

        internal String LastDocumentId
        {
            get { return _lastDocumentId; }
            set { _lastDocumentId = value; }
        }
    }
}
