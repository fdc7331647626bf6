/*
 * Resolves named SMTP system values, such as "Smtp.Host", from the application's user settings and
 * returns each one as a string. TryGetValue matches the name exactly and case-sensitively. An
 * unknown name yields false and a null value, so the caller can try another source. Enum and
 * boolean settings go through small converters that produce fixed display strings rather than the
 * default enum or bool text.
 */
using GalmeVik.Common;
using System;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Integrations.Connectors
{
    internal static class SmtpSystemValues
    {
        public const string HOST = "Smtp.Host";
        public const string PORT = "Smtp.Port";
        public const string SECURITY_TYPE = "Smtp.SecurityType";
        public const string AUTHENTICATION_METHOD = "Smtp.AuthenticationMethod";
        public const string USERNAME = "Smtp.Username";
        public const string PASSWORD = "Smtp.Password";
        public const string SENDERS_NAME = "Smtp.SendersName";
        public const string REPLY_ADDRESS = "Smtp.ReplyAddress";
        public const string RETURN_RECEIPT = "Smtp.ReturnReceipt";

        /// <summary>
        /// Every known name returns true, even when the underlying setting is null or empty. Values
        /// are read fresh from the context on each call.
        /// </summary>
        public static bool TryGetValue(AppContext context, string name, out string value)
        {
            switch (name)
            {
                case HOST:
                    value = context.Settings.UserSettings.SmtpHost;
                    return true;

                case PORT:
                    // The integer port is turned into its decimal text, so 587 becomes "587".
                    value = context.Settings.UserSettings.SmtpPort.ToString();
                    return true;

                case SECURITY_TYPE:
                    value = ConvertSecurityTypeToString(context.Settings.UserSettings.SmtpSecurityType);
                    return true;

                case AUTHENTICATION_METHOD:
                    value = ConvertAuthenticationMethodToString(context.Settings.UserSettings.SmtpAuthMethod);
                    return true;

                case USERNAME:
                    value = context.Settings.UserSettings.SmtpLogin;
                    return true;

                case PASSWORD:
                    value = context.Settings.UserSettings.SmtpPassword;
                    return true;

                case SENDERS_NAME:
                    value = context.Settings.UserSettings.SmtpSendersName;
                    return true;

                case REPLY_ADDRESS:
                    value = context.Settings.UserSettings.SmtpReplyAddress;
                    return true;

                case RETURN_RECEIPT:
                    value = ConvertBooleanToString(context.Settings.UserSettings.SmtpReturnReceipt);
                    return true;

                default:

                    value = null;
                    return false;
            }
        }

        /// <summary>
        /// Any enum value without its own case falls into the default branch and reads as "None".
        /// </summary>
        private static string ConvertSecurityTypeToString(PriraTor.Models.EmailSecurityTypes security_type)
        {
            switch (security_type)
            {
                case PriraTor.Models.EmailSecurityTypes.ExplicitSsl:
                    return "Explicit SSL/TLS";

                case PriraTor.Models.EmailSecurityTypes.ImplicitSsl:
                    return "Implicit SSL/TLS";

                case PriraTor.Models.EmailSecurityTypes.NONE:
                default:
                    return "None";
            }
        }

        /// <summary>
        /// NONE, and any method without its own case, is reported as "None".
        /// </summary>
        private static string ConvertAuthenticationMethodToString(PriraTor.Models.EmailAuthMethods auth_method)
        {
            switch (auth_method)
            {
                case PriraTor.Models.EmailAuthMethods.AUTO:
                    return "Auto";

                case PriraTor.Models.EmailAuthMethods.CRAM_MD5:
                    return "CRAM-MD5";

                case PriraTor.Models.EmailAuthMethods.LOGIN:
                    return "Login";

                case PriraTor.Models.EmailAuthMethods.NTLM:
                    return "NTLM";

                case PriraTor.Models.EmailAuthMethods.PLAIN:
                    return "Plain";

                case PriraTor.Models.EmailAuthMethods.NONE:
                default:
                    return "None";
            }
        }

        /// <summary>
        /// Produces lowercase text, unlike bool.ToString, which yields "True" and "False".
        /// </summary>
        private static string ConvertBooleanToString(bool value)
        {
            return value ? "true" : "false";
        }
    }
}
