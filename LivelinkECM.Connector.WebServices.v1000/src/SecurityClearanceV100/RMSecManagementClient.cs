// The generated client of this service, which no file holds, in its plainest generated form (wrapper methods for the operations the connection calls).
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class RMSecManagementClient : System.ServiceModel.ClientBase<RMSecManagement>, RMSecManagement {

        public RMSecManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        IsServiceEnabledResponse RMSecManagement.IsServiceEnabled(IsServiceEnabledRequest request) {
            return base.Channel.IsServiceEnabled(request);
        }

        GetUserSuppMarksResponse RMSecManagement.GetUserSuppMarks(GetUserSuppMarksRequest request) {
            return base.Channel.GetUserSuppMarks(request);
        }

        public RMSecSuppMarkInfo[] GetUserSuppMarks(ref OTAuthentication OTAuthentication, int userID) {
            GetUserSuppMarksRequest inValue = new GetUserSuppMarksRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.userID = userID;
            GetUserSuppMarksResponse retVal = ((RMSecManagement)(this)).GetUserSuppMarks(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetUserSuppMarksResult;
        }

        GetItemSuppMarksResponse RMSecManagement.GetItemSuppMarks(GetItemSuppMarksRequest request) {
            return base.Channel.GetItemSuppMarks(request);
        }

        SetItemSuppMarksResponse RMSecManagement.SetItemSuppMarks(SetItemSuppMarksRequest request) {
            return base.Channel.SetItemSuppMarks(request);
        }

        public bool SetItemSuppMarks(ref OTAuthentication OTAuthentication, int nodeID, string[] suppMarks) {
            SetItemSuppMarksRequest inValue = new SetItemSuppMarksRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.nodeID = nodeID;
            inValue.suppMarks = suppMarks;
            SetItemSuppMarksResponse retVal = ((RMSecManagement)(this)).SetItemSuppMarks(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.SetItemSuppMarksResult;
        }

        GetSecSettingResponse RMSecManagement.GetSecSetting(GetSecSettingRequest request) {
            return base.Channel.GetSecSetting(request);
        }

        GetSupportedSubTypesResponse RMSecManagement.GetSupportedSubTypes(GetSupportedSubTypesRequest request) {
            return base.Channel.GetSupportedSubTypes(request);
        }

        SetUserSuppMarksResponse RMSecManagement.SetUserSuppMarks(SetUserSuppMarksRequest request) {
            return base.Channel.SetUserSuppMarks(request);
        }

        GetUserSecResponse RMSecManagement.GetUserSec(GetUserSecRequest request) {
            return base.Channel.GetUserSec(request);
        }

        public RMSecLevelInfo[] GetUserSec(ref OTAuthentication OTAuthentication, int userID) {
            GetUserSecRequest inValue = new GetUserSecRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.userID = userID;
            GetUserSecResponse retVal = ((RMSecManagement)(this)).GetUserSec(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetUserSecResult;
        }

        SetUserSecResponse RMSecManagement.SetUserSec(SetUserSecRequest request) {
            return base.Channel.SetUserSec(request);
        }

        GetItemSecResponse RMSecManagement.GetItemSec(GetItemSecRequest request) {
            return base.Channel.GetItemSec(request);
        }

        SetItemSecResponse RMSecManagement.SetItemSec(SetItemSecRequest request) {
            return base.Channel.SetItemSec(request);
        }

        public bool SetItemSec(ref OTAuthentication OTAuthentication, int nodeID, RMSecClearanceInfo secInfo) {
            SetItemSecRequest inValue = new SetItemSecRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.nodeID = nodeID;
            inValue.secInfo = secInfo;
            SetItemSecResponse retVal = ((RMSecManagement)(this)).SetItemSec(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.SetItemSecResult;
        }
    }
}
