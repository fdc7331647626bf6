// Web-service proxy for the Alfresco 3.4 AuthoringService (/alfresco/api/AuthoringService), document/literal,
// written from the calls AlfrescoProxy_Class makes; the WS-Security header comes from WebServicesClientProtocol.
namespace Alfresco.Connectors.V34.AuthoringSvc {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AuthoringServiceSoapBinding", Namespace="http://www.alfresco.org/ws/service/authoring/1.0")]
    public partial class AuthoringService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        public AuthoringService() {
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestSecurityHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.alfresco.org/ws/service/authoring/1.0/getLockStatus", RequestNamespace="http://www.alfresco.org/ws/service/authoring/1.0", ResponseNamespace="http://www.alfresco.org/ws/service/authoring/1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("lockStatus")]
        public LockStatus[] getLockStatus(Predicate nodes) {
            object[] results = this.Invoke("getLockStatus", new object[] {nodes});
            return ((LockStatus[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestSecurityHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.alfresco.org/ws/service/authoring/1.0/checkout", RequestNamespace="http://www.alfresco.org/ws/service/authoring/1.0", ResponseNamespace="http://www.alfresco.org/ws/service/authoring/1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("checkoutReturn")]
        public CheckoutResult checkout(Predicate items, ParentReference destination) {
            object[] results = this.Invoke("checkout", new object[] {items, destination});
            return ((CheckoutResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestSecurityHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.alfresco.org/ws/service/authoring/1.0/checkinExternal", RequestNamespace="http://www.alfresco.org/ws/service/authoring/1.0", ResponseNamespace="http://www.alfresco.org/ws/service/authoring/1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("checkinExternalReturn")]
        public Reference checkinExternal(Reference items, [System.Xml.Serialization.XmlElementAttribute("comments")] NamedValue[] comments, bool keepCheckedOut, ContentFormat format, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] content) {
            object[] results = this.Invoke("checkinExternal", new object[] {items, comments, keepCheckedOut, format, content});
            return ((Reference)(results[0]));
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParentReference))]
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
    public partial class ParentReference : Reference {
        
        public string associationType;
        
        public string childName;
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
    public partial class NamedValue {
        
        public string name;
        
        public bool isMultiValue;
        
        public string value;
        
        [System.Xml.Serialization.XmlElementAttribute("values")]
        public string[] values;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/model/content/1.0")]
    public partial class LockStatus {
        
        public Reference node;
        
        public LockTypeEnum lockType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockTypeSpecified;
        
        public string lockOwner;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/model/content/1.0")]
    public partial class CheckoutResult {
        
        [System.Xml.Serialization.XmlElementAttribute("originals")]
        public Reference[] originals;
        
        [System.Xml.Serialization.XmlElementAttribute("workingCopies")]
        public Reference[] workingCopies;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/model/content/1.0")]
    public enum LockTypeEnum {
        
        read_only_lock,
        
        write_lock,
    }
}
