// The update info and WS-Coordination header types that the generated updatemetadata proxy names
// but lacks, written from their callers (ObjectiveClient.UpdateMetadataAsync, UpdateMetadataWcfClient,
// ObjectiveClient.InspectObject).
namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.UpdateMetadata {
    using System.Xml.Serialization;

    [XmlType(Namespace="urn:objective.com")]
    public partial class updateMetadataInfoType {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idObject;

        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("catalogueField", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public catalogueFieldsTypeCatalogueField[] catalogueFields;
    }

    /// <summary>The WS-Coordination context header; the callers send a new, empty one.</summary>
    [XmlType(AnonymousType=true, Namespace="http://docs.oasis-open.org/ws-tx/wscoor/2006/06")]
    [XmlRoot(Namespace="http://docs.oasis-open.org/ws-tx/wscoor/2006/06", IsNullable=false)]
    public partial class CoordinationContext {
    }
}
