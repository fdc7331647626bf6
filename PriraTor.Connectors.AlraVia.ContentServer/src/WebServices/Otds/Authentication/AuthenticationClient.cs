// The generated client of the Authentication service, which no file of the folder holds: one call per operation of its contract.
namespace WebServices.Otds.Authentication {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    internal class AuthenticationClient : System.ServiceModel.ClientBase<Authentication>, Authentication {

        public AuthenticationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public System.Threading.Tasks.Task<GetResourceIdResponse> GetResourceIdAsync(GetResourceIdRequest request) {
            return base.Channel.GetResourceIdAsync(request);
        }

        public System.Threading.Tasks.Task<AuthenticateWithTokenResponse> AuthenticateWithTokenAsync(AuthenticateWithTokenRequest request) {
            return base.Channel.AuthenticateWithTokenAsync(request);
        }

        public System.Threading.Tasks.Task<AuthenticateCurrentUserResponse> AuthenticateCurrentUserAsync(AuthenticateCurrentUserRequest request) {
            return base.Channel.AuthenticateCurrentUserAsync(request);
        }

        public System.Threading.Tasks.Task<AuthenticateWithTokenAndCodeResponse> AuthenticateWithTokenAndCodeAsync(AuthenticateWithTokenAndCodeRequest request) {
            return base.Channel.AuthenticateWithTokenAndCodeAsync(request);
        }

        public System.Threading.Tasks.Task<AuthenticateCurrentUserWithCodeResponse> AuthenticateCurrentUserWithCodeAsync(AuthenticateCurrentUserWithCodeRequest request) {
            return base.Channel.AuthenticateCurrentUserWithCodeAsync(request);
        }

        public System.Threading.Tasks.Task<GetTicketForUserResponse> GetTicketForUserAsync(GetTicketForUserRequest request) {
            return base.Channel.GetTicketForUserAsync(request);
        }

        public System.Threading.Tasks.Task<AuthenticateResponse> AuthenticateAsync(AuthenticateRequest request) {
            return base.Channel.AuthenticateAsync(request);
        }

        public System.Threading.Tasks.Task<AuthenticateWithPasswordAndCodeResponse> AuthenticateWithPasswordAndCodeAsync(AuthenticateWithPasswordAndCodeRequest request) {
            return base.Channel.AuthenticateWithPasswordAndCodeAsync(request);
        }
    }
}
