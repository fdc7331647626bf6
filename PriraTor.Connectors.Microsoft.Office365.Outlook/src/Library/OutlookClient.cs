/*
 * Wraps Microsoft Graph calls for Outlook mail: connecting with a session-backed authentication
 * provider, reading users, managing mail folders, and listing, copying, deleting and downloading
 * messages. Each Graph operation runs inside ClientCall, which turns exceptions into ClientResult
 * values and, on a 401 Unauthorized, invalidates the session and runs the same delegate once more.
 * Calls that accept a user id go through GetUserRequestBuilder, which chooses the signed-in user
 * or a named user depending on the permission type. ConnectAsync must run first because it creates
 * the Graph client every other call uses; in delegated mode it also caches the current user and
 * common folders. ProcessEmailAsync saves a message as an .eml file or saves its allowed
 * attachments, can write an XML index file beside each output, and, when the message is not
 * already in the target folder, copies it there and deletes the original.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Data;
using PriraTor.Connectors.Sdk.OAuth;
using PriraTor.Connectors.Sdk.Service;
using Microsoft.Graph;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Xml.Serialization;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Utils.Common;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Common;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library.Models.Index;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library.Models;
using PriraTor.Connectors.Sdk.Common;
using MimeKit;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Utils.Extensions;
using System.Text;
using System.Xml.Linq;
using System.Xml;
using System.Linq;
using System.Threading;
using System.Security.Cryptography;
using System.Globalization;
using Attachment = Microsoft.Graph.Attachment;
using IContext = PriraTor.Connectors.Sdk.Client.IContext;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    public partial class OutlookClient : IOutlookClient
    {
        #region Fields

        /// <summary>
        /// Sent as $top on user and folder listings; the loops keep following NextPageRequest, so
        /// this sets how many items come back per round trip, not how many are returned in total.
        /// </summary>
        private const int PAGE_SIZE = 200;

        /// <summary>
        /// Host context used for the default logging callbacks, placeholder replacement and file
        /// name cleaning.
        /// </summary>
        private readonly IContext _context;
        /// <summary>
        /// Created in ConnectAsync from Session and handed to the Graph client.
        /// </summary>
        private AuthenticationProvider _authProvider;
        /// <summary>
        /// Null until ConnectAsync builds it; IsConnected checks it and every Graph call
        /// dereferences it, so other members must not run before connecting.
        /// </summary>
        private IGraphServiceClient _service;
        private ClientLogger _loggerCallback;
        private ClientExceptionLogger _exceptionLoggerCallback;

        #endregion

        #region Properties

        /// <summary>
        /// Under Application permissions there is no signed-in user, so each call needs an explicit
        /// user id; Delegated permissions fall back to /me.
        /// </summary>
        public PermissionTypes PermissionsType { get; }

        /// <summary>
        /// Only set in delegated mode by ConnectAsync; IsEmailDeleted reads its Id when it gets no
        /// user id.
        /// </summary>
        public User CurrentUser { get; private set; }
        public ISession Session { get; private set; }
        public ClientLogger LoggerCallback { get => _loggerCallback; set => _loggerCallback = value; }
        public ClientExceptionLogger ExceptionLoggerCallback { get => _exceptionLoggerCallback; set => _exceptionLoggerCallback = value; }

        /// <summary>
        /// Becomes true as soon as ConnectAsync creates the Graph client, even if caching the user
        /// and folders then fails.
        /// </summary>
        public bool IsConnected => _service != null;

        #endregion

        #region Construction

        /// <summary>
        /// The callbacks start as wrappers around the context's debug and exception loggers and can
        /// later be replaced through the properties.
        /// </summary>
        public OutlookClient(IContext context, ISession session, PermissionTypes permissions_type)
        {
            _context = context;
            _loggerCallback = new ClientLogger(context.LogDebugMessage);
            _exceptionLoggerCallback = new ClientExceptionLogger(context.LogException);
            Session = session;
            PermissionsType = permissions_type;
        }

        #endregion

        #region Logging

        /// <summary>
        /// The null-conditional call means a callback cleared through LoggerCallback silently drops
        /// the message.
        /// </summary>
        public void LogMessage(LogLevel log_level, string message)
        {
            _loggerCallback?.Invoke(log_level, message);
        }

        public void LogException(LogLevel log_level, Exception ex, bool log_inner_exceptions = false)
        {
            _exceptionLoggerCallback?.Invoke(log_level, ex, log_inner_exceptions);
        }

        /// <summary>
        /// Maps an exception to a failed ClientResult. A Graph ServiceException with status 401
        /// becomes Unauthorised, the one status ClientCall retries on; other ServiceExceptions
        /// become plain errors without being logged, while any non-Graph exception is logged with
        /// its inner exceptions first. The error text is always the exception's Message.
        /// </summary>
        private ClientResult<TResult> ProcessException<TResult>(Exception ex)
        {
            if (ex is ServiceException service_exception)
            {
                switch (service_exception.StatusCode)
                {
                    case HttpStatusCode.Unauthorized:
                        return ClientResult<TResult>.Unauthorised(service_exception.Message);
                }
            }
            else
            {
                LogException(LogLevel.Error, ex, true);
            }

            // Reached for everything except a 401, including ServiceExceptions with other status
            // codes such as 404.
            return ClientResult<TResult>.Error(ex.Message);
        }

        #endregion

        #region Authentication / Connection

        /// <summary>
        /// Runs one Graph operation and turns any exception into a ClientResult. Only an
        /// Unauthorised result leads to a retry, and the retry's own failure is returned as is, so
        /// a persistent 401 costs at most two attempts and never loops.
        /// </summary>
        private async Task<ClientResult<TResult>> ClientCall<TResult>(ParamsAction<TResult> func)
        {
            try
            {
                return await func()
                    .ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                var result = ProcessException<TResult>(ex);
                switch (result.StatusCode)
                {
                    case StatusCodes.Unauthorised:
                        {
                            // For example an expired token: the first run throws 401, the session
                            // is invalidated, and func runs a second time.
                            return await InvalidateSessionAndRetryClientCallAsync<TResult>(func)
                                .ConfigureAwait(false);
                        }
                }

                return result;
            }
        }

        /// <summary>
        /// Retry path: the session is invalidated before the same delegate runs again, and any
        /// exception here is mapped directly without calling back into ClientCall.
        /// </summary>
        private async Task<ClientResult<TResult>> InvalidateSessionAndRetryClientCallAsync<TResult>(ParamsAction<TResult> func)
        {
            LoggerCallback(LogLevel.Debug, "Invalidating session and retrying request");
            // Must come before the second run so the retried request does not reuse the session
            // state that just produced a 401.
            Session.Invalidate();

            try
            {
                return await func()
                    .ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                return ProcessException<TResult>(ex);
            }
        }

        /// <summary>
        /// Same flow as the generic overload for operations that return no value;
        /// ProcessException&lt;object&gt; supplies the status code that decides on a retry.
        /// </summary>
        private async Task<ClientResult> ClientCall(ParamsAction func)
        {
            try
            {
                return await func()
                    .ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                var result = ProcessException<object>(ex);
                switch (result.StatusCode)
                {
                    case StatusCodes.Unauthorised:
                        {
                            return await InvalidateSessionAndRetryClientCallAsync(func)
                                .ConfigureAwait(false);
                        }
                }

                return result;
            }
        }

        /// <summary>
        /// Value-less twin of the generic retry: invalidate, run once more, map any exception
        /// without further retries.
        /// </summary>
        private async Task<ClientResult> InvalidateSessionAndRetryClientCallAsync(ParamsAction func)
        {
            LoggerCallback(LogLevel.Debug, "Invalidating session and retrying request");
            Session.Invalidate();

            try
            {
                return await func()
                    .ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                return ProcessException<object>(ex);
            }
        }

        /// <summary>
        /// Builds the auth provider and Graph client inside ClientCall, so a 401 while fetching the
        /// token or reading the current user triggers the invalidate-and-retry path, and the retry
        /// rebuilds both objects from scratch.
        /// </summary>
        public Task<ClientResult> ConnectAsync()
        {
            return ClientCall(async () =>
            {
                _authProvider = new AuthenticationProvider(Session);

                // Fetching the token up front makes authentication problems surface here, before
                // the Graph client is built or any Graph request is sent.
                await Session.GetTokenAsync()
                    .ConfigureAwait(false);

                _service = new GraphServiceClient(_authProvider);

                // Application permissions have no signed-in user, so /me cannot be read and
                // caching is skipped; Delegated and any other value go on to cache the user and
                // common folders.
                switch (PermissionsType)
                {
                    case PermissionTypes.Application:
                        return ClientResult.Ok();
                    case PermissionTypes.Delegated:
                    default:
                        LogMessage(LogLevel.Debug, "Attempting to connect to Microsoft Office 365 Outlook");
                        return await EnsureUserAndCommonFoldersCached()
                            .ConfigureAwait(false);
                }
            });
        }

        /// <summary>
        /// Loads the signed-in user only while CurrentUser is null, but refreshes the common folder
        /// cache on every call; a failed user lookup is logged and returned, so the cache update
        /// never runs without a user id.
        /// </summary>
        private async Task<ClientResult> EnsureUserAndCommonFoldersCached(CancellationToken cancellation_token = default)
        {
            if (CurrentUser == null)
            {
                var current_user_result = await GetCurrentUserAsync(cancellation_token)
                    .ConfigureAwait(false);

                if (current_user_result.Success)
                {
                    CurrentUser = current_user_result.Value;
                }
                else
                {
                    LogMessage(LogLevel.Warning, current_user_result.ErrorMessage);
                    // The typed user result is returned as the plain ClientResult, keeping its
                    // failure status and message for ConnectAsync.
                    return current_user_result;
                }
            }

            // Needs CurrentUser.Id, which is guaranteed here because the failure branch above has
            // already returned.
            await CommonFolderCache.UpdateCache(this, CurrentUser.Id, cancellation_token)
                .ConfigureAwait(false);

            return ClientResult.Ok();
        }

        #endregion

        #region Users

        /// <summary>
        /// Reads /me, so it depends on delegated permissions; ConnectAsync uses it to fill
        /// CurrentUser.
        /// </summary>
        public Task<ClientResult<User>> GetCurrentUserAsync(CancellationToken cancellation_token = default)
        {
            return ClientCall(async () =>
            {
                var current_user = await _service.Me.Request()
                    .GetAsync()
                    .ConfigureAwait(false);

                return ClientResult.Ok(current_user);
            });
        }

        /// <summary>
        /// Lists every user in the directory, PAGE_SIZE per request, following NextPageRequest
        /// until it is null; an empty directory gives an empty list.
        /// </summary>
        public Task<ClientResult<List<User>>> GetUsersAsync(CancellationToken cancellation_token = default)
        {
            return ClientCall(async () =>
            {
                var requestBuilder = _service.Users.Request()
                    .Top(PAGE_SIZE);

                var all_users = new List<User>();

                while (requestBuilder != null)
                {
                    var collectionPage = await requestBuilder.GetAsync(cancellation_token)
                        .ConfigureAwait(false);

                    // Each page is copied into the list straight away, so the list holds all users
                    // once the loop ends.
                    all_users.AddRange(collectionPage.ToArray());

                    requestBuilder = collectionPage.NextPageRequest;
                }

                return ClientResult.Ok(all_users.ToList());
            });
        }

        /// <summary>
        /// Same paging as GetUsersAsync, with the request narrowed on displayName by SearchContains
        /// using user_name.
        /// </summary>
        public Task<ClientResult<List<User>>> SearchUsersAsync(string user_name, CancellationToken cancellation_token = default)
        {
            return ClientCall(async () =>
            {
                var requestBuilder = _service.Users.Request()
                    .SearchContains("displayName", user_name)
                    .Top(PAGE_SIZE);

                var users = Enumerable.Empty<User>();

                while (requestBuilder != null)
                {
                    var collectionPage = await requestBuilder.GetAsync(cancellation_token)
                        .ConfigureAwait(false);

                    // Concat only chains the already fetched pages lazily; the final ToList walks
                    // the chain once to build the result.
                    users = users.Concat(collectionPage);

                    requestBuilder = collectionPage.NextPageRequest;
                }

                return ClientResult.Ok(users.ToList());
            });
        }
        #endregion

        #region Folders

        /// <summary>
        /// Chooses the Graph user path. A null or empty id means /me under delegated permissions
        /// but throws ArgumentException under application permissions; the callers run inside
        /// ClientCall, so that exception reaches them as a logged error result rather than
        /// propagating.
        /// </summary>
        private IUserRequestBuilder GetUserRequestBuilder(string user_id)
        {
            if (string.IsNullOrEmpty(user_id))
            {
                if (PermissionsType == PermissionTypes.Application)
                {
                    throw new ArgumentException("A valid user id is required to perform this operation");
                }
                return _service.Me;
            }

            return _service.Users[user_id];
        }

        /// <summary>
        /// Fetches one mail folder by id for the chosen user.
        /// </summary>
        public Task<ClientResult<MailFolder>> GetMailboxAsync(string mailbox_id, string user_id = null, CancellationToken cancellation_token = default)
        {
            return ClientCall(async () =>
            {
                var user = GetUserRequestBuilder(user_id);

                var mailboxes = await user.MailFolders[mailbox_id].Request()
                    .GetAsync(cancellation_token)
                    .ConfigureAwait(false);

                return ClientResult.Ok(mailboxes);
            });
        }

        /// <summary>
        /// Creates a folder with the given display name at the top level of the mailbox, or under
        /// parent_mailbox_id when one is given.
        /// </summary>
        public Task<ClientResult<MailFolder>> CreateMailboxAsync(string name, string parent_mailbox_id = null, string user_id = null, CancellationToken cancellation_token = default)
        {
            return ClientCall(async () =>
            {
                IBaseRequest request = null;

                var user = GetUserRequestBuilder(user_id);

                if (string.IsNullOrEmpty(parent_mailbox_id))
                {
                    request = user.MailFolders.Request();
                }
                else
                {
                    request = user.MailFolders[parent_mailbox_id].ChildFolders.Request();
                }

                MailFolder mailbox = null;
                var mailbox_properties = new MailFolder()
                {
                    DisplayName = name
                };

                // The two collection requests are different interfaces with their own AddAsync, so
                // the stored base request has to be matched back to its concrete type.
                if (request is IUserMailFoldersCollectionRequest user_request)
                {
                    mailbox = await user_request.AddAsync(mailbox_properties, cancellation_token)
                        .ConfigureAwait(false);
                }
                else if (request is IMailFolderChildFoldersCollectionRequest child_request)
                {
                    mailbox = await child_request.AddAsync(mailbox_properties, cancellation_token)
                        .ConfigureAwait(false);
                }

                return ClientResult.Ok(mailbox);
            });
        }

        /// <summary>
        /// Deletes a folder by id for the chosen user and returns a plain success result.
        /// </summary>
        public Task<ClientResult> DeleteMailboxAsync(string mailbox_id, string user_id = null, CancellationToken cancellation_token = default)
        {
            return ClientCall(async () =>
            {
                var user = GetUserRequestBuilder(user_id);

                await user.MailFolders[mailbox_id].Request()
                    .DeleteAsync(cancellation_token)
                    .ConfigureAwait(false);

                return ClientResult.Ok();
            });
        }

        /// <summary>
        /// Sends an update carrying only DisplayName, so the folder's other properties are not part
        /// of the change.
        /// </summary>
        public Task<ClientResult<MailFolder>> RenameMailboxAsync(string name, string mailbox_id, string user_id = null, CancellationToken cancellation_token = default)
        {
            return ClientCall(async () =>
            {
                var user = GetUserRequestBuilder(user_id);

                var renamed_mailbox = await user.MailFolders[mailbox_id].Request()
                    .UpdateAsync(new MailFolder { DisplayName = name }, cancellation_token)
                    .ConfigureAwait(false);

                return ClientResult.Ok(renamed_mailbox);
            });
        }

        /// <summary>
        /// Lists the top-level folders, or the direct children of mailbox_id, across all pages;
        /// only one level is returned, not the whole tree.
        /// </summary>
        public Task<ClientResult<List<MailFolder>>> GetMailboxesAndFoldersAsync(string mailbox_id = null, string user_id = null, CancellationToken cancellation_token = default)
        {
            return ClientCall(async () =>
            {
                IBaseRequest request = null;

                var user = GetUserRequestBuilder(user_id);

                if (string.IsNullOrEmpty(mailbox_id))
                {
                    request = user.MailFolders.Request().Top(PAGE_SIZE);
                }
                else
                {
                    request = user.MailFolders[mailbox_id].ChildFolders.Request().Top(PAGE_SIZE);
                }

                // Iterate over all pages.
                var folders = Enumerable.Empty<MailFolder>();
                // Separate loops are needed because each request type returns its own page type
                // with its own NextPageRequest.
                if (request is IUserMailFoldersCollectionRequest user_request)
                {
                    while (user_request != null)
                    {
                        var collectionPage = await user_request.GetAsync(cancellation_token)
                            .ConfigureAwait(false);

                        folders = folders.Concat(collectionPage);

                        user_request = collectionPage.NextPageRequest;
                    }
                }
                else if (request is IMailFolderChildFoldersCollectionRequest child_request)
                {
                    while (child_request != null)
                    {
                        var collectionPage = await child_request.GetAsync(cancellation_token)
                            .ConfigureAwait(false);

                        folders = folders.Concat(collectionPage);

                        child_request = collectionPage.NextPageRequest;
                    }
                }

                return ClientResult.Ok(folders.ToList());
            });
        }

        // Only allows searching one child level deep
        public Task<ClientResult<List<MailFolder>>> SearchMailboxesAndFoldersAsync(string folder_name, string mailbox_id = null, string user_id = null, CancellationToken cancellation_token = default)
        {
            // Same paging and branching as GetMailboxesAndFoldersAsync, with an OData contains
            // filter on displayName added to the request.
            return ClientCall(async () =>
            {
                IBaseRequest request = null;

                var user = GetUserRequestBuilder(user_id);

                // Doubles single quotes so the name fits inside the quoted OData literal, e.g.
                // Team's becomes Team''s; a null name leaves an empty literal,
                // contains(displayName,'').
                folder_name = folder_name?.Replace("'", "''");
                string filter_contains = $"contains(displayName,'{folder_name}')";

                if (string.IsNullOrEmpty(mailbox_id))
                {
                    request = user.MailFolders.Request().Filter(filter_contains)
                        .Top(PAGE_SIZE);
                }
                else
                {
                    request = user.MailFolders[mailbox_id].ChildFolders.Request().Filter(filter_contains)
                        .Top(PAGE_SIZE);
                }

                // Iterate over all pages.
                var folders = Enumerable.Empty<MailFolder>();
                if (request is IUserMailFoldersCollectionRequest user_request)
                {
                    while (user_request != null)
                    {
                        var collectionPage = await user_request.GetAsync(cancellation_token)
                            .ConfigureAwait(false);

                        folders = folders.Concat(collectionPage);

                        user_request = collectionPage.NextPageRequest;
                    }
                }
                else if (request is IMailFolderChildFoldersCollectionRequest child_request)
                {
                    while (child_request != null)
                    {
                        var collectionPage = await child_request.GetAsync(cancellation_token)
                            .ConfigureAwait(false);

                        folders = folders.Concat(collectionPage);

                        child_request = collectionPage.NextPageRequest;
                    }
                }

                return ClientResult.Ok(folders.ToList());
            });
        }
        #endregion

        #region Messages

        /// <summary>
        /// Reads an .eml file from disk, converts it with ToMessage and posts the result into the
        /// given folder, returning the created message as Graph reports it.
        /// </summary>
        public Task<ClientResult<Message>> AppendEmlToMailboxAsync(string eml_file_path, string mailbox_id, string user_id = null, CancellationToken cancellation_token = default)
        {
            return ClientCall(async () =>
            {
                MimeMessage mime_message;
                // The file stream is closed before any network call; MimeMessage.Load reads the
                // message into memory, so it does not need the stream afterwards.
                using (var attachment_stream = new FileStream(eml_file_path, FileMode.Open, FileAccess.Read))
                {
                    mime_message = MimeMessage.Load(attachment_stream);
                }

                var user = GetUserRequestBuilder(user_id);

                var message = mime_message.ToMessage();

                var created_message = await user.MailFolders[mailbox_id].Messages.Request()
                    .AddAsync(message, cancellation_token)
                    .ConfigureAwait(false);

                return ClientResult.Ok(created_message);
            });
        }

        /// <summary>
        /// Returns one page of messages, either from a single folder or from the whole mailbox.
        /// folder_id and user_id fall back to download_options.Mailbox; the adapters give folder
        /// and mailbox pages the same MessagesCollectionPage type.
        /// </summary>
        public Task<ClientResult<MessagesCollectionPage>> GetMessagesAsync(string folder_id = null, string user_id = null, EmailDownloadOptions download_options = null, CancellationToken cancellation_token = default)
        {
            return ClientCall(async () =>
            {
                IBaseRequest request = null;

                // An explicit user_id wins over the one configured in download_options.
                var user = GetUserRequestBuilder(user_id ?? download_options?.Mailbox?.UserId);

                // No folder id from either source means the mailbox-wide /messages collection
                // instead of one folder.
                if (string.IsNullOrEmpty(folder_id ?? download_options?.Mailbox.Id))
                {
                    // The wrappers run from the inside out: the Top limit goes first, then the
                    // sentDateTime filter, then the attachment filter. The two outer wrappers
                    // return plain option lists, each made into the collection's request again.
                    request = user.Messages.Request(EmailAttachmentsFilter(download_options, user.Messages.Request(EmailOrderByFilter(download_options, EmailLimitFilter(download_options, user.Messages.Request()
                        .Expand(OutlookConstants.MESSAGES_ENUMERATE_EXPAND))))));
                }
                else
                {
                    // The builder is kept because it is used twice: the inner request only gathers
                    // query options, and the outer Request(options) call creates the request that
                    // is actually sent.
                    var folder_messages_builder = user.MailFolders[folder_id ?? download_options?.Mailbox.Id].Messages;
                    request = folder_messages_builder.Request(EmailAttachmentsFilter(download_options, folder_messages_builder.Request(EmailOrderByFilter(download_options, EmailLimitFilter(download_options, folder_messages_builder.Request()
                        .Expand(OutlookConstants.MESSAGES_ENUMERATE_EXPAND))))));
                }

                MessagesCollectionPage messages = null;
                // GetAsync returns a different page type per request interface, so each result is
                // wrapped in its matching adapter.
                if (request is IMailFolderMessagesCollectionRequest folder_messages)
                {
                    messages = new MailFolderMessagesCollectionPageAdapter(await folder_messages.GetAsync(cancellation_token)
                        .ConfigureAwait(false));
                }
                else if (request is IUserMessagesCollectionRequest user_messages)
                {
                    messages = new UserMessagesCollectionPageAdapter(await user_messages.GetAsync(cancellation_token)
                        .ConfigureAwait(false));
                }

                return ClientResult.Ok(messages);
            });
        }

        /// <summary>
        /// Copies the message into folder_id and returns the new copy, which has its own id; the
        /// original stays in place.
        /// </summary>
        public Task<ClientResult<Message>> CopyMessageAsync(string message_id, string folder_id, string user_id = null, CancellationToken cancellation_token = default)
        {
            return ClientCall(async () =>
            {
                var user = GetUserRequestBuilder(user_id);

                var copied_message = await user.Messages[message_id].Copy(folder_id).Request()
                    .PostAsync(cancellation_token)
                    .ConfigureAwait(false);

                return ClientResult.Ok(copied_message);
            });
        }

        /// <summary>
        /// Expands MESSAGES_ENUMERATE_EXPAND so a single message comes back with the same related
        /// data as the listings in GetMessagesAsync.
        /// </summary>
        public Task<ClientResult<Message>> GetMessageAsync(string message_id, string user_id = null, CancellationToken cancellation_token = default)
        {
            return ClientCall(async () =>
            {
                var user = GetUserRequestBuilder(user_id);

                var message = await user.Messages[message_id].Request()
                    .Expand(OutlookConstants.MESSAGES_ENUMERATE_EXPAND)
                    .GetAsync(cancellation_token)
                    .ConfigureAwait(false);

                return ClientResult.Ok(message);
            });
        }

        /// <summary>
        /// Deletes one message by id for the chosen user.
        /// </summary>
        public Task<ClientResult> DeleteMessageAsync(string message_id, string user_id = null, CancellationToken cancellation_token = default)
        {
            return ClientCall(async () =>
            {
                var user = GetUserRequestBuilder(user_id);

                await user.Messages[message_id].Request()
                    .DeleteAsync(cancellation_token)
                    .ConfigureAwait(false);

                return ClientResult.Ok();
            });
        }

        /// <summary>
        /// Sends an update holding only IsRead = true, so nothing else on the message is changed,
        /// and returns the updated message.
        /// </summary>
        public Task<ClientResult<Message>> MarkMessageAsReadAsync(string message_id, string user_id = null, CancellationToken cancellation_token = default)
        {
            return ClientCall(async () =>
            {
                var mailbox = new Message()
                {
                    IsRead = true
                };

                var user = GetUserRequestBuilder(user_id);

                var updated_message = await user.Messages[message_id].Request()
                    .UpdateAsync(mailbox, cancellation_token)
                    .ConfigureAwait(false);

                return ClientResult.Ok(updated_message);
            });
        }

        /// <summary>
        /// Decides whether a listed message passes SearchResultFilter. None accepts every message;
        /// NoAttachments accepts only messages whose HasAttachments is false; HasAttachments needs
        /// at least one non-inline attachment, after signed attachments are resolved, whose
        /// extension is allowed. Any exception is logged as a warning and the message is rejected,
        /// and a filter value without a case also ends in false.
        /// </summary>
        public bool CanProcessEmail(Message email, EmailDownloadOptions download_options)
        {
            try
            {
                switch (download_options.SearchResultFilter)
                {
                    case EmailSearchFilter.None:
                        return true;
                    case EmailSearchFilter.NoAttachments:
                        {
                            // HasAttachments is nullable; a null value is not equal to false, so
                            // such a message is rejected here.
                            if (email.HasAttachments == false)
                            {
                                return true;
                            }
                            LogMessage(LogLevel.Info, "Should skip email, it has one or more attachments");
                            return false;
                        }
                    case EmailSearchFilter.HasAttachments:
                        {
                            // Reads the Attachments collection already on the message; if it is
                            // null the exception is caught below and the message is rejected.
                            var email_attachments = email.Attachments.Where(x => x.IsInline == false).ToList();

                            // Runs the async resolver on the thread pool and blocks on its Result
                            // so this method can stay synchronous; because the resolver uses
                            // ClientCall, a failure arrives as a result rather than an exception.
                            var task = Task.Run(() => ResolveSignedAttachmentsAsync(email, download_options, email_attachments, download_options.Mailbox.UserId));
                            var result = task.Result;

                            // A failure is only logged here; the checks below still read
                            // result.Value.
                            if (!result.Success)
                            {
                                LogMessage(LogLevel.Error, result.ErrorMessage);
                            }

                            if (!result.Value.Any())
                            {
                                LogMessage(LogLevel.Info, "Should skip email, it has no attachments");
                                return false;
                            }

                            foreach (var attachment in result.Value)
                            {
                                string filename = attachment.Name;

                                // An attachment without a name cannot be checked against the
                                // extension list, so it is skipped rather than failing the whole
                                // message.
                                if (filename == null)
                                {
                                    LogMessage(LogLevel.Error, "Get attachment " + attachment.Id + " filename failed");
                                    continue;
                                }
                                // For example report.PDF gives .PDF, trimmed to PDF, which matches
                                // an allowed pdf because the comparison ignores case; a null
                                // AllowedAttachments accepts any named attachment.
                                var extension = PathUtil.GetExtensionIgnoringInvalidChars(filename);

                                if (download_options.AllowedAttachments == null || download_options.AllowedAttachments.Contains(extension.TrimStart('.'), StringComparison.CurrentCultureIgnoreCase))
                                {
                                    return true;
                                }
                            }

                            LogMessage(LogLevel.Info, "Should skip email, none of the attachments match the allowed file extensions");
                            return false;
                        }
                }
            }
            catch (Exception ex)
            {
                LogException(LogLevel.Warning, ex);
            }

            return false;
        }

        /// <summary>
        /// Saves one message under output_folder_path plus FilesystemSubfolder, either as a full
        /// .eml when GenerateEmlFile is set or as each attachment with an allowed extension, each
        /// optionally paired with an XML index file of the same base name. Then, unless the message
        /// already sits in MoveToMailbox, it is copied there when an id is set, optionally marked
        /// read, and deleted. Returns the written file paths and index paths; a failed copy, mark
        /// or delete returns an error after the files are already on disk.
        /// </summary>
        public Task<ClientResult<(List<string>, List<string>)>> ProcessEmailAsync(Message email_message, string output_folder_path, EmailDownloadOptions download_options, string user_id = null, CancellationToken cancellation_token = default)
        {
            return ClientCall(async () =>
            {
                List<string> output_file_paths = new List<string>();
                List<string> index_file_paths = new List<string>();

                // Resolved before the null check so the same user path serves the content
                // download, the attachment fetches and the per-attachment lookups.
                var user = GetUserRequestBuilder(user_id ?? download_options?.Mailbox?.UserId);

                if (email_message == null)
                {
                    LogMessage(LogLevel.Error, "Email message is null");
                    return ClientResult<(List<string>, List<string>)>.Error("Email message is null");
                }

                if (!string.IsNullOrEmpty(output_folder_path))
                {
                    // Forward slashes in the configured subfolder become backslashes, e.g.
                    // Inbox/Invoices becomes Inbox\Invoices, and CreateDirectory then builds any
                    // missing levels.
                    var output_sub_path = download_options.FilesystemSubfolder.Replace('/', '\\');
                    output_folder_path = Path.Combine(output_folder_path, output_sub_path);

                    if (!Directory.Exists(output_folder_path))
                    {
                        LogMessage(LogLevel.Debug, $"Creating folder '{output_folder_path}'");
                        Directory.CreateDirectory(output_folder_path);
                    }
                }

                string target_file_path;

                if (download_options.GenerateEmlFile)
                {
                    // DocumentBaseName is a name template whose placeholders are resolved below; a
                    // blank template falls back to a timestamp-based default.
                    var target_file = download_options.DocumentBaseName;

                    if (string.IsNullOrWhiteSpace(target_file))
                    {
                        target_file = "Email_<<NOW(yyyyMMdd'_'hhmmss)>>";
                    }

                    // The passes run in order: message placeholders with no attachment name and
                    // index -1, then the context's own placeholders, then invalid file name
                    // characters are stripped; if nothing survives, the timestamp fallback below
                    // is used.
                    target_file = EmailPlaceholderReplacer.Replace(target_file, email_message, "", -1);
                    target_file = _context.ReplacePlaceholders(target_file);
                    target_file = FileSystemUtil.ReplaceInvalidFilenameChars(target_file, "", _context);

                    if (string.IsNullOrEmpty(target_file)) //if a replaced placeholder resolved to an empty string then use the default
                    {
                        LogMessage(LogLevel.Error, "Email has no basename after removing invalid characters, using generated name instead");
                        target_file = "Email_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                    }

                    // The .eml extension is appended after the template is resolved, so a template
                    // can never change the output type.
                    target_file_path = Path.Combine(output_folder_path, target_file + ".eml");
                    // The path is passed through AddNumericSuffix with the _{0} pattern, and its
                    // result replaces the path used from here on.
                    target_file_path = CommonFunctions.AddNumericSuffix(target_file_path, "_{0}");

                    // Only when IsPathTooLong reports so is the path rewritten in place by
                    // ShortenLongFilePath, before it is used for writing or for the index file
                    // name.
                    if (FileSystemUtil.IsPathTooLong(target_file_path))
                    {
                        LogMessage(LogLevel.Debug, $"Adding long path prefix to target file path '{target_file_path}'");
                        FileSystemUtil.ShortenLongFilePath(_context, ref target_file_path);
                    }

                    LogMessage(LogLevel.Debug, "Fetching mime content from server");
                    // Downloads the raw MIME content of the message, so the saved .eml keeps the
                    // server's headers and parts rather than being rebuilt from Graph properties.
                    var attachment_stream = await user.Messages[email_message.Id].Content.Request()
                        .GetAsync()
                        .ConfigureAwait(false);

                    LogMessage(LogLevel.Debug, "Reading mime content");
                    // With persistent false the parser loads the content into memory instead of
                    // keeping references into the download stream.
                    var email = await MimeMessage.LoadAsync(attachment_stream, false)
                        .ConfigureAwait(false);
                    // X-Unsent set to 0 makes mail clients that honour this header open the file
                    // as a received message rather than as an editable draft.
                    email.Headers.Add("X-Unsent", "0");

                    LogMessage(LogLevel.Debug, $"Writing .eml to '{target_file_path}'");
                    await email.WriteToAsync(target_file_path)
                        .ConfigureAwait(false);

                    output_file_paths.Add(target_file_path);

                    if (download_options.CreateEmailIndexFile)
                    {
                        // The index sits beside the .eml with the same base name, e.g.
                        // C:\out\Email_x.eml gets C:\out\Email_x.xml.
                        var xml_target = Path.ChangeExtension(target_file_path, ".xml");

                        // In the .eml branch the index entries come from the parsed MIME parts,
                        // numbered from 1 in MIME order; a null Attachments leaves the list null
                        // and the index shows no attachments.
                        var attachments = email.Attachments?
                            .Select((attachment, index) => ConvertAttachmentToModel(_context, attachment, index))
                            .ToArray();

                        if (EmailFieldsToXml(email_message, xml_target, download_options, attachments))
                        {
                            index_file_paths.Add(xml_target);
                        }
                    }
                }
                else
                {
                    // Attachment branch: a message without attachments writes no files and only
                    // logs, though the move and delete step below still runs.
                    if (email_message.HasAttachments == true)
                    {
                        // The attachments fetched here are passed through ExpandAttachments before
                        // they are filtered by extension.
                        var attachment_collection = await user.Messages[email_message.Id].Attachments.Request()
                            .GetAsync()
                            .ConfigureAwait(false);

                        var email_attachments = attachment_collection.ExpandAttachments();

                        // Keeps attachments whose extension is in AllowedAttachments, compared
                        // ignoring case; a null list keeps them all.
                        var wanted_attachments = email_attachments.Where(x =>
                        {
                            var extension = PathUtil.GetExtensionIgnoringInvalidChars(x.Name);
                            return download_options.AllowedAttachments == null || download_options.AllowedAttachments.Contains(extension.TrimStart('.'), StringComparison.CurrentCultureIgnoreCase);

                        }).ToList();

                        // attachment_index counts only the wanted attachments and is what the
                        // placeholder replacer receives for each file name.
                        for (int attachment_index = 0; attachment_index < wanted_attachments.Count; attachment_index++)
                        {
                            string original_filepath = wanted_attachments[attachment_index].Name;
                            var extension = PathUtil.GetExtensionIgnoringInvalidChars(original_filepath);

                            // The cleaned attachment name is what the attachment placeholders in
                            // the template resolve against.
                            original_filepath = FileSystemUtil.ReplaceInvalidFilenameChars(original_filepath, "", _context);

                            var target_file = download_options.DocumentBaseName;

                            if (string.IsNullOrEmpty(target_file))
                            {
                                // Default template used when DocumentBaseName is null or empty.
                                target_file = "<<NOW(yyyyMMddhhmmss)>> - <<Attachment:Base>>";
                            }

                            target_file = EmailPlaceholderReplacer.Replace(target_file, email_message, original_filepath, attachment_index);
                            target_file = _context.ReplacePlaceholders(target_file);
                            target_file = FileSystemUtil.ReplaceInvalidFilenameChars(target_file, "", _context);

                            if (string.IsNullOrEmpty(target_file)) //if a replaced placeholder resolved to an empty string then use the default
                            {
                                LogMessage(LogLevel.Error, "Attachment has no basename after removing invalid characters, using generated name instead");
                                target_file = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now);
                            }

                            // The extension was taken from the raw name before cleaning and is
                            // added after the template, so the file keeps its type whatever the
                            // template yields, e.g. Invoice plus .pdf gives Invoice.pdf.
                            var target_filename = target_file + extension;

                            target_file_path = Path.Combine(output_folder_path, target_filename);
                            // The combined path is passed through GenerateVersionedFilePath, and
                            // its result is the path written to.
                            target_file_path = FileSystemUtil.GenerateVersionedFilePath(target_file_path);

                            if (FileSystemUtil.IsPathTooLong(target_file_path))
                            {
                                LogMessage(LogLevel.Debug, $"Adding long path prefix to target file path '{target_file_path}'");
                                FileSystemUtil.ShortenLongFilePath(_context, ref target_file_path);
                            }

                            // No index file for .xml attachments: ChangeExtension would give the
                            // same path as the saved attachment, so one file would overwrite the
                            // other.
                            if (download_options.CreateEmailIndexFile && string.Compare(extension, ".xml", true) != 0)
                            {
                                var xml_target = Path.ChangeExtension(target_file_path, ".xml");

                                // Each index here describes just this one attachment, so index 0
                                // is passed and the entry is numbered 1.
                                var attachment_model = ConvertAttachmentToModel(_context, wanted_attachments[attachment_index], 0);
                                var attachments = new List<Library.Models.Index.Attachment>() { attachment_model };

                                if (EmailFieldsToXml(email_message, xml_target, download_options, attachments))
                                {
                                    index_file_paths.Add(xml_target);
                                }
                            }

                            LogMessage(LogLevel.Debug, "Saving attachment to '" + target_file_path + "'");
                            // Only FileAttachment content is written to disk; for other attachment
                            // kinds no file is saved, although an index may already have been
                            // written above.
                            if (wanted_attachments[attachment_index] is FileAttachment attachment)
                            {
                                // When the listing left ContentBytes empty, the full attachment is
                                // fetched by id; the as cast turns a non-file result into null,
                                // which the next check skips.
                                if (attachment.ContentBytes == null && attachment.Id != null)
                                {
                                    var attachment_id = wanted_attachments[attachment_index].Id;

                                    attachment = await user.Messages[email_message.Id].Attachments[attachment_id].Request()
                                        .GetAsync()
                                        .ConfigureAwait(false) as FileAttachment;
                                }

                                if (attachment != null)
                                {
                                    // The size is taken before writing; for attachments above
                                    // LARGE_FILE_SIZE a collection is forced afterwards so the
                                    // large byte array is released promptly.
                                    bool is_large_file = attachment.ContentBytes.Length > OutlookConstants.LARGE_FILE_SIZE;

                                    System.IO.File.WriteAllBytes(target_file_path, attachment.ContentBytes);

                                    if (is_large_file)
                                    {
                                        GC.Collect();
                                        GC.WaitForPendingFinalizers();
                                    }

                                    output_file_paths.Add(target_file_path);
                                }
                            }
                        }
                    }
                    else
                    {
                        LogMessage(LogLevel.Error, "Email has no attachments to download");
                    }
                }

                // Runs for both branches. A message already in the target folder is left alone; if
                // MoveToMailbox.Id is empty but differs from the parent folder, the message is
                // deleted without being copied.
                if (email_message.ParentFolderId != download_options.MoveToMailbox.Id)
                {
                    if (!string.IsNullOrEmpty(download_options.MoveToMailbox.Id))
                    {
                        // The copy is made under the source mailbox's user, while the mark-as-read
                        // below uses MoveToMailbox.UserId.
                        var copy_result = await CopyMessageAsync(email_message.Id, download_options.MoveToMailbox.Id, download_options.Mailbox.UserId)
                            .ConfigureAwait(false);

                        // A failed copy returns before the delete, so the original message stays
                        // in the source folder.
                        if (!copy_result.Success)
                        {
                            return ClientResult<(List<string>, List<string>)>.Error(copy_result.ErrorMessage);
                        }

                        if (download_options.MarkAsReadAfterMove)
                        {
                            // Marks the new copy by its own id, since the original is deleted
                            // next.
                            var as_read_result = await MarkMessageAsReadAsync(copy_result.Value.Id, download_options.MoveToMailbox.UserId)
                                .ConfigureAwait(false);

                            if (!as_read_result.Success)
                            {
                                return ClientResult<(List<string>, List<string>)>.Error(as_read_result.ErrorMessage);
                            }
                        }
                    }

                    LogMessage(LogLevel.Info, "Deleting email from mailbox");

                    // Deleting comes last so it only happens after the copy, and the optional
                    // mark, have succeeded.
                    var delete_result = await DeleteMessageAsync(email_message.Id, download_options.Mailbox.UserId)
                        .ConfigureAwait(false);

                    if (!delete_result.Success)
                    {
                        return ClientResult<(List<string>, List<string>)>.Error(delete_result.ErrorMessage);
                    }
                }

                return ClientResult.Ok((output_file_paths, index_file_paths));
            });
        }

        /// <summary>
        /// Fetches a single attachment by id, including its content, from the given message.
        /// </summary>
        public Task<ClientResult<Attachment>> GetAttachmentAsync(Message email_message, string attachment_id, string user_id = null, CancellationToken cancellation_token = default)
        {
            return ClientCall(async () =>
            {
                var user = GetUserRequestBuilder(user_id);

                Attachment attachment = await user.Messages[email_message.Id].Attachments[attachment_id].Request()
                    .GetAsync()
                    .ConfigureAwait(false);

                return ClientResult.Ok(attachment);
            });
        }

        /// <summary>
        /// When LoadSignedAttachments is on and the list is not empty, rebuilds it:
        /// multipart/signed file attachments without content are fetched in full first, every file
        /// attachment is replaced by the items ExpandAttachment returns, and other kinds are kept
        /// as they are. The first failed fetch ends the call with an error. Otherwise the input is
        /// returned as a new list, or null for null input.
        /// </summary>
        public Task<ClientResult<List<Attachment>>> ResolveSignedAttachmentsAsync(Message email_message, EmailDownloadOptions download_options, IList<Attachment> email_attachments = null, string user_id = null, CancellationToken cancellation_token = default)
        {
            return ClientCall(async () =>
            {
                if (download_options.LoadSignedAttachments && email_attachments != null && email_attachments.Any())
                {
                    var attachments = new List<Attachment>();

                    foreach (var attachment in email_attachments)
                    {
                        if (attachment is FileAttachment file_attachment)
                        {
                            // The content type comparison is exact and case-sensitive.
                            if (file_attachment.ContentType == "multipart/signed" && file_attachment.ContentBytes == null)
                            {
                                var attachment_result = await GetAttachmentAsync(email_message, file_attachment.Id, user_id)
                                    .ConfigureAwait(false);

                                if (!attachment_result.Success)
                                {
                                    return ClientResult<List<Attachment>>.Error(attachment_result.ErrorMessage);
                                }

                                attachments.AddRange((attachment_result.Value as FileAttachment).ExpandAttachment());
                            }
                            else
                            {
                                attachments.AddRange(file_attachment.ExpandAttachment());
                            }
                        }
                        else
                        {
                            attachments.Add(attachment);
                        }
                    }

                    return ClientResult.Ok(attachments);
                }

                return ClientResult.Ok(email_attachments?.ToList());
            });
        }

        /// <summary>
        /// Builds an index entry from a Graph attachment: Number is index plus one, e.g. index 0
        /// gives 1; the name is cleaned of invalid characters, a null name becomes empty, giving an
        /// empty base name and extension; a missing Size becomes 0.
        /// </summary>
        private static Library.Models.Index.Attachment ConvertAttachmentToModel(ILogger logger, Attachment attachment, int index)
        {
            string file_name = FileSystemUtil.ReplaceInvalidFilenameChars(attachment.Name ?? string.Empty, string.Empty, logger);

            return new Library.Models.Index.Attachment
            {
                Number = index + 1,
                FileName = file_name,
                BaseName = Path.GetFileNameWithoutExtension(file_name),
                Extension = Path.GetExtension(file_name),
                Size = attachment.Size.GetValueOrDefault()
            };
        }

        /// <summary>
        /// MIME variant: a MimePart supplies its file name and the length of its content stream,
        /// where a null stream gives size 0; any other entity falls back to the Content-Disposition
        /// file name and size parameter, both of which may be absent.
        /// </summary>
        private static Library.Models.Index.Attachment ConvertAttachmentToModel(ILogger logger, MimeEntity attachment, int index)
        {
            string file_name;
            long? size;
            if (attachment is MimePart part)
            {
                file_name = part.FileName;
                size = part.Content.Stream?.Length;
            }
            else
            {
                file_name = attachment.ContentDisposition?.FileName;
                size = attachment.ContentDisposition?.Size;
            }

            file_name = FileSystemUtil.ReplaceInvalidFilenameChars(file_name ?? string.Empty, string.Empty, logger);

            return new Library.Models.Index.Attachment
            {
                Number = index + 1,
                FileName = file_name,
                BaseName = Path.GetFileNameWithoutExtension(file_name),
                Extension = Path.GetExtension(file_name),
                Size = size.GetValueOrDefault()
            };
        }
        /// <summary>
        /// Writes the index XML for one message and returns true only when the file was written;
        /// any exception is logged as a warning and gives false. Recipients are joined with "; ",
        /// Reply-To falls back to the sender's address, Attachments lists every entry passed in and
        /// ImportAttachments only those with an allowed extension.
        /// </summary>
        private bool EmailFieldsToXml(Message email_message, string xml_target_path, EmailDownloadOptions download_options, IList<Library.Models.Index.Attachment> attachments = null)
        {
            bool success = false;
            try
            {
                // Each recipient list is flattened to its addresses; two recipients become one
                // string with "; " between them.
                var to_recipients = email_message.ToRecipients.Select(x => x.EmailAddress.Address).ToList();
                var cc_recipients = email_message.CcRecipients.Select(x => x.EmailAddress.Address).ToList();
                var bcc_recipients = email_message.BccRecipients.Select(x => x.EmailAddress.Address).ToList();

                // Only the first Reply-To entry is used; with none, ReplyTo below takes the
                // sender's address.
                var from_reply_to = email_message.ReplyTo.FirstOrDefault();

                var body = "";
                // Holds the names of every attachment passed in and feeds Attachments.Names.
                var skipped_attachments = attachments?.Select(x => x.FileName).ToList();
                // Matched ignoring case with the invariant culture, e.g. Scan.PDF gives PDF, which
                // matches pdf; the kept entries are cloned and renumbered 1, 2, 3 so the originals
                // in Attachments keep their own numbers.
                var exported_attachments = attachments?.Where(x => download_options.AllowedAttachments.Contains(x.Extension.TrimStart('.'), StringComparison.InvariantCultureIgnoreCase))
                    .Select((attachment, index) =>
                    {
                        var clone = attachment.Clone();
                        clone.Number = index + 1;
                        return clone;
                    })
                    .ToArray();

                var exported_attachment_filenames = exported_attachments?.Select(x => x.FileName).ToList();

                // With ConvertHtmlBodyToXml set and an HTML body, the stored body is the HTML
                // converted to XML with the configured tags removed; otherwise it is the raw body
                // content run through SanitizeXmlString.
                if (download_options.ConvertHtmlBodyToXml && email_message.IsHtml())
                {
                    LogMessage(LogLevel.Debug, "Loading HTML document from text");

                    body = SimpleXmlDocument.SanitizeXmlString(email_message.Body.Content);

                    var document = HtmlReader.FromText(email_message.Body.Content, false, _context);

                    LogMessage(LogLevel.Debug, "Converting HTML document to XML");
                    // The HTML is parsed from the raw body content and converted into an XML
                    // document before any tags are removed.
                    var html_document = document.ToXmlDocument();

                    if (download_options.HtmlTagsToRemove != null && download_options.HtmlTagsToRemove.Any())
                    {
                        LogMessage(LogLevel.Debug, $"Removing HTML tags: {string.Join(";", download_options.HtmlTagsToRemove)}");
                        // Each configured tag name is passed to RemoveChild on the document node
                        // before the body text is taken from it.
                        download_options.HtmlTagsToRemove.ToList().ForEach(tag_name => html_document.DocumentNode.RemoveChild(tag_name, true));
                    }

                    LogMessage(LogLevel.Debug, "Appending copy of XML to index file");
                    body = html_document.DocumentNode.ToString();
                }
                else
                {
                    body = SimpleXmlDocument.SanitizeXmlString(email_message.Body.Content);
                }

                // SentDateTime must be set: reading .Value on a missing value throws, and the
                // method then returns false without writing a file.
                var model = new Email()
                {
                    Uid = email_message.Id,
                    To = string.Join("; ", to_recipients),
                    Cc = string.Join("; ", cc_recipients),
                    Bcc = string.Join("; ", bcc_recipients),
                    From = new Party
                    {
                        Name = email_message.From?.EmailAddress?.Name,
                        Address = email_message.From?.EmailAddress?.Address,
                        FullName = email_message.From?.EmailAddress?.Name,
                        ReplyTo = from_reply_to?.EmailAddress?.Address ?? email_message.From?.EmailAddress?.Address
                    },
                    Subject = email_message.Subject,
                    SentTime = new Sent()
                    {
                        Utc = email_message.SentDateTime.Value.UtcDateTime.ToString(OutlookConstants.UTC_DATETIME_FORMAT, CultureInfo.InvariantCulture),
                        Local = email_message.SentDateTime.Value.LocalDateTime.ToString(OutlookConstants.SYSTEM_DATETIME_FORMAT, CultureInfo.InvariantCulture)
                    },
                    Downloaded = DateTime.Now.ToString(OutlookConstants.SYSTEM_DATETIME_FORMAT),
                    MessageId = email_message.InternetMessageId,
                    Body = body,
                    Attachments = attachments != null && attachments.Any() ? new Library.Models.Index.Attachments
                    {
                        Names = string.Join("; ", skipped_attachments),
                        Count = $"{attachments?.Count()}",
                        Items = attachments?.ToArray()
                    } : null,
                    ImportAttachments = exported_attachments != null && exported_attachments.Any() ? new Library.Models.Index.Attachments
                    {
                        Names = string.Join("; ", exported_attachment_filenames),
                        Count = $"{exported_attachments?.Count()}",
                        Items = exported_attachments
                    } : null
                };


                // FileMode.Create overwrites any existing index file at this path.
                using (var file_stream = new FileStream(xml_target_path, FileMode.Create, FileAccess.ReadWrite))
                using (var writer = new StreamWriter(file_stream))
                {
                    // The whole model is serialized into a string first and then written in one go
                    // to the file.
                    string xml = SerializeXmlObject(model);
                    writer.Write(xml);
                }

                success = true;
            }
            catch (Exception ex)
            {
                LogException(LogLevel.Warning, ex);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// With no user id the signed-in user is used, which CurrentUser only holds after a
        /// delegated ConnectAsync.
        /// </summary>
        public bool IsEmailDeleted(Message message, string user_id)
        {
            if (string.IsNullOrEmpty(user_id))
            {
                user_id = CurrentUser.Id;
            }

            return CommonFolderCache.IsEmailDeleted(this, user_id, message);
        }

        /// <summary>
        /// Merges every existing $filter option on the request, plus an attachment condition for
        /// HasAttachments or NoAttachments, into a single $filter joined by " and ", and returns it
        /// with all other options; the caller rebuilds the request from that list. For example the
        /// sentDateTime condition combined with HasAttachments gives that condition followed by "
        /// and hasAttachments eq true".
        /// </summary>
        private List<QueryOption> EmailAttachmentsFilter(EmailDownloadOptions download_options, IBaseRequest emails_request)
        {
            var existing_filters = emails_request.QueryOptions.Where(x => x.Name == "$filter").ToList();

            switch (download_options.SearchResultFilter)
            {
                case EmailSearchFilter.HasAttachments:
                    existing_filters.Add(new QueryOption("$filter", "hasAttachments eq true"));
                    break;
                case EmailSearchFilter.NoAttachments:
                    existing_filters.Add(new QueryOption("$filter", "hasAttachments eq false"));
                    break;
            }

            var existing_options = emails_request.QueryOptions.Where(x => x.Name != "$filter").ToList();

            var existing_value = string.Join(" and ", existing_filters.Select(x => x.Value));
            existing_options.Add(new QueryOption("$filter", existing_value));

            return existing_options;
        }

        /// <summary>
        /// A positive DownloadCountLimit becomes $top, e.g. 50 asks for at most 50 messages in the
        /// page; zero or a negative value leaves the request without a $top.
        /// </summary>
        private IUserMessagesCollectionRequest EmailLimitFilter(EmailDownloadOptions download_options, IUserMessagesCollectionRequest emails_request)
        {
            if (download_options.DownloadCountLimit > 0)
            {
                LogMessage(LogLevel.Debug, $"Restricting query to {download_options.DownloadCountLimit} emails");
                return emails_request.Top(download_options.DownloadCountLimit);
            }

            return emails_request;
        }

        private IMailFolderMessagesCollectionRequest EmailLimitFilter(EmailDownloadOptions download_options, IMailFolderMessagesCollectionRequest emails_request)
        {
            if (download_options.DownloadCountLimit > 0)
            {
                LogMessage(LogLevel.Debug, $"Restricting query to {download_options.DownloadCountLimit} emails");
                return emails_request.Top(download_options.DownloadCountLimit);
            }

            return emails_request;
        }

        /// <summary>
        /// Adds the fixed sentDateTime condition to any existing $filter values, joins them with "
        /// and " into one $filter, and returns it together with all other query options.
        /// </summary>
        private List<QueryOption> EmailOrderByFilter(EmailDownloadOptions download_options, IBaseRequest emails_request)
        {
            var existing_filters = emails_request.QueryOptions.Where(x => x.Name == "$filter").ToList();
            existing_filters.Add(new QueryOption("$filter", "sentDateTime ge 1900-01-01T00:00:00Z"));

            var existing_options = emails_request.QueryOptions.Where(x => x.Name != "$filter").ToList();

            var existing_value = string.Join(" and ", existing_filters.Select(x => x.Value));
            existing_options.Add(new QueryOption("$filter", existing_value));

            return existing_options;
        }

        /// <summary>
        /// Serializes an object to a tab-indented XML string; the empty namespace mapping stops the
        /// serializer adding its default xsi and xsd declarations to the root element, and
        /// overrides defaults to none.
        /// </summary>
        private static string SerializeXmlObject<T>(T obj, XmlAttributeOverrides overrides = null)
        {
            var settings = new XmlWriterSettings() { CloseOutput = true, Encoding = Encoding.UTF8, Indent = true, IndentChars = "\t" };
            StringBuilder builder = new StringBuilder();
            using (Utf8StringWriter text_writer = new Utf8StringWriter(builder))
            using (XmlWriter writer = XmlWriter.Create(text_writer, settings))
            {
                var namespaces = new XmlSerializerNamespaces();
                // Mapping the empty prefix to the empty namespace is what suppresses the automatic
                // namespace attributes.
                namespaces.Add("", "");

                overrides = overrides ?? new XmlAttributeOverrides();
                var xml = new XmlSerializer(typeof(T), overrides);

                xml.Serialize(writer, obj, namespaces);
            }

            return builder.ToString();
        }
        #endregion
    }
}
