/*
 * Maps FTP connection settings (server, port, username, password, security type, connection type,
 * connect timeout) between a PropertyGrid and three settings sources: job settings, routes and
 * route rules. Each Load first adds the seven properties to the grid under the given category,
 * then copies stored values in, turning the two enums into display strings. The Route overload
 * also has a Save that copies grid values back. Enum values travel as strings inside the grid, so
 * the To/FromName helpers and the lookup arrays must stay in step. GetConnectionParameters reads
 * the same grid properties directly to build an FTPConnectParameters.
 */
using System;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.FTP;
using ZenviVia;

namespace GalmeVik.Settings
{
    internal class FtpConnectionSettings : ISettingsHandler<JobSettings_Class>, ISettingsHandler<Route_Class>, ISettingsHandler<RouteRule_Class>
    {
        /// <summary>
        /// Property IDs are the keys used both when adding properties and when reading them through
        /// the grid's indexer, so each must be unique within the grid and identical across Load,
        /// Save, EnableProperties and GetConnectionParameters.
        /// </summary>
        private const string SERVER_PROPERTY_ID = "FtpServer";
        private const string PORT_PROPERTY_ID = "FtpPort";
        private const string USERNAME_PROPERTY_ID = "FtpUsername";
        private const string PASSWORD_PROPERTY_ID = "FtpPassword";
        private const string SECURITY_TYPE_PROPERTY_ID = "FtpSecurityType";
        private const string CONNECTION_TYPE_PROPERTY_ID = "FtpConnectionType";
        private const string CONNECT_TIMEOUT_PROPERTY_ID = "FtpConnectTimeout";

        private const string SERVER_DESCRIPTION = "Enter the FTP server hostname or IP address.";
        private const string PORT_DESCRIPTION = "Enter the FTP server's port (usually 21).";
        private const string USERNAME_DESCRIPTION = "Enter the FTP username.";
        private const string PASSWORD_DESCRIPTION = "Enter the FTP user password.";
        private const string SECURITY_TYPE_DESCRIPTION = "Select the security type to use when connecting to the FTP Server, default is None.";
        private const string CONNECTION_TYPE_DESCRIPTION = "The connection type the FTP server supports.";
        private const string CONNECT_TIMEOUT_DESCRIPTION = "Enter the maximum time in seconds that will be allowed to establish the connection, default is 30.";

        /// <summary>
        /// These display strings are the lookup choices and also the switch labels in
        /// SecurityTypeFromName, so renaming one here changes both the UI text and the accepted
        /// values at once; stored settings keep the enum, not the string.
        /// </summary>
        private const string SECURITY_NONE = "None";
        private const string SECURITY_EXPLICIT = "Explicit SSL/TLS";
        private const string SECURITY_IMPLICIT = "Implicit SSL/TLS";

        private static readonly string[] SECURITY_TYPES = new[]
        {
            SECURITY_NONE,
            SECURITY_EXPLICIT,
            SECURITY_IMPLICIT
        };

        private const string CONNECTION_TYPE_ACTIVE = "Active";
        private const string CONNECTION_TYPE_PASSIVE = "Passive";

        private static readonly string[] CONNECTION_TYPES = new[]
        {
            CONNECTION_TYPE_ACTIVE,
            CONNECTION_TYPE_PASSIVE
        };

        /// <summary>
        /// Turns a stored enum into its lookup string. Any enum value outside the three handled
        /// cases throws ArgumentException, which the Load methods catch and turn into a false
        /// result.
        /// </summary>
        private static string SecurityTypeToName(FtpSecurityTypes security_type)
        {
            switch (security_type)
            {
                case FtpSecurityTypes.ftpstNone:
                    return SECURITY_NONE;

                case FtpSecurityTypes.ftpstExplicitSSLTLS:
                    return SECURITY_EXPLICIT; 

                case FtpSecurityTypes.ftpstImplicitSSLTLS:
                    return SECURITY_IMPLICIT; 

                default:
                    throw new ArgumentException("Security type is invalid");
            }
        }

