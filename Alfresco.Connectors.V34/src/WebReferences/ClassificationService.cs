// Web-service proxy for the Alfresco 3.4 ClassificationService (/alfresco/api/ClassificationService), document/literal,
// written from the calls AlfrescoProxy_Class makes; the WS-Security header comes from WebServicesClientProtocol.
namespace Alfresco.Connectors.V34.ClassificationSvc {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ClassificationServiceSoapBinding", Namespace="http://www.alfresco.org/ws/service/classification/1.0")]
    public partial class ClassificationService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        public ClassificationService() {
        }
    }
}
