/*
 * Declares the contract for an Outlook mailbox client built on Microsoft Graph types, where
 * Message, User and Folder alias Graph's Message, User and MailFolder. It covers connection state
 * and the signed-in user, logging hooks, folder create, rename, delete and listing, message fetch,
 * copy, delete and mark-read, importing an .eml file into a folder, and processing a message into
 * an output folder. Operations are asynchronous and wrap their outcome in ClientResult or
 * ClientResult<T> instead of returning bare values.
 */
using PriraTor.Connectors.Microsoft.Office365.Outlook.Common;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Message = Microsoft.Graph.Message;
using User = Microsoft.Graph.User;
using Folder = Microsoft.Graph.MailFolder;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    /// <summary>
    /// Parameterless async callback yielding a ClientResult; the generic form below yields a typed
    /// ClientResult&lt;T&gt;.
    /// </summary>
    public delegate Task<ClientResult> ParamsAction();

    public delegate Task<ClientResult<T>> ParamsAction<T>();

    public interface IOutlookClient
    {
        ClientLogger LoggerCallback { get; set; }

        ClientExceptionLogger ExceptionLoggerCallback { get; set; }

        bool IsConnected { get; }

        User CurrentUser { get; }

        void LogMessage(LogLevel log_level, string message);

        void LogException(LogLevel log_level, Exception ex, bool log_inner_exceptions = false);

        Task<bool> IsEmailDeleted(Message message);

        bool CanProcessEmail(Message email, EmailDownloadOptions download_options);

        Task<ClientResult> ConnectAsync();

        Task<ClientResult<User>> GetCurrentUserAsync();

        Task<ClientResult<Folder>> GetMailboxAsync(string mailbox_id);

        Task<ClientResult<Folder>> CreateMailboxAsync(string name, string parent_mailbox_id);

        /// <summary>
        /// Deletes return the untyped ClientResult because there is no object to hand back.
        /// </summary>
        Task<ClientResult> DeleteMailboxAsync(string mailbox_id);

        Task<ClientResult<Folder>> RenameMailboxAsync(string name, string mailbox_id);

        Task<ClientResult<List<Folder>>> GetMailboxesAndFoldersAsync(string mailbox_id = null);

        /// <summary>
        /// All three parameters are optional, and paginated is false unless the caller asks for it.
        /// </summary>
        Task<ClientResult<IList<Message>>> GetMessagesAsync(string folder_id = null, EmailDownloadOptions download_options = null, bool paginated = false);

        Task<ClientResult<Message>> CopyMessageAsync(string message_id, string folder_id);

        Task<ClientResult<Message>> GetMessageAsync(string message_id);

        Task<ClientResult> DeleteMessageAsync(string message_id);

        Task<ClientResult<Message>> MarkMessageAsReadAsync(string message_id);

        Task<ClientResult<Message>> AppendEmlToMailboxAsync(string eml_file_path, string mailbox_id);

        Task<ClientResult<(List<string>, List<string>)>> ProcessEmailAsync(Message email_message, string output_folder_path, EmailDownloadOptions download_options);
    }
}
