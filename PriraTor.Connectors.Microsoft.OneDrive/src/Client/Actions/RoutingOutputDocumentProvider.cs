/*
 * Sends a finished document to OneDrive, either as a new file in a chosen folder or as new content
 * for an existing file. SettingDefinitions attaches OnBrowseSetting to the settings' browse event
 * and registers a hidden form position setting plus three browse settings. OnBrowseSetting fills
 * those settings from a folder picker, a document picker or an upload mode picker, storing picked
 * items as drive id and item id pairs serialised by IdHandler. OutputDocument later reads the same
 * keys through the nested Settings class, deserialises the stored pair for the chosen mode and
 * uploads synchronously. Each call builds its own Settings and client, so only _connector is
 * shared between calls.
 */
using PriraTor.Connectors.Microsoft.OneDrive.Common;
using PriraTor.Connectors.Microsoft.OneDrive.UI;
using PriraTor.Connectors.Microsoft.OneDrive.Library;
using PriraTor.Connectors.Microsoft.OneDrive.Utils.Extensions;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Microsoft.OneDrive;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using Microsoft.Graph;
using System;

namespace PriraTor.Connectors.Microsoft.OneDrive.Client.Actions
{
    [ActionDescriptor("RouteOutputDocument", "Route Output Document", Description = "Output Document using Routing.")]
    internal class RoutingOutputDocumentProvider : IRoutingOutputDocument
    {
        /// <summary>
        /// Used on every call to build an IOneDriveClient from the connection settings; a failed
        /// build ends the call early.
        /// </summary>
        private readonly Connector _connector;

        public RoutingOutputDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings output_settings)
        {
            // The handler is attached before the settings are defined, so every custom browse
            // button added below routes its clicks to OnBrowseSetting.
            output_settings.SettingBrowsing += OnBrowseSetting;
            return Settings.SettingDefinitions(context, output_settings);
        }

        public ActionResult OutputDocument(IContext context, ISettings connection_settings, ISettings output_settings, string document_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            ActionResult result;

            try
            {
                Settings settings = new Settings();
                // Load turns empty folder and parent document values into null, and falls back to
                // CreateNew when the upload mode text does not parse.
                settings.Load(output_settings);

                IOneDriveClient onedrive_client;
                // A failed client build returns Error without logging anything here.
                if (!_connector.CreateClient(context, connection_settings, out onedrive_client))
                    return ActionResult.Error;

                ClientResult<DriveItem> item_result = null;
                switch(settings.UploadMode)
                {
                    case UploadMode.CreateNew:
                    {
                        // The output folder holds a serialised drive id and folder id pair,
                        // written by the folder picker in OnBrowseSetting.
                        var (drive_id, parent_folder_id) = IdHandler.Deserialise(settings.OutputFolder);
                        // GetAwaiter().GetResult() blocks until the upload ends and rethrows the
                        // task's own exception rather than an AggregateException, so the catch
                        // below logs the real message.
                        item_result = onedrive_client.UploadFileAsync(document_path, parent_folder_id, drive_id).GetAwaiter().GetResult();
                        break;
                    }
                    case UploadMode.Replace:
                    {
                        // Replace mode ignores the output folder and targets the item stored in
                        // the parent document setting.
                        var (drive_id, item_id) = IdHandler.Deserialise(settings.ParentDocument);
                        item_result = onedrive_client.ReplaceFileAsync(document_path, item_id, null, drive_id).GetAwaiter().GetResult();
                        break;
                    }
                }

                // Only a client result reporting Success maps to Success; any other result maps to
                // Error.
                result = item_result.Success ? ActionResult.Success : ActionResult.Error;
            }
            catch (Exception ex)
            {
                // The exception is logged at Warning level and its message is also shown to the
                // user, and the action reports Error.
                context.LogException(Connectors.Sdk.Core.LogLevel.Warning, ex);
                context.LogUserErrorMessage("OutputDocument Ex: " + ex.Message);
                result = ActionResult.Error;
            }

            return result;
        }

        /// <summary>
        /// Browse settings event handler
        /// </summary>
        protected void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                Settings settings = new Settings();
                settings.Load(e.ActionSettings);

