using System;
using System.Collections.Generic;
using System.IO;
using GalmeVik.Common;
using PriraTor.Models;

namespace GalmeVik.Email
{
    /// <summary>
    /// Mail handling shared by the POP3 and IMAP readers, the SMTP settings and the email
    /// converter: saving a fetched email, saving the attachments of a stored email, testing the
    /// SMTP connection and the display names of the SMTP authentication methods.
    /// </summary>
    internal static class EmailUtil
    {
        private const string EMAIL_FILE_EXTENSION = ".eml";

        private const string AUTH_NONE = "None";
        private const string AUTH_AUTO = "Auto";
        private const string AUTH_LOGIN = "Login";
        private const string AUTH_PLAIN = "Plain";
        private const string AUTH_CRAM_MD5 = "CRAM-MD5";
        private const string AUTH_NTLM = "NTLM";

        /// <summary>
        /// Saves the email into the output folder as an .eml file named from its unique id (a
        /// number is added when that name is taken). exported_files lists every file written,
        /// also on failure, so the caller can remove a partial download.
        /// </summary>
        internal static bool ProcessEmail(Chilkat.Email email_message, string uidl, string output_folder_path, EmailDownloadOptions download_options, out string[] exported_files)
        {
            var files = new List<string>();
            exported_files = files.ToArray();

            if (email_message == null)
            {
                MireTo.DebugError("ProcessEmail() - no email to process");
                return false;
            }

            if (!Directory.Exists(output_folder_path))
            {
                Directory.CreateDirectory(output_folder_path);
            }

            string file_name = CommonFunctions.RemoveInvalidNameCharacters(uidl);
            if (string.IsNullOrEmpty(file_name))
            {
                file_name = Guid.NewGuid().ToString("N");
            }

            string email_path = FileSystemUtil.GenerateVersionedFilePath(Path.Combine(output_folder_path, file_name + EMAIL_FILE_EXTENSION));
            MireTo.DebugMessage($"Saving email '{email_message.Subject}' to {email_path}", MessageSeverity.InfoDetail);

            files.Add(email_path);
            exported_files = files.ToArray();

            return email_message.SaveEml(email_path) && File.Exists(email_path);
        }

        /// <summary>
        /// Saves the attachments of a stored email (.eml) whose file names match the filter
        /// (wildcards separated by '|') into the target folder, and returns their paths. A name
        /// already taken in the folder gets a number added.
        /// </summary>
        internal static string[] SaveEmailAttachments(string application_path, string source_file, string target_folder, string file_name_filter)
        {
            var saved_files = new List<string>();

            if (!Directory.Exists(target_folder))
            {
                Directory.CreateDirectory(target_folder);
            }

            var message = MimeKit.MimeMessage.Load(source_file);
            int index = 0;
            foreach (var attachment in message.Attachments)
            {
                index++;
                string file_name = attachment.ContentDisposition?.FileName ?? attachment.ContentType?.Name;
                if (attachment is MimeKit.MessagePart && string.IsNullOrEmpty(file_name))
                {
                    file_name = "attachment" + index + EMAIL_FILE_EXTENSION;
                }
                file_name = CommonFunctions.RemoveInvalidNameCharacters(Path.GetFileName(file_name ?? ""));

                if (string.IsNullOrEmpty(file_name) || !FileSystemUtil.FilenameMatchesWildcard(file_name, file_name_filter))
                {
                    MireTo.DebugMessage($"Email attachment '{file_name}' skipped by filter", MessageSeverity.InfoDetail);
                    continue;
                }

                string target_path = FileSystemUtil.GenerateVersionedFilePath(Path.Combine(target_folder, file_name));
                using (var stream = File.Create(target_path))
                {
                    if (attachment is MimeKit.MimePart mime_part)
                        mime_part.Content.DecodeTo(stream);
                    else if (attachment is MimeKit.MessagePart message_part)
                        message_part.Message.WriteTo(stream);
                }
                MireTo.DebugMessage($"Saved email attachment {target_path}", MessageSeverity.InfoDetail);
                saved_files.Add(target_path);
            }

            return saved_files.ToArray();
        }

        /// <summary>
        /// Connects to the SMTP server with the options and disconnects again. Returns false with
        /// the reason in error_message when the connection fails.
        /// </summary>
        internal static bool TestSmtpConnection(EmailConnectionOptions connect_options, int timeout_seconds, ref string error_message)
        {
            try
            {
                using (var smtp_client = new Smtp())
                {
                    smtp_client.ConnectTimeout = timeout_seconds;

                    MireTo.DebugMessage("Testing connection to SMTP server", MessageSeverity.InfoNormal);
                    bool connected = smtp_client.Connect(connect_options, out error_message);
                    if (connected)
                    {
                        smtp_client.Disconnect();
                    }
                    return connected;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                error_message = ex.Message;
                return false;
            }
        }

        internal static string[] GetAuthMethodNames()
        {
            return new[] { AUTH_NONE, AUTH_AUTO, AUTH_LOGIN, AUTH_PLAIN, AUTH_CRAM_MD5, AUTH_NTLM };
        }

        internal static string AuthMethodToName(EmailAuthMethods auth_method)
        {
            switch (auth_method)
            {
                case EmailAuthMethods.Auto: return AUTH_AUTO;
                case EmailAuthMethods.Login: return AUTH_LOGIN;
                case EmailAuthMethods.Plain: return AUTH_PLAIN;
                case EmailAuthMethods.CRAM_MD5: return AUTH_CRAM_MD5;
                case EmailAuthMethods.NTLM: return AUTH_NTLM;
                default: return AUTH_NONE;
            }
        }

        /// <summary>
        /// A name not in the list (an empty setting) selects the best method automatically, the
        /// lookup's default.
        /// </summary>
        internal static EmailAuthMethods AuthMethodFromName(string name)
        {
            switch (name)
            {
                case AUTH_NONE: return EmailAuthMethods.None;
                case AUTH_LOGIN: return EmailAuthMethods.Login;
                case AUTH_PLAIN: return EmailAuthMethods.Plain;
                case AUTH_CRAM_MD5: return EmailAuthMethods.CRAM_MD5;
                case AUTH_NTLM: return EmailAuthMethods.NTLM;
                default: return EmailAuthMethods.AutoSelectBest;
            }
        }
    }
}
