/*
 * Converts between Microsoft Graph Message objects and MimeKit messages. SaveEml builds a
 * MimeMessage from a Graph message's addresses, subject, body, importance, date, message id and
 * optional file attachments, then writes it to a new file. ToMessage goes the other way, reading a
 * MimeMessage's headers, body and attachments into a Graph Message. Attachment streams created for
 * SaveEml stay open until the file is written and are disposed afterwards.
 */
using Microsoft.Graph;
using MimeKit;
using MimeKit.Text;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Utils.Extensions
{
    public static class MessageExtensions
    {
        /// <summary>
        /// Requires Body to be set; true only for HTML bodies.
        /// </summary>
        public static bool IsHtml(this Message message)
        {
            return message.Body.ContentType == BodyType.Html;
        }

        public static void SaveEml(this Message message, string target_path, List<Attachment> attachments = null)
        {
            // The MimeParts read from these streams only when WriteTo runs, so the streams are
            // collected here and disposed in the finally block, even if building or writing fails.
            var opened_files = new List<Stream>();

            try
            {
                var msg = new MimeMessage();
                // Missing sender parts become empty strings, so MailboxAddress gets no null name
                // or address.
                msg.From.Add(new MailboxAddress(message?.From?.EmailAddress?.Name ?? "", message?.From?.EmailAddress?.Address ?? ""));
                // The recipient lists themselves are not null-checked, so ToRecipients,
                // CcRecipients and BccRecipients must be set.
                foreach (var to in message.ToRecipients)
                {
                    msg.To.Add(new MailboxAddress(to?.EmailAddress?.Name ?? "", to?.EmailAddress?.Address ?? ""));
                }

                foreach (var cc in message.CcRecipients)
                {
                    msg.Cc.Add(new MailboxAddress(cc?.EmailAddress?.Name ?? "", cc?.EmailAddress?.Address ?? ""));
                }

                foreach (var bcc in message.BccRecipients)
                {
                    msg.Bcc.Add(new MailboxAddress(bcc?.EmailAddress?.Name ?? "", bcc?.EmailAddress?.Address ?? ""));
                }

                msg.Subject = message.Subject ?? "";

                var text_part = new TextPart(message.Body.ContentType == BodyType.Html ? TextFormat.Html : TextFormat.Plain)
                {
                    Text = message.Body.Content
                };

                // A multipart/mixed body is used only when the message reports attachments and a
                // non-empty list is passed; otherwise the text part alone is the body and any
                // passed attachments are dropped.
                if (message.HasAttachments == true && attachments != null && attachments.Any())
                {
                    var mp = new Multipart("mixed");
                    mp.Add(text_part);
                    // Only FileAttachment entries are written; other attachment kinds are skipped.
                    foreach (var attachment in attachments.Where(x => x is FileAttachment).Cast<FileAttachment>())
                    {
                        var stream = new MemoryStream(attachment.ContentBytes);
                        opened_files.Add(stream);

                        // The raw bytes are marked for base64 transfer encoding, so MimeKit
                        // encodes them when the message is written.
                        MimePart part = new MimePart(attachment.ContentType ?? "")
                        {
                            Content = new MimeContent(stream, ContentEncoding.Default),
                            ContentDisposition = new ContentDisposition(ContentDisposition.Attachment),
                            ContentTransferEncoding = ContentEncoding.Base64,
                            FileName = attachment.Name
                        };

                        mp.Add(part);

                    }

                    msg.Body = mp;
                }
                else
                {
                    msg.Body = text_part;
                }

                if (message.Importance.HasValue)
                {
                    //These are the only MessageImportance values in the Outlook model
                    switch (message.Importance.Value)
                    {
                        case Importance.High: msg.Importance = MessageImportance.High; break;
                        case Importance.Low: msg.Importance = MessageImportance.Low; break;
                        case Importance.Normal: msg.Importance = MessageImportance.Normal; break;
                    }
                }

                // The date is set only when SentDateTime has a value; an unsent draft has none.
                if (message.SentDateTime.HasValue)
                    msg.Date = message.SentDateTime.Value.LocalDateTime;
                // A missing message id is written as an empty string.
                msg.MessageId = message.InternetMessageId ?? "";

                // CreateNew makes the call throw if target_path already exists instead of
                // overwriting it.
                using (var file = new FileStream(target_path, FileMode.CreateNew, FileAccess.ReadWrite))
                {
                    msg.WriteTo(file);
                }
            }
            finally
            {
                // Close all opened attachment streams
                foreach (var stream in opened_files)
                {
                    stream.Dispose();
                }
            }
        }

        public static Message ToMessage(this MimeMessage eml)
        {
            Importance importance;
            // Any importance other than High or Low maps to Normal.
            switch (eml.Importance)
            {
                case MessageImportance.High:
                    importance = Importance.High;
                    break;
                case MessageImportance.Normal:
                default:
                    importance = Importance.Normal;
                    break;
                case MessageImportance.Low:
                    importance = Importance.Low;
                    break;
            }

            var attachment_collection = new MessageAttachmentsCollectionPage();

            // Each attachment's decoded content (an attached message as it is) becomes a
            // FileAttachment under its file name, added to attachment_collection.
            foreach (MimeEntity attachment in eml.Attachments)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    if (attachment is MimePart part)
                        part.Content.DecodeTo(ms);
                    else
                        attachment.WriteTo(ms);

                    var att = new FileAttachment
                    {
                        ContentBytes = ms.ToArray()
                    };

                    // The name comes from Content-Disposition, then from the Content-Type name
                    // parameter, and stays null if neither is set.
                    att.Name = attachment.ContentDisposition?.FileName ?? attachment.ContentType.Name;
                    attachment_collection.Add(att);
                }
            }

            var msg = new Message();
            // Only plain mailbox addresses are kept, so group addresses are dropped; the Select is
            // lazy and builds new Recipient objects each time the sequence is enumerated.
            msg.ToRecipients = eml?.To?.Where(x => x is MailboxAddress).Cast<MailboxAddress>()
                ?.Select(x =>
                    new Recipient
                    {
                        EmailAddress = new EmailAddress
                        {
                            Address = x.Address,
                            Name = x.Name
                        }
                    });

            msg.CcRecipients = eml?.Cc?.Where(x => x is MailboxAddress).Cast<MailboxAddress>()
                ?.Select(x =>
                    new Recipient
                    {
                        EmailAddress = new EmailAddress
                        {
                            Address = x.Address,
                            Name = x.Name
                        }
                    });
            msg.BccRecipients = eml?.Bcc?.Where(x => x is MailboxAddress).Cast<MailboxAddress>()
                ?.Select(x =>
                    new Recipient
                    {
                        EmailAddress = new EmailAddress
                        {
                            Address = x.Address,
                            Name = x.Name
                        }
                    });
            // From is taken from the From header, falling back to the Sender header.
            msg.From = new Recipient
            {
                EmailAddress = new EmailAddress
                {
                    Address = eml?.From?.Mailboxes?.FirstOrDefault()?.Address ?? eml?.Sender?.Address,
                    Name = eml?.From?.Mailboxes?.FirstOrDefault()?.Name ?? eml?.Sender?.Name
                }
            };
            msg.Subject = eml?.Subject;
            // The Date header becomes SentDateTime with its offset kept.
            msg.SentDateTime = eml?.Date;
            msg.InternetMessageId = eml?.MessageId;
            msg.Importance = importance;
            // HTML wins over plain text when both exist; for example a multipart/alternative
            // message with text and HTML parts yields the HTML with BodyType.Html, and a text-only
            // one yields BodyType.Text.
            msg.Body = new ItemBody()
            {
                ContentType = eml?.HtmlBody != null ? BodyType.Html : BodyType.Text,
                Content = eml?.HtmlBody ?? eml?.TextBody
            };

            msg.Attachments = attachment_collection;
            // True when at least one attachment was added to the collection.
            msg.HasAttachments = attachment_collection?.Any();

            return msg;
        }
    }
}
