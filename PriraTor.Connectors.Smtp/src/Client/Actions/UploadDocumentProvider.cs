/*
 * Sends the document being processed as an email over SMTP, taking subject, recipients, sender
 * details, body and extra attachments from a fixed set of upload fields. SettingDefinitions
 * registers the attach-document checkbox and GetBuiltinUploadFields declares the fields;
 * UploadDocument later reads both back by the same constant names, so they must stay in step.
 * UploadDocument builds an Email, may replace sender details with system values, skips sending
 * when there is no recipient, then connects through the Connector and sends while reporting
 * progress. Custom fields and static value browsing are not supported and return Failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

using SmtpClient = PriraTor.Connectors.Smtp.Library.SmtpClient;
using Email = PriraTor.Connectors.Smtp.Library.Email;

namespace PriraTor.Connectors.Smtp.Client.Actions
{
    [ActionDescriptor("", "")]
    class UploadDocumentProvider : IUploadDocument
    {
        /// <summary>
        /// Supplies CreateAndConnectSmtpClient in UploadDocument; the static Connector helpers used
        /// there do not go through this instance.
        /// </summary>
        readonly Connector _connector;
        /// <summary>
        /// ALL_FIELD_TYPES is what the field set as a whole offers, while the single-type arrays
        /// fix each individual field to exactly one type.
        /// </summary>
        readonly string[] ALL_FIELD_TYPES = new[] { STRING_FIELD_TYPE, BOOLEAN_FIELD_TYPE };
        readonly string[] BOOLEAN_FIELD_TYPES = new[] { BOOLEAN_FIELD_TYPE };
        readonly string[] STRING_FIELD_TYPES = new[] { STRING_FIELD_TYPE };

        /// <summary>
        /// Setting key written by SettingDefinitions and read back through
        /// upload_settings[ATTACH_DOCUMENT] in UploadDocument.
        /// </summary>
        const string ATTACH_DOCUMENT = "AttachDocument";

        /// <summary>
        /// These names are both the field names declared in GetBuiltinUploadFields and the indexer
        /// keys UploadDocument uses, so a rename must change both sides together.
        /// </summary>
        const string SUBJECT_FIELD_NAME = "Subject";
        const string TO_FIELD_NAME = "To";
        const string CC_FIELD_NAME = "CC";
        const string BCC_FIELD_NAME = "BCC";
        const string MESSAGE_BODY_HTML_FIELD_NAME = "Message Body HTML";
        const string MESSAGE_BODY_TEXT_FIELD_NAME = "Message Body Text";
        const string FROM_FIELD_NAME = "From";
        const string REPLY_TO_FIELD_NAME = "Reply To";
        const string READ_RECEIPT_FIELD_NAME = "Read Receipt";
        const string ATTACHMENTS_FIELD_NAME = "Attachments";

        const string STRING_FIELD_TYPE = "String";
        const string BOOLEAN_FIELD_TYPE = "Boolean";

        public UploadDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            // UploadDocument reads this checkbox's Checked state to decide whether document_path
            // itself becomes the first attachment.
            upload_settings.AddCheckBoxSetting(ATTACH_DOCUMENT, "Attach Document", "Specifies whether the document is attached to the email", "true", "false", true, "", "");
            return true;
        }

        public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
        {
            upload_field_set.AvailableFieldTypes = ALL_FIELD_TYPES;
            // With arbitrary names turned off, the field set holds only the fields added below,
            // and these are the names UploadDocument indexes directly.
            upload_field_set.AllowArbitraryFieldNameEntry = false;

            upload_field_set.AddField(SUBJECT_FIELD_NAME, "", false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);
            upload_field_set.AddField(TO_FIELD_NAME, "", false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);
            upload_field_set.AddField(CC_FIELD_NAME, "", false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);
            upload_field_set.AddField(BCC_FIELD_NAME, "", false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);
            upload_field_set.AddField(MESSAGE_BODY_HTML_FIELD_NAME, "", false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);
            upload_field_set.AddField(MESSAGE_BODY_TEXT_FIELD_NAME, "", false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);
            upload_field_set.AddField(FROM_FIELD_NAME, "", false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);
            upload_field_set.AddField(REPLY_TO_FIELD_NAME, "", false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);
            // Read Receipt is the only Boolean field, yet UploadDocument still reads its Value as
            // a string and converts it with StringConverter.ConvertToBoolean.
            upload_field_set.AddField(READ_RECEIPT_FIELD_NAME, "", false, BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);
            upload_field_set.AddField(ATTACHMENTS_FIELD_NAME, "", false, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.None, false);

            return ActionResult.Success;
        }

        public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
        {
            return ActionResult.Failure;
        }

        public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
        {
            return ActionResult.Failure;
        }

        public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            try
            {
                var fields = upload_field_set.Fields;

                // Sender name, reply-to and receipt start from the field values; the block below
                // may override them.
                var email = new Email
                {
                    SenderName = fields[FROM_FIELD_NAME].Value,
                    ReplyTo = fields[REPLY_TO_FIELD_NAME].Value,
                    ReturnReceipt = StringConverter.ConvertToBoolean(fields[READ_RECEIPT_FIELD_NAME].Value)
                };

                // Only under global SMTP settings is a field marked ignored replaced by the
                // matching system value; otherwise an ignored field keeps whatever Value it holds.
                if (Connector.UseGlobalSmtpSettings(connection_settings))
                {
                    if (fields[FROM_FIELD_NAME].IsIgnored)
                    {
                        email.SenderName = Connector.GetSystemValue(context, "Smtp.SendersName");
                    }

                    if (fields[REPLY_TO_FIELD_NAME].IsIgnored)
                    {
                        email.ReplyTo = Connector.GetSystemValue(context, "Smtp.ReplyAddress");
                    }

                    if (fields[READ_RECEIPT_FIELD_NAME].IsIgnored)
                    {
                        email.ReturnReceipt = StringConverter.ConvertToBoolean(Connector.GetSystemValue(context, "Smtp.ReturnReceipt"));
                    }
                }

                // The document comes first in the list when the checkbox is set, followed by any
                // files named in the Attachments field.
                var attachments = new List<string>();
                if (upload_settings[ATTACH_DOCUMENT].Checked)
                {
                    attachments.Add(document_path);
                }

                // NonNull lets an empty field yield no entries, and blank pieces are dropped. For
                // example, "a.pdf| |sub\b.txt" gives two names. Each name is trimmed and passed to
                // GetFullPath together with the document's directory.
                var fileNames = fields[ATTACHMENTS_FIELD_NAME].Value.NonNull()
                    .Split('|')
                    .Where(i => !string.IsNullOrWhiteSpace(i));

                var documentDirectory = Path.GetDirectoryName(document_path);
                foreach (var fileName in fileNames)
                {
                    attachments.Add(FileSystemUtil.GetFullPath(fileName.Trim(), documentDirectory));
                }

                email.SubjectText = fields[SUBJECT_FIELD_NAME].Value;
                // Unlike attachment names, addresses are split on ';' without trimming, so "a@x;
                // b@y" yields "a@x" and " b@y". These Where results are deferred queries,
                // evaluated again each time they are enumerated.
                email.ToAddresses = fields[TO_FIELD_NAME].Value.NonNull()
                    .Split(';')
                    .Where(i => !string.IsNullOrWhiteSpace(i));
                email.CcAddresses = fields[CC_FIELD_NAME].Value.NonNull()
                    .Split(';')
                    .Where(i => !string.IsNullOrWhiteSpace(i));
                email.BccAddresses = fields[BCC_FIELD_NAME].Value.NonNull()
                    .Split(';')
                    .Where(i => !string.IsNullOrWhiteSpace(i));
                // HTML takes precedence. A non-whitespace HTML field is sent as HTML; when it is
                // blank, the plain-text field replaces BodyText below and SendBodyAsHtml stays
                // false.
                email.BodyText = fields[MESSAGE_BODY_HTML_FIELD_NAME].Value;
                email.SendBodyAsHtml = !string.IsNullOrWhiteSpace(email.BodyText);
                email.AttachmentPaths = attachments;

                if (!email.SendBodyAsHtml)
                {
                    email.BodyText = fields[MESSAGE_BODY_TEXT_FIELD_NAME].Value;
                }

                // When all three recipient lists are empty, nothing is sent and the result is
                // Success rather than Failure, so a blank row does not fail the upload.
                if (!email.ToAddresses.Any() && !email.CcAddresses.Any() && !email.BccAddresses.Any())
                {
                    context.LogDebugMessage(LogLevel.Info, "Blank 'To' address, 'CC' address and 'BCC' address detected. Skipping SMTP upload");
                    return ActionResult.Success;
                }

                using (var progress = context.ProgressItems.CreateItem("Sending Email", "", 3, 0))
                {
                    progress.Update("Connecting to server", 0);

                    SmtpClient client;
                    string error;
                    // Connection failure comes back through the return value and the error out
                    // parameter, not as an exception, and that message is what the user sees.
                    if (!_connector.CreateAndConnectSmtpClient(context, connection_settings, out client, out error))
                    {
                        progress.Update("Unable to connect", 0);
                        context.LogUserErrorMessage(error);
                        return ActionResult.Failure;
                    }

                    // The client is disposed on every exit from this block, including both return
                    // paths.
                    using (client)
                    {
                        progress.Update("Sending email...", 1);
                        context.LogDebugMessage(LogLevel.Info, "Sending email using SMTP server");
                        if (client.SendEmail(email, out error))
                        {
                            progress.Complete("Email sent successfully");
                            return ActionResult.Success;
                        }

                        // Progress drops back to step 0 so a failed send does not look partly
                        // done; error comes from SendEmail's out parameter.
                        progress.Update("Unable to send email", 0);
                        context.LogUserErrorMessage(error);
                        return ActionResult.Failure;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while reading fields, resolving paths or sending is logged
                // in full, shown to the user by message, and turned into Failure.
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Failure;
            }
        }
    }
}
