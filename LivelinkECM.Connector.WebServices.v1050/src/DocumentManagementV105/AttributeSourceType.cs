namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105 {
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public enum AttributeSourceType {
        
        /// <remarks/>
        DESTINATION,
        
        /// <remarks/>
        MERGE,
        
        /// <remarks/>
        ORIGINAL,
    }
}
