/*
 * Declares the three connection settings and reads them back into the parameters that a pooled
 * connection is opened with. The share path has its placeholders replaced, and a credential is
 * built from the username and password only when a username is set.
 */
using PriraTor.Connectors.FileSystem.Library.Models;
using PriraTor.Connectors.Sdk.Client;
using System.Net;

namespace PriraTor.Connectors.FileSystem.Client.Configuration
{
    /// <summary>
    /// The connection settings: an optional network share with the account to log on to it with.
    /// </summary>
    internal static class ConnectionSettings
    {
        /// <summary>
        /// These ids link the definitions below to the values Load reads, so a definition and its
        /// read must use the same id.
        /// </summary>
        private const string SHARE_SETTING_ID = "NetworkShare";
        private const string USERNAME_SETTING_ID = "Username";
        private const string PASSWORD_SETTING_ID = "Password";

        public static bool SettingDefinitions(IContext context, ISettings connection_settings)
        {
            connection_settings.AddTextSetting(SHARE_SETTING_ID, "Network Share", @"The network share to log on to (\\server\share); leave blank for local folders or the current user's access");
            connection_settings.AddTextSetting(USERNAME_SETTING_ID, "Username", @"The account to log on to the network share with (domain\user)");
            connection_settings.AddPasswordSetting(PASSWORD_SETTING_ID, "Password", "The password of the account");
            return true;
        }

        public static NetworkShareParameters Load(IContext context, ISettings connection_settings)
        {
            var parameters = new NetworkShareParameters { Share = context.ReplacePlaceholders(connection_settings[SHARE_SETTING_ID]?.Value ?? "") };

            var username = connection_settings[USERNAME_SETTING_ID]?.Value;
            if (!string.IsNullOrEmpty(username))
            {
                var parts = username.Split('\\');
                parameters.Credential = parts.Length > 1
                    ? new NetworkCredential(parts[1], connection_settings[PASSWORD_SETTING_ID]?.Value, parts[0])
                    : new NetworkCredential(username, connection_settings[PASSWORD_SETTING_ID]?.Value);
            }

            return parameters;
        }
    }
}
