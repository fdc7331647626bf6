using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace GalmeVik.Email
{
[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("805FA05A-B66A-4760-B020-501142BCDEE0")]
public class POP3_Class : IRetrieveEmail
{
    private const string UNLOCK_CODE = "YOUR-CHILKAT-UNLOCK-CODE";
    private const int CONNECTION_TIMEOUT = 10; // seconds

    /// <summary>
    /// This is created in Initialise. Initialise must run before Connect, or the property setters
    /// in Connect throw, and that exception is caught and reported as a connection error.
    /// </summary>
    private Chilkat.MailMan _mailConnection;

    /// <summary>
    /// Setup the connection module
    /// </summary>
    public void Initialise()
    {
        _mailConnection = new Chilkat.MailMan();

        // If unlocking fails, the error is only logged. The MailMan instance is kept, and later
        // calls report any resulting failures through LastErrorText.
        if (_mailConnection.UnlockComponent(UNLOCK_CODE) == false)
        {
            Common.MireTo.DebugError(_mailConnection.LastErrorText);
            _mailConnection.IsUnlocked();
            return;
        }
    }

    /// <summary>
    /// Open a connection with the email server
    /// </summary>
    /// <param name="connection_options">Options to configure the server connection</param>
    /// <param name="error_message">Returns the connection error message if connect fails</param>
    public bool Connect(ref EmailConnectionOptions connection_options, ref string error_message)
    {
        bool blnRetValue = false;
        error_message = null;
        try
        {
            _mailConnection.MailHost = connection_options.Server;
            _mailConnection.MailPort = connection_options.Port;
            _mailConnection.PopUsername = connection_options.Username;
            _mailConnection.PopPassword = connection_options.Password;
            // Both TLS flags are cleared on every connect, so a setting from an earlier call on
            // the same instance does not carry over. Any security type not listed in the switch
            // connects without TLS.
            _mailConnection.PopSsl = false; // init
            _mailConnection.Pop3Stls = false; // init
            switch (connection_options.SecurityType)
            {
                case ZenviVia.EmailSecurityTypes.EmailServerSecurity_ExplicitTLS:
                    Common.MireTo.DebugMessage("Setting POP3 Security = Explicit TLS/SSL");
                    _mailConnection.Pop3Stls = true;
                    // A certificate that fails verification will make Pop3BeginSession fail, and
                    // LastErrorText is then returned in error_message.
                    _mailConnection.RequireSslCertVerify = true;
                    break;
                case ZenviVia.EmailSecurityTypes.EmailServerSecurity_ImplicitTLS:
                    Common.MireTo.DebugMessage("Setting POP3 Security = Implicit TLS/SSL");
                    _mailConnection.PopSsl = true;
                    _mailConnection.RequireSslCertVerify = true;
                    break;
            }
            Common.MireTo.DebugMessage(string.Format("Connecting to POP3 Server = {0}, Port = {1}", connection_options.Server, connection_options.Port));
            // The timeout is set just before Pop3BeginSession so that it applies to this
            // connection attempt.
            _mailConnection.ConnectTimeout = CONNECTION_TIMEOUT;
            blnRetValue = _mailConnection.Pop3BeginSession();
            if (blnRetValue == false)
            {
                error_message = _mailConnection.LastErrorText;
                Common.MireTo.DebugMessage(string.Format("POP3 Connect Failed - {0}", error_message), CydaRix.MessageSeverity.ErrorSevere);
            }
        }
        catch (Exception ex)
        {
            error_message = ex.Message;
            Common.MireTo.DebugError(ex);
            blnRetValue = false;
        }
        return blnRetValue;

    }

    /// <summary>
    /// Close the email connection
    /// </summary>
    public void Disconnect()
    {
        // Errors while ending the session are logged and swallowed, so Disconnect never throws to
        // the caller.
        try
        {
            Common.MireTo.DebugMessage("Disconnecting POP3 session");
            _mailConnection.Pop3EndSession();
        }
        catch (Exception ex)
        {
            Common.MireTo.DebugError(ex);
        }
    }

    /// <summary>
    /// Download the selected emails to the output folder
    /// </summary>
    /// <param name="email_items">email items to download from the server</param>
    /// <param name="download_options">options to specify the download operatuion</param>
    /// <param name="output_folder">folder to create attachment sub folder</param>
    /// <param name="progress_status">display progress of the download</param>
    /// <param name="error_message">returns error message if operation fails</param>
    /// <returns></returns>
    public bool DownloadEmails(ref Common.EmailItem[] email_items, ref EmailDownloadOptions download_options, string output_folder, Common.IProgressable progress_status, ref string error_message)
    {
        bool blnRetValue = true;
        error_message = null;
        try
        {
            int intMessageCount = Common.ArrayCode.Length(email_items);
            // The extra step gives a total one above the message count, and only per-message steps
            // are counted. For example, 2 emails give a total of 3, and the bar stops at 2 before
            // CompleteProgress is called.
            int intProgressTotal = intMessageCount + 1;
            int intProgressCurrent = 0;
            Common.Progress_Code.InitialiseProgress(progress_status, "Downloading Email(s) ... Please Wait", "", intProgressTotal);
            //
            if (intMessageCount > 0)
            {
                // The loop stops at the first email that fails, so later items are not fetched.
                // Emails already processed keep their files and stay deleted from the server.
                for (int i = 0; i < intMessageCount && blnRetValue != false; i++)
                {
                    // The email is fetched by its Uidl, which GetAvailableEmails filled in. The
                    // items must come from a listing made on the same server mailbox.
                    using (Chilkat.Email email_message = _mailConnection.FetchEmail(email_items[i].Uidl))
                    {
                        Common.MireTo.DebugMessage(string.Format("Downloading Email {0} of {1}", i + 1, intMessageCount));
                        // A failure here overwrites error_message. That is the text logged after
                        // the loop and handed back to the caller.
                        blnRetValue = ProcessEmail(email_message, output_folder, download_options, true, out error_message);
                        if (blnRetValue == true)
                        {
                            string strProgress = string.Format("Retrieved Email {0} of {1}", i + 1, intMessageCount);
                            Common.Progress_Code.IncrementProgress(progress_status, strProgress, ++intProgressCurrent, intProgressTotal);
                        }
                    }
                }
                //
                if (blnRetValue == true)
                {
                    Common.MireTo.DebugMessage(string.Format("POP3 server downloaded {0} emails", intMessageCount));
                    Common.Progress_Code.CompleteProgress(progress_status, string.Format("Download of {0} emails complete", intMessageCount), false);
                }
                else
                {
                    Common.MireTo.DebugMessage(string.Format("Download emails failed: {0}", error_message));
                    Common.Progress_Code.CompleteProgress(progress_status, "Download emails failed", false);
                }
            }
            else
            {
                Common.MireTo.DebugMessage("No emails to download");
                Common.Progress_Code.CompleteProgress(progress_status, "No emails to download", false);
            }
        }
        catch (Exception ex)
        {
            // Any exception, including one while setting up progress, still closes the progress
            // display before returning false.
            Common.Progress_Code.CompleteProgress(progress_status, string.Format("Download emails failed"), false);
            error_message = ex.Message;
            Common.MireTo.DebugError(ex);
            blnRetValue = false;
        }
        return blnRetValue;
    }

    /// <summary>
    /// Download all unread email
    /// </summary>
    /// <param name="download_options">options for the download process</param>
    /// <param name="output_folder">path to temp folders</param>
    /// <param name="progress_status">display progress to user</param>
    /// <param name="error_message">error message if operation fails</param>
    /// <returns></returns>
    public bool DownloadAvailableEmails(ref EmailDownloadOptions download_options, string output_folder, Common.IProgressable progress_status, ref string error_message)
    {
        bool blnRetValue = true;
        error_message = null;
        try
        {
            int intProgressTotal = 1;
            int intProgressCurrent = 0;
            Common.Progress_Code.InitialiseProgress(progress_status, "Downloading Email(s) ... Please Wait", "Checking for unread emails", intProgressTotal);
            // get a count of the unread messages
            int intMessageCount = _mailConnection.CheckMail();
            Common.MireTo.DebugMessage("POP3 server unread message count = " + intMessageCount); 
            if (intMessageCount > 0)
            {
                // One step is kept for the server transfer and one for each message. For example,
                // 3 unread messages give a total of 4, and the transfer step takes the bar to 1 of
                // 4.
                intProgressTotal = 1 + intMessageCount;
                intProgressCurrent = 1; // 1 for opening / closing server
                // Fetch them all..
                Common.Progress_Code.IncrementProgress(progress_status, "Transferring Email", intProgressCurrent, intProgressTotal);
                using (Chilkat.EmailBundle emails = _mailConnection.CopyMail())
                {
                    // The count is read again from the bundle, because CopyMail may return a
                    // different number of messages than CheckMail reported.
                    intMessageCount = emails.MessageCount;
                    for (int i = 0; i < intMessageCount && blnRetValue != false; i++)
                    {
                        Common.MireTo.DebugMessage(string.Format("Downloading Email {0} of {1}", i + 1, intMessageCount));
                        // delete_email is true here, so each message is removed from the server
                        // only after it was processed without error.
                        using (Chilkat.Email email_message = emails.GetEmail(i))
                        {
                            blnRetValue = ProcessEmail(email_message, output_folder, download_options, true, out error_message);
                        }
                        if (blnRetValue == true)
                        {
                            string strProgress = string.Format("Retrieved Email {0} of {1}", i + 1, intMessageCount);
                            Common.Progress_Code.IncrementProgress(progress_status, strProgress, ++intProgressCurrent, intProgressTotal);
                        }
                    }
                }
                //
                if (blnRetValue == true)
                {
                    Common.MireTo.DebugMessage(string.Format("POP3 server downloaded {0} emails", intMessageCount));
                    Common.Progress_Code.CompleteProgress(progress_status, string.Format("Download of {0} emails complete", intMessageCount), false);
                }
                else
                {
                    Common.MireTo.DebugMessage(string.Format("Download emails failed: {0}", error_message));
                    Common.Progress_Code.CompleteProgress(progress_status, "Download emails failed", false);
                }
            }
            else
            {
                Common.MireTo.DebugMessage("No emails to download");
                Common.Progress_Code.CompleteProgress(progress_status, "No emails to download", false);
            }
        }
        catch (Exception ex)
        {
            Common.Progress_Code.CompleteProgress(progress_status, string.Format("Download emails failed"), false);
            error_message = ex.Message;
            Common.MireTo.DebugError(ex);
            blnRetValue = false;
        }
        return blnRetValue;
    }

    /// <summary>
    /// Get a list of the unread messages in the mailbox, but do not remove them (leave them in the mailbox)
    /// </summary>
    /// <param name="download_options">options to control what is downloaded</param>
    /// <param name="available_emails">list of email to be downloaded</param>
    /// <param name="error_message">error message if operation fails</param>
    /// <returns></returns>
    public bool GetAvailableEmails(ref EmailDownloadOptions download_options, ref Common.EmailItem[] available_emails, ref string error_message)
    {
        bool blnRetValue = false;
        available_emails = null;
        error_message = null;
        try
        {
            // CopyMail lists the messages but leaves them on the server. Later calls to
            // DownloadEmails can still fetch them by Uidl.
            using (Chilkat.EmailBundle emails = _mailConnection.CopyMail())
            {
                // The array is sized from MessageCount, so an empty mailbox gives an empty array,
                // not null. If an exception is thrown midway, the array stays partly filled while
                // the method returns false.
                available_emails = new Common.EmailItem[emails.MessageCount];
                for (int i = 0; i < emails.MessageCount; i++)
                {
                    using (Chilkat.Email chilkitemail = emails.GetEmail(i))
                    {
                        available_emails[i] = new Common.EmailItem();
                        available_emails[i].Uidl = chilkitemail.Uidl;
                        available_emails[i].Subject = chilkitemail.Subject;
                        available_emails[i].From = chilkitemail.From;
                        available_emails[i].Received = chilkitemail.LocalDateStr;
                        available_emails[i].NumAttachments = chilkitemail.NumAttachments;
                        available_emails[i].SizeInBytes = chilkitemail.Size;
                        // When there is no plain-text body, the HTML body is used and
                        // UseHTMLFormat is set so the caller can render it.
                        if (string.IsNullOrEmpty(chilkitemail.GetPlainTextBody()))
                        {
                            available_emails[i].BodyText = chilkitemail.GetHtmlBody();
                            available_emails[i].UseHTMLFormat = true;
                        }
                        else
                        {
                            available_emails[i].BodyText = chilkitemail.GetPlainTextBody();
                            available_emails[i].UseHTMLFormat = false;
                        }
                    }
                }
            }
            blnRetValue = true;
        }
        catch (Exception ex)
        {
            error_message = ex.Message;
            Common.MireTo.DebugError(ex);
            blnRetValue = false;
        }
        return blnRetValue;
    }


    /// <summary>
    /// Perform the re-construction of the message and move attachments to the temp folder
    /// </summary>
    /// <param name="email_message">Chilkit email message</param>
    /// <param name="output_folder_path">temp folder to store the attachments</param>
    /// <param name="download_options">options to control the downloading of emails</param>
    /// <param name="delete_email">should this email be deleted afterwards</param>
    /// <param name="error_message">error message for failure</param>
    /// <returns>true / false status of the operation</returns>
    private bool ProcessEmail(Chilkat.Email email_message, string output_folder_path, EmailDownloadOptions download_options, bool delete_email, out string error_message)
    {
        bool blnRetValue = false;
        string[] attachment_files = null;
        error_message = "";

        try
        {
            // first and foremost need to generate some notes of the email .. to and from subject etc etc
            blnRetValue = Email_Code.ProcessEmail(email_message, output_folder_path, download_options, out attachment_files);
            if (blnRetValue == true)
            {
                if (delete_email == true)
                {
                    // finally lets delete the email from the server if required
                    Common.MireTo.DebugMessage("Deleting email from mailbox", CydaRix.MessageSeverity.InfoDetail);
                    // The message is removed from the server only after its attachments were
                    // written without error. A failed email therefore stays in the mailbox and can
                    // be fetched again.
                    _mailConnection.DeleteByUidl(email_message.Uidl);
                }
            }
        }
        catch (Exception ex)
        {
            Common.MireTo.DebugError(ex);
            error_message = ex.Message;
            blnRetValue = false;
        }
        finally
        {
            if(blnRetValue == false && Common.ArrayCode.Length(attachment_files) > 0)
            {
                // clean up any temp files created during the broken import
                Common.MireTo.DebugMessage("Deleting files from failed email download", CydaRix.MessageSeverity.InfoNormal);
                // Only runs when the result is false and Email_Code.ProcessEmail filled
                // attachment_files. A failure thrown before that call leaves the array null, so
                // nothing is deleted.
                Array.ForEach(attachment_files, 
                    file => Common.FileSystemCode.SafeDeleteFile(file)
                    );
            }
        }
        return blnRetValue;
    }

} // POP3_class

} // GalmeVik.Email
