namespace WebServices.Cws.DocumentManagement
{

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetNodesResponse", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetNodesResponse
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    [System.Xml.Serialization.XmlElementAttribute("GetNodesResult", IsNullable = true)]
    public WebServices.Cws.DocumentManagement.Node[] GetNodesResult;

    public GetNodesResponse()
    {
    }

    public GetNodesResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, WebServices.Cws.DocumentManagement.Node[] GetNodesResult)
    {
      this.OTAuthentication = OTAuthentication;
      this.GetNodesResult = GetNodesResult;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetNodesByNickname", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetNodesByNicknameRequest
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    [System.Xml.Serialization.XmlElementAttribute("nicknames", IsNullable = true)]
    public string[] nicknames;

    public GetNodesByNicknameRequest()
    {
    }

    public GetNodesByNicknameRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, string[] nicknames)
    {
      this.OTAuthentication = OTAuthentication;
      this.nicknames = nicknames;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetNodesByNicknameResponse", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetNodesByNicknameResponse
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    [System.Xml.Serialization.XmlElementAttribute("GetNodesByNicknameResult", IsNullable = true)]
    public WebServices.Cws.DocumentManagement.Node[] GetNodesByNicknameResult;

    public GetNodesByNicknameResponse()
    {
    }

    public GetNodesByNicknameResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, WebServices.Cws.DocumentManagement.Node[] GetNodesByNicknameResult)
    {
      this.OTAuthentication = OTAuthentication;
      this.GetNodesByNicknameResult = GetNodesByNicknameResult;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetNodesInContainer", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetNodesInContainerRequest
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public long containerID;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 1)]
    public WebServices.Cws.DocumentManagement.GetNodesInContainerOptions options;

    public GetNodesInContainerRequest()
    {
    }

    public GetNodesInContainerRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long containerID, WebServices.Cws.DocumentManagement.GetNodesInContainerOptions options)
    {
      this.OTAuthentication = OTAuthentication;
      this.containerID = containerID;
      this.options = options;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetNodesInContainerResponse", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetNodesInContainerResponse
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    [System.Xml.Serialization.XmlElementAttribute("GetNodesInContainerResult", IsNullable = true)]
    public WebServices.Cws.DocumentManagement.Node[] GetNodesInContainerResult;

    public GetNodesInContainerResponse()
    {
    }

    public GetNodesInContainerResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, WebServices.Cws.DocumentManagement.Node[] GetNodesInContainerResult)
    {
      this.OTAuthentication = OTAuthentication;
      this.GetNodesInContainerResult = GetNodesInContainerResult;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetNodeTemplate", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetNodeTemplateRequest
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public long parentID;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 1)]
    public string nodeType;

    public GetNodeTemplateRequest()
    {
    }

    public GetNodeTemplateRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long parentID, string nodeType)
    {
      this.OTAuthentication = OTAuthentication;
      this.parentID = parentID;
      this.nodeType = nodeType;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetNodeTemplateResponse", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetNodeTemplateResponse
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public WebServices.Cws.DocumentManagement.Node GetNodeTemplateResult;

    public GetNodeTemplateResponse()
    {
    }

    public GetNodeTemplateResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, WebServices.Cws.DocumentManagement.Node GetNodeTemplateResult)
    {
      this.OTAuthentication = OTAuthentication;
      this.GetNodeTemplateResult = GetNodeTemplateResult;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetNodeTypes", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetNodeTypesRequest
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    public GetNodeTypesRequest()
    {
    }

    public GetNodeTypesRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication)
    {
      this.OTAuthentication = OTAuthentication;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetNodeTypesResponse", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetNodeTypesResponse
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    [System.Xml.Serialization.XmlElementAttribute("GetNodeTypesResult", IsNullable = true)]
    public string[] GetNodeTypesResult;

    public GetNodeTypesResponse()
    {
    }

    public GetNodeTypesResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, string[] GetNodeTypesResult)
    {
      this.OTAuthentication = OTAuthentication;
      this.GetNodeTypesResult = GetNodeTypesResult;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPagedNodeAuditData", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetPagedNodeAuditDataRequest
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public long ID;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 1)]
    public WebServices.Cws.DocumentManagement.PageHandle pageHandle;

    public GetPagedNodeAuditDataRequest()
    {
    }

    public GetPagedNodeAuditDataRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long ID, WebServices.Cws.DocumentManagement.PageHandle pageHandle)
    {
      this.OTAuthentication = OTAuthentication;
      this.ID = ID;
      this.pageHandle = pageHandle;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPagedNodeAuditDataResponse", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetPagedNodeAuditDataResponse
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public WebServices.Cws.DocumentManagement.PagedNodeAuditData GetPagedNodeAuditDataResult;

    public GetPagedNodeAuditDataResponse()
    {
    }

    public GetPagedNodeAuditDataResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, WebServices.Cws.DocumentManagement.PagedNodeAuditData GetPagedNodeAuditDataResult)
    {
      this.OTAuthentication = OTAuthentication;
      this.GetPagedNodeAuditDataResult = GetPagedNodeAuditDataResult;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRelease", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetReleaseRequest
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public long ID;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 1)]
    public long major;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 2)]
    public long minor;

    public GetReleaseRequest()
    {
    }

    public GetReleaseRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long ID, long major, long minor)
    {
      this.OTAuthentication = OTAuthentication;
      this.ID = ID;
      this.major = major;
      this.minor = minor;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetReleaseResponse", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetReleaseResponse
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public WebServices.Cws.DocumentManagement.CompoundDocRelease GetReleaseResult;

    public GetReleaseResponse()
    {
    }

    public GetReleaseResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, WebServices.Cws.DocumentManagement.CompoundDocRelease GetReleaseResult)
    {
      this.OTAuthentication = OTAuthentication;
      this.GetReleaseResult = GetReleaseResult;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRenditionContents", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetRenditionContentsRequest
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public long nodeID;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 1)]
    public long versionNum;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 2)]
    public string renditionType;

    public GetRenditionContentsRequest()
    {
    }

    public GetRenditionContentsRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long nodeID, long versionNum, string renditionType)
    {
      this.OTAuthentication = OTAuthentication;
      this.nodeID = nodeID;
      this.versionNum = versionNum;
      this.renditionType = renditionType;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRenditionContentsResponse", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetRenditionContentsResponse
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public WebServices.Cws.DocumentManagement.Attachment GetRenditionContentsResult;

    public GetRenditionContentsResponse()
    {
    }

    public GetRenditionContentsResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, WebServices.Cws.DocumentManagement.Attachment GetRenditionContentsResult)
    {
      this.OTAuthentication = OTAuthentication;
      this.GetRenditionContentsResult = GetRenditionContentsResult;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRenditionContentsContext", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetRenditionContentsContextRequest
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public long nodeID;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 1)]
    public long versionNum;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 2)]
    public string renditionType;

    public GetRenditionContentsContextRequest()
    {
    }

    public GetRenditionContentsContextRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long nodeID, long versionNum, string renditionType)
    {
      this.OTAuthentication = OTAuthentication;
      this.nodeID = nodeID;
      this.versionNum = versionNum;
      this.renditionType = renditionType;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRenditionContentsContextResponse", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetRenditionContentsContextResponse
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public string GetRenditionContentsContextResult;

    public GetRenditionContentsContextResponse()
    {
    }

    public GetRenditionContentsContextResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, string GetRenditionContentsContextResult)
    {
      this.OTAuthentication = OTAuthentication;
      this.GetRenditionContentsContextResult = GetRenditionContentsContextResult;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRootNode", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetRootNodeRequest
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public string rootType;

    public GetRootNodeRequest()
    {
    }

    public GetRootNodeRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, string rootType)
    {
      this.OTAuthentication = OTAuthentication;
      this.rootType = rootType;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRootNodeResponse", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetRootNodeResponse
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public WebServices.Cws.DocumentManagement.Node GetRootNodeResult;

    public GetRootNodeResponse()
    {
    }

    public GetRootNodeResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, WebServices.Cws.DocumentManagement.Node GetRootNodeResult)
    {
      this.OTAuthentication = OTAuthentication;
      this.GetRootNodeResult = GetRootNodeResult;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRootNodeTypes", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetRootNodeTypesRequest
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    public GetRootNodeTypesRequest()
    {
    }

    public GetRootNodeTypesRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication)
    {
      this.OTAuthentication = OTAuthentication;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRootNodeTypesResponse", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetRootNodeTypesResponse
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    [System.Xml.Serialization.XmlElementAttribute("GetRootNodeTypesResult", IsNullable = true)]
    public string[] GetRootNodeTypesResult;

    public GetRootNodeTypesResponse()
    {
    }

    public GetRootNodeTypesResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, string[] GetRootNodeTypesResult)
    {
      this.OTAuthentication = OTAuthentication;
      this.GetRootNodeTypesResult = GetRootNodeTypesResult;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetVersion", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetVersionRequest
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public long ID;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 1)]
    public long versionNum;

    public GetVersionRequest()
    {
    }

    public GetVersionRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long ID, long versionNum)
    {
      this.OTAuthentication = OTAuthentication;
      this.ID = ID;
      this.versionNum = versionNum;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetVersionResponse", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetVersionResponse
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public WebServices.Cws.DocumentManagement.Version GetVersionResult;

    public GetVersionResponse()
    {
    }

    public GetVersionResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, WebServices.Cws.DocumentManagement.Version GetVersionResult)
    {
      this.OTAuthentication = OTAuthentication;
      this.GetVersionResult = GetVersionResult;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetVersionByGUID", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetVersionByGUIDRequest
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public string guid;

    public GetVersionByGUIDRequest()
    {
    }

    public GetVersionByGUIDRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, string guid)
    {
      this.OTAuthentication = OTAuthentication;
      this.guid = guid;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetVersionByGUIDResponse", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetVersionByGUIDResponse
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public WebServices.Cws.DocumentManagement.Version GetVersionByGUIDResult;

    public GetVersionByGUIDResponse()
    {
    }

    public GetVersionByGUIDResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, WebServices.Cws.DocumentManagement.Version GetVersionByGUIDResult)
    {
      this.OTAuthentication = OTAuthentication;
      this.GetVersionByGUIDResult = GetVersionByGUIDResult;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetVersionContents", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetVersionContentsRequest
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public long ID;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 1)]
    public long versionNum;

    public GetVersionContentsRequest()
    {
    }

    public GetVersionContentsRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long ID, long versionNum)
    {
      this.OTAuthentication = OTAuthentication;
      this.ID = ID;
      this.versionNum = versionNum;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetVersionContentsResponse", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetVersionContentsResponse
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public WebServices.Cws.DocumentManagement.Attachment GetVersionContentsResult;

    public GetVersionContentsResponse()
    {
    }

    public GetVersionContentsResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, WebServices.Cws.DocumentManagement.Attachment GetVersionContentsResult)
    {
      this.OTAuthentication = OTAuthentication;
      this.GetVersionContentsResult = GetVersionContentsResult;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetVersionContentsContext", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetVersionContentsContextRequest
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public long ID;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 1)]
    public long versionNum;

    public GetVersionContentsContextRequest()
    {
    }

    public GetVersionContentsContextRequest(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, long ID, long versionNum)
    {
      this.OTAuthentication = OTAuthentication;
      this.ID = ID;
      this.versionNum = versionNum;
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GetVersionContentsContextResponse", WrapperNamespace = "urn:DocMan.service.livelink.alravia.com", IsWrapped = true)]
  internal class GetVersionContentsContextResponse
  {

    [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
    public WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:DocMan.service.livelink.alravia.com", Order = 0)]
    public string GetVersionContentsContextResult;

    public GetVersionContentsContextResponse()
    {
    }

    public GetVersionContentsContextResponse(WebServices.Cws.DocumentManagement.OTAuthentication OTAuthentication, string GetVersionContentsContextResult)
    {
      this.OTAuthentication = OTAuthentication;
      this.GetVersionContentsContextResult = GetVersionContentsContextResult;
    }
  }
}
