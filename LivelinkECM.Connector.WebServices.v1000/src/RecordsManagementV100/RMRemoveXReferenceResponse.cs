using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV100
{
    [MessageContract(WrapperName = "RMRemoveXReferenceResponse", WrapperNamespace = "urn:RecMan.service.livelink.alravia.com", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal class RMRemoveXReferenceResponse
    {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMRemoveXReferenceResult;

        public RMRemoveXReferenceResponse()
        {
        }

        public RMRemoveXReferenceResponse(OTAuthentication OTAuthentication, bool RMRemoveXReferenceResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.RMRemoveXReferenceResult = RMRemoveXReferenceResult;
        }
    }
}
