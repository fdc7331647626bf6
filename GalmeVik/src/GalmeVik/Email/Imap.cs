/*
 * Retrieves email from an IMAP server through the Chilkat library, implementing the retrieval
 * interface used by the wider mail code. Connect caches the options of the last successful login
 * so a repeat call with equal options reuses the live session, and every later operation depends
 * on that session. Each listing or download first selects a mailbox, translating '/'-separated
 * paths into the server's own hierarchy separator. Downloads fetch each message by UID, pass it to
 * the shared email processing, then optionally copy it to another mailbox and always flag and
 * expunge it on success. Exported files from a failed message are deleted.
 */
using System;
using System.Linq;
using Chilkat;
using GalmeVik.Common;
using CydaRix;
using ZenviVia;
using EmailSecurityTypes = PriraTor.Models.EmailSecurityTypes;

namespace GalmeVik.Email
{
    /// <summary>
    /// Keeps one Chilkat IMAP object for its whole lifetime, so mailbox selection, PeekMode and
    /// separator state carry over between calls; Dispose must be called to release it.
    /// </summary>
    internal sealed class Imap : IRetrieveEmail, IDisposable
    {
        private const string UNLOCK_CODE = "CHILKAT_UNLOCK_CODE_PLACEHOLDER";

        /// <summary>
        /// Applied to ConnectTimeout before each new connection, which Chilkat measures in seconds.
        /// </summary>
        private const int CONNECTION_TIMEOUT = 10;

        /// <summary>
        /// Used when a caller supplies no mailbox path, or only whitespace.
        /// </summary>
        private const string DEFAULT_MAILBOX = "Inbox";

        private Chilkat.Imap _imapConnection;                   // Chilkat Imap Connection object
        /// <summary>
        /// Holds the options of the last successful login and is reset to its default on any
        /// reconnect attempt or Disconnect, so a cached match only exists while a login has
        /// succeeded.
        /// </summary>
        private EmailConnectionOptions _connectOptions;         // stored Connect Ioptions used to avoid unnecessary reconnection

        /// <summary>
        /// Caller-facing mailbox path separator; it is converted to and from whatever separator the
        /// server reports.
        /// </summary>
        private const char PATH_SEPARATOR = '/';

        /// <summary>
        /// A failed unlock is only logged, so construction still succeeds and later Chilkat calls
        /// report their own errors.
        /// </summary>
        public Imap()
        {
            _imapConnection = new Chilkat.Imap();
            if (!_imapConnection.UnlockComponent(UNLOCK_CODE))
            {
                MireTo.DebugError(_imapConnection.LastErrorText);
                _imapConnection.IsUnlocked();
            }
        }

