// Web-service proxy for the Alfresco 3.4 ContentService (/alfresco/api/ContentService), document/literal,
// written from the calls AlfrescoProxy_Class makes; the WS-Security header comes from WebServicesClientProtocol.
namespace Alfresco.Connectors.V34.ContentSvc {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ContentServiceSoapBinding", Namespace="http://www.alfresco.org/ws/service/content/1.0")]
    public partial class ContentService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        public ContentService() {
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestSecurityHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.alfresco.org/ws/service/content/1.0/read", RequestNamespace="http://www.alfresco.org/ws/service/content/1.0", ResponseNamespace="http://www.alfresco.org/ws/service/content/1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("content")]
        public Content[] read(Predicate items, string property) {
            object[] results = this.Invoke("read", new object[] {items, property});
            return ((Content[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestSecurityHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.alfresco.org/ws/service/content/1.0/write", RequestNamespace="http://www.alfresco.org/ws/service/content/1.0", ResponseNamespace="http://www.alfresco.org/ws/service/content/1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("content")]
        public Content write(Reference node, string property, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] content, ContentFormat format) {
            object[] results = this.Invoke("write", new object[] {node, property, content, format});
            return ((Content)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/model/content/1.0")]
    public partial class Store {
        
        public string scheme;
        
        public string address;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/model/content/1.0")]
    public partial class Reference {
        
        public Store store;
        
        public string uuid;
        
        public string path;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/model/content/1.0")]
    public partial class Predicate {
        
        [System.Xml.Serialization.XmlElementAttribute("nodes", typeof(Reference))]
        [System.Xml.Serialization.XmlElementAttribute("store", typeof(Store))]
        public object[] Items;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/model/content/1.0")]
    public partial class Content {
        
        public Reference node;
        
        public string property;
        
        public long length;
        
        public ContentFormat format;
        
        public string url;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/model/content/1.0")]
    public partial class ContentFormat {
        
        public string mimetype;
        
        public string encoding;
    }
}
