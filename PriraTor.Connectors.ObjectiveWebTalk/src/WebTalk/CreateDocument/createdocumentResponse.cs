// The response body type the generated createdocument message contract names; no caller reads it.
namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.CreateDocument {
    [System.Xml.Serialization.XmlType(Namespace="urn:objective.com")]
    public partial class sendResponseType {
    }
}
