// Stands in for the generated ASMX web-reference proxy SharePoint.Taxonomy.Taxonomy_Svc (missing from the
// folder): a client of SharePoint's /_vti_bin/TaxonomyClientService.asmx, with only the operations that
// TaxonomyClient calls. It sends real SOAP requests to the Url that TaxonomyClient.Initialise sets.
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace SharePoint.Taxonomy.Taxonomy_Svc
{
    /// <summary>
    /// Each call posts a document/literal SOAP request to the inherited Url, which must be set
    /// before the first call. The namespace here must agree with the namespaces in each method's
    /// attribute.
    /// </summary>
    [WebServiceBinding(Name = "TaxonomywebserviceSoap", Namespace = "http://schemas.microsoft.com/sharepoint/taxonomy/soap/")]
    [DesignerCategory("code")]
    public class Taxonomywebservice : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/taxonomy/soap/GetChildTermsInTermSet",
            RequestNamespace = "http://schemas.microsoft.com/sharepoint/taxonomy/soap/",
            ResponseNamespace = "http://schemas.microsoft.com/sharepoint/taxonomy/soap/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetChildTermsInTermSet(Guid sspId, int lcid, Guid termSetId)
        {
            // Invoke finds this method by the name passed to it and reads its attribute, so the
            // string must equal the method name. The argument array follows the parameter order,
            // and element 0 of the result holds the return value.
            object[] results = Invoke("GetChildTermsInTermSet", new object[] { sspId, lcid, termSetId });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/taxonomy/soap/GetChildTermsInTerm",
            RequestNamespace = "http://schemas.microsoft.com/sharepoint/taxonomy/soap/",
            ResponseNamespace = "http://schemas.microsoft.com/sharepoint/taxonomy/soap/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetChildTermsInTerm(Guid sspId, int lcid, Guid termId, Guid termSetId)
        {
            // This works the same way as the call above, with both the term and its term set given
            // by Guid.
            object[] results = Invoke("GetChildTermsInTerm", new object[] { sspId, lcid, termId, termSetId });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://schemas.microsoft.com/sharepoint/taxonomy/soap/GetTermsByLabel",
            RequestNamespace = "http://schemas.microsoft.com/sharepoint/taxonomy/soap/",
            ResponseNamespace = "http://schemas.microsoft.com/sharepoint/taxonomy/soap/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetTermsByLabel(string label, int lcid, StringMatchOption matchOption, int resultCollectionSize, string termIds, bool addIfNotFound)
        {
            // The enum is sent as its member name and the bool as true or false. Nothing here
            // limits resultCollectionSize.
            object[] results = Invoke("GetTermsByLabel", new object[] { label, lcid, matchOption, resultCollectionSize, termIds, addIfNotFound });
            return (string)results[0];
        }
    }

    /// <summary>
    /// XmlSerializer writes these members by name, so renaming StartsWith or ExactMatch changes the
    /// text the server receives.
    /// </summary>
    [XmlType(Namespace = "http://schemas.microsoft.com/sharepoint/taxonomy/soap/")]
    public enum StringMatchOption
    {
        StartsWith,
        ExactMatch,
    }
}
