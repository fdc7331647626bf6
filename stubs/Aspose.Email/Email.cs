// Stand-in for Aspose.Email (paid, not served): MailMessage.Load reads an RFC 822 (.eml/.mht) message
// with the served MimeKit package, and Save writes it as MHTML (one multipart/related message holding an
// HTML page with the header block, the body and the body's inline resources). Outlook .msg files are not
// read here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using MimeKit;
using MimeKit.Text;

namespace Aspose.Email
{
    /// <summary>Licence call: accepted, kept nowhere.</summary>
    public class License
    {
        /// <summary>
        /// The license name is ignored and nothing is loaded, unlike Aspose.Email, which reads the
        /// named licence file and throws when it cannot be found or is invalid.
        /// </summary>
        public void SetLicense(string license_name) { }
    }

    public enum BodyContentType
    {
        PlainText,
        Html,
    }

    [Flags]
    public enum MhtFormatOptions
    {
        None = 0,
        WriteHeader = 1,
        WriteCompleteEmailAddress = 2,
        WriteOutlineAttachments = 4,
    }

    public abstract class SaveOptions
    {
        /// <summary>A fresh set of MHTML options (header, full addresses and attachment list written).</summary>
        public static MhtSaveOptions DefaultMhtml => new MhtSaveOptions
        {
            MhtFormatOptions = MhtFormatOptions.WriteHeader | MhtFormatOptions.WriteCompleteEmailAddress | MhtFormatOptions.WriteOutlineAttachments
        };
    }

    public class MhtSaveOptions : SaveOptions
    {
        public MhtFormatOptions MhtFormatOptions { get; set; }

        /// <summary>Templates by name; "DateTime" is the .NET format string for the Sent date.</summary>
        public Dictionary<string, string> FormatTemplates { get; } = new Dictionary<string, string>();
    }

    public class MailMessage : IDisposable
    {
        private readonly MimeMessage _message;

        private MailMessage(MimeMessage message)
        {
            _message = message;
        }

        public static MailMessage Load(string file_name)
        {
            using (var stream = File.OpenRead(file_name))
            {
                var header = new byte[4];
                int read = stream.Read(header, 0, 4);
                if (read == 4 && header[0] == 0xD0 && header[1] == 0xCF && header[2] == 0x11 && header[3] == 0xE0)
                    throw new NotSupportedException("Outlook .msg files are not read in this build: " + file_name);
                stream.Position = 0;
                return new MailMessage(MimeMessage.Load(stream));
            }
        }

        public BodyContentType BodyType => _message.HtmlBody != null ? BodyContentType.Html : BodyContentType.PlainText;

        public void Save(Stream stream, MhtSaveOptions options)
        {
            var html = new StringBuilder();
            html.Append("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>");
            if ((options.MhtFormatOptions & MhtFormatOptions.WriteHeader) != 0)
                html.Append(HeaderBlock(options));
            html.Append(BodyHtml());
            html.Append("</body></html>");

            var related = new MultipartRelated();
            related.Root = new TextPart(TextFormat.Html) { Text = html.ToString() };
            foreach (var part in _message.BodyParts.OfType<MimePart>().Where(p => !string.IsNullOrEmpty(p.ContentId) && !p.IsAttachment))
                related.Add(part);

            var mht = new MimeMessage();
            mht.From.AddRange(_message.From);
            mht.To.AddRange(_message.To);
            mht.Subject = _message.Subject;
            mht.Date = _message.Date;
            mht.Body = related;
            mht.WriteTo(stream);
        }

        private string HeaderBlock(MhtSaveOptions options)
        {
            bool full = (options.MhtFormatOptions & MhtFormatOptions.WriteCompleteEmailAddress) != 0;
            string date_format;
            options.FormatTemplates.TryGetValue("DateTime", out date_format);
            var rows = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("From", Addresses(_message.From, full)),
                new KeyValuePair<string, string>("Sent", _message.Date.LocalDateTime.ToString(string.IsNullOrEmpty(date_format) ? "g" : date_format)),
                new KeyValuePair<string, string>("To", Addresses(_message.To, full)),
            };
            if (_message.Cc.Count > 0)
                rows.Add(new KeyValuePair<string, string>("Cc", Addresses(_message.Cc, full)));
            rows.Add(new KeyValuePair<string, string>("Subject", _message.Subject ?? ""));
            if ((options.MhtFormatOptions & MhtFormatOptions.WriteOutlineAttachments) != 0 && _message.Attachments.Any())
                rows.Add(new KeyValuePair<string, string>("Attachments", string.Join("; ", _message.Attachments.Select(a => a.ContentDisposition?.FileName ?? a.ContentType.Name))));

            var block = new StringBuilder("<table>");
            foreach (var row in rows)
                block.Append("<tr><td><b>").Append(WebUtility.HtmlEncode(row.Key)).Append(":</b></td><td>").Append(WebUtility.HtmlEncode(row.Value)).Append("</td></tr>");
            block.Append("</table><hr>");
            return block.ToString();
        }

        private static string Addresses(InternetAddressList list, bool full)
        {
            return string.Join("; ", list.Mailboxes.Select(m => full || string.IsNullOrEmpty(m.Name) ? m.ToString() : m.Name));
        }

        private string BodyHtml()
        {
            if (_message.HtmlBody != null)
            {
                string body = _message.HtmlBody;
                int start = body.IndexOf("<body", StringComparison.OrdinalIgnoreCase);
                int end = body.LastIndexOf("</body>", StringComparison.OrdinalIgnoreCase);
                if (start >= 0 && end > start)
                {
                    start = body.IndexOf('>', start) + 1;
                    return body.Substring(start, end - start);
                }
                return body;
            }
            return "<pre>" + WebUtility.HtmlEncode(_message.TextBody ?? "") + "</pre>";
        }

        public void Dispose()
        {
            _message.Dispose();
        }
    }
}
