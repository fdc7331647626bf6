using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;

namespace PriraTor.Connectors.Sdk.Extensions
{
    /// <summary>
    /// Setting definitions written with named arguments (021: default_value and values, the edit mode left out).
    /// </summary>
    public static class SettingsExtensions
    {
        public static bool AddListSetting(this ISettings settings, string id, string display_name, string tooltip, ConnectorEditModes edit_mode = ConnectorEditModes.None,
                                          string default_value = "", IEnumerable<string> values = null, string parent_id = "", string category = "")
        {
            return settings.AddListSetting(id, display_name, tooltip, edit_mode, default_value, values ?? new string[0], parent_id, category);
        }
    }
}
