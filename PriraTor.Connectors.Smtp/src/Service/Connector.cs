/*
 * Defines the service-side SMTP connector: it declares six connection settings, registers
 * UploadDocumentProvider for the upload action, and checks credentials by opening a connection.
 * CreateAndConnectSmtpClient parses the settings, constructs an SmtpClient and connects it,
 * handing back either a connected client or null with an error message. Both
 * UploadDocumentProvider and CheckUserAuth rely on that contract. Every connection value comes
 * straight from connection_settings, with no system-value fallback and no username placeholder
 * handling. Authentication and security names map to library enums through exact switches that
 * throw on unknown values.
 */
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.Smtp.Library;
using PriraTor.Connectors.Smtp.Service.Actions;
using System;
using InteractiveAuthorisationParameters = PriraTor.Connectors.Sdk.Service.Authorisation.InteractiveAuthorisationParameters;

namespace PriraTor.Connectors.Smtp.Service
{
    public class Connector : IConnector
    {
        // ReSharper disable InconsistentNaming
        private readonly string[] AUTH_METHODS =
        {
            AUTH_METHOD_AUTO,
            AUTH_METHOD_NONE,
            AUTH_METHOD_LOGIN,
            AUTH_METHOD_PLAIN,
            AUTH_METHOD_CRAM_MD5,
            AUTH_METHOD_NTLM
        };
        /// <summary>
        /// List choices for the Security Type setting, matched exactly and case-sensitively by
        /// SecurityTypeFromName.
        /// </summary>
        private readonly string[] SECURITY_TYPES =
        {
            SECURITY_NONE,
            SECURITY_EXPLICIT,
            SECURITY_IMPLICIT
        };
        // ReSharper restore InconsistentNaming

        private const int DEFAULT_PORT = 25;

        /// <summary>
        /// Setting keys shared by SettingDefinitions and ParseConnectionSettings; both must use the
        /// same key for a value to be found.
        /// </summary>
        private const string SERVER                 = "Server";
        private const string PORT                   = "Port";
        private const string USER                   = "User";
        private const string PASSWORD               = "Password";
        private const string AUTHENTICATION_METHOD  =   "AuthenticationMethod";
        private const string SECURITY_TYPE          =   "SecurityType";

        private const string AUTH_METHOD_AUTO       =   "Auto";
        private const string AUTH_METHOD_NONE       =   "None";
        private const string AUTH_METHOD_LOGIN      =   "Login";
        private const string AUTH_METHOD_PLAIN      =   "Plain";
        private const string AUTH_METHOD_CRAM_MD5   =   "CRAM-MD5";
        private const string AUTH_METHOD_NTLM       =   "NTLM";

        private const string SECURITY_NONE          =   "None";
        private const string SECURITY_EXPLICIT      =   "Explicit SSL/TLS";
        private const string SECURITY_IMPLICIT      =   "Implicit SSL/TLS";

        // ReSharper disable once UnusedMember.Global
        public string Id { get; } = "SMTP";
        public string DisplayName { get; } = "SMTP";
        public string Description { get; } = "Send emails using Simple Mail Transfer Protocol (SMTP)";

        public void RegisterActions(
            IContext context,
            IConnectorActions actions)
        {
            // The factory hands this connector to each provider so uploads can call
            // CreateAndConnectSmtpClient.
            actions.RegsiterType<Sdk.Service.Actions.IUpload, UploadDocumentProvider>(() => new UploadDocumentProvider(this));
        }

        public bool SettingDefinitions(
            IContext context,
            ISettings connection_settings)
        {
            connection_settings.AddTextSetting(
                SERVER, SERVER,
                $"The host name or IP address of the SMTP server");
            connection_settings.AddTextSetting(
                PORT, PORT,
                $"Enter the SMTP server's port, default is {DEFAULT_PORT}",
                TextBoxValidations.Integer,
                DEFAULT_PORT.ToString());
            connection_settings.AddTextSetting(
                USER, USER,
                $"Enter the login name to access your SMTP mail server account");
            connection_settings.AddPasswordSetting(
                PASSWORD, PASSWORD,
                $"Enter the password to access your SMTP mail server account");
            // The lists default to Auto and None, which map to AutoDetect and SecurityTypes.None
            // when parsed.
            connection_settings.AddListSetting(
                AUTHENTICATION_METHOD, "Authentication Method",
                $"Select the authentication method to use when connecting to the SMTP server, default is {AUTH_METHOD_AUTO}",
                AUTH_METHOD_AUTO, AUTH_METHODS);
            connection_settings.AddListSetting(
                SECURITY_TYPE, "Security Type",
                $"Select the security type to use when connecting to the SMTP server, default is {SECURITY_NONE}",
                SECURITY_NONE, SECURITY_TYPES);

            return true;
        }

