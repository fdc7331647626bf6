/*
 * Exposes completion events on the SOAP client proxy for parent replication instructions,
 * replication to slave, top containers, container data and context, document references, document
 * data, and container and document properties. Each event has explicit add and remove accessors
 * that combine or remove the handler on a private delegate field named like the event in lower
 * camel case, so that field alone holds the subscriber list. Numbered variants are separate events
 * with their own delegate types and fields.
 */
namespace Mitanor.Connectors.V51.MitanorDMWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The add accessor uses delegate combination, so subscribing the same handler twice makes
        /// it run twice each time the field is invoked. Remove takes out only one matching entry,
        /// and removing a handler that was never added leaves the list unchanged.
        /// </summary>
        public event GetParentReplicationInstructionsCompletedEventHandler GetParentReplicationInstructionsCompleted {
            add { getParentReplicationInstructionsCompleted += value; }
            remove { getParentReplicationInstructionsCompleted -= value; }
        }
        
        /// <summary>
        /// This event is distinct from GetParentReplicationInstructionsCompleted because each
        /// accessor pair writes only its own field. A handler added to one is not called when only
        /// the other field is invoked.
        /// </summary>
        public event GetParentReplicationInstructions1CompletedEventHandler GetParentReplicationInstructions1Completed {
            add { getParentReplicationInstructions1Completed += value; }
            remove { getParentReplicationInstructions1Completed -= value; }
        }
        
        /// <summary>
        /// The four GetReplicationToSlave events follow the same pattern, so a caller that wants
        /// notice from every variant must subscribe to each one separately.
        /// </summary>
        public event GetReplicationToSlaveCompletedEventHandler GetReplicationToSlaveCompleted {
            add { getReplicationToSlaveCompleted += value; }
            remove { getReplicationToSlaveCompleted -= value; }
        }
        
        public event GetReplicationToSlave1CompletedEventHandler GetReplicationToSlave1Completed {
            add { getReplicationToSlave1Completed += value; }
            remove { getReplicationToSlave1Completed -= value; }
        }
        
        public event GetReplicationToSlave2CompletedEventHandler GetReplicationToSlave2Completed {
            add { getReplicationToSlave2Completed += value; }
            remove { getReplicationToSlave2Completed -= value; }
        }
        
        public event GetReplicationToSlave3CompletedEventHandler GetReplicationToSlave3Completed {
            add { getReplicationToSlave3Completed += value; }
            remove { getReplicationToSlave3Completed -= value; }
        }
        
        /// <summary>
        /// The accessor accepts a null handler and leaves the field as it was, because combining a
        /// delegate with null returns the existing delegate.
        /// </summary>
        public event GetTopContainerCompletedEventHandler GetTopContainerCompleted {
            add { getTopContainerCompleted += value; }
            remove { getTopContainerCompleted -= value; }
        }
        
        public event GetTopContainer1CompletedEventHandler GetTopContainer1Completed {
            add { getTopContainer1Completed += value; }
            remove { getTopContainer1Completed -= value; }
        }
        
        public event GetTopContainer2CompletedEventHandler GetTopContainer2Completed {
            add { getTopContainer2Completed += value; }
            remove { getTopContainer2Completed -= value; }
        }
        
        public event GetTopContainer3CompletedEventHandler GetTopContainer3Completed {
            add { getTopContainer3Completed += value; }
            remove { getTopContainer3Completed -= value; }
        }
        
        /// <summary>
        /// Removing the last remaining handler sets the field back to null, since delegate removal
        /// yields null for an empty list. Code that reads the field must therefore check for null
        /// before invoking it.
        /// </summary>
        public event GetContainerDataCompletedEventHandler GetContainerDataCompleted {
            add { getContainerDataCompleted += value; }
            remove { getContainerDataCompleted -= value; }
        }
        
        public event GetContainerData1CompletedEventHandler GetContainerData1Completed {
            add { getContainerData1Completed += value; }
            remove { getContainerData1Completed -= value; }
        }
        
        /// <summary>
        /// Handlers are bound by delegate type, so one method can subscribe to several of these
        /// events only where its signature is compatible with each event's handler type.
        /// </summary>
        public event GetLimitedContainerDataCompletedEventHandler GetLimitedContainerDataCompleted {
            add { getLimitedContainerDataCompleted += value; }
            remove { getLimitedContainerDataCompleted -= value; }
        }
        
        public event GetLimitedContainerData1CompletedEventHandler GetLimitedContainerData1Completed {
            add { getLimitedContainerData1Completed += value; }
            remove { getLimitedContainerData1Completed -= value; }
        }
        
        /// <summary>
        /// Example: adding handlers A, B, A gives the invocation list A, B, A. Removing A then
        /// leaves A, B, because removal strips the last occurrence of the matching handler.
        /// </summary>
        public event GetPropertiesForContainersCompletedEventHandler GetPropertiesForContainersCompleted {
            add { getPropertiesForContainersCompleted += value; }
            remove { getPropertiesForContainersCompleted -= value; }
        }
        
        public event GetPropertiesForContainers1CompletedEventHandler GetPropertiesForContainers1Completed {
            add { getPropertiesForContainers1Completed += value; }
            remove { getPropertiesForContainers1Completed -= value; }
        }
        
        /// <summary>
        /// When the field is invoked, handlers run in the order they were added, so subscription
        /// order decides which handler sees the completion first.
        /// </summary>
        public event GetContainerContextCompletedEventHandler GetContainerContextCompleted {
            add { getContainerContextCompleted += value; }
            remove { getContainerContextCompleted -= value; }
        }
        
        public event GetContainerContext1CompletedEventHandler GetContainerContext1Completed {
            add { getContainerContext1Completed += value; }
            remove { getContainerContext1Completed -= value; }
        }
        
        public event GetDocumentReferencesCompletedEventHandler GetDocumentReferencesCompleted {
            add { getDocumentReferencesCompleted += value; }
            remove { getDocumentReferencesCompleted -= value; }
        }
        
        public event GetDocumentReferences1CompletedEventHandler GetDocumentReferences1Completed {
            add { getDocumentReferences1Completed += value; }
            remove { getDocumentReferences1Completed -= value; }
        }
        
        /// <summary>
        /// The four GetDocumentData events each keep an independent subscriber list, so
        /// unsubscribing from GetDocumentDataCompleted does not affect handlers on the numbered
        /// variants.
        /// </summary>
        public event GetDocumentDataCompletedEventHandler GetDocumentDataCompleted {
            add { getDocumentDataCompleted += value; }
            remove { getDocumentDataCompleted -= value; }
        }
        
        public event GetDocumentData1CompletedEventHandler GetDocumentData1Completed {
            add { getDocumentData1Completed += value; }
            remove { getDocumentData1Completed -= value; }
        }
        
        public event GetDocumentData2CompletedEventHandler GetDocumentData2Completed {
            add { getDocumentData2Completed += value; }
            remove { getDocumentData2Completed -= value; }
        }
        
        public event GetDocumentData3CompletedEventHandler GetDocumentData3Completed {
            add { getDocumentData3Completed += value; }
            remove { getDocumentData3Completed -= value; }
        }
        
        public event GetPropertiesForDocumentsCompletedEventHandler GetPropertiesForDocumentsCompleted {
            add { getPropertiesForDocumentsCompleted += value; }
            remove { getPropertiesForDocumentsCompleted -= value; }
        }
        
        public event GetPropertiesForDocuments1CompletedEventHandler GetPropertiesForDocuments1Completed {
            add { getPropertiesForDocuments1Completed += value; }
            remove { getPropertiesForDocuments1Completed -= value; }
        }
        
        /// <summary>
        /// As with every event in this part, the accessors run no code beyond updating the field,
        /// so subscribing does not start any request by itself.
        /// </summary>
        public event GetPropertiesForDocuments2CompletedEventHandler GetPropertiesForDocuments2Completed {
            add { getPropertiesForDocuments2Completed += value; }
            remove { getPropertiesForDocuments2Completed -= value; }
        }
    }
}
