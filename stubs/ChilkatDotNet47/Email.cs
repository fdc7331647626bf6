// Stand-in for Chilkat.Email (ChilkatDotNet47.dll), the composing side the SMTP connector calls:
// recipients, subject, plain/HTML bodies, sender, return receipt and file attachments, kept as a MimeKit message.
using System;
using System.IO;
using MimeKit;

namespace Chilkat
{
    /// <summary>
    /// Keeps recipients and subject on a MimeKit message, and bodies and attachments in a
    /// BodyBuilder. Compose, called by MailMan.SendEmail, rebuilds From, the receipt header and the
    /// body from them on each call.
    /// </summary>
    public class Email : IDisposable
    {
        private readonly BodyBuilder _body = new BodyBuilder();

        internal MimeMessage Message { get; } = new MimeMessage();

        public string Subject
        {
            get => Message.Subject;
            set => Message.Subject = value;
        }

        public string Body
        {
            get => _body.TextBody;
            set => _body.TextBody = value;
        }

        public string FromName { get; set; }
        public string FromAddress { get; set; }
        public bool ReturnReceipt { get; set; }

        public bool AddTo(string friendly_name, string email_address) => Add(Message.To, friendly_name, email_address);
        public bool AddCC(string friendly_name, string email_address) => Add(Message.Cc, friendly_name, email_address);
        public bool AddBcc(string friendly_name, string email_address) => Add(Message.Bcc, friendly_name, email_address);

        private static bool Add(InternetAddressList list, string friendly_name, string email_address)
        {
            if (!MailboxAddress.TryParse(email_address, out var address))
                return false;
            if (!string.IsNullOrEmpty(friendly_name))
                address.Name = friendly_name;
            list.Add(address);
            return true;
        }

        public void SetHtmlBody(string html) => _body.HtmlBody = html;

        public void AddPlainTextAlternativeBody(string text) => _body.TextBody = text;

        /// <summary>Adds the file as an attachment and returns its content type.</summary>
        public string AddFileAttachment(string path)
        {
            var attachment = _body.Attachments.Add(path, File.ReadAllBytes(path));
            return attachment.ContentType.MimeType;
        }

        /// <summary>Puts sender, receipt request and body parts together before sending.</summary>
        internal MimeMessage Compose()
        {
            Message.From.Clear();
            Message.From.Add(new MailboxAddress(FromName ?? "", FromAddress ?? ""));
            Message.Headers.Remove(HeaderId.DispositionNotificationTo);
            if (ReturnReceipt)
                Message.Headers.Add(HeaderId.DispositionNotificationTo, FromAddress ?? "");
            Message.Body = _body.ToMessageBody();
            return Message;
        }

        public void Dispose()
        {
            Message.Dispose();
        }
    }
}
