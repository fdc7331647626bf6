/*
 * Configures and runs a job action that downloads files from a chosen OneDrive folder into the
 * host's target folder. SettingDefinitions declares the four action settings and subscribes
 * OnBrowseSetting to the settings' browse event. OnBrowseSetting lets the user pick a folder and
 * saves it as a serialised drive id and item id. ImportDocuments later loads the settings, builds
 * a client from the connection settings, splits that stored value back into its two ids and waits
 * for the download. The only shared state is the connector; each call builds its own Settings
 * snapshot and its own client.
 */
using System;
using System.Collections.Generic;

using PriraTor.Connectors.Microsoft.OneDrive.Common;
using PriraTor.Connectors.Microsoft.OneDrive.Library;
using PriraTor.Connectors.Microsoft.OneDrive.UI;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.UI.BrowseWindow;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;

using Microsoft.Graph;

namespace PriraTor.Connectors.Microsoft.OneDrive.Client.Actions
{
    [ActionDescriptor("ImportDocuments", "Import Documents", Description = "Import Documents for processing.")]
    internal class JobImportDocumentsProvider : IJobImportDocuments
    {
        /// <summary>
        /// No client is cached here, so every import and every browse click calls CreateClient
        /// again.
        /// </summary>
        private readonly Connector _connector;

        public JobImportDocumentsProvider(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings import_document_settings)
        {
            // Every call adds another subscription to the same settings object.
            import_document_settings.SettingBrowsing += new EventHandler<SettingBrowsingEventArgs>(this.OnBrowseSetting);

            return Settings.SettingDefinitions(context, import_document_settings);
        }

        /// <summary>
        /// Returns Success or Error; the out path is never filled with a real path, even on
        /// success.
        /// </summary>
        public ActionResult ImportDocuments(IContext context, ISettings connection_settings, ISettings import_documents_settings, IEnumerable<string> files_to_import, IEnumerable<string> files_to_delete, string target_folder, out string returned_document_path, IDocumentReferenceCollection document_references)
        {
            // Assigned before the try so the out parameter is set on every return path, including
            // the catch.
            returned_document_path = null;

            try
            {
                var settings = new Settings();

                settings.Load(import_documents_settings);

                // A failed CreateClient returns Error without logging anything here.
                if (!_connector.CreateClient(context, connection_settings, out var client))
                {
                    return ActionResult.Error;
                }

                // The lists are joined with "|" so the client receives single strings; for
                // example, ["a.pdf", "b.tif"] becomes "a.pdf|b.tif".
                var import_files = string.Join("|", files_to_import.NonNull());

                var delete_files = string.Join("|", files_to_delete.NonNull());

                (var drive, var item) = IdHandler.Deserialise(settings.ImportFolder);

                // A FileCountLimit of 0 means unlimited, as the setting's help text says.
                var result = client.DownloadFilesAsync(item, import_files, delete_files, target_folder, settings.DeleteOnImport, settings.FileCountLimit, drive)
                    .GetAwaiter().GetResult();

                if ( result.Success == true )
                {
                    context.LogDebugMessage("Download of files completed");

                    return ActionResult.Success;
                }
                else
                {
                    // The result carries no error message here, so only a generic failure is
                    // logged.
                    context.LogUserErrorMessage($"Download of files from Microsoft OneDrive failed");

                    return ActionResult.Error;
                }
            }
            catch (Exception err)
            {
                // Written in full, presumably so that LogLevel is not confused with a Graph type;
                // an exception ends in Error rather than reaching the host.
                context.LogException(PriraTor.Connectors.Sdk.Core.LogLevel.Error, err);

                context.LogUserErrorMessage( $"ImportDocuments Ex: {err.Message}" );

                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Only the import-folder setting opens a window; any other outcome sets e.Cancel so the
        /// setting stays unchanged.
        /// </summary>
        protected void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                var settings = new Settings();

                // Loaded from the event's live action settings, so the browser opens at the folder
                // currently stored.
                settings.Load(e.ActionSettings);

                // Without a client the browse is cancelled before any window opens.
                if (!_connector.CreateClient(e.Context, e.ConnectionSettings, out var client))
                {
                    e.Cancel = true;

                    return;
                }

                // The other settings can raise this event too; only the import folder opens a
                // window.
                if (e.CurrentSetting.Id == Settings.IMPORT_FOLDER_PARAM_ID)
                {
                    // A null ImportFolder, from an empty setting, is passed as the presenter's
                    // start folder.
                    var presenter = new BrowseWindowPresenter(
                        new OneDriveBrowseWindowMediator(
                            client,
                            BrowseTypes.FOLDER),
                        settings.ImportFolder);

                    DriveItem selected_item = null;

                    e.Context.LogDebugMessage("Showing Browse Form");

                    // The hidden FormPosition setting is passed as an ISetting object, not as a
                    // value.
                    if (DialogUtil.ShowBrowseWindow(presenter, e.Context, settings.FormPosition, out selected_item) == true)
                    {
                        // The pair is the parent drive id plus the item's own id; ImportDocuments
                        // reads it back through IdHandler.Deserialise.
                        e.NewValue = IdHandler.Serialise(selected_item.ParentReference.DriveId, selected_item.Id);

                        e.Context.LogDebugMessage($"Item returned = Drive Id: {selected_item.ParentReference.DriveId}, Item Id: {selected_item.Id}" );

                        // Returning here keeps the new value by skipping the e.Cancel below.
                        return;
                    }
                }
            }
            catch (Exception err)
            {
                e.Context.LogException(LogLevel.Error, err);

                e.Context.LogUserErrorMessage( $"OnBrowseSetting Ex: {err.Message}" );
            }

            e.Cancel = true;
        }

