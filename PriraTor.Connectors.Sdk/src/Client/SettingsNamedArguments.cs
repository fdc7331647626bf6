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

    /// <summary>
    /// The setting definitions as 087 writes them: a list setting given defaultValue and items by name, and a browse setting
    /// (the connector's own button) given its edit mode alone: each passes them on to the host's member.
    /// </summary>
    public static class SettingsEditModeArguments
    {
        public static bool AddListSetting(this ISettings settings, string id, string display_name, string tooltip, ConnectorEditModes edit_mode,
                                          string defaultValue, IEnumerable<string> items)
        {
            return settings.AddListSetting(id, display_name, tooltip, edit_mode, defaultValue, items);
        }

        public static bool AddBrowseSetting(this ISettings settings, string id, string display_name, string tooltip, ConnectorEditModes edit_mode)
        {
            return settings.AddBrowseSetting(id, display_name, tooltip, edit_mode: edit_mode);
        }
    }

    /// <summary>
    /// The setting definitions and upload fields as 075 writes them, with its argument names (caption, help_text,
    /// designer_default, validation_mask, initial_state, read_only, ...): each passes them on to the host's member.
    /// </summary>
    public static class SettingsCaptionArguments
    {
        public static bool AddTextSetting(this ISettings settings, string name, string caption, string help_text, ConnectorTextBoxValidations validation_mask,
                                          string validation_expression, string validation_title, string validation_message)
        {
            return settings.AddTextSetting(name, caption, help_text, validation_mask);
        }

        public static bool AddBrowseSetting(this ISettings settings, string name, string caption, string help_text, string designer_default,
                                            ConnectorBrowseButtons buttons, ConnectorEditModes edit_modes)
        {
            return settings.AddBrowseSetting(name, caption, help_text, buttons, edit_modes, designer_default);
        }

        public static bool AddCheckBoxSetting(this ISettings settings, string name, string caption, string help_text, string checked_value,
                                              string unchecked_value, bool initial_state, string designer_default, string display_value)
        {
            return settings.AddCheckBoxSetting(name, caption, help_text, checked_value, unchecked_value, initial_state);
        }

        /// <summary>A check box given by caption alone: "true" and "false", unchecked at first, as the service half defines the same settings.</summary>
        public static bool AddCheckBoxSetting(this ISettings settings, string name, string caption, string help_text)
        {
            return settings.AddCheckBoxSetting(name, caption, help_text, "true", "false", false);
        }

        /// <summary>
        /// size is the user's starting maximum length and max_size the store's; the host's field has no read-only flag,
        /// so a read-only field is one filled by the connector's own lookup.
        /// </summary>
        public static Actions.Upload.ITargetFieldDefinition AddField(this Actions.Upload.IFieldSetDefinition field_set, string name, string static_value_default,
            bool default_to_static_value, IEnumerable<string> field_types, string selected_type, int size = 0, int max_size = 0,
            Actions.Upload.ValueRequiredTypes value_required = Actions.Upload.ValueRequiredTypes.None, bool read_only = false)
        {
            return field_set.AddField(name, static_value_default, default_to_static_value, field_types, selected_type, max_size, size, value_required);
        }

        /// <summary>A category attribute's field: a read-only field takes its value as given; allow_multiple_field marks a field with a list of values to look up.</summary>
        public static Actions.Upload.ITargetFieldDefinition AddField(this Actions.Upload.ICustomFields custom_fields, string field_name, string field_value, bool read_only,
            IEnumerable<string> available_field_types, string selected_field_type, int size, int max_size, Actions.Upload.ValueRequiredTypes value_required,
            bool allow_multiple_field)
        {
            return custom_fields.AddField(field_name, field_value, read_only, available_field_types, selected_field_type, max_size, size, value_required, allow_multiple_field);
        }
    }
}
