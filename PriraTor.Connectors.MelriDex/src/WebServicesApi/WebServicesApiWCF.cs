namespace WebServicesApi
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Linq;
    
    
    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RestoreRecycleBinItemResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RestoreRecycleBinItemResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement RestoreRecycleBinItemResult;
        
        public RestoreRecycleBinItemResponse()
        {
        }
        
        public RestoreRecycleBinItemResponse(System.Xml.Linq.XElement RestoreRecycleBinItemResult)
        {
            this.RestoreRecycleBinItemResult = RestoreRecycleBinItemResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecycleBinContent", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetRecycleBinContentRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        public GetRecycleBinContentRequest()
        {
        }
        
        public GetRecycleBinContentRequest(string AuthenticationTicket)
        {
            this.AuthenticationTicket = AuthenticationTicket;
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecycleBinContentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetRecycleBinContentResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetRecycleBinContentResult;
        
        public GetRecycleBinContentResponse()
        {
        }
        
        public GetRecycleBinContentResponse(System.Xml.Linq.XElement GetRecycleBinContentResult)
        {
            this.GetRecycleBinContentResult = GetRecycleBinContentResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeleteLog", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDeleteLogRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime EndDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string PathFilter;
        
        public GetDeleteLogRequest()
        {
        }
        
        public GetDeleteLogRequest(string AuthenticationTicket, System.DateTime StartDate, System.DateTime EndDate, string PathFilter)
        {
            this.AuthenticationTicket = AuthenticationTicket;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            this.PathFilter = PathFilter;
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeleteLogResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDeleteLogResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetDeleteLogResult;
        
        public GetDeleteLogResponse()
        {
        }
        
        public GetDeleteLogResponse(System.Xml.Linq.XElement GetDeleteLogResult)
        {
            this.GetDeleteLogResult = GetDeleteLogResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderCatalog", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFolderCatalogRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string folderPath;
        
        public GetFolderCatalogRequest()
        {
        }
        
        public GetFolderCatalogRequest(string AuthenticationTicket, string folderPath)
        {
            this.AuthenticationTicket = AuthenticationTicket;
            this.folderPath = folderPath;
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderCatalogResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFolderCatalogResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetFolderCatalogResult;
        
        public GetFolderCatalogResponse()
        {
        }
        
        public GetFolderCatalogResponse(System.Xml.Linq.XElement GetFolderCatalogResult)
        {
            this.GetFolderCatalogResult = GetFolderCatalogResult;
        }
    }
}
