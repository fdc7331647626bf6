#pragma warning disable 1591

namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetDisposalScheduleChainForCategory1CompletedEventHandler GetDisposalScheduleChainForCategory1Completed {
            // Delegates are immutable, so += builds a new multicast delegate through
            // Delegate.Combine and writes it back to the field. Adding a null handler leaves the
            // field as it was, and adding the same handler twice makes it run twice per
            // invocation.
            add { getDisposalScheduleChainForCategory1Completed += value; }
            // -= goes through Delegate.Remove. Removing a handler that was never added, or
            // removing from a null field, leaves the field unchanged and throws nothing.
            remove { getDisposalScheduleChainForCategory1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetDisposalScheduleForCategoryCompletedEventHandler GetDisposalScheduleForCategoryCompleted {
            // The event keeps no storage of its own, so outside code can only subscribe or
            // unsubscribe; it cannot read or invoke the handler list.
            add { getDisposalScheduleForCategoryCompleted += value; }
            remove { getDisposalScheduleForCategoryCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetDisposalScheduleForCategory1CompletedEventHandler GetDisposalScheduleForCategory1Completed {
            // When the field is still null, the first add simply stores the given handler itself
            // rather than wrapping it in a list.
            add { getDisposalScheduleForCategory1Completed += value; }
            remove { getDisposalScheduleForCategory1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetDisposalInstructionListCompletedEventHandler GetDisposalInstructionListCompleted {
            add { getDisposalInstructionListCompleted += value; }
            remove { getDisposalInstructionListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetDisposalInstructionList1CompletedEventHandler GetDisposalInstructionList1Completed {
            // Handlers in the combined delegate run in the order they were added, so earlier
            // subscribers see the completion first.
            add { getDisposalInstructionList1Completed += value; }
            remove { getDisposalInstructionList1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetDisposalScheduleHistoryCompletedEventHandler GetDisposalScheduleHistoryCompleted {
            // If one handler throws while the field is invoked, the handlers after it in the list
            // do not run for that invocation.
            add { getDisposalScheduleHistoryCompleted += value; }
            remove { getDisposalScheduleHistoryCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetDisposalScheduleHistory1CompletedEventHandler GetDisposalScheduleHistory1Completed {
            add { getDisposalScheduleHistory1Completed += value; }
            remove { getDisposalScheduleHistory1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingCategoryCompletedEventHandler GetProtectiveMarkingCategoryCompleted {
            // Example: add A, then B, then A again, giving the list A, B, A. One removal of A
            // drops the last occurrence and leaves A, B.
            add { getProtectiveMarkingCategoryCompleted += value; }
            remove { getProtectiveMarkingCategoryCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingCategory1CompletedEventHandler GetProtectiveMarkingCategory1Completed {
            add { getProtectiveMarkingCategory1Completed += value; }
            remove { getProtectiveMarkingCategory1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingCategoryListCompletedEventHandler GetProtectiveMarkingCategoryListCompleted {
            add { getProtectiveMarkingCategoryListCompleted += value; }
            remove { getProtectiveMarkingCategoryListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingCategoryList1CompletedEventHandler GetProtectiveMarkingCategoryList1Completed {
            add { getProtectiveMarkingCategoryList1Completed += value; }
            remove { getProtectiveMarkingCategoryList1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingCategoryList2CompletedEventHandler GetProtectiveMarkingCategoryList2Completed {
            // Each numbered variant has its own delegate type and its own field. A handler
            // attached to one variant is never called when another variant's field is invoked.
            add { getProtectiveMarkingCategoryList2Completed += value; }
            remove { getProtectiveMarkingCategoryList2Completed -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingCategoryList3CompletedEventHandler GetProtectiveMarkingCategoryList3Completed {
            add { getProtectiveMarkingCategoryList3Completed += value; }
            remove { getProtectiveMarkingCategoryList3Completed -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingDefCompletedEventHandler GetProtectiveMarkingDefCompleted {
            add { getProtectiveMarkingDefCompleted += value; }
            remove { getProtectiveMarkingDefCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingDef1CompletedEventHandler GetProtectiveMarkingDef1Completed {
            add { getProtectiveMarkingDef1Completed += value; }
            remove { getProtectiveMarkingDef1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingDefListCompletedEventHandler GetProtectiveMarkingDefListCompleted {
            // Removing the only remaining handler sets the field back to null, so code that
            // invokes it must expect null.
            add { getProtectiveMarkingDefListCompleted += value; }
            remove { getProtectiveMarkingDefListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingDefList1CompletedEventHandler GetProtectiveMarkingDefList1Completed {
            add { getProtectiveMarkingDefList1Completed += value; }
            remove { getProtectiveMarkingDefList1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingDefList2CompletedEventHandler GetProtectiveMarkingDefList2Completed {
            add { getProtectiveMarkingDefList2Completed += value; }
            remove { getProtectiveMarkingDefList2Completed -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingDefList3CompletedEventHandler GetProtectiveMarkingDefList3Completed {
            add { getProtectiveMarkingDefList3Completed += value; }
            remove { getProtectiveMarkingDefList3Completed -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingListCompletedEventHandler GetProtectiveMarkingListCompleted {
            // Only a handler of this exact delegate type can be added. Another delegate type with
            // the same signature does not convert implicitly.
            add { getProtectiveMarkingListCompleted += value; }
            remove { getProtectiveMarkingListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingList1CompletedEventHandler GetProtectiveMarkingList1Completed {
            add { getProtectiveMarkingList1Completed += value; }
            remove { getProtectiveMarkingList1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingHistoryListCompletedEventHandler GetProtectiveMarkingHistoryListCompleted {
            add { getProtectiveMarkingHistoryListCompleted += value; }
            remove { getProtectiveMarkingHistoryListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingHistoryList1CompletedEventHandler GetProtectiveMarkingHistoryList1Completed {
            add { getProtectiveMarkingHistoryList1Completed += value; }
            remove { getProtectiveMarkingHistoryList1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetProtectiveMarkingListForObjectsCompletedEventHandler GetProtectiveMarkingListForObjectsCompleted {
            // The last event follows the same add and remove rules as every event above it.
            add { getProtectiveMarkingListForObjectsCompleted += value; }
            remove { getProtectiveMarkingListForObjectsCompleted -= value; }
        }
    }
}

#pragma warning restore 1591
