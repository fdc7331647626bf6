/*
 * Wraps a Chilkat MailMan so a connector can open an SMTP session from a ConnectionSettings object
 * and send Email objects over it, logging each step through the supplied context. The constructor
 * creates and unlocks the MailMan. Connect copies the server, port, credentials, authentication
 * method and security mode onto it and opens the session. SendEmail builds a Chilkat.Email from
 * recipients, subject, body and attachments and sends it through that same MailMan, and Disconnect
 * and Dispose close and release it. Connect and SendEmail return false with a message instead of
 * throwing, after FormatChilkatErrorMessage trims the Chilkat log text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Chilkat;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Data;

namespace PriraTor.Connectors.Smtp.Library
{
    internal class SmtpClient : IDisposable
    {
        private const string UNLOCK_CODE = @"<CHILKAT_UNLOCK_CODE>";
        /// <summary>
        /// Connect writes both values onto the MailMan on every call, just before it opens the
        /// session.
        /// </summary>
        private const int CONNECTION_TIMEOUT = 10;
        private const int READ_TIMEOUT = 60;

        /// <summary>
        /// Picks which Chilkat add method AddRecipients calls for each address in a list.
        /// </summary>
        private enum RecipientTypes
        {
            To,
            CC,
            BCC
        }

        private readonly IContextBase _context;
        /// <summary>
        /// The one MailMan shared by Connect, SendEmail, Disconnect and Dispose; settings written
        /// by Connect stay on it for later sends.
        /// </summary>
        private readonly MailMan _mailConnection;
        /// <summary>
        /// Set only after the MailMan has been disposed without error, so a repeated Dispose call
        /// does nothing.
        /// </summary>
        private bool _isDisposed;

        public SmtpClient(IContextBase context)
        {
            _context = context;
            _context.LogDebugMessage(LogLevel.Debug, ("Initialising SMTP client"));
            _mailConnection = new MailMan();
            // A failed unlock is only logged: the constructor still completes, and later calls run
            // against the same MailMan.
            if (!_mailConnection.UnlockComponent(UNLOCK_CODE))
                _context.LogDebugMessage(LogLevel.Error, $"Unlock failed - {_mailConnection.LastErrorText}");
        }
        
        /// <summary>
        /// Passes straight through to the MailMan, with no copy kept in this class.
        /// </summary>
        public int ConnectTimeout
        {
            get => _mailConnection.ConnectTimeout;
            set => _mailConnection.ConnectTimeout = value;
        }

        /// <summary>
        /// On success error_message stays null. On failure it holds either the trimmed Chilkat log
        /// or an exception message, and the method returns false rather than throwing.
        /// </summary>
        public bool Connect(ConnectionSettings connection_options, out string error_message)
        {
            error_message = null;

            try
            {
                _mailConnection.SmtpHost = connection_options.Server;
                _mailConnection.SmtpPort = connection_options.Port;
                // Reset on every call because only the NTLM branch below sets a domain, so a
                // domain from an earlier NTLM connect cannot carry over.
                _mailConnection.SmtpLoginDomain = "";
                _mailConnection.SmtpUsername = connection_options.Username;
                _mailConnection.SmtpPassword = connection_options.Password;

                // There is no default case, so a value not listed here leaves whatever
                // SmtpAuthMethod the MailMan already had.
                switch (connection_options.AuthMethod)
                {
                    case AuthenticationMethods.AutoDetect:
                        _context.LogDebugMessage(LogLevel.Debug, "Setting SMTP Auth Method = AUTO");
                        // The empty string is what this code uses for auto-detect, as the log
                        // entry above shows.
                        _mailConnection.SmtpAuthMethod = "";
                        break;
                    case AuthenticationMethods.None:
                        _context.LogDebugMessage(LogLevel.Debug, "Setting SMTP Auth Method = NONE");
                        _mailConnection.SmtpAuthMethod = "NONE";
                        break;
                    case AuthenticationMethods.Login:
                        _context.LogDebugMessage(LogLevel.Debug, "Setting SMTP Auth Method = LOGIN");
                        _mailConnection.SmtpAuthMethod = "LOGIN";
                        break;
                    case AuthenticationMethods.Plain:
                        _context.LogDebugMessage(LogLevel.Debug, "Setting SMTP Auth Method = PLAIN");
                        _mailConnection.SmtpAuthMethod = "PLAIN";
                        break;
                    case AuthenticationMethods.CramMD5:
                        _context.LogDebugMessage(LogLevel.Debug, "Setting SMTP Auth Method = CRAM-MD5");
                        _mailConnection.SmtpAuthMethod = "CRAM-MD5";
                        break;
                    case AuthenticationMethods.Ntlm:
                        _context.LogDebugMessage(LogLevel.Debug, "Setting SMTP Auth Method = NTLM");
                        _mailConnection.SmtpAuthMethod = "NTLM";

                        // With no username, the literal pair "default"/"default" is sent, which
                        // the log entry describes as using the current Windows login.
                        if (string.IsNullOrEmpty(connection_options.Username))
                        {
                            _context.LogDebugMessage(LogLevel.Debug, "Using current windows log-in credentials");
                            _mailConnection.SmtpUsername = "default";
                            _mailConnection.SmtpPassword = "default";
                        }
                        else
                        {
                            _context.LogDebugMessage(LogLevel.Debug, "Checking SMTP login from domain name");
                            var username = connection_options.Username.NonNull().Split('\\');

                            _mailConnection.SmtpLoginDomain = username.Count() > 1 ? username.First() : "";
                            _mailConnection.SmtpUsername = username.Last();
                            _mailConnection.SmtpPassword = connection_options.Password;
                        }
                        break;
                }

                // There is no default case here either, so other values keep the previous SSL,
                // STARTTLS and verification settings.
                switch (connection_options.SecurityType)
                {
                    case SecurityTypes.None:
                        _mailConnection.SmtpSsl = false;
                        _mailConnection.StartTLS = false;
                        _mailConnection.RequireSslCertVerify = false;
                        break;
                    case SecurityTypes.ExplicitSslTls:
                        _context.LogDebugMessage(LogLevel.Debug, "Setting SMTP Security = Explicit TLS/SSL");
                        _mailConnection.SmtpSsl = false;
                        // Explicit mode connects in plain text and upgrades with STARTTLS, while
                        // implicit mode below starts with TLS. Both require certificate
                        // verification, which None turns off.
                        _mailConnection.StartTLS = true;
                        _mailConnection.RequireSslCertVerify = true;
                        break;
                    case SecurityTypes.ImplicitSslTls:
                        _context.LogDebugMessage(LogLevel.Debug, "Setting SMTP Security = Implicit TLS/SSL");
                        _mailConnection.StartTLS = false;
                        _mailConnection.SmtpSsl = true;
                        _mailConnection.RequireSslCertVerify = true;
                        break;
                }

                _context.LogDebugMessage(LogLevel.Debug, $"Connecting to SMTP Server = {connection_options.Server}, Port = {connection_options.Port}");

                _mailConnection.ConnectTimeout = CONNECTION_TIMEOUT;
                _mailConnection.ReadTimeout = READ_TIMEOUT;
                if (_mailConnection.OpenSmtpConnection())
                {
                    _context.LogDebugMessage(LogLevel.Debug, "Connect successful");
                    return true;
                }

                _context.LogDebugMessage(LogLevel.Debug, $"SMTP connect failed - {_mailConnection.LastErrorText}");
                // LastErrorText is passed through FormatChilkatErrorMessage, while the debug log
                // above keeps the full untrimmed text.
                error_message = FormatChilkatErrorMessage(_mailConnection.LastErrorText);
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions from any setter or from OpenSmtpConnection end here, so callers only
                // ever see a false return.
                error_message = ex.Message;
                _context.LogException(LogLevel.Error, ex);
                return false;
            }
        }

        /// <summary>
        /// Removes the ChilkatLog header, the environment lines (DllDate, UnlockPrefix, Username,
        /// Architecture, Language, VerboseLogging) and the footer from a Chilkat log. A null input
        /// is returned as null. Each line pattern removes text up to its first CRLF only, so a
        /// matching line without a trailing CRLF stays.
        /// </summary>
        private static string FormatChilkatErrorMessage(string error_message)
        {
            if (error_message != null)
            {
                error_message = Regex.Replace(error_message, @"^ChilkatLog:\r\n", "", RegexOptions.Singleline);
	            error_message = Regex.Replace(error_message, @" +DllDate:.*?\r\n", "", RegexOptions.Singleline);
	            error_message = Regex.Replace(error_message, @" +UnlockPrefix:.*?\r\n", "", RegexOptions.Singleline);
	            error_message = Regex.Replace(error_message, @" +Username:.*?\r\n", "", RegexOptions.Singleline);
	            error_message = Regex.Replace(error_message, @" +Architecture:.*?\r\n", "", RegexOptions.Singleline);
                error_message = Regex.Replace(error_message, @" +Language:.*?\r\n", "", RegexOptions.Singleline);
                error_message = Regex.Replace(error_message, @" +VerboseLogging:.*?\r\n", "", RegexOptions.Singleline);
                // Singleline lets ".*" cross newlines, so everything from the first "--ChilkatLog"
                // to the end of the text is removed.
                error_message = Regex.Replace(error_message, @"--ChilkatLog.*$", "", RegexOptions.Singleline);
            }

            return error_message;
        }

        /// <summary>
        /// Closes the session only if the MailMan reports it connected. Exceptions are logged and
        /// swallowed, so this can be called whether or not Connect succeeded.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (_mailConnection.IsSmtpConnected)
                {
                    _context.LogDebugMessage(LogLevel.Debug, "Closing SMTP connection");
                    _mailConnection.CloseSmtpConnection();
                }
            }
            catch (Exception ex)
            {
                _context.LogException(LogLevel.Error, ex);
            }
        }

        /// <summary>
        /// Builds an HTML document with a body element. The body text, parsed by
        /// HtmlReader.FromSnippet with "font" as its element name, goes under that body, and the
        /// font attributes set a Courier New face at size 3.
        /// </summary>
        private string GetBodyTextAsHtml(string body_text)
        {
            var html_document = new SimpleXmlDocument(_context);
            var body = html_document.CreateHtmlDocumentNode().AppendChildNode("body");

            var font = HtmlReader.FromSnippet(body_text, ("font"), false, _context).ToXmlDocument().DocumentNode;
            // AppendNodeCopy returns the copy placed under body. The attributes must go on that
            // copy, because the parsed original is not part of html_document.
            font = body.AppendNodeCopy(font);
            font.AppendAttribute(("face"), ("Courier New"));
            font.AppendAttribute(("size"), ("3"));

            return html_document.Text(false);
        }

        /// <summary>
        /// On success error_message is "", not null as in Connect. SendEmail writes defaults back
        /// into send_email_options when SenderName or ReplyTo is blank, so the caller's object
        /// changes.
        /// </summary>
        public bool SendEmail(Email send_email_options, out string error_message)
        {
            error_message = "";

            try
            {
                // The Chilkat.Email is disposed on every path, including the early return and any
                // exception.
                using (var email_message = new Chilkat.Email())
                {
                    // Set recipient(s)
                    AddRecipients(email_message, send_email_options.ToAddresses,
                                  RecipientTypes.To);
                    // Null address lists throw inside AddRecipients, and the catch below turns
                    // that into a false return.
                    AddRecipients(email_message, send_email_options.CcAddresses,
                                  RecipientTypes.CC);
                    AddRecipients(email_message, send_email_options.BccAddresses,
                                  RecipientTypes.BCC);
                    email_message.ReturnReceipt = send_email_options.ReturnReceipt;

                    // Set the email subject text
                    email_message.Subject = send_email_options.SubjectText;

                    // Set email body
                    if (!send_email_options.SendBodyAsHtml)
                    {
                        _context.LogDebugMessage(LogLevel.Debug, "Setting email body to text");
                        email_message.Body = send_email_options.BodyText;
                    }
                    else
                    {
                        _context.LogDebugMessage(LogLevel.Debug, "Setting email body to html");
                        // HTML mode sends the formatted body plus the raw BodyText as a plain-text
                        // alternative, so both parts come from the same input.
                        email_message.SetHtmlBody(GetBodyTextAsHtml(send_email_options.BodyText));
                        email_message.AddPlainTextAlternativeBody(send_email_options.BodyText);
                    }

                    if (string.IsNullOrWhiteSpace(send_email_options.SenderName))
                    {
                        // Overwrites the caller's SenderName, so a reused options object keeps
                        // this placeholder on later sends.
                        send_email_options.SenderName = "No From Name Specified";
                    }

                    _context.LogDebugMessage(LogLevel.Debug, $"Setting sender name = {send_email_options.SenderName}");
                    email_message.FromName = send_email_options.SenderName;

                    if (string.IsNullOrWhiteSpace(send_email_options.ReplyTo))
                    {
                        send_email_options.ReplyTo = _mailConnection.SmtpUsername;
                    }
                    _context.LogDebugMessage(LogLevel.Debug, $"Setting reply address = {send_email_options.ReplyTo}");
                    // The reply address becomes the message's From address. No separate Reply-To
                    // header is set here.
                    email_message.FromAddress = send_email_options.ReplyTo;
                    
                    // Add attachments
                    _context.LogDebugMessage(LogLevel.Debug, "Adding attachments to email");
                    // A missing attachment throws before anything is sent, and the catch turns it
                    // into false with the exception message.
                    AddAttachments(email_message, send_email_options.AttachmentPaths);

                    // Send the email
                    _context.LogDebugMessage(LogLevel.Debug, "Sending email using SMTP");
                    if (_mailConnection.SendEmail(email_message))
                    {
                        _context.LogDebugMessage(LogLevel.Debug, "Send email was successful");
                        return true;
                    }

                    _context.LogDebugMessage(LogLevel.Error, $"Send email failed - {_mailConnection.LastErrorText}");
                    // The error is trimmed the same way as in Connect.
                    error_message = FormatChilkatErrorMessage(_mailConnection.LastErrorText);
                    return false;
                }
            }
            catch (Exception ex)
            {
                _context.LogException(LogLevel.Error, ex);
                error_message = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Checks each path with File.Exists immediately before attaching it. The first missing
        /// file stops the loop, leaving earlier files attached to a message that is then discarded.
        /// </summary>
        private void AddAttachments(Chilkat.Email email_message, IEnumerable<string> attachment_paths)
        {
            foreach (var attachment in attachment_paths)
            {
                // Call can generate an exception if the file cannot be accessed
                if (!File.Exists(attachment))
                    throw new FileNotFoundException(@"Attachment file not found", attachment);

                _context.LogDebugMessage(LogLevel.Debug, $"Adding attachment to email: {attachment}");
                email_message.AddFileAttachment(attachment);
            }
        }

        /// <summary>
        /// Adds each address in order with an empty display name. An empty list adds nothing, and
        /// duplicates are added again.
        /// </summary>
        private void AddRecipients(Chilkat.Email email_message, IEnumerable<string> email_addresses, RecipientTypes recipient_type)
        {
            foreach (var address in email_addresses)
            {
                switch (recipient_type)
                {
                    case RecipientTypes.To:
                        _context.LogDebugMessage(LogLevel.Debug, $"Adding To address: {address}");
                        email_message.AddTo(@"", address);
                        break;

                    case RecipientTypes.CC:
                        _context.LogDebugMessage(LogLevel.Debug, $"Adding CC address: {address}");
                        email_message.AddCC(@"", address);
                        break;

                    case RecipientTypes.BCC:
                        _context.LogDebugMessage(LogLevel.Debug, $"Adding BCC address: {address}");
                        email_message.AddBcc(@"", address);
                        break;
                }
            }
        }

        /// <summary>
        /// Errors during disposal are logged and swallowed. Because the flag is set only after a
        /// successful dispose, a later call tries again.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (!_isDisposed)
                {
                    _context.LogDebugMessage(LogLevel.Debug, "Disposing SMTP client");
                    _mailConnection.Dispose();
                    _isDisposed = true;
                }
            }
            catch (Exception ex)
            {
                _context.LogException(LogLevel.Error, ex);
            }
        }
    }
}