        /// <summary>
        /// Inverse of SecurityTypeToName, matching the exact, case-sensitive string; a grid value
        /// not in SECURITY_TYPES, for example an empty string, throws ArgumentException. Save
        /// catches this, but GetConnectionParameters lets it reach its caller.
        /// </summary>
        private static FtpSecurityTypes SecurityTypeFromName(string security_type)
        {
            switch (security_type)
            {
                case SECURITY_NONE:
                    return FtpSecurityTypes.ftpstNone;

                case SECURITY_EXPLICIT:
                    return FtpSecurityTypes.ftpstExplicitSSLTLS;

                case SECURITY_IMPLICIT:
                    return FtpSecurityTypes.ftpstImplicitSSLTLS;

                default:
                    throw new ArgumentException("Security type is invalid"); 
            }
        }

        /// <summary>
        /// Same pattern as the security mapping, for Active and Passive only; anything else throws
        /// ArgumentException.
        /// </summary>
        private static string ConnectionTypeToName(FtpConnectionTypes connection_type)
        {
            switch (connection_type)
            {
                case FtpConnectionTypes.Active:
                    return CONNECTION_TYPE_ACTIVE;

                case FtpConnectionTypes.Passive:
                    return CONNECTION_TYPE_PASSIVE;

                default:
                    throw new ArgumentException("Connection type is invalid");
            }
        }

        private static FtpConnectionTypes ConnectionTypeFromName(string connection_type)
        {
            switch (connection_type)
            {
                case CONNECTION_TYPE_ACTIVE:
                    return FtpConnectionTypes.Active;

                case CONNECTION_TYPE_PASSIVE:
                    return FtpConnectionTypes.Passive;

                default:
                    throw new ArgumentException("Connection type is invalid");
            }
        }

        /// <summary>
        /// Adds the seven properties with their defaults: empty server and username, port "21",
        /// security None, connection Passive and timeout "30". Port and timeout use
        /// positive-integer validation, yet every read-back still goes through ForceConvertToInt32
        /// with 21 or 30 supplied. This must run before any indexer access, which looks the
        /// properties up by ID.
        /// </summary>
        private static void InitialiseProperties(PropertyGrid property_grid, string category_id)
        {
            property_grid.AddTextProperty(SERVER_PROPERTY_ID, category_id, SERVER_DESCRIPTION, "", "", TextBoxValidations.NoValidation, "Server");
            property_grid.AddTextProperty(PORT_PROPERTY_ID, category_id, PORT_DESCRIPTION, "", "21", TextBoxValidations.PositiveIntegerValidation, "Port");
            property_grid.AddTextProperty(USERNAME_PROPERTY_ID, category_id, USERNAME_DESCRIPTION, "", "", TextBoxValidations.NoValidation, "Username");
            property_grid.AddPasswordProperty(PASSWORD_PROPERTY_ID, category_id, PASSWORD_DESCRIPTION, "", "", "Password");
            property_grid.AddLookupProperty(SECURITY_TYPE_PROPERTY_ID, category_id, SECURITY_TYPE_DESCRIPTION, "", SECURITY_TYPES, SECURITY_NONE, true, "Security Type");
            property_grid.AddLookupProperty(CONNECTION_TYPE_PROPERTY_ID, category_id, CONNECTION_TYPE_DESCRIPTION, "", CONNECTION_TYPES, CONNECTION_TYPE_PASSIVE, true, "Connection Type");
            property_grid.AddTextProperty(CONNECT_TIMEOUT_PROPERTY_ID, category_id, CONNECT_TIMEOUT_DESCRIPTION, "", "30", TextBoxValidations.PositiveIntegerValidation, "Connect Timeout");
        }

