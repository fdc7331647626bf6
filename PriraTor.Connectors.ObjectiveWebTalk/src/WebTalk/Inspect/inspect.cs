namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Inspect {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:objective.com")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:objective.com", IsNullable=false)]
    public partial class sendResponse {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum approvalsTypeApprovalStatus {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not submitted")]
        notsubmitted,
        
        /// <remarks/>
        pending,
        
        /// <remarks/>
        rejected,
        
        /// <remarks/>
        approved,
        
        /// <remarks/>
        published,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("publish pending")]
        publishpending,
    }
}
