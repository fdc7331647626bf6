/*
 * Implements the host's connection interface for a Therefore server. Initialise must run first: it
 * sets up the static logger and settings and creates the import, output, KFI and upload handlers,
 * giving each this Connection. Connect then checks that the client is installed and creates the
 * single static Therefore.Server on first use. It reuses an open session when the credentials
 * match. Server, Logger and Settings are static, so all Connection instances share them, while
 * LastDocumentId belongs to each instance and is set by Import. ObjectReferenceUtil packs a name
 * and an integer id into one string and splits it back.
 */
using System;
using System.Linq;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;

namespace ThereforePlugin
{
    /// <summary>
    /// Encodes a name and an id as name, delimiter and id joined by spaces. For example,
    /// Create("Invoice", 42) gives "Invoice -obj$ID 42", and Split turns that back into "Invoice"
    /// and 42 by trimming both parts.
    /// </summary>
    static class ObjectReferenceUtil
    {
        private const string OBJECT_ID_DELIMITER = "-obj$ID";
        internal static string Create(string object_name, int object_id)
        {
            return string.Format("{0} {1} {2}", object_name, OBJECT_ID_DELIMITER, object_id);
        }

        internal static bool IsReference(string input_text)
        {
            // The delimiter match here ignores case under the current culture, whereas Split below
            // separates only on the exact delimiter text.
            return input_text.NonNull().IndexOf(OBJECT_ID_DELIMITER, StringComparison.CurrentCultureIgnoreCase) > -1;
        }

        internal static void Split(string object_reference, out string object_name, out int object_id)
        {
            // Throws IndexOutOfRangeException when the delimiter is absent and FormatException
            // when the text after it is not an integer. Any text after a second delimiter is
            // ignored.
            string[] obj_properties = object_reference.Split(new[] {OBJECT_ID_DELIMITER}, StringSplitOptions.None);
            object_name = obj_properties[0].Trim();
            object_id = int.Parse(obj_properties[1].Trim());
            
        }
    }

    public class Connection : IConnection
    {

        #region Member Variables

        private const string USERNAME_PARAM_ID = "Username";
        private const string PASSWORD_PARAM_ID = "Password";

        /// <summary>
        /// Static, so shared by every Connection instance. Logger and Settings are assigned in
        /// Initialise, and the server is created once in Connect and then kept.
        /// </summary>
        private static PluginLogger _logger;
        private static PluginSettings _settings;
        private static Therefore.Server _thereforeServer;

        private readonly UserConfigurableParameter[] _connectionParams;

        private Import _importHandler;
        private Output _outputHandler;
        private KfiBrowse _kfiHandler;
        private Upload _uploadHandler;

        /// <summary>
        /// Number of the most recent successful import, or 0 after an import that did not complete.
        /// RecentDocumentProperty reports it.
        /// </summary>
        private int _lastDocumentId;

        #endregion

        #region Constants/Properties

        internal int LastDocumentId
        {
            get
            {
                return _lastDocumentId;
            }
            set
            {
                _lastDocumentId = value;
            }
        }

        internal bool IsConnected
        {
            get { return _thereforeServer != null && _thereforeServer.IsConnected; }
        }

        #endregion

        #region IConnection Members


        internal static PluginLogger Logger
        {
            get { return _logger; }
        }

        internal static PluginSettings Settings
        {
            get { return _settings; }
        }

