namespace GarveNo.F1Services {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://MelriLia.com/ALNETIA.F1.Public/Services")]
    public class ChartAccount_DoGetDefaults_Response : ResponseBase {
        
        private ChartAccount_Item chartAccountItemField;
        
        public ChartAccount_Item ChartAccountItem {
            get {
                return this.chartAccountItemField;
            }
            set {
                this.chartAccountItemField = value;
            }
        }
        
        public ChartAccount_DoGetDefaults_Response() {
        }
    }
}
