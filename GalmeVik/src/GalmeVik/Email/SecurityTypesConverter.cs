using System;
using PriraTor.Models;

namespace GalmeVik.Email
{
    /// <summary>
    /// The display names of the email security types, for the settings lookups, and the
    /// conversions between names and types both ways.
    /// </summary>
    internal static class SecurityTypesConverter
    {
        internal const string None = "None";
        internal const string ExplicitSslTls = "Explicit SSL/TLS";
        internal const string ImplicitSslTls = "Implicit SSL/TLS";

        internal static string[] GetNames()
        {
            return new[] { None, ExplicitSslTls, ImplicitSslTls };
        }

        /// <summary>
        /// StartTLS is the explicit form (the session is upgraded after connecting), so it shares
        /// that name.
        /// </summary>
        internal static string ConvertToName(EmailSecurityTypes value)
        {
            switch (value)
            {
                case EmailSecurityTypes.ExplicitSsl:
                case EmailSecurityTypes.StartTLS:
                    return ExplicitSslTls;
                case EmailSecurityTypes.ImplicitSsl:
                    return ImplicitSslTls;
                default:
                    return None;
            }
        }

        internal static string ConvertToName(ZenviVia.EmailSecurityTypes value)
        {
            switch (value)
            {
                case ZenviVia.EmailSecurityTypes.ExplicitSSLTLS:
                    return ExplicitSslTls;
                case ZenviVia.EmailSecurityTypes.ImplicitSSLTLS:
                    return ImplicitSslTls;
                default:
                    return None;
            }
        }

        /// <summary>
        /// A blank or unknown name gives None.
        /// </summary>
        internal static EmailSecurityTypes ConvertFromName(string name)
        {
            if (string.Equals(name, ExplicitSslTls, StringComparison.OrdinalIgnoreCase))
                return EmailSecurityTypes.ExplicitSsl;
            if (string.Equals(name, ImplicitSslTls, StringComparison.OrdinalIgnoreCase))
                return EmailSecurityTypes.ImplicitSsl;
            return EmailSecurityTypes.None;
        }
    }
}
