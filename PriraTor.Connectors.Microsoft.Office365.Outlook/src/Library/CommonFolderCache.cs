/*
 * Maps well-known Outlook folder names to and from the CommonFolders enum, and keeps a per-user
 * cache of the server ids of those folders. UpdateCache fills the cache by asking the client for
 * each listed folder by name. IsEmailDeleted later reads the cache to decide whether a message
 * sits in Deleted Items. UpdateCache therefore has to run for a user before IsEmailDeleted can
 * return true for that user. Both methods touch the shared static dictionary only inside a lock on
 * it, and they never hold the lock across the await.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    public static class CommonFolderCache
    {
        /// <summary>
        /// Lower-case folder names, passed by FromEnum to client.GetMailboxAsync. FromString must
        /// match them exactly.
        /// </summary>
        public const string ARCHIVE = "archive";
        public const string CLUTTER = "clutter";
        public const string CONFLICTS = "conflicts";
        public const string CONVERSATION_HISTORY = "conversationhistory";
        public const string DELETED_ITEMS = "deleteditems";
        public const string DRAFTS = "drafts";
        public const string INBOX = "inbox";
        public const string JUNK_EMAIL = "junkemail";
        public const string LOCAL_FAILURES = "localfailures";
        public const string MSG_FOLDER_ROOT = "msgfolderroot";
        public const string OUTBOX = "outbox";
        public const string RECOVERABLE_ITEMS_DELETIONS = "recoverableitemsdeletions";
        public const string SCHEDULED = "scheduled";
        public const string SEARCH_FOLDERS = "searchfolders";
        public const string SENT_ITEMS = "sentitems";
        public const string SERVER_FAILURES = "serverfailures";
        public const string SYNC_ISSUES = "syncissues";

        /// <summary>
        /// Keyed by user id, then by folder. A plain Dictionary in a static field, so accesses in
        /// this class lock on it.
        /// </summary>
        public static readonly Dictionary<string, Dictionary<CommonFolders, string>> FolderCache =
            new Dictionary<string, Dictionary<CommonFolders, string>>();

        /// <summary>
        /// Turns an enum value into its folder-name string, for example CommonFolders.SentItems
        /// gives "sentitems".
        /// </summary>
        public static string FromEnum(CommonFolders folder)
        {
            switch (folder)
            {
                case CommonFolders.Archive:
                    return ARCHIVE;
                case CommonFolders.Clutter:
                    return CLUTTER;
                case CommonFolders.Conflicts:
                    return CONFLICTS;
                case CommonFolders.ConversationHistory:
                    return CONVERSATION_HISTORY;
                case CommonFolders.DeletedItems:
                    return DELETED_ITEMS;
                case CommonFolders.Drafts:
                    return DRAFTS;
                case CommonFolders.Inbox:
                    return INBOX;
                case CommonFolders.JunkEmail:
                    return JUNK_EMAIL;
                case CommonFolders.LocalFailures:
                    return LOCAL_FAILURES;
                case CommonFolders.MsgFolderRoot:
                    return MSG_FOLDER_ROOT;
                case CommonFolders.Outbox:
                    return OUTBOX;
                case CommonFolders.RecoverableItemsDeletions:
                    return RECOVERABLE_ITEMS_DELETIONS;
                case CommonFolders.Scheduled:
                    return SCHEDULED;
                case CommonFolders.SearchFolders:
                    return SEARCH_FOLDERS;
                case CommonFolders.SentItems:
                    return SENT_ITEMS;
                case CommonFolders.ServerFailures:
                    return SERVER_FAILURES;
                case CommonFolders.SyncIssues:
                    return SYNC_ISSUES;
                // CommonFolders.None, and any value not listed above, has no folder name.
                default:
                    return null;
            }
        }

        /// <summary>
        /// The inverse of FromEnum. The switch compares strings exactly, so "Inbox" or " inbox"
        /// fall through to CommonFolders.None rather than matching CommonFolders.Inbox.
        /// </summary>
        public static CommonFolders FromString(string folder)
        {
            switch (folder)
            {
                case ARCHIVE:
                    return CommonFolders.Archive;
                case CLUTTER:
                    return CommonFolders.Clutter;
                case CONFLICTS:
                    return CommonFolders.Conflicts;
                case CONVERSATION_HISTORY:
                    return CommonFolders.ConversationHistory;
                case DELETED_ITEMS:
                    return CommonFolders.DeletedItems;
                case DRAFTS:
                    return CommonFolders.Drafts;
                case INBOX:
                    return CommonFolders.Inbox;
                case JUNK_EMAIL:
                    return CommonFolders.JunkEmail;
                case LOCAL_FAILURES:
                    return CommonFolders.LocalFailures;
                case MSG_FOLDER_ROOT:
                    return CommonFolders.MsgFolderRoot;
                case OUTBOX:
                    return CommonFolders.Outbox;
                case RECOVERABLE_ITEMS_DELETIONS:
                    return CommonFolders.RecoverableItemsDeletions;
                case SCHEDULED:
                    return CommonFolders.Scheduled;
                case SEARCH_FOLDERS:
                    return CommonFolders.SearchFolders;
                case SENT_ITEMS:
                    return CommonFolders.SentItems;
                case SERVER_FAILURES:
                    return CommonFolders.ServerFailures;
                case SYNC_ISSUES:
                    return CommonFolders.SyncIssues;
                default:
                    return CommonFolders.None;
            }
        }

        /// <summary>
        /// Resolves the folder ids for one user once and stores them. After an entry exists for
        /// user_id, later calls return without contacting the server, so a stored id is not
        /// refreshed.
        /// </summary>
        public static async Task UpdateCache(IOutlookClient client, string user_id, CancellationToken cancellation_token = default(CancellationToken))
        {
            var user_dict = new Dictionary<CommonFolders, string>();

            lock (FolderCache)
            {
                // The lock covers only the lookup. Two callers that both miss here will each fetch
                // the folders, and the check at the later Add keeps the first one stored.
                if (FolderCache.TryGetValue(user_id, out user_dict)) return;
            }

            user_dict = new Dictionary<CommonFolders, string>();

            // Only Deleted Items is looked up, so a user's dictionary holds at most one entry.
            var folders = new[]
            {
                CommonFolders.DeletedItems
            };

            foreach (var common_folder in folders)
            {
                var folder = await client.GetMailboxAsync(FromEnum(common_folder), null,
                    cancellation_token).ConfigureAwait(false);
                // A failed lookup is skipped rather than thrown. The user still gets an entry,
                // possibly an empty one, which stops the early return above from retrying later.
                if (folder.Success)
                {
                    user_dict.Add(common_folder, folder.Value.Id);
                }
            }

            // Stored under client.CurrentUser.Id while the check above uses user_id; the two must
            // be the same value for the early return to work. An entry added meanwhile by another
            // call is kept.
            lock (FolderCache)
            {
                if (!FolderCache.ContainsKey(client.CurrentUser.Id))
                    FolderCache.Add(client.CurrentUser.Id, user_dict);
            }
        }

        /// <summary>
        /// Does not call the server. It relies on ids stored earlier by UpdateCache, and a user
        /// with no cache entry gives false.
        /// </summary>
        public static bool IsEmailDeleted(IOutlookClient client, string user_id,
            global::Microsoft.Graph.Message message)
        {

            Dictionary<CommonFolders, string> exchange_folders;

            bool found;
            lock (FolderCache)
            {
                found = FolderCache.TryGetValue(user_id, out exchange_folders);
            }

            if (found) {
                // If the Deleted Items lookup failed during UpdateCache, the message is not
                // counted as deleted.
                string deleted_folder;
                if (!exchange_folders.TryGetValue(CommonFolders.DeletedItems, out deleted_folder)) return false;

                // Compares the message's parent folder id with the cached Deleted Items id by
                // exact string equality.
                return message.ParentFolderId == deleted_folder ? true : false;
            }

            return false;
        }
    }
}
