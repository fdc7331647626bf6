#pragma warning disable 1591

namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV100
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class RecordsManagementClient : System.ServiceModel.ClientBase<RecordsManagement>, RecordsManagement
    {

        public RecordsManagementClient()
        {
        }

        public RecordsManagementClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public RecordsManagementClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public RecordsManagementClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public RecordsManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMUpdateDetailsResponse RecordsManagement.RMUpdateDetails(RMUpdateDetailsRequest request)
        {
            return base.Channel.RMUpdateDetails(request);
        }

        public bool RMUpdateDetails(ref OTAuthentication OTAuthentication, int nodeID, int classID, RMAdditionalInfo AdditionalInfo)
        {
            RMUpdateDetailsRequest inValue = new RMUpdateDetailsRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.nodeID = nodeID;
            inValue.classID = classID;
            inValue.AdditionalInfo = AdditionalInfo;
            RMUpdateDetailsResponse retVal = ((RecordsManagement)(this)).RMUpdateDetails(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMUpdateDetailsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMApplyClassificationResponse RecordsManagement.RMApplyClassification(RMApplyClassificationRequest request)
        {
            return base.Channel.RMApplyClassification(request);
        }

        public bool RMApplyClassification(ref OTAuthentication OTAuthentication, int nodeID, int classID, RMAdditionalInfo AdditionalInfo, int[] secClassIDs)
        {
            RMApplyClassificationRequest inValue = new RMApplyClassificationRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.nodeID = nodeID;
            inValue.classID = classID;
            inValue.AdditionalInfo = AdditionalInfo;
            inValue.secClassIDs = secClassIDs;
            RMApplyClassificationResponse retVal = ((RecordsManagement)(this)).RMApplyClassification(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMApplyClassificationResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMApplyHoldResponse RecordsManagement.RMApplyHold(RMApplyHoldRequest request)
        {
            return base.Channel.RMApplyHold(request);
        }

        public bool RMApplyHold(ref OTAuthentication OTAuthentication, int nodeID, int holdID)
        {
            RMApplyHoldRequest inValue = new RMApplyHoldRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.nodeID = nodeID;
            inValue.holdID = holdID;
            RMApplyHoldResponse retVal = ((RecordsManagement)(this)).RMApplyHold(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMApplyHoldResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMClassificationFavoritesResponse RecordsManagement.RMClassificationFavorites(RMClassificationFavoritesRequest request)
        {
            return base.Channel.RMClassificationFavorites(request);
        }

        public RMClassDefInfo[] RMClassificationFavorites(ref OTAuthentication OTAuthentication)
        {
            RMClassificationFavoritesRequest inValue = new RMClassificationFavoritesRequest();
            inValue.OTAuthentication = OTAuthentication;
            RMClassificationFavoritesResponse retVal = ((RecordsManagement)(this)).RMClassificationFavorites(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMClassificationFavoritesResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMClassificationPickListResponse RecordsManagement.RMClassificationPickList(RMClassificationPickListRequest request)
        {
            return base.Channel.RMClassificationPickList(request);
        }

        public RMClassDefInfo[] RMClassificationPickList(ref OTAuthentication OTAuthentication, int PickListType)
        {
            RMClassificationPickListRequest inValue = new RMClassificationPickListRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.PickListType = PickListType;
            RMClassificationPickListResponse retVal = ((RecordsManagement)(this)).RMClassificationPickList(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMClassificationPickListResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMGetClassificationChildrenResponse RecordsManagement.RMGetClassificationChildren(RMGetClassificationChildrenRequest request)
        {
            return base.Channel.RMGetClassificationChildren(request);
        }

        public RMClassDefInfo[] RMGetClassificationChildren(ref OTAuthentication OTAuthentication, int ClassID)
        {
            RMGetClassificationChildrenRequest inValue = new RMGetClassificationChildrenRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.ClassID = ClassID;
            RMGetClassificationChildrenResponse retVal = ((RecordsManagement)(this)).RMGetClassificationChildren(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMGetClassificationChildrenResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMGetClassificationRootResponse RecordsManagement.RMGetClassificationRoot(RMGetClassificationRootRequest request)
        {
            return base.Channel.RMGetClassificationRoot(request);
        }

        public RMClassDefInfo RMGetClassificationRoot(ref OTAuthentication OTAuthentication)
        {
            RMGetClassificationRootRequest inValue = new RMGetClassificationRootRequest();
            inValue.OTAuthentication = OTAuthentication;
            RMGetClassificationRootResponse retVal = ((RecordsManagement)(this)).RMGetClassificationRoot(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMGetClassificationRootResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMGetClassifyInfoResponse RecordsManagement.RMGetClassifyInfo(RMGetClassifyInfoRequest request)
        {
            return base.Channel.RMGetClassifyInfo(request);
        }

        public RMAdditionalInfo RMGetClassifyInfo(ref OTAuthentication OTAuthentication, int NodeID)
        {
            RMGetClassifyInfoRequest inValue = new RMGetClassifyInfoRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.NodeID = NodeID;
            RMGetClassifyInfoResponse retVal = ((RecordsManagement)(this)).RMGetClassifyInfo(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMGetClassifyInfoResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMGetCodesResponse RecordsManagement.RMGetCodes(RMGetCodesRequest request)
        {
            return base.Channel.RMGetCodes(request);
        }

        public RMCodesInfo RMGetCodes(ref OTAuthentication OTAuthentication)
        {
            RMGetCodesRequest inValue = new RMGetCodesRequest();
            inValue.OTAuthentication = OTAuthentication;
            RMGetCodesResponse retVal = ((RecordsManagement)(this)).RMGetCodes(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMGetCodesResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMGetHoldsResponse RecordsManagement.RMGetHolds(RMGetHoldsRequest request)
        {
            return base.Channel.RMGetHolds(request);
        }

        public RMHoldInfo[] RMGetHolds(ref OTAuthentication OTAuthentication, bool bActive)
        {
            RMGetHoldsRequest inValue = new RMGetHoldsRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.bActive = bActive;
            RMGetHoldsResponse retVal = ((RecordsManagement)(this)).RMGetHolds(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMGetHoldsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMGetManagedTypesResponse RecordsManagement.RMGetManagedTypes(RMGetManagedTypesRequest request)
        {
            return base.Channel.RMGetManagedTypes(request);
        }

        public RMManagedTypeInfo[] RMGetManagedTypes(ref OTAuthentication OTAuthentication)
        {
            RMGetManagedTypesRequest inValue = new RMGetManagedTypesRequest();
            inValue.OTAuthentication = OTAuthentication;
            RMGetManagedTypesResponse retVal = ((RecordsManagement)(this)).RMGetManagedTypes(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMGetManagedTypesResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMMarkOfficialResponse RecordsManagement.RMMarkOfficial(RMMarkOfficialRequest request)
        {
            return base.Channel.RMMarkOfficial(request);
        }

        public bool RMMarkOfficial(ref OTAuthentication OTAuthentication, int NodeID)
        {
            RMMarkOfficialRequest inValue = new RMMarkOfficialRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.NodeID = NodeID;
            RMMarkOfficialResponse retVal = ((RecordsManagement)(this)).RMMarkOfficial(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMMarkOfficialResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMRemoveClassificationResponse RecordsManagement.RMRemoveClassification(RMRemoveClassificationRequest request)
        {
            return base.Channel.RMRemoveClassification(request);
        }

        public bool RMRemoveClassification(ref OTAuthentication OTAuthentication, int NodeID, int[] ClassIDList)
        {
            RMRemoveClassificationRequest inValue = new RMRemoveClassificationRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.NodeID = NodeID;
            inValue.ClassIDList = ClassIDList;
            RMRemoveClassificationResponse retVal = ((RecordsManagement)(this)).RMRemoveClassification(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMRemoveClassificationResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMRemoveHoldResponse RecordsManagement.RMRemoveHold(RMRemoveHoldRequest request)
        {
            return base.Channel.RMRemoveHold(request);
        }

        public bool RMRemoveHold(ref OTAuthentication OTAuthentication, int nodeID, int holdID)
        {
            RMRemoveHoldRequest inValue = new RMRemoveHoldRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.nodeID = nodeID;
            inValue.holdID = holdID;
            RMRemoveHoldResponse retVal = ((RecordsManagement)(this)).RMRemoveHold(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMRemoveHoldResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMShowAllHoldsResponse RecordsManagement.RMShowAllHolds(RMShowAllHoldsRequest request)
        {
            return base.Channel.RMShowAllHolds(request);
        }

        public RMHoldDocInfo[] RMShowAllHolds(ref OTAuthentication OTAuthentication, int nodeID)
        {
            RMShowAllHoldsRequest inValue = new RMShowAllHoldsRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.nodeID = nodeID;
            RMShowAllHoldsResponse retVal = ((RecordsManagement)(this)).RMShowAllHolds(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMShowAllHoldsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMGetClassProviderResponse RecordsManagement.RMGetClassProvider(RMGetClassProviderRequest request)
        {
            return base.Channel.RMGetClassProvider(request);
        }

        public RMClassProvider[] RMGetClassProvider(ref OTAuthentication OTAuthentication, int[] ClassIDList)
        {
            RMGetClassProviderRequest inValue = new RMGetClassProviderRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.ClassIDList = ClassIDList;
            RMGetClassProviderResponse retVal = ((RecordsManagement)(this)).RMGetClassProvider(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMGetClassProviderResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMApplySecondaryClassificationResponse RecordsManagement.RMApplySecondaryClassification(RMApplySecondaryClassificationRequest request)
        {
            return base.Channel.RMApplySecondaryClassification(request);
        }

        public bool RMApplySecondaryClassification(ref OTAuthentication OTAuthentication, int NodeID, int ClassID)
        {
            RMApplySecondaryClassificationRequest inValue = new RMApplySecondaryClassificationRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.NodeID = NodeID;
            inValue.ClassID = ClassID;
            RMApplySecondaryClassificationResponse retVal = ((RecordsManagement)(this)).RMApplySecondaryClassification(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMApplySecondaryClassificationResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMGetClassificationInfoResponse RecordsManagement.RMGetClassificationInfo(RMGetClassificationInfoRequest request)
        {
            return base.Channel.RMGetClassificationInfo(request);
        }

        public RMClassDefInfo RMGetClassificationInfo(ref OTAuthentication OTAuthentication, int NodeID)
        {
            RMGetClassificationInfoRequest inValue = new RMGetClassificationInfoRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.NodeID = NodeID;
            RMGetClassificationInfoResponse retVal = ((RecordsManagement)(this)).RMGetClassificationInfo(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMGetClassificationInfoResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMCreateXReferenceResponse RecordsManagement.RMCreateXReference(RMCreateXReferenceRequest request)
        {
            return base.Channel.RMCreateXReference(request);
        }

        public bool RMCreateXReference(ref OTAuthentication OTAuthentication, int NodeID, int xNodeID, string DocXRefTyp, string xComments)
        {
            RMCreateXReferenceRequest inValue = new RMCreateXReferenceRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.NodeID = NodeID;
            inValue.xNodeID = xNodeID;
            inValue.DocXRefTyp = DocXRefTyp;
            inValue.xComments = xComments;
            RMCreateXReferenceResponse retVal = ((RecordsManagement)(this)).RMCreateXReference(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMCreateXReferenceResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMRemoveXReferenceResponse RecordsManagement.RMRemoveXReference(RMRemoveXReferenceRequest request)
        {
            return base.Channel.RMRemoveXReference(request);
        }

        public bool RMRemoveXReference(ref OTAuthentication OTAuthentication, int NodeID, int xNodeID, string DocXRefTyp)
        {
            RMRemoveXReferenceRequest inValue = new RMRemoveXReferenceRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.NodeID = NodeID;
            inValue.xNodeID = xNodeID;
            inValue.DocXRefTyp = DocXRefTyp;
            RMRemoveXReferenceResponse retVal = ((RecordsManagement)(this)).RMRemoveXReference(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMRemoveXReferenceResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMGetXReferenceResponse RecordsManagement.RMGetXReference(RMGetXReferenceRequest request)
        {
            return base.Channel.RMGetXReference(request);
        }

        public RMXRefInfo[] RMGetXReference(ref OTAuthentication OTAuthentication, int NodeID)
        {
            RMGetXReferenceRequest inValue = new RMGetXReferenceRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.NodeID = NodeID;
            RMGetXReferenceResponse retVal = ((RecordsManagement)(this)).RMGetXReference(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMGetXReferenceResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMUserFunctionalAccessResponse RecordsManagement.RMUserFunctionalAccess(RMUserFunctionalAccessRequest request)
        {
            return base.Channel.RMUserFunctionalAccess(request);
        }

        public RMFuncAccess[] RMUserFunctionalAccess(ref OTAuthentication OTAuthentication, int[] functionsList)
        {
            RMUserFunctionalAccessRequest inValue = new RMUserFunctionalAccessRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.functionsList = functionsList;
            RMUserFunctionalAccessResponse retVal = ((RecordsManagement)(this)).RMUserFunctionalAccess(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMUserFunctionalAccessResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMBatchUpdateResponse RecordsManagement.RMBatchUpdate(RMBatchUpdateRequest request)
        {
            return base.Channel.RMBatchUpdate(request);
        }

        public bool RMBatchUpdate(ref OTAuthentication OTAuthentication, int[] NodeIDList, int classID, RMAdditionalInfo AdditionalInfo)
        {
            RMBatchUpdateRequest inValue = new RMBatchUpdateRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.NodeIDList = NodeIDList;
            inValue.classID = classID;
            inValue.AdditionalInfo = AdditionalInfo;
            RMBatchUpdateResponse retVal = ((RecordsManagement)(this)).RMBatchUpdate(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMBatchUpdateResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMBatchApplyHoldResponse RecordsManagement.RMBatchApplyHold(RMBatchApplyHoldRequest request)
        {
            return base.Channel.RMBatchApplyHold(request);
        }

        public bool RMBatchApplyHold(ref OTAuthentication OTAuthentication, int[] NodeIDList, int holdID)
        {
            RMBatchApplyHoldRequest inValue = new RMBatchApplyHoldRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.NodeIDList = NodeIDList;
            inValue.holdID = holdID;
            RMBatchApplyHoldResponse retVal = ((RecordsManagement)(this)).RMBatchApplyHold(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMBatchApplyHoldResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMBatchRemoveHoldResponse RecordsManagement.RMBatchRemoveHold(RMBatchRemoveHoldRequest request)
        {
            return base.Channel.RMBatchRemoveHold(request);
        }

        public bool RMBatchRemoveHold(ref OTAuthentication OTAuthentication, int[] NodeIDList, int holdID)
        {
            RMBatchRemoveHoldRequest inValue = new RMBatchRemoveHoldRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.NodeIDList = NodeIDList;
            inValue.holdID = holdID;
            RMBatchRemoveHoldResponse retVal = ((RecordsManagement)(this)).RMBatchRemoveHold(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMBatchRemoveHoldResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMBatchRemoveClassificationResponse RecordsManagement.RMBatchRemoveClassification(RMBatchRemoveClassificationRequest request)
        {
            return base.Channel.RMBatchRemoveClassification(request);
        }

        public bool RMBatchRemoveClassification(ref OTAuthentication OTAuthentication, int[] NodeIDList, int[] ClassIDList)
        {
            RMBatchRemoveClassificationRequest inValue = new RMBatchRemoveClassificationRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.NodeIDList = NodeIDList;
            inValue.ClassIDList = ClassIDList;
            RMBatchRemoveClassificationResponse retVal = ((RecordsManagement)(this)).RMBatchRemoveClassification(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMBatchRemoveClassificationResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMBatchMarkOfficialResponse RecordsManagement.RMBatchMarkOfficial(RMBatchMarkOfficialRequest request)
        {
            return base.Channel.RMBatchMarkOfficial(request);
        }

        public bool RMBatchMarkOfficial(ref OTAuthentication OTAuthentication, int[] NodeIDList)
        {
            RMBatchMarkOfficialRequest inValue = new RMBatchMarkOfficialRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.NodeIDList = NodeIDList;
            RMBatchMarkOfficialResponse retVal = ((RecordsManagement)(this)).RMBatchMarkOfficial(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMBatchMarkOfficialResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMGetRSIRetentionResponse RecordsManagement.RMGetRSIRetention(RMGetRSIRetentionRequest request)
        {
            return base.Channel.RMGetRSIRetention(request);
        }

        public RMRSIRetention RMGetRSIRetention(ref OTAuthentication OTAuthentication, string RSI)
        {
            RMGetRSIRetentionRequest inValue = new RMGetRSIRetentionRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.RSI = RSI;
            RMGetRSIRetentionResponse retVal = ((RecordsManagement)(this)).RMGetRSIRetention(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMGetRSIRetentionResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMRemoveOfficialResponse RecordsManagement.RMRemoveOfficial(RMRemoveOfficialRequest request)
        {
            return base.Channel.RMRemoveOfficial(request);
        }

        public bool RMRemoveOfficial(ref OTAuthentication OTAuthentication, int NodeID)
        {
            RMRemoveOfficialRequest inValue = new RMRemoveOfficialRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.NodeID = NodeID;
            RMRemoveOfficialResponse retVal = ((RecordsManagement)(this)).RMRemoveOfficial(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMRemoveOfficialResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMBatchRemoveOfficialResponse RecordsManagement.RMBatchRemoveOfficial(RMBatchRemoveOfficialRequest request)
        {
            return base.Channel.RMBatchRemoveOfficial(request);
        }

        public bool RMBatchRemoveOfficial(ref OTAuthentication OTAuthentication, int[] NodeIDList)
        {
            RMBatchRemoveOfficialRequest inValue = new RMBatchRemoveOfficialRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.NodeIDList = NodeIDList;
            RMBatchRemoveOfficialResponse retVal = ((RecordsManagement)(this)).RMBatchRemoveOfficial(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMBatchRemoveOfficialResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMGetFieldInfosResponse RecordsManagement.RMGetFieldInfos(RMGetFieldInfosRequest request)
        {
            return base.Channel.RMGetFieldInfos(request);
        }

        public RMAttributeGroupDefinition RMGetFieldInfos(ref OTAuthentication OTAuthentication, string objectType)
        {
            RMGetFieldInfosRequest inValue = new RMGetFieldInfosRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.objectType = objectType;
            RMGetFieldInfosResponse retVal = ((RecordsManagement)(this)).RMGetFieldInfos(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMGetFieldInfosResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMCreateHoldResponse RecordsManagement.RMCreateHold(RMCreateHoldRequest request)
        {
            return base.Channel.RMCreateHold(request);
        }

        public bool RMCreateHold(ref OTAuthentication OTAuthentication, RMHoldInfo HoldInfo)
        {
            RMCreateHoldRequest inValue = new RMCreateHoldRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.HoldInfo = HoldInfo;
            RMCreateHoldResponse retVal = ((RecordsManagement)(this)).RMCreateHold(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMCreateHoldResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMDeleteHoldResponse RecordsManagement.RMDeleteHold(RMDeleteHoldRequest request)
        {
            return base.Channel.RMDeleteHold(request);
        }

        public bool RMDeleteHold(ref OTAuthentication OTAuthentication, int HoldID)
        {
            RMDeleteHoldRequest inValue = new RMDeleteHoldRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.HoldID = HoldID;
            RMDeleteHoldResponse retVal = ((RecordsManagement)(this)).RMDeleteHold(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMDeleteHoldResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RMShowParentHoldsResponse RecordsManagement.RMShowParentHolds(RMShowParentHoldsRequest request)
        {
            return base.Channel.RMShowParentHolds(request);
        }

        public RMHoldDocInfo[] RMShowParentHolds(ref OTAuthentication OTAuthentication, int nodeID)
        {
            RMShowParentHoldsRequest inValue = new RMShowParentHoldsRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.nodeID = nodeID;
            RMShowParentHoldsResponse retVal = ((RecordsManagement)(this)).RMShowParentHolds(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.RMShowParentHoldsResult;
        }
    }
}

#pragma warning restore 1591
