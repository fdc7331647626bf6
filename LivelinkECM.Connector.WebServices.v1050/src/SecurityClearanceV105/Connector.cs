namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV105 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsServiceEnabled", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class IsServiceEnabledRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public IsServiceEnabledRequest()
        {
        }
        
        public IsServiceEnabledRequest(OTAuthentication OTAuthentication)
        {
            this.OTAuthentication = OTAuthentication;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsServiceEnabledResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class IsServiceEnabledResponse
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public bool IsServiceEnabledResult;
        
        public IsServiceEnabledResponse()
        {
        }
        
        public IsServiceEnabledResponse(OTAuthentication OTAuthentication, bool IsServiceEnabledResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.IsServiceEnabledResult = IsServiceEnabledResult;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserSecResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetUserSecResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("GetUserSecResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public RMSecLevelInfo[] GetUserSecResult;
        
        public GetUserSecResponse()
        {
        }
        
        public GetUserSecResponse(OTAuthentication OTAuthentication, RMSecLevelInfo[] GetUserSecResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.GetUserSecResult = GetUserSecResult;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserSec", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetUserSecRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public long userID;
        
        public GetUserSecRequest()
        {
        }
        
        public GetUserSecRequest(OTAuthentication OTAuthentication, long userID)
        {
            this.OTAuthentication = OTAuthentication;
            this.userID = userID;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserSuppMarksResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetUserSuppMarksResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("GetUserSuppMarksResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public RMSecSuppMarkInfo[] GetUserSuppMarksResult;
        
        public GetUserSuppMarksResponse()
        {
        }
        
        public GetUserSuppMarksResponse(OTAuthentication OTAuthentication, RMSecSuppMarkInfo[] GetUserSuppMarksResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.GetUserSuppMarksResult = GetUserSuppMarksResult;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserSuppMarks", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetUserSuppMarksRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public long userID;
        
        public GetUserSuppMarksRequest()
        {
        }
        
        public GetUserSuppMarksRequest(OTAuthentication OTAuthentication, long userID)
        {
            this.OTAuthentication = OTAuthentication;
            this.userID = userID;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetItemSecResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetItemSecResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public bool SetItemSecResult;
        
        public SetItemSecResponse()
        {
        }
        
        public SetItemSecResponse(OTAuthentication OTAuthentication, bool SetItemSecResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.SetItemSecResult = SetItemSecResult;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetItemSec", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetItemSecRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=1)]
        public RMSecClearanceInfo secInfo;
        
        public SetItemSecRequest()
        {
        }
        
        public SetItemSecRequest(OTAuthentication OTAuthentication, long nodeID, RMSecClearanceInfo secInfo)
        {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.secInfo = secInfo;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetUserSecResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetUserSecResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public bool SetUserSecResult;
        
        public SetUserSecResponse()
        {
        }
        
        public SetUserSecResponse(OTAuthentication OTAuthentication, bool SetUserSecResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.SetUserSecResult = SetUserSecResult;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetUserSec", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetUserSecRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public long userID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=1)]
        public int secLevel;
        
        public SetUserSecRequest()
        {
        }
        
        public SetUserSecRequest(OTAuthentication OTAuthentication, long userID, int secLevel)
        {
            this.OTAuthentication = OTAuthentication;
            this.userID = userID;
            this.secLevel = secLevel;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetItemSuppMarksResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetItemSuppMarksResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public bool SetItemSuppMarksResult;
        
        public SetItemSuppMarksResponse()
        {
        }
        
        public SetItemSuppMarksResponse(OTAuthentication OTAuthentication, bool SetItemSuppMarksResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.SetItemSuppMarksResult = SetItemSuppMarksResult;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetItemSuppMarks", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetItemSuppMarksRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        [System.Xml.Serialization.XmlElementAttribute("suppMarks", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=1)]
        public string[] suppMarks;
        
        public SetItemSuppMarksRequest()
        {
        }
        
        public SetItemSuppMarksRequest(OTAuthentication OTAuthentication, long nodeID, string[] suppMarks)
        {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.suppMarks = suppMarks;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetUserSuppMarksResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetUserSuppMarksResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public bool SetUserSuppMarksResult;
        
        public SetUserSuppMarksResponse()
        {
        }
        
        public SetUserSuppMarksResponse(OTAuthentication OTAuthentication, bool SetUserSuppMarksResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.SetUserSuppMarksResult = SetUserSuppMarksResult;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetUserSuppMarks", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetUserSuppMarksRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public long userID;
        
        [System.Xml.Serialization.XmlElementAttribute("suppMarks", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=1)]
        public string[] suppMarks;
        
        public SetUserSuppMarksRequest()
        {
        }
        
        public SetUserSuppMarksRequest(OTAuthentication OTAuthentication, long userID, string[] suppMarks)
        {
            this.OTAuthentication = OTAuthentication;
            this.userID = userID;
            this.suppMarks = suppMarks;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSupportedSubTypesResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetSupportedSubTypesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.Xml.Serialization.XmlElementAttribute("GetSupportedSubTypesResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public RMSecSupportedSubType[] GetSupportedSubTypesResult;
        
        public GetSupportedSubTypesResponse()
        {
        }
        
        public GetSupportedSubTypesResponse(OTAuthentication OTAuthentication, RMSecSupportedSubType[] GetSupportedSubTypesResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.GetSupportedSubTypesResult = GetSupportedSubTypesResult;
        }
    }
}
