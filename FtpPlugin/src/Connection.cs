/*
 * Builds the FTP plugin's list of user-configurable connection settings, then turns the values the
 * host passes back into a live FTP connection. The constructor registers seven parameters, with
 * their defaults and lookup lists, under the IDs declared below. Connect matches each returned
 * parameter by that ID, parses it into a ConnectParameters, and hands it to one FtpConnector,
 * which is created on first use and kept for later calls. Disconnect closes that connector only
 * when a full disconnect is asked for. The upload and output handlers are built with this
 * instance, and the internal FtpConnection and PreviousDocumentReference members are open to other
 * classes in the assembly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;

namespace FtpPlugin
{
    public class Connection : IConnection
    {
        #region Constants ...
        
        /// <summary>
        /// These IDs are the link between the constructor and Connect: CreateParameter stores them
        /// and the switch in Connect matches parameter.ID against them, so both sides must use the
        /// same constant.
        /// </summary>
        private const string SERVER_PARAM_ID = @"server";
        private const string PORT_PARAM_ID = @"port";
        private const string USERNAME_PARAM_ID = @"user";
        private const string PASSWORD_PARAM_ID = @"pass";
        private const string SECURITY_PARAM_ID = @"security";
        private const string TYPE_PARAM_ID = @"type";
        private const string TIMEOUT_PARAM_ID = @"ConnectionTimeout";

        /// <summary>
        /// Each display name does three jobs: it is a lookup entry, it can be a default value, and
        /// it is the exact text the *FromName helpers match. Renaming one means a value saved with
        /// the old text throws in Connect.
        /// </summary>
        private const string SECURITY_TYPE_NONE = @"None";
        private const string SECURITY_TYPE_EXPLICIT = @"Explicit SSL/TLS";
        private const string SECURITY_TYPE_IMPLICIT = @"Implicit SSL/TLS";
        private const string CONNECTION_TYPE_ACTIVE = @"Active";
        private const string CONNECTION_TYPE_PASSIVE = @"Passive";

        #endregion
        #region Private members ...

        private ISystemSettings _pluginSettings = null;
        private UserConfigurableParameter[] _connectionParameters = null;
        private IUpload _uploadHandler = null;
        private IOutput _outputHandler = null;
        /// <summary>
        /// Stays null until the first Connect creates it; after that the same instance is reused
        /// across connects and disconnects.
        /// </summary>
        private FtpConnector _ftpConnection = null;
        /// <summary>
        /// Set by other classes through PreviousDocumentReference and read back by
        /// RecentDocumentProperty; null until something assigns it.
        /// </summary>
        private string _previousDocumentReference = null;

        /// <summary>
        /// List of supported security types, this list maps to the order in the plugin settings lookup list,
        /// meaning that the index of a type in this list is the same as the lookup id.
        /// </summary>
        private readonly string[] SECURITY_TYPES =
            new string[] 
            { 
                SECURITY_TYPE_NONE,
                SECURITY_TYPE_EXPLICIT,
                SECURITY_TYPE_IMPLICIT,
            };
        
        /// <summary>
        /// List of supported connection types, this list maps to the order in the plugin settings lookup list,
        /// meaning that the index of a type in this list is the same as the lookup id.
        /// </summary>
        private readonly string[] CONNECTION_TYPES =
            new string[] 
            { 
                CONNECTION_TYPE_ACTIVE,
                CONNECTION_TYPE_PASSIVE
            };

        #endregion
        #region Constructor ...
        
        public Connection()
        {
            // Starts as an empty array rather than null so each AddParameter call can grow it
            // through the ref argument.
            _connectionParameters = new UserConfigurableParameter[0];

            Helper helper = new Helper();
            // One variable is reused for every parameter and passed by ref to AddParameter.
            UserConfigurableParameter parameter = default;

            // Specify the parameters that the user will need to configure before the plugin can be used ...
            parameter = helper.CreateParameter( SERVER_PARAM_ID, @"Server", ParameterType.String, @"", @"The FTP server host name or IP address", false );
            helper.AddParameter(ref _connectionParameters, ref parameter );

            // Defaults are strings even for numeric parameters, because Connect reads every value
            // as text and converts it with int.Parse.
            parameter = helper.CreateParameter( PORT_PARAM_ID, @"Port", ParameterType.Numeric, @"21", @"The FTP server port (usually 21)", false );
            helper.AddParameter(ref _connectionParameters, ref parameter );

            parameter = helper.CreateParameter( USERNAME_PARAM_ID, @"User", ParameterType.String, @"", @"Your FTP username", false );
            helper.AddParameter(ref _connectionParameters, ref parameter );

            parameter = helper.CreateParameter( PASSWORD_PARAM_ID, @"Password", ParameterType.Password, @"", @"Your FTP password", false );
            helper.AddParameter(ref _connectionParameters, ref parameter );

            // Passing the readonly SECURITY_TYPES by ref is only legal inside a constructor, so
            // this call cannot be moved to an ordinary method unchanged.
            parameter = helper.CreateLookupParameter( SECURITY_PARAM_ID, 
                                                      @"Security Type", 
                                                      ParameterType.Lookup, 
                                                      SECURITY_TYPE_NONE,
                                                      @"Select the security type to use when connecting to the FTP Server, default is None",
                                                      ref SECURITY_TYPES,
                                                      false );
            helper.AddParameter(ref _connectionParameters, ref parameter );

            parameter = helper.CreateLookupParameter( TYPE_PARAM_ID, 
                                                      @"Connection Type", 
                                                      ParameterType.Lookup, 
                                                      CONNECTION_TYPE_PASSIVE,
                                                      @"The connection type the FTP server supports",
                                                      ref CONNECTION_TYPES,
                                                      false );
            helper.AddParameter(ref _connectionParameters, ref parameter );

            parameter = helper.CreateParameter( TIMEOUT_PARAM_ID, 
                                                @"Connection Timeout", 
                                                ParameterType.Numeric, 
                                                @"30",
                                                @"Enter the maximum time in seconds that will be allowed to establish the connection, default is 30.",
                                                false );
            helper.AddParameter( ref _connectionParameters, ref parameter );
            
            // Created last, after the parameter list is complete; each handler receives this
            // connection.
            _uploadHandler = new Upload( this );
            _outputHandler = new Output( this );
        }
        #endregion
        #region IConnection implementation ...

        #region Connect ...
        
        public bool Connect(ref UserConfigurableParameter[] connection_parameters)
        {
            bool is_connected = false;

            try
            {
                ConnectParameters connect_parameters = new ConnectParameters();

                // A null array makes this foreach throw; the catch below turns that into a logged
                // warning and a false result.
                foreach (UserConfigurableParameter parameter in connection_parameters)
                {
                    // Blank values are skipped, so the matching property keeps its default: Server
                    // stays null, and Port and ConnectTimeout stay 0. IDs that match no case are
                    // ignored as well.
                    if (!string.IsNullOrWhiteSpace( parameter.Value ))
                    {
                        switch( parameter.ID )
                        {
                            case SERVER_PARAM_ID:
                                connect_parameters.Server = parameter.Value;
                                break;

                            case PORT_PARAM_ID:
                                // A value such as "21a", or one too large for Int32, throws here;
                                // the catch below logs it and Connect returns false.
                                connect_parameters.Port = int.Parse( parameter.Value );
                                break;

                            case USERNAME_PARAM_ID:
                                connect_parameters.Username = parameter.Value;
                                break;

                            case PASSWORD_PARAM_ID:
                                connect_parameters.Password = parameter.Value;
                                break;

                            case SECURITY_PARAM_ID:
                                // An unrecognised lookup text throws from the helper, and the
                                // catch below handles it the same way.
                                connect_parameters.SecurityType = SecurityTypeFromName( parameter.Value );
                                break;

                            case TYPE_PARAM_ID:
                                connect_parameters.ConnectionType = ConnectionTypeFromName( parameter.Value );
                                break;

                            case TIMEOUT_PARAM_ID:
                                connect_parameters.ConnectTimeout = int.Parse( parameter.Value );
                                break;
                        }
                    }
                }

                // The connector is created only once, so a reconnect calls Connect again on the
                // same FtpConnector instance.
                if (_ftpConnection == null)
                {
                    _ftpConnection = new FtpConnector();
                }

                // Passed by ref so the connector can return its failure reason, which is appended
                // to the user-facing message.
                string error_text = "";
                is_connected = _ftpConnection.Connect( connect_parameters, ref error_text );

                if (!is_connected)
                {
                    PluginLogger.LogUserErrorMessage( "Failed to connect to FTP server - " + error_text );
                    is_connected = false;
                }
            }
            catch (Exception ex)
            {
                // Every failure, whether parsing, lookup or the connector, ends here; only the
                // exception message is logged.
                PluginLogger.LogWarnSevere( ex.Message );
                is_connected = false;
            }
            return is_connected;
        }
        #endregion
        #region ConnectionParameters ...
        
        public UserConfigurableParameter[] ConnectionParameters
        {
            get
            {
                return _connectionParameters;
            }
        }
        #endregion
        #region IsConnected ...
        
        internal bool IsConnected()
        {
            // Reports false before the first Connect, when no connector exists yet.
            return ((_ftpConnection != null) && 
                     _ftpConnection.IsConnected());
        }
        #endregion
        #region Disconnect ...
        
        public void Disconnect(bool full_disconnect)
        {
            // A partial disconnect leaves any open connection in place so the next Connect can
            // reuse the same connector; it only logs the current state.
            if (full_disconnect)
            {
                if ( IsConnected() )
                {
                    _ftpConnection.Disconnect();
                }
            }
            else
            {
                if ( IsConnected() )
                {
                    PluginLogger.LogInfoNormal( "Keeping existing connection" );
                }
                else
                {
                    PluginLogger.LogInfoNormal( "Not currently connected" );
                }
            }
        }
        #endregion
        #region EditCustomParameter ...
        
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
        {
            // Returns 0 without assigning value_out, so the caller's value is left unchanged.
            return 0;
        }
        #endregion
        #region ImportHandler ...
        
        public IImport ImportHandler
        {
            get
            {
                return null;
            }
        }
        #endregion
        #region Initialise ...
        
        public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
        {
            _pluginSettings = system_settings;
            // Connect and Disconnect write their messages through PluginLogger, which gets its log
            // here.
            PluginLogger.PluginLog = plugin_log;

            return true;
        }
        #endregion
        #region KFIHandler ...
        
        public IKFI KFIHandler
        {
            get
            {
                return null;
            }
        }
        #endregion
        #region OutputHandler ...
        
        public IOutput OutputHandler
        {
            get
            {
                return _outputHandler;
            }
        }
        #endregion
        #region RecentDocumentProperty ...
        
        /// <summary>
        /// Gets a property of the document that was previously diverted.
        /// </summary>
        public int RecentDocumentProperty(int property_id, ref string value_out)
        {
            // Known IDs return 1 and unknown ones return 0. For example, 2 gives the fixed label
            // "Document Path" with 1, while 5 gives "" with 0. IDs 0, 1, 3 and 4 all return the
            // stored reference, which may be null.
            int result = 1;

            switch (property_id)
            {
                case 0:
                case 1:
                case 3:
                case 4:
                    value_out = PreviousDocumentReference;
                    break;

                case 2:
                    value_out = "Document Path";
                    break;

                default:
                    value_out = "";
                    result = 0;
                    break;
            }

            return result;
        }
        #endregion
        #region UploadHandler ...
        
        public IUpload UploadHandler
        {
            get
            {
                return _uploadHandler;
            }
        }
#endregion
#endregion
        #region Internal ...

        /// <summary>
        /// Gets or sets the document reference for the last document diverted.
        /// </summary>
        internal string PreviousDocumentReference
        {
            get
            {
                return _previousDocumentReference;
            }
            set
            {
                _previousDocumentReference = value;
            }
        }
        
        /// <summary>
        /// Gets FTP connection that is being used.
        /// </summary>
        internal FtpConnector FtpConnection
        {
            get
            {
                return _ftpConnection;
            }
        }
        #endregion
        #region Private help methods ...
        
        private static SecurityTypes SecurityTypeFromName( string type_name )
        {
            // String switch cases compare exactly and are case-sensitive, so "none" or a null name
            // reaches the default and throws. Connect never passes null here because it skips
            // blank values first.
            switch( type_name )
            {
                case SECURITY_TYPE_NONE:
                    return SecurityTypes.NoSecurity;

                case SECURITY_TYPE_EXPLICIT:
                    return SecurityTypes.ExplicitSSLTLS;

                case SECURITY_TYPE_IMPLICIT:
                    return SecurityTypes.ImplicitSSLTLS;

                default:
                    throw new Exception( @"Invalid security type name - " + type_name );
            }
        }

        private static ConnectionTypes ConnectionTypeFromName( string type_name )
        {
            // Same exact, case-sensitive matching as SecurityTypeFromName: only "Active" and
            // "Passive" map, and any other text throws.
            switch (type_name)
            {
                case CONNECTION_TYPE_ACTIVE:
                    return ConnectionTypes.Active;

                case CONNECTION_TYPE_PASSIVE:
                    return ConnectionTypes.Passive;

                default:
                    throw new Exception( @"Invalid connection type name - " + type_name );
            }
        }
        #endregion
    }
}
