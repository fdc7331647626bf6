/*
 * Wraps a Chilkat MailMan to read a POP3 mailbox and save its messages. Connect writes the server,
 * port, credentials and security mode into the one shared MailMan and opens a session, and the
 * listing and download methods then work through that same object. GetAvailableEmails builds
 * EmailItem summaries, DownloadEmails fetches chosen messages by UIDL, and DownloadAvailableEmails
 * copies the mailbox up to a count limit. Both download paths pass each message to ProcessEmail,
 * which saves it through EmailUtil, deletes it from the server only when saving succeeded, and
 * removes any produced files when it did not. The public boolean methods catch exceptions, log
 * them and return false with the message in error_message.
 */
using System;
using GalmeVik.Common;
using ZenviVia;
using EmailSecurityTypes = PriraTor.Models.EmailSecurityTypes;
using CydaRix;
using Chilkat;

namespace GalmeVik.Email
{
    /// <summary>
    /// POP3 library wrapper for Ck_Software Chilkat component
    /// </summary>
    internal sealed class Pop3 : IRetrieveEmail, IDisposable
    {
        const string UNLOCK_CODE = "YOUR_CHILKAT_UNLOCK_CODE";
        /// <summary>
        /// Assigned to MailMan.ConnectTimeout in Connect just before the session begins; Chilkat
        /// reads it as seconds.
        /// </summary>
        const int CONNECTION_TIMEOUT = 10;

        /// <summary>
        /// The single MailMan behind every call: created and unlocked in the constructor,
        /// configured by Connect, used by the listing and download methods, and disposed in
        /// Dispose.
        /// </summary>
        private MailMan _mailConnection;
        
        /// <summary>
        /// Initialise component
        /// </summary>
        public Pop3()
        {
            _mailConnection = new MailMan();

            // A failed unlock does not throw; the error text is logged and the object is still
            // constructed.
            if (!_mailConnection.UnlockComponent(UNLOCK_CODE))
            {
                MireTo.DebugError(_mailConnection.LastErrorText);
                _mailConnection.IsUnlocked();
            }
        }

