using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Linq;

namespace WebServicesApi {
	
	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="CreateFolder", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class CreateFolderRequest {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public string AuthenticationTicket;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
		public string Path;
		
		public CreateFolderRequest() {
		}
		
		public CreateFolderRequest(string AuthenticationTicket, string Path) {
			this.AuthenticationTicket = AuthenticationTicket;
			this.Path = Path;
		}
	}

	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="CreateFolderResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class CreateFolderResponse {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public XElement CreateFolderResult;
		
		public CreateFolderResponse() {
		}
		
		public CreateFolderResponse(XElement CreateFolderResult) {
			this.CreateFolderResult = CreateFolderResult;
		}
	}
}
