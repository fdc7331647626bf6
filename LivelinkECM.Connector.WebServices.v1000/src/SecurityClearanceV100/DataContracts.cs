// The data contracts of this service that the generated proxy names and no file holds, in their plainest
// generated form (XmlSerializer types), with the members that the connection reads or sets.
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public partial class RMSecLevelInfo : RMSecServiceDataObject {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Level { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecLevelInfo))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public partial class RMSecServiceDataObject : object, System.ComponentModel.INotifyPropertyChanged {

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public partial class RMSecSettingInfo {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public partial class RMSecSupportedSubType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public partial class ServiceDataObject : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
