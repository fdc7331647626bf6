/*
 * Uploads a job's output file to SharePoint, either as a new document in a folder or as a new
 * version of an existing document. OutputDocument picks the starting mode: a Content reference
 * from an earlier action means version mode, otherwise document mode, and the profile form can
 * switch either way. It then calls UploadDocumentVersion or UploadDocumentToFolder, and each of
 * these records the resulting file URL as a Content reference. State kept between runs lives in
 * the action settings: the remembered folder, the reuse flag and the form positions, all
 * registered by SettingDefinitions and hidden by OnInitialiseSettings.
 */
namespace PriraTor.Connectors.SharePoint2016.Client.Actions
{
    using PriraTor.Connectors.Sdk.Client;
    using PriraTor.Connectors.Sdk.Client.Actions;
    using PriraTor.Connectors.Sdk.Core;
    using PriraTor.Connectors.SharePoint2016.Library;
    using System.Windows.Forms;
    using CommonUtil = PriraTor.Connectors.Sdk.Common.FileSystemUtil;

    [ActionDescriptor("", "")]
    internal class JobOutputDocumentProvider : IJobOutputDocument
    {
        /// <summary>
        /// Setting id of the configured destination folder. If it is left blank, OutputDocument
        /// forces the profile form on so the user can pick a folder.
        /// </summary>
        const string OUTPUT_FOLDER = "Folder";
        const string TITLE_SOURCE = "TitleSource";
        const string SHOW_PROFILE_FORM = "Show Profile Form";
        /// <summary>
        /// Hidden settings that OutputDocument rewrites from the profile form. When reuse is on,
        /// the next run takes its folder from PREVIOUS_FOLDER instead of OUTPUT_FOLDER.
        /// </summary>
        const string REUSE_FOLDER = "ReuseFolder";
        const string PREVIOUS_FOLDER = "PreviousFolder";
        const string BROWSE_FORM_POSITION = "BrowseFormPosition";
        const string SEARCH_FORM_POSITION = "SearchFormPosition";
        const string PROFILE_FORM_POSITION = "ProfileFormPosition";
        /// <summary>
        /// These strings serve both as the list options shown to the user and as the stored values
        /// compared in OutputDocument.
        /// </summary>
        const string TITLE_SOURCE_FILENAME = "Use output filename";
        const string TITLE_SOURCE_NO_FILETYPE = "Use output filename (no file extension)";

        readonly Connector _connector;
        readonly string[] TITLE_SOURCES = new string[] { TITLE_SOURCE_FILENAME, TITLE_SOURCE_NO_FILETYPE };

        public JobOutputDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        #region IJobOutputDocument Members

        public bool SettingDefinitions(IContext context, ISettings output_settings)
        {
            // Checked by default. OutputDocument still forces the form on in version mode or when
            // no folder is set.
            output_settings.AddCheckBoxSetting(SHOW_PROFILE_FORM, "Show Document Profile Form", "Show a profile form for each document", "Yes", "No", true, "", "");
            output_settings.AddListSetting(TITLE_SOURCE, "Document Title", "How to fill in the Title field", ConnectorEditModes.None, TITLE_SOURCE_FILENAME, TITLE_SOURCES, "", "");
            output_settings.AddBrowseSetting(OUTPUT_FOLDER, "Destination Folder URL", "URL of the destination SharePoint folder, or leave blank to be prompted", ConnectorBrowseButtons.File, ConnectorEditModes.Full_Config, "", "", "");
            // Registered with no description because the user never edits it. OnInitialiseSettings
            // hides it along with the other state settings.
            output_settings.AddCheckBoxSetting(REUSE_FOLDER, "Reuse Previous Folder", "", "true", "false", false, "", "");
            output_settings.AddTextSetting(PREVIOUS_FOLDER, "Previous Folder Url", "", ConnectorTextBoxValidations.None, "", "", "");
            output_settings.AddTextSetting(BROWSE_FORM_POSITION, "Browse Form Position", "Stores the browse form location and size", ConnectorTextBoxValidations.None, "", "", "");
            output_settings.AddTextSetting(SEARCH_FORM_POSITION, "Search Form Position", "Stores the search form location and size", ConnectorTextBoxValidations.None, "", "", "");
            output_settings.AddTextSetting(PROFILE_FORM_POSITION, "Profile Form Position", "Stores the profile form location and size", ConnectorTextBoxValidations.None, "", "", "");

            // The handlers are attached only to the settings object passed in here.
            output_settings.InitialisedForEdit += OnInitialiseSettings;
            output_settings.SettingBrowsing += OnBrowseSetting;

            return false;
        }

