/*
 * Declares the contract for an Outlook mail client over Microsoft Graph, together with the folder,
 * permission, logging and deferred-action types it uses. Every asynchronous operation returns a
 * ClientResult wrapper. Each of them except ConnectAsync takes an optional cancellation token, and
 * every mailbox, message and attachment operation also takes an optional user id. Logging goes
 * through two settable callbacks, so the host decides where messages and exceptions end up. The
 * operations cover the current user, user lookup, mailbox folders, messages, attachments, and full
 * processing of an email into output and index files.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

using PriraTor.Connectors.Microsoft.Office365.Outlook.Common;
using PriraTor.Connectors.Sdk.Core;

using Microsoft.Graph;

using Newtonsoft.Json;

using Contact = Microsoft.Graph.Contact;
using MailFolder = Microsoft.Graph.MailFolder;
using Message = Microsoft.Graph.Message;
using User = Microsoft.Graph.User;


namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    /// <summary>
    /// Mirrors the well-known mail folder names of Microsoft Graph, plus a leading None that is the
    /// enum's default value.
    /// </summary>
    public enum CommonFolders
    {
        None,
        Archive,
        Clutter,
        Conflicts,
        ConversationHistory,
        DeletedItems,
        Drafts,
        Inbox,
        JunkEmail,
        LocalFailures,
        MsgFolderRoot,
        Outbox,
        RecoverableItemsDeletions,
        Scheduled,
        SearchFolders,
        SentItems,
        ServerFailures,
        SyncIssues
    };

    /// <summary>
    /// Parameterless asynchronous operations that yield a ClientResult, with or without a typed
    /// value.
    /// </summary>
    public delegate Task<ClientResult> ParamsAction();
    public delegate Task<ClientResult<T>> ParamsAction<T>();


    /// <summary>
    /// Signatures for the settable logging callbacks below. The message logger takes params
    /// arguments, and the exception logger can optionally include inner exceptions.
    /// </summary>
    public delegate void ClientLogger(LogLevel log_level, string message, params object[] args);
    public delegate void ClientExceptionLogger(LogLevel log_level, Exception ex, bool log_inner_exceptions = false);

    /// <summary>
    /// Graph permission kinds: Application permissions act without a signed-in user, while
    /// Delegated permissions act on behalf of one.
    /// </summary>
    public enum PermissionTypes
    {
        Application,
        Delegated,
    }

    /// <summary>
    /// Class for interacting with the Microsoft Graph API
    /// </summary>
    public interface IOutlookClient
    {

        /// <summary>
        /// Set by the host so that client messages and exceptions reach its own log.
        /// </summary>
        ClientLogger   LoggerCallback { get; set; }
        ClientExceptionLogger ExceptionLoggerCallback { get; set; }
        bool IsConnected { get; }

        PermissionTypes PermissionsType { get; }

        // --- Session stuff ---

        User CurrentUser { get; }

        void LogMessage(LogLevel log_level, string message);
        void LogException(LogLevel log_level, Exception ex, bool log_inner_exceptions = false);
        /// <summary>
        /// Synchronous checks on a message that has already been fetched; CanProcessEmail weighs
        /// the message against the download options.
        /// </summary>
        bool IsEmailDeleted(Message message, string user_id);
        bool CanProcessEmail(Message email, EmailDownloadOptions download_options);
    
        // --- Connection ---

        Task<ClientResult> ConnectAsync();

        Task<ClientResult<User>> GetCurrentUserAsync(CancellationToken cancellation_token = default);



        // --- Users ---

        Task<ClientResult<List<User>>> GetUsersAsync(CancellationToken cancellation_token = default);
        Task<ClientResult<List<User>>> SearchUsersAsync(string user_name, CancellationToken cancellation_token = default);


        // --- Mailboxes ---

        Task<ClientResult<MailFolder>> GetMailboxAsync(string mailbox_id, string user_id = null, CancellationToken cancellation_token = default);

        Task<ClientResult<MailFolder>> CreateMailboxAsync(string name, string parent_mailbox_id, string user_id = null, CancellationToken cancellation_token = default);

        Task<ClientResult> DeleteMailboxAsync(string mailbox_id, string user_id = null, CancellationToken cancellation_token = default);

        Task<ClientResult<MailFolder>> RenameMailboxAsync(string name, string mailbox_id, string user_id = null,
            CancellationToken cancellation_token = default);

        Task<ClientResult<List<MailFolder>>> GetMailboxesAndFoldersAsync(string mailbox_id = null, string user_id = null, CancellationToken cancellation_token = default);

        Task<ClientResult<List<MailFolder>>> SearchMailboxesAndFoldersAsync(string folder_name, string mailbox_id = null, string user_id = null, CancellationToken cancellation_token = default);


        // --- Messages ---

        Task<ClientResult<MessagesCollectionPage>> GetMessagesAsync(string folder_id = null, string user_id = null, EmailDownloadOptions download_options = null,
            CancellationToken cancellation_token = default);

        Task<ClientResult<Message>> CopyMessageAsync(string message_id, string folder_id, string user_id = null,
            CancellationToken cancellation_token = default);

        Task<ClientResult<Message>> GetMessageAsync(string message_id, string user_id = null, CancellationToken cancellation_token = default);

        Task<ClientResult> DeleteMessageAsync(string message_id, string user_id = null, CancellationToken cancellation_token = default);

        Task<ClientResult<Message>> MarkMessageAsReadAsync(string message_id, string user_id = null, CancellationToken cancellation_token = default);

        /// <summary>
        /// Takes the path of an .eml file rather than its content; the result carries a Message.
        /// </summary>
        Task<ClientResult<Message>> AppendEmlToMailboxAsync(string eml_file_path, string mailbox_id, string user_id = null, CancellationToken cancellation_token = default);


        // --- Attachments ---

        Task<ClientResult<Attachment>> GetAttachmentAsync(Message email_message, string attachment_id,
            string user_id = null, CancellationToken cancellation_token = default);

        /// <summary>
        /// email_attachments is optional, so a caller can pass attachments it already holds.
        /// </summary>
        Task<ClientResult<List<Attachment>>> ResolveSignedAttachmentsAsync(Message email_message, EmailDownloadOptions download_options, IList<Attachment> email_attachments = null, string user_id = null,
            CancellationToken cancellation_token = default);


        // --- Download stuff ---

        Task<ClientResult<(List<string> output_file_paths, List<string> index_file_paths)>> ProcessEmailAsync(Message email_message, string output_folder_path, EmailDownloadOptions download_options, string user_id = null, CancellationToken cancellation_token = default);
    }
}
