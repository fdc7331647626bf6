// The data contracts of this service that the generated proxy names and no file holds, in their plainest
// generated form (XmlSerializer types), with the members that the connection reads or sets.
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV105 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProvenanceInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMAttributeGroupDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMClassProvider))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMCodesInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMManagedTypeInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMXRefInfo))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class BooleanValue : PrimitiveValue {

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=0)]
        public bool?[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class RealValue : PrimitiveValue {

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=0)]
        public double?[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class StringValue : PrimitiveValue {

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=0)]
        public string[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class RowValue : DataValue {

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=0)]
        public DataValue[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class TableValue : DataValue {

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=0)]
        public RowValue[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class ProvenanceInfo : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class RMAttributeGroupDefinition : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class RMClassProvider : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class RMCodesInfo : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class RMManagedTypeInfo : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class RMXRefInfo : ServiceDataObject {
    }
}