                IOneDriveClient onedrive_client;
                if (!_connector.CreateClient(e.Context, e.ConnectionSettings, out onedrive_client))
                {
                    // Without a client no picker can be shown, so the browse is cancelled straight
                    // away.
                    e.Cancel = true;
                    return;
                }

                // get setting ID
                string setting_id = e.CurrentSetting.Id;

                DriveItem result_drive_item;
                bool? dialogue_result;
                // The case labels match the keys added in SettingDefinitions:
                // nameof(Settings.OutputFolder) gives "OutputFolder", which equals
                // OUTPUT_FOLDER_PARAM_ID.
                switch (setting_id)
                {
                    case nameof(Settings.OutputFolder):

                        // show browse form
                        var folder_browse_window_presenter = new BrowseWindowPresenter(new OneDriveBrowseWindowMediator(onedrive_client, BrowseTypes.FOLDER), settings.OutputFolder);
                        result_drive_item = null;

                        e.Context.LogDebugMessage(Connectors.Sdk.Core.LogLevel.Trace, "Showing Browse Form");
                        // The picker opens at the stored form position and starts at the currently
                        // stored output folder.
                        dialogue_result = DialogUtil.ShowBrowseWindow(folder_browse_window_presenter, e.Context, settings.FormPosition, out result_drive_item);
                        // The result is a nullable bool, so only an explicit true counts; false or
                        // null breaks out of the switch and reaches the cancel at the end.
                        if (dialogue_result == true)
                        {
                            // Stores the picked item's drive id, taken from its parent reference,
                            // together with its own id, in the same format that OutputDocument
                            // deserialises.
                            e.NewValue = IdHandler.Serialise(result_drive_item.ParentReference.DriveId, result_drive_item.Id);
                            e.Context.LogDebugMessage(Connectors.Sdk.Core.LogLevel.Trace, "Item returned = Drive Id: " + result_drive_item.ParentReference.DriveId + ", Item Id: " + result_drive_item.Id);
                            // Returning here skips the cancel at the end, so the new value is
                            // kept.
                            return;
                        }
                        break;

                    case Settings.FIELD_NAME_UPLOAD_MODE:
                        
                        // A null name means the user picked nothing.
                        var upload_mode_name_result = UploadModeExtensions.PickUploadModeName(e.Context);
                        if (upload_mode_name_result != null)
                        {
                            e.NewValue = upload_mode_name_result;
                            e.Context.LogDebugMessage(Connectors.Sdk.Core.LogLevel.Trace, "Item returned = " + upload_mode_name_result);
                            return;
                        }
                        break;

                    case Settings.FIELD_NAME_PARENT_DOCUMENT:

                        // get the parent folder of the parent document
                        var (parent_document_drive_id, parent_document_item_id) = IdHandler.Deserialise(settings.ParentDocument);
                        // Looks up the currently stored parent document so that the picker can
                        // start in the folder that contains it.
                        var parent_document_result = onedrive_client.GetFileAsync(parent_document_item_id, parent_document_drive_id).GetAwaiter().GetResult();
                        var parent_document_parent_reference = parent_document_result?.Value?.ParentReference;
                        // With no parent id the identifier becomes null; a parent reference
                        // without a drive id borrows the drive id from the stored value.
                        var parent_document_parent_identifier = parent_document_parent_reference?.Id == null ? null : IdHandler.Serialise(parent_document_parent_reference.DriveId ?? parent_document_drive_id, parent_document_parent_reference.Id);
                        // Falls back to the output folder, which may itself be null when it was
                        // never set.
                        if (parent_document_parent_identifier == null)
                            parent_document_parent_identifier = settings.OutputFolder;   // if null default to using output folder

                        // show browse form
                        var parent_document_browse_window_presenter = new BrowseWindowPresenter(new OneDriveBrowseWindowMediator(onedrive_client, BrowseTypes.DOCUMENT), parent_document_parent_identifier);
                        result_drive_item = null;

                        e.Context.LogDebugMessage(Connectors.Sdk.Core.LogLevel.Trace, "Showing Browse Form");
                        dialogue_result = DialogUtil.ShowBrowseWindow(parent_document_browse_window_presenter, e.Context, settings.FormPosition, out result_drive_item);
                        if (dialogue_result == true)
                        {
                            e.NewValue = IdHandler.Serialise(result_drive_item.ParentReference.DriveId, result_drive_item.Id);
                            e.Context.LogDebugMessage(Connectors.Sdk.Core.LogLevel.Trace, "Item returned = Drive Id: " + result_drive_item.ParentReference.DriveId + ", Item Id: " + result_drive_item.Id);
                            return;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                e.Context.LogException(Connectors.Sdk.Core.LogLevel.Warning, ex);
                e.Context.LogUserErrorMessage("OnBrowseSetting Ex: " + ex.Message);
            }

            // Reached on every path that produced no new value: a dismissed picker, an empty
            // upload mode pick, an unknown setting id or an exception.
            e.Cancel = true;
        }

