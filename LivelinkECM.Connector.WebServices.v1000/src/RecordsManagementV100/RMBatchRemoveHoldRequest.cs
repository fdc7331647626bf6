using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV100
{
    [MessageContract(WrapperName = "RMBatchRemoveHold", WrapperNamespace = "urn:RecMan.service.livelink.alravia.com", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal class RMBatchRemoveHoldRequest
    {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NodeIDList")]
        public int[] NodeIDList;

        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public int holdID;

        public RMBatchRemoveHoldRequest()
        {
        }

        public RMBatchRemoveHoldRequest(OTAuthentication OTAuthentication, int[] NodeIDList, int holdID)
        {
            this.OTAuthentication = OTAuthentication;
            this.NodeIDList = NodeIDList;
            this.holdID = holdID;
        }
    }
}
