// The types of this service that its generated proxy names and no file of the folder holds, in their generated
// form, with the members that the connector reads or sets.
namespace WebServices.Cws.WorkflowService {

    /// <summary>
    /// Declares no members, so the only value it can hold without a cast is the default 0, which
    /// has no name; its XML type name is the C# name, in the workflow namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum ActionOnComplete {
    }

    /// <summary>
    /// Empty like ActionOnComplete, so no named ActivityType value exists for code to use.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum ActivityType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class Attachment : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class AttributeGroupDefinition : ServiceDataObject {
    }

    /// <summary>
    /// Another enum without members; XmlSerializer writes enum values by member name, so members
    /// added here decide which names this type can carry.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum EmailAttachmentAction {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class GroupOptions : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class IntegerObject : ServiceDataObject {
    }

    /// <summary>
    /// Bound to the api.ecm namespace instead of the workflow one, and it is the only type in this
    /// file that has a member and no ServiceDataObject base.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.ecm.alravia.com")]
    public class OTAuthentication {
        /// <summary>
        /// XmlSerializer requires Order on all of a type's serialized elements or on none, so any
        /// element added beside this one needs its own Order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AuthenticationToken { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class PageHandle : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class ProcessStatusObject : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class SearchFilter : ServiceDataObject {
    }

    /// <summary>
    /// Common base of every partial class in this file, none of which declares members of its own;
    /// being abstract, it cannot be instantiated directly.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public abstract class ServiceDataObject {
    }

    /// <summary>
    /// Same empty abstract shape as ServiceDataObject, but in the Core namespace; no type in this
    /// file derives from it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
    public abstract class ServiceDataObject1 {
    }

    /// <summary>
    /// Counterpart in the DocMan namespace; nothing here derives from it either.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public abstract class ServiceDataObject2 {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class StringObject : ServiceDataObject {
    }

    /// <summary>
    /// Member-less, like every enum in this file.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum TransitionType {
    }

    /// <summary>
    /// Separate from WorkItemPriorityObject below, which derives from ServiceDataObject and has no
    /// field of this enum type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum WorkItemPriority {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class WorkItemPriorityObject : ServiceDataObject {
    }

}
