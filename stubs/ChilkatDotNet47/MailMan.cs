// Stand-in for Chilkat.MailMan (ChilkatDotNet47.dll), the SMTP side the SMTP connector calls: open a session
// to SmtpHost:SmtpPort with the given security and authentication, send a composed Email, close.
// Works through MailKit's SmtpClient. No unlock code is accepted: UnlockComponent always refuses.
using System;
using System.Linq;
using System.Net;
using MailKit.Security;

namespace Chilkat
{
    /// <summary>
    /// Holds at most one MailKit SmtpClient. OpenSmtpConnection replaces any earlier one and
    /// authenticates only when a user name is set and a mechanism is named or offered. SendEmail
    /// connects on demand, and failures show as a false return plus LastErrorText.
    /// </summary>
    public class MailMan : IDisposable
    {
        private MailKit.Net.Smtp.SmtpClient _smtp;

        public string SmtpHost { get; set; } = "";
        public int SmtpPort { get; set; } = 25;
        public string SmtpLoginDomain { get; set; } = "";
        public string SmtpUsername { get; set; } = "";
        public string SmtpPassword { get; set; } = "";
        /// <summary>"" = choose from what the server offers, "NONE", "LOGIN", "PLAIN", "CRAM-MD5", "NTLM".</summary>
        public string SmtpAuthMethod { get; set; } = "";
        public bool SmtpSsl { get; set; }
        public bool StartTLS { get; set; }
        public bool RequireSslCertVerify { get; set; }
        /// <summary>Seconds.</summary>
        public int ConnectTimeout { get; set; } = 30;
        /// <summary>Seconds.</summary>
        public int ReadTimeout { get; set; } = 30;
        public string LastErrorText { get; private set; } = "";

        public bool IsSmtpConnected => _smtp != null && _smtp.IsConnected;

        public bool UnlockComponent(string unlock_code)
        {
            LastErrorText = "UnlockComponent: this stand-in accepts no unlock code.";
            return false;
        }

        public bool OpenSmtpConnection()
        {
            try
            {
                CloseSmtpConnection();
                // Chilkat keeps separate connect and read timeouts, but here both become one
                // MailKit timeout: the larger of the two, in milliseconds. For example, 30 and 60
                // seconds give 60000.
                _smtp = new MailKit.Net.Smtp.SmtpClient { Timeout = Math.Max(ConnectTimeout, ReadTimeout) * 1000 };
                if (!RequireSslCertVerify)
                    _smtp.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => true;

                var options = SmtpSsl ? SecureSocketOptions.SslOnConnect : StartTLS ? SecureSocketOptions.StartTls : SecureSocketOptions.None;
                _smtp.Connect(SmtpHost, SmtpPort, options);

                var method = (SmtpAuthMethod ?? "").ToUpperInvariant();
                if (method == "NONE" || string.IsNullOrEmpty(SmtpUsername))
                    return true;
                if (method.Length > 0)
                {
                    if (!_smtp.AuthenticationMechanisms.Contains(method))
                        throw new AuthenticationException($"The SMTP server does not offer {method} authentication");
                    foreach (var other in _smtp.AuthenticationMechanisms.Where(m => m != method).ToList())
                        _smtp.AuthenticationMechanisms.Remove(other);
                }
                else if (_smtp.AuthenticationMechanisms.Count == 0)
                {
                    return true;
                }

                _smtp.Authenticate(new NetworkCredential(SmtpUsername, SmtpPassword, SmtpLoginDomain));
                return true;
            }
            catch (Exception ex)
            {
                LastErrorText = "OpenSmtpConnection:\r\n  " + ex.Message + "\r\n";
                CloseSmtpConnection();
                return false;
            }
        }

        public bool SendEmail(Email email)
        {
            try
            {
                if (!IsSmtpConnected && !OpenSmtpConnection())
                    return false;
                _smtp.Send(email.Compose());
                return true;
            }
            catch (Exception ex)
            {
                LastErrorText = "SendEmail:\r\n  " + ex.Message + "\r\n";
                return false;
            }
        }

        public bool CloseSmtpConnection()
        {
            if (_smtp == null)
                return true;
            try
            {
                if (_smtp.IsConnected)
                    _smtp.Disconnect(true);
                return true;
            }
            catch (Exception ex)
            {
                LastErrorText = "CloseSmtpConnection:\r\n  " + ex.Message + "\r\n";
                return false;
            }
            finally
            {
                _smtp.Dispose();
                _smtp = null;
            }
        }

        public void Dispose()
        {
            CloseSmtpConnection();
        }
    }
}
