/*
 * Declares the contracts for integration actions, with settings handled the same way for every
 * kind of action. DefaultSettings or LoadSettings first builds an IIntegrationSettings, either
 * from defaults or from an ActionSettingsStore. The browsing and changing callbacks then let the
 * provider adjust edits through ref values and a cancel flag, and SaveSettings writes the result
 * back. Each action interface then adds its own work, which always takes the connection settings
 * beside the action settings.
 */
using System.Collections.Generic;
using GalmeVik.Common;
using GalmeVik.Uploads;
using PriraTor.Models;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Integrations
{
    /// <summary>
    /// One action an integration offers (import, output, KFI browse, upload ...), named by its id.
    /// </summary>
    internal interface IIntegrationActionProvider
    {
        /// <summary>
        /// Names the action within its integration; Name is what the user sees.
        /// </summary>
        string Id { get; }
        string Name { get; }
    }

    /// <summary>
    /// The settings of an action: made from defaults, loaded from and saved to a settings store,
    /// and edited through the browse and change events. TExtensionData carries what the action
    /// needs besides its settings (the KFI field index, the upload's source fields).
    /// </summary>
    internal interface IIntegrationActionProvider<TExtensionData> : IIntegrationActionProvider
    {
        /// <summary>
        /// raise_initialised_event chooses whether the initialised event is raised once the
        /// defaults are built; it is raised unless the caller passes false.
        /// </summary>
        IIntegrationSettings DefaultSettings(IntegrationContext context, bool raise_initialised_event = true);

        /// <summary>
        /// extension_data tells the provider what the store alone does not, such as which KFI field
        /// the settings belong to.
        /// </summary>
        IIntegrationSettings LoadSettings(IntegrationContext context, ActionSettingsStore settings_store, TExtensionData extension_data, bool raise_initialised_event = true);

        /// <summary>
        /// The counterpart of LoadSettings; it takes the same store and extension data, so saved
        /// settings load back the same way.
        /// </summary>
        void SaveSettings(IntegrationContext context, ActionSettingsStore settings_store, IIntegrationSettings action_settings, TExtensionData extension_data);

        /// <summary>
        /// current_value comes in holding the present value and may be replaced by the browsed one.
        /// Setting cancel_change to true tells the caller to drop the change. The connection
        /// settings are passed so the provider can read the connection while editing the action.
        /// </summary>
        void OnSettingBrowsing(IntegrationContext context, UserSettings user_settings, IIntegrationSettings connection_settings, IIntegrationSettings action_settings, TExtensionData extension_data, string setting_id, ref string current_value, ref bool cancel_change);

        /// <summary>
        /// new_value may be rewritten before it is applied, or the change refused through
        /// cancel_change; previous_value is only for comparison.
        /// </summary>
        void OnSettingChanging(IntegrationContext context, UserSettings user_settings, IIntegrationSettings connection_settings, IIntegrationSettings action_settings, TExtensionData extension_data, string setting_id, string previous_value, ref string new_value, ref bool cancel_change);
    }

    /// <summary>
    /// These actions need nothing besides their settings, so their extension data is typed object.
    /// </summary>
    internal interface IIntegrationJobImportProvider : IIntegrationActionProvider<object>
    {
    }

    internal interface IIntegrationJobBulkImportProvider : IIntegrationActionProvider<object>
    {
    }

    internal interface IIntegrationJobOutputProvider : IIntegrationActionProvider<object>
    {
    }

    internal interface IIntegrationRoutingBulkImportProvider : IIntegrationActionProvider<object>
    {
    }

    internal interface IIntegrationRoutingOutputProvider : IIntegrationActionProvider<object>
    {
    }

    internal interface IIntegrationKfiBrowseProvider : IIntegrationActionProvider<BrowseExtensionData>
    {
        /// <summary>
        /// True when browsing this field yields hidden values next to the displayed ones, as filled
        /// into hidden_values below.
        /// </summary>
        bool FieldReturnsHiddenData(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings field_settings);

        /// <summary>
        /// Flags, so a field may offer a dialog, a list, both, or None.
        /// </summary>
        FieldBrowseTypes GetKfiBrowseType(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings field_settings);

        /// <summary>
        /// Fills display_values and hidden_values with the user's choice.
        /// grid_row_placeholder_replacer resolves placeholders from the current grid row.
        /// error_message is an out value, so it is set whatever the result.
        /// </summary>
        IntegrationActionResult ShowBrowseDialog(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings field_settings, BrowseExtensionData extension_data, GalmeVik.KFI.IContextPlaceholderReplacer grid_row_placeholder_replacer, List<string> display_values, List<string> hidden_values, out string error_message);

        /// <summary>
        /// Takes the same inputs and outputs as ShowBrowseDialog, but is the SimpleList way of
        /// filling the lists.
        /// </summary>
        IntegrationActionResult GetListValues(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings field_settings, BrowseExtensionData extension_data, GalmeVik.KFI.IContextPlaceholderReplacer grid_row_placeholder_replacer, List<string> display_values, List<string> hidden_values, out string error_message);
    }

    internal interface IIntegrationValidationProvider : IIntegrationActionProvider<BrowseExtensionData>
    {
        /// <summary>
        /// values_are_valid is the verdict on the values, while the result only says whether the
        /// check ran, was cancelled or failed.
        /// </summary>
        IntegrationActionResult ValidateValues(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings validation_settings, BrowseExtensionData extension_data, IEnumerable<string> values_to_validate, out bool values_are_valid, IList<string> validation_errors);
    }

    /// <summary>
    /// Upload actions get the upload's source fields as their extension data.
    /// </summary>
    internal interface IIntegrationUploadProvider : IIntegrationActionProvider<SourceFields>
    {
        void LoadUploadFields(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, UploadFieldInternal upload_field_set);

        /// <summary>
        /// root_field_set is the top of the field tree and current_field_set the set holding
        /// field_name. field_value and cancel_change work as in OnSettingBrowsing.
        /// </summary>
        void BrowsingStaticField(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, SourceFields source_fields, UploadFieldInternal root_field_set, UploadFieldInternal current_field_set, string field_name, ref string field_value, ref bool cancel_change);

        IntegrationActionResult GetCustomUploadFields(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, SourceFields source_fields, UploadFieldInternal root_field_set, UploadFieldInternal current_field_set, List<UploadFieldInternal> custom_fields, out string user_error_message);

        /// <summary>
        /// Lets the provider react when the upload's source fields change from previous_fields to
        /// new_fields.
        /// </summary>
        void SourceIndexChanged(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, SourceFields previous_fields, SourceFields new_fields);

        /// <summary>
        /// Returns true on success, with document_references filled; on failure
        /// upload_error_message explains why. Both are out values.
        /// </summary>
        bool UploadDocument(IntegrationContext context, IConnectionSettingsStore connection_settings_store, IIntegrationSettings connection_settings, ActionSettingsStore action_settings_store, IIntegrationSettings upload_settings, UploadFieldInternal upload_field_set, string document_path, string index_file_path, ItemProgress item_progress, ReplacePlaceholderSettings replace_settings, UploadPlaceholderReplacer upload_placeholder_replacer, IUploadIndexRecord index_record, AppContext app_context, IntegrationDocumentReferences last_document_reference, out IntegrationDocumentReferences document_references, out string upload_error_message);

        /// <summary>
        /// A shorter upload path that takes no settings stores, application context, placeholder
        /// settings, index record or earlier references.
        /// </summary>
        bool UploadDocumentForIntegrationServices(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, UploadFieldInternal upload_field_set, string document_path, string index_file_path, ItemProgress item_progress, UploadPlaceholderReplacer upload_placeholder_replacer, out IntegrationDocumentReferences document_references, out string upload_error_message);
    }
}
