// Stands in for the generated ASMX web-reference proxy SharePoint.Connectors.SP2007.Webs (missing from the
// folder): a client of SharePoint's /_vti_bin/webs.asmx, with only the operations that SharePointProxy and FrontPageRPC
// call. It sends real SOAP requests to the Url that the caller sets.
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;

namespace SharePoint.Connectors.SP2007.Webs
{
    [WebServiceBinding(Name = "WebsSoap", Namespace = "http://schemas.microsoft.com/sharepoint/soap/")]
    [DesignerCategory("code")]
    public class Webs : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/soap/GetWebCollection", RequestNamespace = "http://schemas.microsoft.com/sharepoint/soap/", ResponseNamespace = "http://schemas.microsoft.com/sharepoint/soap/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public XmlNode GetWebCollection()
        {
            object[] results = Invoke("GetWebCollection", new object[] {  });
            return (XmlNode)results[0];
        }

    }
}
