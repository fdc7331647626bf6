namespace Mitanor.Connectors.V51.MitanorDMWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Handlers are combined into this event's own backing delegate, so a handler added here is
        /// called only for this operation's completions and not for the numbered overloads below.
        /// </summary>
        public event GetParentReplicationInstructionsCompletedEventHandler GetParentReplicationInstructionsCompleted {
            // A handler added twice is called twice per completion and needs two removals. Adding
            // null leaves the list unchanged.
            add { bl += value; }
            // Removal drops the last matching occurrence. Removing a handler that was never added
            // does nothing and does not throw.
            remove { bl -= value; }
        }
        
        /// <summary>
        /// This is a separate event from GetParentReplicationInstructionsCompleted, so a caller of
        /// the numbered overload must subscribe here to hear about its completion.
        /// </summary>
        public event GetParentReplicationInstructions1CompletedEventHandler GetParentReplicationInstructions1Completed {
            add { bm += value; }
            remove { bm -= value; }
        }
        
        public event GetReplicationToSlaveCompletedEventHandler GetReplicationToSlaveCompleted {
            add { bn += value; }
            remove { bn -= value; }
        }
        
        public event GetReplicationToSlave1CompletedEventHandler GetReplicationToSlave1Completed {
            add { bo += value; }
            remove { bo -= value; }
        }
        
        public event GetReplicationToSlave2CompletedEventHandler GetReplicationToSlave2Completed {
            add { bp += value; }
            remove { bp -= value; }
        }
        
        public event GetReplicationToSlave3CompletedEventHandler GetReplicationToSlave3Completed {
            add { bq += value; }
            remove { bq -= value; }
        }
        
        /// <summary>
        /// This client holds a reference to every subscribed handler, which keeps the subscriber
        /// alive until the handler is removed.
        /// </summary>
        public event GetTopContainerCompletedEventHandler GetTopContainerCompleted {
            add { br += value; }
            remove { br -= value; }
        }
        
        public event GetTopContainer1CompletedEventHandler GetTopContainer1Completed {
            add { bs += value; }
            remove { bs -= value; }
        }
        
        public event GetTopContainer2CompletedEventHandler GetTopContainer2Completed {
            add { bt += value; }
            remove { bt -= value; }
        }
        
        public event GetTopContainer3CompletedEventHandler GetTopContainer3Completed {
            add { bu += value; }
            remove { bu -= value; }
        }
        
        public event GetContainerDataCompletedEventHandler GetContainerDataCompleted {
            add { bv += value; }
            remove { bv -= value; }
        }
        
        public event GetContainerData1CompletedEventHandler GetContainerData1Completed {
            add { bw += value; }
            remove { bw -= value; }
        }
        
        public event GetLimitedContainerDataCompletedEventHandler GetLimitedContainerDataCompleted {
            add { bx += value; }
            remove { bx -= value; }
        }
        
        /// <summary>
        /// This event has its own backing delegate, separate from GetLimitedContainerDataCompleted,
        /// so subscribing to one never delivers the other's completions.
        /// </summary>
        public event GetLimitedContainerData1CompletedEventHandler GetLimitedContainerData1Completed {
            add { bz += value; }
            remove { bz -= value; }
        }
        
        public event GetPropertiesForContainersCompletedEventHandler GetPropertiesForContainersCompleted {
            add { ca += value; }
            remove { ca -= value; }
        }
        
        public event GetPropertiesForContainers1CompletedEventHandler GetPropertiesForContainers1Completed {
            add { cb += value; }
            remove { cb -= value; }
        }
        
        public event GetContainerContextCompletedEventHandler GetContainerContextCompleted {
            add { cc += value; }
            remove { cc -= value; }
        }
        
        public event GetContainerContext1CompletedEventHandler GetContainerContext1Completed {
            add { cd += value; }
            remove { cd -= value; }
        }
        
        public event GetDocumentReferencesCompletedEventHandler GetDocumentReferencesCompleted {
            add { ce += value; }
            remove { ce -= value; }
        }
        
        public event GetDocumentReferences1CompletedEventHandler GetDocumentReferences1Completed {
            add { cf += value; }
            remove { cf -= value; }
        }
        
        /// <summary>
        /// The four GetDocumentData completion events each keep their own handler list. A caller
        /// using several overloads must subscribe to each event it uses.
        /// </summary>
        public event GetDocumentDataCompletedEventHandler GetDocumentDataCompleted {
            add { cg += value; }
            remove { cg -= value; }
        }
        
        public event GetDocumentData1CompletedEventHandler GetDocumentData1Completed {
            add { ch += value; }
            remove { ch -= value; }
        }
        
        public event GetDocumentData2CompletedEventHandler GetDocumentData2Completed {
            add { ci += value; }
            remove { ci -= value; }
        }
        
        public event GetDocumentData3CompletedEventHandler GetDocumentData3Completed {
            add { cj += value; }
            remove { cj -= value; }
        }
        
        public event GetPropertiesForDocumentsCompletedEventHandler GetPropertiesForDocumentsCompleted {
            add { ck += value; }
            remove { ck -= value; }
        }
        
        public event GetPropertiesForDocuments1CompletedEventHandler GetPropertiesForDocuments1Completed {
            add { cl += value; }
            remove { cl -= value; }
        }
        
        public event GetPropertiesForDocuments2CompletedEventHandler GetPropertiesForDocuments2Completed {
            add { cm += value; }
            remove { cm -= value; }
        }
    }
}
