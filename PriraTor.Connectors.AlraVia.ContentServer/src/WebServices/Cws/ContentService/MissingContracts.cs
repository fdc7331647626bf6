// The types of this service that its generated proxy names and no file of the folder holds, in their generated
// form, with the members that the connector reads or sets.
namespace WebServices.Cws.ContentService {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
    public abstract class ServiceDataObject {
    }

}
