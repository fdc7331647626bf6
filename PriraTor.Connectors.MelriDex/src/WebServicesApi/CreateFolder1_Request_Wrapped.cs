using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Linq;

namespace WebServicesApi {
	
	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="CreateFolder1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class CreateFolder1Request {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public string AuthenticationTicket;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
		public string ParentFolderPath;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
		public string NewFolderName;
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
		public string Description;
		
		public CreateFolder1Request() {
		}
		
		public CreateFolder1Request(string AuthenticationTicket, string ParentFolderPath, string NewFolderName, string Description) {
			this.AuthenticationTicket = AuthenticationTicket;
			this.ParentFolderPath = ParentFolderPath;
			this.NewFolderName = NewFolderName;
			this.Description = Description;
		}
	}

	[DebuggerStepThroughAttribute()]
	[GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
	[MessageContractAttribute(WrapperName="CreateFolder1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	internal class CreateFolder1Response {
		
		[MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
		public XElement CreateFolder1Result;
		
		public CreateFolder1Response() {
		}
		
		public CreateFolder1Response(XElement CreateFolder1Result) {
			this.CreateFolder1Result = CreateFolder1Result;
		}
	}
}
