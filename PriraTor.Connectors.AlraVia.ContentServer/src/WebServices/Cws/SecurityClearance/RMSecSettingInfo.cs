namespace WebServices.Cws.SecurityClearance {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public class RMSecSettingInfo : RMSecServiceDataObject {
        
        private System.Nullable<int> declassifyOnFrameField;
        
        private System.Nullable<int> dodFlagField;
        
        private string formRSuppMarkField;
        
        private string restrSuppMarkField;
        
        private System.Nullable<long> secOffGroupIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<int> DeclassifyOnFrame {
            get {
                return this.declassifyOnFrameField;
            }
            set {
                this.declassifyOnFrameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<int> DodFlag {
            get {
                return this.dodFlagField;
            }
            set {
                this.dodFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string FormRSuppMark {
            get {
                return this.formRSuppMarkField;
            }
            set {
                this.formRSuppMarkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string RestrSuppMark {
            get {
                return this.restrSuppMarkField;
            }
            set {
                this.restrSuppMarkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<long> SecOffGroupID {
            get {
                return this.secOffGroupIDField;
            }
            set {
                this.secOffGroupIDField = value;
            }
        }
    }
}
