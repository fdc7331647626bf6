/*
 * Declares the public events of the SOAP client proxy class, one per operation variant, each typed
 * with its own delegate. The events cover user connector info, connection string lookups, applying
 * changes, adding and deleting objects, deleting versions and cancelling deletions, copying
 * documents, discontinuing relationships and changing container parents. As field-like events,
 * each stays null until a handler is added.
 */
namespace Mitanor.Connectors.V51.MitanorDMWS {
    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Numbered variants are separate events with separate delegate types, so a handler added
        /// here does not receive UserConnectorInfo1, 2 or 3 events.
        /// </summary>
        public event UserConnectorInfoCompletedEventHandler UserConnectorInfoCompleted;
        public event UserConnectorInfo1CompletedEventHandler UserConnectorInfo1Completed;
        public event UserConnectorInfo2CompletedEventHandler UserConnectorInfo2Completed;
        public event UserConnectorInfo3CompletedEventHandler UserConnectorInfo3Completed;
        public event GetMitanorSQLConnectionStringCompletedEventHandler GetMitanorSQLConnectionStringCompleted;
        public event GetMitanorSQLConnectionString1CompletedEventHandler GetMitanorSQLConnectionString1Completed;
        public event ApplyChangesCompletedEventHandler ApplyChangesCompleted;
        public event ApplyChanges1CompletedEventHandler ApplyChanges1Completed;
        /// <summary>
        /// Each of the four AddObject events must be subscribed on its own if a caller handles all
        /// of them.
        /// </summary>
        public event AddObjectCompletedEventHandler AddObjectCompleted;
        public event AddObject1CompletedEventHandler AddObject1Completed;
        public event AddObject2CompletedEventHandler AddObject2Completed;
        public event AddObject3CompletedEventHandler AddObject3Completed;
        public event DeleteObjectCompletedEventHandler DeleteObjectCompleted;
        public event DeleteObject1CompletedEventHandler DeleteObject1Completed;
        public event DeleteVersionCompletedEventHandler DeleteVersionCompleted;
        public event DeleteVersion1CompletedEventHandler DeleteVersion1Completed;
        public event CancelVersionDeletionCompletedEventHandler CancelVersionDeletionCompleted;
        public event CancelVersionDeletion1CompletedEventHandler CancelVersionDeletion1Completed;
        public event CancelDocumentDeletionCompletedEventHandler CancelDocumentDeletionCompleted;
        public event CancelDocumentDeletion1CompletedEventHandler CancelDocumentDeletion1Completed;
        public event CopyDocumentCompletedEventHandler CopyDocumentCompleted;
        public event CopyDocument1CompletedEventHandler CopyDocument1Completed;
        public event CopyDocument2CompletedEventHandler CopyDocument2Completed;
        public event CopyDocument3CompletedEventHandler CopyDocument3Completed;
        
        /// <summary>
        /// Subscriptions with += and -= go through compiler-generated accessors on this proxy
        /// instance.
        /// </summary>
        public event DiscontinueRelationshipCompletedEventHandler DiscontinueRelationshipCompleted;
        
        public event DiscontinueRelationship1CompletedEventHandler DiscontinueRelationship1Completed;
        
        public event ChangeContainerParentCompletedEventHandler ChangeContainerParentCompleted;
        
        /// <summary>
        /// The last ChangeContainerParent variant, kept apart from the unnumbered one like every
        /// other pair.
        /// </summary>
        public event ChangeContainerParent1CompletedEventHandler ChangeContainerParent1Completed;
    }
}
