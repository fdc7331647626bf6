// Web-service proxy for the Alfresco 3.4 AuthenticationService (/alfresco/api/AuthenticationService), document/literal,
// written from the calls AlfrescoProxy_Class makes; the WS-Security header comes from WebServicesClientProtocol.
namespace Alfresco.Connectors.V34.AuthenticationSvc {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AuthenticationServiceSoapBinding", Namespace="http://www.alfresco.org/ws/service/authentication/1.0")]
    public partial class AuthenticationService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        public AuthenticationService() {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.alfresco.org/ws/service/authentication/1.0/startSession", RequestNamespace="http://www.alfresco.org/ws/service/authentication/1.0", ResponseNamespace="http://www.alfresco.org/ws/service/authentication/1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("startSessionReturn")]
        public AuthenticationResult startSession(string username, string password) {
            object[] results = this.Invoke("startSession", new object[] {username, password});
            return ((AuthenticationResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.alfresco.org/ws/service/authentication/1.0/endSession", RequestNamespace="http://www.alfresco.org/ws/service/authentication/1.0", ResponseNamespace="http://www.alfresco.org/ws/service/authentication/1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void endSession(string ticket) {
            this.Invoke("endSession", new object[] {ticket});
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alfresco.org/ws/service/authentication/1.0")]
    public partial class AuthenticationResult {
        
        public string username;
        
        public string ticket;
        
        public string sessionid;
    }
}
