namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetFolderContents1CompletedEventHandler GetFolderContents1Completed {
            // Custom accessors do a plain delegate combine, without the lock-free retry that
            // field-like events get. Subscribe and unsubscribe from one thread at a time, or a
            // handler added concurrently can be lost.
            add { ts += value; }
            // Removing a handler that was never added leaves the list unchanged and does not
            // throw. If the same handler was added twice, one removal drops only its last
            // occurrence.
            remove { ts -= value; }
        }
        
        /// <remarks/>
        public event GetPartCompletedEventHandler GetPartCompleted {
            // Adding the same handler twice makes it run twice per completion, so callers that
            // subscribe once per request should unsubscribe after each completion.
            add { tt += value; }
            // Delegates compare by target and method, so pass the same instance method or delegate
            // that was added. A fresh lambda with the same body will not match.
            remove { tt -= value; }
        }
        
        /// <remarks/>
        public event GetPart1CompletedEventHandler GetPart1Completed {
            add { tu += value; }
            remove { tu -= value; }
        }
        
        /// <remarks/>
        public event GetPart2CompletedEventHandler GetPart2Completed {
            add { tv += value; }
            remove { tv -= value; }
        }
        
        /// <remarks/>
        public event GetPart3CompletedEventHandler GetPart3Completed {
            add { tw += value; }
            remove { tw -= value; }
        }
        
        /// <remarks/>
        public event GetPartContentsCompletedEventHandler GetPartContentsCompleted {
            add { tx += value; }
            remove { tx -= value; }
        }
        
        /// <remarks/>
        public event GetPartContents1CompletedEventHandler GetPartContents1Completed {
            add { ty += value; }
            remove { ty -= value; }
        }
        
        /// <remarks/>
        public event GetRecordCompletedEventHandler GetRecordCompleted {
            // Each numbered variant has its own backing delegate. A handler on GetRecordCompleted
            // is not raised for GetRecord1, GetRecord2 or GetRecord3 calls.
            add { tz += value; }
            // When the last handler is removed, the backing delegate becomes null, so any raise
            // path must tolerate having no subscribers.
            remove { tz -= value; }
        }
        
        /// <remarks/>
        public event GetRecord1CompletedEventHandler GetRecord1Completed {
            add { ua += value; }
            remove { ua -= value; }
        }
        
        /// <remarks/>
        public event GetRecord2CompletedEventHandler GetRecord2Completed {
            add { ub += value; }
            remove { ub -= value; }
        }
        
        /// <remarks/>
        public event GetRecord3CompletedEventHandler GetRecord3Completed {
            add { uc += value; }
            remove { uc -= value; }
        }
        
        /// <remarks/>
        public event GetRecordVersionsCompletedEventHandler GetRecordVersionsCompleted {
            add { ud += value; }
            remove { ud -= value; }
        }
        
        /// <remarks/>
        public event GetRecordVersions1CompletedEventHandler GetRecordVersions1Completed {
            add { ue += value; }
            remove { ue -= value; }
        }
        
        /// <remarks/>
        public event GetRecordPartListCompletedEventHandler GetRecordPartListCompleted {
            add { uf += value; }
            remove { uf -= value; }
        }
        
        /// <remarks/>
        public event GetRecordPartList1CompletedEventHandler GetRecordPartList1Completed {
            add { ug += value; }
            remove { ug -= value; }
        }
        
        /// <remarks/>
        public event GetRecordFolderListCompletedEventHandler GetRecordFolderListCompleted {
            add { uh += value; }
            remove { uh -= value; }
        }
        
        /// <remarks/>
        public event GetRecordFolderList1CompletedEventHandler GetRecordFolderList1Completed {
            add { ui += value; }
            remove { ui -= value; }
        }
        
        /// <remarks/>
        public event GetDocumentPartListCompletedEventHandler GetDocumentPartListCompleted {
            add { uj += value; }
            remove { uj -= value; }
        }
        
        /// <remarks/>
        public event GetDocumentPartList1CompletedEventHandler GetDocumentPartList1Completed {
            add { uk += value; }
            remove { uk -= value; }
        }
        
        /// <remarks/>
        public event GetDocumentFolderListCompletedEventHandler GetDocumentFolderListCompleted {
            add { ul += value; }
            remove { ul -= value; }
        }
        
        /// <remarks/>
        public event GetDocumentFolderList1CompletedEventHandler GetDocumentFolderList1Completed {
            add { um += value; }
            remove { um -= value; }
        }
        
        /// <remarks/>
        public event GetRequestCheckoutDetailsCompletedEventHandler GetRequestCheckoutDetailsCompleted {
            add { un += value; }
            remove { un -= value; }
        }
        
        /// <remarks/>
        public event GetRequestCheckoutDetails1CompletedEventHandler GetRequestCheckoutDetails1Completed {
            add { uo += value; }
            remove { uo -= value; }
        }
        
        /// <remarks/>
        public event GetReleaseHistoryCompletedEventHandler GetReleaseHistoryCompleted {
            add { up += value; }
            remove { up -= value; }
        }
        
        /// <remarks/>
        public event GetReleaseHistory1CompletedEventHandler GetReleaseHistory1Completed {
            add { uq += value; }
            remove { uq -= value; }
        }
        
        /// <remarks/>
        public event GetReviewHistoryListCompletedEventHandler GetReviewHistoryListCompleted {
            add { ur += value; }
            remove { ur -= value; }
        }
        
        /// <remarks/>
        public event GetReviewHistoryList1CompletedEventHandler GetReviewHistoryList1Completed {
            add { us += value; }
            remove { us -= value; }
        }
        
        /// <remarks/>
        public event ApplyChangesCompletedEventHandler ApplyChangesCompleted {
            // This accessor follows the same rules as the fetch events: one thread at a time, and
            // duplicates are invoked once per addition.
            add { ut += value; }
            // Unsubscribe when the proxy outlives the subscriber, because the proxy's delegate
            // keeps the handler's target alive until it is removed.
            remove { ut -= value; }
        }
    }
}
