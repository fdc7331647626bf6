/*
 * Adds an "Import Document" action that lets a user pick a single file from Microsoft OneDrive in
 * a browse window and downloads it into the job's target folder. The host first calls
 * SettingDefinitions, which registers the action's settings and subscribes OnBrowseSetting so that
 * the Import Folder setting's browse button opens a folder picker. ImportDocument later reads
 * those saved settings through the private Settings class and builds a client from the connection
 * settings. It starts a document browser at the stored folder and, on a successful download,
 * returns the local path and records the item id as a document reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PriraTor.Connectors.Microsoft.OneDrive.Common;
using PriraTor.Connectors.Microsoft.OneDrive.Library;
using PriraTor.Connectors.Microsoft.OneDrive.UI;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using PriraTor.Connectors.Sdk.UI.BrowseWindow;

using Microsoft.Graph;

namespace PriraTor.Connectors.Microsoft.OneDrive.Client.Actions
{
    [ActionDescriptor("ImportDocument", "Import Document", Description = "Import a Document for processing.")]
    internal class JobImportDocumentProvider : IJobImportDocument
    {
        private readonly Connector _connector;

        public JobImportDocumentProvider(
            Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings import_document_settings)
        {
            // The handler is attached to the settings object passed in on each call, so calling
            // SettingDefinitions twice on the same object would register it twice.
            import_document_settings.SettingBrowsing += new EventHandler<SettingBrowsingEventArgs>( this.OnBrowseSetting );

            return Settings.SettingDefinitions(context, import_document_settings);
        }

        public ActionResult ImportDocument(IContext context, ISettings connection_settings, ISettings import_document_settings, IEnumerable<string> files_to_import, IEnumerable<string> files_to_delete, string target_folder, out string returned_document_path, IDocumentReferenceCollection document_references)
        {
            returned_document_path = null;

            try
            {
                // The settings are loaded fresh on every import, so a change saved between runs
                // (for example the import folder) takes effect without re-creating the provider.
                var settings = new Settings();

                settings.Load(import_document_settings);

                if (!_connector.CreateClient(context, connection_settings, out var client))
                {
                    return ActionResult.Error;
                }

                var presenter = new BrowseWindowPresenter(
                    new OneDriveBrowseWindowMediator(
                        client,
                        BrowseTypes.DOCUMENT), 
                    settings.ImportFolder);

                DriveItem selected_item = null;

                // A false or non-true result from the browse window falls through to
                // ActionResult.Cancel below, so closing the dialog is reported as a cancel rather
                // than an error.
                if (DialogUtil.ShowBrowseWindow(presenter, context, settings.FormPosition, out selected_item) == true)
                {
                    context.LogDebugMessage($"Item returned = {selected_item.Id}");

                    // GetAwaiter().GetResult() blocks until the download finishes so the
                    // synchronous interface can return its out value. Any failure then surfaces as
                    // the original exception rather than an AggregateException, and the catch
                    // below turns it into ActionResult.Error. The drive id from the selected
                    // item's parent is passed along because the item id alone is not used to
                    // locate the file.
                    var result = client.DownloadFileAsync(selected_item.Id, target_folder, settings.DeleteOnImport, selected_item.ParentReference.DriveId)
                        .GetAwaiter().GetResult();

                    if ( result.Success )
                    {
                        returned_document_path = result.Value;

                        context.LogDebugMessage("Download of file completed");

                        // The OneDrive item id is used for all three value arguments of the single
                        // "DOCID" reference.
                        document_references.Add("DOCID", "Document ID", selected_item.Id, selected_item.Id, selected_item.Id, DocumentReferenceTypes.DocumentId);

                        return ActionResult.Success;
                    }
                    else
                    {
                        context.LogUserErrorMessage($"Download of file from Microsoft OneDrive failed - { result.ErrorMessage }");

                        return ActionResult.Error;
                    }
                }

                // Reached only when the user closes the browse window without choosing a file.
                return ActionResult.Cancel;
            }
            catch (Exception err)
            {
                context.LogException(LogLevel.Error, err);

                context.LogUserErrorMessage( $"ImportDocument Ex: {err.Message}" );

                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Handles the browse button of an action setting. e.Cancel is left false only when the
        /// user picks a folder for the Import Folder setting. Every other path sets it, so the
        /// stored value stays unchanged: a client could not be created, the setting is a different
        /// one, the dialog was dismissed, or an exception occurred.
        /// </summary>
        protected void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                var settings = new Settings();

                settings.Load(e.ActionSettings);

                if (!_connector.CreateClient(e.Context, e.ConnectionSettings, out var client))
                {
                    e.Cancel = true;
                    return;
                }

                if (e.CurrentSetting.Id == Settings.IMPORT_FOLDER_PARAM_ID)
                {
                    var presenter = new BrowseWindowPresenter(
                            new OneDriveBrowseWindowMediator(
                                    client,
                                    BrowseTypes.FOLDER),
                            settings.ImportFolder);

                    DriveItem selected_item = null;

                    e.Context.LogDebugMessage("Showing Browse Form");

                    if (DialogUtil.ShowBrowseWindow(presenter, e.Context, settings.FormPosition, out selected_item) == true)
                    {
                        // The drive id and item id are packed together by IdHandler.Serialise, so
                        // the stored Import Folder value identifies both the drive and the folder.
                        // That stored value is what ImportDocument later passes to the document
                        // browser as its starting location.
                        e.NewValue = IdHandler.Serialise(selected_item.ParentReference.DriveId, selected_item.Id);

                        e.Context.LogDebugMessage($"Item returned = Drive Id: {selected_item.ParentReference.DriveId}, Item Id: {selected_item.Id}" );

                        return;
                    }
                }
            }
            catch (Exception err)
            {
                e.Context.LogException(LogLevel.Error, err);

                e.Context.LogUserErrorMessage( $"OnBrowseSetting Ex: {err.Message}" );
            }

            // Shared exit for the unhandled-setting, dismissed-dialog and exception paths.
            e.Cancel = true;
        }

        /// <summary>
        /// Holds the setting ids, the setting definitions and a typed view of one saved set of
        /// action settings. Load must be called before any instance property is read.
        /// </summary>
        private class Settings
        {
            public const string FORM_POSITION = "FormPosition";
            public const string IMPORT_FOLDER_PARAM_ID = "ImportFolder";
            public const string DELETE_ON_IMPORT_PARAM_ID = "DeleteOnImport";

            public static readonly string[] IMPORT_FILE_TYPES = { "bmp", "gif", "jpg", "jp2", "tif", "tiff", "pdf", "png" };

            /// <summary>
            /// Builds a filter string from the extension list, for example
            /// "*.bmp|*.gif|*.jpg|*.jp2|*.tif|*.tiff|*.pdf|*.png".
            /// </summary>
            public static string FileTypes => string.Join("|", IMPORT_FILE_TYPES.Select(x => "*." + x).ToList());

            /// <summary>
            /// Kept as the setting object rather than its value, and handed to ShowBrowseWindow as
            /// it is.
            /// </summary>
            public ISetting FormPosition { get; private set; }

            public string ImportFolder { get; private set; }

            public bool DeleteOnImport { get; private set; }

            public void Load(ISettings action_settings)
            {
                FormPosition = action_settings[FORM_POSITION];

                var import_folder = action_settings[IMPORT_FOLDER_PARAM_ID].Value;

                // An empty or missing folder becomes null, so the browser receives null rather
                // than an empty string as its starting folder.
                ImportFolder = string.IsNullOrEmpty(import_folder) ? null : import_folder;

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

                import_settings.AddBrowseSetting(
                    IMPORT_FOLDER_PARAM_ID,
                    "Import Folder",
                    "Enter the folder on Microsoft OneDrive to import from.",
                    ConnectorBrowseButtons.CustomBrowseButton,
                    ConnectorEditModes.None,
                    "",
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

                // Form Position is defined as a text setting but hidden, so it never shows in the
                // settings UI.
                import_settings[FORM_POSITION].Visible = false;

                return true;
            }
        }
    }
}
