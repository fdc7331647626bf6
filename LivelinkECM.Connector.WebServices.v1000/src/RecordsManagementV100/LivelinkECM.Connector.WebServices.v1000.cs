using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;


namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV100
{
        [DebuggerStepThrough()]
        [GeneratedCode("System.ServiceModel", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [MessageContractAttribute(WrapperName="RMGetManagedTypesResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
        internal class RMGetManagedTypesResponse
        {
            
            [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
            public OTAuthentication OTAuthentication;
            
            [XmlElement("RMGetManagedTypesResult", IsNullable=true)]
            [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
            public RMManagedTypeInfo[] RMGetManagedTypesResult;
            
            public RMGetManagedTypesResponse()
            {
            }
            
            public RMGetManagedTypesResponse(OTAuthentication OTAuthentication, RMManagedTypeInfo[] RMGetManagedTypesResult)
            {
                this.OTAuthentication = OTAuthentication;
                this.RMGetManagedTypesResult = RMGetManagedTypesResult;
            }
        }
    
        [DebuggerStepThrough()]
        [GeneratedCode("System.ServiceModel", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [MessageContractAttribute(WrapperName="RMMarkOfficial", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
        internal class RMMarkOfficialRequest
        {
            
            [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
            public OTAuthentication OTAuthentication;
            
            [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
            public int NodeID;
            
            public RMMarkOfficialRequest()
            {
            }
            
            public RMMarkOfficialRequest(OTAuthentication OTAuthentication, int NodeID)
            {
                this.OTAuthentication = OTAuthentication;
                this.NodeID = NodeID;
            }
        }
    
        [DebuggerStepThrough()]
        [GeneratedCode("System.ServiceModel", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [MessageContractAttribute(WrapperName="RMMarkOfficialResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
        internal class RMMarkOfficialResponse
        {
            
            [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
            public OTAuthentication OTAuthentication;
            
            [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
            public bool RMMarkOfficialResult;
            
            public RMMarkOfficialResponse()
            {
            }
            
            public RMMarkOfficialResponse(OTAuthentication OTAuthentication, bool RMMarkOfficialResult)
            {
                this.OTAuthentication = OTAuthentication;
                this.RMMarkOfficialResult = RMMarkOfficialResult;
            }
        }
    
        [DebuggerStepThrough()]
        [GeneratedCode("System.ServiceModel", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [MessageContractAttribute(WrapperName="RMRemoveClassification", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
        internal class RMRemoveClassificationRequest
        {
            
            [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
            public OTAuthentication OTAuthentication;
            
            [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
            public int NodeID;
            
            [XmlElement("ClassIDList")]
            [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
            public int[] ClassIDList;
            
            public RMRemoveClassificationRequest()
            {
            }
            
            public RMRemoveClassificationRequest(OTAuthentication OTAuthentication, int NodeID, int[] ClassIDList)
            {
                this.OTAuthentication = OTAuthentication;
                this.NodeID = NodeID;
                this.ClassIDList = ClassIDList;
            }
        }
    
        [DebuggerStepThrough()]
        [GeneratedCode("System.ServiceModel", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [MessageContractAttribute(WrapperName="RMRemoveClassificationResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
        internal class RMRemoveClassificationResponse
        {
            
            [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
            public OTAuthentication OTAuthentication;
            
            [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
            public bool RMRemoveClassificationResult;
            
            public RMRemoveClassificationResponse()
            {
            }
            
            public RMRemoveClassificationResponse(OTAuthentication OTAuthentication, bool RMRemoveClassificationResult)
            {
                this.OTAuthentication = OTAuthentication;
                this.RMRemoveClassificationResult = RMRemoveClassificationResult;
            }
        }
    
        [DebuggerStepThrough()]
        [GeneratedCode("System.ServiceModel", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [MessageContractAttribute(WrapperName="RMRemoveHold", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
        internal class RMRemoveHoldRequest
        {
            
            [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
            public OTAuthentication OTAuthentication;
            
            [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
            public int nodeID;
            
            [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
            public int holdID;
            
            public RMRemoveHoldRequest()
            {
            }
            
            public RMRemoveHoldRequest(OTAuthentication OTAuthentication, int nodeID, int holdID)
            {
                this.OTAuthentication = OTAuthentication;
                this.nodeID = nodeID;
                this.holdID = holdID;
            }
        }
    
        [DebuggerStepThrough()]
        [GeneratedCode("System.ServiceModel", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [MessageContractAttribute(WrapperName="RMRemoveHoldResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
        internal class RMRemoveHoldResponse
        {
            
            [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
            public OTAuthentication OTAuthentication;
            
            [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
            public bool RMRemoveHoldResult;
            
            public RMRemoveHoldResponse()
            {
            }
            
            public RMRemoveHoldResponse(OTAuthentication OTAuthentication, bool RMRemoveHoldResult)
            {
                this.OTAuthentication = OTAuthentication;
                this.RMRemoveHoldResult = RMRemoveHoldResult;
            }
        }
    
        [DebuggerStepThrough()]
        [GeneratedCode("System.ServiceModel", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [MessageContractAttribute(WrapperName="RMShowAllHolds", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
        internal class RMShowAllHoldsRequest
        {
            
            [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
            public OTAuthentication OTAuthentication;
            
            [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
            public int nodeID;
            
            public RMShowAllHoldsRequest()
            {
            }
            
            public RMShowAllHoldsRequest(OTAuthentication OTAuthentication, int nodeID)
            {
                this.OTAuthentication = OTAuthentication;
                this.nodeID = nodeID;
            }
        }
    
        [DebuggerStepThrough()]
        [GeneratedCode("System.ServiceModel", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [MessageContractAttribute(WrapperName="RMShowAllHoldsResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
        internal class RMShowAllHoldsResponse
        {
            
            [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
            public OTAuthentication OTAuthentication;
            
            [XmlElement("RMShowAllHoldsResult", IsNullable=true)]
            [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
            public RMHoldDocInfo[] RMShowAllHoldsResult;
            
            public RMShowAllHoldsResponse()
            {
            }
            
            public RMShowAllHoldsResponse(OTAuthentication OTAuthentication, RMHoldDocInfo[] RMShowAllHoldsResult)
            {
                this.OTAuthentication = OTAuthentication;
                this.RMShowAllHoldsResult = RMShowAllHoldsResult;
            }
        }
    
        [DebuggerStepThrough()]
        [GeneratedCode("System.ServiceModel", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [MessageContractAttribute(WrapperName="RMGetClassProvider", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
        internal class RMGetClassProviderRequest
        {
            
            [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
            public OTAuthentication OTAuthentication;
            
            [XmlElement("ClassIDList")]
            [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
            public int[] ClassIDList;
            
            public RMGetClassProviderRequest()
            {
            }
            
            public RMGetClassProviderRequest(OTAuthentication OTAuthentication, int[] ClassIDList)
            {
                this.OTAuthentication = OTAuthentication;
                this.ClassIDList = ClassIDList;
            }
        }
    
        [DebuggerStepThrough()]
        [GeneratedCode("System.ServiceModel", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [MessageContractAttribute(WrapperName="RMGetClassProviderResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
        internal class RMGetClassProviderResponse
        {
            
            [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
            public OTAuthentication OTAuthentication;
            
            [XmlElement("RMGetClassProviderResult", IsNullable=true)]
            [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
            public RMClassProvider[] RMGetClassProviderResult;
            
            public RMGetClassProviderResponse()
            {
            }
            
            public RMGetClassProviderResponse(OTAuthentication OTAuthentication, RMClassProvider[] RMGetClassProviderResult)
            {
                this.OTAuthentication = OTAuthentication;
                this.RMGetClassProviderResult = RMGetClassProviderResult;
            }
        }
    
        [DebuggerStepThrough()]
        [GeneratedCode("System.ServiceModel", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [MessageContractAttribute(WrapperName="RMApplySecondaryClassification", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
        internal class RMApplySecondaryClassificationRequest
        {
            
            [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
            public OTAuthentication OTAuthentication;
            
            [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
            public int NodeID;
            
            [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
            public int ClassID;
            
            public RMApplySecondaryClassificationRequest()
            {
            }
            
            public RMApplySecondaryClassificationRequest(OTAuthentication OTAuthentication, int NodeID, int ClassID)
            {
                this.OTAuthentication = OTAuthentication;
                this.NodeID = NodeID;
                this.ClassID = ClassID;
            }
        }
    
        [DebuggerStepThrough()]
        [GeneratedCode("System.ServiceModel", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [MessageContractAttribute(WrapperName="RMApplySecondaryClassificationResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
        internal class RMApplySecondaryClassificationResponse
        {
            
            [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
            public OTAuthentication OTAuthentication;
            
            [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
            public bool RMApplySecondaryClassificationResult;
            
            public RMApplySecondaryClassificationResponse()
            {
            }
            
            public RMApplySecondaryClassificationResponse(OTAuthentication OTAuthentication, bool RMApplySecondaryClassificationResult)
            {
                this.OTAuthentication = OTAuthentication;
                this.RMApplySecondaryClassificationResult = RMApplySecondaryClassificationResult;
            }
        }
}
