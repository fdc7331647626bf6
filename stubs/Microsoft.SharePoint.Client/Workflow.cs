// Stands in for the workflow halves of the SharePoint client object model: the list's workflow associations
// (Microsoft.SharePoint.Client.Workflow, SharePoint 2010 workflows) and the workflow services manager with its
// subscription and instance services (Microsoft.SharePoint.Client.WorkflowServices, SharePoint 2013
// workflows), over the same site queries as the rest of the model.
using System;
using System.Collections.Generic;

namespace Microsoft.SharePoint.Client.Workflow
{
    public class WorkflowAssociation : ClientObject
    {
        internal WorkflowAssociation(ClientRuntimeContext context, string path) : base(context, path) { }
        public Guid Id { get { return GetGuid("Id"); } }
        public string Name { get { return Get("Name"); } }
        public string Description { get { return Get("Description"); } }
        public bool Enabled { get { return GetBool("Enabled"); } }
        public bool AllowManual { get { return GetBool("AllowManual"); } }
        public Guid BaseId { get { return GetGuid("BaseId"); } }
        public string AssociationData { get { return Get("AssociationData"); } }
    }

    public class WorkflowAssociationCollection : ClientObjectCollection<WorkflowAssociation>
    {
        internal WorkflowAssociationCollection(ClientRuntimeContext context, string path) : base(context, path) { }
        public WorkflowAssociation GetByName(string name) { return Segment<WorkflowAssociation>("GetByName", name); }
    }
}

namespace Microsoft.SharePoint.Client.WorkflowServices
{
    public class WorkflowServicesManager : ClientObject
    {
        public WorkflowServicesManager(ClientRuntimeContext context, Web web) : base(context, web.Path + "/WorkflowServices") { }
        public WorkflowSubscriptionService GetWorkflowSubscriptionService() { return Child<WorkflowSubscriptionService>("Subscriptions"); }
        public WorkflowInstanceService GetWorkflowInstanceService() { return Child<WorkflowInstanceService>("Instances"); }
        public InteropService GetWorkflowInteropService() { return Child<InteropService>("Interop"); }
    }

    /// <summary>Starts SharePoint 2010 workflows (list associations) on list items.</summary>
    public class InteropService : ClientObject
    {
        internal InteropService(ClientRuntimeContext context, string path) : base(context, path) { }

        /// <summary>
        /// Returns nothing in this stub, unlike the client object model's StartWorkflow, which
        /// gives a ClientResult&lt;Guid&gt; holding the id of the started instance.
        /// </summary>
        public void StartWorkflow(string associationName, Guid correlationId, Guid listId, Guid itemGuid, IDictionary<string, object> workflowParameters)
        {
            Context.Call(this, "StartWorkflow", associationName, correlationId, listId, itemGuid, new Dictionary<string, object>(workflowParameters ?? new Dictionary<string, object>()));
        }
    }

    public class WorkflowSubscriptionService : ClientObject
    {
        internal WorkflowSubscriptionService(ClientRuntimeContext context, string path) : base(context, path) { }
        public WorkflowSubscriptionCollection EnumerateSubscriptionsByList(Guid listId) { return Segment<WorkflowSubscriptionCollection>("EnumerateSubscriptionsByList", listId); }
    }

    public class WorkflowSubscription : ClientObject
    {
        internal WorkflowSubscription(ClientRuntimeContext context, string path) : base(context, path) { }
        public Guid Id { get { return GetGuid("Id"); } }
        public string Name { get { return Get("Name"); } }
        public bool Enabled { get { return GetBool("Enabled"); } }
    }

    public class WorkflowSubscriptionCollection : ClientObjectCollection<WorkflowSubscription>
    {
        internal WorkflowSubscriptionCollection(ClientRuntimeContext context, string path) : base(context, path) { }
    }

    public class WorkflowInstanceService : ClientObject
    {
        internal WorkflowInstanceService(ClientRuntimeContext context, string path) : base(context, path) { }

        /// <summary>
        /// Returns nothing in this stub, unlike the client object model's StartWorkflowOnListItem,
        /// which gives a ClientResult&lt;Guid&gt; holding the new instance's id.
        /// </summary>
        public void StartWorkflowOnListItem(WorkflowSubscription subscription, int itemId, IDictionary<string, object> payload)
        {
            Context.Call(this, "StartWorkflowOnListItem", subscription, itemId, new Dictionary<string, object>(payload ?? new Dictionary<string, object>()));
        }
    }
}
