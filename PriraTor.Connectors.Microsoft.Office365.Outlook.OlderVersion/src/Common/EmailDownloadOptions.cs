/*
 * Builds one email-import configuration from a settings bag. The static From method reads each
 * setting by the key constants declared here and runs the mailbox paths and filesystem subfolder
 * through the context's placeholder replacement. It maps the search-filter label to an
 * EmailSearchFilter and hands the attachment extension list to CleanImportTypeExtensions. The
 * result only holds properties and has no further behaviour, so every rule on valid setting values
 * lives in From.
 */
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Types;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Common
{
    /// <summary>
    /// Holds options for importing emails (and attachments) and is contructed from a settings bag and files log.
    /// </summary>
    public class EmailDownloadOptions
    {
        /// <summary>
        /// Setting keys read by From; each must match the key name in the settings bag, so renaming
        /// one reads a different setting.
        /// </summary>
        public const string MAILBOX_PROPERTY_ID = "Mailbox";
        public const string MOVE_TO_MAILBOX_PROPERTY_ID = "MoveToMailbox";
        public const string MARK_AS_READ_AFTER_MOVE = "MarkAsReadAfterMove";
        public const string EMAIL_DOWNLOAD_LIMIT_ID = "DownloadCountLimit";
        public const string DOWNLOAD_ATTACHMENTS_FILTER_ID = "DownloadAttachmentsFilter";
        public const string DOWNLOAD_NEWEST_EMAILS_FIRST = "DownloadNewestEmailsFirst";
        public const string EMAIL_DOCUMENT_BASE_NAME_ID = "EmailDocumentBaseName";
        public const string CREATE_XML_PROPERTY_ID = "CreateEmailIndexFile";
        public const string CONVERT_HTML_BODY_TO_XML_PROPERTY_ID = "ConvertHtmlBodyToXml";
        public const string HTML_TAGS_TO_REMOVE_PROPERTY_ID = "HtmlTagsToRemove";
        public const string CREATE_EML_PROPERTY_ID = "CreateEmlFileFromEmail";
        public const string SEARCH_RESULT_FILTER = "SearchResultFilter";
        public const string FILESYSTEM_SUBFOLDER = "FilesystemSubfolder";
        /// <summary>
        /// These three are values, not keys: they are the only labels accepted for the
        /// SearchResultFilter setting, matched exactly and case-sensitively by
        /// SearchResultFilterMap.
        /// </summary>
        public const string SEARCH_RESULT_FITLER_NONE = "None";
        public const string SEARCH_RESULT_FITLER_HAS_ATTACHMENTS = "Has Attachments";
        public const string SEARCH_RESULT_FITLER_NO_ATTACHMENTS = "No Attachments";
        public int DownloadCountLimit { get; set; }
        public string DocumentBaseName { get; set; }
        public string[] AllowedAttachments { get; set; }
        public EmailSearchFilter SearchResultFilter { get; set; }
        public bool CreateEmailIndexFile { get; set; }
        public bool ConvertHtmlBodyToXml { get; set; }
        public string[] HtmlTagsToRemove { get; set; }
        public bool GenerateEmlFile { get; set; }
        public ItemMoniker Mailbox { get; set; }
        public ItemMoniker MoveToMailbox { get; set; }
        public bool MarkAsReadAfterMove { get; set; }
        public bool DownloadNewestEmailsFirst { get; set; }
        public string FilesystemSubfolder { get; set; }

        /// <summary>
        /// Uses the default string comparer, so a setting value such as "has attachments" or any
        /// label outside the three listed makes the lookup in From throw KeyNotFoundException, and
        /// a null value throws ArgumentNullException.
        /// </summary>
        public static readonly Dictionary<string, EmailSearchFilter> SearchResultFilterMap = new Dictionary<string, EmailSearchFilter>
        {
            { SEARCH_RESULT_FITLER_NONE, EmailSearchFilter.None },
            { SEARCH_RESULT_FITLER_HAS_ATTACHMENTS, EmailSearchFilter.HasAttachments },
            { SEARCH_RESULT_FITLER_NO_ATTACHMENTS, EmailSearchFilter.NoAttachments },
        };
        /// <summary>
        /// Mailbox and MoveToMailbox are placeholder-expanded through the context and then
        /// deserialised into ItemMoniker. FilesystemSubfolder is expanded but kept as a string, and
        /// DocumentBaseName is stored exactly as configured. Attachment extensions come from
        /// files_to_import, not from a setting.
        /// </summary>
        public static EmailDownloadOptions From(IContext context, ISettings import_document_settings, IEnumerable<string> files_to_import)
        {
            var mailbox_path = import_document_settings[MAILBOX_PROPERTY_ID].Value;
            var mailbox = ItemMoniker.Deserialise(context.ReplacePlaceholders(mailbox_path));
            var move_to_mailbox_path = import_document_settings[MOVE_TO_MAILBOX_PROPERTY_ID].Value;
			var move_to_mailbox = ItemMoniker.Deserialise(context.ReplacePlaceholders(move_to_mailbox_path));

			// HtmlTagsToRemove splits on ';' only when the setting has a value: "script;style"
			// gives ["script","style"], an empty string gives a single empty entry, and a null
			// value leaves the property null.
			var options = new EmailDownloadOptions
            {
                Mailbox = mailbox,
                MoveToMailbox = move_to_mailbox,
                MarkAsReadAfterMove = import_document_settings[MARK_AS_READ_AFTER_MOVE].ValueAsBoolean(true),
                DownloadNewestEmailsFirst = import_document_settings[DOWNLOAD_NEWEST_EMAILS_FIRST].ValueAsBoolean(false),
                DownloadCountLimit = import_document_settings[EMAIL_DOWNLOAD_LIMIT_ID].ValueAsInt32(-1),
                DocumentBaseName = import_document_settings[EMAIL_DOCUMENT_BASE_NAME_ID].Value,
                CreateEmailIndexFile = import_document_settings[CREATE_XML_PROPERTY_ID].Checked,
                ConvertHtmlBodyToXml = import_document_settings[CONVERT_HTML_BODY_TO_XML_PROPERTY_ID].Checked,
                HtmlTagsToRemove = import_document_settings[HTML_TAGS_TO_REMOVE_PROPERTY_ID].Value?.Split(';'),
                GenerateEmlFile = import_document_settings[CREATE_EML_PROPERTY_ID].Checked,
                AllowedAttachments = CleanImportTypeExtensions(import_document_settings, files_to_import),
                SearchResultFilter = SearchResultFilterMap[import_document_settings[SEARCH_RESULT_FILTER].Value],
                FilesystemSubfolder = context.ReplacePlaceholders(import_document_settings[FILESYSTEM_SUBFOLDER].Value)
            };
            return options;
        }

        /// <summary>
        /// Cleans the specified file types extensions by removing any wildcard prefixes (e.g. ["*.pdf"] -> ["pdf"]).
        /// Returns null unless the attachment filter is set to none.
        /// </summary>
        /// <param name="import_documents_settings"></param>
        /// <returns></returns>
        private static string[] CleanImportTypeExtensions(ISettings import_documents_settings, IEnumerable<string> files_to_import)
        {
            // This setting is read only to decide whether to keep the extension list; its own
            // value is never returned.
            var file_types_recognised = import_documents_settings[DOWNLOAD_ATTACHMENTS_FILTER_ID].Value;

            if (DownloadAttachmentTypesConverter.FromName(file_types_recognised) == DownloadAttachmentTypes.None)
            {
                // files_to_import is turned into an array first; a null log passes null on to
                // ArrayUtil.
                return ArrayUtil.ReplaceAcrossArray(files_to_import?.ToArray(), "*.", "");
            }

            return null;
        }
    }
}