        /// <summary>
        /// Hides the five settings that hold remembered state. The user is left with only the
        /// profile form flag, the title source and the destination folder.
        /// </summary>
        void OnInitialiseSettings(object sender, SettingsInitialisedEventArgs e)
        {
            e.ActionSettings[REUSE_FOLDER].Visible = false;
            e.ActionSettings[PREVIOUS_FOLDER].Visible = false;
            e.ActionSettings[BROWSE_FORM_POSITION].Visible = false;
            e.ActionSettings[SEARCH_FORM_POSITION].Visible = false;
            e.ActionSettings[PROFILE_FORM_POSITION].Visible = false;
        }

        /// <summary>
        /// Answers a browse click on OUTPUT_FOLDER with a folder picker. Cancel is set when
        /// connecting fails, the dialog is dismissed or an exception is thrown.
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
                    // Browsing on any other setting leaves NewValue and Cancel untouched.
                    if (e.CurrentSetting.Id == OUTPUT_FOLDER)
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
                e.Context.LogException(LogLevel.Error, ex);
                e.Context.LogUserErrorMessage(ex.Message);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// DOCUMENT uploads a new file into a folder. VERSION uploads the file as a new version of
        /// the document at an existing URL.
        /// </summary>
        enum OutputMode
        {
            DOCUMENT,
            VERSION
        }

