// The data contracts of this service that the generated proxy names and no file holds, in their plainest
// generated form (XmlSerializer types), with the members that the connection reads or sets.
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV105 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityPermissions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Attachment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessInstance))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessSearchOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessStartData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransitionLink))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkItemDetails))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkItemResult))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class ServiceDataObject : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class ServiceDataObject1 : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class ServiceDataObject2 : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.ecm.alravia.com")]
    public partial class OTAuthentication {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AuthenticationToken { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class ActivityPermissions : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class ApplicationData : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class Attachment : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemReferenceAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiLineAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RealAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAttribute))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class PrimitiveAttribute : Attribute {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class SetAttribute : Attribute {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class BooleanAttribute : PrimitiveAttribute {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class DateAttribute : PrimitiveAttribute {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class IntegerAttribute : PrimitiveAttribute {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class ItemReferenceAttribute : PrimitiveAttribute {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class MultiLineAttribute : PrimitiveAttribute {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class RealAttribute : PrimitiveAttribute {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class StringAttribute : PrimitiveAttribute {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class UserAttribute : PrimitiveAttribute {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class ProcessEvent : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class ProcessInstance : ServiceDataObject {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long ProcessID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class ProcessResult : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class ProcessSearchOptions : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class ProcessStartData : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class TransitionLink : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class WorkItemDetails : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class WorkItemResult : ServiceDataObject {
    }
}
