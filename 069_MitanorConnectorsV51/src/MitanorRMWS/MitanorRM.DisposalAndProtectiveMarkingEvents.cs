#pragma warning disable 1591

namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetDisposalScheduleChainForCategory1CompletedEventHandler GetDisposalScheduleChainForCategory1Completed {
            // Adding the same handler twice puts it in the list twice, so it runs twice for each
            // notice.
            add { rs += value; }
            // Removing drops only the last matching entry, and removing a handler that was never
            // added changes nothing.
            remove { rs -= value; }
        }
        
        /// <remarks/>
        public event GetDisposalScheduleForCategoryCompletedEventHandler GetDisposalScheduleForCategoryCompleted {
            // The numbered variants below keep their own separate lists, so a handler on this
            // event is not called for them.
            add { rt += value; }
            remove { rt -= value; }
        }
        
        /// <remarks/>
        public event GetDisposalScheduleForCategory1CompletedEventHandler GetDisposalScheduleForCategory1Completed {
            // A handler here is kept apart from the one on
            // GetDisposalScheduleForCategoryCompleted, and each must be added on its own.
            add { ru += value; }
            remove { ru -= value; }
        }
        
        /// <remarks/>
        public event GetDisposalInstructionListCompletedEventHandler GetDisposalInstructionListCompleted {
            // Once every handler has been removed, the list is empty again.
            add { rv += value; }
            remove { rv -= value; }
        }
        
        /// <remarks/>
        public event GetDisposalInstructionList1CompletedEventHandler GetDisposalInstructionList1Completed {
            add { rw += value; }
            remove { rw -= value; }
        }
        
        /// <remarks/>
        public event GetDisposalScheduleHistoryCompletedEventHandler GetDisposalScheduleHistoryCompleted {
            // The history events keep separate lists for each variant, so subscribing to one does
            // not cover the other.
            add { rx += value; }
            remove { rx -= value; }
        }
        
        /// <remarks/>
        public event GetDisposalScheduleHistory1CompletedEventHandler GetDisposalScheduleHistory1Completed {
            // Removing a handler from this event leaves the same handler in place on
            // GetDisposalScheduleHistoryCompleted.
            add { ry += value; }
            remove { ry -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingCategoryCompletedEventHandler GetProtectiveMarkingCategoryCompleted {
            add { rz += value; }
            remove { rz -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingCategory1CompletedEventHandler GetProtectiveMarkingCategory1Completed {
            add { sa += value; }
            remove { sa -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingCategoryListCompletedEventHandler GetProtectiveMarkingCategoryListCompleted {
            // The four protective marking category list events each keep their own list and never
            // share handlers.
            add { sb += value; }
            remove { sb -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingCategoryList1CompletedEventHandler GetProtectiveMarkingCategoryList1Completed {
            add { sc += value; }
            remove { sc -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingCategoryList2CompletedEventHandler GetProtectiveMarkingCategoryList2Completed {
            // Handlers run in the order they were added.
            add { sd += value; }
            remove { sd -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingCategoryList3CompletedEventHandler GetProtectiveMarkingCategoryList3Completed {
            add { se += value; }
            remove { se -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingDefCompletedEventHandler GetProtectiveMarkingDefCompleted {
            add { sf += value; }
            remove { sf -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingDef1CompletedEventHandler GetProtectiveMarkingDef1Completed {
            add { sg += value; }
            remove { sg -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingDefListCompletedEventHandler GetProtectiveMarkingDefListCompleted {
            // The definition list events follow the same rule as the category lists, with one list
            // for each variant.
            add { sh += value; }
            remove { sh -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingDefList1CompletedEventHandler GetProtectiveMarkingDefList1Completed {
            add { si += value; }
            remove { si -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingDefList2CompletedEventHandler GetProtectiveMarkingDefList2Completed {
            add { sj += value; }
            remove { sj -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingDefList3CompletedEventHandler GetProtectiveMarkingDefList3Completed {
            add { sk += value; }
            remove { sk -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingListCompletedEventHandler GetProtectiveMarkingListCompleted {
            // Subscribing to this event gives no notices from the history list or the object list
            // events.
            add { sl += value; }
            remove { sl -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingList1CompletedEventHandler GetProtectiveMarkingList1Completed {
            add { sm += value; }
            remove { sm -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingHistoryListCompletedEventHandler GetProtectiveMarkingHistoryListCompleted {
            add { sn += value; }
            remove { sn -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingHistoryList1CompletedEventHandler GetProtectiveMarkingHistoryList1Completed {
            add { so += value; }
            remove { so -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingListForObjectsCompletedEventHandler GetProtectiveMarkingListForObjectsCompleted {
            // The handler removed must be the same delegate that was added; a new delegate made
            // from another method is not removed.
            add { sp += value; }
            remove { sp -= value; }
        }
    }
}

#pragma warning restore 1591
