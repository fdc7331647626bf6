/*
 * Exposes, in one part of a partial SOAP client class built on SoapHttpClientProtocol, a series of
 * public completion events. Each event has explicit add and remove accessors that forward the
 * handler to a single field of its own. Callers can attach and detach handlers only through these
 * events, while reading or invoking the stored handlers stays inside the class. Every accessor is
 * a single compound assignment on its field, with no checks of its own.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetFolderContents1CompletedEventHandler GetFolderContents1Completed {
            // Adding a handler combines it into the field's invocation list: if the field holds
            // one handler, it holds two afterwards. Adding null leaves the field as it was.
            add { getFolderContents1Completed += value; }
            // Removing takes out the last matching occurrence of the handler. If the handler was
            // never added, nothing changes. Removing the only remaining handler leaves the field
            // null.
            remove { getFolderContents1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetPartCompletedEventHandler GetPartCompleted {
            // This accessor touches only its own field, so a handler attached here is kept apart
            // from the numbered GetPart events that follow.
            add { getPartCompleted += value; }
            remove { getPartCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetPart1CompletedEventHandler GetPart1Completed {
            // The handler type differs from the one used by GetPartCompleted, so the compiler
            // rejects a handler whose signature does not match this event's delegate.
            add { getPart1Completed += value; }
            remove { getPart1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetPart2CompletedEventHandler GetPart2Completed {
            // The same handler instance may be added twice. It is then stored twice, and removing
            // it once still leaves one copy attached.
            add { getPart2Completed += value; }
            remove { getPart2Completed -= value; }
        }
        
        /// <remarks/>
        public event GetPart3CompletedEventHandler GetPart3Completed {
            // Handlers are stored in the order they are added, and a multicast delegate invokes
            // them in that order.
            add { getPart3Completed += value; }
            remove { getPart3Completed -= value; }
        }
        
        /// <remarks/>
        public event GetPartContentsCompletedEventHandler GetPartContentsCompleted {
            // A handler added here and never removed stays referenced by this field for as long as
            // the client object is reachable.
            add { getPartContentsCompleted += value; }
            remove { getPartContentsCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetPartContents1CompletedEventHandler GetPartContents1Completed {
            add { getPartContents1Completed += value; }
            remove { getPartContents1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetRecordCompletedEventHandler GetRecordCompleted {
            // Follows the same forwarding pattern: the event name and the field name match apart
            // from the first letter's case.
            add { getRecordCompleted += value; }
            remove { getRecordCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetRecord1CompletedEventHandler GetRecord1Completed {
            add { getRecord1Completed += value; }
            remove { getRecord1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetRecord2CompletedEventHandler GetRecord2Completed {
            add { getRecord2Completed += value; }
            remove { getRecord2Completed -= value; }
        }
        
        /// <remarks/>
        public event GetRecord3CompletedEventHandler GetRecord3Completed {
            add { getRecord3Completed += value; }
            remove { getRecord3Completed -= value; }
        }
        
        /// <remarks/>
        public event GetRecordVersionsCompletedEventHandler GetRecordVersionsCompleted {
            // Adding to or removing from this event leaves every other event's field untouched,
            // because each pair of accessors names exactly one field.
            add { getRecordVersionsCompleted += value; }
            remove { getRecordVersionsCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetRecordVersions1CompletedEventHandler GetRecordVersions1Completed {
            add { getRecordVersions1Completed += value; }
            remove { getRecordVersions1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetRecordPartListCompletedEventHandler GetRecordPartListCompleted {
            add { getRecordPartListCompleted += value; }
            remove { getRecordPartListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetRecordPartList1CompletedEventHandler GetRecordPartList1Completed {
            add { getRecordPartList1Completed += value; }
            remove { getRecordPartList1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetRecordFolderListCompletedEventHandler GetRecordFolderListCompleted {
            add { getRecordFolderListCompleted += value; }
            remove { getRecordFolderListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetRecordFolderList1CompletedEventHandler GetRecordFolderList1Completed {
            add { getRecordFolderList1Completed += value; }
            remove { getRecordFolderList1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetDocumentPartListCompletedEventHandler GetDocumentPartListCompleted {
            // Subscribers can only combine or remove handlers through these accessors; clearing or
            // replacing the whole list happens only on the field inside the class.
            add { getDocumentPartListCompleted += value; }
            remove { getDocumentPartListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetDocumentPartList1CompletedEventHandler GetDocumentPartList1Completed {
            add { getDocumentPartList1Completed += value; }
            remove { getDocumentPartList1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetDocumentFolderListCompletedEventHandler GetDocumentFolderListCompleted {
            add { getDocumentFolderListCompleted += value; }
            remove { getDocumentFolderListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetDocumentFolderList1CompletedEventHandler GetDocumentFolderList1Completed {
            add { getDocumentFolderList1Completed += value; }
            remove { getDocumentFolderList1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetRequestCheckoutDetailsCompletedEventHandler GetRequestCheckoutDetailsCompleted {
            add { getRequestCheckoutDetailsCompleted += value; }
            remove { getRequestCheckoutDetailsCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetRequestCheckoutDetails1CompletedEventHandler GetRequestCheckoutDetails1Completed {
            // The numbered suffix gives this event its own field and handler type, distinct from
            // the unnumbered GetRequestCheckoutDetailsCompleted.
            add { getRequestCheckoutDetails1Completed += value; }
            remove { getRequestCheckoutDetails1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetReleaseHistoryCompletedEventHandler GetReleaseHistoryCompleted {
            add { getReleaseHistoryCompleted += value; }
            remove { getReleaseHistoryCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetReleaseHistory1CompletedEventHandler GetReleaseHistory1Completed {
            add { getReleaseHistory1Completed += value; }
            remove { getReleaseHistory1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetReviewHistoryListCompletedEventHandler GetReviewHistoryListCompleted {
            add { getReviewHistoryListCompleted += value; }
            remove { getReviewHistoryListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetReviewHistoryList1CompletedEventHandler GetReviewHistoryList1Completed {
            // Removing a handler from this event never affects handlers attached to
            // GetReviewHistoryListCompleted, even when the same method is attached to both.
            add { getReviewHistoryList1Completed += value; }
            remove { getReviewHistoryList1Completed -= value; }
        }
        
        /// <remarks/>
        public event ApplyChangesCompletedEventHandler ApplyChangesCompleted {
            // This is the last event in the series and follows the same single-field forwarding as
            // all the others above.
            add { applyChangesCompleted += value; }
            remove { applyChangesCompleted -= value; }
        }
    }
}
