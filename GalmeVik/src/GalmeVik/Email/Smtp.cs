using System;
using System.Linq;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using PriraTor.Models;

namespace GalmeVik.Email
{
    /// <summary>
    /// SMTP client used by SmtpUtil and EmailUtil: connects with the connection options, sends
    /// one email per call and disconnects. Failures return false with the reason in
    /// error_message.
    /// </summary>
    internal sealed class Smtp : IDisposable
    {
        private readonly SmtpClient _smtpClient = new SmtpClient();
        private string _username = "";

        /// <summary>
        /// Seconds; zero or less keeps the client's default.
        /// </summary>
        public int ConnectTimeout { get; set; }

        public bool Connect(EmailConnectionOptions connect_options, out string error_message)
        {
            error_message = "";
            try
            {
                if (ConnectTimeout > 0)
                {
                    _smtpClient.Timeout = ConnectTimeout * 1000;
                }

                _smtpClient.Connect(connect_options.Server, connect_options.Port, ToSocketOptions(connect_options.SecurityType));

                _username = connect_options.Username ?? "";
                if (connect_options.AuthMethod != EmailAuthMethods.None && !string.IsNullOrEmpty(connect_options.Username))
                {
                    string mechanism = ToMechanism(connect_options.AuthMethod);
                    if (mechanism != null)
                    {
                        _smtpClient.AuthenticationMechanisms.RemoveWhere(m => !string.Equals(m, mechanism, StringComparison.OrdinalIgnoreCase));
                    }
                    _smtpClient.Authenticate(connect_options.Username, connect_options.Password ?? "");
                }
                return true;
            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                return false;
            }
        }

        public bool SendEmail(SendEmailOptions send_options, out string error_message)
        {
            error_message = "";
            try
            {
                var message = new MimeMessage();
                string from_address = string.IsNullOrEmpty(send_options.ReplyTo) ? _username : send_options.ReplyTo;
                message.From.Add(new MailboxAddress(send_options.SenderName ?? "", from_address));
                if (!string.IsNullOrEmpty(send_options.ReplyTo))
                {
                    message.ReplyTo.Add(MailboxAddress.Parse(send_options.ReplyTo));
                    if (send_options.ReturnReceipt)
                    {
                        message.Headers.Add("Disposition-Notification-To", send_options.ReplyTo);
                    }
                }
                AddAddresses(message.To, send_options.ToAddresses);
                AddAddresses(message.Cc, send_options.CcAddresses);
                AddAddresses(message.Bcc, send_options.BccAddresses);
                message.Subject = send_options.SubjectText ?? "";

                var body = new BodyBuilder();
                if (send_options.SendBodyAsHtml)
                    body.HtmlBody = send_options.BodyText ?? "";
                else
                    body.TextBody = send_options.BodyText ?? "";
                foreach (string attachment_path in Split(send_options.AttachmentPaths, ';'))
                {
                    body.Attachments.Add(attachment_path);
                }
                message.Body = body.ToMessageBody();

                _smtpClient.Send(message);
                return true;
            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                return false;
            }
        }

        public void Disconnect()
        {
            try
            {
                if (_smtpClient.IsConnected)
                {
                    _smtpClient.Disconnect(true);
                }
            }
            catch (Exception ex)
            {
                Common.MireTo.DebugError(ex);
            }
        }

        public void Dispose()
        {
            Disconnect();
            _smtpClient.Dispose();
        }

        private static SecureSocketOptions ToSocketOptions(EmailSecurityTypes security_type)
        {
            switch (security_type)
            {
                case EmailSecurityTypes.ExplicitSsl:
                case EmailSecurityTypes.StartTLS:
                    return SecureSocketOptions.StartTls;
                case EmailSecurityTypes.ImplicitSsl:
                    return SecureSocketOptions.SslOnConnect;
                default:
                    return SecureSocketOptions.None;
            }
        }

        /// <summary>
        /// The SASL name for a fixed method; null for Auto, which lets the server's best method
        /// be chosen.
        /// </summary>
        private static string ToMechanism(EmailAuthMethods auth_method)
        {
            switch (auth_method)
            {
                case EmailAuthMethods.Login: return "LOGIN";
                case EmailAuthMethods.Plain: return "PLAIN";
                case EmailAuthMethods.CRAM_MD5: return "CRAM-MD5";
                case EmailAuthMethods.NTLM: return "NTLM";
                default: return null;
            }
        }

        private static void AddAddresses(InternetAddressList list, string addresses)
        {
            foreach (string address in Split(addresses, ';', ','))
            {
                list.Add(MailboxAddress.Parse(address));
            }
        }

        private static string[] Split(string list, params char[] separators)
        {
            return (list ?? "").Split(separators, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
        }
    }
}
