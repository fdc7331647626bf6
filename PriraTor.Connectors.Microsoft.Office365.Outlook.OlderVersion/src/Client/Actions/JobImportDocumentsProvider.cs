/*
 * Implements the ImportDocuments job action for the Outlook connector. SettingDefinitions hooks
 * OnBrowseSetting and declares the action's settings. ImportDocuments loads those settings and
 * builds download options, then creates a client. If PromptForSubfolder is set, it lets the user
 * pick a mail folder and swaps in that folder's id. It then substitutes the mailbox id into the
 * move-to mailbox and the filesystem subfolder, and downloads emails either through the
 * select-emails form or all at once. The nested Settings class holds the setting ids and reads the
 * three values this class itself uses; everything else goes to the option builders through the
 * same settings object.
 */
using PriraTor.Connectors.Microsoft.Office365.Outlook.Common;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Types;
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Common;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Client.Actions
{
    [ActionDescriptor("ImportDocuments", "Import Documents", Description = "Import Documents for processing.")]
    internal class JobImportDocumentsProvider : IJobImportDocuments
    {
        /// <summary>
        /// Each import and each browse call builds its own Outlook client from this connector.
        /// </summary>
        private readonly Connector _connector;

        public JobImportDocumentsProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// The browse handler is attached before the settings are defined, so the browse buttons of
        /// Mailbox and MoveToMailbox end up in OnBrowseSetting.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings import_document_settings)
        {
            import_document_settings.SettingBrowsing += OnBrowseSetting;
            return Settings.SettingDefinitions(context, import_document_settings);
        }

        public ActionResult ImportDocuments(
            IContext context,
            ISettings connection_settings,
            ISettings import_documents_settings,
            IEnumerable<string> files_to_import,
            IEnumerable<string> files_to_delete,
            string target_folder,
            out string returned_document_path,
            IDocumentReferenceCollection document_references)
        {
            // The out value must be set on every path, so it starts as null and stays null on
            // failure, on cancel, or when nothing was downloaded.
            returned_document_path = null;

            try
            {
                IOutlookClient client;
                Settings settings = new Settings();
                settings.Load(import_documents_settings);
                // The option object is built before the client exists; its Mailbox.Id may be
                // replaced by the subfolder prompt and is then substituted into other options.
                EmailDownloadOptions download_options = EmailDownloadOptions.From(context, import_documents_settings, files_to_import);
                List<string> local_paths = new();
                List<string> remote_paths = new();
                ActionResult download_result = ActionResult.None;

                if (!_connector.CreateClient(context, connection_settings, out client))
                {
                    return ActionResult.Failure;
                }

                if (settings.PromptForSubfolder)
                {
                    try
                    {
                        // Task.Run starts the async call on a pool thread rather than the caller's
                        // context, and .Result blocks until it ends. A fault arrives as an
                        // AggregateException and lands in the catch below.
                        ClientResult<List<global::Microsoft.Graph.MailFolder>> client_result = Task.Run(() => client.GetMailboxesAndFoldersAsync(download_options.Mailbox.Id)).Result;

                        if (!client_result.Success)
                        {
                            context.LogUserErrorMessage(client_result.ErrorMessage);
                            return ActionResult.Failure;
                        }

                        // The ids and display names are built in the same order, so an index
                        // picked from the names list selects the matching id.
                        List<string> folder_ids = client_result.Value.Select(x => x.Id).ToList();
                        List<string> display_names = client_result.Value.Select(x => x.DisplayName).ToList();

                        // Only a Success result goes on. Any other result counts as a cancel and
                        // ends the action with None rather than Failure.
                        if (context.FormTools.ShowChooseFromListForm("Select Subfolder", "", display_names, null, false, out IEnumerable<int> indexes, "", context.OwnerWindow) == ActionResult.Success)
                        {
                            // Only the first chosen index is used. If the form reports Success
                            // with no index, First throws and the catch reports the subfolder
                            // lookup as failed.
                            int index = indexes.First();
                            string id = folder_ids[index];
                            string display_name = display_names[index];
                            context.LogDebugMessage($"Setting Mailbox = Id: '{id}', Name: '{display_name}'");
                            // Replacing the mailbox id here means the placeholder substitution and
                            // the download below both work on the chosen folder.
                            download_options.Mailbox.Id = id;
                        }
                        else
                        {
                            context.LogDebugMessage("User cancelled subfolder prompt");
                            return ActionResult.None;
                        }
                    }
                    catch (Exception exc)
                    {
                        context.LogUserErrorMessage("Get subfolders failed. Error=" + exc.Message);
                        return ActionResult.Failure;
                    }

                }

                // replace <<Mailbox:Name>> address with download_options.Mailbox.Id
                download_options.MoveToMailbox.Id = MailboxPlaceholderReplacer.Replace(context, download_options.MoveToMailbox.Id, download_options.Mailbox.Id, "/");
                // This runs after the subfolder prompt, so the placeholder gets the final mailbox
                // id. The filesystem path uses a backslash separator, while the move-to mailbox
                // uses "/".
                download_options.FilesystemSubfolder = MailboxPlaceholderReplacer.Replace(context, download_options.FilesystemSubfolder, download_options.Mailbox.Id, @"\");
                
                // Both branches fill local_paths and remote_paths and return the result that this
                // method hands back.
                if (settings.SelectEmailsToImport)
                {
                    SelectEmailsSettings select_settings = SelectEmailsSettings.From(import_documents_settings);
                    download_result = ClientUtils.SelectAndDownloadEmails(context, client, download_options, select_settings, target_folder, local_paths, remote_paths);
                    context.LogDebugMessage("Saving Select Emails form settings");
                    // The form settings are saved whatever download_result is, including a
                    // cancelled or failed selection.
                    select_settings.Save(import_documents_settings);
                }
                else
                {
                    download_result = ClientUtils.DownloadAvailableEmails(context, client, download_options, target_folder, local_paths, remote_paths);
                }

                // Only the first local path is reported, even when several files were downloaded;
                // with no files the out value stays null.
                if (download_result == ActionResult.Success && local_paths.Any())
                {
                    returned_document_path = local_paths.First();
                    context.LogDebugMessage($"Returning path '{returned_document_path}'");
                }

                // The download result is passed through unchanged, so None from the download is
                // also returned as None.
                return download_result;
            }
            catch (Exception exc)
            {
                // Any exception escaping the steps above, including from loading settings or
                // building options, is logged and turned into Failure.
                context.LogException(LogLevel.Error, exc);
                context.LogUserErrorMessage("ImportDocuments Ex: " + exc.Message);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Handles a browse button click: it loads the action settings and creates a client. It
        /// then opens the mailbox browser for the two mailbox settings; for every other setting the
        /// browse is cancelled.
        /// </summary>
        private void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                Settings settings = new Settings();
                settings.Load(e.ActionSettings);

                if (!_connector.CreateClient(e.Context, e.ConnectionSettings, out IOutlookClient client))
                {
                    // The browse stops without a client; nothing is logged at this point.
                    e.Cancel = true;
                    return;
                }

                switch (e.CurrentSetting.Id)
                {
                    case "Mailbox":
                    case "MoveToMailbox":
                        // The hidden form-position setting read by Load is passed along; the
                        // null-forgiving operator relies on that setting having been defined.
                        // Returning here skips the cancel below.
                        ClientUtils.BrowseMailboxes(e, client, settings.BrowseMailboxesFormPosition!);
                        return;
                }
            }
            catch (Exception exc)
            {
                e.Context.LogException(LogLevel.Error, exc);
                e.Context.LogUserErrorMessage("OnBrowseSetting Ex: " + exc.Message);
            }

            // Reached for any other setting id and after an exception, so the click is always
            // either handled by BrowseMailboxes or cancelled.
            e.Cancel = true;
        }

        // internally implemented class to hold settings...
        private class Settings
        {
            /// <summary>
            /// These ids are shared by Load and SettingDefinitions, so renaming one in a single
            /// place would break the indexer lookups.
            /// </summary>
            public const string PROMPT_FOR_SUBFOLDER = "PromptForSubfolder";
            public const string SELECT_EMAILS_PROPERTY_ID = "SelectEmailsToImport";
            public const string BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID = "BrowseMailboxesFormPosition";

            public bool PromptForSubfolder { get; private set; }
            public bool SelectEmailsToImport { get; private set; }
            public ISetting? BrowseMailboxesFormPosition { get; private set; }
            
            /// <summary>
            /// Reads through the indexer, so it expects SettingDefinitions to have been applied to
            /// the same settings object first.
            /// </summary>
            public void Load(ISettings action_settings)
            {
                this.PromptForSubfolder = action_settings[PROMPT_FOR_SUBFOLDER].Checked;
                this.SelectEmailsToImport = action_settings[SELECT_EMAILS_PROPERTY_ID].Checked;
                this.BrowseMailboxesFormPosition = action_settings[BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID];
            }

            /// <summary>
            /// Declares every visible and hidden setting of the action and then hides the ones used
            /// only to persist form layout. It returns true in every case.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings import_settings)
            {

                import_settings.AddBrowseSetting(
                    "Mailbox",
                    "Mailbox",
                    "Specify the mailbox to download emails from, default is Inbox",
                    ConnectorBrowseButtons.DefaultBrowse,
                    ConnectorEditModes.None,
                    "inbox"
                );

                import_settings.AddCheckBoxSetting(
                    PROMPT_FOR_SUBFOLDER,
                    "Prompt for subfolder",
                    "Prompt user to select subfolder to import emails from",
                    "true",
                    "false"
                );

                // Its default "deleteditems" goes through the mailbox placeholder substitution in
                // ImportDocuments before it is used.
                import_settings.AddBrowseSetting(
                    "MoveToMailbox",
                    "Move to mailbox",
                    "Specify the mailbox to move the email to after processing, or leave blank to delete the email",
                    ConnectorBrowseButtons.DefaultBrowse,
                    ConnectorEditModes.None,
                    "deleteditems"
                );

                import_settings.AddCheckBoxSetting(
                    SELECT_EMAILS_PROPERTY_ID,
                    "Select emails to download",
                    "Check to prompt the user for which email messages to process",
                    "true",
                    "false"
                );

                // The default is the converter's name for ImportTypesOnly, and the choices are all
                // the converter's names.
                import_settings.AddListSetting(
                    "DownloadAttachmentsFilter",
                    "Download attachments filter",
                    "Select 'Import Types Only' to only download file types this Job can import, otherwise select 'All' to download all file types",
                    ConnectorEditModes.ReadOnly,
                    DownloadAttachmentTypesConverter.ToName(DownloadAttachmentTypes.ImportTypesOnly),
                    DownloadAttachmentTypesConverter.GetNames()
                );

                // The choices come from the keys of SearchResultFilterMap, with "None" as the
                // default.
                import_settings.AddListSetting(
                    "SearchResultFilter",
                    "Email search filter",
                    "Optionally restrict email search results using this filter",
                    ConnectorEditModes.ReadOnly,
                    "None",
                    EmailDownloadOptions.SearchResultFilterMap.Keys
                );

                // The Integer validation keeps the value numeric; the default "0" means no limit.
                import_settings.AddTextSetting(
                    "DownloadCountLimit",
                    "Download count limit",
                    "Specify the maximum number of emails to display/download, default is 0 for unlimited",
                    ConnectorTextBoxValidations.Integer,
                    "0"
                );

                import_settings.AddTextSetting(
                    "EmailDocumentBaseName",
                    "Document basename",
                    "Specify the base name to use when downloading the email or attachments (supported placeholders include <<Email:ToAddress>>, <<Email:Subject>>, <<Attachment:Base>>, and <<Attachment:Number>>)",
                    ConnectorTextBoxValidations.None,
                    ""
                );

                import_settings.AddCheckBoxSetting(
                    "CreateEmailIndexFile",
                    "Create index from headers",
                    "Generate an XML index file from the email header that can be used to populate fields in KFI",
                    "true",
                    "false"
                );

                import_settings.AddCheckBoxSetting(
                    "ConvertHtmlBodyToXml",
                    "Convert HTML body to XML",
                    "Convert HTML body to XML when inserting it into the XML index file",
                    "true",
                    "false",
                    false,
                    "CreateEmailIndexFile"
                );

                import_settings.AddTextSetting(
                    "HtmlTagsToRemove",
                    "HTML tags to remove",
                    @"Enter the name of the HTML tags to remove when converting the HTML body to XML (for example, ""img;br;script"")",
                    ConnectorTextBoxValidations.None,
                    "",
                    "CreateEmailIndexFile"
                );

                import_settings.AddCheckBoxSetting(
                    "CreateEmlFileFromEmail",
                    "Generate .eml file from email",
                    "Generates an .eml file from the email body and TIFF/PDF attachments",
                    "true",
                    "false"
                );

                // The value entered here gets the mailbox placeholder substitution with a
                // backslash separator before download.
                import_settings.AddTextSetting(
                    "FilesystemSubfolder",
                    "Filesystem subfolder",
                    @"The subfolder to use in the Job's import directory, or leave blank to not use a subfolder",
                    ConnectorTextBoxValidations.None,
                    ""
                );

                import_settings.AddCheckBoxSetting(
                    "MarkAsReadAfterMove",
                    "Mark Email as Read after Move",
                    "Marks Email as Read after moving between mailboxes",
                    "true",
                    "false",
                    true
                );

                import_settings.AddCheckBoxSetting(
                    "DownloadNewestEmailsFirst",
                    "Download Newest Emails First",
                    "Download Newest Emails first if checked; otherwise, oldest first",
                    "true",
                    "false",
                    false
                );

                // hidden settings used to persist settings configuration...
                import_settings.AddTextSetting(
                    "SelectEmailsSplitterDistance",
                    "Select Emails Form - Splitter Distance",
                    "",
                    ConnectorTextBoxValidations.None,
                    "-1"
                );

                import_settings.AddTextSetting(
                    "SelectEmailsSortOption",
                    "Select Emails Form - Sort Option",
                    "",
                    ConnectorTextBoxValidations.None,
                    ""
                );

                import_settings.AddCheckBoxSetting(
                    "SelectEmailsSortAscending",
                    "Select Emails Form - Sort Ascending",
                    "",
                    "true",
                    "false",
                    true
                );

                import_settings.AddTextSetting(
                    "SelectEmailsColumnWidths",
                    "Select Emails Form - Column Widths",
                    "",
                    ConnectorTextBoxValidations.None,
                    ""
                );

                import_settings.AddTextSetting(
                    "SelectEmailsFormPosition",
                    "Select Emails Form - Position",
                    "",
                    ConnectorTextBoxValidations.None,
                    ""
                );

                // This is the setting that Load reads and OnBrowseSetting hands to the mailbox
                // browser to keep its form position.
                import_settings.AddTextSetting(
                    BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID,
                    "Browse Folders Form - Position",
                    "",
                    ConnectorTextBoxValidations.None,
                    ""
                );

                // The hidden settings must already be added, because the indexer lookups here
                // depend on them.
                import_settings["SelectEmailsSplitterDistance"].Visible = false;
                import_settings["SelectEmailsSortOption"].Visible = false;
                import_settings["SelectEmailsSortAscending"].Visible = false;
                import_settings["SelectEmailsColumnWidths"].Visible = false;
                import_settings["SelectEmailsFormPosition"].Visible = false;
                import_settings[BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID].Visible = false;

                return true;
            }
        }
    }
}
