/*
 * Maps the well-known mail folder names used by Microsoft Graph to and from the CommonFolders
 * enum, and keeps a per-user, process-wide cache of those folders' ids. UpdateCache must run for a
 * user before IsEmailDeleted can return true for them: it looks up each listed folder through the
 * Outlook client and stores the ids it got, and IsEmailDeleted then only reads the cache. The
 * cache dictionary is shared by all callers, so each read and write of it in this class happens
 * under a lock, while the network lookups run outside the lock.
 */
using Microsoft.Graph;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    public static class CommonFolderCache
    {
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
        /// Returns null both for None and for any value not listed, so callers cannot tell the two
        /// apart; the string returned is what UpdateCache passes to GetMailboxAsync.
        /// </summary>
        public static string FromEnum(CommonFolders folder)
        {
            switch(folder)
            {
                case CommonFolders.None: return null;
                case CommonFolders.Archive: return ARCHIVE;
                case CommonFolders.Clutter: return CLUTTER;
                case CommonFolders.Conflicts: return CONFLICTS;
                case CommonFolders.ConversationHistory: return CONVERSATION_HISTORY;
                case CommonFolders.DeletedItems: return DELETED_ITEMS;
                case CommonFolders.Drafts: return DRAFTS;
                case CommonFolders.Inbox: return INBOX;
                case CommonFolders.JunkEmail: return JUNK_EMAIL;
                case CommonFolders.LocalFailures: return LOCAL_FAILURES;
                case CommonFolders.MsgFolderRoot: return MSG_FOLDER_ROOT;
                case CommonFolders.Outbox: return OUTBOX;
                case CommonFolders.RecoverableItemsDeletions: return RECOVERABLE_ITEMS_DELETIONS;
                case CommonFolders.Scheduled: return SCHEDULED;
                case CommonFolders.SearchFolders: return SEARCH_FOLDERS;
                case CommonFolders.SentItems: return SENT_ITEMS;
                case CommonFolders.ServerFailures: return SERVER_FAILURES;
                case CommonFolders.SyncIssues: return SYNC_ISSUES;
                default: return null;
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive, because a string switch compares ordinally: inbox
        /// gives Inbox, but Inbox or INBOX gives None, as do null and any unknown name.
        /// </summary>
        public static CommonFolders FromString(string folder)
        {
            switch (folder)
            {
                case null: return CommonFolders.None;
                case ARCHIVE: return CommonFolders.Archive;
                case CLUTTER: return CommonFolders.Clutter;
                case CONFLICTS: return CommonFolders.Conflicts;
                case CONVERSATION_HISTORY: return CommonFolders.ConversationHistory;
                case DELETED_ITEMS: return CommonFolders.DeletedItems;
                case DRAFTS: return CommonFolders.Drafts;
                case INBOX: return CommonFolders.Inbox;
                case JUNK_EMAIL: return CommonFolders.JunkEmail;
                case LOCAL_FAILURES: return CommonFolders.LocalFailures;
                case MSG_FOLDER_ROOT: return CommonFolders.MsgFolderRoot;
                case OUTBOX: return CommonFolders.Outbox;
                case RECOVERABLE_ITEMS_DELETIONS: return CommonFolders.RecoverableItemsDeletions;
                case SCHEDULED: return CommonFolders.Scheduled;
                case SEARCH_FOLDERS: return CommonFolders.SearchFolders;
                case SENT_ITEMS: return CommonFolders.SentItems;
                case SERVER_FAILURES: return CommonFolders.ServerFailures;
                case SYNC_ISSUES: return CommonFolders.SyncIssues;
                default: return CommonFolders.None;
            }
        }

        /// <summary>
        /// Keyed by user id, then by folder. Each entry is filled once and is never refreshed or
        /// removed for the life of the process. Accesses in this class lock on it.
        /// </summary>
        public static readonly Dictionary<string, Dictionary<CommonFolders, string>> FolderCache 
            = new Dictionary<string, Dictionary<CommonFolders, string>>();

        /// <summary>
        /// Fills the cache for the current user only once, so nothing is fetched when the user is
        /// already present. The lock is released before awaiting, as C# does not allow await inside
        /// a lock, so two concurrent calls for a new user may both query the server.
        /// </summary>
        public static async Task UpdateCache(IOutlookClient client)
        {
            Dictionary<CommonFolders, string> user_dict;
            bool found;
            lock (FolderCache)
            {
                found = FolderCache.TryGetValue(client.CurrentUser.Id, out user_dict);
            }
            if (!found)
            {
                user_dict = new Dictionary<CommonFolders, string>();
                // Only Deleted Items is looked up, so it is the only folder the cache can hold;
                // each folder added here costs one more server request on the first call for each
                // user.
                CommonFolders[] common_folders = new[]
                {
                    CommonFolders.DeletedItems,
                };
                foreach(var common_folder in common_folders)
                { 
                    ClientResult<MailFolder> make_it_so = await client.GetMailboxAsync(FromEnum(common_folder)).ConfigureAwait(false);
                    // A failed lookup just leaves that folder out of user_dict; no error is raised
                    // or logged.
                    if (make_it_so.Success)
                    {
                        user_dict.Add(common_folder, make_it_so.Value.Id);
                    }
                }
                // The user is added even when some lookups failed, so failed folders are not
                // retried on later calls. An entry added meanwhile by another call is kept.
                lock (FolderCache)
                {
                    if (!FolderCache.ContainsKey(client.CurrentUser.Id))
                        FolderCache.Add(client.CurrentUser.Id, user_dict);
                }
            }
        }

        /// <summary>
        /// Runs synchronously despite being async, since it awaits nothing, and never calls the
        /// server. It returns false when the user is not cached or the Deleted Items lookup failed,
        /// so a call made before UpdateCache always reports not deleted.
        /// </summary>
        public static async Task<bool> IsEmailDeleted(IOutlookClient client, Message message)
        {
            Dictionary<CommonFolders, string> user_dict;
            string parent_folder_id;
            bool found;
            lock (FolderCache)
            {
                found = FolderCache.TryGetValue(client.CurrentUser.Id, out user_dict);
            }
            // Only the message's direct parent is compared, so a message in a subfolder of Deleted
            // Items has a different ParentFolderId and yields false.
            if (found && user_dict.TryGetValue(CommonFolders.DeletedItems, out parent_folder_id))
            {
                return message.ParentFolderId == parent_folder_id;
            }
            return false;
        }
    }
}
