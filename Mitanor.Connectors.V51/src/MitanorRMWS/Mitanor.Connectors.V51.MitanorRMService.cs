namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
		/// <remarks/>
        public event GetDisclosabilityHistoryListCompletedEventHandler GetDisclosabilityHistoryListCompleted;
        
        /// <remarks/>
        public event GetDisclosabilityHistoryList1CompletedEventHandler GetDisclosabilityHistoryList1Completed;
        
        /// <remarks/>
        public event UpdatePartRetrievalDateCompletedEventHandler UpdatePartRetrievalDateCompleted;
        
        /// <remarks/>
        public event UpdatePartRetrievalDate1CompletedEventHandler UpdatePartRetrievalDate1Completed;
        
        /// <remarks/>
        public event GetRolesAndMembershipCompletedEventHandler GetRolesAndMembershipCompleted;
        
        /// <remarks/>
        public event GetRolesAndMembership1CompletedEventHandler GetRolesAndMembership1Completed;
        
        /// <remarks/>
        public event GetSelectedRolesAndMembershipCompletedEventHandler GetSelectedRolesAndMembershipCompleted;
        
        /// <remarks/>
        public event GetSelectedRolesAndMembership1CompletedEventHandler GetSelectedRolesAndMembership1Completed;
        
        /// <remarks/>
        public event GetFacilityCompletedEventHandler GetFacilityCompleted;
        
        /// <remarks/>
        public event GetFacility1CompletedEventHandler GetFacility1Completed;
        
        /// <remarks/>
        public event GetFacilityListCompletedEventHandler GetFacilityListCompleted;
        
        /// <remarks/>
        public event GetFacilityList1CompletedEventHandler GetFacilityList1Completed;
        
        /// <remarks/>
        public event GetUserSettingListCompletedEventHandler GetUserSettingListCompleted;
        
        /// <remarks/>
        public event GetUserSettingList1CompletedEventHandler GetUserSettingList1Completed;
        
        /// <remarks/>
        public event GetUserSettingCompletedEventHandler GetUserSettingCompleted;
        
        /// <remarks/>
        public event GetUserSetting1CompletedEventHandler GetUserSetting1Completed;
        
        /// <remarks/>
        public event SetUserSettingCompletedEventHandler SetUserSettingCompleted;
        
        /// <remarks/>
        public event SetUserSetting1CompletedEventHandler SetUserSetting1Completed;
        
        /// <remarks/>
        public event CascadeApplyChangesCompletedEventHandler CascadeApplyChangesCompleted;
        
        /// <remarks/>
        public event CascadeApplyChanges1CompletedEventHandler CascadeApplyChanges1Completed;
        
        /// <remarks/>
        public event GetObjectAndContentsCompletedEventHandler GetObjectAndContentsCompleted;
        
        /// <remarks/>
        public event GetObjectAndContents1CompletedEventHandler GetObjectAndContents1Completed;
        
        /// <remarks/>
        public event ApproveDisposalCompletedEventHandler ApproveDisposalCompleted;
        
        /// <remarks/>
        public event ApproveDisposal1CompletedEventHandler ApproveDisposal1Completed;
        
        /// <remarks/>
        public event CancelDisposalCompletedEventHandler CancelDisposalCompleted;
        
        /// <remarks/>
        public event CancelDisposal1CompletedEventHandler CancelDisposal1Completed;
        
        /// <remarks/>
        public event SelectReferenceCodePatternCompletedEventHandler SelectReferenceCodePatternCompleted;
    }
}
