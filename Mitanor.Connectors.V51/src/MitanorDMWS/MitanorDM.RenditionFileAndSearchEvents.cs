#pragma warning disable 1591

namespace Mitanor.Connectors.V51.MitanorDMWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetRenditionFile1CompletedEventHandler GetRenditionFile1Completed {
            // Delegate += builds a new multicast delegate holding the earlier handlers followed by
            // this one. Adding the same handler twice makes it run twice per invocation, and
            // adding null leaves the field unchanged.
            add { getRenditionFile1Completed += value; }
            // Delegate -= removes only the last matching occurrence, so after adding A, B, A,
            // removing A leaves A, B. Removing a handler that was never added, or null, changes
            // nothing. Removing the only handler sets the field back to null.
            remove { getRenditionFile1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetRenditionFileCompressedCompletedEventHandler GetRenditionFileCompressedCompleted {
            // The compressed event keeps its handlers in a field separate from
            // getRenditionFile1Completed, so subscribing here does not attach anything to the
            // plain rendition events.
            add { getRenditionFileCompressedCompleted += value; }
            remove { getRenditionFileCompressedCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetRenditionFileCompressed1CompletedEventHandler GetRenditionFileCompressed1Completed {
            // The numbered compressed variant has its own handler type and field, so a handler
            // attached to GetRenditionFileCompressedCompleted is not part of this event's
            // invocation list.
            add { getRenditionFileCompressed1Completed += value; }
            remove { getRenditionFileCompressed1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetRenditionFileByRefCompletedEventHandler GetRenditionFileByRefCompleted {
            // The by-reference pair follows the same rule as the others: each event adds to and
            // removes from only the field named in its own accessors.
            add { getRenditionFileByRefCompleted += value; }
            remove { getRenditionFileByRefCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetRenditionFileByRef1CompletedEventHandler GetRenditionFileByRef1Completed {
            add { getRenditionFileByRef1Completed += value; }
            remove { getRenditionFileByRef1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetRenditionFileAsHtmlCompletedEventHandler GetRenditionFileAsHtmlCompleted {
            // The HTML rendition events store handlers in getRenditionFileAsHtmlCompleted and
            // getRenditionFileAsHtml1Completed, kept apart from every other rendition field.
            add { getRenditionFileAsHtmlCompleted += value; }
            remove { getRenditionFileAsHtmlCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetRenditionFileAsHtml1CompletedEventHandler GetRenditionFileAsHtml1Completed {
            add { getRenditionFileAsHtml1Completed += value; }
            remove { getRenditionFileAsHtml1Completed -= value; }
        }
        
        /// <remarks/>
        public event SearchDocumentsCompletedEventHandler SearchDocumentsCompleted {
            // Each search target (documents, records, containers, folders, parts, users, groups)
            // gets an unnumbered event and a "1" event. These use separate handler types and
            // separate fields, so the handlers for one variant never appear in the other's list.
            add { searchDocumentsCompleted += value; }
            remove { searchDocumentsCompleted -= value; }
        }
        
        /// <remarks/>
        public event SearchDocuments1CompletedEventHandler SearchDocuments1Completed {
            add { searchDocuments1Completed += value; }
            remove { searchDocuments1Completed -= value; }
        }
        
        /// <remarks/>
        public event SearchRecordsCompletedEventHandler SearchRecordsCompleted {
            add { searchRecordsCompleted += value; }
            remove { searchRecordsCompleted -= value; }
        }
        
        /// <remarks/>
        public event SearchRecords1CompletedEventHandler SearchRecords1Completed {
            add { searchRecords1Completed += value; }
            remove { searchRecords1Completed -= value; }
        }
        
        /// <remarks/>
        public event SearchContainersCompletedEventHandler SearchContainersCompleted {
            add { searchContainersCompleted += value; }
            remove { searchContainersCompleted -= value; }
        }
        
        /// <remarks/>
        public event SearchContainers1CompletedEventHandler SearchContainers1Completed {
            add { searchContainers1Completed += value; }
            remove { searchContainers1Completed -= value; }
        }
        
        /// <remarks/>
        public event SearchFoldersCompletedEventHandler SearchFoldersCompleted {
            // Folder searches are kept apart from container searches. Handlers attached to
            // SearchFoldersCompleted live only in searchFoldersCompleted.
            add { searchFoldersCompleted += value; }
            remove { searchFoldersCompleted -= value; }
        }
        
        /// <remarks/>
        public event SearchFolders1CompletedEventHandler SearchFolders1Completed {
            add { searchFolders1Completed += value; }
            remove { searchFolders1Completed -= value; }
        }
        
        /// <remarks/>
        public event SearchPartsCompletedEventHandler SearchPartsCompleted {
            add { searchPartsCompleted += value; }
            remove { searchPartsCompleted -= value; }
        }
        
        /// <remarks/>
        public event SearchParts1CompletedEventHandler SearchParts1Completed {
            add { searchParts1Completed += value; }
            remove { searchParts1Completed -= value; }
        }
        
        /// <remarks/>
        public event SearchUsersCompletedEventHandler SearchUsersCompleted {
            // The user and group search events pair up the same way as the other search events,
            // one field per event.
            add { searchUsersCompleted += value; }
            remove { searchUsersCompleted -= value; }
        }
        
        /// <remarks/>
        public event SearchUsers1CompletedEventHandler SearchUsers1Completed {
            add { searchUsers1Completed += value; }
            remove { searchUsers1Completed -= value; }
        }
        
        /// <remarks/>
        public event SearchGroupsCompletedEventHandler SearchGroupsCompleted {
            add { searchGroupsCompleted += value; }
            remove { searchGroupsCompleted -= value; }
        }
        
        /// <remarks/>
        public event SearchGroups1CompletedEventHandler SearchGroups1Completed {
            add { searchGroups1Completed += value; }
            remove { searchGroups1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetStoredSearchDataCompletedEventHandler GetStoredSearchDataCompleted {
            // Stored-search data has two events with distinct handler types, so the same method
            // can be attached to both only if its signature fits both delegate types.
            add { getStoredSearchDataCompleted += value; }
            remove { getStoredSearchDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetStoredSearchData1CompletedEventHandler GetStoredSearchData1Completed {
            add { getStoredSearchData1Completed += value; }
            remove { getStoredSearchData1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetHitHighLightInfoCompletedEventHandler GetHitHighLightInfoCompleted {
            // Hit-highlight info has four events: unnumbered, 1, 2 and 3. Each has its own handler
            // type and backing field, so a subscriber has to attach to each one it wants
            // separately.
            add { getHitHighLightInfoCompleted += value; }
            remove { getHitHighLightInfoCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetHitHighLightInfo1CompletedEventHandler GetHitHighLightInfo1Completed {
            add { getHitHighLightInfo1Completed += value; }
            remove { getHitHighLightInfo1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetHitHighLightInfo2CompletedEventHandler GetHitHighLightInfo2Completed {
            add { getHitHighLightInfo2Completed += value; }
            remove { getHitHighLightInfo2Completed -= value; }
        }
        
        /// <remarks/>
        public event GetHitHighLightInfo3CompletedEventHandler GetHitHighLightInfo3Completed {
            // The last variant writes to getHitHighLightInfo3Completed, which no other accessor
            // here touches.
            add { getHitHighLightInfo3Completed += value; }
            remove { getHitHighLightInfo3Completed -= value; }
        }
    }
}
