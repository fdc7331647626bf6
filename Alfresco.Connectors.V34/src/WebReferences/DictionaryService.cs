// Web-service proxy for the Alfresco 3.4 DictionaryService (/alfresco/api/DictionaryService), document/literal,
// written from the calls AlfrescoProxy_Class makes; the WS-Security header comes from WebServicesClientProtocol.
namespace Alfresco.Connectors.V34.DictionarySvc {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DictionaryServiceSoapBinding", Namespace="http://www.alfresco.org/ws/service/dictionary/1.0")]
    public partial class DictionaryService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        public DictionaryService() {
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestSecurityHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.alfresco.org/ws/service/dictionary/1.0/getClasses", RequestNamespace="http://www.alfresco.org/ws/service/dictionary/1.0", ResponseNamespace="http://www.alfresco.org/ws/service/dictionary/1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("getClassesReturn")]
        public ClassDefinition[] getClasses(ClassPredicate types, ClassPredicate aspects) {
            object[] results = this.Invoke("getClasses", new object[] {types, aspects});
            return ((ClassDefinition[])(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/model/content/1.0")]
    public partial class ClassPredicate {
        
        [System.Xml.Serialization.XmlElementAttribute("names")]
        public string[] names;
        
        public bool followSubClass;
        
        public bool followSuperClass;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/model/content/1.0")]
    public partial class ClassDefinition {
        
        public string name;
        
        public string title;
        
        public string description;
        
        public string parentName;
        
        public bool isAspect;
        
        [System.Xml.Serialization.XmlElementAttribute("properties")]
        public PropertyDefinition[] properties;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/model/content/1.0")]
    public partial class PropertyDefinition {
        
        public string name;
        
        public string title;
        
        public string description;
        
        public string dataType;
        
        public bool mandatory;
        
        public bool readOnly;
        
        public string defaultValue;
    }
}
