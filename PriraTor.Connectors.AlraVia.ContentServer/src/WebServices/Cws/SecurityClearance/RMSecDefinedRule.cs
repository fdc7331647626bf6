namespace WebServices.Cws.SecurityClearance {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public class RMSecDefinedRule : RMSecServiceDataObject {
        
        private System.DateTime ruleDateField;
        
        private long ruleIDField;
        
        private string ruleReasonField;
        
        private int ruleTypeField;
        
        private string ruleValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime RuleDate {
            get {
                return this.ruleDateField;
            }
            set {
                this.ruleDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string RuleReason {
            get {
                return this.ruleReasonField;
            }
            set {
                this.ruleReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int RuleType {
            get {
                return this.ruleTypeField;
            }
            set {
                this.ruleTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string RuleValue {
            get {
                return this.ruleValueField;
            }
            set {
                this.ruleValueField = value;
            }
        }
    }
}
