namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Types
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    static class SecurityTypesConverter
    {
        public const string None = "None";
        public const string ExplicitSslTls = "Explicit SSL/TLS";
        public const string ImplicitSslTls = "Implicit SSL/TLS";

        internal static SecurityTypes FromName(string value)
        {
            switch (value)
            {
                case (None): return SecurityTypes.NoSecurity;
                case (ExplicitSslTls): return SecurityTypes.ExplicitSSLTLS;
                case (ImplicitSslTls): return SecurityTypes.ImplicitSSLTLS;
            }
            throw new Exception("Invalid security type name - " + value);
        }

        internal static string ToName(SecurityTypes value)
        {
            switch (value)
            {
                case SecurityTypes.ExplicitSSLTLS: return ExplicitSslTls;
                case SecurityTypes.ImplicitSSLTLS: return ImplicitSslTls;
                default: return None;
            }
        }

        /// <summary>
        /// The result is lazy, so each enumeration runs Enum.GetValues and ToName again; any enum
        /// value besides the two SSL/TLS ones would add another None.
        /// </summary>
        internal static IEnumerable<string> GetNames()
        {
            return Enum.GetValues(typeof(SecurityTypes)).Cast<SecurityTypes>()
                .Select(ToName);
        }
    }
}
