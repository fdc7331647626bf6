namespace WebServices.Cws.SecurityClearance {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public class RMSecSupportedSubType : RMSecServiceDataObject {
        
        private bool containerField;
        
        private bool inheritableField;
        
        private bool mandatoryLevelField;
        
        private bool mandatoryMarkingsField;
        
        private string nameField;
        
        private int objTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool Inheritable {
            get {
                return this.inheritableField;
            }
            set {
                this.inheritableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool MandatoryLevel {
            get {
                return this.mandatoryLevelField;
            }
            set {
                this.mandatoryLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool MandatoryMarkings {
            get {
                return this.mandatoryMarkingsField;
            }
            set {
                this.mandatoryMarkingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int ObjType {
            get {
                return this.objTypeField;
            }
            set {
                this.objTypeField = value;
            }
        }
    }
}
