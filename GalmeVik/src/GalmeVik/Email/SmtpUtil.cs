/*
 * Builds SMTP connection and send options and sends mail with them, retrying on failure. The
 * UserSettings overloads pull the sender name, reply address and return receipt from the settings.
 * The array overload joins each list with ";" and hands it to the string overload, which builds
 * the SendEmailOptions. SendEmail checks the server and the To field, then connects, sends and
 * disconnects on one Smtp client up to the configured number of attempts, reporting through MireTo
 * as a warning to the user or as a debug log. SendExceptionMessage builds a notification mail from
 * the admin settings, may swap in the given user's credentials, and sends it through SendEmail
 * without alerts.
 */
using PriraTor.Collections.Extensions;
using PriraTor.IO;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.KFI;
using System;

namespace GalmeVik.Email
{
    /// <summary>
    /// Builds SMTP options from user settings and sends through the Smtp client, with a retry count
    /// and user-facing alerts.
    /// </summary>
    static class SmtpUtil
    {
        /// <summary>
        /// Each call returns a new options object, so SendExceptionMessage can replace its Username
        /// and Password without changing user_settings.
        /// </summary>
        internal static EmailConnectionOptions GetSmtpConnectionOptions(UserSettings user_settings)
        {
            return CreateSmtpConnectOptions(user_settings.SmtpHost, user_settings.SmtpPort, user_settings.SmtpLogin, user_settings.SmtpPassword, user_settings.SmtpSecurityType, user_settings.SmtpAuthMethod);
        }
        /// <summary>
        /// Values are copied as given, with no checks; an empty server is rejected only later by
        /// CheckSmtpConnectOptions inside SendEmail.
        /// </summary>
        internal static EmailConnectionOptions CreateSmtpConnectOptions(string smtp_server, int smtp_port, string smtp_user, string smtp_password, EmailSecurityTypes security_type, EmailAuthMethods auth_method)
        {
            return new EmailConnectionOptions()
            {
                Server = smtp_server,
                Port = smtp_port,
                Username = smtp_user,
                Password = smtp_password,
                SecurityType = security_type,
                AuthMethod = auth_method
            };

        }
        /// <summary>
        /// Address lists and attachment paths are passed on as strings already joined by the
        /// caller, so this overload adds no separators of its own.
        /// </summary>
        internal static SendEmailOptions CreateSmtpSendEmailOptions(UserSettings user_settings, string to_addresses, string cc_addresses, string bcc_addresses, string subject_text, bool send_body_as_html, string body_text, string attachment_paths)
        {
            return CreateSmtpSendEmailOptions(user_settings.SmtpSendersName, user_settings.SmtpReplyAddress, user_settings.SmtpReturnReceipt, to_addresses, cc_addresses, bcc_addresses, subject_text, send_body_as_html, body_text, attachment_paths);
        }
        /// <summary>
        /// Goes through the joining overload below, so each array ends up as one ";"-separated
        /// string.
        /// </summary>
        internal static SendEmailOptions CreateSmtpSendEmailOptions(UserSettings user_settings, string[] to_addresses, string[] cc_addresses, string[] bcc_addresses, string subject_text, bool send_body_as_html, string body_text, string[] attachment_paths)
        {

            return CreateSmtpSendEmailOptions(user_settings.SmtpSendersName, user_settings.SmtpReplyAddress, user_settings.SmtpReturnReceipt, to_addresses, cc_addresses, bcc_addresses, subject_text, send_body_as_html, body_text, attachment_paths);
        }
        internal static SendEmailOptions CreateSmtpSendEmailOptions(string smtp_sender, string smtp_reply_to, bool smtp_return_receipt, string[] to_addresses_array, string[] cc_addresses_array, string[] bcc_addresses_array, string subject_text, bool send_body_as_html, string body_text, string[] attachment_paths_array)
        {

            // Null arrays become empty strings. Entries are joined with ";" and not filtered, so
            // ["a","b"] becomes "a;b".
            var to_addresses = string.Join(";", to_addresses_array ?? new string[] { });
            var cc_addresses = string.Join(";", cc_addresses_array ?? new string[] { });
            var bcc_addresses = string.Join(";", bcc_addresses_array ?? new string[] { });
            var attachment_paths = string.Join(";", attachment_paths_array ?? new string[] { });

            return CreateSmtpSendEmailOptions(smtp_sender, smtp_reply_to, smtp_return_receipt, to_addresses, cc_addresses, bcc_addresses, subject_text, send_body_as_html, body_text, attachment_paths);

        }

