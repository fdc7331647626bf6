#pragma warning disable 1591

namespace Mitanor.Connectors.V51.MitanorDMWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetRenditionFile1CompletedEventHandler GetRenditionFile1Completed {
            // Combining appends the handler to the invocation list, so handlers run in the order
            // they were added. A handler added twice runs twice, and adding null changes nothing.
            add { dn += value; }
            // Removing takes out only the last matching occurrence. Removing a handler that was
            // never added is silently ignored.
            remove { dn -= value; }
        }
        
        /// <remarks/>
        public event GetRenditionFileCompressedCompletedEventHandler GetRenditionFileCompressedCompleted {
            // Each event keeps its handlers in a separate member. Subscribing to one overload's
            // event, such as the plain or the 1 variant, never delivers completions meant for the
            // other.
            add { dp += value; }
            remove { dp -= value; }
        }
        
        /// <remarks/>
        public event GetRenditionFileCompressed1CompletedEventHandler GetRenditionFileCompressed1Completed {
            // These accessors take no lock, and the read, combine and write steps are not atomic.
            // Subscribe and unsubscribe from one thread at a time, or a concurrent change can be
            // lost.
            add { dq += value; }
            remove { dq -= value; }
        }
        
        /// <remarks/>
        public event GetRenditionFileByRefCompletedEventHandler GetRenditionFileByRefCompleted {
            add { dr += value; }
            remove { dr -= value; }
        }
        
        /// <remarks/>
        public event GetRenditionFileByRef1CompletedEventHandler GetRenditionFileByRef1Completed {
            add { dt += value; }
            remove { dt -= value; }
        }
        
        /// <remarks/>
        public event GetRenditionFileAsHtmlCompletedEventHandler GetRenditionFileAsHtmlCompleted {
            add { du += value; }
            remove { du -= value; }
        }
        
        /// <remarks/>
        public event GetRenditionFileAsHtml1CompletedEventHandler GetRenditionFileAsHtml1Completed {
            add { dv += value; }
            remove { dv -= value; }
        }
        
        /// <remarks/>
        public event SearchDocumentsCompletedEventHandler SearchDocumentsCompleted {
            // The search events follow the same pattern: each numbered variant is a separate event
            // with its own handler list.
            add { dw += value; }
            remove { dw -= value; }
        }
        
        /// <remarks/>
        public event SearchDocuments1CompletedEventHandler SearchDocuments1Completed {
            add { dx += value; }
            remove { dx -= value; }
        }
        
        /// <remarks/>
        public event SearchRecordsCompletedEventHandler SearchRecordsCompleted {
            add { dy += value; }
            remove { dy -= value; }
        }
        
        /// <remarks/>
        public event SearchRecords1CompletedEventHandler SearchRecords1Completed {
            add { dz += value; }
            remove { dz -= value; }
        }
        
        /// <remarks/>
        public event SearchContainersCompletedEventHandler SearchContainersCompleted {
            add { ea += value; }
            remove { ea -= value; }
        }
        
        /// <remarks/>
        public event SearchContainers1CompletedEventHandler SearchContainers1Completed {
            add { eb += value; }
            remove { eb -= value; }
        }
        
        /// <remarks/>
        public event SearchFoldersCompletedEventHandler SearchFoldersCompleted {
            add { ec += value; }
            remove { ec -= value; }
        }
        
        /// <remarks/>
        public event SearchFolders1CompletedEventHandler SearchFolders1Completed {
            add { ed += value; }
            remove { ed -= value; }
        }
        
        /// <remarks/>
        public event SearchPartsCompletedEventHandler SearchPartsCompleted {
            add { ee += value; }
            remove { ee -= value; }
        }
        
        /// <remarks/>
        public event SearchParts1CompletedEventHandler SearchParts1Completed {
            add { ef += value; }
            remove { ef -= value; }
        }
        
        /// <remarks/>
        public event SearchUsersCompletedEventHandler SearchUsersCompleted {
            add { eg += value; }
            remove { eg -= value; }
        }
        
        /// <remarks/>
        public event SearchUsers1CompletedEventHandler SearchUsers1Completed {
            add { eh += value; }
            remove { eh -= value; }
        }
        
        /// <remarks/>
        public event SearchGroupsCompletedEventHandler SearchGroupsCompleted {
            add { ei += value; }
            remove { ei -= value; }
        }
        
        /// <remarks/>
        public event SearchGroups1CompletedEventHandler SearchGroups1Completed {
            add { ej += value; }
            remove { ej -= value; }
        }
        
        /// <remarks/>
        public event GetStoredSearchDataCompletedEventHandler GetStoredSearchDataCompleted {
            add { ek += value; }
            remove { ek -= value; }
        }
        
        /// <remarks/>
        public event GetStoredSearchData1CompletedEventHandler GetStoredSearchData1Completed {
            add { el += value; }
            remove { el -= value; }
        }
        
        /// <remarks/>
        public event GetHitHighLightInfoCompletedEventHandler GetHitHighLightInfoCompleted {
            // The four hit-highlight overloads have four independent handler lists. A caller that
            // needs every completion must subscribe to each one.
            add { em += value; }
            remove { em -= value; }
        }
        
        /// <remarks/>
        public event GetHitHighLightInfo1CompletedEventHandler GetHitHighLightInfo1Completed {
            add { en += value; }
            remove { en -= value; }
        }
        
        /// <remarks/>
        public event GetHitHighLightInfo2CompletedEventHandler GetHitHighLightInfo2Completed {
            add { eo += value; }
            remove { eo -= value; }
        }
        
        /// <remarks/>
        public event GetHitHighLightInfo3CompletedEventHandler GetHitHighLightInfo3Completed {
            add { ep += value; }
            remove { ep -= value; }
        }
    }
}
