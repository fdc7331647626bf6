using System;
using PriraTor.Primitives.Extensions;
using PriraTor.Environment.Windows;
using PriraTor.Settings.Serialisers.Logging;

namespace PriraTor.Settings.Serialisers
{
    /// <summary>
    /// PriraTor IConfigFile interface extension methods.
    /// </summary>
    public static class IConfigFileExtensions
    {
        #region - Private static fields.
        private static ILog _log = LogProvider.GetCurrentClassLogger();
        private static DEValue _deValue = new DEValue();
        #endregion

        #region - Encrypted/decrypted config value access methods.

        /// <summary>
        /// Encrypts the specified value string.
        /// </summary>
        /// <param name="config">The internal IConfigFile type that uses this method like an instance method of that type.</param>
        /// <param name="unencrypted_string">Unencrypted value string.</param>
        /// <returns>The encrypted string value.</returns>
        public static string EncryptValue(this IConfigFile config, string unencrypted_string)
        {
            return _deValue.EValue(unencrypted_string);
        }

        /// <summary>
        /// Get encrypted config value.
        /// </summary>
        /// <param name="config">The internal IConfigFile type that uses this method like an instance method of that type.</param>
        /// <param name="section_name">Section name.</param>
        /// <param name="key_name">Key name.</param>
        /// <param name="default_value">The default value that should be returned if no config setting is available.</param>
        /// <returns>The decrypted config file value.</returns>
        public static string GetEncryptedSetting(this IConfigFile config, string section_name, string key_name, string default_value)
        {
            if (config.TryGetStringSetting(section_name, key_name, out string value))
                return _deValue.DValue(value);
            return default_value;
        }

        /// <summary>
        /// Save changed encrypted config value.
        /// </summary>
        /// <param name="config">The internal IConfigFile type that uses this method like an instance method of that type.</param>
        /// <param name="section_name">Section name.</param>
        /// <param name="key_name">Key name.</param>
        /// <param name="default_value">The default value that should be returned if no config setting is available.</param>
        /// <param name="value">The encrypted value to set in the config file setting.</param>
        public static void SaveChangedEncryptedSetting(this IConfigFile config, string section_name, string key_name, string default_value, string value)
        {
            if (string.Equals(value.NonNull(), default_value.NonNull()))
                config.RemoveSetting(section_name, key_name);
            else
                config.SaveSetting(section_name, key_name, _deValue.EValue(value));
        }
        #endregion

        #region - Path expanded/environment variable config value access methods.

        /// <summary>
        /// Get path setting.
        /// </summary>
        /// <param name="config">The internal IConfigFile type that uses this method like an instance method of that type.</param>
        /// <param name="section_name">Section name.</param>
        /// <param name="key_name">Key name.</param>
        /// <param name="default_value">The default value that should be returned if no config setting is available.</param>
        /// <returns>The expanded string path config value.</returns>
        public static string GetPathSetting(this IConfigFile config, string section_name, string key_name, string default_value = "")
        {
            try
            {
                var path = config.GetSetting(section_name, key_name, default_value);
                return path != null ? System.Environment.ExpandEnvironmentVariables(path) : null;
            }
            catch(Exception ex)
            {
                _log.ErrorException(ex.Message, ex);
            }
            return default_value;
        }

        /// <summary>
        /// Save changed path setting.
        /// </summary>
        /// <param name="config">The internal IConfigFile type that uses this method like an instance method of that type.</param>
        /// <param name="section_name">Section name.</param>
        /// <param name="key_name">Key name.</param>
        /// <param name="default_value">The default value that should be returned if no config setting is available.</param>
        /// <param name="value">The path string to set in the config file setting.</param>
        public static void SaveChangedPathSetting(this IConfigFile config, string section_name, string key_name, string default_value, string value)
        {
            if (string.Equals(value.NonNull(), default_value.NonNull()))
                config.RemoveSetting(section_name, key_name);
            else
            {
                var compare_value = WindowsEnvironment.UnExpandEnvironmentVariables(value ?? "", true);
                var compare_default = WindowsEnvironment.UnExpandEnvironmentVariables(default_value ?? "", true);
                if (compare_value.Equals(compare_default))
                    config.RemoveSetting(section_name, key_name);
                else
                    config.SaveSetting(section_name, key_name, compare_value);
            }
        }
        #endregion

    }
}
