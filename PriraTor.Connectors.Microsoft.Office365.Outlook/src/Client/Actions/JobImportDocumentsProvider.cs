/*
 * Imports emails from an Office 365 Outlook mailbox as documents for a job action, and defines and
 * browses the settings that control that import. SettingDefinitions registers every setting and
 * hooks OnBrowseSetting to the settings' browse event. ImportDocuments later reads those settings
 * and creates an Outlook client through the shared Connector. It can ask the user to pick a
 * mailbox folder, then fills placeholders in the move-to mailbox and filesystem subfolder. It then
 * either lets the user choose emails on a form or downloads all available ones, and hands back the
 * first downloaded file path.
 */
using PriraTor.Connectors.Microsoft.Office365.Outlook.Common;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Client.Actions
{
    /// <summary>
    /// The first argument is the action id this provider is registered under; the others are the
    /// display name and description.
    /// </summary>
    [ActionDescriptor("ImportDocuments", "Import Documents", Description = "Import Documents for processing.")]
    internal class JobImportDocumentsProvider : IJobImportDocuments
    {
        /// <summary>
        /// Supplies a new Outlook client on each ImportDocuments or browse call; this class keeps
        /// no client between calls.
        /// </summary>
        private readonly Connector _connector;

        public JobImportDocumentsProvider(Connector connector)
        {
            _connector = connector;
        }

        #region Action Descriptor

        /// <summary>
        /// Attaches the browse handler before the settings are defined, so the Mailbox and
        /// MoveToMailbox browse buttons reach OnBrowseSetting.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings import_document_settings)
        {
            import_document_settings.SettingBrowsing += OnBrowseSetting;
            return Settings.SettingDefinitions(context, import_document_settings);
        }

        public ActionResult ImportDocuments(IContext context,
                                                                ISettings connection_settings,
                                                                ISettings import_documents_settings,
                                                                IEnumerable<string> files_to_import,
                                                                IEnumerable<string> files_to_delete,
                                                                string target_folder,
                                                                out string returned_document_path,
                                                                IDocumentReferenceCollection document_references)
        {
            // An out parameter must be assigned on every path; it stays null on every return
            // except the Success case of the final switch.
            returned_document_path = null;

            try
            {
                // Load the job settings
                var settings = new Settings();
                // Only the three values read by Settings.Load come from here; the other options
                // are read from the same collection by EmailDownloadOptions.From.
                settings.Load(import_documents_settings);

                // Read off the configured email download options
                var download_options = EmailDownloadOptions.From(context, import_documents_settings, files_to_import);

                // Create the IOutlookClient instance that we'll use to get the emails
                if (!_connector.CreateClient(context, connection_settings, out var client))
                {
                    // CreateClient returns false on failure and no message is logged here.
                    return ActionResult.Error;
                }

                // If configured to prompt for the mailbox folder, show form and update settings mailbox to selected one
                if (settings.PromptForSubfolder)
                {
                    try
                    {
                        // Task.Run puts the async call on the thread pool, so its continuations do
                        // not need the calling thread while GetResult blocks it. The call lists
                        // the folders under the configured mailbox and user.
                        var allSubfolders = Task.Run(() => client.GetMailboxesAndFoldersAsync(download_options.Mailbox.Id, download_options.Mailbox.UserId, CancellationToken.None)).GetAwaiter().GetResult();

                        // A failed lookup is reported to the user with the client's own message
                        // and ends the import, so no dialog is shown.
                        if (!allSubfolders.Success)
                        {
                            context.LogUserErrorMessage(allSubfolders.ErrorMessage);
                            return ActionResult.Error;
                        }

                        // These two lists are built from the same sequence in the same order. An
                        // index picked on the form maps to both, for example index 2 gives the
                        // third folder's Id and its DisplayName.
                        var subfolderIdList = allSubfolders.Value.Select(x => x.Id).ToList();
                        var subfoldersNameList = allSubfolders.Value.Select(x => x.DisplayName).ToList();

                        // Only the name list is shown, with no preselected items. Any result other
                        // than Success is treated as the user cancelling.
                        if (context.FormTools.ShowChooseFromListForm("Select Subfolder", "", subfoldersNameList, (IEnumerable<int>)null, false, out var selectedFolderResultIndexList, "", context.OwnerWindow) == ActionResult.Success)
                        {
                            // Only the first selected index is used. If Success comes with an
                            // empty list, First throws, and the catch below reports it as a failed
                            // subfolder lookup.
                            var selected_folder_result_index = selectedFolderResultIndexList.First();
                            var selected_folder_id = subfolderIdList[selected_folder_result_index];
                            var selected_folder_name = subfoldersNameList[selected_folder_result_index];

                            context.LogDebugMessage(LogLevel.Debug, "Setting Mailbox = Id: '" + selected_folder_id + "', Name: '" + selected_folder_name + "'");
                            // Update the mailbox option to be the user-selected subfolder
                            download_options.Mailbox.Id = selected_folder_id;
                        }
                        else
                        {
                            context.LogDebugMessage(LogLevel.Debug, "User cancelled subfolder prompt");
                            return ActionResult.Cancel;
                        }
                    }
                    catch (Exception ex)
                    {
                        context.LogUserErrorMessage("Get subfolders failed. Error=" + ex.Message);
                        return ActionResult.Error;
                    }
                }

                // Fill in placeholder values for the "Mailbox" and "Filesystem Subfolder" settings
                download_options.MoveToMailbox.Id = MailboxPlaceholderReplacer.Replace(context, download_options.MoveToMailbox.Id, download_options.Mailbox.Id, "/");
                // The substitution runs after the subfolder prompt, so a chosen folder's Id is
                // used in both values. The filesystem path is given a backslash separator, while
                // the mailbox path above is given a forward slash.
                download_options.FilesystemSubfolder = MailboxPlaceholderReplacer.Replace(context, download_options.FilesystemSubfolder, download_options.Mailbox.Id, @"\");

                // If configured to display and select emails to import, show the form
                ImportItems returnValue = null;

                // Both branches set returnValue, and the switch below reads its Result without a
                // null check.
                if (settings.SelectEmailsToImport)
                {
                    var selectEmailsSettings = UI.SelectEmails.Common.SelectEmailsSettings.From(import_documents_settings);
                    // This call runs synchronously because it shows the selection form, unlike the
                    // async download in the other branch.
                    returnValue = ClientUtils.SelectAndDownloadEmails(context, client, download_options, selectEmailsSettings, target_folder);
                    context.LogDebugMessage(LogLevel.Debug, "Saving Select Emails form settings");
                    // Saving runs whatever the form's result was, so the layout and sort values it
                    // wrote are kept even when the user cancels.
                    selectEmailsSettings.Save(import_documents_settings);
                }
                else
                {
                    // Else just download the available emails
                    returnValue = Task.Run(() => ClientUtils.DownloadAvailableEmailsAsync(context, client, download_options, target_folder, CancellationToken.None)).GetAwaiter().GetResult();
                }

                // On success return the first document path
                switch (returnValue.Result)
                {
                    case ActionResult.Success:
                        // Documents may be null or empty, in which case Success is still returned
                        // with a null path.
                        returned_document_path = returnValue.Documents?.FirstOrDefault();
                        context.LogDebugMessage(LogLevel.Debug, "Returning path '" + returned_document_path + "'");
                        return ActionResult.Success;

                    case ActionResult.Cancel:
                        return ActionResult.Cancel;

                    // Error and every other ActionResult value end up here and are reported as
                    // Error.
                    default:
                        context.LogDebugMessage(LogLevel.Warning, "Download available emails failed");
                        return ActionResult.Error;
                }
            }
            catch (Exception ex)
            {
                // The full exception goes to the log, and the user sees only its message.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("ImportDocuments Ex: " + ex.Message);
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Handles the browse button of a setting. It loads the current action settings, creates a
        /// client, and sends the Mailbox and MoveToMailbox settings to the shared mailbox browser.
        /// </summary>
        private void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                var settings = new Settings();
                settings.Load(e.ActionSettings);

                if (!_connector.CreateClient(e.Context, e.ConnectionSettings, out var client))
                {
                    // Cancelling tells the caller the browse did not complete, and no dialog is
                    // shown.
                    e.Cancel = true;
                    return;
                }

                // Only these two ids return early. Any other id falls through to the cancel at the
                // end.
                switch (e.CurrentSetting.Id)
                {
                    case "Mailbox":
                    case "MoveToMailbox":
                        // The hidden form-position setting is passed along with the client, so the
                        // browser can use and update where its form appears.
                        ClientUtils.BrowseMailboxes(e, client, settings.BrowseMailboxesFormPosition);
                        return;
                }
            }
            catch (Exception ex)
            {
                e.Context.LogException(LogLevel.Error, ex);
                e.Context.LogUserErrorMessage("OnBrowseSetting Ex: " + ex.Message);
            }

            // Reached when the setting id is unhandled or an exception was caught, so every path
            // except a handled browse ends with the event cancelled.
            e.Cancel = true;
        }

        /// <summary>
        /// Holds the three values this provider reads itself. The constants keep the ids used in
        /// SettingDefinitions and Load the same.
        /// </summary>
        private class Settings
        {
            public const string PROMPT_FOR_SUBFOLDER = "PromptForSubfolder";
            public const string SELECT_EMAILS_PROPERTY_ID = "SelectEmailsToImport";

            public const string BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID = "BrowseMailboxesFormPosition";

            public bool PromptForSubfolder { get; private set; }

            public bool SelectEmailsToImport { get; private set; }

            public ISetting BrowseMailboxesFormPosition { get; private set; }

            public void Load(ISettings action_settings)
            {
                // Checked gives the checkbox state as a bool; PromptForSubfolder and
                // SelectEmailsToImport both default to unchecked in SettingDefinitions.
                PromptForSubfolder = action_settings[PROMPT_FOR_SUBFOLDER].Checked;
                SelectEmailsToImport = action_settings[SELECT_EMAILS_PROPERTY_ID].Checked;
                // The setting object itself is stored, not its value, so the browse code can read
                // it and write it back.
                BrowseMailboxesFormPosition = action_settings[BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID];
            }

            /// <summary>
            /// Registers every import setting with its label, help text and default; the
            /// registration order is the order the setup UI lists them. Load reads the ids and
            /// indexer keys used here, so renaming an id means changing both places.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings import_settings)
            {
                // Defaults to "inbox"; when the prompt option is on, a folder chosen at run time
                // replaces this Id.
                import_settings.AddBrowseSetting("Mailbox",
                    "Mailbox",
                    "Specify the mailbox to download emails from, default is Inbox",
                    ConnectorBrowseButtons.None,
                    ConnectorEditModes.None,
                    "inbox");

                import_settings.AddCheckBoxSetting(PROMPT_FOR_SUBFOLDER,
                    "Prompt for subfolder",
                    "Prompt user to select subfolder to import emails from",
                    "true", "false", false);

                // Defaults to "deleteditems". Its Id gets mailbox placeholders replaced in
                // ImportDocuments before the download.
                import_settings.AddBrowseSetting("MoveToMailbox",
                    "Move to mailbox",
                    "Specify the mailbox to move the email to after processing, or leave blank to delete the email",
                    ConnectorBrowseButtons.None,
                    ConnectorEditModes.None,
                    "deleteditems");

                import_settings.AddCheckBoxSetting(SELECT_EMAILS_PROPERTY_ID,
                    "Select emails to download",
                    "Check to prompt the user for which email messages to process",
                    "true", "false", false);

                // The list offers every name from the converter, and the default is the name for
                // ImportTypesOnly.
                import_settings.AddListSetting("DownloadAttachmentsFilter",
                    "Download attachments filter",
                    "Select 'Import Types Only' to only download file types this Job can import, otherwise select 'All' to download all file types",
                    ConnectorEditModes.ReadOnly,
                    Microsoft.Office365.Outlook.Types.DownloadAttachmentTypesConverter.ToName(Microsoft.Office365.Outlook.Types.DownloadAttachmentTypes.ImportTypesOnly),
                    Microsoft.Office365.Outlook.Types.DownloadAttachmentTypesConverter.GetNames());

                // The choices are the keys of EmailDownloadOptions.SearchResultFilterMap, so
                // adding a filter there adds it to this list.
                import_settings.AddListSetting("SearchResultFilter",
                    "Email search filter",
                    "Optionally restrict email search results using this filter",
                    ConnectorEditModes.ReadOnly,
                    "None",
                    EmailDownloadOptions.SearchResultFilterMap.Keys);

                // The Integer validation keeps the text numeric; the help text says 0 means no
                // limit.
                import_settings.AddTextSetting("DownloadCountLimit",
                    "Download count limit",
                    "Specify the maximum number of emails to display/download, default is 0 for unlimited",
                    ConnectorTextBoxValidations.Integer, "0");

                import_settings.AddTextSetting("EmailDocumentBaseName",
                    "Document basename",
                    "Specify the base name to use when downloading the email or attachments (supported placeholders include <<Email:ToAddress>>, <<Email:Subject>>, <<Attachment:Base>>, and <<Attachment:Number>>)");

                import_settings.AddCheckBoxSetting("CreateEmailIndexFile",
                    "Create index from headers",
                    "Generate an XML index file from the email header that can be used to populate fields in KFI",
                    "true", "false", false);

                // The final argument makes this option a child of CreateEmailIndexFile, as
                // parent_id does below.
                import_settings.AddCheckBoxSetting("ConvertHtmlBodyToXml",
                    "Convert HTML body to XML",
                    "Convert HTML body to XML when inserting it into the XML index file",
                    "true", "false", false, "CreateEmailIndexFile");

                import_settings.AddTextSetting("HtmlTagsToRemove",
                    "HTML tags to remove",
                    "Enter the name of the HTML tags to remove when converting the HTML body to XML (for example, \"img;br;script\")",
                    parent_id: "CreateEmailIndexFile");

                import_settings.AddCheckBoxSetting("CreateEmlFileFromEmail",
                    "Generate .eml file from email",
                    "Generates an .eml file from the email body and TIFF/PDF attachments",
                    "true", "false",
                    false);

                // May hold a mailbox placeholder, which ImportDocuments fills from the mailbox Id
                // using a backslash separator.
                import_settings.AddTextSetting("FilesystemSubfolder",
                    "Filesystem subfolder",
                    "The subfolder to use in the Job's import directory, or leave blank to not use a subfolder");

                // This is the only checkbox here that defaults to checked, apart from the hidden
                // sort-ascending one.
                import_settings.AddCheckBoxSetting("MarkAsReadAfterMove",
                    "Mark Email as Read after Move",
                    "Marks Email as Read after moving between mailboxes",
                    "true", "false",
                    true);

                import_settings.AddCheckBoxSetting("DownloadNewestEmailsFirst",
                    "Download Newest Emails First",
                    "Download Newest Emails first if checked; otherwise, oldest first",
                    "true", "false",
                    false);

                import_settings.AddCheckBoxSetting("LoadSignedAttachments",
                    "Load Signed Attachments",
                    "Load Signed Attachments when Selecting an Email. WARNING: This will slow email selection.",
                    "true", "false",
                    false);

                // Defaults to -1 rather than empty, unlike the other hidden form-state text
                // settings.
                import_settings.AddTextSetting("SelectEmailsSplitterDistance",
                    "Select Emails Form - Splitter Distance",
                    "",
                    default_value: "-1");

                import_settings.AddTextSetting("SelectEmailsSortOption",
                   "Select Emails Form - Sort Option",
                   "");

                import_settings.AddCheckBoxSetting("SelectEmailsSortAscending",
                    "Select Emails Form - Sort Ascending",
                    "",
                    "true", "false",
                    true);

                import_settings.AddTextSetting("SelectEmailsColumnWidths",
                   "Select Emails Form - Column Widths",
                   "");

                import_settings.AddTextSetting("SelectEmailsFormPosition",
                   "Select Emails Form - Position",
                   "");

                // Stores where the browse-folders form was placed; Load keeps the whole setting so
                // OnBrowseSetting can pass it on.
                import_settings.AddTextSetting(BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID,
                    "Browse Folders Form - Position",
                    "");

                // Hide these settings as they're not safe to be exposed in Terminal Setup
                import_settings["SelectEmailsSplitterDistance"].Visible = false;
                import_settings["SelectEmailsSortOption"].Visible = false;
                import_settings["SelectEmailsSortAscending"].Visible = false;
                import_settings["SelectEmailsColumnWidths"].Visible = false;
                import_settings["SelectEmailsFormPosition"].Visible = false;
                import_settings[BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID].Visible = false;

                // Returns true unconditionally; SettingDefinitions at the top level passes this
                // result straight to the caller.
                return true;
            }
        }

        #endregion Action Descriptor
    }
}
