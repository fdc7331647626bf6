/*
 * Exposes the completion events of the MitanorRM SOAP client for protective-marking, activity,
 * access-control history, classification, property and folder calls. Each event uses explicit add
 * and remove accessors that combine the caller's handler into a private delegate field of matching
 * name, or strip it out. Overloads numbered 1 to 5 each get their own event, delegate type and
 * field, so a handler subscribed to one overload hears nothing from the others. Nothing here
 * raises an event; whatever reads these fields invokes the stored handlers.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetProtectiveMarkingListForObjects1CompletedEventHandler GetProtectiveMarkingListForObjects1Completed {
            // Subscribing the same handler twice adds it twice, so it runs twice per completion
            // until it is removed twice.
            add { this.getProtectiveMarkingListForObjects1Completed += value; }
            // Removal strips the last matching occurrence, and removing a handler that was never
            // added leaves the field unchanged.
            remove { this.getProtectiveMarkingListForObjects1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetActivitiesListForObjectCompletedEventHandler GetActivitiesListForObjectCompleted {
            // Delegates are immutable, so += builds a new invocation list and stores it, and an
            // invocation already under way keeps calling the old list.
            add { this.getActivitiesListForObjectCompleted += value; }
            // Removing the last handler sets the field to null, so whatever reads it must check
            // for null before invoking.
            remove { this.getActivitiesListForObjectCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetActivitiesListForObject1CompletedEventHandler GetActivitiesListForObject1Completed {
            add { this.getActivitiesListForObject1Completed += value; }
            remove { this.getActivitiesListForObject1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetAccessControlHistoryListCompletedEventHandler GetAccessControlHistoryListCompleted {
            // Adding null leaves the field as it was, because combining a delegate with null
            // returns the other delegate.
            add { this.getAccessControlHistoryListCompleted += value; }
            // A lambda written again at the remove site is a new delegate and will not match, so
            // keep the instance that was passed to add.
            remove { this.getAccessControlHistoryListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetAccessControlHistoryList1CompletedEventHandler GetAccessControlHistoryList1Completed {
            add { this.getAccessControlHistoryList1Completed += value; }
            remove { this.getAccessControlHistoryList1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationHierarchyCompletedEventHandler GetClassificationHierarchyCompleted {
            // Handlers run in the order they were added to this field.
            add { this.getClassificationHierarchyCompleted += value; }
            remove { this.getClassificationHierarchyCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationHierarchy1CompletedEventHandler GetClassificationHierarchy1Completed {
            // GetClassificationHierarchy1 through 3 each store handlers in a separate field, so
            // this subscription sees only the overload numbered 1.
            add { this.getClassificationHierarchy1Completed += value; }
            remove { this.getClassificationHierarchy1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationHierarchy2CompletedEventHandler GetClassificationHierarchy2Completed {
            add { this.getClassificationHierarchy2Completed += value; }
            remove { this.getClassificationHierarchy2Completed -= value; }
        }
        
        /// <remarks/>
        public event GetClassificationHierarchy3CompletedEventHandler GetClassificationHierarchy3Completed {
            add { this.getClassificationHierarchy3Completed += value; }
            remove { this.getClassificationHierarchy3Completed -= value; }
        }
        
        /// <remarks/>
        public event GetClassContentsCompletedEventHandler GetClassContentsCompleted {
            // A subscribed handler keeps its target object reachable for as long as this client
            // holds the field.
            add { this.getClassContentsCompleted += value; }
            remove { this.getClassContentsCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetClassContents1CompletedEventHandler GetClassContents1Completed {
            add { this.getClassContents1Completed += value; }
            remove { this.getClassContents1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetClassContents2CompletedEventHandler GetClassContents2Completed {
            add { this.getClassContents2Completed += value; }
            remove { this.getClassContents2Completed -= value; }
        }
        
        /// <remarks/>
        public event GetClassContents3CompletedEventHandler GetClassContents3Completed {
            add { this.getClassContents3Completed += value; }
            remove { this.getClassContents3Completed -= value; }
        }
        
        /// <remarks/>
        public event GetPropertiesForObjectsCompletedEventHandler GetPropertiesForObjectsCompleted {
            // Method groups compare by target and method, so removing obj.Handler matches a
            // handler that was added as obj.Handler.
            add { this.getPropertiesForObjectsCompleted += value; }
            remove { this.getPropertiesForObjectsCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetPropertiesForObjects1CompletedEventHandler GetPropertiesForObjects1Completed {
            add { this.getPropertiesForObjects1Completed += value; }
            remove { this.getPropertiesForObjects1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetClassCompletedEventHandler GetClassCompleted {
            // GetClassCompleted and GetClass1 to 3 never share handlers, so code waiting on every
            // class overload must subscribe to each one.
            add { this.getClassCompleted += value; }
            remove { this.getClassCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetClass1CompletedEventHandler GetClass1Completed {
            add { this.getClass1Completed += value; }
            remove { this.getClass1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetClass2CompletedEventHandler GetClass2Completed {
            add { this.getClass2Completed += value; }
            remove { this.getClass2Completed -= value; }
        }
        
        /// <remarks/>
        public event GetClass3CompletedEventHandler GetClass3Completed {
            add { this.getClass3Completed += value; }
            remove { this.getClass3Completed -= value; }
        }
        
        /// <remarks/>
        public event GetFolderPartsCompletedEventHandler GetFolderPartsCompleted {
            // Removing a handler from GetFolderParts1Completed does not touch this field, even
            // when the same handler is on both.
            add { this.getFolderPartsCompleted += value; }
            remove { this.getFolderPartsCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetFolderParts1CompletedEventHandler GetFolderParts1Completed {
            add { this.getFolderParts1Completed += value; }
            remove { this.getFolderParts1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetFolderCompletedEventHandler GetFolderCompleted {
            // The six folder events keep separate fields in order from getFolderCompleted to getFolder5Completed. Keep that order
            // when you add another overload, so that every event still has exactly one field.
            add { this.getFolderCompleted += value; }
            // Strip the handler from getFolderCompleted only; a copy added to getFolder1Completed
            // stays until it is removed through GetFolder1Completed.
            remove { this.getFolderCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetFolder1CompletedEventHandler GetFolder1Completed {
            add { this.getFolder1Completed += value; }
            remove { this.getFolder1Completed -= value; }
        }
        
        /// <remarks/>
        public event GetFolder2CompletedEventHandler GetFolder2Completed {
            add { this.getFolder2Completed += value; }
            remove { this.getFolder2Completed -= value; }
        }
        
        /// <remarks/>
        public event GetFolder3CompletedEventHandler GetFolder3Completed {
            add { this.getFolder3Completed += value; }
            remove { this.getFolder3Completed -= value; }
        }
        
        /// <remarks/>
        public event GetFolder4CompletedEventHandler GetFolder4Completed {
            add { this.getFolder4Completed += value; }
            remove { this.getFolder4Completed -= value; }
        }
        
        /// <remarks/>
        public event GetFolder5CompletedEventHandler GetFolder5Completed {
            // getFolder5Completed is the last of the six folder fields, and the next overload goes
            // after it.
            add { this.getFolder5Completed += value; }
            remove { this.getFolder5Completed -= value; }
        }
        
        /// <remarks/>
        public event GetFolderContentsCompletedEventHandler GetFolderContentsCompleted {
            // GetFolderContentsCompleted has no numbered overloads and is kept apart from the six
            // GetFolder fields.
            add { this.getFolderContentsCompleted += value; }
            remove { this.getFolderContentsCompleted -= value; }
        }
    }
}
