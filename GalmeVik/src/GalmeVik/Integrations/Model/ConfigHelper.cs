using System.Collections.Generic;
using PriraTor.Settings.Serialisers;
using PriraTor.Settings.Serialisers.IniSerialisers;

namespace GalmeVik.Settings
{
    /// <summary>
    /// Reads and writes integration setting values (plug-in properties, connector settings) in
    /// their string stores, with the same rules as the settings file: connector keys are
    /// "connector.category.setting", a value equal to its default is kept as absent, and values of
    /// password settings are held encrypted.
    /// </summary>
    internal static class ConfigHelper
    {
        private static readonly DEValue _deValue = new DEValue();

        internal static string ConnectorSettingKey(string connector_id, string setting_category, string setting_name) =>
            IniSerialiser.ConnectorSettingKey(connector_id, setting_category, setting_name);

        /// <summary>
        /// is_path is accepted for the callers' sake; paths are held as written.
        /// </summary>
        internal static string GetSettingValue(IDictionary<string, string> settings_store, string key, string default_value, bool is_encrypted, bool is_path)
        {
            if (settings_store != null && key != null && settings_store.TryGetValue(key, out var value))
                return is_encrypted ? _deValue.DValue(value) : value;

            return default_value;
        }

        internal static void SetSettingValue(IDictionary<string, string> settings_store, string key, string default_value, bool is_encrypted, bool is_path, string value)
        {
            if (settings_store == null || key == null)
                return;

            if ((value ?? "") != (default_value ?? ""))
                settings_store[key] = is_encrypted ? _deValue.EValue(value) : value;
            else
                settings_store.Remove(key);
        }
    }
}
