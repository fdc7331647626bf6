/*
 * Defines the client-side SMTP connector: it declares the connection settings, registers the
 * upload action, and turns a settings set into a connected SmtpClient. UploadDocumentProvider
 * calls CreateAndConnectSmtpClient, which runs ParseConnectionSettings and then
 * SmtpClient.Connect, returning either a connected client or null plus an error message. When the
 * Server setting is empty, every connection value is read from Smtp.* system values instead. A
 * username equal to the placeholder constant is swapped for the current user's name and password.
 * Authentication method and security type names are mapped to library enums by exact,
 * case-sensitive switches that throw on anything else.
 */
using System;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Smtp.Client.Actions;
using PriraTor.Connectors.Smtp.Library;

namespace PriraTor.Connectors.Smtp.Client
{
    public class Connector : IConnector
    {
        /// <summary>
        /// Used as the default shown in the Port setting and as the fallback passed when the stored
        /// or system port value is turned into an integer.
        /// </summary>
        private const int DEFAULT_PORT = 25;
        /// <summary>
        /// A username that matches this, ignoring case, is replaced in ParseConnectionSettings by
        /// the current user's credentials.
        /// </summary>
        private const string USERNAME_PLACEHOLDER = "<<S2>>";

        /// <summary>
        /// Keys of the connection settings; an empty SERVER value also decides that the Smtp.*
        /// system values are used instead.
        /// </summary>
        private const string SERVER = "Server";
        private const string PORT = "Port";
        private const string USER = "User";
        private const string PASSWORD = "Password";
        private const string AUTHENTICATION_METHOD = "AuthenticationMethod";
        private const string SECURITY_TYPE = "SecurityType";

        /// <summary>
        /// Display names offered in the Authentication Method list; AuthenticationMethodFromName
        /// must accept every one of them, so a value added here needs a matching case there too.
        /// </summary>
        private const string AUTH_METHOD_AUTO = "Auto";
        private const string AUTH_METHOD_NONE = "None";
        private const string AUTH_METHOD_LOGIN = "Login";
        private const string AUTH_METHOD_PLAIN = "Plain";
        private const string AUTH_METHOD_CRAM_MD5 = "CRAM-MD5";
        private const string AUTH_METHOD_NTLM = "NTLM";

        /// <summary>
        /// Display names offered in the Security Type list and matched exactly by
        /// SecurityTypeFromName; a value spelled differently, even only in case, makes parsing
        /// throw.
        /// </summary>
        private const string SECURITY_NONE = "None";
        private const string SECURITY_EXPLICIT = "Explicit SSL/TLS";
        private const string SECURITY_IMPLICIT = "Implicit SSL/TLS";

        private readonly string[] AUTH_METHODS =
        {
            AUTH_METHOD_AUTO,
            AUTH_METHOD_NONE,
            AUTH_METHOD_LOGIN,
            AUTH_METHOD_PLAIN,
            AUTH_METHOD_CRAM_MD5,
            AUTH_METHOD_NTLM,
        };

        private readonly string[] SECURITY_TYPES = 
        {
            SECURITY_NONE,
            SECURITY_EXPLICIT,
            SECURITY_IMPLICIT,
        };

        public string Id { get; } = "SMTP";
        public string DisplayName { get; } = "SMTP";
        public string Description { get; } = "Send emails using Simple Mail Transfer Protocol (SMTP)";
        public string DocumentationPath { get; }

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // The factory passes this connector in so the provider can later call
            // CreateAndConnectSmtpClient with the settings it receives for each upload.
            actions.RegsiterType<IUploadDocument, UploadDocumentProvider>(() => new UploadDocumentProvider(this));
        }