        /// <summary>
        /// Toggles all seven properties as a group by ID; it assumes InitialiseProperties has
        /// already added them to the grid.
        /// </summary>
        public void EnableProperties(PropertyGrid property_grid, string category_id, bool enabled_value)
        {
            property_grid[SERVER_PROPERTY_ID].Enabled = enabled_value;
            property_grid[PORT_PROPERTY_ID].Enabled = enabled_value;
            property_grid[USERNAME_PROPERTY_ID].Enabled = enabled_value;
            property_grid[PASSWORD_PROPERTY_ID].Enabled = enabled_value;
            property_grid[SECURITY_TYPE_PROPERTY_ID].Enabled = enabled_value;
            property_grid[CONNECTION_TYPE_PROPERTY_ID].Enabled = enabled_value;
            property_grid[CONNECT_TIMEOUT_PROPERTY_ID].Enabled = enabled_value;
        }

        /// <summary>
        /// Populates the grid from job settings. Numbers are shown as strings via ToString, so a
        /// stored port of 2121 appears as "2121". Any exception, including an unmapped enum value,
        /// is reported through MireTo.DebugError and yields false; properties added before the
        /// failure stay in the grid.
        /// </summary>
        public bool Load(PropertyGrid property_grid, string category_id, JobSettings_Class settings_source)
        {
            try
            {
                InitialiseProperties(property_grid, category_id);
                property_grid[SERVER_PROPERTY_ID].Value = settings_source.FtpImportServer;
                property_grid[PORT_PROPERTY_ID].Value = settings_source.FtpImportPort.ToString();
                property_grid[USERNAME_PROPERTY_ID].Value = settings_source.FtpImportUser;
                property_grid[PASSWORD_PROPERTY_ID].Value = settings_source.FtpImportPassword;
                property_grid[SECURITY_TYPE_PROPERTY_ID].Value = SecurityTypeToName(settings_source.FtpImportSecurityType);
                property_grid[CONNECTION_TYPE_PROPERTY_ID].Value = ConnectionTypeToName(settings_source.FtpImportConnectionType);
                property_grid[CONNECT_TIMEOUT_PROPERTY_ID].Value = settings_source.FtpImportConnectTimeout.ToString();
                return true;
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
                return false;
            }
        }

        /// <summary>
        /// Nothing is done when a property changes.
        /// </summary>
        public void PropertyChanged(PropertyGrid property_grid, string property_id, JobSettings_Class settings_source)
        {
        }

        /// <summary>
        /// Route values come through get_ methods that each take the shared error_code by
        /// reference; otherwise the steps, order and failure handling match the job-settings Load.
        /// </summary>
        public bool Load(PropertyGrid property_grid, string category_id, Route_Class settings_source)
        {
            try
            {
                InitialiseProperties(property_grid, category_id);
                int error_code = 0;
                property_grid[SERVER_PROPERTY_ID].Value = settings_source.get_FtpImportServer(ref error_code);
                property_grid[PORT_PROPERTY_ID].Value = settings_source.get_FtpImportPort(ref error_code).ToString();
                property_grid[USERNAME_PROPERTY_ID].Value = settings_source.get_FtpImportUser(ref error_code);
                property_grid[PASSWORD_PROPERTY_ID].Value = settings_source.get_FtpImportPassword(ref error_code);
                property_grid[SECURITY_TYPE_PROPERTY_ID].Value = SecurityTypeToName(settings_source.get_FtpImportSecurityType(ref error_code));
                property_grid[CONNECTION_TYPE_PROPERTY_ID].Value = ConnectionTypeToName(settings_source.get_FtpImportConnectionType(ref error_code));
                property_grid[CONNECT_TIMEOUT_PROPERTY_ID].Value = settings_source.get_FtpImportConnectTimeout(ref error_code).ToString();
                return true;
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
                return false;
            }
        }

