using System;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.Service
{
    /// <summary>
    /// The service settings, references and logging as 097 writes them, with its argument names (checked, items, label,
    /// handled, ...): each passes them on to the server's member.
    /// </summary>
    public static class SettingsNamedArguments
    {
        public static bool AddCheckBoxSetting(this ISettings settings, string id, string display_name, string tooltip, string checked_value, string unchecked_value, bool @checked)
        {
            return settings.AddCheckBoxSetting(id, display_name, tooltip, checked_value, unchecked_value, @checked);
        }

        /// <summary>The check box as 065's service half writes it, with "true" and "false" as its checked and unchecked values.</summary>
        public static bool AddCheckBoxSetting(this ISettings settings, string id, string display_name, string tooltip, bool isChecked)
        {
            return settings.AddCheckBoxSetting(id, display_name, tooltip, "true", "false", isChecked);
        }

        /// <summary>
        /// A field as 065's service half names its arguments: value is the static default, visible whether the field
        /// defaults to it, max_length and min_length the system and the user's starting maximum lengths.
        /// </summary>
        public static Actions.Upload.ITargetFieldDefinition AddField(this Actions.Upload.IFieldSetDefinition field_set, string name, string value, bool visible, IEnumerable<string> available_types, string type,
            int max_length = 0, int min_length = 0, Actions.Upload.ValueRequiredTypes value_required = Actions.Upload.ValueRequiredTypes.None)
        {
            return field_set.AddField(name, value, visible, available_types, type, max_length, min_length, value_required);
        }

        public static Actions.Upload.ITargetFieldDefinition AddField(this Actions.Upload.ICustomFields custom_fields, string name, string value, bool visible, IEnumerable<string> available_types, string type,
            int max_length = 0, int min_length = 0, Actions.Upload.ValueRequiredTypes value_required = Actions.Upload.ValueRequiredTypes.None)
        {
            return custom_fields.AddField(name, value, visible, available_types, type, max_length, min_length, value_required);
        }

        public static bool AddListSetting(this ISettings settings, string id, string display_name, string tooltip, string default_value, IEnumerable<string> items)
        {
            return settings.AddListSetting(id, display_name, tooltip, default_value, items);
        }

        public static bool Add(this IDocumentReferenceCollection references, string name, string label, string val, string id, string tag, DocumentReferenceTypes type)
        {
            return references.Add(name, label, val, id, tag, type);
        }

        /// <summary>The exception is logged whether or not the caller handled it.</summary>
        public static void LogException(this ILogger logger, LogLevel log_level, Exception exception, bool handled)
        {
            logger.LogException(log_level, exception);
        }
    }

    /// <summary>
    /// The service settings as 075 writes them, with its argument names (caption, information, isChecked, validation):
    /// each passes them on to the server's member.
    /// </summary>
    public static class SettingsCaptionArguments
    {
        public static bool AddCheckBoxSetting(this ISettings settings, string id, string caption, string information, string checked_value, string unchecked_value, bool isChecked)
        {
            return settings.AddCheckBoxSetting(id, caption, information, checked_value, unchecked_value, isChecked);
        }

        public static bool AddTextSetting(this ISettings settings, string id, string caption, string information, TextBoxValidations validation, string default_value)
        {
            return settings.AddTextSetting(id, caption, information, validation, default_value);
        }
    }

    /// <summary>The values that 075's service check boxes store when checked and unchecked.</summary>
    public static class CheckedValues
    {
        public const string @true = "true";
        public const string @false = "false";
    }
}
