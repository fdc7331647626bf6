/*
 * Expands <<Email:ARG>> and <<Attachment:ARG>> tokens in a naming template using a Graph Message
 * and the current attachment's name and position. Replace runs one combined regex and sends each
 * match to the evaluator chosen by the token's prefix. Each evaluator upper-cases the argument,
 * switches on it, and throws for an argument it doesn't know.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

using Microsoft.Graph;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Common
{
    static class EmailPlaceholderReplacer
    {
        /// <summary>
        /// The argument may contain letters only. With IgnoreCase, "&lt;&lt;email:subject&gt;&gt;"
        /// also matches. A token with digits, spaces or other characters isn't matched and stays in
        /// the output as written.
        /// </summary>
        private const string EMAIL_PLACEHOLDER_REGEX = @"<<Email:(?<arg>[A-Z]+)>>";
        private const string ATTACHMENT_PLACEHOLDER_REGEX = @"<<Attachment:(?<arg>[A-Z]+)>>";
        /// <summary>
        /// Produces eight date digits, an underscore and six digits of 24-hour time. Because the
        /// format has no separators, the names it produces sort in time order as plain text.
        /// </summary>
        public const string DATETIME_FORMAT = @"yyyyMMdd_HHmmss";

        internal static string Replace(string input_string, Message email, string attachment_filename, int attachment_index)
        {
            // A null template counts as empty. Email and attachment tokens are replaced in a single
            // pass, so replacement text is never scanned for tokens again. Any evaluator
            // exception aborts the whole replacement.
            return Regex.Replace(input_string ?? string.Empty, EMAIL_PLACEHOLDER_REGEX + "|" + ATTACHMENT_PLACEHOLDER_REGEX,
                match => { return match.Value.StartsWith("<<Email:", StringComparison.OrdinalIgnoreCase)
                    ? EmailMatchEvaluator(email, match)
                    : AttachmentMatchEvaluator(email, attachment_filename, attachment_index, match); }, RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Every case reads the message directly, so a null property throws and aborts the whole
        /// Replace call.
        /// </summary>
        private static string EmailMatchEvaluator(Message email, Match match)
        {
            var args = match.Groups["arg"];
            if (args.Success)
            {
                string arg = args.Value ?? string.Empty;
                switch (arg.ToUpperInvariant())
                {
                    // LocalDateTime converts to the time zone of the machine running the code.
                    // Calling .Value on a null SentDateTime throws InvalidOperationException.
                    case "LOCALDATE":
                        return email.SentDateTime.Value.LocalDateTime.ToString(DATETIME_FORMAT, CultureInfo.InvariantCulture);
                    case "UTCDATE":
                        return email.SentDateTime.Value.UtcDateTime.ToString(DATETIME_FORMAT, CultureInfo.InvariantCulture);
                    case "SUBJECT":
                        return email.Subject;
                    // Only the first To recipient is used. First() throws when the list is empty.
                    case "TOADDRESS":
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
            throw new Exception("Email placeholder argument is missing");
        }

        private static string AttachmentMatchEvaluator(Message email, string attachment_filename, int attachment_index, Match match)
        {
            var args = match.Groups["arg"];
            if (args.Success)
            {
                string arg = args.Value ?? string.Empty;
                switch (arg.ToUpperInvariant())
                {
                    case "NAME":
                        return attachment_filename;
                    // Cuts at the last dot: "report.final.pdf" gives "report.final". A name with
                    // no dot is returned whole, and a null or empty name gives "".
                    case "BASE":
                        if (!string.IsNullOrEmpty(attachment_filename))
                        {
                            var index = attachment_filename.LastIndexOf('.');
                            if (index > -1)
                            {
                                return attachment_filename.Substring(0, index);
                            }
                            return attachment_filename;
                        }
                        return "";
                    // Counts the whole Attachments collection of the message, not just the one
                    // being named.
                    case "COUNT":
                        return email.Attachments.Count.ToString();
                    // Keeps the dot, so "report.pdf" gives ".pdf". With no dot, or with no name,
                    // the result is "".
                    case "EXT":
                        if (!string.IsNullOrEmpty(attachment_filename))
                        {
                            int index = attachment_filename.LastIndexOf('.');
                            if (index > -1)
                            {
                                return attachment_filename.Substring(index);
                            }
                        }
                        return "";
                    // INDEX is zero-based and NUMBER is one-based: an attachment_index of 0 gives
                    // "0" and "1".
                    case "INDEX":
                        return attachment_index.ToString();
                    case "NUMBER":
                        return (attachment_index + 1).ToString();
                    default:
                        throw new Exception("Attachment placeholder argument not supported: " + arg);
                }
            }
            throw new Exception("Attachment placeholder argument is missing");
        }
    }
}
