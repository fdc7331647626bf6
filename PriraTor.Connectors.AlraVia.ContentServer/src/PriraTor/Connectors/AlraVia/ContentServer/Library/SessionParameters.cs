/*
 * Extends the endpoint suffixes with connection settings: the server address, authentication type,
 * credentials, impersonation and the records-management and security-clearance flags. The
 * constructor chooses the endpoint preset from the server version it is given. EqualTo tells
 * whether two parameter sets describe the same connection.
 */
using System;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library
{
    public class SessionParameters : ServiceEndpoints
    {
        public SessionParameters(ServerVersions server_version)
        {
            // Only the two known server versions are accepted. Any other value throws
            // NotSupportedException before a preset is applied.
            switch (server_version)
            {
                case ServerVersions.EnterpriseWebServices:
                    SetEwsDefaults();
                    break;
                case ServerVersions.ContentWebServices:
                    SetCwsDefaults();
                    break;
                default:
                    throw new NotSupportedException($"Server version {server_version} is not supported.");
            }
        }

        public Uri ServerAddress { get; set; }

        public ServerVersions ServerVersion { get; set; }

        public AuthenticationTypes AuthenticationType { get; set; }

        public Uri OtdsServiceUrl { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public bool UseLoginPrompt { get; set; }

        public string ImpersonateUser { get; set; }

        public bool UseRecordsManagement { get; set; }

        public bool UseSecurityClearance { get; set; }

        /// <summary>
        /// Compares only connection-relevant settings and never the endpoint suffixes. Both
        /// addresses are compared as strings, ignoring case, so two null addresses count as equal.
        /// </summary>
        public bool EqualTo(SessionParameters obj)
        {
            if (ServerVersion != obj.ServerVersion)
            {
                return false;
            }

            if (!string.Equals(ServerAddress?.ToString(), obj.ServerAddress?.ToString(), StringComparison.CurrentCultureIgnoreCase))
            {
                return false;
            }

            if (UseRecordsManagement != obj.UseRecordsManagement)
            {
                return false;
            }

            if (UseSecurityClearance != obj.UseSecurityClearance)
            {
                return false;
            }

            if (AuthenticationType != obj.AuthenticationType)
            {
                return false;
            }

            if (!string.Equals(ImpersonateUser, obj.ImpersonateUser, StringComparison.CurrentCultureIgnoreCase))
            {
                return false;
            }

            if (UseLoginPrompt != obj.UseLoginPrompt)
            {
                return false;
            }

            // Credentials matter only when neither the login prompt nor Windows authentication is
            // used. Both sides already agree on those two settings at this point. For example, two
            // Windows-authentication sets that differ only in Password are equal.
            if (!UseLoginPrompt && AuthenticationType != AuthenticationTypes.Windows)
            {
                if (!string.Equals(Username, obj.Username, StringComparison.CurrentCultureIgnoreCase))
                {
                    return false;
                }

                // Unlike the user name, the password must match exactly, case included.
                if (!string.Equals(Password, obj.Password, StringComparison.Ordinal))
                {
                    return false;
                }
            }

            // The directory-services URL is compared only for that authentication type; for other
            // types a differing URL is ignored.
            if (AuthenticationType == AuthenticationTypes.AlraViaDirectoryServices)
            {
                if (!string.Equals(OtdsServiceUrl?.ToString(), obj.OtdsServiceUrl?.ToString(), StringComparison.CurrentCultureIgnoreCase))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
