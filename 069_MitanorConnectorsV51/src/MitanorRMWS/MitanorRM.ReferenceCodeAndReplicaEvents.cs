namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event SelectReferenceCodePattern1CompletedEventHandler SelectReferenceCodePattern1Completed {
            // Adding combines the handler into the delegate held behind this event. Adding the
            // same handler twice means it runs twice for one completion.
            add { xx += value; }
            // Removing takes out the last-added matching instance only. Removing a handler that
            // was never added leaves the delegate unchanged and throws nothing.
            remove { xx -= value; }
        }
        
        /// <remarks/>
        public event GenerateReferenceCodeCompletedEventHandler GenerateReferenceCodeCompleted {
            // Each event keeps its own delegate, so a handler added here never fires for a
            // GenerateReferenceCode1 completion.
            add { xy += value; }
            remove { xy -= value; }
        }
        
        /// <remarks/>
        public event GenerateReferenceCode1CompletedEventHandler GenerateReferenceCode1Completed {
            add { xz += value; }
            remove { xz -= value; }
        }
        
        /// <remarks/>
        public event ClearAllReferenceCodesCompletedEventHandler ClearAllReferenceCodesCompleted {
            // Subscribing adds a handler and changes no call. Subscribe before starting the
            // asynchronous call, or a completion that arrives first reaches no handler.
            add { ya += value; }
            remove { ya -= value; }
        }
        
        /// <remarks/>
        public event ClearAllReferenceCodes1CompletedEventHandler ClearAllReferenceCodes1Completed {
            add { yb += value; }
            remove { yb -= value; }
        }
        
        /// <remarks/>
        public event GetReferenceCodePatternCompletedEventHandler GetReferenceCodePatternCompleted {
            add { yc += value; }
            remove { yc -= value; }
        }
        
        /// <remarks/>
        public event GetReferenceCodePattern1CompletedEventHandler GetReferenceCodePattern1Completed {
            add { yd += value; }
            remove { yd -= value; }
        }
        
        /// <remarks/>
        public event GetChildReferenceCodePatternCompletedEventHandler GetChildReferenceCodePatternCompleted {
            add { ye += value; }
            remove { ye -= value; }
        }
        
        /// <remarks/>
        public event GetChildReferenceCodePattern1CompletedEventHandler GetChildReferenceCodePattern1Completed {
            add { yf += value; }
            remove { yf -= value; }
        }
        
        /// <remarks/>
        public event GenerateReferenceCodesForClassHierarchyCompletedEventHandler GenerateReferenceCodesForClassHierarchyCompleted {
            // Delegate combination builds a new invocation list each time. Copies of the delegate
            // read earlier keep the list they had.
            add { yg += value; }
            remove { yg -= value; }
        }
        
        /// <remarks/>
        public event GenerateReferenceCodesForClassHierarchy1CompletedEventHandler GenerateReferenceCodesForClassHierarchy1Completed {
            add { yh += value; }
            remove { yh -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationCompletedEventHandler GetClassificationCompleted {
            // When the last handler is removed, the combined delegate becomes null, and a
            // completion is then delivered to nobody.
            add { yi += value; }
            remove { yi -= value; }
        }
        
        /// <remarks/>
        public event GetClassification1CompletedEventHandler GetClassification1Completed {
            add { yj += value; }
            remove { yj -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationGuidesCompletedEventHandler GetClassificationGuidesCompleted {
            add { yk += value; }
            remove { yk -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationGuides1CompletedEventHandler GetClassificationGuides1Completed {
            add { yl += value; }
            remove { yl -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationGuideCompletedEventHandler GetClassificationGuideCompleted {
            add { ym += value; }
            remove { ym -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationGuide1CompletedEventHandler GetClassificationGuide1Completed {
            add { yn += value; }
            remove { yn -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationEnumsCompletedEventHandler GetClassificationEnumsCompleted {
            add { yo += value; }
            remove { yo -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationEnums1CompletedEventHandler GetClassificationEnums1Completed {
            add { yp += value; }
            remove { yp -= value; }
        }
        
        /// <remarks/>
        public event ApplyChanges2CompletedEventHandler ApplyChanges2Completed {
            // The ApplyChanges2 and ApplyChanges3 events stay separate, like every numbered
            // overload pair here, so each call's completion reaches only its own subscribers.
            add { yq += value; }
            remove { yq -= value; }
        }
        
        /// <remarks/>
        public event ApplyChanges3CompletedEventHandler ApplyChanges3Completed {
            add { yr += value; }
            remove { yr -= value; }
        }
        
        /// <remarks/>
        public event ReleaseRecordOwnershipCompletedEventHandler ReleaseRecordOwnershipCompleted {
            // Handlers run in the order they were added, because delegate combination appends to
            // the invocation list.
            add { ys += value; }
            remove { ys -= value; }
        }
        
        /// <remarks/>
        public event ReleaseRecordOwnership1CompletedEventHandler ReleaseRecordOwnership1Completed {
            add { yt += value; }
            remove { yt -= value; }
        }
        
        /// <remarks/>
        public event ConvertReplicaToOriginalCompletedEventHandler ConvertReplicaToOriginalCompleted {
            add { yu += value; }
            remove { yu -= value; }
        }
        
        /// <remarks/>
        public event ConvertReplicaToOriginal1CompletedEventHandler ConvertReplicaToOriginal1Completed {
            add { yv += value; }
            remove { yv -= value; }
        }
        
        /// <remarks/>
        public event ConvertReplicasFromHomeSystemToOriginalCompletedEventHandler ConvertReplicasFromHomeSystemToOriginalCompleted {
            // This event has no numbered counterpart in this part, so it is the only subscription
            // point for this call's completion.
            add { yw += value; }
            remove { yw -= value; }
        }
    }
}
