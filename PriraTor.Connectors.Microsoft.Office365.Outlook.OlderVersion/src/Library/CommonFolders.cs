/*
 * Names common mail folders. The trailing comments record each member's implicit integer value,
 * counting from None as 0.
 */
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    /// <summary>
    /// Values are implicit, so inserting or reordering members changes the integer of every member
    /// after that point.
    /// </summary>
    public enum CommonFolders
    {
        None,           // 0
        Archive,        // 1
        Clutter,        // 2
        Conflicts,      // 3
        ConversationHistory, // 4
        DeletedItems,      // 5
        Drafts,            // 6
        Inbox,             // 7
        JunkEmail,         // 8
        LocalFailures,     // 9
        MsgFolderRoot,     // 10
        Outbox,            // 11
        RecoverableItemsDeletions, // 12
        Scheduled,         // 13
        SearchFolders,     // 14
        SentItems,         // 15
        ServerFailures,     // 16
        SyncIssues         // 17
    }
}
