using System;
using System.Linq;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Common
{
    /// <summary>
    /// A class to cleanly replace placeholders for a Mailbox
    /// </summary>
    internal static class MailboxPlaceholderReplacer
    {
        /// <summary>
        /// Acts only when the input holds both &lt;&lt; and &gt;&gt;, and then mailbox_path must
        /// not be null. The path is split on '/' and rejoined with path_delimiter. For example,
        /// "Inbox/A/B" with "\" gives &lt;&lt;MAILBOXPATH&gt;&gt; "Inbox\A\B" and
        /// &lt;&lt;MAILBOXRELATIVEPATH&gt;&gt; "A\B". A top-level "Inbox" makes the relative path
        /// "".
        /// </summary>
        internal static string Replace(IContext context, string input_value, string mailbox_path, string path_delimiter)
        {
            // Replace mailbox tokens
            if (!string.IsNullOrEmpty(input_value) && input_value.Contains("<<") && input_value.Contains(">>"))
            {
                // Eg. Inbox/Subfolder/InnerMailbox => ["Inbox", "Subfolder", "InnerMailbox"]
                var mailbox_parts = mailbox_path.Split('/');

                // Mailbox base: Eg. <<MAILBOX>> => Inbox
                input_value = input_value.Replace("<<MAILBOX>>", mailbox_parts[0], StringComparison.CurrentCultureIgnoreCase);

                // Eg. <<MAILBOXPATH>> => Inbox/Subfolder/InnerMailbox
                input_value = input_value.Replace("<<MAILBOXPATH>>", string.Join(path_delimiter, mailbox_parts), StringComparison.CurrentCultureIgnoreCase);

                // Eg. <<MAILBOXRELATIVEPATH>> => Subfolder/InnerMailbox
                input_value = input_value.Replace("<<MAILBOXRELATIVEPATH>>", string.Join(path_delimiter, mailbox_parts.Skip(1)), StringComparison.CurrentCultureIgnoreCase);
            }
            return input_value;
        }
    }
}
