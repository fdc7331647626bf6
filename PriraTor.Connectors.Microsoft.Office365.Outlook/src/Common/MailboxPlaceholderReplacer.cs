/*
 * Expands mailbox tokens in a string from a slash-separated mailbox path, joining the segments
 * with a delimiter the caller supplies.
 */
using System;
using System.Linq;
using PriraTor.Connectors.Sdk.Client;
using static PriraTor.Connectors.Sdk.Common.ExtensionMethods;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Common
{
    static class MailboxPlaceholderReplacer
    {
        internal static string Replace(IContext context, string input_value, string mailbox_path, string path_delimiter)
        {
            // Strings that are null, empty or lack both "<<" and ">>" come back unchanged. For a
            // mailbox path "Inbox/A/B" and delimiter "\", MAILBOX gives "Inbox", MAILBOXPATH gives
            // "Inbox\A\B" and MAILBOXRELATIVEPATH gives "A\B".
            if (!string.IsNullOrEmpty(input_value) && input_value.Contains("<<") && input_value.Contains(">>"))
            {
                string[] mailbox_paths = mailbox_path.Split('/');
                input_value = input_value.Replace("<<MAILBOX>>", mailbox_paths[0], StringComparison.CurrentCultureIgnoreCase);
                input_value = input_value.Replace("<<MAILBOXPATH>>", string.Join(path_delimiter, mailbox_paths), StringComparison.CurrentCultureIgnoreCase);
                input_value = input_value.Replace("<<MAILBOXRELATIVEPATH>>", string.Join(path_delimiter, mailbox_paths.Skip(1)), StringComparison.CurrentCultureIgnoreCase);
            }
            return input_value;
        }
    }
}
