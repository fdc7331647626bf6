/*
 * Implements the routing import action for an Outlook mailbox. It registers the action's settings
 * and answers browse requests for the two mailbox settings. It also runs the email download:
 * ImportDocuments reads download options from the import settings, rewrites the move-to mailbox
 * and filesystem subfolder using the selected mailbox id, and creates a client from the connection
 * settings. It then blocks on the asynchronous download into the target folder. Browsing only
 * works after SettingDefinitions has run, because that is where OnBrowseSetting gets subscribed.
 * The import and the browse handler each build their own client, and each turns any exception into
 * a logged failure or cancellation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using PriraTor.Connectors.Microsoft.Office365.Outlook.Common;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Types;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;


namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Client.Actions
{
    /// <summary>
    /// Import the emails from the mailbox
    /// </summary>
    [ActionDescriptor("ImportDocuments", "Route Import Documents", Description = "Import Documents using Routing.")]
    internal class RoutingImportDocumentsProvider : IRoutingImportDocuments
    {
        /// <summary>
        /// Connector that creates a new Outlook client for every import and every browse request.
        /// </summary>
        private readonly Connector _connector;


        public RoutingImportDocumentsProvider(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings import_documents_settings)
        {
            // Sends browse requests raised on these settings to OnBrowseSetting, which acts only
            // for Mailbox and MoveToMailbox.
            import_documents_settings.SettingBrowsing += OnBrowseSetting;

            return Settings.SettingDefinitions(context, import_documents_settings);
        }

        /// <summary>
        /// Returns Success with the first downloaded document path and Cancel when the download was
        /// cancelled. It returns Failure when the client cannot be created, when the download
        /// reports any other result, or when an exception is thrown.
        /// </summary>
        public ActionResult ImportDocuments(IContext context, ISettings connection_settings, ISettings import_documents_settings,
            IEnumerable<string> files_to_import, IEnumerable<string> files_to_delete, string target_folder, out string returned_document_path, IDocumentReferenceCollection document_references)
        {
            // An out parameter must be assigned on every path, including the early failure and
            // exception returns, so it starts empty.
            returned_document_path = "";

            try
            {
                var download_options = EmailDownloadOptions.From(context, import_documents_settings, files_to_import);

                // Both values are rewritten against the selected mailbox id before any client
                // exists. The move-to mailbox gets "/" as the last argument, and the filesystem
                // subfolder, used under the import directory, gets "\\".
                download_options.MoveToMailbox.Id =
                    MailboxPlaceholderReplacer.Replace(context, download_options.MoveToMailbox.Id, download_options.Mailbox.Id, "/");

                download_options.FilesystemSubfolder =
                    MailboxPlaceholderReplacer.Replace(context, download_options.FilesystemSubfolder, download_options.Mailbox.Id, "\\");
                
                // If the client cannot be created, the action ends as Failure without logging
                // anything here.
                if (!_connector.CreateClient(context, connection_settings, out IOutlookClient client))
                    return ActionResult.Failure;
                
                // Download the available emails from our current selected mailbox.
                var result = Task.Run(() => ClientUtils.DownloadAvailableEmailsAsync(context, client, download_options, target_folder)).GetAwaiter().GetResult();

                // The async download runs on the thread pool and this call blocks until it ends,
                // because the action itself is synchronous. GetResult rethrows the original
                // exception rather than an AggregateException, so it reaches the catch below.
                switch (result.Result) {
                    
                    case ActionResult.Success:
                        // Only the first downloaded path is returned. If Documents is null or
                        // empty, the path becomes null, not the initial empty string.
                        returned_document_path = result.Documents?.FirstOrDefault();
                        context.LogDebugMessage(LogLevel.Trace, $"Returning path '{returned_document_path}'");
                        return ActionResult.Success;
                    case ActionResult.Cancel:
                        return ActionResult.Cancel;
                    // Any result other than Success or Cancel is logged as a warning and reported
                    // as Failure.
                    default:
                        context.LogDebugMessage(LogLevel.Warning, "Download available emails failed");
                        return ActionResult.Failure;
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including those rethrown from the blocked download, are logged in
                // full for diagnostics and shown to the user by message; the action ends as
                // Failure.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"ImportDocuments Ex: {ex.Message}");
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Handles a browse click: it loads the hidden form position setting, creates a client, and
        /// opens the mailbox browser for Mailbox or MoveToMailbox. Any other setting id, a client
        /// that cannot be created, or an exception cancels the browse.
        /// </summary>
        private void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                // Settings is used here only to read the saved browse form position, which is
                // passed to the mailbox browser.
                var settings = new Settings();
                settings.Load(e.ActionSettings);

                if (!_connector.CreateClient(e.Context, e.ConnectionSettings, out IOutlookClient client))
                {
                    e.Cancel = true;
                    return;
                }

                switch (e.CurrentSetting.Id)
                {
                    case "Mailbox":
                    case "MoveToMailbox":
                        ClientUtils.BrowseMailboxes(e, client, settings.BrowseMailboxesFormPosition);
                        break;
                    default:
                        e.Cancel = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                e.Context.LogException(LogLevel.Error, ex);
                e.Context.LogUserErrorMessage("OnBrowseSetting Ex: " + ex.Message);
                e.Cancel = true;
            }
        }


        /// <summary>
        /// Declares the action's settings and reads back the hidden browse form position.
        /// </summary>
        private class Settings
        {
            public const string BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID = "BrowseMailboxesFormPosition";

            public void Load(ISettings action_settings)
            {
                // Keeps the ISetting returned by the indexer rather than its text, so
                // BrowseMailboxes receives the setting object itself.
                BrowseMailboxesFormPosition = action_settings[BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID];
            }
            
            public static bool SettingDefinitions(IContext context, ISettings import_documents_settings)
            {
                // Mailbox defaults to "inbox" and MoveToMailbox to "deleteditems". According to
                // its description, a blank move-to mailbox means the email is deleted instead of
                // moved.
                import_documents_settings.AddBrowseSetting("Mailbox", "Mailbox",
                    "Specify the mailbox to download emails from, default is Inbox", ConnectorBrowseButtons.CustomBrowseButton,
                    ConnectorEditModes.None, "inbox");

                import_documents_settings.AddBrowseSetting("MoveToMailbox", "Move to mailbox",
                    "Specify the mailbox to move the email to after processing, or leave blank to delete the email",
                    ConnectorBrowseButtons.CustomBrowseButton, ConnectorEditModes.None, "deleteditems");

                // The choices come from the converter's names, and the default is the name of
                // ImportTypesOnly.
                import_documents_settings.AddListSetting("DownloadAttachmentsFilter", "Download attachments filter",
                    "Select 'Import Types Only' to only download file types this Job can import, otherwise select 'All' to download all file types",
                    ConnectorEditModes.ReadOnly, DownloadAttachmentTypesConverter.ToName(DownloadAttachmentTypes.ImportTypesOnly), DownloadAttachmentTypesConverter.GetNames());

                // Integer validation keeps the limit numeric; its default of 0 is described as
                // unlimited.
                import_documents_settings.AddTextSetting("DownloadCountLimit", "Download count limit",
                    "Specify the maximum number of emails to display/download, default is 0 for unlimited",
                    ConnectorTextBoxValidations.Integer, "0");

                // The choices are the keys of EmailDownloadOptions.SearchResultFilterMap, so
                // adding an entry there adds an option here.
                import_documents_settings.AddListSetting("SearchResultFilter", "Email search filter",
                    "Optionally restrict email search results using this filter", ConnectorEditModes.ReadOnly, "None",
                    EmailDownloadOptions.SearchResultFilterMap.Keys);

                import_documents_settings.AddTextSetting("EmailDocumentBaseName", "Document basename",
                    "Specify the base name to use when downloading the email or attachments (supported placeholders include <<Email:ToAddress>>, <<Email:Subject>>, <<Attachment:Base>>, and <<Attachment:Number>>)");

                import_documents_settings.AddCheckBoxSetting("CreateEmailIndexFile", "Create index from headers",
                    "Generate an XML index file from the email header that can be used to populate fields in KFI", "true",
                    "false", false);

                // This setting and HtmlTagsToRemove both name CreateEmailIndexFile as their last
                // argument, linking them to the index file option they apply to.
                import_documents_settings.AddCheckBoxSetting("ConvertHtmlBodyToXml", "Convert HTML body to XML",
                    "Convert HTML body to XML when inserting it into the XML index file", "true", "false", false,
                    "CreateEmailIndexFile");

                import_documents_settings.AddTextSetting("HtmlTagsToRemove", "HTML tags to remove",
                    "Enter the name of the HTML tags to remove when converting the HTML body to XML (for example, \"img;br;script\")",
                    ConnectorTextBoxValidations.None, "", "CreateEmailIndexFile");

                import_documents_settings.AddCheckBoxSetting("CreateEmlFileFromEmail", "Generate .eml file from email",
                    "Generates an .eml file from the email body and TIFF/PDF attachments", "true", "false", false);

                import_documents_settings.AddTextSetting("FilesystemSubfolder", "Filesystem subfolder",
                    "The subfolder to use in the Route's import directory, or leave blank to not use a subfolder");

                import_documents_settings.AddCheckBoxSetting("MarkAsReadAfterMove", "Mark Email as Read after Move",
                    "Marks Email as Read after moving between mailboxes", "true", "false", true);

                import_documents_settings.AddCheckBoxSetting("DownloadNewestEmailsFirst", "Download Newest Emails First",
                    "Download Newest Emails first if checked; otherwise, oldest first", "true", "false", false);

				import_documents_settings.AddCheckBoxSetting("LoadSignedAttachments", "Load Signed Attachments",
                    "Load Signed Attachments when Selecting an Email. WARNING: This will slow email selection.", "true",
                    "false", false);

                // Holds the browse form position that Load reads. It is hidden right after being
                // added, so it does not appear among the user's settings.
                import_documents_settings.AddTextSetting(BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID,
                    "Browse Folders Form - Position", "");

                import_documents_settings[BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID].Visible = false;

                return true;
            }
            
            /// <summary>
            /// Null until Load runs; OnBrowseSetting calls Load before reading it.
            /// </summary>
            public ISetting BrowseMailboxesFormPosition { get; private set; }
        }
    }
}
