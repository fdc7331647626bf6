/*
 * Shared static settings: OAuth 2.0 client registration, endpoints and scopes, date formats, a
 * size threshold, default mailbox, path separator and the Graph expand clause for message
 * listings.
 */
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    public class OutlookConstants
    {
        #region OAuth 2.0 constants

        public static readonly string CLIENT_ID = "YOUR_CLIENT_ID";
        public static readonly string CLIENT_SECRET = "YOUR_CLIENT_SECRET";
        public static readonly string REDIRECT_URL = "http://localhost";
        public static readonly string AUTHORISATION_ENDPOINT = "https://login.microsoftonline.com/common/oauth2/v2.0/authorize";
        public static readonly string TOKEN_ENDPOINT = "https://login.microsoftonline.com/common/oauth2/v2.0/token";
        /// <summary>
        /// offline_access is the scope that lets the token endpoint issue refresh tokens alongside
        /// access tokens.
        /// </summary>
        public static readonly string[] SCOPES = new string[]
        {
            "mail.readwrite",
            "mailboxsettings.readwrite",
            "user.read",
            "offline_access"
        };
        #endregion OAuth 2.0 constants

        // Datetemplate format. 2016/08/31 13:01:45
        public static readonly string SYSTEM_DATETIME_FORMAT = "yyyy/MM/dd HH:mm:ss";

        /// <summary>
        /// Separators are quoted so the output is culture-independent; unquoted / and : would
        /// follow the current culture's date and time separators.
        /// </summary>
        public static readonly string UTC_DATETIME_FORMAT = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'";

        public static readonly int LARGE_FILE_SIZE = 50 * 1024 * 1024; // 52428800 Bytes = 50 MB

        public static readonly string DEFAULT_MAILBOX = "Inbox";

        public static readonly char PATH_SEPARATOR = '/';

        /// <summary>
        /// OData expand that loads each message's attachments with only their id, name and size,
        /// not their content.
        /// </summary>
        public static readonly string MESSAGES_ENUMERATE_EXPAND = "attachments($select=id,name,size)";
    }
}
