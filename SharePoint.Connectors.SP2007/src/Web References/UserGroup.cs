// Stands in for the generated ASMX web-reference proxy SharePoint.Connectors.SP2007.UserGroup (missing from the
// folder): a client of SharePoint's /_vti_bin/usergroup.asmx, with only the operations that SharePointProxy and FrontPageRPC
// call. It sends real SOAP requests to the Url that the caller sets.
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;

namespace SharePoint.Connectors.SP2007.UserGroup
{
    /// <summary>
    /// This service uses the directory namespace, not the Lists one, in its binding, SOAPActions
    /// and request and response elements.
    /// </summary>
    [WebServiceBinding(Name = "UserGroupSoap", Namespace = "http://schemas.microsoft.com/sharepoint/soap/directory/")]
    [DesignerCategory("code")]
    public class UserGroup : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/soap/directory/GetGroupCollectionFromSite", RequestNamespace = "http://schemas.microsoft.com/sharepoint/soap/directory/", ResponseNamespace = "http://schemas.microsoft.com/sharepoint/soap/directory/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public XmlNode GetGroupCollectionFromSite()
        {
            // An empty parameter array sends an operation element with no children.
            object[] results = Invoke("GetGroupCollectionFromSite", new object[] {  });
            return (XmlNode)results[0];
        }

        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/soap/directory/GetUserCollectionFromGroup", RequestNamespace = "http://schemas.microsoft.com/sharepoint/soap/directory/", ResponseNamespace = "http://schemas.microsoft.com/sharepoint/soap/directory/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public XmlNode GetUserCollectionFromGroup(string groupName)
        {
            // groupName is the group's name as a string, sent as the single request element.
            object[] results = Invoke("GetUserCollectionFromGroup", new object[] { groupName });
            return (XmlNode)results[0];
        }

        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/soap/directory/GetUserCollectionFromSite", RequestNamespace = "http://schemas.microsoft.com/sharepoint/soap/directory/", ResponseNamespace = "http://schemas.microsoft.com/sharepoint/soap/directory/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public XmlNode GetUserCollectionFromSite()
        {
            // The result is the XML user collection for the whole site.
            object[] results = Invoke("GetUserCollectionFromSite", new object[] {  });
            return (XmlNode)results[0];
        }

    }
}