        /// <summary>
        /// Writes grid values back to the route. Port is converted to an integer, with 21 supplied
        /// to ForceConvertToInt32, then turned back into a string for set_FtpImportPort, while the
        /// timeout is passed as an integer with 30 supplied. The enum setters run through the
        /// FromName helpers, so an unexpected lookup string throws; server, port, username and
        /// password have already been written when false is returned.
        /// </summary>
        public bool Save(PropertyGrid property_grid, string category_id, Route_Class settings_source)
        {
            try
            {
                int error_code = 0;
                settings_source.set_FtpImportServer(ref error_code, property_grid[SERVER_PROPERTY_ID].Value);
                settings_source.set_FtpImportPort(ref error_code, CommonFunctions.ForceConvertToInt32(property_grid[PORT_PROPERTY_ID].Value, 21).ToString());
                settings_source.set_FtpImportUser(ref error_code, property_grid[USERNAME_PROPERTY_ID].Value);
                settings_source.set_FtpImportPassword(ref error_code, property_grid[PASSWORD_PROPERTY_ID].Value);
                settings_source.set_FtpImportSecurityType(ref error_code, SecurityTypeFromName(property_grid[SECURITY_TYPE_PROPERTY_ID].Value));
                settings_source.set_FtpImportConnectionType(ref error_code, ConnectionTypeFromName(property_grid[CONNECTION_TYPE_PROPERTY_ID].Value));
                settings_source.set_FtpImportConnectTimeout(ref error_code, CommonFunctions.ForceConvertToInt32(property_grid[CONNECT_TIMEOUT_PROPERTY_ID].Value, 30));
                return true;
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
                return false;
            }
        }

        public void PropertyChanged(PropertyGrid property_grid, string property_id, Route_Class settings_source)
        {
        }

        /// <summary>
        /// Route rules expose plain properties with different names, such as FtpServer rather than
        /// FtpImportServer, but fill the grid in the same order and format.
        /// </summary>
        public bool Load(PropertyGrid property_grid, string category_id, RouteRule_Class settings_source)
        {
            try
            {
                InitialiseProperties(property_grid, category_id);
                property_grid[SERVER_PROPERTY_ID].Value = settings_source.FtpServer;
                property_grid[PORT_PROPERTY_ID].Value = settings_source.FtpPort.ToString();
                property_grid[USERNAME_PROPERTY_ID].Value = settings_source.FtpUser;
                property_grid[PASSWORD_PROPERTY_ID].Value = settings_source.FtpPassword;
                property_grid[SECURITY_TYPE_PROPERTY_ID].Value = SecurityTypeToName(settings_source.FtpSecurityType);
                property_grid[CONNECTION_TYPE_PROPERTY_ID].Value = ConnectionTypeToName(settings_source.FtpConnectionType);
                property_grid[CONNECT_TIMEOUT_PROPERTY_ID].Value = settings_source.FtpConnectTimeout.ToString();
                return true;
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
                return false;
            }
        }

        public void PropertyChanged(PropertyGrid property_grid, string property_id, RouteRule_Class settings_source)
        {
        }

        /// <summary>
        /// Builds parameters from the grid's current values rather than from a stored settings
        /// object, so edits not yet saved are used. Port and timeout go through ForceConvertToInt32
        /// with 21 and 30 supplied. There is no try/catch here: an unmapped security or connection
        /// string throws ArgumentException to the caller.
        /// </summary>
        public static FTPConnectParameters GetConnectionParameters(PropertyGrid property_grid, string category_id)
        {
            return new FTPConnectParameters
            {
                Server = property_grid[SERVER_PROPERTY_ID].Value,
                Port = CommonFunctions.ForceConvertToInt32(property_grid[PORT_PROPERTY_ID].Value, 21),
                Username = property_grid[USERNAME_PROPERTY_ID].Value,
                Password = property_grid[PASSWORD_PROPERTY_ID].Value,
                SecurityType = SecurityTypeFromName(property_grid[SECURITY_TYPE_PROPERTY_ID].Value),
                ConnectionType = ConnectionTypeFromName(property_grid[CONNECTION_TYPE_PROPERTY_ID].Value),
                ConnectTimeout = CommonFunctions.ForceConvertToInt32(property_grid[CONNECT_TIMEOUT_PROPERTY_ID].Value, 30),
            };
        }
    }
}
