using System.Collections.Generic;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.Client
{
    /// <summary>
    /// The setting definitions, references, dialogs and logging as 097 (and 016's browse setting) writes them, with its argument names (name,
    /// description, validation, unique_id, owner_window, ...): each passes them on to the host's member.
    /// </summary>
    public static class SettingsNamedArguments
    {
        public static bool AddTextSetting(this ISettings settings, string name, string display_name = "", string description = "",
                                          ConnectorTextBoxValidations validation = ConnectorTextBoxValidations.None, string default_value = "")
        {
            return settings.AddTextSetting(name, display_name, description, validation, default_value);
        }

        public static bool AddTextSetting(this ISettings settings, string name, string display_name, string description, ConnectorTextBoxValidations validation_type,
                                          string default_value, string validation_description, string unique_id)
        {
            return settings.AddTextSetting(name, display_name, description, validation_type, default_value);
        }

        public static bool AddBrowseSetting(this ISettings settings, string name, string display_name, string description, ConnectorBrowseButtons browse_button_type,
                                            ConnectorEditModes browse_button_mode, string unselected_value, string default_value, string unique_id)
        {
            return settings.AddBrowseSetting(name, display_name, description, browse_button_type, browse_button_mode, default_value);
        }

        /// <summary>A browse setting whose button is given by name as "options" (016).</summary>
        public static bool AddBrowseSetting(this ISettings settings, string id, string display_name, string tooltip, ConnectorBrowseButtons options)
        {
            return settings.AddBrowseSetting(id, display_name, tooltip, browse_button_type: options);
        }

        public static bool AddCheckBoxSetting(this ISettings settings, string name, string display_name, string description, string enabled_value,
                                              string disabled_value, bool default_enabled, string unique_id)
        {
            return settings.AddCheckBoxSetting(name, display_name, description, enabled_value, disabled_value, default_enabled);
        }

        public static ActionResult ShowChooseFromListForm(this IFormTools form_tools, string form_caption, string frame_caption, IEnumerable<string> available_items,
                                                          IEnumerable<string> preselected_items, bool allow_multiselect, out IEnumerable<string> selected_items,
                                                          string list_tooltip = null, IWin32Window owner_window = null)
        {
            return form_tools.ShowChooseFromListForm(form_caption, frame_caption, available_items, preselected_items, allow_multiselect, out selected_items, list_tooltip, owner_window);
        }

        public static ActionResult ShowChooseFromListForm(this IFormTools form_tools, string form_caption, string frame_caption, IEnumerable<string> available_items,
                                                          IEnumerable<int> preselected_indices, bool allow_multiselect, out IEnumerable<int> selected_indices,
                                                          string list_tooltip = null, IWin32Window owner_window = null)
        {
            return form_tools.ShowChooseFromListForm(form_caption, frame_caption, available_items, preselected_indices, allow_multiselect, out selected_indices, list_tooltip, owner_window);
        }
    }
}
