/*
 * Runs the routing import: it reads download options from the action settings, resolves mailbox
 * placeholders, creates an Outlook client through the connector, downloads the available emails
 * into the target folder and returns the first local file path. The same class defines the
 * action's settings and a shared browse handler for the Mailbox and MoveToMailbox settings. Both
 * the import and the handler build their client with Connector.CreateClient from the connection
 * settings. The import returns Failure on any error, Success only when a file came back, and None
 * otherwise.
 */
using PriraTor.Connectors.Microsoft.Office365.Outlook.Common;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Types;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Client.Actions
{
    /// <summary>
    /// Routing-side import: no subfolder prompt and no email selection, just downloads all
    /// available emails.
    /// </summary>
    [ActionDescriptor("ImportDocuments", "Route Import Documents", Description = "Import Documents using Routing.")]
    internal class RoutingImportDocumentsProvider : IRoutingImportDocuments
    {
        /// <summary>
        /// Kept for CreateClient, which both ImportDocuments and OnBrowseSetting call to build an
        /// IOutlookClient from the connection settings.
        /// </summary>
        private readonly Connector _connector;

        public RoutingImportDocumentsProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Returns whatever Settings.SettingDefinitions returns, which is true once every setting
        /// has been added.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings import_documents_settings)
        {
            import_documents_settings.SettingBrowsing += OnBrowseSetting;
            return Settings.SettingDefinitions(context, import_documents_settings);
        }

        /// <summary>
        /// files_to_import is passed only into EmailDownloadOptions.From; the outcome is Failure,
        /// Success or None as traced below.
        /// </summary>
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
            // Starts as an empty string here, not null as in the job provider, so callers always
            // see a non-null path.
            returned_document_path = "";

            try
            {
                // Built inside the try, so an exception while reading the settings is logged and
                // returned as Failure.
                EmailDownloadOptions download_options = EmailDownloadOptions.From(context, import_documents_settings, files_to_import);
                // Both lists are filled by DownloadAvailableEmails; only local_paths is read
                // afterwards here.
                List<string> local_paths = new();
                List<string> remote_paths = new();

                // replace <<Mailbox:Name>> address with download_options.Mailbox.Id
                download_options.MoveToMailbox.Id = MailboxPlaceholderReplacer.Replace(context, download_options.MoveToMailbox.Id, download_options.Mailbox.Id, @"/");
                // Placeholders are replaced before the client is created; with no prompt, the
                // configured mailbox is already final.
                download_options.FilesystemSubfolder = MailboxPlaceholderReplacer.Replace(context, download_options.FilesystemSubfolder, download_options.Mailbox.Id, @"\");

                // If the client cannot be built, Failure is returned with returned_document_path
                // still empty and no download attempted.
                if (!_connector.CreateClient(context, connection_settings, out IOutlookClient client))
                {
                    return ActionResult.Failure;
                }

                // With no selection form in this action, this is the only download path.
                var result = ClientUtils.DownloadAvailableEmails(context, client, download_options, target_folder, local_paths, remote_paths);

                // Only Failed stops here; None and Success both fall through and are decided by
                // whether any local file was produced.
                if (result == ActionResult.Failure)
                {
                    return ActionResult.Failure;
                }

                // Example: if the download reports Success but local_paths is empty, the result is
                // None with the path left as ""; if it reports None but produced two files, the
                // first file is returned with Success.
                if (local_paths.Any())
                {
                    // First takes the earliest entry in the list; any other downloaded files are
                    // not reported through this parameter.
                    returned_document_path = local_paths.First();
                    context.LogDebugMessage($"Returning path '{returned_document_path}'");
                    // Success is reported only when a file came back; an empty download returns
                    // None even if the download step reported Success.
                    return ActionResult.Success;
                }

                return ActionResult.None;
            }
            catch (Exception exc)
            {
                // Any exception, including one from placeholder replacement or the download, is
                // logged, shown to the user and ends as Failure.
                context.LogException(LogLevel.Error, exc);
                context.LogUserErrorMessage("ImportDocuments Ex: " + exc.Message);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Same browse handling as the job provider: Cancel is set on every path except a
        /// successful mailbox browse.
        /// </summary>
        private void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            // Settings are loaded before the client is created so the stored form position is
            // ready; a failure in Load is caught and cancels the browse.
            try
            {
                Settings settings = new Settings();
                settings.Load(e.ActionSettings);

                // Browsing needs a working client; invalid connection settings cancel the browse
                // before any mailbox form is shown.
                if (!_connector.CreateClient(e.Context, e.ConnectionSettings, out IOutlookClient client))
                {
                    e.Cancel = true;
                    return;
                }

                // Any other setting id falls out of the switch and reaches the Cancel at the end.
                switch (e.CurrentSetting.Id)
                {
                    case "Mailbox":
                    case "MoveToMailbox":
                        // BrowseMailboxes receives the event args and the client; returning here
                        // is the only path that leaves Cancel unset.
                        ClientUtils.BrowseMailboxes(e, client, settings.BrowseMailboxesFormPosition!);
                        return;
                }
            }
            catch (Exception exc)
            {
                e.Context.LogException(LogLevel.Error, exc);
                e.Context.LogUserErrorMessage("OnBrowseSetting Ex: " + exc.Message);
            }

            // Reached when no case matched or after an exception was logged.
            e.Cancel = true;
        }

        // internally implemented class to hold settings...
        private class Settings
        {
            /// <summary>
            /// Must equal the id of the hidden text setting added at the end of SettingDefinitions,
            /// since Load looks it up by this constant.
            /// </summary>
            public const string BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID = "BrowseMailboxesFormPosition";

            /// <summary>
            /// Null until Load runs; OnBrowseSetting always calls Load first, which is why the call
            /// site uses the null-forgiving operator.
            /// </summary>
            public ISetting? BrowseMailboxesFormPosition { get; private set; }

            public void Load(ISettings action_settings)
            {
                // Only this setting is read here; the download options are read separately by
                // EmailDownloadOptions.From.
                this.BrowseMailboxesFormPosition = action_settings[BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID];
            }

            /// <summary>
            /// There is no try here, so an exception from any Add call propagates to the caller of
            /// SettingDefinitions.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings import_documents_settings)
            {

                // Same setting ids as the job provider so the shared download options read both
                // alike; this action has no subfolder prompt or email selection settings.
                import_documents_settings.AddBrowseSetting(
                    "Mailbox",
                    "Mailbox",
                    "Specify the mailbox to download emails from, default is Inbox",
                    ConnectorBrowseButtons.DefaultBrowse,
                    ConnectorEditModes.None,
                    "inbox"
                );


                import_documents_settings.AddBrowseSetting(
                    "MoveToMailbox",
                    "Move to mailbox",
                    "Specify the mailbox to move the email to after processing, or leave blank to delete the email",
                    ConnectorBrowseButtons.DefaultBrowse,
                    ConnectorEditModes.None,
                    "deleteditems"
                );

                // The default is the ImportTypesOnly name from the same converter that supplies
                // the choices, so the default is one of the listed names.
                import_documents_settings.AddListSetting(
                    "DownloadAttachmentsFilter",
                    "Download attachments filter",
                    "Select 'Import Types Only' to only download file types this Job can import, otherwise select 'All' to download all file types",
                    ConnectorEditModes.ReadOnly,
                    DownloadAttachmentTypesConverter.ToName(DownloadAttachmentTypes.ImportTypesOnly),
                    DownloadAttachmentTypesConverter.GetNames()
                );


                // Integer validation applies to this entry, and "0" is the default.
                import_documents_settings.AddTextSetting(
                    "DownloadCountLimit",
                    "Download count limit",
                    "Specify the maximum number of emails to display/download, default is 0 for unlimited",
                    ConnectorTextBoxValidations.Integer,
                    "0"
                );
                import_documents_settings.AddListSetting(
                   "SearchResultFilter",
                    "Email search filter",
                    "Optionally restrict email search results using this filter",
                    ConnectorEditModes.ReadOnly,
                    "None",
                    EmailDownloadOptions.SearchResultFilterMap.Keys
                );

                import_documents_settings.AddTextSetting(
                    "EmailDocumentBaseName",
                    "Document basename",
                    "Specify the base name to use when downloading the email or attachments (supported placeholders include <<Email:ToAddress>>, <<Email:Subject>>, <<Attachment:Base>>, and <<Attachment:Number>>)",
                    ConnectorTextBoxValidations.None,
                    ""
                );

                import_documents_settings.AddCheckBoxSetting(
                    "CreateEmailIndexFile",
                    "Create index from headers",
                    "Generate an XML index file from the email header that can be used to populate fields in KFI",
                    "true",
                    "false"
                );

                import_documents_settings.AddCheckBoxSetting(
                    "ConvertHtmlBodyToXml",
                    "Convert HTML body to XML",
                    "Convert HTML body to XML when inserting it into the XML index file",
                    "true",
                    "false",
                    false,
                    "CreateEmailIndexFile"
                );

                import_documents_settings.AddTextSetting(
                    "HtmlTagsToRemove",
                    "HTML tags to remove",
                    @"Enter the name of the HTML tags to remove when converting the HTML body to XML (for example, ""img;br;script"")",
                    ConnectorTextBoxValidations.None,
                    "",
                    "CreateEmailIndexFile"
                );

                import_documents_settings.AddCheckBoxSetting(
                    "CreateEmlFileFromEmail",
                    "Generate .eml file from email",
                    "Generates an .eml file from the email body and TIFF/PDF attachments",
                    "true",
                    "false"
                );

                // ImportDocuments rewrites this value by replacing the mailbox placeholder with
                // the source mailbox id, joined with "\" separators.
                import_documents_settings.AddTextSetting(
                    "FilesystemSubfolder",
                    "Filesystem subfolder",
                    @"The subfolder to use in the Route's import directory, or leave blank to not use a subfolder",
                    ConnectorTextBoxValidations.None,
                    ""
                );

                import_documents_settings.AddCheckBoxSetting(
                    "MarkAsReadAfterMove",
                    "Mark Email as Read after Move",
                    "Marks Email as Read after moving between mailboxes",
                    "true",
                    "false",
                    true
                );

                import_documents_settings.AddCheckBoxSetting(
                    "DownloadNewestEmailsFirst",
                    "Download Newest Emails First",
                    "Download Newest Emails first if checked; otherwise, oldest first",
                    "true",
                    "false",
                    false
                );

                // hidden settings used to persist settings configuration...
                import_documents_settings.AddTextSetting(
                    BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID,
                    "Browse Folders Form - Position",
                    "",
                    ConnectorTextBoxValidations.None,
                    ""
                );

                // Only the browse form position is persisted here, since this action shows no
                // Select Emails form.
                import_documents_settings[BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID].Visible = false;


                // Returns true unconditionally once all settings are added.
                return true;
            }
        }
    }
}
