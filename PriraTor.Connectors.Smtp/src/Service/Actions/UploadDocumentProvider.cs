/*
 * Implements the Send Email upload action: it publishes a fixed set of email fields and, for each
 * document, builds an Email from those field values and sends it through an SmtpClient obtained
 * from the connector. UploadDocumentAsync splits the To, CC and BCC fields on ';' and the
 * Attachments field on '|', optionally adds the uploaded document itself as the first attachment,
 * and chooses an HTML or plain-text body. A send with no recipients at all is skipped and reported
 * as success without connecting. Connection failures return Error, while failed sends and any
 * exception return Unauthorised with the message.
 */
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.Smtp.Library;
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using IFieldSet = PriraTor.Connectors.Sdk.Service.Actions.Upload.IFieldSet;

namespace PriraTor.Connectors.Smtp.Service.Actions
{
    [ActionDescriptor("SendEmail", "Send Email", Description = "Send an email.")]
    internal class UploadDocumentProvider : IUpload
    {
        // ReSharper disable InconsistentNaming
        private readonly string[] ALL_FIELD_TYPES =
        {
            STRING_FIELD_TYPE,
            BOOLEAN_FIELD_TYPE
        };

        private readonly string[] BOOLEAN_FIELD_TYPES =
        {
            BOOLEAN_FIELD_TYPE
        };
        private readonly string[] STRING_FIELD_TYPES =
        {
            STRING_FIELD_TYPE
        };
        // ReSharper restore InconsistentNaming

        private const string ATTACH_DOCUMENT                    = "AttachDocument";
        /// <summary>
        /// Field names published by GetBuiltinUploadFieldsAsync and looked up by the same strings
        /// in UploadDocumentAsync, so renaming one changes both uses.
        /// </summary>
        private const string SUBJECT_FIELD_NAME                 = "Subject";
        private const string TO_FIELD_NAME                      = "To";
        private const string CC_FIELD_NAME                      = "CC";
        private const string BCC_FIELD_NAME                     = "BCC";
        private const string MESSAGE_BODY_HTML_FIELD_NAME       = "Message Body HTML";
        private const string MESSAGE_BODY_TEXT_FIELD_NAME       = "Message Body Text";
        private const string FROM_FIELD_NAME                    = "From";
        private const string REPLY_TO_FIELD_NAME                = "Reply To";
        private const string READ_RECEIPT_FIELD_NAME            = "Read Receipt";
        private const string ATTACHMENTS_FIELD_NAME             = "Attachments";

        private const string STRING_FIELD_TYPE                   = "String";
        private const string BOOLEAN_FIELD_TYPE                  = "Boolean";

        /// <summary>
        /// Supplies CreateAndConnectSmtpClient; the provider holds no connection of its own between
        /// uploads.
        /// </summary>
        private readonly Connector _connector;

        public UploadDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Adds one checkbox, checked by default, that decides whether document_path is attached to
        /// each email.
        /// </summary>
        public bool SettingDefinitions(
            IContext context,
            ISettings upload_settings)
        {
            upload_settings.AddCheckBoxSetting(
                ATTACH_DOCUMENT, "Attach Document",
                $"Specifies whether the document is attached to the email",
                "true", "false", true);

            return true;
        }