        /// <summary>
        /// Returns true only with a connected client that the caller must dispose; on false
        /// smtp_client is null and error_message explains why. The outer catch covers parsing
        /// errors, such as an unknown authentication name, and client construction; the inner catch
        /// covers exceptions from Connect.
        /// </summary>
        internal bool CreateAndConnectSmtpClient(
            IContext context,
            ISettings connection_settings,
            out SmtpClient smtp_client,
            out string error_message)
        {
            var success = false;
            smtp_client = null;

            try
            {
                var settings = ParseConnectionSettings(connection_settings);

                smtp_client = new SmtpClient(context);

                try
                {
                    // Connect's out parameter sets error_message whenever it returns normally; the
                    // catch blocks set it when something throws.
                    success = smtp_client.Connect(settings, out error_message);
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
                // Disposes a client that was created but never connected, so no unconnected client
                // is handed back to the caller.
                if (!success)
                {
                    smtp_client?.Dispose();
                    smtp_client = null;
                }
            }

            return success;
        }

        /// <summary>
        /// Takes every value from connection_settings, with 25 passed as the fallback to
        /// ValueAsInt32; an unrecognised method or security name throws from the mapping helpers.
        /// </summary>
        private static ConnectionSettings ParseConnectionSettings(
            ISettings connection_settings)
        {
            var result = new ConnectionSettings
            {
                Server = connection_settings[SERVER].Value,
                Port = connection_settings[PORT].ValueAsInt32(DEFAULT_PORT),
                SecurityType = SecurityTypeFromName(connection_settings[SECURITY_TYPE].Value),
                AuthMethod = AuthenticationMethodFromName(connection_settings[AUTHENTICATION_METHOD].Value),
                Username = connection_settings[USER].Value,
                Password = connection_settings[PASSWORD].Value
            };

            return result;
        }

        /// <summary>
        /// Ordinal, case-sensitive mapping: "CRAM-MD5" returns AuthenticationMethods.CramMD5, while
        /// "cram-md5" or null falls out of the switch to the ArgumentException.
        /// </summary>
        private static AuthenticationMethods AuthenticationMethodFromName(
            string authentication_method)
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
            }

            throw new ArgumentException($"Authentication method name '{authentication_method}' is invalid");
        }

        /// <summary>
        /// Same exact matching; an unknown or null name reaches the plain Exception below the
        /// switch.
        /// </summary>
        private static SecurityTypes SecurityTypeFromName(
            string security_type)
        {
            switch (security_type)
            {
                case SECURITY_NONE:
                    return SecurityTypes.None;
                case SECURITY_EXPLICIT:
                    return SecurityTypes.ExplicitSslTls;
                case SECURITY_IMPLICIT:
                    return SecurityTypes.ImplicitSslTls;
            }

            throw new Exception($"Security type name '{security_type}' is invalid");
        }

        /// <summary>
        /// Reports the connector healthy without contacting the server.
        /// </summary>
        public bool Heartbeat(
            IContext context)
        {
            return true;
        }

        public bool InteractiveAuthorisationParameters(
            IContext context,
            ISettings connection_settings,
            InteractiveAuthorisationParameters authorisation_parameters)
        {
            // No interactive sign-in step is needed; credentials come from the connection
            // settings.
            authorisation_parameters.Type = InteractiveAuthorisationTypes.None;
            return true;
        }

        /// <summary>
        /// Validates the settings by connecting once: success means Connect succeeded, and the
        /// client is disposed straight away. A failed connection or any exception is reported as
        /// Unauthorised with the message.
        /// </summary>
        public ActionResult CheckUserAuth(
            IContext context,
            ISettings connection_settings,
            ClientAuthorisation client_authorisation)
        {
            try
            {
                if (CreateAndConnectSmtpClient(context, connection_settings, out var smtp_client, out var error_message))
                {
                    using (smtp_client)
                    {
                        // Returning from inside the using block still disposes the client before
                        // the result reaches the caller.
                        return new ActionResult(StatusCodes.Success);
                    }
                }

                return new ActionResult(StatusCodes.Unauthorised, error_message);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                return new ActionResult(StatusCodes.Unauthorised, ex.Message);
            }
        }
        /// <summary>
        /// Load and Unload have nothing to set up or release and return true.
        /// </summary>
        public bool Load(
            IContext context)
        {
            return true;
        }
        public bool Unload(
            IContext context)
        {
            return true;
        }
    }
}
