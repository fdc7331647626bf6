/*
 * Expands <<Email:ARG>> and <<Attachment:ARG>> tokens in a template string from a Microsoft Graph
 * Message, plus a caller-supplied attachment filename and zero-based position. Replace runs one
 * regex over both token kinds and sends each match to the email or attachment evaluator by its
 * prefix. Each evaluator maps the upper-cased argument to one value and throws on anything else.
 * Text that does not form a complete token is left as is.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Graph;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Common
{
    /// <summary>
    /// A class to cleanly replace placeholders for an Email and Attachment (optional)
    /// Makes all properties and an attachment index/filename available
    /// </summary>
    internal static class EmailPlaceholderReplacer
    {
        /// <summary>
        /// The argument must be one or more letters, so &lt;&lt;Email:Subject&gt;&gt; matches (case
        /// is ignored by Replace), but a token with digits, spaces or underscores in its argument
        /// is not matched and stays in the output unchanged.
        /// </summary>
        private const string EMAIL_PLACEHOLDER_REGEX = @"<<Email:(?<arg>[A-Z]+)>>";
        private const string ATTACHMENT_PLACEHOLDER_REGEX = @"<<Attachment:(?<arg>[A-Z]+)>>";

        /// <summary>
        /// Fixed-width year, month, day, underscore, then 24-hour time, formatted with the
        /// invariant culture so digits and order do not depend on the machine's locale.
        /// </summary>
        public const string DATETIME_FORMAT = "yyyyMMdd_HHmmss";

        /// <summary>
        /// Email and attachment tokens are replaced in a single pass, so replacement text is never
        /// scanned for tokens again. Null input gives "". An unknown argument throws.
        /// </summary>
        internal static string Replace(string input_string, Message email, string attachment_filename, int attachment_index)
        {
            // Both alternatives name their group "arg"; .NET allows repeated group names, and
            // Groups["arg"] returns whichever side matched.
            return Regex.Replace(input_string ?? "", EMAIL_PLACEHOLDER_REGEX + "|" + ATTACHMENT_PLACEHOLDER_REGEX, match =>
                {
                    return match.Value.StartsWith("<<Email:", StringComparison.OrdinalIgnoreCase)
                        ? EmailMatchEvaluator(email, match)
                        : AttachmentMatchEvaluator(email, attachment_filename, attachment_index, match);
                }, RegexOptions.IgnoreCase);
        }

        private static string EmailMatchEvaluator(Message email, Match match)
        {
            if (match.Groups["arg"].Success)
            {
                var arg = match.Groups["arg"].Value ?? "";
                switch (arg.ToUpperInvariant())
                {
                    case "LOCALDATE":
                        // SentDateTime is nullable, so a message without a sent time makes .Value
                        // throw InvalidOperationException; LOCALDATE converts to the time zone of
                        // the machine running the import.
                        return email.SentDateTime.Value.LocalDateTime.ToString(DATETIME_FORMAT, CultureInfo.InvariantCulture);
                    case "UTCDATE":
                        return email.SentDateTime.Value.UtcDateTime.ToString(DATETIME_FORMAT, CultureInfo.InvariantCulture);
                    case "SUBJECT":
                        return email.Subject;
                    case "TOADDRESS":
                        // Only the first To recipient is used; a message with no To recipients
                        // makes First() throw.
                        return email.ToRecipients.First().EmailAddress.Address;
                    case "TONAME":
                        return email.ToRecipients.First().EmailAddress.Name;
                    case "FROMADDRESS":
                        return email.From.EmailAddress.Address;
                    case "FROMNAME":
                        return email.From.EmailAddress.Name;
                    case "UID":
                        return email.Id;
                    default:
                        throw new Exception("Email placeholder argument not supported: " + arg);
                }
            }
            else
            {
                throw new Exception("Email placeholder argument is missing");
            }
        }

        private static string AttachmentMatchEvaluator(Message email, string attachment_filename, int attachment_index, Match match)
        {
            if (match.Groups["arg"].Success)
            {
                var arg = match.Groups["arg"].Value ?? "";

                switch (arg.ToUpperInvariant())
                {
                    case "NAME":
                        return attachment_filename;
                    case "BASE":
                        // Strips only the last extension: "report.final.pdf" gives "report.final",
                        // and a name with no dot is returned whole.
                        if (!string.IsNullOrEmpty(attachment_filename))
                        {
                            var index = attachment_filename.LastIndexOf('.');
                            if (index > -1)
                            {
                                return attachment_filename.Substring(0, index);
                            }
                            return attachment_filename;
                        }
                        else
                        {
                            return "";
                        }
                    case "COUNT":
                        // Counts the message's Attachments collection, not the filenames passed
                        // in, so the value is the same for every attachment of one email.
                        return email.Attachments.Count.ToString();
                    case "EXT":
                        // Keeps the dot: "report.pdf" gives ".pdf"; for ".profile", BASE is empty
                        // and EXT is the whole name.
                        if (!string.IsNullOrEmpty(attachment_filename))
                        {
                            var index = attachment_filename.LastIndexOf('.');
                            return index > -1
                                ? attachment_filename.Substring(index)
                                : "";
                        }
                        else
                        {
                            return "";
                        }
                    // INDEX is the caller's zero-based position and NUMBER is one-based, so the
                    // first attachment gives "0" and "1".
                    case "INDEX":
                        return attachment_index.ToString();
                    case "NUMBER":
                        return (attachment_index + 1).ToString();
                    default:
                        throw new Exception("Attachment placeholder argument not supported: " + arg);
                }
            }
            else
            {
                throw new Exception("Attachment placeholder argument is missing");
            }
        }
    }
}
