namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetProtectiveMarkingListForObjects1CompletedEventHandler GetProtectiveMarkingListForObjects1Completed {
            // Subscribing combines the handler into the delegate field through +=, so the same
            // handler added twice is called twice when the request completes.
            add { this.sq += value; }
            // Removing drops only the last matching occurrence of the handler. Removing a handler
            // that was never added, or null, leaves the field unchanged.
            remove { this.sq -= value; }
        }
        
        /// <remarks/>
        public event GetActivitiesListForObjectCompletedEventHandler GetActivitiesListForObjectCompleted {
            // A null value passed to add leaves the subscriber list as it was, so no null entry is
            // ever stored.
            add { this.sr += value; }
            remove { this.sr -= value; }
        }
        
        /// <remarks/>
        public event GetActivitiesListForObject1CompletedEventHandler GetActivitiesListForObject1Completed {
            // The numbered events match separate overloads of the same service operation, so each
            // overload keeps its own field and subscribers of one never hear the others.
            add { this.ss += value; }
            remove { this.ss -= value; }
        }
        
        /// <remarks/>
        public event GetAccessControlHistoryListCompletedEventHandler GetAccessControlHistoryListCompleted {
            // When the last handler is removed through -=, the field goes back to null.
            add { this.st += value; }
            remove { this.st -= value; }
        }
        
        /// <remarks/>
        public event GetAccessControlHistoryList1CompletedEventHandler GetAccessControlHistoryList1Completed {
            // Because each add and remove uses += and -=, a concurrent add and remove on this
            // proxy may interleave. Subscribe before starting the asynchronous call.
            add { this.su += value; }
            remove { this.su -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationHierarchyCompletedEventHandler GetClassificationHierarchyCompleted {
            // Each of the four classification hierarchy events is wired to a different field. Pair
            // every add with a remove on the same event name to detach a handler.
            add { this.sv += value; }
            remove { this.sv -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationHierarchy1CompletedEventHandler GetClassificationHierarchy1Completed {
            add { this.sw += value; }
            remove { this.sw -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationHierarchy2CompletedEventHandler GetClassificationHierarchy2Completed {
            add { this.sx += value; }
            remove { this.sx -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationHierarchy3CompletedEventHandler GetClassificationHierarchy3Completed {
            add { this.sy += value; }
            remove { this.sy -= value; }
        }
        
        /// <remarks/>
        public event GetClassContentsCompletedEventHandler GetClassContentsCompleted {
            // Class contents overloads follow the same one-field-per-event rule. Swapping two
            // fields here would send results to subscribers of the wrong overload.
            add { this.sz += value; }
            remove { this.sz -= value; }
        }
        
        /// <remarks/>
        public event GetClassContents1CompletedEventHandler GetClassContents1Completed {
            add { this.ta += value; }
            remove { this.ta -= value; }
        }
        
        /// <remarks/>
        public event GetClassContents2CompletedEventHandler GetClassContents2Completed {
            add { this.tb += value; }
            remove { this.tb -= value; }
        }
        
        /// <remarks/>
        public event GetClassContents3CompletedEventHandler GetClassContents3Completed {
            add { this.tc += value; }
            remove { this.tc -= value; }
        }
        
        /// <remarks/>
        public event GetPropertiesForObjectsCompletedEventHandler GetPropertiesForObjectsCompleted {
            // A remove that takes a handler out of the properties list does not affect handlers
            // already called for a request that has completed.
            add { this.td += value; }
            remove { this.td -= value; }
        }
        
        /// <remarks/>
        public event GetPropertiesForObjects1CompletedEventHandler GetPropertiesForObjects1Completed {
            add { this.te += value; }
            remove { this.te -= value; }
        }
        
        /// <remarks/>
        public event GetClassCompletedEventHandler GetClassCompleted {
            add { this.tf += value; }
            remove { this.tf -= value; }
        }
        
        /// <remarks/>
        public event GetClass1CompletedEventHandler GetClass1Completed {
            add { this.tg += value; }
            remove { this.tg -= value; }
        }
        
        /// <remarks/>
        public event GetClass2CompletedEventHandler GetClass2Completed {
            add { this.th += value; }
            remove { this.th -= value; }
        }
        
        /// <remarks/>
        public event GetClass3CompletedEventHandler GetClass3Completed {
            add { this.ti += value; }
            remove { this.ti -= value; }
        }
        
        /// <remarks/>
        public event GetFolderPartsCompletedEventHandler GetFolderPartsCompleted {
            add { this.tj += value; }
            remove { this.tj -= value; }
        }
        
        /// <remarks/>
        public event GetFolderParts1CompletedEventHandler GetFolderParts1Completed {
            add { this.tk += value; }
            remove { this.tk -= value; }
        }
        
        /// <remarks/>
        public event GetFolderCompletedEventHandler GetFolderCompleted {
            // The six folder events keep separate fields in order from tl to tq. Keep that order
            // when you add another overload, so that every event still has exactly one field.
            add { this.tl += value; }
            remove { this.tl -= value; }
        }
        
        /// <remarks/>
        public event GetFolder1CompletedEventHandler GetFolder1Completed {
            add { this.tm += value; }
            remove { this.tm -= value; }
        }
        
        /// <remarks/>
        public event GetFolder2CompletedEventHandler GetFolder2Completed {
            add { this.tn += value; }
            remove { this.tn -= value; }
        }
        
        /// <remarks/>
        public event GetFolder3CompletedEventHandler GetFolder3Completed {
            add { this.to += value; }
            remove { this.to -= value; }
        }
        
        /// <remarks/>
        public event GetFolder4CompletedEventHandler GetFolder4Completed {
            add { this.tp += value; }
            remove { this.tp -= value; }
        }
        
        /// <remarks/>
        public event GetFolder5CompletedEventHandler GetFolder5Completed {
            add { this.tq += value; }
            remove { this.tq -= value; }
        }
        
        /// <remarks/>
        public event GetFolderContentsCompletedEventHandler GetFolderContentsCompleted {
            add { this.tr += value; }
            remove { this.tr -= value; }
        }
    }
}