        /// <summary>
        /// Publishes ten fields, all strings except Read Receipt, and forbids entering other field
        /// names, so UploadDocumentAsync can index fields by these names. No await is used, so the
        /// returned task completes synchronously.
        /// </summary>
        public async Task<ActionResult> GetBuiltinUploadFieldsAsync(
            IContext context,
            ISettings connection_settings,
            ClientAuthorisation client_authorisation,
            ISettings upload_settings,
            IFieldSetDefinition upload_field_set,
            CancellationToken cancellation_token)
        {
            upload_field_set.AvailableFieldTypes = ALL_FIELD_TYPES;
            upload_field_set.AllowArbitraryFieldNameEntry = false;

            upload_field_set.AddField(SUBJECT_FIELD_NAME, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(TO_FIELD_NAME, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(CC_FIELD_NAME, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(BCC_FIELD_NAME, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(MESSAGE_BODY_HTML_FIELD_NAME, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(MESSAGE_BODY_TEXT_FIELD_NAME, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(FROM_FIELD_NAME, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(REPLY_TO_FIELD_NAME, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(READ_RECEIPT_FIELD_NAME, string.Empty, false, BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 0, ValueRequiredTypes.None);
            upload_field_set.AddField(ATTACHMENTS_FIELD_NAME, string.Empty, false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None);

            return new ActionResult(StatusCodes.Success);
        }

        /// <summary>
        /// Adds no custom fields and reports success.
        /// </summary>
        public async Task<ActionResult> GetCustomUploadFieldsAsync(
            IContext context,
            ISettings connection_settings,
            ClientAuthorisation client_authorisation,
            ISettings upload_settings,
            IFieldSet current_field_set,
            ICustomFields custom_fields,
            CancellationToken cancellation_token)
        {
            return new ActionResult(StatusCodes.Success);
        }

        /// <summary>
        /// Reads the field values into an Email, returns early when there are no recipients, then
        /// connects and sends; the client is disposed by the using block after the send however it
        /// ends.
        /// </summary>
        public async Task<ActionResult> UploadDocumentAsync(
            IContext context,
            ISettings connection_settings,
            ClientAuthorisation client_authorisation,
            ISettings upload_settings,
            IFieldSet upload_field_set,
            string document_path,
            string index_file_path,
            IDocumentReferenceCollection document_references,
            CancellationToken cancellation_token)
        {
            try
            {
                var fields = upload_field_set.Fields;

                var email = new Email
                {
                    SenderName = fields[FROM_FIELD_NAME].Value,
                    ReplyTo = fields[REPLY_TO_FIELD_NAME].Value
                };

                // Read Receipt is converted only when it holds text; an empty value leaves
                // ReturnReceipt at the Email default.
                if (!string.IsNullOrEmpty(fields[READ_RECEIPT_FIELD_NAME].Value))
                {
                    email.ReturnReceipt = fields[READ_RECEIPT_FIELD_NAME].Value.ConvertToBoolean();
                }

                var attachments = new List<string>();

                // When checked, the uploaded document becomes the first attachment, ahead of any
                // listed in the Attachments field.
                if (upload_settings[ATTACH_DOCUMENT].Checked)
                {
                    attachments.Add(document_path);
                }

                // Entries are split on '|', blank ones dropped, and the rest trimmed and resolved
                // with the document's folder as the base; for example "a.pdf| |b.pdf" yields two
                // attachments, a.pdf and b.pdf.
                var fileNames = fields[ATTACHMENTS_FIELD_NAME].Value.NonNull().Split('|').Where(i => !string.IsNullOrWhiteSpace(i));
                var directory = Path.GetDirectoryName(document_path);
                foreach (var fileName in fileNames)
                {
                    attachments.Add(FileSystemUtil.GetFullPath(fileName.Trim(), directory));
                }

                email.SubjectText = fields[SUBJECT_FIELD_NAME].Value;
                // Address lists are split on ';' with whitespace-only entries dropped but the rest
                // not trimmed: "a@x; ;b@y" gives "a@x" and "b@y", while "a@x; b@y" keeps the
                // leading space in " b@y". These are deferred LINQ queries, evaluated again each
                // time they are enumerated.
                email.ToAddresses = fields[TO_FIELD_NAME].Value.NonNull().Split(';').Where(i => !string.IsNullOrWhiteSpace(i));
                email.CcAddresses = fields[CC_FIELD_NAME].Value.NonNull().Split(';').Where(i => !string.IsNullOrWhiteSpace(i));
                email.BccAddresses = fields[BCC_FIELD_NAME].Value.NonNull().Split(';').Where(i => !string.IsNullOrWhiteSpace(i));

                // The HTML body wins whenever it contains non-whitespace text; only otherwise is
                // the plain-text field used and the body sent as text.
                email.BodyText = fields[MESSAGE_BODY_HTML_FIELD_NAME].Value;
                email.SendBodyAsHtml = !string.IsNullOrWhiteSpace(email.BodyText);

                email.AttachmentPaths = attachments;

                if (!email.SendBodyAsHtml)
                {
                    email.BodyText = fields[MESSAGE_BODY_TEXT_FIELD_NAME].Value;
                }

                // The check comes before connecting, so an email with no To, CC or BCC address
                // never opens a connection and still counts as a successful upload.
                if (!email.ToAddresses.Any() &&
                    !email.CcAddresses.Any() &&
                    !email.BccAddresses.Any())
                {
                    context.LogDebugMessage(LogLevel.Trace, "Blank 'To' address, 'CC' address and 'BCC' address detected. Skipping SMTP upload");
                    return new ActionResult(StatusCodes.Success);
                }

                // On failure smtp_client is already disposed and null, so only the error message
                // is returned.
                if (!_connector.CreateAndConnectSmtpClient(context, connection_settings, out var smtp_client, out var error_message))
                {
                    return new ActionResult(StatusCodes.Error, error_message);
                }

                using (smtp_client)
                {
                    context.LogDebugMessage(LogLevel.Trace, "Sending email using SMTP server");
                    // A false result from SendEmail is reported as Unauthorised with the library's
                    // error message.
                    return smtp_client.SendEmail(email, out error_message) ? new ActionResult(StatusCodes.Success) : new ActionResult(StatusCodes.Unauthorised, error_message);
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown while building the Email, connecting or sending is logged
                // and returned as Unauthorised.
                context.LogException(LogLevel.Error, ex);
                return new ActionResult(StatusCodes.Unauthorised, ex.Message);
            }
        }
    }
}
