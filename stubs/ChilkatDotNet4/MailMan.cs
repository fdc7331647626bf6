// Stand-in for Chilkat.MailMan (ChilkatDotNet4), the POP3 half only: a POP3 session over MailKit's
// Pop3Client, connecting to whatever host/port the caller's settings give.
using System;
using System.Collections.Generic;
using MailKit.Net.Pop3;
using MailKit.Security;

namespace Chilkat
{
    public class MailMan : IDisposable
    {
        private Pop3Client _client = new Pop3Client();

        public string MailHost { get; set; } = "";
        public int MailPort { get; set; } = 110;
        public string PopUsername { get; set; } = "";
        public string PopPassword { get; set; } = "";
        /// <summary>Implicit TLS on connect.</summary>
        public bool PopSsl { get; set; }
        /// <summary>Upgrade with STLS after connecting.</summary>
        public bool Pop3Stls { get; set; }
        public bool RequireSslCertVerify { get; set; }
        /// <summary>Seconds.</summary>
        public int ConnectTimeout { get; set; } = 30;
        public string LastErrorText { get; private set; } = "";

        /// <summary>Accepts the call; no licence state is kept.</summary>
        public bool UnlockComponent(string unlock_code) => true;

        public bool IsUnlocked() => true;

        public bool Pop3BeginSession()
        {
            return Run(() =>
            {
                if (_client.IsConnected)
                    return;
                _client.Timeout = ConnectTimeout > 0 ? ConnectTimeout * 1000 : 100000;
                if (!RequireSslCertVerify)
                    _client.ServerCertificateValidationCallback = (s, c, h, e) => true;
                var options = PopSsl ? SecureSocketOptions.SslOnConnect
                    : Pop3Stls ? SecureSocketOptions.StartTls : SecureSocketOptions.None;
                _client.Connect(MailHost, MailPort, options);
                _client.Authenticate(PopUsername, PopPassword);
            });
        }

        /// <summary>Ends the session with QUIT, which commits deletions.</summary>
        public bool Pop3EndSession()
        {
            return Run(() =>
            {
                if (_client.IsConnected)
                    _client.Disconnect(true);
            });
        }

        /// <summary>Number of messages in the mailbox, or -1 on failure.</summary>
        public int CheckMail()
        {
            int count = -1;
            if (!Pop3BeginSession())
                return -1;
            Run(() => count = _client.Count);
            return count;
        }

        /// <summary>Downloads every message, leaving them on the server.</summary>
        public EmailBundle CopyMail() => Download(false);

        /// <summary>Downloads every message and marks each for deletion (done when the session ends).</summary>
        public EmailBundle TransferMail() => Download(true);

        public Email FetchEmail(string uidl)
        {
            Email result = null;
            if (!Pop3BeginSession())
                return null;
            Run(() =>
            {
                int index = IndexOfUid(uidl);
                result = Email.FromMessage(_client.GetMessage(index), 0, uidl);
            });
            return result;
        }

        /// <summary>Marks the message for deletion; it is removed when the session ends.</summary>
        public bool DeleteByUidl(string uidl)
        {
            if (!Pop3BeginSession())
                return false;
            return Run(() => _client.DeleteMessage(IndexOfUid(uidl)));
        }

        public void Dispose()
        {
            _client?.Dispose();
            _client = null;
        }

        private EmailBundle Download(bool delete)
        {
            EmailBundle result = null;
            if (!Pop3BeginSession())
                return null;
            Run(() =>
            {
                var bundle = new EmailBundle();
                IList<string> uids = _client.Capabilities.HasFlag(Pop3Capabilities.UIDL) ? _client.GetMessageUids() : null;
                for (int i = 0; i < _client.Count; i++)
                {
                    bundle.Add(Email.FromMessage(_client.GetMessage(i), 0, uids != null ? uids[i] : null));
                    if (delete)
                        _client.DeleteMessage(i);
                }
                result = bundle;
            });
            return result;
        }

        private int IndexOfUid(string uidl)
        {
            var uids = _client.GetMessageUids();
            int index = uids.IndexOf(uidl);
            if (index < 0)
                throw new InvalidOperationException("No message with UIDL " + uidl);
            return index;
        }

        private bool Run(Action action)
        {
            try
            {
                action();
                LastErrorText = "";
                return true;
            }
            catch (Exception ex)
            {
                LastErrorText = ex.GetType().Name + ": " + ex.Message;
                return false;
            }
        }
    }
}
