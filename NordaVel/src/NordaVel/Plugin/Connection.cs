/*
 * Implements the host's IConnection for TelmeVel and declares five user-configurable parameters:
 * the TelmeVel credentials, an ODBC data source and the ODBC credentials. Connect reads their
 * values and logs on through a Server object kept between calls. Initialise has to run first,
 * because it sets the static settings and logger used everywhere else and creates the upload and
 * KFI handlers, each given this connection. A failed logon or an exception in Connect triggers a
 * full disconnect, which disposes the server, so the next Connect builds a new one. The import and
 * output handlers are null, and the custom-parameter and recent-document calls return 0.
 */
using System;
using System.Linq;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using NordaVel.TelmeVel;

namespace NordaVel.Plugin
{
    public class Connection : IConnection
    {
        /// <summary>
        /// Connect looks these ids up in the parameter array, so each one must match the id given
        /// to CreateParameter in the constructor.
        /// </summary>
        private const string USERNAME_PARAM_ID = "Username";
        private const string PASSWORD_PARAM_ID = "Password";
        private const string ODBC_DATASOURCE_PARAM_ID = "OdbcDataSource";
        private const string ODBC_USERNAME_PARAM_ID = "OdbcUsername";
        private const string ODBC_PASSWORD_PARAM_ID = "OdbcPassword";

        private Server _obServer;
        /// <summary>
        /// Built by appending in the constructor and read by the host through ConnectionParameters.
        /// </summary>
        private UserConfigurableParameter[] _params;

        private KfiBrowse _kfiHandler;
        private Upload _uploadHandler;

        public Connection()
        {
            Helper helper = new Helper();
            
            ArrayCode.Append(ref _params, helper.CreateParameter(USERNAME_PARAM_ID, USERNAME_PARAM_ID, ParameterType.ptSTRING, "", "Enter the TelmeVel username", false));
            // Both password parameters use ptENCRYPTED, and the other three use ptSTRING.
            ArrayCode.Append(ref _params, helper.CreateParameter(PASSWORD_PARAM_ID, PASSWORD_PARAM_ID, ParameterType.ptENCRYPTED, "", "Enter the TelmeVel password", false));
            // This is the only parameter with a non-empty default.
            ArrayCode.Append(ref _params, helper.CreateParameter(ODBC_DATASOURCE_PARAM_ID, "ODBC DataSource", ParameterType.ptSTRING, "OBNET", "Enter the ODBC data source name (must be 32-bit)", false));
            ArrayCode.Append(ref _params, helper.CreateParameter(ODBC_USERNAME_PARAM_ID, "ODBC Username", ParameterType.ptSTRING, "", "Enter the ODBC username", false));
            ArrayCode.Append(ref _params, helper.CreateParameter(ODBC_PASSWORD_PARAM_ID, "ODBC Password", ParameterType.ptENCRYPTED, "", "Enter the ODBC password", false));
        }

        /// <summary>
        /// Null before the first Connect and after a full disconnect.
        /// </summary>
        internal Server TelmeVel
        {
            get { return _obServer; }
        }

        public bool Connect(ref UserConfigurableParameter[] connection_parameters)
        {
            // Starts true and is cleared on a failed logon or on any exception.
            bool connect_ok = true;

            try
            {
                string username = PluginHelper.GetParameterValue(connection_parameters, USERNAME_PARAM_ID);
                string password = PluginHelper.GetParameterValue(connection_parameters, PASSWORD_PARAM_ID);
                string odbc_datasource = PluginHelper.GetParameterValue(connection_parameters, ODBC_DATASOURCE_PARAM_ID);
                string odbc_username = PluginHelper.GetParameterValue(connection_parameters, ODBC_USERNAME_PARAM_ID);
                string odbc_password = PluginHelper.GetParameterValue(connection_parameters, ODBC_PASSWORD_PARAM_ID);

                // Initialise TelmeVel only once
                if (_obServer == null)
                {
                    PluginLogger.LogInfoNormal("Initialising TelmeVel");
                    // Reused on later calls, so connecting again without a full disconnect logs on
                    // again with the same object.
                    _obServer = new Server();
                }

                // Logon takes the TelmeVel credentials first, then the ODBC data source and the
                // ODBC credentials.
                if (!_obServer.Logon(username, password, odbc_datasource, odbc_username, odbc_password))
                {
                    PluginLogger.LogUserErrorMessage("Connect failed: Check username and password");
                    // A full disconnect disposes and clears the server, so the next Connect starts
                    // from a new Server.
                    Disconnect(true);
                    connect_ok = false;
                }

            }
            catch (Exception ex)
            {
                // Exceptions from parameter lookup, Server creation or Logon all end here and make
                // Connect return false instead of propagating.
                PluginLogger.LogException(ex);
                PluginLogger.LogUserErrorMessage("Connect failed: {0}", ex.Message);
                Disconnect(true);
                connect_ok = false;
            }
            return connect_ok;
        }

        public UserConfigurableParameter[] ConnectionParameters
        {
            get { return _params; }
        }

        public void Disconnect(bool full_disconnect)
        {
            try
            {
                // Only a full disconnect releases the server; with false, or when never connected,
                // nothing happens.
                if (full_disconnect && _obServer != null)
                {
                    _obServer.Dispose();
                    _obServer = null;
                }
            }
            catch (Exception ex)
            {
                // Errors while disposing are logged, not rethrown, and if Dispose throws,
                // _obServer stays set.
                PluginLogger.LogException(ex);
            }
        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
        {
            // Returns 0 without changing value_out or the parameters.
            return 0;
        }

        public IImport ImportHandler
        {
            get { return null; }
        }

        public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
        {
            // These statics back PluginSettings and PluginLogger for the whole plugin, so this
            // must run before Connect logs anything.
            PluginSettings.Instance = system_settings;
            PluginLogger.Instance = plugin_log;

            // UploadHandler and KFIHandler return these objects, so both properties are null until
            // Initialise runs.
            _uploadHandler = new Upload(this);
            _kfiHandler = new KfiBrowse(this);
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
		/// Recently seen document property (currently no-op)
		/// </summary>
		/// <param name="property_id">Property identifier</param>
		/// <param name="value_out">[out] Property value</param>
		/// <returns>Status/error code</returns>
		public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            return 0;
        }

        public IUpload UploadHandler
        {
            get { return _uploadHandler; }
        }
    }
}
