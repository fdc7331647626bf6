// Stands in for the generated ASMX web-reference proxy SharePoint.Connectors.SP2007.Lists (missing from the
// folder): a client of SharePoint's /_vti_bin/lists.asmx, with only the operations that SharePointProxy and FrontPageRPC
// call. It sends real SOAP requests to the Url that the caller sets.
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;

namespace SharePoint.Connectors.SP2007.Lists
{
    /// <summary>
    /// The binding namespace must match the service's SOAP namespace; each method below repeats it
    /// as request and response namespace and in its SOAPAction.
    /// </summary>
    [WebServiceBinding(Name = "ListsSoap", Namespace = "http://schemas.microsoft.com/sharepoint/soap/")]
    [DesignerCategory("code")]
    public class Lists : SoapHttpClientProtocol
    {
        /// <summary>
        /// Wrapped literal style sends the parameters as child elements of one element named after
        /// the operation and reads the result from one wrapper element.
        /// </summary>
        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/soap/GetListCollection", RequestNamespace = "http://schemas.microsoft.com/sharepoint/soap/", ResponseNamespace = "http://schemas.microsoft.com/sharepoint/soap/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public XmlNode GetListCollection()
        {
            // Invoke finds the calling method by this name, serialises the array into its
            // parameters by position and posts to Url; the first result is the return value.
            object[] results = Invoke("GetListCollection", new object[] {  });
            // The result element arrives as raw XML; callers read the CAML inside it.
            return (XmlNode)results[0];
        }

        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/soap/GetList", RequestNamespace = "http://schemas.microsoft.com/sharepoint/soap/", ResponseNamespace = "http://schemas.microsoft.com/sharepoint/soap/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public XmlNode GetList(string listName)
        {
            // listName is passed as given; the server accepts a list title or a GUID string here.
            object[] results = Invoke("GetList", new object[] { listName });
            return (XmlNode)results[0];
        }

        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/soap/GetListContentTypes", RequestNamespace = "http://schemas.microsoft.com/sharepoint/soap/", ResponseNamespace = "http://schemas.microsoft.com/sharepoint/soap/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public XmlNode GetListContentTypes(string listName, string contentTypeId)
        {
            // The array order must follow the method's parameter order, since Invoke maps it by
            // position to the request elements.
            object[] results = Invoke("GetListContentTypes", new object[] { listName, contentTypeId });
            return (XmlNode)results[0];
        }

        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/soap/GetListContentType", RequestNamespace = "http://schemas.microsoft.com/sharepoint/soap/", ResponseNamespace = "http://schemas.microsoft.com/sharepoint/soap/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public XmlNode GetListContentType(string listName, string contentTypeId)
        {
            // A SOAP fault from the server surfaces as a SoapException thrown from Invoke, not as
            // an empty result.
            object[] results = Invoke("GetListContentType", new object[] { listName, contentTypeId });
            return (XmlNode)results[0];
        }

        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/soap/GetListItems", RequestNamespace = "http://schemas.microsoft.com/sharepoint/soap/", ResponseNamespace = "http://schemas.microsoft.com/sharepoint/soap/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public XmlNode GetListItems(string listName, string viewName, XmlNode query, XmlNode viewFields, string rowLimit, XmlNode queryOptions, string webID)
        {
            // All seven arguments are sent; a null XmlNode or string is serialised as an absent or
            // empty element.
            object[] results = Invoke("GetListItems", new object[] { listName, viewName, query, viewFields, rowLimit, queryOptions, webID });
            return (XmlNode)results[0];
        }

        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/soap/UpdateListItems", RequestNamespace = "http://schemas.microsoft.com/sharepoint/soap/", ResponseNamespace = "http://schemas.microsoft.com/sharepoint/soap/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public XmlNode UpdateListItems(string listName, XmlNode updates)
        {
            // updates carries the CAML Batch to apply; the returned node holds one result per
            // Method in it.
            object[] results = Invoke("UpdateListItems", new object[] { listName, updates });
            return (XmlNode)results[0];
        }

        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/soap/CheckOutFile", RequestNamespace = "http://schemas.microsoft.com/sharepoint/soap/", ResponseNamespace = "http://schemas.microsoft.com/sharepoint/soap/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool CheckOutFile(string pageUrl, string checkoutToLocal, string lastmodified)
        {
            // Unlike the others, this operation returns a boolean, unboxed from the first result.
            object[] results = Invoke("CheckOutFile", new object[] { pageUrl, checkoutToLocal, lastmodified });
            return (bool)results[0];
        }

    }
}