        /// <summary>
        /// Returns true on a reused or newly authenticated session; on failure error_message holds
        /// Chilkat's LastErrorText or the exception message. Both Connect and Login must succeed
        /// before the options are cached.
        /// </summary>
        public bool Connect(EmailConnectionOptions connection_options, out string error_message)
        {
            bool ok = false;
            error_message = null;
            try
            {
                // Reuse needs both equal options and a live socket, so a dropped session with the
                // same options still reconnects.
                if (_connectOptions.Equals(connection_options) && IsConnected())
                {
                    MireTo.DebugMessage("Reusing existing IMAP connection", MessageSeverity.InfoDetail);
                    return true;
                }
                // Clearing the cache before reconnecting means a failed connect or login can never
                // be mistaken for a reusable session on the next call.
                _connectOptions = default(EmailConnectionOptions);

                _imapConnection.ConnectTimeout = CONNECTION_TIMEOUT;
                _imapConnection.Port = connection_options.Port;

                // IMAP SSL/TLS Transport Setting
                // plain text		ssl=false		startTls=false
                // explicit TLS/SSL	ssl=false		startTls=true
                // implicit TLS/SSL	ssl=true		(startTls is ignored)
                _imapConnection.Ssl = false;        // Plaintext or upgrade to explicit TLS/SSL
                _imapConnection.StartTls = false;

                // Any security type other than Explicit or Implicit keeps the plaintext settings
                // made just above.
                switch (connection_options.SecurityType)
                {
                    case EmailSecurityTypes.Explicit:
                        MireTo.DebugMessage("Setting IMAP Security = Explicit TLS/SSL", MessageSeverity.InfoDetail);
                        _imapConnection.StartTls = true;
                        break;
                    case EmailSecurityTypes.Implicit:
                        MireTo.DebugMessage("Setting IMAP Security = Implicit TLS/SSL", MessageSeverity.InfoDetail);
                        _imapConnection.Ssl = true;
                        break;
                    default:
                        // default = EmailSecurityTypes.None
                        break;
                }
                MireTo.DebugMessage($"Connecting to IMAP Server = {connection_options.Server}, Port = {connection_options.Port}", MessageSeverity.InfoDetail);
                // Login only runs if the transport connection succeeded, so error_message reflects
                // whichever step failed first.
                ok = _imapConnection.Connect(connection_options.Server);
                if (ok)
                {
                    MireTo.DebugMessage($"Authenticating User {connection_options.Username}", MessageSeverity.InfoDetail);
                    ok = _imapConnection.Login(connection_options.Username, connection_options.Password);
                    if (ok)
                    {
                        MireTo.DebugMessage("IMAP connected okay", MessageSeverity.InfoDetail);
                        _connectOptions = connection_options;
                    }
                    else
                    {
                        error_message = _imapConnection.LastErrorText;
                        MireTo.DebugMessage($"IMAP Login Failed - {error_message}", MessageSeverity.WarnNormal);
                    }
                }
                else
                {
                    error_message = _imapConnection.LastErrorText;
                    MireTo.DebugMessage($"IMAP Connect Failed - {error_message}", MessageSeverity.WarnNormal);
                }
            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                MireTo.DebugError(ex);
                ok = false;
            }
            return ok;
        }

