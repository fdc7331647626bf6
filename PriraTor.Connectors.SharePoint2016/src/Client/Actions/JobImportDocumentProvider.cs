/*
 * Lets a job import a document from SharePoint: in the settings editor the user picks a source
 * folder, and at run time a browse dialog opens on that folder so the user can choose one file,
 * which is downloaded into the job's target folder. SettingDefinitions must run first, because it
 * registers the settings and hooks the edit-time handlers that the other members rely on. The
 * browse handler and ImportDocument each open their own SharePointClient through the shared
 * Connector and dispose it before returning. A successful import records the file's URL as a
 * Content document reference.
 */
namespace PriraTor.Connectors.SharePoint2016.Client.Actions
{
    using PriraTor.Connectors.Sdk.Client;
    using PriraTor.Connectors.Sdk.Client.Actions;
    using PriraTor.Connectors.Sdk.Core;
    using PriraTor.Connectors.SharePoint2016.Library;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using CommonUtil = PriraTor.Connectors.Sdk.Common.FileSystemUtil;

    [ActionDescriptor("", "")]
    internal class JobImportDocumentProvider : IJobImportDocument
    {
        /// <summary>
        /// Setting id for the folder URL that ImportDocument uses as the browse dialog's starting
        /// folder.
        /// </summary>
        const string IMPORT_FOLDER = "ImportFolder";
        /// <summary>
        /// Setting id passed to the browse form as its position setting. OnInitialiseSettings hides
        /// it from the settings editor.
        /// </summary>
        const string BROWSE_FORM_POSITION = "BrowseFormPosition";

        readonly Connector _connector;

        public JobImportDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        #region IJobImportDocument Members

        public bool SettingDefinitions(IContext context, ISettings import_document_settings)
        {
            // The browse button on this setting raises SettingBrowsing, and OnBrowseSetting
            // answers it with a folder picker.
            import_document_settings.AddBrowseSetting(IMPORT_FOLDER, "Source Folder URL", "URL of the folder to browse for documents to import", ConnectorBrowseButtons.File, ConnectorEditModes.Full_Config, "", "", "");
            import_document_settings.AddTextSetting(BROWSE_FORM_POSITION, "Browse Form Position", "Stores the browse form location and size", ConnectorTextBoxValidations.None, "", "", ""); 

            // The handlers are attached only to the settings object passed in here, so they fire
            // only for settings that went through this method.
            import_document_settings.InitialisedForEdit += OnInitialiseSettings;
            import_document_settings.SettingBrowsing += OnBrowseSetting;

            return true;
        }

        void OnInitialiseSettings(object sender, SettingsInitialisedEventArgs e)
        {
            // The setting stays in the collection so ImportDocument can hand it to the browse
            // form, but the user never sees it.
            e.ActionSettings[BROWSE_FORM_POSITION].Visible = false;
        }

        /// <summary>
        /// Answers a browse click by opening a connection, showing a folder picker and putting the
        /// chosen URL in NewValue. A failed connection, a dismissed dialog or any exception sets
        /// Cancel instead of a new value.
        /// </summary>
        void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                SharePointClient conn;
                if (!_connector.CreateConnection(e.Context, e.ConnectionSettings, out conn))
                {
                    e.Cancel = true;
                    return;
                }

