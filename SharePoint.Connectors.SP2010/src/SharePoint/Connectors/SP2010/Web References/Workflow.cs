// Stands in for the generated ASMX web-reference proxy SharePoint.Connectors.SP2010.Workflow (missing from the
// folder): a client of SharePoint's /_vti_bin/workflow.asmx, with only the operations that ServicesProxy_Class
// calls. It sends real SOAP requests to the Url that the caller sets.
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;

namespace SharePoint.Connectors.SP2010.Workflow
{
    [WebServiceBinding(Name = "WorkflowSoap", Namespace = "http://schemas.microsoft.com/sharepoint/soap/workflow/")]
    [DesignerCategory("code")]
    public class Workflow : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/soap/workflow/GetTemplatesForItem", RequestNamespace = "http://schemas.microsoft.com/sharepoint/soap/workflow/", ResponseNamespace = "http://schemas.microsoft.com/sharepoint/soap/workflow/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public XmlNode GetTemplatesForItem(string item)
        {
            object[] results = Invoke("GetTemplatesForItem", new object[] { item });
            return (XmlNode)results[0];
        }

        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/soap/workflow/StartWorkflow", RequestNamespace = "http://schemas.microsoft.com/sharepoint/soap/workflow/", ResponseNamespace = "http://schemas.microsoft.com/sharepoint/soap/workflow/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public XmlNode StartWorkflow(string item, Guid templateId, XmlNode workflowParameters)
        {
            object[] results = Invoke("StartWorkflow", new object[] { item, templateId, workflowParameters });
            return (XmlNode)results[0];
        }

    }
}