        /// <summary>
        /// Typed snapshot of one action's settings. The same constant ids serve for defining,
        /// loading and matching the browse event.
        /// </summary>
        private class Settings
        {
            public const string FORM_POSITION = "FormPosition";
            /// <summary>
            /// These strings are the keys that saved values are stored under, so renaming one
            /// leaves existing saved values unread.
            /// </summary>
            public const string FILE_LIMIT_PROPERTY_ID = "FileCountLimit";
            public const string IMPORT_FOLDER_PARAM_ID = "ImportFolder";
            public const string DELETE_ON_IMPORT_PARAM_ID = "DeleteOnImport";

            public ISetting FormPosition { get; private set; }

            public string ImportFolder { get; private set; }

            public int FileCountLimit { get; private set; }

            public bool DeleteOnImport { get; private set; }

            public void Load(ISettings action_settings)
            {
                // Kept as the ISetting itself, not its text, so it can be handed to the browse
                // window.
                FormPosition = action_settings[FORM_POSITION];

                // A missing or non-numeric value reads as 0, which means no limit.
                FileCountLimit = action_settings[FILE_LIMIT_PROPERTY_ID].ValueAsInt32(0);

                var import_folder = action_settings[IMPORT_FOLDER_PARAM_ID].Value;

                // An empty string becomes null so the browser opens at its default location.
                ImportFolder = string.IsNullOrEmpty(import_folder) ? null : import_folder;

                // Reads the check-box state. It is unchecked by default, so files stay on OneDrive
                // unless the user enables it.
                DeleteOnImport = action_settings[DELETE_ON_IMPORT_PARAM_ID].Checked;
            }

            public static bool SettingDefinitions(IContext context, ISettings import_settings)
            {
                import_settings.AddTextSetting(
                    FORM_POSITION,
                    "Form Position",
                    "",
                    ConnectorTextBoxValidations.None,
                    "",
                    "",
                    "");

                // The custom browse button raises SettingBrowsing, which is the event
                // OnBrowseSetting handles.
                import_settings.AddBrowseSetting(
                    IMPORT_FOLDER_PARAM_ID,
                    "Import Folder",
                    "Enter the folder on Microsoft OneDrive to import from.",
                    ConnectorBrowseButtons.CustomBrowseButton,
                    ConnectorEditModes.None,
                    "",
                    "",
                    "");

                // Numeric validation keeps the field numeric; Load still falls back to 0.
                import_settings.AddTextSetting(
                    FILE_LIMIT_PROPERTY_ID,
                    "File import limit",
                    "Specify the maximum number of files to import per session, or leave as 0 for unlimited.",
                    ConnectorTextBoxValidations.Integer,
                    "0",
                    "",
                    "");

                import_settings.AddCheckBoxSetting(
                    DELETE_ON_IMPORT_PARAM_ID,
                    "Delete on Import",
                    "Delete the imported file from Microsoft OneDrive, after download.",
                    "true",
                    "false",
                    false,
                    "",
                    "");

                // Must come after AddTextSetting above, because the indexer looks the setting up
                // by its id.
                import_settings[FORM_POSITION].Visible = false;

                // Always true; nothing above reports a failure.
                return true;
            }
        }
    }
}
