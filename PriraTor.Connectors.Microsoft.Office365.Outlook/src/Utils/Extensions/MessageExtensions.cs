/*
 * Converts between MimeKit and Microsoft Graph mail objects. ToMessage builds a Graph Message from
 * a parsed MIME message. ExpandAttachments walks a Graph attachment list, keeps non-inline file
 * attachments, and replaces each S/MIME multipart/signed one with the files attached inside its
 * multipart/mixed part. ExpandAttachment parses the signed content from its bytes and disposes
 * every stream it opened in a finally block, so only copied byte arrays leave it.
 */
using Microsoft.Graph;
using MimeKit;
using MimeKit.Cryptography;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Utils.Extensions
{
    public static class MessageExtensions
    {
        public static bool IsHtml(this Message message)
        {
            // Throws NullReferenceException if Body is null; a Text body or an unset content type
            // gives false.
            return message.Body.ContentType == BodyType.Html;
        }

        public static Message ToMessage(this MimeMessage eml)
        {
            // Normal is kept for any importance value the switch does not list.
            var imp = Importance.Normal;

            switch (eml.Importance)
            {
                case MessageImportance.High:
                    imp = Importance.High;
                    break;

                case MessageImportance.Normal:
                    imp = Importance.Normal;
                    break;

                case MessageImportance.Low:
                    imp = Importance.Low;
                    break;
            }

            var attachments = new MessageAttachmentsCollectionPage();

            // Each attachment's decoded content (an attached message as it is) becomes a
            // FileAttachment under its file name.
            foreach (var attachment in eml.Attachments)
            {
                using (var ms = new MemoryStream())
                {
                    if (attachment is MimePart part)
                        part.Content.DecodeTo(ms);
                    else
                        attachment.WriteTo(ms);

                    // The name falls back to the Content-Type name parameter when the disposition
                    // has no file name. ContentType is left unset, so ExpandAttachment passes
                    // these attachments through unchanged.
                    var fileAttachment = new FileAttachment
                    {
                        ContentBytes = ms.ToArray(),
                        Name = attachment.ContentDisposition?.FileName ?? attachment.ContentType.Name
                    };
                    attachments.Add(fileAttachment);
                }
            }

            // Recipient lists keep only MailboxAddress entries, dropping group addresses, and are
            // lazy LINQ queries evaluated when enumerated. From takes the first mailbox only, and
            // the body is HTML when MimeKit finds an HTML part and plain text otherwise.
            var result = new Message
            {
                ToRecipients = eml?.To?.Where(x => x is MailboxAddress).Cast<MailboxAddress>().Select(x => new Recipient
                {
                    EmailAddress = new EmailAddress { Address=x.Address, Name= x.Name}
                }),
                CcRecipients = eml?.Cc?.Where(x => x is MailboxAddress).Cast<MailboxAddress>().Select(x => new Recipient
                {
                    EmailAddress = new EmailAddress { Address = x.Address, Name = x.Name }
                }),
                BccRecipients = eml?.Bcc?.Where(x => x is MailboxAddress).Cast<MailboxAddress>().Select(x => new Recipient
                {
                    EmailAddress = new EmailAddress { Address = x.Address, Name = x.Name }
                }),

                From = new Recipient { EmailAddress = new EmailAddress { Address = eml?.From?.Mailboxes.FirstOrDefault()?.Address, Name = eml?.From?.Mailboxes.FirstOrDefault()?.Name } },
                Subject = eml?.Subject,
                SentDateTime = eml?.Date,
                InternetMessageId = eml?.MessageId,
                Importance = imp,
                Body = new ItemBody
                {
                    ContentType = (eml?.HtmlBody == null ? BodyType.Text : BodyType.Html),
                    Content = eml?.HtmlBody == null ? eml?.TextBody : eml?.HtmlBody
                },
                Attachments = attachments,
                HasAttachments = attachments?.Any()
            };

            return result;
        }

        /// <summary>
        /// Item and reference attachments and inline files (IsInline true) are dropped, while a
        /// null IsInline counts as not inline. Each remaining file may expand into several entries.
        /// </summary>
        public static List<Attachment> ExpandAttachments(this IList<Attachment> attachments)
        {
            var expanded = new List<Attachment>();

            foreach (var attachment in attachments.Where(x => x is FileAttachment && x.IsInline != true).Cast<FileAttachment>())
            {
                expanded.AddRange(ExpandAttachment(attachment));
            }

            return expanded;
        }

        public static List<Attachment> ExpandAttachment(this Attachment attachment)
        {
            List<Stream> streams = new List<Stream>();
            List<Attachment> expanded_attachments = new List<Attachment>();

            try
            {
                var fileAttachment = attachment as FileAttachment;

                // The content type must equal "multipart/signed" exactly, case included. Anything
                // else, including a non-file attachment, goes to the else branch and is returned
                // as is.
                if (attachment.ContentType == "multipart/signed" && fileAttachment != null)
                {
                    MemoryStream memoryStream = new MemoryStream(fileAttachment.ContentBytes);
                    streams.Add(memoryStream);

                    // If the bytes do not parse as a MultipartSigned entity, nothing is added and
                    // an empty list is returned.
                    if (MimeEntity.Load(memoryStream) is MultipartSigned multipartSigned)
                    {
                        foreach (var multipartSignedEntity in multipartSigned)
                        {
                            // Of the signed entity's children, the signed content and its
                            // signature, only a multipart/mixed one is opened, so a single signed
                            // body part yields no files.
                            if (multipartSignedEntity.ContentType.MimeType == "multipart/mixed")
                            {
                                foreach (var multipart in multipartSignedEntity as Multipart)
                                {
                                    // Only leaf parts marked as attachments are taken, so the
                                    // message body text and nested multiparts are skipped.
                                    if (multipart is MimePart mimePart && mimePart.IsAttachment)
                                    {
                                        var attachment_memory_stream = new MemoryStream();
                                        streams.Add(attachment_memory_stream);

                                        mimePart.Content.DecodeTo(attachment_memory_stream);

                                        attachment_memory_stream.Position = 0;

                                        var ok = attachment_memory_stream.ToArray();

                                        // Size is the byte count after transfer decoding, not the
                                        // encoded length in the MIME text.
                                        FileAttachment file_attachment = new FileAttachment
                                        {
                                            ContentId = mimePart.ContentId,
                                            ContentType = mimePart.ContentType.MimeType,
                                            ContentBytes = ok,
                                            Name = mimePart.FileName,
                                            Size = ok.Count()
                                        };

                                        expanded_attachments.Add(file_attachment);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    expanded_attachments.Add(attachment);
                }

                return expanded_attachments;
            }
            finally
            {
                // Disposing does not affect the results, because ToArray copied the bytes and the
                // first stream only wraps the attachment's own array.
                foreach (var stream in streams)
                {
                    stream.Dispose();
                }
            }
        }
    }
}
