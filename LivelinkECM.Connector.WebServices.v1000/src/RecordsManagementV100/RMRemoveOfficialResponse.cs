using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV100
{
    [MessageContract(WrapperName = "RMRemoveOfficialResponse", WrapperNamespace = "urn:RecMan.service.livelink.alravia.com", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal class RMRemoveOfficialResponse
    {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMRemoveOfficialResult;

        public RMRemoveOfficialResponse()
        {
        }

        public RMRemoveOfficialResponse(OTAuthentication OTAuthentication, bool RMRemoveOfficialResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.RMRemoveOfficialResult = RMRemoveOfficialResult;
        }
    }
}
