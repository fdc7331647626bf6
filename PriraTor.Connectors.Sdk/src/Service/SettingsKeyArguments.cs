using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Service
{
    /// <summary>
    /// The service settings as 086 and 087 write them, with their argument names (key, prompt, is_check_state,
    /// list_items): each passes them on to the server's member.
    /// </summary>
    public static class SettingsKeyArguments
    {
        public static bool AddCheckBoxSetting(this ISettings settings, string key, string prompt, string tooltip, string checked_value, string unchecked_value, bool is_check_state)
        {
            return settings.AddCheckBoxSetting(key, prompt, tooltip, checked_value, unchecked_value, is_check_state);
        }

        public static bool AddListSetting(this ISettings settings, string key, string prompt, string tooltip, string default_value, IEnumerable<string> list_items)
        {
            return settings.AddListSetting(key, prompt, tooltip, default_value, list_items);
        }
    }
}
