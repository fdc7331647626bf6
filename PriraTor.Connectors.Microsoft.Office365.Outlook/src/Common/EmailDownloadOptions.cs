/*
 * Builds the options for one email import from a settings collection keyed by the string ids
 * declared below. From reads each setting and converts it with a fallback default. Before parsing,
 * it passes both mailbox monikers and the filesystem subfolder through the context's placeholder
 * replacement. It turns the search filter text into an enum through a static map. It builds the
 * attachment extension list from the caller's file patterns, unless the attachment type setting is
 * All.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Extensions;

using PriraTor.Connectors.Microsoft.Office365.Outlook.Library;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Types;
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library.Models.Index;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Common
{
    public class EmailDownloadOptions
    {
        /// <summary>
        /// These ids are the keys From uses to index the settings, so each one must match a setting
        /// name exactly.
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
        public const string LOAD_SIGNED_ATTACHMENTS = "LoadSignedAttachments";

        /// <summary>
        /// These display texts are the only keys of SearchResultFilterMap. The map uses the default
        /// ordinal, case-sensitive comparer, so any other setting value makes the lookup in From
        /// throw KeyNotFoundException.
        /// </summary>
        public const string SEARCH_RESULT_FITLER_NONE = "None";
        public const string SEARCH_RESULT_FITLER_HAS_ATTACHMENTS = "Has Attachments";
        public const string SEARCH_RESULT_FITLER_NO_ATTACHMENTS = "No Attachments";

        public static readonly Dictionary<string, EmailSearchFilter> SearchResultFilterMap = new Dictionary<string, EmailSearchFilter>
        {
            {SEARCH_RESULT_FITLER_NONE,EmailSearchFilter.None},
            {SEARCH_RESULT_FITLER_HAS_ATTACHMENTS,EmailSearchFilter.HasAttachments},
            { SEARCH_RESULT_FITLER_NO_ATTACHMENTS, EmailSearchFilter.NoAttachments}
        };

        /// <summary>
        /// From passes -1 as the fallback default for this value.
        /// </summary>
        public int DownloadCountLimit { get; set; }
        public string DocumentBaseName { get; set; }
        /// <summary>
        /// Null means every attachment type is allowed. Otherwise each entry is an extension with
        /// its "*." prefix removed.
        /// </summary>
        public string[] AllowedAttachments { get; set; }
        public EmailSearchFilter SearchResultFilter { get; set; }
        public bool CreateEmailIndexFile { get; set; }
        public bool ConvertHtmlBodyToXml { get; set; }
        /// <summary>
        /// Split(';') keeps empty entries: "script;;style" gives three entries, the middle one
        /// empty. The value is null when the setting value is null.
        /// </summary>
        public string[] HtmlTagsToRemove { get; set; }
        public bool GenerateEmlFile { get; set; }
        public ItemMoniker Mailbox { get; set; }
        public ItemMoniker MoveToMailbox { get; set; }
        public bool MarkAsReadAfterMove { get; set; }
        public bool DownloadNewestEmailsFirst { get; set; }
        public bool LoadSignedAttachments { get; set; }
        public string FilesystemSubfolder { get; set; }

        /// <summary>
        /// Creates a download option class that maps to the value from importing a folder draw.
        /// </summary>
        public static EmailDownloadOptions From(IContext context, ISettings import_document_settings, IEnumerable<string> files_to_import)
        {
            // Placeholders are replaced before deserialising, so the stored moniker text may
            // contain context tokens.
            string mailbox_value = import_document_settings[MAILBOX_PROPERTY_ID].Value;
            var mailbox_moniker = ItemMoniker.Deserialise(context.ReplacePlaceholders(mailbox_value));

            string move_to_mailbox_value = import_document_settings[MOVE_TO_MAILBOX_PROPERTY_ID].Value;
            var move_to_mailbox_moniker =
                ItemMoniker.Deserialise(context.ReplacePlaceholders(move_to_mailbox_value));

            // MarkAsReadAfterMove falls back to true, while the other boolean settings read
            // through ValueAsBoolean fall back to false. An unknown search filter text throws
            // here, so no options object is returned.
            return new EmailDownloadOptions
            {

                Mailbox = mailbox_moniker,
                MoveToMailbox = move_to_mailbox_moniker,
                MarkAsReadAfterMove = import_document_settings[MARK_AS_READ_AFTER_MOVE].ValueAsBoolean(true),
                DownloadNewestEmailsFirst = import_document_settings[DOWNLOAD_NEWEST_EMAILS_FIRST].ValueAsBoolean(false),
                DownloadCountLimit = import_document_settings[EMAIL_DOWNLOAD_LIMIT_ID].ValueAsInt32(-1),
                DocumentBaseName = import_document_settings[EMAIL_DOCUMENT_BASE_NAME_ID].Value,
                CreateEmailIndexFile = import_document_settings[CREATE_XML_PROPERTY_ID].Checked,
                ConvertHtmlBodyToXml = import_document_settings[CONVERT_HTML_BODY_TO_XML_PROPERTY_ID].Checked,
                HtmlTagsToRemove = import_document_settings[HTML_TAGS_TO_REMOVE_PROPERTY_ID].Value?.Split(';'),
                GenerateEmlFile = import_document_settings[CREATE_EML_PROPERTY_ID].Checked,
                AllowedAttachments = CleanImportTypeExtensions(import_document_settings, files_to_import),
                LoadSignedAttachments = import_document_settings[LOAD_SIGNED_ATTACHMENTS].ValueAsBoolean(false),
                SearchResultFilter = SearchResultFilterMap[import_document_settings[SEARCH_RESULT_FILTER].Value],
                FilesystemSubfolder = context.ReplacePlaceholders(import_document_settings[FILESYSTEM_SUBFOLDER].Value)
            };
        }

        /// <summary>
        /// Returns null when the attachment type filter resolves to All, which the caller reads as
        /// no restriction. Otherwise it strips "*." case-insensitively from each pattern, so
        /// "*.jpg" becomes "jpg" and "*.PDF" becomes "PDF".
        /// </summary>
        private static string[] CleanImportTypeExtensions(ISettings import_documents_settings,
            IEnumerable<string> files_to_import)
        {
            var filter_extension_type = DownloadAttachmentTypesConverter
                .FromName(import_documents_settings[DOWNLOAD_ATTACHMENTS_FILTER_ID].Value);
            return filter_extension_type == DownloadAttachmentTypes.All
                ? null
                // format string to remove the extension tag converting *.jpg to jpg to match the source
                : ArrayUtil.ReplaceAcrossArray(files_to_import?.ToArray(), "*.", "", -1, -1, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
