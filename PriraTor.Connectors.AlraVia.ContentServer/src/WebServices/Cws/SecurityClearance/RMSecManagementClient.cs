// The generated client of the RMSecManagement service, which no file of the folder holds: one call per operation of its contract.
namespace WebServices.Cws.SecurityClearance {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    internal class RMSecManagementClient : System.ServiceModel.ClientBase<RMSecManagement>, RMSecManagement {

        public RMSecManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public System.Threading.Tasks.Task<DefinedRuleAssignResponse> DefinedRuleAssignAsync(DefinedRuleAssignRequest request) {
            return base.Channel.DefinedRuleAssignAsync(request);
        }

        public System.Threading.Tasks.Task<DefinedRuleEditResponse> DefinedRuleEditAsync(DefinedRuleEditRequest request) {
            return base.Channel.DefinedRuleEditAsync(request);
        }

        public System.Threading.Tasks.Task<DefinedRuleGetAllResponse> DefinedRuleGetAllAsync(DefinedRuleGetAllRequest request) {
            return base.Channel.DefinedRuleGetAllAsync(request);
        }

        public System.Threading.Tasks.Task<DefinedRuleRemoveResponse> DefinedRuleRemoveAsync(DefinedRuleRemoveRequest request) {
            return base.Channel.DefinedRuleRemoveAsync(request);
        }

        public System.Threading.Tasks.Task<GetItemSecResponse> GetItemSecAsync(GetItemSecRequest request) {
            return base.Channel.GetItemSecAsync(request);
        }

        public System.Threading.Tasks.Task<GetItemSuppMarksResponse> GetItemSuppMarksAsync(GetItemSuppMarksRequest request) {
            return base.Channel.GetItemSuppMarksAsync(request);
        }

        public System.Threading.Tasks.Task<GetSecSettingResponse> GetSecSettingAsync(GetSecSettingRequest request) {
            return base.Channel.GetSecSettingAsync(request);
        }

        public System.Threading.Tasks.Task<GetSupportedSubTypesResponse> GetSupportedSubTypesAsync(GetSupportedSubTypesRequest request) {
            return base.Channel.GetSupportedSubTypesAsync(request);
        }

        public System.Threading.Tasks.Task<GetUserSecResponse> GetUserSecAsync(GetUserSecRequest request) {
            return base.Channel.GetUserSecAsync(request);
        }

        public System.Threading.Tasks.Task<GetUserSuppMarksResponse> GetUserSuppMarksAsync(GetUserSuppMarksRequest request) {
            return base.Channel.GetUserSuppMarksAsync(request);
        }

        public System.Threading.Tasks.Task<IsServiceEnabledResponse> IsServiceEnabledAsync(IsServiceEnabledRequest request) {
            return base.Channel.IsServiceEnabledAsync(request);
        }

        public System.Threading.Tasks.Task<SetItemSecResponse> SetItemSecAsync(SetItemSecRequest request) {
            return base.Channel.SetItemSecAsync(request);
        }

        public System.Threading.Tasks.Task<SetItemSuppMarksResponse> SetItemSuppMarksAsync(SetItemSuppMarksRequest request) {
            return base.Channel.SetItemSuppMarksAsync(request);
        }

        public System.Threading.Tasks.Task<SetUserSecResponse> SetUserSecAsync(SetUserSecRequest request) {
            return base.Channel.SetUserSecAsync(request);
        }

        public System.Threading.Tasks.Task<SetUserSuppMarksResponse> SetUserSuppMarksAsync(SetUserSuppMarksRequest request) {
            return base.Channel.SetUserSuppMarksAsync(request);
        }
    }
}