        /// <summary>
        /// Declares the six connection settings; the two lists start on Auto and None, which the
        /// name-mapping switches turn into AutoDetect and SecurityTypes.None.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings connection_settings)
        {
            connection_settings.AddTextSetting(SERVER, SERVER, @"The host name or IP address of the SMTP server");
            connection_settings.AddTextSetting(PORT, PORT,
                                               $@"Enter the SMTP server's port, default is {DEFAULT_PORT}",
                                               ConnectorTextBoxValidations.Integer, DEFAULT_PORT.ToString());
            connection_settings.AddTextSetting(USER, USER, @"Enter the login name to access your SMTP mail server account");
            connection_settings.AddPasswordSetting(PASSWORD, PASSWORD,
                                                   @"Enter the password to access your SMTP mail server account");
            connection_settings.AddListSetting(AUTHENTICATION_METHOD, @"Authentication Method",
                                               @"Select the authentication method to use when connecting to the SMTP server, default is Auto",
                                               ConnectorEditModes.ReadOnly, AUTH_METHOD_AUTO, AUTH_METHODS);
            connection_settings.AddListSetting(SECURITY_TYPE, @"Security Type",
                                               @"Select the security type to use when connecting to the SMTP server, default is None",
                                               ConnectorEditModes.ReadOnly, SECURITY_NONE, SECURITY_TYPES);

            return true;
        }
        /// <summary>
        /// Returns true only with a connected client in smtp_client, which the caller then owns and
        /// must dispose; on false smtp_client is null and error_message holds the reason. The outer
        /// try catches failures while parsing settings, such as an unknown security type, and while
        /// constructing the client; the inner try catches exceptions thrown by Connect.
        /// </summary>
        internal bool CreateAndConnectSmtpClient(IContext context, ISettings connection_settings, out SmtpClient smtp_client, out string error_message)
        {
            var connected = false;
            smtp_client = null;

            try
            {
                var settings = ParseConnectionSettings(context, connection_settings);
                smtp_client = new SmtpClient(context);

                try
                {
                    connected = smtp_client.Connect(settings, out error_message);
                }
                catch (Exception ex)
                {
                    context.LogException(LogLevel.Error, ex);
                    error_message = ex.Message;
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                error_message = ex.Message;
            }
            finally
            {
                // Runs on every exit path, so a client that was created but not connected, or
                // whose Connect threw, is disposed rather than handed back.
                if (!connected)
                {
                    smtp_client?.Dispose();
                    smtp_client = null;
                }
            }
            return connected;
        }

        /// <summary>
        /// An empty or null Server setting means the connector takes its values from the Smtp.*
        /// system values.
        /// </summary>
        internal static bool UseGlobalSmtpSettings(ISettings connection_settings)
        {
            return string.IsNullOrEmpty(connection_settings[SERVER].Value);
        }

        /// <summary>
        /// SystemValue fills result through the ref argument; result starts null, so a name it does
        /// not fill reaches NonNull as null.
        /// </summary>
        internal static string GetSystemValue(IContext context, string value_name)
        {
            string result = null;
            context.SystemValue(value_name, ref result);
            return result.NonNull();
        }

        /// <summary>
        /// Builds ConnectionSettings either from the connector's own settings or, when Server is
        /// empty, entirely from system values; the two sources are never mixed. Unknown
        /// authentication or security names throw here, and CreateAndConnectSmtpClient reports that
        /// as the error message.
        /// </summary>
        private static ConnectionSettings ParseConnectionSettings(IContext context, ISettings connection_settings)
        {
            var settings = new ConnectionSettings();
            
            if (!UseGlobalSmtpSettings(connection_settings))
            {
                settings.Server = connection_settings[SERVER].Value;
                settings.Port = connection_settings[PORT].ValueAsInt32(DEFAULT_PORT);
                settings.SecurityType = SecurityTypeFromName(connection_settings[SECURITY_TYPE].Value);
                settings.AuthMethod = AuthenticationMethodFromName(connection_settings[AUTHENTICATION_METHOD].Value);
                settings.Username = connection_settings[USER].Value;
                settings.Password = connection_settings[PASSWORD].Value;
            }
            else
            {
                settings.Server = GetSystemValue(context, "Smtp.Host");
                // System values are strings, so the port is converted with 25 passed as the
                // fallback.
                settings.Port = GetSystemValue(context, "Smtp.Port").ForceConvertToInteger(DEFAULT_PORT);
                settings.SecurityType = SecurityTypeFromName(GetSystemValue(context, "Smtp.SecurityType"));
                settings.AuthMethod = AuthenticationMethodFromName(GetSystemValue(context, "Smtp.AuthenticationMethod"));
                settings.Username = GetSystemValue(context, "Smtp.Username");
                settings.Password = GetSystemValue(context, "Smtp.Password");
            }

            // The placeholder check runs after both branches, so it applies equally to a username
            // taken from the settings or from Smtp.Username.
            if (string.Equals(settings.Username, USERNAME_PLACEHOLDER, StringComparison.CurrentCultureIgnoreCase))
            {
                var username = GetSystemValue(context, "CurrentUser.Name");
                var password = GetSystemValue(context, "CurrentUser.Password");
                // When no current user name is available, the username becomes whatever
                // ReplacePlaceholders makes of the placeholder text, while the password still
                // comes from CurrentUser.Password.
                if (string.IsNullOrEmpty(username))
                {
                    settings.Username = context.ReplacePlaceholders(settings.Username);
                    settings.Password = password;
                }
                else
                {
                    settings.Username = username;
                    settings.Password = password;
                }
            }

            return settings;
        }

        /// <summary>
        /// Maps a list value to the library enum with an ordinal, case-sensitive match; for example
        /// "Login" gives AuthenticationMethods.Login, but "login" or null throws ArgumentException.
        /// </summary>
        private static AuthenticationMethods AuthenticationMethodFromName(string authentication_method)
        {
            switch (authentication_method)
            {
                case AUTH_METHOD_NONE:
                    return AuthenticationMethods.None;
                case AUTH_METHOD_AUTO:
                    return AuthenticationMethods.AutoDetect;
                case AUTH_METHOD_LOGIN:
                    return AuthenticationMethods.Login;
                case AUTH_METHOD_PLAIN:
                    return AuthenticationMethods.Plain;
                case AUTH_METHOD_CRAM_MD5:
                    return AuthenticationMethods.CramMD5;
                case AUTH_METHOD_NTLM:
                    return AuthenticationMethods.Ntlm;
                default:
                    throw new ArgumentException($"Authentication method name '{authentication_method}' is invalid");
            }
        }

        /// <summary>
        /// Same exact matching as AuthenticationMethodFromName, but an unknown or null name throws
        /// a plain Exception.
        /// </summary>
        private static SecurityTypes SecurityTypeFromName(string security_type)
        {
            switch (security_type)
            {
                case SECURITY_NONE:
                    return SecurityTypes.None;
                case SECURITY_EXPLICIT:
                    return SecurityTypes.ExplicitSslTls;
                case SECURITY_IMPLICIT:
                    return SecurityTypes.ImplicitSslTls;
                default:
                    throw new Exception($"Security type name '{security_type}' is invalid");
            }
        }

        /// <summary>
        /// Heartbeat, Load and Unload do no work and report success.
        /// </summary>
        public ActionResult Heartbeat(IContext context)
        {
            return ActionResult.Success;
        }

        public ActionResult Load(IContext context)
        {
            return ActionResult.Success;
        }

        public ActionResult Unload(IContext context)
        {
            return ActionResult.Success;
        }
    }
}
