using System.Diagnostics;
using System.ComponentModel;
using System.Security.Permissions;
using System.ServiceModel;
using System.Xml.Serialization;
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV105 {
    [MessageContract(WrapperName="RMBatchRemoveHold", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMBatchRemoveHoldRequest {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NodeIDList")]
        public long[] NodeIDList;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public long holdID;
        
        public RMBatchRemoveHoldRequest() {
        }
        
        public RMBatchRemoveHoldRequest(OTAuthentication OTAuthentication, long[] NodeIDList, long holdID) {
            this.OTAuthentication = OTAuthentication;
            this.NodeIDList = NodeIDList;
            this.holdID = holdID;
        }
    }
    
    [MessageContract(WrapperName="RMBatchRemoveHoldResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMBatchRemoveHoldResponse {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMBatchRemoveHoldResult;
        
        public RMBatchRemoveHoldResponse() {
        }
        
        public RMBatchRemoveHoldResponse(OTAuthentication OTAuthentication, bool RMBatchRemoveHoldResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMBatchRemoveHoldResult = RMBatchRemoveHoldResult;
        }
    }
    
    [MessageContract(WrapperName="RMBatchRemoveOfficial", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMBatchRemoveOfficialRequest {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NodeIDList")]
        public long[] NodeIDList;
        
        public RMBatchRemoveOfficialRequest() {
        }
        
        public RMBatchRemoveOfficialRequest(OTAuthentication OTAuthentication, long[] NodeIDList) {
            this.OTAuthentication = OTAuthentication;
            this.NodeIDList = NodeIDList;
        }
    }
    
    [MessageContract(WrapperName="RMBatchRemoveOfficialResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMBatchRemoveOfficialResponse {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMBatchRemoveOfficialResult;
        
        public RMBatchRemoveOfficialResponse() {
        }
        
        public RMBatchRemoveOfficialResponse(OTAuthentication OTAuthentication, bool RMBatchRemoveOfficialResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMBatchRemoveOfficialResult = RMBatchRemoveOfficialResult;
        }
    }
    
    [MessageContract(WrapperName="RMBatchUpdate", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMBatchUpdateRequest {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NodeIDList")]
        public long[] NodeIDList;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public long classID;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=2)]
        public RMAdditionalInfo AdditionalInfo;
        
        public RMBatchUpdateRequest() {
        }
        
        public RMBatchUpdateRequest(OTAuthentication OTAuthentication, long[] NodeIDList, long classID, RMAdditionalInfo AdditionalInfo) {
            this.OTAuthentication = OTAuthentication;
            this.NodeIDList = NodeIDList;
            this.classID = classID;
            this.AdditionalInfo = AdditionalInfo;
        }
    }
    
    [MessageContract(WrapperName="RMBatchUpdateResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMBatchUpdateResponse {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMBatchUpdateResult;
        
        public RMBatchUpdateResponse() {
        }
        
        public RMBatchUpdateResponse(OTAuthentication OTAuthentication, bool RMBatchUpdateResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMBatchUpdateResult = RMBatchUpdateResult;
        }
    }
    
    [MessageContract(WrapperName="RMClassificationFavorites", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMClassificationFavoritesRequest {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public RMClassificationFavoritesRequest() {
        }
        
        public RMClassificationFavoritesRequest(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [MessageContract(WrapperName="RMClassificationFavoritesResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMClassificationFavoritesResponse {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RMClassDefInfo[] RMClassificationFavoritesResult;
        
        public RMClassificationFavoritesResponse() {
        }
        
        public RMClassificationFavoritesResponse(OTAuthentication OTAuthentication, RMClassDefInfo[] RMClassificationFavoritesResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMClassificationFavoritesResult = RMClassificationFavoritesResult;
        }
    }
    
    [MessageContract(WrapperName="RMClassificationPickList", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMClassificationPickListRequest {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public int PickListType;
        
        public RMClassificationPickListRequest() {
        }
        
        public RMClassificationPickListRequest(OTAuthentication OTAuthentication, int PickListType) {
            this.OTAuthentication = OTAuthentication;
            this.PickListType = PickListType;
        }
    }
    
    [MessageContract(WrapperName="RMClassificationPickListResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMClassificationPickListResponse {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RMClassDefInfo[] RMClassificationPickListResult;
        
        public RMClassificationPickListResponse() {
        }
        
        public RMClassificationPickListResponse(OTAuthentication OTAuthentication, RMClassDefInfo[] RMClassificationPickListResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMClassificationPickListResult = RMClassificationPickListResult;
        }
    }
    
    [MessageContract(WrapperName="RMCreateHold", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMCreateHoldRequest {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public RMHoldInfo HoldInfo;
        
        public RMCreateHoldRequest() {
        }
        
        public RMCreateHoldRequest(OTAuthentication OTAuthentication, RMHoldInfo HoldInfo) {
            this.OTAuthentication = OTAuthentication;
            this.HoldInfo = HoldInfo;
        }
    }
    
    [MessageContract(WrapperName="RMCreateHoldResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMCreateHoldResponse {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMCreateHoldResult;
        
        public RMCreateHoldResponse() {
        }
        
        public RMCreateHoldResponse(OTAuthentication OTAuthentication, bool RMCreateHoldResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMCreateHoldResult = RMCreateHoldResult;
        }
    }
    
    [MessageContract(WrapperName="RMCreateXReference", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMCreateXReferenceRequest {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long NodeID;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public long xNodeID;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=2)]
        public string DocXRefTyp;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=3)]
        public string xComments;
        
        public RMCreateXReferenceRequest() {
        }
        
        public RMCreateXReferenceRequest(OTAuthentication OTAuthentication, long NodeID, long xNodeID, string DocXRefTyp, string xComments) {
            this.OTAuthentication = OTAuthentication;
            this.NodeID = NodeID;
            this.xNodeID = xNodeID;
            this.DocXRefTyp = DocXRefTyp;
            this.xComments = xComments;
        }
    }
    
    [MessageContract(WrapperName="RMCreateXReferenceResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMCreateXReferenceResponse {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMCreateXReferenceResult;
        
        public RMCreateXReferenceResponse() {
        }
        
        public RMCreateXReferenceResponse(OTAuthentication OTAuthentication, bool RMCreateXReferenceResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMCreateXReferenceResult = RMCreateXReferenceResult;
        }
    }
    
    [MessageContract(WrapperName="RMDeclareRecord", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMDeclareRecordRequest {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long NodeID;
        
        public RMDeclareRecordRequest() {
        }
        
        public RMDeclareRecordRequest(OTAuthentication OTAuthentication, long NodeID) {
            this.OTAuthentication = OTAuthentication;
            this.NodeID = NodeID;
        }
    }
    
    [MessageContract(WrapperName="RMDeclareRecordResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMDeclareRecordResponse {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMDeclareRecordResult;
        
        public RMDeclareRecordResponse() {
        }
        
        public RMDeclareRecordResponse(OTAuthentication OTAuthentication, bool RMDeclareRecordResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMDeclareRecordResult = RMDeclareRecordResult;
        }
    }
    
    [MessageContract(WrapperName="RMDeleteHold", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMDeleteHoldRequest {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long HoldID;
        
        public RMDeleteHoldRequest() {
        }
        
        public RMDeleteHoldRequest(OTAuthentication OTAuthentication, long HoldID) {
            this.OTAuthentication = OTAuthentication;
            this.HoldID = HoldID;
        }
    }
    
    [MessageContract(WrapperName="RMDeleteHoldResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMDeleteHoldResponse {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMDeleteHoldResult;
        
        public RMDeleteHoldResponse() {
        }
        
        public RMDeleteHoldResponse(OTAuthentication OTAuthentication, bool RMDeleteHoldResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMDeleteHoldResult = RMDeleteHoldResult;
        }
    }
    
    [MessageContract(WrapperName="RMGetClassificationChildren", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMGetClassificationChildrenRequest {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long ClassID;
        
        public RMGetClassificationChildrenRequest() {
        }
        
        public RMGetClassificationChildrenRequest(OTAuthentication OTAuthentication, long ClassID) {
            this.OTAuthentication = OTAuthentication;
            this.ClassID = ClassID;
        }
    }
    
    [MessageContract(WrapperName="RMGetClassificationChildrenResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMGetClassificationChildrenResponse {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RMClassDefInfo[] RMGetClassificationChildrenResult;
        
        public RMGetClassificationChildrenResponse() {
        }
        
        public RMGetClassificationChildrenResponse(OTAuthentication OTAuthentication, RMClassDefInfo[] RMGetClassificationChildrenResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMGetClassificationChildrenResult = RMGetClassificationChildrenResult;
        }
    }
    
    [MessageContract(WrapperName="RMGetClassificationInfo", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMGetClassificationInfoRequest {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long NodeID;
        
        public RMGetClassificationInfoRequest() {
        }
        
        public RMGetClassificationInfoRequest(OTAuthentication OTAuthentication, long NodeID) {
            this.OTAuthentication = OTAuthentication;
            this.NodeID = NodeID;
        }
    }
    
    [MessageContract(WrapperName="RMGetClassificationInfoResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMGetClassificationInfoResponse {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public RMClassDefInfo RMGetClassificationInfoResult;
        
        public RMGetClassificationInfoResponse() {
        }
        
        public RMGetClassificationInfoResponse(OTAuthentication OTAuthentication, RMClassDefInfo RMGetClassificationInfoResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMGetClassificationInfoResult = RMGetClassificationInfoResult;
        }
    }
    
    [MessageContract(WrapperName="RMGetClassificationRoot", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMGetClassificationRootRequest {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public RMGetClassificationRootRequest() {
        }
        
        public RMGetClassificationRootRequest(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [MessageContract(WrapperName="RMGetClassificationRootResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMGetClassificationRootResponse {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public RMClassDefInfo RMGetClassificationRootResult;
        
        public RMGetClassificationRootResponse() {
        }
        
        public RMGetClassificationRootResponse(OTAuthentication OTAuthentication, RMClassDefInfo RMGetClassificationRootResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMGetClassificationRootResult = RMGetClassificationRootResult;
        }
    }
    
    [MessageContract(WrapperName="RMGetClassifyInfo", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMGetClassifyInfoRequest {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long NodeID;
        
        public RMGetClassifyInfoRequest() {
        }
        
        public RMGetClassifyInfoRequest(OTAuthentication OTAuthentication, long NodeID) {
            this.OTAuthentication = OTAuthentication;
            this.NodeID = NodeID;
        }
    }
    
    [MessageContract(WrapperName="RMGetClassifyInfoResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMGetClassifyInfoResponse {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public RMAdditionalInfo RMGetClassifyInfoResult;
        
        public RMGetClassifyInfoResponse() {
        }
        
        public RMGetClassifyInfoResponse(OTAuthentication OTAuthentication, RMAdditionalInfo RMGetClassifyInfoResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMGetClassifyInfoResult = RMGetClassifyInfoResult;
        }
    }
    
    [MessageContract(WrapperName="RMGetClassProvider", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class RMGetClassProviderRequest {
        
        [MessageHeader(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [MessageBodyMember(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ClassIDList")]
        public long[] ClassIDList;
        
        public RMGetClassProviderRequest() {
        }
        
        public RMGetClassProviderRequest(OTAuthentication OTAuthentication, long[] ClassIDList) {
            this.OTAuthentication = OTAuthentication;
            this.ClassIDList = ClassIDList;
        }
    }
}
