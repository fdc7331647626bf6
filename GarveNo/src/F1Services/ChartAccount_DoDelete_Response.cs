namespace GarveNo.F1Services {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://MelriLia.com/ALNETIA.F1.Public/Services")]
    public class ChartAccount_DoDelete_Response : ResponseBase {
        
        public ChartAccount_DoDelete_Response() {
        }
    }
}
