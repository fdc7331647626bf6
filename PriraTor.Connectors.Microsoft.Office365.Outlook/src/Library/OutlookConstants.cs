/*
 * Static values shared by the Outlook library: the app registration values and redirect URL,
 * delegated scope lists for own and shared mailboxes, the application scope, date formats, a size
 * threshold, the default folder, the path separator and the expand clause used when listing
 * messages.
 */
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    public class OutlookConstants
    {
        public static readonly string CLIENT_ID = "YOUR_CLIENT_ID";
        public static readonly string CLIENT_SECRET = "YOUR_CLIENT_SECRET";
        
        public static readonly string REDIRECT_URL = "http://localhost";

        // for connecting to shared mailboxes
        public static readonly string[] SHARED_MAILBOX_SCOPES =
        {
            "directory.read.all", "mail.readwrite.shared", "mail.readwrite",
            "mailboxsettings.readwrite", "offline_access", "user.read"
        };

        /// <summary>
        /// These are the shared-mailbox scopes minus directory.read.all and mail.readwrite.shared.
        /// </summary>
        public static readonly string[] SCOPES = {"mail.readwrite", "mailboxsettings.readwrite", "offline_access", "user.read"};
        /// <summary>
        /// The Graph ".default" scope asks for all application permissions granted to the app.
        /// </summary>
        public static readonly string[] ApplicationScopes = {"https://graph.microsoft.com/.default"};
        public static readonly string SYSTEM_DATETIME_FORMAT = "yyyy/MM/dd HH:mm:ss";
        /// <summary>
        /// The literals are quoted so the output keeps "-" and ":" under any culture and ends in a
        /// literal Z.
        /// </summary>
        public static readonly string UTC_DATETIME_FORMAT = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'";
        public static readonly int LARGE_FILE_SIZE = 52428800; //50MB
        public static readonly string DEFAULT_MAILBOX = "Inbox";
        public static readonly char PATH_SEPARATOR = '/';
        /// <summary>
        /// Expands only the listed attachment fields with each message, so attachment content isn't
        /// fetched while listing.
        /// </summary>
        public static readonly string MESSAGES_ENUMERATE_EXPAND = "attachments($select=id,isinline,name,size,contentType)";
    }
}