        /// <summary>
        /// Every other overload ends here; fields are copied unchanged, and an empty ToAddresses is
        /// only caught later by CheckSmtpSendOptions.
        /// </summary>
        internal static SendEmailOptions CreateSmtpSendEmailOptions(string smtp_sender, string smtp_reply_to, bool smtp_return_receipt, string to_addresses, string cc_addresses, string bcc_addresses, string subject_text, bool send_body_as_html, string body_text, string attachment_paths)
        {
            return new SendEmailOptions()
            {
                SenderName = smtp_sender,
                ReplyTo = smtp_reply_to,
                ReturnReceipt = smtp_return_receipt,
                ToAddresses = to_addresses,
                CcAddresses = cc_addresses,
                BccAddresses = bcc_addresses,
                SubjectText = subject_text,
                SendBodyAsHtml = send_body_as_html,
                BodyText = body_text,
                AttachmentPaths = attachment_paths
            };
        }

        /// <summary>
        /// Returns false, not an exception, on invalid options, after all retries fail, or on any
        /// error. error_message holds the last failure text.
        /// </summary>
        internal static bool SendEmail(PriraTorSettings settings_file, EmailConnectionOptions connect_options, SendEmailOptions send_options, bool display_alerts, bool display_success, ref string error_message)
        {
            // Starts true and is cleared only when every attempt fails; validation failures and
            // exceptions return false directly instead.
            var success = true;
            try
            {
                // The server is checked before the To field, and each check overwrites
                // error_message, so the caller sees the first problem found.
                if (!CheckSmtpConnectOptions(connect_options, display_alerts, ref error_message)) return false;

                if (!CheckSmtpSendOptions(send_options, display_alerts, ref error_message)) return false;

                int max_retry_attempts;

                bool connect;

                // The using block disposes the client when the loop ends, before the outcome is
                // reported below.
                using (var smtp_client = new Smtp())
                {

                    // The timeout and retry count are read from the settings file, not from
                    // connect_options.
                    smtp_client.ConnectTimeout = settings_file.UserSettings.SmtpTimeoutSeconds;

                    max_retry_attempts = settings_file.UserSettings.SmtpMaxRetryAttempts;

                    connect = true;

                    // n counts the attempts made. With max_retry_attempts 3 and every connect
                    // failing, n goes 1, 2, 3 and the loop stops after three attempts; with 0 it
                    // stops after one.
                    int n = 0;

                    // Every attempt connects again from scratch. A failed send also counts as a
                    // failed attempt, so a partial send can be repeated. The loop always runs at
                    // least once, even when max_retry_attempts is 0 or less.
                    do
                    {

                        MireTo.DebugMessage("Connecting to SMTP server", MessageSeverity.InfoNormal);
                        // error_message is overwritten on each attempt, so after the loop it holds
                        // the text from the last connect or send.
                        connect = smtp_client.Connect(connect_options, out error_message);

                        if (connect)
                        {
                            MireTo.DebugMessage("Sending email using SMTP server", MessageSeverity.InfoNormal);

                            // connect is reused to hold the send result, so both the loop
                            // condition and the check after the loop mean "connected and sent".
                            connect = smtp_client.SendEmail(send_options, out error_message);

                            // Disconnects after each send, whether it succeeded or not, so the
                            // next attempt starts clean.
                            smtp_client.Disconnect();
                        }

                        n++;

                    } while ((!connect) && (n < max_retry_attempts));

                }

                // Only the last attempt decides this, and any success ends the loop, so true here
                // means exactly one attempt got through.
                if (connect)
                {
                    // display_success chooses between a visible notice and a debug entry;
                    // display_alerts has no effect on this branch or on the failure branch, which
                    // always shows the user a warning.
                    if (display_success)
                    {
                        MireTo.LogWarningAndShowUser("Email sent to recipients via SMTP", "Email Sent", MessageSeverity.InfoDetail);
                    }
                    else
                    {
                        MireTo.DebugMessage("Email sent to recipients via SMTP", MessageSeverity.InfoDetail);
                    }

                }
                else
                {
                    // The number shown is the configured limit, not the count of attempts actually
                    // made.
                    MireTo.LogWarningAndShowUser($"Failed after {max_retry_attempts} retries. An Email problem occurred, please correct this problem before you attempt to resend the email: {error_message}", "Send Failed", MessageSeverity.ErrorSevere);
                    success = false;

                }

                return success;

            }
            catch (Exception Ex)
            {
                // Exceptions from the client or from reading settings are logged and turned into
                // false; error_message keeps whatever it last held.
                MireTo.DebugError(Ex);
                return false;
            }
        }

