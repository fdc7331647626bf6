namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV100 {
    using System;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    public enum AttributeSourceType {
        
        DESTINATION,
        
        MERGE,
        
        ORIGINAL,
    }
}