        internal static Therefore.Server Server
        {
            get { return _thereforeServer; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Appends the username and password parameters, in that order and with empty defaults, to
        /// the array the host reads through ConnectionParameters.
        /// </summary>
        public Connection()
        {
            Helper helper = new Helper();

            ArrayCode.Append(ref _connectionParams, helper.CreateParameter(USERNAME_PARAM_ID, USERNAME_PARAM_ID,
                                                            ParameterType.String,
                                                            "",
                                                            "Enter the name of the user to connect, or leave blank to use the current login",
                                                            false));

            ArrayCode.Append(ref _connectionParams, helper.CreateParameter(PASSWORD_PARAM_ID, PASSWORD_PARAM_ID,
                                                            ParameterType.Password,
                                                            "",
                                                            "Enter the user password, or leave username and password blank to use the current login",
                                                            false));

   
        }
        #endregion

        #region IConnection Members

        /// <summary>
        /// Returns true when the client is installed and either an open session was reused or
        /// Server.Connect returned without throwing. Any exception is logged, shown to the user and
        /// turned into false.
        /// </summary>
        public bool Connect(ref UserConfigurableParameter[] connection_parameters)
        {
            bool success = true;

            try
            {    
                string username = PluginHelper.GetParameterValue(connection_parameters, USERNAME_PARAM_ID);
                string password = PluginHelper.GetParameterValue(connection_parameters, PASSWORD_PARAM_ID);

                // Checked on every call before the server object is created, so a first call
                // without the client leaves Server null.
                if(!ThereforePlugin.Therefore.Server.IsClientInstalled())
                {
                    Logger.LogWarnNormal("Unable to connect. Please ensure Therefore client is installed and API (TheAPI.dll) is registered");
                    Logger.LogUserErrorMessage("Unable to connect. Please ensure Therefore client is installed and API (TheAPI.dll) is registered");
                    success= false;
                
                }

                if (success && Server == null)
                {
                    Logger.LogInfoNormal("Initialising Therefore");
                    _thereforeServer = new Therefore.Server();
                    
                }

                if (success)
                {
                    // The username is compared ignoring case but the password exactly. For
                    // example, connecting as "ADMIN" after "admin" with the same password reuses
                    // the session, while a changed password opens a new one.
                    if (Server.IsConnected &&
                        string.Equals(username, Server.Username, StringComparison.CurrentCultureIgnoreCase)
                        && string.Equals(password, Server.Password))
                    {
                        Logger.LogInfoNormal("Reusing existing connection");
                    }
                    else
                    {
                        Server.Connect(username, password);
                    }
                }


            }
            catch (Exception e)
            {
                Logger.LogException(e);
                Logger.LogUserErrorMessage("Connect failed - {0}", e.Message);
                success = false;
            }

            return success;
        }

        public UserConfigurableParameter[] ConnectionParameters
        {
            get { return _connectionParams; }
        }

        /// <summary>
        /// A partial disconnect does nothing, so the session stays open for the next Connect to
        /// reuse. The server object itself is kept either way.
        /// </summary>
        public void Disconnect(bool full_disconnect)
        {
            if (full_disconnect)
            {
                if (Server != null)
                {
                   Server.Disconnect();
                   
                }
            }
        }

        /// <summary>
        /// Returns 0 and leaves value_out untouched.
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
        {
            return 0;
        }

        public IImport ImportHandler
        {
            get { return _importHandler; }
        }

        /// <summary>
        /// Must run before Connect and before the handler properties are used: Logger is null until
        /// here, and all four handlers are created only in this method. Always returns true.
        /// </summary>
        public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
        {
            _logger = new PluginLogger(plugin_log);
            _settings = new PluginSettings(system_settings, _logger);

            _importHandler = new Import(this);
            _outputHandler = new Output(this);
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
            get { return _outputHandler; }
        }

        /// <summary>
        /// Ids 0, 1, 3 and 4 each return the last imported document number as text, and id 2
        /// returns a fixed label, all with result 1. Any other id returns 0 and leaves value_out
        /// unchanged. For example, after importing document 57, property 3 yields "57", while after
        /// a cancelled import it yields "0".
        /// </summary>
        public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            switch (property_id)
            {
                case 0: // DOC_ID
                    value_out = _lastDocumentId.ToString();
                    return 1;
                case 1: // DOC_INDEX
                    value_out = _lastDocumentId.ToString();
                    return 1;
                case 2: // DOC_INDEX_NAME
                    value_out = "Document ID";
                    return 1;
                case 3: // DOC_EXTERNAL_REFERECE1
                    value_out = _lastDocumentId.ToString();
                    return 1;
                case 4: // DOC_EXTERNAL_REFERENCE2
                    value_out = _lastDocumentId.ToString();
                    return 1;
                default:
                    return 0;
            }
        }

        public IUpload UploadHandler
        {
            get { return _uploadHandler; }
        }

        #endregion
    }
}
