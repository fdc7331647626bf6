using Chilkat;
using GalmeVik.Common;
using GalmeVik.KFI;
using CydaRix;
using ZenviVia;
using EmailSecurityTypes = PriraTor.Models.EmailSecurityTypes;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

#pragma warning disable CA1724 // Type names should not match namespaces

namespace GalmeVik.Email
#pragma warning restore CA1724 // Type names should not match namespaces
{
    /// <summary>
    /// Perform IMAP Download
    /// </summary>
    [Guid("06A7605E-C5A5-4E63-A2A2-4BE88FD27CFD"), ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
    public class IMAP_Class : IRetrieveEmail
    {
        #region Declarations

        private const string UNLOCK_CODE = "YOUR_CHILKAT_UNLOCK_CODE";
        private const int CONNECTION_TIMEOUT = 10;
        private const string DEFAULT_MAILBOX = "Inbox";
        private const char SUBFOLDER_DELIMITER = '/';

        private Chilkat.Imap _imapConnection;
        private EmailConnectionOptions _connectOptions;

        #endregion

        #region Connection Methods

        /// <summary>
        /// Must run before any other call, since every method uses _imapConnection without a null
        /// check. A failed unlock is logged only, and later calls go on with the same object.
        /// </summary>
        public void Initialise()
        {
            _imapConnection = new Chilkat.Imap();
            bool success = false;

            // chilkat main unlock
            success = _imapConnection.UnlockComponent(UNLOCK_CODE);
            if (!success)
            {
                MireTo.DebugError(_imapConnection.LastErrorText);
                // note: check the IMAP class is unlocked 
                bool unlocked = _imapConnection.IsUnlocked();
            }
        }

        /// <summary>
        /// Returns true without a new login when the options equal the last successful ones and the
        /// socket is still up. The stored options are cleared before trying, so a failed attempt
        /// never leaves stale details to match against.
        /// </summary>
        public bool Connect(
            ref EmailConnectionOptions connection_options,
            ref string error_message)
        {
            bool success = false;
            error_message = null;

            try
            {
                // re-use existing connection if details are the same
                // code seen to run a lot and gives errors on restart
                if (_connectOptions.Equals(connection_options) && IsConnected())
                {
                    MireTo.DebugMessage("Reusing existing IMAP connection", MessageSeverity.InfoDetail);
                    return true;
                }

                // assume new connection
                _connectOptions = default(EmailConnectionOptions); 

                // settings
                _imapConnection.ConnectTimeout = CONNECTION_TIMEOUT;
                // Ssl and StartTls are both reset first, so a security type left over from an
                // earlier connection cannot carry over. Any security type other than the two
                // handled here connects in plain text.
                _imapConnection.Port = connection_options.Port; 
                _imapConnection.Ssl = false;
                _imapConnection.StartTls = false;

                // security setup
                switch (connection_options.SecurityType)
                {
                    case EmailSecurityTypes.ESTExplicit:
                        MireTo.DebugMessage("Setting IMAP Security = Explicit TLS/SSL", MessageSeverity.InfoDetail);
                        _imapConnection.StartTls = true;
                        break;
                    case EmailSecurityTypes.ESTImplicit:
                        MireTo.DebugMessage("Setting IMAP Security = Implicit TLS/SSL", MessageSeverity.InfoDetail);
                        _imapConnection.Ssl = true;
                        break;
                }

                // connect to the server
                MireTo.DebugMessage(string.Format(
                        "Connecting to IMAP Server = {0}, Port = {1}",
                        connection_options.Server,
                        connection_options.Port), MessageSeverity.InfoDetail);
                success = _imapConnection.Connect(connection_options.Server);

                // auth user
                if (success)
                {
                    MireTo.DebugMessage("Authenticating User " + connection_options.Username, MessageSeverity.InfoDetail);
                    success = _imapConnection.Login(connection_options.Username, connection_options.Password);
                    if (success)
                    {
                        MireTo.DebugMessage("IMAP connected okay", MessageSeverity.InfoDetail);
                        // The options are cached only after Login succeeds, so a server that
                        // accepts the socket but refuses the user is not reused next time.
                        _connectOptions = connection_options;
                    }
                    else
                    {
                        error_message = _imapConnection.LastErrorText;
                        MireTo.DebugMessage("IMAP Login Failed - " + error_message, MessageSeverity.ErrorSevere);
                    }
                }
                else
                {
                    error_message = _imapConnection.LastErrorText;
                    MireTo.DebugMessage("IMAP Connect Failed - " + error_message, MessageSeverity.ErrorSevere);
                }

            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                MireTo.DebugError(ex);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Clears the cached options even when the socket is already closed, so the next Connect
        /// always does a full connect and login.
        /// </summary>
        public void Disconnect()
        {
            // notes: if the ip changes then we need to disconnect and reconnect
            // if we do not disconnect then the new IP does not take effect until
            // after the service is re-started

            // resets connection details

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
        /// An empty or whitespace mailbox name falls back to "Inbox". Subfolders are given with '/'
        /// and are rewritten to the server's own separator, e.g. "/Archive/2/" with separator '.'
        /// selects "Inbox.Archive.2".
        /// </summary>
        private bool SelectMailbox(string mailbox_name, string subfolder_name)
        {
            // if input blank use default name
            if (string.IsNullOrWhiteSpace(mailbox_name))
                mailbox_name = DEFAULT_MAILBOX;

            // add separator and subfolder name
            string selected_mailbox = mailbox_name;
            if (!string.IsNullOrWhiteSpace(subfolder_name))
            {
                // note: getting separator char must list mailbox first
                // --- may be api bug i.e. if you skip this line then IMAP fails to connect
                _imapConnection.ListMailboxes("", "");

                // get the separate char, and cleanup subfolder name
                char separator_char = (char)_imapConnection.SeparatorChar;
                // Trim drops leading and trailing '/' before the join, so the name never holds a
                // doubled or trailing separator.
                subfolder_name = subfolder_name.Trim(SUBFOLDER_DELIMITER);
                subfolder_name = subfolder_name.Replace(SUBFOLDER_DELIMITER, separator_char);

                // combine the mailbox name with subfolder name
                selected_mailbox = mailbox_name + separator_char + subfolder_name;
            }

            // debug
            MireTo.DebugMessage("Selecting the IMAP mailbox: " + selected_mailbox, MessageSeverity.InfoDetail);

            // select the mailbox and return the result
            return _imapConnection.SelectMailbox(selected_mailbox);
        }

        /// <summary>
        /// Lists only selectable mailboxes with their full hierarchical names. On success with no
        /// selectable mailboxes, mailbox_names stays null rather than empty.
        /// </summary>
        internal bool GetMailboxes(
            ref string[] mailbox_names,
            ref string error_message)
        {
            bool success = true;
            mailbox_names = null;
            error_message = "";

            try
            {
                MireTo.DebugMessage("Listing IMAP mailboxes", MessageSeverity.InfoDetail);
                Chilkat.Mailboxes mailboxes = _imapConnection.ListMailboxes("", "");
                if (mailboxes != null)
                {
                    // note: hierarchical, we may need to process children etc.
                    for (int i = 0; i < mailboxes.Count; i++)
                    {
                        // accept selectables only, no containers
                        if (mailboxes.IsSelectable(i))
                        {
                            // note: parent mailboxes appended with separator char and child names
                            // e.g. Inbox|Sent|Test to create Inbox/Sent/Test etc.
                            string name = mailboxes.GetName(i);
                            Common.ArrayCode.Append(ref mailbox_names, name);
                        }
                    }
                }
                else
                {
                    MireTo.DebugMessage("List IMAP mailboxes failed - " + _imapConnection.LastErrorText, MessageSeverity.ErrorSevere);
                    error_message = "List mailboxs failed";
                    success = false;
                }
            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                MireTo.DebugError(ex);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// True only when the listing succeeds and the exact name is in it. A failed listing also
        /// returns false, with the listing error kept in error_message.
        /// </summary>
        private bool MailboxExists(string mailbox_name, out string error_message)
        {
            bool exists = false;
            string[] mailbox_names = null;
            error_message = "";

            exists = GetMailboxes(ref mailbox_names, ref error_message);

            // check selected mailbox in list of mailboxes
            if (exists && !ArrayCode.Contains(mailbox_names, mailbox_name))
            {
                error_message = "Mailbox does not exist: " + mailbox_name;
                exists = false;
            }

            return exists;
        }

        /// <summary>
        /// Returns subfolder paths under mailbox_name with the mailbox prefix removed and '/' as
        /// the separator. For example, "Inbox.Archive.2" with separator '.' becomes "Archive/2".
        /// Names without a separator, such as the mailbox itself, are left out.
        /// </summary>
        internal bool GetSubfolders(
            string mailbox_name,
            ref string[] subfolder_names,
            ref string error_message)
        {
            bool success = true;
            subfolder_names = null;
            error_message = "";

            try
            {
                MireTo.DebugMessage("Listing IMAP mailbox subfolders", MessageSeverity.InfoDetail);
                Chilkat.Mailboxes mailboxes = _imapConnection.ListMailboxes(mailbox_name, "*");
                if (mailboxes != null)
                {
                    // cleanup subfolder names for response
                    char separator_char = (char)_imapConnection.SeparatorChar;
                    for (int i = 0; i < mailboxes.Count; i++)
                    {
                        // accept selectables only, no containers
                        if (mailboxes.IsSelectable(i))
                        {
                            // note: parent mailboxes appended with separator char and child names
                            // e.g. Inbox|Sent|Test to create Inbox/Sent/Test etc.
                            string name = mailboxes.GetName(i);
                            // replace separator char
                            name = name.Replace(separator_char, SUBFOLDER_DELIMITER);
                            // remove first forward slash
                            name = name.Trim(SUBFOLDER_DELIMITER);
                            // string must contain Mailbox name plus '/'
                            if (name.Contains(SUBFOLDER_DELIMITER))
                            {
                                // cut off the mailbox name, not required by caller
                                int index = name.IndexOf(SUBFOLDER_DELIMITER);
                                // Only the first segment is cut off, so deeper levels keep their
                                // full path below the mailbox.
                                name = name.Substring(index + 1);
                                // store in the valid subfolder names
                                Common.ArrayCode.Append(ref subfolder_names, name);
                            }
                        }
                    }
                }
                else
                {
                    MireTo.DebugMessage("List IMAP mailbox subfolders failed - " + _imapConnection.LastErrorText, MessageSeverity.InfoDetail);
                    error_message = _imapConnection.LastErrorText;
                    success = false;
                }
            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                MireTo.DebugError(ex);
                success = false;
            }
            return success;
        }

        #endregion

        #region Retrieval Methods

        /// <summary>
        /// Downloads only the messages whose UIDs are listed in email_items, stopping at the first
        /// one that fails. Each message that succeeds is deleted from the server or moved, so it
        /// cannot be downloaded twice.
        /// </summary>
        public bool DownloadEmails(
            ref EmailItem[] email_items,
            ref EmailDownloadOptions download_options,
            string output_folder,
            IProgressable progress_status,
            ref string error_message)
        {
            bool success = true;
            error_message = null;

            try
            {
                // validation
                if (email_items == null)
                {
                    MireTo.DebugMessage("No emails items specified for download", MessageSeverity.InfoDetail);
                    error_message = "No emails items specified for download";
                    return false;
                }

                // select the mailbox, we have moved this out of the foreach loop and must reselect
                // after processing each email
                if (!SelectMailbox(download_options.Mailbox, download_options.Subfolder))
                {
                    MireTo.DebugMessage("Unable to select mailbox - " + _imapConnection.LastErrorText, MessageSeverity.ErrorSevere);
                    error_message = "Unable to select mailbox and subfolder";
                    return false;
                }

                // calc number of emails to retrieve
                int num_emails = ArrayCode.Length(email_items);

                // add an extra step for as wheel progress only deals with step based process
                // ensures wheel status for last email
                int progress_steps = num_emails + 1;

                // progress variables
                int current_step = 0;
                // One step more than the message count so the wheel still has a step to show for
                // the last email.
                ProgressUtil.InitialiseProgress(progress_status, "Downloading Email(s) ... Please Wait", "", progress_steps);

                // build array to send to the server
                if (num_emails > 0)
                {
                    for (int index = 0; index < ArrayCode.Length(email_items) && success != false; index++)
                    {
                        // A Uidl that cannot be read as a number becomes -1, which is passed as a
                        // UID fetch. A null result then fails inside ProcessEmail, and that stops
                        // the loop.
                        int emailUID = CommonFunctions.ForceConvertToInt32(email_items[index].Uidl, -1);
                        Chilkat.Email email = _imapConnection.FetchSingle(emailUID, true);
                        try 
                        { 
                            // proces actual message
                            MireTo.DebugMessage(string.Format("Downloading Email {0} of {1}", index + 1, num_emails), MessageSeverity.InfoDetail);
                            // A failure here ends the loop condition, so the remaining items are
                            // not fetched.
                            success = ProcessEmail(email, output_folder, download_options, out error_message);
                        }
                        finally { email?.Dispose(); }

                        if (success)
                        {
                            string text = string.Format("Retrieved Email {0} of {1}", index + 1, num_emails);
                            ProgressUtil.IncrementProgress(progress_status, text, ++current_step, progress_steps);
                        }
                    }

                    // progress update
                    if (success)
                    {
                        MireTo.DebugMessage(string.Format("IMAP server downloaded {0} emails", num_emails), MessageSeverity.InfoDetail);
                        ProgressUtil.CompleteProgress(progress_status, string.Format("Download of {0} emails complete", num_emails), false);
                    }
                    else
                    {
                        MireTo.DebugMessage(string.Format("Download emails failed: {0}", error_message), MessageSeverity.InfoDetail);
                        ProgressUtil.CompleteProgress(progress_status, "Download emails failed", false);
                    }
                }
                else
                {
                    MireTo.DebugMessage("No emails to download", MessageSeverity.InfoDetail);
                    ProgressUtil.CompleteProgress(progress_status, "No emails to download", false);
                }
            }
            catch (Exception ex)
            {
                ProgressUtil.CompleteProgress(progress_status, "Download emails failed", false);
                error_message = ex.Message;
                MireTo.DebugError(ex);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Copies the message by UID into new_mailbox. Throws when the mailbox is not listed or the
        /// copy fails, so the caller's catch treats the message as failed and it is not deleted.
        /// </summary>
        private void CopyEmail(int current_uidl, string new_mailbox)
        {
            // select the target mailbox
            string mailbox_error = "";
            if (!MailboxExists(new_mailbox, out mailbox_error))
            {
                throw new Exception("Get mailbox failed: " + mailbox_error);
            }
            MireTo.DebugMessage("Moving email to mailbox: " + new_mailbox, MessageSeverity.InfoDetail);
            bool success = _imapConnection.Copy(current_uidl, true, new_mailbox);
            if (!success)
            {
                throw new Exception("Copy email to mailbox failed - " + _imapConnection.LastErrorText);
            }
        }

        /// <summary>
        /// Expunge runs after every single delete, so messages flagged \Deleted are purged from the
        /// selected mailbox straight away rather than at close.
        /// </summary>
        private void DeleteEmail(int current_uidl)
        {
            // flag the email as deleted on the server
            if (!_imapConnection.SetFlag(current_uidl, true, "Deleted", 1))
            {
                throw new Exception("Delete email failed - " + _imapConnection.LastErrorText);
            }
            // purge email when connection is closed
            _imapConnection.Expunge();
        }

        /// <summary>
        /// Downloads every undeleted message in the selected mailbox in one bundle. Unread state is
        /// ignored despite the log text; the search is "UNDELETED" only.
        /// </summary>
        public bool DownloadAvailableEmails(
            ref EmailDownloadOptions download_options,
            string output_folder,
            IProgressable progress_status,
            ref string error_message)
        {
            bool success = true;
            error_message = "";

            try
            {
                // select the mailbox
                if (!SelectMailbox(download_options.Mailbox, download_options.Subfolder))
                {
                    MireTo.DebugMessage("Unable to select mailbox - " + _imapConnection.LastErrorText, MessageSeverity.ErrorSevere);
                    error_message = "Unable to select mailbox and subfolder";
                    return false;
                }

                // local progress
                int current_step = 0;
                int progress_steps = 1;
                ProgressUtil.InitialiseProgress(progress_status, "Downloading Email(s) ... Please Wait", "Checking for unread emails", progress_steps);

                // obtain set of undeleted emails from the previously selected mailbox i.e. Inbox default, maybe sent, drafts etc.
                MessageSet set = _imapConnection.Search("UNDELETED", true);
                using (set)
                {
                    // get total unseen emails
                    int total_emails = set.Count;
                    MireTo.DebugMessage("IMAP server unread message count = " + total_emails, MessageSeverity.InfoDetail);

                    // process set of unread emails
                    if (total_emails > 0)
                    {
                        // calc local progress steps
                        progress_steps = 1 + total_emails; // teller
                        current_step = 1;
                        ProgressUtil.IncrementProgress(progress_status, "Transferring Email", current_step, progress_steps);
                        
                        EmailBundle bundle = _imapConnection.FetchBundle(set);
                        using (bundle)
                        {
                            // update the total download count
                            total_emails = bundle.MessageCount;

                            // note: we no longer delete, mark as read or other steps
                            // paperless now heavily involved in mailbox management on demand
                            for (int i = 0; i < total_emails && success != false; i++)
                            {
                                MireTo.DebugMessage(string.Format("Downloading Email {0} of {1}", i + 1, total_emails), MessageSeverity.InfoDetail);
                                // Each message taken from the bundle is disposed after it is
                                // processed, as is the bundle.
                                Chilkat.Email email = bundle.GetEmail(i);
                                try
                                {
                                    success = ProcessEmail(email, output_folder, download_options, out error_message);
                                }
                                finally { email?.Dispose(); }
                                if (success)
                                {
                                    string hook = string.Format("Retrieved Email {0} of {1}", i + 1, total_emails);
                                    ProgressUtil.IncrementProgress(progress_status, hook, ++current_step, progress_steps);
                                }
                            }
                        }

                        // debug and progress status
                        if (success)
                        {
                            MireTo.DebugMessage(string.Format("IMAP server downloaded {0} emails", total_emails), MessageSeverity.InfoDetail);
                            ProgressUtil.CompleteProgress(progress_status, string.Format("Download of {0} emails complete", total_emails), false);
                        }
                        else
                        {
                            MireTo.DebugMessage(string.Format("Download emails failed: {0}", error_message), MessageSeverity.InfoDetail);
                            ProgressUtil.CompleteProgress(progress_status, "Download emails failed", false);
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage("No emails found for download", MessageSeverity.InfoDetail);
                        ProgressUtil.CompleteProgress(progress_status, "No emails to download", false);
                    }
                }
            }
            catch (Exception ex)
            {
                // string.Format has no placeholder here, so the 0 argument is ignored.
                ProgressUtil.CompleteProgress(progress_status, string.Format("Download emails failed", 0), false);
                error_message = ex.Message;
                MireTo.DebugError(ex);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Lists header data for every undeleted message without downloading any files or changing
        /// the server. Uidl holds the IMAP UID as text, which DownloadEmails later parses back into
        /// a number.
        /// </summary>
        public bool GetAvailableEmails(
            ref EmailDownloadOptions download_options,
            ref EmailItem[] available_emails,
            ref string error_message)
        {
            bool success = false;
            available_emails = null; // default
            error_message = null;

            try
            {
                // select the mailbox, we may have already done this but cheaper for redundent select code i.e. already open
                if (!SelectMailbox(download_options.Mailbox, download_options.Subfolder))
                {
                    MireTo.DebugMessage("Unable to select mailbox - " + _imapConnection.LastErrorText, MessageSeverity.ErrorSevere);
                    error_message = "Unable to select mailbox and subfolder";
                    return false;
                }

                // obtain set of undeleted emails from the previously selected mailbox i.e. Inbox default, maybe sent, drafts etc.
                MessageSet set = _imapConnection.Search("UNDELETED", true);
                using (set)
                {
                    // returns Email objects for each message in the 'set' which
                    // is either a set of UIDLs or a set of email indices
                    EmailBundle bundle = _imapConnection.FetchBundle(set);
                    using (bundle)
                    {
                        available_emails = new EmailItem[bundle.MessageCount];
                        for (int index = 0; index < bundle.MessageCount; index++)
                        {
                            Chilkat.Email e = bundle.GetEmail(index);
                            using (e)
                            {
                                available_emails[index] = default(EmailItem);
                                // return UIDL
                                available_emails[index].Uidl = e.GetImapUid().ToString();
                                // return email header
                                available_emails[index].Subject = e.Subject;
                                available_emails[index].From = e.From;
                                available_emails[index].Received = e.LocalDateStr;
                                available_emails[index].NumAttachments = e.NumAttachments;
                                available_emails[index].SizeInBytes = e.Size;
                                // return email body ... HForm.txt is identical to HForm and
                                // PForm.txt is the plaintext form and PForm is the HTML form.
                                // In many cases, it means the MIME object contains both a text/plain plaintext
                                // version of the email body as well as a text/html version.
                                if (string.IsNullOrEmpty(e.GetPlainTextBody()))
                                {
                                    // return as HTML/htm as some mailing app dont seem to pick this 'text' up
                                    available_emails[index].BodyText = e.GetHtmlBody();
                                    available_emails[index].UseHTMLFormat = true;
                                }
                                else
                                {
                                    available_emails[index].BodyText = e.GetPlainTextBody();
                                    available_emails[index].UseHTMLFormat = false;
                                }
                            }
                        }
                    }
                }
                // Reached only when selection, search and fetch did not throw. An empty mailbox
                // gives an empty array, not null.
                success = true; // so far so good
            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                MireTo.DebugError(ex);
                success = false;
            }
            return success;
        }

        #endregion

        #region Helper Methods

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
            catch
            {
                // ignore
            }
            return connected;
        }

        /// <summary>
        /// Saves one message to the output folder and then moves it (copy plus delete) or deletes
        /// it on the server. When saving or the server step fails, the files already written are
        /// deleted so no half result is left behind.
        /// </summary>
        private bool ProcessEmail(
            Chilkat.Email email_message,
            string output_folder_path,
            EmailDownloadOptions download_options,
            out string error_message)
        {
            bool success = false;
            string[] output_files = null;
            error_message = "";

            try
            {
                // uid needed to delete/move email later so cache it
                int emailUID = email_message.GetImapUid();

                // return the input files so we can delete them in the event an error occurs
                success = EmailUtil.ProcessEmail(email_message, emailUID.ToString(), output_folder_path, download_options, out output_files);

                // On success we need to mark the email as deleted
                if (success)
                {
                    if (!string.IsNullOrEmpty(download_options.MoveToMailbox))
                    {
                        // copy the mail to a mailbox
                        CopyEmail(emailUID, download_options.MoveToMailbox);
                    }
                    MireTo.DebugMessage("Deleting email from mailbox", MessageSeverity.InfoDetail);
                    DeleteEmail(emailUID);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                error_message = ex.Message;
                success = false;
            }
            finally
            {
                // delete the input files if an error occurred
                if (!success && ArrayCode.Length(output_files) > 0)
                {
                    MireTo.DebugMessage("Deleting files from failed email download", MessageSeverity.InfoDetail);
                    // remove matches array
                    Array.ForEach(output_files, delegate(string file)
                    {
                        FileSystemUtil.SafeDeleteFile(file, PriraTor.Models.MessageSeverity.InfoDetail);
                    });
                }
            }
            return success;
        }

        #endregion
    }
}
