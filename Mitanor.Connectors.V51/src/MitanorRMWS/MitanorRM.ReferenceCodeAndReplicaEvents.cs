/*
 * Exposes completion events on the SOAP client class, each with explicit add and remove accessors
 * instead of field-like events. Every accessor only combines or removes the caller's handler on a
 * private delegate field with the event's name in lower camel case, using delegate += and -=.
 * Those fields hold all subscription state, shared with whatever code in the class invokes them.
 * The accessors themselves never raise the event and do no locking or argument checks. Events
 * whose names differ only by a trailing 1 use separate fields, so a handler attached to one is not
 * called for the other.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event SelectReferenceCodePattern1CompletedEventHandler SelectReferenceCodePattern1Completed {
            // Delegate += builds a new invocation list with the handler appended; adding the same
            // handler twice makes it run twice per raise, and adding null leaves the list
            // unchanged.
            add { selectReferenceCodePattern1Completed += value; }
            // Delegate -= removes the last matching occurrence only: after add h, add h, remove h,
            // the handler h is still attached once; removing a handler that was never added
            // changes nothing.
            remove { selectReferenceCodePattern1Completed -= value; }
        }
        
        /// <remarks/>
        public event GenerateReferenceCodeCompletedEventHandler GenerateReferenceCodeCompleted {
            // Same accessor pattern as above; once the last handler is removed the field becomes
            // null, so code invoking it directly would throw unless it checks for null first.
            add { generateReferenceCodeCompleted += value; }
            remove { generateReferenceCodeCompleted -= value; }
        }
        
        /// <remarks/>
        public event GenerateReferenceCode1CompletedEventHandler GenerateReferenceCode1Completed {
            // Stored in its own field, separate from GenerateReferenceCodeCompleted, so
            // subscribers of one never receive the other's completions.
            add { generateReferenceCode1Completed += value; }
            remove { generateReferenceCode1Completed -= value; }
        }
        
        /// <remarks/>
        public event ClearAllReferenceCodesCompletedEventHandler ClearAllReferenceCodesCompleted {
            // Unlike a field-like event, this accessor takes no lock or atomic exchange;
            // concurrent add and remove calls each read and rewrite the field independently.
            add { clearAllReferenceCodesCompleted += value; }
            remove { clearAllReferenceCodesCompleted -= value; }
        }
        
        /// <remarks/>
        public event ClearAllReferenceCodes1CompletedEventHandler ClearAllReferenceCodes1Completed {
            // Its subscriptions are kept apart from ClearAllReferenceCodesCompleted; a handler
            // meant for both must be attached to each event.
            add { clearAllReferenceCodes1Completed += value; }
            remove { clearAllReferenceCodes1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetReferenceCodePatternCompletedEventHandler GetReferenceCodePatternCompleted {
            add { getReferenceCodePatternCompleted += value; }
            remove { getReferenceCodePatternCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetReferenceCodePattern1CompletedEventHandler GetReferenceCodePattern1Completed {
            // Mirrors the GetReferenceCodePatternCompleted accessors but writes a different field.
            add { getReferenceCodePattern1Completed += value; }
            remove { getReferenceCodePattern1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetChildReferenceCodePatternCompletedEventHandler GetChildReferenceCodePatternCompleted {
            add { getChildReferenceCodePatternCompleted += value; }
            remove { getChildReferenceCodePatternCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetChildReferenceCodePattern1CompletedEventHandler GetChildReferenceCodePattern1Completed {
            // Handlers are called in the order they were added, since += appends to the end of the
            // invocation list.
            add { getChildReferenceCodePattern1Completed += value; }
            remove { getChildReferenceCodePattern1Completed -= value; }
        }
        
        /// <remarks/>
        public event GenerateReferenceCodesForClassHierarchyCompletedEventHandler GenerateReferenceCodesForClassHierarchyCompleted {
            add { generateReferenceCodesForClassHierarchyCompleted += value; }
            remove { generateReferenceCodesForClassHierarchyCompleted -= value; }
        }
        
        /// <remarks/>
        public event GenerateReferenceCodesForClassHierarchy1CompletedEventHandler GenerateReferenceCodesForClassHierarchy1Completed {
            // Same combine and remove behaviour, kept in its own field apart from
            // GenerateReferenceCodesForClassHierarchyCompleted.
            add { generateReferenceCodesForClassHierarchy1Completed += value; }
            remove { generateReferenceCodesForClassHierarchy1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationCompletedEventHandler GetClassificationCompleted {
            add { getClassificationCompleted += value; }
            remove { getClassificationCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetClassification1CompletedEventHandler GetClassification1Completed {
            add { getClassification1Completed += value; }
            remove { getClassification1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationGuidesCompletedEventHandler GetClassificationGuidesCompleted {
            add { getClassificationGuidesCompleted += value; }
            remove { getClassificationGuidesCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationGuides1CompletedEventHandler GetClassificationGuides1Completed {
            // Separate subscription list from GetClassificationGuidesCompleted, even though the
            // names differ by one character.
            add { getClassificationGuides1Completed += value; }
            remove { getClassificationGuides1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationGuideCompletedEventHandler GetClassificationGuideCompleted {
            add { getClassificationGuideCompleted += value; }
            remove { getClassificationGuideCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationGuide1CompletedEventHandler GetClassificationGuide1Completed {
            add { getClassificationGuide1Completed += value; }
            remove { getClassificationGuide1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationEnumsCompletedEventHandler GetClassificationEnumsCompleted {
            add { getClassificationEnumsCompleted += value; }
            remove { getClassificationEnumsCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationEnums1CompletedEventHandler GetClassificationEnums1Completed {
            // Removal compares delegates by target and method, so a new lambda with the same body
            // does not detach a handler added earlier.
            add { getClassificationEnums1Completed += value; }
            remove { getClassificationEnums1Completed -= value; }
        }
        
        /// <remarks/>
        public event ApplyChanges2CompletedEventHandler ApplyChanges2Completed {
            add { applyChanges2Completed += value; }
            remove { applyChanges2Completed -= value; }
        }
        
        /// <remarks/>
        public event ApplyChanges3CompletedEventHandler ApplyChanges3Completed {
            // Its own field, distinct from ApplyChanges2Completed; the two are independent
            // subscription lists.
            add { applyChanges3Completed += value; }
            remove { applyChanges3Completed -= value; }
        }
        
        /// <remarks/>
        public event ReleaseRecordOwnershipCompletedEventHandler ReleaseRecordOwnershipCompleted {
            add { releaseRecordOwnershipCompleted += value; }
            remove { releaseRecordOwnershipCompleted -= value; }
        }
        
        /// <remarks/>
        public event ReleaseRecordOwnership1CompletedEventHandler ReleaseRecordOwnership1Completed {
            // Kept apart from ReleaseRecordOwnershipCompleted, so each has to be subscribed to on
            // its own.
            add { releaseRecordOwnership1Completed += value; }
            remove { releaseRecordOwnership1Completed -= value; }
        }
        
        /// <remarks/>
        public event ConvertReplicaToOriginalCompletedEventHandler ConvertReplicaToOriginalCompleted {
            add { convertReplicaToOriginalCompleted += value; }
            remove { convertReplicaToOriginalCompleted -= value; }
        }
        
        /// <remarks/>
        public event ConvertReplicaToOriginal1CompletedEventHandler ConvertReplicaToOriginal1Completed {
            add { convertReplicaToOriginal1Completed += value; }
            remove { convertReplicaToOriginal1Completed -= value; }
        }
        
        /// <remarks/>
        public event ConvertReplicasFromHomeSystemToOriginalCompletedEventHandler ConvertReplicasFromHomeSystemToOriginalCompleted {
            // Last event in the set; it follows the same pattern, with no paired variant ending in
            // 1 among the events here.
            add { convertReplicasFromHomeSystemToOriginalCompleted += value; }
            remove { convertReplicasFromHomeSystemToOriginalCompleted -= value; }
        }
    }
}