                using (conn)
                {
                    // Browsing on any other setting falls through here with neither NewValue nor
                    // Cancel set.
                    if (e.CurrentSetting.Id == IMPORT_FOLDER)
                    {
                        Forms.BrowseFolders_Form.FormSettings browserFormSettings = Forms.BrowseFolders_Form.FormSettings.FolderBrowseDefaults();
                        using (Forms.BrowseFolders_Form form = new Forms.BrowseFolders_Form(e.Context, conn))
                        {
                            if (form.ShowDialog(browserFormSettings, e.Context.OwnerWindow) == DialogResult.OK)
                                e.NewValue = form.ChosenUrl;
                            else
                                e.Cancel = true;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The full exception goes to the log and a short message goes to the user before
                // the browse is cancelled.
                e.Context.LogException(LogLevel.Error, ex);
                e.Context.LogUserErrorMessage(ex.Message);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns Cancel when the user closes the dialog without choosing a file. It returns
        /// Failure when connecting, shortening the path, opening the file or downloading fails, or
        /// when anything throws, and Success only after the download and the reference are done.
        /// returned_document_path is nulled first so early exits leave a defined value; once the
        /// path is built, a later failure leaves it set.
        /// </summary>
        public ActionResult ImportDocument(IContext context, ISettings connection_settings, ISettings import_document_settings, IEnumerable<string> files_to_import, IEnumerable<string> files_to_delete, string target_folder, out string returned_document_path, IDocumentReferenceCollection document_references)
        {
            returned_document_path = null;

            try
            {
                // The connection opened here is disposed together with the form.
                if (!_connector.CreateConnection(context, connection_settings, out SharePointClient conn))
                    return ActionResult.Failure;

                // Setup browse form settings
                Forms.BrowseFolders_Form.FormSettings browseFormSettings = Forms.BrowseFolders_Form.FormSettings.FileBrowseDefaults();
                // Browsing starts at the folder chosen in the settings editor.
                browseFormSettings.InitialFolderUrl = import_document_settings[IMPORT_FOLDER].Value;
                browseFormSettings.PositionSetting = import_document_settings[BROWSE_FORM_POSITION];
                browseFormSettings.EnableSearch = false;

                using (conn)
                using (Forms.BrowseFolders_Form browseForm = new Forms.BrowseFolders_Form(context, conn))
                {
                    if (browseForm.ShowDialog(browseFormSettings, context.OwnerWindow) == DialogResult.OK)
                    {
                        var fileUrl = browseForm.SelectedNode.URL;
                        
                        // Generate a valid filename from the URL
                        string filename = fileUrl.Substring(fileUrl.LastIndexOf('/') + 1);
                        // Characters that are not allowed in a local file name are stripped, with
                        // debug-level logging.
                        filename = CommonUtil.RemoveInvalidNameCharacters(filename, context, LogLevel.Debug);

                        // Generate a full local path for the downloaded file
                        returned_document_path = Path.Combine(target_folder, filename);
                        // The path goes through GenerateVersionedFilePath before the length check,
                        // so that check sees the final path.
                        returned_document_path = CommonUtil.GenerateVersionedFilePath(returned_document_path, 0);

                        if (CommonUtil.IsPathTooLong(returned_document_path))
                        {
                            context.LogDebugMessage(LogLevel.Warning, "Download path '" + returned_document_path + "' is too long, attempting to shorten path");

                            // ShortenLongFilePath rewrites returned_document_path by ref. If it
                            // returns false, the user is shown the path as it stands and the
                            // import fails.
                            if (!CommonUtil.ShortenLongFilePath(context, ref returned_document_path, true))
                            {
                                context.LogUserErrorMessage("Download path '" + returned_document_path + "' is too long");
                                return ActionResult.Failure;
                            }
                        }

                        // Download the document
                        context.LogDebugMessage(LogLevel.Debug, "Opening file stream '" + returned_document_path + "'");
                        // FileMode.CreateNew throws IOException if the file already exists, which
                        // the catch turns into Failure. FileShare.None keeps other processes out
                        // while the download writes.
                        using (FileStream fs = new FileStream(returned_document_path, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.None, 4096, FileOptions.None))
                        {
                            if (conn.DownloadDocument(fileUrl, fs, out string resultMessage))
                            {
                                // The URL fills every value slot of a Content reference.
                                // OutputDocument in the output provider switches to version mode
                                // when it finds a previous Content reference.
                                document_references.Add("DOCURL", "Document URL", fileUrl, fileUrl, fileUrl, DocumentReferenceTypes.Content);
                                return ActionResult.Success;
                            }
                            else
                            {
                                context.LogUserErrorMessage("Download document failed - " + resultMessage);
                                return ActionResult.Failure;
                            }
                        }
                    }
                    else
                    {
                        // A dismissed dialog counts as Cancel rather than Failure, and nothing is
                        // downloaded.
                        return ActionResult.Cancel;
                    }
                }
            }
            catch (System.Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Failure;
            }
        }

        #endregion
    }
}
