// Stand-in for Chilkat.Imap (ChilkatDotNet4): an IMAP client over MailKit's ImapClient, connecting to
// whatever host/port the caller's settings give.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Search;
using MailKit.Security;

namespace Chilkat
{
    public class Imap : IDisposable
    {
        private ImapClient _client = new ImapClient();
        private IMailFolder _selected;

        public int Port { get; set; } = 143;
        public bool Ssl { get; set; }
        public bool StartTls { get; set; }
        /// <summary>Seconds.</summary>
        public int ConnectTimeout { get; set; } = 30;
        /// <summary>When true, fetching leaves the \Seen flag alone.</summary>
        public bool PeekMode { get; set; }
        public string LastErrorText { get; private set; } = "";
        /// <summary>The server's hierarchy separator, known after ListMailboxes.</summary>
        public char SeparatorChar { get; private set; } = '/';

        /// <summary>Accepts the call; no licence state is kept.</summary>
        public bool UnlockComponent(string unlock_code) => true;

        public bool IsUnlocked() => true;

        public bool Connect(string hostname)
        {
            return Run(() =>
            {
                if (string.IsNullOrEmpty(hostname))
                    throw new ArgumentException("Empty hostname");
                // MailKit applies Timeout to every network operation, not only the connect, so
                // here ConnectTimeout also limits later reads and writes; Chilkat keeps a separate
                // ReadTimeout for those.
                _client.Timeout = ConnectTimeout > 0 ? ConnectTimeout * 1000 : 100000;
                // The component does not check server certificates unless asked to.
                _client.ServerCertificateValidationCallback = (s, c, h, e) => true;
                var options = Ssl ? SecureSocketOptions.SslOnConnect
                    : StartTls ? SecureSocketOptions.StartTls : SecureSocketOptions.None;
                _client.Connect(hostname, Port, options);
            });
        }

        public bool Login(string login, string password)
        {
            return Run(() => _client.Authenticate(login, password));
        }

        public bool IsConnected() => _client != null && _client.IsConnected;

        public bool Disconnect()
        {
            return Run(() =>
            {
                _selected = null;
                if (_client.IsConnected)
                    _client.Disconnect(true);
            });
        }

        /// <summary>
        /// LIST reference + wildcard ('*' any characters, '%' any but the separator); an empty wildcard
        /// lists everything under the reference. Null on failure.
        /// </summary>
        public Mailboxes ListMailboxes(string reference, string wildcarded_mailbox)
        {
            Mailboxes result = null;
            Run(() =>
            {
                // This stub takes folders only from the first personal namespace and filters them
                // locally with a regex, whereas Chilkat sends the reference and wildcard to the
                // server in a LIST command.
                var ns = _client.PersonalNamespaces.Count > 0 ? _client.PersonalNamespaces[0] : new FolderNamespace('/', "");
                SeparatorChar = ns.DirectorySeparator;
                var folders = _client.GetFolders(ns, false);
                string pattern = (reference ?? "") + (string.IsNullOrEmpty(wildcarded_mailbox) ? "*" : wildcarded_mailbox);
                var regex = new Regex("^" + Regex.Escape(pattern).Replace("\\*", ".*").Replace("%", "[^" + Regex.Escape(SeparatorChar.ToString()) + "]*") + "$",
                    RegexOptions.IgnoreCase);
                var list = new List<IMailFolder>();
                foreach (var folder in folders)
                {
                    if (regex.IsMatch(folder.FullName))
                        list.Add(folder);
                }
                result = new Mailboxes(list);
            });
            return result;
        }

        public bool SelectMailbox(string mailbox)
        {
            return Run(() =>
            {
                var folder = _client.GetFolder(mailbox);
                folder.Open(FolderAccess.ReadWrite);
                _selected = folder;
            });
        }

        public MessageSet Search(string criteria, bool b_uid)
        {
            MessageSet result = null;
            Run(() =>
            {
                var folder = RequireSelected();
                var uids = folder.Search(ParseCriteria(criteria));
                var ids = b_uid ? uids.Select(u => (int)u.Id).ToList()
                                : folder.Fetch(uids, MessageSummaryItems.UniqueId).Select(s => s.Index + 1).ToList();
                result = new MessageSet(ids, b_uid);
            });
            return result;
        }

        public Email FetchSingle(int msg_id, bool b_uid)
        {
            Email result = null;
            Run(() => result = Fetch(RequireSelected(), msg_id, b_uid));
            return result;
        }