        /// <summary>
        /// Wraps the output settings that SettingDefinitions registers, using the same keys to read
        /// them back in Load.
        /// </summary>
        private class Settings
        {
            public const string FORM_POSITION = "FormPosition";

            public const string OUTPUT_FOLDER_PARAM_ID = "OutputFolder";
            public const string FIELD_NAME_PARENT_DOCUMENT = "Parent Document";
            public const string FIELD_NAME_UPLOAD_MODE = "Upload Mode";

            public ISetting FormPosition { get; private set; }

            public string OutputFolder { get; private set; }

            public UploadMode UploadMode { get; private set; }
     
            public string ParentDocument { get; private set; }

            public void Load(ISettings action_settings)
            {
                FormPosition = action_settings[FORM_POSITION];

                var folder_id = action_settings[OUTPUT_FOLDER_PARAM_ID].Value;
                // Empty text becomes null, so callers only need to check for null.
                OutputFolder = string.IsNullOrEmpty(folder_id) ? null : folder_id;

                // Parse
                if (!Enum.TryParse(action_settings[FIELD_NAME_UPLOAD_MODE].Value, out UploadMode uploadMode))
                {
                    // If it doesn't parse, choose the default value for upload mode
                    uploadMode = UploadMode.CreateNew;
                }
                // Enum.TryParse matches member names case-sensitively and also accepts numeric
                // strings; any other text, including an empty value, leaves CreateNew.
                UploadMode = uploadMode;

                var parent_document = action_settings[FIELD_NAME_PARENT_DOCUMENT].Value;
                ParentDocument = string.IsNullOrEmpty(parent_document) ? null : parent_document;
            }

            public static bool SettingDefinitions(IContext context, ISettings output_settings)
            {
                output_settings.AddTextSetting(FORM_POSITION, "Form Position", string.Empty, ConnectorTextBoxValidations.None, string.Empty, string.Empty, string.Empty);
                output_settings.AddBrowseSetting(OUTPUT_FOLDER_PARAM_ID, "Output Folder", "Enter the target folder on Microsoft OneDrive", ConnectorBrowseButtons.CustomBrowseButton, ConnectorEditModes.None, string.Empty, string.Empty, string.Empty);

                // The Upload Mode setting starts with CreateNew's display name as its default
                // value.
                var default_upload_mode_value = UploadMode.CreateNew.GetDisplayName();
                output_settings.AddBrowseSetting(FIELD_NAME_UPLOAD_MODE, FIELD_NAME_UPLOAD_MODE, "Enter the Upload Mode", ConnectorBrowseButtons.CustomBrowseButton, ConnectorEditModes.None, default_upload_mode_value, string.Empty, string.Empty);
                output_settings.AddBrowseSetting(FIELD_NAME_PARENT_DOCUMENT, FIELD_NAME_PARENT_DOCUMENT, "Enter the Parent Document for the Replace Upload Mode", ConnectorBrowseButtons.CustomBrowseButton, ConnectorEditModes.None, string.Empty, string.Empty, string.Empty);

                // Form position is hidden from the user and is only passed to ShowBrowseWindow to
                // place the picker.
                output_settings[FORM_POSITION].Visible = false;

                // Always reports success, since adding the settings has no failure path here.
                return true;
            }
        }
    }
}
