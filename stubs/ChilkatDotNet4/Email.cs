// Stand-in for Chilkat.Email (ChilkatDotNet4): one fetched e-mail, held as a MimeKit MimeMessage.
using System;
using System.IO;
using System.Linq;
using MimeKit;

namespace Chilkat
{
    public class Email : IDisposable
    {
        private readonly MimeMessage _message;
        private readonly int _size;
        private readonly int _imapUid;

        internal Email(MimeMessage message, int size, int imap_uid, string uidl)
        {
            _message = message;
            _size = size;
            _imapUid = imap_uid;
            Uidl = uidl ?? message.MessageId ?? "";
        }

        internal static Email FromMessage(MimeMessage message, int imap_uid, string uidl)
        {
            int size;
            using (var counter = new MemoryStream())
            {
                message.WriteTo(counter);
                size = (int)counter.Length;
            }
            return new Email(message, size, imap_uid, uidl);
        }

        internal MimeMessage Message => _message;

        public string Subject => _message.Subject ?? "";

        /// <summary>Full From header, e.g. "Joe Bloggs &lt;joe@example.com&gt;".</summary>
        public string From => _message.From.ToString();

        /// <summary>The Date header in the local time zone.</summary>
        public string LocalDateStr => _message.Date.ToLocalTime().ToString("ddd, dd MMM yyyy HH:mm:ss zzz", System.Globalization.CultureInfo.InvariantCulture);

        public int NumAttachments => _message.Attachments.Count();

        /// <summary>Size in bytes of the whole MIME message.</summary>
        public int Size => _size;

        public string Uidl { get; }

        public int GetImapUid() => _imapUid;

        public bool HasHtmlBody() => _message.HtmlBody != null;

        public string GetHtmlBody() => _message.HtmlBody ?? "";

        public string GetPlainTextBody() => _message.TextBody ?? "";

        public string GetMime()
        {
            using (var stream = new MemoryStream())
            {
                _message.WriteTo(stream);
                return System.Text.Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        public bool SaveEml(string path)
        {
            // A write error is thrown here as an exception, while Chilkat reports failure by
            // returning false; when no exception is thrown, this stub returns true.
            _message.WriteTo(path);
            return true;
        }

        public string GetAttachmentFilename(int index)
        {
            var part = _message.Attachments.ElementAtOrDefault(index);
            if (part == null)
                return null;
            return part.ContentDisposition?.FileName ?? part.ContentType.Name ?? ("attachment" + (index + 1));
        }

        public bool SaveAttachedFile(int index, string directory)
        {
            var part = _message.Attachments.ElementAtOrDefault(index);
            if (part == null)
                return false;
            string path = Path.Combine(directory, Path.GetFileName(GetAttachmentFilename(index)));
            // File.Create replaces any existing file, and its errors are thrown here rather than
            // reported through a false return as in Chilkat.
            using (var stream = File.Create(path))
            {
                if (part is MimePart mime_part)
                    mime_part.Content.DecodeTo(stream);
                else if (part is MessagePart message_part)
                    message_part.Message.WriteTo(stream);
            }
            return true;
        }

        internal int GetAttachmentSize(int index)
        {
            var part = _message.Attachments.ElementAtOrDefault(index);
            if (part == null)
                return 0;
            using (var stream = new MemoryStream())
            {
                if (part is MimePart mime_part)
                    mime_part.Content.DecodeTo(stream);
                else if (part is MessagePart message_part)
                    message_part.Message.WriteTo(stream);
                return (int)stream.Length;
            }
        }

        public void Dispose()
        {
            _message.Dispose();
        }
    }

    /// <summary>Stand-in for Chilkat.EmailBundle: the e-mails of one download.</summary>
    public class EmailBundle : IDisposable
    {
        private readonly System.Collections.Generic.List<Email> _emails = new System.Collections.Generic.List<Email>();

        internal void Add(Email email) => _emails.Add(email);

        public int MessageCount => _emails.Count;

        public string LastErrorText { get; internal set; } = "";

        public Email GetEmail(int index)
        {
            if (index < 0 || index >= _emails.Count)
            {
                LastErrorText = "Index out of range: " + index;
                return null;
            }
            return _emails[index];
        }

        public void Dispose()
        {
            foreach (var email in _emails)
                email.Dispose();
            _emails.Clear();
        }
    }
}