        /// <summary>
        /// Clears the cached options first so a later Connect always reconnects, even if the
        /// disconnect itself throws; exceptions are logged and not rethrown.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                _connectOptions = default(EmailConnectionOptions);
                if (_imapConnection.IsConnected())
                {
                    MireTo.DebugMessage("Disconnecting IMAP session", MessageSeverity.InfoDetail);
                    _imapConnection.Disconnect();
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Converts a '/'-separated path to the server's separator and selects it. For example
        /// "/Archive/Done/" on a server reporting '.' is trimmed to "Archive/Done" and becomes
        /// "Archive.Done". A path without '/' is passed to the server unchanged.
        /// </summary>
        private bool SelectMailbox(string mailbox_path)
        {
            if (string.IsNullOrWhiteSpace(mailbox_path)) mailbox_path = DEFAULT_MAILBOX;
            // check if path contains separator characters and fix for IMAP protocol
            if (mailbox_path.Contains(PATH_SEPARATOR))
            {
                // IMAP - The server response should contain the SEPARATOR.
                _imapConnection.ListMailboxes("", "");       // must call to fill in the SeparatorChar
                // SeparatorChar is read only after the listing call above, which populates it from
                // the server response.
                char imap_separator = (char)_imapConnection.SeparatorChar;
                mailbox_path = mailbox_path.Trim(PATH_SEPARATOR).Replace(PATH_SEPARATOR, imap_separator);
            }
            MireTo.DebugMessage($"Selecting the IMAP mailbox: {mailbox_path}", MessageSeverity.InfoDetail);
            return _imapConnection.SelectMailbox(mailbox_path);
        }

        /// <summary>
        /// Returns true with only the selectable entries from the listing; mailbox_names stays null
        /// when none are selectable. A null listing gives false with a fixed message, and
        /// exceptions give false with their message.
        /// </summary>
        internal bool GetMailboxes(out string[] mailbox_names, out string error_message)
        {
            bool ok = true;
            mailbox_names = null;
            error_message = "";

            try
            {
                MireTo.DebugMessage("Listing IMAP mailboxes", MessageSeverity.InfoDetail);
                // The empty pattern here differs from the "*" pattern used by
                // GetMailboxesAndFolders.
                Mailboxes mailboxes = _imapConnection.ListMailboxes("", "");
                // the ListMailboxes returns all mailboxes and subfolders
                // so just return the mailbox names - the raw Mailboxlist also contains the subfolder names
                if (mailboxes != null)
                {
                    for (int mailbox_index = 0; mailbox_index < mailboxes.Count; mailbox_index++)
                    {
                        // Non-selectable entries, which cannot be opened with SelectMailbox, are
                        // left out.
                        if (mailboxes.IsSelectable(mailbox_index))
                        {
                            string mailbox_name = mailboxes.GetName(mailbox_index);
                            ArrayUtil.Append(ref mailbox_names, mailbox_name);
                        }
                    }
                }
                else
                {
                    MireTo.DebugMessage($"List IMAP mailboxes failed - {_imapConnection.LastErrorText}", MessageSeverity.WarnNormal);
                    error_message = "List mailboxs failed";
                    ok = false;
                }
            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                MireTo.DebugError(ex);
                ok = false;
            }
            return ok;
        }

        /// <summary>
        /// Lists every level with the "*" pattern and returns selectable names in '/' form, the
        /// reverse of SelectMailbox, so a returned name can be passed back as a mailbox path. For
        /// example "INBOX.Reports" with a '.' separator becomes "INBOX/Reports". Unlike
        /// GetMailboxes it throws on a failed listing instead of returning false.
        /// </summary>
        internal System.Collections.Generic.List<string> GetMailboxesAndFolders()
        {
            // get mailBox Subfolders from IMAP server, include the mailbox in the subfolder path
            System.Collections.Generic.List<string> mailBoxNames = new System.Collections.Generic.List<string>();

            MireTo.DebugMessage("Listing IMAP mailbox subfolders", MessageSeverity.InfoDetail);
            Mailboxes mailboxes = _imapConnection.ListMailboxes("", "*");
            if (mailboxes != null)
            {
                char imap_separator = (char)_imapConnection.SeparatorChar;

                for (int mailbox_index = 0; mailbox_index < mailboxes.Count; mailbox_index++)
                {
                    if (mailboxes.IsSelectable(mailbox_index))
                    {
                        string mailboxName = mailboxes.GetName(mailbox_index);

                        // convert the server's separator to the standard path separator and trim
                        mailboxName = mailboxName.Replace(imap_separator, PATH_SEPARATOR).Trim(PATH_SEPARATOR);
                        mailBoxNames.Add(mailboxName);
                    }
                }
            }
            else
            {
                throw new Exception($"List IMAP mailbox subfolders failed - {_imapConnection.LastErrorText}");
            }
            return mailBoxNames;
        }

        /// <summary>
        /// Downloads the listed items by their Uidl as IMAP UIDs. A null array returns false before
        /// any mailbox is selected, while an empty array selects the mailbox and reports success.
        /// The loop stops at the first message whose processing fails, but a message the server
        /// cannot return is logged, counted in progress and skipped without failing the call.
        /// </summary>
        public bool DownloadEmails(EmailItem[] email_items, EmailDownloadOptions download_options, string output_folder, IProgressable progress_status, out string error_message)
        {
            bool ok = true;
            error_message = null;
            try
            {
                if (email_items == null)
                {
                    MireTo.DebugMessage("No emails items specified for download", MessageSeverity.InfoDetail);
                    error_message = "No emails items specified for download";
                    return false;
                }

                if (!SelectMailbox(download_options.Mailbox))
                {
                    MireTo.DebugMessage($"Unable to select mailbox - {_imapConnection.LastErrorText}", MessageSeverity.WarnNormal);
                    error_message = "Unable to select mailbox and subfolder";
                    return false;
                }

                int num_emails = ArrayUtil.Length(email_items);

                // number of progress bar increments
                int progress_total = num_emails + 1;
                int progress_completed = 0;
                ProgressUtil.InitialiseProgress(progress_status, "Downloading Email(s) ... Please Wait", "", progress_total);

                if (num_emails > 0)
                {
                    // Indicate that we don't want IMAP PEEK behavior.  We do want to set the \Seen flags when we download emails.
                    _imapConnection.PeekMode = false;

                    for (int email_count = 0; email_count < ArrayUtil.Length(email_items) && ok != false; email_count++)
                    {
                        // Uidl strings are parsed to integers, with -1 given as the conversion
                        // default; the second argument to FetchSingle marks the value as a UID
                        // rather than a sequence number.
                        int current_uidl = CommonFunctions.ForceConvertToInt32(email_items[email_count].Uidl, -1);
                        // Chilkat fetch
                        Chilkat.Email email_message = _imapConnection.FetchSingle(current_uidl, true);
                        try
                        {
                            if (email_message == null)
                            {
                                string message = $"Retrieve email {email_count + 1} of {num_emails} failed";
                                ProgressUtil.IncrementProgress(progress_status, message, ++progress_completed, progress_total);
                                MireTo.DebugMessage(message, MessageSeverity.WarnNormal);
                                MireTo.DebugMessage($"IMAP Error = {_imapConnection.LastErrorText}", MessageSeverity.WarnNormal);
                            }
                            else
                            {
                                MireTo.DebugMessage($"Downloading email {email_count + 1} of {num_emails}", MessageSeverity.InfoDetail);
                                // ProcessEmail also copies and deletes the message on the server,
                                // so a true result means the message has left this mailbox.
                                ok = ProcessEmail(email_message, output_folder, download_options, out error_message);
                                if (ok)
                                {
                                    string showMessage = $"Retrieved email {email_count + 1} of {num_emails}";
                                    ProgressUtil.IncrementProgress(progress_status, showMessage, ++progress_completed, progress_total);
                                }
                            }
                        }
                        finally
                        {
                            // Each fetched message is disposed inside the loop so Chilkat objects
                            // do not accumulate across a large download.
                            if (email_message != null) email_message.Dispose();
                        }
                    }
                    if (ok)
                    {
                        MireTo.DebugMessage($"IMAP server downloaded {num_emails} emails", MessageSeverity.InfoDetail);
                        ProgressUtil.CompleteProgress(progress_status, $"Download of {num_emails} emails complete");
                    }
                    else
                    {
                        MireTo.DebugMessage($"Download emails failed: {error_message}", MessageSeverity.InfoDetail);
                        ProgressUtil.CompleteProgress(progress_status, "Download emails failed");
                    }
                }
                else
                {
                    MireTo.DebugMessage("No emails to download", MessageSeverity.InfoDetail);
                    ProgressUtil.CompleteProgress(progress_status, "No emails to download");
                }
            }
            catch (Exception ex)
            {
                ProgressUtil.CompleteProgress(progress_status, $"Download emails failed");
                error_message = ex.Message;
                MireTo.DebugError(ex);
                ok = false;
            }
            return ok;
        }

        /// <summary>
        /// Converts the target path as SelectMailbox does, then copies the message by UID. The move
        /// is completed only by the DeleteEmail call that ProcessEmail makes afterwards. Failure
        /// throws so ProcessEmail can skip the delete and remove exported files.
        /// </summary>
        private void CopyEmail(int current_uidl, string target_mailbox_path)
        {
            // check if path contains separator characters and fix for IMAP protocol
            if (target_mailbox_path.Contains(PATH_SEPARATOR))
            {
                // IMAP - The server response should contain the SEPARATOR.
                _imapConnection.ListMailboxes("", "");       // must call to fill in the SeparatorChar
                char imap_separator = (char)_imapConnection.SeparatorChar;
                target_mailbox_path = target_mailbox_path.Trim(PATH_SEPARATOR).Replace(PATH_SEPARATOR, imap_separator);
            }

            MireTo.DebugMessage($"Moving email to mailbox: {target_mailbox_path}", MessageSeverity.InfoDetail);
            bool ok = _imapConnection.Copy(current_uidl, true, target_mailbox_path);
            if (!ok)
            {
                throw new Exception($"Copy email to mailbox failed - {_imapConnection.LastErrorText}");
            }
        }

        /// <summary>
        /// Sets the \Deleted flag by UID, then expunges, which permanently removes every message
        /// flagged deleted in the selected mailbox, not only this one. A failed flag throws before
        /// expunging.
        /// </summary>
        private void DeleteEmail(int current_uidl)
        {
            if (!_imapConnection.SetFlag(current_uidl, true, "Deleted", 1))
            {
                throw new Exception($"Flag email as deleted failed - {_imapConnection.LastErrorText}");
            }
            _imapConnection.Expunge();
        }

        /// <summary>
        /// Downloads messages that are not flagged deleted from the selected mailbox, up to
        /// DownloadCountLimit when that is positive, with the same stop-on-processing-failure and
        /// skip-on-fetch-failure rules as DownloadEmails.
        /// </summary>
        public bool DownloadAvailableEmails(EmailDownloadOptions download_options, string output_folder, IProgressable progress_status, out string error_message)
        {
            bool ok = true;
            error_message = "";
            try
            {
                if (!SelectMailbox(download_options.Mailbox))
                {
                    MireTo.DebugMessage($"Unable to select mailbox - {_imapConnection.LastErrorText}", MessageSeverity.WarnNormal);
                    error_message = "Unable to select mailbox and subfolder";
                    return false;
                }

                // initilaise progress before search for unread
                ProgressUtil.InitialiseProgress(progress_status, "Downloading Email(s) ... Please Wait", "Checking for unread emails", 1);

                // check for unread messages / emails
                using (MessageSet messageSet = _imapConnection.Search("UNDELETED", true))
                {
                    int num_unread = messageSet.Count;
                    MireTo.DebugMessage($"IMAP server unread message count = {num_unread}", MessageSeverity.InfoDetail);

                    if (num_unread > 0)
                    {
                        // Indicate that we don't want IMAP PEEK behavior.  We do want to set the \Seen flags when we download unread emails.
                        _imapConnection.PeekMode = false;

                        // A limit of zero or below means no cap; otherwise only the first N
                        // results of the search are fetched.
                        if (download_options.DownloadCountLimit > 0 && num_unread > download_options.DownloadCountLimit)
                        {
                            MireTo.DebugMessage($"Restricting download to {download_options.DownloadCountLimit} emails", MessageSeverity.InfoDetail);
                            num_unread = download_options.DownloadCountLimit;
                        }

                        // number of progress bar increments
                        int progress_total = num_unread + 1;
                        // Starts at 1 because the initial progress step covered the search; for 5
                        // messages the total is 6 and increments run from 2 to 6.
                        int progress_completed = 1;

                        for (int email_count = 0; email_count < num_unread && ok != false; email_count++)
                        {
                            MireTo.DebugMessage($"Downloading email {email_count + 1} of {num_unread}", MessageSeverity.InfoDetail);
                            // Messages are fetched in search result order, so with a limit the
                            // earliest entries in the set are the ones downloaded.
                            Chilkat.Email email_message = _imapConnection.FetchSingle(messageSet.GetId(email_count), true);
                            try
                            {
                                if (email_message == null)
                                {
                                    string message = $"Retrieve email {email_count + 1} of {num_unread} failed";
                                    ProgressUtil.IncrementProgress(progress_status, message, ++progress_completed, progress_total);
                                    MireTo.DebugMessage(message, MessageSeverity.WarnNormal);
                                    MireTo.DebugMessage($"IMAP Error = {_imapConnection.LastErrorText}", MessageSeverity.WarnNormal);
                                }
                                else
                                {
                                    // Success deletes the message on the server, so a repeated
                                    // call only sees what remains.
                                    ok = ProcessEmail(email_message, output_folder, download_options, out error_message);
                                    if (ok)
                                    {
                                        string showMessage = $"Retrieved email {email_count + 1} of {num_unread}";
                                        ProgressUtil.IncrementProgress(progress_status, showMessage, ++progress_completed, progress_total);
                                    }
                                }
                            }
                            finally
                            {
                                if (email_message != null) email_message.Dispose();
                            }
                        }
                        if (ok)
                        {
                            MireTo.DebugMessage($"IMAP server downloaded {num_unread} emails", MessageSeverity.InfoDetail);
                            ProgressUtil.CompleteProgress(progress_status, $"Download of {num_unread} emails complete");
                        }
                        else
                        {
                            MireTo.DebugMessage($"Download emails failed: {error_message}", MessageSeverity.InfoDetail);
                            ProgressUtil.CompleteProgress(progress_status, "Download emails failed");
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage("No emails found for download", MessageSeverity.InfoDetail);
                        ProgressUtil.CompleteProgress(progress_status, "No emails to download");
                    }
                }
            }
            catch (Exception ex)
            {
                ProgressUtil.CompleteProgress(progress_status, $"Download emails failed");
                error_message = ex.Message;
                MireTo.DebugError(ex);
                ok = false;
            }
            return ok;
        }

        /// <summary>
        /// Builds a summary item per message without downloading files or changing the server.
        /// Fetch failures are logged and skipped, available_emails stays null when nothing is
        /// fetched, and the result is true unless mailbox selection fails or an exception is
        /// thrown.
        /// </summary>
        public bool GetAvailableEmails(EmailDownloadOptions download_options, out EmailItem[] available_emails, out string error_message)
        {
            bool ok = false;
            available_emails = null;
            error_message = null;
            try
            {
                if (!SelectMailbox(download_options.Mailbox))
                {
                    MireTo.DebugMessage($"Unable to select mailbox - {_imapConnection.LastErrorText}", MessageSeverity.WarnNormal);
                    error_message = "Unable to select mailbox and subfolder";
                    return false;
                }

                // set PeekMode = true before doing a Search or FetchSingle to avoid the \Seen flag being set.
                _imapConnection.PeekMode = true;

                using (MessageSet messageSet = _imapConnection.Search("UNDELETED", true))
                {
                    int num_emails = messageSet.Count;
                    MireTo.DebugMessage($"IMAP message count = {num_emails}", MessageSeverity.InfoDetail);

                    // The same limit rule as the download methods applies, so the preview matches
                    // what a later download would take.
                    if (download_options.DownloadCountLimit > 0 && num_emails > download_options.DownloadCountLimit)
                    {
                        MireTo.DebugMessage($"Restricting query to {download_options.DownloadCountLimit} emails", MessageSeverity.InfoDetail);
                        num_emails = download_options.DownloadCountLimit;
                    }

                    for (int email_count = 0; email_count < num_emails; email_count++)
                    {
                        Chilkat.Email email_message = _imapConnection.FetchSingle(messageSet.GetId(email_count), true);
                        try
                        {
                            if (email_message == null)
                            {
                                MireTo.DebugMessage($"Fetch email {email_count + 1} of {num_emails} failed", MessageSeverity.WarnNormal);
                                MireTo.DebugMessage($"IMAP Error = {_imapConnection.LastErrorText}", MessageSeverity.WarnNormal);
                            }
                            else
                            {
                                EmailItem avail_email = new EmailItem
                                {
                                    Uidl = email_message.GetImapUid().ToString(),
                                    Subject = email_message.Subject,
                                    From = email_message.From,
                                    Received = email_message.LocalDateStr,
                                    NumAttachments = _imapConnection.GetMailNumAttach(email_message),
                                    SizeInBytes = GetEmailSizeFromHeader(email_message)
                                };
                                // HTML is preferred when present, with the flag telling the caller
                                // how to render BodyText.
                                if (email_message.HasHtmlBody())
                                {
                                    avail_email.BodyText = email_message.GetHtmlBody();
                                    avail_email.UseHTMLFormat = true;
                                }
                                else
                                {
                                    avail_email.BodyText = email_message.GetPlainTextBody();
                                    avail_email.UseHTMLFormat = false;
                                }
                                ArrayUtil.Append(ref available_emails, avail_email);
                            }
                        }
                        finally
                        {
                            if (email_message != null) email_message.Dispose();
                        }
                    }
                }
                ok = true;
            }
            catch (Exception e)
            {
                error_message = e.Message;
                MireTo.DebugError(e);
                ok = false;
            }
            return ok;
        }

        /// <summary>
        /// Adds every attachment size to the message Size. For example Size 2000 with attachments
        /// of 500 and 300 gives 2800. The attachment count is re-read on each loop pass.
        /// </summary>
        private int GetEmailSizeFromHeader(Chilkat.Email email_message)
        {
            // estimate the size of email - only includes attachments and not any embedded content such as images in body text
            int size = email_message.Size;
            for (int attachment_count = 0; attachment_count < _imapConnection.GetMailNumAttach(email_message); attachment_count++)
            {
                size = size + _imapConnection.GetMailAttachSize(email_message, attachment_count);
            }
            return size;
        }

        /// <summary>
        /// Any exception from the status check is swallowed and treated as not connected, so
        /// Connect falls back to a fresh connection.
        /// </summary>
        private bool IsConnected()
        {
            bool connected = false;
            try
            {
                if (_imapConnection != null)
                {
                    MireTo.DebugMessage("Checking IMAP connection status", MessageSeverity.InfoDetail);
                    connected = _imapConnection.IsConnected();
                }
            }
            catch { }
            return connected;
        }

        /// <summary>
        /// Exports the message through the shared EmailUtil processing, then on success optionally
        /// copies it to MoveToMailbox and always deletes it from the current mailbox. The copy runs
        /// before the delete so a failed copy throws and leaves the message on the server.
        /// </summary>
        private bool ProcessEmail(Chilkat.Email email_message, string output_folder_path, EmailDownloadOptions download_options, out string error_message)
        {
            bool ok = false;
            string[] exported_files = null;
            error_message = "";
            try
            {
                // the Uidl (unique email identifier) for IMAP are integer strings
                int current_uidl = email_message.GetImapUid();
                // general email processing for all connection types
                ok = EmailUtil.ProcessEmail(email_message, current_uidl.ToString(), output_folder_path, download_options, out exported_files);

                if (ok)
                {
                    // IMAP specific email processing (move to mailbox / delete email)
                    if (!string.IsNullOrEmpty(download_options.MoveToMailbox))
                    {
                        CopyEmail(current_uidl, download_options.MoveToMailbox);
                    }
                    MireTo.DebugMessage("Deleting email from mailbox", MessageSeverity.InfoDetail);
                    // Deletion happens whether or not a copy was made, so without MoveToMailbox
                    // the message is removed from the server entirely.
                    DeleteEmail(current_uidl);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                error_message = ex.Message;
                ok = false;
            }
            finally
            {
                // if an error occurred prevent partially downloaded email ending up in output folder
                if (!ok && ArrayUtil.Length(exported_files)>0)
                {
                    MireTo.DebugMessage("Deleting files from failed email download", MessageSeverity.InfoNormal);
                    Array.ForEach(exported_files, file=> FileSystemUtil.SafeDeleteFile(file, PriraTor.Models.MessageSeverity.InfoDetail));
                }
            }
            return ok;
        }

        /// <summary>
        /// Releases the Chilkat object without calling Disconnect first, and logs instead of
        /// rethrowing any exception.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (_imapConnection != null)
                {
                    MireTo.DebugMessage("Disposing Imap", MessageSeverity.InfoDetail);
                    _imapConnection.Dispose();
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
    }
}
