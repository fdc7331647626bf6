using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV100
{
    [MessageContract(WrapperName = "RMRemoveXReference", WrapperNamespace = "urn:RecMan.service.livelink.alravia.com", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal class RMRemoveXReferenceRequest
    {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public int NodeID;

        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public int xNodeID;

        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=2)]
        public string DocXRefTyp;

        public RMRemoveXReferenceRequest()
        {
        }

        public RMRemoveXReferenceRequest(OTAuthentication OTAuthentication, int NodeID, int xNodeID, string DocXRefTyp)
        {
            this.OTAuthentication = OTAuthentication;
            this.NodeID = NodeID;
            this.xNodeID = xNodeID;
            this.DocXRefTyp = DocXRefTyp;
        }
    }
}