        /// <summary>
        /// Works in four stages: it picks the starting mode from earlier references, reads folder
        /// and title defaults from settings, optionally shows the profile form, which can override
        /// them, and then uploads. It returns Cancel only when the profile form is cancelled; every
        /// other path that does not succeed is logged and returns Failure.
        /// </summary>
        public ActionResult OutputDocument(IContext context, ISettings connection_settings, ISettings output_settings, string document_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            try
            {
                if (!_connector.CreateConnection(context, connection_settings, out SharePointClient conn))
                    return ActionResult.Failure;

                using (conn)
                {
                    // Check for imported document
                    OutputMode mode;
                    string importedUrl;

                    // A Content reference from a previous action, such as the one the import
                    // provider adds, starts the run in version mode, with that URL offered as the
                    // document to update.
                    if (context.PreviousDocumentReferences.ContainsType(DocumentReferenceTypes.Content))
                    {
                        mode = OutputMode.VERSION;
                        importedUrl = context.PreviousDocumentReferences.FirstItemByType(DocumentReferenceTypes.Content).InternalValue;
                    }
                    else
                    {
                        mode = OutputMode.DOCUMENT;
                        importedUrl = null;
                    }

                    // Get default folder path and reuse folder flag
                    bool reuseMode = output_settings[REUSE_FOLDER].Checked;
                    string folderUrl;
                    // With reuse on, the folder remembered from the last profiled run replaces the
                    // configured one.
                    if (reuseMode)
                    {
                        folderUrl = output_settings[PREVIOUS_FOLDER].Value;
                    }
                    else
                    {
                        folderUrl = output_settings[OUTPUT_FOLDER].Value;
                    }

                    // Check the document title source setting (the default value for the document title field)
                    string docTitle;
                    // Only an exact match on TITLE_SOURCE_FILENAME keeps the extension, and any
                    // other stored value strips it. For "c:\scan\a.pdf" the title is "a.pdf" or
                    // "a".
                    if (output_settings[TITLE_SOURCE].Value == TITLE_SOURCE_FILENAME)
                    {
                        docTitle = System.IO.Path.GetFileName(document_path);
                    }
                    else
                    {
                        docTitle = System.IO.Path.GetFileNameWithoutExtension(document_path);
                    }

                    // Get 'show profile form' flag
                    bool showProfileForm = output_settings[SHOW_PROFILE_FORM].Checked;

                    // Force it on for version output or when no folder is set, as it must always show the form
                    if (mode == OutputMode.VERSION || (mode == OutputMode.DOCUMENT && string.IsNullOrEmpty(folderUrl)))
                        showProfileForm = true;

                    // These stay empty unless the profile form returns OK in version mode. Version
                    // mode always shows the form, so a version upload is only reached through it.
                    string versionDocUrl = "";
                    string versionComments = "";

                    if (showProfileForm)
                    {
                        Forms.OutputProfile_Form.FormSettings formSettings = new Forms.OutputProfile_Form.FormSettings();
                        formSettings.Title = docTitle;
                        // This passes folderUrl, the configured or remembered destination
                        // folder.
                        formSettings.InitialFolderUrl = folderUrl;
                        // ImportedDocumentUrl is null in document mode. Together with ReuseFolder
                        // it gives the form the starting choices.
                        formSettings.ReuseFolder = reuseMode;
                        formSettings.ImportedDocumentUrl = importedUrl;
                        formSettings.PositionSetting = output_settings[PROFILE_FORM_POSITION];
                        formSettings.BrowseFormPositionSetting = output_settings[BROWSE_FORM_POSITION];
                        formSettings.SearchFormPositionSetting = output_settings[SEARCH_FORM_POSITION];

                        // Show the dialog
                        using (Forms.OutputProfile_Form form = new Forms.OutputProfile_Form(context, conn))
                        {
                            // Only OK and Cancel are expected. Any other DialogResult is logged as
                            // an error and fails the output.
                            switch (form.ShowDialog(formSettings, context.OwnerWindow))
                            {
                                // User profiled the document
                                case DialogResult.OK:
                                    if (form.DocumentMode)
                                    {
                                        // Document mode
                                        mode = OutputMode.DOCUMENT;
                                        folderUrl = form.Folder;
                                        docTitle = form.Title;

                                        // Writes the user's reuse choice back to the hidden
                                        // settings so the next run's reuse check sees it. Turning
                                        // reuse off also clears the remembered folder.
                                        output_settings[REUSE_FOLDER].Checked = form.ReuseFolder;

                                        output_settings[PREVIOUS_FOLDER].Value = form.ReuseFolder ? folderUrl : null;
                                    }
                                    else
                                    {
                                        // Version mode
                                        mode = OutputMode.VERSION;
                                        // The URL and comments chosen here go straight to
                                        // UploadDocumentVersion.
                                        versionDocUrl = form.DocumentURL;
                                        versionComments = form.Comments;
                                    }
                                    break;

                                // User cancelled
                                case DialogResult.Cancel:
                                    context.LogDebugMessage(LogLevel.Debug, "User cancelled document profile dialog, cancelling document output.");
                                    return ActionResult.Cancel;

                                // Unexpected result type, should be OK or Cancel
                                default:
                                    context.LogDebugMessage(LogLevel.Error, "Unexpected result from document profile dialog, cancelling document output.");
                                    context.LogUserErrorMessage("Document output could not be completed because of an unexpected error in the Document Details form.");
                                    return ActionResult.Failure;
                            }
                        }
                    }

                    if (mode == OutputMode.DOCUMENT)
                    {
                        // The title becomes the file name, with the scanned file's extension
                        // added unless the title already ends with it. For example, title
                        // "Invoice" and path "c:\x\a.pdf" give "Invoice.pdf".
                        string docExtension = System.IO.Path.GetExtension(document_path);
                        // OrdinalIgnoreCase keeps a title such as "Invoice.PDF" unchanged for a
                        // ".pdf" file. A path with no extension gives "", which every title ends
                        // with, so the title is used as it stands.
                        string docName = docTitle.EndsWith(docExtension, System.StringComparison.OrdinalIgnoreCase) ? docTitle : docTitle + docExtension;
                        // Invalid characters are stripped from the file name only. The Title field
                        // still receives docTitle unchanged.
                        docName = CommonUtil.RemoveInvalidNameCharacters(docName, context, LogLevel.Debug);
                        return UploadDocumentToFolder(context, conn, document_path, docName, docTitle, folderUrl, document_references);
                    }
                    else
                    {
                        return UploadDocumentVersion(context, conn, document_path, versionComments, versionDocUrl, document_references);
                    }
                }
            }
            catch (System.Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("OutputDocument Ex: " + ex.Message);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Uploads document_path as a new version of the document at document_url, with the given
        /// comments. An empty or relative URL makes the Uri constructor throw, which is caught and
        /// returns Failure.
        /// </summary>
        ActionResult UploadDocumentVersion(IContext context, SharePointClient connection, string document_path, string comments, string document_url, IDocumentReferenceCollection document_references)
        {
            try
            {
                // Checks it is in a valid URI format
                System.Uri docuri = new System.Uri(document_url);
                // AbsoluteUri gives the escaped form, so a URL containing spaces reaches
                // UploadNewVersion with them encoded as %20.
                document_url = docuri.AbsoluteUri;

                if (connection.UploadNewVersion(document_url, document_path, comments, out SPFile file, out string resultMessage))
                {
                    context.LogDebugMessage(LogLevel.Debug, "SharePoint output successful: " + file.Url);
                    // The reference uses the URL returned in file rather than document_url, so
                    // later actions see the form SharePoint reports.
                    document_references.Add("DOCID", "Document URL", file.Url, file.Url, file.Url, DocumentReferenceTypes.Content);
                    return ActionResult.Success;
                }
                else
                {
                    context.LogUserErrorMessage("Upload version failed - " + resultMessage);
                    return ActionResult.Failure;
                }
            }
            catch (System.Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("UploadDocumentVersion Ex: " + ex.Message);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Builds the target URL from folder_url and document_name, checks that the folder exists
        /// or creates it, then uploads with the Title field set. A null folder_url throws at
        /// ToLower and, like any exception here, ends in Failure.
        /// </summary>
        ActionResult UploadDocumentToFolder(IContext context, SharePointClient connection, string document_path, string document_name, string document_title, string folder_url, IDocumentReferenceCollection document_references)
        {
            try
            {
                string document_url = "";

                // Generate new document url 
                if (System.Text.RegularExpressions.Regex.IsMatch(folder_url.ToLower(), "^https?://"))
                {
                    document_url = SPHelper.UrlJoin(folder_url, document_name);
                }
                else
                {
                    // folder_url itself is replaced by the joined form so the folder check and
                    // creation below work on the full URL.
                    folder_url = SPHelper.UrlJoin(connection.SiteUrl, folder_url);
                    document_url = SPHelper.UrlJoin(folder_url, document_name);
                }

                // Check if url is in valid URI forma, 
                // this is done so the URL format matches any URLs generated by SharePointClient code which always generates
                // valid UTF-8 URIs and percent-escapes all invalid and unsafe URL characters
                System.Uri docUri = new System.Uri(document_url);
                document_url = docUri.AbsoluteUri;

                // Create the target folder
                if (!connection.DocumentFolderExists(folder_url) && !connection.CreateFolders(folder_url))
                {
                    // Reached only when DocumentFolderExists returns false and CreateFolders also
                    // returns false. CreateFolders is never called for a folder that already
                    // exists.
                    context.LogDebugMessage(LogLevel.Error, "Could not create/verify the destination folder: '" + folder_url + "'");
                    context.LogUserErrorMessage("Could not create/verify the destination folder: '" + folder_url + "'");
                    return ActionResult.Failure;
                }

                // Upload file
                var fieldsToSet = new System.Collections.Generic.List<MetadataField>();
                // Title is set from document_title, which may lack the extension that
                // document_name carries.
                fieldsToSet.Add(new MetadataField("Title", document_title));

                if (connection.UploadDocument(document_path, document_url, null, null, fieldsToSet, null, DocumentUploadMethods.Normal, out SPFile file, out bool created, out string resultMessage))
                {
                    context.LogDebugMessage(LogLevel.Debug, "SharePoint output successful: " + document_url);
                    // As with versions, the reference records the URL returned in file, not the
                    // locally built document_url.
                    document_references.Add("DOCID", "Document URL", file.Url, file.Url, file.Url, DocumentReferenceTypes.Content);
                    return ActionResult.Success;
                }
                else
                {
                    context.LogUserErrorMessage("Upload document failed - " + resultMessage);
                    return ActionResult.Failure;
                }
            }
            catch (System.Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("UploadDocumentToFolder Ex: " + ex.Message);
                return ActionResult.Failure;
            }
        }

        #endregion
    }
}
