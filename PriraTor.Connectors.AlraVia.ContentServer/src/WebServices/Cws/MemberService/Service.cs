namespace WebServices.Cws.MemberService
{
    using System.Diagnostics;
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDomain", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateDomainRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.MemberService.OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string name;

        public CreateDomainRequest()
        {
        }

        public CreateDomainRequest(WebServices.Cws.MemberService.OTAuthentication OTAuthentication, string name)
        {
            this.OTAuthentication = OTAuthentication;
            this.name = name;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateExternalGroup", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateExternalGroupRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.MemberService.OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string name;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> leaderID;

        public CreateExternalGroupRequest()
        {
        }

        public CreateExternalGroupRequest(WebServices.Cws.MemberService.OTAuthentication OTAuthentication, string name, System.Nullable<long> leaderID)
        {
            this.OTAuthentication = OTAuthentication;
            this.name = name;
            this.leaderID = leaderID;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateGroup", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateGroupRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.MemberService.OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string name;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> leaderID;

        public CreateGroupRequest()
        {
        }

        public CreateGroupRequest(WebServices.Cws.MemberService.OTAuthentication OTAuthentication, string name, System.Nullable<long> leaderID)
        {
            this.OTAuthentication = OTAuthentication;
            this.name = name;
            this.leaderID = leaderID;
        }
    }
}
