/*
 * Lets a user choose one document from the remote store and downloads it into a local target
 * folder, returning the local path and recording the document's id. SettingDefinitions registers a
 * root folder setting, which OnSettingBrowsing fills from a folders-only dialog, and a hidden
 * form-position setting. ImportDocument gets a client and opens ChooseFolder_Form limited to
 * documents, with extension filters derived from files_to_import. It then fetches the document
 * info and streams the content into a new file under target_folder. It adds the id to
 * document_references only after the download succeeds. Failures are logged and reported to the
 * user; a failed download hands the half-written stream to FileSystemUtil before it is closed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.MelriDex.Common;
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.MelriDex.UI.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.MelriDex.Client.Actions
{
    [ActionDescriptor("ImportDocument", "Import Document", Description = "Import a document.")]
    internal class JobImportDocument : IJobImportDocument
    {
        /// <summary>
        /// Keys used both when registering settings and when reading them from
        /// import_document_settings.
        /// </summary>
        private const string ROOT_FOLDER = "RootFolder";
        private const string BROWSE_FORM_POSITION = "BrowseFormPosition";

        private readonly ConnectorBase _connector;

        public JobImportDocument(ConnectorBase connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            setting_definitions.AddBrowseSetting(ROOT_FOLDER, "Root Folder", "Start browsing for a document in this folder.",
                ConnectorBrowseButtons.BrowseFolder);
            setting_definitions.AddTextSetting(BROWSE_FORM_POSITION, "Browse Form Position");
            setting_definitions[BROWSE_FORM_POSITION].Visible = false;

            setting_definitions.SettingBrowsing += OnSettingBrowsing;
            return true;
        }

        /// <summary>
        /// Opens the folder dialog for whichever setting raised the event; ROOT_FOLDER is the only
        /// browse setting added in SettingDefinitions.
        /// </summary>
        private void OnSettingBrowsing(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                var (result, client) = _connector.GetOrCreateClient(e.Context, e.ConnectionSettings);
                if (result != ActionResult.Success)
                {
                    e.Cancel = true;
                    return;
                }

                using (client)
                {
                    var options = new ChooseFolderDialogOptions
                    {
                        CanSelectDocument = false,
                        CanSelectFolder = true,
                        RootFolderPath = "",
                        ForAssociations = false,
                    };

                    using (var dialog = new ChooseFolder_Form(e.Context, client, options))
                    {
                        e.Context.LogDebugMessage(LogLevel.Debug, $"Showing ChooseFolder_Form");
                        // The dialog is shown against the context's owner window; OK stores the
                        // selected path, and any other result cancels the edit.
                        if (dialog.ShowDialog(e.Context.OwnerWindow) == DialogResult.OK)
                        {
                            e.Context.LogDebugMessage(LogLevel.Debug, $"User selected folder '{dialog.SelectedPath}'");
                            e.NewValue = dialog.SelectedPath;
                        }
                        else
                        {
                            e.Context.LogDebugMessage(LogLevel.Debug, $"User cancelled folder selection");
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                e.Context.LogException(LogLevel.Info, ex);
                e.Context.LogUserErrorMessage(ex.Message);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Splits at the first dot only and keeps everything after it, then prefixes a dot:
        /// "report.pdf" gives ".pdf", "archive.tar.gz" gives ".tar.gz", and a name with no dot such
        /// as "README" gives ".README".
        /// </summary>
        private static string GetExtensionFromFileNameFilter(string filter)
        {
            return "." + filter.Split(new[] {'.'}, 2).Last();
        }

        public ActionResult ImportDocument(IContext context, ISettings connection_settings, ISettings import_document_settings, IEnumerable<string> files_to_import, IEnumerable<string> files_to_delete, string target_folder, out string returned_document_path, IDocumentReferenceCollection document_references)
        {
            // Stays null until a target path is built; failure returns after that point still
            // carry the built path.
            returned_document_path = null;
            try
            {
                var (result, client) = _connector.GetOrCreateClient(context, connection_settings);
                if (result != ActionResult.Success)
                {
                    returned_document_path = null;
                    return result;
                }

                using (client)
                {
                    var options = new ChooseFolderDialogOptions
                    {
                        CanSelectDocument = true,
                        CanSelectFolder = false,
                        FilterFileTypes = files_to_import.NonNull().Select(GetExtensionFromFileNameFilter).ToList(),
                        RootFolderPath = import_document_settings[ROOT_FOLDER].Value,
                        ForAssociations = false,
                    };

                    using (var dialog = new ChooseFolder_Form(context, client, options))
                    {
                        context.LogDebugMessage(LogLevel.Debug, $"Showing ChooseFolder_Form");
                        var form_setting = import_document_settings[BROWSE_FORM_POSITION];
                        // Any non-OK result ends the import as Cancel, before anything is
                        // downloaded, with the returned path still null.
                        if (DialogHelper.ShowDialog(context, dialog, form_setting, context.OwnerWindow,
                                WindowStartupLocation.CenterOwner) != DialogResult.OK)
                        {
                            context.LogDebugMessage(LogLevel.Debug, $"User cancelled document selection");
                            return ActionResult.Cancel;
                        }

                        var selectedDocPath = dialog.SelectedPath;

                        context.LogDebugMessage(LogLevel.Debug, $"Getting document info: Path='{selectedDocPath}'");
                        // The lookup is awaited synchronously because this method is synchronous;
                        // its Id is needed later for the document reference.
                        var docInfoResult = client.GetDocumentAsync(selectedDocPath).GetAwaiter().GetResult();
                        if (!docInfoResult.Success)
                        {
                            context.LogDebugMessage(LogLevel.Error, $"Download document failed. {docInfoResult.ErrorMessage}");
                            context.LogUserErrorMessage($"Get document info failed. {docInfoResult.ErrorMessage}");
                            return ActionResult.Failure;
                        }

                        var docInfo = docInfoResult.Value;

                        // The local file takes the document's file name inside target_folder, and
                        // the combined path is passed through GenerateVersionedFilePath before the
                        // file is opened.
                        var filename = Path.GetFileName(selectedDocPath);
                        returned_document_path = Path.Combine(target_folder, filename);
                        returned_document_path = FileSystemUtil.GenerateVersionedFilePath(returned_document_path);

                        context.LogDebugMessage(LogLevel.Debug, $"Opening file stream '{returned_document_path}'");
                        // CreateNew makes the open throw if a file already exists at that path,
                        // which the catch turns into Failure; FileShare.None keeps other handles
                        // out while the content is written.
                        using (var stream = new FileStream(returned_document_path, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.None, 4 * 1024, useAsync: false))
                        {
                            context.LogDebugMessage(LogLevel.Debug, $"Downloading document content: Id={docInfo.Id}");
                            // Content is requested by the selected path, not by the Id, and
                            // written straight into the open file.
                            var result2 = client.DocumentFileAsync(selectedDocPath, stream)
                                .GetAwaiter().GetResult();
                            if (!result2.Success)
                            {
                                context.LogDebugMessage(LogLevel.Error, $"Download document failed. {result2.ErrorMessage}");
                                context.LogUserErrorMessage($"Download document failed. {result2.ErrorMessage}");
                                // The stream is handed over while still open, before the using
                                // block disposes it.
                                FileSystemUtil.SetStreamToBeDeletedOnClose(context, stream);
                                return ActionResult.Failure;
                            }

                            // The Id is recorded only after a successful download, so a failed
                            // import adds no reference.
                            document_references.AddDocumentId(docInfo.Id);

                            return ActionResult.Success;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from creating the file or showing the dialog, is
                // reported with an "ImportDocument Ex:" prefix and returns Failure.
                context.LogException(LogLevel.Info, ex);
                context.LogUserErrorMessage($"ImportDocument Ex: {ex.Message}");
                return ActionResult.Failure;
            }
        }
    }
}
