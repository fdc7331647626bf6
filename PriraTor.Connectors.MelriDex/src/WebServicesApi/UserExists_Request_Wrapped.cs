using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Linq;

namespace WebServicesApi {
	
	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="UserExists", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class UserExistsRequest {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public string AuthenticationTicket;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
		public string UserName;
		
		public UserExistsRequest() {
		}
		
		public UserExistsRequest(string AuthenticationTicket, string UserName) {
			this.AuthenticationTicket = AuthenticationTicket;
			this.UserName = UserName;
		}
	}

	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="UserExistsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class UserExistsResponse {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public XElement UserExistsResult;
		
		public UserExistsResponse() {
		}
		
		public UserExistsResponse(XElement UserExistsResult) {
			this.UserExistsResult = UserExistsResult;
		}
	}
}
