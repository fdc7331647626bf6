/*
 * Connects the plugin to a database through an ActBySage_Class handler and owns the browse, output
 * and upload service objects, which reach that handler back through this instance. The constructor
 * builds the service objects. Initialise supplies the log and registers four connection
 * parameters. Connect turns the parameter values into credentials, reuses a live session when they
 * match the last successful set, and otherwise logs on again, asking for a username and password
 * in a dialog when no username was configured. Disconnect either logs off and drops the handler or
 * keeps the session, and each method catches, logs and converts its own errors.
 */
using System;
using System.Windows.Forms;
using PriraTor.Interfaces;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ActBySage
{
    public class Connection_Class : IConnection
    {
        public bool IsConnected
        {
            get => isConnected_;

            set => isConnected_ = value;
        }

        public ActBySage_Class ActConnector => _actHandler;

        public ILogging PluginLog => pluginLog_;

        /// <summary>
        /// Returns true when a session is ready, either reused or newly logged on, and stores the
        /// same value in IsConnected; an exception returns false and leaves IsConnected as it was.
        /// </summary>
        public bool Connect(ref UserConfigurableParameter[] connection_parameters)
        {
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();

            bool result;
            try
            {
                bool succeeded = false;
                var connected = false;
                var canLogOn = true;
                var newCredentials = new Credentials_Struct();

                // IDs are matched ordinally and case-sensitively against the four PARAM_ID values;
                // unknown IDs are ignored and a repeated ID overwrites the earlier value.
                foreach (var parameter in connection_parameters)
                {
                    var parameterID = parameter.ID;
                    if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(parameterID, PARAM_ID_USERNAME, false) == 0)
                    {
                        newCredentials.Username = parameter.Value;
                    }
                    else if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(parameterID, PARAM_ID_PASSWORD, false) == 0)
                    {
                        newCredentials.Password = parameter.Value;
                    }
                    else if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(parameterID, PARAM_ID_HOST, false) == 0)
                    {
                        newCredentials.Host = parameter.Value;
                    }
                    else if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(parameterID, PARAM_ID_DATABASE, false) == 0)
                    {
                        newCredentials.Database = parameter.Value;
                    }
                }
                // The handler is created on first use and kept across calls until a full
                // Disconnect sets it to null. PluginLog goes through a local because a property
                // cannot be passed by ref.
                if (_actHandler == null)
                {
                    var pluginLogRef = PluginLog;
                    _actHandler = new ActBySage_Class(ref pluginLogRef);
                }

                // A live session is reused only if all four stored values equal the new ones; &
                // evaluates every comparison, and CompareString treats null and an empty string as
                // equal. Any difference logs off, so the steps below start a new session.
                if (ActConnector.IsLoggedOn())
                {
                    if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(_lastCredentials.Username, newCredentials.Username,
                            false) ==
                        0 & global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(_lastCredentials.Password, newCredentials.Password,
                            false) ==
                        0 & global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(_lastCredentials.Host, newCredentials.Host, false) ==
                        0 & global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(_lastCredentials.Database, newCredentials.Database,
                            false) ==
                        0)
                    {
                        pluginLog_.LogPluginMessage("Using existing connection.",
                                            PluginDebugLevel.Basic);
                        connected = true;
                        succeeded = true;
                    }
                    else
                    {
                        pluginLog_.LogPluginMessage(
                                            "Credentials have changed. Disconnecting existing session",
                            PluginDebugLevel.Basic);
                        connected = false;
                        ActConnector.LogOff();
                    }
                }

                // The login form is shown only when no session is reused and no username was
                // configured. Cancelling it sets canLogOn to false, which skips the database check
                // and the logon. The host and database still come from the parameters.
                if (!connected & string.IsNullOrEmpty(newCredentials.Username))
                {
                    var login = new ActLogin_Form();
                    login.ShowDialog();
                    // Only OK lets the logon proceed, but the typed username and password are
                    // copied even after a cancel, and both are read before Dispose releases the
                    // form.
                    canLogOn = login.DialogResult == DialogResult.OK;
                    newCredentials.Username = login.Username_Text.Text;
                    newCredentials.Password = login.Password_Text.Text;
                    login.Dispose();
                }

                // & does not short-circuit, so DoesDatabaseExist runs even when canLogOn is
                // already false or a session is reused. Host and Database go by ref, so the call
                // can change the values used by LogOn and stored below. Example: a reused session
                // sets succeeded to true, and a failed check here still ends with Connect
                // returning true.
                if (canLogOn & !ActConnector.DoesDatabaseExist(ref newCredentials.Host, ref newCredentials.Database))
                {
                    PluginLog.LogUserErrorMessage("Failed to verify database exists!");
                    canLogOn = false;
                }

                // When a session is reused, connected is true and LogOn is not attempted. succeeded is
                // already true from the reuse branch.
                if (canLogOn && !connected && ActConnector.LogOn(newCredentials.Username, newCredentials.Password, newCredentials.Host, newCredentials.Database))
                {
                    pluginLog_.LogPluginMessage("Successfully connected to database " + newCredentials.Database, PluginDebugLevel.Verbose);
                    succeeded = true;
                }

                // Credentials are remembered only after success, so the next Connect compares
                // against the last working set and a failed attempt leaves the previous set in
                // place.
                if (succeeded)
                {
                    _lastCredentials = newCredentials;
                }

                IsConnected = succeeded;
                result = succeeded;
            }
            catch (global::System.Exception ex)
            {
                // SetProjectError has to come before Err() so Description carries this exception's
                // message; ClearProjectError afterwards leaves no Err state behind. The other
                // catch blocks follow the same order.
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                this.PluginLog.LogUserErrorMessage("Connection_Class Connect Error: " + global::Microsoft.VisualBasic.Information.Err().Description);
                result = false;
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            return result;
        }
        public UserConfigurableParameter[] ConnectionParameters => _connectionParameters;

        /// <summary>
        /// With full_disconnect true, a connected session is logged off, the handler is dropped and
        /// IsConnected becomes false, and both messages are logged whether or not a session
        /// existed. With false, a connected session is only logged and kept; when not connected,
        /// nothing happens.
        /// </summary>
        public void Disconnect(bool full_disconnect)
        {
            global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            try
            {
                if (full_disconnect)
                {
                    if (IsConnected)
                    {
                        ActConnector.LogOff();
                        _actHandler = null;
                    }
                    PluginLog.LogPluginMessage("Disconnected", PluginDebugLevel.Verbose);
                    PluginLog.LogPluginMessage("ActBySage_Class instance has been disposed.", PluginDebugLevel.Basic);
                    IsConnected = false;
                }
                else if (isConnected_)
                {
                    PluginLog.LogPluginMessage("Maintaining connection.",
                        PluginDebugLevel.Basic);
                }
            }
            catch (global::System.Exception ex)
            {
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                this.PluginLog.LogPluginMessage(
                    "Connection_Class Disconnect Error: " + global::Microsoft.VisualBasic.Information.Err().Description,
                    global::PriraTor.Interfaces.PluginDebugLevel.Normal);
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Returns 1 without reading its arguments or setting value_out.
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters,
            ref string value_out)
        {
            return 1;
        }

        public IImport ImportHandler => null;

        /// <summary>
        /// Stores the log and settings, then registers username, password, host and database in
        /// that order, with defaults "user", empty, "localhost" and empty; Connect reads values
        /// back by these same IDs. If a step throws, the error goes to the log assigned on the
        /// first line and false is returned.
        /// </summary>
        public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
        {
            global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();

            bool result;
            try
            {
                pluginLog_ = plugin_log;
                _pluginSettings = system_settings;
                var parameter = pluginHelper_.CreateParameter(PARAM_ID_USERNAME, "Username", ParameterType.Text, "user",
                        "Please enter the username.", false);
                pluginHelper_.AddParameter(ref _connectionParameters, ref parameter);
                parameter = pluginHelper_.CreateParameter(PARAM_ID_PASSWORD, "Password", ParameterType.Password, "",
                        "Please enter the password.", false);
                pluginHelper_.AddParameter(ref _connectionParameters, ref parameter);
                parameter = pluginHelper_.CreateParameter(PARAM_ID_HOST, "Host", ParameterType.Text, "localhost",
                        "Please enter the host name. By default this value is set to localhost.", false);
                pluginHelper_.AddParameter(ref _connectionParameters, ref parameter);
                parameter = pluginHelper_.CreateParameter(PARAM_ID_DATABASE, "Database", ParameterType.Text, "",
                        "Please select the database.", false);
                pluginHelper_.AddParameter(ref _connectionParameters, ref parameter);
                result = true;
            }
            catch (global::System.Exception ex)
            {
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                this.PluginLog.LogPluginMessage("Connection_Class Initialise Error: " + global::Microsoft.VisualBasic.Information.Err().Description,
                    global::PriraTor.Interfaces.PluginDebugLevel.Normal);
                result = false;
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            return result;
        }

        public IKFI KFIHandler => _kfiHandler;

        public IOutput OutputHandler => _outputHandler;

        /// <summary>
        /// Returns 0 for every property ID and leaves value_out as it was.
        /// </summary>
        public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            return 0;
        }

        public IUpload UploadHandler => _uploadHandler;

        private const string MODULE_NAME = "Connection_Class";

        /// <summary>
        /// IDs shared by Initialise, which registers the parameters, and Connect, which looks their
        /// values up.
        /// </summary>
        private string PARAM_ID_USERNAME = "username";

        private string PARAM_ID_PASSWORD = "password";

        private string PARAM_ID_HOST = "host";

        private string PARAM_ID_DATABASE = "database";

        private ActBySage_Class _actHandler;

        private UserConfigurableParameter[] _connectionParameters;

        private KFIBrowse_Class _kfiHandler;

        private Output_Class _outputHandler;

        private Upload_Class _uploadHandler;

        private ISystemSettings _pluginSettings;

        /// <summary>
        /// Stays null until Initialise assigns it; PluginLog returns this field.
        /// </summary>
        public ILogging pluginLog_;

        /// <summary>
        /// The service-object constructors build their parameters through this helper, and the
        /// field initializer makes it available before the constructor body runs.
        /// </summary>
        public Helper pluginHelper_ = new Helper();
        
        /// <summary>
        /// Credentials of the last successful Connect, compared field by field to decide whether a
        /// live session can be reused.
        /// </summary>
        private Credentials_Struct _lastCredentials = new Credentials_Struct();

        /// <summary>
        /// Backing field of IsConnected; Output_Class reads it directly instead of the property.
        /// </summary>
        public bool isConnected_;


        public Connection_Class()
        {
            try
            {
                IsConnected = false;
                pluginHelper_ = new Helper();
                // this cannot be passed by ref, so it goes through a local, which is reset before
                // each call because every constructor receives it by ref and could replace it.
                var parent = this;
                _kfiHandler = new KFIBrowse_Class(ref parent);
                parent = this;
                _outputHandler = new Output_Class(ref parent);
                parent = this;
                _uploadHandler = new Upload_Class(ref parent);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                // No log has been supplied at construction time, so failures are shown in a
                // message box.
                Interaction.MsgBox(ex.Message);
                ProjectData.ClearProjectError();
            }
        }
    }
}