        public EmailBundle FetchBundle(MessageSet message_set)
        {
            EmailBundle result = null;
            Run(() =>
            {
                var folder = RequireSelected();
                var bundle = new EmailBundle();
                for (int i = 0; i < message_set.Count; i++)
                    bundle.Add(Fetch(folder, message_set.GetId(i), message_set.HasUids));
                result = bundle;
            });
            return result;
        }

        public bool Copy(int msg_id, bool b_uid, string copy_to_mailbox)
        {
            return Run(() =>
            {
                var folder = RequireSelected();
                var target = _client.GetFolder(copy_to_mailbox);
                if (b_uid)
                    folder.CopyTo(new UniqueId((uint)msg_id), target);
                else
                    folder.CopyTo(msg_id - 1, target);
            });
        }

        /// <summary>Sets (value 1) or clears (0) a system flag such as "Deleted" or "\Seen".</summary>
        public bool SetFlag(int msg_id, bool b_uid, string flag_name, int value)
        {
            return Run(() =>
            {
                var folder = RequireSelected();
                MessageFlags flag;
                // Only the system flags named in MailKit's MessageFlags are accepted here; custom
                // keywords such as $label1, which Chilkat can set, fail with an error in this
                // stub.
                if (!Enum.TryParse(flag_name.TrimStart('\\'), true, out flag) || flag == MessageFlags.None)
                    throw new ArgumentException("Unknown flag: " + flag_name);
                var request = new StoreFlagsRequest(value != 0 ? StoreAction.Add : StoreAction.Remove, flag) { Silent = true };
                if (b_uid)
                    folder.Store(new UniqueId((uint)msg_id), request);
                else
                    folder.Store(msg_id - 1, request);
            });
        }

        public bool Expunge()
        {
            return Run(() => RequireSelected().Expunge());
        }

        public int GetMailNumAttach(Email email) => email == null ? 0 : email.NumAttachments;

        public int GetMailAttachSize(Email email, int attach_index) => email == null ? 0 : email.GetAttachmentSize(attach_index);

        public void Dispose()
        {
            _client?.Dispose();
            _client = null;
        }

        private Email Fetch(IMailFolder folder, int msg_id, bool b_uid)
        {
            UniqueId uid;
            if (b_uid)
            {
                uid = new UniqueId((uint)msg_id);
            }
            else
            {
                var summary = folder.Fetch(new[] { msg_id - 1 }, MessageSummaryItems.UniqueId).FirstOrDefault();
                if (summary == null)
                    throw new InvalidOperationException("No message with sequence number " + msg_id);
                uid = summary.UniqueId;
            }
            var message = folder.GetMessage(uid);
            if (!PeekMode)
                folder.Store(uid, new StoreFlagsRequest(StoreAction.Add, MessageFlags.Seen) { Silent = true });
            return Email.FromMessage(message, (int)uid.Id, uid.Id.ToString());
        }

        private static SearchQuery ParseCriteria(string criteria)
        {
            // This stub understands only an empty string and these five keywords, and anything
            // else makes Search return null; Chilkat passes any IMAP search string on to the
            // server.
            switch ((criteria ?? "").Trim().ToUpperInvariant())
            {
                case "":
                case "ALL": return SearchQuery.All;
                case "UNDELETED": return SearchQuery.NotDeleted;
                case "DELETED": return SearchQuery.Deleted;
                case "SEEN": return SearchQuery.Seen;
                case "UNSEEN": return SearchQuery.NotSeen;
                default: throw new NotSupportedException("Search criteria not supported: " + criteria);
            }
        }

        private IMailFolder RequireSelected()
        {
            if (_selected == null)
                throw new InvalidOperationException("No mailbox is selected");
            return _selected;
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

    /// <summary>Stand-in for Chilkat.Mailboxes: the result of a LIST.</summary>
    public class Mailboxes
    {
        private readonly List<IMailFolder> _folders;

        internal Mailboxes(List<IMailFolder> folders)
        {
            _folders = folders;
        }

        public int Count => _folders.Count;

        public string GetName(int index) => _folders[index].FullName;

        public bool IsSelectable(int index)
        {
            var attributes = _folders[index].Attributes;
            return (attributes & (FolderAttributes.NoSelect | FolderAttributes.NonExistent)) == 0;
        }
    }

    /// <summary>Stand-in for Chilkat.MessageSet: message ids (UIDs or sequence numbers) from a search.</summary>
    public class MessageSet : IDisposable
    {
        private readonly List<int> _ids;

        internal MessageSet(List<int> ids, bool has_uids)
        {
            _ids = ids;
            HasUids = has_uids;
        }

        public int Count => _ids.Count;

        public bool HasUids { get; }

        public int GetId(int index) => _ids[index];

        public void Dispose()
        {
        }
    }
}