        /// <summary>
        /// Connect to POP3 server
        /// </summary>
        /// <param name="connection_options">POP3 server, port, credentials and security type</param>
        /// <param name="error_message">Error message of failure</param>
        /// <returns>Success</returns>
        public bool Connect(EmailConnectionOptions connection_options, out string error_message)
        {
            // Starts false so that both the catch path and a refused session return false;
            // error_message stays null only when the session opens.
            bool success = false;
            error_message = null;

            try
            {
                _mailConnection.MailHost = connection_options.Server;
                _mailConnection.MailPort = connection_options.Port;
                _mailConnection.PopUsername = connection_options.Username;
                _mailConnection.PopPassword = connection_options.Password;
                // Both security flags are cleared on every call so that a reused instance does not
                // keep TLS settings from an earlier Connect. Any security type other than the two
                // cases below, such as esNone, therefore connects without TLS.
                _mailConnection.PopSsl = false;
                _mailConnection.Pop3Stls = false;

                switch (connection_options.SecurityType)
                {
                    // Explicit mode connects in plain text and upgrades through the POP3 STLS
                    // command, and the server certificate must verify.
                    case EmailSecurityTypes.esExplicitTLSSSL:
                        MireTo.DebugMessage("Setting POP3 Security = Explicit TLS/SSL", MessageSeverity.InfoDetail);

                        _mailConnection.Pop3Stls = true;
                        _mailConnection.RequireSslCertVerify = true;
                        break;

                    // Implicit mode starts TLS as soon as the socket opens, the form normally used
                    // on port 995, again with certificate verification required.
                    case EmailSecurityTypes.esImplicitTLSSSL:
                        MireTo.DebugMessage("Setting POP3 Security = Implicit TLS/SSL", MessageSeverity.InfoDetail);

                        _mailConnection.PopSsl = true;
                        _mailConnection.RequireSslCertVerify = true;
                        break;
                }

                MireTo.DebugMessage(string.Format("Connecting to POP3 Server = {0}, Port = {1}", connection_options.Server, connection_options.Port), MessageSeverity.InfoDetail);
                _mailConnection.ConnectTimeout = CONNECTION_TIMEOUT;
                // Pop3BeginSession reports failure through its return value rather than an
                // exception, so the reason has to be copied from LastErrorText here.
                success = _mailConnection.Pop3BeginSession();

                if (!success)
                {
                    error_message = _mailConnection.LastErrorText;
                    MireTo.DebugMessage(string.Format("POP3 Connect Failed - {0}", error_message), MessageSeverity.WarnSevere);
                }
            }
            catch (Exception ex)
            {
                // Exceptions reach the caller only as ex.Message in error_message.
                error_message = ex.Message;
                MireTo.DebugError(ex);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Disconnect from POP3 server
        /// </summary>
        public void Disconnect()
        {
            try
            {
                MireTo.DebugMessage("Disconnecting POP3 session", MessageSeverity.InfoDetail);
                // Failures are only logged, since the method returns nothing.
                _mailConnection.Pop3EndSession();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Download a list of emails identified by their IDs
        /// </summary>
        /// <param name="email_items">Array of email items to download</param>
        /// <param name="download_options">Download options</param>
        /// <param name="output_folder">Output folder path</param>
        /// <param name="progress_status">Progress callback</param>
        /// <param name="error_message">Error message of failure</param>
        /// <returns>Success</returns>
        public bool DownloadEmails(EmailItem[] email_items, EmailDownloadOptions download_options, string output_folder, IProgressable progress_status, out string error_message)
        {
            // Starts true so that an empty list returns true with no work done; error_message
            // stays null unless an email reaches ProcessEmail.
            bool success = true;
            error_message = null;

            try
            {
                int num_emails = ArrayUtil.Length(email_items);
                // The progress total is one more than the email count, matching the extra transfer
                // step in DownloadAvailableEmails. With 3 emails the total is 4, and count reaches
                // at most 3 before CompleteProgress closes the bar.
                int del_count = num_emails + 1;
                int count = 0;
                ProgressUtil.InitialiseProgress(progress_status, "Downloading Email(s) ... Please Wait", string.Empty, del_count);

                if (num_emails > 0)
                {
                    // The loop stops at the first email that ProcessEmail fails on, so later
                    // emails are neither saved nor deleted. An email the server cannot return is
                    // logged and skipped without failing the batch.
                    for (int i = 0; i < num_emails && success != false; i++)
                    {
                        // Each message is fetched by its UIDL and disposed by the using block once
                        // it has been handled.
                        using (Chilkat.Email myEmail = _mailConnection.FetchEmail(email_items[i].Uidl))
                        {
                            if (myEmail == null)
                            {
                                string prog_msg = string.Format("Retrieve email {0} of {1} failed", i + 1, num_emails);
                                ProgressUtil.IncrementProgress(progress_status, prog_msg, ++count, del_count);

                                MireTo.DebugMessage(prog_msg, MessageSeverity.WarnSevere);
                                MireTo.DebugMessage(string.Format("POP3 Error = {0}", _mailConnection.LastErrorText), MessageSeverity.WarnSevere);
                            }
                            else
                            {
                                MireTo.DebugMessage(string.Format("Downloading email {0} of {1}", i + 1, num_emails), MessageSeverity.InfoDetail);

                                // Passing true makes ProcessEmail delete the message from the
                                // server after saving. ProcessEmail resets error_message to an
                                // empty string, so a successful run that processed any email
                                // returns "" rather than null.
                                success = ProcessEmail(myEmail, output_folder, download_options, true, out error_message);

                                if (success)
                                {
                                    string prog_msg = string.Format("Retrieved email {0} of {1}", i + 1, num_emails);
                                    ProgressUtil.IncrementProgress(progress_status, prog_msg, ++count, del_count);
                                }
                            }
                        }
                    }

                    // Inside this branch a false success can only come from ProcessEmail, so
                    // error_message holds that email's failure.
                    if (success)
                    {
                        MireTo.DebugMessage(string.Format("POP3 server downloaded {0} emails", num_emails), MessageSeverity.InfoDetail);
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
                // The progress display is closed on the exception path too, before the message is
                // recorded.
                ProgressUtil.CompleteProgress(progress_status, string.Format("Download emails failed"), false);
                error_message = ex.Message;
                MireTo.DebugError(ex);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Download available emails
        /// </summary>
        /// <param name="download_options">Download options</param>
        /// <param name="output_folder">Output folder path</param>
        /// <param name="progress_status">Progress callback</param>
        /// <param name="error_message">Error message of failure</param>
        /// <returns>Success</returns>
        public bool DownloadAvailableEmails(EmailDownloadOptions download_options, string output_folder, IProgressable progress_status, out string error_message)
        {
            bool success = true;
            error_message = null;

            try
            {
                // The total starts at 1 for the mailbox check and is replaced by the real total
                // once the message count is known.
                ProgressUtil.InitialiseProgress(progress_status, "Downloading Email(s) ... Please Wait", "Checking for unread emails", 1);

                // The number of email messages that remain in the POP3 mailbox downloaded using the CheckMail method.
                int num_emails = _mailConnection.CheckMail();
                MireTo.DebugMessage("POP3 server message count = " + num_emails, MessageSeverity.InfoDetail);

                // The CheckMail count only decides whether to copy the mailbox at all; zero leads
                // to the "No emails to download" branch.
                if (num_emails > 0)
                {
                    using (EmailBundle copy_mail = _mailConnection.CopyMail())
                    {
                        // The bundle's count replaces the CheckMail figure because the loop
                        // indexes the bundle.
                        num_emails = copy_mail.MessageCount;

                        // A DownloadCountLimit of 0 or less means no limit. With 50 messages and a
                        // limit of 20, only bundle indexes 0 to 19 are processed, and num_emails
                        // stays 20 for the log and progress text.
                        if (download_options.DownloadCountLimit > 0 && num_emails > download_options.DownloadCountLimit)
                        {
                            MireTo.DebugMessage(string.Format("Restricting download to {0} emails", download_options.DownloadCountLimit), MessageSeverity.InfoDetail);
                            num_emails = download_options.DownloadCountLimit;
                        }

                        // One progress unit is reserved for the mailbox transfer, so count starts
                        // at 1. With 20 emails the total is 21, and the last successful email
                        // brings count to 21.
                        int del_count = 1 + num_emails; // ++ for transfer
                        int count = 1;

                        ProgressUtil.IncrementProgress(progress_status, "Transferring Email", count, del_count);

                        // As in DownloadEmails, the first ProcessEmail failure ends the loop,
                        // while a null message is logged and skipped.
                        for (int i = 0; i < num_emails && success != false; i++)
                        {
                            using (Chilkat.Email myEmail = copy_mail.GetEmail(i))
                            {
                                if (myEmail == null)
                                {
                                    string prog_msg = string.Format("Retrieve email {0} of {1} failed", i + 1, num_emails);
                                    ProgressUtil.IncrementProgress(progress_status, prog_msg, ++count, del_count);

                                    MireTo.DebugMessage(prog_msg, MessageSeverity.WarnSevere);
                                    MireTo.DebugMessage(string.Format("POP3 Error = {0}", copy_mail.LastErrorText), MessageSeverity.WarnSevere);
                                }
                                else
                                {
                                    MireTo.DebugMessage(string.Format("Downloading email {0} of {1}", i + 1, num_emails), MessageSeverity.InfoDetail);

                                    success = ProcessEmail(myEmail, output_folder, download_options, true, out error_message);

                                    if (success)
                                    {
                                        string prog_msg = string.Format("Retrieved email {0} of {1}", i + 1, num_emails);
                                        ProgressUtil.IncrementProgress(progress_status, prog_msg, ++count, del_count);
                                    }
                                }
                            }
                        }
                    }

                    // num_emails here is the possibly limited count, and it includes any messages
                    // that failed to fetch.
                    if (success)
                    {
                        MireTo.DebugMessage(string.Format("POP3 server downloaded {0} emails", num_emails), MessageSeverity.InfoDetail);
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
                ProgressUtil.CompleteProgress(progress_status, string.Format("Download emails failed"), false);
                error_message = ex.Message;
                MireTo.DebugError(ex);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Read email items from mailbox
        /// </summary>
        /// <param name="available_emails">Available emails</param>
        /// <param name="download_options">Download options</param>
        /// <param name="error_message">Error message if failure</param>
        /// <returns>Success</returns>
        public bool GetAvailableEmails(EmailDownloadOptions download_options, out EmailItem[] available_emails, out string error_message)
        {
            // success becomes true only after the loop. available_emails stays null when no
            // message is read, so an empty mailbox yields true with a null array.
            bool success = false;
            available_emails = null;
            error_message = null;

            try
            {
                using (EmailBundle copy_mail = _mailConnection.CopyMail())
                {
                    int num_emails = copy_mail.MessageCount;
                    MireTo.DebugMessage("POP3 message count = " + num_emails, MessageSeverity.InfoDetail);

                    // Same limit rule as DownloadAvailableEmails: a value of 0 or less reads every
                    // message.
                    if (download_options.DownloadCountLimit > 0 && num_emails > download_options.DownloadCountLimit)
                    {
                        MireTo.DebugMessage(string.Format("Restricting query to {0} emails", download_options.DownloadCountLimit), MessageSeverity.InfoDetail);
                        num_emails = download_options.DownloadCountLimit;
                    }

                    for (int i = 0; i < num_emails; i++)
                    {
                        using (Chilkat.Email fetched_email = copy_mail.GetEmail(i))
                        {
                            // Unreadable messages are logged and left out, so the result can be
                            // shorter than num_emails without the call failing.
                            if (fetched_email == null)
                            {
                                MireTo.DebugMessage(string.Format("Fetch email {0} of {1} failed", i + 1, num_emails), MessageSeverity.WarnSevere);
                                MireTo.DebugMessage(string.Format("POP3 Error = {0}", copy_mail.LastErrorText), MessageSeverity.WarnSevere);
                            }
                            else
                            {
                                EmailItem email_header = default(EmailItem);

                                email_header.Uidl = fetched_email.Uidl;
                                email_header.Subject = fetched_email.Subject;
                                email_header.From = fetched_email.From;
                                email_header.Received = fetched_email.LocalDateStr;
                                email_header.NumAttachments = fetched_email.NumAttachments;
                                email_header.SizeInBytes = fetched_email.Size;

                                // Plain text is preferred. The HTML body is used only when the
                                // plain text is null or empty, and UseHTMLFormat tells the
                                // consumer which one BodyText holds.
                                if (string.IsNullOrEmpty(fetched_email.GetPlainTextBody()))
                                {
                                    // fetch the html format, better on GUI lists
                                    email_header.BodyText = fetched_email.GetHtmlBody();
                                    email_header.UseHTMLFormat = true;
                                }
                                else
                                {
                                    email_header.BodyText = fetched_email.GetPlainTextBody();
                                    email_header.UseHTMLFormat = false;
                                }

                                // Each summary is added through the ref parameter, in bundle
                                // order.
                                ArrayUtil.Append<EmailItem>(ref available_emails, email_header);
                            }
                        }
                    }
                }

                success = true;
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
        /// Process email
        /// </summary>
        /// <param name="email_message">Email message</param>
        /// <param name="output_folder_path">Output folder path</param>
        /// <param name="download_options">Download options</param>
        /// <param name="delete_email">Delete email</param>
        /// <param name="error_message">Error message if failure</param>
        /// <returns>Success</returns>
        private bool ProcessEmail(Chilkat.Email email_message, string output_folder_path, EmailDownloadOptions download_options, bool delete_email, out string error_message)
        {
            // error_message starts as an empty string, not null, and email_files stays null unless
            // EmailUtil fills it.
            bool success = false;
            string[] email_files = null;
            error_message = "";

            try
            {
                // The UIDL is passed alongside the message. email_files receives the paths
                // EmailUtil reports for this email, and the cleanup in finally uses them.
                success = EmailUtil.ProcessEmail(email_message, email_message.Uidl, output_folder_path, download_options, out email_files);

                if (success)
                {
                    // Deletion happens only after a successful save, so an email that failed to
                    // save stays in the mailbox; both callers in this class pass true.
                    if (delete_email)
                    {
                        MireTo.DebugMessage("Deleting email from mailbox", MessageSeverity.InfoDetail);
                        _mailConnection.DeleteByUidl(email_message.Uidl);
                    }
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
                // Runs on both failure routes: EmailUtil returning false, or a later step such as
                // DeleteByUidl throwing after the files were listed. In either case every listed
                // file is removed so that no partial output is left.
                if (!success && ArrayUtil.Length(email_files) > 0)
                {
                    MireTo.DebugMessage("Deleting files from failed email download", MessageSeverity.InfoDetail);

                    // if failed then delete any files/folders
                    Array.ForEach(email_files, delegate(string file)
                    {
                        FileSystemUtil.SafeDeleteFile(file, PriraTor.Models.MessageSeverity.InfoDetail);
                    });
                }
            }

            return success;
        }

        /// <summary>
        /// Disposal
        /// </summary>
        public void Dispose()
        {
            try
            {
                // Dispose does not call Pop3EndSession, because ending the session is left to
                // Disconnect; any exception from MailMan.Dispose is only logged.
                if (_mailConnection != null)
                {
                    MireTo.DebugMessage("Disposing MailMan", MessageSeverity.InfoDetail);
                    _mailConnection.Dispose();
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
    }
}
