using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV100
{
    [MessageContract(WrapperName = "RMGetXReferenceResponse", WrapperNamespace = "urn:RecMan.service.livelink.alravia.com", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal class RMGetXReferenceResponse
    {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RMXRefInfo[] RMGetXReferenceResult;

        public RMGetXReferenceResponse()
        {
        }

        public RMGetXReferenceResponse(OTAuthentication OTAuthentication, RMXRefInfo[] RMGetXReferenceResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.RMGetXReferenceResult = RMGetXReferenceResult;
        }
    }
}
