// The RM service's credential SOAP header, which the RM proxy's MitanorCredentialHeaderValue member
// names; the same shape as the DM service's header, in the RM namespace.
namespace Mitanor.Connectors.V51.MitanorRMWS {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorRMWS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mitanor.com/MitanorRMWS", IsNullable=false)]
    public class MitanorCredentialHeader : System.Web.Services.Protocols.SoapHeader {

        public string token { get; set; }
    }
}
