// Web-service proxy for the Alfresco 3.4 RepositoryService (/alfresco/api/RepositoryService), document/literal,
// written from the calls AlfrescoProxy_Class makes; the WS-Security header comes from WebServicesClientProtocol.
namespace Alfresco.Connectors.V34.RepositorySvc {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RepositoryServiceSoapBinding", Namespace="http://www.alfresco.org/ws/service/repository/1.0")]
    public partial class RepositoryService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        public RepositoryService() {
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestSecurityHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.alfresco.org/ws/service/repository/1.0/getStores", RequestNamespace="http://www.alfresco.org/ws/service/repository/1.0", ResponseNamespace="http://www.alfresco.org/ws/service/repository/1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stores")]
        public Store[] getStores() {
            object[] results = this.Invoke("getStores", new object[] {});
            return ((Store[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestSecurityHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.alfresco.org/ws/service/repository/1.0/queryChildren", RequestNamespace="http://www.alfresco.org/ws/service/repository/1.0", ResponseNamespace="http://www.alfresco.org/ws/service/repository/1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("queryReturn")]
        public QueryResult queryChildren(Reference node) {
            object[] results = this.Invoke("queryChildren", new object[] {node});
            return ((QueryResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestSecurityHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.alfresco.org/ws/service/repository/1.0/queryParents", RequestNamespace="http://www.alfresco.org/ws/service/repository/1.0", ResponseNamespace="http://www.alfresco.org/ws/service/repository/1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("queryReturn")]
        public QueryResult queryParents(Reference node) {
            object[] results = this.Invoke("queryParents", new object[] {node});
            return ((QueryResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestSecurityHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.alfresco.org/ws/service/repository/1.0/get", RequestNamespace="http://www.alfresco.org/ws/service/repository/1.0", ResponseNamespace="http://www.alfresco.org/ws/service/repository/1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("getReturn")]
        public Node[] get(Predicate where) {
            object[] results = this.Invoke("get", new object[] {where});
            return ((Node[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestSecurityHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.alfresco.org/ws/service/repository/1.0/update", RequestNamespace="http://www.alfresco.org/ws/service/repository/1.0", ResponseNamespace="http://www.alfresco.org/ws/service/repository/1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("updateReturn")]
        public UpdateResult[] update(CML statements) {
            object[] results = this.Invoke("update", new object[] {statements});
            return ((UpdateResult[])(results[0]));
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
    public partial class Node {
        
        public Reference reference;
        
        public string type;
        
        [System.Xml.Serialization.XmlElementAttribute("aspects")]
        public string[] aspects;
        
        [System.Xml.Serialization.XmlElementAttribute("properties")]
        public NamedValue[] properties;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/model/content/1.0")]
    public partial class QueryResult {
        
        public string querySession;
        
        public ResultSet resultSet;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/model/content/1.0")]
    public partial class ResultSet {
        
        [System.Xml.Serialization.XmlElementAttribute("rows")]
        public ResultSetRow[] rows;
        
        public long totalRowCount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/model/content/1.0")]
    public partial class ResultSetRow {
        
        public long rowIndex;
        
        [System.Xml.Serialization.XmlElementAttribute("columns")]
        public NamedValue[] columns;
        
        public ResultSetRowNode node;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/model/content/1.0")]
    public partial class ResultSetRowNode {
        
        public string id;
        
        public string type;
        
        [System.Xml.Serialization.XmlElementAttribute("aspects")]
        public string[] aspects;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/model/content/1.0")]
    public partial class UpdateResult {
        
        public string statement;
        
        public Reference source;
        
        public Reference destination;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/cml/1.0")]
    public partial class CML {
        
        [System.Xml.Serialization.XmlElementAttribute("create")]
        public CMLCreate[] create;
        
        [System.Xml.Serialization.XmlElementAttribute("addAspect")]
        public CMLAddAspect[] addAspect;
        
        [System.Xml.Serialization.XmlElementAttribute("update")]
        public CMLUpdate[] update;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/cml/1.0")]
    public partial class CMLCreate {
        
        public string id;
        
        public ParentReference parent;
        
        public string type;
        
        [System.Xml.Serialization.XmlElementAttribute("property")]
        public NamedValue[] property;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/cml/1.0")]
    public partial class CMLAddAspect {
        
        public string aspect;
        
        [System.Xml.Serialization.XmlElementAttribute("property")]
        public NamedValue[] property;
        
        public string where_id;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/cml/1.0")]
    public partial class CMLUpdate {
        
        [System.Xml.Serialization.XmlElementAttribute("property")]
        public NamedValue[] property;
        
        public string where_id;
    }
}
