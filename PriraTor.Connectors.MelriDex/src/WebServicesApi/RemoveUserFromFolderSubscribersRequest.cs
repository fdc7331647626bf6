using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;

namespace WebServicesApi {
	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="RemoveUserFromFolderSubscribers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class RemoveUserFromFolderSubscribersRequest {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public string AuthenticationTicket;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
		public string FolderPath;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
		public string UserName;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
		public bool IncludeSubObjects;
		
		public RemoveUserFromFolderSubscribersRequest() {
		}
		
		public RemoveUserFromFolderSubscribersRequest(string AuthenticationTicket, string FolderPath, string UserName, bool IncludeSubObjects) {
			this.AuthenticationTicket = AuthenticationTicket;
			this.FolderPath = FolderPath;
			this.UserName = UserName;
			this.IncludeSubObjects = IncludeSubObjects;
		}
	}
}