        /// <summary>
        /// Returns true and clears error_message when a server is set; otherwise sets a
        /// configuration message and either shows it or logs it, depending on display_alerts. A
        /// null connect_options throws here and is caught by SendEmail.
        /// </summary>
        private static bool CheckSmtpConnectOptions(EmailConnectionOptions connect_options, bool display_alerts, ref string error_message)
        {
            bool success = false;

            // Only the server is checked here. Port and credentials are left to Connect.
            if (!string.IsNullOrEmpty(connect_options.Server))
            {
                error_message = "";
                success = true;
            }
            else
            {
                error_message = "Please configure your Email SMTP settings";
                success = false;
                if (display_alerts)
                {
                    MireTo.LogWarningAndShowUser(error_message, "Email not configured", MessageSeverity.ErrorSevere);
                }
                else
                {
                    MireTo.DebugMessage(error_message, MessageSeverity.ErrorSevere);
                }
            }
            return success;
        }

        /// <summary>
        /// Follows the same pattern as CheckSmtpConnectOptions but for ToAddresses, and shows its
        /// alert with an empty caption. A To value of only spaces passes, because IsNullOrEmpty is
        /// used.
        /// </summary>
        private static bool CheckSmtpSendOptions(SendEmailOptions send_options, bool display_alerts, ref string error_message)
        {
            bool success = false;

            // Only To is required. CC and BCC may be empty.
            if (!string.IsNullOrEmpty(send_options.ToAddresses))
            {
                error_message = "";
                success = true;
            }
            else
            {
                error_message = "Please enter a 'To' address";
                success = false;
                if (display_alerts)
                {
                    MireTo.LogWarningAndShowUser(error_message, "", MessageSeverity.ErrorSevere);
                }
                else
                {
                    MireTo.DebugMessage(error_message, MessageSeverity.ErrorSevere);
                }
            }
            return success;
        }

        //Similar function to Email, reworded for Misc. purpose
        internal static bool SendExceptionMessage(PriraTorSettings settings_file, UserIdentity user, ReplacePlaceholderSettings replace_settings, string message_begins_with, string document_path, string to_addresses, string subject_suffix = "")
        {
            try
            {

                // The host is checked on the raw settings before options are built; a missing
                // setup is only logged, never shown, in keeping with the silent flags passed to
                // SendEmail below.
                if (string.IsNullOrEmpty(settings_file.UserSettings.SmtpHost))
                {
                    MireTo.DebugMessage("Admin Options settings for Email have not been setup properly!", MessageSeverity.ErrorSevere);
                    return false;
                }

                MireTo.DebugMessage("Using Admin Options settings for SMTP Server", MessageSeverity.InfoDetail);
                var connect_options = GetSmtpConnectionOptions(settings_file.UserSettings);
                // When the configured login equals this placeholder token, the credentials of the
                // given user are used instead. If that user's name is empty, the token goes
                // through ReplacePlaceholders.
                if (string.Equals(connect_options.Username, "<<S2>>", System.StringComparison.InvariantCultureIgnoreCase))
                {
                    connect_options.Username = string.IsNullOrEmpty(user.Name) ? KfiUtil.ReplacePlaceholders(connect_options.Username, replace_settings) : user.Name;
                    // The user's password is used even when the name was empty and the username
                    // came from placeholder replacement.
                    connect_options.Password = user.Password;
                }

                var subject_text = "PriraTor Exception - Notification Email";
                // The two strings are joined directly, so message_begins_with must supply its own
                // separator before the path.
                var body_text = message_begins_with + document_path;

                if (!String.IsNullOrEmpty(subject_suffix))
                {
                    // Example: a suffix "Import" gives "PriraTor Exception - Notification Email -
                    // Import".
                    subject_text = $"{subject_text} - {subject_suffix}";
                }

                // The body is sent as HTML with no CC, BCC or attachments; to_addresses is passed
                // through as one string without being split or checked.
                var send_options = CreateSmtpSendEmailOptions(settings_file.UserSettings, to_addresses, "", "", subject_text, true, body_text, "");


                // SendEmail fills this, but it is not returned; the caller gets only the bool.
                string error_message = "";

                MireTo.DebugMessage($"Sending exception message: '{body_text}' to {to_addresses}", MessageSeverity.InfoDetail);
                // With both display flags false, a validation failure is only logged, yet a
                // failure after all attempts still reaches LogWarningAndShowUser inside SendEmail.
                var success = SendEmail(settings_file, connect_options, send_options, false, false, ref error_message);

                return success;

            }
            catch (Exception exc)
            {
                // Errors such as a null user or settings object end up here and give false, so
                // nothing is thrown to the caller.
                MireTo.DebugError(exc);
                return false;
            }
        }
    }
}
