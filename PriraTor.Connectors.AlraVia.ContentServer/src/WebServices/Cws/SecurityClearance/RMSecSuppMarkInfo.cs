namespace WebServices.Cws.SecurityClearance {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public class RMSecSuppMarkInfo : RMSecServiceDataObject {
        
        private string descriptionField;
        
        private string suppMarkField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SuppMark {
            get {
                return this.suppMarkField;
            }
            set {
                this.suppMarkField = value;
            }
        }
    }
}
